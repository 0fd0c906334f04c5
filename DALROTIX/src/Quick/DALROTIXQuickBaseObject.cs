/*
 * Declares option enumerations for an optimize mode, when groups expand, and a calculated-column
 * type that is either Disabled or QtyMult.
 */
namespace DALROTIX.Quick
{
    public enum enOptimize
    {
        Standard,
        Print,
        Custom,
        Delete
    }
    public enum enGroupExpandOptions
    {
        Always,
        Never,
        Settings,
    }
    public enum enCalcColType
    {
        Disabled,
        QtyMult
    }
}
