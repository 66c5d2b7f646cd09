// Stand-in for the buttons, check boxes, radio buttons and menu items of the maker's control
// library (Cognex.Windows.Forms).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Cognex.Windows.Forms
{
    public class CustomButton : Button
    {
        private float fuzzFactor_ = 1F;
        private string originalText_;

        /// <summary>Softness of the button's edge, kept for the look of the button.</summary>
        [DefaultValue(1F)]
        public float FuzzFactor
        {
            get { return fuzzFactor_; }
            set { fuzzFactor_ = value; Invalidate(); }
        }

        /// <summary>The first text the button was given (its text from the designer or resources).</summary>
        [Browsable(false)]
        public string OriginalText { get { return originalText_ ?? Text; } }

        protected override void OnTextChanged(EventArgs e)
        {
            if (originalText_ == null)
                originalText_ = Text;
            base.OnTextChanged(e);
        }
    }

    /// <summary>A button shaped as a circle.</summary>
    public class CustomRoundButton : Button
    {
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Round.Shape(this);
        }
    }

    public class CustomCheckBox : CheckBox
    {
    }

    /// <summary>A check box that looks like a push button that stays down while checked.</summary>
    public class CustomCheckButton : CheckBox
    {
        public CustomCheckButton()
        {
            Appearance = Appearance.Button;
        }
    }

    /// <summary>A round push button that stays down while checked, with its own tool tip.</summary>
    public class CustomRoundCheckBox : CheckBox
    {
        private readonly ToolTip toolTip_ = new ToolTip();

        public CustomRoundCheckBox()
        {
            Appearance = Appearance.Button;
        }

        [DefaultValue("")]
        public string ToolTip
        {
            get { return toolTip_.GetToolTip(this); }
            set { toolTip_.SetToolTip(this, value); }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Round.Shape(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip_.Dispose();
            base.Dispose(disposing);
        }
    }

    public class CustomRadioButton : RadioButton
    {
        private bool mouseDownValue_;
        private bool clickedOnMouseDown_;

        /// <summary>
        /// When true the button acts (Click) as soon as it is pressed, which suits touch screens;
        /// when false it acts on release as usual.
        /// </summary>
        [DefaultValue(false)]
        public bool MouseDownValue
        {
            get { return mouseDownValue_; }
            set { mouseDownValue_ = value; }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (mouseDownValue_ && e.Button == MouseButtons.Left)
            {
                clickedOnMouseDown_ = true;
                OnClick(EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            // The release after a press that already acted does nothing more.
            if (clickedOnMouseDown_ && !MouseButtons.HasFlag(MouseButtons.Left))
            {
                clickedOnMouseDown_ = false;
                return;
            }
            base.OnClick(e);
        }
    }

    public class CustomToolStripMenuItem : ToolStripMenuItem
    {
        private string originalText_;

        /// <summary>The first text the item was given (its text from the designer or resources).</summary>
        [Browsable(false)]
        public string OriginalText { get { return originalText_ ?? Text; } }

        protected override void OnTextChanged(EventArgs e)
        {
            if (originalText_ == null)
                originalText_ = Text;
            base.OnTextChanged(e);
        }
    }

    internal static class Round
    {
        /// <summary>Clips the control to the largest circle that fits it.</summary>
        public static void Shape(Control control)
        {
            int d = Math.Min(control.Width, control.Height);
            if (d <= 0)
                return;
            GraphicsPath path = new GraphicsPath();
            path.AddEllipse((control.Width - d) / 2, (control.Height - d) / 2, d, d);
            Region old = control.Region;
            control.Region = new Region(path);
            if (old != null)
                old.Dispose();
        }
    }
}
