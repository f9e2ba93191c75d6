/*
 * Tests the licence-period arithmetic, the encrypted date store, the licence server client and the
 * registration form, each with a per-test folder as AppPath and a fresh IxdeRoRegistry. Server
 * tests write a brandui.exe.config naming a loopback address on a port that was free moments
 * before, and start a LicenseServer there. They then check what GetLicenseBL sends and how it
 * handles refusals. Dispose resets LocalConfiguration, SlowSpeedCutOff and IxdeRoReg, because
 * these are static and shared by the collection.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using brandui;
using licenseserver;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Licence, trial and licence server client. Each test has its own install folder and its own
    /// new HKCU subkey, removed afterwards: Mono keeps HKCU in $HOME/.mono/registry whatever
    /// MONO_REGISTRY_PATH says (that moves only LocalMachine), so a fresh key is the isolation.
    /// </summary>
    [Collection("Global")]
    public class LicenceTests : IDisposable
    {
        /// <summary>
        /// The serial is passed through unchanged and checked only as it arrives in the server's
        /// recorded request.
        /// </summary>
        private const string Serial = "9000-4001-ABCD-EFGH";
        private readonly string dir = Path.Combine(Path.GetTempPath(), "licence-" + Guid.NewGuid().ToString("N"));
        private readonly string regPath = @"Software\IxdeRoTests\" + Guid.NewGuid().ToString("N");

        public LicenceTests()
        {
            Directory.CreateDirectory(dir);
            GblVal.AppPath = dir;
            GblVal.IxdeRoReg = new IxdeRoRegistry();
        }

        public void Dispose()
        {
            GblVal.IxdeRoReg = null;
            GblVal.LocalConfiguration = null;
            GblVal.SlowSpeedCutOff = null;
            Registry.CurrentUser.DeleteSubKeyTree(regPath, false);
            Directory.Delete(dir, true);
        }

        private static string EncryptedDaysAgo(int days)
        {
            // Uses the same dd-MM-yyyy format as the stored dates. A negative count gives a future
            // date, which is how the Error rows are built.
            return GblVal.Encrypt(DateTime.Now.AddDays(-days).ToString("dd-MM-yyyy"));
        }

        private static string FreeAddress()
        {
            // Port 0 makes the operating system pick a free port. The probe stops at once so that
            // the port can be reused as the server address, or left with no listener for the
            // unreachable case.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return "http://127.0.0.1:" + port + "/";
        }

        /// <summary>Points GblVal.LocalConfiguration at a brandui.exe.config holding the server address.</summary>
        private void UseServerAddress(string address)
        {
            string config = Path.Combine(dir, "brandui.exe.config");
            File.WriteAllText(config, "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>"
                + "<add key=\"LicenseServerAddress\" value=\"" + address + "\" /></appSettings></configuration>");
            // Reads this file instead of the running process's own config, so GetLicenseBL finds
            // LicenseServerAddress here.
            GblVal.LocalConfiguration = ConfigurationManager.OpenMappedExeConfiguration(
                new ExeConfigurationFileMap { ExeConfigFilename = config }, ConfigurationUserLevel.None);
        }

        [Fact]
        public void StoredDate_EncryptDycrypt_RoundTrip()
        {
            string stored = GblVal.Encrypt("14-12-2026");

            Assert.NotEqual("14-12-2026", stored);
            Assert.Equal("14-12-2026", GblVal.Dycrypt(stored));
        }

        // The period is TotalDays plus 30 days of extension.
        [Theory]
        [InlineData(100, 0, "295")]
        [InlineData(396, 0, "Expired")]
        [InlineData(10, -1, "Error")]
        public void Secure_LicencePeriod_DaysLeftExpiredOrError(int registeredDaysAgo, int lastUseDaysAgo, string expected)
        {
            // Worked rows with TotalDays 365 and a 30-day extension: 100 days gives 395 - 100 =
            // 295; 396 days passes 395, giving Expired. A last use of tomorrow gives Error. "Use"
            // is rewritten to today on the in-memory copy.
            GblVal.IxdeRoReg.RegisteredDate = EncryptedDaysAgo(registeredDaysAgo);
            GblVal.IxdeRoReg.TotalDays = "365";
            RFunct.WriteValue(Registry.CurrentUser, regPath, "Use", EncryptedDaysAgo(lastUseDaysAgo));
            Secure secure = new Secure { globalPath = regPath };

            Assert.Equal(expected, secure.dayDifPutPresent_3year());
            Assert.Equal(DateTime.Now.ToString("dd-MM-yyyy"), GblVal.Dycrypt(GblVal.IxdeRoReg.Use));
        }

        // Negative within the 30 days of extension; Form1 adds the 30 for DaysLeft.
        [Theory]
        [InlineData(100, 0, "265")]
        [InlineData(380, 0, "-15")]
        [InlineData(396, 0, "Expired")]
        [InlineData(10, -1, "Error")]
        public void GblVal_LicencePeriod_DaysLeftExpiredOrError(int registeredDaysAgo, int lastUseDaysAgo, string expected)
        {
            RFunct.WriteValue(Registry.CurrentUser, regPath, "Use", EncryptedDaysAgo(lastUseDaysAgo));

            // Worked rows: 365 - 100 = 265; 365 - 380 = -15, still inside the 30-day extension;
            // 396 days passes 395 and gives Expired.
            Assert.Equal(expected, GblVal.dayDifPutPresent(regPath, 365, EncryptedDaysAgo(registeredDaysAgo)));
        }

        [Fact]
        public void GblVal_LicencePeriod_NoRegistrationDateFromServerIsError()
        {
            // A registration date that decrypts to nothing, with zero days, gives Error rather
            // than a day count.
            Assert.Equal("Error", GblVal.dayDifPutPresent(regPath, 0, GblVal.Encrypt(string.Empty)));
        }

        [Fact]
        public void BrandLicense_InstalledProductName_FromInFile()
        {
            // The product name is expected from the second $-separated field of the .in file's
            // first line.
            File.WriteAllText(Path.Combine(dir, GblVal.brandfilename + ".in"), "x$IxdeRo BRAND$Software\\IxdeRo\\Profile\r\n");

            Assert.Equal("IxdeRo BRAND", new BrandLicense().GetInstalledProductName());
        }

        [Fact]
        public void GetLicenseBL_StandIn_RefusesRegistration()
        {
            string address = FreeAddress();
            UseServerAddress(address);
            using (LicenseServer server = new LicenseServer(address))
            {
                server.Start();
                GetLicenseBL licobj = new GetLicenseBL();

                Assert.True(licobj.IsAddressAvailable());
                // The result is converted to an int; any value other than 1 means not active.
                Assert.NotEqual(1, Convert.ToInt32(licobj.getisactive(Serial)));
                Assert.False(licobj.GetAuthCode("Firma AB", "anna@firma.example", "08-123", "Gatan 1", "IxdeRo BRAND", "Anna", "HD01", Serial, "00AABBCCDDEE"));
                Assert.Equal(string.Empty, licobj.ProductKey);
                // True here means only that the call completed; the refusal shows as
                // SaveAuthCodeResult not being "true".
                Assert.True(licobj.SaveAuthCode("Firma AB", "anna@firma.example", "08-123", "Gatan 1", "IxdeRo BRAND", "Anna", "HD01", Serial, "00AABBCCDDEE", "0000"));
                Assert.NotEqual("true", licobj.SaveAuthCodeResult);
                Assert.Equal(0, Convert.ToInt32(licobj.gettotaldays(Serial)));
                Assert.Equal(string.Empty, licobj.getminregdate(Serial));
                // The server records each request, and the one at index 1 is expected to carry the
                // serial and e-mail given to the client.
                Assert.Equal(Serial, server.Requests[1].Value.SerialKey);
                Assert.Equal("anna@firma.example", server.Requests[1].Value.Email);
            }
        }

        [Fact]
        public void GetLicenseBL_NothingListening_AddressNotAvailable()
        {
            UseServerAddress(FreeAddress());
            GetLicenseBL licobj = new GetLicenseBL();

            // With no listener, the address check fails, GetAuthCode returns false and ErrorLog
            // records why.
            Assert.False(licobj.IsAddressAvailable());
            Assert.False(licobj.GetAuthCode("Firma AB", "", "", "", "IxdeRo BRAND", "Anna", "HD01", Serial, "00AABBCCDDEE"));
            Assert.NotEqual(string.Empty, licobj.ErrorLog);
        }

        [Fact]
        public void Secure_Display30DaysAlert_OncePerDay()
        {
            Secure secure = new Secure { globalPath = regPath };

            // The first call on a day returns true and stores the date, so a second call that day
            // returns false. An AlertDate of yesterday in lower-case dd-MMM-yyyy makes it due
            // again.
            Assert.True(secure.Display30DaysAlert());
            Assert.False(secure.Display30DaysAlert());

            RFunct.WriteValue(Registry.CurrentUser, regPath, "AlertDate", DateTime.Now.AddDays(-1).ToString("dd-MMM-yyyy").ToLower());
            Assert.True(secure.Display30DaysAlert());
        }

        // A new user's registration form, created as RegisterProductStartMenu creates it. Without
        // network the form first asks whether to register manually; the test answers OK.
        [Fact]
        public void Form1Copy_NewUser_OpensOnActivation()
        {
            string address = FreeAddress();
            UseServerAddress(address);
            GblVal.SlowSpeedCutOff = "10000";
            using (LicenseServer server = new LicenseServer(address))
            using (Timer answer = new Timer { Interval = 200 })
            {
                server.Start();
                // A WinForms timer ticks on the UI message loop, which keeps running while the
                // prompt is shown modally, so the prompt can be closed with OK.
                answer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                        if (open is frmYesNo4) open.DialogResult = DialogResult.OK;
                };
                answer.Start();
                using (SecureApp.Form1Copy f1 = new SecureApp.Form1Copy(new Secure().GetPassword(regPath), regPath))
                {
                    f1.Show();
                    // Find searches nested controls, and indexing [0] fails the test if the group
                    // is absent.
                    Control activation = f1.Controls.Find("groupBox5", true)[0];

                    Assert.True(activation.Visible);
                    Assert.Equal("Aktivera licens", activation.Text);
                }
            }
        }
    }
}
