// Stand-in for DevExpress.XtraEditors.Repository (the settings of an editor, shared by grid cells and
// vertical grid rows): the lists, masks and captions the program sets.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// The settings of an editor; Changed tells the editors that use them to show them again.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;

        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }

        /// <summary>Raised when an editor of this item is clicked (a button of a button editor).</summary>
        public event EventHandler Click;
        public event EventHandler Changed;

        public void BeginInit() { }
        public void EndInit() { OnChanged(); }
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        internal void RaiseClick(object sender) { Click?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnChanged(); } }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit() { Buttons.Changed += (s, e) => OnChanged(); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnChanged(); } }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        private bool sorted;
        public RepositoryItemComboBox() { Items.Changed += (s, e) => OnChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public bool Sorted { get { return sorted; } set { sorted = value; OnChanged(); } }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        private DateTime minValue = DateTime.MinValue;
        public DateTime MinValue { get { return minValue; } set { minValue = value; OnChanged(); } }
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";
        public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => OnChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnChanged(); } }
    }

    /// <summary>
    /// Setting Minimum or Maximum raises no Changed in this stub, so a progress bar already shown
    /// picks up a new range only when its BarEditItem next updates. DevExpress editors show a
    /// changed setting at once.
    /// </summary>
    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (RepositoryItem item in items) Add(item); }
    }
}
