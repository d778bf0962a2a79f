// Stand-in for ComponentOne's C1.Win.C1Input: C1TextBox and its formatting settings (FormatInfo,
// MaskInfo). A TextBox that holds a typed Value, shows it with its DisplayFormat and edits it with
// its EditFormat and EditMask.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    public class FormatInfo
    {
        private readonly C1TextBox _owner;
        private FormatTypeEnum _formatType = FormatTypeEnum.CustomFormat;
        private string _customFormat = "";
        private bool _emptyAsNull;
        private FormatInfoInheritFlags _inherit = FormatInfoInheritFlags.Default;

        internal FormatInfo(C1TextBox owner) { _owner = owner; }

        public FormatTypeEnum FormatType { get => _formatType; set { _formatType = value; _owner.RefreshText(); } }
        public string CustomFormat { get => _customFormat; set { _customFormat = value ?? ""; _owner.RefreshText(); } }
        public bool EmptyAsNull { get => _emptyAsNull; set => _emptyAsNull = value; }
        public FormatInfoInheritFlags Inherit { get => _inherit; set { _inherit = value; _owner.RefreshText(); } }

        private bool Inherits(FormatInfoInheritFlags f) => (_inherit & f) == f;

        internal FormatTypeEnum EffectiveType => Inherits(FormatInfoInheritFlags.FormatType) ? _owner.FormatType : _formatType;
        internal string EffectiveCustom => Inherits(FormatInfoInheritFlags.CustomFormat) ? _owner.CustomFormat : _customFormat;
        /// <summary>
        /// This stub's FormatInfo has no NullText of its own, so without the NullText inherit flag
        /// a null value shows as empty text, while the library's FormatInfo carries its own
        /// NullText.
        /// </summary>
        internal string EffectiveNullText => Inherits(FormatInfoInheritFlags.NullText) ? _owner.NullText : "";
        internal bool EffectiveEmptyAsNull => Inherits(FormatInfoInheritFlags.EmptyAsNull) ? _owner.EmptyAsNull : _emptyAsNull;

        // The .NET format string for this setting.
        internal string Pattern
        {
            get
            {
                switch (EffectiveType)
                {
                    case FormatTypeEnum.GeneralNumber: return "G";
                    case FormatTypeEnum.Numeric: case FormatTypeEnum.NumericMask: return "N";
                    case FormatTypeEnum.Integer: return "0";
                    case FormatTypeEnum.FixedPoint: return "F";
                    case FormatTypeEnum.Float: return "G";
                    case FormatTypeEnum.GeneralDate: case FormatTypeEnum.DateTime: case FormatTypeEnum.ShortDateLongTime: return "G";
                    case FormatTypeEnum.ShortDate: return "d";
                    case FormatTypeEnum.LongDate: return "D";
                    case FormatTypeEnum.ShortTime: return "t";
                    case FormatTypeEnum.LongTime: return "T";
                    case FormatTypeEnum.ShortDateTime: return "g";
                    case FormatTypeEnum.MonthDayYearShortTime: return "MM/dd/yyyy HH:mm";
                    default: return EffectiveCustom;
                }
            }
        }

        internal string Format(object value)
        {
            if (value == null || value is DBNull) return EffectiveNullText;
            string p = Pattern;
            if (p.Length > 0 && value is IFormattable f)
            {
                try { return f.ToString(p, CultureInfo.CurrentCulture); } catch (FormatException) { }
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }

    public class MaskInfo
    {
        public bool AutoTabWhenFilled { get; set; }
        /// <summary>
        /// PromptChar is only stored here: the masked text never shows prompt characters in the
        /// unfilled positions, unlike the library, which displays them as placeholders.
        /// </summary>
        public char PromptChar { get; set; } = '_';
    }

    public class C1TextBox : TextBox, ISupportInitialize
    {
        private object _value = DBNull.Value;
        private Type _dataType = typeof(string);
        private FormatTypeEnum _formatType = FormatTypeEnum.CustomFormat;
        private string _customFormat = "", _nullText = "", _editMask = "";
        private bool _internal, _dirty, _editing;

        public C1TextBox()
        {
            DisplayFormat = new FormatInfo(this);
            EditFormat = new FormatInfo(this);
            MaskInfo = new MaskInfo();
        }

        public FormatInfo DisplayFormat { get; }
        public FormatInfo EditFormat { get; }
        public MaskInfo MaskInfo { get; }

        public FormatTypeEnum FormatType { get => _formatType; set { _formatType = value; RefreshText(); } }
        public string CustomFormat { get => _customFormat; set { _customFormat = value ?? ""; RefreshText(); } }
        public string NullText { get => _nullText; set { _nullText = value ?? ""; RefreshText(); } }
        public bool EmptyAsNull { get; set; }

        // Input mask: '#', '0', '9' take a digit, 'L', '?' a letter, 'A', 'a', '&', 'C' any character; the rest is literal.
        public string EditMask { get => _editMask; set => _editMask = value ?? ""; }
        public bool ExitOnLastChar { get; set; }

        /// <summary>
        /// TextDetached, NumericInput, DateTimeInput, DisabledForeColor, BorderColor, ImagePadding,
        /// VerticalAlign and Label are only stored in this stub. Text and Value stay linked
        /// whatever TextDetached is, and none of these settings changes how the box draws, parses
        /// or edits, unlike the library.
        /// </summary>
        public bool TextDetached { get; set; }
        public bool NumericInput { get; set; }
        public bool DateTimeInput { get; set; }
        public bool AcceptsEscape { get; set; } = true;
        public Color DisabledForeColor { get; set; } = SystemColors.GrayText;
        public Color BorderColor { get; set; } = SystemColors.WindowFrame;
        public Padding ImagePadding { get; set; }
        public VerticalAlignEnum VerticalAlign { get; set; } = VerticalAlignEnum.Top;
        public DropDownControlButtonFlags VisibleButtons { get => _buttons; set { _buttons = value; OnVisibleButtonsChanged(); } }
        private DropDownControlButtonFlags _buttons;

        protected virtual void OnVisibleButtonsChanged() { }
        public Control Label { get; set; }

        public event EventHandler ValueChanged;

        public Type DataType
        {
            get => _dataType;
            set
            {
                _dataType = value ?? typeof(string);
                if (IsTyped && !(_value is DBNull) && Coerce(_value, out var v)) _value = v;
                RefreshText();
            }
        }

        private bool IsTyped => _dataType != typeof(string);

        public object Value
        {
            get
            {
                if (!IsTyped) return Text.Length == 0 && EmptyAsNull ? (object)DBNull.Value : Text;
                if (_dirty) Commit();
                return _value;
            }
            set
            {
                if (!IsTyped) { Text = value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture); return; }
                object v = DBNull.Value;
                if (value != null && !(value is DBNull) && !Coerce(value, out v)) throw new FormatException("Value '" + value + "' does not fit " + _dataType.Name + ".");
                SetValue(v);
                RefreshText();
            }
        }

        private void SetValue(object v)
        {
            bool changed = !Equals(v, _value);
            _value = v;
            _dirty = false;
            if (changed) OnValueChanged(EventArgs.Empty);
        }

        protected virtual void OnValueChanged(EventArgs e) => ValueChanged?.Invoke(this, e);

        // Converts a value or typed text to DataType.
        private bool Coerce(object value, out object result)
        {
            result = value;
            var t = Nullable.GetUnderlyingType(_dataType) ?? _dataType;
            if (t.IsInstanceOfType(value)) return true;
            // A time of day and a date-time stand for each other in a date or time box.
            if (value is TimeSpan ts && t == typeof(DateTime)) { result = DateTime.Today.Add(ts); return true; }
            if (value is DateTime dt && t == typeof(TimeSpan)) { result = dt.TimeOfDay; return true; }
            try
            {
                if (value is string s)
                {
                    s = s.Trim();
                    if (t == typeof(DateTime)) { if (TryParseDate(s, out var d)) { result = d; return true; } return false; }
                    if (t == typeof(bool)) { if (bool.TryParse(s, out var b)) { result = b; return true; } return false; }
                    if (!decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal n)) return false;
                    result = Convert.ChangeType(n, t, CultureInfo.CurrentCulture);
                    return true;
                }
                result = Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
                return true;
            }
            catch (Exception) { return false; }
        }

        private bool TryParseDate(string s, out DateTime d)
        {
            var c = CultureInfo.CurrentCulture;
            foreach (var f in new[] { EditFormat.Pattern, DisplayFormat.Pattern })
                if (f.Length > 1 && DateTime.TryParseExact(s, f, c, DateTimeStyles.None, out d)) return true;
            if (DateTime.TryParse(s, c, DateTimeStyles.None, out d)) return true;
            var digits = new string(Array.FindAll(s.ToCharArray(), char.IsDigit));
            return (digits.Length == 8 && DateTime.TryParseExact(digits, "ddMMyyyy", c, DateTimeStyles.None, out d))
                || (digits.Length == 6 && DateTime.TryParseExact(digits, "ddMMyy", c, DateTimeStyles.None, out d));
        }

        // Reads the typed text into Value; text that does not fit leaves Value as it was.
        private void Commit()
        {
            // Text that cannot be converted is dropped silently here, with no validation error
            // raised or shown, while the library reports text it cannot parse.
            _dirty = false;
            string s = Text.Trim();
            string literals = _editMask.Length > 0 ? MaskLiterals() : "";
            if (s.Length == 0 || (literals.Length > 0 && s.Trim(literals.ToCharArray()).Trim().Length == 0))
            {
                bool asNull = (_editing ? EditFormat : DisplayFormat).EffectiveEmptyAsNull;
                var t = Nullable.GetUnderlyingType(_dataType) ?? _dataType;
                SetValue(asNull || !t.IsValueType || t == typeof(DateTime) ? DBNull.Value : Activator.CreateInstance(t));
            }
            else if (Coerce(s, out var v)) SetValue(v);
            if (!_editing) RefreshText();
        }

        // Reads the typed text into Value now, as leaving the box would.
        public bool UpdateValueWithCurrentText()
        {
            if (IsTyped && _dirty) Commit();
            // Always true in this stub, even when the text did not convert and Value stayed as it
            // was, while the library returns false for text that fails to parse.
            return true;
        }

        internal void RefreshText()
        {
            if (!IsTyped || DisplayFormat == null || EditFormat == null) return;
            _internal = true;
            try { base.Text = (_editing ? EditFormat : DisplayFormat).Format(_value); }
            finally { _internal = false; }
            _dirty = false;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!_internal && IsTyped) _dirty = true;
            base.OnTextChanged(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            if (IsTyped)
            {
                if (_dirty) Commit();
                _editing = true;
                RefreshText();
                SelectAll();
            }
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (IsTyped)
            {
                if (_dirty) Commit();
                _editing = false;
                RefreshText();
            }
            base.OnLeave(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || ReadOnly) return;
            if (e.KeyCode == Keys.Escape && AcceptsEscape && IsTyped && _dirty)
            {
                _dirty = false;
                RefreshText();
                SelectAll();
                e.Handled = e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Any mask character outside this set, such as a case shift or an escape in the library's
        /// mask language, is treated as a literal in this stub.
        /// </summary>
        private string MaskLiterals()
        {
            var sb = new System.Text.StringBuilder();
            foreach (char m in _editMask) if ("#09L?Aa&C".IndexOf(m) < 0) sb.Append(m);
            return sb.ToString();
        }

        private static bool MaskAccepts(char m, char c)
        {
            switch (m)
            {
                case '#': case '0': case '9': return char.IsDigit(c);
                case 'L': case '?': return char.IsLetter(c);
                default: return !char.IsControl(c);
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || ReadOnly || char.IsControl(e.KeyChar)) return;
            if (_editMask.Length > 0)
            {
                e.Handled = true;
                string t = SelectionLength == TextLength ? "" : Text.Substring(0, Math.Min(SelectionStart, TextLength));
                while (t.Length < _editMask.Length && "#09L?Aa&C".IndexOf(_editMask[t.Length]) < 0) t += _editMask[t.Length];
                if (t.Length >= _editMask.Length || !MaskAccepts(_editMask[t.Length], e.KeyChar)) return;
                t += e.KeyChar;
                while (t.Length < _editMask.Length && "#09L?Aa&C".IndexOf(_editMask[t.Length]) < 0) t += _editMask[t.Length];
                Text = t;
                SelectionStart = t.Length;
                if (t.Length == _editMask.Length && (ExitOnLastChar || MaskInfo.AutoTabWhenFilled))
                    Parent?.SelectNextControl(this, true, true, true, true);
                return;
            }
            var type = Nullable.GetUnderlyingType(_dataType) ?? _dataType;
            if (type != typeof(string) && type != typeof(DateTime) && type != typeof(bool) && type.IsValueType)
            {
                var nf = CultureInfo.CurrentCulture.NumberFormat;
                string ch = e.KeyChar.ToString();
                if (!char.IsDigit(e.KeyChar) && ch != nf.NumberDecimalSeparator && ch != nf.NegativeSign && ch != nf.NumberGroupSeparator && ch != ".")
                    e.Handled = true;
            }
        }

        public void BeginInit() { }
        public void EndInit() => RefreshText();
    }
}
