using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace brandui
{
    /// <summary>
    /// The licence values: the registration data of the sys file, the licence config, the stored
    /// dates and the calls that ask the licence server for a longer licence period.
    /// </summary>
    public static partial class GblVal
    {
        /// <summary>The add-in's version, shown by the licence dialogs and sent to the licence server.</summary>
        public const string version = "2.18.01";

        /// <summary>The HKCU subkey that holds the licence and trial values.</summary>
        public const string HKEY_CURRENT_USER_SETTINGS = @"Software\IxdeRo\IxdeRoBRAND";

        /// <summary>The registration data read from IxdeRoBRAND.sys.</summary>
        public static IxdeRoRegistry IxdeRoReg;

        /// <summary>IxdeRoBRAND.config, loaded by the licence check.</summary>
        public static XmlDocument RegConfiguration;

        /// <summary>The slowest answer from the licence server still counted as fast, from brandui.exe.config.</summary>
        public static string SlowSpeedCutOff;

        /// <summary>The licence expiry date (yyyy-MM-dd) shown after an extension.</summary>
        public static string ExpiryDate;

        /// <summary>The password of the stored dates; they are encrypted, not secret.</summary>
        private const string EncDecPassword = brandfilename;

        /// <summary>Appends a line to Log.txt in the install folder.</summary>
        public static void AppendLog(string message)
        {
            File.AppendAllText(Path.Combine(AppPath, "Log.txt"), DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss tt") + " " + message + Environment.NewLine);
        }

        /// <summary>Encrypts a stored value, for example the install date (dd-MM-yyyy).</summary>
        public static string Encrypt(string clearText)
        {
            return EncDec.Encrypt(clearText, EncDecPassword);
        }

        /// <summary>The inverse of Encrypt.</summary>
        public static string Dycrypt(string cipherText)
        {
            return EncDec.Decrypt(cipherText, EncDecPassword);
        }

        /// <summary>
        /// Writes the object to the file as XML: by XmlSerializer, or for a dictionary, which
        /// XmlSerializer cannot write, by DataContractSerializer.
        /// </summary>
        public static void SerialiseObject<T>(T obj, string path)
        {
            if (typeof(IDictionary).IsAssignableFrom(typeof(T)))
            {
                using (FileStream stream = new FileStream(path, FileMode.Create))
                    new DataContractSerializer(typeof(T)).WriteObject(stream, obj);
            }
            else
            {
                using (StreamWriter writer = new StreamWriter(path, false))
                    new XmlSerializer(typeof(T)).Serialize(writer, obj);
            }
        }

        /// <summary>Reads an object written by SerialiseObject; null when the file is missing or unreadable.</summary>
        public static T DeserialiseObject<T>(string path) where T : class
        {
            if (!File.Exists(path)) return null;
            try
            {
                using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    if (typeof(IDictionary).IsAssignableFrom(typeof(T)))
                        return (T)new DataContractSerializer(typeof(T)).ReadObject(stream);
                    return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
                }
            }
            catch (Exception ex) when (ex is InvalidOperationException || ex is SerializationException || ex is XmlException || ex is IOException || ex is UnauthorizedAccessException)
            {
                return null;
            }
        }

        /// <summary>
        /// Days left of the licence period that began on minregdate (encrypted dd-MM-yyyy) and lasts
        /// totaldays. Within the 30 days of extension after the period the count is negative; after
        /// them it is "Expired". "Error" when the clock is earlier than the registration or the last
        /// use, or there is no registration date; otherwise the last use (Use under regPath) is moved
        /// to today.
        /// </summary>
        public static string dayDifPutPresent(string regPath, int totaldays, string minregdate)
        {
            string strToday = DateTime.Now.ToString("dd-MM-yyyy");
            DateTime today = DateTime.ParseExact(strToday, "dd-MM-yyyy", CultureInfo.InvariantCulture);
            DateTime registered;
            if (string.IsNullOrEmpty(minregdate) || !DateTime.TryParseExact(Dycrypt(minregdate), "dd-MM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out registered))
                return "Error";

            RegistryKey rk = Registry.CurrentUser.CreateSubKey(regPath);
            string resUse = (string)rk.GetValue("Use");
            DateTime lastuse = today;
            if (!string.IsNullOrEmpty(resUse) && !DateTime.TryParseExact(Dycrypt(resUse), "dd-MM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out lastuse))
                return "Error";
            int usedays = (int)today.Subtract(registered).TotalDays;
            if (today < lastuse || usedays < 0)
                return "Error";
            rk.SetValue("Use", Encrypt(strToday));
            if (IxdeRoReg != null) IxdeRoReg.Use = Encrypt(strToday);

            if (usedays > totaldays + 30)
                return "Expired";
            return Convert.ToString(totaldays - usedays);
        }

        /// <summary>
        /// Asks the licence server for the licence period of the registered serial key. True when
        /// the server gives more days than are stored; TotalDays is then saved in the sys file, the
        /// registry and IxdeRoBRAND.config. choice is set to 1 when the server cannot be reached, so
        /// that the caller closes its form.
        /// </summary>
        public static bool ExtendLicense(Form owner, ref int choice)
        {
            GetLicenseBL licobj = new GetLicenseBL();
            if (!licobj.IsNetworkAvailable())
            {
                MessageBox.Show(owner, "Datorn saknar internet anslutning. \nAnslut till dator till internet och försök igen.", brandcaption + " Förläng licenstid");
                choice = 1;
                return false;
            }
            if (!licobj.IsAddressAvailable())
            {
                frmIsAddress frm = new frmIsAddress();
                frm.ShowDialog(owner);
                choice = 1;
                return false;
            }

            int serverdays, storeddays;
            int.TryParse(licobj.gettotaldays(IxdeRoReg.SerialKey), out serverdays);
            int.TryParse(IxdeRoReg.TotalDays, out storeddays);
            if (serverdays <= storeddays)
            {
                MessageBox.Show(owner, "Licensperioden har inte förlängts.\nKontakta er återförsäljare för att förlänga licensen.", brandcaption + " Förläng licenstid", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            IxdeRoReg.TotalDays = serverdays.ToString();
            RFunct.WriteValue(Registry.CurrentUser, HKEY_CURRENT_USER_SETTINGS, "TotalDays", IxdeRoReg.TotalDays);
            SetLicenceConfigValue("totaldays", IxdeRoReg.TotalDays);
            BrandUIClass.GenerateTotalDays(IxdeRoReg.TotalDays);
            updateSubscriptions(IxdeRoReg.SerialKey);
            SerialiseObject<IxdeRoRegistry>(IxdeRoReg, Path.Combine(AppPath, brandfilename + ".sys"));
            return true;
        }

        /// <summary>
        /// Takes the start of the subscription of the serial key (RegisteredDate) from the licence
        /// server into the sys data, the registry and IxdeRoBRAND.config. When the server gives no
        /// date the stored one stays.
        /// </summary>
        public static void updateSubscriptions(string serial)
        {
            string minregdate = new GetLicenseBL().getminregdate(serial);
            DateTime date;
            if (!DateTime.TryParseExact(minregdate, "dd-MM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return;

            string encrypted = Encrypt(minregdate);
            if (IxdeRoReg != null) IxdeRoReg.RegisteredDate = encrypted;
            RFunct.WriteValue(Registry.CurrentUser, HKEY_CURRENT_USER_SETTINGS, "RegisteredDate", encrypted);
            SetLicenceConfigValue("registereddate", encrypted);
        }

        /// <summary>
        /// Sets an existing appSettings value of IxdeRoBRAND.config. The licence check holds the
        /// file in RegConfiguration and saves it later, so the value is set there when it is
        /// loaded; the file is loaded here only when nothing has loaded it.
        /// </summary>
        private static void SetLicenceConfigValue(string key, string value)
        {
            string configfile = Path.Combine(AppPath, brandfilename + ".config");
            XmlDocument doc = RegConfiguration;
            if (doc == null)
            {
                doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configfile);
            }
            XmlNode node = doc.GetElementsByTagName("add").Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == key).FirstOrDefault();
            if (node == null) return;
            node.Attributes["value"].Value = value;
            doc.Save(configfile);
        }
    }
}
