// Stand-in for Cognex.Windows.Forms.IPAddressControl of the maker's control library: an editor for
// a dotted IPv4 address.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Cognex.Windows.Forms
{
    /// <summary>
    /// Four number fields of 0 to 255 separated by dots; Text is the dotted address. Typing a dot,
    /// or a third digit, moves to the next field. With AllowInternalTab the Tab key also moves
    /// between the fields; otherwise it leaves the control. With AutoHeight the control's height
    /// follows its font.
    /// </summary>
    public class IPAddressControl : UserControl
    {
        private readonly TextBox[] fields_ = new TextBox[4];
        private bool allowInternalTab_;
        private bool autoHeight_;
        private bool readOnly_;

        public IPAddressControl()
        {
            for (int i = 0; i < fields_.Length; i++)
            {
                TextBox f = new TextBox();
                f.BorderStyle = System.Windows.Forms.BorderStyle.None;
                f.MaxLength = 3;
                f.TextAlign = HorizontalAlignment.Center;
                int index = i;
                f.KeyPress += delegate(object s, KeyPressEventArgs e) { OnFieldKeyPress(index, e); };
                f.TextChanged += delegate { OnTextChanged(EventArgs.Empty); };
                f.Leave += delegate { Clamp(index); };
                fields_[i] = f;
            }
            Controls.AddRange(fields_);
            UpdateTabStops();
        }

        [DefaultValue(false)]
        public bool AllowInternalTab
        {
            get { return allowInternalTab_; }
            set { allowInternalTab_ = value; UpdateTabStops(); }
        }

        [DefaultValue(false)]
        public bool AutoHeight
        {
            get { return autoHeight_; }
            set { autoHeight_ = value; PerformLayout(); }
        }

        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return readOnly_; }
            set
            {
                readOnly_ = value;
                foreach (TextBox f in fields_)
                    f.ReadOnly = value;
            }
        }

        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                base.BackColor = value;
                foreach (TextBox f in fields_)
                    f.BackColor = value;
            }
        }

        /// <summary>The address as "a.b.c.d"; setting it fills the fields from a dotted text.</summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return string.Join(".", Array.ConvertAll(fields_, delegate(TextBox f) { return f.Text; })); }
            set
            {
                string[] parts = (value ?? string.Empty).Split('.');
                for (int i = 0; i < fields_.Length; i++)
                    fields_[i].Text = i < parts.Length ? parts[i].Trim() : string.Empty;
            }
        }

        private void UpdateTabStops()
        {
            for (int i = 1; i < fields_.Length; i++)
                fields_[i].TabStop = allowInternalTab_;
        }

        private void OnFieldKeyPress(int index, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar))
                return;
            if (e.KeyChar == '.')
            {
                e.Handled = true;
                if (index + 1 < fields_.Length && fields_[index].Text.Length > 0)
                    fields_[index + 1].Focus();
                return;
            }
            if (!char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
            TextBox f = fields_[index];
            if (f.Text.Length - f.SelectionLength == 2 && index + 1 < fields_.Length)
                BeginInvokeIfCreated(delegate { fields_[index + 1].Focus(); });
        }

        private void BeginInvokeIfCreated(MethodInvoker action)
        {
            if (IsHandleCreated)
                BeginInvoke(action);
        }

        private void Clamp(int index)
        {
            int value;
            if (int.TryParse(fields_[index].Text, NumberStyles.None, CultureInfo.InvariantCulture, out value) && value > 255)
                fields_[index].Text = "255";
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (autoHeight_)
            {
                int h = fields_[0].PreferredHeight + (Height - ClientSize.Height) + 2;
                if (Height != h)
                    Height = h;
            }
            int dot = TextRenderer.MeasureText(".", Font).Width;
            int w = Math.Max(1, (ClientSize.Width - 3 * dot) / 4);
            int y = Math.Max(0, (ClientSize.Height - fields_[0].Height) / 2);
            for (int i = 0; i < fields_.Length; i++)
                fields_[i].SetBounds(i * (w + dot), y, w, fields_[0].Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < fields_.Length - 1; i++)
                TextRenderer.DrawText(e.Graphics, ".", Font, new Point(fields_[i].Right, fields_[i].Top), ForeColor);
        }
    }
}
