/*
 * Backs the fire-class part of the main settings form: it fills the line-width combo box, keeps
 * one map of entered values per fire class and duration tab, and checks and writes all values when
 * OK is pressed. Each class button sets lastklass, and the selected duration tab's text is
 * appended to it to form the brandklass key. SetText writes that key into the page's group box,
 * and LoadValues and SaveValues use it to index dataloaded and savedata, so a page's entries
 * survive switching between classes and tabs. SaveValues reads the key from brandklass, so every
 * switch saves before brandklass changes. On OK, each map is checked field by field against the
 * tag of its control and passed to SetEnvBL.SetEnv, and the first failure shows a message and
 * SetFocus brings the offending control into view.
 */
using iutility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace brandui
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the line-width combo box with the standard entries in list order, then the custom
        /// entries, then two fixed trailing entries.
        /// </summary>
        private void LoadLineWeights(ComboBox sysLTW)
        {
            // GetPlineWList is called before currentPlineWList is read, and both filters below
            // read that list.
            DLLWrapper.GetPlineWList();

            List<PlineWItem> lineWeights = new List<PlineWItem>();

            List<PlineWItem> standardWeights = DLLWrapper.currentPlineWList.Where(v => v.IsCustom == false).ToList();
            // Custom entries are ordered by what GblVal.ConvertToDoubleQ returns for their
            // ValueMember text. Standard entries keep the order they have in currentPlineWList.
            List<PlineWItem> customWeights = DLLWrapper.currentPlineWList.Where(v => v.IsCustom == true).OrderBy(v => iutility.GblVal.ConvertToDoubleQ(v.ValueMember)).ToList();

            lineWeights.AddRange(standardWeights);
            lineWeights.AddRange(customWeights);
            // Both trailing entries carry ValueMember "100", so SelectedValue is the same for
            // either one. Only their display text and position tell them apart.
            lineWeights.Add(new PlineWItem{DisplayMember = "?", ValueMember = "100"});
            lineWeights.Add(new PlineWItem { DisplayMember = "Redigera / Tabort", ValueMember = "100" });
            // ToList binds a fresh copy, so changes made to lineWeights later do not reach the
            // combo box.
            sysLTW.DataSource = lineWeights.ToList();
            // These property names must match the PlineWItem properties, or the box falls back to
            // showing each item's ToString.
            sysLTW.DisplayMember = "DisplayMember";
            sysLTW.ValueMember = "ValueMember";
        }

        /// <summary>
        /// Maps a control name to its click handler, so the right handler can be looked up from a
        /// button's Name string. Adding a key that is already present throws, so each name may
        /// appear only once.
        /// </summary>
        private Dictionary<string, Action<object, EventArgs>> GetEventHandlerList()
        {
            Dictionary<string, Action<object, EventArgs>> handlers = new Dictionary<string, Action<object, EventArgs>>();
            handlers.Add("btnBrandklassE", btnBrandklassE_Click);
            handlers.Add("btnBrandklassEI", btnBrandklassEI_Click);
            handlers.Add("btnBrandklassEW", btnBrandklassEW_Click);
            handlers.Add("btnBrandklassR", btnBrandklassR_Click);
            handlers.Add("btnBrandklassRE", btnBrandklassRE_Click);
            handlers.Add("btnBrandklassREI", btnBrandklassREI_Click);
            handlers.Add("btnBrandklassBR", btnBrandklassBR_Click);
            handlers.Add("btnLagernamn", btnLagernamn_Click);
            return handlers;
        }

        /// <summary>
        /// Saves the current duration page on every text change. SaveValues stores nothing until
        /// LoadValues has marked the current key as loaded.
        /// </summary>
        private void SysName_TextChanged(object sender, EventArgs e)
        {
            SaveValues(tabControl1.SelectedIndex);
        }

        /// <summary>
        /// Maps a duration tab index to its page control: 0 gives brandKlass1 and 8 gives
        /// brandKlass9. Any other index, including -1 when no tab is selected, gives null.
        /// </summary>
        private BrandKlass GetBrand(int tabindex)
        {
            BrandKlass brand = null;
            if (tabindex == 0)
            {
                brand = brandKlass1;
            }
            else if (tabindex == 1)
            {
                brand = brandKlass2;
            }
            else if (tabindex == 2)
            {
                brand = brandKlass3;
            }
            else if (tabindex == 3)
            {
                brand = brandKlass4;
            }
            else if (tabindex == 4)
            {
                brand = brandKlass5;
            }
            else if (tabindex == 5)
            {
                brand = brandKlass6;
            }
            else if (tabindex == 6)
            {
                brand = brandKlass7;
            }
            else if (tabindex == 7)
            {
                brand = brandKlass8;
            }
            else if (tabindex == 8)
            {
                brand = brandKlass9;
            }
            return brand;
        }

        /// <summary>
        /// Maps a tab index to a settings control with no offset: 1 gives systemSettings1 and 10
        /// gives systemSettings10. Index 0 and any other value give null, and SetFocus ties index 0
        /// of tabControl2 to brand1 instead.
        /// </summary>
        private SystemSettings GetBrandBR(int tabindex)
        {
            SystemSettings brand = null;
      
            if (tabindex == 1)
            {
                brand = systemSettings1;
            }
            else if (tabindex == 2)
            {
                brand = systemSettings2;
            }
            else if (tabindex == 3)
            {
                brand = systemSettings3;
            }
            else if (tabindex == 4)
            {
                brand = systemSettings4;
            }
            else if (tabindex == 5)
            {
                brand = systemSettings5;
            }
            else if (tabindex == 6)
            {
                brand = systemSettings6;
            }
            else if (tabindex == 7)
            {
                brand = systemSettings7;
            }
            else if (tabindex == 8)
            {
                brand = systemSettings8;
            }
            else if (tabindex == 9)
            {
                brand = systemSettings9;
            }
            else if (tabindex == 10)
            {
                brand = systemSettings10;
            }
            return brand;
        }

        /// <summary>
        /// Relabels the selected page for the current key. The group box caption set here is the
        /// key that LoadValues reads back, so this must run before LoadValues.
        /// </summary>
        private void SetText()
        {
            BrandKlass brand = GetBrand(tabControl1.SelectedIndex);
            brand.groupBoxbrand.Text = brandklass;
            brand.lblname15.Text = brandklass + " - Name";
            brand.lblstock15.Text = brandklass + " - Lagerfärg";
            brand.lbllinecolor15.Text = brandklass + " - Linjefärg";
            brand.lbllagelinetyp15.Text = brandklass + " - Lagerets linjetyp";
            brand.lbllinetyp15.Text = brandklass + " - Linjens linjetyp";
            brand.lbllinewidth15.Text = brandklass + " - Linjens bredd";
        }

        /// <summary>
        /// Fills the selected page's controls. On the first visit to a key it uses the shared data
        /// map, and on later visits it uses the map that SaveValues stored under that key. Nothing
        /// happens while data is still null.
        /// </summary>
        private void LoadValues()
        {
            if (data != null)
            {
                BrandKlass brand = GetBrand(tabControl1.SelectedIndex);
                string key = brand.groupBoxbrand.Text;
                // No entry (null) or a false value means this key has not been shown yet.
                object keyLoaded = dataloaded[key];

                // The form's own DataMapToCtls always runs with the shared map first.
                // DataConverter then applies either the saved map or the shared map.
                DataMapToCtls(data, brand.Controls[0].Controls);

                if (keyLoaded != null && Convert.ToBoolean(keyLoaded))
                {
                    DataConverter.DataMapToCtls((DataMap)savedata[key], brand.Controls[0].Controls);
                }
                else
                {
                    DataConverter.DataMapToCtls(data, brand.Controls[0].Controls);
                }
                // Marking the key as loaded is what allows SaveValues to store this page later.
                dataloaded[brand.groupBoxbrand.Text] = true;
            }
        }

        /// <summary>
        /// Stores the controls of page index under the current brandklass key. The key comes from
        /// brandklass and not from the page, so callers run this before changing brandklass.
        /// </summary>
        private void SaveValues(int index)
        {
            // Before any class button has been pressed, the key defaults to the E button's text.
            if (brandklass == null)
            {
                brandklass = btnBrandklassE.Text;
            }

            string key = brandklass;
            object keyLoaded = dataloaded[key];
            // A page whose key was never loaded would hold values that do not belong to that key,
            // so nothing is stored until LoadValues has run for it.
            if (keyLoaded != null && Convert.ToBoolean(keyLoaded))
            {
                // The DataConverter result is stored first, so the merge below has a map to write
                // into.
                savedata[key] = DataConverter.CtlsToDataMap(GetBrand(index).Controls[0].Controls);
                DataMap formValues = CtlsToDataMap(GetBrand(index).Controls[0].Controls);
                // storedValues is the same map just stored, so the loop merges the form-specific
                // CtlsToDataMap result over the DataConverter result, and the form's values win on
                // any key present in both.
                DataMap storedValues = ((DataMap)savedata[key]);
                foreach (string item in formValues.Keys)
                {
                    storedValues[item] = formValues[item];
                }
                savedata[key] = storedValues;
            }
        }

        /// <summary>
        /// Saves the page under the old key, switches the class, and reloads duration tab 0 under
        /// the new key.
        /// </summary>
        private void btnBrandklassE_Click(object sender, EventArgs e)
        {
            SaveValues(tabControl1.SelectedIndex);
            tabControl(0);
            // The button name is later written to data as BRAND_ButtonToRestore when OK is
            // pressed.
            brand_activesystemkey = btnBrandklassE.Name;
            brandklass = btnBrandklassE.Text;
            lastklass = btnBrandklassE.Text;
            // Setting SelectedIndex raises SelectedIndexChanged only when the index actually
            // changes. The explicit call below reloads tab 0 for the new class even when tab 0 was
            // already selected.
            tabControl1.SelectedIndex = 0;
            // manual makes the handler skip its own save, because SaveValues already ran under the
            // old key at the top of this method.
            manual = true;
            tabControl1_SelectedIndexChanged(null, null);
            manual = false;
        }

        /// <summary>
        /// Same steps as btnBrandklassE_Click, for the EI button.
        /// </summary>
        private void btnBrandklassEI_Click(object sender, EventArgs e)
        {
            SaveValues(tabControl1.SelectedIndex);
            tabControl(0);
            brand_activesystemkey = btnBrandklassEI.Name;
            brandklass = btnBrandklassEI.Text;
            lastklass = btnBrandklassEI.Text;
            tabControl1.SelectedIndex = 0;
            manual = true;
            tabControl1_SelectedIndexChanged(null, null);
            manual = false;
        }

        /// <summary>
        /// Same steps as btnBrandklassE_Click, for the EW button.
        /// </summary>
        private void btnBrandklassEW_Click(object sender, EventArgs e)
        {
            SaveValues(tabControl1.SelectedIndex);
            tabControl(0);
            brand_activesystemkey = btnBrandklassEW.Name;
            brandklass = btnBrandklassEW.Text;
            lastklass = btnBrandklassEW.Text;
            tabControl1.SelectedIndex = 0;
            manual = true;
            tabControl1_SelectedIndexChanged(null, null);
            manual = false;
        }

        /// <summary>
        /// Same steps as btnBrandklassE_Click, for the R button.
        /// </summary>
        private void btnBrandklassR_Click(object sender, EventArgs e)
        {
            SaveValues(tabControl1.SelectedIndex);
            tabControl(0);
            brand_activesystemkey = btnBrandklassR.Name;
            brandklass = btnBrandklassR.Text;
            lastklass = btnBrandklassR.Text;
            tabControl1.SelectedIndex = 0;
            manual = true;
            tabControl1_SelectedIndexChanged(null, null);
            manual = false;
        }

        /// <summary>
        /// Same steps as btnBrandklassE_Click, for the RE button.
        /// </summary>
        private void btnBrandklassRE_Click(object sender, EventArgs e)
        {
            SaveValues(tabControl1.SelectedIndex);
            tabControl(0);
            brand_activesystemkey = btnBrandklassRE.Name;
            brandklass = btnBrandklassRE.Text;
            lastklass = btnBrandklassRE.Text;
            tabControl1.SelectedIndex = 0;
            manual = true;
            tabControl1_SelectedIndexChanged(null, null);
            manual = false;
        }

        /// <summary>
        /// Same steps as btnBrandklassE_Click, for the REI button.
        /// </summary>
        private void btnBrandklassREI_Click(object sender, EventArgs e)
        {
            SaveValues(tabControl1.SelectedIndex);
            tabControl(0);
            brand_activesystemkey = btnBrandklassREI.Name;
            brandklass = btnBrandklassREI.Text;
            lastklass = btnBrandklassREI.Text;
            tabControl1.SelectedIndex = 0;
            manual = true;
            tabControl1_SelectedIndexChanged(null, null);
            manual = false;
        }

        /// <summary>
        /// Runs when the user changes duration tab and when a class button calls it directly. It
        /// saves the page being left, rebuilds the key, relabels the page and reloads it.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // previoustabindex holds the page being left, so its values are saved under the key
            // that is still current.
            if (previoustabindex >= 0 && !manual)
            {
                SaveValues(previoustabindex);
            }
            // Every case assigns the same expression, and the statement after the switch assigns
            // it again, so indexes outside 0–11 get the same key.
            switch (tabControl1.SelectedIndex)
            {
                case 0:
                    brandklass = lastklass + tabControl1.SelectedTab.Text;
                    break;
                case 1:
                        brandklass = lastklass + tabControl1.SelectedTab.Text;
                    break;
                case 2:
                    brandklass = lastklass + tabControl1.SelectedTab.Text;
                    break;
                case 3:
                    brandklass = lastklass + tabControl1.SelectedTab.Text;
                    break;
                case 4:
                    brandklass = lastklass + tabControl1.SelectedTab.Text;
                    break;
                case 5:
                    brandklass = lastklass + tabControl1.SelectedTab.Text;
                    break;
                case 6:
                    brandklass = lastklass + tabControl1.SelectedTab.Text;
                    break;
                case 7:
                    brandklass = lastklass + tabControl1.SelectedTab.Text;
                    break;
                case 8:
                    brandklass = lastklass + tabControl1.SelectedTab.Text;
                    break;
                case 9:
                    brandklass = lastklass + tabControl1.SelectedTab.Text;
                    break;
                case 10:
                    brandklass = lastklass + tabControl1.SelectedTab.Text;
                    break;
                case 11:
                    brandklass = lastklass + tabControl1.SelectedTab.Text;
                    break;
            }
            // With lastklass "X" and a selected tab captioned "30", the key becomes "X30".
            brandklass = lastklass + tabControl1.SelectedTab.Text;
            SetText();
            LoadValues();
            // This is recorded after loading, so the next switch saves the page that is now
            // showing.
            previoustabindex = tabControl1.SelectedIndex;
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// The OK button validates and saves, then closes the form.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            btnok_Click(true, string.Empty);
        }

        /// <summary>
        /// Collects the form into data, validates it and every stored class map, and writes each
        /// map through SetEnvBL. It then closes the form, or reloads from filename when closeDialog
        /// is false and filename is not empty.
        /// </summary>
        private void btnok_Click(bool closeDialog, string filename)
        {
            this.Cursor = Cursors.WaitCursor;
            // Any exception while building data is swallowed, and the method goes on with whatever
            // data then holds.
            try
            {
                // data is rebuilt from the groupscf controls on each call, so entries from an
                // earlier press do not carry over.
                data = DataConverter.CtlsToDataMap(groupscf.Controls);
                data["BRAND_MainTabControl"] = tabbranddirekt.SelectedIndex.ToString();
                data["BRAND_SubTabControl"] = tabControl1.SelectedIndex.ToString();
                data["BRAND_SubTabControl1"] = tabControl2.SelectedIndex.ToString();
                data["BRAND_SubTabControl2"] = tabControl3.SelectedIndex.ToString();
                data["BRAND_ButtonToRestore"] = brand_activesystemkey;

                // The same tab indexes and button name are also kept in iutility.Properties, next
                // to the copies written into data.
                iutility.Properties.BRAND_MainTabControlVALUE = tabbranddirekt.SelectedIndex.ToString();
                iutility.Properties.BRAND_SubTabControlVALUE = tabControl1.SelectedIndex.ToString();
                iutility.Properties.BRAND_SubTabControl1VALUE = tabControl2.SelectedIndex.ToString();
                iutility.Properties.BRAND_ButtonToRestoreVALUE = brand_activesystemkey;
                iutility.Properties.BRAND_SubTabControl2VALUE = tabControl3.SelectedIndex.ToString();
              
            }
            catch (Exception) { }
          
            
            // Flushes the visible class page and the visible tabControl2 page into savedata before
            // it is validated below.
            SaveValues(tabControl1.SelectedIndex);
            SaveValuesBR(tabControl2.SelectedIndex);
            // savebutton is true only for the duration of this direct handler call.
            savebutton = true;
            tabbranddirekt_SelectedIndexChanged(null, null);
            savebutton = false;
            // Each group is appended through DataConverter first.
            data.Append(DataConverter.CtlsToDataMap(basicsettings.Controls));
            data.Append(DataConverter.CtlsToDataMap(symbolutrva.Controls));
            data.Append(DataConverter.CtlsToDataMap(symbolulin.Controls));
            data.Append(DataConverter.CtlsToDataMap(groupytor.Controls));
            data.Append(DataConverter.CtlsToDataMap(grouptext.Controls));
            data.Append(DataConverter.CtlsToDataMap(samControl1.symbolsam.Controls));
            data.Append(DataConverter.CtlsToDataMap(samControl1.symbolsamulin.Controls));
            data.Append(DataConverter.CtlsToDataMap(brand1.groupBox14.Controls));
            data.Append(DataConverter.CtlsToDataMap(groupBoxATTDIA.Controls));
            data.Append(DataConverter.CtlsToDataMap(brandYtor1.groupBox14.Controls));
            data.Append(DataConverter.CtlsToDataMap(LagerforUtrymningvag.Controls));
            data.Append(DataConverter.CtlsToDataMap(LagerforSAM.Controls));
            data.Append(DataConverter.CtlsToDataMap(LagerINST.Controls));
            data.Append(DataConverter.CtlsToDataMap(symbolinst.Controls));
            data.Append(DataConverter.CtlsToDataMap(InsatsplanYtorBSF.Controls));
            data.Append(DataConverter.CtlsToDataMap(InsatsplanYtorRTS.Controls));

            // A second pass, through the form's own CtlsToDataMap, covers 13 of the 16 groups. It
            // leaves out basicsettings, brand1.groupBox14 and groupBoxATTDIA.
            data.Append(CtlsToDataMap(brandYtor1.groupBox14.Controls));
            data.Append(CtlsToDataMap(grouptext.Controls));
            data.Append(CtlsToDataMap(samControl1.symbolsam.Controls));
            data.Append(CtlsToDataMap(samControl1.symbolsamulin.Controls));
            data.Append(CtlsToDataMap(symbolutrva.Controls));
            data.Append(CtlsToDataMap(symbolulin.Controls));
            data.Append(CtlsToDataMap(groupytor.Controls));
            data.Append(CtlsToDataMap(LagerforUtrymningvag.Controls));
            data.Append(CtlsToDataMap(LagerforSAM.Controls));
            data.Append(CtlsToDataMap(LagerINST.Controls));
            data.Append(CtlsToDataMap(symbolinst.Controls));
            data.Append(CtlsToDataMap(InsatsplanYtorBSF.Controls));
            data.Append(CtlsToDataMap(InsatsplanYtorRTS.Controls));

            // The profile name is everything after the first '-' in the title. For "Main -
            // Profile-A" it is " Profile-A", with the leading space kept. A title with no '-'
            // gives an empty BPROFILE, which the empty-value check below rejects.
            string[] titleParts = this.Text.Split('-');

            List<string> profileParts = new List<string>();
            for (int i = 1; i < titleParts.Length; i++)
            {
                profileParts.Add(titleParts[i]);
            }
            string profilename = string.Join("-", profileParts.ToArray());
            data["BPROFILE"] = profilename;
            SetEnvBL setenv = new SetEnvBL();

            // A value like "0.1234567" has 7 decimals and is rejected.
            if (this.BLTSCALEFACTOR.Text != string.Empty && this.BLTSCALEFACTOR.Text.Contains(".") && this.BLTSCALEFACTOR.Text.Split('.')[1].Length > 6)
            {
                // This branch and the next two only show a message and reset the cursor. Nothing
                // is written.
                MessageBox.Show("LineTypeScale decimal place is maximum 6");
                this.Cursor = Cursors.Arrow;
            }
            else
            //All blank fileds check
            if (string.IsNullOrEmpty(this.SymbSizeU.Text))
            {
                // SymbSizeU is checked here, before the general loop, with its own message and
                // focus.
                MessageBox.Show("SymbSizeU är tom.");
                SymbSizeU.Focus();
                this.Cursor = Cursors.Arrow;
            }
            else
            if (!IsValidNumber("SymbSizeU", this.SymbSizeU.Text))
            {
                SymbSizeU.Focus();
                this.Cursor = Cursors.Arrow;
            }
            else
            {
                // Checks each entry of data in key order. The first failure shows a message,
                // focuses the field and returns before anything is written.
                for (int i = 0; i < data.Keys.Length; i++)
                {
                    string value = (string)data[data.Keys[i]];
                    string id = data.Keys[i];
                   
                    // Only sysltrei60c may be empty. The key is compared trimmed and lower-cased,
                    // so " SysLTREI60C" is also exempt.
                    if (value == string.Empty && data.Keys[i].ToLower().Trim() != "sysltrei60c")
                    {
                        MessageBox.Show(data.Keys[i] + " är tom.");
                        SetFocus(id);
                        this.Cursor = Cursors.Arrow;
                        return;
                    }
                    // Keys without a registered control get only the empty check. Keys whose
                    // control has no Tag are also not checked further.
                    if (!iutility.GblVal.ControlsCollection.ContainsKey(id))
                        continue;
                    if (iutility.GblVal.ControlsCollection[id].Tag != null)
                    {
                        if ((string)iutility.GblVal.ControlsCollection[id].Tag == "number")
                        {
                            if (!IsValidNumber(id, value))
                            {
                                SetFocus(id);
                                this.Cursor = Cursors.Arrow;
                                return;
                            }
                        }
                        if ((string)iutility.GblVal.ControlsCollection[id].Tag == "layer" || (string)iutility.GblVal.ControlsCollection[id].Tag == "name" || (string)iutility.GblVal.ControlsCollection[id].Tag == "linetype")
                        {
                            if (!IsValidSymbolName(id, value))
                            {
                                SetFocus(id);
                                this.Cursor = Cursors.Arrow;
                                return;
                            }
                        }
                    }
                }
                // data is written only after every one of its entries has passed.
                setenv.SetEnv(data);

                // Each class map is checked and written in turn, in the order savedata yields
                // them. A failure in a later map returns after data and the earlier maps have
                // already been passed to SetEnv.
                foreach (DictionaryEntry entry in savedata)
                {
                    DataMap classValues = (DataMap)entry.Value;
                    for (int i = 0; i < classValues.Keys.Length; i++)
                    {
                        string value = (string)classValues[classValues.Keys[i]];
                        string id = classValues.Keys[i];
                        if (value == string.Empty && classValues.Keys[i].ToLower().Trim() != "sysltrei60c")
                        {
                            MessageBox.Show(classValues.Keys[i] + " är tom.");
                            SetFocus(id);
                            this.Cursor = Cursors.Arrow;
                            return;
                        }
                        if (!iutility.GblVal.ControlsCollection.ContainsKey(id))
                            continue;
                        if (iutility.GblVal.ControlsCollection[id].Tag != null)
                        {
                            if ((string)iutility.GblVal.ControlsCollection[id].Tag == "number")
                            {
                                if (!IsValidNumber(id, value))
                                {
                                    SetFocus(id);
                                    this.Cursor = Cursors.Arrow;
                                    return;
                                }
                            }
                            if ((string)iutility.GblVal.ControlsCollection[id].Tag == "layer" || (string)iutility.GblVal.ControlsCollection[id].Tag == "name" || (string)iutility.GblVal.ControlsCollection[id].Tag == "linetype")
                            {
                                if (!IsValidSymbolName(id, value))
                                {
                                    SetFocus(id);
                                    this.Cursor = Cursors.Arrow;
                                    return;
                                }
                            }
                        }
                    }
                    // Each map is written on its own, right after it passes.
                    setenv.SetEnv(classValues);
                }

                // closeDialog takes precedence. With closeDialog false and an empty filename, the
                // form stays open.
                if (closeDialog)
                {
                    this.Close();
                }
                else if (filename != string.Empty)
                {
                    this.Cursor = Cursors.WaitCursor;
                    frmMain_Load(null, null, filename);
                    this.Cursor = Cursors.Arrow;
                }
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Returns false when value contains any of the 12 listed characters and shows a message
        /// naming the variable. An empty string passes.
        /// </summary>
        private bool IsValidSymbolName(string variable, string value)
        {
            try
            {
                // These are the same characters that the message text lists for the user.
                string[] invalidChars = new string[12] { "<", ">", "/", "\\", "\"", ":", ";", "?", "*", "|", "=", "'" };
                foreach (string s in invalidChars) {
                    if(value.Contains(s))
                    {
                        MessageBox.Show(variable + " Otillåtet symbol namn. Lagernamn får inte innehålla följande tecken: < > / \\ \" : ; ? * | = '", GblVal.productname);
                        return false;
                    }
                }
            }
            catch (Exception)
            {
                // A null value makes Contains throw, and that lands here: the result is false and
                // no message is shown.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns false and shows the message when IsNumeric rejects value or throws. Callers
        /// therefore only set focus and show nothing of their own.
        /// </summary>
        public static bool IsValidNumber(string variable, string value)
        {
            try
            {
                if (!value.IsNumeric())
                {
                    MessageBox.Show(variable + " Otillåtet Numeriskt värde. Endast siffror är tillåtna", GblVal.productname);
                    return false;
                }

            }
            catch (Exception)
            {

                MessageBox.Show(variable + " Otillåtet Numeriskt värde. Endast siffror är tillåtna", GblVal.productname);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Finds the control registered under variablename and brings it into view. The main tab is
        /// chosen from where the control sits: its parent, its grandparent, or a class and duration
        /// page worked out from its name.
        /// </summary>
        private void SetFocus(string variablename)
        {
            // A null entry ends the search with nothing focused.
            Control ctl = iutility.GblVal.ControlsCollection[variablename];
            if (ctl == null)
                return;
            string tagvalue = Convert.ToString(ctl.Tag);

            // Controls without a Tag are handed to the SetFocus(Control) overload instead of the
            // tab logic below.
            if (tagvalue == null || tagvalue == string.Empty)
            {
                this.SetFocus(ctl);
            }
            else if (ctl.Parent.Name == "basicsettings" || ctl.Parent.Name == "groupscf")
            {
                // Controls in basicsettings or groupscf are on main tab 0. Focus moves outer to
                // inner so the field ends as the active control with its whole text selected for
                // retyping.
                tabbranddirekt.SelectedIndex = 0;

                this.ActiveControl = ctl.Parent;
                ctl.Parent.Focus();
                ctl.Parent.Select();

                this.ActiveControl = ctl;
                ctl.Focus();
                ctl.Select();
                if (ctl.GetType() == typeof(TextBox))
                {
                    ((TextBox)ctl).SelectionStart = 0;
                    ((TextBox)ctl).SelectionLength = ctl.Text.Length;

                }
                else if (ctl.GetType() == typeof(ComboBox))
                {
                    ((ComboBox)ctl).SelectionStart = 0;
                    ((ComboBox)ctl).SelectionLength = ctl.Text.Length;
                }
            }
            else if (ctl.Parent.Name == "symbolutrva" || ctl.Parent.Name == "symbolulin")
            {
                // Controls in symbolutrva or symbolulin are on main tab 3.
                tabbranddirekt.SelectedIndex = 3;

                this.ActiveControl = ctl.Parent;
                ctl.Parent.Focus();
                ctl.Parent.Select();

                this.ActiveControl = ctl;
                ctl.Focus();
                ctl.Select();
                if (ctl.GetType() == typeof(TextBox))
                {
                    ((TextBox)ctl).SelectionStart = 0;
                    ((TextBox)ctl).SelectionLength = ctl.Text.Length;

                }
                else if (ctl.GetType() == typeof(ComboBox))
                {
                    ((ComboBox)ctl).SelectionStart = 0;
                    ((ComboBox)ctl).SelectionLength = ctl.Text.Length;
                }

            }
            else if (ctl.Parent.Parent.Name == "samControl1")
            {
                // Controls nested two levels inside samControl1 are on main tab 4. The chain is
                // activated from samControl1 down to the field.
                tabbranddirekt.SelectedIndex = 4;

                this.ActiveControl = ctl.Parent.Parent;
                ctl.Parent.Parent.Focus();
                ctl.Parent.Parent.Select();

                this.ActiveControl = ctl.Parent;
                ctl.Parent.Focus();
                ctl.Parent.Select();

                this.ActiveControl = ctl;
                ctl.Focus();
                ctl.Select();
                if (ctl.GetType() == typeof(TextBox))
                {
                    ((TextBox)ctl).SelectionStart = 0;
                    ((TextBox)ctl).SelectionLength = ctl.Text.Length;

                }
                else if (ctl.GetType() == typeof(ComboBox))
                {
                    ((ComboBox)ctl).SelectionStart = 0;
                    ((ComboBox)ctl).SelectionLength = ctl.Text.Length;
                }

            }
            else
            {
                // From here on, the control's grandparent name decides whether it is on a
                // tabControl2 page or on a class duration page.
                string[] labelnames = new string[] { "Brandklass E", "Brandklass EI", "Brandklass EW", "Brandklass R", "Brandklass RE", "Brandklass REI" };
                string[] tabpagenames = new string[] { "15", "30", "45", "60", "90", "120", "180", "240", "360" };
                string parentname = ctl.Parent.Parent.Name;
                bool found = false;

                // brand1 is tabControl2 page 0. This is a separate if, so the chain below still
                // runs but none of its names match.
                if (parentname == "brand1")
                {
                    found = true;
                    btnBrandklassBR_Click(null, null);
                    tabControl2.SelectedIndex = 0;
                }
                // systemSettingsN maps to tabControl2 page N, the same numbering that GetBrandBR
                // uses.
                if (parentname == "systemSettings1")
                {
                    found = true;
                    btnBrandklassBR_Click(null, null);
                    tabControl2.SelectedIndex = 1;
                }
                else if (parentname == "systemSettings2")
                {
                    found = true;
                    btnBrandklassBR_Click(null, null);
                    tabControl2.SelectedIndex = 2;
                }
                else if (parentname == "systemSettings3")
                {
                    found = true;
                    btnBrandklassBR_Click(null, null);
                    tabControl2.SelectedIndex = 3;
                }
                else if (parentname == "systemSettings4")
                {
                    found = true;
                    btnBrandklassBR_Click(null, null);
                    tabControl2.SelectedIndex = 4;
                }
                else if (parentname == "systemSettings5")
                {
                    found = true;
                    btnBrandklassBR_Click(null, null);
                    tabControl2.SelectedIndex = 5;
                }
                else if (parentname == "systemSettings6")
                {
                    found = true;
                    btnBrandklassBR_Click(null, null);
                    tabControl2.SelectedIndex = 6;
                }
                else if (parentname == "systemSettings7")
                {
                    found = true;
                    btnBrandklassBR_Click(null, null);
                    tabControl2.SelectedIndex = 7;
                }
                else if (parentname == "systemSettings8")
                {
                    found = true;
                    btnBrandklassBR_Click(null, null);
                    tabControl2.SelectedIndex = 8;
                }
                else if (parentname == "systemSettings9")
                {
                    found = true;
                    btnBrandklassBR_Click(null, null);
                    tabControl2.SelectedIndex = 9;
                }
                else if (parentname == "systemSettings10")
                {
                    found = true;
                    btnBrandklassBR_Click(null, null);
                    tabControl2.SelectedIndex = 10;
                }

                // For a tabControl2 page, main tab 1 is shown and focus moves from the grandparent
                // down to the field.
                if (found)
                {
                    tabbranddirekt.SelectedIndex = 1;

                    this.ActiveControl = ctl.Parent.Parent;
                    ctl.Parent.Parent.Focus();
                    ctl.Parent.Parent.Select();

                    this.ActiveControl = ctl.Parent;
                    ctl.Parent.Focus();
                    ctl.Parent.Select();

                    this.ActiveControl = ctl;
                    ctl.Focus();
                    ctl.Select();
                    if (ctl.GetType() == typeof(TextBox))
                    {
                        ((TextBox)ctl).SelectionStart = 0;
                        ((TextBox)ctl).SelectionLength = ctl.Text.Length;

                    }
                    else if (ctl.GetType() == typeof(ComboBox))
                    {
                        ((ComboBox)ctl).SelectionStart = 0;
                        ((ComboBox)ctl).SelectionLength = ctl.Text.Length;
                    }
                }
                else
                {
                    // No tabControl2 page matched, so the class is read from the variable name,
                    // tried in the order E, EI, EW, R, RE, REI. The loop stops at the first class
                    // that leads to a focus.
                    string ctlnamepersys = ctl.Name;
                    foreach (string labelname in labelnames)
                    {
                        // The label matches when its suffix follows the control name and a duration
                        // digit follows the suffix, so "SysNameEI30" matches the "EI" label and not
                        // the "E" label.
                        string classSuffix = labelname.Split(' ').Last();
                        ctlnamepersys = ctl.Name + labelname.Split(' ').Last();
                        // The digit test keeps shorter suffixes from matching. "SysNameRE30" fails
                        // for "R", because 'E' follows, and it matches "RE".
                        if (variablename.StartsWith(ctl.Name + classSuffix) && char.IsDigit(variablename.Substring((ctl.Name + classSuffix).Length).FirstOrDefault()))
                        {
                            int tabpageindex = -1;
                            // A name ending in 'R' takes its last two characters with the 'R'
                            // removed, so "…5R" gives 5. Any other name uses its last character.
                            // This value is used only if the page caption below matches none of
                            // the known durations.
                            if (variablename.EndsWith("R"))
                            {
                                tabpageindex = Convert.ToInt32(variablename.Substring(variablename.Length - 2).Replace("R", string.Empty));
                                ctlnamepersys = ctl.Name + "R";
                            }
                            else
                            {
                                tabpageindex = Convert.ToInt32(variablename.Substring(variablename.Length - 1));
                                ctlnamepersys = ctl.Name;
                            }

                            string[] baseNames = new string[] { "SysName", "LayCol", "SysCol", "LayLT", "SysLT", "LayDetD", "LayColD", "WB6" };
                            // The variable must also begin with one of these eight base names, or
                            // no class button is pressed.
                            string[] matchingBaseNames = baseNames.Where(s => variablename.StartsWith(s)).ToArray();

                            found = false;
                            // Pressing the class button saves the current page, switches class and
                            // reloads duration tab 0.
                            if (labelname == labelnames[0] && matchingBaseNames.Length > 0 && variablename.StartsWith(ctl.Name + "E"))
                            {
                                found = true;
                                btnBrandklassE_Click(null, null);
                            }
                            else if (labelname == labelnames[1] && matchingBaseNames.Length > 0 && variablename.StartsWith(ctl.Name + "EI"))
                            {
                                found = true;
                                btnBrandklassEI_Click(null, null);
                            }
                            else if (labelname == labelnames[2] && matchingBaseNames.Length > 0 && variablename.StartsWith(ctl.Name + "EW"))
                            {
                                found = true;
                                btnBrandklassEW_Click(null, null);
                            }
                            else if (labelname == labelnames[3] && matchingBaseNames.Length > 0 && variablename.StartsWith(ctl.Name + "R"))
                            {
                                found = true;
                                btnBrandklassR_Click(null, null);
                            }
                            else if (labelname == labelnames[4] && matchingBaseNames.Length > 0 && variablename.StartsWith(ctl.Name + "RE"))
                            {
                                found = true;
                                btnBrandklassRE_Click(null, null);
                            }
                            else if (labelname == labelnames[5] && matchingBaseNames.Length > 0 && variablename.StartsWith(ctl.Name + "REI"))
                            {
                                found = true;
                                btnBrandklassREI_Click(null, null);
                            }

                            if (found)
                            {
                                // Class pages are on main tab 1.
                                tabbranddirekt.SelectedIndex = 1;

                                // The page's caption decides the duration tab, from "15" as index
                                // 0 to "360" as index 8. For example, "60" gives 3.
                                if (ctl.Parent.Parent.Parent.Text == "15")
                                {
                                    tabpageindex = 0;
                                }
                                else if (ctl.Parent.Parent.Parent.Text == "30")
                                {
                                    tabpageindex = 1;
                                }
                                else if (ctl.Parent.Parent.Parent.Text == "45")
                                {
                                    tabpageindex = 2;
                                }
                                else if (ctl.Parent.Parent.Parent.Text == "60")
                                {
                                    tabpageindex = 3;
                                }
                                else if (ctl.Parent.Parent.Parent.Text == "90")
                                {
                                    tabpageindex = 4;
                                }
                                else if (ctl.Parent.Parent.Parent.Text == "120")
                                {
                                    tabpageindex = 5;
                                }
                                else if (ctl.Parent.Parent.Parent.Text == "180")
                                {
                                    tabpageindex = 6;
                                }
                                else if (ctl.Parent.Parent.Parent.Text == "240")
                                {
                                    tabpageindex = 7;
                                }
                                else if (ctl.Parent.Parent.Parent.Text == "360")
                                {
                                    tabpageindex = 8;
                                }
                                // Changing the index raises SelectedIndexChanged, which loads the
                                // values of the chosen duration for the new class.
                                tabControl1.SelectedIndex = tabpageindex;

                                // Focus moves from the grandparent down to the field, and the
                                // field's text is then selected.
                                this.ActiveControl = ctl.Parent.Parent;
                                ctl.Parent.Parent.Focus();
                                ctl.Parent.Parent.Select();

                                this.ActiveControl = ctl.Parent;
                                ctl.Parent.Focus();
                                ctl.Parent.Select();

                                this.ActiveControl = ctl;
                                ctl.Focus();
                                ctl.Select();
                                if (ctl.GetType() == typeof(TextBox))
                                {
                                    ((TextBox)ctl).SelectionStart = 0;
                                    ((TextBox)ctl).SelectionLength = ctl.Text.Length;

                                }
                                else if (ctl.GetType() == typeof(ComboBox))
                                {
                                    ((ComboBox)ctl).SelectionStart = 0;
                                    ((ComboBox)ctl).SelectionLength = ctl.Text.Length;
                                }
                                // The first class that leads to a focus ends the search.
                                break;
                            }
                        }
                    }
                }
            }


        }
    }
}
