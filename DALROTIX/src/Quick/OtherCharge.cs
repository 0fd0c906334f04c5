namespace DALROTIX.Quick
{
    /// <summary>
    /// Other charge item list record; its names are the freight items offered.
    /// </summary>
    public class OtherCharge : BaseListObject
    {
        public OtherCharge(Session inSession) : base(inSession, "ItemOtherCharge", enObjectType.OTHERCHARGE)
        {
        }
    }
}
