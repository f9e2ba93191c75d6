/*
 * Derives a machine-bound activation code and checks a supplied code against it. CreateLicense and
 * the private ValidateLicense both fill a LicenseTerms from product name, user name, serial key,
 * disk serial and MAC address. They pass it to MD5HashGenerator.GenerateKey, split the key into
 * hyphen-joined groups of four and upper-case it, so equal inputs give equal codes. The public
 * ValidateLicense reads the machine values itself: the product name from the brand ".in" file, and
 * the disk serial and MAC address from WMI queries that may run on a thread-pool thread while the
 * caller waits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;



namespace brandui
{
    class BrandLicense
    {
        /// <summary>
        /// Only whole chunks are taken (str.Length / chunkSize of them), and any shorter tail is
        /// dropped, e.g. "ABCDEFGHIJ" with size 4 gives "ABCD" and "EFGH".
        /// </summary>
        private static IEnumerable<string> Split(string str, int chunkSize)
        {
            return Enumerable.Range(0, str.Length / chunkSize)
                .Select(i => str.Substring(i * chunkSize, chunkSize));
        }
        
        public bool ValidateLicense(string username,string serialkey,string authcode)
        {
            // Every value, including the machine values read here, is trimmed so stray whitespace
            // does not change the hash.
            return ValidateLicense(GetInstalledProductName().Trim(),username.Trim(),  serialkey.Trim(),
            GetHardDiskSerial().Trim(), GetMACAddress().Trim(), authcode.Trim());
            
        }
        private bool ValidateLicense(string productName, string userName, string serialkey, string harddiskno, string macaddress,string authcode )
        {
            LicenseTerms licenseTerms = new LicenseTerms()
            {
                ProductName = productName,
                UserName = userName,
                HardWareSerial = harddiskno,
                MACAddress = macaddress,
                SerialKey = serialkey
            };
            string licenseData = MD5HashGenerator.GenerateKey(licenseTerms);
            string md5withhyp = string.Join("-", Split(licenseData, 4).ToArray());
            // Every call appends a timestamped record of the terms and the result to Log.txt under
            // the application path.
            using (FileStream fs = new FileStream(@iutility.GblVal.AppPath + "\\\\" + "Log.txt", FileMode.Append))
            {
                using (StreamWriter writer = new StreamWriter(fs, System.Text.Encoding.UTF8))
                {
                    writer.WriteLine(DateTime.Now.ToString("dd MMM yyyy hh:mm:ss"));
                    writer.WriteLine("ProductName :" + licenseTerms.ProductName);
                    writer.WriteLine("UserName :" + licenseTerms.UserName);
                    writer.WriteLine("HardWareSerial :" + licenseTerms.HardWareSerial);
                    writer.WriteLine("MACAddress :" + licenseTerms.MACAddress);
                    writer.WriteLine("md5withhyp.ToUpper().Equals(authcode) :" + md5withhyp.ToUpper().Equals(authcode).ToString());
                }
            }
            // The comparison is ordinal and case-sensitive: the computed code is upper-cased but
            // authcode is only trimmed, so a lower-case code does not match.
            return md5withhyp.ToUpper().Equals(authcode);
        }
        /// <summary>
        /// Produces the code a user enters, e.g. key "abcdefghijkl" becomes "ABCD-EFGH-IJKL".
        /// Inputs are used untrimmed, so they must match the trimmed values ValidateLicense
        /// gathers.
        /// </summary>
        public string CreateLicense(string productName, string userName, string serialkey, string harddiskno, string macaddress)
        {
            LicenseTerms licenseTerms = new LicenseTerms()
            {
                ProductName = productName,
                UserName = userName,
                HardWareSerial = harddiskno,
                MACAddress = macaddress,
                SerialKey = serialkey
            };
            string licenseData = MD5HashGenerator.GenerateKey(licenseTerms);
            string md5withhyp = string.Join("-", Split(licenseData, 4).ToArray());
            return md5withhyp.ToUpper();
        }
        public string GetMACAddress()
        {
            // BeginInvoke runs the query on a thread-pool thread, but EndInvoke right after blocks
            // until it finishes, so the caller still waits.
            DelegateGetDrives drivesDelegrate = new DelegateGetDrives(asyncGetMACAddress);
            // async Call
            IAsyncResult drivesNames = drivesDelegrate.BeginInvoke(null, "");

            return drivesDelegrate.EndInvoke(drivesNames);

        }
        /// <summary>
        /// Returns the MAC of the first adapter whose IPEnabled is true, in WMI order, without
        /// colons, e.g. "00:1A:2B:3C:4D:5E" becomes "001A2B3C4D5E"; with no IP-enabled adapter it
        /// returns "".
        /// </summary>
        public string asyncGetMACAddress()
        {
           
            System.Management.ManagementClass mc = new System.Management.ManagementClass("Win32_NetworkAdapterConfiguration");

            System.Management.ManagementObjectCollection moc = mc.GetInstances();
            string MACAddress=string.Empty;
            foreach (System.Management.ManagementObject mo in moc)
            {
                // Once a MAC is found, later adapters are skipped and the Replace below has
                // nothing left to strip.
                if (MACAddress.Equals(string.Empty))
                {
                    if (Convert.ToBoolean(mo["IPEnabled"]) == true)
                        MACAddress = mo["MacAddress"].ToString();

                    mo.Dispose();
                }
                MACAddress = MACAddress.Replace(":", string.Empty); 
            }
            return MACAddress;
        }
        
        public string GetHardDiskSerial()
        {
            // For the "bcad" parent module, matched case-insensitively, the query runs on the
            // calling thread; other modules go through the delegate.
            if (GblVal.ParentModuleName.ToLower() == "bcad")
            {
                return asyncGetHardDiskSerial();
              
            }
            else
            {
                DelegateGetDrives drivesDelegrate = new DelegateGetDrives(asyncGetHardDiskSerial);
                // async Call
                IAsyncResult drivesNames = drivesDelegrate.BeginInvoke(null, "");

                return drivesDelegrate.EndInvoke(drivesNames);
            }
           
        }
        /// <summary>
        /// Returns the SerialNumber of the first disk whose value can be read; a missing value
        /// makes ToString throw, the empty catch moves to the next disk, and with no success the
        /// result is "".
        /// </summary>
        public string asyncGetHardDiskSerial()
        {
            string wmiClass = "Win32_DiskDrive";
            string wmiProperty = "SerialNumber";
            string serialNumber = "";

            System.Management.ManagementClass mc = new System.Management.ManagementClass(wmiClass);
            System.Management.ManagementObjectCollection MOC = mc.GetInstances();
            foreach (System.Management.ManagementObject mo in MOC)
            {
                if (serialNumber == "")
                {
                    try { serialNumber = mo[wmiProperty].ToString(); break; }
                    catch { }
                }
            }
            return serialNumber;
        }
        /// <summary>
        /// Only the first line of AppPath\brandfilename.in is used, taking the text between its
        /// first and second '$', e.g. "x$MyProduct$y" gives "MyProduct". A line without '$' shows
        /// an error box and returns "", and an empty file also returns "".
        /// </summary>
        public string GetInstalledProductName()
        {
            using (StreamReader sr = new StreamReader(@iutility.GblVal.AppPath + "\\" + GblVal.brandfilename + ".in"))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    try
                    {
                        string productName = line.Trim().Split('$')[1];
                        return productName;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error : " + ex.Message, GblVal.productname, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return string.Empty;
                    }
                }
            }
            return string.Empty;
        }
        #region Registration New
        internal string GetSerialKey()
        {
            // Parses the enum member named "SN16" and asks SNGenerator for an alphanumeric serial
            // of that length.
            SNGenerator.LicenseLength enumSerialNoLength = (SNGenerator.LicenseLength)Enum.Parse(typeof(SNGenerator.LicenseLength), "SN16");
            string serialKey = SNGenerator.LicenseGenerator.GetSerialKeyAlphaNumaric(enumSerialNoLength);
           
            return serialKey;
        }
        #endregion
            
        /// <summary>
        /// Serializable so BinaryFormatter can write and read it; the same object is handed to
        /// MD5HashGenerator.GenerateKey.
        /// </summary>
        [Serializable]
        internal class LicenseTerms
        {
            public string SerialKey { get; set; }
            public string HardWareSerial { get; set; }
            public string MACAddress { get; set; }
            public string UserName { get; set; }
            public string ProductName { get; set; } 
            public string GetLicenseString()
            {
                using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
                {
                    var binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    binaryFormatter.Serialize(memoryStream, this);
                    // GetBuffer returns the stream's internal array, which can extend past the
                    // serialized bytes.
                    return Convert.ToBase64String(memoryStream.GetBuffer());
                }
            }
            public byte[] GetLicenseData()
            {
                using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
                {
                    var binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    binaryFormatter.Serialize(memoryStream, this);
                    return memoryStream.GetBuffer();
                }
            }
            /// <summary>
            /// Reverses GetLicenseString: the binder admits only the LicenseTerms type name and
            /// throws SerializationException for any other, and a result of another type throws
            /// ApplicationException.
            /// </summary>
            internal static LicenseTerms FromString(string licenseTerms)
            {
                using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(Convert.FromBase64String(licenseTerms)))
                {
                    var binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    binaryFormatter.Binder = new LicenseTermsBinder();
                    object obj = binaryFormatter.Deserialize(memoryStream);

                    if (obj is LicenseTerms)
                        return (LicenseTerms)obj;
                    else
                        throw new ApplicationException("Invalid Type!");
                }
            }

            private sealed class LicenseTermsBinder : System.Runtime.Serialization.SerializationBinder
            {
                public override Type BindToType(string assemblyName, string typeName)
                {
                    if (typeName == typeof(LicenseTerms).FullName)
                        return typeof(LicenseTerms);
                    throw new System.Runtime.Serialization.SerializationException("Invalid Type!");
                }
            }
        }
        /// <summary>
        /// Shared parameterless signature that lets both WMI reads be started through BeginInvoke.
        /// </summary>
        public delegate string DelegateGetDrives();

    }
}
