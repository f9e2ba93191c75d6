using System.Drawing;
using iutility;

namespace WPFControlsBRAND
{
    /// <summary>
    /// One entry of a colour picker's list. Name is what the picker shows and, without a leading
    /// "Color ", what the settings store: ByLayer, ByBlock, a colour name for 1 to 7, "Color n"
    /// for another index, or "r,g,b" for a true colour.
    /// </summary>
    public class AcadColor
    {
        public string Name { get; set; }

        /// <summary>
        /// The swatch colour as "#RRGGBB" (the colours of iutility.AcColorComboBox); null where
        /// there is none (ByLayer, ByBlock and the entry that opens the colour dialog).
        /// </summary>
        public string Hex
        {
            get
            {
                string name = (Name ?? string.Empty).Replace("Color ", string.Empty);
                Color color;
                if (!TryParseRgb(name, out color))
                    color = AcColorComboBox.ColorOf(AcColorComboBox.IndexOf(name));
                return color.IsEmpty ? null : string.Format("#{0:X2}{1:X2}{2:X2}", color.R, color.G, color.B);
            }
        }

        /// <summary>
        /// Reads "r,g,b" with each part 0 to 255.
        /// </summary>
        internal static bool TryParseRgb(string value, out Color color)
        {
            color = Color.Empty;
            string[] parts = value.Split(',');
            byte r, g, b;
            if (parts.Length != 3 || !byte.TryParse(parts[0], out r) || !byte.TryParse(parts[1], out g) || !byte.TryParse(parts[2], out b))
                return false;
            color = Color.FromArgb(r, g, b);
            return true;
        }
    }
}
