/*
 * A Windows Forms dialog that activates a per-user licence, either online or by manually
 * exchanging files. Registration state lives under the HKEY_CURRENT_USER subkey held in regPath,
 * in the shared GblVal.IxdeRoReg object (serialised to a .sys file) and in an XML .config file.
 * The constructor and Initialise read that state, test connectivity and pick a mode. Form1_Load
 * then fills the fields and shows either the activation panel or a licence summary. The online
 * path (btnRegister_Click, then button1_Click) gets a product key from GetLicenseBL, and the
 * manual path (clipboard export, then btnPaste_Click loading a 13-element licence file) supplies
 * one from the file. Both end in passwordEntry, which validates the key and persists everything.
 * For an installation already registered, BtnRegisternew_Click reports the remaining days and can
 * extend the licence.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Management;
using System.Xml;
using brandui;
using System.Reflection;
using System.Globalization;
using System.Threading;
using System.Diagnostics;

namespace SecureApp
{
    internal partial class Form1 : Form
    {

        /// <summary>
        /// Password handed in by the two-argument constructor. Form1_Load passes it to
        /// BrandLicense.ValidateLicense with the stored user name and serial key to confirm an
        /// existing registration.
        /// </summary>
        private string getpassword;
        /// <summary>
        /// Subkey path under HKEY_CURRENT_USER used for every registry read and write in this form,
        /// and also handed to GblVal.dayDifPutPresent and Secure.globalPath. The parameterless
        /// constructor leaves it null, so only the two-argument constructor yields a usable form.
        /// </summary>
        private string regPath;
        /// <summary>
        /// Registration flag read by the constructor. It is forced to an empty string when
        /// "Registered" is absent or "Exported" is "true", so it is never null when Initialise
        /// calls ToLower on it.
        /// </summary>
        private string reged;
        /// <summary>
        /// Contents of a manual licence file loaded in btnPaste_Click, expected to have 13
        /// elements. A non-null value lets the offline branches of passwordEntry and button1_Click
        /// use the file's password, date and day count. Several methods declare a local
        /// GetLicenseBL variable with the same name, and that local hides this field inside them.
        /// </summary>
        private object[] licobj;
        /// <summary>
        /// Element 9 of the licence file. button1_Click passes it to passwordEntry as the password
        /// in offline mode.
        /// </summary>
        private string licobjpwd;
        /// <summary>
        /// Element 10 of the licence file. In offline mode passwordEntry encrypts it and stores it
        /// as RegisteredDate.
        /// </summary>
        private string licobjregdate;
        /// <summary>
        /// Element 11 of the licence file. In offline mode passwordEntry stores it as TotalDays,
        /// and it must parse as an integer there.
        /// </summary>
        private string licobjtotaldays;
        /// <summary>
        /// Holds whether Ctrl was down at the last KeyDown. Form1_KeyUp reads it to recognise the
        /// Ctrl+1 and Ctrl+0 mode-switch shortcuts.
        /// </summary>
        bool ControlKey;
        private bool internetcheckingdone = false;
        /// <summary>
        /// Set by Initialise from the speed-test dialog: true unless that dialog returns OK. When
        /// it is true, enablecopytoclip enables the alternative browser registration button
        /// (button3) instead of btnRegister.
        /// </summary>
        private bool IsSlowSpeed = false;
        /// <summary>
        /// Result of the last GetLicenseBL.IsNetworkAvailable check made in the constructor or
        /// Initialise. It decides the btnRegister caption, the tooltip and the routing in
        /// btnRegister_Click.
        /// </summary>
        private bool IsNetworkAvailable = false;
        /// <summary>
        /// Chooses online activation (true, the default) or manual activation (false).
        /// buttononline_Click and linkLabeloffline_LinkClicked set it, and Initialise clears it
        /// when the user accepts manual registration while the network is down.
        /// </summary>
        public bool IsOnlineRegistration = true;
        /// <summary>
        /// Designer-only constructor. It leaves regPath, reged and getpassword null, so the
        /// registry-based methods cannot run on a form built this way.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Main constructor. It stores the password and registry path, derives the registration
        /// flag from the registry, then runs Initialise, which may show dialogs or close the form
        /// before it is ever displayed.
        /// </summary>
        public Form1(string passname, string path)
        {
            InitializeComponent();
            // Centres the form on the primary screen using its designer size. Form1_Load and the
            // mode-switch handlers repeat this after the size changes.
            this.Location = new System.Drawing.Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);
            getpassword = passname;
            regPath = path;

            var CADRegistry = Registry.CurrentUser;
            // CreateSubKey opens the key, or creates it when it is missing, so a first run sees an
            // empty key rather than a null one.
            var CADregistryKey = CADRegistry.CreateSubKey(regPath);
            // The cast assumes "Registered" is stored as a string value; any other registry type
            // would make the cast throw.
            reged = (string)CADregistryKey.GetValue("Registered");
            string exp = (string)CADregistryKey.GetValue("Exported");
            // An "Exported" value of "true" (in any case) marks the licence as moved away. reged
            // is then blanked so the form treats this install as unregistered, even if
            // "Registered" still says "true".
            if (CADregistryKey.GetValue("Exported") != null)
            {
                if (exp.ToLower() == "true")
                    reged = string.Empty;
            }
            string passwordcd = string.Empty;
            // With no "Registered" value at all, reged becomes an empty string rather than null,
            // so later ToLower calls cannot fail.
            if (CADregistryKey.GetValue("Registered") == null)
            {
                passwordcd = (string)CADregistryKey.GetValue("Password");
                if ((string)CADregistryKey.GetValue("Password") == null)
                    passwordcd = string.Empty;
                reged = string.Empty;
            }

            // Logs the slow-speed threshold from GblVal so the speed test performed later in
            // Initialise can be traced in the log.
            GblVal.AppendLog("Current SlowSpeedCutOff is " + GblVal.SlowSpeedCutOff.ToString());

            GetLicenseBL licobj = new GetLicenseBL();
            // Initialise repeats this check itself, so the field ends up holding whatever the
            // second call returns.
            IsNetworkAvailable = licobj.IsNetworkAvailable();

            Initialise();
        }

        /// <summary>
        /// Chooses the activation mode from connectivity, IsOnlineRegistration and the registration
        /// flag, and adjusts the buttons to match. When the install is not registered it can show a
        /// manual-registration prompt, an unreachable-server dialog, or a speed test. It runs from
        /// the constructor, and again from buttononline_Click and linkLabeloffline_LinkClicked, so
        /// every mode switch re-tests the network.
        /// </summary>
        private void Initialise()
        {
            GetLicenseBL licobj = new GetLicenseBL();
            IsNetworkAvailable = licobj.IsNetworkAvailable();

            // With no network, online mode selected and no registration, the user either accepts
            // manual registration (OK sets IsOnlineRegistration to false) or the form closes.
            if (!IsNetworkAvailable && IsOnlineRegistration && (reged.ToLower() != "true"))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Internet är inte tillgängligt för Online registrering av IxdeRo BRAND.");
                sb.AppendLine("Klicka på OK för att starta manuell registrering av IxdeRo BRAND.");
                sb.AppendLine("Eller avbryt och för att slutföra registreringen när dator har tillgång till internet.");
                using (frmYesNo4 dlg = new frmYesNo4(sb.ToString()))
                {
                    if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        IsOnlineRegistration = false;
                    }
                    else
                    {
                        this.Close();
                    }
                }
            }
            // With the network up but the licence server address not reachable, frmIsAddress
            // explains this and the form is closed. Online activation cannot proceed from that
            // state.
            if (IsNetworkAvailable && IsOnlineRegistration && (reged.ToLower() != "true") && (!licobj.IsAddressAvailable()))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Internet är tillgängligt för OnLine registrering av IxdeRo BRAND. Men registreringssidan www.licensserver.example (IxdeRo licensserver) är inte godkänd sida i er dator. Kontakta er system administratör som godkänner komunikation med www.licensserver.example.");
                sb.AppendLine("Gör därefter nytt försök att registrera.");
                sb.AppendLine("Kvarstår problem med registrering kontaktat support@licensing.example.");

                frmIsAddress isAdress = new frmIsAddress();
                isAdress.ShowDialog();
                this.Close();
            }
            else if (!IsNetworkAvailable)
            {
                if (reged.ToLower() != "true")
                {
                    btnRegister.Text = "Kopiera till klippbordet";
                    button3.Visible = false;
                    btnPaste.Visible = true;
                }
            }
            else
            {    
                // Network up but manual mode chosen: the same clipboard/file layout is shown as
                // when no network is available.
                if (!IsOnlineRegistration)
                {
                    btnRegister.Text = "Kopiera till klippbordet";
                    button3.Visible = false;
                    btnPaste.Visible = true;
                }
                else
                {
                    // Online mode: button3 is shown and btnRegister is moved to x = 5, keeping the
                    // designer's y, so both buttons fit in groupBox4.
                    button3.Visible = true;
                    btnRegister.Location = new Point(5, btnRegister.Location.Y);
                    // The speed test runs only for installs that are not yet registered. Any
                    // result other than OK counts as a slow connection, which routes registration
                    // through button3.
                    if (reged.ToLower() != "true")
                    {
                        frmInternetSpeed internetspeed = new frmInternetSpeed();
                        DialogResult internetdialog = internetspeed.ShowDialog();
                        if (internetdialog == System.Windows.Forms.DialogResult.OK)
                            IsSlowSpeed = false;
                        else
                            IsSlowSpeed = true;
                    }
                }
            }
        }

        /// <summary>
        /// Removes one named value from HKEY_CURRENT_USER\regPath. A missing value makes
        /// DeleteValue throw, which is caught, so the method then returns false instead of true.
        /// passwordEntry ignores the return value.
        /// </summary>
        public bool DeleteKey(string KeyName)
        {
            try
            {
                //Opening the registry key
                RegistryKey rk = Registry.CurrentUser;
                //Get sub key
                RegistryKey sk1 = rk.CreateSubKey(regPath);
                //Check if Key exist
                if (sk1 == null)
                    return true;
                else
                    sk1.DeleteValue(KeyName);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes the named value from the GblVal.HKEY_CURRENT_USER_SETTINGS subkey of every
        /// profile loaded under HKEY_USERS. It returns false only when the list of profiles cannot
        /// be read.
        /// </summary>
        public bool DeleteKeyUsers(string KeyName)
        {
            try
            {
                RegistryKey rk = Registry.Users;
                // Each name is a profile hive such as a SID, including its _Classes companion and
                // the .DEFAULT hive. Profiles that lack the settings subkey simply yield null
                // below.
                string[] users = rk.GetSubKeyNames();
                foreach (string user in users)
                {
                    RegistryKey sk1 = null;
                    try
                    {
                        // Opened writable, which can throw for other users' hives without access
                        // rights. Such a failure is swallowed and leaves sk1 null, so that profile
                        // is skipped.
                        sk1 = rk.OpenSubKey(user + "\\" + GblVal.HKEY_CURRENT_USER_SETTINGS, true);
                    }
                    catch (Exception)
                    {
                    }
                    if (sk1 != null)
                    {
                        try
                        {
                            // A profile whose key exists but lacks the value throws here; the
                            // empty catch lets the loop go on to the remaining profiles.
                            sk1.DeleteValue(KeyName);
                        }
                        catch (Exception) { }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Validates the key (pass) against user name and serial key with BrandLicense. On success
        /// it persists the registration to the registry, to GblVal.IxdeRoReg and its .sys file, and
        /// to the .config XML, then returns true. On failure it only writes Registered = "false".
        /// Registration date and total days come from the server in online mode, or from the
        /// licence file fields in offline mode.
        /// </summary>
        private bool passwordEntry(string pass, string username, string serialkey)
        {
            #region Test and Save to Registry
            BrandLicense validate = new BrandLicense();
            var CADRegistry = Registry.CurrentUser;
            var CADregistryKey = CADRegistry.CreateSubKey(regPath);
            // Validation comes first, so a rejected key never touches stored user details; only
            // the "Registered" flag is changed in the else branch.
            if (validate.ValidateLicense(username, serialkey, pass) == true)
            {
                if (CADregistryKey != null)
                {
                    CADregistryKey.SetValue("Password", pass);
                    CADregistryKey.SetValue("UserName", username);
                    CADregistryKey.SetValue("SerialKey", serialkey);
                    CADregistryKey.SetValue("Email", txtEmail.Text);
                    CADregistryKey.SetValue("Phone", txtPhone.Text);
                    CADregistryKey.SetValue("Address", txtAddress.Text);
                    // The install is marked registered before dates are fetched. The Black,
                    // Exported and BackDate markers are then removed, both here and in every
                    // loaded user profile, so an earlier export or back-dating flag cannot
                    // override the new registration.
                    CADregistryKey.SetValue("Registered", "true");
                    DeleteKey("Black");
                    DeleteKey("Exported");
                    DeleteKey("BackDate");
                    DeleteKeyUsers("Black");
                    DeleteKeyUsers("Exported");
                    DeleteKeyUsers("BackDate");

                    string minregdate = string.Empty;
                    string totaldays = string.Empty;
                    // Online mode asks the server, where getMinimumRegisteredDate may return an
                    // empty string and getTotalDays may return -3650. Offline mode uses fields 10
                    // and 11 from the loaded licence file. With no file loaded in offline mode,
                    // both values stay empty.
                    if (IsOnlineRegistration)
                    {
                        // The date is stored only in encrypted form. Form1_Load and
                        // BtnRegisternew_Click decrypt it with GblVal.Dycrypt and expect the
                        // dd-MM-yyyy format.
                        minregdate = GblVal.Encrypt(getMinimumRegisteredDate(serialkey));
                        totaldays = getTotalDays(serialkey).ToString();
                    }
                    else
                    {
                        if (licobj != null)
                        {
                            minregdate = GblVal.Encrypt(licobjregdate);
                            totaldays = licobjtotaldays;
                        }
                    }

                    CADregistryKey.SetValue("RegisteredDate", minregdate);
                    CADregistryKey.SetValue("TotalDays", totaldays);

                    // GblVal.dayDifPutPresent returns "expired", "error" or a day count, and
                    // totaldays must parse as an integer for this call. The stored DaysLeft adds a
                    // 30-day grace period, so a returned 100 is written as "130".
                    string returnexpirecalc = GblVal.dayDifPutPresent(regPath, Convert.ToInt32(totaldays), minregdate);
                    if ((returnexpirecalc.ToLower() != "expired") && (returnexpirecalc.ToLower() != "error"))
                    {
                        RFunct.WriteValue(Registry.CurrentUser, this.regPath, "DaysLeft", (Convert.ToInt32(returnexpirecalc) + 30).ToString());
                    }

                    // The shared registry object may not have been loaded. In that case only the
                    // registry and the config file receive the new registration.
                    if(GblVal.IxdeRoReg != null)
                    {
                        GblVal.IxdeRoReg.Password = pass;
                        GblVal.IxdeRoReg.UserName = username;
                        GblVal.IxdeRoReg.SerialKey = serialkey;
                        GblVal.IxdeRoReg.Email = txtEmail.Text;
                        GblVal.IxdeRoReg.Phone = txtPhone.Text;
                        GblVal.IxdeRoReg.Address = txtAddress.Text;
                        GblVal.IxdeRoReg.Registered = "true";
                        GblVal.IxdeRoReg.BackDate = "false";
                        GblVal.IxdeRoReg.Black = string.Empty;
                        GblVal.IxdeRoReg.RegisteredDate = minregdate;
                        GblVal.IxdeRoReg.TotalDays = totaldays;
                        // Same +30 adjustment as the registry DaysLeft, so both stores agree; a
                        // returned "100" becomes "130" here too.
                        GblVal.IxdeRoReg.DaysLeft = (Convert.ToInt32(returnexpirecalc) + 30).ToString();
                        GblVal.IxdeRoReg.WindowsUserName = Environment.UserDomainName + "\\" + Environment.UserName;

                        // Writes the object to <AppPath>\<brandfilename>.sys. Form1_Load reads
                        // this same path back.
                        GblVal.SerialiseObject<IxdeRoRegistry>(GblVal.IxdeRoReg, iutility.GblVal.AppPath + "\\" + GblVal.brandfilename + ".sys");
                    }


                    // GblVal.updateSubscriptions runs with the serial key before the config file
                    // is touched. If it throws, the config is left unchanged while the registry
                    // already says registered.
                    BrandUIClass.GenerateTotalDays(totaldays);
                    GblVal.updateSubscriptions(serialkey);
                    XmlDocument adoc = new XmlDocument();
                    adoc.Load(iutility.GblVal.AppPath + "\\\\" + GblVal.brandfilename + ".config");
                    XmlNodeList nodeList;
                    // Every <add> element in the config, whatever its parent. Each lookup below
                    // matches its "key" attribute case-insensitively, so every <add> element must
                    // carry a key attribute or the lambda throws.
                    nodeList = adoc.GetElementsByTagName("add");

                    // Only existing entries are flipped. A config without a "registered" key is
                    // left as is and not extended.
                    XmlNode node = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "registered").FirstOrDefault();
                    if (node != null)
                        node.Attributes["value"].Value = "true";

                    node = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "exported").FirstOrDefault();
                    if (node != null)
                        node.Attributes["value"].Value = "";

                    // Password, UserName, SerialKey, Email, Phone, Address, CADProgram and
                    // CompanyName are updated in place if present. Otherwise a new <add> is
                    // appended to the first <appSettings> element, which must exist.
                    node = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "password").FirstOrDefault();
                    if (node != null)
                    { node.Attributes["value"].Value = pass; }
                    else
                    {
                        XmlNode appSettings = adoc.GetElementsByTagName("appSettings")[0];
                        // SecurityElement.Escape turns characters such as quotes, ampersands and
                        // angle brackets into entities, so user text cannot break the XML appended
                        // through InnerXml.
                        appSettings.InnerXml = appSettings.InnerXml + "<add key=\"Password\" value=\"" + System.Security.SecurityElement.Escape(pass) + "\"/>";
                    }

                    node = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "username").FirstOrDefault();
                    if (node != null)
                    {
                        node.Attributes["value"].Value = username;
                    }
                    else
                    {
                        XmlNode appSettings = adoc.GetElementsByTagName("appSettings")[0];
                        appSettings.InnerXml = appSettings.InnerXml + "<add key=\"UserName\" value=\"" + System.Security.SecurityElement.Escape(username) + "\"/>";
                    }

                    node = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "serialkey").FirstOrDefault();
                    if (node != null)
                    {
                        node.Attributes["value"].Value = serialkey;
                    }
                    else
                    {
                        XmlNode appSettings = adoc.GetElementsByTagName("appSettings")[0];
                        appSettings.InnerXml = appSettings.InnerXml + "<add key=\"SerialKey\" value=\"" + System.Security.SecurityElement.Escape(serialkey) + "\"/>";
                    }

                    node = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "email").FirstOrDefault();
                    if (node != null)
                    {
                        node.Attributes["value"].Value = txtEmail.Text;
                    }
                    else
                    {
                        XmlNode appSettings = adoc.GetElementsByTagName("appSettings")[0];
                        appSettings.InnerXml = appSettings.InnerXml + "<add key=\"Email\" value=\"" + System.Security.SecurityElement.Escape(txtEmail.Text) + "\"/>";
                    }

                    node = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "phone").FirstOrDefault();
                    if (node != null)
                    {
                        node.Attributes["value"].Value = txtPhone.Text;
                    }
                    else
                    {
                        XmlNode appSettings = adoc.GetElementsByTagName("appSettings")[0];
                        appSettings.InnerXml = appSettings.InnerXml + "<add key=\"Phone\" value=\"" + System.Security.SecurityElement.Escape(txtPhone.Text) + "\"/>";
                    }

                    node = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "address").FirstOrDefault();
                    if (node != null)
                    {
                        node.Attributes["value"].Value = txtAddress.Text;
                    }
                    else
                    {
                        XmlNode appSettings = adoc.GetElementsByTagName("appSettings")[0];
                        appSettings.InnerXml = appSettings.InnerXml + "<add key=\"Address\" value=\"" + System.Security.SecurityElement.Escape(txtAddress.Text) + "\"/>";
                    }

                    node = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "cadprogram").FirstOrDefault();
                    if (node != null)
                    {
                        node.Attributes["value"].Value = txtProductName.Text;
                    }
                    else
                    {
                        XmlNode appSettings = adoc.GetElementsByTagName("appSettings")[0];
                        appSettings.InnerXml = appSettings.InnerXml + "<add key=\"CADProgram\" value=\"" + System.Security.SecurityElement.Escape(txtProductName.Text) + "\"/>";
                    }

                    node = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "companyname").FirstOrDefault();
                    if (node != null)
                    {
                        node.Attributes["value"].Value = txtcompany.Text;
                    }
                    else
                    {
                        XmlNode appSettings = adoc.GetElementsByTagName("appSettings")[0];
                        appSettings.InnerXml = appSettings.InnerXml + "<add key=\"CompanyName\" value=\"" + System.Security.SecurityElement.Escape(txtcompany.Text) + "\"/>";
                    }

                    // RegisteredDate, TotalDays and BackDate are only overwritten when already
                    // present in the config; unlike the fields above, they are never appended.
                    node = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "registereddate").FirstOrDefault();
                    if (node != null)
                    {
                        node.Attributes["value"].Value = minregdate;
                    }

                    node = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "totaldays").FirstOrDefault();
                    if (node != null)
                    {
                        node.Attributes["value"].Value = totaldays;
                    }

                    node = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "backdate").FirstOrDefault();
                    if (node != null)
                        node.Attributes["value"].Value = "false";

                    #region
                    // The config's DaysLeft gets the raw count, without the +30 used in the
                    // registry. "expired" is cleared only while the count plus grace is
                    // non-negative: -10 gives 20 and clears it, while -40 gives -10 and leaves it
                    // untouched.
                    if ((returnexpirecalc.ToLower() != "expired") && (returnexpirecalc.ToLower() != "error"))
                    {
                        if ((Convert.ToInt32(returnexpirecalc) + 30) >= 0)
                        {
                            node = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "expired").FirstOrDefault();
                            if (node != null)
                                node.Attributes["value"].Value = "false";
                        }
                        node = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "daysleft").FirstOrDefault();
                        if (node != null)
                            node.Attributes["value"].Value = returnexpirecalc;
                    }
                    #endregion
                    // Saving once at the end means none of the edits above reach the file if any
                    // earlier step throws.
                    adoc.Save(iutility.GblVal.AppPath + "\\\\" + GblVal.brandfilename + ".config");

                }
                // Returns true whenever validation passed, regardless of how much persisting
                // happened.
                return true;
            }
            else
            {
                // A failed validation explicitly marks the install unregistered, even if it was
                // registered before.
                CADregistryKey.SetValue("Registered", "false");
                return false;
            }
            #endregion

        }



        /// <summary>
        /// Fetches the earliest registration date for the serial key from the licence server. It
        /// returns an empty string when the network works but the server address does not. When the
        /// network itself is down, it shows a message and closes the form, then still goes on to
        /// the server call.
        /// </summary>
        private string getMinimumRegisteredDate(string serialkey)
        {
            GetLicenseBL licobj = new GetLicenseBL();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("IxdeRo Licens server är för tillfället inte kontaktbar.");
            sb.AppendLine("Detta påverkar registrering av licens samt att flytta/av registrerad licens mellan datorer.");
            sb.AppendLine("Prova igen efter 24 timmar eller kontakta er återförsäljare eller IxdeRo support på support@licensing.example");
            sb.AppendLine("");
            sb.AppendLine("Kvarstår problem med registrering kontaktat support@licensing.example.");
            // Each check creates a new GetLicenseBL and probes the network up to twice, so the two
            // branches may see different connectivity results.
            if ((!licobj.IsAddressAvailable()) && (licobj.IsNetworkAvailable()))
            {
                MessageBox.Show(sb.ToString(), GblVal.productname);
                return string.Empty;
            }
            else if (!licobj.IsNetworkAvailable())
            {
                sb = new StringBuilder();
                sb.AppendLine("Internet är tillgängligt för OnLine registrering av IxdeRo BRAND. Men registreringssidan www.licensserver.example (IxdeRo licensserver) är inte godkänd sida i er dator. Kontakta er system administratör som godkänner komunikation med www.licensserver.example.");
                sb.AppendLine("Gör därefter nytt försök att registrera.");
                sb.AppendLine("Kvarstår problem med registrering kontaktat support@licensing.example.");
                MessageBox.Show(sb.ToString(), GblVal.productname);
                this.Close();
            }
            // The returned date is encrypted by passwordEntry before being stored.
            return licobj.getminregdate(serialkey);
        }

        /// <summary>
        /// Fetches the licence length in days from the server. It uses the same reachability checks
        /// as getMinimumRegisteredDate and returns -3650 when the server address cannot be reached.
        /// </summary>
        private int getTotalDays(string serialkey)
        {
            GetLicenseBL licobj = new GetLicenseBL();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("IxdeRo Licens server är för tillfället inte kontaktbar.");
            sb.AppendLine("Detta påverkar registrering av licens samt att flytta/av registrerad licens mellan datorer.");
            sb.AppendLine("Prova igen efter 24 timmar eller kontakta er återförsäljare eller IxdeRo support på support@licensing.example");
            sb.AppendLine("");
            sb.AppendLine("Kvarstår problem med registrering kontaktat support@licensing.example.");
            if ((!licobj.IsAddressAvailable()) && (licobj.IsNetworkAvailable()))
            {
                MessageBox.Show(sb.ToString(), GblVal.productname);
                // -3650 flows into totaldays in passwordEntry, which then stores a negative
                // TotalDays and a DaysLeft computed from it.
                return -3650;
            }
            else if (!licobj.IsNetworkAvailable())
            {
                sb = new StringBuilder();
                sb.AppendLine("Internet är tillgängligt för OnLine registrering av IxdeRo BRAND. Men registreringssidan www.licensserver.example (IxdeRo licensserver) är inte godkänd sida i er dator. Kontakta er system administratör som godkänner komunikation med www.licensserver.example.");
                sb.AppendLine("Gör därefter nytt försök att registrera.");
                sb.AppendLine("Kvarstår problem med registrering kontaktat support@licensing.example.");
                MessageBox.Show(sb.ToString(), GblVal.productname);
                this.Close();
            }
            // The server's answer must parse as an integer; anything else makes Convert.ToInt32
            // throw a FormatException.
            return Convert.ToInt32(licobj.gettotaldays(serialkey));

        }

        /// <summary>
        /// OK button handler that completes registration. Online mode validates the product key
        /// that btnRegister_Click placed in textBox1, and offline mode uses the password from the
        /// loaded licence file. With no file loaded offline, result stays false and the error
        /// message is shown.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            bool result = false;
            if (IsOnlineRegistration)
                result = passwordEntry(textBox1.Text, txtUserName.Text, txtSerialKey.Text);
            else
            {
                if (licobj != null)
                    result = passwordEntry(licobjpwd, txtUserName.Text, txtSerialKey.Text);
            }

            // TopMost is dropped while the message boxes are open so they are not hidden behind
            // this always-on-top form, then restored afterwards.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { this.TopMost = false; }));
            }
            else
                this.TopMost = false;

            if (result == true)
            {
                MessageBox.Show("Registrering av er licens är nu klar. Tack för att ni har valt en produkt från IxdeRo.", "Activate",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Setting DialogResult on a form shown modally closes it and returns OK to the
                // caller; Hide first removes it from view straight away.
                this.Hide();
                button1.DialogResult = DialogResult.OK;
                this.DialogResult = DialogResult.OK;
            }
            else
                MessageBox.Show("Det angivna licensnummret är inte giltigt. \nKontrollera licenskoden och försök igen. \nLicenskoden har ni erhållit från er IxdeRo återförsäljare. \nKontakta er återförsäljare eller skicka ett mail till support@licensing.example för hjälp",
                    "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);

            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { this.TopMost = true; }));
            }
            else
                this.TopMost = true;
        }

        /// <summary>
        /// Cancel button handler: hides the form and returns Cancel to the caller through
        /// DialogResult.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Hide();
            button2.DialogResult = DialogResult.OK;
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Register button handler. It checks the serial key format, then either runs online
        /// activation or exports the details to the clipboard, depending on connectivity and the
        /// current caption.
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            // The trimmed serial key must start with "9000-" or "9001-"; anything else is rejected
            // before any network call.
            if ((!txtSerialKey.Text.Trim().StartsWith("9000-")) && (!txtSerialKey.Text.Trim().StartsWith("9001-")))
            {
                System.Windows.Forms.MessageBox.Show("Angiven licenskod är inte korrekt ifylld. Försök igen.\nVid behov kontakta support@licensing.example för hjälp.", GblVal.productname);
            }
            else if (Convert.ToInt32(txtSerialKey.Text.Trim().Split('-')[1]) < 4001)
            {
                System.Windows.Forms.MessageBox.Show("Angiven licenskod är inte korrekt ifylld. Försök igen.\nVid behov kontakta support@licensing.example för hjälp.", GblVal.productname);
            }
            else if (IsNetworkAvailable && (btnRegister.Text.ToLower() == "slutför online registrering"))
            {
                groupBox1.Visible = false;
                btnRegister_Click();
            }
            else
            {
                InvokeCopytoClipBoard();
            }
        }


        /// <summary>
        /// Saves the untrimmed form values with Registered "false" and an empty password, updates
        /// and serialises GblVal.IxdeRoReg with trimmed values, then copies the details to the
        /// clipboard on a separate thread.
        /// </summary>
        private void InvokeCopytoClipBoard()
        {
            RegistryKey rk = Registry.CurrentUser;
            var CADRegistry = Registry.CurrentUser;
            rk = CADRegistry.CreateSubKey(regPath);
            rk.SetValue("UserName", txtUserName.Text);
            rk.SetValue("CompanyName", txtcompany.Text);
            rk.SetValue("SerialKey", txtSerialKey.Text);
            rk.SetValue("Email", txtEmail.Text);
            rk.SetValue("Phone", txtPhone.Text);
            rk.SetValue("Address", txtAddress.Text);
            // Exporting resets registration, so a previously stored password is cleared until a
            // licence file is applied.
            rk.SetValue("Registered", "false");
            rk.SetValue("CADProgram", txtProductName.Text);
            rk.SetValue("Password", string.Empty);

            if (GblVal.IxdeRoReg != null)
            {
                GblVal.IxdeRoReg.UserName = txtUserName.Text.Trim();
                GblVal.IxdeRoReg.CompanyName = txtcompany.Text.Trim();
                GblVal.IxdeRoReg.SerialKey = txtSerialKey.Text.Trim();
                GblVal.IxdeRoReg.Email = txtEmail.Text.Trim();
                GblVal.IxdeRoReg.Phone = txtPhone.Text.Trim();
                GblVal.IxdeRoReg.Address = txtAddress.Text.Trim();
                GblVal.IxdeRoReg.Registered = "false";
                GblVal.IxdeRoReg.CADProgram = txtProductName.Text.Trim();
                GblVal.IxdeRoReg.Password = string.Empty;
                GblVal.IxdeRoReg.WindowsUserName = Environment.UserDomainName + "\\" + Environment.UserName;

                GblVal.SerialiseObject<IxdeRoRegistry>(GblVal.IxdeRoReg, iutility.GblVal.AppPath + "\\" + GblVal.brandfilename + ".sys");
            }

              // Clipboard access needs a single-threaded apartment, so setclipboard runs on a new
              // thread set to STA; the click handler returns without waiting for it.
              Thread ts = new Thread(setclipboard);
              ts.SetApartmentState(ApartmentState.STA);
              ts.Start();

        }

        /// <summary>
        /// Stores the current form values in the registry and in GblVal.IxdeRoReg as an
        /// unregistered install, and also clears RegisteredDate in the object. The mode-switch
        /// handlers call it before re-running Initialise.
        /// </summary>
        private void savedata()
        {
            RegistryKey rk = Registry.CurrentUser;
            var CADRegistry = Registry.CurrentUser;
            rk = CADRegistry.CreateSubKey(regPath);
            rk.SetValue("UserName", txtUserName.Text);
            rk.SetValue("CompanyName", txtcompany.Text);
            rk.SetValue("SerialKey", txtSerialKey.Text);
            rk.SetValue("Email", txtEmail.Text);
            rk.SetValue("Phone", txtPhone.Text);
            rk.SetValue("Address", txtAddress.Text);
            rk.SetValue("Registered", "false");
            rk.SetValue("CADProgram", txtProductName.Text);
            rk.SetValue("Password", string.Empty);

            if (GblVal.IxdeRoReg != null)
            {
                GblVal.IxdeRoReg.UserName = txtUserName.Text.Trim();
                GblVal.IxdeRoReg.CompanyName = txtcompany.Text.Trim();
                GblVal.IxdeRoReg.SerialKey = txtSerialKey.Text.Trim();
                GblVal.IxdeRoReg.Email = txtEmail.Text.Trim();
                GblVal.IxdeRoReg.Phone = txtPhone.Text.Trim();
                GblVal.IxdeRoReg.Address = txtAddress.Text.Trim();
                GblVal.IxdeRoReg.Registered = "false";
                GblVal.IxdeRoReg.CADProgram = txtProductName.Text.Trim();
                GblVal.IxdeRoReg.Password = string.Empty;
                GblVal.IxdeRoReg.RegisteredDate = string.Empty;
                GblVal.IxdeRoReg.WindowsUserName = Environment.UserDomainName + "\\" + Environment.UserName;

                GblVal.SerialiseObject<IxdeRoRegistry>(GblVal.IxdeRoReg, iutility.GblVal.AppPath + "\\" + GblVal.brandfilename + ".sys");
            }
        }


        /// <summary>
        /// Online activation. It checks connectivity, saves the form data as unregistered, requests
        /// a product key with GetAuthCode, validates and persists it through passwordEntry, then
        /// reports the result to the server with SaveAuthCode. Success leaves btnRegister disabled,
        /// and the final block uses that to lock the form so that only OK (button1) remains.
        /// </summary>
        private void btnRegister_Click()
        {
            GetLicenseBL licobj = new GetLicenseBL();
            groupBox1.Visible = false;
            StringBuilder sbcheck = new StringBuilder();
            // When the network check fails, a message is shown and Close is called, but the method
            // carries on with the steps below.
            if (!licobj.IsNetworkAvailable())
            {
                sbcheck = new StringBuilder();
                sbcheck.AppendLine("Internet är tillgängligt för OnLine registrering av IxdeRo BRAND. Men registreringssidan www.licensserver.example (IxdeRo licensserver) är inte godkänd sida i er dator. Kontakta er system administratör som godkänner komunikation med www.licensserver.example.");
                sbcheck.AppendLine("Gör därefter nytt försök att registrera.");
                sbcheck.AppendLine("Kvarstår problem med registrering kontaktat support@licensing.example.");
                MessageBox.Show(sbcheck.ToString(), GblVal.productname);
                this.Close();
            }

            this.Cursor = Cursors.WaitCursor;

            // btnRegister stays disabled only on success; every failure branch below re-enables
            // it. The check at the end of the method relies on this.
            btnRegister.Enabled = false;
            RegistryKey rk = Registry.CurrentUser;
            var CADRegistry = Registry.CurrentUser;
            rk = CADRegistry.CreateSubKey(regPath);
            // Values are trimmed here, unlike in InvokeCopytoClipBoard and savedata, which store
            // the raw text in the registry.
            rk.SetValue("UserName", txtUserName.Text.Trim());
            rk.SetValue("CompanyName", txtcompany.Text.Trim());
            rk.SetValue("SerialKey", txtSerialKey.Text.Trim());
            rk.SetValue("Email", txtEmail.Text.Trim());
            rk.SetValue("Phone", txtPhone.Text.Trim());
            rk.SetValue("Address", txtAddress.Text.Trim());
            rk.SetValue("Registered", "false");
            rk.SetValue("CADProgram", txtProductName.Text.Trim());
            rk.SetValue("Password", string.Empty);

            if (GblVal.IxdeRoReg != null)
            {
                GblVal.IxdeRoReg.UserName = txtUserName.Text.Trim();
                GblVal.IxdeRoReg.CompanyName = txtcompany.Text.Trim();
                GblVal.IxdeRoReg.SerialKey = txtSerialKey.Text.Trim();
                GblVal.IxdeRoReg.Email = txtEmail.Text.Trim();
                GblVal.IxdeRoReg.Phone = txtPhone.Text.Trim();
                GblVal.IxdeRoReg.Address = txtAddress.Text.Trim();
                GblVal.IxdeRoReg.Registered = "false";
                GblVal.IxdeRoReg.CADProgram = txtProductName.Text.Trim();
                GblVal.IxdeRoReg.Password = string.Empty;
                GblVal.IxdeRoReg.WindowsUserName = Environment.UserDomainName + "\\" + Environment.UserName;

                GblVal.SerialiseObject<IxdeRoRegistry>(GblVal.IxdeRoReg, iutility.GblVal.AppPath + "\\" + GblVal.brandfilename + ".sys");
            }

            licobj = new GetLicenseBL();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Ett problem har uppstått vid registrering av angiven licens.");
            sb.AppendLine("Kontakt med server eller en fleaktig angiven licensnyckel.");
            sb.AppendLine("Kontakta support@licensing.example för hjälp.");
            // The default message, a server or key problem, is replaced by a no-internet message
            // when the network is down.
            bool isOnNetwork = licobj.IsNetworkAvailable();
            if (!isOnNetwork)
            {
                sb = new StringBuilder();
                sb.AppendLine("Datorn saknar internet anslutning. \nAnslut till dator till internet och försök igen.");
            }



            // If either the network or the server address is unavailable, activation stops with
            // the matching message, and btnRegister is re-enabled for a retry.
            if ((!licobj.IsAddressAvailable()) || !isOnNetwork)
            {
                if (!isOnNetwork)
                {
                    System.Windows.Forms.MessageBox.Show(sb.ToString(), GblVal.productname);
                }
                else
                {
                    sb = new StringBuilder();
                    sb.AppendLine("IxdeRo Licens server är för tillfället inte kontaktbar.");
                    sb.AppendLine("Detta påverkar registrering av licens samt att flytta/av registrerad licens mellan datorer.");
                    sb.AppendLine("Prova igen efter 24 timmar eller kontakta er återförsäljare eller IxdeRo support på support@licensing.example");
                    sb.AppendLine("");
                    sb.AppendLine("Kvarstår problem med registrering kontaktat support@licensing.example.");
                    System.Windows.Forms.MessageBox.Show(sb.ToString(), GblVal.productname);
                }
                btnRegister.Enabled = true;
                button1.Enabled = false;
            }
            else if ((Convert.ToInt32(licobj.getisactive(txtSerialKey.Text.Trim())) != 1))
            {
                System.Windows.Forms.MessageBox.Show("Den angivna licenskoden är avaktiverad. Försök igen.\nVid behov kontakta support@licensing.example för hjälp.", GblVal.productname);
                // GetAuthCode sends the nine form values, including MAC address and disk serial,
                // and on success fills licobj.ProductKey.
                if (licobj.GetAuthCode(txtcompany.Text.Trim(), txtEmail.Text.Trim(), txtPhone.Text.Trim(), txtAddress.Text.Trim(), txtProductName.Text.Trim(), txtUserName.Text.Trim(), txthardwareserial.Text.Trim(), txtSerialKey.Text.Trim(), txtmacaddress.Text.Trim()))
                {

                    // The product key goes into textBox1 so that button1_Click, the OK step,
                    // validates the same key again.
                    textBox1.Text = licobj.ProductKey;
                    bool result = passwordEntry(textBox1.Text.Trim(), txtUserName.Text.Trim(), txtSerialKey.Text.Trim());
                    if (result == true)
                    {
                        // SaveAuthCode records the activation on the server. A result of "true" is
                        // silent. Any other result splits into 8 dash-separated parts or triggers
                        // a message, so "A-B-C-D-E-F-G-H" stays silent while "failed" is shown.
                        if (licobj.SaveAuthCode(txtcompany.Text.Trim(), txtEmail.Text.Trim(), txtPhone.Text.Trim(), txtAddress.Text.Trim(), txtProductName.Text.Trim(), txtUserName.Text.Trim(), txthardwareserial.Text.Trim(), txtSerialKey.Text.Trim(), txtmacaddress.Text.Trim(), licobj.ProductKey))
                        {
                            if (licobj.SaveAuthCodeResult.ToLower() == "true")
                            {
                            }
                            else
                            {
                                if (licobj.SaveAuthCodeResult.Split('-').Length != 8)
                                {
                                    MessageBox.Show("Problem med att slutföra registrering. Ett fel har uppstått vid kontroll av licensnummer. \nKontakta support@licensing.example för hjälp. " + licobj.SaveAuthCodeResult, GblVal.productname);
                                }
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Problem med att slutföra registrering. Ett fel har uppstått vid kontroll av licensnummer. \nKontakta support@licensing.example för hjälp. " + licobj.ErrorLog, GblVal.productname);
                        }

                        // Successful validation: btnRegister is left disabled, which the final
                        // block reads as success, and OK is enabled.
                        btnRegister.Enabled = false;
                        button1.Enabled = true;
                    }
                    else
                    {
                        btnRegister.Enabled = true;
                        button1.Enabled = false;
                        // Both branches show the same general message, whether or not the product
                        // key has 8 dash-separated parts.
                        if (licobj.ProductKey.Split('-').Length != 8)
                        {
                            System.Windows.Forms.MessageBox.Show(sb.ToString(), GblVal.productname);
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(sb.ToString(), GblVal.productname);
                        }
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(sb.ToString(), GblVal.productname);
                    btnRegister.Enabled = true;
                    button1.Enabled = false;
                }

            }
            else if (licobj.GetAuthCode(txtcompany.Text.Trim(), txtEmail.Text.Trim(), txtPhone.Text.Trim(), txtAddress.Text.Trim(), txtProductName.Text.Trim(), txtUserName.Text.Trim(), txthardwareserial.Text.Trim(), txtSerialKey.Text.Trim(), txtmacaddress.Text.Trim()))
            {

                textBox1.Text = licobj.ProductKey;
                bool result = passwordEntry(textBox1.Text.Trim(), txtUserName.Text.Trim(), txtSerialKey.Text.Trim());
                if (result == true)
                {
                    if (licobj.SaveAuthCode(txtcompany.Text.Trim(), txtEmail.Text.Trim(), txtPhone.Text.Trim(), txtAddress.Text.Trim(), txtProductName.Text.Trim(), txtUserName.Text.Trim(), txthardwareserial.Text.Trim(), txtSerialKey.Text.Trim(), txtmacaddress.Text.Trim(), licobj.ProductKey))
                    {
                        if (licobj.SaveAuthCodeResult.ToLower() == "true")
                        {
                        }
                        else
                        {
                            if (licobj.SaveAuthCodeResult.Split('-').Length != 8)
                            {
                                MessageBox.Show("Problem med att slutföra registrering. Ett fel har uppstått vid kontroll av licensnummer. \nKontakta support@licensing.example för hjälp. " + licobj.SaveAuthCodeResult, GblVal.productname);
                            }
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Problem med att slutföra registrering. Ett fel har uppstått vid kontroll av licensnummer. \nKontakta support@licensing.example för hjälp. " + licobj.ErrorLog, GblVal.productname);
                    }

                    btnRegister.Enabled = false;
                    button1.Enabled = true;
                }
                else
                {
                    btnRegister.Enabled = true;
                    button1.Enabled = false;
                    if (licobj.ProductKey.Split('-').Length != 8)
                    {
                        System.Windows.Forms.MessageBox.Show(sb.ToString(), GblVal.productname);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(sb.ToString(), GblVal.productname);
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(sb.ToString(), GblVal.productname);
                btnRegister.Enabled = true;
                button1.Enabled = false;
            }
            // A still-disabled btnRegister marks success. The entry fields, Cancel and both
            // activation choices are then locked, so the user can only confirm with OK.
            if (btnRegister.Enabled == false)
            {
                foreach (Control control in groupBox3.Controls)
                {
                    control.Enabled = false;
                }
                button1.Enabled = true;
                groupBox1.Visible = false;
                button2.Enabled = false;
                buttononline.Enabled = false;
                linkLabeloffline.Enabled = false;
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Runs on the STA thread started by InvokeCopytoClipBoard. It places a plain-text block
        /// with the user and hardware details on the clipboard, then shows a WPF notice modally on
        /// this same thread.
        /// </summary>
        private void setclipboard()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Skicka registeringstexten till registrera@licensing.example");
            sb.AppendLine(" ");
            sb.AppendLine("User Name : " + txtUserName.Text);
            sb.AppendLine(" ");
            sb.AppendLine("Company Name : " + txtcompany.Text);
            sb.AppendLine(" ");
            sb.AppendLine("Email : " + txtEmail.Text);
            sb.AppendLine(" ");
            sb.AppendLine("Phone No. : " + txtPhone.Text);
            sb.AppendLine(" ");
            sb.AppendLine("Address : " + txtAddress.Text);
            sb.AppendLine(" ");
            sb.AppendLine("Serial Key : " + txtSerialKey.Text);
            sb.AppendLine(" ");
            sb.AppendLine("CAD Product Name : " + txtProductName.Text);
            sb.AppendLine(" ");
            sb.AppendLine("Hardware Serial : " + txthardwareserial.Text);
            sb.AppendLine(" ");
            sb.AppendLine("Mac Address : " + txtmacaddress.Text);
            sb.AppendLine(" ");
            sb.AppendLine("Application : " + GblVal.brandcaption);
            sb.AppendLine(" ");
       
            // Clipboard.SetText rejects an empty string; here the text always contains at least
            // the header lines.
            System.Windows.Forms.Clipboard.SetText(sb.ToString());
            // On this worker thread InvokeRequired is true, so TopMost is changed through the UI
            // thread, where the form was created.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { this.TopMost = false; }));
            }
            else
                this.TopMost = false;

            frmAlertWPF frm = new frmAlertWPF();
            frm.Title = "Registrera " + GblVal.brandcaption;
            frm.Height = 180;
            frm.rdef.Height = new System.Windows.GridLength(100);
            frm.txtbMessageManual.Visibility = System.Windows.Visibility.Visible;
            frm.txtbMessage.Visibility = System.Windows.Visibility.Collapsed;
            // The WPF window blocks only this worker thread; the WinForms dialog stays responsive
            // while it is open.
            frm.ShowDialog();

            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { this.TopMost = true; }));
            }
            else
                this.TopMost = true;
        }

        /// <summary>
        /// Load handler. It reads the registration state again, shows either the activation panel
        /// or a licence summary, fills hardware and stored user data, confirms an existing
        /// registration if there is one, and finally starts the online or manual flow according to
        /// IsOnlineRegistration.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.Location = new System.Drawing.Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);
            var CADRegistry = Registry.CurrentUser;
            var CADregistryKey = CADRegistry.CreateSubKey(regPath);
            // Same rule as the constructor: an "Exported" value of "true" or a missing
            // "Registered" value makes cd an empty string, so it is never null below.
            string cd = (string)CADregistryKey.GetValue("Registered");
            string exp = (string)CADregistryKey.GetValue("Exported");
            if (CADregistryKey.GetValue("Exported") != null)
            {
                if (exp.ToLower() == "true")
                    cd = string.Empty;
            }
            string passwordcd = string.Empty;
            if (CADregistryKey.GetValue("Registered") == null)
            {
                passwordcd = (string)CADregistryKey.GetValue("Password");
                if ((string)CADregistryKey.GetValue("Password") == null)
                    passwordcd = string.Empty;
                cd = string.Empty;
            }

            if (!IsOnlineRegistration)
            {
                btnRegister.Text = "Kopiera till klippbordet";
                button3.Visible = false;
                btnPaste.Visible = true;
            }

            // An unregistered install gets the activation panel (groupBox5 and the manual link). A
            // registered one gets the read-only summary and the enabled extend button.
            if ((cd == null) || (cd.ToLower() != "true"))
            {
                    buttononline.Enabled = true;
                    linkLabeloffline.Enabled = true;

                    btnRegisternew.Visible = false;
                    btnRegisternew.Enabled = false;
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

                // DaysLeft in the registry includes the 30-day grace added by passwordEntry, so a
                // stored "130" means 100 licence days plus 30.
                string daysleft = (string)CADregistryKey.GetValue("DaysLeft");
                string licensnumber = (string)CADregistryKey.GetValue("SerialKey");
                richTextBox1.Clear();
                richTextBox1.AppendText(GblVal.brandcaption + " är registrerad");
                richTextBox1.AppendText("\n\nLicens Type\t: Kommersiell licens");
                richTextBox1.AppendText("\n\nVersion\t\t: " + GblVal.version);

                string clientpath = iutility.GblVal.AppPath + "\\" + GblVal.brandfilename + ".sys";
                IxdeRoRegistry clientData = GblVal.DeserialiseObject<IxdeRoRegistry>(clientpath);

                // Reads the date from GblVal.IxdeRoReg, which must be non-null here. The decrypted
                // text must match dd-MM-yyyy exactly or ParseExact throws.
                string regdate = GblVal.IxdeRoReg.RegisteredDate;
                DateTime regd = DateTime.ParseExact(GblVal.Dycrypt(regdate), "dd-MM-yyyy", CultureInfo.InvariantCulture);
                richTextBox1.AppendText("\n\nReg. Datum\t: " + regd.ToString("yyyy-MM-dd"));
                // The expiry shown is today plus DaysLeft minus the grace: "130" gives today + 100
                // days. DaysLeft must be present and numeric.
                richTextBox1.AppendText("\n\nExp. Datum\t: " + DateTime.Now.AddDays(Convert.ToInt32(daysleft)-30).ToString("yyyy-MM-dd"));

                // At 30 or more the days are shown as licence days plus grace, so 130 reads
                // "100+30". Below 30 only grace days remain, and the raw count is shown.
                if (Convert.ToInt32(daysleft) >= 30)
                    richTextBox1.AppendText("\n\nDagar kvar\t: " + (Convert.ToInt32(daysleft)-30).ToString() + "+30 dagar för licensförlängning");
                else
                    richTextBox1.AppendText("\n\nDagar kvar\t: " + daysleft + " dagar för licensförlängning");
                richTextBox1.AppendText("\n\nLicens nummer\t: " + licensnumber);
            }

            toolTip1.SetToolTip(this.txtUserName, "Ange för- och efternamn");
            toolTip1.SetToolTip(this.txtcompany, "Företag: is Ange företagsnamn");
            toolTip1.SetToolTip(this.txtAddress, "Ange adress och postadress");
            toolTip1.SetToolTip(this.txtEmail, "Ange mailadress det är till denna adress som registreringskoden kommer att skickas.");
            toolTip1.SetToolTip(this.txtPhone, "Ange telefonnummer");
            toolTip1.SetToolTip(this.txtSerialKey, "Serienumret siter på installationsmediet.");
            toolTip1.SetToolTip(this.txtProductName, "CAD program name - read only");
            toolTip1.SetToolTip(this.txthardwareserial, "Hardware serial - read only");
            toolTip1.SetToolTip(this.txtmacaddress, "MAC ID - read only");
            if (IsNetworkAvailable)
                toolTip1.SetToolTip(this.btnRegister, "Licens aktivering via internet. Er dator måste vara ansluten till internet vid aktivering.");
            else
                toolTip1.SetToolTip(this.btnRegister, "Kopierar all information i dialogen för att klistras in i ett mail");
            toolTip1.SetToolTip(this.textBox1, "Klistra in produktnyckel som återsänds efter registrering.");
            toolTip1.SetToolTip(this.button3, "Det har uppstått störningar för standard redistreringen vänligen genomför registrering med vår alternative registreringsväg.");

            BrandLicense license = new BrandLicense();
            // MAC address, disk serial and installed product name are read here. Registration
            // sends them and the licence file must match them, so they have to be filled before
            // any activation step.
            txtmacaddress.Text = license.GetMACAddress();
            txthardwareserial.Text = license.GetHardDiskSerial();
            txtProductName.Text = license.GetInstalledProductName();
            txtVersion.Text = GblVal.version;

            string un = (string)CADregistryKey.GetValue("UserName");
            string comp = (string)CADregistryKey.GetValue("CompanyName");
            string srk = (string)CADregistryKey.GetValue("SerialKey");
            string email = (string)CADregistryKey.GetValue("Email");
            string phone = (string)CADregistryKey.GetValue("Phone");
            string address = (string)CADregistryKey.GetValue("Address");

            // Each stored value is copied only if present, so a first run leaves the fields empty.
            if ((string)CADregistryKey.GetValue("Email") != null)
            {
                txtEmail.Text = email;
            }
            if ((string)CADregistryKey.GetValue("Phone") != null)
                txtPhone.Text = phone;
            if ((string)CADregistryKey.GetValue("Address") != null)
                txtAddress.Text = address;
            if ((string)CADregistryKey.GetValue("UserName") != null)
            {
                txtUserName.Text = un;
            }
            else
                un = string.Empty;

            if ((string)CADregistryKey.GetValue("CompanyName") != null)
            {
                txtcompany.Text = comp;
            }

            if ((string)CADregistryKey.GetValue("SerialKey") == null)
                srk = string.Empty;
            else
            {
                txtSerialKey.Text = srk;
            }

            // cd is empty for unregistered or exported installs; any other text, including
            // "false", goes through the checks below.
            if (cd != string.Empty)
            {
                license = new BrandLicense();
                // Registered with a password in the shared registry object: the form becomes
                // read-only and only the extend button stays active.
                if ((GblVal.IxdeRoReg != null) && (GblVal.IxdeRoReg.Registered != null) && (GblVal.IxdeRoReg.Registered.ToLower() == "true") && (GblVal.IxdeRoReg.Password != null) && (GblVal.IxdeRoReg.Password != string.Empty))
                {

                    btnPaste.Visible = false;
                    lblFyll.Visible = false;
                    groupBox1.Visible = false;
                    groupBox1.Enabled = false;
                    groupBox3.Enabled = false;

                    CADregistryKey.SetValue("Registered", "true");
                    // The extend handler is attached only here and at the ValidateLicense branch
                    // below, so btnRegisternew does nothing for an install whose registration
                    // could not be confirmed.
                    this.btnRegisternew.Click += new System.EventHandler(this.BtnRegisternew_Click);
                    button3.Visible = false;
                    btnRegister.Visible = false;
                }
                else if (license.ValidateLicense(un, srk, getpassword))
                {
                    lblFyll.Visible = false;
                    groupBox1.Enabled = false;
                    groupBox3.Enabled = false;
                    groupBox1.Visible = false;
                    CADregistryKey.SetValue("Registered", "true");
                    this.btnRegisternew.Click += new System.EventHandler(this.BtnRegisternew_Click);
                    button3.Visible = false;
                    btnRegister.Visible = false;
                }
                else
                {
                    // If the stored CAD program differs from the one detected now, all typed
                    // fields are cleared so details from another product are not reused.
                    string productname = (string)CADregistryKey.GetValue("CADProgram");
                    if (productname != txtProductName.Text)
                    {
                        txtEmail.Text = string.Empty;
                        txtPhone.Text = string.Empty;
                        txtAddress.Text = string.Empty;
                        txtUserName.Text = string.Empty;
                        txtcompany.Text = string.Empty;
                        txtSerialKey.Text = string.Empty;
                        textBox1.Text = string.Empty;
                    }
                    foreach (Control control in this.Controls)
                    {
                        control.Enabled = true;
                    }
                    enablecopytoclip();
                }
                // An install stored as explicitly unregistered also has its stored password
                // cleared.
                if ((string)CADregistryKey.GetValue("Registered") == "false")
                {
                    CADregistryKey.SetValue("Password", string.Empty);
                }
            }
            else
            {
                enablecopytoclip();
            }
            // Both branches also run Initialise again through the mode handler, so its dialogs and
            // speed test can appear a second time after the constructor's run.
            if (IsOnlineRegistration)
            {
                linkLabeloffline.Enabled = false;
                buttononline.Enabled = false;
                btnRegister.Text = "Slutför Online registrering";
                this.buttononline_Click(sender, e);
                enablecopytoclip();
            }
            else
            {
                linkLabeloffline.Enabled = false;
                buttononline.Enabled = false;
                linkLabeloffline_LinkClicked(null, null);
            }
        }


        /// <summary>
        /// Extend-licence handler for registered installs. Secure.dayDifPutPresent_3year returns
        /// "error", "expired" or a day count that includes the 30-day grace. "expired" shows a
        /// closing notice. Counts above 30 and from 0 to 30 offer extension through
        /// GblVal.ExtendLicense. "error" and negative counts do nothing.
        /// </summary>
        private void BtnRegisternew_Click(object sender, EventArgs e)
        {
            Secure cdsafe = new Secure();
            cdsafe.globalPath = this.regPath;
            string returnday = cdsafe.dayDifPutPresent_3year();

            XmlDocument adoc = new XmlDocument();
            adoc.Load(iutility.GblVal.AppPath + "\\\\" + GblVal.brandfilename + ".config");

            XmlNodeList nodeList;
            nodeList = adoc.GetElementsByTagName("add");

            string skey = string.Empty;
            // The serial key is read from the config file only for the message text; a missing
            // entry leaves it empty.
            XmlNode serialkeynode = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "serialkey").FirstOrDefault();
            if (serialkeynode != null)
                skey = serialkeynode.Attributes["value"].Value;

            StringBuilder sb = new StringBuilder();
            if (returnday.ToLower() != "error")
            {
                // Licence and grace period are both over: an information dialog is shown and the
                // form closes with OK.
                if (returnday.ToLower() == "expired")
                {
                    sb.AppendLine("Licensperioden och förlängningsläget för " + skey +" är nu slut. Programment har nu slutat att fungera. \"Förläng licensperiod\"");
                    frmYesNo3WPF frminfo = new frmYesNo3WPF();
                    frminfo.frmYesNo3(sb.ToString());
                    frminfo.ShowDialog();
                    frminfo.Close();

                    this.Hide();
                    this.DialogResult = DialogResult.OK;
                    this.Cursor = Cursors.Arrow;
                }
                else if (Convert.ToInt32(returnday) > 30)
                {
                    sb.AppendLine("Licensinformation för " + skey);
                    sb.AppendLine("Nu har ni " + (Convert.ToInt32(returnday) - 30).ToString() + " dagar kvar.");
                    sb.AppendLine("Vill ni förlänga licensperioden i förtid? Kontakta er återförsäljare.");
                    frmYesNo2WPF frminfo = new frmYesNo2WPF();
                    frminfo.frmYesNo2(sb.ToString(), false);
                    frminfo.ShowDialog();
                    // OK or Cancel in the info dialog closes this form with OK; only No goes on to
                    // the extension request.
                    if ((frminfo.Result == BDialogResult.OK) || (frminfo.Result == BDialogResult.Cancel))
                    {
                        frminfo.Close();
                        this.Hide();
                        this.DialogResult = DialogResult.OK;
                        this.Cursor = Cursors.Arrow;
                        return;
                    }
                    if (frminfo.Result == BDialogResult.No)
                    {
                        frminfo.Close();
                        int licchoice = 0;
                        this.Cursor = Cursors.WaitCursor;
                        // ExtendLicense reports success, and sets licchoice through the ref
                        // argument; a licchoice of 1 also closes the form.
                        bool result = GblVal.ExtendLicense(this,ref licchoice);
                        this.Cursor = Cursors.Arrow;

                        if (result)
                        {
                            string regd = GblVal.IxdeRoReg.RegisteredDate;
                            // New expiry = decrypted registration date plus TotalDays, so a date
                            // in dd-MM-yyyy form plus TotalDays 365 gives a yyyy-MM-dd value 365
                            // days later. Both values come from GblVal.IxdeRoReg, which
                            // ExtendLicense is expected to have refreshed.
                            GblVal.ExpiryDate = DateTime.ParseExact(GblVal.Dycrypt(regd), "dd-MM-yyyy", CultureInfo.InvariantCulture).AddDays(Convert.ToDouble(GblVal.IxdeRoReg.TotalDays)).ToString("yyyy-MM-dd");

                            MessageBox.Show("Licensens giltighetstid har uppdaterats.\nNytt Exp. Datum : " + GblVal.ExpiryDate, GblVal.brandcaption + " Förläng licenstid", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.Hide();
                            this.DialogResult = DialogResult.OK;
                        }

                        if (licchoice == 1)
                        {
                            this.Hide();
                            this.DialogResult = DialogResult.OK;
                        }
                        this.Cursor = Cursors.Arrow;
                    }
                }
                else if ((Convert.ToInt32(returnday) <= 30) && (Convert.ToInt32(returnday) >= 0))
                {
                    sb.AppendLine("Licensperioden har gått ut. Nu har programmet övergått till förlängningsläge.");
                    sb.AppendLine("Nu har ni " + Convert.ToInt32(returnday).ToString() + " dagar kvar i förlängningsläge.");
                    sb.AppendLine("Välj något av nedansstående alternativ. \"Fortsätt i förlängningsläge\" / Förläng licensperioden");
                    frmYesNo2WPF frminfo = new frmYesNo2WPF();
                    frminfo.frmYesNo2(sb.ToString(),true);
                    frminfo.ShowDialog();
                    if ((frminfo.Result == BDialogResult.OK) || (frminfo.Result == BDialogResult.Cancel))
                    {
                        frminfo.Close();

                        this.Hide();
                        this.DialogResult = DialogResult.OK;
                        this.Cursor = Cursors.Arrow;
                        return;
                    }
                    if (frminfo.Result == BDialogResult.No) 
                    {
                        frminfo.Close();
                        int licchoice = 0;
                        this.Cursor = Cursors.WaitCursor;
                        bool result = GblVal.ExtendLicense(this, ref licchoice);
                        this.Cursor = Cursors.Arrow;
                        if (result)
                        {
                            string regd = GblVal.IxdeRoReg.RegisteredDate;
                            GblVal.ExpiryDate = DateTime.ParseExact(GblVal.Dycrypt(regd), "dd-MM-yyyy", CultureInfo.InvariantCulture).AddDays(Convert.ToDouble(GblVal.IxdeRoReg.TotalDays)).ToString("yyyy-MM-dd");

                            MessageBox.Show("Licensens giltighetstid har uppdaterats.\nNytt Exp. Datum : " + GblVal.ExpiryDate, GblVal.brandcaption + " Förläng licenstid", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.Hide();
                            this.DialogResult = DialogResult.OK;
                        }
                        if (licchoice == 1)
                        {
                            this.Hide();
                            this.DialogResult = DialogResult.OK;
                        }
                        this.Cursor = Cursors.Arrow;
                    }
                }
            }
        }
        /// <summary>
        /// Also wired to txtcompany's TextChanged in the designer, so editing the company field
        /// refreshes the buttons too.
        /// </summary>
        private void txtUserName_TextChanged(object sender, EventArgs e)
        {
            enablecopytoclip();
        }

        private void txtEmail_TextChanged(object sender, EventArgs e)
        {
            enablecopytoclip();
        }

        private void txtPhone_TextChanged(object sender, EventArgs e)
        {
            enablecopytoclip();
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
            enablecopytoclip();
        }

        private void txtSerialKey_TextChanged(object sender, EventArgs e)
        {
            enablecopytoclip();
        }
        /// <summary>
        /// Enables registration only when all six user fields are non-empty; whitespace counts as
        /// filled. A slow connection enables button3 instead of btnRegister. It also resets the
        /// btnRegister caption from IsNetworkAvailable and IsOnlineRegistration, and
        /// btnRegister_Click routes on that caption.
        /// </summary>
        private void enablecopytoclip()
        {
            if (txtUserName.Text != string.Empty && txtcompany.Text != string.Empty && txtEmail.Text != string.Empty && txtAddress.Text != string.Empty
                && txtSerialKey.Text != string.Empty && txtPhone.Text != string.Empty)
            {
                if (IsSlowSpeed)
                {
                    button3.Enabled = true;
                    btnRegister.Enabled = false;
                }
                else
                {
                    button3.Enabled = false;
                    btnRegister.Enabled = true;
                    // The licence-file button is enabled along with btnRegister but never disabled
                    // here, so once fields were complete it stays enabled even after a field is
                    // cleared.
                    btnPaste.Enabled = true;
                }
            }
            else
            {
                btnRegister.Enabled = false;
                button3.Enabled = false;
            }
            // The caption is recalculated on every text change, which undoes any caption set
            // elsewhere, such as by the Ctrl shortcuts in Form1_KeyUp.
            if (IsNetworkAvailable && IsOnlineRegistration)
            {
                btnRegister.Text = "Slutför Online registrering";
            }
            else
            {
                btnRegister.Text = "Kopiera till klippbordet";
            }
        }

        private void btnExpand_Click(object sender, EventArgs e)
        {
            if (this.Width == 440)
            {
                this.Width = 880; 
            }else
                this.Width = 440;
            this.Location = new System.Drawing.Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);
        }

        /// <summary>
        /// Warns when focus leaves the serial key field without a "9000-" or "9001-" prefix; an
        /// empty field also triggers the warning.
        /// </summary>
        private void txtSerialKey_Leave(object sender, EventArgs e)
        {
            if ((!txtSerialKey.Text.Trim().StartsWith("9000-")) && (!txtSerialKey.Text.Trim().StartsWith("9001-")))
            {
                System.Windows.Forms.MessageBox.Show("Angiven licenskod är inte korrekt ifylld. Försök igen.\nVid behov kontakta support@licensing.example för hjälp.", GblVal.productname);
            }
        }

        /// <summary>
        /// Browser registration for slow connections. It saves the trimmed form values as
        /// unregistered, then opens the server's registration page with all details as query
        /// parameters. The shared registry object is updated in memory only.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if ((!txtSerialKey.Text.Trim().StartsWith("9000-")) && (!txtSerialKey.Text.Trim().StartsWith("9001-")))
            {
                System.Windows.Forms.MessageBox.Show("Angiven licenskod är inte korrekt ifylld. Försök igen.\nVid behov kontakta support@licensing.example för hjälp.", GblVal.productname);
            }
            else
            {
                RegistryKey rk = Registry.CurrentUser;
                var CADRegistry = Registry.CurrentUser;
                rk = CADRegistry.CreateSubKey(regPath);
                rk.SetValue("UserName", txtUserName.Text.Trim());
                rk.SetValue("CompanyName", txtcompany.Text.Trim());
                rk.SetValue("SerialKey", txtSerialKey.Text.Trim());
                rk.SetValue("Email", txtEmail.Text.Trim());
                rk.SetValue("Phone", txtPhone.Text.Trim());
                rk.SetValue("Address", txtAddress.Text.Trim());
                rk.SetValue("Registered", "false");
                rk.SetValue("CADProgram", txtProductName.Text.Trim());
                rk.SetValue("Password", string.Empty);

                // GblVal.IxdeRoReg is used without a null check here, unlike the other save paths.
                GblVal.IxdeRoReg.UserName = txtUserName.Text.Trim();
                GblVal.IxdeRoReg.CompanyName = txtcompany.Text.Trim();
                GblVal.IxdeRoReg.SerialKey = txtSerialKey.Text.Trim();
                GblVal.IxdeRoReg.Email = txtEmail.Text.Trim();
                GblVal.IxdeRoReg.Phone = txtPhone.Text.Trim();
                GblVal.IxdeRoReg.Address = txtAddress.Text.Trim();
                GblVal.IxdeRoReg.Registered = "false";
                GblVal.IxdeRoReg.CADProgram = txtProductName.Text.Trim();
                GblVal.IxdeRoReg.Password = string.Empty;

                // Every value is percent-encoded with Uri.EscapeDataString so spaces, ampersands
                // and the like cannot split parameters. ApplicationCode is the serial key's first
                // dash segment, so "9000-4001-…" gives "9000".
                string weblink = "http://licensserver.example/Register/Register.aspx?ProductName=" + Uri.EscapeDataString(txtProductName.Text.Trim()) +
                    "&HardwareSerial=" + Uri.EscapeDataString(txthardwareserial.Text.Trim()) + "&SerialKey=" + Uri.EscapeDataString(txtSerialKey.Text.Trim()) + "&MACAddress=" + Uri.EscapeDataString(txtmacaddress.Text.Trim())
                    + "&UserName=" + Uri.EscapeDataString(txtUserName.Text.Trim())
                    + "&ApplicationCode=" + Uri.EscapeDataString(txtSerialKey.Text.Split('-').First().Trim())
                    + "&CompanyName=" + Uri.EscapeDataString(txtcompany.Text.Trim()) + "&Email=" + Uri.EscapeDataString(txtEmail.Text.Trim()) + "&Phone=" + Uri.EscapeDataString(txtPhone.Text.Trim()) + "&Address=" + Uri.EscapeDataString(txtAddress.Text.Trim());
                // Passing a URL to Process.Start hands it to the default browser through the
                // shell.
                Process.Start(weblink);
            }
        }

        /// <summary>
        /// Manual licence import. It loads an object array from a .cdlic file, requires 13 elements
        /// and a "9000-" serial key, rejects a file whose export id is already recorded, then
        /// compares the file's user and hardware fields with the form. On a full match it enables
        /// OK, and button1_Click then completes registration with the file's password.
        /// </summary>
        private void btnPaste_Click(object sender, EventArgs e)
        {
            // The button stays disabled for the duration of the import; each rejection path below
            // that resets the form re-enables it.
            btnPaste.Enabled = false;
            System.Windows.Forms.OpenFileDialog dlgOpen = new System.Windows.Forms.OpenFileDialog();
            dlgOpen.Filter = "*.cdlic|*.cdlic";
            dlgOpen.Title = "Select File to apply License";
            if (dlgOpen.ShowDialog() == DialogResult.OK)
            {
                licobj = GblVal.DeserialiseObject<object[]>(dlgOpen.FileName);

                // The file layout is fixed: indices 0 to 8 hold company, email, phone, address,
                // CAD program, user name, disk serial, serial key and MAC address; 9 to 11 hold
                // password, registration date and total days; 12 holds an export id.
                if(licobj.Length != 13)
                {
                    StringBuilder oprInvalid = new StringBuilder();
                    oprInvalid.AppendLine("Ogiltig licensfil.");
                    oprInvalid.AppendLine("Ni har valt en fil som inte är en licensfil.");
                    oprInvalid.AppendLine("För hjälp kontaktat IxdeRo support via mail support@licensing.example");
                    MessageBox.Show(oprInvalid.ToString(), GblVal.productname);
                    textBox1.Text = string.Empty;
                    btnPaste.Enabled = true;
                    btnRegister.Enabled = true;
                    button1.Enabled = false;
                }
                else
                {
                    string IsCompanyName = Convert.ToString(licobj[0]);
                    string IsEMail = Convert.ToString(licobj[1]);
                    string IsPhone = Convert.ToString(licobj[2]);
                    string IsAddress = Convert.ToString(licobj[3]);
                    string IsCADProgram = Convert.ToString(licobj[4]);
                    string IsUserName = Convert.ToString(licobj[5]);
                    string IsHardwareSerial = Convert.ToString(licobj[6]);
                    string IsSerialKey = Convert.ToString(licobj[7]);
                    string IsMacAddress = Convert.ToString(licobj[8]);

                    // These three fields are kept in form fields, because button1_Click and
                    // passwordEntry use them later in offline mode.
                    licobjpwd = Convert.ToString(licobj[9]);
                    licobjregdate = Convert.ToString(licobj[10]);
                    licobjtotaldays = Convert.ToString(licobj[11]);
                    // Only serial keys beginning with "9000-" get past this check, so a file
                    // carrying a "9001-" key is rejected here.
                    if (!IsSerialKey.StartsWith("9000-"))
                    {

                        StringBuilder oprInvalid = new StringBuilder();
                        oprInvalid.AppendLine("Ogiltig licensfil.");
                        oprInvalid.AppendLine("Ni har valt en fil som inte är en licensfil.");
                        oprInvalid.AppendLine("För hjälp kontaktat IxdeRo support via mail support@licensing.example");
                        MessageBox.Show(oprInvalid.ToString(), GblVal.productname);
                        textBox1.Text = string.Empty;
                        btnPaste.Enabled = true;
                        btnRegister.Enabled = true;
                        button1.Enabled = false;

                    }
                    else if (!IsSerialKey.Trim().StartsWith("9000-") && !IsSerialKey.Trim().StartsWith("9001-"))
                    {
                        StringBuilder oprInvalid = new StringBuilder();
                        oprInvalid.AppendLine("Ogiltig licensfil.");
                        oprInvalid.AppendLine("Ni har valt en fil som inte är en licensfil.");
                        oprInvalid.AppendLine("För hjälp kontaktat IxdeRo support via mail support@licensing.example");
                        MessageBox.Show(oprInvalid.ToString(), GblVal.productname);
                        textBox1.Text = string.Empty;
                        btnPaste.Enabled = true;
                        btnRegister.Enabled = true;
                        button1.Enabled = false;
                    }
                    else
                    {
                        string isLicCommerExport = string.Empty;
                        try
                        {
                            // The try/catch leaves the export id empty if element 12 cannot be
                            // read.
                            isLicCommerExport = Convert.ToString(licobj[12]);
                        }
                        catch (Exception)
                        {

                        }

                        var CADRegistry = Registry.CurrentUser;
                        var CADregistryKey = CADRegistry.CreateSubKey(this.regPath);
                        string ManualExP = (string)CADregistryKey.GetValue("ManualExported");
                        // Every export id applied on this machine is recorded as a value under
                        // this HKEY_CURRENT_USER subkey.
                        string regpath = "Software\\wow6432node\\microsoft\\windows\\currentversion\\uninstall\\{9000-ManualExport}";
                        RegistryKey manualExportKey = Registry.CurrentUser.OpenSubKey(regpath);
                        if (manualExportKey != null)
                        {
                            string[] values = manualExportKey.GetValueNames();
                            bool isExist = false;
                            foreach (string val in values)
                            {
                                if ((string)manualExportKey.GetValue(val) == isLicCommerExport)
                                {
                                    isExist = true;
                                }
                            }

                            // Once that key exists, a file whose export id is already recorded, or
                            // which has no export id, is refused. The same file therefore cannot
                            // be applied twice.
                            if (isExist || (string.IsNullOrEmpty(isLicCommerExport)))
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.AppendLine("Ett problem har uppstått vid registrering av angiven licens.");
                                sb.AppendLine("Kontakt med server eller en fleaktig angiven licensnyckel.");
                                sb.AppendLine("Kontakta support@licensing.example för hjälp.");
                                MessageBox.Show(sb.ToString(), GblVal.productname);
                                return;
                            }
                        }

                        if (!string.IsNullOrEmpty(isLicCommerExport))
                        {
                            // The id is recorded under a timestamp-named value before the field
                            // comparison below, so a file rejected for mismatching fields is still
                            // marked as used.
                            RFunct.WriteValue(Registry.CurrentUser,regpath, DateTime.Now.ToString("ddMMyyyHHmmss"), isLicCommerExport);
                        }



                        // All eight fields must match the form ignoring case and surrounding
                        // spaces, including the detected product name and disk serial, so a file
                        // made for another machine or product fails here.
                        if ((IsCompanyName.ToLower().Trim() == txtcompany.Text.ToLower().Trim()) && (IsEMail.ToLower().Trim() == txtEmail.Text.ToLower().Trim()) &&
                                (IsPhone.ToLower().Trim() == txtPhone.Text.ToLower().Trim()) && (IsAddress.ToLower().Trim() == txtAddress.Text.ToLower().Trim())
                                && (IsCADProgram.ToLower().Trim() == txtProductName.Text.ToLower().Trim()) && (IsUserName.ToLower().Trim() == txtUserName.Text.ToLower().Trim()) &&
                                (IsHardwareSerial.ToLower().Trim() == txthardwareserial.Text.ToLower().Trim()) && (IsSerialKey.ToLower().Trim() == txtSerialKey.Text.ToLower().Trim()))
                        {
                            // The MAC address is checked on its own, but a mismatch gives the same
                            // invalid-file message.
                            if (IsMacAddress.ToLower().Trim() != txtmacaddress.Text.ToLower().Trim())
                            {
                                StringBuilder oprInvalid = new StringBuilder();
                                oprInvalid.AppendLine("Ogiltig licensfil.");
                                oprInvalid.AppendLine("Ni har valt en fil som inte är en licensfil.");
                                oprInvalid.AppendLine("För hjälp kontaktat IxdeRo support via mail support@licensing.example");
                                MessageBox.Show(oprInvalid.ToString(), GblVal.productname);
                                textBox1.Text = string.Empty;
                                btnPaste.Enabled = true;
                                btnRegister.Enabled = true;
                                button1.Enabled = false;
                            }
                            else
                            {
                                MessageBox.Show("Registrering av Licensen är nu genomförd.", GblVal.productname);
                                // The file's password goes into textBox1 and the form is locked
                                // except OK. Registration is not stored until button1_Click runs
                                // passwordEntry.
                                textBox1.Text = licobjpwd;
                                btnRegister.Enabled = false;
                                button1.Enabled = true;
                                foreach (Control control in groupBox3.Controls)
                                {
                                    control.Enabled = false;
                                }
                                groupBox1.Visible = false;
                                button2.Enabled = false;
                                buttononline.Enabled = false;
                                linkLabeloffline.Enabled = false;
                            }
                        }
                        else
                        {
                            StringBuilder oprInvalid = new StringBuilder();
                            oprInvalid.AppendLine("Ogiltig licensfil.");
                            oprInvalid.AppendLine("Ni har valt en fil som inte är en licensfil.");
                            oprInvalid.AppendLine("För hjälp kontaktat IxdeRo support via mail support@licensing.example");
                            MessageBox.Show(oprInvalid.ToString(), GblVal.productname);
                            textBox1.Text = string.Empty;
                            btnPaste.Enabled = true;
                            btnRegister.Enabled = true;
                            button1.Enabled = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Remembers whether Ctrl was held during the latest key press, for the shortcut check in
        /// Form1_KeyUp.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            ControlKey = e.Control;
        }

        /// <summary>
        /// Keyboard mode switch for unregistered installs. Ctrl+1 switches from the online caption
        /// to clipboard export and runs it at once. Ctrl+0 switches back from clipboard export to
        /// online while the network is available. The registry is read again on every key release.
        /// </summary>
        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            {
                var CADRegistry = Registry.CurrentUser;
                var CADregistryKey = CADRegistry.CreateSubKey(regPath);
                // Unlike Form1_Load, this check ignores "Exported"; only a missing "Registered"
                // value is turned into an empty string, so cd is never null here.
                string cd = (string)CADregistryKey.GetValue("Registered");
                string passwordcd = string.Empty;
                if (CADregistryKey.GetValue("Registered") == null)
                {
                    passwordcd = (string)CADregistryKey.GetValue("Password");
                    if ((string)CADregistryKey.GetValue("Password") == null)
                        passwordcd = string.Empty;
                    cd = string.Empty;
                }

                if (cd.ToLower() != "true")
                {
                    // The shortcut only applies when the caption currently equals "registrera
                    // online" (case-insensitive) and btnRegister is enabled.
                    if (((Keys.NumPad1 == e.KeyCode) || (Keys.D1 == e.KeyCode)) && (ControlKey && (btnRegister.Text.ToLower() == "registrera online")))
                    {
                        if ((btnRegister.Enabled))
                        {
                            btnRegister.Text = "Kopiera till klippbordet";
                            button3.Visible = false;
                            btnPaste.Visible = true;
                            InvokeCopytoClipBoard();
                        }
                    }
                    else if (((Keys.NumPad0 == e.KeyCode) || (Keys.D0 == e.KeyCode)) && (ControlKey && (btnRegister.Text.ToLower() == "kopiera till klippbordet")))
                    {
                        if (btnRegister.Enabled)
                        {
                            if (IsNetworkAvailable)
                            {
                                btnRegister.Text = "Registrera Online";
                                button3.Visible = true;
                                btnRegister.Location = new Point(5, btnRegister.Location.Y);
                                groupBox1.Visible = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Switches to online activation: saves the current fields as unregistered, widens and
        /// recentres the form, sets the online layout, then re-runs Initialise to test connectivity
        /// and, for unregistered installs, the connection speed.
        /// </summary>
        private void buttononline_Click(object sender, EventArgs e)
        {
            savedata();
            this.Width = 675;
            // CenterToScreen uses the form's current screen; the next line centres on the primary
            // screen, and that position is the one that remains.
            this.CenterToScreen();
            this.Location = new System.Drawing.Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);
            IsOnlineRegistration = true;
            btnRegister.Text = "Slutför Online registrering";
            button3.Visible = true;
            btnRegister.Location = new Point(5, btnRegister.Location.Y);

            btnPaste.Visible = false;
            groupBox1.Visible = false;

            
            Initialise();
        }

        /// <summary>
        /// Switches to manual activation with the clipboard and licence-file layout, after saving
        /// the fields. Initialise then runs with IsOnlineRegistration false, so the speed test is
        /// skipped.
        /// </summary>
        private void linkLabeloffline_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            savedata();
            this.Width = 675;
            this.CenterToScreen();
            this.Location = new System.Drawing.Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);
            IsOnlineRegistration = false;
            btnRegister.Text = "Kopiera till klippbordet";
            button3.Visible = false;
            btnPaste.Visible = true;

            Initialise();
        }

        /// <summary>
        /// Designer-wired click on the activate-online button. Both activation choices are disabled
        /// so the mode is chosen only once, and enablecopytoclip then resets the captions and
        /// enabled states for the new mode.
        /// </summary>
        private void buttononline_Click_1(object sender, EventArgs e)
        {
            this.linkLabeloffline.Enabled = false;
            this.buttononline.Enabled = false;
            this.buttononline_Click(sender, e);
            enablecopytoclip();
        }

        /// <summary>
        /// Designer-wired click on the manual-activation link. It disables both choices and then
        /// switches to manual mode.
        /// </summary>
        private void linkLabeloffline_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkLabeloffline.Enabled = false;
            this.buttononline.Enabled = false;
            this.linkLabeloffline_LinkClicked(sender, e);
        }
    }
}
