/*
 * Drives static entry points of BrandUIClass against a per-test temp folder and a per-test HKCU
 * subkey, and checks what they write into the host's environment store and the licence registry.
 * The constructor points GblVal.AppPath at the folder and, through reflection, points the private
 * static field abc at the subkey. Dispose sets abc back to GblVal.HKEY_CURRENT_USER_SETTINGS,
 * restores ParentModuleName and deletes both. HostEnv reads a value back through the getenv call
 * that the host name selects. DaysAgo builds dates relative to today, so the expected day counts
 * hold on any run day.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using brandui;
using iutility;
using Microsoft.Win32;
using Xunit;
using GblVal = brandui.GblVal;

namespace Tests
{
    /// <summary>
    /// The entry points of BrandUIClass whose bodies run without WPF. Each test has its own install
    /// folder and, in place of the licence key, its own new HKCU subkey, removed afterwards; the
    /// bcad values live under DLLWrapper's fixed key and are removed before and after.
    /// </summary>
    [Collection("Global")]
    public class EntryTests : IDisposable
    {
        private const string BcadKey = @"Software\ZWSOFT\ZWCAD\2015\en-US\Settings\UserConfig\Config";
        /// <summary>
        /// The field is static, so SetValue takes a null target. The tests overwrite it with
        /// regPath so that the licence values BrandUIClass reads and writes land in the throwaway
        /// key.
        /// </summary>
        private static readonly FieldInfo LicenceKey = typeof(BrandUIClass).GetField("abc", BindingFlags.NonPublic | BindingFlags.Static);
        private readonly string dir = Path.Combine(Path.GetTempPath(), "entry-" + Guid.NewGuid().ToString("N"));
        private readonly string regPath = @"Software\IxdeRoTests\" + Guid.NewGuid().ToString("N");
        /// <summary>
        /// Captured when the instance is built so that Dispose can put back whatever host name was
        /// there before, because the theories overwrite ParentModuleName.
        /// </summary>
        private readonly string parent = GblVal.ParentModuleName;

        public EntryTests()
        {
            Directory.CreateDirectory(dir);
            // GblVal state is static and shared across the collection, so every test re-points it
            // at its own folder and a fresh registry copy before anything runs.
            GblVal.AppPath = dir;
            GblVal.IxdeRoReg = new IxdeRoRegistry();
            LicenceKey.SetValue(null, regPath);
            // Cleared before the test as well as after, because the bcad key is shared between
            // runs and a value left over from an earlier run would hide a missing write.
            ClearBcad();
        }

        public void Dispose()
        {
            LicenceKey.SetValue(null, GblVal.HKEY_CURRENT_USER_SETTINGS);
            GblVal.ParentModuleName = parent;
            GblVal.IxdeRoReg = null;
            ClearBcad();
            // With throwOnMissingSubKey false, a test that never wrote to regPath does not fail
            // when the key is deleted.
            Registry.CurrentUser.DeleteSubKeyTree(regPath, false);
            Directory.Delete(dir, true);
        }

        private static void ClearBcad()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(BcadKey, true))
            {
                // On a machine where the bcad key has never been created there is nothing to
                // clear.
                if (key == null) return;
                // DeleteValue with throwOnMissingValue false ignores names that are not present.
                foreach (string name in new[] { "brand_validation_loaded", "brand_validation_failed_reason", "ACIENV" })
                    key.DeleteValue(name, false);
            }
        }

        private static string HostEnv(string host, string name)
        {
            // The bcad host reads through DLLWrapper. The other two fill a 1000-character buffer
            // that the caller supplies. Any host name other than "bcad" or "icad" falls through to
            // the acad call.
            if (host == "bcad") return DLLWrapper.zwcad_getenv(name);
            StringBuilder value = new StringBuilder(1000);
            if (host == "icad")
                GetEnvBL.sds_getenv(name, value);
            else
                GetEnvBL.acedGetEnv15(name, value, new UIntPtr(1000));
            return value.ToString();
        }

        private static string DaysAgo(int days, string format)
        {
            // A negative count gives a future date; for example, -1 gives tomorrow. ToLower makes
            // an MMM month abbreviation lower case, which matches the stored LicenseCheckedDate
            // compared in CheckLicense10Days_AsksTheServerOnlyWhenDue.
            return DateTime.Now.AddDays(-days).ToString(format).ToLower();
        }

        private void Licence(string name, string value)
        {
            // Writes into the per-test key, which is the same key that abc now names, so
            // BrandUIClass reads these values as its licence data.
            RFunct.WriteValue(Registry.CurrentUser, regPath, name, value);
        }

        private string Stored(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(regPath))
                return (string)key.GetValue(name);
        }

        [Theory]
        [InlineData("acad")]
        [InlineData("icad")]
        [InlineData("bcad")]
        public void SetApplicationStatus_FailureStoresTheReason_SuccessSetsLoaded(string host)
        {
            GblVal.ParentModuleName = host;

            // Any text other than "success" is expected to set loaded to "0" and to be kept word
            // for word as the failure reason.
            BrandUIClass.setApplicationStatus("files missing U101 " + host);
            Assert.Equal("0", HostEnv(host, "brand_validation_loaded"));
            Assert.Equal("files missing U101 " + host, HostEnv(host, "brand_validation_failed_reason"));

            // A following "success" switches loaded to "1". The reason from the earlier call is
            // not checked afterwards.
            BrandUIClass.setApplicationStatus("success");
            Assert.Equal("1", HostEnv(host, "brand_validation_loaded"));
        }

        [Theory]
        [InlineData("acad", "255,0,0", "1")]
        [InlineData("icad", "165,82,82", "13")]
        [InlineData("bcad", "250,60,10", "20")]
        public void RGBtoACI_StoresTheIndexInACIENV(string host, string rgb, string aci)
        {
            GblVal.ParentModuleName = host;

            // The index is read back from the host's ACIENV value, not from a return value. For
            // the same triples these expected indexes match what DLLWrapper.RGBtoACI gives in
            // IUtilityTests.
            BrandUIClass.RGBtoACI(rgb);

            Assert.Equal(aci, HostEnv(host, "ACIENV"));
        }

        [Fact]
        public void TotalDaysDll_NullWhenAbsent_CompiledThenReadBack()
        {
            // The folder is new, so no IxdeRoBRANDCls.dll exists yet and both getters give null.
            Assert.Null(BrandUIClass.GetTotalDaysFromDll());
            Assert.Null(BrandUIClass.GetSubscriptionsFromDll());

            // Produces IxdeRoBRANDCls.dll in AppPath. Reading it back gives the count passed in
            // and an empty subscription list.
            BrandUIClass.GenerateTotalDays("365");

            Assert.True(File.Exists(Path.Combine(dir, "IxdeRoBRANDCls.dll")));
            Assert.Equal("365", BrandUIClass.GetTotalDaysFromDll());
            Assert.Empty(BrandUIClass.GetSubscriptionsFromDll());
        }

        [Fact]
        public void TotalDaysDll_Unreadable_ThirtyDays()
        {
            // The file exists but is not a loadable assembly, so the getter falls back to "30"
            // rather than failing.
            File.WriteAllText(Path.Combine(dir, "IxdeRoBRANDCls.dll"), "ingen assembly");

            Assert.Equal("30", BrandUIClass.GetTotalDaysFromDll());
        }

        // TotalDays and RegisteredDate come from the registry copy when the sys data has none;
        // past the period the count goes negative.
        [Theory]
        [InlineData(100, 0, "265")]
        [InlineData(400, 0, "-35")]
        [InlineData(-1, 0, "Error")]
        [InlineData(10, -1, "Error")]
        public void DayDifPutPresent_DaysLeftOrError_UseMovedToToday(int registeredDaysAgo, int lastUseDaysAgo, string expected)
        {
            // Worked rows with TotalDays 365: registered 100 days ago gives 365 - 100 = 265; 400
            // days ago gives 365 - 400 = -35. A registration date of tomorrow (-1), or a last use
            // of tomorrow, gives Error.
            Licence("RegisteredDate", GblVal.Encrypt(DaysAgo(registeredDaysAgo, "dd-MM-yyyy")));
            Licence("TotalDays", "365");
            Licence("Use", GblVal.Encrypt(DaysAgo(lastUseDaysAgo, "dd-MM-yyyy")));

            Assert.Equal(expected, BrandUIClass.dayDifPutPresent());
            // "Use" is rewritten to today in every row, including the Error rows.
            Assert.Equal(DaysAgo(0, "dd-MM-yyyy"), GblVal.Dycrypt(Stored("Use")));
        }

        // The server may be asked on the first run, on a date error, 30 days after the last check,
        // or 10 days after it once fewer than 30 days are left (TotalDays 365).
        [Theory]
        [InlineData(null, 100, true)]
        [InlineData(2, -1, true)]
        [InlineData(12, 345, true)]
        [InlineData(12, 165, false)]
        [InlineData(30, 165, true)]
        public void CheckLicense10Days_AsksTheServerOnlyWhenDue(int? checkedDaysAgo, int registeredDaysAgo, bool expected)
        {
            // A null row leaves LicenseCheckedDate unwritten, which stands for the first run. This
            // date is plain lower-case dd-MMM-yyyy, unlike the encrypted dd-MM-yyyy dates.
            if (checkedDaysAgo != null) Licence("LicenseCheckedDate", DaysAgo(checkedDaysAgo.Value, "dd-MMM-yyyy"));
            // Set on the in-memory registry copy, so CheckLicense10Days takes these values from
            // there and not from the registry.
            GblVal.IxdeRoReg.RegisteredDate = GblVal.Encrypt(DaysAgo(registeredDaysAgo, "dd-MM-yyyy"));
            GblVal.IxdeRoReg.TotalDays = "365";
            Licence("Use", GblVal.Encrypt(DaysAgo(0, "dd-MM-yyyy")));

            // Worked rows: (12, 345) leaves 365 - 345 = 20 days, which is under 30, and the check
            // is 12 days old, which is at least 10, so the server is asked. (12, 165) leaves 200
            // days and the check is under 30 days old, so it is not asked. (30, 165) has reached
            // 30 days. (2, -1) is a date error.
            Assert.Equal(expected, BrandUIClass.CheckLicense10Days());
            // When the server is asked, the check date moves to today. Otherwise it keeps the
            // value written above.
            Assert.Equal(DaysAgo(expected ? 0 : checkedDaysAgo.Value, "dd-MMM-yyyy"), Stored("LicenseCheckedDate"));
        }
    }
}
