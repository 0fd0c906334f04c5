// Stand-in for the DevExpress XtraReports print preview and end-user report designer: a window
// showing the created document's text, and a plain designer (a tree of the report's bands and
// controls with a PropertyGrid, Add Label, Delete, Save and Close).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Shows a report as plain text and offers a minimal designer, unlike the XtraReports preview
    /// and designer, which draw pages and controls graphically. The preview fills a read-only
    /// monospaced box from the created document's text, marking form feeds as page breaks, and its
    /// Print button prints the report directly. The designer mirrors the report's band and control
    /// tree in a TreeView whose selection drives a PropertyGrid. Add Label, Delete and Save act on
    /// the report that OpenReport set.
    /// </summary>
    internal class ReportPreviewForm : Form
    {
        public ReportPreviewForm(XtraReport report)
        {
            Text = "Preview - " + (report.DisplayName ?? report.Name ?? report.GetType().Name);
            Size = new Size(900, 650);
            TextBox document = new TextBox
            {
                Name = "txtDocument",
                Multiline = true,
                ReadOnly = true,
                WordWrap = false,
                ScrollBars = ScrollBars.Both,
                Dock = DockStyle.Fill,
                Font = new Font(FontFamily.GenericMonospace, 9F),
                Text = report.PrintingSystem.Document.Text.Replace("\f", "-------- page break --------")
            };
            Button print = new Button { Name = "btnPrint", Text = "Print", Dock = DockStyle.Top };
            print.Click += (sender, e) => report.Print();
            Controls.Add(document);
            Controls.Add(print);
            Shown += (sender, e) => document.Select(0, 0);
        }
    }

    /// <summary>
    /// The report designer window: select a band or control in the tree, edit it in the grid;
    /// Save writes the layout to FileName (when given) and closes with OK.
    /// </summary>
    public class XRDesignFormEx : Form
    {
        private readonly TreeView tree = new TreeView { Name = "treeReport", Dock = DockStyle.Left, Width = 280, HideSelection = false };
        private readonly PropertyGrid grid = new PropertyGrid { Name = "gridProperties", Dock = DockStyle.Fill };
        private XtraReport report;

        public XRDesignFormEx()
        {
            Text = "Report Designer";
            Size = new Size(900, 650);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(NewButton("Close", (sender, e) => { DialogResult = DialogResult.Cancel; Close(); }));
            buttons.Controls.Add(NewButton("Save", (sender, e) => Save()));
            buttons.Controls.Add(NewButton("Delete", (sender, e) => Delete()));
            buttons.Controls.Add(NewButton("Add Label", (sender, e) => AddLabel()));
            Controls.Add(grid);
            Controls.Add(tree);
            Controls.Add(buttons);
            tree.AfterSelect += (sender, e) => grid.SelectedObject = e.Node.Tag;
            grid.PropertyValueChanged += (sender, e) => tree.SelectedNode.Text = tree.SelectedNode.Tag.ToString();
        }

        /// <summary>
        /// Where Save writes the layout; none: Save only accepts the edits.
        /// </summary>
        public string FileName { get; set; }

        public XtraReport Report
        {
            get { return report; }
        }

        public void OpenReport(XtraReport report)
        {
            this.report = report;
            tree.Nodes.Clear();
            tree.Nodes.Add(NewNode(report));
            tree.ExpandAll();
            tree.SelectedNode = tree.Nodes[0];
        }

        private static Button NewButton(string text, EventHandler click)
        {
            Button button = new Button { Name = "btn" + text.Replace(" ", ""), Text = text, AutoSize = true };
            button.Click += click;
            return button;
        }

        private static TreeNode NewNode(XRControl control)
        {
            TreeNode node = new TreeNode(control.ToString()) { Tag = control };
            node.Nodes.AddRange(control.Items.Select(NewNode).ToArray());
            return node;
        }

        private static IEnumerable<XRControl> All(XRControl control)
        {
            return new[] { control }.Concat(control.Items.SelectMany(All));
        }

        /// <summary>
        /// Adds a label to the selected band.
        /// </summary>
        private void AddLabel()
        {
            TreeNode node = tree.SelectedNode;
            Band band = node == null ? null : node.Tag as Band;
            if (band == null || band is XtraReportBase)
            {
                return;
            }
            XRLabel label = new XRLabel { Name = "xrLabel" + (All(report).OfType<XRLabel>().Count() + 1), Text = "Label", SizeF = new SizeF(100F, 23F) };
            band.Controls.Add(label);
            TreeNode labelNode = NewNode(label);
            node.Nodes.Add(labelNode);
            tree.SelectedNode = labelNode;
        }

        /// <summary>
        /// Removes the selected band or control from its parent.
        /// </summary>
        private void Delete()
        {
            TreeNode node = tree.SelectedNode;
            if (node == null || node.Parent == null)
            {
                return;
            }
            XRControl parent = (XRControl)node.Parent.Tag;
            XRControl control = (XRControl)node.Tag;
            parent.Controls.Remove(control);
            if (parent is XtraReportBase)
            {
                ((XtraReportBase)parent).Bands.Remove(control as Band);
            }
            if (parent is XRTable)
            {
                ((XRTable)parent).Rows.Remove(control as XRTableRow);
            }
            if (parent is XRTableRow)
            {
                ((XRTableRow)parent).Cells.Remove(control as XRTableCell);
            }
            node.Remove();
        }

        private void Save()
        {
            if (!string.IsNullOrEmpty(FileName))
            {
                report.SaveLayout(FileName);
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
