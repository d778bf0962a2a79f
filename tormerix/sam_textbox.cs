/*
 * Wraps a borderless TextBox and an optional action button in a user control that paints its own
 * background and border. Property setters store their values in private fields and forward the
 * relevant ones to the inner box. They then call UpdateControls to reposition the box and the
 * button, or Invalidate to repaint. Key, click, text and validation events from the inner box are
 * raised again on the outer control, after the handling of hotkeys, Enter-to-next-control and
 * input filtering. Focus state, tracked in OnEnter and OnLeave, decides the border color and
 * weight that OnPaint uses.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using tormerix.Properties;

namespace tormerix
{
    [DefaultEvent("Click")]
    public class sam_textbox : UserControl
    {
        /// <summary>
        /// Size at the last re-layout. OnSizeChanged and OnResize both compare against it, so one
        /// size change lays out the children only once.
        /// </summary>
        private Size _lastSize;
        private bool _ReadOnly = false;
        private CharacterCasing _CharacterCasing = CharacterCasing.Normal;
        /// <summary>
        /// The Text setter treats 0 as no limit.
        /// </summary>
        private int _MaxLength = 32767;
        private bool _Multiline = false;
        private bool _AcceptsReturn = false;
        private bool _WordWrap = true;
        private ScrollBars _ScrollBars = ScrollBars.None;
        /// <summary>
        /// When true, Enter in a single-line box moves focus to the next control instead of
        /// reaching the text box.
        /// </summary>
        private bool _MoveNextOnEnter = true;
        private InputMode _InputMode = InputMode.Normal;
        private BorderMode _BorderMode = BorderMode.Flat;
        private Color _BorderColor = Color.FromArgb(185, 185, 185);
        private Color _BorderColorFocused = Color.FromArgb(56, 149, 221);
        private BorderWeight _BorderWeight = BorderWeight.Single;
        private BorderWeight _BorderWeightFocused = BorderWeight.Double;
        private Color _BackColor = Color.FromArgb(250, 250, 250);
        private Color _BackColorDisabled = Color.FromArgb(240, 240, 240);
        /// <summary>
        /// Set in OnEnter and cleared in OnLeave. OnPaint combines it with _ReadOnly to choose the
        /// focused border.
        /// </summary>
        private bool isFocused;
        private Color _ForeColor = Color.FromArgb(0, 0, 0);
        private Color _ForeColorDisabled = Color.FromArgb(150, 150, 150);
        private HotKeys _ActionButtonHotKey = HotKeys.None;
        private SamActionIcon _ActionButtonIcon = SamActionIcon.none;
        /// <summary>
        /// A value of 0 makes the button as wide as the control is tall, which gives a square
        /// button.
        /// </summary>
        private int _ActionButtonWidth = 0;

        /*--------------------------------------------------------------*/

        #region Public events

        public event EventHandler ActionButtonKeyPressed;

        #endregion Public events

        /*--------------------------------------------------------------*/

        #region Initialization related

        public sam_textbox()
        {
            InitializeComponent();
            Padding = new Padding(1);
            TabStop = true;
            Margin = new Padding(2);
            Height = 21; // default height, needed for rendering
            // The TabStop = true line above, through the overriding setter, also turned the inner
            // box's tab stop on. This turns it off again, so tabbing stops only at the outer
            // control, and OnEnter then hands focus to the box.
            txt_texto.TabStop = false;
            UpdateControls();
            UpdateTextBoxColors();
        }

        private void mitarix_textbox_Load(object sender, EventArgs e)
        {
           
        }

        #endregion Initialization related

        /*--------------------------------------------------------------*/

        #region Public properties

        // TabStop (control can use tab in the tabbing sequence)
        [DefaultValue(typeof(bool), "True")]
        public new bool TabStop
        {
            get
            {
                return base.TabStop;
            }
            set
            {
                base.TabStop = value;
                // Copies the value to the inner box too, so after construction a true value makes
                // both controls tab stops.
                txt_texto.TabStop = value;
            }
        }

        // InputMode (the type of input to allow in the textbox)
        [DefaultValue(InputMode.Normal)]
        public InputMode InputMode
        {
            get
            {
                return _InputMode;
            }
            set
            {
                // Only stored here; txt_texto_KeyPress reads it on each key press.
                _InputMode = value;
            }
        }

        // Default size
        protected override Size DefaultSize
        {
            get
            {
                return new Size(200, 21);
            }
        }

        // Default margins
        protected override Padding DefaultMargin
        {
            get
            {
                return new Padding(2);
            }
        }

        // Padding
        [DefaultValue(typeof(Padding), "1, 1, 1, 1")]
        public new Padding Padding
        {
            get
            {
                return base.Padding;
            }
            set
            {
                base.Padding = value;
            }
        }

        // ReadOnly
        [DefaultValue(typeof(bool), "False")]
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set
            {
                if (_ReadOnly != value)
                {
                    _ReadOnly = value;
                    txt_texto.ReadOnly = value;
                }
            }
        }

        // CharacterCasting
        [DefaultValue(CharacterCasing.Normal)]
        public CharacterCasing CharacterCasing
        {
            get { return _CharacterCasing; }
            set
            {
                if (_CharacterCasing != value)
                {
                    _CharacterCasing = value;
                    txt_texto.CharacterCasing = value;
                }
            }
        }

        // MaxLength
        [DefaultValue(32767)]
        public int MaxLength
        {
            get { return _MaxLength; }
            set
            {
                if (_MaxLength != value)
                {
                    _MaxLength = value;
                    txt_texto.MaxLength = value;
                }
            }
        }

        // Multiline
        [DefaultValue(false)]
        public bool Multiline
        {
            get { return _Multiline; }
            set
            {
                if (_Multiline != value)
                {
                    _Multiline = value;
                    txt_texto.Multiline = value;
                    // The inner box gets AcceptsReturn and WordWrap as true only while it is
                    // multiline, so both are recomputed from their stored fields whenever
                    // Multiline changes.
                    txt_texto.AcceptsReturn = value && _AcceptsReturn;
                    txt_texto.WordWrap = value && _WordWrap;
                    // Switches the layout between the full-height form and the vertically centered
                    // single-line form.
                    UpdateControls();
                }
            }
        }

        // AcceptsReturn
        [DefaultValue(false)]
        public bool AcceptsReturn
        {
            get { return _AcceptsReturn; }
            set
            {
                if (_AcceptsReturn != value)
                {
                    _AcceptsReturn = value;
                    // Stored even while single-line, and applied once Multiline is turned on.
                    txt_texto.AcceptsReturn = _Multiline && value;
                }
            }
        }

        // WordWrap
        [DefaultValue(true)]
        public bool WordWrap
        {
            get { return _WordWrap; }
            set
            {
                if (_WordWrap != value)
                {
                    _WordWrap = value;
                    txt_texto.WordWrap = _Multiline && value;
                    ApplyScrollBars();
                }
            }
        }

        // ScrollBars
        [DefaultValue(ScrollBars.None)]
        public ScrollBars ScrollBars
        {
            get { return _ScrollBars; }
            set
            {
                if (_ScrollBars != value)
                {
                    _ScrollBars = value;
                    // ApplyScrollBars is not called again when Multiline changes, so the inner
                    // box keeps its last scrollbar setting until this property or WordWrap is set
                    // again.
                    ApplyScrollBars();
                }
            }
        }

        // MoveNextOnEnter
        [DefaultValue(true)]
        public bool MoveNextOnEnter
        {
            get { return _MoveNextOnEnter; }
            set { _MoveNextOnEnter = value; }
        }

        // sActionButtonHotKey
        [DefaultValue(HotKeys.None)]
        public HotKeys ActionButtonHotKey
        {
            get
            {
                return _ActionButtonHotKey;
            }
            set
            {
                // Checked in txt_texto_KeyDown. HotKeys.None turns the hotkey off.
                _ActionButtonHotKey = value;
            }
        }


        // ActionButtonIcon
        [Browsable(true)]
        [DefaultValue(SamActionIcon.none)]
        public SamActionIcon ActionButtonIcon
        {
            get
            {
                return _ActionButtonIcon;
            }

            set
            {
                if (_ActionButtonIcon != value)
                {
                    _ActionButtonIcon = value;
                    // UpdateControls loads the matching image and shows or hides the button.
                    UpdateControls();
                }
            }
        }

        // sActionButtonWidth
        [DefaultValue(0)]
        public int ActionButtonWidth
        {
            get
            {
                return _ActionButtonWidth;
            }
            set
            {
                if (_ActionButtonWidth != value)
                {
                    _ActionButtonWidth = value;
                    // Both the layout and the painted button strip depend on this width, so both
                    // are refreshed.
                    UpdateControls();
                    Invalidate();
                }
            }
        }

        // BackColor
        [DefaultValue(typeof(Color), "255, 255, 255")]
        public new Color BackColor
        {
            get { return _BackColor; }
            set
            {
                if (_BackColor != value)
                {
                    // Kept in a private field rather than in the base BackColor. OnPaint and
                    // UpdateTextBoxColors read the field.
                    _BackColor = value;
                    UpdateTextBoxColors();
                    Invalidate();
                }
            }
        }

        // BackColorDisabled
        [DefaultValue(typeof(Color), "240, 240, 240")]
        public Color BackColorDisabled
        {
            get { return _BackColorDisabled; }
            // OnPaint reads this on every repaint, but the inner box only picks it up at the next
            // UpdateTextBoxColors call, such as a change of Enabled.
            set { _BackColorDisabled = value; }
        }

        // ForeColor
        [DefaultValue(typeof(Color), "0, 0, 0")]
        public new Color ForeColor
        {
            get { return _ForeColor; }
            set
            {
                if (_ForeColor != value)
                {
                    _ForeColor = value;
                    UpdateTextBoxColors();
                    Invalidate();
                }
            }
        }

        // ForeColorDisabled
        [DefaultValue(typeof(Color), "150, 150, 150")]
        public Color ForeColorDisabled
        {
            get { return _ForeColorDisabled; }
            // Reaches the inner box only at the next UpdateTextBoxColors call.
            set { _ForeColorDisabled = value; }
        }

        // BorderMode
        [DefaultValue(BorderMode.Flat)]
        public BorderMode BorderMode
        {
            get { return _BorderMode; }
            set
            {
                _BorderMode = value;
                Invalidate();
            }
        }

        // BorderColor
        [DefaultValue(typeof(Color), "185, 185, 185")]
        public Color BorderColor
        {
            get { return _BorderColor; }
            set
            {
                _BorderColor = value;
                Invalidate();
            }
        }

        // BorderColorFocused
        [DefaultValue(typeof(Color), "56, 149, 221")]
        public Color BorderColorFocused
        {
            get { return _BorderColorFocused; }
            set
            {
                _BorderColorFocused = value;
                Invalidate();
            }
        }

        // BorderWeight
        [DefaultValue(BorderWeight.Single)]
        public BorderWeight BorderWeight
        {
            get { return _BorderWeight; }
            set
            {
                _BorderWeight = value;
                Invalidate();
            }
        }

        // BorderWeightFocused
        [DefaultValue(BorderWeight.Double)]
        public BorderWeight BorderWeightFocused
        {
            get { return _BorderWeightFocused; }
            set
            {
                _BorderWeightFocused = value;
                Invalidate();
            }
        }

        // Text
        [DefaultValue("")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                // Read straight from the inner box, so typed text is returned as well.
                return txt_texto.Text;
            }
            set
            {
                // Casing is applied here because CharacterCasing on the inner box only converts
                // typed input. Setting Text to null clears the text.
                if (value == null) value = "";
                if (_CharacterCasing == CharacterCasing.Upper)
                {
                    value = value.ToUpper();
                }
                if (_CharacterCasing == CharacterCasing.Lower)
                {
                    value = value.ToLower();
                }
                // Longer text is cut to its first MaxLength characters. Example: with MaxLength 5,
                // "abcdefgh" is stored as "abcde".
                if (value.Length <= _MaxLength || _MaxLength == 0)
                {
                    txt_texto.Text = value;
                }
                else
                {
                    txt_texto.Text = value.Substring(0, _MaxLength);
                }
            }
        }

        #endregion Public properties

        /*--------------------------------------------------------------*/

        #region Overridden methods

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // The flag is set before focus moves into the inner box, so the repaint shows the
            // focused border.
            isFocused = true;
            txt_texto.Focus();
            Invalidate(); // cause border to redraw
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            isFocused = false;
            Invalidate(); // cause border to redraw
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            txt_texto.Enabled = this.Enabled; // set color via the property
            // Runs after the inner box's Enabled has changed, so the normal or disabled color pair
            // is chosen from the new state.
            UpdateTextBoxColors();
        }

        protected override void OnClick(EventArgs e)
        {
            // Click is raised only while the inner box is enabled, which follows this control's
            // Enabled. Clicks on the inner box arrive here through txt_texto_Click.
            if (txt_texto.Enabled)
            {
                base.OnClick(e);
            }
        }

        /// <summary>
        /// OnSizeChanged and OnResize share the same guard. Whichever runs first for a change
        /// updates _lastSize, so the other finds no difference and skips UpdateControls.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e); // Call the base method first

            // Check if the size dimensions have changed
            if (this.Size != _lastSize)
            {
                _lastSize = this.Size; // Update to the latest size

                UpdateControls(); // re-align the textbox inside the panel
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);// Call the base method first

            // Check if the size dimensions have changed
            if (this.Size != _lastSize)
            {
                _lastSize = this.Size; // Update to the latest size

                UpdateControls(); // re-align the textbox inside the panel
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            txt_texto.Font = this.Font;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e); // Draw all the normal stuff

            Graphics Rendered = e.Graphics;

            // Calculate the bordercolor
            Color newBorderColor;
            int newBorderWeight;
            // The focused look is used only when the box is focused and editable, so a read-only
            // box keeps its normal border while focused.
            if (isFocused && !_ReadOnly)
            {
                newBorderColor = _BorderColorFocused;
                newBorderWeight = (int)_BorderWeightFocused;
            }
            else
            {
                newBorderColor = _BorderColor;
                newBorderWeight = (int)_BorderWeight;
            }
            // Calculate the extra width needed for the potential Action button
            int actionBtnWidth = (_ActionButtonIcon == SamActionIcon.none) ? 0 : (_ActionButtonWidth > 0) ? _ActionButtonWidth : Height;

            // Define the space to draw
            Rectangle rectTextBox = new Rectangle(0, 0, Width - ((actionBtnWidth > 0) ? actionBtnWidth + 1 : 0), Height);
            // Worked example: with width 200, height 21, an icon set and ActionButtonWidth 0, the
            // button is 21 wide. The text area is then 178 wide and the button strip starts at x
            // 178 with width 22. Without an icon, the strip is the last one-pixel column at x 199.
            Rectangle rectAction = new Rectangle(Width - (actionBtnWidth + 1), 0, actionBtnWidth + 1, Height);

            // Draw back space of textbox and ( eventual) action button
            helpers.DrawRect(Rendered, rectTextBox, (Enabled) ? _BackColor : _BackColorDisabled);
            // The strip is filled with the parent's background, or with this control's when there
            // is no parent.
            helpers.DrawRect(Rendered, rectAction, Parent?.BackColor ?? BackColor);

            // Now let's draw a border
            if (BorderMode == BorderMode.None || newBorderWeight == 0) return; // no border => skip!
            // Painting already ended above for BorderMode.None or a weight value of 0, so only
            // Flat and Sunken reach here.
            if (BorderMode == BorderMode.Flat)
            {
                helpers.DrawBorderFlat(Rendered, rectTextBox, newBorderColor, newBorderWeight);
            }
            else if (BorderMode == BorderMode.Sunken)
            {
                // Fill left spacer with parent color, most likely only 1 pixel wide
                helpers.DrawRect(Rendered, new Rectangle(0, 0, 1, Height), Parent?.BackColor ?? BackColor);
                // Draw a 3d sunken border
                if (isFocused && !_ReadOnly)
                {
                    // color when focused
                    helpers.DrawBorderSunken(Rendered, rectTextBox, newBorderColor, -35, 80, -100, 0);
                }
                else
                {
                    // color when not focused
                    helpers.DrawBorderSunken(Rendered, rectTextBox, newBorderColor, -35, 30, -100, 0);
                }
            }
        }

        #endregion Overridden methods

        /*--------------------------------------------------------------*/

        #region Wired events

        private void txt_texto_Enter(object sender, EventArgs e)
        {
            // Selects all text whenever the inner box gains focus, including when OnEnter moves
            // focus into it.
            txt_texto.SelectAll();
        }

        private void txt_texto_Leave(object sender, EventArgs e)
        {
        }

        // Forward the TextChanged event
        private void txt_texto_TextChanged(object sender, EventArgs e)
        {
            // Raised as this control's TextChanged, so handlers on the outer control see edits
            // made in the inner box.
            OnTextChanged(e);
        }

        private void txt_texto_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // A matching hotkey is swallowed even when the box is read-only; in that case only
                // the event is skipped.
                if (_ActionButtonHotKey != HotKeys.None && IsHotKey(_ActionButtonHotKey, e.KeyCode))
                {
                    e.SuppressKeyPress = true;
                    if (!_ReadOnly)
                    {
                        ActionButtonKeyPressed?.Invoke(this, EventArgs.Empty);
                    }
                }
                // Enter moves focus to the form's next control, wrapping around, and is suppressed
                // so no newline reaches the box. Multiline boxes keep Enter.
                if (_MoveNextOnEnter && !_Multiline && e.KeyCode == Keys.Return)
                {
                    e.SuppressKeyPress = true;
                    this.FindForm()?.SelectNextControl(this, true, true, true, true);
                }
            }
            // A subscriber's failure is passed on, as on a click of the action button.
            catch { throw; }
            // Runs after the hotkey and Enter handling, so handlers see SuppressKeyPress already
            // set for those keys.
            OnKeyDown(e); // forward other events
        }

        private void txt_texto_KeyPress(object sender, KeyPressEventArgs e)
        {
            // In Normal mode every character passes. Otherwise helpers.IsCharAllowed decides, and
            // a blocked character is marked handled and is not raised as this control's KeyPress.
            if (InputMode != InputMode.Normal && !helpers.IsCharAllowed(_InputMode, e.KeyChar))
            {
                // Block if not allowed by the set inputmode
                e.Handled = true;
            }
            else
            {
                OnKeyPress(e); // forward other events
            }
        }

        private void txt_texto_Validated(object sender, EventArgs e)
        {
            OnValidated(e);
        }

        private void txt_texto_Validating(object sender, CancelEventArgs e)
        {
            // The inner box's CancelEventArgs is passed on as it is, so setting Cancel in a
            // handler of this control's Validating cancels the inner box's validation.
            OnValidating(e);
        }

        private void txt_texto_Click(object sender, EventArgs e)
        {
            // Goes through the OnClick override, which drops the click while the inner box is
            // disabled.
            OnClick(e);
        }

        #endregion Wired events

        /*--------------------------------------------------------------*/

        #region Internal methods

        private void UpdateControls()
        {
            // Start by calculating the needed space for action button
            int _BorderWeight = 3;
            // Uses the same width rule as OnPaint: 0 without an icon, else ActionButtonWidth, or
            // Height when that is 0. The local _BorderWeight of 3 hides the field of the same
            // name, so the inner box's inset is 3 pixels whatever border weight is set.
            int actionBtnWidth = (_ActionButtonIcon == SamActionIcon.none) ? 0 : (_ActionButtonWidth > 0) ? _ActionButtonWidth : Height;

            // Set image and position of the action button
            if (_ActionButtonIcon == SamActionIcon.none)
            {
                // Clean it up and hide it
                btn_actionbrowse.Image = null;
                if (btn_actionbrowse.Visible) btn_actionbrowse.Visible = false;
            }
            else
            {
                // Load image
                string resourceName = _ActionButtonIcon.ToString().ToLower() + "bw";
                // The resource name is the icon's enum name in lower case plus "bw". If no image
                // resource has that name, the button keeps its previous image and visibility but
                // is still repositioned.
                if (Resources.ResourceManager.GetObject(resourceName) is Image image)
                {
                    // Calculate suitable size for the image
                    int sizeImg = Math.Min(actionBtnWidth, Height) - (6);
                    // The image is made 6 pixels smaller than the shorter of the button width and
                    // the height, so a square button in a control 21 high gets a 15 by 15 image.
                    btn_actionbrowse.Image = helpers.ResizeImage(image, sizeImg, sizeImg);

                    if (!btn_actionbrowse.Visible) btn_actionbrowse.Visible = true;
                }

                // ReLocate the button to the right
                btn_actionbrowse.Location = new Point(this.Width - (actionBtnWidth + 1), -1);
                // The button reaches one pixel past the top, bottom and right edges and covers the
                // strip OnPaint leaves for it. Example: width 200 and button width 21 place it at
                // (178, -1), sized 23 by 23.
                btn_actionbrowse.Size = new Size(actionBtnWidth + 2, this.Height + 2);
            }

            // The inner box is inset by 3 plus the padding on each side, and the button width is
            // taken off the right. Example: width 200, padding 1 and no button give x 4 and width
            // 200 - (6 + 2 + 0) = 192.
            int xLoc = _BorderWeight + Padding.Left;
            int width = Width - ((_BorderWeight * 2) + Padding.Left + Padding.Right + actionBtnWidth); // default width, minus action button

            // Do we have multiple lines?
            if (txt_texto.Multiline)
            {
                // A multiline box fills the whole inner height. With height 100 and padding 1 it
                // is 100 - 8 = 92 tall at y 4.
                int height = Height - ((_BorderWeight * 2) + Padding.Top + Padding.Bottom);
                txt_texto.Location = new Point(xLoc, _BorderWeight + Padding.Top);
                txt_texto.Size = new Size(width, height);
            }
            else
            {
                // Default height based on font and the prefered height by the textbox, with a max with the parent control
                int minheight = txt_texto.PreferredHeight;
                // A single-line box is centered vertically at its preferred height, but never
                // above the inset plus the top padding. Example: height 21 and a preferred height
                // of 13 give (21 - 13) / 2 = 4, the same as the minimum 3 + 1.
                int newHeight = (this.Height - minheight) / 2;

                txt_texto.Location = new Point(xLoc, Math.Max(_BorderWeight + Padding.Top, newHeight));
                txt_texto.Size = new Size(width, minheight);
            }
        }

        private void UpdateTextBoxColors()
        {
            // UserControl will cover textbox's background color with the backcolor.
            txt_texto.BackColor = (Enabled) ? _BackColor : _BackColorDisabled;
            // Both colors follow Enabled, so this has to run again after Enabled or any of these
            // colors changes.
            txt_texto.ForeColor = (Enabled) ? _ForeColor : _ForeColorDisabled;
        }

        private void ApplyScrollBars()
        {
            if (!txt_texto.Multiline)
            {
                txt_texto.ScrollBars = ScrollBars.None;
                return;
            }

            // With word wrap no line runs past the box, so a horizontal scrollbar is dropped,
            // and only a vertical one is shown.
            if (_WordWrap && (_ScrollBars == ScrollBars.Horizontal || _ScrollBars == ScrollBars.Both))
            {
                txt_texto.ScrollBars = ScrollBars.Vertical;
                return;
            }

            // Otherwise the requested setting is passed through unchanged.
            txt_texto.ScrollBars = _ScrollBars;
        }
        /// <summary>
        /// Matches only F2 to F9 against the pressed key. Any other HotKeys value, including None,
        /// returns false.
        /// </summary>
        private bool IsHotKey(HotKeys HKRef, Keys KeyCode)
        {
            bool output = false;
            if (HKRef == HotKeys.F2 && KeyCode == Keys.F2) return true;
            if (HKRef == HotKeys.F3 && KeyCode == Keys.F3) return true;
            if (HKRef == HotKeys.F4 && KeyCode == Keys.F4) return true;
            if (HKRef == HotKeys.F5 && KeyCode == Keys.F5) return true;
            if (HKRef == HotKeys.F6 && KeyCode == Keys.F6) return true;
            if (HKRef == HotKeys.F7 && KeyCode == Keys.F7) return true;
            if (HKRef == HotKeys.F8 && KeyCode == Keys.F8) return true;
            if (HKRef == HotKeys.F9 && KeyCode == Keys.F9) return true;
            return output;
        }

        #endregion Internal methods

        private void btn_actionbrowse_Click(object sender, EventArgs e)
        {
            // Clicking the button raises the same event as the hotkey, and likewise not while the
            // box is read-only.
            if (!_ReadOnly)
            {
                ActionButtonKeyPressed?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Any focus the button receives goes back to the text box, so the focus state and border
        /// follow the text box.
        /// </summary>
        private void btn_actionbrowse_Enter(object sender, EventArgs e)
        {
             // set focus on visible textbox
             txt_texto.Focus();
        }
        #region Hidden properties

        // AutoScroll (the UserControl should not show scrollbars)
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool AutoScroll
        {
            get { return base.AutoScroll; }
            set { base.AutoScroll = value; }
        }

        // BorderStyle (the UserControl should not on itself draw a border)
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new BorderStyle BorderStyle
        {
            get { return BorderStyle.None; }
            // Whatever is assigned, the base border is set to None and None is reported, because
            // OnPaint draws the border.
            set { base.BorderStyle = BorderStyle.None; }
        }

        #endregion Hidden properties

        /*--------------------------------------------------------------*/

        #region Component Designer generated code

        private IContainer components = null;
        /// <summary>
        /// Holds the text. Its own border is turned off in InitializeComponent, and the outer
        /// control paints one around it.
        /// </summary>
        private TextBox txt_texto;
        /// <summary>
        /// Action button, hidden until an icon is set and kept out of the tab order.
        /// </summary>
        private Button btn_actionbrowse;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the two child controls and wires every handler this class uses on them. From the
        /// constructor on, UpdateControls replaces the positions and sizes set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_texto = new System.Windows.Forms.TextBox();
            this.btn_actionbrowse = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txt_texto
            // 
            this.txt_texto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_texto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_texto.Location = new System.Drawing.Point(3, 4);
            this.txt_texto.Margin = new System.Windows.Forms.Padding(2);
            this.txt_texto.Name = "txt_texto";
            this.txt_texto.Size = new System.Drawing.Size(163, 13);
            this.txt_texto.TabIndex = 0;
            this.txt_texto.Click += new System.EventHandler(this.txt_texto_Click);
            this.txt_texto.TextChanged += new System.EventHandler(this.txt_texto_TextChanged);
            this.txt_texto.Enter += new System.EventHandler(this.txt_texto_Enter);
            this.txt_texto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_texto_KeyDown);
            this.txt_texto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_texto_KeyPress);
            this.txt_texto.Leave += new System.EventHandler(this.txt_texto_Leave);
            this.txt_texto.Validating += new System.ComponentModel.CancelEventHandler(this.txt_texto_Validating);
            this.txt_texto.Validated += new System.EventHandler(this.txt_texto_Validated);
            // 
            // btn_actionbrowse
            // 
            this.btn_actionbrowse.Location = new System.Drawing.Point(174, -1);
            this.btn_actionbrowse.Name = "btn_actionbrowse";
            this.btn_actionbrowse.Size = new System.Drawing.Size(27, 23);
            this.btn_actionbrowse.TabIndex = 1;
            this.btn_actionbrowse.TabStop = false;
            this.btn_actionbrowse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_actionbrowse.UseVisualStyleBackColor = true;
            this.btn_actionbrowse.Visible = false;
            this.btn_actionbrowse.Click += new System.EventHandler(this.btn_actionbrowse_Click);
            this.btn_actionbrowse.Enter += new System.EventHandler(this.btn_actionbrowse_Enter);
            // 
            // sam_textbox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btn_actionbrowse);
            this.Controls.Add(this.txt_texto);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "sam_textbox";
            this.Size = new System.Drawing.Size(200, 21);
            this.Load += new System.EventHandler(this.mitarix_textbox_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Component Designer generated code
    }
}
