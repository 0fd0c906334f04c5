// Stand-in for DevExpress.XtraEditors (labels, text, combo, check, radio, date and picture editors,
// buttons, panels, group boxes and the form base), each built on the matching WinForms control:
// an editor edits its EditValue and raises EditValueChanged and its own events.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    /// <summary>
    /// A form of the suite.
    /// </summary>
    public class XtraForm : Form { }

    /// <summary>
    /// A label; Vertical auto-size keeps the width and grows the height to the wrapped text.
    /// </summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode;

        public LabelControl() { AutoSize = true; }

        /// <summary>
        /// Nothing in the stub reads Appearance, so font and colour settings made through it have
        /// no effect here, unlike DevExpress, where the label draws with them.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public new LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None && value != LabelAutoSizeMode.Vertical; FitHeight(); }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitHeight(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); FitHeight(); }

        private void FitHeight()
        {
            if (autoSizeMode != LabelAutoSizeMode.Vertical || Width <= 0) return;
            int h = TextRenderer.MeasureText(Text, Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak).Height;
            if (h != Height) Height = h;
        }
    }

    /// <summary>
    /// A push button. Its caption may come within 2 pixels of the edge (the base button keeps 4
    /// and draws no caption lower than that leaves), so it shows at the designers' 64 x 19.
    /// </summary>
    public class SimpleButton : Button
    {
        /// <summary>
        /// This is only stored and is never shown on hover; the same holds for ToolTip and SuperTip
        /// on the other editors. In DevExpress these tips appear when the pointer rests on the
        /// control.
        /// </summary>
        public string ToolTip { get; set; }

        protected override Padding DefaultPadding { get { return new Padding(-2); } }
    }

    /// <summary>
    /// A panel; BorderStyle picks its frame.
    /// </summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle;

        public void BeginInit() { }
        public void EndInit() { }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
    }

    /// <summary>
    /// A panel with a caption.
    /// </summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// A one-line text editor; EditValue is what was set or else the text typed. A numeric mask
    /// takes only digits and signs; a cancelled Validating raises InvalidValue and shows its text.
    /// </summary>
    public class TextEdit : TextBox
    {
        private object editValue = "";
        private bool setting;

        public TextEdit()
        {
            Properties.Changed += (s, e) => ApplyProperties();
        }

        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                setting = true;
                try { Text = Convert.ToString(value); }
                finally { setting = false; }
            }
        }

        public event EventHandler EditValueChanged;
        public event InvalidValueExceptionEventHandler InvalidValue;

        private void ApplyProperties()
        {
            ReadOnly = Properties.ReadOnly;
            MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!setting) editValue = Text;
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Only single keys are filtered and Properties.Mask.EditMask is never read, so text
            // such as "1-,%" gets through. A DevExpress numeric mask formats and checks the value
            // against EditMask.
            if (Properties.Mask.MaskType == MaskType.Numeric && !char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar) && ".,-+%".IndexOf(e.KeyChar) < 0)
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (!e.Cancel) return;
            InvalidValueExceptionEventArgs args = new InvalidValueExceptionEventArgs("Invalid Value", EditValue);
            InvalidValue?.Invoke(this, args);
            new System.Windows.Forms.ToolTip().Show(args.ErrorText, this, 0, Height, 5000);
        }
    }

    /// <summary>
    /// A combo box over Properties.Items; EditValue is the item picked, or the text shown when no
    /// item matches. With TextEditStyle other than Standard no text can be typed.
    /// </summary>
    public class ComboBoxEdit : ComboBox
    {
        private object raised = "";

        public ComboBoxEdit() : this(new RepositoryItemComboBox()) { }

        internal ComboBoxEdit(RepositoryItemComboBox properties)
        {
            Properties = properties;
            properties.Changed += (s, e) => ApplyProperties();
            ApplyProperties();
        }

        public RepositoryItemComboBox Properties { get; private set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public IDXMenuManager MenuManager { get; set; }

        public object EditValue
        {
            // When a value matches no item, it comes back as its string rather than the object
            // that was set. For example, setting the int 5 when the items hold "5" fails IndexOf,
            // sets Text to "5", and returns the string "5". A DevExpress ComboBoxEdit keeps the
            // object it was given.
            get { return SelectedIndex >= 0 ? SelectedItem : Text; }
            set
            {
                int i = value == null ? -1 : Items.IndexOf(value);
                SelectedIndex = i;
                if (i < 0) Text = Convert.ToString(value);
                RaiseEditValueChanged();
            }
        }

        public event EventHandler EditValueChanged;

        private void ApplyProperties()
        {
            object value = EditValue;
            BeginUpdate();
            Items.Clear();
            foreach (object item in Properties.Items) Items.Add(item);
            Sorted = Properties.Sorted;
            EndUpdate();
            EditValue = value;
        }

        private void RaiseEditValueChanged()
        {
            object value = EditValue;
            if (Equals(value, raised)) return;
            raised = value;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard) e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); RaiseEditValueChanged(); }
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); RaiseEditValueChanged(); }
    }

    /// <summary>
    /// A check box; EditValue is Checked, Properties.Caption its text.
    /// </summary>
    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties.Changed += (s, e) => { Text = Properties.Caption; AutoCheck = !Properties.ReadOnly; };
        }

        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public IDXMenuManager MenuManager { get; set; }

        public object EditValue
        {
            get { return Checked; }
            set { Checked = value is bool && (bool)value; }
        }

        public event EventHandler EditValueChanged;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// A group of radio buttons, one per Properties.Items entry, laid out in as many columns as
    /// the height needs; EditValue is the Value of the item picked.
    /// </summary>
    public class RadioGroup : Panel
    {
        private object editValue;
        private int selectedIndex = -1;

        public RadioGroup()
        {
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Properties.Changed += (s, e) => Rebuild();
        }

        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
        public SuperToolTip SuperTip { get; set; }
        public IDXMenuManager MenuManager { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                int i = Properties.Items.Count - 1;
                while (i >= 0 && !Equals(Properties.Items[i].Value, value)) i--;
                Select(i, value);
            }
        }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set { Select(value, value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null); }
        }

        public event EventHandler EditValueChanged;
        public event EventHandler SelectedIndexChanged;

        private void Select(int index, object value)
        {
            bool valueChanged = !Equals(editValue, value), indexChanged = index != selectedIndex;
            editValue = value;
            selectedIndex = index;
            for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == index;
            if (indexChanged) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            if (valueChanged) EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void Rebuild()
        {
            selectedIndex = Properties.Items.Count - 1;
            while (selectedIndex >= 0 && !Equals(Properties.Items[selectedIndex].Value, editValue)) selectedIndex--;
            Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                RadioButton button = new RadioButton { Text = Properties.Items[i].Description, AutoCheck = false, Checked = i == selectedIndex };
                button.Click += (s, e) => { if (!Properties.ReadOnly) SelectedIndex = index; };
                Controls.Add(button);
            }
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int n = Controls.Count;
            if (n == 0) return;
            Size area = ClientSize;
            int columns = Math.Max(1, (int)Math.Ceiling(n * 20.0 / Math.Max(20, area.Height)));
            int rows = (n + columns - 1) / columns;
            for (int i = 0; i < n; i++)
                Controls[i].Bounds = new Rectangle(4 + (i / rows) * (area.Width - 4) / columns, (i % rows) * area.Height / rows,
                    (area.Width - 4) / columns, Math.Max(16, area.Height / rows));
        }
    }

    /// <summary>
    /// A date picker; EditValue and DateTime are the date, Properties.MinValue the first allowed.
    /// </summary>
    public class DateEdit : DateTimePicker
    {
        public DateEdit()
        {
            Format = DateTimePickerFormat.Short;
            Properties.Changed += (s, e) =>
            {
                if (Properties.MinValue > MinimumDateTime) MinDate = Properties.MinValue;
            };
        }

        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public IDXMenuManager MenuManager { get; set; }

        public System.DateTime DateTime { get { return Value; } set { Value = value; } }

        public object EditValue
        {
            get { return Value; }
            // A null or non-date value is ignored here, so the old date stays and EditValue is
            // never null. A DevExpress DateEdit accepts null and shows an empty box.
            set { if (value is System.DateTime) Value = (System.DateTime)value; }
        }

        public event EventHandler EditValueChanged;

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// A picture; EditValue is the image.
    /// </summary>
    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            Properties.Changed += (s, e) =>
                SizeMode = Properties.SizeMode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal
                    : Properties.SizeMode == PictureSizeMode.Zoom ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.StretchImage;
        }

        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        /// <summary>
        /// A value that is not an Image, such as a byte array, gives no picture in this stub. A
        /// DevExpress PictureEdit also loads images from byte arrays.
        /// </summary>
        public object EditValue { get { return Image; } set { Image = value as Image; } }
    }
}
