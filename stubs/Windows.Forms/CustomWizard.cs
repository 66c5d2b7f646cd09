// Stand-in for Cognex.Windows.Forms.CustomWizard of the maker's control library: a step-by-step
// page host with a title, an info text and Previous / Next buttons.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cognex.Windows.Forms
{
    /// <summary>
    /// Shows one page of Wizard at a time under its Title, with InfoText and Previous / Next
    /// buttons below. The page order is given per page with SetPageNext and SetPagePrevious (null
    /// means none); each page may have a step button, which is checked while its page shows. The
    /// buttons work only while ButtonsEnabled is true.
    /// </summary>
    public class CustomWizard : UserControl
    {
        private readonly StackedControlContainer wizard_ = new StackedControlContainer();
        private readonly System.Windows.Forms.Label title_ = new System.Windows.Forms.Label();
        private readonly System.Windows.Forms.Label info_ = new System.Windows.Forms.Label();
        private readonly CustomButton previous_ = new CustomButton();
        private readonly CustomButton next_ = new CustomButton();
        private readonly Dictionary<Control, Control> nextPages_ = new Dictionary<Control, Control>();
        private readonly Dictionary<Control, Control> previousPages_ = new Dictionary<Control, Control>();
        private readonly Dictionary<Control, RadioButton> stepButtons_ = new Dictionary<Control, RadioButton>();
        private bool buttonsEnabled_ = true;

        public CustomWizard(IContainer container)
        {
            if (container != null)
                container.Add(this);

            title_.Dock = DockStyle.Top;
            title_.Font = new Font(Font.FontFamily, Font.Size * 1.4F, FontStyle.Bold);
            title_.AutoSize = false;
            title_.Height = title_.Font.Height + 8;

            TableLayoutPanel bottom = new TableLayoutPanel();
            bottom.Dock = DockStyle.Bottom;
            bottom.ColumnCount = 3;
            bottom.RowCount = 1;
            bottom.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            bottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            bottom.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            bottom.AutoSize = true;
            previous_.Text = "< Previous";
            next_.Text = "Next >";
            previous_.AutoSize = next_.AutoSize = true;
            info_.Dock = DockStyle.Fill;
            info_.TextAlign = ContentAlignment.MiddleLeft;
            bottom.Controls.Add(previous_, 0, 0);
            bottom.Controls.Add(info_, 1, 0);
            bottom.Controls.Add(next_, 2, 0);
            previous_.Click += delegate { Go(previousPages_); };
            next_.Click += delegate { Go(nextPages_); };

            wizard_.Dock = DockStyle.Fill;
            wizard_.SelectedControlChanged += delegate { UpdateStep(); };

            Controls.Add(wizard_);
            Controls.Add(bottom);
            Controls.Add(title_);
        }

        /// <summary>The pages; its SelectedControl is the page shown.</summary>
        [Browsable(false)]
        public StackedControlContainer Wizard { get { return wizard_; } }

        [DefaultValue("")]
        public string Title
        {
            get { return title_.Text; }
            set { title_.Text = value; }
        }

        [DefaultValue("")]
        public string InfoText
        {
            get { return info_.Text; }
            set { info_.Text = value; }
        }

        [DefaultValue(true)]
        public bool ButtonsEnabled
        {
            get { return buttonsEnabled_; }
            set { buttonsEnabled_ = value; UpdateStep(); }
        }

        public void SetPageNext(Control page, Control next)
        {
            nextPages_[page] = next;
            UpdateStep();
        }

        public void SetPagePrevious(Control page, Control previous)
        {
            previousPages_[page] = previous;
            UpdateStep();
        }

        public void SetStepButton(Control page, RadioButton button)
        {
            stepButtons_[page] = button;
            UpdateStep();
        }

        private static Control Lookup(Dictionary<Control, Control> pages, Control page)
        {
            Control other;
            return page != null && pages.TryGetValue(page, out other) ? other : null;
        }

        private void Go(Dictionary<Control, Control> pages)
        {
            Control target = Lookup(pages, wizard_.SelectedControl);
            if (buttonsEnabled_ && target != null)
                wizard_.SelectedControl = target;
        }

        private void UpdateStep()
        {
            Control page = wizard_.SelectedControl;
            previous_.Enabled = buttonsEnabled_ && Lookup(previousPages_, page) != null;
            next_.Enabled = buttonsEnabled_ && Lookup(nextPages_, page) != null;
            foreach (KeyValuePair<Control, RadioButton> step in stepButtons_)
                step.Value.Checked = step.Key == page;
        }
    }
}
