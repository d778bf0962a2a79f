/*
 * Owner-drawn percentage bar with four layers: a pill-shaped track with a vertical gradient, a
 * gradient fill whose width grows with Value, the value as "N%" text, and a one-pixel outline.
 * Each property setter stores its value and calls Invalidate only when the value changed, and
 * OnPaint reads the fields directly. GetFigurePath supplies the rounded outline for both the full
 * track and the filled part.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace tormerix
{
    public class sam_progress : Control
    {
        private int _Value;
        private IContainer components;
        private Color _BackColor = Color.FromArgb(225, 225, 225);
        private Color _BackColorPrc = Color.FromArgb(128, 255, 128);
        private Color _BorderColor = Color.FromArgb(162, 162, 162);
        private Color _ForeColor = Color.Black;
        private Color _ForeColorZero = Color.Black;

        /// <summary>
        /// InitializeComponent runs first, so the 200x20 size and 8pt font set here replace its
        /// 200x24 and 8.25pt values.
        /// </summary>
        public sam_progress()
        {
            InitializeComponent();
            Size = new Size(200, 20);
            base.Font = new Font("Segoe UI", 8f, FontStyle.Regular);
        }

        [DefaultValue(0)]
        public int Value
        {
            get { return _Value; }
            set
            {
                // Out-of-range input is clamped rather than rejected: 150 becomes 100 and -5
                // becomes 0.
                int clamped = Math.Max(0, Math.Min(100, value));
                if (_Value == clamped)
                {
                    return;
                }
                _Value = clamped;
                Invalidate();
            }
        }

        [DefaultValue(typeof(Font), "Segoe UI, 8pt")]
        public override Font Font
        {
            get { return base.Font; }
            set
            {
                // Compares references, so assigning an equal but separate Font instance still
                // replaces the font and repaints.
                if (ReferenceEquals(base.Font, value))
                {
                    return;
                }
                base.Font = value;
                Invalidate();
            }
        }

        [DefaultValue(typeof(Color), "225, 225, 225")]
        public new Color BackColor
        {
            get { return _BackColor; }
            set
            {
                if (_BackColor == value)
                {
                    return;
                }
                _BackColor = value;
                Invalidate();
            }
        }

        [DefaultValue(typeof(Color), "128, 255, 128")]
        public Color BackColorPrc
        {
            get { return _BackColorPrc; }
            set
            {
                if (_BackColorPrc == value)
                {
                    return;
                }
                _BackColorPrc = value;
                Invalidate();
            }
        }

        [DefaultValue(typeof(Color), "162, 162, 162")]
        public Color BorderColor
        {
            get { return _BorderColor; }
            set
            {
                if (_BorderColor == value)
                {
                    return;
                }
                _BorderColor = value;
                Invalidate();
            }
        }

        [DefaultValue(typeof(Color), "Black")]
        public new Color ForeColor
        {
            get { return _ForeColor; }
            set
            {
                if (_ForeColor == value)
                {
                    return;
                }
                _ForeColor = value;
                Invalidate();
            }
        }

        [DefaultValue(typeof(Color), "Black")]
        public Color ForeColorZero
        {
            get { return _ForeColorZero; }
            set
            {
                if (_ForeColorZero == value)
                {
                    return;
                }
                _ForeColorZero = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            GraphicsPath figure = GetFigurePath(ClientRectangle);
            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // The area outside the rounded figure shows the parent's background colour.
            pe.Graphics.Clear(Parent.BackColor);
            RectangleF bounds = figure.GetBounds();
            int backDarken = 90;
            int backLighten = 20;
            // The track gradient runs from 90 darker at the top to 20 lighter at the bottom,
            // clamped per channel. The default grey of 225 gives 135 at the top and 245 at the
            // bottom.
            Color backTop = Color.FromArgb(Math.Max(_BackColor.R - backDarken, 0), Math.Max(_BackColor.G - backDarken, 0), Math.Max(_BackColor.B - backDarken, 0));
            Color backBottom = Color.FromArgb(Math.Min(_BackColor.R + backLighten, 255), Math.Min(_BackColor.G + backLighten, 255), Math.Min(_BackColor.B + backLighten, 255));
            using (LinearGradientBrush backBrush = new LinearGradientBrush(bounds, backTop, backBottom, LinearGradientMode.Vertical))
            {
                pe.Graphics.FillPath(backBrush, figure);
            }

            int minWidth = Height;
            // The fill is never narrower than Height, the width of one rounded end, and the
            // remaining width scales with Value. With Width 200, Height 20 and Value 50: (180 ×
            // 0.5) + 20 = 110.
            int fillWidth = (int)((Width - minWidth) * (_Value / 100d)) + minWidth;
            if (_Value > 0)
            {
                Rectangle fillRect = new Rectangle(0, 0, fillWidth, Height);
                int fillLighten = 20;
                int fillDarken = 90;
                using (GraphicsPath fillPath = GetFigurePath(fillRect))
                {
                    // The fill uses the opposite gradient, 20 lighter at the top and 90 darker at
                    // the bottom. The default (128,255,128) runs from (148,255,148) to
                    // (38,165,38).
                    Color fillTop = Color.FromArgb(Math.Min(_BackColorPrc.R + fillLighten, 255), Math.Min(_BackColorPrc.G + fillLighten, 255), Math.Min(_BackColorPrc.B + fillLighten, 255));
                    Color fillBottom = Color.FromArgb(Math.Max(_BackColorPrc.R - fillDarken, 0), Math.Max(_BackColorPrc.G - fillDarken, 0), Math.Max(_BackColorPrc.B - fillDarken, 0));
                    using (LinearGradientBrush fillBrush = new LinearGradientBrush(fillPath.GetBounds(), fillTop, fillBottom, LinearGradientMode.Vertical))
                    {
                        pe.Graphics.FillPath(fillBrush, fillPath);
                    }
                }
            }

            string text = string.Format("{0}%", _Value);
            Color textColor = _Value > 0 ? _ForeColor : _ForeColorZero;
            Size textSize = TextRenderer.MeasureText(text, Font, new Size(0, 0), TextFormatFlags.NoPadding);
            // Above zero, the text is centred across the filled width. At zero, it is centred in a
            // box that starts half the text width before Height. With Height 20 and text 14 px
            // wide, that box spans 13 to 33.
            int textLeft = _Value > 0 ? 1 : minWidth - textSize.Width / 2;
            Rectangle textRect = new Rectangle(textLeft, 0, fillWidth, Height - 2);
            TextRenderer.DrawText(pe.Graphics, text, Font, textRect, textColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);

            // The outline is drawn last so it stays on top of both gradients and the text.
            using (Pen borderPen = new Pen(_BorderColor, 1f))
            {
                pe.Graphics.DrawPath(borderPen, figure);
            }
        }

        private GraphicsPath GetFigurePath(Rectangle rect)
        {
            // A diameter of Height-1 makes each end a half circle. The right arc is shifted one
            // pixel left, so the figure ends at rect.Right - 1. The arc from 90° sweeping 180°
            // traces the left end from bottom to top, and the arc from 270° traces the right end
            // from top to bottom. CloseFigure then joins the bottom edge.
            int diameter = rect.Height - 1;
            Rectangle leftArc = new Rectangle(rect.X, rect.Y, diameter, diameter);
            Rectangle rightArc = new Rectangle(rect.Right - diameter - 1, rect.Y, diameter, diameter);
            GraphicsPath path = new GraphicsPath();
            path.StartFigure();
            path.AddArc(leftArc, 90f, 180f);
            path.AddArc(rightArc, 270f, 180f);
            path.CloseFigure();
            return path;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on managed disposal, while the base
            // control is disposed in either case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Size = new Size(200, 24);
            ResumeLayout(false);
        }
    }
}
