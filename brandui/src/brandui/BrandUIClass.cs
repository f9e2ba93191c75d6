/*
 * Entry points that a CAD host calls for licence validation, product registration, default and
 * custom settings, the PDF manual, colour conversion and the main UI. Most public methods first
 * reload brandui.exe.config from the executing assembly's folder into shared GblVal state
 * (ParentModuleName, AppPath, SlowSpeedCutOff). They then branch on the lower-cased
 * ParentModuleName ("icad", "bcad", anything else) to choose which environment-variable API to
 * call. ValidateLicense cross-checks licence data held in four places: the serialised .sys file,
 * the HKCU key named by abc, the brand .config XML and a machine-wide uninstall entry. On any
 * mismatch it blacklists the licence and shows a repair dialog. RunUI shows a splash slider on its
 * own thread, runs ValidateLicense and opens the main form only when it returns 0, while
 * setApplicationStatus reports each outcome back to the host.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices; // DllImport
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32; //Registry
using iutility;
using LTCFormBRAND;

using System.IO;
using System.Reflection;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using System.ServiceModel;

using System.Configuration;

using System.Management;

using System.Linq;
using System.Drawing;
using System.Threading;
using System.Globalization;
using System.Security.Principal;

namespace brandui
{
    /// <summary>
    /// All state is static and is shared with GblVal, so every entry point reads and changes the
    /// same values. For example, ParentModuleName and AppPath always hold whatever the most recent
    /// config reload wrote, whichever method did that reload.
    /// </summary>
    public static class BrandUIClass
    {
        /// <summary>
        /// Registry subkey path under HKEY_CURRENT_USER that holds every per-user licence value
        /// this class reads and writes. It is copied once from GblVal.HKEY_CURRENT_USER_SETTINGS
        /// when the class is initialised, so a later change to that GblVal field is not seen
        /// through abc.
        /// </summary>
        private static string abc = GblVal.HKEY_CURRENT_USER_SETTINGS;
        /// <summary>
        /// Returns 0 in every case, including when ShowPDFfile stops early because of a missing
        /// reader or a missing config file, so callers cannot tell those outcomes apart.
        /// </summary>
        public static int Command1()
        {
            // The .chk marker is removed before the manual or settings action runs.
            FileInfo file = new FileInfo(iutility.GblVal.AppPath + "\\" + GblVal.brandfilename + ".chk");
            if (file.Exists) file.Delete();
            ShowPDFfile();
            return 0;
        }
        /// <summary>
        /// Acts on the IsLTCBRAND variable set by the CAD program: "custom" applies custom
        /// settings, "1" opens the LTC form, "2" converts the RGBVALUE colour. Any other value
        /// opens the PDF manual.
        /// </summary>
        public static void ShowPDFfile()
        {
            // Receives the host's value of IsLTCBRAND. For "bcad" the wrapper returns a string
            // that is appended here; the other two APIs fill the builder passed to them.
            StringBuilder isLtcBrandValue = new StringBuilder();

            // ParentModuleName is read here before this method reloads the config, so a previous
            // call must already have set it; a null value makes ToLower throw. The value is
            // lower-cased first, so "ICAD" and "icad" take the same branch.
            if (GblVal.ParentModuleName.ToLower() == "icad")
            {
                GetEnvBL.sds_getenv("IsLTCBRAND", isLtcBrandValue);
            }
            else if (GblVal.ParentModuleName.ToLower() == "bcad")
            {

                isLtcBrandValue.Append(DLLWrapper.zwcad_getenv("IsLTCBRAND"));
            }
            else
            {
                // The 1000 passed here is the buffer size given for the returned value.
                GetEnvBL.acedGetEnv15("IsLTCBRAND", isLtcBrandValue, (UIntPtr)1000);
            }

            // The comparisons are exact and case-sensitive: "Custom", "1 " or an empty value do
            // not match and fall through to the manual branch at the end.
            if (isLtcBrandValue.ToString() == "custom")
            {
                SetCustomSetings();
            }
            else if (isLtcBrandValue.ToString() == "1")
            {
                ShowLTCForm();
            }
            else if (isLtcBrandValue.ToString() == "2")
            {
                // RGBVALUE is a second host variable holding the colour text. It is read with the
                // same three-way host choice as IsLTCBRAND, and the text is passed on unchanged.
                StringBuilder rgbValue = new StringBuilder();
                if (GblVal.ParentModuleName.ToLower() == "icad")
                {
                    GetEnvBL.sds_getenv("RGBVALUE", rgbValue);
                }
                else if (GblVal.ParentModuleName.ToLower() == "bcad")
                {

                    rgbValue.Append(DLLWrapper.zwcad_getenv("RGBVALUE"));
                }
                else
                {
                    GetEnvBL.acedGetEnv15("RGBVALUE", rgbValue, (UIntPtr)1000);
                }
                RGBtoACI(rgbValue.ToString());
            }
            else
            {
                // The manual is not opened without a detected Adobe reader, even when another PDF
                // viewer is associated.
                if (!IsAdobeInstalled())
                {
                    // The message is shown with a plain message box, and the method returns before
                    // any config reload, so GblVal stays as it was.
                    MessageBox.Show("Acrobat Reader för att läsa manualen till IxdeRo BRAND");
                    return;
                }
                // The config file is looked for beside the executing assembly, not under AppPath,
                // because AppPath itself comes from that file.
                FileInfo fi = new FileInfo(Assembly.GetExecutingAssembly().Location);
                FileInfo exeConfigFile = new FileInfo(fi.Directory.FullName + "\\brandui.exe.config");

                if (!exeConfigFile.Exists)
                {
                    frmAlertWPF ufrmAlertWPF = new frmAlertWPF();
                    ufrmAlertWPF.frmAlert(exeConfigFile.FullName + " fil är raderad.");
                    ufrmAlertWPF.ShowDialog();
                    return;
                }
                // The exe config is read again so that AppPath points to the installation holding
                // the manual.
                GblVal.LocalConfiguration = ConfigurationManager.OpenExeConfiguration(fi.FullName);

                // Settings[...] returns null for a key that is absent, so a config without
                // ParentModuleName, configPath or SlowSpeedCutOff makes .Value throw, and this
                // method does not catch it.
                GblVal.ParentModuleName = GblVal.LocalConfiguration.AppSettings.Settings["ParentModuleName"].Value;
                iutility.GblVal.AppPath = GblVal.LocalConfiguration.AppSettings.Settings["configPath"].Value;
                GblVal.SlowSpeedCutOff = GblVal.LocalConfiguration.AppSettings.Settings["SlowSpeedCutOff"].Value;

                GblVal.ParentModuleName = GblVal.ParentModuleName;

                // The manual path is built from configPath, so the PDF must sit in the configured
                // installation folder rather than beside this assembly.
                string pdfpath = iutility.GblVal.AppPath + "\\IxdeRo_BRAND_Manual.pdf";
                OpenManual(pdfpath);
            }
        }

        /// <summary>
        /// Without a file association, the user picks a program from the Explorer Open With list;
        /// the MRUList entry is skipped because it only holds order letters.
        /// </summary>
        private static void OpenManual(string pdfpath)
        {
            // Every failure below, from the association lookup, the registry read or the process
            // start, is shown with its stack trace and then swallowed, so the caller always
            // continues normally.
            try
            {

                // GetApplicationName returns null when either shell query does not report success,
                // which this code treats as "no program associated with .pdf".
                var appName = FileAssoc.GetApplicationName(".pdf");
                if (appName == null)
                {
                    string keypath = @"Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts\.pdf\OpenWithList";

                    // OpenSubKey returns null when the OpenWithList key does not exist for this
                    // user; the following GetValueNames call then throws and the catch block
                    // reports it.
                    Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(keypath);

                    string[] programlist = rk.GetValueNames();
                    List<string> filteredlist = new List<string>();
                    foreach (string item in programlist)
                    {
                        // The comparison is case-insensitive, so "MRUList" and "mrulist" are both
                        // skipped; every other value's data is taken as a program name.
                        if (item.ToLower() != "mrulist")
                        {
                            filteredlist.Add(rk.GetValue(item).ToString());
                        }
                    }

                    // No candidate programs means the manual is silently not opened.
                    if (filteredlist.Count == 0)
                    {
                        return;
                    }

                    using (IxdeRoBRANDManual.frmOpenWith fw = new IxdeRoBRANDManual.frmOpenWith())
                    {
                        // The candidate names are handed to the form before ShowDialog so it can
                        // list them; after OK, the text of its programlist control is used as the
                        // program to start.
                        fw.programs = filteredlist.ToArray();
                        if (fw.ShowDialog() == DialogResult.OK)
                        {
                            var process = new System.Diagnostics.Process();
                            process.StartInfo.FileName = fw.programlist.Text;
                            // The path is wrapped in double quotes so that spaces in AppPath do
                            // not split it into several command-line arguments for the chosen
                            // program.
                            process.StartInfo.Arguments = "\"" + pdfpath + "\"";
                            process.Start();

                        }
                    }


                }
                else
                {
                    System.Diagnostics.Process process = new System.Diagnostics.Process();

                    // Here the PDF itself is the FileName. With the .NET Framework default of
                    // UseShellExecute = true, the shell opens it with the program associated with
                    // .pdf.
                    process.StartInfo.FileName = pdfpath;

                    process.Start();
                }
            }
            catch (Exception exc1)
            {
                MessageBox.Show(exc1.Message + " " + exc1.StackTrace);
                return;
            }
        }

        /// <summary>
        /// Each VARIABLE element in BRANDCustomSettings.config becomes a CAD environment variable
        /// named by NAME with the value VALUE.
        /// </summary>
        private static void SetCustomSetings()
        {
            // Same preamble as ShowPDFfile's manual branch: the config beside the assembly must
            // exist, or an alert naming its full path is shown and nothing is applied.
            FileInfo fi = new FileInfo(Assembly.GetExecutingAssembly().Location);
            FileInfo exeConfigFile = new FileInfo(fi.Directory.FullName + "\\brandui.exe.config");

            if (!exeConfigFile.Exists)
            {
                frmAlertWPF ufrmAlertWPF = new frmAlertWPF();
                ufrmAlertWPF.frmAlert(exeConfigFile.FullName + " fil är raderad.");
                ufrmAlertWPF.ShowDialog();
                return;
            }

            // Only ParentModuleName and configPath are refreshed here; SlowSpeedCutOff keeps
            // whatever value an earlier call left.
            GblVal.LocalConfiguration = ConfigurationManager.OpenExeConfiguration(fi.FullName);
            GblVal.ParentModuleName = GblVal.LocalConfiguration.AppSettings.Settings["ParentModuleName"].Value;
            iutility.GblVal.AppPath = GblVal.LocalConfiguration.AppSettings.Settings["configPath"].Value;


            XmlDocument settings = new XmlDocument();
            // With no resolver, the loader does not fetch external DTDs or entities that the file
            // might reference.
            settings.XmlResolver = null;
            settings.Load(iutility.GblVal.AppPath + "\\BRANDCustomSettings.config");
            // GetElementsByTagName matches VARIABLE elements at any depth, with a case-sensitive
            // name, in document order.
            XmlNodeList settingNodes = settings.GetElementsByTagName("VARIABLE");
            foreach (XmlNode node in settingNodes)
            {
                // A VARIABLE without a NAME or VALUE attribute makes Attributes[...] null and
                // throws. Nothing catches that, so variables applied before the bad element stay
                // set. Example: NAME="X" VALUE="1" sets host variable X to "1".
                string key = node.Attributes["NAME"].Value;
                string value = node.Attributes["VALUE"].Value;

                // The host test is repeated for every element, but since ParentModuleName does not
                // change inside the loop, all variables go to the same API.
                if (GblVal.ParentModuleName.ToLower() == "icad")
                {
                    SetEnvBL.sds_setenv(key, value);
                }
                else if (GblVal.ParentModuleName.ToLower() == "bcad")
                {

                    DLLWrapper.zwcad_setenv(key, value);
                }
                else
                {
                    SetEnvBL.acedSetEnv(key, value);
                }
            }
        }

        /// <summary>
        /// Searches the 64-bit uninstall key first, then the Wow6432Node view on 64-bit systems.
        /// Entries without DisplayName throw inside the try and are skipped.
        /// </summary>
        public static bool IsAdobeInstalled()
        {
            // Which physical registry view this path reaches depends on whether the process itself
            // runs as 32-bit or 64-bit; the Wow6432Node path below is searched explicitly as a
            // second step.
            string registryKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
            bool isfound = false;

            // OpenSubKey returns null if the Uninstall key is absent, and GetSubKeyNames is
            // outside the try, so that case throws out of this method.
            using (RegistryKey uninstallKey = Registry.LocalMachine.OpenSubKey(registryKey))
            {
                foreach (string skName in uninstallKey.GetSubKeyNames())
                {
                    using (RegistryKey subKey = uninstallKey.OpenSubKey(skName))
                    {
                        try
                        {
                            // The lower-cased DisplayName is tested for three substrings, and any
                            // one of them is enough. Each test reads the value again rather than
                            // reusing the first read.
                            if (subKey.GetValue("DisplayName").ToString().ToLower().Contains("adobe reader") || subKey.GetValue("DisplayName").ToString().ToLower().Contains("adobe acrobat reader") || subKey.GetValue("DisplayName").ToString().ToLower().Contains("adobe acrobat"))
                            {
                                isfound = true;
                                // break leaves only the foreach; the using block around subKey
                                // still disposes it, and the outer using still disposes
                                // uninstallKey.
                                break;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            if (!isfound)
            {
                // On a 32-bit system only the first key is searched, because the Wow6432Node view
                // exists only on 64-bit Windows.
                if (GblVal.Is64BitOperatingSystem)
                {
                    registryKey = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall";
                    using (RegistryKey uninstallKey = Registry.LocalMachine.OpenSubKey(registryKey))
                    {
                        foreach (string skName in uninstallKey.GetSubKeyNames())
                        {
                            using (RegistryKey subKey = uninstallKey.OpenSubKey(skName))
                            {
                                try
                                {
                                    if (subKey.GetValue("DisplayName").ToString().ToLower().Contains("adobe reader") || subKey.GetValue("DisplayName").ToString().ToLower().Contains("adobe acrobat reader") || subKey.GetValue("DisplayName").ToString().ToLower().Contains("adobe acrobat"))
                                    {
                                        isfound = true;
                                        break;
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                    }
                }
            }

            // isfound stays false when no entry in either view matched, including when every entry
            // lacked a DisplayName.
            return isfound;
        }


        /// <summary>
        /// Shows the registration form topmost and centred on the primary screen, and only when the
        /// sys file could be read.
        /// </summary>
        public static void RegisterProductStartMenu()
        {
            // Same config reload as the other entry points; this one also loads SlowSpeedCutOff.
            FileInfo fi = new FileInfo(Assembly.GetExecutingAssembly().Location);
            FileInfo psluninstFinfo1 = new FileInfo(fi.Directory.FullName + "\\brandui.exe.config");

            if (!psluninstFinfo1.Exists)
            {
                frmAlertWPF ufrmAlertWPF = new frmAlertWPF();
                ufrmAlertWPF.frmAlert(psluninstFinfo1.FullName + " fil är raderad.");
                ufrmAlertWPF.ShowDialog();
                return;
            }

            GblVal.LocalConfiguration = ConfigurationManager.OpenExeConfiguration(fi.FullName);
            GblVal.ParentModuleName = GblVal.LocalConfiguration.AppSettings.Settings["ParentModuleName"].Value;
            iutility.GblVal.AppPath = GblVal.LocalConfiguration.AppSettings.Settings["configPath"].Value;
            GblVal.SlowSpeedCutOff = GblVal.LocalConfiguration.AppSettings.Settings["SlowSpeedCutOff"].Value;
            // Secure is created before the sys file is read; its GetPassword result for the HKCU
            // settings path is passed into the registration form together with that path.
            Secure sec = new Secure();
            string sysfilename = iutility.GblVal.AppPath + "\\" + GblVal.brandfilename + ".sys";
            // Only the directory of this FileInfo is used by CopyRegFromHKUser. It deserialises
            // the sys file itself and pushes the values into HKCU before the file is read again on
            // the next line.
            CopyRegFromHKUser(new System.IO.FileInfo(sysfilename));
            GblVal.IxdeRoReg = GblVal.DeserialiseObject<IxdeRoRegistry>(sysfilename);
            if (GblVal.IxdeRoReg != null)
            {
                SecureApp.Form1Copy f1 = new SecureApp.Form1Copy(sec.GetPassword(GblVal.HKEY_CURRENT_USER_SETTINGS), GblVal.HKEY_CURRENT_USER_SETTINGS);
                f1.StartPosition = FormStartPosition.Manual;
                // The form is centred by hand on the primary screen rather than on the host
                // window. Example: a 1920x1080 screen and a 400x300 form give the location (760,
                // 390).
                f1.Location = new Point(Screen.PrimaryScreen.Bounds.Width / 2 - f1.Width / 2, Screen.PrimaryScreen.Bounds.Height / 2 - f1.Height / 2);
                f1.TopMost = true;
                f1.ShowDialog();
            }
        }

        /// <summary>
        /// Brings the sys file contents into the HKCU settings key. Without a sys file, values are
        /// instead copied from the logged-on user's hive.
        /// </summary>
        private static void CopyRegFromHKUser(FileInfo psluninstFinfo)
        {
            // The file name is rebuilt from GblVal.brandfilename, so only the passed FileInfo's
            // directory matters. A null result means the sys file could not be read.
            GblVal.IxdeRoReg = GblVal.DeserialiseObject<IxdeRoRegistry>(psluninstFinfo.Directory.FullName + "\\" + GblVal.brandfilename + ".sys");

            // With no sys data, the values come from the interactive user's hive instead; that
            // path needs WMI and the other user's loaded hive.
            if (GblVal.IxdeRoReg == null)
            {
                CopyValueFromRegistry();
            }
            else
            {
                // A null property is written as an empty string, so all twelve values always exist
                // in HKCU afterwards. TotalDays, RegisteredDate, Black and Expired are not written
                // here.
                RFunct.WriteValue(Registry.CurrentUser, abc, "Address", GblVal.IxdeRoReg.Address == null ? "" : GblVal.IxdeRoReg.Address);
                RFunct.WriteValue(Registry.CurrentUser, abc, "CADProgram", GblVal.IxdeRoReg.CADProgram == null ? "" : GblVal.IxdeRoReg.CADProgram);
                RFunct.WriteValue(Registry.CurrentUser, abc, "CompanyName", GblVal.IxdeRoReg.CompanyName == null ? "" : GblVal.IxdeRoReg.CompanyName);
                RFunct.WriteValue(Registry.CurrentUser, abc, "DaysLeft", GblVal.IxdeRoReg.DaysLeft == null ? "" : GblVal.IxdeRoReg.DaysLeft);
                RFunct.WriteValue(Registry.CurrentUser, abc, "Email", GblVal.IxdeRoReg.Email == null ? "" : GblVal.IxdeRoReg.Email);
                RFunct.WriteValue(Registry.CurrentUser, abc, "Install", GblVal.IxdeRoReg.Install == null ? "" : GblVal.IxdeRoReg.Install);
                RFunct.WriteValue(Registry.CurrentUser, abc, "Password", GblVal.IxdeRoReg.Password == null ? "" : GblVal.IxdeRoReg.Password);
                RFunct.WriteValue(Registry.CurrentUser, abc, "Phone", GblVal.IxdeRoReg.Phone == null ? "" : GblVal.IxdeRoReg.Phone);
                RFunct.WriteValue(Registry.CurrentUser, abc, "Registered", GblVal.IxdeRoReg.Registered == null ? "" : GblVal.IxdeRoReg.Registered);
                RFunct.WriteValue(Registry.CurrentUser, abc, "SerialKey", GblVal.IxdeRoReg.SerialKey == null ? "" : GblVal.IxdeRoReg.SerialKey);
                RFunct.WriteValue(Registry.CurrentUser, abc, "Use", GblVal.IxdeRoReg.Use == null ? "" : GblVal.IxdeRoReg.Use);
                RFunct.WriteValue(Registry.CurrentUser, abc, "UserName", GblVal.IxdeRoReg.UserName == null ? "" : GblVal.IxdeRoReg.UserName);
            }
        }

        /// <summary>
        /// Looks up the interactive user via WMI and copies that user's settings subkeys from
        /// HKEY_USERS into HKCU. This lets a process running as another account see the same
        /// settings.
        /// </summary>
        private static bool CopyValueFromRegistry()
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher ("SELECT UserName FROM Win32_ComputerSystem");
            ManagementObjectCollection collection = searcher.Get();
            // UserName is empty when nobody is logged on interactively; NTAccount then fails to
            // translate.
            string name = (string)collection.Cast < ManagementBaseObject >().First()["UserName"];
            // The account name from WMI is resolved to a SID because HKEY_USERS names each loaded
            // user hive by its SID string.
            NTAccount ntacc = new NTAccount(name);
            SecurityIdentifier secid = (SecurityIdentifier)ntacc.Translate(typeof(SecurityIdentifier));
            string newregistrystring = secid.ToString();

            // HKEY_USERS lists only the hives that are currently loaded, so the interactive user's
            // hive must be loaded for the lookup below to find anything.
            RegistryKey key = Registry.Users;
            RegistryKey key1=null;
            try
            {
                key1 = key.OpenSubKey (newregistrystring + "\\" + abc);
            }
            catch (Exception)
            {

            }

            // A failed OpenSubKey leaves key1 null, so this line throws in that case.
            string[] names = key1.GetSubKeyNames ();
            // Each name returned by GetSubKeyNames is passed with the SID and abc to
            // ReadValueHKUser, and the result is written under that same name into this user's
            // HKCU key.
            foreach (string s in names)
            {
                string keyname = s;
                string keyvalue = RFunct.ReadValueHKUser(newregistrystring, abc, keyname);
                RFunct.WriteValue(Registry.CurrentUser, abc, keyname, keyvalue);
            }
            // The method returns true whenever the loop finishes; every failure surfaces as an
            // exception instead of a false result.
            return true;
        }

        /// <summary>
        /// Copy HKUSER registry to HKCU registry, sys file to HKCU Registry, product regiration as well
        /// if registry deleted, add a regsitry
        /// </summary>
        public static void RegisterProduct()
        {
            // Same config reload as RegisterProductStartMenu, followed by stricter file checks
            // before anything is written.
            FileInfo fi = new FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
            FileInfo psluninstFinfo1 = new FileInfo(fi.Directory.FullName + "\\brandui.exe.config");

            if (!psluninstFinfo1.Exists)
            {
                frmAlertWPF ufrmAlertWPF = new frmAlertWPF();
                ufrmAlertWPF.frmAlert(psluninstFinfo1.FullName + " fil är raderad.");
                ufrmAlertWPF.ShowDialog();
                return;
            }

            GblVal.LocalConfiguration = ConfigurationManager.OpenExeConfiguration(fi.FullName);
            GblVal.ParentModuleName = GblVal.LocalConfiguration.AppSettings.Settings["ParentModuleName"].Value;
            iutility.GblVal.AppPath = GblVal.LocalConfiguration.AppSettings.Settings["configPath"].Value;
            GblVal.SlowSpeedCutOff = GblVal.LocalConfiguration.AppSettings.Settings["SlowSpeedCutOff"].Value;
            // reg is read at call time, so it always equals GblVal.HKEY_CURRENT_USER_SETTINGS as
            // it is now, which may differ from the abc copy taken at type initialisation.
            Secure sec = new Secure();
            string reg = GblVal.HKEY_CURRENT_USER_SETTINGS;
            string sysfilename = iutility.GblVal.AppPath + "\\" + GblVal.brandfilename + ".sys";

            // Four files must exist under AppPath: the .in file, the brand .config,
            // brandui.exe.config and the .sys file. The first one missing shows an alert with its
            // full path, and the method stops.
            FileInfo psluninstFinfo = new FileInfo(iutility.GblVal.AppPath + "\\" + GblVal.brandfilename + ".in");

            if (!psluninstFinfo.Exists)
            {
                frmAlertWPF ufrmAlertWPF = new frmAlertWPF();
                ufrmAlertWPF.frmAlert(psluninstFinfo.FullName + " fil är raderad.");
                ufrmAlertWPF.ShowDialog();
                return;
            }

            psluninstFinfo = new FileInfo(iutility.GblVal.AppPath + "\\" + GblVal.brandfilename + ".config");


            if (!psluninstFinfo.Exists)
            {
                frmAlertWPF ufrmAlertWPF = new frmAlertWPF();
                ufrmAlertWPF.frmAlert(psluninstFinfo.FullName + " fil är raderad.");
                ufrmAlertWPF.ShowDialog();
                return;
            }

            // This brandui.exe.config check is under AppPath; the one above checked beside the
            // assembly. The two folders can differ, so both files must be present.
            psluninstFinfo = new FileInfo(iutility.GblVal.AppPath + "\\brandui.exe.config");


            if (!psluninstFinfo.Exists)
            {
                frmAlertWPF ufrmAlertWPF = new frmAlertWPF();
                ufrmAlertWPF.frmAlert(psluninstFinfo.FullName + " fil är raderad.");
                ufrmAlertWPF.ShowDialog();
                return;
            }

            if (!File.Exists(sysfilename))
            {
                frmAlertWPF ufrmAlertWPF = new frmAlertWPF();
                ufrmAlertWPF.frmAlert(sysfilename + " fil är raderad.");
                ufrmAlertWPF.ShowDialog();
                return;
            }

            // The sys file is known to exist here, so CopyRegFromHKUser takes its sys branch
            // unless deserialisation returns null.
            CopyRegFromHKUser(new System.IO.FileInfo(sysfilename));
            GblVal.IxdeRoReg = GblVal.DeserialiseObject<IxdeRoRegistry>(sysfilename);
            if (GblVal.IxdeRoReg != null)
            {
                SecureApp.Form1Copy f1 = new SecureApp.Form1Copy(sec.GetPassword(reg), GblVal.HKEY_CURRENT_USER_SETTINGS);
                // Unlike RegisterProductStartMenu, the form is shown modeless with Show, so this
                // method returns while the form is still open.
                f1.Show();
            }
        }

        /// <summary>
        /// Validate IxdeRoBRAND Registration Info
        /// </summary>
        /// <returns>
        /// 0 if the license is valid
        /// 1 otherwise
        /// </returns>
        public static int ValidateLicense()
        {
            // Convenience overload for callers outside "icad": it passes false for isPcad, so
            // BMENULOAD goes through acedSetEnv unless the host is "bcad".
            try //main try
            {
                return ValidateLicense(false);
            }
            catch (Exception e1)
            {
                // Any exception that escapes the detailed overload is shown with its stack trace
                // before being turned into the failure code.
                MessageBox.Show("Error in ValidateLicense " + e1.Message + " " + e1.StackTrace);
                try
                {
                    // Reporting is wrapped in its own try so that a failing host call cannot
                    // replace the original error or stop the return of 1.
                    setApplicationStatus("Unhandled Error: " + e1.Message);
                }
                catch (Exception)
                {

                }

                return 1;
            }
        }

        /// <summary>
        /// Full licence and installation check. It returns 0 when the licence validated and the
        /// search path was added, and 1 on any failure after showing a dialog. Every outcome is
        /// reported to the CAD program through setApplicationStatus.
        /// </summary>
        public static int ValidateLicense(bool isPcad)
        {
            // Opening preamble shared with the other entry points; a missing config beside the
            // assembly returns 1 without reporting a status to the host.
            FileInfo fi = new FileInfo(Assembly.GetExecutingAssembly().Location);
            FileInfo psluninstFinfo1 = new FileInfo(fi.Directory.FullName + "\\brandui.exe.config");

            if (!psluninstFinfo1.Exists)
            {
                frmAlertWPF ufrmAlertWPF = new frmAlertWPF();
                ufrmAlertWPF.frmAlert(psluninstFinfo1.FullName + " fil är raderad.");
                ufrmAlertWPF.ShowDialog();
                return 1;
            }

            // The opened configuration stays in GblVal.LocalConfiguration and is read again
            // further down for SlowSpeedCutOff.
            GblVal.LocalConfiguration = ConfigurationManager.OpenExeConfiguration(fi.FullName);
            GblVal.ParentModuleName = GblVal.LocalConfiguration.AppSettings.Settings["ParentModuleName"].Value;
            iutility.GblVal.AppPath = GblVal.LocalConfiguration.AppSettings.Settings["configPath"].Value;

            try
            {
                // Log.txt is recreated (FileMode.Create), so each validation starts a fresh log; a
                // write failure is ignored.
                using (System.IO.FileStream fs1 = new System.IO.FileStream(iutility.GblVal.AppPath + "\\\\Log.txt", System.IO.FileMode.Create))
                {
                    using (System.IO.StreamWriter sw = new System.IO.StreamWriter(fs1, System.Text.Encoding.UTF8))
                    {
                        sw.WriteLine(System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss tt") + " Validation Starts here");
                    }
                }
            }
            catch (Exception)
            {

            }

            // A missing .in file returns 1 without calling setApplicationStatus, whereas the
            // .config and .sys checks below do report a reason.
            FileInfo psluninstFinfo = new FileInfo(iutility.GblVal.AppPath + "\\" + GblVal.brandfilename + ".in");

            if (!psluninstFinfo.Exists)
            {
                frmAlertWPF ufrmAlertWPF = new frmAlertWPF();
                ufrmAlertWPF.frmAlert(psluninstFinfo.FullName + " fil är raderad.");
                ufrmAlertWPF.ShowDialog();
                return 1;
            }
            psluninstFinfo = new FileInfo(iutility.GblVal.AppPath + "\\" + GblVal.brandfilename + ".config");

            if (!psluninstFinfo.Exists)
            {
                frmAlertWPF ufrmAlertWPF = new frmAlertWPF();
                ufrmAlertWPF.frmAlert(psluninstFinfo.FullName + " fil är raderad.");
                ufrmAlertWPF.ShowDialog();
                setApplicationStatus("ixderobrand.config missing");
                return 1;
            }

            // The .sys file must exist before validation goes on, although its contents are read
            // later in a try block that tolerates a null result.
            FileInfo sysfileinfo = new FileInfo(iutility.GblVal.AppPath + "\\" + GblVal.brandfilename + ".sys");

            if (!sysfileinfo.Exists)
            {
                frmAlertWPF ufrmAlertWPF = new frmAlertWPF();
                ufrmAlertWPF.frmAlert(sysfileinfo.FullName + " fil är raderad.");
                ufrmAlertWPF.ShowDialog();
                setApplicationStatus("ixderobrand.sys missing");
                return 1;
            }



            // This looks for brandui.exe.config under AppPath; the first check looked beside the
            // executing assembly, and the two folders can differ.
            psluninstFinfo = new FileInfo(iutility.GblVal.AppPath + "\\brandui.exe.config");

            if (!psluninstFinfo.Exists)
            {
                frmAlertWPF ufrmAlertWPF = new frmAlertWPF();
                ufrmAlertWPF.frmAlert(psluninstFinfo.FullName + " fil är raderad.");
                ufrmAlertWPF.ShowDialog();
                return 1;
            }

            // SlowSpeedCutOff is loaded only after every file check has passed, so a failed check
            // leaves the previous value in GblVal.
            GblVal.SlowSpeedCutOff = GblVal.LocalConfiguration.AppSettings.Settings["SlowSpeedCutOff"].Value;
            // The "acad" branch does nothing. For "icad" and "bcad" a missing interop DLL beside
            // the assembly is only written to the log and never stops validation here.
            if (GblVal.ParentModuleName.ToLower() == "acad")
            {
            }
            else if (GblVal.ParentModuleName.ToLower() == "icad")
            {
                if (!File.Exists(fi.Directory.FullName + "\\Interop.IntelliCAD.dll"))
                {
                    GblVal.AppendLog("Interop.IntelliCAD.dll not found in " + fi.Directory.FullName);
                }
            }
            else if (GblVal.ParentModuleName.ToLower() == "bcad")
            {
                if (!File.Exists(fi.Directory.FullName + "\\Interop.BricscadApp.dll"))
                {
                    GblVal.AppendLog("Interop.BricscadApp.dll not found in " + fi.Directory.FullName);
                }
                if (!File.Exists(fi.Directory.FullName + "\\Interop.BricscadDb.dll"))
                {
                    GblVal.AppendLog("Interop.BricscadDb.dll not found in " + fi.Directory.FullName);
                }
            }

            Secure sec = new Secure();
            GblVal.AppendLog("after Secure " + abc);
            // globalPath is pointed at the same HKCU key as abc so that the Secure calls below
            // read and write the same values as this class.
            sec.globalPath = abc;
            GblVal.AppendLog("after globalPath " + abc);

            string sysfilename = iutility.GblVal.AppPath + "\\" + GblVal.brandfilename + ".sys";
            GblVal.AppendLog("after sysfilename " + sysfilename);
            // issaveinregistry collects every integrity failure found below. Once any check sets
            // it, it is never cleared, and it leads to the repair dialog near the end.
            bool issaveinregistry = false;

            IxdeRoRegistry cadreg = null;
            try
            {
                // A deserialisation failure is only logged; cadreg then stays null, and later
                // checks treat missing sys data as an integrity failure.
                cadreg = GblVal.DeserialiseObject<IxdeRoRegistry>(sysfilename);
            }
            catch (Exception e1)
            {
                GblVal.AppendLog("Error in DeserialiseObject " + e1.Message + " " + e1.StackTrace);
            }
            GblVal.IxdeRoReg = cadreg;
            GblVal.AppendLog("DeserialiseObject completed");
            bool isRegistered = false;
            // RegConfiguration is a shared XmlDocument of the brand config, read by the getEnv
            // helpers and by CopySysFileToReg, and it must be loaded before any of them runs.
            GblVal.RegConfiguration = new XmlDocument();
            GblVal.RegConfiguration.XmlResolver = null;
            GblVal.RegConfiguration.Load(iutility.GblVal.AppPath + "\\" + GblVal.brandfilename + ".config");

            // settings is a second, separate in-memory copy of the same file that this method
            // edits and saves itself. A save from one document does not update the other.
            XmlDocument settings = new XmlDocument();
            settings.XmlResolver = null;
            settings.Load(iutility.GblVal.AppPath + "\\\\" + GblVal.brandfilename + ".config");
            // Every "add" element in the file is collected; the key lookups below lower-case the
            // key attribute, so "bNewInstall" and "bnewinstall" both match.
            XmlNodeList settingNodes = settings.GetElementsByTagName("add");

            try
            {
                // bnewinstall "0" marks a first start: the CAD menu load flag becomes 0 once and
                // the config is flipped to "1". SingleOrDefault throws if the key appears twice,
                // and that exception is caught and logged.
                var settingNodesItem = settingNodes.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "bnewinstall").SingleOrDefault();
                // If no bnewinstall entry exists, settingNodesItem is null and this line throws.
                // The catch below logs it, and BMENULOAD is left unset for this start.
                if (settingNodesItem.Attributes["value"].Value == "0")
                {
                    // For "bcad" the wrapper call always wins; otherwise isPcad chooses between
                    // the two other host APIs, so the caller must pass true for an "icad" host.
                    if (GblVal.ParentModuleName.ToLower().Equals("bcad"))
                    {
                        DLLWrapper.zwcad_setenv("BMENULOAD", "0");
                    }
                    else if (isPcad)
                    {
                        SetEnvBL.sds_setenv("BMENULOAD", "0");
                    }
                    else
                    {
                        SetEnvBL.acedSetEnv("BMENULOAD", "0");
                    }
                    // The flip is saved to disk at once, so the next start takes the else branch
                    // and sets BMENULOAD to "1" instead of "0".
                    settingNodesItem.Attributes["value"].Value = "1";
                    settings.Save(iutility.GblVal.AppPath + "\\\\" + GblVal.brandfilename + ".config");
                }
                else
                {
                    if (GblVal.ParentModuleName.ToLower().Equals("bcad"))
                    {
                        DLLWrapper.zwcad_setenv("BMENULOAD", "1");
                    }
                    else if (isPcad)
                    {
                        SetEnvBL.sds_setenv("BMENULOAD", "1");
                    }
                    else
                    {
                        SetEnvBL.acedSetEnv("BMENULOAD", "1");
                    }

                }
            }
            catch (Exception e1)
            {
                GblVal.AppendLog("Error in setenv EMENULOAD " + e1.Message + " " + e1.StackTrace);
            }

            try
            {
                // Registration is read from the config "registered" key. An exception leaves
                // isRegistered false, which treats the install as a trial for all checks below.
                isRegistered = getEnvRegistered(abc);
            }
            catch (Exception e1)
            {
                GblVal.AppendLog("Error in getEnvRegistered " + e1.Message + " " + e1.StackTrace);
            }
            string envinstall = string.Empty;
            try
            {
                // getEnvInstall and getEnvUse prefer the sys data, then HKCU, then the config; the
                // HKCU step creates the settings key if it is missing.
                envinstall = getEnvInstall(abc);
            }
            catch (Exception e1)
            {
                GblVal.AppendLog("Error in getEnvInstall " + e1.Message + " " + e1.StackTrace);
            }
            string envuse = string.Empty;
            try
            {
                envuse = getEnvUse(abc);
            }
            catch (Exception e1)
            {
                GblVal.AppendLog("Error in getEnvUse " + e1.Message + " " + e1.StackTrace);
            }

            bool isexported = false;
            string envpassword = string.Empty;
            try
            {
                // The password is lower-cased by getEnvPassword; here it is only compared with the
                // empty string.
                envpassword = getEnvPassword();
            }
            catch (Exception e1)
            {
                GblVal.AppendLog("Error in getEnvPassword " + e1.Message + " " + e1.StackTrace);
            }

            // This value is overwritten by the config "exported" key right after; it only survives
            // if that read throws.
            if (envpassword != "" && !isRegistered) isexported = true;
            try
            {
                // getEnvIsExported already returns lower-case text, so only an exact "true" in the
                // config's exported key sets isexported.
                isexported = getEnvIsExported().ToLower() == "true";
            }
            catch (Exception e1)
            {
                GblVal.AppendLog("Error in getEnvIsExported " + e1.Message + " " + e1.StackTrace);
            }
            // checkkey is opened read-only and is null when the HKCU settings key does not exist.
            RegistryKey checkkey = Registry.CurrentUser;
            checkkey = checkkey.OpenSubKey(abc);
            GblVal.AppendLog("b4 dayDifPutPresent1");
            // Three outcomes are possible: the stored text; "Not Exist" when the key exists
            // without the value; and an empty string when the key itself is missing, because
            // GetValue then returns null and Convert.ToString turns null into "".
            string installvaluecheck = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\" + abc, "Install", "Not Exist"));
            GblVal.AppendLog("b4 dayDifPutPresent2");
            string usevaluecheck = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\" + abc, "Use", "Not Exist"));
            GblVal.AppendLog("b4 dayDifPutPresent3");
             // The trial date check runs only for unregistered installs that have both registry
             // dates and a readable sys file.
             if (checkkey != null && installvaluecheck != null && usevaluecheck != null && cadreg != null && GblVal.IxdeRoReg != null && installvaluecheck != "Not Exist" && usevaluecheck != "Not Exist" && !isRegistered)
            {
                // This call also moves Use in HKCU and in the sys data to today. Only an "Error"
                // result matters below; "Expired" or a day count does not stop this path.
                string dayDif = dayDifPutPresent(abc);
                // FirstOrDefault returns null when the config has no backdate key, and then only
                // the date-error test can trigger the block below.
                System.Xml.XmlNode xmlsetting1 = settingNodes.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "backdate").FirstOrDefault();
                // A stored backdate flag, or a clock earlier than a stored date, sends the user to
                // the date-interrupt dialog. The mark is saved in the config, the registry and the
                // sys file.
                if ((xmlsetting1 != null && xmlsetting1.Attributes["value"].Value.ToLower() == "true" && !isRegistered && !isexported) 
                    || (dayDif.ToLower() == "error" && !isRegistered && !isexported))
                {
                    // When only the date check triggered this block, the stored backdate flag is
                    // switched on here, so later starts take this path even after the clock has
                    // been corrected.
                    if (xmlsetting1 != null) xmlsetting1.Attributes["value"].Value = "true";
                    settings.Save(iutility.GblVal.AppPath + "\\\\" + GblVal.brandfilename + ".config");
                    //environment is backdated
                    if (GblVal.IxdeRoReg != null) GblVal.IxdeRoReg.BackDate = "true";
                    Microsoft.Win32.RegistryKey key5 = Microsoft.Win32.Registry.CurrentUser;
                    // CreateSubKey opens the key with write access, creating it if needed, so the
                    // BackDate value can always be written.
                    key5 = key5.CreateSubKey(abc);
                    key5.SetValue("BackDate", "true");
                    // blackList is called before the dialog, so the mark is recorded even if the
                    // user closes the dialog or the password form.
                    sec.blackList();
                    // Validation succeeds here only if the user completes the password form after
                    // the date dialog.
                    bool successJane =  showJANE(sec.GetPassword(abc), abc);
                    if (GblVal.IxdeRoReg != null)
                    {
                        GblVal.IxdeRoReg.WindowsUserName = System.Environment.UserDomainName + "\\" + System.Environment.UserName;
                        GblVal.SerialiseObject<IxdeRoRegistry>(GblVal.IxdeRoReg, sysfilename);
                    }

                    if (successJane)
                    {
                        setApplicationStatus("success");
                        return 0;
                    }

                    setApplicationStatus("password mismatch");
                    return 1;
                }
            }
            else
            {
                GblVal.AppendLog("if dayDifPutPresent, regkeydayDif is null");
            }
            // Missing sys data counts as an integrity failure, but validation goes on so that
            // later checks can still report more details to the log.
            if (cadreg == null)
            {
                issaveinregistry = true;
                GblVal.AppendLog("IxdeRoReg is null ");
            }
            // A non-short-circuit & is used, so both operands are evaluated; neither has side
            // effects.
            if (GblVal.IxdeRoReg != null & isRegistered)
            {
                // For registered licences HKCU is first rebuilt from the config values through
                // CopySysFileToReg, and then the expiry is checked with a fresh Secure pointed at
                // the same key.
                CopySysFileToReg(abc);
                Secure sec1 = new Secure();

                sec1.globalPath = abc;
                // "Expired" and any valid count write the Expired flag to both the registry and
                // the config; "Error" leaves both unchanged.
                string dayDif1 = sec1.dayDifPutPresent_3year();
                // Only the three words matter: "expired" sets the flag to true, "error" changes
                // nothing, and any other text sets it to false.
                if (dayDif1.ToLower() == "expired")
                {
                    GblVal.IxdeRoReg.Expired = "true";
                    RFunct.WriteValue(Registry.CurrentUser, abc, "Expired", "true");
                    // The config is reloaded from disk before editing, which picks up the
                    // TotalDays that CopySysFileToReg may just have saved through
                    // RegConfiguration, so that value is not overwritten.
                    settings = new XmlDocument();
                    settings.XmlResolver = null;
                    settings.Load(iutility.GblVal.AppPath + "\\\\" + GblVal.brandfilename + ".config");
                    settingNodes = settings.GetElementsByTagName("add");
                    System.Xml.XmlNode xmlsetting1 = settingNodes.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "expired").FirstOrDefault();
                    if (xmlsetting1 != null) xmlsetting1.Attributes["value"].Value = "true";
                    settings.Save(iutility.GblVal.AppPath + "\\\\" + GblVal.brandfilename + ".config");
                }
                else if (dayDif1.ToLower() != "error")
                {
                    GblVal.IxdeRoReg.Expired = "false";
                    RFunct.WriteValue(Registry.CurrentUser, abc, "Expired", "false");
                    settings = new XmlDocument();
                    settings.XmlResolver = null;
                    settings.Load(iutility.GblVal.AppPath + "\\\\" + GblVal.brandfilename + ".config");
                    settingNodes = settings.GetElementsByTagName("add");
                    System.Xml.XmlNode xmlsetting1 = settingNodes.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "expired").FirstOrDefault();
                    if (xmlsetting1 != null) xmlsetting1.Attributes["value"].Value = "false";
                    settings.Save(iutility.GblVal.AppPath + "\\\\" + GblVal.brandfilename + ".config");
                }
            }
            // This runs for trial and registered data alike whenever sys data exists, so a second
            // Windows account on the same machine gets its HKCU key filled from the config.
            if (GblVal.IxdeRoReg != null)
            {
                // A different Windows user than the one stored in the sys file causes the config
                // values to be copied into this user's HKCU key.
                if (GblVal.IxdeRoReg.WindowsUserName != System.Environment.UserDomainName + "\\" + System.Environment.UserName)
                {
                    try
                    {
                        // A failure here is logged and ignored; the integrity checks below then
                        // run against whatever HKCU holds.
                        CopySysFileToReg(abc);
                        GblVal.AppendLog("CopySysFileToReg done, OpenSubKey ");
                    }
                    catch (Exception e1)
                    {
                        GblVal.AppendLog("Error CopySysFileToReg " + e1.Message);
                    }
                }
            }
            // key is opened read-only and is null when the settings key is absent; the Black and
            // Exported reads below use it.
            RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(abc);
            //unintall registry key
            string keypath = @"Software\microsoft\windows\currentversion\uninstall\{38380DF8-AABC-4A21-A393-493FD27A7428}";
            // Only the Wow6432Node path is used for the uninstall entry; the first assignment has
            // no effect.
            keypath = @"Software\wow6432node\microsoft\windows\currentversion\uninstall\{38380DF8-AABC-4A21-A393-493FD27A7428}";

            // This branch only writes a log entry; it does not change the key path or the checks
            // that follow.
            if (GblVal.ParentModuleName.ToLower() == "icad" && GblVal.Is64BitOperatingSystem)
            {
                GblVal.AppendLog("icad & x64");

            }
            // The machine-wide uninstall entry is read from HKLM; a null result means the entry is
            // missing, and that counts as a failure below.
            RegistryKey winunintall = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keypath);
            // From here on, any mismatch between HKCU, the uninstall entry, the sys file and the
            // config sets issaveinregistry. That flag blacklists the licence further down unless
            // properties files are missing.
            if (key == null || winunintall == null)
            {
                issaveinregistry = true;
                GblVal.AppendLog("regKey == null || regKeywinunintall == null ");
            }
            // As at the earlier read, an empty string means the HKCU key is missing and "Not
            // Exist" means the Install value is missing; both fail.
            string installvalue = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\" + abc, "Install", "Not Exist"));
            if (installvalue == null || installvalue == string.Empty || installvalue == "Not Exist")
            {
                issaveinregistry = true;
                GblVal.AppendLog("installvalue == null || installvalue == string.Empty || installvalue == \"Not Exist\" ");
            }
            string usevalue = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\" + abc, "Use", "Not Exist"));
            if (usevalue == null || usevalue == string.Empty || usevalue == "Not Exist")
            {
                issaveinregistry = true;
                GblVal.AppendLog("usevalue == null || usevalue == string.Empty || usevalue == \"Not Exist\" ");
            }
            if (cadreg != null)
            {
                // Values are compared exactly as stored, so HKCU and sys data must hold identical
                // text. Example: a null Install in the sys data never equals any string read from
                // the registry.
                if (installvalue != cadreg.Install)
                {
                    issaveinregistry = true;
                    GblVal.AppendLog("(installvalue != cadreg.Install) ");
                    GblVal.AppendLog("(installvalue != cadreg.Install) " + installvalue + " " + cadreg.Install);
                }
                if (usevalue != cadreg.Use)
                {
                    issaveinregistry = true;
                    GblVal.AppendLog("(usevalue != cadreg.Use) ");
                    GblVal.AppendLog("(usevalue != cadreg.Use) " + usevalue + " " + cadreg.Use);
                }
                GblVal.AppendLog("cadreg != null ");
            }
            if (winunintall != null)
            {
                // The uninstall entry carries its own Install and Use values, read with the same
                // "Not Exist" default as the HKCU values.
                string installwinvalue = Convert.ToString(Registry.GetValue(@"HKEY_LOCAL_MACHINE\" + keypath, "Install", "Not Exist"));
                string usewinvalue = Convert.ToString(Registry.GetValue(@"HKEY_LOCAL_MACHINE\" + keypath, "Use", "Not Exist"));

                if (installwinvalue == null || usewinvalue == null || installwinvalue == string.Empty || usewinvalue == string.Empty || installwinvalue == "Not Exist" || usewinvalue == "Not Exist")
                {
                    issaveinregistry = true;
                    GblVal.AppendLog("installwinvalue == \"Not Exist\" || usewinvalue == \"Not Exist\" ");
                }
                // Only Install is compared between HKCU and the machine entry; Use there is only
                // checked for presence.
                if (installvalue != installwinvalue)
                {
                    issaveinregistry = true;
                    GblVal.AppendLog("installvalue != installwinvalue ");
                    GblVal.AppendLog("installvalue != installwinvalue " + installvalue + " " + installwinvalue);
                }

            }
            if (key != null && GblVal.IxdeRoReg != null)
            {
                // A Black value present in the registry but empty in the sys file counts as
                // tampering, except for exported licences.
                if (GblVal.IxdeRoReg.Black == "" && key.GetValue("Black") != null)
                {
                    if (!isexported) issaveinregistry = true;
                }
            }
            object isexportedob = null;
            // Exported is read from the read-only handle; key stays null, and the flag is skipped,
            // when the settings key does not exist.
            if (key != null) isexportedob = key.GetValue("Exported");
            // An Exported registry value of "true" clears the password and marks the key black, so
            // a moved licence stops validating here.
            if (isexportedob != null ? ((string)isexportedob).ToLower() == "true" : false)
            {
                if (key != null)
                {
                    // The key is reopened with write access because the earlier handle is
                    // read-only, and SetValue on a read-only handle throws.
                    key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(abc, true);
                    key.SetValue("Registered", "false");
                    key.SetValue("Password", string.Empty);
                    key.SetValue("Black", "True");
                    key.SetValue("Exported", "True");
                }
                isexported = true;
            }

            // isexported can come from the config exported key, the early password check, or the
            // registry flag just read; any of them clears the in-memory registration.
            if (isexported)
            {
                if (GblVal.IxdeRoReg != null)
                {
                    GblVal.IxdeRoReg.Registered = "false";
                    GblVal.IxdeRoReg.Black = "true";
                    GblVal.IxdeRoReg.Password = string.Empty;
                }
                sec.blackList();
            }

            // is2x32permachine is set only by the properties check below; its only effect is to
            // skip the blacklisting when issaveinregistry is acted on.
            bool is2x32permachine = false;
            // Missing properties or cproperties files still force the repair dialog, but they skip
            // the blacklisting below.
            if (!File.Exists(iutility.GblVal.AppPath + "\\properties.config") || !File.Exists(iutility.GblVal.AppPath + "\\cproperties.config"))
            {
                issaveinregistry = true;
                is2x32permachine = true;
            }

            // GetFiles lists only the top level of AppPath, so a required file inside a subfolder
            // counts as missing.
            FileInfo[] fil = new DirectoryInfo(iutility.GblVal.AppPath).GetFiles();

            // The per-CAD file list is checked in AppPath. A parent name outside icad, acad and
            // bcad keeps the list from the previous call, or the general list on the first call.
            if (GblVal.ParentModuleName.ToLower() == "icad")
            {
                // These assignments point files2check at the shared static lists themselves, not
                // at copies.
                files2check = files2check_icad_ixdero;
            }
            else if (GblVal.ParentModuleName.ToLower() == "acad")
            {
                files2check = files2check_acad_ixdero;
            }
            else if (GblVal.ParentModuleName.ToLower() == "bcad")
            {
                files2check = files2check_bcad_ixdero;
            }

            // The loop stops at the first missing file. The two messages differ only in the error
            // code, U101 for trial installs and R101 for registered ones.
            foreach (string file in files2check)
            {
                // Names are compared case-insensitively against a single directory listing taken
                // once, instead of one disk check per file.
                FileInfo f1 = fil.Where(f => f.Name.ToLower() == file.ToLower()).FirstOrDefault();

                if (f1 == null)
                {
                    // Whatever the user answers in the repair dialog, 1 is returned and the host
                    // is told that files are missing.
                    if (!isRegistered)
                    {
                        StringBuilder messagestr = new StringBuilder();
                        messagestr.AppendLine(GblVal.brandcaption + " Fil(er) saknas i mappen för installations / CAD Program.");
                        messagestr.AppendLine("");
                        messagestr.AppendLine("Åtgärder:");
                        messagestr.AppendLine("Stäng CAD Programmet");
                        messagestr.AppendLine("Starta " + GblVal.brandcaption + " Verktyg.");
                        messagestr.AppendLine("Klicka på alternativ 3. Reparation! Applikationen kommer att återinstalleras i sin helhet.");
                        messagestr.AppendLine("Starta " + GblVal.brandcaption);
                        messagestr.AppendLine("Om Felet kvarstår kontakta. Support@helpdesk.example");
                        messagestr.AppendLine("");
                        messagestr.AppendLine("Error Code: U101");
                        SecureApp.frmYesNoRepair frm = new SecureApp.frmYesNoRepair(messagestr.ToString());
                        DialogResult res = frm.ShowDialog();
                        setApplicationStatus("files missing U101");
                        return 1;
                    }
                    if (isRegistered)
                    {
                        StringBuilder messagestr = new StringBuilder();
                        messagestr.AppendLine(GblVal.brandcaption + " Fil(er) saknas i mappen för installations / CAD Program.");
                        messagestr.AppendLine("");
                        messagestr.AppendLine("Åtgärder:");
                        messagestr.AppendLine("Stäng CAD Programmet");
                        messagestr.AppendLine("Starta " + GblVal.brandcaption + " Verktyg.");
                        messagestr.AppendLine("Klicka på alternativ 3. Reparation! Applikationen kommer att återinstalleras i sin helhet.");
                        messagestr.AppendLine("Starta " + GblVal.brandcaption);
                        messagestr.AppendLine("Om Felet kvarstår kontakta. Support@helpdesk.example");
                        messagestr.AppendLine("");
                        messagestr.AppendLine("Error Code: R101");
                        SecureApp.frmYesNoRepair frm = new SecureApp.frmYesNoRepair(messagestr.ToString());
                        DialogResult res = frm.ShowDialog();
                        setApplicationStatus("files missing R101");
                        return 1;
                    }
                }
            }


            // A second file check runs in the CAD program's startup folder, which holds the
            // binaries rather than the content files.
            int fileavailable = CheckFilesInCADProgramPath(isRegistered);

            if (fileavailable == 1)
            {
                return fileavailable;
            }

            // File checks come first, so a missing file is reported as "files missing" even when
            // an integrity failure was also found.
            if (issaveinregistry)
            {
                // With properties.config or cproperties.config missing, the licence is not
                // blacklisted, but the dialog still appears and 1 is still returned.
                if (!is2x32permachine)
                {
                    GblVal.AppendLog("UIClass.cs Black");
                    if (GblVal.IxdeRoReg != null)
                    {
                        GblVal.IxdeRoReg.Registered = "false";
                        GblVal.IxdeRoReg.Black = "true";
                    }
                    sec.blackList();
                }
                if (!isRegistered)
                {
                    StringBuilder messagestr = new StringBuilder();
                    messagestr.AppendLine("Ett problem uppstått har uppstått i utvärderingslicensen.");
                    messagestr.AppendLine("Stäng ner CAD programmet");
                    messagestr.AppendLine("Starta " + GblVal.brandcaption + " Verktyg.");
                    messagestr.AppendLine("");
                    messagestr.AppendLine("Klicka tredje alternativet. Reparation! Applikationen återinstalleras i sin helhet.");
                    messagestr.AppendLine("");
                    messagestr.AppendLine("Starta " + GblVal.brandcaption);
                    messagestr.AppendLine("");
                    messagestr.AppendLine("Avhjälper inte detta felet kontakta Support@helpdesk.example");
                    messagestr.AppendLine("");
                    messagestr.AppendLine("Error Code: U101");
                    SecureApp.frmYesNoRepair frm = new SecureApp.frmYesNoRepair(messagestr.ToString());
                    DialogResult res = frm.ShowDialog();
                    // "date error U101" is reported for every kind of integrity failure, whatever
                    // check actually set issaveinregistry.
                    setApplicationStatus("date error U101");
                    return 1;
                }
                if (isRegistered)
                {
                    StringBuilder messagestr = new StringBuilder();
                    messagestr.AppendLine("Licens information är ändrad eller saknas för " + GblVal.brandcaption + ".");
                    messagestr.AppendLine("Stäng ner CAD programmet");
                    messagestr.AppendLine("Starta " + GblVal.brandcaption + " Verktyg.");
                    messagestr.AppendLine("");
                    messagestr.AppendLine("Klicka tredje alternativet. Reparation! Applikationen återinstalleras i sin helhet.");
                    messagestr.AppendLine("");
                    messagestr.AppendLine("Starta " + GblVal.brandcaption);
                    messagestr.AppendLine("");
                    messagestr.AppendLine("Avhjälper inte detta felet kontakta Support@helpdesk.example");
                    messagestr.AppendLine("");
                    messagestr.AppendLine("Error Code: R101");
                    SecureApp.frmYesNoRepair frm = new SecureApp.frmYesNoRepair(messagestr.ToString());
                    DialogResult res = frm.ShowDialog();
                    setApplicationStatus("date error R101");
                    return 1;
                }
            }
            // The sys data read at the start is restored here, which discards changes made to
            // GblVal.IxdeRoReg above. When that read failed (null), the next assignment throws
            // and the exception reaches the public overload.
            GblVal.IxdeRoReg = cadreg;

            // The password stored for abc and the key path go to Algorithm; its boolean result
            // decides whether success is reported below.
            bool validated = sec.Algorithm(sec.GetPassword(abc), abc);

            GblVal.AppendLog("Validation completed");
            GblVal.IxdeRoReg.WindowsUserName = System.Environment.UserDomainName + "\\" + System.Environment.UserName;

            try
            {
                // The sys file is rewritten with the current data and the stamped user name; a
                // write failure is only logged and does not change the result.
                GblVal.SerialiseObject<IxdeRoRegistry>(GblVal.IxdeRoReg, sysfilename);
            }
            catch (Exception e1)
            {
                GblVal.AppendLog("Error in SerialiseObject " + e1.Message + " " + e1.StackTrace);
            }
            GblVal.AppendLog("SerialiseObject completed");

            // Install, Use and DaysLeft are mirrored back into the config file so that it agrees
            // with the sys file on the next start.
            try
            {
                // settings is reloaded from disk, so any unsaved edits in it are dropped and
                // changes saved earlier through RegConfiguration are kept.
                settings.Load(iutility.GblVal.AppPath + "\\\\" + GblVal.brandfilename + ".config");
                settingNodes = settings.GetElementsByTagName("add");

                //install 
                var inst = settingNodes.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "install").FirstOrDefault();
                if (inst != null) inst.Attributes["value"].Value = GblVal.IxdeRoReg.Install;
                var use = settingNodes.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "use").FirstOrDefault();
                if (use != null) use.Attributes["value"].Value = GblVal.IxdeRoReg.Use;
                var daysleft = settingNodes.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "daysleft").FirstOrDefault();
                if (daysleft != null) daysleft.Attributes["value"].Value = GblVal.IxdeRoReg.DaysLeft;

                // Only install, use and daysleft entries that already exist are updated; a missing
                // entry is not added.
                settings.Save(iutility.GblVal.AppPath + "\\\\" + GblVal.brandfilename + ".config");
            }
            catch (Exception e1)
            {
                GblVal.AppendLog("Error in save config file " + e1.Message + " " + e1.StackTrace);
            }

            // The loaded flag is set even when validation failed; only brand_validation_loaded
            // reports the result.
            if (GblVal.ParentModuleName.ToLower().Equals("acad"))
            {
                SetEnvBL.acedSetEnv("brand_ui_loaded", "1");
            }
            else if (GblVal.ParentModuleName.ToLower().Equals("zwcad") || GblVal.ParentModuleName.ToLower().Equals("bcad"))
            {
                // This branch also accepts "zwcad", unlike the other host tests in this class,
                // which only know "bcad".
                DLLWrapper.zwcad_setenv("brand_ui_loaded", "1");
            }
            else if (GblVal.ParentModuleName.ToLower().Equals("icad"))
            {
                SetEnvBL.sds_setenv("brand_ui_loaded", "1");
            }
            // When validation fails, 1 is returned without calling setApplicationStatus, so the
            // host keeps whatever brand_validation values were set before.
            if (validated)
            {
                try
                {
                    bool issuccess = false;
                    try
                    {
                        // A successful validation still returns 1 if the support path could not be
                        // added.
                        issuccess = DLLWrapper.AddSupportPath();
                    }
                    catch (Exception e1)
                    {
                        GblVal.AppendLog("Error in Adding search path" + e1.Message + " " + e1.StackTrace);
                    }

                    if (issuccess)
                    {
                        GblVal.AppendLog("Validateion success! and DLLWraper.AddSupportPath() success");
                    }
                    else
                    {
                        GblVal.AppendLog("Validateion success! and DLLWraper.AddSupportPath() failed");
                        // "add search path" does not contain "success", so the host receives
                        // brand_validation_loaded "0" with this text as the reason.
                        setApplicationStatus("add search path");
                        return 1; //we have problem in this function, return 

                    }
                }
                catch (Exception e1)
                {
                    // If logging itself throws inside the block above, execution continues here
                    // and then reaches the success report below.
                    GblVal.AppendLog("Validateion success! and DLLWraper.AddSupportPath() failed " + e1.Message + " " + e1.StackTrace);
                    
                }

                setApplicationStatus("success");
                return 0;
            }

            return 1;

        }

        /// <summary>
        /// To be used in ValidateLicense()
        /// For example number of days used has changed, then save it and re-read it
        /// </summary>
        /// <returns></returns>
        private static string dayDifPutPresent(string regPath)
        {
            // Shared counter for the trial: it compares today with the decrypted Install and Use
            // dates from HKCU and moves Use forward to today.
            DateTime dtminus2 = DateTime.Now;

            // Today is formatted and parsed back at midnight so that day differences count whole
            // calendar days, not hours.
            string today = dtminus2.ToString("dd-MM-yyyy");
            GblVal.AppendLog("string today = " + today);
            DateTime dt1 = DateTime.ParseExact(today, "dd-MM-yyyy", CultureInfo.InvariantCulture);
            Microsoft.Win32.RegistryKey regkey1 = Microsoft.Win32.Registry.CurrentUser;
            // CreateSubKey creates the settings key if it is missing, so this call can leave an
            // empty key behind even when a later step throws.
            regkey1 = regkey1.CreateSubKey(regPath);
            string installvaluedb = (string)regkey1.GetValue("Install");
            GblVal.AppendLog("string Install = " + installvaluedb);
            // Install and Use are stored encrypted; they must decrypt to dd-MM-yyyy or ParseExact
            // throws.
            DateTime dt2 = DateTime.ParseExact(GblVal.Dycrypt(installvaluedb), "dd-MM-yyyy", CultureInfo.InvariantCulture);
            TimeSpan installdif = dt1.Subtract(dt2);
            // Both dates are at midnight, so TotalDays is a whole number. Example: installed 12
            // days before today gives installday 12.
            int installday = (int)installdif.TotalDays;
            string usevaluedb = (string)regkey1.GetValue("Use");
            GblVal.AppendLog("string Use = " + usevaluedb);
            DateTime usedt1 = DateTime.ParseExact(GblVal.Dycrypt(usevaluedb), "dd-MM-yyyy", CultureInfo.InvariantCulture);
            TimeSpan usedif = dt1.Subtract(usedt1);
            // Example: Use last set to yesterday gives useday 1; Use set to tomorrow, because the
            // clock was moved back, gives -1.
            int useday = (int)usedif.TotalDays;
            // Use is moved to today on every call, so a later clock moved back makes useday
            // negative and the next call returns "Error".
            regkey1.SetValue("Use", GblVal.Encrypt(today));
            GblVal.IxdeRoReg.Use = GblVal.Encrypt(today);
            // The value is read back only for the log line, which shows what the registry and the
            // sys data now hold.
            usevaluedb = (string)regkey1.GetValue("Use");
            GblVal.AppendLog("after save use value in registry = " + usevaluedb + ", value in sysfile = " + GblVal.IxdeRoReg.Use);
            // An empty TotalTrialDays defaults to a 30-day trial.
            if (GblVal.IxdeRoReg.TotalTrialDays == null || GblVal.IxdeRoReg.TotalTrialDays == string.Empty)
            {
                GblVal.IxdeRoReg.TotalTrialDays = "30";
            }
            // TotalTrialDays must be numeric text; anything else makes Convert.ToInt32 throw out
            // of this method.
            int getday = Convert.ToInt32(GblVal.IxdeRoReg.TotalTrialDays);

            // A negative useday means the clock is earlier than the last recorded use.
            if (useday >= 0)
            {
                // An install date later than today is treated the same as a clock moved back.
                if (installday < 0)
                {
                    return "Error";
                }
                else if (installday >= 0 && installday <= getday)
                {
                    // Example: a 30-day trial installed 12 days ago gives "18"; on day 30 it gives
                    // "0"; on day 31 it gives "Expired".
                    return Convert.ToString(getday - installday);
                }
                else
                {
                    return "Expired";
                }
            }
            else
            {
                return "Error";
            }
        }

        /// <summary>
        /// Checks that the binaries the CAD program loads are present next to its executable. The
        /// list depends on the parent module: icad and bcad each add their own interop and wrapper
        /// DLLs.
        /// </summary>
        private static int CheckFilesInCADProgramPath(bool IsRegistered)
        {
            // Application.StartupPath is the folder of the host process's executable, which is not
            // necessarily AppPath. Only the top level of that folder is listed.
            FileInfo[] fil = new DirectoryInfo(Application.StartupPath).GetFiles();

            // files2check is reassigned here, so the list set in ValidateLicense is replaced on
            // every call.
            files2check = new List<string>
            {"brandui.exe.config",
            "brandui.exe",
            "LTCFormBRAND.dll",
            "WPFControlsBRAND.dll",
            "iutility.dll",
            "IxdeRoRegisterBRAND.exe"
        };
            // The common six-file list is extended for "icad" and "bcad"; any other host checks
            // only the common six.
            if (GblVal.ParentModuleName.ToLower() == "icad")
            {
                files2check.Add("ManagedWrapper.dll");
                files2check.Add("Interop.IntelliCAD.dll");
            }
            else if (GblVal.ParentModuleName.ToLower() == "bcad")
            {
                files2check.Add("Interop.BricscadApp.dll");
                files2check.Add("Interop.BricscadDb.dll");
                files2check.Add("BManagedWrapper.dll");
                files2check.Add("IxdeRoBRANDCsBrxMgd.dll");
            }

            foreach (string file in files2check)
            {
                // Names are compared case-insensitively, and the first missing name stops the
                // check with a repair dialog and a return of 1.
                FileInfo f1 = fil.Where(f => f.Name.ToLower() == file.ToLower()).FirstOrDefault();

                if (f1 == null)
                {
                    if (!IsRegistered)
                    {
                        StringBuilder messagestr = new StringBuilder();
                        messagestr.AppendLine(GblVal.brandcaption + " Fil(er) saknas i mappen för installations / CAD Program.");
                        messagestr.AppendLine("");
                        messagestr.AppendLine("Åtgärder:");
                        messagestr.AppendLine("Stäng CAD Programmet");
                        messagestr.AppendLine("Starta " + GblVal.brandcaption + " Verktyg.");
                        messagestr.AppendLine("Klicka på alternativ 3. Reparation! Applikationen kommer att återinstalleras i sin helhet.");
                        messagestr.AppendLine("Starta " + GblVal.brandcaption);
                        messagestr.AppendLine("Om Felet kvarstår kontakta. Support@helpdesk.example");
                        messagestr.AppendLine("");
                        messagestr.AppendLine("Error Code: U101");
                        SecureApp.frmYesNoRepair frm = new SecureApp.frmYesNoRepair(messagestr.ToString());
                        DialogResult res = frm.ShowDialog();
                        setApplicationStatus("files missing U101");
                        return 1;
                    }
                    if (IsRegistered)
                    {
                        StringBuilder messagestr = new StringBuilder();
                        messagestr.AppendLine(GblVal.brandcaption + " Fil(er) saknas i mappen för installations / CAD Program.");
                        messagestr.AppendLine("");
                        messagestr.AppendLine("Åtgärder:");
                        messagestr.AppendLine("Stäng CAD Programmet");
                        messagestr.AppendLine("Starta " + GblVal.brandcaption + " Verktyg.");
                        messagestr.AppendLine("Klicka på alternativ 3. Reparation! Applikationen kommer att återinstalleras i sin helhet.");
                        messagestr.AppendLine("Starta " + GblVal.brandcaption);
                        messagestr.AppendLine("Om Felet kvarstår kontakta. Support@helpdesk.example");
                        messagestr.AppendLine("");
                        messagestr.AppendLine("Error Code: R101");
                        SecureApp.frmYesNoRepair frm = new SecureApp.frmYesNoRepair(messagestr.ToString());
                        DialogResult res = frm.ShowDialog();
                        setApplicationStatus("files missing R101");
                        return 1;
                    }
                }
            }

            // 0 means every listed file was found; the caller goes on to the integrity checks only
            // in that case.
            return 0;
        }

        /// <summary>
        /// Reports the result to the CAD program through environment variables. Any reason
        /// containing "success" counts as success; every other reason also stores the text as the
        /// failure reason. An unknown parent module sets nothing.
        /// </summary>
        public static void setApplicationStatus(string reason)
        {
            // The test is a substring match on the lower-cased reason, so any text containing
            // "success" counts as success; a null reason makes ToLower throw.
            if (reason.ToLower().Contains ("success"))
            {
                if (GblVal.ParentModuleName.ToLower() == "icad")
                {
                    SetEnvBL.sds_setenv("brand_validation_loaded", "1");
                }
                else if (GblVal.ParentModuleName.ToLower() == "bcad")
                {
                    DLLWrapper.zwcad_setenv("brand_validation_loaded", "1");
                }
                else if (GblVal.ParentModuleName.ToLower() == "acad")
                {
                    SetEnvBL.acedSetEnv("brand_validation_loaded", "1");
                }
            }
            else
            {
                // Example: "files missing U101" on an "icad" host sets brand_validation_loaded to
                // "0" and stores "files missing U101" as the failure reason.
                if (GblVal.ParentModuleName.ToLower() == "icad")
                {
                    SetEnvBL.sds_setenv("brand_validation_loaded", "0");
                    // The failure reason is written after the loaded flag, so a host reading both
                    // sees the matching reason once the flag is "0".
                    SetEnvBL.sds_setenv("brand_validation_failed_reason", reason);
                }
                else if (GblVal.ParentModuleName.ToLower() == "bcad")
                {
                    DLLWrapper.zwcad_setenv("brand_validation_loaded", "0");
                    DLLWrapper.zwcad_setenv("brand_validation_failed_reason", reason);
                }
                else if (GblVal.ParentModuleName.ToLower() == "acad")
                {
                    SetEnvBL.acedSetEnv("brand_validation_loaded", "0");
                    SetEnvBL.acedSetEnv("brand_validation_failed_reason", reason);
                }
            }
        }

        /// <summary>
        /// Reads TotalDays from the generated assembly by field position: field 0 must stay
        /// TotalDays. It returns null when the assembly file is absent and "30" when reading fails.
        /// </summary>
        public static string GetTotalDaysFromDll()
        {
            try
            {
                // GetAssembly returns null only when the generated DLL file is missing; a file
                // that cannot be loaded throws and ends in the catch below.
                Assembly assembly = GetAssembly();
                if (assembly == null) return null;
                string ValidateClassName = "IxdeRo.IxdeRoCls";
                // The match is case-insensitive on the type's full name. More than one match makes
                // SingleOrDefault throw; no match leaves type1 null, and the next line throws.
                // Both end in "30".
                Type type1 = assembly.GetTypes()
                 .AsEnumerable()
                 .Where(t => t.IsClass && t.FullName.ToLower().StartsWith(ValidateClassName.ToLower()))
                 .SingleOrDefault();

                FieldInfo[] fields = type1.GetFields();

                object obj = fields[0].GetValue(null);
                // The as-cast gives null when field 0 holds something other than a string, and
                // that null is returned as is.
                string totdays = obj as string;
                return totdays;
            }
            catch (Exception e1)
            {
                GblVal.AppendLog(e1.Message + " " + e1.StackTrace);
            }
            // "30" is returned only after an exception; a missing DLL returns null instead, so
            // callers can tell the two cases apart.
            return "30";
        }
        /// <summary>
        /// The assembly is loaded from a byte array, so the file is not locked and
        /// GenerateTotalDays can overwrite it later in the same process.
        /// </summary>
        private static Assembly GetAssembly()
        {
            AppDomainSetup ads = new AppDomainSetup();
            ads.ShadowCopyFiles = "true";

            // The shadow-copy call changes the current domain's setting; the assembly below is
            // loaded from bytes, so it does not go through a file path.
            AppDomain.CurrentDomain.SetShadowCopyFiles();
            AppDomain cd = AppDomain.CurrentDomain;
            // The generated DLL must sit in AppPath under brandfilename plus "Cls.dll", the same
            // name GenerateTotalDays writes.
            string localdllpath = iutility.GblVal.AppPath + "\\" + GblVal.brandfilename + "Cls.dll";
            Assembly execAssem = System.Reflection.Assembly.GetExecutingAssembly();
            if (System.IO.File.Exists(localdllpath))
            {
                byte[] buffer = loadFile(localdllpath);
                // Each call loads a new copy from the current bytes, so a value regenerated by
                // GenerateTotalDays is seen on the next call; every loaded copy stays in the
                // domain for its lifetime.
                Assembly a = cd.Load(buffer);

                return a;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// A single Read call is assumed to fill the whole buffer; files of 2 GB or more overflow
        /// the int cast.
        /// </summary>
        public static byte[] loadFile(string filename)
        {
            // The FileStream(path, FileMode) constructor opens the file for read and write access,
            // so a read-only file or a folder without write permission makes this throw.
            FileStream fs = new FileStream(filename, FileMode.Open);
            byte[] buffer = new byte[(int)fs.Length];
            fs.Read(buffer, 0, buffer.Length);
            fs.Close();
            fs = null;
            return buffer;
        }

        /// <summary>
        /// Compiles a small assembly whose first field holds the day count, for GetTotalDaysFromDll
        /// to read. Backslashes and quotes are escaped so that the value stays inside the string
        /// literal. Example: 365 yields TotalDays = "365". Compile errors are thrown as
        /// InvalidOperationException.
        /// </summary>
        public static void GenerateTotalDays(string totaldays)
        {
            string safeTotalDays = (totaldays ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\"");
            // The field order in this source fixes the indexes the readers use: TotalDays is field
            // 0 and Sd_Ids is field 1.
            string source = "using System;"
            + "namespace IxdeRo{"
            + "public static class IxdeRoCls{ "
            + "    public static string TotalDays = \"" + safeTotalDays + "\"; "
            + "    public static int[] Sd_Ids = new int[] { }; "
            + "    public static string[] Sd_Ids_Version = new string[] { };"
            + "}}";

            // The compiler runs on each call, and the output file is overwritten, replacing any
            // previous assembly with that name.
            CSharpCodeProvider provider = new CSharpCodeProvider();
            CompilerParameters parameters = new CompilerParameters();

            // Generate a class library file.
            parameters.GenerateInMemory = false;
            // A class library is written to disk rather than kept in memory, so later processes
            // can read the value through GetAssembly.
            parameters.GenerateExecutable = false;
            // Set the assembly file name to generate.
            parameters.OutputAssembly = iutility.GblVal.AppPath + "\\" + GblVal.brandfilename + "Cls.dll";

            // Compile the assembly from the source.
            CompilerResults results = provider.CompileAssemblyFromSource(parameters, source);

            // Example: a totaldays of 365 compiles cleanly; any errors are gathered as one line
            // per error with its number and text, then thrown together.
            if (results.Errors.HasErrors)
            {
                StringBuilder errors = new StringBuilder();
                foreach (CompilerError error in results.Errors)
                {
                    errors.AppendLine(
                         String.Format("Error ({0}): {1}",
                         error.ErrorNumber, error.ErrorText));
                }
                throw new InvalidOperationException(errors.ToString());
            }
        }

        /// <summary>
        /// Field 1 must stay the int array of subscription ids. A missing assembly returns null,
        /// and a read failure returns an empty array.
        /// </summary>
        public static string[] GetSubscriptionsFromDll()
        {
            try
            {
                // Same lookup as GetTotalDaysFromDll; a missing DLL gives null, and every failure
                // after that gives an empty array.
                Assembly assembly = GetAssembly();
                if (assembly == null) return null;
                string ValidateClassName = "IxdeRo.IxdeRoCls";
                Type type1 = assembly.GetTypes()
                 .AsEnumerable()
                 .Where(t => t.IsClass && t.FullName.ToLower().StartsWith(ValidateClassName.ToLower()))
                 .SingleOrDefault();

                FieldInfo[] fields = type1.GetFields();

                object obj = fields[1].GetValue(null);
                // The as-cast gives null when field 1 is not an int array; Select then throws, and
                // the catch below turns that into an empty array.
                int[] totdays = obj as int[];
                // Example: Sd_Ids {12, 40} gives {"12", "40"}; the empty array that
                // GenerateTotalDays writes gives an empty result.
                string[] subinfo = totdays.Select(v => v.ToString()).ToArray();
                return subinfo;
            }
            catch (Exception e1)
            {
                GblVal.AppendLog(e1.Message + " " + e1.StackTrace);
            }
            return new string[0];
        }
        /// <summary>
        /// The password form is shown only if the user answers Yes in the date-interrupt dialog; No
        /// counts as failure.
        /// </summary>
        private static bool showJANE(string appPassword, string reg)
        {
            // r1 starts at No, so the password form is skipped unless the date dialog actually
            // returns Yes.
            DialogResult r1 = DialogResult.No;
            using (FrmDateInterrupt f1 = new FrmDateInterrupt())
            {
                r1= f1.ShowDialog();
            }

            if (r1 == DialogResult.Yes)
            {
                SecureApp.Form1 f = new SecureApp.Form1(appPassword, reg);
                DialogResult r = f.ShowDialog();
                // Only OK from the password form counts as success; Cancel or closing the window
                // gives false.
                if (r == DialogResult.OK) return true; else return false;
            }
            else return false;
        }


        /// <summary>
        /// These config readers throw when the key is absent, because FirstOrDefault returns null;
        /// callers wrap them in try/catch.
        /// </summary>
        private static string getEnvIsExported()
        {
            // Reads the shared RegConfiguration, so it must run after ValidateLicense has loaded
            // it; before that the document is not the brand config.
            XmlNodeList settingNodes = GblVal.RegConfiguration.GetElementsByTagName("add");
            var settingNodesItem = settingNodes.Cast<XmlNode> (). Where (n => n.Attributes ["key"].Value.ToLower () == "exported").FirstOrDefault ();
            return settingNodesItem.Attributes["value"].Value.ToLower();
        }

        private static string getEnvPassword()
        {
            XmlNodeList settingNodes = GblVal.RegConfiguration.GetElementsByTagName("add");
            var settingNodesItem = settingNodes.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "password").FirstOrDefault();
            // The value is lower-cased, so a mixed-case password in the config is never returned
            // in its original form.
            return settingNodesItem.Attributes["value"].Value.ToLower();
        }

        /// <summary>
        /// Order of sources: sys data first, then the HKCU value, then the config file. The config
        /// value is lower-cased, but the other two are returned unchanged.
        /// </summary>
        private static string getEnvUse(string abc)
        {
            if (GblVal.IxdeRoReg == null)
            {
                RegistryKey key = Microsoft.Win32.Registry.CurrentUser;
                // CreateSubKey creates the settings key if it is absent, so even a read leaves the
                // key behind as a side effect.
                key = key.CreateSubKey(abc);
                object useregob = key.GetValue("Use");
                if (useregob == null)
                {
                    XmlNodeList settingNodes = GblVal.RegConfiguration.GetElementsByTagName("add");
                    var settingNodesItem = settingNodes.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "use").FirstOrDefault();
                    return settingNodesItem.Attributes["value"].Value.ToLower();
                }
                else
                {
                    // The HKCU value is cast straight to string; a value stored as a number or
                    // binary data would make the cast throw.
                    return (string)useregob;
                }
            }
            else
            {
                // Sys data wins whenever it exists, even if its Use is null, so HKCU and the
                // config are not consulted in that case.
                return GblVal.IxdeRoReg.Use;
            }
        }

        private static string getEnvInstall(string abc)
        {
            // Same order of sources and the same key side effect as getEnvUse, applied to the
            // Install value.
            if (GblVal.IxdeRoReg == null)
            {
                RegistryKey key = Microsoft.Win32.Registry.CurrentUser;
                key = key.CreateSubKey(abc);
                object installregob = key.GetValue("Install");
                if (installregob == null)
                {
                    XmlNodeList settingNodes = GblVal.RegConfiguration.GetElementsByTagName("add");
                    var settingNodesItem = settingNodes.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "install").FirstOrDefault();
                    return settingNodesItem.Attributes["value"].Value.ToLower();
                }
                else
                {
                    return (string)installregob;
                }
            }
            else
            {
                return GblVal.IxdeRoReg.Install;
            }
        }

        private static bool getEnvRegistered(string regpath)
        {
            XmlNodeList settingNodes = GblVal.RegConfiguration.GetElementsByTagName("add");
            var settingNodesItem = settingNodes.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "registered").FirstOrDefault();
            // Only the exact text "true", in any case, counts as registered; "yes" or "1" give
            // false.
            return settingNodesItem.Attributes["value"].Value.ToLower() == "true";
        }

        private static void CopySysFileToReg(string abc)
        {

            // Needs GblVal.IxdeRoReg to be non-null and RegConfiguration loaded. Every key named
            // below must exist in the config, or the lookup returns null and the next access
            // throws.
            XmlNodeList settingNodes = GblVal.RegConfiguration.GetElementsByTagName("add");
            var settingNodesItem = settingNodes.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "registered").FirstOrDefault();
            // Registered, Password, UserName, SerialKey, Email, Phone, Address, CADProgram,
            // CompanyName, RegisteredDate and TotalDays always take the config value, replacing
            // the sys data.
            GblVal.IxdeRoReg.Registered = settingNodesItem.Attributes["value"].Value;
            var settingNodesItem1 = settingNodes.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "password").FirstOrDefault();
            GblVal.IxdeRoReg.Password = settingNodesItem1.Attributes["value"].Value;
            var settingNodesItem2 = settingNodes.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "username").FirstOrDefault();
            GblVal.IxdeRoReg.UserName = settingNodesItem2.Attributes["value"].Value;
            // The previous TotalDays from the sys file is kept before the config value overwrites
            // it, so it can rebuild the generated assembly when the config holds no value.
            var settingNodesItem3 = settingNodes.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "serialkey").FirstOrDefault();
            GblVal.IxdeRoReg.SerialKey = settingNodesItem3.Attributes["value"].Value;
            var settingNodesItem4 = settingNodes.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "email").FirstOrDefault();
            GblVal.IxdeRoReg.Email = settingNodesItem4.Attributes["value"].Value;
            var settingNodesItem5 = settingNodes.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "phone").FirstOrDefault();
            GblVal.IxdeRoReg.Phone = settingNodesItem5.Attributes["value"].Value;
            var settingNodesItem6 = settingNodes.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "address").FirstOrDefault();
            GblVal.IxdeRoReg.Address = settingNodesItem6.Attributes["value"].Value;
            var settingNodesItem7 = settingNodes.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "cadprogram").FirstOrDefault();
            GblVal.IxdeRoReg.CADProgram = settingNodesItem7.Attributes["value"].Value;
            var settingNodesItem8 = settingNodes.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "companyname").FirstOrDefault();
            GblVal.IxdeRoReg.CompanyName = settingNodesItem8.Attributes["value"].Value;
            var settingNodesItem9 = settingNodes.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "install").FirstOrDefault();
            // Install, Use and Expired keep the sys value whenever it is non-null. Example: Use
            // "X" in the sys data and "Y" in the config stays "X".
            if (GblVal.IxdeRoReg.Install == null) GblVal.IxdeRoReg.Install = settingNodesItem9.Attributes["value"].Value;
            var settingNodesItem10 = settingNodes.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "use").FirstOrDefault();
            if (GblVal.IxdeRoReg.Use == null) GblVal.IxdeRoReg.Use = settingNodesItem10.Attributes["value"].Value;
            var settingNodesItem11 = settingNodes.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "expired").FirstOrDefault();
            if (GblVal.IxdeRoReg.Expired == null) GblVal.IxdeRoReg.Expired = settingNodesItem11.Attributes["value"].Value;
            var settingNodesItem12 = settingNodes.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "registereddate").FirstOrDefault();
            GblVal.IxdeRoReg.RegisteredDate = settingNodesItem12.Attributes["value"].Value;
            var settingNodesItem13 = settingNodes.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "totaldays").FirstOrDefault();
            string totdaykeyatregfile = GblVal.IxdeRoReg.TotalDays;
            GblVal.IxdeRoReg.TotalDays = settingNodesItem13.Attributes["value"].Value;


            // Only registered licences take part in the subscription refresh; trial data is copied
            // to the registry unchanged below.
            if (GblVal.IxdeRoReg.Registered.ToLower() == "true")
            {
                // The licence length is refreshed only for registered data, and only through the
                // network checks that follow.
                GetLicenseBL objGetLicenseBL = new GetLicenseBL();
                string days4licenseExtention = "30";

                // With no network the config value is kept, so an offline start never changes the
                // licence length.
                if (objGetLicenseBL.IsNetworkAvailable())
                {
                    // The server is asked only when CheckLicense10Days allows it; otherwise the
                    // stored TotalDays is reused and the server is not contacted.
                    if (CheckLicense10Days())
                    {
                        // When IsAddressAvailable reports false, a frmIsAddress dialog is shown
                        // and the stored TotalDays is kept without contacting the server.
                        if (!objGetLicenseBL.IsAddressAvailable())
                        {
                            frmIsAddress frm = new frmIsAddress();
                            frm.ShowDialog();
                            days4licenseExtention = GblVal.IxdeRoReg.TotalDays;
                        }
                        else
                        {


                            // The server value replaces the local one; a differing value triggers
                            // a message that shows the new expiry date.
                            days4licenseExtention = objGetLicenseBL.gettotaldays(GblVal.IxdeRoReg.SerialKey);


                            bool showMessage = false;


                            // prevTotalDays holds the config value assigned above, so the message
                            // compares the server's count with the config, not with the older sys
                            // value.
                            string prevTotalDays = GblVal.IxdeRoReg.TotalDays;
                            if (prevTotalDays != days4licenseExtention)
                            {
                                showMessage = true;
                            }


                            // The generated assembly is rebuilt before the expiry message, so
                            // GetTotalDaysFromDll reads the new value on the next call.
                            GenerateTotalDays(days4licenseExtention);

                            // This call comes after the assembly is rebuilt, and it receives the
                            // serial key that was just copied from the config.
                            GblVal.updateSubscriptions(GblVal.IxdeRoReg.SerialKey);

                            if (showMessage)
                            {
                                string datesub = GblVal.IxdeRoReg.RegisteredDate;
                                // Expiry is the decrypted registration date plus the day count,
                                // for example 01-03-2023 plus 365 gives 2024-02-29 in yyyy-MM-dd.
                                GblVal.ExpiryDate = DateTime.ParseExact(GblVal.Dycrypt(datesub), "dd-MM-yyyy", CultureInfo.InvariantCulture).AddDays(Convert.ToDouble(days4licenseExtention)).ToString("yyyy-MM-dd");
                                // The message box is owned by a new topmost form, so it appears
                                // above the host window.
                                MessageBox.Show(new Form() { TopMost = true }, "Licensens giltighetstid har uppdaterats.\nNytt Exp. Datum : " + GblVal.ExpiryDate, GblVal.brandcaption + " Förläng licenstid", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                    else
                    {
                        // TotalDays here already holds the config value assigned above, not the
                        // older sys value kept in totdaykeyatregfile.
                        days4licenseExtention = GblVal.IxdeRoReg.TotalDays;

                        //if current GblVal.IxdeRoReg.TotalDays is null, probably dll is deleted
                        if (days4licenseExtention == null && totdaykeyatregfile != null && totdaykeyatregfile != string.Empty)
                        {
                            GenerateTotalDays(totdaykeyatregfile);
                            days4licenseExtention = totdaykeyatregfile;
                        }
                    }
                }
                else
                {
                    days4licenseExtention = GblVal.IxdeRoReg.TotalDays;

                    //if current GblVal.IxdeRoReg.TotalDays is null, probably dll is deleted
                    if (days4licenseExtention == null && totdaykeyatregfile != null && totdaykeyatregfile != string.Empty)
                    {
                        GenerateTotalDays(totdaykeyatregfile);
                        days4licenseExtention = totdaykeyatregfile;
                    }
                }


                // The config file is saved only when the day count really changed, so a start
                // without a change leaves the file alone.
                if (days4licenseExtention != GblVal.IxdeRoReg.TotalDays)
                {
                    // The new count is written to RegConfiguration and saved at once to the same
                    // brand config that ValidateLicense reloads afterwards.
                    GblVal.IxdeRoReg.TotalDays = days4licenseExtention;
                    settingNodesItem13.Attributes["value"].Value = GblVal.IxdeRoReg.TotalDays;
                    GblVal.RegConfiguration.Save(iutility.GblVal.AppPath + "\\" + GblVal.brandfilename + ".config");
                }

            }

            // CreateSubKey opens the key or makes it, so this step also rebuilds a deleted HKCU
            // key from the sys file values.
            RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(abc);


            // RegistryKey.SetValue throws on a null value, so every property written below must be
            // non-null at this point.
            key.SetValue("Address", GblVal.IxdeRoReg.Address);

            // Black is only written when it is "true", so a black mark already in the registry is
            // never cleared from here.
            if (GblVal.IxdeRoReg.Black == "true") key.SetValue("Black", GblVal.IxdeRoReg.Black);

            // The remaining values are written unconditionally, so HKCU always ends up mirroring
            // the merged sys and config data.
            key.SetValue("CADProgram", GblVal.IxdeRoReg.CADProgram);
            key.SetValue("CompanyName", GblVal.IxdeRoReg.CompanyName);
            key.SetValue("DaysLeft", GblVal.IxdeRoReg.DaysLeft);
            key.SetValue("Email", GblVal.IxdeRoReg.Email);
            key.SetValue("Install", GblVal.IxdeRoReg.Install);
            key.SetValue("Password", GblVal.IxdeRoReg.Password);
            key.SetValue("Phone", GblVal.IxdeRoReg.Phone);
            key.SetValue("Registered", GblVal.IxdeRoReg.Registered);
            key.SetValue("SerialKey", GblVal.IxdeRoReg.SerialKey);
            key.SetValue("Use", GblVal.IxdeRoReg.Use);
            key.SetValue("UserName", GblVal.IxdeRoReg.UserName);
            // TotalDays and RegisteredDate go to HKCU here, and the no-argument dayDifPutPresent
            // falls back to these registry copies.
            key.SetValue("TotalDays", GblVal.IxdeRoReg.TotalDays);
            key.SetValue("RegisteredDate", GblVal.IxdeRoReg.RegisteredDate);
        }



        /// <summary>
        /// Decides whether the licence server may be asked today. It returns true on the first run,
        /// on a date error, after 30 days, or after the interval below while under 30 days remain.
        /// Each true result stores today as LicenseCheckedDate.
        /// </summary>
        public static bool CheckLicense10Days()
        {

            RegistryKey key = Microsoft.Win32.Registry.CurrentUser;
            // CreateSubKey opens the settings key for writing, creating it if needed, so
            // LicenseCheckedDate can be stored on every path.
            key = key.CreateSubKey(abc);
            object regday = key.GetValue("LicenseCheckedDate");
            if (regday != null)
            {
                string strregday = (string)key.GetValue("LicenseCheckedDate"); //dd-MMM-yyyy

                // The stored date uses the current culture's month names (dd-MMM-yyyy), so it must
                // be read with the same culture it was written in.
                DateTime dt1 = DateTime.ParseExact(strregday, "dd-MMM-yyyy", CultureInfo.CurrentCulture);
                // Today is reduced to midnight the same way as in the day counters. Example: a
                // check stored 12 days ago gives 12 after rounding.
                DateTime dt2 = DateTime.ParseExact(DateTime.Now.ToString("dd-MM-yyyy"), "dd-MM-yyyy", CultureInfo.CurrentCulture);
                TimeSpan dif = dt2.Subtract(dt1);

                int totaldays = Convert.ToInt32(dif.TotalDays);

                // This call also moves the Use date to today as a side effect.
                string days = dayDifPutPresent();
                // A date error also allows a server check and restarts the interval from today.
                if (days.ToLower() == "error")
                {
                    key.SetValue("LicenseCheckedDate", DateTime.Now.ToString("dd-MMM-yyyy").ToLower());
                    return true;
                }
                else
                {
                    // Under 0 days left the server is asked daily; otherwise every 10 days, and
                    // only once the remaining days fall below 30.
                    int nextlicensecheckdayint = 10;
                    // days is the remaining licence count, which becomes negative once the licence
                    // end has passed.
                    if (Convert.ToInt32(days) < 0)
                    {
                        nextlicensecheckdayint = 1;
                    }
                    else
                    {
                        nextlicensecheckdayint = 10;
                    }

                    // Example: 12 days since the last check with 20 days left gives true; 12 days
                    // since the check with 200 days left gives false until 30 days have passed.
                    if (totaldays >= 30 || (totaldays >= nextlicensecheckdayint && Convert.ToInt32(days) < 30))
                    {
                        key.SetValue("LicenseCheckedDate", DateTime.Now.ToString("dd-MMM-yyyy").ToLower());
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            // With no stored check date (a first run, or a deleted value), today is stored and the
            // server may be asked at once.
            key.SetValue("LicenseCheckedDate", DateTime.Now.ToString("dd-MMM-yyyy").ToLower());
            return true;
        }



        /// <summary>
        /// To be used in ValidateLicense()
        /// For example number of days used has changed, then save it and re-read it
        /// </summary>
        /// <returns></returns>
        public static string dayDifPutPresent()
        {
            // Registered counterpart of the trial counter: it counts from RegisteredDate instead
            // of Install and uses TotalDays instead of the trial length.
            DateTime dtminus2 = DateTime.Now;

            string today = dtminus2.ToString("dd-MM-yyyy");
            GblVal.AppendLog("string today = " + today);
            DateTime dt1 = DateTime.ParseExact(today, "dd-MM-yyyy", CultureInfo.InvariantCulture);
            Microsoft.Win32.RegistryKey regkey1 = Microsoft.Win32.Registry.CurrentUser;
            // CreateSubKey creates the key if absent, and the key is opened writable so Use can be
            // updated below.
            regkey1 = regkey1.CreateSubKey(abc);

            // A missing RegisteredDate in the sys data falls back to the registry copy.
            if (GblVal.IxdeRoReg.RegisteredDate == null || GblVal.IxdeRoReg.RegisteredDate == string.Empty)
            {
                GblVal.IxdeRoReg.RegisteredDate = (string)regkey1.GetValue("RegisteredDate");
            }

            string installvaluedb = GblVal.IxdeRoReg.RegisteredDate;
            GblVal.AppendLog("string Install = " + installvaluedb);
            // RegisteredDate is stored encrypted, like Install and Use, and must decrypt to
            // dd-MM-yyyy or ParseExact throws.
            DateTime dt2 = DateTime.ParseExact(GblVal.Dycrypt(installvaluedb), "dd-MM-yyyy", CultureInfo.InvariantCulture);
            TimeSpan installdif = dt1.Subtract(dt2);
            int installday = (int)installdif.TotalDays;
            string usevaluedb = (string)regkey1.GetValue("Use");
            GblVal.AppendLog("string Use = " + usevaluedb);
            DateTime usedt1 = DateTime.ParseExact(GblVal.Dycrypt(usevaluedb), "dd-MM-yyyy", CultureInfo.InvariantCulture);
            TimeSpan usedif = dt1.Subtract(usedt1);
            int useday = (int)usedif.TotalDays;
            // Use is moved to today here as well, so a clock set back later makes the next call
            // return "Error".
            regkey1.SetValue("Use", GblVal.Encrypt(today));
            GblVal.IxdeRoReg.Use = GblVal.Encrypt(today);
            usevaluedb = (string)regkey1.GetValue("Use");
            GblVal.AppendLog("after save use value in registry = " + usevaluedb + ", value in sysfile = " + GblVal.IxdeRoReg.Use);
            // A missing TotalDays also falls back to the registry; a value that is not a number
            // makes Convert.ToInt32 throw.
            if (GblVal.IxdeRoReg.TotalDays == null || GblVal.IxdeRoReg.TotalDays == string.Empty)
            {
                GblVal.IxdeRoReg.TotalDays = (string)regkey1.GetValue("TotalDays");
            }
            // TotalDays must be numeric text, or Convert.ToInt32 throws out of this method.
            int getday = Convert.ToInt32(GblVal.IxdeRoReg.TotalDays);

            if (useday >= 0)
            {
                if (installday < 0)
                {
                    return "Error";
                }
                else if (installday >= 0 && installday <= getday)
                {
                    // Example: TotalDays 365, registered 100 days ago, gives "265".
                    return Convert.ToString(getday - installday);
                }
                else
                {
                    // Past the end of the licence the same subtraction is returned, giving a
                    // negative count instead of a word. Example: TotalDays 365 registered 400 days
                    // ago gives "-35", which CheckLicense10Days relies on.
                    return Convert.ToString(getday - installday);
                }
            }
            else
            {
                return "Error";
            }
        }

        /// <summary>
        /// Sets the default drawing settings after checking the install files. The .chk marker is
        /// deleted only at the end, once the settings have been applied.
        /// </summary>
        public static void SetDefaultSettings()
        {
            // Same opening checks as RunUI: the config beside the assembly, then the .in, .config
            // and brandui.exe.config files under AppPath.
            FileInfo fi = new FileInfo(Assembly.GetExecutingAssembly().Location);
            FileInfo exeConfigFile = new FileInfo(fi.Directory.FullName + "\\brandui.exe.config");

            if (!exeConfigFile.Exists)
            {
                frmAlertWPF ufrmAlertWPF = new frmAlertWPF();
                ufrmAlertWPF.frmAlert(exeConfigFile.FullName + " fil är raderad.");
                ufrmAlertWPF.ShowDialog();
                return;
            }

            // All three config values are reloaded before the file checks, so later host calls see
            // this installation's ParentModuleName.
            GblVal.LocalConfiguration = ConfigurationManager.OpenExeConfiguration(fi.FullName);
            GblVal.ParentModuleName = GblVal.LocalConfiguration.AppSettings.Settings["ParentModuleName"].Value;
            iutility.GblVal.AppPath = GblVal.LocalConfiguration.AppSettings.Settings["configPath"].Value;
            GblVal.SlowSpeedCutOff = GblVal.LocalConfiguration.AppSettings.Settings["SlowSpeedCutOff"].Value;

            FileInfo brandFile = new FileInfo(iutility.GblVal.AppPath + "\\" + GblVal.brandfilename + ".in");

            if (!brandFile.Exists)
            {
                frmAlertWPF ufrmAlertWPF = new frmAlertWPF();
                ufrmAlertWPF.frmAlert(brandFile.FullName + " fil är raderad.");
                ufrmAlertWPF.ShowDialog();
                return;
            }
            brandFile = new FileInfo(iutility.GblVal.AppPath + "\\" + GblVal.brandfilename + ".config");

            if (!brandFile.Exists)
            {
                frmAlertWPF ufrmAlertWPF = new frmAlertWPF();
                ufrmAlertWPF.frmAlert(brandFile.FullName + " fil är raderad.");
                ufrmAlertWPF.ShowDialog();
                return;
            }

            string appConfigFileName = iutility.GblVal.AppPath + "\\brandui.exe.config";
            if (!File.Exists(appConfigFileName))
            {
                frmAlertWPF ufrmAlertWPF = new frmAlertWPF();
                ufrmAlertWPF.frmAlert(new FileInfo(appConfigFileName).FullName + " fil är raderad.");
                ufrmAlertWPF.ShowDialog();
                return;
            }

            // This call is outside any try, so an exception from it stops the method and leaves
            // the .chk marker in place.
            DLLWrapper.GetTextStyleList();


            try
            {
                // An exception from SetEnviroments is shown but not rethrown, so the .chk marker
                // below is still deleted.
                SetDefaultSettingsBL.SetEnviroments();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message + " " + e1.StackTrace);
            }

            FileInfo chkFile = new FileInfo(iutility.GblVal.AppPath + "\\" + GblVal.brandfilename + ".chk");

            if (chkFile.Exists) chkFile.Delete();
        }

        /// <summary>
        /// Converts the RGB text to a colour index and stores it in ACIENV for the active CAD
        /// program.
        /// </summary>
        public static void RGBtoACI(string rgb)
        {
            // The conversion itself is done by DLLWrapper; the result is stored as decimal text,
            // for example 7 becomes "7".
            int aci = DLLWrapper.RGBtoACI(rgb);
            // Any host other than "icad" or "bcad" gets acedSetEnv, the same default the other
            // methods use.
            if (GblVal.ParentModuleName.ToLower() == "icad")
            {
                SetEnvBL.sds_setenv("ACIENV", aci.ToString());
            }
            else if (GblVal.ParentModuleName.ToLower() == "bcad")
            {
                DLLWrapper.zwcad_setenv("ACIENV", aci.ToString());
            }
            else
            {
                SetEnvBL.acedSetEnv("ACIENV", aci.ToString());
            }
        }

        /// <summary>
        /// Reloads the config the same way as the other entry points and then shows the form
        /// modally; the method returns when the form closes.
        /// </summary>
        public static void ShowLTCForm()
        {
            FileInfo fi = new FileInfo(Assembly.GetExecutingAssembly().Location);
            FileInfo exeConfigFile = new FileInfo(fi.Directory.FullName + "\\brandui.exe.config");

            if (!exeConfigFile.Exists)
            {
                frmAlertWPF ufrmAlertWPF = new frmAlertWPF();
                ufrmAlertWPF.frmAlert(exeConfigFile.FullName + " fil är raderad.");
                ufrmAlertWPF.ShowDialog();
                return;
            }
            GblVal.LocalConfiguration = ConfigurationManager.OpenExeConfiguration(fi.FullName);
            GblVal.ParentModuleName = GblVal.LocalConfiguration.AppSettings.Settings["ParentModuleName"].Value;
            iutility.GblVal.AppPath = GblVal.LocalConfiguration.AppSettings.Settings["configPath"].Value;
            GblVal.SlowSpeedCutOff = GblVal.LocalConfiguration.AppSettings.Settings["SlowSpeedCutOff"].Value;
            frmLTC FrmLTC = new frmLTC();
            FrmLTC.ShowDialog();
        }

        public static void RunUI(int mainTabIndex, string brand, string klass)
        {
            // The three values are stored in shared GblVal fields before the normal entry runs, so
            // the forms opened there can read them.
            GblVal.MainTabIndex = mainTabIndex;
            GblVal.brand = brand;
            GblVal.klass = klass;
            RunUI();
        }
        /// <summary>
        /// Main UI entry. It shows the splash slider on its own message-loop thread, validates,
        /// then opens the main form. The exception handlers are attached only for the duration of
        /// this call.
        /// </summary>
        public static void RunUI()

        {
            // Null brand or klass values are replaced with empty strings before anything else
            // runs.
            if (GblVal.brand == null) GblVal.brand = string.Empty;
            if (GblVal.klass == null) GblVal.klass = string.Empty;
            try
            {
                FileInfo fi = new FileInfo(Assembly.GetExecutingAssembly().Location);
                FileInfo exeConfigFile = new FileInfo(fi.Directory.FullName + "\\brandui.exe.config");

                // This early return still runs the finally block, which removes handlers that were
                // not yet added; removing a handler that is not attached does nothing.
                if (!exeConfigFile.Exists)
                {
                    frmAlertWPF ufrmAlertWPF = new frmAlertWPF();
                    ufrmAlertWPF.frmAlert(exeConfigFile.FullName + " fil är raderad.");
                    ufrmAlertWPF.ShowDialog();
                    return;
                }
                try
                {
                    // These calls throw once the process has created windows, which can already be
                    // the case inside a running host; the empty catch lets startup continue.
                    Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                }
                catch
                {

                }
                // The handlers are removed in finally with new delegate instances; this works
                // because delegates for the same static method compare equal.
                Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(ThreadExceptionHandler);
                AppDomain.CurrentDomain.UnhandledException +=
                    new UnhandledExceptionEventHandler(DomainExceptionHandler);

                // The config is reloaded after the handlers are attached, so a failure here is
                // caught and shown by the catch blocks below.
                GblVal.LocalConfiguration = ConfigurationManager.OpenExeConfiguration(fi.FullName);
                GblVal.ParentModuleName = GblVal.LocalConfiguration.AppSettings.Settings["ParentModuleName"].Value;
                iutility.GblVal.AppPath = GblVal.LocalConfiguration.AppSettings.Settings["configPath"].Value;
                GblVal.SlowSpeedCutOff = GblVal.LocalConfiguration.AppSettings.Settings["SlowSpeedCutOff"].Value;

                // The .in, .config and brandui.exe.config files under AppPath must exist before
                // the slider starts; each missing file shows an alert and returns.
                FileInfo brandFile = new FileInfo(iutility.GblVal.AppPath + "\\" + GblVal.brandfilename + ".in");

                if (!brandFile.Exists)
                {

                    frmAlertWPF ufrmAlertWPF = new frmAlertWPF();
                    ufrmAlertWPF.frmAlert(brandFile.FullName + " fil är raderad.");
                    ufrmAlertWPF.ShowDialog();
                    return;
                }

                brandFile = new FileInfo(iutility.GblVal.AppPath + "\\" + GblVal.brandfilename + ".config");

                if (!brandFile.Exists)
                {
                    frmAlertWPF ufrmAlertWPF = new frmAlertWPF();
                    ufrmAlertWPF.frmAlert(brandFile.FullName + " fil är raderad.");
                    ufrmAlertWPF.ShowDialog();
                    return;
                }

                string appConfigFileName = iutility.GblVal.AppPath + "\\brandui.exe.config";
                if (!File.Exists(appConfigFileName))
                {
                    frmAlertWPF ufrmAlertWPF = new frmAlertWPF();
                    ufrmAlertWPF.frmAlert(new FileInfo(appConfigFileName).FullName + " fil är raderad.");
                    ufrmAlertWPF.ShowDialog();
                    return;
                }

                Application.EnableVisualStyles();
                GblVal.slider = new frmSlider();
                // SliderCompleted is reset before the thread starts, so a value left true by an
                // earlier run does not end the new slider at once.
                GblVal.SliderCompleted = false;
                // The slider runs its own Application.Run so it stays responsive while validation
                // blocks this thread; it is told to close through SliderCompleted.
                GblVal.sliderThread = new Thread(() => {GblVal.slider.Show(); Application.Run(); Application.EnableVisualStyles(); });
                GblVal.sliderThread.Start();

                int validate = 0;
                // Only "icad" passes true, which makes ValidateLicense set BMENULOAD through
                // sds_setenv.
                if (GblVal.ParentModuleName.ToLower().Equals("icad"))
                {
                    validate = ValidateLicense(true);
                }
                else
                {
                    validate = ValidateLicense(false);
                }

                // BFROMPOPUP is read after validation, with the same three-way host choice as the
                // other environment reads.
                StringBuilder fromPopup = new StringBuilder();

                if (GblVal.ParentModuleName.ToLower() == "icad")
                {
                    GetEnvBL.sds_getenv("BFROMPOPUP", fromPopup);
                }
                else if (GblVal.ParentModuleName.ToLower() == "bcad")
                {

                    fromPopup.Append(DLLWrapper.zwcad_getenv("BFROMPOPUP"));
                }
                else
                {
                    GetEnvBL.acedGetEnv15("BFROMPOPUP", fromPopup, (UIntPtr)1000);
                }

                if (validate == 0)
                {

                    // The main form is shown modally, and using disposes it once it closes.
                    using (frmMain frmMain1 = new frmMain())
                    {
                        // BFROMPOPUP "1" reopens the main form at the mainformx/mainformy position
                        // saved in brandui.exe.config; both values must be integers.
                        if (fromPopup.ToString() == "0")
                        {
                            frmMain1.StartPosition = FormStartPosition.CenterScreen;
                        }
                        else if (fromPopup.ToString() == "1")
                        {
                            appConfigFileName = iutility.GblVal.AppPath + "\\brandui.exe.config";
                            XmlDocument settings = new XmlDocument();
                            settings.XmlResolver = null;
                            settings.Load(appConfigFileName);
                            XmlNodeList settingNodes = settings.GetElementsByTagName("add");

                            // A missing mainformx or mainformy key gives null and throws, which
                            // the general catch shows. A non-integer value throws FormatException,
                            // which the first catch shows. In both cases the main form is not
                            // shown.
                            var mainFormYSetting = settingNodes.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "mainformy").FirstOrDefault();
                            string y = mainFormYSetting.Attributes["value"].Value;
                            var mainFormXSetting = settingNodes.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "mainformx").FirstOrDefault();
                            string x = mainFormXSetting.Attributes["value"].Value;
                            frmMain1.StartPosition = FormStartPosition.Manual;
                            // Example: mainformx "100" and mainformy "50" place the form's
                            // top-left corner at (100, 50) in screen coordinates.
                            frmMain1.Location = new Point(Convert.ToInt32(x), Convert.ToInt32(y));
                        }
                        else
                        {
                            frmMain1.StartPosition = FormStartPosition.CenterScreen;
                        }

                        frmMain1.ShowDialog();
                    }
                }
                else
                {
                    // On failure the slider is told to finish at once, because no main form will
                    // follow.
                    GblVal.SliderCompleted = true;
                }

            }
            catch (FormatException fe)
            {
                // Both catch blocks show the message and stack trace with a timestamp; nothing is
                // rethrown to the host.
                string errorMessage = DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss") + " >> " + fe.Message + Environment.NewLine + fe.StackTrace + Environment.NewLine;
                MessageBox.Show(errorMessage);
            }
            catch (Exception e1)
            {
                string errorMessage = DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss") + " >> " + e1.Message + Environment.NewLine + e1.StackTrace + Environment.NewLine;
                MessageBox.Show(errorMessage);
            }
            finally
            {
                // finally runs on every exit path, including the early returns above, so the
                // slider is always told to finish and both handlers are always detached.
                GblVal.SliderCompleted = true;
                Application.ThreadException -= new System.Threading.ThreadExceptionEventHandler(ThreadExceptionHandler);
                AppDomain.CurrentDomain.UnhandledException -= new UnhandledExceptionEventHandler(DomainExceptionHandler);
            }
        }

        /// <summary>
        /// Shows exceptions raised on a Windows Forms thread while the handler is attached; the
        /// application keeps running after the message.
        /// </summary>
        public static void ThreadExceptionHandler(object sender, ThreadExceptionEventArgs e)
        {
            string errorMessage = System.DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss") + " >> " + e.Exception.Message + Environment.NewLine + e.Exception.StackTrace + Environment.NewLine;
            MessageBox.Show(errorMessage);
        }

        /// <summary>
        /// Shows any exception that nothing else caught while RunUI is active; after this handler
        /// returns, the runtime still ends the process.
        /// </summary>
        public static void DomainExceptionHandler(object sender, UnhandledExceptionEventArgs e)
        {
            Exception ex = (Exception)e.ExceptionObject;
            string errorMessage = DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss") + " >> " + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine;
            MessageBox.Show(errorMessage);
        }

        /// <summary>
        /// General list used only until ValidateLicense picks a host list or
        /// CheckFilesInCADProgramPath replaces it; entries are compared case-insensitively against
        /// AppPath.
        /// </summary>
        private static List<string> files2check = new List<string>
        {
            "IxdeRo_BRAND_manual.pdf", "IXDERO_LICENSAVTAL_AVSEENDE_PROGRAMVARA.pdf", "iutility.dll", "LTCFormBRAND.dll", "WPFControlsBRAND.dll",
            "BRANDToolbar.scr", "ISOE.slb", "ISOF.slb", "ISOM.slb", "ISOP.slb", "ISOW.slb", "SLBBRAND.slb", "BRAND Sammanfoga-LtC.xlsx",
            "BH90-A-SBF1021-1-255.config", "BH90-A-SBF1021-2-255.config", "BH90-A-SBF1021-2-RGB.config",
            "BH90-Br-SBF1021-1-255.config", "BH90-Br-SBF1021-2-255.config", "BH90-Br-SBF1021-2-RGB.config",
            "BRANDCustomSettings.config", "IxdeRoBRANDLine.config",
            "SB11-A-SBF1021-1-255.config", "SB11-A-SBF1021-2-255.config", "SB11-A-SBF1021-2-RBG.config",
            "SB11-Br-SBF1021-1-255.config", "SB11-Br-SBF1021-2-255.config", "SB11-Br-SBF1021-2-RGB.config",
            "IxdeRoBRAND.lsp", "BRAND.ctb", "BRAND10212.ctb", "IxdeRo.dwt", "IxdeRoBRAND10211-A3.dwt", "IxdeRoBRAND10212-A2.dwt", "IxdeRoBRAND10212-A3.dwt", "IxdeRoBRAND-INS.dwt",
            "A0.dwg", "A1L.dwg", "A1LL.dwg", "A2L.dwg", "A2LL.dwg", "A3L.dwg", "A3LL.dwg", "A3S.dwg", "A3XL.dwg", "A4L.dwg", "A4S.dwg", "ANDRTXT.dwg",
            "BD-600-001.dwg", "BD-634-001.dwg", "BD-634-002.dwg",
            "BD003.dwg", "BD003G.dwg", "BD004.dwg", "BD004G.dwg", "BD005.dwg", "BD005G.dwg", "BD006.dwg", "BD006G.dwg", "BD007.dwg", "BD007G.dwg", "BD008.dwg", "BD008G.dwg",
            "BD024.dwg", "BD025.dwg", "BD026.dwg", "BD027.dwg", "BD028.dwg", "BD078.dwg", "BD080.dwg",
            "BD2001.dwg", "BD2002.dwg", "BD2003.dwg", "BD2004.dwg", "BD2005.dwg", "BD2006.dwg", "BD2007.dwg", "BD2008.dwg", "BD2009.dwg", "BD2010.dwg",
            "BD2011.dwg", "BD2012.dwg", "BD2013.dwg", "BD2014.dwg", "BD2015.dwg", "BD2016.dwg", "BD2017.dwg", "BD2018.dwg", "BD2019.dwg", "BD2020.dwg",
            "BD2021.dwg", "BD2022.dwg", "BD2023.dwg", "BD2024.dwg", "BD2025.dwg", "BD2026.dwg", "BD2027.dwg", "BD2028.dwg", "BD2029.dwg", "BD2030.dwg",
            "BD2031.dwg", "BD2032.dwg", "BD2033.dwg", "BD2034.dwg", "BD2035.dwg", "BD2036.dwg", "BD2037.dwg", "BD2038.dwg", "BD2039.dwg", "BD2040.dwg",
            "BD2041.dwg", "BD2042.dwg", "BD2043.dwg", "BD2044.dwg", "BD2045.dwg", "BD2046.dwg", "BD2047.dwg", "BD2048.dwg", "BD2049.dwg", "BD2050.dwg",
            "BD2051.dwg", "BD2052.dwg", "BD2053.dwg", "BD2054.dwg", "BD2055.dwg", "BD2056.dwg", "BD2057.dwg", "BD2058.dwg", "BD2059.dwg", "BD2060.dwg",
            "BD2061.dwg", "BD20623.dwg", "BD20625.dwg", "BD20627.dwg", "BD20632.dwg", "BD20633.dwg", "BD20634.dwg", "BD2065.dwg", "BD2070.dwg", "BD2305.dwg", "BD2313.dwg",
            "BD258.dwg", "BD258o.dwg", "BD259o.dwg", "BD261.dwg", "BD264.dwg", "BD266.dwg", "BD267.dwg", "BD268.dwg", "BD273.dwg", "BD275.dwg",
            "BD278.dwg", "BD278i.dwg", "BD279.dwg", "BD281.dwg", "BD286.dwg", "BD288.dwg", "BD288i.dwg", "BD288k.dwg", "BD289.dwg", "BD290.dwg",
            "BD292.dwg", "BD293.dwg", "BD294.dwg", "BD295.dwg", "BD297.dwg", "BD2972.dwg", "BD2973.dwg", "BD2974.dwg",
            "BD300.dwg", "BD301.dwg", "BD302.dwg", "BD303.dwg", "BD304.dwg", "BD305.dwg", "BD306.dwg", "BD307.dwg",
            "BD310.dwg", "BD311.dwg", "BD312.dwg", "BD313.dwg", "BD314.dwg", "BD315.dwg", "BD316.dwg", "BD317.dwg", "BD318.dwg", "BD319.dwg", "BD320.dwg", "BD321.dwg", "BD322.dwg",
            "BD400.dwg", "BD401.dwg", "BD402.dwg", "BD403.dwg", "BD404.dwg", "BD405.dwg", "BD406.dwg",
            "BDBCBET-EIC.dwg", "BDBCBET-EICR.dwg", "BDBCBET-EICSa.dwg", "BDBCBET-EICSaR.dwg", "BDBCBET-EICSm.dwg", "BDBCBET-EICSmR.dwg",
            "BDBCBET-EISa.dwg", "BDBCBET-EISaR.dwg", "BDBCBET-EISm.dwg", "BDBCBET-EISmR.dwg", "BDBCBET.dwg", "BDBCGBET.dwg", "BDBSNODH.dwg", "BDGPIL.dwg", "BDGRA.dwg",
            "BDI0101.dwg", "BDI0102.dwg", "BDI0103.dwg", "BDI0104.dwg", "BDI0105.dwg", "BDI0106.dwg", "BDI0108.dwg", "BDI0109.dwg", "BDI0110.dwg", "BDI0111.dwg",
            "BDI0112.dwg", "BDI0113.dwg", "BDI0115.dwg", "BDI0116.dwg", "BDI0117.dwg", "BDI0118.dwg", "BDI0119.dwg", "BDI0120.dwg", "BDI0121.dwg", "BDI0122.dwg",
            "BDI0123.dwg", "BDI0124.dwg", "BDI0125.dwg", "BDI0126.dwg", "BDI0127.dwg", "BDI0128.dwg", "BDI0129.dwg", "BDI0130.dwg", "BDI0132.dwg", "BDI0133.dwg", "BDI0134.dwg",
            "BDI0201.dwg", "BDI0202.dwg", "BDI0207.dwg", "BDI0208.dwg", "BDI0209.dwg",
            "BDI0301.dwg", "BDI0302.dwg", "BDI0303.dwg", "BDI0304.dwg", "BDI0305.dwg", "BDI0306.dwg", "BDI0307.dwg", "BDI0308.dwg", "BDI0309.dwg", "BDI0310.dwg",
            "BDI0311.dwg", "BDI0312.dwg", "BDI0313.dwg", "BDI0314.dwg", "BDI0315.dwg", "BDI0316.dwg", "BDI0317.dwg", "BDI0318.dwg", "BDI0319.dwg", "BDI0320.dwg",
            "BDI0321.dwg", "BDI0322.dwg", "BDI0323.dwg",
            "BDI0402.dwg", "BDI0403.dwg", "BDI0404.dwg", "BDI0405.dwg", "BDI0407.dwg",
            "BDIR0101.dwg", "BDIR0102.dwg", "BDIR0103.dwg", "BDIR0104.dwg", "BDIR0105.dwg", "BDIR0106.dwg", "BDIR0107.dwg", "BDIR0108.dwg", "BDIR0109.dwg", "BDIR0110.dwg",
            "BDIR0111.dwg", "BDIR0112.dwg", "BDIR0113.dwg", "BDIR0114.dwg", "BDIR0115.dwg", "BDIR0116.dwg", "BDIR0117.dwg",
            "BDIR0201.dwg", "BDIR0202.dwg", "BDIR0203.dwg", "BDIR0204.dwg", "BDIR0205.dwg",
            "BDIR0301.dwg", "BDIR0302.dwg", "BDIR0303.dwg", "BDIR0304.dwg", "BDIR0305.dwg", "BDIR0306.dwg", "BDIR0307.dwg", "BDIR0308.dwg", "BDIR0309.dwg", "BDIR0310.dwg",
            "BDIR0311.dwg", "BDIR0312.dwg", "BDIR0313.dwg", "BDIR0314.dwg", "BDIR0315.dwg", "BDIR0316.dwg", "BDIR0317.dwg", "BDIR0318.dwg", "BDIR0319.dwg", "BDIR0320.dwg",
            "BDIR0401.dwg", "BDIR0402.dwg", "BDIR0403.dwg", "BDIR0404.dwg", "BDIR0405.dwg",
            "BDIR0501.dwg", "BDIR0502.dwg", "BDIR0503.dwg", "BDIR0504.dwg", "BDIR0505.dwg", "BDIR0506.dwg", "BDIR0507.dwg", "BDIR0508.dwg", "BDIR0509.dwg", "BDIR0510.dwg",
            "BDIR0511.dwg", "BDIR0512.dwg", "BDIR0513.dwg", "BDIR0514.dwg", "BDIR0515.dwg",
            "BDISO-E001.dwg", "BDISO-E002.dwg", "BDISO-E003.dwg", "BDISO-E004.dwg", "BDISO-E005.dwg", "BDISO-E006.dwg", "BDISO-E007.dwg", "BDISO-E008.dwg", "BDISO-E009.dwg", "BDISO-E010.dwg",
            "BDISO-E011.dwg", "BDISO-E012.dwg", "BDISO-E013.dwg", "BDISO-E014.dwg", "BDISO-E015.dwg", "BDISO-E016.dwg", "BDISO-E017.dwg", "BDISO-E018.dwg", "BDISO-E019.dwg", "BDISO-E020.dwg",
            "BDISO-E022.dwg", "BDISO-E023.dwg", "BDISO-E024.dwg", "BDISO-E027.dwg", "BDISO-E028.dwg", "BDISO-E029.dwg",
            "BDISO-E031.dwg", "BDISO-E032.dwg", "BDISO-E033.dwg", "BDISO-E034.dwg", "BDISO-E035.dwg", "BDISO-E036.dwg", "BDISO-E037.dwg", "BDISO-E038.dwg", "BDISO-E039.dwg", "BDISO-E040.dwg",
            "BDISO-E041.dwg", "BDISO-E042.dwg", "BDISO-E043.dwg", "BDISO-E044.dwg", "BDISO-E045.dwg", "BDISO-E046.dwg", "BDISO-E047.dwg", "BDISO-E048.dwg", "BDISO-E049.dwg", "BDISO-E050.dwg",
            "BDISO-E051.dwg", "BDISO-E052.dwg", "BDISO-E053.dwg", "BDISO-E054.dwg", "BDISO-E055.dwg", "BDISO-E056.dwg", "BDISO-E057.dwg", "BDISO-E058.dwg", "BDISO-E059.dwg",
            "BDISO-F001.dwg", "BDISO-F002.dwg", "BDISO-F003.dwg", "BDISO-F004.dwg", "BDISO-F005.dwg", "BDISO-F006.dwg", "BDISO-F008.dwg", "BDISO-F009.dwg", "BDISO-F010.dwg",
            "BDISO-F011.dwg", "BDISO-F012.dwg", "BDISO-F013.dwg", "BDISO-F014.dwg", "BDISO-F015.dwg", "BDISO-F016.dwg",
            "BDISO-M001.dwg", "BDISO-M002.dwg", "BDISO-M003.dwg", "BDISO-M004.dwg", "BDISO-M005.dwg", "BDISO-M006.dwg", "BDISO-M007.dwg", "BDISO-M008.dwg", "BDISO-M009.dwg", "BDISO-M010.dwg",
            "BDISO-M011.dwg", "BDISO-M012.dwg", "BDISO-M013.dwg", "BDISO-M014.dwg", "BDISO-M015.dwg", "BDISO-M016.dwg", "BDISO-M017.dwg", "BDISO-M018.dwg", "BDISO-M019.dwg", "BDISO-M020.dwg",
            "BDISO-M021.dwg", "BDISO-M022.dwg", "BDISO-M023.dwg", "BDISO-M024.dwg", "BDISO-M025.dwg", "BDISO-M026.dwg", "BDISO-M027.dwg", "BDISO-M028.dwg", "BDISO-M029.dwg", "BDISO-M030.dwg",
            "BDISO-M031.dwg", "BDISO-M032.dwg", "BDISO-M033.dwg", "BDISO-M034.dwg", "BDISO-M035.dwg", "BDISO-M036.dwg", "BDISO-M037.dwg", "BDISO-M038.dwg", "BDISO-M039.dwg", "BDISO-M040.dwg",
            "BDISO-M041.dwg", "BDISO-M042.dwg", "BDISO-M043.dwg", "BDISO-M044.dwg", "BDISO-M045.dwg", "BDISO-M046.dwg", "BDISO-M047.dwg", "BDISO-M048.dwg", "BDISO-M049.dwg",
            "BDISO-P001.dwg", "BDISO-P002.dwg", "BDISO-P003.dwg", "BDISO-P004.dwg", "BDISO-P005.dwg", "BDISO-P006.dwg", "BDISO-P007.dwg", "BDISO-P008.dwg", "BDISO-P009.dwg", "BDISO-P010.dwg",
            "BDISO-P011.dwg", "BDISO-P012.dwg", "BDISO-P013.dwg", "BDISO-P014.dwg", "BDISO-P015.dwg", "BDISO-P016.dwg", "BDISO-P017.dwg", "BDISO-P018.dwg", "BDISO-P019.dwg", "BDISO-P020.dwg",
            "BDISO-P021.dwg", "BDISO-P022.dwg", "BDISO-P023.dwg", "BDISO-P024.dwg", "BDISO-P025.dwg", "BDISO-P026.dwg", "BDISO-P027.dwg", "BDISO-P028.dwg", "BDISO-P029.dwg", "BDISO-P030.dwg",
            "BDISO-P031.dwg", "BDISO-P032.dwg", "BDISO-P033.dwg", "BDISO-P034.dwg", "BDISO-P035.dwg", "BDISO-P036.dwg", "BDISO-P037.dwg", "BDISO-P038.dwg", "BDISO-P039.dwg",
            "BDISO-W001.dwg", "BDISO-W002.dwg", "BDISO-W003.dwg", "BDISO-W004.dwg", "BDISO-W005.dwg", "BDISO-W006.dwg", "BDISO-W007.dwg", "BDISO-W008.dwg", "BDISO-W009.dwg", "BDISO-W010.dwg",
            "BDISO-W011.dwg", "BDISO-W012.dwg", "BDISO-W013.dwg", "BDISO-W014.dwg", "BDISO-W015.dwg", "BDISO-W016.dwg", "BDISO-W017.dwg", "BDISO-W018.dwg", "BDISO-W019.dwg", "BDISO-W020.dwg",
            "BDISO-W021.dwg", "BDISO-W022.dwg", "BDISO-W023.dwg", "BDISO-W024.dwg", "BDISO-W025.dwg", "BDISO-W026.dwg", "BDISO-W027.dwg", "BDISO-W028.dwg", "BDISO-W029.dwg", "BDISO-W030.dwg",
            "BDISO-W031.dwg", "BDISO-W032.dwg", "BDISO-W033.dwg", "BDISO-W034.dwg", "BDISO-W035.dwg", "BDISO-W036.dwg", "BDISO-W037.dwg", "BDISO-W038.dwg", "BDISO-W039.dwg", "BDISO-W040.dwg",
            "BDRPIL.dwg",
            "BDSAM-001.dwg", "BDSAM-002.dwg", "BDSAM-003.dwg", "BDSAM-004.dwg", "BDSAM-005.dwg", "BDSAM-006.dwg", "BDSAM-007.dwg", "BDSAM-008.dwg", "BDSAM-009.dwg", "BDSAM-010.dwg",
            "BDSAM-011.dwg", "BDSAM-012.dwg", "BDSAM-013.dwg", "BDSAM-014.dwg", "BDSAM-015.dwg", "BDSAM-016.dwg", "BDSAM-017.dwg",
            "BDSAM-100.dwg", "BDSAM-101.dwg", "BDSAM-102.dwg", "BDSAM-103.dwg", "BDSAM-104.dwg", "BDSAM-105.dwg", "BDSAM-106.dwg", "BDSAM-107.dwg", "BDSAM-108.dwg", "BDSAM-109.dwg",
            "BDSAM-110.dwg", "BDSAM-111.dwg", "BDSAM-112.dwg", "BDSAM-113.dwg", "BDSAM-114.dwg", "BDSAM-115.dwg", "BDSAM-116.dwg", "BDSAM-117.dwg", "BDSAM-118.dwg", "BDSAM-119.dwg",
            "BDSAM-120.dwg", "BDSAM-121.dwg", "BDSAM-122.dwg", "BDSAM-123.dwg", "BDSAM-124.dwg", "BDSAM-125.dwg", "BDSAM-126.dwg", "BDSAM-127.dwg", "BDSAM-128.dwg", "BDSAM-129.dwg",
            "BDSAM-201.dwg", "BDSAM-202.dwg", "BDSAM-203.dwg", "BDSAM-204.dwg", "BDSAM-205.dwg", "BDSAM-206.dwg", "BDSAM-207.dwg", "BDSAM-208.dwg", "BDSAM-209.dwg", "BDSAM-210.dwg",
            "BDSAM-211.dwg", "BDSAM-212.dwg", "BDSAM-213.dwg", "BDSAM-214.dwg", "BDSAM-215.dwg", "BDSAM-216.dwg", "BDSAM-217.dwg", "BDSAM-218.dwg", "BDSAM-219.dwg", "BDSAM-220.dwg",
            "BDSAM-221.dwg", "BDSAM-222.dwg", "BDSAM-223.dwg", "BDSAM-224.dwg", "BDSAM-225.dwg", "BDSAM-226.dwg", "BDSAM-227.dwg", "BDSAM-228.dwg", "BDSAM-229.dwg", "BDSAM-230.dwg",
            "BDSAM-231.dwg", "BDSAM-232.dwg", "BDSAM-233.dwg", "BDSAM-234.dwg", "BDSAM-235.dwg", "BDSAM-236.dwg", "BDSAM-237.dwg", "BDSAM-238.dwg", "BDSAM-239.dwg", "BDSAM-240.dwg",
            "BDSAM-241.dwg", "BDSAM-242.dwg", "BDSAM-243.dwg", "BDSAM-244.dwg", "BDSAM-245.dwg", "BDSAM-246.dwg", "BDSAM-247.dwg", "BDSAM-248.dwg", "BDSAM-249.dwg", "BDSAM-250.dwg",
            "BDSAM-251.dwg", "BDSAM-252.dwg", "BDSAM-253.dwg", "BDSAM-254.dwg", "BDSAM-255.dwg", "BDSAM-256.dwg", "BDSAM-257.dwg", "BDSAM-258.dwg", "BDSAM-259.dwg", "BDSAM-260.dwg",
            "BDSAM-301.dwg", "BDSAM-302.dwg", "BDSAM-303.dwg", "BDSAM-304.dwg", "BDSAM-305.dwg", "BDSAM-306.dwg", "BDSAM-307.dwg", "BDSAM-308.dwg", "BDSAM-309.dwg", "BDSAM-310.dwg",
            "BDSAM-311.dwg", "BDSAM-312.dwg", "BDSAM-313.dwg", "BDSAM-314.dwg", "BDSAM-315.dwg", "BDSAM-316.dwg", "BDSAM-317.dwg", "BDSAM-318.dwg", "BDSAM-319.dwg", "BDSAM-320.dwg",
            "BDSAM-321.dwg", "BDSAM-322.dwg", "BDSAM-323.dwg", "BDSAM-324.dwg", "BDSAM-325.dwg", "BDSAM-326.dwg", "BDSAM-327.dwg", "BDSAM-328.dwg", "BDSAM-329.dwg", "BDSAM-330.dwg",
            "BDSAM-401.dwg", "BDSAM-402.dwg", "BDSAM-403.dwg", "BDSAM-404.dwg", "BDSAM-405.dwg", "BDSAM-406.dwg", "BDSAM-407.dwg", "BDSAM-408.dwg", "BDSAM-409.dwg",
            "BDSAM-601.dwg", "BDSAM-602.dwg", "BDSAM-603.dwg", "BDSAM-604.dwg", "BDSAM-605.dwg", "BDSAM-606.dwg", "BDSAM-607.dwg", "BDSAM-608.dwg", "BDSAM-609.dwg", "BDSAM-610.dwg",
            "BDSAM-GHS1.dwg", "BDSAM-GHS2.dwg", "BDSAM-GHS3.dwg", "BDSAM-GHS4.dwg", "BDSAM-GHS5.dwg", "BDSAM-GHS6.dwg", "BDSAM-GHS7.dwg", "BDSAM-GHS8.dwg", "BDSAM-GHS9.dwg",
            "BDURCIR.dwg", "BDURREC.dwg", "BDUS001A.dwg", "BDUS001P.dwg", "BDUS001S.dwg", "BDUS002.dwg", "BDUS003.dwg", "BDUS004.dwg", "BDUS005.dwg", "BDUS006.dwg", "BDUS006U.dwg",
            "BDUS007.dwg", "BDUS008.dwg", "BDUS009.dwg", "BDUS010.dwg", "BDUS015.dwg", "BDUS016.dwg", "BDUS017.dwg", "BDUS018.dwg",
            "CD1100.dwg", "CD1200.dwg", "CD1300.dwg", "CD1400.dwg", "CD150.dwg", "CDN1.dwg", "CDN2.dwg", "CDN3.dwg", "CDN4.dwg", "CDN5.dwg", "CDN6.dwg",
            "CDRHA11.dwg", "CDRHA12.dwg", "CDRHA13.dwg", "CDRHA3.dwg", "CDRHA4.dwg", "dotline.dwg", "HDBrandLine.dwg", "NP.dwg", "RAM10212.dwg", "RAM10212A3.dwg",
            "REF1.dwg", "REF2.dwg", "REF3.dwg", "REF4.dwg", "REF5.dwg", "REF6.dwg", "REF7.dwg", "revpil.dwg",
            "SR1100.dwg", "SR1150.dwg", "SR1200.dwg", "SR1250.dwg", "SR1300.dwg", "SR1400.dwg", "SR1XX.dwg", "TUL10212.dwg", "TUL10212A3.dwg"
        };

        /// <summary>
        /// File list for "acad" hosts. The architecture-specific .arx name is chosen once, when the
        /// static fields are initialised, from GblVal.Is64BitOperatingSystem.
        /// </summary>
        private static List<string> files2check_acad_ixdero = new List<string>
        {
            "A0.dwg", "A1L.dwg", "A1LL.dwg", "A2L.dwg", "A2LL.dwg", "A3L.dwg", "A3LL.dwg", "A3S.dwg", "A3XL.dwg", "A4L.dwg", "A4S.dwg", "ANDRTXT.dwg", "B646.xml", "B6466.xml",
            "BD-600-001.dwg", "BD-634-001.dwg", "BD-634-002.dwg",
            "BD003.dwg", "BD003G.dwg", "BD004.dwg", "BD004G.dwg", "BD005.dwg", "BD005G.dwg", "BD006.dwg", "BD006G.dwg", "BD007.dwg", "BD007G.dwg", "BD008.dwg", "BD008G.dwg",
            "BD024.dwg", "BD025.dwg", "BD026.dwg", "BD027.dwg", "BD028.dwg", "BD078.dwg", "BD080.dwg",
            "BD2001.dwg", "BD2002.dwg", "BD2003.dwg", "BD2004.dwg", "BD2005.dwg", "BD2006.dwg", "BD2007.dwg", "BD2008.dwg", "BD2009.dwg", "BD2010.dwg",
            "BD2011.dwg", "BD2012.dwg", "BD2013.dwg", "BD2014.dwg", "BD2015.dwg", "BD2016.dwg", "BD2017.dwg", "BD2018.dwg", "BD2019.dwg", "BD2020.dwg",
            "BD2021.dwg", "BD2022.dwg", "BD2023.dwg", "BD2024.dwg", "BD2025.dwg", "BD2026.dwg", "BD2027.dwg", "BD2028.dwg", "BD2029.dwg", "BD2030.dwg",
            "BD2031.dwg", "BD2032.dwg", "BD2033.dwg", "BD2034.dwg", "BD2035.dwg", "BD2036.dwg", "BD2037.dwg", "BD2038.dwg", "BD2039.dwg", "BD2040.dwg",
            "BD2041.dwg", "BD2042.dwg", "BD2043.dwg", "BD2044.dwg", "BD2045.dwg", "BD2046.dwg", "BD2047.dwg", "BD2048.dwg", "BD2049.dwg", "BD2050.dwg",
            "BD2051.dwg", "BD2052.dwg", "BD2053.dwg", "BD2054.dwg", "BD2055.dwg", "BD2056.dwg", "BD2057.dwg", "BD2058.dwg", "BD2059.dwg", "BD2060.dwg",
            "BD2061.dwg", "BD20623.dwg", "BD20625.dwg", "BD20627.dwg", "BD20632.dwg", "BD20633.dwg", "BD20634.dwg", "BD2065.dwg", "BD2070.dwg", "BD2305.dwg", "BD2313.dwg",
            "BD258.dwg", "BD258o.dwg", "BD259o.dwg", "BD261.dwg", "BD264.dwg", "BD266.dwg", "BD267.dwg", "BD268.dwg", "BD273.dwg", "BD275.dwg",
            "BD278.dwg", "BD278i.dwg", "BD279.dwg", "BD281.dwg", "BD286.dwg", "BD288.dwg", "BD288i.dwg", "BD288k.dwg", "BD289.dwg", "BD290.dwg",
            "BD292.dwg", "BD293.dwg", "BD294.dwg", "BD295.dwg", "BD297.dwg", "BD2972.dwg", "BD2973.dwg", "BD2974.dwg",
            "BD300.dwg", "BD301.dwg", "BD302.dwg", "BD303.dwg", "BD304.dwg", "BD305.dwg", "BD306.dwg", "BD307.dwg",
            "BD310.dwg", "BD311.dwg", "BD312.dwg", "BD313.dwg", "BD314.dwg", "BD315.dwg", "BD316.dwg", "BD317.dwg", "BD318.dwg", "BD319.dwg", "BD320.dwg", "BD321.dwg", "BD322.dwg",
            "BD400.dwg", "BD401.dwg", "BD402.dwg", "BD403.dwg", "BD404.dwg", "BD405.dwg", "BD406.dwg",
            "BDBCBET-EIC.dwg", "BDBCBET-EICR.dwg", "BDBCBET-EICSa.dwg", "BDBCBET-EICSaR.dwg", "BDBCBET-EICSm.dwg", "BDBCBET-EICSmR.dwg",
            "BDBCBET-EISa.dwg", "BDBCBET-EISaR.dwg", "BDBCBET-EISm.dwg", "BDBCBET-EISmR.dwg", "BDBCBET.dwg", "BDBCGBET.dwg", "BDBSNODH.dwg", "BDGPIL.dwg", "BDGRA.dwg",
            "BDI0101.dwg", "BDI0102.dwg", "BDI0103.dwg", "BDI0104.dwg", "BDI0105.dwg", "BDI0106.dwg", "BDI0108.dwg", "BDI0109.dwg", "BDI0110.dwg", "BDI0111.dwg",
            "BDI0112.dwg", "BDI0113.dwg", "BDI0115.dwg", "BDI0116.dwg", "BDI0117.dwg", "BDI0118.dwg", "BDI0119.dwg", "BDI0120.dwg", "BDI0121.dwg", "BDI0122.dwg",
            "BDI0123.dwg", "BDI0124.dwg", "BDI0125.dwg", "BDI0126.dwg", "BDI0127.dwg", "BDI0128.dwg", "BDI0129.dwg", "BDI0130.dwg", "BDI0132.dwg", "BDI0133.dwg", "BDI0134.dwg",
            "BDI0201.dwg", "BDI0202.dwg", "BDI0207.dwg", "BDI0208.dwg", "BDI0209.dwg",
            "BDI0301.dwg", "BDI0302.dwg", "BDI0303.dwg", "BDI0304.dwg", "BDI0305.dwg", "BDI0306.dwg", "BDI0307.dwg", "BDI0308.dwg", "BDI0309.dwg", "BDI0310.dwg",
            "BDI0311.dwg", "BDI0312.dwg", "BDI0313.dwg", "BDI0314.dwg", "BDI0315.dwg", "BDI0316.dwg", "BDI0317.dwg", "BDI0318.dwg", "BDI0319.dwg", "BDI0320.dwg",
            "BDI0321.dwg", "BDI0322.dwg", "BDI0323.dwg",
            "BDI0402.dwg", "BDI0403.dwg", "BDI0404.dwg", "BDI0405.dwg", "BDI0407.dwg",
            "BDIR0101.dwg", "BDIR0102.dwg", "BDIR0103.dwg", "BDIR0104.dwg", "BDIR0105.dwg", "BDIR0106.dwg", "BDIR0107.dwg", "BDIR0108.dwg", "BDIR0109.dwg", "BDIR0110.dwg",
            "BDIR0111.dwg", "BDIR0112.dwg", "BDIR0113.dwg", "BDIR0114.dwg", "BDIR0115.dwg", "BDIR0116.dwg", "BDIR0117.dwg",
            "BDIR0201.dwg", "BDIR0202.dwg", "BDIR0203.dwg", "BDIR0204.dwg", "BDIR0205.dwg",
            "BDIR0301.dwg", "BDIR0302.dwg", "BDIR0303.dwg", "BDIR0304.dwg", "BDIR0305.dwg", "BDIR0306.dwg", "BDIR0307.dwg", "BDIR0308.dwg", "BDIR0309.dwg", "BDIR0310.dwg",
            "BDIR0311.dwg", "BDIR0312.dwg", "BDIR0313.dwg", "BDIR0314.dwg", "BDIR0315.dwg", "BDIR0316.dwg", "BDIR0317.dwg", "BDIR0318.dwg", "BDIR0319.dwg", "BDIR0320.dwg",
            "BDIR0401.dwg", "BDIR0402.dwg", "BDIR0403.dwg", "BDIR0404.dwg", "BDIR0405.dwg",
            "BDIR0501.dwg", "BDIR0502.dwg", "BDIR0503.dwg", "BDIR0504.dwg", "BDIR0505.dwg", "BDIR0506.dwg", "BDIR0507.dwg", "BDIR0508.dwg", "BDIR0509.dwg", "BDIR0510.dwg",
            "BDIR0511.dwg", "BDIR0512.dwg", "BDIR0513.dwg", "BDIR0514.dwg", "BDIR0515.dwg",
            "BDISO-E001.dwg", "BDISO-E002.dwg", "BDISO-E003.dwg", "BDISO-E004.dwg", "BDISO-E005.dwg", "BDISO-E006.dwg", "BDISO-E007.dwg", "BDISO-E008.dwg", "BDISO-E009.dwg", "BDISO-E010.dwg",
            "BDISO-E011.dwg", "BDISO-E012.dwg", "BDISO-E013.dwg", "BDISO-E014.dwg", "BDISO-E015.dwg", "BDISO-E016.dwg", "BDISO-E017.dwg", "BDISO-E018.dwg", "BDISO-E019.dwg", "BDISO-E020.dwg",
            "BDISO-E022.dwg", "BDISO-E023.dwg", "BDISO-E024.dwg", "BDISO-E027.dwg", "BDISO-E028.dwg", "BDISO-E029.dwg",
            "BDISO-E031.dwg", "BDISO-E032.dwg", "BDISO-E033.dwg", "BDISO-E034.dwg", "BDISO-E035.dwg", "BDISO-E036.dwg", "BDISO-E037.dwg", "BDISO-E038.dwg", "BDISO-E039.dwg", "BDISO-E040.dwg",
            "BDISO-E041.dwg", "BDISO-E042.dwg", "BDISO-E043.dwg", "BDISO-E044.dwg", "BDISO-E045.dwg", "BDISO-E046.dwg", "BDISO-E047.dwg", "BDISO-E048.dwg", "BDISO-E049.dwg", "BDISO-E050.dwg",
            "BDISO-E051.dwg", "BDISO-E052.dwg", "BDISO-E053.dwg", "BDISO-E054.dwg", "BDISO-E055.dwg", "BDISO-E056.dwg", "BDISO-E057.dwg", "BDISO-E058.dwg", "BDISO-E059.dwg",
            "BDISO-F001.dwg", "BDISO-F002.dwg", "BDISO-F003.dwg", "BDISO-F004.dwg", "BDISO-F005.dwg", "BDISO-F006.dwg", "BDISO-F008.dwg", "BDISO-F009.dwg", "BDISO-F010.dwg",
            "BDISO-F011.dwg", "BDISO-F012.dwg", "BDISO-F013.dwg", "BDISO-F014.dwg", "BDISO-F015.dwg", "BDISO-F016.dwg",
            "BDISO-M001.dwg", "BDISO-M002.dwg", "BDISO-M003.dwg", "BDISO-M004.dwg", "BDISO-M005.dwg", "BDISO-M006.dwg", "BDISO-M007.dwg", "BDISO-M008.dwg", "BDISO-M009.dwg", "BDISO-M010.dwg",
            "BDISO-M011.dwg", "BDISO-M012.dwg", "BDISO-M013.dwg", "BDISO-M014.dwg", "BDISO-M015.dwg", "BDISO-M016.dwg", "BDISO-M017.dwg", "BDISO-M018.dwg", "BDISO-M019.dwg", "BDISO-M020.dwg",
            "BDISO-M021.dwg", "BDISO-M022.dwg", "BDISO-M023.dwg", "BDISO-M024.dwg", "BDISO-M025.dwg", "BDISO-M026.dwg", "BDISO-M027.dwg", "BDISO-M028.dwg", "BDISO-M029.dwg", "BDISO-M030.dwg",
            "BDISO-M031.dwg", "BDISO-M032.dwg", "BDISO-M033.dwg", "BDISO-M034.dwg", "BDISO-M035.dwg", "BDISO-M036.dwg", "BDISO-M037.dwg", "BDISO-M038.dwg", "BDISO-M039.dwg", "BDISO-M040.dwg",
            "BDISO-M041.dwg", "BDISO-M042.dwg", "BDISO-M043.dwg", "BDISO-M044.dwg", "BDISO-M045.dwg", "BDISO-M046.dwg", "BDISO-M047.dwg", "BDISO-M048.dwg", "BDISO-M049.dwg",
            "BDISO-P001.dwg", "BDISO-P002.dwg", "BDISO-P003.dwg", "BDISO-P004.dwg", "BDISO-P005.dwg", "BDISO-P006.dwg", "BDISO-P007.dwg", "BDISO-P008.dwg", "BDISO-P009.dwg", "BDISO-P010.dwg",
            "BDISO-P011.dwg", "BDISO-P012.dwg", "BDISO-P013.dwg", "BDISO-P014.dwg", "BDISO-P015.dwg", "BDISO-P016.dwg", "BDISO-P017.dwg", "BDISO-P018.dwg", "BDISO-P019.dwg", "BDISO-P020.dwg",
            "BDISO-P021.dwg", "BDISO-P022.dwg", "BDISO-P023.dwg", "BDISO-P024.dwg", "BDISO-P025.dwg", "BDISO-P026.dwg", "BDISO-P027.dwg", "BDISO-P028.dwg", "BDISO-P029.dwg", "BDISO-P030.dwg",
            "BDISO-P031.dwg", "BDISO-P032.dwg", "BDISO-P033.dwg", "BDISO-P034.dwg", "BDISO-P035.dwg", "BDISO-P036.dwg", "BDISO-P037.dwg", "BDISO-P038.dwg", "BDISO-P039.dwg",
            "BDISO-W001.dwg", "BDISO-W002.dwg", "BDISO-W003.dwg", "BDISO-W004.dwg", "BDISO-W005.dwg", "BDISO-W006.dwg", "BDISO-W007.dwg", "BDISO-W008.dwg", "BDISO-W009.dwg", "BDISO-W010.dwg",
            "BDISO-W011.dwg", "BDISO-W012.dwg", "BDISO-W013.dwg", "BDISO-W014.dwg", "BDISO-W015.dwg", "BDISO-W016.dwg", "BDISO-W017.dwg", "BDISO-W018.dwg", "BDISO-W019.dwg", "BDISO-W020.dwg",
            "BDISO-W021.dwg", "BDISO-W022.dwg", "BDISO-W023.dwg", "BDISO-W024.dwg", "BDISO-W025.dwg", "BDISO-W026.dwg", "BDISO-W027.dwg", "BDISO-W028.dwg", "BDISO-W029.dwg", "BDISO-W030.dwg",
            "BDISO-W031.dwg", "BDISO-W032.dwg", "BDISO-W033.dwg", "BDISO-W034.dwg", "BDISO-W035.dwg", "BDISO-W036.dwg", "BDISO-W037.dwg", "BDISO-W038.dwg", "BDISO-W039.dwg", "BDISO-W040.dwg",
            "BDRPIL.dwg",
            "BDSAM-001.dwg", "BDSAM-002.dwg", "BDSAM-003.dwg", "BDSAM-004.dwg", "BDSAM-005.dwg", "BDSAM-006.dwg", "BDSAM-007.dwg", "BDSAM-008.dwg", "BDSAM-009.dwg", "BDSAM-010.dwg",
            "BDSAM-011.dwg", "BDSAM-012.dwg", "BDSAM-013.dwg", "BDSAM-014.dwg", "BDSAM-015.dwg", "BDSAM-016.dwg", "BDSAM-017.dwg",
            "BDSAM-100.dwg", "BDSAM-101.dwg", "BDSAM-102.dwg", "BDSAM-103.dwg", "BDSAM-104.dwg", "BDSAM-105.dwg", "BDSAM-106.dwg", "BDSAM-107.dwg", "BDSAM-108.dwg", "BDSAM-109.dwg",
            "BDSAM-110.dwg", "BDSAM-111.dwg", "BDSAM-112.dwg", "BDSAM-113.dwg", "BDSAM-114.dwg", "BDSAM-115.dwg", "BDSAM-116.dwg", "BDSAM-117.dwg", "BDSAM-118.dwg", "BDSAM-119.dwg",
            "BDSAM-120.dwg", "BDSAM-121.dwg", "BDSAM-122.dwg", "BDSAM-123.dwg", "BDSAM-124.dwg", "BDSAM-125.dwg", "BDSAM-126.dwg", "BDSAM-127.dwg", "BDSAM-128.dwg", "BDSAM-129.dwg",
            "BDSAM-201.dwg", "BDSAM-202.dwg", "BDSAM-203.dwg", "BDSAM-204.dwg", "BDSAM-205.dwg", "BDSAM-206.dwg", "BDSAM-207.dwg", "BDSAM-208.dwg", "BDSAM-209.dwg", "BDSAM-210.dwg",
            "BDSAM-211.dwg", "BDSAM-212.dwg", "BDSAM-213.dwg", "BDSAM-214.dwg", "BDSAM-215.dwg", "BDSAM-216.dwg", "BDSAM-217.dwg", "BDSAM-218.dwg", "BDSAM-219.dwg", "BDSAM-220.dwg",
            "BDSAM-221.dwg", "BDSAM-222.dwg", "BDSAM-223.dwg", "BDSAM-224.dwg", "BDSAM-225.dwg", "BDSAM-226.dwg", "BDSAM-227.dwg", "BDSAM-228.dwg", "BDSAM-229.dwg", "BDSAM-230.dwg",
            "BDSAM-231.dwg", "BDSAM-232.dwg", "BDSAM-233.dwg", "BDSAM-234.dwg", "BDSAM-235.dwg", "BDSAM-236.dwg", "BDSAM-237.dwg", "BDSAM-238.dwg", "BDSAM-239.dwg", "BDSAM-240.dwg",
            "BDSAM-241.dwg", "BDSAM-242.dwg", "BDSAM-243.dwg", "BDSAM-244.dwg", "BDSAM-245.dwg", "BDSAM-246.dwg", "BDSAM-247.dwg", "BDSAM-248.dwg", "BDSAM-249.dwg", "BDSAM-250.dwg",
            "BDSAM-251.dwg", "BDSAM-252.dwg", "BDSAM-253.dwg", "BDSAM-254.dwg", "BDSAM-255.dwg", "BDSAM-256.dwg", "BDSAM-257.dwg", "BDSAM-258.dwg", "BDSAM-259.dwg", "BDSAM-260.dwg",
            "BDSAM-301.dwg", "BDSAM-302.dwg", "BDSAM-303.dwg", "BDSAM-304.dwg", "BDSAM-305.dwg", "BDSAM-306.dwg", "BDSAM-307.dwg", "BDSAM-308.dwg", "BDSAM-309.dwg", "BDSAM-310.dwg",
            "BDSAM-311.dwg", "BDSAM-312.dwg", "BDSAM-313.dwg", "BDSAM-314.dwg", "BDSAM-315.dwg", "BDSAM-316.dwg", "BDSAM-317.dwg", "BDSAM-318.dwg", "BDSAM-319.dwg", "BDSAM-320.dwg",
            "BDSAM-321.dwg", "BDSAM-322.dwg", "BDSAM-323.dwg", "BDSAM-324.dwg", "BDSAM-325.dwg", "BDSAM-326.dwg", "BDSAM-327.dwg", "BDSAM-328.dwg", "BDSAM-329.dwg", "BDSAM-330.dwg",
            "BDSAM-401.dwg", "BDSAM-402.dwg", "BDSAM-403.dwg", "BDSAM-404.dwg", "BDSAM-405.dwg", "BDSAM-406.dwg", "BDSAM-407.dwg", "BDSAM-408.dwg", "BDSAM-409.dwg",
            "BDSAM-601.dwg", "BDSAM-602.dwg", "BDSAM-603.dwg", "BDSAM-604.dwg", "BDSAM-605.dwg", "BDSAM-606.dwg", "BDSAM-607.dwg", "BDSAM-608.dwg", "BDSAM-609.dwg", "BDSAM-610.dwg",
            "BDSAM-GHS1.dwg", "BDSAM-GHS2.dwg", "BDSAM-GHS3.dwg", "BDSAM-GHS4.dwg", "BDSAM-GHS5.dwg", "BDSAM-GHS6.dwg", "BDSAM-GHS7.dwg", "BDSAM-GHS8.dwg", "BDSAM-GHS9.dwg",
            "BDURCIR.dwg", "BDURREC.dwg", "BDUS001A.dwg", "BDUS001P.dwg", "BDUS001S.dwg", "BDUS002.dwg", "BDUS003.dwg", "BDUS004.dwg", "BDUS005.dwg", "BDUS006.dwg", "BDUS006U.dwg",
            "BDUS007.dwg", "BDUS008.dwg", "BDUS009.dwg", "BDUS010.dwg", "BDUS015.dwg", "BDUS016.dwg", "BDUS017.dwg", "BDUS018.dwg",
            "BH90-A-SBF1021-1-255.config", "BH90-A-SBF1021-2-255.config", "BH90-A-SBF1021-2-RGB.config",
            "BH90-Br-SBF1021-1-255.config", "BH90-Br-SBF1021-2-255.config", "BH90-Br-SBF1021-2-RGB.config",
            "BRAND Sammanfoga-LtC.xlsx", "BRAND.ctb", "BRAND10212.ctb", "BRANDCustomSettings.config", "BRANDToolbar.scr", "BRANDToolbarBCAD.scr", "brandui.dll", "brandui.exe.config",
            "IxdeRo.dwt", "IxdeRoBRAND-INS.dwt", "IxdeRoBRAND.config", "IxdeRoBRAND.dcl", "IxdeRoBRAND.dll", "IxdeRoBRAND.ico", "IxdeRoBRAND.in", "IxdeRoBRAND.lsp",
            "IxdeRoBRAND.mnu", "IxdeRoBRAND.sys", "IxdeRoBRAND10211-A3.dwt", "IxdeRoBRAND10212-A2.dwt", "IxdeRoBRAND10212-A3.dwt",
            GblVal.Is64BitOperatingSystem ? "IxdeRoBRAND64.arx" : "IxdeRoBRAND32.arx",
            "IxdeRoBRANDLine.config", "IxdeRoBRAND_acad.lsp", "IxdeRoLicTransfer.exe", "IxdeRoRegisterBRAND.exe", "IxdeRo_BRAND_manual.pdf", "IxdeRo_BRAND_Setup.exe",
            "IXDERO_LICENSAVTAL_AVSEENDE_PROGRAMVARA.pdf",
            "CD1100.dwg", "CD1200.dwg", "CD1300.dwg", "CD1400.dwg", "CD150.dwg", "CDN1.dwg", "CDN2.dwg", "CDN3.dwg", "CDN4.dwg", "CDN5.dwg", "CDN6.dwg",
            "CDRHA11.dwg", "CDRHA12.dwg", "CDRHA13.dwg", "CDRHA3.dwg", "CDRHA4.dwg", "cproperties.config", "dotline.dwg", "DotRas.dll", "HDBrandLine.dwg", "isocp2.shx",
            "ISOE.slb", "ISOF.slb", "ISOM.slb", "ISOP.slb", "ISOW.slb", "iutility.dll", "LTCFormBRAND.dll", "NP.dwg", "properties.config", "RAM10212.dwg", "RAM10212A3.dwg",
            "REF1.dwg", "REF2.dwg", "REF3.dwg", "REF4.dwg", "REF5.dwg", "REF6.dwg", "REF7.dwg", "revpil.dwg",
            "SB11-A-SBF1021-1-255.config", "SB11-A-SBF1021-2-255.config", "SB11-A-SBF1021-2-RBG.config",
            "SB11-Br-SBF1021-1-255.config", "SB11-Br-SBF1021-2-255.config", "SB11-Br-SBF1021-2-RGB.config",
            "SLBBRAND.slb", "SR1100.dwg", "SR1150.dwg", "SR1200.dwg", "SR1250.dwg", "SR1300.dwg", "SR1400.dwg", "SR1XX.dwg", "startup.scr",
            "TUL10212.dwg", "TUL10212A3.dwg", "uninst.isu", "WPFControlsBRAND.dll", "ytor.xml"
        };

        /// <summary>
        /// File list for "bcad" hosts. It adds the .brx module, the managed wrappers and the
        /// interop assemblies, with the bitness chosen once at type initialisation.
        /// </summary>
        private static List<string> files2check_bcad_ixdero = new List<string>
        {
            "A0.dwg", "A1L.dwg", "A1LL.dwg", "A2L.dwg", "A2LL.dwg", "A3L.dwg", "A3LL.dwg", "A3S.dwg", "A3XL.dwg", "A4L.dwg", "A4S.dwg", "ANDRTXT.dwg", "B646.xml", "B6466.xml",
            "BD-600-001.dwg", "BD-634-001.dwg", "BD-634-002.dwg",
            "BD003.dwg", "BD003G.dwg", "BD004.dwg", "BD004G.dwg", "BD005.dwg", "BD005G.dwg", "BD006.dwg", "BD006G.dwg", "BD007.dwg", "BD007G.dwg", "BD008.dwg", "BD008G.dwg",
            "BD024.dwg", "BD025.dwg", "BD026.dwg", "BD027.dwg", "BD028.dwg", "BD078.dwg", "BD080.dwg",
            "BD2001.dwg", "BD2002.dwg", "BD2003.dwg", "BD2004.dwg", "BD2005.dwg", "BD2006.dwg", "BD2007.dwg", "BD2008.dwg", "BD2009.dwg", "BD2010.dwg",
            "BD2011.dwg", "BD2012.dwg", "BD2013.dwg", "BD2014.dwg", "BD2015.dwg", "BD2016.dwg", "BD2017.dwg", "BD2018.dwg", "BD2019.dwg", "BD2020.dwg",
            "BD2021.dwg", "BD2022.dwg", "BD2023.dwg", "BD2024.dwg", "BD2025.dwg", "BD2026.dwg", "BD2027.dwg", "BD2028.dwg", "BD2029.dwg", "BD2030.dwg",
            "BD2031.dwg", "BD2032.dwg", "BD2033.dwg", "BD2034.dwg", "BD2035.dwg", "BD2036.dwg", "BD2037.dwg", "BD2038.dwg", "BD2039.dwg", "BD2040.dwg",
            "BD2041.dwg", "BD2042.dwg", "BD2043.dwg", "BD2044.dwg", "BD2045.dwg", "BD2046.dwg", "BD2047.dwg", "BD2048.dwg", "BD2049.dwg", "BD2050.dwg",
            "BD2051.dwg", "BD2052.dwg", "BD2053.dwg", "BD2054.dwg", "BD2055.dwg", "BD2056.dwg", "BD2057.dwg", "BD2058.dwg", "BD2059.dwg", "BD2060.dwg",
            "BD2061.dwg", "BD20623.dwg", "BD20625.dwg", "BD20627.dwg", "BD20632.dwg", "BD20633.dwg", "BD20634.dwg", "BD2065.dwg", "BD2070.dwg", "BD2305.dwg", "BD2313.dwg",
            "BD258.dwg", "BD258o.dwg", "BD259o.dwg", "BD261.dwg", "BD264.dwg", "BD266.dwg", "BD267.dwg", "BD268.dwg", "BD273.dwg", "BD275.dwg",
            "BD278.dwg", "BD278i.dwg", "BD279.dwg", "BD281.dwg", "BD286.dwg", "BD288.dwg", "BD288i.dwg", "BD288k.dwg", "BD289.dwg", "BD290.dwg",
            "BD292.dwg", "BD293.dwg", "BD294.dwg", "BD295.dwg", "BD297.dwg", "BD2972.dwg", "BD2973.dwg", "BD2974.dwg",
            "BD300.dwg", "BD301.dwg", "BD302.dwg", "BD303.dwg", "BD304.dwg", "BD305.dwg", "BD306.dwg", "BD307.dwg",
            "BD310.dwg", "BD311.dwg", "BD312.dwg", "BD313.dwg", "BD314.dwg", "BD315.dwg", "BD316.dwg", "BD317.dwg", "BD318.dwg", "BD319.dwg", "BD320.dwg", "BD321.dwg", "BD322.dwg",
            "BD400.dwg", "BD401.dwg", "BD402.dwg", "BD403.dwg", "BD404.dwg", "BD405.dwg", "BD406.dwg",
            "BDBCBET-EIC.dwg", "BDBCBET-EICR.dwg", "BDBCBET-EICSa.dwg", "BDBCBET-EICSaR.dwg", "BDBCBET-EICSm.dwg", "BDBCBET-EICSmR.dwg",
            "BDBCBET-EISa.dwg", "BDBCBET-EISaR.dwg", "BDBCBET-EISm.dwg", "BDBCBET-EISmR.dwg", "BDBCBET.dwg", "BDBCGBET.dwg", "BDBSNODH.dwg", "BDGPIL.dwg", "BDGRA.dwg",
            "BDI0101.dwg", "BDI0102.dwg", "BDI0103.dwg", "BDI0104.dwg", "BDI0105.dwg", "BDI0106.dwg", "BDI0108.dwg", "BDI0109.dwg", "BDI0110.dwg", "BDI0111.dwg",
            "BDI0112.dwg", "BDI0113.dwg", "BDI0115.dwg", "BDI0116.dwg", "BDI0117.dwg", "BDI0118.dwg", "BDI0119.dwg", "BDI0120.dwg", "BDI0121.dwg", "BDI0122.dwg",
            "BDI0123.dwg", "BDI0124.dwg", "BDI0125.dwg", "BDI0126.dwg", "BDI0127.dwg", "BDI0128.dwg", "BDI0129.dwg", "BDI0130.dwg", "BDI0132.dwg", "BDI0133.dwg", "BDI0134.dwg",
            "BDI0201.dwg", "BDI0202.dwg", "BDI0207.dwg", "BDI0208.dwg", "BDI0209.dwg",
            "BDI0301.dwg", "BDI0302.dwg", "BDI0303.dwg", "BDI0304.dwg", "BDI0305.dwg", "BDI0306.dwg", "BDI0307.dwg", "BDI0308.dwg", "BDI0309.dwg", "BDI0310.dwg",
            "BDI0311.dwg", "BDI0312.dwg", "BDI0313.dwg", "BDI0314.dwg", "BDI0315.dwg", "BDI0316.dwg", "BDI0317.dwg", "BDI0318.dwg", "BDI0319.dwg", "BDI0320.dwg",
            "BDI0321.dwg", "BDI0322.dwg", "BDI0323.dwg",
            "BDI0402.dwg", "BDI0403.dwg", "BDI0404.dwg", "BDI0405.dwg", "BDI0407.dwg",
            "BDIR0101.dwg", "BDIR0102.dwg", "BDIR0103.dwg", "BDIR0104.dwg", "BDIR0105.dwg", "BDIR0106.dwg", "BDIR0107.dwg", "BDIR0108.dwg", "BDIR0109.dwg", "BDIR0110.dwg",
            "BDIR0111.dwg", "BDIR0112.dwg", "BDIR0113.dwg", "BDIR0114.dwg", "BDIR0115.dwg", "BDIR0116.dwg", "BDIR0117.dwg",
            "BDIR0201.dwg", "BDIR0202.dwg", "BDIR0203.dwg", "BDIR0204.dwg", "BDIR0205.dwg",
            "BDIR0301.dwg", "BDIR0302.dwg", "BDIR0303.dwg", "BDIR0304.dwg", "BDIR0305.dwg", "BDIR0306.dwg", "BDIR0307.dwg", "BDIR0308.dwg", "BDIR0309.dwg", "BDIR0310.dwg",
            "BDIR0311.dwg", "BDIR0312.dwg", "BDIR0313.dwg", "BDIR0314.dwg", "BDIR0315.dwg", "BDIR0316.dwg", "BDIR0317.dwg", "BDIR0318.dwg", "BDIR0319.dwg", "BDIR0320.dwg",
            "BDIR0401.dwg", "BDIR0402.dwg", "BDIR0403.dwg", "BDIR0404.dwg", "BDIR0405.dwg",
            "BDIR0501.dwg", "BDIR0502.dwg", "BDIR0503.dwg", "BDIR0504.dwg", "BDIR0505.dwg", "BDIR0506.dwg", "BDIR0507.dwg", "BDIR0508.dwg", "BDIR0509.dwg", "BDIR0510.dwg",
            "BDIR0511.dwg", "BDIR0512.dwg", "BDIR0513.dwg", "BDIR0514.dwg", "BDIR0515.dwg",
            "BDISO-E001.dwg", "BDISO-E002.dwg", "BDISO-E003.dwg", "BDISO-E004.dwg", "BDISO-E005.dwg", "BDISO-E006.dwg", "BDISO-E007.dwg", "BDISO-E008.dwg", "BDISO-E009.dwg", "BDISO-E010.dwg",
            "BDISO-E011.dwg", "BDISO-E012.dwg", "BDISO-E013.dwg", "BDISO-E014.dwg", "BDISO-E015.dwg", "BDISO-E016.dwg", "BDISO-E017.dwg", "BDISO-E018.dwg", "BDISO-E019.dwg", "BDISO-E020.dwg",
            "BDISO-E022.dwg", "BDISO-E023.dwg", "BDISO-E024.dwg", "BDISO-E027.dwg", "BDISO-E028.dwg", "BDISO-E029.dwg",
            "BDISO-E031.dwg", "BDISO-E032.dwg", "BDISO-E033.dwg", "BDISO-E034.dwg", "BDISO-E035.dwg", "BDISO-E036.dwg", "BDISO-E037.dwg", "BDISO-E038.dwg", "BDISO-E039.dwg", "BDISO-E040.dwg",
            "BDISO-E041.dwg", "BDISO-E042.dwg", "BDISO-E043.dwg", "BDISO-E044.dwg", "BDISO-E045.dwg", "BDISO-E046.dwg", "BDISO-E047.dwg", "BDISO-E048.dwg", "BDISO-E049.dwg", "BDISO-E050.dwg",
            "BDISO-E051.dwg", "BDISO-E052.dwg", "BDISO-E053.dwg", "BDISO-E054.dwg", "BDISO-E055.dwg", "BDISO-E056.dwg", "BDISO-E057.dwg", "BDISO-E058.dwg", "BDISO-E059.dwg",
            "BDISO-F001.dwg", "BDISO-F002.dwg", "BDISO-F003.dwg", "BDISO-F004.dwg", "BDISO-F005.dwg", "BDISO-F006.dwg", "BDISO-F008.dwg", "BDISO-F009.dwg", "BDISO-F010.dwg",
            "BDISO-F011.dwg", "BDISO-F012.dwg", "BDISO-F013.dwg", "BDISO-F014.dwg", "BDISO-F015.dwg", "BDISO-F016.dwg",
            "BDISO-M001.dwg", "BDISO-M002.dwg", "BDISO-M003.dwg", "BDISO-M004.dwg", "BDISO-M005.dwg", "BDISO-M006.dwg", "BDISO-M007.dwg", "BDISO-M008.dwg", "BDISO-M009.dwg", "BDISO-M010.dwg",
            "BDISO-M011.dwg", "BDISO-M012.dwg", "BDISO-M013.dwg", "BDISO-M014.dwg", "BDISO-M015.dwg", "BDISO-M016.dwg", "BDISO-M017.dwg", "BDISO-M018.dwg", "BDISO-M019.dwg", "BDISO-M020.dwg",
            "BDISO-M021.dwg", "BDISO-M022.dwg", "BDISO-M023.dwg", "BDISO-M024.dwg", "BDISO-M025.dwg", "BDISO-M026.dwg", "BDISO-M027.dwg", "BDISO-M028.dwg", "BDISO-M029.dwg", "BDISO-M030.dwg",
            "BDISO-M031.dwg", "BDISO-M032.dwg", "BDISO-M033.dwg", "BDISO-M034.dwg", "BDISO-M035.dwg", "BDISO-M036.dwg", "BDISO-M037.dwg", "BDISO-M038.dwg", "BDISO-M039.dwg", "BDISO-M040.dwg",
            "BDISO-M041.dwg", "BDISO-M042.dwg", "BDISO-M043.dwg", "BDISO-M044.dwg", "BDISO-M045.dwg", "BDISO-M046.dwg", "BDISO-M047.dwg", "BDISO-M048.dwg", "BDISO-M049.dwg",
            "BDISO-P001.dwg", "BDISO-P002.dwg", "BDISO-P003.dwg", "BDISO-P004.dwg", "BDISO-P005.dwg", "BDISO-P006.dwg", "BDISO-P007.dwg", "BDISO-P008.dwg", "BDISO-P009.dwg", "BDISO-P010.dwg",
            "BDISO-P011.dwg", "BDISO-P012.dwg", "BDISO-P013.dwg", "BDISO-P014.dwg", "BDISO-P015.dwg", "BDISO-P016.dwg", "BDISO-P017.dwg", "BDISO-P018.dwg", "BDISO-P019.dwg", "BDISO-P020.dwg",
            "BDISO-P021.dwg", "BDISO-P022.dwg", "BDISO-P023.dwg", "BDISO-P024.dwg", "BDISO-P025.dwg", "BDISO-P026.dwg", "BDISO-P027.dwg", "BDISO-P028.dwg", "BDISO-P029.dwg", "BDISO-P030.dwg",
            "BDISO-P031.dwg", "BDISO-P032.dwg", "BDISO-P033.dwg", "BDISO-P034.dwg", "BDISO-P035.dwg", "BDISO-P036.dwg", "BDISO-P037.dwg", "BDISO-P038.dwg", "BDISO-P039.dwg",
            "BDISO-W001.dwg", "BDISO-W002.dwg", "BDISO-W003.dwg", "BDISO-W004.dwg", "BDISO-W005.dwg", "BDISO-W006.dwg", "BDISO-W007.dwg", "BDISO-W008.dwg", "BDISO-W009.dwg", "BDISO-W010.dwg",
            "BDISO-W011.dwg", "BDISO-W012.dwg", "BDISO-W013.dwg", "BDISO-W014.dwg", "BDISO-W015.dwg", "BDISO-W016.dwg", "BDISO-W017.dwg", "BDISO-W018.dwg", "BDISO-W019.dwg", "BDISO-W020.dwg",
            "BDISO-W021.dwg", "BDISO-W022.dwg", "BDISO-W023.dwg", "BDISO-W024.dwg", "BDISO-W025.dwg", "BDISO-W026.dwg", "BDISO-W027.dwg", "BDISO-W028.dwg", "BDISO-W029.dwg", "BDISO-W030.dwg",
            "BDISO-W031.dwg", "BDISO-W032.dwg", "BDISO-W033.dwg", "BDISO-W034.dwg", "BDISO-W035.dwg", "BDISO-W036.dwg", "BDISO-W037.dwg", "BDISO-W038.dwg", "BDISO-W039.dwg", "BDISO-W040.dwg",
            "BDRPIL.dwg",
            "BDSAM-001.dwg", "BDSAM-002.dwg", "BDSAM-003.dwg", "BDSAM-004.dwg", "BDSAM-005.dwg", "BDSAM-006.dwg", "BDSAM-007.dwg", "BDSAM-008.dwg", "BDSAM-009.dwg", "BDSAM-010.dwg",
            "BDSAM-011.dwg", "BDSAM-012.dwg", "BDSAM-013.dwg", "BDSAM-014.dwg", "BDSAM-015.dwg", "BDSAM-016.dwg", "BDSAM-017.dwg",
            "BDSAM-100.dwg", "BDSAM-101.dwg", "BDSAM-102.dwg", "BDSAM-103.dwg", "BDSAM-104.dwg", "BDSAM-105.dwg", "BDSAM-106.dwg", "BDSAM-107.dwg", "BDSAM-108.dwg", "BDSAM-109.dwg",
            "BDSAM-110.dwg", "BDSAM-111.dwg", "BDSAM-112.dwg", "BDSAM-113.dwg", "BDSAM-114.dwg", "BDSAM-115.dwg", "BDSAM-116.dwg", "BDSAM-117.dwg", "BDSAM-118.dwg", "BDSAM-119.dwg",
            "BDSAM-120.dwg", "BDSAM-121.dwg", "BDSAM-122.dwg", "BDSAM-123.dwg", "BDSAM-124.dwg", "BDSAM-125.dwg", "BDSAM-126.dwg", "BDSAM-127.dwg", "BDSAM-128.dwg", "BDSAM-129.dwg",
            "BDSAM-201.dwg", "BDSAM-202.dwg", "BDSAM-203.dwg", "BDSAM-204.dwg", "BDSAM-205.dwg", "BDSAM-206.dwg", "BDSAM-207.dwg", "BDSAM-208.dwg", "BDSAM-209.dwg", "BDSAM-210.dwg",
            "BDSAM-211.dwg", "BDSAM-212.dwg", "BDSAM-213.dwg", "BDSAM-214.dwg", "BDSAM-215.dwg", "BDSAM-216.dwg", "BDSAM-217.dwg", "BDSAM-218.dwg", "BDSAM-219.dwg", "BDSAM-220.dwg",
            "BDSAM-221.dwg", "BDSAM-222.dwg", "BDSAM-223.dwg", "BDSAM-224.dwg", "BDSAM-225.dwg", "BDSAM-226.dwg", "BDSAM-227.dwg", "BDSAM-228.dwg", "BDSAM-229.dwg", "BDSAM-230.dwg",
            "BDSAM-231.dwg", "BDSAM-232.dwg", "BDSAM-233.dwg", "BDSAM-234.dwg", "BDSAM-235.dwg", "BDSAM-236.dwg", "BDSAM-237.dwg", "BDSAM-238.dwg", "BDSAM-239.dwg", "BDSAM-240.dwg",
            "BDSAM-241.dwg", "BDSAM-242.dwg", "BDSAM-243.dwg", "BDSAM-244.dwg", "BDSAM-245.dwg", "BDSAM-246.dwg", "BDSAM-247.dwg", "BDSAM-248.dwg", "BDSAM-249.dwg", "BDSAM-250.dwg",
            "BDSAM-251.dwg", "BDSAM-252.dwg", "BDSAM-253.dwg", "BDSAM-254.dwg", "BDSAM-255.dwg", "BDSAM-256.dwg", "BDSAM-257.dwg", "BDSAM-258.dwg", "BDSAM-259.dwg", "BDSAM-260.dwg",
            "BDSAM-301.dwg", "BDSAM-302.dwg", "BDSAM-303.dwg", "BDSAM-304.dwg", "BDSAM-305.dwg", "BDSAM-306.dwg", "BDSAM-307.dwg", "BDSAM-308.dwg", "BDSAM-309.dwg", "BDSAM-310.dwg",
            "BDSAM-311.dwg", "BDSAM-312.dwg", "BDSAM-313.dwg", "BDSAM-314.dwg", "BDSAM-315.dwg", "BDSAM-316.dwg", "BDSAM-317.dwg", "BDSAM-318.dwg", "BDSAM-319.dwg", "BDSAM-320.dwg",
            "BDSAM-321.dwg", "BDSAM-322.dwg", "BDSAM-323.dwg", "BDSAM-324.dwg", "BDSAM-325.dwg", "BDSAM-326.dwg", "BDSAM-327.dwg", "BDSAM-328.dwg", "BDSAM-329.dwg", "BDSAM-330.dwg",
            "BDSAM-401.dwg", "BDSAM-402.dwg", "BDSAM-403.dwg", "BDSAM-404.dwg", "BDSAM-405.dwg", "BDSAM-406.dwg", "BDSAM-407.dwg", "BDSAM-408.dwg", "BDSAM-409.dwg",
            "BDSAM-601.dwg", "BDSAM-602.dwg", "BDSAM-603.dwg", "BDSAM-604.dwg", "BDSAM-605.dwg", "BDSAM-606.dwg", "BDSAM-607.dwg", "BDSAM-608.dwg", "BDSAM-609.dwg", "BDSAM-610.dwg",
            "BDSAM-GHS1.dwg", "BDSAM-GHS2.dwg", "BDSAM-GHS3.dwg", "BDSAM-GHS4.dwg", "BDSAM-GHS5.dwg", "BDSAM-GHS6.dwg", "BDSAM-GHS7.dwg", "BDSAM-GHS8.dwg", "BDSAM-GHS9.dwg",
            "BDURCIR.dwg", "BDURREC.dwg", "BDUS001A.dwg", "BDUS001P.dwg", "BDUS001S.dwg", "BDUS002.dwg", "BDUS003.dwg", "BDUS004.dwg", "BDUS005.dwg", "BDUS006.dwg", "BDUS006U.dwg",
            "BDUS007.dwg", "BDUS008.dwg", "BDUS009.dwg", "BDUS010.dwg", "BDUS015.dwg", "BDUS016.dwg", "BDUS017.dwg", "BDUS018.dwg",
            "BH90-A-SBF1021-1-255.config", "BH90-A-SBF1021-2-255.config", "BH90-A-SBF1021-2-RGB.config",
            "BH90-Br-SBF1021-1-255.config", "BH90-Br-SBF1021-2-255.config", "BH90-Br-SBF1021-2-RGB.config",
            "BManagedWrapper.dll", "BRAND Sammanfoga-LtC.xlsx", "BRAND.ctb", "BRAND10212.ctb", "BRANDCustomSettings.config", "BRANDToolbar.scr", "BRANDToolbarBCAD.scr", "brandui.dll", "brandui.exe.config",
            "IxdeRo.dwt", "IxdeRoBRAND-INS.dwt", "IxdeRoBRAND.config", "IxdeRoBRAND.cui", "IxdeRoBRAND.dcl", "IxdeRoBRAND.dll", "IxdeRoBRAND.ico", "IxdeRoBRAND.in",
            "IxdeRoBRAND.lsp", "IxdeRoBRAND.sys", "IxdeRoBRAND10211-A3.dwt", "IxdeRoBRAND10212-A2.dwt", "IxdeRoBRAND10212-A3.dwt",
            GblVal.Is64BitOperatingSystem ? "IxdeRoBRAND64.brx" : "IxdeRoBRAND32.brx",
            "IxdeRoBRANDCsBrxMgd.dll", "IxdeRoBRANDLine.config", "IxdeRoBRAND_bcad.lsp", "IxdeRoLicTransfer.exe", "IxdeRoRegisterBRAND.exe", "IxdeRo_BRAND_manual.pdf",
            "IxdeRo_BRAND_Setup.exe", "IXDERO_LICENSAVTAL_AVSEENDE_PROGRAMVARA.pdf",
            "CD1100.dwg", "CD1200.dwg", "CD1300.dwg", "CD1400.dwg", "CD150.dwg", "CDN1.dwg", "CDN2.dwg", "CDN3.dwg", "CDN4.dwg", "CDN5.dwg", "CDN6.dwg",
            "CDRHA11.dwg", "CDRHA12.dwg", "CDRHA13.dwg", "CDRHA3.dwg", "CDRHA4.dwg", "cproperties.config", "dotline.dwg", "DotRas.dll", "HDBrandLine.dwg",
            "Interop.BricscadApp.dll", "Interop.BricscadDb.dll", "isocp2.shx",
            "ISOE.slb", "ISOF.slb", "ISOM.slb", "ISOP.slb", "ISOW.slb", "iutility.dll", "LTCFormBRAND.dll", "NP.dwg", "properties.config", "RAM10212.dwg", "RAM10212A3.dwg",
            "REF1.dwg", "REF2.dwg", "REF3.dwg", "REF4.dwg", "REF5.dwg", "REF6.dwg", "REF7.dwg", "revpil.dwg",
            "SB11-A-SBF1021-1-255.config", "SB11-A-SBF1021-2-255.config", "SB11-A-SBF1021-2-RBG.config",
            "SB11-Br-SBF1021-1-255.config", "SB11-Br-SBF1021-2-255.config", "SB11-Br-SBF1021-2-RGB.config",
            "SLBBRAND.slb", "SR1100.dwg", "SR1150.dwg", "SR1200.dwg", "SR1250.dwg", "SR1300.dwg", "SR1400.dwg", "SR1XX.dwg", "startup.scr",
            "TUL10212.dwg", "TUL10212A3.dwg", "uninst.isu", "WPFControlsBRAND.dll", "ytor.xml"
        };

        /// <summary>
        /// File list for "icad" hosts. It adds the 32- or 64-bit module DLL, ManagedWrapper.dll and
        /// the IntelliCAD interop, chosen once at type initialisation.
        /// </summary>
        private static List<string> files2check_icad_ixdero = new List<string>
        {
            "A0.dwg", "A1L.dwg", "A1LL.dwg", "A2L.dwg", "A2LL.dwg", "A3L.dwg", "A3LL.dwg", "A3S.dwg", "A3XL.dwg", "A4L.dwg", "A4S.dwg", "ANDRTXT.dwg", "B646.xml", "B6466.xml",
            "BD-600-001.dwg", "BD-634-001.dwg", "BD-634-002.dwg",
            "BD003.dwg", "BD003G.dwg", "BD004.dwg", "BD004G.dwg", "BD005.dwg", "BD005G.dwg", "BD006.dwg", "BD006G.dwg", "BD007.dwg", "BD007G.dwg", "BD008.dwg", "BD008G.dwg",
            "BD024.dwg", "BD025.dwg", "BD026.dwg", "BD027.dwg", "BD028.dwg", "BD078.dwg", "BD080.dwg",
            "BD2001.dwg", "BD2002.dwg", "BD2003.dwg", "BD2004.dwg", "BD2005.dwg", "BD2006.dwg", "BD2007.dwg", "BD2008.dwg", "BD2009.dwg", "BD2010.dwg",
            "BD2011.dwg", "BD2012.dwg", "BD2013.dwg", "BD2014.dwg", "BD2015.dwg", "BD2016.dwg", "BD2017.dwg", "BD2018.dwg", "BD2019.dwg", "BD2020.dwg",
            "BD2021.dwg", "BD2022.dwg", "BD2023.dwg", "BD2024.dwg", "BD2025.dwg", "BD2026.dwg", "BD2027.dwg", "BD2028.dwg", "BD2029.dwg", "BD2030.dwg",
            "BD2031.dwg", "BD2032.dwg", "BD2033.dwg", "BD2034.dwg", "BD2035.dwg", "BD2036.dwg", "BD2037.dwg", "BD2038.dwg", "BD2039.dwg", "BD2040.dwg",
            "BD2041.dwg", "BD2042.dwg", "BD2043.dwg", "BD2044.dwg", "BD2045.dwg", "BD2046.dwg", "BD2047.dwg", "BD2048.dwg", "BD2049.dwg", "BD2050.dwg",
            "BD2051.dwg", "BD2052.dwg", "BD2053.dwg", "BD2054.dwg", "BD2055.dwg", "BD2056.dwg", "BD2057.dwg", "BD2058.dwg", "BD2059.dwg", "BD2060.dwg",
            "BD2061.dwg", "BD20623.dwg", "BD20625.dwg", "BD20627.dwg", "BD20632.dwg", "BD20633.dwg", "BD20634.dwg", "BD2065.dwg", "BD2070.dwg", "BD2305.dwg", "BD2313.dwg",
            "BD258.dwg", "BD258o.dwg", "BD259o.dwg", "BD261.dwg", "BD264.dwg", "BD266.dwg", "BD267.dwg", "BD268.dwg", "BD273.dwg", "BD275.dwg",
            "BD278.dwg", "BD278i.dwg", "BD279.dwg", "BD281.dwg", "BD286.dwg", "BD288.dwg", "BD288i.dwg", "BD288k.dwg", "BD289.dwg", "BD290.dwg",
            "BD292.dwg", "BD293.dwg", "BD294.dwg", "BD295.dwg", "BD297.dwg", "BD2972.dwg", "BD2973.dwg", "BD2974.dwg",
            "BD300.dwg", "BD301.dwg", "BD302.dwg", "BD303.dwg", "BD304.dwg", "BD305.dwg", "BD306.dwg", "BD307.dwg",
            "BD310.dwg", "BD311.dwg", "BD312.dwg", "BD313.dwg", "BD314.dwg", "BD315.dwg", "BD316.dwg", "BD317.dwg", "BD318.dwg", "BD319.dwg", "BD320.dwg", "BD321.dwg", "BD322.dwg",
            "BD400.dwg", "BD401.dwg", "BD402.dwg", "BD403.dwg", "BD404.dwg", "BD405.dwg", "BD406.dwg",
            "BDBCBET-EIC.dwg", "BDBCBET-EICR.dwg", "BDBCBET-EICSa.dwg", "BDBCBET-EICSaR.dwg", "BDBCBET-EICSm.dwg", "BDBCBET-EICSmR.dwg",
            "BDBCBET-EISa.dwg", "BDBCBET-EISaR.dwg", "BDBCBET-EISm.dwg", "BDBCBET-EISmR.dwg", "BDBCBET.dwg", "BDBCGBET.dwg", "BDBSNODH.dwg", "BDGPIL.dwg", "BDGRA.dwg",
            "BDI0101.dwg", "BDI0102.dwg", "BDI0103.dwg", "BDI0104.dwg", "BDI0105.dwg", "BDI0106.dwg", "BDI0108.dwg", "BDI0109.dwg", "BDI0110.dwg", "BDI0111.dwg",
            "BDI0112.dwg", "BDI0113.dwg", "BDI0115.dwg", "BDI0116.dwg", "BDI0117.dwg", "BDI0118.dwg", "BDI0119.dwg", "BDI0120.dwg", "BDI0121.dwg", "BDI0122.dwg",
            "BDI0123.dwg", "BDI0124.dwg", "BDI0125.dwg", "BDI0126.dwg", "BDI0127.dwg", "BDI0128.dwg", "BDI0129.dwg", "BDI0130.dwg", "BDI0132.dwg", "BDI0133.dwg", "BDI0134.dwg",
            "BDI0201.dwg", "BDI0202.dwg", "BDI0207.dwg", "BDI0208.dwg", "BDI0209.dwg",
            "BDI0301.dwg", "BDI0302.dwg", "BDI0303.dwg", "BDI0304.dwg", "BDI0305.dwg", "BDI0306.dwg", "BDI0307.dwg", "BDI0308.dwg", "BDI0309.dwg", "BDI0310.dwg",
            "BDI0311.dwg", "BDI0312.dwg", "BDI0313.dwg", "BDI0314.dwg", "BDI0315.dwg", "BDI0316.dwg", "BDI0317.dwg", "BDI0318.dwg", "BDI0319.dwg", "BDI0320.dwg",
            "BDI0321.dwg", "BDI0322.dwg", "BDI0323.dwg",
            "BDI0402.dwg", "BDI0403.dwg", "BDI0404.dwg", "BDI0405.dwg", "BDI0407.dwg",
            "BDIR0101.dwg", "BDIR0102.dwg", "BDIR0103.dwg", "BDIR0104.dwg", "BDIR0105.dwg", "BDIR0106.dwg", "BDIR0107.dwg", "BDIR0108.dwg", "BDIR0109.dwg", "BDIR0110.dwg",
            "BDIR0111.dwg", "BDIR0112.dwg", "BDIR0113.dwg", "BDIR0114.dwg", "BDIR0115.dwg", "BDIR0116.dwg", "BDIR0117.dwg",
            "BDIR0201.dwg", "BDIR0202.dwg", "BDIR0203.dwg", "BDIR0204.dwg", "BDIR0205.dwg",
            "BDIR0301.dwg", "BDIR0302.dwg", "BDIR0303.dwg", "BDIR0304.dwg", "BDIR0305.dwg", "BDIR0306.dwg", "BDIR0307.dwg", "BDIR0308.dwg", "BDIR0309.dwg", "BDIR0310.dwg",
            "BDIR0311.dwg", "BDIR0312.dwg", "BDIR0313.dwg", "BDIR0314.dwg", "BDIR0315.dwg", "BDIR0316.dwg", "BDIR0317.dwg", "BDIR0318.dwg", "BDIR0319.dwg", "BDIR0320.dwg",
            "BDIR0401.dwg", "BDIR0402.dwg", "BDIR0403.dwg", "BDIR0404.dwg", "BDIR0405.dwg",
            "BDIR0501.dwg", "BDIR0502.dwg", "BDIR0503.dwg", "BDIR0504.dwg", "BDIR0505.dwg", "BDIR0506.dwg", "BDIR0507.dwg", "BDIR0508.dwg", "BDIR0509.dwg", "BDIR0510.dwg",
            "BDIR0511.dwg", "BDIR0512.dwg", "BDIR0513.dwg", "BDIR0514.dwg", "BDIR0515.dwg",
            "BDISO-E001.dwg", "BDISO-E002.dwg", "BDISO-E003.dwg", "BDISO-E004.dwg", "BDISO-E005.dwg", "BDISO-E006.dwg", "BDISO-E007.dwg", "BDISO-E008.dwg", "BDISO-E009.dwg", "BDISO-E010.dwg",
            "BDISO-E011.dwg", "BDISO-E012.dwg", "BDISO-E013.dwg", "BDISO-E014.dwg", "BDISO-E015.dwg", "BDISO-E016.dwg", "BDISO-E017.dwg", "BDISO-E018.dwg", "BDISO-E019.dwg", "BDISO-E020.dwg",
            "BDISO-E022.dwg", "BDISO-E023.dwg", "BDISO-E024.dwg", "BDISO-E027.dwg", "BDISO-E028.dwg", "BDISO-E029.dwg",
            "BDISO-E031.dwg", "BDISO-E032.dwg", "BDISO-E033.dwg", "BDISO-E034.dwg", "BDISO-E035.dwg", "BDISO-E036.dwg", "BDISO-E037.dwg", "BDISO-E038.dwg", "BDISO-E039.dwg", "BDISO-E040.dwg",
            "BDISO-E041.dwg", "BDISO-E042.dwg", "BDISO-E043.dwg", "BDISO-E044.dwg", "BDISO-E045.dwg", "BDISO-E046.dwg", "BDISO-E047.dwg", "BDISO-E048.dwg", "BDISO-E049.dwg", "BDISO-E050.dwg",
            "BDISO-E051.dwg", "BDISO-E052.dwg", "BDISO-E053.dwg", "BDISO-E054.dwg", "BDISO-E055.dwg", "BDISO-E056.dwg", "BDISO-E057.dwg", "BDISO-E058.dwg", "BDISO-E059.dwg",
            "BDISO-F001.dwg", "BDISO-F002.dwg", "BDISO-F003.dwg", "BDISO-F004.dwg", "BDISO-F005.dwg", "BDISO-F006.dwg", "BDISO-F008.dwg", "BDISO-F009.dwg", "BDISO-F010.dwg",
            "BDISO-F011.dwg", "BDISO-F012.dwg", "BDISO-F013.dwg", "BDISO-F014.dwg", "BDISO-F015.dwg", "BDISO-F016.dwg",
            "BDISO-M001.dwg", "BDISO-M002.dwg", "BDISO-M003.dwg", "BDISO-M004.dwg", "BDISO-M005.dwg", "BDISO-M006.dwg", "BDISO-M007.dwg", "BDISO-M008.dwg", "BDISO-M009.dwg", "BDISO-M010.dwg",
            "BDISO-M011.dwg", "BDISO-M012.dwg", "BDISO-M013.dwg", "BDISO-M014.dwg", "BDISO-M015.dwg", "BDISO-M016.dwg", "BDISO-M017.dwg", "BDISO-M018.dwg", "BDISO-M019.dwg", "BDISO-M020.dwg",
            "BDISO-M021.dwg", "BDISO-M022.dwg", "BDISO-M023.dwg", "BDISO-M024.dwg", "BDISO-M025.dwg", "BDISO-M026.dwg", "BDISO-M027.dwg", "BDISO-M028.dwg", "BDISO-M029.dwg", "BDISO-M030.dwg",
            "BDISO-M031.dwg", "BDISO-M032.dwg", "BDISO-M033.dwg", "BDISO-M034.dwg", "BDISO-M035.dwg", "BDISO-M036.dwg", "BDISO-M037.dwg", "BDISO-M038.dwg", "BDISO-M039.dwg", "BDISO-M040.dwg",
            "BDISO-M041.dwg", "BDISO-M042.dwg", "BDISO-M043.dwg", "BDISO-M044.dwg", "BDISO-M045.dwg", "BDISO-M046.dwg", "BDISO-M047.dwg", "BDISO-M048.dwg", "BDISO-M049.dwg",
            "BDISO-P001.dwg", "BDISO-P002.dwg", "BDISO-P003.dwg", "BDISO-P004.dwg", "BDISO-P005.dwg", "BDISO-P006.dwg", "BDISO-P007.dwg", "BDISO-P008.dwg", "BDISO-P009.dwg", "BDISO-P010.dwg",
            "BDISO-P011.dwg", "BDISO-P012.dwg", "BDISO-P013.dwg", "BDISO-P014.dwg", "BDISO-P015.dwg", "BDISO-P016.dwg", "BDISO-P017.dwg", "BDISO-P018.dwg", "BDISO-P019.dwg", "BDISO-P020.dwg",
            "BDISO-P021.dwg", "BDISO-P022.dwg", "BDISO-P023.dwg", "BDISO-P024.dwg", "BDISO-P025.dwg", "BDISO-P026.dwg", "BDISO-P027.dwg", "BDISO-P028.dwg", "BDISO-P029.dwg", "BDISO-P030.dwg",
            "BDISO-P031.dwg", "BDISO-P032.dwg", "BDISO-P033.dwg", "BDISO-P034.dwg", "BDISO-P035.dwg", "BDISO-P036.dwg", "BDISO-P037.dwg", "BDISO-P038.dwg", "BDISO-P039.dwg",
            "BDISO-W001.dwg", "BDISO-W002.dwg", "BDISO-W003.dwg", "BDISO-W004.dwg", "BDISO-W005.dwg", "BDISO-W006.dwg", "BDISO-W007.dwg", "BDISO-W008.dwg", "BDISO-W009.dwg", "BDISO-W010.dwg",
            "BDISO-W011.dwg", "BDISO-W012.dwg", "BDISO-W013.dwg", "BDISO-W014.dwg", "BDISO-W015.dwg", "BDISO-W016.dwg", "BDISO-W017.dwg", "BDISO-W018.dwg", "BDISO-W019.dwg", "BDISO-W020.dwg",
            "BDISO-W021.dwg", "BDISO-W022.dwg", "BDISO-W023.dwg", "BDISO-W024.dwg", "BDISO-W025.dwg", "BDISO-W026.dwg", "BDISO-W027.dwg", "BDISO-W028.dwg", "BDISO-W029.dwg", "BDISO-W030.dwg",
            "BDISO-W031.dwg", "BDISO-W032.dwg", "BDISO-W033.dwg", "BDISO-W034.dwg", "BDISO-W035.dwg", "BDISO-W036.dwg", "BDISO-W037.dwg", "BDISO-W038.dwg", "BDISO-W039.dwg", "BDISO-W040.dwg",
            "BDRPIL.dwg",
            "BDSAM-001.dwg", "BDSAM-002.dwg", "BDSAM-003.dwg", "BDSAM-004.dwg", "BDSAM-005.dwg", "BDSAM-006.dwg", "BDSAM-007.dwg", "BDSAM-008.dwg", "BDSAM-009.dwg", "BDSAM-010.dwg",
            "BDSAM-011.dwg", "BDSAM-012.dwg", "BDSAM-013.dwg", "BDSAM-014.dwg", "BDSAM-015.dwg", "BDSAM-016.dwg", "BDSAM-017.dwg",
            "BDSAM-100.dwg", "BDSAM-101.dwg", "BDSAM-102.dwg", "BDSAM-103.dwg", "BDSAM-104.dwg", "BDSAM-105.dwg", "BDSAM-106.dwg", "BDSAM-107.dwg", "BDSAM-108.dwg", "BDSAM-109.dwg",
            "BDSAM-110.dwg", "BDSAM-111.dwg", "BDSAM-112.dwg", "BDSAM-113.dwg", "BDSAM-114.dwg", "BDSAM-115.dwg", "BDSAM-116.dwg", "BDSAM-117.dwg", "BDSAM-118.dwg", "BDSAM-119.dwg",
            "BDSAM-120.dwg", "BDSAM-121.dwg", "BDSAM-122.dwg", "BDSAM-123.dwg", "BDSAM-124.dwg", "BDSAM-125.dwg", "BDSAM-126.dwg", "BDSAM-127.dwg", "BDSAM-128.dwg", "BDSAM-129.dwg",
            "BDSAM-201.dwg", "BDSAM-202.dwg", "BDSAM-203.dwg", "BDSAM-204.dwg", "BDSAM-205.dwg", "BDSAM-206.dwg", "BDSAM-207.dwg", "BDSAM-208.dwg", "BDSAM-209.dwg", "BDSAM-210.dwg",
            "BDSAM-211.dwg", "BDSAM-212.dwg", "BDSAM-213.dwg", "BDSAM-214.dwg", "BDSAM-215.dwg", "BDSAM-216.dwg", "BDSAM-217.dwg", "BDSAM-218.dwg", "BDSAM-219.dwg", "BDSAM-220.dwg",
            "BDSAM-221.dwg", "BDSAM-222.dwg", "BDSAM-223.dwg", "BDSAM-224.dwg", "BDSAM-225.dwg", "BDSAM-226.dwg", "BDSAM-227.dwg", "BDSAM-228.dwg", "BDSAM-229.dwg", "BDSAM-230.dwg",
            "BDSAM-231.dwg", "BDSAM-232.dwg", "BDSAM-233.dwg", "BDSAM-234.dwg", "BDSAM-235.dwg", "BDSAM-236.dwg", "BDSAM-237.dwg", "BDSAM-238.dwg", "BDSAM-239.dwg", "BDSAM-240.dwg",
            "BDSAM-241.dwg", "BDSAM-242.dwg", "BDSAM-243.dwg", "BDSAM-244.dwg", "BDSAM-245.dwg", "BDSAM-246.dwg", "BDSAM-247.dwg", "BDSAM-248.dwg", "BDSAM-249.dwg", "BDSAM-250.dwg",
            "BDSAM-251.dwg", "BDSAM-252.dwg", "BDSAM-253.dwg", "BDSAM-254.dwg", "BDSAM-255.dwg", "BDSAM-256.dwg", "BDSAM-257.dwg", "BDSAM-258.dwg", "BDSAM-259.dwg", "BDSAM-260.dwg",
            "BDSAM-301.dwg", "BDSAM-302.dwg", "BDSAM-303.dwg", "BDSAM-304.dwg", "BDSAM-305.dwg", "BDSAM-306.dwg", "BDSAM-307.dwg", "BDSAM-308.dwg", "BDSAM-309.dwg", "BDSAM-310.dwg",
            "BDSAM-311.dwg", "BDSAM-312.dwg", "BDSAM-313.dwg", "BDSAM-314.dwg", "BDSAM-315.dwg", "BDSAM-316.dwg", "BDSAM-317.dwg", "BDSAM-318.dwg", "BDSAM-319.dwg", "BDSAM-320.dwg",
            "BDSAM-321.dwg", "BDSAM-322.dwg", "BDSAM-323.dwg", "BDSAM-324.dwg", "BDSAM-325.dwg", "BDSAM-326.dwg", "BDSAM-327.dwg", "BDSAM-328.dwg", "BDSAM-329.dwg", "BDSAM-330.dwg",
            "BDSAM-401.dwg", "BDSAM-402.dwg", "BDSAM-403.dwg", "BDSAM-404.dwg", "BDSAM-405.dwg", "BDSAM-406.dwg", "BDSAM-407.dwg", "BDSAM-408.dwg", "BDSAM-409.dwg",
            "BDSAM-601.dwg", "BDSAM-602.dwg", "BDSAM-603.dwg", "BDSAM-604.dwg", "BDSAM-605.dwg", "BDSAM-606.dwg", "BDSAM-607.dwg", "BDSAM-608.dwg", "BDSAM-609.dwg", "BDSAM-610.dwg",
            "BDSAM-GHS1.dwg", "BDSAM-GHS2.dwg", "BDSAM-GHS3.dwg", "BDSAM-GHS4.dwg", "BDSAM-GHS5.dwg", "BDSAM-GHS6.dwg", "BDSAM-GHS7.dwg", "BDSAM-GHS8.dwg", "BDSAM-GHS9.dwg",
            "BDURCIR.dwg", "BDURREC.dwg", "BDUS001A.dwg", "BDUS001P.dwg", "BDUS001S.dwg", "BDUS002.dwg", "BDUS003.dwg", "BDUS004.dwg", "BDUS005.dwg", "BDUS006.dwg", "BDUS006U.dwg",
            "BDUS007.dwg", "BDUS008.dwg", "BDUS009.dwg", "BDUS010.dwg", "BDUS015.dwg", "BDUS016.dwg", "BDUS017.dwg", "BDUS018.dwg",
            "BH90-A-SBF1021-1-255.config", "BH90-A-SBF1021-2-255.config", "BH90-A-SBF1021-2-RGB.config",
            "BH90-Br-SBF1021-1-255.config", "BH90-Br-SBF1021-2-255.config", "BH90-Br-SBF1021-2-RGB.config",
            "BRAND Sammanfoga-LtC.xlsx", "BRAND.ctb", "BRAND10212.ctb", "BRANDCustomSettings.config", "BRANDToolbar.scr", "BRANDToolbarBCAD.scr", "brandui.dll", "brandui.exe.config",
            "IxdeRo.dwt", "IxdeRoBRAND-INS.dwt", "IxdeRoBRAND.config", "IxdeRoBRAND.dcl", "IxdeRoBRAND.dll", "IxdeRoBRAND.ico", "IxdeRoBRAND.in", "IxdeRoBRAND.lsp",
            "IxdeRoBRAND.mnu", "IxdeRoBRAND.sys", "IxdeRoBRAND10211-A3.dwt", "IxdeRoBRAND10212-A2.dwt", "IxdeRoBRAND10212-A3.dwt",
            GblVal.Is64BitOperatingSystem ? "IxdeRoBRAND64.dll" : "IxdeRoBRAND32.dll",
            "IxdeRoBRANDLine.config", "IxdeRoBRAND_icad2013.lsp", "IxdeRoLicTransfer.exe", "IxdeRoRegisterBRAND.exe", "IxdeRo_BRAND_manual.pdf", "IxdeRo_BRAND_Setup.exe",
            "IXDERO_LICENSAVTAL_AVSEENDE_PROGRAMVARA.pdf",
            "CD1100.dwg", "CD1200.dwg", "CD1300.dwg", "CD1400.dwg", "CD150.dwg", "CDN1.dwg", "CDN2.dwg", "CDN3.dwg", "CDN4.dwg", "CDN5.dwg", "CDN6.dwg",
            "CDRHA11.dwg", "CDRHA12.dwg", "CDRHA13.dwg", "CDRHA3.dwg", "CDRHA4.dwg", "cproperties.config", "dotline.dwg", "DotRas.dll", "HDBrandLine.dwg",
            "Interop.IntelliCAD.dll", "isocp2.shx",
            "ISOE.slb", "ISOF.slb", "ISOM.slb", "ISOP.slb", "ISOW.slb", "iutility.dll", "LTCFormBRAND.dll", "ManagedWrapper.dll", "NP.dwg", "properties.config", "RAM10212.dwg", "RAM10212A3.dwg",
            "REF1.dwg", "REF2.dwg", "REF3.dwg", "REF4.dwg", "REF5.dwg", "REF6.dwg", "REF7.dwg", "revpil.dwg",
            "SB11-A-SBF1021-1-255.config", "SB11-A-SBF1021-2-255.config", "SB11-A-SBF1021-2-RBG.config",
            "SB11-Br-SBF1021-1-255.config", "SB11-Br-SBF1021-2-255.config", "SB11-Br-SBF1021-2-RGB.config",
            "SLBBRAND.slb", "SR1100.dwg", "SR1150.dwg", "SR1200.dwg", "SR1250.dwg", "SR1300.dwg", "SR1400.dwg", "SR1XX.dwg", "startup.scr",
            "TUL10212.dwg", "TUL10212A3.dwg", "uninst.isu", "WPFControlsBRAND.dll", "ytor.xml"
        };

        /// <summary>
        /// Asks the shell which application is registered for a file extension.
        /// </summary>
        public static class FileAssoc
        {
            // Declare external function.
            [DllImport("Shlwapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
            static extern UInt32 AssocQueryString(AssocF flags, AssocStr str,
                [MarshalAs(UnmanagedType.LPTStr)] string pszAssoc,
                [MarshalAs(UnmanagedType.LPTStr)] string pszExtra,
                [Out][MarshalAs(UnmanagedType.LPTStr)] StringBuilder sOut,
                ref UInt32 nOut);

            // Public method that is a "wrapper" for the
            // AssocQueryString function.
            public static string GetApplicationName(string fileExtensionIncludingDot)
            {
                // Only need the friendly name of the EXE.
                AssocStr assocStr = AssocStr.FriendlyAppName;

                // Set defaults for remaining arguments.
                AssocF assocF = AssocF.Verify;
                string pszExtra = null;

                // Initial call is to determine the size of the
                // product name string. That size is used as
                // the value of the fourth argument.
                UInt32 size = 0;
                // The first call only gets the required length; a return of 1 (S_FALSE) means a
                // size was reported.
                if (AssocQueryString(assocF, assocStr,
                    fileExtensionIncludingDot, pszExtra, null, ref size) != 1)
                    return null;

                // Create an empty string of the appropriate length.
                StringBuilder productName = new StringBuilder((int)size);

                // Specify the empty string as the fourth argument. The
                // method will load that string with the product name.
                if (AssocQueryString(assocF, assocStr,
                    fileExtensionIncludingDot, pszExtra, productName,
                    ref size) != 0)
                    return null;

                // Can now return the product name.
                return productName.ToString();
            }

            // Enum for specifying behavior of the AssocQueryString
            // method.
            [Flags]
            public enum AssocF
            {
                /// <summary>
                /// Each value is a single bit, so flags can be combined with the | operator; this
                /// class passes only Verify.
                /// </summary>
                Init_NoRemapCLSID = 0x1,
                Init_ByExeName = 0x2,
                /// <summary>
                /// Init_ByExeName and Open_ByExeName are two names for the same 0x2 bit.
                /// </summary>
                Open_ByExeName = 0x2,
                Init_DefaultToStar = 0x4,
                Init_DefaultToFolder = 0x8,
                NoUserSettings = 0x10,
                NoTruncate = 0x20,
                Verify = 0x40,
                RemapRunDll = 0x80,
                NoFixUps = 0x100,
                IgnoreBaseClass = 0x200
            }

            // Enum for specifying what the AssocQueryString method
            // should return.
            public enum AssocStr
            {
                /// <summary>
                /// Command starts at 1 and the rest count up, so FriendlyAppName, the value
                /// GetApplicationName asks for, is 4.
                /// </summary>
                Command = 1,
                Executable,
                FriendlyDocName,
                FriendlyAppName,
                NoOpen,
                ShellNewValue,
                DDECommand,
                DDEIfExec,
                DDEApplication,
                DDETopic
            }
        }

    }
}
