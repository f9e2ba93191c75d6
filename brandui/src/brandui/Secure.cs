/*
 * Decides at startup whether the branded application may keep running. It uses registry values
 * under HKEY_CURRENT_USER at a caller-supplied subkey, the shared GblVal.IxdeRoReg object, and the
 * application's .config file. Algorithm is the entry point: it stores the subkey path in
 * globalPath, which the other methods read, so helpers see the right key only after Algorithm (or
 * the caller) has set it. A licensed, non-exported install is timed from its registration date;
 * otherwise a first run seeds encrypted Install and Use dates, and later runs count trial days
 * from them. Each outcome writes Registered, DaysLeft or Expired to both the registry and
 * IxdeRoReg, shows a dialog, and turns the user's answer into the returned bool.
 */
using System;
using System.Linq;
using System.Text;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Xml;
using System.Globalization;
using System.Diagnostics;
using iutility;

namespace brandui
{
    /// <summary>
    /// Apart from globalPath the class keeps no state; every method opens its own key handle with
    /// CreateSubKey, which also creates the subkey when it does not exist yet.
    /// </summary>
    class Secure
    {
        /// <summary>
        /// Registry subkey path under HKEY_CURRENT_USER that all helpers reopen; Algorithm
        /// overwrites it with its pass argument before calling any of them.
        /// </summary>
        public string globalPath;

        /// <summary>
        /// Stamps today's date, formatted dd-MM-yyyy and passed through GblVal.Encrypt, into both
        /// Install and Use, in the registry and in IxdeRoReg. dayDifPutPresent later decrypts and
        /// parses these with the same pattern, so a format change here must be matched there.
        /// </summary>
        private void firstTime()
        {
            RegistryKey rk = Registry.CurrentUser;
            rk = rk.CreateSubKey(globalPath);

            DateTime dt = DateTime.Now;
            string strToday = dt.ToString("dd-MM-yyyy");
            rk.SetValue("Install", GblVal.Encrypt(strToday));
            rk.SetValue("Use", GblVal.Encrypt(strToday));
            GblVal.IxdeRoReg.Install = GblVal.Encrypt(strToday);
            GblVal.IxdeRoReg.Use = GblVal.Encrypt(strToday);
            GblVal.AppendLog("calling firstTime");
        }
        /// <summary>
        /// Returns the literal "First" when no Install value exists, which Algorithm treats as a
        /// first run; otherwise returns the decrypted dd-MM-yyyy date string.
        /// </summary>
        private string checkfirstDate()
        {
            RegistryKey rk = Registry.CurrentUser;
            rk = rk.CreateSubKey(globalPath);
            string resDate = (string)rk.GetValue("Install");
            if (rk.GetValue("Install") == null)
                return "First";
            else
                return GblVal.Dycrypt(resDate);
        }

        /// <summary>
        /// Succeeds at once when IxdeRoReg reports Registered as "true" (compared
        /// case-insensitively) and holds a non-empty Password. Otherwise it validates the stored
        /// UserName and SerialKey against the given password through BrandLicense.
        /// </summary>
        private bool checkPassword(string pass)
        {
            RegistryKey rk = Registry.CurrentUser;
            rk = rk.CreateSubKey(globalPath);
            string resUserName= (string)rk.GetValue("UserName");
            string resSerialKey = (string)rk.GetValue("SerialKey");
            // Missing registry values become empty strings, so ValidateLicense receives empty text
            // rather than null from this method.
            if (rk.GetValue("UserName") == null)
            {
                resUserName = string.Empty;
            }
            if (rk.GetValue("SerialKey") == null)
            {
                resSerialKey = string.Empty;
            }
            // The && chain stops at the first false test, so a null IxdeRoReg, Registered or
            // Password never gets dereferenced.
            if (GblVal.IxdeRoReg != null && GblVal.IxdeRoReg.Registered != null && GblVal.IxdeRoReg.Registered.ToLower() == "true" && GblVal.IxdeRoReg.Password != null && GblVal.IxdeRoReg.Password!=string.Empty)
            {
                return true;
            }
            else
            {
                BrandLicense licobj = new BrandLicense();
                return licobj.ValidateLicense(resUserName, resSerialKey, pass);
            }

        }

