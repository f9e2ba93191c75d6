using System.Globalization;

namespace brandui
{
    /// <summary>
    /// String checks used by the settings dialog.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// True when value is a number, with either '.' or ',' as the decimal mark, as the
        /// settings accept both. A null value throws.
        /// </summary>
        public static bool IsNumeric(this string value)
        {
            double number;
            return double.TryParse(value.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out number);
        }
    }
}
