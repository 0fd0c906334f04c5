using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraGrid;

namespace DALROTIX
{
    /// <summary>
    /// A window's place and size, kept in the user's store under the window's key and restored
    /// when the window opens again.
    /// </summary>
    public class ParmletWindow
    {
        protected readonly DALROTIXParmUser parm;
        protected readonly XmlElement node;
        protected readonly Form form;

        public ParmletWindow(string inKey, DALROTIXParmUser inParm, Form inForm)
        {
            parm = inParm;
            node = inParm.GetNode("Layout " + inKey);
            form = inForm;
        }

        /// <summary>
        /// Gives the window its saved bounds and state.
        /// </summary>
        public virtual void Restore()
        {
            bool enabled;
            string bounds = DALROTIXParmBase.GetValue(node, "Bounds", out enabled);
            if (bounds == null) return;
            form.StartPosition = FormStartPosition.Manual;
            form.Bounds = (Rectangle)new RectangleConverter().ConvertFromInvariantString(bounds);
            if (enabled) form.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Stores the window's bounds (enabled when maximized) and writes the store.
        /// </summary>
        public virtual void Save()
        {
            Rectangle bounds = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
            DALROTIXParmBase.SetValue(node, "Bounds", form.WindowState == FormWindowState.Maximized,
                new RectangleConverter().ConvertToInvariantString(bounds));
            parm.Save();
        }
    }//end ParmletWindow

    /// <summary>
    /// A window with a grid: the grid's columns (order, visibility, width) are kept too.
    /// </summary>
    public class ParmletGrid : ParmletWindow
    {
        private readonly GridControl grid;

        public ParmletGrid(string inKey, DALROTIXParmUser inParm, GridControl inGrid, Form inForm) : base(inKey, inParm, inForm)
        {
            grid = inGrid;
        }

        public override void Restore()
        {
            base.Restore();
            bool enabled;
            string layout = DALROTIXParmBase.GetValue(node, "Grid", out enabled);
            if (layout == null) return;
            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(layout)))
            {
                grid.MainView.RestoreLayoutFromStream(stream);
            }
        }

        public override void Save()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                grid.MainView.SaveLayoutToStream(stream);
                DALROTIXParmBase.SetValue(node, "Grid", true, Encoding.UTF8.GetString(stream.ToArray()));
            }
            base.Save();
        }
    }//end ParmletGrid
}
