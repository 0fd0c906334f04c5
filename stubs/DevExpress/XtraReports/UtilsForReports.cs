// Stand-in for the DevExpress.Utils types the report layouts use (PointFloat, DefaultBoolean).
namespace DevExpress.Utils
{
    /// <summary>
    /// A point with float coordinates: where a report control sits in its band.
    /// </summary>
    public struct PointFloat
    {
        public PointFloat(float x, float y) : this()
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }
        public float Y { get; set; }
    }

    /// <summary>
    /// A three-state boolean: True, False or Default (left to the owner).
    /// </summary>
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }
}
