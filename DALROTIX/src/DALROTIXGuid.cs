namespace DALROTIX
{
    /// <summary>
    /// An owner ID of QuickBooks custom fields (data extensions).
    /// </summary>
    public class DALROTIXGuid
    {
        public DALROTIXGuid(string inValue)
        {
            Value = inValue;
        }

        public string Value { get; private set; }

        public override string ToString()
        {
            return Value;
        }
    }

    /// <summary>
    /// The owner of the custom fields users define and see in QuickBooks (OwnerID 0); a query given
    /// it returns the records' custom field values.
    /// </summary>
    public class DALROTIXGuidCustom : DALROTIXGuid
    {
        public DALROTIXGuidCustom()
            : base("0")
        {
        }
    }
}
