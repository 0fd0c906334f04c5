// Stand-in for DevExpress.XtraBars (BarManager, bars, bar items, popup menus and dock controls):
// the manager builds a menu strip (a status strip for a bar docked at the bottom) from each bar's
// links on its form; a click on an enabled item raises ItemClick on the item and the manager.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }
    public enum BarDockStyle { None, Left, Top, Right, Bottom }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// A link of a bar, sub-menu or popup menu to an item.
    /// </summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; set; }
        public bool BeginGroup { get; set; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links) { foreach (LinkPersistInfo link in links) Add(link); }

        /// <summary>Shows the links' items in a strip or drop-down.</summary>
        internal void Show(ToolStripItemCollection target, bool status)
        {
            foreach (ToolStripItem old in target.Cast<ToolStripItem>().ToList()) BarItem.Forget(old);
            target.Clear();
            foreach (LinkPersistInfo link in this)
            {
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(link.Item.CreateShown(status));
            }
        }
    }

    /// <summary>
    /// An item of bars and menus; Caption, Enabled and Visibility show on every place it is shown.
    /// </summary>
    public class BarItem : Component
    {
        private readonly List<ToolStripItem> shown = new List<ToolStripItem>();
        private string caption = "";
        private bool enabled = true;
        private BarItemVisibility visibility;

        public string Caption { get { return caption; } set { caption = value; Update(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Update(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarManager Manager { get; set; }

        public event ItemClickEventHandler ItemClick;

        internal virtual ToolStripItem CreateShown(bool status)
        {
            ToolStripItem item = status ? (ToolStripItem)new ToolStripStatusLabel() : new ToolStripMenuItem();
            item.Tag = this;
            item.Click += (s, e) => PerformClick();
            shown.Add(item);
            Update();
            return item;
        }

        internal static void Forget(ToolStripItem item)
        {
            BarItem owner = item.Tag as BarItem;
            if (owner != null) owner.shown.Remove(item);
            ToolStripMenuItem menu = item as ToolStripMenuItem;
            if (menu != null) foreach (ToolStripItem child in menu.DropDownItems) Forget(child);
        }

        internal List<ToolStripItem> Shown { get { return shown; } }

        protected virtual void Update()
        {
            foreach (ToolStripItem item in shown)
            {
                if (!(item is ToolStripProgressBar)) item.Text = caption;
                item.Enabled = enabled;
                item.Visible = visibility != BarItemVisibility.Never;
            }
        }

        /// <summary>Clicks the item: nothing happens while it is disabled.</summary>
        public virtual void PerformClick()
        {
            if (!enabled) return;
            ItemClickEventArgs e = new ItemClickEventArgs(this);
            ItemClick?.Invoke(this, e);
            if (Manager != null) Manager.RaiseItemClick(e);
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarStaticItem : BarItem { }

    /// <summary>
    /// An item holding an editor's value; with a progress bar editor it shows as a progress bar
    /// at EditValue.
    /// </summary>
    public class BarEditItem : BarItem
    {
        private object editValue;

        public DevExpress.XtraEditors.Repository.RepositoryItem Edit { get; set; }
        public int Width { get; set; }
        public object EditValue { get { return editValue; } set { editValue = value; Update(); } }

        internal override ToolStripItem CreateShown(bool status)
        {
            if (!(Edit is DevExpress.XtraEditors.Repository.RepositoryItemProgressBar)) return base.CreateShown(status);
            ToolStripProgressBar bar = new ToolStripProgressBar { Tag = this };
            if (Width > 0) bar.Width = Width;
            Shown.Add(bar);
            Update();
            return bar;
        }

        protected override void Update()
        {
            base.Update();
            DevExpress.XtraEditors.Repository.RepositoryItemProgressBar edit = Edit as DevExpress.XtraEditors.Repository.RepositoryItemProgressBar;
            if (edit == null) return;
            foreach (ToolStripProgressBar bar in Shown.OfType<ToolStripProgressBar>())
            {
                bar.Minimum = edit.Minimum;
                bar.Maximum = Math.Max(edit.Minimum, edit.Maximum);
                bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Convert.ToInt32(editValue ?? edit.Minimum)));
            }
        }
    }

    /// <summary>
    /// An item a click checks and unchecks.
    /// </summary>
    public class BarCheckItem : BarItem
    {
        private bool isChecked;

        public bool Checked { get { return isChecked; } set { isChecked = value; Update(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this)); } }

        public event ItemClickEventHandler CheckedChanged;

        protected override void Update()
        {
            base.Update();
            foreach (ToolStripMenuItem item in Shown.OfType<ToolStripMenuItem>()) item.Checked = isChecked;
        }

        public override void PerformClick()
        {
            if (Enabled) Checked = !Checked;
            base.PerformClick();
        }
    }

    /// <summary>
    /// A sub-menu listing its links.
    /// </summary>
    public class BarSubItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        internal override ToolStripItem CreateShown(bool status)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)base.CreateShown(false);
            LinksPersistInfo.Show(item.DropDownItems, false);
            return item;
        }
    }

    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
    }

    /// <summary>
    /// A bar: a row of links docked on a side of the form; a MultiLine bar wraps them onto more rows.
    /// </summary>
    public class Bar : Component
    {
        internal ToolStrip Strip;

        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public int Offset { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public bool Visible { get; set; } = true;
        public bool DrawDragBorder { get; set; }
        public OptionsBar OptionsBar { get; } = new OptionsBar();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarManager Manager { get; set; }
    }

    public class BarCollection : Collection<Bar>
    {
        public void AddRange(Bar[] bars) { foreach (Bar bar in bars) Add(bar); }
    }

    public class BarItemCollection : Collection<BarItem>
    {
        public void AddRange(BarItem[] items) { foreach (BarItem item in items) Add(item); }
    }

    /// <summary>
    /// Holds the bars of a form at one side; as high or wide as the bars in it.
    /// </summary>
    public class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }
    }

    public class OptionsPrint
    {
        public DevExpress.XtraBars.Docking.AnimationType PrintPanelAnimationType { get; set; }
    }

    /// <summary>
    /// The bars and items of a form. EndInit shows the bars on the Form, in the dock control of
    /// their side (made when there is none), first bar first.
    /// </summary>
    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        public BarManager() { }
        public BarManager(IContainer container) : this() { container.Add(this); }

        public Control Form { get; set; }
        public BarCollection Bars { get; } = new BarCollection();
        public BarItemCollection Items { get; } = new BarItemCollection();
        public Collection<BarDockControl> DockControls { get; } = new Collection<BarDockControl>();
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public OptionsPrint OptionsPrint { get; } = new OptionsPrint();

        public event ItemClickEventHandler ItemClick;

        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }

        public void BeginInit() { }
        public void EndInit() { Build(); }

        /// <summary>Right-clicking the control shows the popup menu.</summary>
        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            menu.Manager = this;
            control.ContextMenuStrip = menu.Menu;
        }

        private void Build()
        {
            foreach (BarItem item in Items) item.Manager = this;
            if (Form == null) return;
            foreach (Bar bar in Bars)
            {
                bar.Manager = this;
                bool bottom = bar.DockStyle == BarDockStyle.Bottom;
                if (bar.Strip == null)
                {
                    bar.Strip = bottom ? new StatusStrip { MinimumSize = new Size(0, 22) } : (ToolStrip)new MenuStrip();
                    bar.Strip.Dock = bottom ? DockStyle.Bottom : DockStyle.Top;
                    if (bar.OptionsBar.MultiLine) bar.Strip.LayoutStyle = ToolStripLayoutStyle.Flow;
                    bar.Strip.SizeChanged += (s, e) => { if (Form.IsHandleCreated) Form.BeginInvoke(new MethodInvoker(FitDocks)); else FitDocks(); };
                    BarDockControl host = DockControls.FirstOrDefault(d => d.Dock == bar.Strip.Dock);
                    if (host == null)
                    {
                        DockControls.Add(host = new BarDockControl { Dock = bar.Strip.Dock, Manager = this });
                        Form.Controls.Add(host);
                        Form.Controls.SetChildIndex(host, Form.Controls.Count - 1);
                    }
                    host.Controls.Add(bar.Strip);
                    host.Controls.SetChildIndex(bar.Strip, 0);
                }
                bar.LinksPersistInfo.Show(bar.Strip.Items, bottom);
                bar.Strip.Visible = bar.Visible;
            }
            FitDocks();
        }

        /// <summary>
        /// Makes each dock control as high as the bars in it (a side one zero wide); called later
        /// when a bar's height changes, as a resize nested in the form's layout would not hold.
        /// </summary>
        private void FitDocks()
        {
            foreach (BarDockControl dock in DockControls)
            {
                int size = dock.Controls.OfType<ToolStrip>().Sum(s => s.Height);
                if (dock.Dock == DockStyle.Left || dock.Dock == DockStyle.Right) dock.Width = 0;
                else dock.Height = size;
            }
        }
    }

    /// <summary>
    /// A context menu listing its links.
    /// </summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        internal readonly ContextMenuStrip Menu = new ContextMenuStrip();

        public PopupMenu()
        {
            Menu.Opening += (s, e) => { LinksPersistInfo.Show(Menu.Items, false); e.Cancel = Menu.Items.Count == 0; };
        }

        public PopupMenu(IContainer container) : this() { container.Add(this); }

        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarManager Manager { get; set; }
        public string Name { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        public void ShowPopup(Point screenPoint) { Menu.Show(screenPoint); }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public enum AnimationType { Default, Slide }
}
