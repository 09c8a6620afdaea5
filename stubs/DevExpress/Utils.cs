// Stand-in for DevExpress.Utils and DevExpress.LookAndFeel (stubs/DevExpress): small replacement built on
// plain Windows Forms controls, only the members this project uses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum FormatType { None, DateTime }
    public enum HorzAlignment { Default, Center }
    public enum VertAlignment { Default, Center }
    public enum Trimming { Default, Word }
    public enum ToolTipIconType { None, Information, Hand }

    /// <summary>Look of a control or grid header; Font/ForeColor/BackColor go straight to the owning control.</summary>
    public class AppearanceObject
    {
        private readonly Control m_Owner;
        private Font m_Font;
        private Color m_ForeColor, m_BackColor;

        internal AppearanceObject(Control owner = null) { m_Owner = owner; }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        public Font Font { get => m_Font ?? m_Owner?.Font; set { m_Font = value; if (m_Owner != null && value != null) m_Owner.Font = value; } }
        public Color ForeColor { get => m_ForeColor; set { m_ForeColor = value; if (m_Owner != null) m_Owner.ForeColor = value; } }
        public Color BackColor { get => m_BackColor; set { m_BackColor = value; if (m_Owner != null) m_Owner.BackColor = value; } }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public Trimming Trimming { get; set; }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; } = string.Empty;
        public FormatType FormatType { get; set; }
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text) { Text = text; }
        public string Text { get; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        internal ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point position) { SelectedControl = control; ControlMousePosition = position; }
        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>
    /// Asks its handler what to show for the point under the mouse (GetActiveObjectInfo) and shows the
    /// answer's text in a plain WinForms ToolTip. A control that takes a controller calls ShowFor on mouse move.
    /// </summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip m_Tip = new ToolTip();
        private string m_Shown;

        public ToolTipController(IContainer container) { container?.Add(this); }

        public int AutoPopDelay { get; set; } = 5000;

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        /// <summary>selected: the control the handler is told about; surface: the one under the mouse; point in both.</summary>
        internal void ShowFor(Control selected, Control surface, Point point)
        {
            var e = new ToolTipControllerGetActiveObjectInfoEventArgs(selected, point);
            GetActiveObjectInfo?.Invoke(this, e);
            string text = e.Info?.Text;
            if (string.IsNullOrEmpty(text)) Hide(surface);
            else if (text != m_Shown) m_Tip.Show(m_Shown = text, surface, point.X + 12, point.Y + 20, AutoPopDelay);
        }

        internal void Hide(Control surface)
        {
            if (m_Shown != null) m_Tip.Hide(surface);
            m_Shown = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) m_Tip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>ToolTip/ToolTipTitle/ToolTipIconType of an editor or button, shown on hover in a plain ToolTip.</summary>
    internal sealed class EditorToolTip
    {
        private readonly Control m_Owner;
        private ToolTip m_Tip;
        private string m_Text;
        private ToolTipIconType m_Icon;

        internal EditorToolTip(Control owner) { m_Owner = owner; }

        private ToolTip Tip
        {
            get
            {
                if (m_Tip != null) return m_Tip;
                m_Owner.Disposed += (s, e) => m_Tip.Dispose();
                return m_Tip = new ToolTip();
            }
        }

        internal string Text { get => m_Text; set => Tip.SetToolTip(m_Owner, m_Text = value); }
        internal string Title { get => Tip.ToolTipTitle; set => Tip.ToolTipTitle = value ?? string.Empty; }

        internal ToolTipIconType IconType { get => m_Icon; set { m_Icon = value; Tip.ToolTipIcon = value == ToolTipIconType.Information ? ToolTipIcon.Info : ToolTipIcon.None; } }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel { public string SkinName { get; set; } }
}
