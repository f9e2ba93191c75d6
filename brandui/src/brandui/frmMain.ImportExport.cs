/*
 * Exports the settings on the main form to a .config file, imports them back from such a file,
 * resets them from the application's properties.config, and moves focus to a control nested in
 * tabs. Export first runs btnok_Click, then merges the values of many group boxes into one
 * DataMap, sets BPROFILE from the chosen file name, writes that map and appends every savedata
 * map. Import and reset replace the shared data and savedata maps through GetEnvBL, rebind the
 * BTEXTHOJD height list and call DataMapToCtls, which pushes data back into the same groups and
 * reconciles the two scale-factor combo boxes. Saving uses a shorter icad variant when
 * GblVal.ParentModuleName is "icad", and an icad import variant opens the native Win32 file
 * dialog.
 */
using iutility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.IO;
using System.Xml;

namespace brandui
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Makes a deeply nested control visible and focused by selecting every enclosing tab page
        /// on the way down from the form. The control must have an ancestor named "frmmain"
        /// (compared case-insensitively); the parent walk stops only there, and a control outside
        /// it runs into a null Parent. A TextBox or ComboBox whose exact type matches, not a
        /// subclass, also gets its whole text selected.
        /// </summary>
        private void SetFocus(Control ctrl)
        {
            Control ctrl_to_focus = ctrl;
            List<Control> lstctrls = new List<Control>();

            // Collects every ancestor below the form, innermost first. For example, a text box in
            // a TabPage in a TabControl gives [TabPage, TabControl].
            while (ctrl.Parent.Name.ToLower() != "frmmain")
            {
                lstctrls.Add(ctrl.Parent);
                ctrl = ctrl.Parent;
            }
            // Reversing puts the outermost container first, so the TabControl comes before its
            // TabPage and can switch to that page before anything inside the page gets focus. In
            // the example the list becomes [TabControl, TabPage].
            lstctrls.Reverse();

            for (int i = 0; i < lstctrls.Count; i++)
            {
                if (typeof(TabPage) == lstctrls[i].GetType())
                {
                    // A TabPage's owning TabControl is expected to be the entry just before it in
                    // the list, which is its direct parent. The as-cast leaves tc null, and the
                    // step is skipped, when that entry is not a TabControl.
                    TabControl tc = lstctrls[i - 1] as TabControl;
                    if (tc != null)
                    {
                        tc.SelectedTab = (TabPage)lstctrls[i];
                    }
                }
                // Each ancestor is made active and focused in turn, outermost first, before focus
                // is finally set on the target itself.
                this.ActiveControl = lstctrls[i];
                lstctrls[i].Focus();
                lstctrls[i].Select();
            }

            ctrl_to_focus.Focus();
            ctrl_to_focus.Select();

            // GetType() equality matches only the exact class, so controls derived from TextBox or
            // ComboBox skip the select-all step.
            if (ctrl_to_focus.GetType() == typeof(TextBox))
            {
                ((TextBox)ctrl_to_focus).SelectionStart = 0;
                ((TextBox)ctrl_to_focus).SelectionLength = ctrl_to_focus.Text.Length;
            }
            else if (ctrl_to_focus.GetType() == typeof(ComboBox))
            {
                ((ComboBox)ctrl_to_focus).SelectionStart = 0;
                ((ComboBox)ctrl_to_focus).SelectionLength = ctrl_to_focus.Text.Length;
            }
            // ActiveControl is set again last, so the target ends up as the form's active control
            // after the ancestors were each made active inside the loop.
            this.ActiveControl = ctrl_to_focus;
        }
        private void btncancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Sends the export to the icad variant when GblVal.ParentModuleName equals "icad",
        /// ignoring case; any other module name uses the full export.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (GblVal.ParentModuleName.ToLower() == "icad")
            {
                btnSave_Click_icad();
            }
            else
            {
                btnSave_Click();
            }
        }
        /// <summary>
        /// Full export. btnok_Click(false, string.Empty) runs under a wait cursor before the save
        /// dialog opens. Once a file is chosen, the values of every settings group are merged,
        /// written, and followed by the savedata maps. The Systeminstallningen dialog then asks
        /// whether to run btnok_Click again with the saved file name.
        /// </summary>
        private void btnSave_Click()
        {
            this.UseWaitCursor = true;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            btnok_Click(false, string.Empty);
            this.UseWaitCursor = false;
            System.Windows.Forms.Cursor.Current = Cursors.Arrow;

            SaveFileDialog dlgsaveas = new SaveFileDialog();
            dlgsaveas.InitialDirectory = "C:\\";
            dlgsaveas.Title = "Exportera " + GblVal.brandcaption + " Inställningar";
            dlgsaveas.DefaultExt = @"config";
            // The filter lists only *.config files, and DefaultExt adds ".config" when the typed
            // name has no extension.
            dlgsaveas.Filter = "*.config|*.config";

            if (dlgsaveas.ShowDialog() == DialogResult.OK)
            {
                Cursor = Cursors.WaitCursor;
                // Group maps are merged into one map. The DataConverter results come first, then
                // the form's own CtlsToDataMap results for most of those groups.
                var outMap = DataConverter.CtlsToDataMap(this.groupscf.Controls);
                outMap.Append(DataConverter.CtlsToDataMap(this.basicsettings.Controls)); 
                outMap.Append(DataConverter.CtlsToDataMap(this.LagerforUtrymningvag.Controls));
                outMap.Append(DataConverter.CtlsToDataMap(this.LagerforSAM.Controls));
                outMap.Append(DataConverter.CtlsToDataMap(this.LagerINST.Controls));
                outMap.Append(DataConverter.CtlsToDataMap(this.symbolinst.Controls));
                outMap.Append(DataConverter.CtlsToDataMap(this.InsatsplanYtorBSF.Controls));
                outMap.Append(DataConverter.CtlsToDataMap(this.InsatsplanYtorRTS.Controls));
                outMap.Append(DataConverter.CtlsToDataMap(this.symbolutrva.Controls));
                outMap.Append(DataConverter.CtlsToDataMap(this.symbolulin.Controls));
                outMap.Append(DataConverter.CtlsToDataMap(this.groupytor.Controls));                
                outMap.Append(DataConverter.CtlsToDataMap(this.grouptext.Controls));                
                outMap.Append(DataConverter.CtlsToDataMap(this.samControl1.symbolsam.Controls));                
                outMap.Append(DataConverter.CtlsToDataMap(this.samControl1.symbolsamulin.Controls));                
                outMap.Append(DataConverter.CtlsToDataMap(this.brand1.groupBox14.Controls));
                outMap.Append(DataConverter.CtlsToDataMap(this.groupBoxATTDIA.Controls));
                outMap.Append(DataConverter.CtlsToDataMap(this.brandYtor1.groupBox14.Controls));

                // The form's own CtlsToDataMap overload runs over a subset of the groups already
                // read by DataConverter, and its maps are appended after the DataConverter maps.
                outMap.Append(CtlsToDataMap(this.brandYtor1.groupBox14.Controls));                
                outMap.Append(CtlsToDataMap(this.grouptext.Controls));                
                outMap.Append(CtlsToDataMap(this.samControl1.symbolsam.Controls));                
                outMap.Append(CtlsToDataMap(this.samControl1.symbolsamulin.Controls));                
                outMap.Append(CtlsToDataMap(this.symbolutrva.Controls));                
                outMap.Append(CtlsToDataMap(this.symbolulin.Controls));                
                outMap.Append(CtlsToDataMap(this.groupytor.Controls));                
                outMap.Append(CtlsToDataMap(this.basicsettings.Controls));                
                outMap.Append(CtlsToDataMap(this.LagerforUtrymningvag.Controls));      
                outMap.Append(CtlsToDataMap(this.LagerforSAM.Controls));                
                outMap.Append(CtlsToDataMap(this.LagerINST.Controls));
                outMap.Append(CtlsToDataMap(this.symbolinst.Controls));
                outMap.Append(CtlsToDataMap(this.InsatsplanYtorBSF.Controls));
                outMap.Append(CtlsToDataMap(this.InsatsplanYtorRTS.Controls));

                FileInfo fileinfo = new FileInfo(dlgsaveas.FileName);
                // The profile name is the bare file name with ".config" removed. For example,
                // C:\\Profiles\\Hus.config gives "Hus". Replace removes every occurrence, so
                // "a.config.config" gives "a". Setting it after all Append calls keeps this value
                // whatever the groups produced.
                outMap["BPROFILE"] = fileinfo.Name.Replace(".config",string.Empty);
                // SaveProperties writes the merged map first; the entries of savedata are added
                // afterwards with AppendProperties, one DataMap per entry, in the collection's
                // enumeration order.
                SaveBL.SaveProperties(dlgsaveas.FileName, outMap);
                
                foreach (DictionaryEntry de in savedata)
                {
                    SaveBL.AppendProperties(dlgsaveas.FileName, (DataMap)de.Value);
                }
                this.Cursor = Cursors.Arrow;

                // A Yes answer closes the dialog and calls btnok_Click with the new file name. Any
                // other result leaves the file written without that second call.
                Systeminstallningen msgsysset = new Systeminstallningen();
                DialogResult diares = msgsysset.ShowDialog();
                if (diares == DialogResult.Yes)
                {
                    msgsysset.Close(); btnok_Click(false, dlgsaveas.FileName);
                }
            }

        }
        /// <summary>
        /// icad export. Its steps match btnSave_Click, but it reads fewer groups:
        /// LagerforUtrymningvag, LagerforSAM, LagerINST, symbolinst, InsatsplanYtorBSF,
        /// InsatsplanYtorRTS and brand1.groupBox14 are not written, so a file saved here carries
        /// none of their values.
        /// </summary>
        private void btnSave_Click_icad()
        {
            this.UseWaitCursor = true;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            btnok_Click(false, string.Empty);
            this.UseWaitCursor = false;
            System.Windows.Forms.Cursor.Current = Cursors.Arrow;

            SaveFileDialog dlgsaveas = new SaveFileDialog();
            dlgsaveas.InitialDirectory = "C:\\";
            dlgsaveas.Title = "Exportera " + GblVal.brandcaption + " Inställningar";
            dlgsaveas.DefaultExt = @"config";
            dlgsaveas.Filter = "*.config|*.config";

            if (dlgsaveas.ShowDialog() == DialogResult.OK)
            {
                Cursor = Cursors.WaitCursor;
                var outMap = DataConverter.CtlsToDataMap(this.groupscf.Controls);
                outMap.Append(DataConverter.CtlsToDataMap(this.basicsettings.Controls));                
                outMap.Append(DataConverter.CtlsToDataMap(this.symbolutrva.Controls));
                outMap.Append(DataConverter.CtlsToDataMap(this.symbolulin.Controls));
                outMap.Append(DataConverter.CtlsToDataMap(this.groupytor.Controls));
                outMap.Append(DataConverter.CtlsToDataMap(this.grouptext.Controls));
                outMap.Append(DataConverter.CtlsToDataMap(this.samControl1.symbolsam.Controls));
                outMap.Append(DataConverter.CtlsToDataMap(this.samControl1.symbolsamulin.Controls));
                outMap.Append(DataConverter.CtlsToDataMap(this.groupBoxATTDIA.Controls));
                outMap.Append(DataConverter.CtlsToDataMap(this.brandYtor1.groupBox14.Controls));

                // As in the full export, the form's own CtlsToDataMap maps are appended after the
                // DataConverter maps, here for seven groups.
                outMap.Append(CtlsToDataMap(this.brandYtor1.groupBox14.Controls));
                outMap.Append(CtlsToDataMap(this.grouptext.Controls));
                outMap.Append(CtlsToDataMap(this.samControl1.symbolsam.Controls));
                outMap.Append(CtlsToDataMap(this.samControl1.symbolsamulin.Controls));
                outMap.Append(CtlsToDataMap(this.symbolutrva.Controls));
                outMap.Append(CtlsToDataMap(this.symbolulin.Controls));
                outMap.Append(CtlsToDataMap(this.groupytor.Controls));                

                FileInfo fileinfo = new FileInfo(dlgsaveas.FileName);
                // Same naming rule as the full export: the file name without ".config" becomes
                // BPROFILE before the map is written.
                outMap["BPROFILE"] = fileinfo.Name.Replace(".config", string.Empty);
                SaveBL.SaveProperties(dlgsaveas.FileName, outMap);

                foreach (DictionaryEntry de in savedata)
                {
                    SaveBL.AppendProperties(dlgsaveas.FileName, (DataMap)de.Value);
                }
                this.Cursor = Cursors.Arrow;

                Systeminstallningen msgsysset = new Systeminstallningen();
                DialogResult diares = msgsysset.ShowDialog();
                if (diares == DialogResult.Yes)
                {
                    msgsysset.Close(); btnok_Click(false, dlgsaveas.FileName);
                }
            }

        }
        private void btnImport_Click(object sender, EventArgs e)
        {            
            btnImport_Click();
        }
        /// <summary>
        /// Managed-dialog import. The file is checked in two steps before any settings change:
        /// first for an APPLICATION element, then for the CustomSettings, LineTypes and appSettings
        /// tags. Only a file with none of these is read into data and savedata and applied to the
        /// controls.
        /// </summary>
        private void btnImport_Click()
        {
            OpenFileDialog diaOpenfile = new OpenFileDialog();
            diaOpenfile.InitialDirectory = iutility.GblVal.AppPath;
            diaOpenfile.Title = "Importera " + GblVal.brandcaption + " Inställningar";
            diaOpenfile.DefaultExt = @"config";
            diaOpenfile.Filter = "*.config|*.config";


            if (diaOpenfile.ShowDialog() == DialogResult.OK)
            {
                // The existence check returns before any shared state is touched, so data,
                // savedata and the controls keep their current values.
                if (!File.Exists(diaOpenfile.FileName))
                {
                    MessageBox.Show("File does not exists");
                    return;
                }

                XmlDocument xmldoc = new XmlDocument();
                // With no resolver, XmlDocument does not fetch external DTDs or entities
                // referenced by the chosen file while loading it.
                xmldoc.XmlResolver = null;
                xmldoc.Load(diaOpenfile.FileName);
                XmlNodeList applist = xmldoc.GetElementsByTagName("APPLICATION");

                // An APPLICATION element marks a settings file of another application. Its VALUE
                // attribute names that application in the message, and nothing is imported.
                if (applist.Count != 0)
                {
                    string otherapp = applist[0].Attributes["VALUE"].Value;
                    MessageBox.Show("Vald inställningsfil tillhör "  + otherapp + ". Välj en inställningsfil som tillhör " + GblVal.brandcaption + " för att aktivera inställningar.");
                }
                else
                {
                    XmlNodeList customset = xmldoc.GetElementsByTagName("CustomSettings");
                    XmlNodeList linetypes = xmldoc.GetElementsByTagName("LineTypes");
                    XmlNodeList fapsecustomsetting = xmldoc.GetElementsByTagName("appSettings");

                    // Import goes on only when the file has no CustomSettings, no LineTypes and no
                    // appSettings element. If any one of the three is present, the wrong-file
                    // message is shown instead.
                    if (!((customset.Count == 0)
                        && (linetypes.Count == 0))
                        || (fapsecustomsetting.Count != 0))
                    {
                        MessageBox.Show("Ni har valt felaktig inställningsfil. Välj en inställningsfil avsedd för " + GblVal.brandcaption + " för att aktivera inställningar.");
                    }
                    else
                    {
                        // dataloaded is replaced with an empty table before the new file is read;
                        // btnImport_Click_icad does not do this.
                        dataloaded = new Hashtable();

                        var gval = new GetEnvBL();
                        gval.GetEnvValues(diaOpenfile.FileName);
                        // data and savedata are swapped for the maps GetEnvBL just read, so every
                        // later DataMapToCtls call and the next export use the imported file.
                        data = gval.data;
                        savedata = gval.savedata;

                        var HeightList = DLLWrapper.GetTexHeightList();
                        List<HeightItem> heightdata = new List<HeightItem>();                        
                        // The height list puts the non-custom entries first, in their current
                        // order. Custom entries follow, sorted numerically by ValueMember through
                        // ConvertToDoubleQ, so "2.5" sorts before "10" where a string sort would
                        // not.
                        List<HeightItem> nocustoms = DLLWrapper.currentHeightList.Where(v => !v.IsCustom).ToList();
                        List<HeightItem> custom = DLLWrapper.currentHeightList.Where(v => v.IsCustom).OrderBy(v => iutility.GblVal.ConvertToDoubleQ(v.ValueMember)).ToList();
                        heightdata.AddRange(nocustoms);
                        heightdata.AddRange(custom);
                        // Two fixed entries always end the list: "?" with value "?", and "Redigera
                        // / Tabort" with value "10".
                        heightdata.Add(new HeightItem() { DisplayMember = "?", ValueMember = "?" });
                        heightdata.Add(new HeightItem() { DisplayMember = "Redigera / Tabort", ValueMember = "10" });

                        // ToList binds a separate copy of heightdata to BTEXTHOJD, and
                        // DisplayMember and ValueMember name the HeightItem properties shown and
                        // returned.
                        BTEXTHOJD.DataSource = heightdata.ToList();
                        BTEXTHOJD.DisplayMember = "DisplayMember";
                        BTEXTHOJD.ValueMember = "ValueMember";

                        DataMapToCtls();

                        // The read, height-list and apply steps run a second time on the same
                        // file. data and savedata are replaced by freshly read maps before this
                        // second DataMapToCtls pass.
                        gval = new GetEnvBL();
                        gval.GetEnvValues(diaOpenfile.FileName);
                        data = gval.data;
                        savedata = gval.savedata;

                        HeightList = DLLWrapper.GetTexHeightList();
                        heightdata = new List<HeightItem>();
                        nocustoms = DLLWrapper.currentHeightList.Where(v => !v.IsCustom).ToList();
                        custom = DLLWrapper.currentHeightList.Where(v => v.IsCustom).OrderBy(v => iutility.GblVal.ConvertToDoubleQ(v.ValueMember)).ToList();
                        heightdata.AddRange(nocustoms);
                        heightdata.AddRange(custom);
                        heightdata.Add(new HeightItem() { DisplayMember = "?", ValueMember = "?" });
                        heightdata.Add(new HeightItem() { DisplayMember = "Redigera / Tabort", ValueMember = "10" });

                        BTEXTHOJD.DataSource = heightdata.ToList();
                        BTEXTHOJD.DisplayMember = "DisplayMember";
                        BTEXTHOJD.ValueMember = "ValueMember";

                        DataMapToCtls();

                        FileInfo fileinfo = new FileInfo(diaOpenfile.FileName);
                        // The title is set from the file name after DataMapToCtls, so it replaces
                        // the title DataMapToCtls built from data["BPROFILE"].
                        this.Text = GblVal.brandcaption + " - " + fileinfo.Name.Replace(".config", string.Empty);

                    }
                }
            }

        }
        /// <summary>
        /// Import through the native Win32 open dialog via LibWrap.GetOpenFileName. Unlike
        /// btnImport_Click it skips the XML checks, does not reset dataloaded and leaves the window
        /// title as DataMapToCtls sets it.
        /// </summary>
        private void btnImport_Click_icad()
        {
            var diaOpenfile = new OpenFileName();
            // The native dialog needs the structure size in structSize before the call.
            diaOpenfile.structSize = Marshal.SizeOf(diaOpenfile);
            // Native filters are NUL-separated pairs: the text shown ("Brand Files") and then the
            // pattern ("*.config").
            diaOpenfile.filter = "Brand Files\0*.config\0";
            // file is a 256-character buffer for the chosen path, and maxFile gives the dialog
            // that capacity; fileTitle and maxFileTitle do the same with 64 characters for the
            // bare name.
            diaOpenfile.file = new String(new char[256]);
            diaOpenfile.maxFile = diaOpenfile.file.Length;
            diaOpenfile.fileTitle = new String(new char[64]);
            diaOpenfile.maxFileTitle = diaOpenfile.fileTitle.Length;
            diaOpenfile.initialDir = iutility.GblVal.AppPath;
            diaOpenfile.title = "Importera " + GblVal.brandcaption + " Inställningar";
            diaOpenfile.defExt = "config";
            
            if (LibWrap.GetOpenFileName(diaOpenfile))
            {
                // After a successful call, file holds the chosen path, which is checked for
                // existence before anything is read.
                if (!File.Exists(diaOpenfile.file))
                {
                    MessageBox.Show("File does not exists");
                    return;
                }

                GetEnvBL gval = new GetEnvBL();
                gval.GetEnvValues(diaOpenfile.file);
                data = gval.data;
                savedata = gval.savedata;

                var HeightList = DLLWrapper.GetTexHeightList();
                List<HeightItem> heightdata = new List<HeightItem>();
                List<HeightItem> nocustoms = DLLWrapper.currentHeightList.Where(v => !v.IsCustom).ToList();
                List<HeightItem> custom = DLLWrapper.currentHeightList.Where(v => v.IsCustom).OrderBy(v => iutility.GblVal.ConvertToDoubleQ(v.ValueMember)).ToList();
                heightdata.AddRange(nocustoms);
                heightdata.AddRange(custom);
                heightdata.Add(new HeightItem() { DisplayMember = "?", ValueMember = "?" });
                heightdata.Add(new HeightItem() { DisplayMember = "Redigera / Tabort", ValueMember = "10" });

                BTEXTHOJD.DataSource = heightdata.ToList();
                BTEXTHOJD.DisplayMember = "DisplayMember";
                BTEXTHOJD.ValueMember = "ValueMember";

                DataMapToCtls();

                // As in btnImport_Click, the file is read and applied a second time with fresh
                // data and savedata maps.
                gval = new GetEnvBL();
                gval.GetEnvValues(diaOpenfile.file);
                data = gval.data;
                savedata = gval.savedata;

                HeightList = DLLWrapper.GetTexHeightList();
                heightdata = new List<HeightItem>();
                nocustoms = DLLWrapper.currentHeightList.Where(v => !v.IsCustom).ToList();
                custom = DLLWrapper.currentHeightList.Where(v => v.IsCustom).OrderBy(v => iutility.GblVal.ConvertToDoubleQ(v.ValueMember)).ToList();
                heightdata.AddRange(nocustoms);
                heightdata.AddRange(custom);
                heightdata.Add(new HeightItem() { DisplayMember = "?", ValueMember = "?" });
                heightdata.Add(new HeightItem() { DisplayMember = "Redigera / Tabort", ValueMember = "10" });

                BTEXTHOJD.DataSource = heightdata.ToList();
                BTEXTHOJD.DisplayMember = "DisplayMember";
                BTEXTHOJD.ValueMember = "ValueMember";
                DataMapToCtls();
            }
        }
        /// <summary>
        /// Reloads the settings from properties.config in GblVal.AppPath and applies them in the
        /// same two read-and-apply passes that import uses, with dataloaded emptied first.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            string filename = iutility.GblVal.AppPath + "\\properties.config";
            dataloaded = new Hashtable();

            var gval = new GetEnvBL();
            gval.GetEnvValues(filename);
            data = gval.data;
            savedata = gval.savedata;
            // Use default variables.
            data["BLTSCALEFACTOR"] = "50";
            // Both scale factors are overwritten after each read, so the controls always show
            // BLTSCALEFACTOR 50 and BSCALEFACTOR 1 after a reset, whatever properties.config
            // holds.
            data["BSCALEFACTOR"] = "1";
            
            var HeightList = DLLWrapper.GetTexHeightList();
            List<HeightItem> heightdata = new List<HeightItem>();
            List<HeightItem> nocustoms = DLLWrapper.currentHeightList.Where(v => !v.IsCustom).ToList();
            List<HeightItem> custom = DLLWrapper.currentHeightList.Where(v => v.IsCustom).OrderBy(v => iutility.GblVal.ConvertToDoubleQ(v.ValueMember)).ToList();
            heightdata.AddRange(nocustoms);
            heightdata.AddRange(custom);
            heightdata.Add(new HeightItem() { DisplayMember = "?", ValueMember = "?" });
            heightdata.Add(new HeightItem() { DisplayMember = "Redigera / Tabort", ValueMember = "10" });

            BTEXTHOJD.DataSource = heightdata.ToList();
            BTEXTHOJD.DisplayMember = "DisplayMember";
            BTEXTHOJD.ValueMember = "ValueMember";

            DataMapToCtls();

            // The second pass reads the file again, so the two defaults must be set again below or
            // the file's values would return.
            gval = new GetEnvBL();
            gval.GetEnvValues(filename);
            data = gval.data;
            savedata = gval.savedata;
            
            // Use default variables.
            data["BLTSCALEFACTOR"] = "50";
            data["BSCALEFACTOR"] = "1";

            HeightList = DLLWrapper.GetTexHeightList();
            heightdata = new List<HeightItem>();
            nocustoms = DLLWrapper.currentHeightList.Where(v => !v.IsCustom).ToList();
            custom = DLLWrapper.currentHeightList.Where(v => v.IsCustom).OrderBy(v => iutility.GblVal.ConvertToDoubleQ(v.ValueMember)).ToList();
            heightdata.AddRange(nocustoms);
            heightdata.AddRange(custom);
            heightdata.Add(new HeightItem() { DisplayMember = "?", ValueMember = "?" });
            heightdata.Add(new HeightItem() { DisplayMember = "Redigera / Tabort", ValueMember = "10" });

            BTEXTHOJD.DataSource = heightdata.ToList();
            BTEXTHOJD.DisplayMember = "DisplayMember";
            BTEXTHOJD.ValueMember = "ValueMember";

            DataMapToCtls();
        }

        /// <summary>
        /// Pushes the shared data map into the controls. It first picks the main tab, the
        /// fire-class button and the class tab from GblVal, then fills every settings group, and
        /// then matches the scale-factor combo boxes against the loaded values.
        /// </summary>
        private void DataMapToCtls()
        {
            tabbranddirekt.SelectedIndex = GblVal.MainTabIndex;
            // SingleOrDefault returns null when no button in groupBox3 reads "Brandklass " +
            // GblVal.brand, and throws when more than one does.
            Button ctrlfound = (Button)groupBox3.Controls.Cast<Control>().Where(btn => btn is Button && btn.Text == "Brandklass " + GblVal.brand).SingleOrDefault();
            if (ctrlfound == null)
            {
                // With no matching button, the class falls back to btnBrandklassE's text and the
                // first tab of tabControl1.
                brandklass = btnBrandklassE.Text;
                lastklass = btnBrandklassE.Text;
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                brandklass = ctrlfound.Text;
                lastklass = ctrlfound.Text;
                // The tab page whose text equals GblVal.klass is selected; when none matches, the
                // first tab is selected instead.
                TabPage tb = tabControl1.TabPages.Cast<TabPage>().Where(tbpg => tbpg.Text == GblVal.klass).SingleOrDefault();
                if (tb == null) tabControl1.SelectedIndex = 0; else tabControl1.SelectedTab = tb;
            }
            // manual is true only while both selection handlers run directly with null sender and
            // arguments, and it is reset to false right afterwards.
            manual = true;
            tabControl1_SelectedIndexChanged(null, null);
            tabControl2_SelectedIndexChanged(null, null);
            manual = false;

            // The null-conditional call leaves the title ending in " - " when the BPROFILE entry
            // is null.
            this.Text = GblVal.brandcaption + " - " + data["BPROFILE"]?.ToString();

            DataConverter.DataMapToCtls(data, this.groupscf.Controls);            
            DataConverter.DataMapToCtls(data, this.basicsettings.Controls);            
            DataConverter.DataMapToCtls(data, this.LagerforUtrymningvag.Controls); 
            DataConverter.DataMapToCtls(data, this.LagerforSAM.Controls);            
            DataConverter.DataMapToCtls(data, this.symbolutrva.Controls);
            DataConverter.DataMapToCtls(data, this.symbolulin.Controls);
            DataConverter.DataMapToCtls(data, this.groupytor.Controls);            
            DataConverter.DataMapToCtls(data, this.grouptext.Controls);            
            DataConverter.DataMapToCtls(data, this.samControl1.symbolsam.Controls);
            DataConverter.DataMapToCtls(data, this.samControl1.symbolsamulin.Controls);
            DataConverter.DataMapToCtls(data, this.brand1.groupBox14.Controls);
            DataConverter.DataMapToCtls(data, this.groupBoxATTDIA.Controls);
            DataConverter.DataMapToCtls(data, this.LagerINST.Controls);
            DataConverter.DataMapToCtls(data, this.symbolinst.Controls);
            DataConverter.DataMapToCtls(data, this.InsatsplanYtorBSF.Controls);
            DataConverter.DataMapToCtls(data, this.InsatsplanYtorRTS.Controls);
            DataConverter.DataMapToCtls(data, this.brandYtor1.groupBox14.Controls);

            // The form's own DataMapToCtls overload runs after the DataConverter pass, over a
            // subset of the same groups, so its values are applied last.
            DataMapToCtls(data, this.brandYtor1.groupBox14.Controls);
            DataMapToCtls(data, this.grouptext.Controls);
            DataMapToCtls(data, this.samControl1.symbolsam.Controls);
            DataMapToCtls(data, this.samControl1.symbolsamulin.Controls);
            DataMapToCtls(data, this.symbolutrva.Controls);
            DataMapToCtls(data, this.symbolulin.Controls);
            DataMapToCtls(data, this.groupytor.Controls);
            DataMapToCtls(data, this.LagerINST.Controls);
            DataMapToCtls(data, this.symbolinst.Controls);
            DataMapToCtls(data, this.InsatsplanYtorBSF.Controls);
            DataMapToCtls(data, this.InsatsplanYtorRTS.Controls);

            // The lines scale factor is normalised before matching. "50.000" becomes "50" and
            // "12.50" becomes "12.5". Zeros are trimmed only when a dot is present, so "100" stays
            // "100".
            string dataltscf = string.Empty;
            if (this.BLTSCALEFACTOR.Text.Contains("."))
                dataltscf = this.BLTSCALEFACTOR.Text.Trim().TrimEnd('0').TrimEnd('.');
            else
                dataltscf = this.BLTSCALEFACTOR.Text.Trim();

            // GblVal.Manual is true only while the OLD combo boxes and their labels are updated.
            GblVal.Manual = true;
            // The empty-string item is removed from both lists before the Contains checks below.
            this.BLTSCALEFACTOROLD.Items.Remove(string.Empty);
            this.BSCALEFACTOROLD.Items.Remove(string.Empty);
            // A value not in the list is shown as "?" in the combo, with the real value in the
            // label. For example, "37.5" missing from BLTSCALEFACTOROLD shows "?" and "= 37.5".
            if (!this.BLTSCALEFACTOROLD.Items.Contains(dataltscf))
            {
                this.BLTSCALEFACTOROLD.Text = "?";
                this.lblLTSQuestion.Text = "= " + dataltscf;
                this.lblLTSQuestion.Visible = true;
            }
            else { this.BLTSCALEFACTOROLD.Text = dataltscf; this.lblLTSQuestion.Visible = false; }
            // BSCALEFACTOR is compared exactly as typed, without the zero trimming used above, so
            // "1.0" does not match an item "1".
            if (!this.BSCALEFACTOROLD.Items.Contains(this.BSCALEFACTOR.Text))
            {
                this.BSCALEFACTOROLD.Text = "?";
                this.lblSFQuestion.Text = "= " + this.BSCALEFACTOR.Text;
                this.lblSFQuestion.Visible = true;
            }
            else { this.BSCALEFACTOROLD.Text = this.BSCALEFACTOR.Text; this.lblSFQuestion.Visible = false; }
            GblVal.Manual = false;

        }
        private void btnBH90A_Click(object sender, EventArgs e)
        {
        }
        private void btnBH90B_Click(object sender, EventArgs e)
        { 
        }
        /// <summary>
        /// Loads the given file through iutility.Properties and a new PropertiesBL. The resulting
        /// BHdata map is applied only to basicsettings, LagerforUtrymningvag and LagerforSAM; data
        /// and savedata are left unchanged.
        /// </summary>
        private void LoadBHValues(string cfilename)
        {
            // The file is loaded before LoadBHPropertyList runs, and the new PropertiesBL replaces
            // DataList before BHdata is read from it.
            iutility.Properties.Load(cfilename);
            DataList = new PropertiesBL();
            DataList.LoadBHPropertyList();

            DataMap outdata = DataList.BHdata;
            DataConverter.DataMapToCtls(outdata, this.basicsettings.Controls);
            DataConverter.DataMapToCtls(outdata, this.LagerforUtrymningvag.Controls);
            DataConverter.DataMapToCtls(outdata, this.LagerforSAM.Controls);
        }
        private void btnhelp_Click(object sender, EventArgs e)
        {
            BrandUIClass.ShowPDFfile();
        }
    }
}
