/*
 * Shows a prompt in a WPF window whose Yes button closes it; callers construct it, set the text
 * through frmAlert, then show it.
 */
using System.Windows;
using System.Windows.Controls;

using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;
using System.Windows.Interop;
using System.Windows.Forms;
using System.Windows.Media.Animation;



namespace NorraVex
{
    /// <summary>
    /// Interaction logic for frmalertwpf.xaml
    /// </summary>
    public partial class frmAlertWPF : Window
    {

        public frmAlertWPF()
        {
            InitializeComponent();

        }

        /// <summary>
        /// RunMessage exists only after InitializeComponent has run in the constructor.
        /// </summary>
        public void frmAlert(string prompt)
        {
            RunMessage.Text = prompt;
        }





        private void btnYes_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

       
    }
}
