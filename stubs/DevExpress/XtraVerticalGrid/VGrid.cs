// Stand-in for DevExpress.XtraVerticalGrid (VGridControl and its rows): a scrolling list of rows,
// a category as a caption that a click folds or unfolds, an editor row as its caption beside the
// editor its RowEdit names (check box, combo box, button or text), which edits Properties.Value.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public enum LayoutViewStyle { BandsView, SingleRecordView }

    /// <summary>
    /// A grid of rows shown one under the other.
    /// </summary>
    public class VGridControl : Panel, ISupportInitialize
    {
        private const int RowHeight = 24;

        public VGridControl()
        {
            AutoScroll = true;
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public VGridRows Rows { get; } = new VGridRows();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public LayoutViewStyle LayoutStyle { get; set; }
        public int RecordWidth { get; set; }
        public int RowHeaderWidth { get; set; } = 100;

        public void BeginInit() { }
        /// <summary>
        /// Rows are laid out only here and on a category click, so rows added after EndInit stay
        /// hidden until then. VGridControl shows them as soon as they are added.
        /// </summary>
        public void EndInit() { Build(); }

        private void Build()
        {
            SuspendLayout();
            Controls.Clear();
            int y = 0;
            foreach (BaseRow row in Rows) y = Add(row, 0, y, true);
            ResumeLayout();
        }

        /// <summary>Adds a row and its children; those under a folded category are made but hidden.</summary>
        private int Add(BaseRow row, int indent, int y, bool shown)
        {
            int width = Math.Max(RowHeaderWidth + 40, ClientSize.Width);
            Label caption = new Label { Text = row.Properties.Caption, AutoEllipsis = true, TextAlign = ContentAlignment.MiddleLeft, Visible = shown };
            Control editor = null;
            if (row is CategoryRow)
            {
                caption.Text = (row.Expanded ? "- " : "+ ") + caption.Text;
                caption.Font = new Font(Font, FontStyle.Bold);
                caption.BackColor = SystemColors.ControlLight;
                caption.Bounds = new Rectangle(indent, y, width - indent, RowHeight);
                caption.Click += (s, e) => { row.Expanded = !row.Expanded; Build(); };
            }
            else
            {
                caption.Bounds = new Rectangle(indent, y, RowHeaderWidth - indent, RowHeight);
                editor = CreateEditor(row.Properties);
                row.Properties.Show(row.Properties.Value);
                editor.Name = row.Name;
                editor.Visible = shown;
                editor.Bounds = new Rectangle(RowHeaderWidth, y + 1, width - RowHeaderWidth - 2, RowHeight - 2);
                editor.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            }
            caption.Anchor = AnchorStyles.Left | AnchorStyles.Top | (editor == null ? AnchorStyles.Right : 0);
            Controls.Add(caption);
            if (editor != null) Controls.Add(editor);
            // Every row is RowHeight tall here and row.Height is ignored, unlike VGridControl,
            // which sizes a row by the Height set on it.
            if (shown) y += RowHeight;
            foreach (BaseRow child in row.ChildRows) y = Add(child, indent + 8, y, shown && row.Expanded);
            return y;
        }

        private static Control CreateEditor(RowProperties properties)
        {
            RepositoryItem item = properties.RowEdit;
            if (item is RepositoryItemCheckEdit)
            {
                CheckBox check = new CheckBox();
                properties.Show = value => check.Checked = value is bool && (bool)value;
                check.CheckedChanged += (s, e) => properties.SetFromEditor(check.Checked);
                return check;
            }
            if (item is RepositoryItemComboBox)
            {
                ComboBoxEdit combo = new ComboBoxEdit((RepositoryItemComboBox)item);
                properties.Show = value => combo.EditValue = value;
                combo.EditValueChanged += (s, e) => properties.SetFromEditor(combo.EditValue);
                return combo;
            }
            if (item is RepositoryItemButtonEdit)
            {
                Button button = new Button { Text = "..." };
                button.Click += (s, e) => item.RaiseClick(button);
                properties.Show = value => { };
                return button;
            }
            TextBox text = new TextBox();
            properties.Show = value => text.Text = Convert.ToString(value);
            text.TextChanged += (s, e) => properties.SetFromEditor(text.Text);
            return text;
        }
    }

    public class VGridRows : Collection<BaseRow>
    {
        public void AddRange(BaseRow[] rows) { foreach (BaseRow row in rows) Add(row); }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    /// <summary>
    /// A row's caption, editor and value.
    /// </summary>
    public class RowProperties
    {
        private object value;
        internal Action<object> Show;

        public string Caption { get; set; }
        public string FieldName { get; set; }
        public RepositoryItem RowEdit { get; set; }

        /// <summary>The value edited in the row.</summary>
        public object Value
        {
            get { return value; }
            set { this.value = value; Show?.Invoke(value); }
        }

        internal void SetFromEditor(object value) { this.value = value; }
    }

    public class BaseRow
    {
        public string Name { get; set; }
        public int Height { get; set; }
        public bool Expanded { get; set; } = true;
        public RowProperties Properties { get; } = new RowProperties();
        public VGridRows ChildRows { get; } = new VGridRows();
    }

    public class CategoryRow : BaseRow { }

    public class EditorRow : BaseRow { }
}
