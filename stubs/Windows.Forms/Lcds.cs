// Stand-in for the read-out controls of the maker's control library (Cognex.Windows.Forms):
// LCD-style text fields and LEDs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Cognex.Windows.Forms
{
    /// <summary>Base of the LCD read-outs: dark green text on a pale panel, sunken.</summary>
    public abstract class LcdBase : Control
    {
        protected LcdBase()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.FromArgb(200, 214, 170);
            ForeColor = Color.FromArgb(20, 40, 20);
        }

        protected abstract TextFormatFlags Format { get; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = ClientRectangle;
            ControlPaint.DrawBorder3D(e.Graphics, r, Border3DStyle.SunkenOuter);
            r.Inflate(-3, -2);
            TextRenderer.DrawText(e.Graphics, Text, Font, r, Enabled ? ForeColor : SystemColors.GrayText, Format | TextFormatFlags.NoPrefix);
        }
    }

    /// <summary>
    /// A one-line read-out. Items lists the texts it is expected to show; its preferred width is
    /// that of the widest of them and of its Text. With AutoEllipsis a text that does not fit ends in "...".
    /// </summary>
    public class CustomLcd : LcdBase
    {
        private readonly List<string> items_ = new List<string>();
        private bool autoEllipsis_;

        [DefaultValue(false)]
        public bool AutoEllipsis
        {
            get { return autoEllipsis_; }
            set { autoEllipsis_ = value; Invalidate(); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<string> Items { get { return items_; } }

        protected override TextFormatFlags Format
        {
            get { return TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | (autoEllipsis_ ? TextFormatFlags.EndEllipsis : 0); }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            int width = TextRenderer.MeasureText(Text, Font).Width;
            foreach (string item in items_)
                width = Math.Max(width, TextRenderer.MeasureText(item ?? string.Empty, Font).Width);
            return new Size(width + 8, Font.Height + 6);
        }
    }

    /// <summary>A read-out of several lines; long lines wrap.</summary>
    public class CustomMultilineLcd : LcdBase
    {
        protected override TextFormatFlags Format
        {
            get { return TextFormatFlags.WordBreak | TextFormatFlags.Top; }
        }
    }

    /// <summary>A read-out for numbers that change often; with TextAlign true they are right aligned.</summary>
    public class CustomFastNumericLcd : LcdBase
    {
        private bool textAlign_;

        [DefaultValue(false)]
        public bool TextAlign
        {
            get { return textAlign_; }
            set { textAlign_ = value; Invalidate(); }
        }

        protected override TextFormatFlags Format
        {
            get { return TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | (textAlign_ ? TextFormatFlags.Right : TextFormatFlags.Left); }
        }
    }

    /// <summary>The edge drawn around a RealisticLed.</summary>
    public enum LedSurroundStyle
    {
        /// <summary>A grey ring.</summary>
        Normal,
    }

    /// <summary>A round lamp, lit in ColorOn while Value is true and in ColorOff otherwise.</summary>
    public class RealisticLed : Control
    {
        private readonly ToolTip toolTip_ = new ToolTip();
        private bool value_;
        private Color colorOn_ = Color.Lime;
        private Color colorOff_ = Color.DarkGreen;
        private LedSurroundStyle bezelStyle_ = LedSurroundStyle.Normal;

        public RealisticLed()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        [DefaultValue(false)]
        public bool Value
        {
            get { return value_; }
            set { value_ = value; Invalidate(); }
        }

        public Color ColorOn
        {
            get { return colorOn_; }
            set { colorOn_ = value; Invalidate(); }
        }

        public Color ColorOff
        {
            get { return colorOff_; }
            set { colorOff_ = value; Invalidate(); }
        }

        [DefaultValue(LedSurroundStyle.Normal)]
        public LedSurroundStyle BezelStyle
        {
            get { return bezelStyle_; }
            set { bezelStyle_ = value; Invalidate(); }
        }

        [DefaultValue(null)]
        public string ToolTipText
        {
            get { return toolTip_.GetToolTip(this); }
            set { toolTip_.SetToolTip(this, value); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int d = Math.Min(Width, Height) - 1;
            if (d <= 2)
                return;
            Rectangle r = new Rectangle((Width - d) / 2, (Height - d) / 2, d, d);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            if (bezelStyle_ == LedSurroundStyle.Normal)
            {
                e.Graphics.FillEllipse(Brushes.Gray, r);
                r.Inflate(-Math.Max(1, d / 8), -Math.Max(1, d / 8));
            }
            Color lamp = value_ ? colorOn_ : colorOff_;
            using (Brush b = new SolidBrush(Enabled ? lamp : ControlPaint.Light(lamp)))
                e.Graphics.FillEllipse(b, r);
            Rectangle shine = new Rectangle(r.X + r.Width / 5, r.Y + r.Height / 6, r.Width / 3, r.Height / 4);
            using (Brush b = new SolidBrush(Color.FromArgb(110, Color.White)))
                e.Graphics.FillEllipse(b, shine);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip_.Dispose();
            base.Dispose(disposing);
        }
    }
}
