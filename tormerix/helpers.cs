/*
 * Static drawing helpers for custom controls: colours shifted or blended per channel, filled
 * rectangles, flat and two-ring sunken borders, keystroke filtering by input mode, and
 * high-quality image scaling. DrawBorderSunken builds its four ring colours through ColorChange,
 * so the same clamping applies to its shifts.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace tormerix
{
    internal static class helpers
    {
        /// <summary>
        /// Adds units to each of R, G and B and clamps the result to 0..255. For example, R 250
        /// with units 10 gives 255, and R 5 with units -10 gives 0. Any alpha above zero replaces
        /// the base alpha, while zero or less keeps it, so a fully transparent result cannot be
        /// requested here.
        /// </summary>
        public static Color ColorChange(Color basecolor, int units, int alpha = 0)
        {
            int alphaValue = alpha > 0 ? alpha : basecolor.A;
            int red = basecolor.R + units > 255 ? 255 : basecolor.R + units < 0 ? 0 : basecolor.R + units;
            int green = basecolor.G + units > 255 ? 255 : basecolor.G + units < 0 ? 0 : basecolor.G + units;
            int blue = basecolor.B + units > 255 ? 255 : basecolor.B + units < 0 ? 0 : basecolor.B + units;
            return Color.FromArgb(alphaValue, red, green, blue);
        }

        /// <summary>
        /// Interpolates each channel linearly: amount 0 returns a's RGB, 1 returns b's, and 0.5
        /// lands halfway (R 0 and 200 give 100). The result is always opaque. Amount must stay
        /// within 0..1, or a channel can leave 0..255 and FromArgb throws.
        /// </summary>
        public static Color ColorBlend(Color a, Color b, float amount)
        {
            int red = (int)(a.R + (b.R - a.R) * amount);
            int green = (int)(a.G + (b.G - a.G) * amount);
            int blue = (int)(a.B + (b.B - a.B) * amount);
            return Color.FromArgb(red, green, blue);
        }

        public static void DrawRect(Graphics g, Rectangle rect, Color color)
        {
            using (SolidBrush brush = new SolidBrush(color))
            {
                g.FillRectangle(brush, rect);
            }
        }

        public static void DrawBorderFlat(Graphics g, Rectangle rect, Color color, int weight)
        {
            using (Pen pen = new Pen(color, weight))
            {
                pen.Alignment = PenAlignment.Inset;
                // With a 1-pixel pen, DrawRectangle covers Width+1 columns, so subtracting 1 keeps
                // the line inside rect. Thicker pens rely on the inset alignment instead.
                g.DrawRectangle(pen, rect.Left, rect.Top, rect.Width - (weight == 1 ? 1 : 0), rect.Height - (weight == 1 ? 1 : 0));
            }
        }

        /// <summary>
        /// Draws two nested one-pixel rings. The outer ring sits on the edge pixels and the inner
        /// ring one pixel in. A negative shift darkens its edge and a positive one lightens it.
        /// Only rect's Width and Height are used, because the lines start at the Graphics origin.
        /// </summary>
        public static void DrawBorderSunken(Graphics g, Rectangle rect, Color basecolor, int varolt, int varorb, int varilt, int varirb)
        {
            Color outerLeftTop = ColorChange(basecolor, varolt, 0);
            Color outerRightBottom = ColorChange(basecolor, varorb, 0);
            Color innerLeftTop = ColorChange(basecolor, varilt, 0);
            Color innerRightBottom = ColorChange(basecolor, varirb, 0);
            using (Pen pen = new Pen(outerLeftTop))
            {
                g.DrawLine(pen, 0, 0, 0, rect.Height - 2);
                g.DrawLine(pen, 0, 0, rect.Width - 2, 0);
            }
            using (Pen pen = new Pen(outerRightBottom))
            {
                g.DrawLine(pen, rect.Width - 1, 1, rect.Width - 1, rect.Height - 1);
                g.DrawLine(pen, 1, rect.Height - 1, rect.Width - 1, rect.Height - 1);
            }
            using (Pen pen = new Pen(innerLeftTop))
            {
                g.DrawLine(pen, 1, 1, 1, rect.Height - 2);
                g.DrawLine(pen, 1, 1, rect.Width - 2, 1);
            }
            using (Pen pen = new Pen(innerRightBottom))
            {
                g.DrawLine(pen, rect.Width - 2, 1, rect.Width - 2, rect.Height - 2);
                g.DrawLine(pen, 1, rect.Height - 2, rect.Width - 2, rect.Height - 2);
            }
        }

        public static bool IsCharAllowed(InputMode inputmode, char c)
        {
            // Control characters such as backspace pass in every mode, so editing keys keep
            // working.
            if (char.IsControl(c))
            {
                return true;
            }
            switch (inputmode)
            {
                case InputMode.Normal:
                    return true;
                case InputMode.NumbersOnly:
                    return char.IsDigit(c);
                case InputMode.NumbersAndSigns:
                    return char.IsDigit(c) || c == '-' || c == '+' || c == '.' || c == ',';
                case InputMode.TextOnly:
                    return char.IsLetter(c) || char.IsWhiteSpace(c);
                default:
                    return true;
            }
        }

        public static Image ResizeImage(Image img, int width, int height)
        {
            // The returned bitmap is new and owned by the caller, and the source aspect ratio is
            // not kept.
            Bitmap result = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                g.DrawImage(img, 0, 0, width, height);
            }
            return result;
        }
    }
}
