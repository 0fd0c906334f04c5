/*
 * Starts the Windows Forms application: it registers a handler for UI-thread exceptions, sets up
 * the shared DALROTIXInfo and logger, then runs the main form until it closes.
 */
namespace DALROTIX
{
    using DALROTIX.Quick;
    using System;
    using System.Threading;
    using System.Windows.Forms;

    internal class ZalteViaProgram
    {
        [STAThread]
        private static void Main(string[] args)
        {
            CustomExceptionHandler exceptionHandler = new CustomExceptionHandler();
            // Registered before Application.Run so unhandled exceptions on the UI thread during
            // the message loop reach this handler.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(exceptionHandler.OnThreadException);
            try
            {
                DALROTIXInfo.CurrentInfo = new DALROTIXInfo("ZALTEVIA.CHM");
                DALROTIXInfo.CurrentInfo.ApplicationSetup("Copyright © 2005-2012");
                DALROTIXInfo.CurrentLogger = new DALROTIXLogger();
                // Both calls must come before any window is created;
                // SetCompatibleTextRenderingDefault throws once one exists.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new ZalteViaRootII(args));
            }
            catch (Exception e)
            {
                using (DALROTIXError errorForm = new DALROTIXError(e, ""))
                {
                    errorForm.ShowDialog();
                }
                // The logger can still be null if the exception came from setup before it was
                // assigned.
                if (DALROTIXInfo.CurrentLogger != null)
                {
                    DALROTIXInfo.CurrentLogger.logCritical(e.Message);
                }
            }
        }
    }
}
