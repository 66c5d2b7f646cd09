// Stand-in for the panels, group boxes, labels and table layouts of the maker's control library
// (Cognex.Windows.Forms).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cognex.Windows.Forms
{
    /// <summary>
    /// A panel with a raised bezel of BezelDepth pixels around a sunken inset of InsetDepth
    /// pixels, and an optional Label drawn in its top left corner (a step number, for example).
    /// </summary>
    public class CustomPanel : Panel
    {
        private float insetDepth_;
        private float bezelDepth_;
        private string label_ = string.Empty;

        public CustomPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        [DefaultValue(0F)]
        public float InsetDepth
        {
            get { return insetDepth_; }
            set { insetDepth_ = value; Invalidate(); }
        }

        [DefaultValue(0F)]
        public float BezelDepth
        {
            get { return bezelDepth_; }
            set { bezelDepth_ = value; Invalidate(); }
        }

        [DefaultValue("")]
        public string Label
        {
            get { return label_; }
            set { label_ = value ?? string.Empty; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = ClientRectangle;
            Frames.Draw(e.Graphics, ref r, (int)Math.Round(bezelDepth_), Border3DStyle.Raised);
            Frames.Draw(e.Graphics, ref r, (int)Math.Round(insetDepth_), Border3DStyle.Sunken);
            if (label_.Length > 0)
                TextRenderer.DrawText(e.Graphics, label_, Font, r.Location, ForeColor);
        }
    }

    /// <summary>A panel set into its surroundings with a sunken edge.</summary>
    public class CustomInlayPanel : Panel
    {
        public CustomInlayPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            Padding = new Padding(2);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = ClientRectangle;
            Frames.Draw(e.Graphics, ref r, 2, Border3DStyle.Sunken);
        }
    }

    /// <summary>The panel under a filmstrip; with TruncatedBottom its edge is left open at the bottom.</summary>
    public class CustomFilmstripPanel : Panel
    {
        private bool truncatedBottom_;

        public CustomFilmstripPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        [DefaultValue(false)]
        public bool TruncatedBottom
        {
            get { return truncatedBottom_; }
            set { truncatedBottom_ = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Border3DSide sides = Border3DSide.Left | Border3DSide.Top | Border3DSide.Right;
            if (!truncatedBottom_)
                sides |= Border3DSide.Bottom;
            ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle.Raised, sides);
        }
    }

    public class CustomGroupBox : GroupBox
    {
    }

    public class CustomTableLayoutPanel : TableLayoutPanel
    {
    }

    public class Label : System.Windows.Forms.Label
    {
    }

    public class CustomLabel : System.Windows.Forms.Label
    {
    }

    internal static class Frames
    {
        /// <summary>Draws depth nested 3D edges and shrinks r to the area inside them.</summary>
        public static void Draw(Graphics g, ref Rectangle r, int depth, Border3DStyle style)
        {
            for (int i = 0; i < depth && r.Width > 2 && r.Height > 2; i++)
            {
                ControlPaint.DrawBorder3D(g, r, style == Border3DStyle.Raised ? Border3DStyle.RaisedInner : Border3DStyle.SunkenOuter);
                r.Inflate(-1, -1);
            }
        }
    }
}
