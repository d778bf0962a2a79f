// Stand-in for the barcode control (Syncfusion.Windows.Forms.Barcode.SfBarcode): a painted control
// that draws its Text as a QR code (byte mode, error correction level M, versions 1 to 10, i.e. up
// to 213 bytes of UTF-8 text) with the text beneath it when DisplayText is set.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Barcode
{
    public enum BarcodeSymbolType
    {
        QRBarcode,
    }

    public class SfBarcode : Control
    {
        BarcodeSymbolType symbology;
        bool displayText;
        BorderStyle borderStyle;

        public SfBarcode()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        /// <summary>
        /// Symbology is stored and repaints the control but never changes what is drawn, which is
        /// always a QR code in this stub, unlike Syncfusion's SfBarcode, which draws whichever
        /// symbology is chosen, such as Code 128 or Data Matrix.
        /// </summary>
        public BarcodeSymbolType Symbology { get { return symbology; } set { symbology = value; Invalidate(); } }
        public bool DisplayText { get { return displayText; } set { displayText = value; Invalidate(); } }
        public BorderStyle BorderStyle { get { return borderStyle; } set { borderStyle = value; Invalidate(); } }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            if (borderStyle != BorderStyle.None) ControlPaint.DrawBorder(g, ClientRectangle, Color.Black, ButtonBorderStyle.Solid);
            if (string.IsNullOrEmpty(Text)) return;
            int textH = displayText ? TextRenderer.MeasureText(g, Text, Font).Height + 4 : 0;
            bool[,] m;
            try { m = QrCode.Encode(Text); }
            catch (ArgumentException ex)
            {
                TextRenderer.DrawText(g, ex.Message, Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                return;
            }
            int n = m.GetLength(0);
            int cell = Math.Max(1, Math.Min(ClientSize.Width, ClientSize.Height - textH) / (n + 8));
            int x0 = (ClientSize.Width - cell * n) / 2, y0 = (ClientSize.Height - textH - cell * n) / 2;
            using (var b = new SolidBrush(ForeColor))
                for (int y = 0; y < n; y++)
                    for (int x = 0; x < n; x++)
                        if (m[y, x]) g.FillRectangle(b, x0 + x * cell, y0 + y * cell, cell, cell);
            if (displayText)
                TextRenderer.DrawText(g, Text, Font, new Rectangle(0, y0 + n * cell + 2, ClientSize.Width, textH), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
        }
    }

    // QR code symbol builder (ISO/IEC 18004): byte mode, level M, versions 1-10.
    internal static class QrCode
    {
        // Per version: error correction codewords per block, then (blocks, data codewords) for two groups.
        static readonly int[][] blocks =
        {
            new[] { 10, 1, 16, 0, 0 }, new[] { 16, 1, 28, 0, 0 }, new[] { 26, 1, 44, 0, 0 }, new[] { 18, 2, 32, 0, 0 }, new[] { 24, 2, 43, 0, 0 },
            new[] { 16, 4, 27, 0, 0 }, new[] { 18, 4, 31, 0, 0 }, new[] { 22, 2, 38, 2, 39 }, new[] { 22, 3, 36, 2, 37 }, new[] { 26, 4, 43, 1, 44 },
        };
        static readonly int[][] align =
        {
            new int[0], new[] { 6, 18 }, new[] { 6, 22 }, new[] { 6, 26 }, new[] { 6, 30 },
            new[] { 6, 34 }, new[] { 6, 22, 38 }, new[] { 6, 24, 42 }, new[] { 6, 26, 46 }, new[] { 6, 28, 50 },
        };

        internal static bool[,] Encode(string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            int ver, capacity = 0;
            for (ver = 1; ver <= 10; ver++)
            {
                var b = blocks[ver - 1];
                capacity = b[1] * b[2] + b[3] * b[4];
                if (4 + (ver < 10 ? 8 : 16) + 8 * data.Length <= capacity * 8) break;
            }
            if (ver > 10) throw new ArgumentException("Texto demasiado largo para el código QR.");

            var bits = new List<bool>();
            Action<int, int> put = (v, len) => { for (int i = len - 1; i >= 0; i--) bits.Add(((v >> i) & 1) != 0); };
            put(4, 4);
            put(data.Length, ver < 10 ? 8 : 16);
            foreach (byte x in data) put(x, 8);
            put(0, Math.Min(4, capacity * 8 - bits.Count));
            while (bits.Count % 8 != 0) bits.Add(false);
            var cw = new List<byte>();
            for (int i = 0; i < bits.Count; i += 8)
            {
                int v = 0;
                for (int j = 0; j < 8; j++) v = (v << 1) | (bits[i + j] ? 1 : 0);
                cw.Add((byte)v);
            }
            for (int pad = 0; cw.Count < capacity; pad++) cw.Add((byte)(pad % 2 == 0 ? 0xEC : 0x11));

            var bl = blocks[ver - 1];
            int ec = bl[0], off = 0;
            var dataBlocks = new List<byte[]>();
            for (int grp = 0; grp < 2; grp++)
                for (int k = 0; k < bl[1 + 2 * grp]; k++) { int len = bl[2 + 2 * grp]; dataBlocks.Add(cw.GetRange(off, len).ToArray()); off += len; }
            var ecBlocks = dataBlocks.Select(d => ReedSolomon(d, ec)).ToList();
            var all = new List<byte>();
            for (int i = 0; i < dataBlocks.Max(d => d.Length); i++) foreach (var d in dataBlocks) if (i < d.Length) all.Add(d[i]);
            for (int i = 0; i < ec; i++) foreach (var e in ecBlocks) all.Add(e[i]);

            int size = 17 + 4 * ver;
            var mod = new bool[size, size];
            var fn = new bool[size, size];
            Action<int, int, bool> set = (x, y, dark) => { mod[y, x] = dark; fn[y, x] = true; };
            for (int i = 0; i < size; i++) { set(6, i, i % 2 == 0); set(i, 6, i % 2 == 0); }
            foreach (var (cx, cy) in new[] { (3, 3), (size - 4, 3), (3, size - 4) })
                for (int dy = -4; dy <= 4; dy++)
                    for (int dx = -4; dx <= 4; dx++)
                    {
                        int x = cx + dx, y = cy + dy, dist = Math.Max(Math.Abs(dx), Math.Abs(dy));
                        if (x >= 0 && x < size && y >= 0 && y < size) set(x, y, dist != 2 && dist != 4);
                    }
            var ap = align[ver - 1];
            for (int i = 0; i < ap.Length; i++)
                for (int j = 0; j < ap.Length; j++)
                {
                    if (i == 0 && j == 0 || i == 0 && j == ap.Length - 1 || i == ap.Length - 1 && j == 0) continue;
                    for (int dy = -2; dy <= 2; dy++)
                        for (int dx = -2; dx <= 2; dx++) set(ap[i] + dx, ap[j] + dy, Math.Max(Math.Abs(dx), Math.Abs(dy)) != 1);
                }
            Format(mod, fn, 0, set);
            if (ver >= 7)
            {
                int rem = ver;
                for (int i = 0; i < 12; i++) rem = (rem << 1) ^ ((rem >> 11) * 0x1F25);
                int vbits = ver << 12 | rem;
                for (int i = 0; i < 18; i++)
                {
                    bool bit = ((vbits >> i) & 1) != 0;
                    int a = size - 11 + i % 3, b = i / 3;
                    set(a, b, bit);
                    set(b, a, bit);
                }
            }

            int bitIdx = 0;
            for (int right = size - 1; right >= 1; right -= 2)
            {
                if (right == 6) right = 5;
                for (int vert = 0; vert < size; vert++)
                    for (int j = 0; j < 2; j++)
                    {
                        int x = right - j;
                        int y = ((right + 1) & 2) == 0 ? size - 1 - vert : vert;
                        if (!fn[y, x] && bitIdx < all.Count * 8)
                        {
                            mod[y, x] = ((all[bitIdx >> 3] >> (7 - (bitIdx & 7))) & 1) != 0;
                            bitIdx++;
                        }
                    }
            }

            bool[,] best = null;
            int bestScore = int.MaxValue;
            for (int mask = 0; mask < 8; mask++)
            {
                var t = (bool[,])mod.Clone();
                for (int y = 0; y < size; y++)
                    for (int x = 0; x < size; x++)
                        if (!fn[y, x] && Mask(mask, x, y)) t[y, x] = !t[y, x];
                Format(t, fn, mask, (x, y, dark) => t[y, x] = dark);
                int score = Penalty(t);
                if (score < bestScore) { bestScore = score; best = t; }
            }
            return best;
        }

        static bool Mask(int mask, int x, int y)
        {
            switch (mask)
            {
                case 0: return (x + y) % 2 == 0;
                case 1: return y % 2 == 0;
                case 2: return x % 3 == 0;
                case 3: return (x + y) % 3 == 0;
                case 4: return (x / 3 + y / 2) % 2 == 0;
                case 5: return x * y % 2 + x * y % 3 == 0;
                case 6: return (x * y % 2 + x * y % 3) % 2 == 0;
                default: return ((x + y) % 2 + x * y % 3) % 2 == 0;
            }
        }

        // Format information (level M with the given mask) in both of its places, and the dark module.
        static void Format(bool[,] mod, bool[,] fn, int mask, Action<int, int, bool> set)
        {
            int size = mod.GetLength(0), data = mask, rem = data;
            for (int i = 0; i < 10; i++) rem = (rem << 1) ^ ((rem >> 9) * 0x537);
            int bits = (data << 10 | rem) ^ 0x5412;
            Func<int, bool> bit = i => ((bits >> i) & 1) != 0;
            for (int i = 0; i <= 5; i++) set(8, i, bit(i));
            set(8, 7, bit(6));
            set(8, 8, bit(7));
            set(7, 8, bit(8));
            for (int i = 9; i < 15; i++) set(14 - i, 8, bit(i));
            for (int i = 0; i < 8; i++) set(size - 1 - i, 8, bit(i));
            for (int i = 8; i < 15; i++) set(8, size - 15 + i, bit(i));
            set(8, size - 8, true);
        }

        // Runs of five or more, 2x2 blocks and dark/light balance.
        static int Penalty(bool[,] m)
        {
            int size = m.GetLength(0), score = 0, dark = 0;
            for (int a = 0; a < size; a++)
            {
                int runR = 1, runC = 1;
                for (int b = 1; b < size; b++)
                {
                    if (m[a, b] == m[a, b - 1]) { if (++runR == 5) score += 3; else if (runR > 5) score++; } else runR = 1;
                    if (m[b, a] == m[b - 1, a]) { if (++runC == 5) score += 3; else if (runC > 5) score++; } else runC = 1;
                }
            }
            for (int y = 0; y < size; y++)
                for (int x = 0; x < size; x++)
                {
                    if (m[y, x]) dark++;
                    if (x > 0 && y > 0 && m[y, x] == m[y - 1, x] && m[y, x] == m[y, x - 1] && m[y, x] == m[y - 1, x - 1]) score += 3;
                }
            score += Math.Abs(dark * 20 - size * size * 10) / (size * size) * 10;
            return score;
        }

        static byte[] ReedSolomon(byte[] data, int degree)
        {
            var gen = new int[degree];
            gen[degree - 1] = 1;
            int root = 1;
            for (int i = 0; i < degree; i++)
            {
                for (int j = 0; j < degree; j++)
                {
                    gen[j] = Mul(gen[j], root);
                    if (j + 1 < degree) gen[j] ^= gen[j + 1];
                }
                root = Mul(root, 2);
            }
            var res = new int[degree];
            foreach (byte b in data)
            {
                int factor = b ^ res[0];
                Array.Copy(res, 1, res, 0, degree - 1);
                res[degree - 1] = 0;
                for (int i = 0; i < degree; i++) res[i] ^= Mul(gen[i], factor);
            }
            return res.Select(v => (byte)v).ToArray();
        }

        static int Mul(int x, int y)
        {
            int z = 0;
            for (int i = 7; i >= 0; i--)
            {
                z = (z << 1) ^ ((z >> 7) * 0x11D);
                z ^= ((y >> i) & 1) * x;
            }
            return z;
        }
    }
}
