// Stand-in for the number editors of the maker's control library (Cognex.Windows.Forms): the
// up-down number box and the length and line speed editors.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Cognex.Mathematics;
using Cognex.Utilities;

namespace Cognex.Windows.Forms
{
    /// <summary>
    /// An up-down box for a number between Minimum and Maximum, stepped by Increment, shown with
    /// as many decimals as Increment has. Between BeginInit and EndInit the limits and the value
    /// may be set in any order; the value is kept within the limits from EndInit on. With
    /// ValidationMessageBox, a typed number outside the limits is refused with a message. A box left
    /// empty, or with text that is no number, shows the value again.
    /// </summary>
    public class NumberUpDown : UserControl, ISupportInitialize
    {
        private readonly NumericUpDown box_ = new NumericUpDown();
        private double minimum_;
        private double maximum_ = 100;
        private double increment_ = 1;
        private double value_;
        private bool initializing_;
        private bool applying_;
        private bool validationMessageBox_;

        public event EventHandler ValueChanged;

        public NumberUpDown()
        {
            box_.Dock = DockStyle.Fill;
            box_.ValueChanged += delegate { if (!initializing_ && !applying_) SetValue((double)box_.Value); };
            box_.Validating += OnBoxValidating;
            Controls.Add(box_);
            Height = box_.PreferredHeight;
            Apply();
        }

        public double Minimum
        {
            get { return minimum_; }
            set { minimum_ = value; Apply(); }
        }

        public double Maximum
        {
            get { return maximum_; }
            set { maximum_ = value; Apply(); }
        }

        public double Increment
        {
            get { return increment_; }
            set { increment_ = value; Apply(); }
        }

        public double Value
        {
            get { return value_; }
            set { SetValue(value); }
        }

