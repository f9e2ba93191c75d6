using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace iutility
{
    /// <summary>
    /// Values shared by the whole add-in: the install folder, the controls registered by
    /// DataConverter, and number reading that accepts either decimal mark.
    /// </summary>
    public static class GblVal
    {
        /// <summary>
        /// The install folder that holds the add-in's settings files; set at start from configPath.
        /// </summary>
        public static string AppPath { get; set; }

        /// <summary>
        /// Controls by data key, filled by DataConverter.CtlsToDataMap and DataMapToCtls; null until
        /// first used.
        /// </summary>
        public static Dictionary<string, Control> ControlsCollection { get; set; }

        /// <summary>
        /// True on a 64-bit Windows, where the host's undecorated export names are used.
        /// </summary>
        public static bool Is64BitOperatingSystem
        {
            get { return Environment.Is64BitOperatingSystem; }
        }

        /// <summary>
        /// Reads "0.5" and "0,5" alike, whatever the culture; text that is no number gives 0.
        /// </summary>
        public static double ConvertToDoubleQ(string value)
        {
            double d;
            if (value != null && double.TryParse(value.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out d))
            {
                return d;
            }
            return 0;
        }
    }
}
