// Stand-in for the docking part of Telerik UI for WinForms: no dragging or floating.
// RadDock lays its panels side by side in the order they were added; the Fill panel takes the width the others leave.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Only Auto and Fill exist in this stub; Telerik's SplitPanelSizeMode also has Absolute and
    /// Relative.
    /// </summary>
    public enum SplitPanelSizeMode { Auto, Fill }
}

namespace Telerik.WinControls.UI.Docking
{
    public enum DockState { Docked }

    public class SizeInfo
    {
        public Size AbsoluteSize { get; set; }
        public Size SplitterCorrection { get; set; }
        public SizeF AutoSizeScale { get; set; }
        public SplitPanelSizeMode SizeMode { get; set; }
    }

    public class DockPanel : RadControl
    {
        public SizeInfo SizeInfo { get; } = new SizeInfo();
    }

    public class RadDock : RadControl
    {
        /// <summary>
        /// A plain property in this stub, so setting it activates nothing, unlike Telerik's
        /// RadDock, which activates the given window.
        /// </summary>
        public ToolWindow ActiveWindow { get; set; }
        public DocumentContainer MainDocumentContainer { get; set; }
        public bool IsCleanUpTarget { get; set; }
        public int SplitterWidth { get; set; }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var panels = Controls.OfType<DockPanel>().ToList();
            Func<DockPanel, bool> fills = panel => panel.SizeInfo.SizeMode == SplitPanelSizeMode.Fill;
            int rest = ClientSize.Width - SplitterWidth * (panels.Count - 1) - panels.Where(p => !fills(p)).Sum(p => p.Width);
            int x = 0;
            foreach (var panel in panels)
            {
                // Non-Fill panels keep their own Width and ignore AbsoluteSize and AutoSizeScale,
                // which Telerik uses to size split panels.
                panel.SetBounds(x, 0, fills(panel) ? Math.Max(rest, 0) : panel.Width, ClientSize.Height);
                x += panel.Width + SplitterWidth;
            }
        }
    }

    public class DocumentContainer : DockPanel
    {
        public DocumentContainer()
        {
            BackColor = SystemColors.AppWorkspace;
        }

        public int SplitterWidth { get; set; }
    }

    // Shows its selected ToolWindow under a caption with the window's Text.
    public class ToolTabStrip : DockPanel
    {
        public ToolTabStrip()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public int SelectedIndex { get; set; }

        private int CaptionHeight => Font.Height + 8;

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            for (int i = 0; i < Controls.Count; i++)
            {
                Controls[i].Visible = i == SelectedIndex;
                Controls[i].SetBounds(0, CaptionHeight, ClientSize.Width, ClientSize.Height - CaptionHeight);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var caption = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, caption);
            if (SelectedIndex < Controls.Count)
                TextRenderer.DrawText(e.Graphics, Controls[SelectedIndex].Text, Font, caption, SystemColors.ActiveCaptionText, TextFormatFlags.VerticalCenter);
        }
    }

    public class ToolWindow : Panel
    {
        public string Caption { get; set; }
        public DockState PreviousDockState { get; set; }
    }
}
