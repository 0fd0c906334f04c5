using System;
using System.IO;

namespace DALROTIX
{
    /// <summary>
    /// Writes dated, levelled lines to a log file.
    /// </summary>
    public abstract class BaseLogger
    {
        protected abstract string LogFile { get; }

        public void logCritical(string message) { write("CRITICAL", message); }
        public void logError(string message) { write("ERROR", message); }
        public void logAlways(string message) { write("ALWAYS", message); }
        public void logInfo(string message) { write("INFO", message); }

        private void write(string level, string message)
        {
            lock (this)
            {
                File.AppendAllText(LogFile, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1} {2}{3}", DateTime.Now, level, message, Environment.NewLine));
            }
        }
    }

    /// <summary>
    /// The application's logger: the file is named after the application, in the data folder.
    /// </summary>
    public class DALROTIXLogger : BaseLogger
    {
        private readonly string fileName;

        public DALROTIXLogger()
        {
            fileName = (DALROTIXInfo.CurrentInfo == null ? "ZalteVia" : DALROTIXInfo.CurrentInfo.ApplicationName) + ".log";
        }

        protected override string LogFile
        {
            get { return Path.Combine(DALROTIXInfo.LocalDocumentPath, fileName); }
        }
    }
}
