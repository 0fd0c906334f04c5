namespace DALROTIX.Quick
{
    /// <summary>
    /// Maps an external (export) field name to an internal one.
    /// </summary>
    public class FieldMap
    {
        public FieldMap()
        {
        }

        public FieldMap(string inExternal, string inInternal)
        {
            External = inExternal;
            Internal = inInternal;
        }

        public string External { get; set; }
        public string Internal { get; set; }

        public virtual string ClassName()
        {
            return "FieldMap";
        }
    }

    /// <summary>
    /// A QuickBooks custom field: its name, owner and type.
    /// </summary>
    public class QuickField
    {
        public string FullName { get; set; }
        public DALROTIXGuid Guid { get; set; }
        public enFieldType ExtType { get; set; }
    }
}
