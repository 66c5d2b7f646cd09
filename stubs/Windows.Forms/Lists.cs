// Stand-in for the list controls of the maker's control library (Cognex.Windows.Forms): combo
// boxes, list boxes, radio button lists and the text items provider.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cognex.Windows.Forms
{
    /// <summary>A combo box whose drop-down list is made wide enough for its widest item.</summary>
    public class AutoSizeComboBox : ComboBox
    {
        protected override void OnDropDown(EventArgs e)
        {
            int width = DropDownWidth;
            foreach (object item in Items)
                width = Math.Max(width, TextRenderer.MeasureText(GetItemText(item), Font).Width + SystemInformation.VerticalScrollBarWidth);
            DropDownWidth = width;
            base.OnDropDown(e);
        }
    }

    /// <summary>
    /// An auto-sizing combo box that the designer initializes between BeginInit and EndInit;
    /// changes of the selection during initialization are reported once, at EndInit.
    /// </summary>
    public class CustomComboBox : AutoSizeComboBox, ISupportInitialize
    {
        private bool initializing_;
        private bool selectionChangedWhileInitializing_;

        public void BeginInit()
        {
            initializing_ = true;
        }

        public void EndInit()
        {
            initializing_ = false;
            if (selectionChangedWhileInitializing_)
            {
                selectionChangedWhileInitializing_ = false;
                base.OnSelectedIndexChanged(EventArgs.Empty);
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (initializing_)
                selectionChangedWhileInitializing_ = true;
            else
                base.OnSelectedIndexChanged(e);
        }
    }

    public class CustomListBox : ListBox
    {
    }

    /// <summary>A component that takes part in the designer's initialization; it holds no data of its own.</summary>
    public class TextItemsProvider : Component, ISupportInitialize
    {
        public TextItemsProvider(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A table of radio buttons, each standing for a value. Value checks the button of that value
    /// (and no button when none has it). A click on a button first raises ClickValueChanging,
    /// which may cancel, then sets Value and raises ClickValueChanged. ValueChanged follows every
    /// change of Value.
    /// </summary>
    public class RadioButtonList<T> : TableLayoutPanel
    {
        private readonly Dictionary<RadioButton, T> values_ = new Dictionary<RadioButton, T>();
        private T value_;

        public event EventHandler ValueChanged;
        public event EventHandler ClickValueChanged;
        public event CancelEventHandler ClickValueChanging;

        public void SetAssociatedValue(RadioButton button, T value)
        {
            if (!values_.ContainsKey(button))
                button.Click += OnButtonClick;
            values_[button] = value;
            button.Checked = Equals(value, value_);
        }

        [Browsable(false)]
        public T Value
        {
            get { return value_; }
            set
            {
                if (Equals(value, value_))
                    return;
                value_ = value;
                ShowValue();
                if (ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }

        private void ShowValue()
        {
            foreach (KeyValuePair<RadioButton, T> pair in values_)
                pair.Key.Checked = Equals(pair.Value, value_);
        }

        private void OnButtonClick(object sender, EventArgs e)
        {
            T clicked = values_[(RadioButton)sender];
            CancelEventArgs args = new CancelEventArgs();
            if (!Equals(clicked, value_) && ClickValueChanging != null)
                ClickValueChanging(this, args);
            if (Equals(clicked, value_) || args.Cancel)
            {
                // Undo whatever the click itself checked or unchecked.
                ShowValue();
                return;
            }
            Value = clicked;
            if (ClickValueChanged != null)
                ClickValueChanged(this, EventArgs.Empty);
        }
    }

    public class RadioButtonListOfBool : RadioButtonList<bool>
    {
    }

    /// <summary>Radio buttons that stand for wizard pages.</summary>
    public class RadioButtonListOfWizardPage : RadioButtonList<Control>
    {
    }

    public class RadioButtonListOfResolutions : RadioButtonList<Cognex.VS03Shared.ResolutionEnum>
    {
    }

    public class RadioButtonListOfGadgetConfigTriggerMode : RadioButtonList<Cognex.VS03Shared.GadgetConfigTriggerMode>
    {
    }

    /// <summary>What a table of test output buttons shows.</summary>
    public enum TableContents
    {
        Column0Buttons,
        AllText,
    }

    /// <summary>The display's modes.</summary>
    public static class DisplayController
    {
        public enum Mode
        {
            RUNTIME,
            EDIT,
            LADDER,
        }
    }
}
