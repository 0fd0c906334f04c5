// Stand-in for DevExpress.XtraGrid (GridControl, its views and columns): a DataGridView showing its
// DataSource (a DataTable, DataView, DataSet with DataMember, BindingSource or list) through the main
// view's columns; a row handle is the index of a row as shown.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// A grid showing its data through MainView.
    /// </summary>
    public class GridControl : DataGridView, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        private BaseView mainView;
        private bool initializing;

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersWidth = 24;
        }

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null) value.GridControl = this; Rebuild(); }
        }

        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// LevelTree and ViewCollection are only stored and never read here, so this stub shows no
        /// detail views for master-detail relations, unlike XtraGrid, which shows a level's
        /// LevelTemplate view for a row's related rows.
        /// </summary>
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public EmbeddedNavigator EmbeddedNavigator { get; } = new EmbeddedNavigator();
        public bool FormsUseDefaultLookAndFeel { get; set; }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }

        void ISupportInitialize.BeginInit() { initializing = true; }
        void ISupportInitialize.EndInit() { initializing = false; Rebuild(); }

        internal void Rebuild()
        {
            GridView view = mainView as GridView;
            if (!initializing && view != null) view.Build();
        }

        protected override void OnDataSourceChanged(EventArgs e) { base.OnDataSourceChanged(e); Rebuild(); }
        protected override void OnDataMemberChanged(EventArgs e) { base.OnDataMemberChanged(e); Rebuild(); }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            GridView view = mainView as GridView;
            if (view != null && view.Columns.Count == 0) Rebuild();
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            base.OnDataError(false, e);
        }
    }

    public class EmbeddedNavigator
    {
        public string Name { get; set; }
        public Padding Margin { get; set; }
    }

    /// <summary>
    /// A detail level of the grid: the relation it follows and the view shown for it.
    /// </summary>
    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { foreach (GridLevelNode node in nodes) Add(node); }
    }

    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (BaseView view in views) Add(view); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// A view of a grid's data.
    /// </summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public event EventHandler DoubleClick;

        public void SaveLayoutToXml(string xmlFile) { using (Stream stream = File.Create(xmlFile)) SaveLayoutToStream(stream); }
        public void RestoreLayoutFromXml(string xmlFile) { using (Stream stream = File.OpenRead(xmlFile)) RestoreLayoutFromStream(stream); }
        public abstract void SaveLayoutToStream(Stream stream);
        public abstract void RestoreLayoutFromStream(Stream stream);

        public void BeginInit() { }
        public void EndInit() { if (GridControl != null && GridControl.MainView == this) GridControl.Rebuild(); }
        internal void RaiseDoubleClick() { DoubleClick?.Invoke(this, EventArgs.Empty); }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class OptionsSelection { public bool MultiSelect { get; set; } public bool EnableAppearanceFocusedCell { get; set; } = true; }
    public class OptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        /// <summary>
        /// AllowIncrementalSearch is never read, so typing in the grid does not search a column as
        /// it does in XtraGrid.
        /// </summary>
        public bool AllowIncrementalSearch { get; set; }
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;
    }
    /// <summary>
    /// Only AllowSort is read (by Build); AllowFilter, AllowGroup and OptionsView.ShowGroupPanel
    /// change nothing, so this stub has no column filtering, grouping or group panel, which
    /// XtraGrid offers by default.
    /// </summary>
    public class OptionsCustomization { public bool AllowFilter { get; set; } = true; public bool AllowGroup { get; set; } = true; public bool AllowSort { get; set; } = true; }
    public class OptionsView { public bool ShowGroupPanel { get; set; } = true; }
    public class OptionsMenu { public bool EnableGroupPanelMenu { get; set; } = true; }

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    /// <summary>
    /// Rows and columns of the grid: its columns (or, if it has none, one per field of the data)
    /// shown in VisibleIndex order; focus, selection, cell values and the saved layout.
    /// </summary>
    public class GridView : BaseView
    {
        private GridControl hooked;
        private int focused = GridControl.InvalidRowHandle;

        public GridView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; private set; }
        public OptionsSelection OptionsSelection { get; } = new OptionsSelection();
        public OptionsBehavior OptionsBehavior { get; } = new OptionsBehavior();
        public OptionsCustomization OptionsCustomization { get; } = new OptionsCustomization();
        public OptionsView OptionsView { get; } = new OptionsView();
        public OptionsMenu OptionsMenu { get; } = new OptionsMenu();

        public event CellValueChangedEventHandler CellValueChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowCellClickEventHandler RowCellClick;

        private DataGridView Grid { get { return GridControl != null && GridControl.MainView == this ? GridControl : null; } }

        /// <summary>Shows the columns and options on the grid.</summary>
        internal void Build()
        {
            GridControl grid = (GridControl)Grid;
            if (grid == null) return;
            Hook(grid);
            PropertyDescriptorCollection fields = Fields(grid.DataSource, grid.DataMember);
            if (Columns.Count == 0 && fields.Count > 0)
            {
                foreach (PropertyDescriptor field in fields)
                    Columns.Add(new GridColumn { Name = "col" + field.Name, FieldName = field.Name, Caption = field.Name, VisibleIndex = Columns.Count });
            }
            bool editable = OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
            foreach (GridColumn column in Columns) column.SetLayout(column.Visible, column.VisibleIndex, column.Width);
            grid.Columns.Clear();
            grid.ReadOnly = !editable;
            grid.MultiSelect = OptionsSelection.MultiSelect;
            grid.SelectionMode = editable ? DataGridViewSelectionMode.RowHeaderSelect : DataGridViewSelectionMode.FullRowSelect;
            grid.AllowUserToAddRows = OptionsBehavior.AllowAddRows == DefaultBoolean.True;
            grid.AllowUserToDeleteRows = OptionsBehavior.AllowDeleteRows == DefaultBoolean.True;
            foreach (GridColumn column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList())
            {
                PropertyDescriptor field = fields.Find(column.FieldName ?? "", true);
                // Of the repository items, only RepositoryItemCheckEdit changes the shown column
                // (to a check box); any other ColumnEdit, such as a lookup or combo box editor, is
                // shown as a plain text box here, whereas XtraGrid uses that editor to show and
                // edit the cell.
                bool check = column.ColumnEdit is RepositoryItemCheckEdit || (field != null && field.PropertyType == typeof(bool));
                DataGridViewColumn shown = check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                shown.Name = column.Name ?? column.FieldName;
                shown.DataPropertyName = column.FieldName;
                shown.HeaderText = column.Caption ?? column.FieldName;
                shown.ReadOnly = !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly;
                shown.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
                shown.SortMode = OptionsCustomization.AllowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                if (column.Width > 0) shown.Width = column.Width;
                shown.Tag = column;
                column.Shown = shown;
                grid.Columns.Add(shown);
            }
        }

        /// <summary>The fields of the rows a data source and member give.</summary>
        private static PropertyDescriptorCollection Fields(object source, string member)
        {
            DataSet set = source as DataSet;
            if (set != null && !set.Tables.Contains(member ?? "")) return new PropertyDescriptorCollection(null);
            object list = set != null ? set.Tables[member].DefaultView : source is IListSource ? ((IListSource)source).GetList() : source;
            if (list is ITypedList) return ((ITypedList)list).GetItemProperties(null);
            System.Collections.IList items = list as System.Collections.IList;
            return items != null && items.Count > 0 ? TypeDescriptor.GetProperties(items[0]) : new PropertyDescriptorCollection(null);
        }

        private void Hook(DataGridView grid)
        {
            if (hooked == grid) return;
            hooked = (GridControl)grid;
            grid.CellValueChanged += (s, e) =>
            {
                if (Grid != null && e.RowIndex >= 0 && e.ColumnIndex >= 0)
                    RaiseCellValueChanged(e.RowIndex, (GridColumn)grid.Columns[e.ColumnIndex].Tag);
            };
            grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (grid.CurrentCell is DataGridViewCheckBoxCell && grid.IsCurrentCellDirty) grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            grid.CurrentCellChanged += (s, e) =>
            {
                int now = grid.CurrentCell == null ? GridControl.InvalidRowHandle : grid.CurrentCell.RowIndex;
                if (now == focused || Grid == null) return;
                int prev = focused;
                focused = now;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now));
            };
            grid.CellMouseClick += (s, e) =>
            {
                if (Grid != null && e.RowIndex >= 0)
                    RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, e.RowIndex, e.ColumnIndex < 0 ? null : (GridColumn)grid.Columns[e.ColumnIndex].Tag));
            };
            grid.DoubleClick += (s, e) => { if (Grid != null) RaiseDoubleClick(); };
        }

        private void RaiseCellValueChanged(int rowHandle, GridColumn column)
        {
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column)));
        }

        public int RowCount
        {
            get { return Grid == null ? 0 : Grid.Rows.Count - (Grid.AllowUserToAddRows ? 1 : 0); }
        }

        // This view shows no group rows, so every row shown is a data row.
        public int DataRowCount { get { return RowCount; } }

        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }

        public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? Grid.Rows[rowHandle].DataBoundItem : null; }

        public DataRow GetDataRow(int rowHandle)
        {
            object item = GetRow(rowHandle);
            return item is DataRowView ? ((DataRowView)item).Row : item as DataRow;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object item = GetRow(rowHandle);
            PropertyDescriptor field = item == null ? null : TypeDescriptor.GetProperties(item).Find(fieldName, true);
            return field == null ? null : field.GetValue(item);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return GetRowCellValue(rowHandle, column.FieldName); }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object item = GetRow(rowHandle);
            if (item == null) return;
            DataRow row = GetDataRow(rowHandle);
            if (row != null) row[column.FieldName] = value ?? DBNull.Value;
            else TypeDescriptor.GetProperties(item).Find(column.FieldName, true).SetValue(item, value);
            Grid.InvalidateRow(rowHandle);
            RaiseCellValueChanged(rowHandle, column);
        }

        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(FocusedRowHandle, column, value); }

        public int FocusedRowHandle
        {
            get { return Grid == null || Grid.CurrentCell == null ? (RowCount > 0 ? 0 : GridControl.InvalidRowHandle) : Grid.CurrentCell.RowIndex; }
            set
            {
                DataGridViewColumn first = Grid == null ? null : Grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).FirstOrDefault();
                if (IsValidRowHandle(value) && first != null) Grid.CurrentCell = Grid.Rows[value].Cells[first.Index];
            }
        }

        /// <summary>The selected rows in order; with single selection, the focused row.</summary>
        public int[] GetSelectedRows()
        {
            if (Grid == null) return new int[0];
            if (!OptionsSelection.MultiSelect) return IsValidRowHandle(FocusedRowHandle) ? new[] { FocusedRowHandle } : new int[0];
            return Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index)
                .Union(Grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex))
                .Where(IsValidRowHandle).Distinct().OrderBy(i => i).ToArray();
        }

        public void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) Grid.Rows[rowHandle].Selected = true; }
        public void SelectAll() { if (Grid != null) Grid.SelectAll(); }
        public void ClearSelection() { if (Grid != null) Grid.ClearSelection(); }

        #region Layout
        /// <summary>Writes each column's order, visibility and width.</summary>
        public override void SaveLayoutToStream(Stream stream)
        {
            // The XML is this stub's own shape (a Layout root with one Column element per column),
            // not the library's layout serialization, which also stores sorting, grouping, filters
            // and more.
            new XElement("Layout", Columns.Select(c => new XElement("Column",
                new XAttribute("Name", c.Name ?? ""), new XAttribute("FieldName", c.FieldName ?? ""),
                new XAttribute("Visible", c.Visible), new XAttribute("VisibleIndex", c.VisibleIndex),
                new XAttribute("Width", c.Width)))).Save(stream);
        }

        /// <summary>Gives the columns named in a saved layout their order, visibility and width.</summary>
        public override void RestoreLayoutFromStream(Stream stream)
        {
            foreach (XElement saved in XElement.Load(stream).Elements("Column"))
            {
                GridColumn column = Columns.ColumnByName((string)saved.Attribute("Name")) ?? Columns.ColumnByFieldName((string)saved.Attribute("FieldName"));
                if (column == null) continue;
                column.SetLayout((bool)saved.Attribute("Visible"), (int)saved.Attribute("VisibleIndex"), (int)saved.Attribute("Width"));
            }
            Build();
        }
        #endregion
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        /// <summary>
        /// AllowFocus is never read, so a column set not to take focus can still hold the current
        /// cell here, unlike XtraGrid.
        /// </summary>
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    /// <summary>
    /// A column of a grid view: the field it shows and how. While shown, its order and width are
    /// those on screen.
    /// </summary>
    public class GridColumn
    {
        private bool visible;
        private int visibleIndex = -1, width;

        internal GridView View { get; set; }
        internal DataGridViewColumn Shown { get; set; }

        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public bool Visible
        {
            get { return visible; }
            set { if (value != visible) VisibleIndex = value ? int.MaxValue : -1; }
        }

        /// <summary>The place among the shown columns; setting it moves the others along, -1 hides.</summary>
        public int VisibleIndex
        {
            get { return Shown != null && Shown.DataGridView != null ? Shown.DisplayIndex : (visible ? visibleIndex : -1); }
            set
            {
                visible = value >= 0;
                visibleIndex = value;
                if (View == null) return;
                foreach (GridColumn c in View.Columns) c.SetLayout(c.Visible, c.VisibleIndex, c.Width);
                List<GridColumn> shown = View.Columns.Where(c => c != this && c.Visible).OrderBy(c => c.VisibleIndex).ToList();
                if (visible) shown.Insert(Math.Min(value, shown.Count), this);
                for (int i = 0; i < shown.Count; i++) shown[i].visibleIndex = i;
                Changed();
            }
        }

        public int Width
        {
            get { return Shown != null && Shown.DataGridView != null ? Shown.Width : width; }
            set { width = value; if (Shown != null) Shown.Width = value; }
        }

        internal void SetLayout(bool visible, int visibleIndex, int width)
        {
            this.visible = visible;
            this.visibleIndex = visibleIndex;
            this.width = width;
            Shown = null;
        }

        private void Changed()
        {
            if (View != null && View.GridControl != null && View.GridControl.MainView == View) View.GridControl.Rebuild();
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView view;

        public GridColumnCollection(GridView view) { this.view = view; }

        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
        public void AddRange(GridColumn[] columns) { foreach (GridColumn column in columns) Add(column); }
        public GridColumn ColumnByName(string name) { return this.FirstOrDefault(c => c.Name == name); }
        public GridColumn ColumnByFieldName(string fieldName) { return this.FirstOrDefault(c => c.FieldName == fieldName); }

        protected override void InsertItem(int index, GridColumn item) { item.View = view; base.InsertItem(index, item); }
    }
}
