using System.Windows;

namespace brandui
{
    /// <summary>
    /// The notice that the licence and its extension period have ended. It only informs.
    /// </summary>
    public partial class frmYesNo3WPF : Window
    {
        /// <summary>
        /// OK when the button is pressed; Cancel when the window is closed any other way.
        /// </summary>
        public BDialogResult Result { get; private set; }

        public frmYesNo3WPF()
        {
            InitializeComponent();
            Title = GblVal.brandcaption;
            Result = BDialogResult.Cancel;
        }

        /// <summary>
        /// Sets the message text. Call it before the window is shown.
        /// </summary>
        public void frmYesNo3(string prompt)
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
