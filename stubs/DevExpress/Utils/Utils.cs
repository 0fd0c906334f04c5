// Stand-in for DevExpress.Utils and DevExpress.Utils.Menu (tooltips, appearances, formats and the
// menu manager an editor is given): plain settings, only the members the program uses.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum FormatType { None, Numeric }

    /// <summary>
    /// A location in report units.
    /// </summary>
    public struct PointFloat
    {
        public PointFloat(float x, float y) : this() { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    /// <summary>
    /// How a value is formatted for display.
    /// </summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>
    /// The looks of an element.
    /// </summary>
    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public TextOptions TextOptions { get; } = new TextOptions();
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class BaseToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public int LeftIndent { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem { }

    public class ToolTipSeparatorItem : BaseToolTipItem { }

    /// <summary>
    /// A tooltip made of a title and text items.
    /// </summary>
    public class SuperToolTip
    {
        public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>
    /// What gives an editor its context menus (a bar manager).
    /// </summary>
    public interface IDXMenuManager { }
}
