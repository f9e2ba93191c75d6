using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using brandui;
using licenseserver;
using Xunit;

namespace Tests
{
    /// <summary>
    /// frmInternetSpeed's decision: it closes itself with OK only when the licence server at the
    /// configured address answers within SlowSpeedCutOff.
    /// </summary>
    [Collection("Global")]
    public class DialogTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "dialogs-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            GblVal.LocalConfiguration = null;
            GblVal.SlowSpeedCutOff = null;
            Directory.Delete(dir, true);
        }

        [Fact]
        public void InternetSpeed_OkWhenServerAnswersInTime_CancelWhenNoServer()
        {
            // Port 0 makes the system pick a free port; the probe is stopped at once so the server
            // can take the same address.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string address = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            Directory.CreateDirectory(dir);
            string config = Path.Combine(dir, "brandui.exe.config");
            File.WriteAllText(config, "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>"
                + "<add key=\"LicenseServerAddress\" value=\"" + address + "\" /></appSettings></configuration>");
            GblVal.LocalConfiguration = ConfigurationManager.OpenMappedExeConfiguration(
                new ExeConfigurationFileMap { ExeConfigFilename = config }, ConfigurationUserLevel.None);
            GblVal.SlowSpeedCutOff = "10000";

            using (LicenseServer server = new LicenseServer(address))
            {
                server.Start();
                using (frmInternetSpeed f = new frmInternetSpeed())
                    Assert.Equal(DialogResult.OK, f.ShowDialog());
            }
            // The server was disposed at the end of the using block, so nothing listens there and
            // the dialog has to cancel.
            using (frmInternetSpeed f = new frmInternetSpeed())
                Assert.Equal(DialogResult.Cancel, f.ShowDialog());
        }
    }
}
