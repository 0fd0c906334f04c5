// Stand-in for DevExpress.XtraWizard (WizardControl and its pages): one page shown at a time under
// its title, with Back, Next, Finish and Cancel buttons (named wizardBack, wizardNext, wizardFinish,
// wizardCancel). Next validates and commits the page, then moves as SelectedPageChanging decides;
// Finish validates and commits the last page and closes the form with OK, Cancel with Cancel.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public enum WizardStyle { Wizard97, WizardAero }
    public enum Direction { Forward, Backward }

    public class WizardPageValidatingEventArgs : EventArgs
    {
        public WizardPageValidatingEventArgs(BaseWizardPage page, Direction direction) { Page = page; Direction = direction; }
        public BaseWizardPage Page { get; private set; }
        public Direction Direction { get; private set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public delegate void WizardPageValidatingEventHandler(object sender, WizardPageValidatingEventArgs e);

    public class WizardPageChangingEventArgs : CancelEventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) { PrevPage = prevPage; Page = page; Direction = direction; }
        public BaseWizardPage PrevPage { get; private set; }
        public BaseWizardPage Page { get; set; }
        public Direction Direction { get; private set; }
    }

    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);

    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page) { PrevPage = prevPage; Page = page; }
        public BaseWizardPage PrevPage { get; private set; }
        public BaseWizardPage Page { get; private set; }
    }

    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);

    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page) { Page = page; }
        public BaseWizardPage Page { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    /// <summary>
    /// A page of a wizard; Text is its title.
    /// </summary>
    public class BaseWizardPage : Panel
    {
        public event WizardPageValidatingEventHandler PageValidating;
        public event EventHandler PageCommit;

        internal bool Validate(Direction direction)
        {
            WizardPageValidatingEventArgs e = new WizardPageValidatingEventArgs(this, direction);
            PageValidating?.Invoke(this, e);
            if (!e.Valid && !string.IsNullOrEmpty(e.ErrorText)) MessageBox.Show(FindForm(), e.ErrorText, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return e.Valid;
        }

        internal void Commit() { PageCommit?.Invoke(this, EventArgs.Empty); }
    }

    public class WelcomeWizardPage : BaseWizardPage { }

    public class WizardPage : BaseWizardPage { }

    public class CompletionWizardPage : BaseWizardPage { }

    public class WizardPageCollection : Collection<BaseWizardPage>
    {
        private readonly WizardControl owner;

        public WizardPageCollection(WizardControl owner) { this.owner = owner; }

        public void AddRange(BaseWizardPage[] pages) { foreach (BaseWizardPage page in pages) Add(page); }

        protected override void InsertItem(int index, BaseWizardPage item)
        {
            base.InsertItem(index, item);
            if (!owner.Controls.Contains(item)) owner.Controls.Add(item);
            owner.ShowPage(owner.SelectedPage ?? item);
        }
    }

    /// <summary>
    /// A wizard of pages, shown in the order of Pages.
    /// </summary>
    public class WizardControl : Panel, ISupportInitialize
    {
        private const int HeaderHeight = 48, ButtonBarHeight = 44;
        private readonly Button back, next, finish, cancel;
        private BaseWizardPage selectedPage;
        private bool lastPage;

        public WizardControl()
        {
            Pages = new WizardPageCollection(this);
            Dock = DockStyle.Fill;
            back = AddButton("wizardBack", "< &Back", (s, e) => Move(Direction.Backward));
            next = AddButton("wizardNext", "&Next >", (s, e) => Move(Direction.Forward));
            finish = AddButton("wizardFinish", "&Finish", (s, e) => Finish());
            cancel = AddButton("wizardCancel", "Cancel", (s, e) => CancelWizard());
        }

        public WizardPageCollection Pages { get; private set; }
        /// <summary>
        /// HeaderImage, Image, ShowHeaderImage and WizardStyle are stored but never read in this
        /// stub. WizardControl draws the images and changes its look with WizardStyle.
        /// </summary>
        public Image HeaderImage { get; set; }
        public Image Image { get; set; }
        public bool ShowHeaderImage { get; set; }
        public WizardStyle WizardStyle { get; set; }

        public event WizardPageChangingEventHandler SelectedPageChanging;
        public event WizardPageChangedEventHandler SelectedPageChanged;
        public event WizardCommandButtonClickEventHandler NextClick;
        public event WizardCommandButtonClickEventHandler PrevClick;
        public event CancelEventHandler FinishClick;
        public event CancelEventHandler CancelClick;

        /// <summary>The page shown; setting it shows that page.</summary>
        public BaseWizardPage SelectedPage
        {
            get { return selectedPage; }
            set
            {
                BaseWizardPage prev = selectedPage;
                ShowPage(value);
                if (prev != value) SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(prev, value));
            }
        }

        public void BeginInit() { }
        public void EndInit() { ShowPage(selectedPage ?? (Pages.Count > 0 ? Pages[0] : null)); }

        private Button AddButton(string name, string text, EventHandler click)
        {
            Button button = new Button { Name = name, Text = text, Size = new Size(80, 26) };
            button.Click += click;
            Controls.Add(button);
            return button;
        }

        internal void ShowPage(BaseWizardPage page)
        {
            selectedPage = page;
            foreach (BaseWizardPage each in Pages) each.Visible = each == page;
            int index = Pages.IndexOf(page);
            lastPage = page is CompletionWizardPage || index == Pages.Count - 1;
            back.Enabled = index > 0;
            next.Visible = !lastPage;
            finish.Visible = lastPage;
            PerformLayout();
            Invalidate();
        }

        private void Move(Direction direction)
        {
            BaseWizardPage page = selectedPage;
            if (page == null) return;
            int index = Pages.IndexOf(page) + (direction == Direction.Forward ? 1 : -1);
            if (direction == Direction.Forward)
            {
                if (!page.Validate(direction)) return;
                page.Commit();
            }
            WizardCommandButtonClickEventArgs click = new WizardCommandButtonClickEventArgs(page);
            (direction == Direction.Forward ? NextClick : PrevClick)?.Invoke(this, click);
            if (click.Handled || index < 0 || index >= Pages.Count) return;
            WizardPageChangingEventArgs e = new WizardPageChangingEventArgs(page, Pages[index], direction);
            SelectedPageChanging?.Invoke(this, e);
            if (!e.Cancel && e.Page != null) SelectedPage = e.Page;
        }

        private void Finish()
        {
            if (selectedPage != null)
            {
                if (!selectedPage.Validate(Direction.Forward)) return;
                selectedPage.Commit();
            }
            CloseForm(FinishClick, DialogResult.OK);
        }

        private void CancelWizard() { CloseForm(CancelClick, DialogResult.Cancel); }

        private void CloseForm(CancelEventHandler handler, DialogResult result)
        {
            CancelEventArgs e = new CancelEventArgs();
            handler?.Invoke(this, e);
            Form form = FindForm();
            if (e.Cancel || form == null) return;
            form.DialogResult = result;
            if (!form.Modal) form.Close();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (cancel == null) return;
            Rectangle area = ClientRectangle;
            if (selectedPage != null)
                selectedPage.Bounds = new Rectangle(area.Left + 8, area.Top + HeaderHeight, Math.Max(0, area.Width - 16), Math.Max(0, area.Height - HeaderHeight - ButtonBarHeight));
            int x = area.Right - 8, y = area.Bottom - ButtonBarHeight + 9;
            foreach (Button button in new[] { cancel, lastPage ? finish : next, back })
            {
                x -= button.Width + 6;
                button.Location = new Point(x, y);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (selectedPage == null) return;
            using (Font bold = new Font(Font.FontFamily, 12, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, selectedPage.Text, bold, new Rectangle(12, 8, Width - 24, HeaderHeight - 12), ForeColor, TextFormatFlags.WordBreak);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, HeaderHeight - 2, Width, HeaderHeight - 2);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height - ButtonBarHeight, Width, Height - ButtonBarHeight);
        }
    }
}
