// Stand-in for DevExpress.XtraEditors.DXErrorProvider: an error provider that also tells whether
// any control has an error.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>
    /// Shows an error icon beside the controls given an error text.
    /// </summary>
    public class DXErrorProvider : ErrorProvider
    {
        private readonly Dictionary<Control, string> errors = new Dictionary<Control, string>();

        public DXErrorProvider() { }
        public DXErrorProvider(System.ComponentModel.IContainer container) : this() { container.Add(this); }

        /// <summary>True while any control has a non-empty error text.</summary>
        public bool HasErrors { get { return errors.Count > 0; } }

        public void BeginInit() { }
        public void EndInit() { }

        public new void SetError(Control control, string text)
        {
            if (string.IsNullOrEmpty(text)) errors.Remove(control); else errors[control] = text;
            base.SetError(control, text);
        }
    }
}
