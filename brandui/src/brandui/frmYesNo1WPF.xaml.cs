using System.Windows;

namespace brandui
{
    /// <summary>
    /// The trial notice: register now (Yes), go on with the trial (No) or buy a licence (Retry).
    /// </summary>
    public partial class frmYesNo1WPF : Window
    {
        /// <summary>
        /// Yes, No or Retry from the buttons; Cancel when the window is closed any other way.
        /// </summary>
        public BDialogResult Result { get; private set; }

        public frmYesNo1WPF()
        {
            InitializeComponent();
            Title = GblVal.brandcaption;
            Result = BDialogResult.Cancel;
        }

        /// <summary>
        /// Sets the message text. Call it before the window is shown.
        /// </summary>
        public void frmYesNo1(string prompt)
        {
            txtbMessage.Text = prompt;
        }

        private void btnYes_Click(object sender, RoutedEventArgs e)
        {
            Result = BDialogResult.Yes;
            Close();
        }

        private void btnNo_Click(object sender, RoutedEventArgs e)
        {
            Result = BDialogResult.No;
            Close();
        }

        private void btnRetry_Click(object sender, RoutedEventArgs e)
        {
            Result = BDialogResult.Retry;
            Close();
        }
    }
}
