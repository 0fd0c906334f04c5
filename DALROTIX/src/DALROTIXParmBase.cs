using System;
using System.Xml;
using DALROTIX.Quick;

namespace DALROTIX
{
    /// <summary>
    /// A holder of parameters: one node of the user's settings file, used with a QuickBooks session.
    /// A node holds named child nodes (&lt;Node Name="..."&gt;) and values
    /// (&lt;Parm Key="..." Enabled="True|False"&gt;value&lt;/Parm&gt;).
    /// </summary>
    public abstract class DALROTIXParmBase
    {
        private const string NodeTag = "Node";
        private const string ParmTag = "Parm";

        /// <summary>
        /// The node this holder reads and writes its values under.
        /// </summary>
        protected XmlElement applicationNode;

        private Session session;

        /// <summary>
        /// The QuickBooks session these parameters are used with: the one set, else the active one.
        /// </summary>
        public virtual Session CurrentSession
        {
            get { return session ?? Session.ActiveSession; }
            set { session = value; }
        }

        /// <summary>
        /// Writes the settings file.
        /// </summary>
        public abstract void Save();

        /// <summary>
        /// The child node of this holder's node with the given name, created when missing.
        /// </summary>
        public XmlElement GetNode(string name)
        {
            bool created;
            return GetNode(applicationNode, name, out created);
        }

        /// <summary>
        /// The child node of parent with the given name; created (and created set) when missing.
        /// </summary>
        public static XmlElement GetNode(XmlElement parent, string name, out bool created)
        {
            created = false;
            foreach (XmlNode child in parent.ChildNodes)
            {
                if (child.Name == NodeTag && ((XmlElement)child).GetAttribute("Name") == name) return (XmlElement)child;
            }
            created = true;
            XmlElement node = parent.OwnerDocument.CreateElement(NodeTag);
            node.SetAttribute("Name", name);
            parent.AppendChild(node);
            return node;
        }

        /// <summary>
        /// The value stored under key in node, null when none is; enabled tells whether it is switched on.
        /// </summary>
        public static string GetValue(XmlElement node, string key, out bool enabled)
        {
            XmlElement parm = findValue(node, key);
            enabled = parm != null && parm.GetAttribute("Enabled") == Boolean.TrueString;
            return parm == null ? null : parm.InnerText;
        }

        /// <summary>
        /// Stores a value under key in node, replacing the one stored before.
        /// </summary>
        public static void SetValue(XmlElement node, string key, bool enabled, string value)
        {
            XmlElement parm = findValue(node, key);
            if (parm == null)
            {
                parm = node.OwnerDocument.CreateElement(ParmTag);
                parm.SetAttribute("Key", key);
                node.AppendChild(parm);
            }
            parm.SetAttribute("Enabled", enabled.ToString());
            if (String.IsNullOrEmpty(value)) parm.IsEmpty = true;
            else parm.InnerText = value;
        }

        private static XmlElement findValue(XmlElement node, string key)
        {
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child.Name == ParmTag && ((XmlElement)child).GetAttribute("Key") == key) return (XmlElement)child;
            }
            return null;
        }
    }
}
