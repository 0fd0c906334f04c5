// Stand-ins, until their owners' branches are merged, for what the settings need of types written
// elsewhere: Session (branch core) and DALROTIXError.Stop (issue 6). Delete this file at that merge.
namespace DALROTIX.Quick
{
    public class Session
    {
        public string CompanyFile { get; set; }
        public static Session ActiveSession { get; set; }
    }
}

namespace DALROTIX
{
    public class DALROTIXError
    {
        public static void Stop(string message)
        {
            System.Windows.Forms.MessageBox.Show(message);
        }
    }
}
