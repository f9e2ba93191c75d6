/*
 * Handles the main form's events that talk to the host CAD program, show licence and system
 * details, and move settings between the shared `data` map and the form's controls. Tab handlers
 * map each control group once, on its first visit, guarded by the loaded flags, and skip the
 * mapping while `savebutton` is set. The fire-class pages of tabControl2 keep their edited values
 * in `savedata`, keyed by "Brand B646" plus the page text, with `dataloaded` marking visited
 * pages. CtlsToDataMap and DataMapToCtls build keys from control names plus group box text, and
 * they share colour lists through GblVal.ViewModels and controls through
 * iutility.GblVal.ControlsCollection. The remaining handlers manage the scale factor combo boxes
 * and owner-drawn height and width lists.
 */
using Microsoft.Win32;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using iutility;
using MyNamespace;

namespace brandui
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Chooses the post-command entry point by the lowercased host name. For acad it also
        /// checks the registry key release and the OS bitness. zwcad and bcad share one wrapper
        /// call, and sdsPostCommand for icad takes no command text. Any other host name does
        /// nothing.
        /// </summary>
        private void btnCallToolBar_Click(object sender, EventArgs e)
        {
            if (GblVal.ParentModuleName.ToLower() == "acad")
            {
                // A substring match on the lowercased key, so a key holding "R23" matches "r23".
                // Releases r21 to r24 use the 2017 entry points, and every other acad release uses
                // the older ones.
                if (iutility.DLLWrapper.GetRegisterkey().ToLower().Contains("r21") ||
                    iutility.DLLWrapper.GetRegisterkey().ToLower().Contains("r22") ||
                    iutility.DLLWrapper.GetRegisterkey().ToLower().Contains("r23") ||
                    iutility.DLLWrapper.GetRegisterkey().ToLower().Contains("r24")) {
                    if (GblVal.Is64BitOperatingSystem) {
                        acedPostCommand2017x64("-TOOLBAR BrandD2.TB_BRAND SHOW ");
                    } else {
                        acedPostCommand2017("-TOOLBAR BrandD2.TB_BRAND SHOW ");
                    }
                } else {
                    if (GblVal.Is64BitOperatingSystem) {
                        acedPostCommandx64("-TOOLBAR BrandD2.TB_BRAND SHOW ");
                    } else {
                        acedPostCommand("-TOOLBAR BrandD2.TB_BRAND SHOW ");
                    }
                }

            } else if (GblVal.ParentModuleName.ToLower() == "icad") {
                if (GblVal.Is64BitOperatingSystem) {
                    sdsPostCommandx64();
                } else {
                    sdsPostCommand();
                }
            } else if (GblVal.ParentModuleName.ToLower().Equals("zwcad") || GblVal.ParentModuleName.ToLower().Equals("bcad")) {
                iutility.DLLWrapper.InvokezwPostCommand("-TOOLBAR BrandD2.TB_BRAND SHOW ");
            }
        }

        private void BLTSCALEFACTOR_TextChanged(object sender, EventArgs e)
        {
        }
        private void roundButton1_Click(object sender, EventArgs e)
        {
            BrandUIClass.RegisterProduct();
        }

        /// <summary>
        /// Runs on every activation, so the first statement assigns Text to clear the box and
        /// everything after it appends. CreateSubKey opens the settings key or creates it, so
        /// HKCURegistryKey is never null here. A missing value reads as null.
        /// </summary>
        private void frmMain_Activated(object sender, EventArgs e)
        {
            RegistryKey HKCURegistryKey = Microsoft.Win32.Registry.CurrentUser;
            HKCURegistryKey = HKCURegistryKey.CreateSubKey(GblVal.HKEY_CURRENT_USER_SETTINGS);
            string registered = (string) HKCURegistryKey.GetValue("Registered");
            string expired = (string) HKCURegistryKey.GetValue("DaysLeft");
            BrandLicense brandLic = new BrandLicense();
            richTextBox1.Text = GblVal.brandcaption + " \n\nFör " + brandLic.GetInstalledProductName() +
                                ".\n\nSkapad 2019-01-01.\n\nWelvaDex AB Copyright(C) 1999.";

            // The config file name is the executing assembly name plus ".exe.config" in AppPath.
            // XmlDocument.Load throws if that file is absent.
            var frmConfigPath = iutility.GblVal.AppPath + "\\" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Name +
                                ".exe.config";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(frmConfigPath);

            // Matches every <add> element by its "key" attribute, ignoring case. Every <add>
            // element needs a key attribute, and both the compiledate and version entries must
            // exist, because their values are read below without a null check.
            var keyValuePairs = doc.GetElementsByTagName("add");
            var compileDate = keyValuePairs.Cast<System.Xml.XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "compiledate")
                .FirstOrDefault();
            var brandversion = keyValuePairs.Cast<System.Xml.XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "version")
                .FirstOrDefault();
            string compiledate = compileDate.Attributes["value"].Value;
            string brandversion2 = brandversion.Attributes["value"].Value;
            // There are three outcomes. A present Registered value that reads "true" while
            // DaysLeft is 0 or more gives the registered details. A present value in any other
            // state, or a missing one, gives the same evaluation text.
            if(HKCURegistryKey.GetValue("Registered") != null) {
                // DaysLeft must be a string of digits for Convert.ToInt32. The registered branch
                // also needs a SerialKey value, because licnr is split without a null check.
                if(registered.ToLower().Equals("true") && Convert.ToInt32(expired) >= 0) {
                    string licnr = (string) HKCURegistryKey.GetValue("SerialKey");

                    richTextBox1.AppendText("\n");
                    richTextBox1.AppendText("\n");
                    richTextBox1.AppendText(GblVal.brandcaption + " är registrerad");
                    // The licence type comes from the first dash-separated part of the serial key.
                    // For example "AB10-77" gives "AB10", which ends in "0" and picks the first
                    // text. Any other ending picks the second.
                    richTextBox1.AppendText("\n\nLicens Type\t: " +
                                            (licnr.Split('-').First().EndsWith("0")
                                                ? "Kommersiell licens"
                                                : "Utbildnings licens"));
                    richTextBox1.AppendText("\n\nVersion\t\t: " + brandversion2);
                    richTextBox1.AppendText("\tDatum : " + compiledate);
                    
                    string fullpath = iutility.GblVal.AppPath + "\\" + GblVal.brandfilename + ".sys";
                    IxdeRoRegistry lic = GblVal.DeserialiseObject<IxdeRoRegistry>(fullpath);
                    string RegisteredDate2 = GblVal.IxdeRoReg.RegisteredDate;
                    // The stored registration date is encrypted. Its decrypted text must match
                    // dd-MM-yyyy exactly, using the invariant culture, or ParseExact throws
                    // FormatException. It is shown again as yyyy-MM-dd.
                    DateTime regdate = DateTime.ParseExact(
                        GblVal.Dycrypt(RegisteredDate2),
                        "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    richTextBox1.AppendText("\n\nReg. Datum\t: " + regdate.ToString("yyyy-MM-dd"));
                    // The expiry shown is today plus DaysLeft minus 30. With DaysLeft 90 it is 60
                    // days from now.
                    richTextBox1.AppendText("\n\nExp. Datum\t: " +
                                            DateTime.Now.AddDays((Convert.ToInt32(expired) - 30)).ToString(
                                                "yyyy-MM-dd"));
                    // When DaysLeft is 60 or more, the text shows DaysLeft minus 30 plus a fixed
                    // 30. For example 90 shows "60 + 30". Below 60 the raw DaysLeft is shown, so
                    // 45 shows "45".
                    if(Convert.ToInt32(expired) - 30 >= 30) {
                        richTextBox1.AppendText("\n\nDagar kvar\t: " + (Convert.ToInt32(expired) - 30) +
                                                " + 30 dagar för licensförlängning");
                    } else {
                        richTextBox1.AppendText("\n\nDagar kvar\t: " + expired + " dagar för licensförlängning");

                    }
                    
                    richTextBox1.AppendText("\n\nLicens nummer\t: " + licnr);
                } else {
                    richTextBox1.AppendText("\n");
                    richTextBox1.AppendText("\n");
                    richTextBox1.AppendText(GblVal.brandcaption + " körs nu i utvärderingsläge. " + expired +
                                            " dagar kvar till innan programmet måste aktiveras.");
                    richTextBox1.AppendText("\nFlytt av licens mellan olika arbetsstationer kan endast genomföras med registrerad licens.");
                    richTextBox1.AppendText("\nTips! Vill ni testa programmet på en annan dator är det bara att installera programmet och köra i 30 dagar i utvärderingsläge. Mvh IxdeRo.se");
                    richTextBox1.AppendText("\n\nVersion\t: " + brandversion2);
                    richTextBox1.AppendText("\tDatum : " + compiledate);
                }
            } else {
                richTextBox1.AppendText("\n");
                richTextBox1.AppendText("\n");
                richTextBox1.AppendText(GblVal.brandcaption + " körs nu i utvärderingsläge. " + expired +
                                        " dagar kvar till innan programmet måste aktiveras.");
                richTextBox1.AppendText("\nFlytt av licens mellan olika arbetsstationer kan endast genomföras med registrerad licens.");
                richTextBox1.AppendText("\nTips! Vill ni testa programmet på en annan dator är det bara att installera programmet och köra i 30 dagar i utvärderingsläge. Mvh IxdeRo.se");
                richTextBox1.AppendText("\n\nVersion\t: " + brandversion2);
                richTextBox1.AppendText("\tDatum : " + compiledate);
            }

            // Appends a table of fixed recommended values beside values measured by the form's
            // helper methods.
            richTextBox1.AppendText("\n");
            richTextBox1.AppendText("\n");
            richTextBox1.AppendText("\nMinimum System Requirements");
            richTextBox1.AppendText("\n");
            richTextBox1.AppendText("\n\t\t\t\t\t\tRecommended\t\tAvailable");
            richTextBox1.AppendText("\n");
            richTextBox1.AppendText("\nMinimum system memory(RAM) \t\t:\t 4 GB \t\t:\t" + getAvailableRAM());
            richTextBox1.AppendText("\n");
            richTextBox1.AppendText("\nMinimum free storage space \t\t\t:\t 75 GB \t\t:\t" + getAvailableHDSpace());
            richTextBox1.AppendText("\n");
            richTextBox1.AppendText("\nMinsta rekommenderade skärminställning\t:\t 1366 x 768 \t:\t" + GetScreenResolution());
            richTextBox1.AppendText("\n");
            // The scaling factor is shown as a percentage, so a factor of 1.25 prints "125%".
            richTextBox1.AppendText("\nSkalfaktorn för texten och andra inställningar\t:\t 100% \t\t:\t" + (GetScalingFactor() * 100d) + "%");
        }

        /// <summary>
        /// Only tab 2 reloads on every visit, through btnBrandklassBR_Click. Tab 1 calls
        /// btnBrandklassE_Click once, and tabs 3 to 5 map their groups once. When savebutton is
        /// true nothing is mapped and no flag is set, so a later visit with savebutton false still
        /// maps.
        /// </summary>
        private void tabbranddirekt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(tabbranddirekt.SelectedIndex == 1) {
                if(savebutton == false) {
                    if(loaded == false) {
                        loaded = true;
                        btnBrandklassE_Click(null, null);
                    }
                }
            }

            if(tabbranddirekt.SelectedIndex == 2) {
                btnBrandklassBR_Click(null, null);
            }

            if(tabbranddirekt.SelectedIndex == 3) {
                if(savebutton == false) {
                    if(loadedutrva == false) {
                        loadedutrva = true;

                        // Most groups are mapped twice, first by the iutility converter and then by
                        // this form's DataMapToCtls, which also sets up the WPF colour pickers and
                        // the ControlsCollection entries.
                        iutility.DataConverter.DataMapToCtls(data, symbolutrva.Controls);
                        iutility.DataConverter.DataMapToCtls(data, symbolulin.Controls);
                        iutility.DataConverter.DataMapToCtls(data, groupytor.Controls);
                        // The SAM groups are also mapped on tab 5 under the separate loadedsam
                        // flag, so whichever of tabs 3 and 5 is visited first maps them, and the
                        // other tab maps them again.
                        iutility.DataConverter.DataMapToCtls(data, samControl1.symbolsam.Controls); /* SAM utrva */
                        iutility.DataConverter.DataMapToCtls(data, samControl1.symbolsamulin.Controls); /* SAM utlin */
                        iutility.DataConverter.DataMapToCtls(data, brand1.groupBox14.Controls);
                        iutility.DataConverter.DataMapToCtls(data, brandYtor1.groupBox14.Controls);
                        DataMapToCtls(data, brandYtor1.groupBox14.Controls);
                        iutility.DataConverter.DataMapToCtls(data, LagerforUtrymningvag.Controls);
                        DataMapToCtls(data, grouptext.Controls);
                        DataMapToCtls(data, samControl1.symbolsam.Controls);
                        DataMapToCtls(data, samControl1.symbolsamulin.Controls);
                        DataMapToCtls(data, symbolutrva.Controls);
                        DataMapToCtls(data, symbolulin.Controls);
                        DataMapToCtls(data, groupytor.Controls);
                    }
                }
            }

            // Tab 4 maps the insatsplan surface groups. tabControl3 maps the same two groups under
            // its own flags loadedinst1 and loadedinst2.
            if(tabbranddirekt.SelectedIndex == 4) {
                if(savebutton == false) {
                    if(loadedinst == false) {
                        loadedinst = true;

                        iutility.DataConverter.DataMapToCtls(data, LagerINST.Controls);
                        iutility.DataConverter.DataMapToCtls(data, symbolinst.Controls);
                        iutility.DataConverter.DataMapToCtls(data, InsatsplanYtorBSF.Controls);
                        iutility.DataConverter.DataMapToCtls(data, InsatsplanYtorRTS.Controls);
                        DataMapToCtls(data, LagerINST.Controls);
                        DataMapToCtls(data, symbolinst.Controls);
                        DataMapToCtls(data, InsatsplanYtorBSF.Controls);
                        DataMapToCtls(data, InsatsplanYtorRTS.Controls);
                    }
                }
            }

            // The SAM tab maps only through the iutility converter, without this form's
            // DataMapToCtls.
            if(tabbranddirekt.SelectedIndex == 5) {
                if(savebutton == false) {
                    if(loadedsam == false) {
                        loadedsam = true;

                        iutility.DataConverter.DataMapToCtls(data, samControl1.symbolsam.Controls); /* SAM utrva */
                        iutility.DataConverter.DataMapToCtls(data, samControl1.symbolsamulin.Controls); /* SAM utlin */
                        iutility.DataConverter.DataMapToCtls(data, LagerforSAM.Controls);
                    }
                }
            }
        }

        /// <summary>
        /// Sets manual to true so the handler called below does not save the current page while the
        /// class is switched. It then selects page 0 and calls tabControl2_SelectedIndexChanged
        /// directly, because assigning the same SelectedIndex raises no event. The handler
        /// overwrites brandBRklass with lastBRklass plus the page text, and manual goes back to
        /// false afterwards.
        /// </summary>
        private void btnBrandklassBR_Click(object sender, EventArgs e)
        {
            tabControl(1);
            brand_activesystemkey = btnBrandklassBR.Name;
            manual = true;
            if (previoustabindexbr >= 0)
                if (manual == false) SaveValuesBR(tabControl2.SelectedIndex);
            brandBRklass = btnBrandklassBR.Text;
            lastBRklass = btnBrandklassBR.Text;
            tabControl2.SelectedIndex = 0;

            tabControl2_SelectedIndexChanged(null,null);
            manual = false;
        }

        /// <summary>
        /// Makes tabControl1 and tabControl2 visible and hides the basicsettings panel.
        /// </summary>
        private void tabControl(int index)
        {
            if(index == 1) {
                tabControl2.Visible = true;
                tabControl1.Visible = true;
            } else {
                tabControl2.Visible = true;
                tabControl1.Visible = true;
                
            }

            basicsettings.Visible = false;
        }

        /// <summary>
        /// Stores the current tabControl2 page into savedata whenever the name text changes. The
        /// manual check keeps this from happening while values are being loaded in code.
        /// </summary>
        private void SysName2_TextChanged(object sender, EventArgs e)
        {
            if(previoustabindex >= 0) {
                if(manual == false)
                    SaveValuesBR(tabControl2.SelectedIndex);
            }
        }

        /// <summary>
        /// Maps the BSF surfaces page at index 1 and the RTS page at index 2, once each under
        /// loadedinst1 and loadedinst2, unless savebutton is set. The cursor is reset to the arrow
        /// on every change.
        /// </summary>
        private void tabControl3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(tabControl3.SelectedIndex == 1) {
                if(savebutton == false) {
                    if(loadedinst1 == false) {
                        loadedinst1 = true;

                        iutility.DataConverter.DataMapToCtls(data, InsatsplanYtorBSF.Controls);
                        DataMapToCtls(data, InsatsplanYtorBSF.Controls);
                    }
                }
            }

            if(tabControl3.SelectedIndex == 2) {
                if(savebutton == false) {
                    if(loadedinst2 == false) {
                        loadedinst2 = true;

                        iutility.DataConverter.DataMapToCtls(data, InsatsplanYtorRTS.Controls);
                        DataMapToCtls(data, InsatsplanYtorRTS.Controls);
                    }
                }
            }
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Page 11 holds the surface groups. It is mapped from `data` on every visit and takes no
        /// part in the save and load cycle.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(tabControl2.SelectedIndex == 11)
            {
                iutility.DataConverter.DataMapToCtls(data, brandYtor1.groupBox14.Controls);
                DataMapToCtls(data, brandYtor1.groupBox14.Controls);
            }
            else
            {
                Cursor = Cursors.WaitCursor;
                // The save must run before previoustabindexbr is overwritten and before
                // LoadValuesBR replaces the control values, or the edits on the page being left
                // are lost. Pages 0 to 10 pass this check, and SaveValuesBR itself returns at once
                // for page 0.
                if (previoustabindexbr >= 0 && previoustabindexbr <= 10)
                    if (manual == false) SaveValuesBR(previoustabindexbr);

                // The class label joins the last chosen class with the page text. For example
                // lastBRklass "A" and page text "B" give "A B".
                brandBRklass = lastBRklass + " " + tabControl2.SelectedTab.Text;
                SetTextBR();
                LoadValuesBR();

                previoustabindexbr = tabControl2.SelectedIndex;
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Pages 0 and 11 hold no per-class settings. A page is stored only after LoadValuesBR has
        /// marked it in dataloaded, so a page never shown cannot overwrite its defaults. A null
        /// dataloaded value counts as not loaded.
        /// </summary>
        private void SaveValuesBR(int index)
        {
            if (index == 0) return;
            if (index == 11) return;

            string tabname = "Brand B646";
            string dataloadedkey = tabname + tabControl2.TabPages[index].Text;
            object dataloadedvalue = dataloaded[dataloadedkey];
            if (dataloadedvalue != null && Convert.ToBoolean(dataloadedvalue))
            {
                // There are two passes. The iutility converter builds the base map from the
                // children of the page's first child control, then the entries from this form's
                // CtlsToDataMap (the WPF colour values) are copied over it. Where keys clash, the
                // local value wins.
                savedata[dataloadedkey] = iutility.DataConverter.CtlsToDataMap(
                                          GetBrandBR(index).Controls[0].Controls);


                var systemsettings = GetBrandBR(index);
                iutility.DataMap datamapstatic = CtlsToDataMap(systemsettings.Controls[0].Controls);

                iutility.DataMap dms = (iutility.DataMap)savedata[dataloadedkey];

                foreach (string key in datamapstatic.Keys)
                {
                    dms[key] = datamapstatic[key];
                }

                savedata[dataloadedkey] = dms;
            }
        }

        /// <summary>
        /// Returns without loading for pages 0 and 11 or when data is null. A page already visited
        /// is restored from savedata, which keeps the user's unsaved edits. A first visit takes the
        /// defaults from data. Both mappers run so the WPF colour pickers are set up as well.
        /// </summary>
        private void LoadValuesBR()
        {
            if (tabControl2.SelectedIndex == 0) return;
            if (tabControl2.SelectedIndex == 11) return;
            if (data != null)
            {
                SystemSettings systemsetting = GetBrandBR(tabControl2.SelectedIndex);
                string tabname = "Brand B646";
                string dataloadedkey = tabname + tabControl2.TabPages[tabControl2.SelectedIndex].Text;
                object dataloadedvalue = dataloaded[dataloadedkey];
                if (dataloadedvalue != null && Convert.ToBoolean(dataloadedvalue))
                {
                    iutility.DataConverter.DataMapToCtls((iutility.DataMap)savedata[dataloadedkey],
                        systemsetting.Controls[0].Controls); //Load Value from Memory
                    DataMapToCtls((iutility.DataMap)savedata[dataloadedkey],
                        systemsetting.Controls[0].Controls); 
                }
                else
                {
                    iutility.DataConverter.DataMapToCtls(data, systemsetting.Controls[0].Controls); //Load default Value
                    DataMapToCtls(data, systemsetting.Controls[0].Controls);
                }
                // Marks the page as loaded only after filling it, which allows SaveValuesBR to
                // store it when the user leaves.
                dataloaded[dataloadedkey] = true;
            }
        }

        /// <summary>
        /// Relabels the page's group box and eight field labels with brandBRklass as a prefix, for
        /// example "A B - Namn". Pages 0 and 11 are left as they are.
        /// </summary>
        private void SetTextBR()
        {
            if (tabControl2.SelectedIndex == 0) return;
            if (tabControl2.SelectedIndex == 11) return;

            var systemsetting = GetBrandBR(tabControl2.SelectedIndex);

            systemsetting.groupBoxbrand.Text = brandBRklass;
            systemsetting.lblname15.Text = brandBRklass + " - Namn";
            systemsetting.lblstock15.Text = brandBRklass + " - Lagerfärg";
            systemsetting.lbllinecolor15.Text = brandBRklass + " - Linjefärg";
            systemsetting.lbllagelinetyp15.Text = brandBRklass + " - Lagerets linjetyp";
            systemsetting.lbllinetyp15.Text = brandBRklass + " - Linjens linjetyp";
            systemsetting.lbllinewidth15.Text = brandBRklass + " - Linjens bredd";
            systemsetting.lbllayerdetail1.Text = brandBRklass + " - Färg på detaljer";
            systemsetting.lbllayerdetail2.Text = brandBRklass + " - Lagerfärg på detaljer";
        }

        /// <summary>
        /// Returns at once while GblVal.Manual is set. "?" opens a dialog for a custom line type
        /// scale, and any other item is copied straight into BLTSCALEFACTOR.
        /// </summary>
        private void BLTSCALEFACTOROLD_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(GblVal.Manual) return;
            if (BLTSCALEFACTOROLD.Text == "?")
            {
                string txt = string.Empty;
                // Trailing zeros are trimmed only when there is a decimal point: "2.500" becomes
                // "2.5" and "3.0" becomes "3". Without the check, "10" would lose its zero and
                // become "1".
                if (BLTSCALEFACTOR.Text.Contains("."))
                    txt = BLTSCALEFACTOR.Text.Trim().TrimEnd('0').TrimEnd('.');
                else
                    txt = BLTSCALEFACTOR.Text.Trim();

                using (frmNewDialog f = new frmNewDialog(txt))
                {

                    f.TopMost = true;
                    f.lblLTSCALE.Text = "Linjetypskalan";
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // A cancelled dialog or a value that fails IsValidNumber leaves
                        // BLTSCALEFACTOR unchanged.
                        if (IsValidNumber("BLTSCALEFACTOR", f.txtLTSCALE.Text))
                        {
                            BLTSCALEFACTOR.Text = f.txtLTSCALE.Text;

                            // A value that matches a preset item selects that item and hides the
                            // label. Any other value keeps the combo on "?" and shows it as "=
                            // value" beside the combo.
                            if (BLTSCALEFACTOROLD.Items.Contains(f.txtLTSCALE.Text) == false )
                            {
                                BLTSCALEFACTOROLD.Text = "?";
                                lblLTSQuestion.Text = "= " + f.txtLTSCALE.Text;
                                lblLTSQuestion.Visible = true;
                            }
                            else
                            {
                                BLTSCALEFACTOROLD.Text = f.txtLTSCALE.Text;
                                lblLTSQuestion.Visible = false;

                            }
                        }
                    }
                }
            }
            else
            {
                BLTSCALEFACTOR.Text = BLTSCALEFACTOROLD.Text;
                lblLTSQuestion.Visible = false;
            }
        }

        /// <summary>
        /// Follows the same flow as the line type scale handler, applied to BSCALEFACTOR,
        /// BSCALEFACTOROLD and lblSFQuestion.
        /// </summary>
        private void BSCALEFACTOROLD_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (GblVal.Manual) return;
            if (BSCALEFACTOROLD.Text == "?")
            {
                string txt = string.Empty;
                if (BSCALEFACTOR.Text.Contains("."))
                    txt = BSCALEFACTOR.Text.Trim().TrimEnd('0').TrimEnd('.');
                else
                    txt = BSCALEFACTOR.Text.Trim();

                using (frmNewDialog f = new frmNewDialog(txt))
                {

                    f.TopMost = true;
                    f.lblLTSCALE.Text = "Överordnad skalfaktor";
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        if (IsValidNumber("BSCALEFACTOR", f.txtLTSCALE.Text))
                        {
                            BSCALEFACTOR.Text = f.txtLTSCALE.Text;
                            if (BSCALEFACTOROLD.Items.Contains(f.txtLTSCALE.Text) == false)
                            {
                                BSCALEFACTOROLD.Text = "?";
                                lblSFQuestion.Text = "= " + f.txtLTSCALE.Text;
                                lblSFQuestion.Visible = true;
                            }
                            else
                            {
                                BSCALEFACTOROLD.Text = f.txtLTSCALE.Text;
                                lblSFQuestion.Visible = false;
                            }
                        }
                    }
                }
            }
            else
            {
                BSCALEFACTOR.Text = BSCALEFACTOROLD.Text;
                lblSFQuestion.Visible = false;
            }
        }


        /// <summary>
        /// Walks only the direct children of cc, with no recursion. Only ElementHost controls
        /// hosting MyWPFUserControl add entries. The key is the control name with "WPF" removed,
        /// and the value is the colour string with "Color " removed. Each colour list is also
        /// remembered in GblVal.ViewModels under the unstripped name.
        /// </summary>
        public static iutility.DataMap CtlsToDataMap(Control.ControlCollection cc)
        {
            iutility.DataMap dm = new iutility.DataMap();

            foreach (Control ctl in cc)
            {
                string name = ctl.Name;
                if (name == null) continue;

                // Group box text adds a suffix to the key. A control "N" in group "Brandklass E1"
                // becomes "NE1". In group "Brand BR/OR/SR X" it becomes "NB646X". The group text
                // must have enough space-separated words for the index used.
                if (ctl.Parent is GroupBox)
                {
                    if (ctl.Parent.Text.ToLower().StartsWith("brandklass"))
                    {
                        name += ctl.Parent.Text.Split(' ')[1];
                    }
                    if (ctl.Parent.Text.ToLower().StartsWith("brand br/or/sr"))
                    {
                        name += "B646" + ctl.Parent.Text.Split(' ')[2];
                    }
                }

                if (ctl is System.Windows.Forms.Integration.ElementHost && ((System.Windows.Forms.Integration.ElementHost)ctl).Child is MyWPFUserControl)
                {
                    MyWPFUserControl WPFUserControl =
                        (MyWPFUserControl) ((System.Windows.Forms.Integration.ElementHost) ctl).Child;
                    ColorViewModel cvm = WPFUserControl.ColorDataContext;
                    dm[name.Replace("WPF", string.Empty)] = cvm.ColorString.Replace("Color ",string.Empty);


                    if (GblVal.ViewModels == null) {
                        GblVal.ViewModels = new System.Collections.Generic.Dictionary<string, AcadColors>();
                    }

                    GblVal.ViewModels[name] = cvm.MyAcadColors;
                }

                // The check uses the unstripped name, so a control is registered in
                // ControlsCollection only when its name has no "WPF" and an entry was added for it
                // above.
                if (dm.Keys.Contains(name))
                {
                    if (iutility.GblVal.ControlsCollection == null) {
                        iutility.GblVal.ControlsCollection = new System.Collections.Generic.Dictionary<string, Control>();
                    }

                    iutility.GblVal.ControlsCollection[name] = ctl;
                }
            }

            return dm;
        }

        /// <summary>
        /// The reverse of CtlsToDataMap, using the same key rules. For each WPF colour picker it
        /// merges the remembered colour list, removes the ByLayer and ByBlock choices for layer
        /// fields, sets the colour from dm, and hooks write-back into data. Errors for one control
        /// are shown in a message box with its name, and the loop moves on to the next control.
        /// </summary>
        public void DataMapToCtls(iutility.DataMap dm, Control.ControlCollection cc)
        {
            foreach (Control ctl in cc)
            {
                string name = ctl.Name;
                if (name == null) continue;

                if (ctl.Parent is GroupBox)
                {
                    if (ctl.Parent.Text.ToLower().StartsWith("brandklass"))
                    {
                        name += ctl.Parent.Text.Split(' ')[1];
                    }
                    if (ctl.Parent.Text.ToLower().StartsWith("brand br/or/sr"))
                    {
                        name += "B646" + ctl.Parent.Text.Split(' ')[2];
                    }
                }

                if (ctl is System.Windows.Forms.Integration.ElementHost && ((System.Windows.Forms.Integration.ElementHost)ctl).Child is MyWPFUserControl)
                {
                    try {
                        MyWPFUserControl WPFUserControl =
                            (MyWPFUserControl) ((System.Windows.Forms.Integration.ElementHost) ctl).Child;
                        ColorViewModel cvm = WPFUserControl.ColorDataContext;
                        
                        if (GblVal.ViewModels != null) {
                            if (GblVal.ViewModels.ContainsKey(name)) {
                                var acadcolors = GblVal.ViewModels[name];
                                foreach (var acadcolor in acadcolors) {
                                    // Remembered colours missing from the picker's list by name
                                    // are inserted before the picker's last entry, which keeps
                                    // that entry at the end.
                                    if(!cvm.MyAcadColors.Contains(acadcolor.Name))cvm.MyAcadColors.Insert(cvm.MyAcadColors.Count - 1, acadcolor);
                                }
                            }
                        }

                        string strParam = dm.GetStrParam(name.Replace("WPF", string.Empty));
                        // Names containing "lay", except those containing "laydetd", are layer
                        // colours. For each of ByLayer and ByBlock present, the first list item is
                        // removed, so those two are expected at the head of the list.
                        if (name.ToLower().Contains("lay") && !name.ToLower().Contains("laydetd")) {
                            if(cvm.MyAcadColors.Contains("ByLayer")) {
                                cvm.MyAcadColors.RemoveAt(0);
                            }
                            if(cvm.MyAcadColors.Contains("ByBlock")) {
                                cvm.MyAcadColors.RemoveAt(0);
                            }

                            if (!string.IsNullOrEmpty(strParam))
                            cvm.ColorString = cvm.GetAcadColor(strParam);
                        } else {
                            if (!string.IsNullOrEmpty(strParam))
                            cvm.ColorString = cvm.GetAcadColor(strParam);
                        }


                        cvm.Id = name.Replace("WPF", string.Empty);

                        // Attached only when no handler exists, so mapping the same picker again
                        // does not replace it. The lambda reads brandklass when a colour changes,
                        // and writes into data only for colour names ending with brandklass's last
                        // word, compared without regard to case.
                        if(cvm.delColorChanged == null) cvm.delColorChanged = (colorName, value) => {
                            if(colorName.ToLower().EndsWith(brandklass.Split(' ').Last().ToLower())) {
                                data[colorName] = value.Replace("Color ", string.Empty);
                            }
                        };

                        if (GblVal.ViewModels == null) {
                            GblVal.ViewModels = new System.Collections.Generic.Dictionary<string, AcadColors>();
                        }

                        GblVal.ViewModels[name] = cvm.MyAcadColors;
                    } catch (Exception ex) {
                        MessageBox.Show(name + " " + ex.Message + " " + ex.StackTrace);
                    }
                }

                // Registration uses the key with "WPF" stripped, but only when dm holds the
                // unstripped name.
                if (dm.Keys.Contains(name))
                {
                    if (iutility.GblVal.ControlsCollection == null) {
                        iutility.GblVal.ControlsCollection = new System.Collections.Generic.Dictionary<string, Control>();
                    }

                    iutility.GblVal.ControlsCollection[name.Replace("WPF",string.Empty)] = ctl;
                }
            }
        }

        /// <summary>
        /// Owner-draws the text height list. A green line is drawn above the "?" item, below the
        /// 10.0 item, and below the largest custom height, which separates the groups. The list is
        /// refreshed on every draw, and it is sorted ascending so Last is the largest custom value.
        /// Index -1 means there is no item to paint.
        /// </summary>
        private void BTEXTHOJD_DrawItem(object sender, DrawItemEventArgs e)
        {
           if (e.Index == -1) return;
            e.DrawBackground();
            HeightItem item = (HeightItem)BTEXTHOJD.Items[e.Index];
            
            iutility.DLLWrapper.GetTexHeightList();
            var customHeights = iutility.DLLWrapper.currentHeightList.Where(v => v.IsCustom).OrderBy(v => iutility.GblVal.ConvertToDoubleQ(v.ValueMember)).ToArray();
            if (item.DisplayMember.ToLower() == "?") {
                e.Graphics.DrawLine(Pens.Green, new Point(e.Bounds.Left, e.Bounds.Top - 1), new Point(e.Bounds.Right, e.Bounds.Top - 1));
            }

            TextRenderer.DrawText(e.Graphics, item.DisplayMember, BTEXTHOJD.Font, e.Bounds, BTEXTHOJD.ForeColor, TextFormatFlags.Default);

            if(iutility.GblVal.ConvertToDoubleQ(item.ValueMember) == 10.0d) {
                e.Graphics.DrawLine(Pens.Green, new Point(e.Bounds.Left, e.Bounds.Bottom - 1), new Point(e.Bounds.Right, e.Bounds.Bottom - 1));
            }

            if(customHeights != null && customHeights.Length > 0) {
                if (iutility.GblVal.ConvertToDoubleQ(item.ValueMember) == iutility.GblVal.ConvertToDoubleQ(customHeights.Last().ValueMember)) {
                    e.Graphics.DrawLine(Pens.Green, new Point(e.Bounds.Left, e.Bounds.Bottom - 1), new Point(e.Bounds.Right, e.Bounds.Bottom - 1));
                }
            }
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Owner-draws the line width list in the same way for any combo box that uses it, found
        /// through sender. The "100" item is matched by its display text, and custom widths are
        /// compared by their display value.
        /// </summary>
        private void PLINEW_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1) return;
            e.DrawBackground();
            ComboBox cbo = (ComboBox)sender;
            PlineWItem item = (PlineWItem)cbo.Items[e.Index];

            iutility.DLLWrapper.GetPlineWList();
            var customWidths = iutility.DLLWrapper.currentPlineWList.Where(v => v.IsCustom).OrderBy(v => iutility.GblVal.ConvertToDoubleQ(v.ValueMember)).ToArray();
            if(item.DisplayMember.ToLower() == "?") {
                e.Graphics.DrawLine(Pens.Green, new Point(e.Bounds.Left, e.Bounds.Top - 1), new Point(e.Bounds.Right, e.Bounds.Top - 1));
            }
            TextRenderer.DrawText(e.Graphics, item.DisplayMember, cbo.Font, e.Bounds, cbo.ForeColor, TextFormatFlags.Default);
            if(item.DisplayMember.ToLower() == "100") {
                e.Graphics.DrawLine(Pens.Green, new Point(e.Bounds.Left, e.Bounds.Bottom - 1), new Point(e.Bounds.Right, e.Bounds.Bottom - 1));
            }

            if(customWidths != null && customWidths.Length > 0) {
                if (iutility.GblVal.ConvertToDoubleQ(item.DisplayMember) == iutility.GblVal.ConvertToDoubleQ(customWidths.Last().DisplayMember)) {
                    e.Graphics.DrawLine(Pens.Green, new Point(e.Bounds.Left, e.Bounds.Bottom - 1), new Point(e.Bounds.Right, e.Bounds.Bottom - 1));
                }
            }
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Stores the display text of the selected width in previousvalueOfCombo when the combo
        /// gains focus, unless GblVal.ManualPLINEW is set. SelectedItem must be a PlineWItem and
        /// must not be null.
        /// </summary>
        private void SysLTWUTRVA_Enter(object sender, EventArgs e)
        {
            if(GblVal.ManualPLINEW) return;
            ComboBox cbo = (ComboBox)sender;
            previousvalueOfCombo = ((PlineWItem)cbo.SelectedItem).DisplayMember;
        }
    }
}
