using System;

namespace DALROTIX
{
    /// <summary>
    /// An owner GUID of QuickBooks custom fields (data extensions); "0" owns the public ones.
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
    /// The add-on's own owner GUID, under which its private custom fields are kept.
    /// </summary>
    public class DALROTIXGuidCustom : DALROTIXGuid
    {
        public DALROTIXGuidCustom()
            : base("{6F1C2B7A-3D4E-4C8B-9A51-2E7D0F9B4C13}")
        {
        }
    }
}
