/*
 * Shows a license status window that either offers online or manual activation or, when the
 * per-user registry marks the license as registered, summarises the license and offers to extend
 * it. The constructor reads the Registered and Exported values under the current-user key given by
 * the path argument. Initialise then checks connectivity and may close the form or run a speed
 * test before the form is shown. The Load handler repeats the registry read, switches which
 * controls are visible, and fills the summary from registry values and the registration object
 * held by GblVal. It attaches the extend handler only once the license validates. Activation
 * choices hide this form and open Form1 modally with the same password and path, while the extend
 * path asks through a dialog and calls GblVal.ExtendLicense.
 */
namespace SecureApp
{
    using brandui;
    using Microsoft.Win32;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.ServiceModel;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;

    /// <summary>
    /// Top-most, fixed-size window; the state shared between its handlers lives in the fields below
    /// and in the registry key named by regPath.
    /// </summary>
    internal class Form1Copy : Form
    {
        /// <summary>
        /// Password handed in by the caller; it is passed to BrandLicense.ValidateLicense on load
        /// and on to Form1 when activation starts.
        /// </summary>
        private string getpassword;
        /// <summary>
        /// Subkey under HKEY_CURRENT_USER that every registry read and write in this form uses;
        /// CreateSubKey opens it and creates it if it is absent.
        /// </summary>
        private string regPath;
        /// <summary>
        /// Registered value as resolved by the constructor. It is forced to empty when Exported is
        /// true or Registered is absent, so it is never null by the time Initialise calls ToLower
        /// on it.
        /// </summary>
        private string reged;
        private object[] licobj;
        private string licobjpwd;
        private string licobjregdate;
        private string licobjtotaldays;
        /// <summary>
        /// True while the Ctrl modifier was held at the last KeyDown.
        /// </summary>
        private bool ControlKey;
        private ToolTip toolTip1;
        private PictureBox pictureBox2;
        private Button btnRegisternew;
        private LinkLabel linkLabeloffline;
        private Label label17;
        private GroupBox groupBox5;
        private Label label18;
        private Button buttononline;
        private RichTextBox richTextBox1;
        private bool internetcheckingdone = false;
        /// <summary>
        /// Set by Initialise from the speed-test dialog: any result other than OK counts as slow.
        /// </summary>
        private bool IsSlowSpeed = false;
        private bool IsNetworkAvailable = false;
        /// <summary>
        /// OnLine registration flag
        /// </summary>
        public bool IsOnlineRegistration = true;
        private System.ComponentModel.IContainer components = null;

