// Stand-in for ComponentOne's C1.Win.C1Input: C1NumericEdit, C1DateEdit (with a drop-down calendar) and C1Label.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    public class C1NumericEdit : C1TextBox
    {
        public C1NumericEdit()
        {
            DataType = typeof(decimal);
            TextAlign = HorizontalAlignment.Right;
        }

        // Step for the Up/Down keys when VisibleButtons shows UpDown.
        public object Increment { get; set; } = 1m;

        public UpDownButtonAlignment UpDownButtonAlignment { get; set; }

        // A numeric box has no drop-down, so it is never dropped down.
        public bool DroppedDown => false;

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || ReadOnly || (VisibleButtons & DropDownControlButtonFlags.UpDown) == 0) return;
            if (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down) return;
            decimal step = Convert.ToDecimal(Increment ?? 1m, CultureInfo.CurrentCulture);
            var v = Value;
            decimal cur = v is DBNull ? 0m : Convert.ToDecimal(v, CultureInfo.CurrentCulture);
            Value = cur + (e.KeyCode == Keys.Up ? step : -step);
            SelectAll();
            e.Handled = true;
        }
    }

    public class DateEditCalendar
    {
        public int DayNameLength { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public Font Font { get; set; }
        public string TodayText { get; set; } = "";
        public string ClearText { get; set; } = "";
    }

    public class C1DateEdit : C1TextBox
    {
        private ToolStripDropDown _drop;
        private readonly Button _button;

        public C1DateEdit()
        {
            DataType = typeof(DateTime);
            FormatType = FormatTypeEnum.ShortDate;
            _button = new Button { TabStop = false, Cursor = Cursors.Default, FlatStyle = FlatStyle.Flat, Visible = false };
            _button.FlatAppearance.BorderSize = 0;
            _button.Paint += (s, e) => ControlPaint.DrawComboButton(e.Graphics, _button.ClientRectangle, Enabled ? ButtonState.Flat : ButtonState.Inactive);
            _button.Click += (s, e) => { if (!ReadOnly && Enabled) DroppedDown = !DroppedDown; };
            Controls.Add(_button);
        }

        protected override void OnVisibleButtonsChanged() => PlaceButton();

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            PlaceButton();
        }

        private void PlaceButton()
        {
            _button.Visible = (VisibleButtons & DropDownControlButtonFlags.DropDown) != 0;
            _button.SetBounds(ClientSize.Width - 16, 0, 16, ClientSize.Height);
        }

        public DateEditCalendar Calendar { get; } = new DateEditCalendar();

        public VisualStyle VisualStyle { get; set; }

        // Shows or hides the month calendar under the box.
        public bool DroppedDown
        {
            get => _drop != null && _drop.Visible;
            set
            {
                if (value == DroppedDown) return;
                if (!value) { _drop.Close(); return; }
                // Only Calendar.Font is applied to this month calendar, so DayNameLength,
                // VisualStyle, TodayText and ClearText are stored but have no effect in this stub,
                // unlike the library's drop-down calendar.
                var cal = new MonthCalendar { MaxSelectionCount = 1 };
                if (Calendar.Font != null) cal.Font = Calendar.Font;
                if (Value is DateTime d) cal.SetDate(d);
                cal.DateSelected += (s, e) =>
                {
                    Value = e.Start.Date;
                    _drop.Close();
                    Focus();
                };
                _drop = new ToolStripDropDown { Padding = Padding.Empty };
                _drop.Items.Add(new ToolStripControlHost(cal) { Margin = Padding.Empty, Padding = Padding.Empty });
                _drop.Show(this, new Point(0, Height));
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || ReadOnly) return;
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))
            {
                DroppedDown = !DroppedDown;
                e.Handled = e.SuppressKeyPress = true;
            }
        }
    }

    // Another drop-down box of this namespace; the project only tests whether a control is one.
    public class C1ComboBox : ComboBox
    {
    }

    public class C1Label : Label, ISupportInitialize
    {
        public bool TextDetached { get; set; }
        public bool TrimEnd { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