        [DefaultValue(false)]
        public bool ValidationMessageBox
        {
            get { return validationMessageBox_; }
            set { validationMessageBox_ = value; }
        }

        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; box_.BackColor = value; }
        }

        public void BeginInit()
        {
            initializing_ = true;
        }

        public void EndInit()
        {
            initializing_ = false;
            Apply();
            SetValue(value_);
        }

        private void SetValue(double value)
        {
            if (!initializing_)
                value = Math.Max(minimum_, Math.Min(maximum_, value));
            if (value == value_)
                return;
            value_ = value;
            if (!initializing_)
                box_.Value = (decimal)value;
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        private void Apply()
        {
            if (initializing_ || minimum_ > maximum_)
                return;
            applying_ = true;
            try
            {
                box_.Minimum = (decimal)minimum_;
                box_.Maximum = (decimal)maximum_;
                box_.Increment = (decimal)increment_;
                box_.DecimalPlaces = Decimals(increment_);
                box_.Value = (decimal)Math.Max(minimum_, Math.Min(maximum_, value_));
            }
            finally
            {
                applying_ = false;
            }
        }

        private static int Decimals(double step)
        {
            int places = 0;
            while (places < 6 && Math.Abs(step * Math.Pow(10, places) - Math.Round(step * Math.Pow(10, places))) > 1e-9)
                places++;
            return places;
        }

        private void OnBoxValidating(object sender, CancelEventArgs e)
        {
            double typed;
            bool read = double.TryParse(box_.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out typed);
            if (read && (!validationMessageBox_ || (typed >= minimum_ && typed <= maximum_)))
                return;
            box_.Text = ((decimal)value_).ToString(CultureInfo.CurrentCulture);
            if (read)
            {
                Utility.ShowMessageBox(this, string.Format(CultureInfo.CurrentCulture, "Enter a number from {0} to {1}.", minimum_, maximum_));
                e.Cancel = true;
            }
        }
    }

    public class CustomNumericUpDown : NumberUpDown
    {
    }

    /// <summary>
    /// Edits a line speed between Minimum and Maximum, shown in the units SpeedUnitType (which the
    /// user may change).
    /// </summary>
    public class SpeedEditor : UserControl
    {
        private readonly NumericUpDown box_ = new NumericUpDown();
        private readonly ComboBox units_ = new ComboBox();
        private Speed minimum_ = new Speed(0);
        private Speed maximum_ = new Speed(1000);
        private Speed value_ = new Speed(0);
        private SpeedUnitType unit_;
        private bool updating_;

        public event EventHandler ValueChanged;
        public event EventHandler SpeedUnitTypeChanged;

        public SpeedEditor()
        {
            TableLayoutPanel table = new TableLayoutPanel();
            table.Dock = DockStyle.Fill;
            table.ColumnCount = 2;
            table.RowCount = 1;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            box_.Dock = units_.Dock = DockStyle.Fill;
            box_.DecimalPlaces = 2;
            units_.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (SpeedUnitType unit in Enum.GetValues(typeof(SpeedUnitType)))
                units_.Items.Add(UnitName(unit));
            table.Controls.Add(box_, 0, 0);
            table.Controls.Add(units_, 1, 0);
            Controls.Add(table);
            Height = box_.PreferredHeight + 6;
            box_.ValueChanged += delegate { if (!updating_) Value = new Speed((double)box_.Value / PerInchPerSecond(unit_)); };
            units_.SelectedIndexChanged += delegate { if (!updating_) SpeedUnitType = (SpeedUnitType)units_.SelectedIndex; };
            ShowValue();
        }

        public Speed Minimum
        {
            get { return minimum_; }
            set { minimum_ = value; ShowValue(); }
        }

        public Speed Maximum
        {
            get { return maximum_; }
            set { maximum_ = value; ShowValue(); }
        }

        /// <summary>The speed; kept between Minimum and Maximum.</summary>
        public Speed Value
        {
            get { return value_; }
            set
            {
                if (value == null)
                    return;
                double ips = Math.Max(minimum_.InchesPerSecond, Math.Min(maximum_.InchesPerSecond, value.InchesPerSecond));
                if (ips == value_.InchesPerSecond)
                {
                    ShowValue();
                    return;
                }
                value_ = new Speed(ips);
                ShowValue();
                if (ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }

        public SpeedUnitType SpeedUnitType
        {
            get { return unit_; }
            set
            {
                if (value == unit_)
                    return;
                unit_ = value;
                ShowValue();
                if (SpeedUnitTypeChanged != null)
                    SpeedUnitTypeChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>How many of the unit make one inch per second.</summary>
        private static double PerInchPerSecond(SpeedUnitType unit)
        {
            switch (unit)
            {
                case SpeedUnitType.MillimetersPerSecond: return 25.4;
                case SpeedUnitType.FeetPerMinute: return 5.0;
                case SpeedUnitType.MetersPerMinute: return 1.524;
                case SpeedUnitType.FeetPerSecond: return 1.0 / 12.0;
                case SpeedUnitType.MetersPerSecond: return 0.0254;
                default: return 1.0;
            }
        }

        private static string UnitName(SpeedUnitType unit)
        {
            switch (unit)
            {
                case SpeedUnitType.MillimetersPerSecond: return "mm/s";
                case SpeedUnitType.FeetPerMinute: return "ft/min";
                case SpeedUnitType.MetersPerMinute: return "m/min";
                case SpeedUnitType.FeetPerSecond: return "ft/s";
                case SpeedUnitType.MetersPerSecond: return "m/s";
                default: return "in/s";
            }
        }

        private void ShowValue()
        {
            updating_ = true;
            try
            {
                double factor = PerInchPerSecond(unit_);
                box_.Minimum = (decimal)(minimum_.InchesPerSecond * factor);
                box_.Maximum = (decimal)Math.Max(maximum_.InchesPerSecond * factor, minimum_.InchesPerSecond * factor);
                box_.Value = Math.Max(box_.Minimum, Math.Min(box_.Maximum, (decimal)(value_.InchesPerSecond * factor)));
                units_.SelectedIndex = (int)unit_;
            }
            finally
            {
                updating_ = false;
            }
        }
    }

    /// <summary>
    /// Edits a length (kept in inches) between Minimum and Maximum, shown in the units
    /// LengthUnitType (which the user may change).
    /// </summary>
    public class LengthEditor : UserControl
    {
        /// <summary>Units a length is shown in.</summary>
        public enum LengthUnit
        {
            Inches,
            Millimeters,
        }

        private readonly NumericUpDown box_ = new NumericUpDown();
        private readonly ComboBox units_ = new ComboBox();
        private double minimum_;
        private double maximum_ = 100;
        private double value_;
        private LengthUnit unit_;
        private bool updating_;

        public event EventHandler ValueChanged;
        public event EventHandler LengthUnitTypeChanged;

        public LengthEditor()
        {
            TableLayoutPanel table = new TableLayoutPanel();
            table.Dock = DockStyle.Fill;
            table.ColumnCount = 2;
            table.RowCount = 1;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            box_.Dock = units_.Dock = DockStyle.Fill;
            box_.DecimalPlaces = 2;
            units_.DropDownStyle = ComboBoxStyle.DropDownList;
            units_.Items.AddRange(new object[] { "in", "mm" });
            table.Controls.Add(box_, 0, 0);
            table.Controls.Add(units_, 1, 0);
            Controls.Add(table);
            Height = box_.PreferredHeight + 6;
            box_.ValueChanged += delegate { if (!updating_) Value = (double)box_.Value / PerInch(unit_); };
            units_.SelectedIndexChanged += delegate { if (!updating_) LengthUnitType = (LengthUnit)units_.SelectedIndex; };
            ShowValue();
        }

        public double Minimum
        {
            get { return minimum_; }
            set { minimum_ = value; ShowValue(); }
        }

        public double Maximum
        {
            get { return maximum_; }
            set { maximum_ = value; ShowValue(); }
        }

        /// <summary>The length in inches; kept between Minimum and Maximum.</summary>
        public double Value
        {
            get { return value_; }
            set
            {
                value = Math.Max(minimum_, Math.Min(maximum_, value));
                if (value == value_)
                {
                    ShowValue();
                    return;
                }
                value_ = value;
                ShowValue();
                if (ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }

        public LengthUnit LengthUnitType
        {
            get { return unit_; }
            set
            {
                if (value == unit_)
                    return;
                unit_ = value;
                ShowValue();
                if (LengthUnitTypeChanged != null)
                    LengthUnitTypeChanged(this, EventArgs.Empty);
            }
        }

        private static double PerInch(LengthUnit unit)
        {
            return unit == LengthUnit.Millimeters ? 25.4 : 1.0;
        }

        private void ShowValue()
        {
            updating_ = true;
            try
            {
                double factor = PerInch(unit_);
                box_.Minimum = (decimal)(minimum_ * factor);
                box_.Maximum = (decimal)Math.Max(maximum_ * factor, minimum_ * factor);
                box_.Value = Math.Max(box_.Minimum, Math.Min(box_.Maximum, (decimal)(value_ * factor)));
                units_.SelectedIndex = (int)unit_;
            }
            finally
            {
                updating_ = false;
            }
        }
    }
}
