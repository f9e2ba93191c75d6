using System.Windows;

namespace brandui
{
    /// <summary>
    /// A message with an OK button. frmAlert sets the message; the registration dialog shows
    /// txtbMessageManual (the text for a registration sent by e-mail) in its place.
    /// </summary>
    public partial class frmAlertWPF : Window
    {
        /// <summary>
        /// OK when the button is pressed; Cancel when the window is closed any other way.
        /// </summary>
        public BDialogResult Result { get; private set; }

        public frmAlertWPF()
        {
            InitializeComponent();
            Title = GblVal.brandcaption;
            Result = BDialogResult.Cancel;
        }

        /// <summary>
        /// Sets the message text. Call it before the window is shown.
        /// </summary>
        public void frmAlert(string prompt)
        {
            txtbMessage.Text = prompt;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            Result = BDialogResult.OK;
            Close();
        }
    }
}
