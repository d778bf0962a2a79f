/*
 * Draws a busy indicator that stays hidden until Start is called and is hidden again by Stop.
 * While it runs, a Windows Forms timer ticks on the UI thread. Each tick advances one animation
 * counter, either the arc angle or the star frame depending on SpinType, and invalidates the
 * control. OnPaint then draws the radial arc itself or hands off to PaintStar, and both read the
 * shared color, thickness and counter fields. The control refuses focus and tab stops, and it
 * fills its square with the parent's background because it cannot be transparent.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace tormerix
{
    public class sam_spinner : Control
    {
        /// <summary>
        /// Start angle of the radial arc in degrees. It steps by 10 per tick and wraps to 0 at 360,
        /// so one full turn takes 36 ticks, which is 3.6 s at the default 100 ms interval.
        /// </summary>
        private int _spinRadialAngle;
        /// <summary>
        /// Index of the brightest star spoke, from 0 to _SpinStarSegments - 1. PaintStar measures
        /// every other spoke's fade from it.
        /// </summary>
        private int _spinStarFrame;
        /// <summary>
        /// Because this is a Forms timer, Tick runs on the UI thread and may call Invalidate
        /// directly. It only runs between Start and Stop.
        /// </summary>
        private System.Windows.Forms.Timer _spinTimer;
        private int _SpinThickness = 6;
        private int _SpinTickInterval = 100;       
        private SamSpinType _SpinType = SamSpinType.star;
        private int _SpinStarPadding = 4;
        /// <summary>
        /// Number of spokes in the star; at 10 they sit 36 degrees apart.
        /// </summary>
        private int _SpinStarSegments = 10;
        private int _SpinStarInnerRadius = 10;
        /// <summary>
        /// How many spokes are lit at once: at 6, the current spoke plus the five trailing it.
        /// </summary>
        private int _SpinStarTrail = 6;
        private Color _SpinColor = Color.FromArgb(88, 215, 88);


        /*--------------------------------------------------------------*/

        #region Initialization related

        public sam_spinner()
        {
            InitializeComponent();
            Size = new Size(80, 80);
            Visible = false;
            TabStop = false;

            // The interval is copied here once; later changes reach the timer through the
            // SpinTickInterval setter.
            _spinTimer = new System.Windows.Forms.Timer();
            _spinTimer.Interval = _SpinTickInterval;
            _spinTimer.Tick += SpinTimerTick;
        }

        /// <summary>
        /// Advances only the counter for the current SpinType. The other counter stays where it was
        /// and resumes from there if the type is switched back.
        /// </summary>
        private void SpinTimerTick(object sender, EventArgs e)
        {
            if (SpinType != SamSpinType.star)
            {
                _spinRadialAngle += 10;
                if (_spinRadialAngle >= 360)
                {
                    _spinRadialAngle = 0;
                }
            }
            else
            {
                _spinStarFrame++;
                // Wraps after the last spoke, so with 10 segments the frame runs 0 to 9 and then
                // starts again.
                if (_spinStarFrame >= _SpinStarSegments)
                {
                    _spinStarFrame = 0;
                }
            }
            // Requests a repaint rather than drawing here, so OnPaint reads the new counter value.
            Invalidate();
        }

        #endregion Initialization related

        /*--------------------------------------------------------------*/

        #region Public functions

        public void Start()
        {
            // The control is raised above its siblings so it overlays what it sits on. The
            // parent's background is copied once at this moment.
            Visible = true;
            BringToFront();
            BackColor = Parent?.BackColor ?? SystemColors.Control;
            _spinTimer.Start();
        }

        public void Stop()
        {
            // The counters are kept, so the next Start continues from the last frame.
            Visible = false;
            _spinTimer.Stop();
        }

        #endregion Public functions

        /*--------------------------------------------------------------*/

        #region Hidden properties

        // Visible
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(false)]
        new public bool Visible
        {
            get { return base.Visible; }
            set { base.Visible = value; }
        }

        // BackColor
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(typeof(Color), "240, 240, 240")]
        public new Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                // Transparent is replaced with the parent's background, or with
                // SystemColors.Control when there is no parent, so the square is always filled
                // with an opaque color.
                if (value != base.BackColor)
                {
                    // we do not support transparent backcolor
                    if (value == Color.Transparent)
                    {
                        base.BackColor = Parent?.BackColor ?? SystemColors.Control;
                    }
                    else
                    {
                        base.BackColor = value;
                    }
                }
            }
        }

        // SpinColor
        [DefaultValue(typeof(Color), "88, 215, 88")]
        public Color SpinColor
        {
            get { return _SpinColor; }
            set
            {
                if (_SpinColor != value)
                {
                    _SpinColor = value;
                    Invalidate();
                }
            }
        }

        // SpinThickness
        [Browsable(true)]
        [DefaultValue(6)]
        public int SpinThickness
        {
            get
            {
                return _SpinThickness;
            }
            set
            {
                if (_SpinThickness != value)
                {
                    // Thickness is used as the pen width for both styles. For the radial arc it
                    // also shrinks the drawing square, so the round caps stay inside the control.
                    _SpinThickness = value;
                    Invalidate();
                }
            }
        }

        // SpinTickInterval
        [Browsable(true)]
        [DefaultValue(100)]
        public int SpinTickInterval
        {
            get
            {
                return _SpinTickInterval;
            }

            set
            {
                if (_SpinTickInterval != value)
                {
                    _SpinTickInterval = value;
                    // Goes to the timer at once, even while it runs. The WinForms timer rejects
                    // intervals below 1 with an ArgumentOutOfRangeException.
                    _spinTimer.Interval = value;
                }
            }
        }

        // SpinStarPadding
        [Browsable(true)]
        [DefaultValue(7)]
        public int SpinStarPadding
        {
            get
            {
                return _SpinStarPadding;
            }

            set
            {
                if (_SpinStarPadding!= value)
                {
                    // PaintStar subtracts this from width and height before it works out the
                    // star's size and center.
                    _SpinStarPadding = value;
                    Invalidate();
                }
            }
        }

        // SpinStarInnerRadius
        [Browsable(true)]
        [DefaultValue(10)]
        public int SpinStarInnerRadius
        {
            get
            {
                return _SpinStarInnerRadius;
            }

            set
            {
                if (_SpinStarInnerRadius != value)
                {
                    // PaintStar adds 4 to this value, so the default of 10 leaves a 14 pixel hole
                    // in the middle.
                    _SpinStarInnerRadius = value;
                    Invalidate();
                }
            }
        }

        // TabStop
        [Browsable(false)]
        [DefaultValue(false)]
        new public bool TabStop
        {
            get
            {
                return base.TabStop;
            }

            set
            {
                // Any assigned value is ignored and false is stored, which keeps the spinner out
                // of the tab order.
                base.TabStop = false;
            }
        }

        // Spintype
        [Browsable(true)]
        [DefaultValue(SamSpinType.star)]
        public SamSpinType SpinType
        {
            get
            {
                return _SpinType;
            }

            set
            {
                if (_SpinType != value)
                {
                    _SpinType = value;
                    Invalidate();
                }
            }
        }
        #endregion Hidden properties

        /*--------------------------------------------------------------*/

        #region Overridden methods

        protected override bool IsInputKey(Keys keyData)
        {
            // No key is taken as input here, so navigation keys keep their normal effect on the
            // form.
            return false;
        }

        protected override void OnEnter(EventArgs e)
        {
            // If focus lands here anyway, it is passed forward, wrapping around, to the parent's
            // next selectable control.
            if (Parent != null)
            {
                Parent.SelectNextControl(this, true, true, true, true);
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (SpinType == SamSpinType.star)
            {
                PaintStar(pe.Graphics);
                return;
            }

            //radial
            var size = Math.Min(Width, Height) - (_SpinThickness + 1);
            // Worked example: an 80 by 80 control with thickness 6 gives size 73 at offset 3,
            // which keeps the half pen width and the round caps inside the control.
            var drawRect = new Rectangle((Width - size) / 2, (Height - size) / 2, size, size);

            using (var pen = new Pen(_SpinColor, _SpinThickness))
            {
                pen.StartCap = LineCap.Round;
                pen.EndCap = LineCap.Round;
                // Draws three quarters of a circle, starting at the current angle measured
                // clockwise from the positive x axis. The missing quarter turns as the angle
                // advances.
                pe.Graphics.DrawArc(pen, drawRect, _spinRadialAngle, 270F);
            }
        }

        /// <summary>
        /// Draws spokes from the inner to the outer radius. Only the spoke at _spinStarFrame and
        /// the ones just behind it are lit, each fainter with distance. With an 80 by 80 control
        /// and the field defaults: size 76, center (38, 38), outer radius 36, inner radius 14.
        /// </summary>
        private void PaintStar(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // minimum available area and center
            int size = Math.Min(Width - _SpinStarPadding, Height - _SpinStarPadding);
            int centerX = (Width - _SpinStarPadding) / 2;
            int centerY = (Height - _SpinStarPadding) / 2;

            // draw size of outer and inner sphere
            int outerRadius = (size / 2) - 2;
            int innerRadius = 4 + _SpinStarInnerRadius;

            for (int i = 0; i < _SpinStarSegments; i++)
            {
                // Steps this spoke lies behind the current frame, wrapped into the range 0 to
                // segments - 1. Adding _SpinStarSegments keeps the value non-negative before the
                // modulo. Example: frame 2, spoke 5 and 10 segments give (2 - 5 + 10) % 10 = 7,
                // which is not below the trail of 6, so spoke 5 is skipped.
                int distance = (_spinStarFrame - i + _SpinStarSegments) % _SpinStarSegments;

                if (distance < _SpinStarTrail)
                {
                    // The fade per step uses integer division, 200 / 6 = 33, so distances 0 to 5
                    // give alpha 255, 222, 189, 156, 123 and 90. The floor keeps alpha at least
                    // 30.
                    int alpha = 255 - distance * (200 / _SpinStarTrail);
                    alpha = Math.Max(30, alpha);
                    // calculate the angle for this segment (ie: where we draw the line piece)
                    double angle = Math.PI * 2 * i / _SpinStarSegments;
                    // Endpoints are truncated to whole pixels. Angle 0 points right, and because y
                    // grows downward the spokes advance clockwise on screen.
                    int innerX = centerX + (int)(Math.Cos(angle) * innerRadius);
                    int innerY = centerY + (int)(Math.Sin(angle) * innerRadius);
                    int outerX = centerX + (int)(Math.Cos(angle) * outerRadius);
                    int outerY = centerY + (int)(Math.Sin(angle) * outerRadius);
                    // Each spoke keeps the spin color's RGB but carries its own alpha, so a new
                    // pen is made and disposed per spoke.
                    using (var pen = new Pen(Color.FromArgb(alpha, _SpinColor.R, _SpinColor.G, _SpinColor.B), _SpinThickness))
                    {
                        pen.StartCap = LineCap.Round;
                        pen.EndCap = LineCap.Round;
                        g.DrawLine(pen, innerX, innerY, outerX, outerY);
                    }
                }
            }
        }
        


        #endregion Overridden methods

        /*--------------------------------------------------------------*/

        #region Component Designer generated code

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // sam_spinner
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
