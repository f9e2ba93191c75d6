/*
 * Checks that the status form shows the UI-loaded flag and the failure reason recorded through
 * BrandUIClass.setApplicationStatus while ParentModuleName is "icad", and restores the previous
 * module name afterwards.
 */
using brandui;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Tests in the "Global" collection run one at a time, so none of them changes the static
    /// GblVal or host state while another is using it.
    /// </summary>
    [Collection("Global")]
    public class NorraVexTests
    {
        [Fact]
        public void StatusFormShowsWhatSetApplicationStatusStored()
        {
            // The previous value is kept here so the finally block can put it back for the tests
            // that run after this one.
            string parent = GblVal.ParentModuleName;
            GblVal.ParentModuleName = "icad";
            try
            {
                // ValidateLicense sets the loaded flag this way before it reports the result.
                SetEnvBL.sds_setenv("brand_ui_loaded", "1");
                BrandUIClass.setApplicationStatus("ixderobrand.sys missing");

                using (var status = new NorraVex.frmStatus())
                {
                    Assert.Equal("1", status.lblUILoaded.Text);
                    // Only brand_ui_loaded was set, so the test expects the validation flag to
                    // read "0".
                    Assert.Equal("0", status.lblValidationLoaded.Text);
                    Assert.Equal("ixderobrand.sys missing", status.lblFailedReason.Text);
                }
            }
            finally
            {
                GblVal.ParentModuleName = parent;
            }
        }
    }
}
