using System;
using System.Drawing;
using System.Windows.Forms;

namespace iutility
{
    /// <summary>
    /// Owner-drawn drop-down of the CAD colour indexes: ByLayer, ByBlock and 1 to 255, each with its
    /// swatch. The chosen index is ColorIndex; ColorNameOf and IndexOf turn an index into the name
    /// the settings store and back.
    /// </summary>
    public class AcColorComboBox : ComboBox
    {
        // Index 0 takes the colour of the enclosing block, 256 that of the layer.
        private const short ByBlock = 0;
        private const short ByLayer = 256;

        // Indexes 0 to 7 by name; the rest are named by their number.
        private static readonly string[] names = { "ByBlock", "Red", "Yellow", "Green", "Cyan", "Blue", "Magenta", "White" };
        // Brightness of the five shades in each group of ten (10-249); odd indexes are the pale shade.
        private static readonly int[] shades = { 255, 165, 127, 76, 38 };
        // Indexes 250 to 255 are greys.
        private static readonly int[] greys = { 51, 80, 105, 130, 190, 255 };

        public AcColorComboBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
            Items.Add(ByLayer);
            for (short i = 0; i < 256; i++)
            {
                Items.Add(i);
            }
        }

        /// <summary>
        /// The chosen colour index; ByLayer when nothing is chosen.
        /// </summary>
        public short ColorIndex
        {
            get { return SelectedItem is short ? (short)SelectedItem : ByLayer; }
            set { SelectedItem = value; }
        }

        /// <summary>
        /// "ByBlock" for 0, "ByLayer" for 256, the colour name for 1 to 7, otherwise the number.
        /// </summary>
        public static string ColorNameOf(short index)
        {
            if (index == ByLayer) return "ByLayer";
            if (index >= 0 && index < names.Length) return names[index];
            return index.ToString();
        }

        /// <summary>
        /// The index of a name given by ColorNameOf, in any case, or of a number from 0 to 256;
        /// anything else gives ByLayer.
        /// </summary>
        public static short IndexOf(string name)
        {
            string s = (name ?? string.Empty).Trim();
            for (short i = 0; i < names.Length; i++)
            {
                if (string.Equals(s, names[i], StringComparison.OrdinalIgnoreCase)) return i;
            }
            short n;
            if (short.TryParse(s, out n) && n >= ByBlock && n <= ByLayer) return n;
            return ByLayer;
        }

        /// <summary>
        /// The RGB colour of index 1 to 255 in the standard palette; Color.Empty for ByBlock, ByLayer
        /// and other numbers.
        /// </summary>
        public static Color ColorOf(short index)
        {
            if (index < 1 || index > 255) return Color.Empty;
            if (index == 7) return Color.FromArgb(255, 255, 255);
            if (index < 7) return FromHsv((index - 1) * 60, 255, 1);
            if (index == 8) return Color.FromArgb(128, 128, 128);
            if (index == 9) return Color.FromArgb(192, 192, 192);
            if (index >= 250) return Color.FromArgb(greys[index - 250], greys[index - 250], greys[index - 250]);
            // 10-249: 24 hues 15 degrees apart, ten shades each.
            return FromHsv((index / 10 - 1) * 15, shades[index % 10 / 2], index % 2 == 1 ? 0.5 : 1);
        }

        // Hue in degrees, brightness 0-255, saturation 0-1; channels are cut to whole numbers.
        private static Color FromHsv(int hue, int value, double saturation)
        {
            double max = value, min = value * (1 - saturation), f = hue % 60 / 60.0;
            double rise = min + (max - min) * f, fall = max - (max - min) * f;
            double[] rgb;
            switch (hue / 60 % 6)
            {
                case 0: rgb = new[] { max, rise, min }; break;
                case 1: rgb = new[] { fall, max, min }; break;
                case 2: rgb = new[] { min, max, rise }; break;
                case 3: rgb = new[] { min, fall, max }; break;
                case 4: rgb = new[] { rise, min, max }; break;
                default: rgb = new[] { max, min, fall }; break;
            }
            return Color.FromArgb((int)rgb[0], (int)rgb[1], (int)rgb[2]);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                short index = (short)Items[e.Index];
                Rectangle swatch = new Rectangle(e.Bounds.Left + 2, e.Bounds.Top + 2, 2 * e.Bounds.Height, e.Bounds.Height - 5);
                Color color = ColorOf(index);
                if (!color.IsEmpty)
                {
                    using (SolidBrush brush = new SolidBrush(color))
                    {
                        e.Graphics.FillRectangle(brush, swatch);
                    }
                    e.Graphics.DrawRectangle(Pens.Black, swatch);
                }
                using (SolidBrush text = new SolidBrush(e.ForeColor))
                {
                    e.Graphics.DrawString(ColorNameOf(index), e.Font, text, swatch.Right + 4, e.Bounds.Top);
                }
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
