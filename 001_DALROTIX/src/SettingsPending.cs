// Stand-in, until issue 6's branch (the window framework) is merged, for the one member of
// DALROTIXError the settings call. Delete this file at that merge.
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
