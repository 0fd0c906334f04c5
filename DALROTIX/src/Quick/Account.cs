namespace DALROTIX.Quick
{
    /// <summary>
    /// Account list record; NameList with an account type filter lists, for example, the A/R accounts.
    /// </summary>
    public class Account : BaseListObject
    {
        public Account(Session inSession) : base(inSession, "Account", enObjectType.Account)
        {
        }
    }
}
