// Stand-ins, until their owners' branches are merged, for what the settings need of a type written
// elsewhere: DALROTIXError.Stop (issue 6). Delete this file at that merge.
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