        public Form1Copy()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Centres the form, resolves the registration state from the registry, logs the slow-speed
        /// cut-off, probes the network and runs Initialise, all before the form is shown.
        /// </summary>
        public Form1Copy(string passname, string path)
        {
            this.InitializeComponent();
            // Centre on the primary screen: on a 1920-pixel-wide screen a 320-pixel-wide form gets
            // x = (1920 - 320) / 2 = 800.
            this.Location = new System.Drawing.Point((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - this.Width) / 2,
            (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);
            this.getpassword = passname;
            this.regPath = path;
            RegistryKey registryKey = Registry.CurrentUser;
            registryKey = registryKey.CreateSubKey(this.regPath);
            // An Exported value of "true", in any letter case, overrides Registered, so the form
            // treats the license as not registered.
            this.reged = (string)registryKey.GetValue("Registered");
            string exported = (string)registryKey.GetValue("Exported");
            if (registryKey.GetValue("Exported") != null)
            {
                if (exported.ToLower() == "true")
                {
                    this.reged = string.Empty;
                }
            }
            string empty = string.Empty;
            // A missing Registered value also means not registered; the Password read in this
            // branch is kept only in a local.
            if (registryKey.GetValue("Registered") == null)
            {
                empty = (string)registryKey.GetValue("Password");
                if ((string)registryKey.GetValue("Password") == null)
                {
                    empty = string.Empty;
                }
                this.reged = string.Empty;
            }
            GblVal.AppendLog("Current SlowSpeedCutOff is " + GblVal.SlowSpeedCutOff.ToString());
            GetLicenseBL getLicenseBL = new GetLicenseBL();
            this.IsNetworkAvailable = getLicenseBL.IsNetworkAvailable();

            // Initialise must run after reged is set, because it reads reged to decide which
            // checks apply.
            this.Initialise();

        }
        /// <summary>
        /// Initialise and test settings
        /// </summary>
        private void Initialise()
        {
            // Most checks here apply only to an unregistered online activation. A registered
            // license with network and online mode gets no dialog at all.
            GetLicenseBL obj = new GetLicenseBL();

            IsNetworkAvailable = obj.IsNetworkAvailable();

            // Without network, an unregistered online activation asks whether to carry on
            // manually. Only OK keeps the form; any other answer closes it. After OK, control
            // reaches the no-network return below.
            if (IsNetworkAvailable == false && IsOnlineRegistration == true &&
                reged.ToLower() != "true")
            {
                StringBuilder message1 = new StringBuilder();
                message1.AppendLine("Internet är inte tillgängligt för Online registrering av IxdeRo BRAND.");
                message1.AppendLine("Klicka på OK för att starta manuell registrering av IxdeRo BRAND.");
                message1.AppendLine("Eller avbryt och för att slutföra registreringen när dator har tillgång till internet.");

                
                using (frmYesNo4 frmYes = new frmYesNo4(message1.ToString()))
                {
                    if (frmYes.ShowDialog() == DialogResult.OK)
                    {
                        // keep going
                    }
                    else
                    {
                        this.Close();
                        return;
                    }
                }
            }
            // With network up but the license server address unreachable, the user is shown
            // frmIsAddress and the form closes.
            if (IsNetworkAvailable == true && IsOnlineRegistration == true && reged.ToLower() != "true" &&
                obj.IsAddressAvailable() == false)
            {
                StringBuilder message1 = new StringBuilder();
                message1.AppendLine("Internet är tillgängligt för OnLine registrering av IxdeRo BRAND. Men registreringssidan www.license-portal.example (IxdeRo licensserver) är inte godkänd sida i er dator. Kontakta er system administratör som godkänner komunikation med www.license-portal.example.");
                message1.AppendLine("Gör därefter nytt försök att registrera.");
                message1.AppendLine("Kvarstår problem med registrering kontaktat support@licensing.example.");
                frmIsAddress frmIs = new frmIsAddress();
                frmIs.ShowDialog();
                this.Close();

                return;
            }
            else if (IsNetworkAvailable == false)
            {
                return;
            }
            else if (IsOnlineRegistration == false)
            {
                return;
            }
            else if (reged.ToLower() != "true")
            {
                // Reached only with network, online mode and no registration. The speed-test
                // dialog's OK result means normal speed; anything else sets IsSlowSpeed.
                frmInternetSpeed frmInternetSpeed = new frmInternetSpeed();
                DialogResult Result = frmInternetSpeed.ShowDialog();
                if (Result == DialogResult.OK)
                    IsSlowSpeed = false;
                else
                    IsSlowSpeed = true;

                return;
            }

        }

        /// <summary>
        /// Deletes one value under the regPath key and returns false if anything throws. That
        /// includes the value not existing, since DeleteValue without the throw flag throws in that
        /// case.
        /// </summary>
        public bool DeleteKey(string KeyName)
        {
            try
            {
                RegistryKey iaddin2 = Registry.CurrentUser;

                RegistryKey mkey2 = iaddin2.CreateSubKey(regPath);

                if (mkey2 == null) return true;
                mkey2.DeleteValue(KeyName);
                return true;
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// Deletes the named value under GblVal.HKEY_CURRENT_USER_SETTINGS in every user hive
        /// listed under HKEY_USERS.
        /// </summary>
        public bool DeleteKeyUsers(string KeyName)
        {
            try
            {
                RegistryKey iaddin2 = Registry.Users;

                String[] subkeynames = iaddin2.GetSubKeyNames();

                foreach (String sub in subkeynames)
                {
                    RegistryKey dValue = null;
                    // Hives that cannot be opened for writing, or that lack the subkey, are
                    // skipped. Only a failure to enumerate HKEY_USERS makes the method return
                    // false.
                    try
                    {
                        dValue = iaddin2.OpenSubKey(sub + "\\" + GblVal.HKEY_CURRENT_USER_SETTINGS, true);
                    }
                    catch (Exception) { }

                    if (dValue != null)
                    {
                        try
                        {
                            dValue.DeleteValue(KeyName);
                        }
                        catch (Exception) { }
                    }
                }
                return true;
            }
            catch (Exception) { return false; }
        }
        /// <summary>
        /// Fetches the minimum registered date for a serial key from GetLicenseBL.getminregdate
        /// after checking reachability.
        /// </summary>
        string getMinimumRegisteredDate(string serialkey)
        {
            GetLicenseBL gb = new GetLicenseBL();

            StringBuilder message1 = new StringBuilder();
            message1.AppendLine("IxdeRo Licens server är för tillfället inte kontaktbar.");
            message1.AppendLine("Detta påverkar registrering av licens samt att flytta/av registrerad licens mellan datorer.");
            message1.AppendLine("Prova igen efter 24 timmar eller kontakta er återförsäljare eller IxdeRo support på support@licensing.example");
            message1.AppendLine("");
            message1.AppendLine("Kvarstår problem med registrering kontaktat support@licensing.example.");

            // Network up but license server unreachable: a notice is shown and an empty string is
            // returned without contacting the server.
            if (gb.IsAddressAvailable() == false && gb.IsNetworkAvailable() == true)
            {
                MessageBox.Show(message1.ToString());
                return string.Empty;
            }
            else
            {
                // With no network a different notice is shown and the form is closed. Close does
                // not leave this method, so getminregdate below is still called.
                if (gb.IsNetworkAvailable() == false)
                {
                    message1 = new StringBuilder();
                    message1.AppendLine("Internet är tillgängligt för OnLine registrering av IxdeRo BRAND. Men registreringssidan www.license-portal.example (IxdeRo licensserver) är inte godkänd sida i er dator. Kontakta er system administratör som godkänner komunikation med www.license-portal.example.");
                    message1.AppendLine("Gör därefter nytt försök att registrera.");
                    message1.AppendLine("Kvarstår problem med registrering kontaktat support@licensing.example.");
                    MessageBox.Show(message1.ToString());
                    this.Close();
                }

                return gb.getminregdate(serialkey);
            }
        }
        /// <summary>
        /// Same reachability checks as getMinimumRegisteredDate, but returns the server's total day
        /// count converted with Convert.ToInt32.
        /// </summary>
        int getTotalDays(string serialkey)
        {
            GetLicenseBL gb = new GetLicenseBL();

            StringBuilder message1 = new StringBuilder();
            message1.AppendLine("IxdeRo Licens server är för tillfället inte kontaktbar.");
            message1.AppendLine("Detta påverkar registrering av licens samt att flytta/av registrerad licens mellan datorer.");
            message1.AppendLine("Prova igen efter 24 timmar eller kontakta er återförsäljare eller IxdeRo support på support@licensing.example");
            message1.AppendLine("");
            message1.AppendLine("Kvarstår problem med registrering kontaktat support@licensing.example.");

            if (gb.IsAddressAvailable() == false && gb.IsNetworkAvailable() == true)
            {
                MessageBox.Show(message1.ToString());
                // -3650 is what callers receive when the server cannot be reached.
                return -3650;
            }
            else
            {
                // As in getMinimumRegisteredDate, closing the form does not stop the gettotaldays
                // call below.
                if (gb.IsNetworkAvailable() == false)
                {
                    message1 = new StringBuilder();
                    message1.AppendLine("Internet är tillgängligt för OnLine registrering av IxdeRo BRAND. Men registreringssidan www.license-portal.example (IxdeRo licensserver) är inte godkänd sida i er dator. Kontakta er system administratör som godkänner komunikation med www.license-portal.example.");
                    message1.AppendLine("Gör därefter nytt försök att registrera.");
                    message1.AppendLine("Kvarstår problem med registrering kontaktat support@licensing.example.");
                    MessageBox.Show(message1.ToString());
                    this.Close();
                }
                return Convert.ToInt32(gb.gettotaldays(serialkey));
            }
        }

        /// <summary>
        /// Sets up the controls for the registration state on each load and, for a registered
        /// license, writes a summary into richTextBox1.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {

            this.Location = new System.Drawing.Point((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - this.Width) / 2,
            (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);

            RegistryKey registryKey = Registry.CurrentUser;
            registryKey = registryKey.CreateSubKey(this.regPath);
            string registered = (string)registryKey.GetValue("Registered");
            string exported = (string)registryKey.GetValue("Exported");
            // Same Exported override and missing-value rule as the constructor, so registered is
            // never null here.
            if (registryKey.GetValue("Exported") != null)
            {
                if (exported.ToLower() == "true")
                {
                    registered = string.Empty;
                }
            }
            string empty = string.Empty;
            if (registryKey.GetValue("Registered") == null)
            {
                empty = (string)registryKey.GetValue("Password");
                if ((string)registryKey.GetValue("Password") == null)
                {
                    empty = string.Empty;
                }
                registered = string.Empty;
            }

            // Unregistered: show the activation group and manual link, and hide the extend button
            // and the summary box. Registered: the reverse.
            if (registered.ToLower() != "true")
            {
                buttononline.Enabled = true;
                linkLabeloffline.Enabled = true;
                btnRegisternew.Visible = false; btnRegisternew.Enabled = false;

                richTextBox1.Visible = false;
                groupBox5.Visible = true;
                label17.Visible = true;
                linkLabeloffline.Visible = true;

            }
            else
            {
                buttononline.Enabled = false;
                linkLabeloffline.Enabled = false;
                btnRegisternew.Enabled = true;
                btnRegisternew.Visible = true;

                richTextBox1.Visible = true;
                groupBox5.Visible = false;
                label17.Visible = false;
                linkLabeloffline.Visible = false;

                // DaysLeft and SerialKey come from the registry; a missing DaysLeft converts to 0
                // through Convert.ToInt32 on a null string.
                string DaysLeft = (string)registryKey.GetValue("DaysLeft");
                string serialkey = (string)registryKey.GetValue("SerialKey");
                richTextBox1.Clear();
                richTextBox1.AppendText(GblVal.brandcaption + " är registrerad");
                richTextBox1.AppendText("\n\nLicens Type\t: Kommersiell licens");
                richTextBox1.AppendText("\n\nVersion\t\t: " + GblVal.version);

                string registryloc = iutility.GblVal.AppPath + "\\" + GblVal.brandfilename + ".sys";
                IxdeRoRegistry reg = GblVal.DeserialiseObject<IxdeRoRegistry>(registryloc);

                string RegisteredDate = GblVal.IxdeRoReg.RegisteredDate;

                // RegisteredDate is read from GblVal.IxdeRoReg, not from the object just
                // deserialised above. After Dycrypt it must be exactly "dd-MM-yyyy", or ParseExact
                // throws and the load handler fails.
                DateTime dt = DateTime.ParseExact(GblVal.Dycrypt(RegisteredDate), "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
                richTextBox1.AppendText("\n\nReg. Datum\t: " + dt.ToString("yyyy-MM-dd"));
                // The expiry date is today plus the days beyond the final 30. With DaysLeft 45 it
                // shows today + 15 days; with DaysLeft 20 it shows a date 10 days in the past.
                richTextBox1.AppendText("\n\nExp. Datum\t: " + DateTime.Now.AddDays(Convert.ToInt32(DaysLeft) - 30).ToString("yyyy-MM-dd"));

                // Under 30 the raw count is shown; otherwise it is split, so 45 prints as "15+30".
                if (Convert.ToInt32(DaysLeft) < 30)
                    richTextBox1.AppendText("\n\nDagar kvar\t: " + DaysLeft + " dagar för licensförlängning");
                else
                    richTextBox1.AppendText("\n\nDagar kvar\t: " + (Convert.ToInt32(DaysLeft) - 30).ToString() + "+30 dagar för licensförlängning");

                richTextBox1.AppendText("\n\nLicens nummer\t: " + serialkey);

            }

            // Of the customer fields read below, only UserName and SerialKey are replaced with
            // empty strings when missing, and those two feed ValidateLicense.
            BrandLicense nk = new BrandLicense();
            string name = (string)registryKey.GetValue("UserName");
            string company = (string)registryKey.GetValue("CompanyName");
            string sno = (string)registryKey.GetValue("SerialKey");
            string email = (string)registryKey.GetValue("Email");
            string phone = (string)registryKey.GetValue("Phone");
            string address = (string)registryKey.GetValue("Address");


            if (registryKey.GetValue("UserName") == null)
            {
                name = string.Empty;
            }
            if (registryKey.GetValue("SerialKey") == null)
            {
                sno = string.Empty;
            }
            // Any non-empty Registered value, including "false", enters this block.
            if (registered != string.Empty)
            {
                nk = new BrandLicense();
                // A registration object in GblVal with Registered "true" and a non-empty Password
                // is accepted without calling ValidateLicense. Otherwise the registry name, the
                // serial key and the constructor's password are validated.
                if (GblVal.IxdeRoReg != null && GblVal.IxdeRoReg.Registered != null && GblVal.IxdeRoReg.Registered.ToLower() == "true"
                    && GblVal.IxdeRoReg.Password != null && GblVal.IxdeRoReg.Password != string.Empty)
                {
                    registryKey.SetValue("Registered", "true");
                    // The extend button gets its Click handler only here and in the branch below;
                    // the designer leaves it unwired, so without a successful check it does
                    // nothing.
                    btnRegisternew.Click += new EventHandler(this.BtnRegisternew_Click);
                }
                else if (nk.ValidateLicense(name, sno, getpassword))
                {
                    registryKey.SetValue("Registered", "true");

                    btnRegisternew.Click += new EventHandler(this.BtnRegisternew_Click);
                }
                else
                {
                    // On failed validation all top-level controls are enabled.
                    string CADprogram = (string)registryKey.GetValue("CADProgram");
                    foreach (Control ctl in this.Controls)
                        ctl.Enabled = true;
                }
                // A stored Registered of exactly "false" clears the stored Password.
                if ((string)registryKey.GetValue("Registered") == "false")
                {
                    registryKey.SetValue("Password", string.Empty);
                }
            }
        }

        /// <summary>
        /// Asks Secure for the remaining days, using regPath as its global path. "error" does
        /// nothing, "expired" shows the expiry notice, and a number above 30 or from 0 to 30
        /// selects one of two extend dialogs.
        /// </summary>
        private void BtnRegisternew_Click(object sender, EventArgs e)
        {
            Secure sc = new Secure();
            sc.globalPath = regPath;

            string DaysLeft = sc.dayDifPutPresent_3year();


            XmlDocument doc = new XmlDocument();
            // The serial key shown in messages comes from the first add element in the
            // application's .config file whose key attribute equals "serialkey", ignoring case. It
            // stays empty if none matches.
            doc.Load(iutility.GblVal.AppPath + @"\\" + GblVal.brandfilename + ".config");
            XmlNodeList ndList = doc.GetElementsByTagName("add");
            string serialkey = string.Empty;
            XmlNode ndserial = ndList.Cast<XmlNode>().Where((n) => n.Attributes["key"].Value.ToLower() == "serialkey").FirstOrDefault();
            if (ndserial != null)
                serialkey = ndserial.Attributes["value"].Value;
            if (DaysLeft.ToLower() != "error")
            {
                StringBuilder message = new StringBuilder();
                // Expired: the notice is shown, then the form hides itself with DialogResult OK so
                // the caller can continue.
                if (DaysLeft.ToLower() == "expired")
                {
                    message.AppendLine("Licensperioden och förlängningsläget för " + serialkey + " är nu slut. Programment har nu slutat att fungera. \"Förläng licensperiod\"");
                    frmYesNo3WPF yesno3WPF = new frmYesNo3WPF();
                    yesno3WPF.frmYesNo3(message.ToString());
                    yesno3WPF.ShowDialog(); yesno3WPF.Close();
                    this.Hide();
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Cursor = Cursors.Arrow; 
                }
                else if (Convert.ToInt32(DaysLeft) > 30)
                {
                    message.AppendLine("Licensinformation för " + serialkey);
                    message.AppendLine("Nu har ni " + (Convert.ToInt32(DaysLeft) - 30).ToString() + " dagar kvar.");
                    message.AppendLine("Vill ni förlänga licensperioden i förtid? Kontakta er återförsäljare.");

                    frmYesNo2WPF yesno3WPF = new frmYesNo2WPF();
                    yesno3WPF.frmYesNo2(message.ToString(), false);
                    yesno3WPF.ShowDialog();
                    // Closing the dialog without a choice (the default result) or cancelling ends
                    // the form with DialogResult OK and no extension.
                    if (yesno3WPF.Result == default(BDialogResult) || yesno3WPF.Result == BDialogResult.Cancel)
                    {
                        yesno3WPF.Close();
                        this.Hide();
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Cursor = Cursors.Arrow; 
                        return;
                    }
                    else if (yesno3WPF.Result == BDialogResult.No)
                    {
                        yesno3WPF.Close();
                        int up = 0;
                        this.Cursor = Cursors.WaitCursor;
                        bool retso = GblVal.ExtendLicense(this, ref up);
                        this.Cursor = Cursors.Arrow;
                        if (retso == true)
                        {
                            String RegisteredDate = GblVal.IxdeRoReg.RegisteredDate;
                            // New expiry = the decrypted registered date in dd-MM-yyyy plus
                            // TotalDays, written as yyyy-MM-dd. For example, a TotalDays of 10
                            // moves the date ten days on. ParseExact throws if the decrypted text
                            // has any other format.
                            GblVal.ExpiryDate = DateTime.ParseExact(GblVal.Dycrypt(RegisteredDate), "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture).AddDays(Convert.ToDouble(GblVal.IxdeRoReg.TotalDays)).ToString("yyyy-MM-dd");
                            System.Windows.Forms.MessageBox.Show("Licensens giltighetstid har uppdaterats.\nNytt Exp. Datum : " + GblVal.ExpiryDate, GblVal.brandcaption + " Förläng licenstid", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.Hide();
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;

                        }
                        // up equal to 1 also ends the form with OK, even when ExtendLicense
                        // returned false.
                        if (up == 1)
                        {
                            this.Hide();
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                        this.Cursor = Cursors.Arrow;
                    }
                }
                else if (Convert.ToInt32(DaysLeft) <= 30 && Convert.ToInt32(DaysLeft) >= 0)
                {
                    message.AppendLine("Licensperioden har gått ut. Nu har programmet övergått till förlängningsläge.");
                    message.AppendLine("Nu har ni " + Convert.ToInt32(DaysLeft).ToString() + " dagar kvar i förlängningsläge.");
                    message.AppendLine("Välj något av nedansstående alternativ. \"Fortsätt i förlängningsläge\" / Förläng licensperioden");

                    frmYesNo2WPF yesno3WPF = new frmYesNo2WPF();
                    yesno3WPF.frmYesNo2(message.ToString(), true);
                    yesno3WPF.ShowDialog();
                    // The dialog result is handled the same way as in the branch above.
                    if (yesno3WPF.Result == default(BDialogResult) || yesno3WPF.Result == BDialogResult.Cancel)
                    {
                        yesno3WPF.Close();
                        this.Hide();
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Cursor = Cursors.Arrow; 
                        return;
                    }
                    else if (yesno3WPF.Result == BDialogResult.No)
                    {
                        yesno3WPF.Close();
                        int up = 0;
                        this.Cursor = Cursors.WaitCursor;
                        bool retso = GblVal.ExtendLicense(this, ref up);
                        this.Cursor = Cursors.Arrow;
                        if (retso == true)
                        {
                            String RegisteredDate = GblVal.IxdeRoReg.RegisteredDate;
                            GblVal.ExpiryDate = DateTime.ParseExact(GblVal.Dycrypt(RegisteredDate), "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture).AddDays(Convert.ToDouble(GblVal.IxdeRoReg.TotalDays)).ToString("yyyy-MM-dd");
                            System.Windows.Forms.MessageBox.Show("Licensens giltighetstid har uppdaterats.\nNytt Exp. Datum : " + GblVal.ExpiryDate, GblVal.brandcaption + " Förläng licenstid", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.Hide();
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;

                        }
                        if (up == 1)
                        {
                            this.Hide();
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                        this.Cursor = Cursors.Arrow;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the form between 440 and 880 pixels wide and re-centres it; any width other than
        /// 440 switches to 440.
        /// </summary>
        private void btnExpand_Click(object sender, EventArgs e)
        {
            if (this.Width == 440)
            {
                this.Width = 880;
            }
            else
            {
                this.Width = 440;
            }

            // With a 1920-pixel screen and width 880, the new x is (1920 - 880) / 2 = 520.
            this.Location = new System.Drawing.Point((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - this.Width) / 2,
             (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);
        }

        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            ControlKey = e.Control;
        }

        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            // Reads Registered and Password the same way as the load handler, but without the
            // Exported override, into locals only.
            RegistryKey registryKey = Registry.CurrentUser;
            registryKey = registryKey.CreateSubKey(this.regPath);
            string registered = (string)registryKey.GetValue("Registered");
            string empty = string.Empty;
            if (registryKey.GetValue("Registered") == null)
            {
                empty = (string)registryKey.GetValue("Password");
                if ((string)registryKey.GetValue("Password") == null)
                {
                    empty = string.Empty;
                }
                registered = string.Empty;
            }

        }

        /// <summary>
        /// Hides this form and opens Form1 modally for online activation with the same password and
        /// registry path. ShowDialog blocks until Form1 closes, and this form stays hidden
        /// afterwards.
        /// </summary>
        private void buttononline_Click(object sender, EventArgs e)
        {
            // CenterToScreen is followed by an explicit primary-screen position, which takes
            // effect because it is set last.
            this.CenterToScreen();
            this.Location = new System.Drawing.Point((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - this.Width) / 2,
                  (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);
            IsOnlineRegistration = true;
            this.Hide();
            Form1 frmRegister = new Form1(getpassword, regPath);
            frmRegister.IsOnlineRegistration = true;
            frmRegister.ShowDialog();
        }

        /// <summary>
        /// Same as the online path, but flags Form1 for manual activation.
        /// </summary>
        private void linkLabeloffline_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.CenterToScreen();
            this.Location = new System.Drawing.Point((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - this.Width) / 2,
                  (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);
            IsOnlineRegistration = false;
            this.Hide();
            Form1 frmRegister = new Form1(getpassword, regPath);
            frmRegister.IsOnlineRegistration = false;
            frmRegister.ShowDialog();
        }


        /// <summary>
        /// Disables the button before delegating, so another click cannot start a second
        /// activation.
        /// </summary>
        private void buttononline_Click_1(object sender, EventArgs e)
        {
            buttononline.Enabled = false;
            buttononline_Click(sender, e);
        }

        /// <summary>
        /// Disables the link before delegating, for the same reason as the online button.
        /// </summary>
        private void linkLabeloffline_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkLabeloffline.Enabled = false;
            linkLabeloffline_LinkClicked(sender, e);
        }

        /// <summary>
        /// Disposes the designer container, which owns toolTip1; the child controls are disposed by
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnRegisternew starts disabled with no Click handler. richTextBox1 starts hidden and
        /// read-only with placeholder text that Form1_Load replaces. The online button and the
        /// manual link are wired to the _1 handlers, which disable them first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1Copy));
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnRegisternew = new System.Windows.Forms.Button();
            this.linkLabeloffline = new System.Windows.Forms.LinkLabel();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.buttononline = new System.Windows.Forms.Button();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::brandui.Properties.Resources.BRAND1;
            this.pictureBox2.Location = new System.Drawing.Point(42, 312);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(220, 34);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 9;
            this.pictureBox2.TabStop = false;
            // 
            // btnRegisternew
            // 
            this.btnRegisternew.Enabled = false;
            this.btnRegisternew.Location = new System.Drawing.Point(64, 228);
            this.btnRegisternew.Name = "btnRegisternew";
            this.btnRegisternew.Size = new System.Drawing.Size(177, 61);
            this.btnRegisternew.TabIndex = 30;
            this.btnRegisternew.Text = "IxdeRo BRAND är Registrerad – Förläng licenstid?";
            this.btnRegisternew.UseVisualStyleBackColor = true;
            // 
            // linkLabeloffline
            // 
            this.linkLabeloffline.AutoSize = true;
            this.linkLabeloffline.Location = new System.Drawing.Point(172, 151);
            this.linkLabeloffline.Name = "linkLabeloffline";
            this.linkLabeloffline.Size = new System.Drawing.Size(88, 13);
            this.linkLabeloffline.TabIndex = 29;
            this.linkLabeloffline.TabStop = true;
            this.linkLabeloffline.Text = "Aktivera manuellt";
            this.linkLabeloffline.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabeloffline_LinkClicked_1);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(44, 151);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(126, 13);
            this.label17.TabIndex = 28;
            this.label17.Text = "Ingen tillgång till internet?";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.buttononline);
            this.groupBox5.Location = new System.Drawing.Point(32, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(241, 100);
            this.groupBox5.TabIndex = 27;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Aktivera licens";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(13, 28);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(214, 13);
            this.label18.TabIndex = 1;
            this.label18.Text = "Aktivera licens för IxdeRo BRAND online";
            // 
            // buttononline
            // 
            this.buttononline.Location = new System.Drawing.Point(42, 58);
            this.buttononline.Name = "buttononline";
            this.buttononline.Size = new System.Drawing.Size(143, 23);
            this.buttononline.TabIndex = 0;
            this.buttononline.Text = "Aktivera nu";
            this.buttononline.UseVisualStyleBackColor = true;
            this.buttononline.Click += new System.EventHandler(this.buttononline_Click_1);
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.Color.White;
            this.richTextBox1.Location = new System.Drawing.Point(3, 24);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(297, 181);
            this.richTextBox1.TabIndex = 31;
            this.richTextBox1.Text = "IxdeRo BRAND är registrerad\n\nLicense Type\t: Kommersiell licens\n\nVersion\t\t:" +
    " 2.18.01\n\nReg. Datum\t:\n\nExp. Datum\t:\n\nDagar kvar\t:\n\nLicens nummer\t:";
            this.richTextBox1.Visible = false;
            // 
            // Form1Copy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(304, 376);
            this.Controls.Add(this.btnRegisternew);
            this.Controls.Add(this.linkLabeloffline);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.pictureBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1Copy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IxdeRo License Manager";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
