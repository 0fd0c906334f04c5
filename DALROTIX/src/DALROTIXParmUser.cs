using System.IO;
using System.Xml;

namespace DALROTIX
{
    /// <summary>
    /// The user's parameter store: the settings file in the data folder. Its root holds a node per
    /// application (with a node per company under it) and the saved window and grid layouts.
    /// </summary>
    public class DALROTIXParmUser : DALROTIXParmBase
    {
        /// <summary>
        /// Name of the settings file in DALROTIXInfo.LocalDocumentPath.
        /// </summary>
        public const string SettingsFileName = "Settings.xml";

        private readonly string fileName;

        /// <summary>
        /// Reads the settings file, or starts an empty one when there is none yet.
        /// </summary>
        public DALROTIXParmUser()
        {
            fileName = Path.Combine(DALROTIXInfo.LocalDocumentPath, SettingsFileName);
            XmlDocument document = new XmlDocument();
            if (File.Exists(fileName))
            {
                document.Load(fileName);
            }
            else
            {
                document.AppendChild(document.CreateElement("Parameters"));
            }
            applicationNode = document.DocumentElement;
        }

        public override void Save()
        {
            applicationNode.OwnerDocument.Save(fileName);
        }
    }

    /// <summary>
    /// The application's parameter store, handed to each company's settings.
    /// </summary>
    public class CCRQParmUser : DALROTIXParmUser
    {
    }
}
