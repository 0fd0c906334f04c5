using System;
using System.IO;

namespace DALROTIX
{
    /// <summary>
    /// Application-wide information: name, help file, licence holder, data folder and the logger.
    /// </summary>
    public class DALROTIXInfo
    {
        private static DALROTIXLogger currentLogger;

        public DALROTIXInfo(string helpFile)
        {
            HelpFile = helpFile;
            ApplicationName = typeof(DALROTIXInfo).Assembly.GetName().Name;
        }

        public static DALROTIXInfo CurrentInfo { get; set; }

        /// <summary>
        /// The logger every class writes to; one is made on first use when none was set.
        /// </summary>
        public static DALROTIXLogger CurrentLogger
        {
            get { return currentLogger ?? (currentLogger = new DALROTIXLogger()); }
            set { currentLogger = value; }
        }

        /// <summary>
        /// The data folder: ZALTEVIA_DATA, else ZalteVia in the user's documents; created when missing.
        /// </summary>
        public static string LocalDocumentPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("ZALTEVIA_DATA");
                if (DALROTIXConvert.IsBlank(path))
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "ZalteVia");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        public string ApplicationName { get; private set; }
        public string HelpFile { get; private set; }
        public string Copyright { get; private set; }
        public string UserName { get; private set; }
        public string Organization { get; private set; }
        public string SerialNumber { get; private set; }

        public void ApplicationSetup(string copyright)
        {
            Copyright = copyright;
        }

        /// <summary>
        /// Records the holder of a validated licence.
        /// </summary>
        public void LicenseSetup(string user, string organization, string serial)
        {
            UserName = user;
            Organization = organization;
            SerialNumber = serial;
        }
    }
}
