using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Threading;

namespace brandui
{
    /// <summary>
    /// Values shared across the settings dialog and the CAD entry points. AppPath and
    /// Is64BitOperatingSystem are the ones iutility holds, so both parts read the same values;
    /// the licence values are in GblVal.License.cs.
    /// </summary>
    public static partial class GblVal
    {
        public const string brandfilename = "IxdeRoBRAND";
        public const string brandcaption = "IxdeRo BRAND";
        public const string productname = "IxdeRo BRAND";

        /// <summary>"acad", "icad" or "bcad", from brandui.exe.config.</summary>
        public static string ParentModuleName;
        public static Configuration LocalConfiguration;

        public static string AppPath
        {
            get { return iutility.GblVal.AppPath; }
            set { iutility.GblVal.AppPath = value; }
        }

        public static bool Is64BitOperatingSystem
        {
            get { return iutility.GblVal.Is64BitOperatingSystem; }
        }

        /// <summary>Reads "0.5" and "0,5" alike.</summary>
        public static double ConvertToDouble(string value)
        {
            return iutility.GblVal.ConvertToDoubleQ(value);
        }

        /// <summary>Set while code changes the scale and list boxes, so their handlers stay quiet.</summary>
        public static bool Manual;
        public static bool ManualPLINEW;
        public static bool ManualTXT;

        /// <summary>The tab, fire class button and duration page that frmMain opens on.</summary>
        public static int MainTabIndex;
        public static string brand;
        public static string klass;

        /// <summary>The colour lists of the colour pickers, by picker, kept in viewmodels.xml.</summary>
        public static Dictionary<string, MyNamespace.AcadColors> ViewModels;

        public static frmSlider slider;
        public static Thread sliderThread;
        /// <summary>Set when the dialog is ready; frmSlider then closes itself.</summary>
        public static volatile bool SliderCompleted;
    }
}
