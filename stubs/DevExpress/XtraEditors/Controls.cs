// Stand-in for DevExpress.XtraEditors.Controls and DevExpress.XtraEditors.Mask (editor buttons, item
// lists, radio items, styles, masks and the invalid-value event): only what the program uses.
using System;
using System.Collections;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Combo }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder }
    public enum PictureSizeMode { Clip, Stretch, Zoom }

    /// <summary>
    /// A button shown in an editor.
    /// </summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
    }

    /// <summary>
    /// A list that tells its owner when it changes.
    /// </summary>
    public class NotifyCollection<T> : Collection<T>
    {
        public event EventHandler Changed;
        public void AddRange(IEnumerable items)
        {
            foreach (T item in items) Items.Add(item);
            Changed?.Invoke(this, EventArgs.Empty);
        }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class EditorButtonCollection : NotifyCollection<EditorButton> { }
    public class ComboBoxItemCollection : NotifyCollection<object> { }

    /// <summary>
    /// An option of a radio group: the value it stands for and the text shown.
    /// </summary>
    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : NotifyCollection<RadioGroupItem> { }

    public class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, object value) { ErrorText = errorText; Value = value; }
        public string ErrorText { get; set; }
        public object Value { get; private set; }
    }

    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric }

    /// <summary>
    /// The input mask of a text editor.
    /// </summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
