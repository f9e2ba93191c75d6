using System;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using WPFControlsBRAND;

namespace MyNamespace
{
    /// <summary>
    /// The colour picker that the settings panels host in an ElementHost: a drop-down of
    /// ColorDataContext's list, each entry with its swatch. Choosing an entry sets ColorString;
    /// the last entry opens the colour dialog and adds the colour chosen there as "r,g,b".
    /// </summary>
    public partial class MyWPFUserControl : UserControl
    {
        public MyWPFUserControl()
        {
            InitializeComponent();
            ColorDataContext = new ColorViewModel();
        }

        /// <summary>
        /// The view model the picker is bound to.
        /// </summary>
        public ColorViewModel ColorDataContext
        {
            get { return (ColorViewModel)DataContext; }
            set { DataContext = value; }
        }

        private void cmbColor_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            AcadColor item = cmbColor.SelectedItem as AcadColor;
            if (item == null) return;

            if (item.Name == ColorViewModel.ChooseColor)
            {
                // The dialog opens once the drop-down has closed.
                Dispatcher.BeginInvoke(new Action(ChooseColor));
                return;
            }

            ColorDataContext.ColorString = item.Name;
        }

        private void ChooseColor()
        {
            ColorViewModel model = ColorDataContext;
            using (System.Windows.Forms.ColorDialog dialog = new System.Windows.Forms.ColorDialog())
            {
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    model.ColorString = model.GetAcadColor(dialog.Color.R + "," + dialog.Color.G + "," + dialog.Color.B);
                }
            }

            // Shows the chosen colour, or again the one before when the dialog was cancelled.
            cmbColor.SetCurrentValue(Selector.SelectedValueProperty, model.ColorString);
        }
    }
}
