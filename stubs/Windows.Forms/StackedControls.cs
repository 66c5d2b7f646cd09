// Stand-in for Cognex.Windows.Forms.StackedControlContainer and CustomTabControl of the maker's
// control library: containers that show one of their child controls at a time.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cognex.Windows.Forms
{
    /// <summary>
    /// Shows only SelectedControl among its children, filling the container; the others are
    /// hidden. The first child added is selected until something else (or null, showing none)
    /// is selected.
    /// </summary>
    public class StackedControlContainer : Panel
    {
        private Control selected_;

        public event EventHandler SelectedControlChanged;

        [Browsable(false)]
        [DefaultValue(null)]
        public Control SelectedControl
        {
            get { return selected_; }
            set
            {
                if (value == selected_)
                    return;
                if (value != null && !Controls.Contains(value))
                    throw new ArgumentException("The control is not in this container.", "value");
                selected_ = value;
                ShowSelected();
                OnSelectedControlChanged(EventArgs.Empty);
            }
        }

        protected virtual void OnSelectedControlChanged(EventArgs e)
        {
            if (SelectedControlChanged != null)
                SelectedControlChanged(this, e);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.Dock = DockStyle.Fill;
            if (selected_ == null)
                SelectedControl = e.Control;
            else
                e.Control.Visible = false;
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (e.Control == selected_)
                SelectedControl = Controls.Count > 0 ? Controls[0] : null;
        }

        private void ShowSelected()
        {
            foreach (Control c in Controls)
                c.Visible = c == selected_;
        }
    }

    /// <summary>
    /// A stacked container with a row of tabs above the pages; clicking a tab selects its page.
    /// Tabs show the names given with SetTabName (the page's Text otherwise).
    /// </summary>
    public class CustomTabControl : StackedControlContainer
    {
        private readonly Dictionary<Control, string> names_ = new Dictionary<Control, string>();

        public CustomTabControl(IContainer container)
        {
            if (container != null)
                container.Add(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public void SetTabName(Control page, string name)
        {
            names_[page] = name;
            PerformLayout();
            Invalidate();
        }

        private int TabHeight { get { return Font.Height + 8; } }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                return new Rectangle(r.X, r.Y + TabHeight, r.Width, Math.Max(0, r.Height - TabHeight));
            }
        }

        private string TabName(Control page)
        {
            string name;
            return names_.TryGetValue(page, out name) ? name : page.Text;
        }

        private Rectangle[] TabBounds()
        {
            Rectangle[] bounds = new Rectangle[Controls.Count];
            int x = 0;
            using (Graphics g = CreateGraphics())
            {
                for (int i = 0; i < Controls.Count; i++)
                {
                    int w = TextRenderer.MeasureText(g, TabName(Controls[i]), Font).Width + 16;
                    bounds[i] = new Rectangle(x, 0, w, TabHeight);
                    x += w;
                }
            }
            return bounds;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle[] bounds = TabBounds();
            for (int i = 0; i < bounds.Length; i++)
            {
                Control page = Controls[i];
                bool selected = page == SelectedControl;
                using (Brush b = new SolidBrush(selected ? SystemColors.Window : SystemColors.Control))
                    e.Graphics.FillRectangle(b, bounds[i]);
                ControlPaint.DrawBorder3D(e.Graphics, bounds[i], selected ? Border3DStyle.Raised : Border3DStyle.Etched,
                    Border3DSide.Left | Border3DSide.Top | Border3DSide.Right);
                TextRenderer.DrawText(e.Graphics, TabName(page), Font, bounds[i], Enabled ? ForeColor : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Rectangle[] bounds = TabBounds();
            for (int i = 0; i < bounds.Length; i++)
                if (bounds[i].Contains(e.Location))
                    SelectedControl = Controls[i];
        }

        protected override void OnSelectedControlChanged(EventArgs e)
        {
            Invalidate();
            base.OnSelectedControlChanged(e);
        }
    }
}