        /// <summary>
        /// Reads Password from the regpath argument rather than globalPath, so it works without
        /// Algorithm having run; returns an empty string when the value is absent.
        /// </summary>
        public string GetPassword(string regpath)
        {
            RegistryKey rk = Registry.CurrentUser;
            rk = rk.CreateSubKey(regpath);
            string restock = (string)rk.GetValue("Password");
            if (restock != null)
            {
                return restock;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Counts the trial from the stored dates. currentI is days since Install and currentU is
        /// days since the last recorded Use. Example: Install 14 days ago, Use yesterday, trial 30
        /// gives currentI 14, currentU 1 and the result "16". A Use or Install date later than
        /// today makes a span negative and yields "Error". More than trialtime days since Install
        /// yields "Expired".
        /// </summary>
        private string dayDifPutPresent()
        {
            DateTime dt = DateTime.Now;
            string strToday = dt.ToString("dd-MM-yyyy");
            GblVal.AppendLog("string today = " + strToday);
           
            
            // Formatting today and parsing it back drops the time of day, so both subtractions
            // give whole-day spans and the int casts lose nothing.
            DateTime newtoday = DateTime.ParseExact(strToday, "dd-MM-yyyy", CultureInfo.InvariantCulture);
            RegistryKey rk = Registry.CurrentUser;
            rk = rk.CreateSubKey(globalPath);
            string resInst = (string)rk.GetValue("Install");

            GblVal.AppendLog("string Install = " + resInst);

            // ParseExact throws when Install is missing or does not decrypt to dd-MM-yyyy;
            // Algorithm reaches this method only after checkfirstDate has found an Install value.
            DateTime newinst = DateTime.ParseExact(GblVal.Dycrypt(resInst), "dd-MM-yyyy", CultureInfo.InvariantCulture);
            TimeSpan spanI = newtoday.Subtract(newinst);
            int currentI = (int)spanI.TotalDays;
            string resUse = (string)rk.GetValue("Use");

            GblVal.AppendLog("string Use = " + resUse);

            DateTime newuse = DateTime.ParseExact(GblVal.Dycrypt(resUse), "dd-MM-yyyy", CultureInfo.InvariantCulture);
            TimeSpan spanU = newtoday.Subtract(newuse);
            int currentU = (int)spanU.TotalDays;
            // Use is overwritten with today before the result is decided, so the next run measures
            // from this run even when this one returns "Error" or "Expired".
            rk.SetValue("Use",GblVal.Encrypt( strToday));
            GblVal.IxdeRoReg.Use = GblVal.Encrypt(strToday);
            resUse = (string)rk.GetValue("Use");
            GblVal.AppendLog("after save use value in registry = " + resUse + ", value in sysfile = " + GblVal.IxdeRoReg.Use);
            // An empty or missing TotalTrialDays defaults to 30 days and is cached back into
            // IxdeRoReg.
            if (GblVal.IxdeRoReg.TotalTrialDays == null || GblVal.IxdeRoReg.TotalTrialDays == string.Empty)
            {
                GblVal.IxdeRoReg.TotalTrialDays = "30";
            }

            // Convert.ToInt32 throws FormatException if TotalTrialDays holds non-numeric text.
            int trialtime=Convert.ToInt32( GblVal.IxdeRoReg.TotalTrialDays);

            if (currentU < 0)
                return "Error";
            else
            {
                if (currentI < 0)
                    return "Error";
                else
                {
                    // The bounds are inclusive: with trialtime 30, day 30 returns "0" and still
                    // counts as running; day 31 returns "Expired".
                    if (currentI >= 0 && currentI <= trialtime)
                        return (Convert.ToString(trialtime - currentI));
                    else
                        return "Expired";
                }
            }
        }

        /// <summary>
        /// Same counting as dayDifPutPresent, but the period starts at RegisteredDate and lasts
        /// TotalDays plus 30 extra days. Example: TotalDays 365, registered 100 days ago, gives 395
        /// - 100 = "295". Algorithm starts showing reminders once the result is 30 or less.
        /// </summary>
        public string dayDifPutPresent_3year()
        {
            DateTime dt = DateTime.Now;
            string strToday = dt.ToString("dd-MM-yyyy");
            GblVal.AppendLog("string today = " + strToday);
            DateTime newtoday = DateTime.ParseExact(strToday, "dd-MM-yyyy", CultureInfo.InvariantCulture);

            RegistryKey rk = Registry.CurrentUser;
            rk = rk.CreateSubKey(globalPath);
            // The IxdeRoReg value is preferred; the registry RegisteredDate is read only when it
            // is empty, and is then cached into IxdeRoReg.
            if (GblVal.IxdeRoReg.RegisteredDate == null || GblVal.IxdeRoReg.RegisteredDate == string.Empty)
            {
                GblVal.IxdeRoReg.RegisteredDate = (string)rk.GetValue("RegisteredDate");
            }
            string resRegistered = GblVal.IxdeRoReg.RegisteredDate;
            GblVal.AppendLog("string registered = " + resRegistered);

            DateTime newregistered = DateTime.ParseExact(GblVal.Dycrypt(resRegistered), "dd-MM-yyyy", CultureInfo.InvariantCulture);
            TimeSpan spanI = newtoday.Subtract(newregistered);
            int currentI = (int)spanI.TotalDays;

            string resUse = (string)rk.GetValue("Use");
            GblVal.AppendLog("string Use = " + resUse);

            DateTime newuse = DateTime.ParseExact(GblVal.Dycrypt(resUse), "dd-MM-yyyy", CultureInfo.InvariantCulture);
            TimeSpan spanU = newtoday.Subtract(newuse);
            int currentU = (int)spanU.TotalDays;
            rk.SetValue("Use", GblVal.Encrypt(strToday));
            GblVal.IxdeRoReg.Use = GblVal.Encrypt(strToday);
            resUse = (string)rk.GetValue("Use");
            GblVal.AppendLog("after save use value in registry = " + resUse + ", value in sysfile = " + GblVal.IxdeRoReg.Use);
            // Same fallback for TotalDays. If both sources are empty, Convert.ToInt32 of a null
            // string returns 0, so only the 30 extra days remain.
            if (GblVal.IxdeRoReg.TotalDays == null || GblVal.IxdeRoReg.TotalDays == string.Empty)
            {
                GblVal.IxdeRoReg.TotalDays = (string)rk.GetValue("TotalDays");
            }

            int totaldays = Convert.ToInt32(GblVal.IxdeRoReg.TotalDays);

            if (currentU < 0)
                return "Error";
            else
            {
                if (currentI < 0)
                    return "Error";
                else
                {
                    // Inclusive bound: at exactly totaldays + 30 days the result is "0"; one day
                    // more gives "Expired".
                    if (currentI >= 0 && currentI <= totaldays + 30)
                        return (Convert.ToString((totaldays + 30) - currentI));
                    else
                        return "Expired";
                }
            }
        }
      
     /// <summary>
     /// Counts a fixed 30-day trial the same way, but builds and parses dates with the current
     /// culture's short date pattern instead of dd-MM-yyyy.
     /// </summary>
     private string dayDifPutPresent_OLD()
    {
        DateTime dt = DateTime.Now;
        string strToday = dt.ToShortDateString();
        DateTime newtoday = Convert.ToDateTime(strToday);

        RegistryKey rk = Registry.CurrentUser;
        rk = rk.CreateSubKey(globalPath);
        string resInst = (string)rk.GetValue("Install");
        DateTime newinst = Convert.ToDateTime(GblVal.Dycrypt(resInst));
        TimeSpan spanI = newtoday.Subtract(newinst);
        int currentI = (int)spanI.TotalDays;
        string resUse = (string)rk.GetValue("Use");
        DateTime newuse = Convert.ToDateTime(GblVal.Dycrypt(resUse));           
        TimeSpan spanU = newtoday.Subtract(newuse);
        int currentU = (int)spanU.TotalDays;
        rk.SetValue("Use", GblVal.Encrypt(strToday));
        
        if (currentU < 0)
            return "Error";
        else
        {            
            if (currentI < 0)            
                return "Error";            
            else
            {
                if (currentI >= 0 && currentI <= 30)
                    return (Convert.ToString(30 - currentI));
                else
                    return "Expired";
            }
        }
    }
        /// <summary>
        /// Writes an encrypted "True" to Black and sets IxdeRoReg.Black. blackListCheck only tests
        /// whether Black exists, so from then on every run that fails the license test goes to the
        /// blacklisted branch of Algorithm.
        /// </summary>
        public void blackList()
        {
            RegistryKey hkLM = Registry.CurrentUser;
            hkLM = hkLM.CreateSubKey(globalPath);
            hkLM.SetValue("Black", GblVal.Encrypt("True"));
            if (GblVal.IxdeRoReg != null) GblVal.IxdeRoReg.Black = "true";
        }
        /// <summary>
        /// Returns true whenever a Black value exists, whatever its content.
        /// </summary>
        private bool blackListCheck()
        {
            RegistryKey rk = Registry.CurrentUser;
            rk = rk.CreateSubKey(globalPath);
            string res = (string)rk.GetValue("Black");
            if (rk.GetValue("Black") == null)
                return false;
            else               
                return true;
        }

        /// <summary>
        /// Returns true whenever an Exported value exists; this class reads it but never writes it.
        /// </summary>
        private bool exportedCheck()
        {
            RegistryKey rk = Registry.CurrentUser;
            rk = rk.CreateSubKey(globalPath);
            string res = (string)rk.GetValue("Exported");
            if (rk.GetValue("Exported") == null)
                return false;
            else
                return true;
        }
        /// <summary>
        /// its used for show 30 days notification
        /// </summary>
        /// <returns></returns>
        public bool Display30DaysAlert()
        {
            // Limits a reminder to once per calendar day. Today is stored in AlertDate as
            // lowercase dd-MMM-yyyy, and the method returns false only when the stored text
            // already equals today. The first call of a day records the date and returns true, so
            // a second call that day returns false. The month abbreviation depends on the current
            // culture.
            RegistryKey registry = Registry.CurrentUser;
            registry = registry.CreateSubKey(globalPath);
            var d30DaysAlert = registry.GetValue("AlertDate");
            if (d30DaysAlert != null)
            {
                string day = (string)registry.GetValue("AlertDate");
                if (day.ToLower() == DateTime.Now.ToString("dd-MMM-yyyy").ToLower())
                {
                    return false;
                }
                else
                {
                    registry.SetValue("AlertDate", DateTime.Now.ToString("dd-MMM-yyyy").ToLower());
                    return true;
                }
            }
            else
            {
                registry.SetValue("AlertDate", DateTime.Now.ToString("dd-MMM-yyyy").ToLower());
                return true;
            }
        }
        /// <summary>
        /// Entry point: returns true when the application may continue and false when it must stop.
        /// Two branches: a valid license without the Exported marker, or everything else (trial,
        /// first run, blacklist). Each branch ends in a dialog whose answer sets result.
        /// </summary>
        public bool Algorithm(string appPassword, string pass)
        {
            bool result;
            // Must run first: every helper below reopens the key through globalPath.
            globalPath = pass;
            RegistryKey rk = Registry.CurrentUser;
            rk = rk.CreateSubKey(globalPath);

            bool b = blackListCheck();
            bool exported=exportedCheck();           
            // An exported install takes the else branch even when checkPassword succeeds.
            if (checkPassword(appPassword)&&!exported)
            {

                rk.SetValue("Registered", "true");
                GblVal.IxdeRoReg.Registered = "true";
                string status = "";
                // Returns a number of days as text, or "Error" or "Expired"; the branches below
                // test for those words before Convert.ToInt32, which would throw on them.
                status = dayDifPutPresent_3year();

                if (status != "Error" && status != "Expired")
                {
                        bool output = true;
                        // With more than 30 days left the result is recorded silently; with 30 or
                        // fewer a license reminder is prepared.
                        if (Convert.ToInt32(status) > 30)
                        {
                            rk.SetValue("DaysLeft", status);
                            GblVal.IxdeRoReg.DaysLeft = status;
                            result = output;
                        }
                        else
                        {


                            rk.SetValue("DaysLeft", status);
                            GblVal.IxdeRoReg.DaysLeft = status;

                            string infocaption = "Ni har nu en testversion av " + GblVal.brandcaption + " och har " + status + " dagar kvar till innan programmet måste aktiveras. För att aktivera programmet öppna rullgardinsmenyn välj Registrera applikation " + GblVal.brandcaption + " och följ instruktionerna. Vill du aktivera det nu";

                            StringBuilder sbinfo = new StringBuilder();
                            string userid =string.Empty;
                            XmlDocument xmldoc = new XmlDocument();
                            xmldoc.Load(iutility.GblVal.AppPath+"\\\\" + GblVal.brandfilename + ".config");
                            XmlNodeList list = xmldoc.GetElementsByTagName("add");

                            // Takes the first add element whose key attribute equals "serialkey"
                            // ignoring case; its value is shown in the message. Every add element
                            // must have a key attribute, because the lambda reads it without a
                            // null check.
                            XmlNode activeconnect = list.Cast<XmlNode>().Where(n => (n.Attributes["key"].Value.ToLower() == "serialkey")).FirstOrDefault();
                            if (activeconnect != null)
                                userid = activeconnect.Attributes["value"].Value;

                            sbinfo.AppendLine(GblVal.brandcaption +" "+ userid + " är registrerad. Licensdagar kvar: " + status);
                            frmYesNo21WPF frmObj = new frmYesNo21WPF();                            
                            frmObj.frmYesNo2(sbinfo.ToString(),true);

                            // Display30DaysAlert limits the dialog to once per day; result is true
                            // whatever the user answers.
                            if (Display30DaysAlert())
                            {
                                frmObj.ShowDialog();
                                // A No answer starts the license extension through
                                // GblVal.ExtendLicense and, on success, reports the new expiry
                                // date.
                                if (frmObj.Result == BDialogResult.No)
                                {
                                    frmObj.Close();
                                    int licdays = 0;
                                    bool isExtended=GblVal.ExtendLicense(new Form(), ref licdays);
                                    if (isExtended)
                                    {
                                        string regdt = GblVal.IxdeRoReg.RegisteredDate;
                                        // ExpiryDate is the decrypted RegisteredDate plus
                                        // TotalDays, written as yyyy-MM-dd; with TotalDays 365 it
                                        // lies 365 days after registration, without the 30 extra
                                        // days dayDifPutPresent_3year adds.
                                        GblVal.ExpiryDate = DateTime.ParseExact(GblVal.Dycrypt(regdt), "dd-MM-yyyy", CultureInfo.InvariantCulture).AddDays(Convert.ToDouble(GblVal.IxdeRoReg.TotalDays)).ToString("yyyy-MM-dd");
                                        MessageBox.Show("Licensens giltighetstid har uppdaterats.\nNytt Exp. Datum : " + GblVal.ExpiryDate, GblVal.brandcaption + " Förläng licenstid", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                            }

                            result = true;
                        }

                }
                else if (status == "Expired")
                {
                    // Expiry is recorded in IxdeRoReg, the registry and the config file's
                    // "expired" add element. A dialog is then shown, and the method returns false.
                    GblVal.IxdeRoReg.Expired = "true";
                    rk.SetValue("Expired", "true");



                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.Load(iutility.GblVal.AppPath+"\\\\" + GblVal.brandfilename + ".config");
                    XmlNodeList list = xmldoc.GetElementsByTagName("add");

                    XmlNode expiredNode = list.Cast<XmlNode>().Where(n => (n.Attributes["key"].Value.ToLower() == "expired")).FirstOrDefault();
                    if (expiredNode != null)
                        expiredNode.Attributes["value"].Value = "true";
                    // The config file is saved even when no "expired" element was found, in which
                    // case its content is unchanged.
                    xmldoc.Save(iutility.GblVal.AppPath+"\\\\" + GblVal.brandfilename + ".config");
                    string userid =string.Empty;
                    XmlNode activeconnect = list.Cast<XmlNode>().Where(n => (n.Attributes["key"].Value.ToLower() == "serialkey")).FirstOrDefault();
                    if (activeconnect != null)
                        userid = activeconnect.Attributes["value"].Value;

                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("Licensperioden och förlängningsläget för " + userid + " är nu slut. Programment har nu slutat att fungera. \"Förläng licensperiod\"");

                    frmYesNo3WPF f3 = new frmYesNo3WPF();
                    f3.frmYesNo3(sb.ToString());
                    f3.ShowDialog();
                    f3.Close();
                    result = false;
                }
                else
                {
                    // "Error" means a stored date lies after today. The install is marked
                    // unregistered and blacklisted, and it runs on only if the user picks Yes in
                    // FrmDateInterrupt and then completes Form1Copy with OK.
                    rk.SetValue("Registered", "false");
                    GblVal.IxdeRoReg.Registered = "false";
                    blackList();
                    DialogResult r = System.Windows.Forms.DialogResult.No;
                    using (FrmDateInterrupt f = new FrmDateInterrupt())
                    {
                        r = f.ShowDialog();
                    }

                    if (r == DialogResult.Yes)
                    {
                        SecureApp.Form1Copy frm = new SecureApp.Form1Copy(appPassword, globalPath);
                        DialogResult tre = frm.ShowDialog();
                        if (tre == DialogResult.OK)
                            result = true;
                        else
                            result = false;
                    }
                    else
                    {
                        result = false;
                    }
                }
            }
            else
            {
                // Reached when the license check fails or the install is exported. The blacklist
                // decides between the trial flow and the blocked flow.
                bool badcheck = blackListCheck();
                GblVal.AppendLog("after check blackListCheck Ln168" + badcheck.ToString());
                if (badcheck == false)
                {
                    // No Install value means a first run: the trial is started at the full 30 days
                    // and its dates are seeded by firstTime.
                    string ret = checkfirstDate();
                    if (ret == "First")
                    {
                        rk.SetValue("Registered", "false");
                        rk.SetValue("DaysLeft", "30");
                        GblVal.IxdeRoReg.Registered = "false";
                        GblVal.IxdeRoReg.DaysLeft = "30";
                        this.firstTime();

                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine("Ni har nu en testversion av " + GblVal.brandcaption + " och har 30 dagar kvar till innan programmet måste aktiveras.");
                        sb.AppendLine("Ni kan aktivera denna dialog genom att öppna rullgardinsmenyn välj Registrera applikation "+GblVal.brandcaption+".");
                        sb.AppendLine("Välj ett alternative");
                        
                        string infocaption= "Ni har nu en testversion av " + GblVal.brandcaption + " och har 30 dagar kvar till innan programmet måste aktiveras. För att aktivera programmet öppna rullgardinsmenyn välj Registrera applikation " + GblVal.brandcaption + " och följ instruktionerna. Vill du aktivera det nu";
                        frmYesNo1WPF frmObj = new frmYesNo1WPF();
                        frmObj.frmYesNo1(sb.ToString());
                        // If today's reminder was already shown, the method returns true at once
                        // and skips the dialog and the answer checks below.
                        if (Display30DaysAlert())
                      frmObj.ShowDialog();
                            else
                        {
                            result = true;
                            return result;
                        }
                      // On a first run every answer returns true; Retry also opens a reseller web
                      // page in Internet Explorer.
                      if (frmObj.Result == BDialogResult.Yes)
                        {
                            frmObj.Close();
                            SecureApp.Form1Copy frm = new SecureApp.Form1Copy(appPassword, globalPath);
                            DialogResult r = frm.ShowDialog();
                            if (r == DialogResult.OK)
                                result = true;
                            else
                                result = true;
                        }
                        else if (frmObj.Result ==BDialogResult.No)
                        {
                            frmObj.Close();
                            result = true;
                        }
                        else if (frmObj.Result == BDialogResult.Retry)
                        {
                            frmObj.Close();
                            Process.Start("iexplore.exe", "http://www.reseller.example/%C3%A5terf%C3%B6rs%C3%A4ljare-20310372");
                            result = true;
                        }
                        else
                        {
                            result = true;
                        }
                    }
                    else
                    {
                        // Later trial runs: dayDifPutPresent also rewrites Use with today before
                        // its result is checked here.
                        string status = this.dayDifPutPresent();                                            
                        // A date running backwards sets the config file's "backdate" element and
                        // IxdeRoReg.BackDate. It then blacklists the install and offers the same
                        // FrmDateInterrupt and Form1Copy path as the licensed "Error" case.
                        if (status == "Error")
                        {
                            XmlDocument xmldoc = new XmlDocument();
                            xmldoc.Load(iutility.GblVal.AppPath+"\\\\" + GblVal.brandfilename + ".config");
                            XmlNodeList list = xmldoc.GetElementsByTagName("add");
                            
                            XmlNode backdateNode = list.Cast<XmlNode>().Where(n => (n.Attributes["key"].Value.ToLower() == "backdate")).FirstOrDefault();
                            if (backdateNode != null)
                                backdateNode.Attributes["value"].Value = "true";
                            xmldoc.Save(iutility.GblVal.AppPath+"\\\\" + GblVal.brandfilename + ".config");

                                if (GblVal.IxdeRoReg != null)                           
                                    GblVal.IxdeRoReg.BackDate = "true";
                                GblVal.AppendLog(status + " status == \"Error\" blackList();" + badcheck.ToString());
                            rk.SetValue("Registered", "false");
                            GblVal.IxdeRoReg.Registered = "false";

                            blackList();
                            DialogResult r = System.Windows.Forms.DialogResult.No;
                            using (FrmDateInterrupt f = new FrmDateInterrupt())
                            {
                                r = f.ShowDialog();
                            }
                            if (r == DialogResult.Yes)
                            {
                                SecureApp.Form1Copy frm = new SecureApp.Form1Copy(appPassword, globalPath);
                                DialogResult tre = frm.ShowDialog();
                                if (tre == DialogResult.OK)
                                    result = true;
                                else
                                    result = false;
                            }
                            else
                            {
                                result = false;
                            }                            
                        }
                        else if (status == "Expired")
                        {

                            rk.SetValue("Registered", "false");
                            GblVal.IxdeRoReg.Registered = "false";
                            GblVal.IxdeRoReg.Expired = "true";
                            rk.SetValue("Expired", "true");

                            XmlDocument xmldoc = new XmlDocument();
                            xmldoc.Load(iutility.GblVal.AppPath+"\\\\" + GblVal.brandfilename + ".config");
                            XmlNodeList list = xmldoc.GetElementsByTagName("add");

                            XmlNode expiredNode = list.Cast<XmlNode>().Where(n => (n.Attributes["key"].Value.ToLower() == "expired")).FirstOrDefault();
                            if (expiredNode != null)
                                expiredNode.Attributes["value"].Value = "true";
                            xmldoc.Save(iutility.GblVal.AppPath+"\\\\" + GblVal.brandfilename + ".config");

                            string userid = string.Empty;
                            XmlNode activeconnect = list.Cast<XmlNode>().Where(n => (n.Attributes["key"].Value.ToLower() == "serialkey")).FirstOrDefault();
                            if (activeconnect != null)
                                userid = activeconnect.Attributes["value"].Value;
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine("30 dagas testperiod är över.");
                            sb.AppendLine("");
                            sb.AppendLine("För att fortsätta  att använda " + GblVal.brandcaption + " måste registrering ske.");
                            sb.AppendLine("");
                            sb.AppendLine("Klicka på Köp för att komma i kontakt med en återförsäljare för att köpa en licenskod.");
                            sb.AppendLine("");
                            sb.AppendLine("Har ni en licenskod klicka på knappen Registrera licens och fyll i företagsdata. Registreringsdata är en värdehandling. Denna information bereder licenstagaren att i framtiden uppgradera \"programmet\" till nyare versioner.");
                            sb.AppendLine("");
                            sb.AppendLine("Error code: U100");
                            // Passes a status text carrying the same error code as the message to
                            // BrandUIClass.
                            BrandUIClass.setApplicationStatus("date error U100");
                            SecureApp.frmYesNo f3 = new SecureApp.frmYesNo(sb.ToString());
                            DialogResult r = f3.ShowDialog();
                            if (r == DialogResult.Yes)
                            {
                                SecureApp.Form1Copy frm = new SecureApp.Form1Copy(appPassword, globalPath);
                                DialogResult tre = frm.ShowDialog();
                                if (tre == DialogResult.OK)
                                    result = true;
                                else
                                    result = false;
                            }
                            else if (r == DialogResult.No)
                            {
                                result = false;
                            }
                            else if (r == DialogResult.Retry)
                            {
                                Process.Start("iexplore.exe", "http://www.reseller.example/%C3%A5terf%C3%B6rs%C3%A4ljare-20310372");
                                result = false;
                            }
                            else
                            {
                                result = false;
                            }
                        }
                        else
                        {
                            // Trial still running: Expired is cleared in all three stores, and
                            // DaysLeft records the remaining days. The reminder appears at most
                            // once per day, and every path returns true.
                            GblVal.IxdeRoReg.Expired = "false";
                            rk.SetValue("Expired", "false");
                            
                            XmlDocument xmldoc = new XmlDocument();
                            xmldoc.Load(iutility.GblVal.AppPath+"\\\\" + GblVal.brandfilename + ".config");
                            XmlNodeList list = xmldoc.GetElementsByTagName("add");
                            
                            // Same lookup as for "serialkey": each add element needs a key
                            // attribute.
                            XmlNode expiredNode = list.Cast<XmlNode>().Where(n => (n.Attributes["key"].Value.ToLower() == "expired")).FirstOrDefault();
                            if (expiredNode != null)
                                expiredNode.Attributes["value"].Value = "false";
                            xmldoc.Save(iutility.GblVal.AppPath+"\\\\" + GblVal.brandfilename + ".config");

                            rk.SetValue("Registered", "false");
                            rk.SetValue("DaysLeft", status);
                            GblVal.IxdeRoReg.Registered = "false";
                            GblVal.IxdeRoReg.DaysLeft = status;
                            
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine("Ni har nu en testversion av " + GblVal.brandcaption + " och har " + status + " dagar kvar till innan programmet måste aktiveras.");
                            sb.AppendLine("Ni kan aktivera denna dialog genom att öppna rullgardinsmenyn välj Registrera applikation " + GblVal.brandcaption + ".");
                            sb.AppendLine("Välj ett alternative");

                            string infocaption = "Ni har nu en testversion av " + GblVal.brandcaption + " och har " + status + " dagar kvar till innan programmet måste aktiveras. För att aktivera programmet öppna rullgardinsmenyn välj Registrera applikation " + GblVal.brandcaption + " och följ instruktionerna. Vill du aktivera det nu";

                            frmYesNo1WPF frmObj = new frmYesNo1WPF();
                            frmObj.frmYesNo1(sb.ToString());
                            if (Display30DaysAlert())
                                frmObj.ShowDialog();
                            else
                            {
                                result = true;
                                return result;
                            }
                            if (frmObj.Result == BDialogResult.Yes)
                            {
                                frmObj.Close();
                                SecureApp.Form1Copy frm = new SecureApp.Form1Copy(appPassword, globalPath);
                                DialogResult r = frm.ShowDialog();
                                if (r == DialogResult.OK)
                                    result = true;
                                else
                                    result = true;
                            }
                            else if (frmObj.Result == BDialogResult.No)
                            {
                                frmObj.Close();
                                result = true;
                            }
                            else if (frmObj.Result == BDialogResult.Retry)
                            {
                                frmObj.Close();
                                Process.Start("iexplore.exe", "http://www.reseller.example/%C3%A5terf%C3%B6rs%C3%A4ljare-20310372");
                                result = true;
                            }
                            else
                            {
                                result = true;
                            }
                        }
                    }
                }
                else
                {
                    // Blacklisted and not licensed: the install is marked unregistered, and
                    // FrmDateInterrupt decides whether registration is offered.
                    GblVal.AppendLog("after check blackListCheck Ln338" + badcheck.ToString());
                    rk.SetValue("Registered", "false");
                    GblVal.IxdeRoReg.Registered = "false";


                    DialogResult r = System.Windows.Forms.DialogResult.No;
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("Giltig licens saknas.");  
                    sb.AppendLine("");                      
                    sb.AppendLine(GblVal.brandcaption + " är installerat på denna dator men saknar giltig licensnyckel.");
                    sb.AppendLine("");
                    sb.AppendLine("Vill ni återföra licensnyckel till denna dator? Klicka på knappen JA och genomför registreringen.");
                    sb.AppendLine("");
                    sb.AppendLine("Vill ni öppna CAD programmet utan att " + GblVal.brandcaption + " är aktivt klicka på knappen NEJ.");
                    sb.AppendLine("");
                    sb.AppendLine("Error code: U102");
                    BrandUIClass.setApplicationStatus("date error U102");
                    // An exported install gets the explanatory message passed to FrmDateInterrupt;
                    // otherwise the form's default constructor is used.
                    if (exported)
                    {
                        using (FrmDateInterrupt f = new FrmDateInterrupt(sb.ToString()))
                        {
                            r = f.ShowDialog();
                        }
                    }
                    else
                    {
                        using (FrmDateInterrupt f = new FrmDateInterrupt())
                        {
                            r = f.ShowDialog();
                        }
                    }
                    // Only Yes followed by a completed registration (OK from Form1Copy) lets the
                    // application continue.
                    if (r == DialogResult.Yes)
                    {
                        SecureApp.Form1Copy frm = new SecureApp.Form1Copy(appPassword, globalPath);
                        DialogResult tre = frm.ShowDialog();
                        if (tre == DialogResult.OK)
                            result = true;
                        else
                            result = false;
                    }
                    else
                    {
                        result = false;
                    }
                }
            }
            // Every branch above assigns result before reaching here, or returns early.
            return result;
        }
    }
}
