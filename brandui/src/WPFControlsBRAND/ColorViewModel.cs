using System;
using System.ComponentModel;
using System.Linq;
using iutility;
using WPFControlsBRAND;

namespace MyNamespace
{
    /// <summary>
    /// What a colour picker shows and holds. The list starts as ByLayer, ByBlock, the colours 1 to
    /// 7 and the entry that opens the colour dialog; colours chosen there, or read from the
    /// settings, are added before that last entry.
    /// </summary>
    public class ColorViewModel : INotifyPropertyChanged
    {
        /// <summary>The last list entry: it opens the colour dialog and is never a colour.</summary>
        public const string ChooseColor = "Välj färg...";

        private string colorString = AcColorComboBox.ColorNameOf(7);

        public ColorViewModel()
        {
            MyAcadColors = new AcadColors();
            foreach (short index in new short[] { 256, 0, 1, 2, 3, 4, 5, 6, 7 })
                MyAcadColors.Add(new AcadColor { Name = AcColorComboBox.ColorNameOf(index) });
            MyAcadColors.Add(new AcadColor { Name = ChooseColor });
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The entries of the drop-down. ByLayer and ByBlock come first: frmMain removes the first
        /// two from layer pickers.
        /// </summary>
        public AcadColors MyAcadColors { get; private set; }

        /// <summary>The settings key of the picker; passed to delColorChanged.</summary>
        public string Id { get; set; }

        /// <summary>
        /// Called with Id and the new ColorString whenever ColorString changes.
        /// </summary>
        public Action<string, string> delColorChanged;

        /// <summary>
        /// The name of the chosen list entry; White until set.
        /// </summary>
        public string ColorString
        {
            get { return colorString; }
            set
            {
                if (value == colorString) return;
                colorString = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ColorString)));
                delColorChanged?.Invoke(Id, value);
            }
        }

        /// <summary>
        /// The list name of a stored colour: a name or number as iutility.AcColorComboBox gives
        /// it, or "r,g,b" (a number other than 1 to 7 becomes "Color n"). A colour the list lacks
        /// is added before the last entry. Anything else is ByLayer.
        /// </summary>
        public string GetAcadColor(string value)
        {
            string name = (value ?? string.Empty).Trim();
            if (name.StartsWith("Color ")) name = name.Substring(6);

            System.Drawing.Color rgb;
            if (AcadColor.TryParseRgb(name, out rgb))
            {
                name = rgb.R + "," + rgb.G + "," + rgb.B;
            }
            else
            {
                short index = AcColorComboBox.IndexOf(name);
                name = AcColorComboBox.ColorNameOf(index);
                // ByLayer, ByBlock and 1 to 7 are the list's own entries and are never added.
                if (index < 8 || index > 255) return name;
                name = "Color " + name;
            }

            AcadColor known = MyAcadColors.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
            if (known != null) return known.Name;
            MyAcadColors.Insert(MyAcadColors.Count - 1, new AcadColor { Name = name });
            return name;
        }
    }
}
