using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.Serialization;

namespace brandui
{
    /// <summary>
    /// The client of the licence server. Each call posts a direktdata (XML of the data contract)
    /// to the operation's name under the address set as LicenseServerAddress in brandui.exe.config;
    /// the server answers with a string. A call that fails leaves its message in ErrorLog.
    /// </summary>
    public class GetLicenseBL
    {
        /// <summary>The auth code GetAuthCode received; empty when none.</summary>
        public string ProductKey { get; private set; } = string.Empty;

        /// <summary>The server's answer to SaveAuthCode.</summary>
        public string SaveAuthCodeResult { get; private set; } = string.Empty;

        /// <summary>The message of the last failed call.</summary>
        public string ErrorLog { get; private set; } = string.Empty;

        /// <summary>True when a network connection is up.</summary>
        public bool IsNetworkAvailable()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        /// <summary>True when the licence server answers at its address.</summary>
        public bool IsAddressAvailable()
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(ServerAddress());
                request.Timeout = 5000;
                using (request.GetResponse())
                {
                    return true;
                }
            }
            catch (WebException ex)
            {
                if (ex.Response != null)
                {
                    ex.Response.Close();
                    return true;
                }
                ErrorLog = ex.Message;
                return false;
            }
            catch (Exception ex)
            {
                ErrorLog = ex.Message;
                return false;
            }
        }

        /// <summary>The number of days of the licence period of the serial key; "0" when none.</summary>
        public string gettotaldays(string serialkey)
        {
            return Call("gettotaldays", new direktdata { SerialKey = serialkey }) ?? "0";
        }

        /// <summary>The first registration date (dd-MM-yyyy) of the serial key; empty when none.</summary>
        public string getminregdate(string serialkey)
        {
            return Call("getminregdate", new direktdata { SerialKey = serialkey }) ?? string.Empty;
        }

        /// <summary>"1" when the serial key is active; "0" otherwise.</summary>
        public string getisactive(string serialkey)
        {
            return Call("getisactive", new direktdata { SerialKey = serialkey }) ?? "0";
        }

        /// <summary>Asks for the auth code of the registration; true when one came, in ProductKey.</summary>
        public bool GetAuthCode(string companyname, string email, string phone, string address, string productname,
            string username, string hardwareserial, string serialkey, string macaddress)
        {
            ProductKey = Call("GetAuthCode", Registration(companyname, email, phone, address, productname, username, hardwareserial, serialkey, macaddress, null)) ?? string.Empty;
            return ProductKey != string.Empty;
        }

        /// <summary>Sends the registration with its auth code; true when the server answered, its answer in SaveAuthCodeResult.</summary>
        public bool SaveAuthCode(string companyname, string email, string phone, string address, string productname,
            string username, string hardwareserial, string serialkey, string macaddress, string authcode)
        {
            string answer = Call("SaveAuthCode", Registration(companyname, email, phone, address, productname, username, hardwareserial, serialkey, macaddress, authcode));
            SaveAuthCodeResult = answer ?? string.Empty;
            return answer != null;
        }

        private static direktdata Registration(string companyname, string email, string phone, string address, string productname,
            string username, string hardwareserial, string serialkey, string macaddress, string authcode)
        {
            return new direktdata
            {
                CompanyName = companyname,
                Email = email,
                Phone = phone,
                Address = address,
                ProductName = productname,
                UserName = username,
                HardwareSerial = hardwareserial,
                SerialKey = serialkey,
                MACAddress = macaddress,
                AuthCode = authcode,
                ApplicationCode = (serialkey ?? string.Empty).Split('-').First()
            };
        }

        /// <summary>Posts the data to the operation; the server's answer, or null when the call failed.</summary>
        private string Call(string operation, direktdata data)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(ServerAddress() + operation);
                request.Method = "POST";
                request.ContentType = "text/xml; charset=utf-8";
                request.Timeout = 30000;
                data.Version = GblVal.version;
                using (Stream body = request.GetRequestStream())
                {
                    new DataContractSerializer(typeof(direktdata)).WriteObject(body, data);
                }
                using (WebResponse response = request.GetResponse())
                using (Stream answer = response.GetResponseStream())
                {
                    return (string)new DataContractSerializer(typeof(string)).ReadObject(answer);
                }
            }
            catch (Exception ex)
            {
                ErrorLog = ex.Message;
                return null;
            }
        }

        /// <summary>LicenseServerAddress from brandui.exe.config, ending in "/".</summary>
        private static string ServerAddress()
        {
            KeyValueConfigurationElement setting = GblVal.LocalConfiguration == null ? null : GblVal.LocalConfiguration.AppSettings.Settings["LicenseServerAddress"];
            string address = setting != null ? setting.Value : ConfigurationManager.AppSettings["LicenseServerAddress"];
            if (string.IsNullOrEmpty(address))
                throw new ConfigurationErrorsException("LicenseServerAddress saknas i brandui.exe.config.");
            return address.EndsWith("/") ? address : address + "/";
        }
    }
}
