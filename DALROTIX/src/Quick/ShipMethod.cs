namespace DALROTIX.Quick
{
    /// <summary>
    /// Ship method list record.
    /// </summary>
    public class ShipMethod : BaseListObject
    {
        public ShipMethod(Session inSession) : base(inSession, "ShipMethod", enObjectType.ShipMethod)
        {
        }
    }
}
