namespace DALROTIX.Quick
{
    /// <summary>
    /// The QuickBooks record an order is, by the name the processors cast it to.
    /// </summary>
    public abstract class QBaseObject : BaseFileObject
    {
        protected QBaseObject(string inID, Session inSession) : base(inID, inSession)
        {
        }
    }
}
