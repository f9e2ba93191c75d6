using System.Windows;

namespace brandui
{
    /// <summary>
    /// The licence notice of a registered licence in its last 30 days (the daily check): go on
    /// (Cancel) or extend the licence period (No).
    /// </summary>
    public partial class frmYesNo21WPF : Window
    {
        /// <summary>
        /// No to extend the licence; Cancel to go on, also when the window is closed.
        /// </summary>
        public BDialogResult Result { get; private set; }

        public frmYesNo21WPF()
        {
            InitializeComponent();
            Title = GblVal.brandcaption;
            Result = BDialogResult.Cancel;
        }

        /// <summary>
        /// Sets the message text. In the extension mode (the last 30 days) the button to go on
        /// says so. Call it before the window is shown.
        /// </summary>
        public void frmYesNo2(string prompt, bool extensionMode)
        {
            txtbMessage.Text = prompt;
            if (extensionMode)
                btnCancel.Content = "Fortsätt i förlängningsläge";
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Result = BDialogResult.Cancel;
            Close();
        }

        private void btnNo_Click(object sender, RoutedEventArgs e)
        {
            Result = BDialogResult.No;
            Close();
        }
    }
}
