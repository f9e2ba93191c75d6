/*
 * Sets up the main settings form for one configuration file. It loads stored settings through
 * iutility.Properties and GetEnvBL, fills the height, text style, line type and line weight lists,
 * copies the loaded values into the controls, and only then wires the change, focus, selection and
 * draw handlers. It then builds the about text from the license values kept under the current
 * user's registry key and a .sys file, followed by a table of recommended and available system
 * resources. Finally it cycles through tab pages, restores the tab and button saved in data by an
 * earlier session, sets the window title and clears two GblVal flags.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using iutility;

namespace brandui
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Runs once per configuration file. filename is loaded into iutility.Properties, decides
        /// whether GetEnvBL gets a custom config name, and later sets the window title. The third
        /// parameter means this signature does not match EventHandler, so callers invoke it with
        /// the file name instead of subscribing it to Load.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e, string filename)
        {
            // All four loaded flags start false before any control is filled, so every load begins
            // from the same not-loaded state.
            loaded = false;
            loadedutrva = false;
            loadedsam = false;
            loadedinst = false;
            // Swedish hover texts for the toolbar and dialog buttons; they are set the same way
            // whatever file is loaded.
            toolTip1.SetToolTip(btnBH90A, "Aktivera lagerstruktur för Arkitekt");
            toolTip1.SetToolTip(btnBH90B, "Aktivera lagerstruktur för Brand");
            toolTip1.SetToolTip(btnCallToolBar, "Ta fram verktygsfält IxdeRo BRAND");
            toolTip1.SetToolTip(btnImport, "Hämta sparad inställnings fil..");
            toolTip1.SetToolTip(btnSave, "Spara nuvarande inställningar till fil..");
            toolTip1.SetToolTip(btnReset, "Återställ alla inställningar till ursprungs värden");
            toolTip1.SetToolTip(btnok, "Aktivera nuvarande inställningar och stäng dialog");
            toolTip1.SetToolTip(btncancel, "Avbryt och ändra inga inställningar och stäng dialog");
            toolTip1.SetToolTip(btnhelp, "Öppna hjälpfil");

            // A new Hashtable is created on every load, so nothing recorded in dataloaded by an
            // earlier load carries over.
            dataloaded = new Hashtable();
            // The properties are loaded from filename before GetEnvBL reads its environment values
            // below.
            iutility.Properties.Load(filename);
            var env = new GetEnvBL();
            // The test ignores case. A path ending in Properties.Config leaves configfilename
            // empty, while any other file, such as proj.config, is handed to GetEnvBL as its
            // config file.
            if (!filename.ToLower().Contains("properties.config"))
                env.configfilename = filename;
            else
                env.configfilename = string.Empty;
            // GetEnvValues must run first because data and savedata are taken from env right after
            // it. data is also the source for the session restore near the end of this method.
            env.GetEnvValues();
            data = env.data;
            savedata = env.savedata;
            var heightMap = iutility.DLLWrapper.GetTexHeightList();
            var heights = new List<HeightItem>();
            // The height combo gets a fixed order: standard heights as DLLWrapper lists them, then
            // custom heights sorted by numeric value through ConvertToDoubleQ, then two fixed
            // entries. The numeric sort puts 2.5 before 10, where a string sort would put 10
            // first.
            var stdHeights = DLLWrapper.currentHeightList.Where(v => !v.IsCustom).ToList();
            var custHeights = DLLWrapper.currentHeightList.Where(v => v.IsCustom)
                .OrderBy(v => iutility.GblVal.ConvertToDoubleQ(v.ValueMember)).ToList();
            heights.AddRange(stdHeights);
            heights.AddRange(custHeights);
            // These two entries are always appended last: a "?" item whose value is also "?", and
            // the "Redigera / Tabort" item whose value is "10".
            heights.Add(new HeightItem() { DisplayMember = "?", ValueMember = "?" });
            heights.Add(new HeightItem() { DisplayMember = "Redigera / Tabort", ValueMember = "10" });
            // The combo shows the HeightItem DisplayMember property and returns its ValueMember
            // property. Its DataSource is a new list copied from heights.
            BTEXTHOJD.DataSource = heights.ToList();
            BTEXTHOJD.DisplayMember = "DisplayMember";
            BTEXTHOJD.ValueMember = "ValueMember";


            // Clearing first means a repeated load replaces the text styles instead of adding them
            // a second time.
            BTEXTSTYLE.Items.Clear();
            BTEXTSTYLE.Items.AddRange(DLLWrapper.GetTextStyleList().ToArray());



            // Every line type combo is emptied before it is refilled, for the same reason: the
            // nine class controls and the UTRVA, SAM and INST combos.
            brandKlass1.LayLT.Items.Clear();
            brandKlass2.LayLT.Items.Clear();
            brandKlass3.LayLT.Items.Clear();
            brandKlass4.LayLT.Items.Clear();
            brandKlass5.LayLT.Items.Clear();
            brandKlass6.LayLT.Items.Clear();
            brandKlass7.LayLT.Items.Clear();
            brandKlass8.LayLT.Items.Clear();
            brandKlass9.LayLT.Items.Clear();

            brandKlass1.SysLT.Items.Clear();
            brandKlass2.SysLT.Items.Clear();
            brandKlass3.SysLT.Items.Clear();
            brandKlass4.SysLT.Items.Clear();
            brandKlass5.SysLT.Items.Clear();
            brandKlass6.SysLT.Items.Clear();
            brandKlass7.SysLT.Items.Clear();
            brandKlass8.SysLT.Items.Clear();
            brandKlass9.SysLT.Items.Clear();
            LayLTUTRVA.Items.Clear();
            SysLTUTRVA.Items.Clear();

            samControl1.SysLTSAM.Items.Clear();
            samControl1.LayLTSAM.Items.Clear();
            LayLTINST.Items.Clear();

            // One list feeds every line type combo. Each AddRange gets its own array from ToArray.
            var ltlist = DLLWrapper.GetLineTypeList();
            // The Sys line type combos are filled before the RemoveAll below, so they keep the
            // full list, including ByLayer and ByBlock.
            brandKlass1.SysLT.Items.AddRange(ltlist.ToArray());
            brandKlass2.SysLT.Items.AddRange(ltlist.ToArray());
            brandKlass3.SysLT.Items.AddRange(ltlist.ToArray());
            brandKlass4.SysLT.Items.AddRange(ltlist.ToArray());
            brandKlass5.SysLT.Items.AddRange(ltlist.ToArray());
            brandKlass6.SysLT.Items.AddRange(ltlist.ToArray());
            brandKlass7.SysLT.Items.AddRange(ltlist.ToArray());
            brandKlass8.SysLT.Items.AddRange(ltlist.ToArray());
            brandKlass9.SysLT.Items.AddRange(ltlist.ToArray());
            SysLTUTRVA.Items.AddRange(ltlist.ToArray());
            samControl1.SysLTSAM.Items.AddRange(ltlist.ToArray());
            // Removes ByLayer and ByBlock, in any letter case, from ltlist itself. Every Lay combo
            // filled after this sees only the remaining entries, so Continuous, ByLayer, Dashed
            // becomes Continuous, Dashed.
            ltlist.RemoveAll(lt => lt.ToLower() == "bylayer" || lt.ToLower() == "byblock");
            brandKlass1.LayLT.Items.AddRange(ltlist.ToArray());
            brandKlass2.LayLT.Items.AddRange(ltlist.ToArray());
            brandKlass3.LayLT.Items.AddRange(ltlist.ToArray());
            brandKlass4.LayLT.Items.AddRange(ltlist.ToArray());
            brandKlass5.LayLT.Items.AddRange(ltlist.ToArray());
            brandKlass6.LayLT.Items.AddRange(ltlist.ToArray());
            brandKlass7.LayLT.Items.AddRange(ltlist.ToArray());
            brandKlass8.LayLT.Items.AddRange(ltlist.ToArray());
            brandKlass9.LayLT.Items.AddRange(ltlist.ToArray());
            LayLTUTRVA.Items.AddRange(ltlist.ToArray());
            samControl1.LayLTSAM.Items.AddRange(ltlist.ToArray());

            // Fills 21 weight combos: the UTRVA and SAM combos, WB6 on all ten system settings
            // controls, and SysLTW on all nine class controls. These are the same 21 combos that
            // get the Enter, SelectedIndexChanged and DrawItem handlers below.
            LoadLineWeights(SysLTWUTRVA);
            LoadLineWeights(samControl1.SysLTWSAM);
            LoadLineWeights(systemSettings1.WB6);
            LoadLineWeights(systemSettings2.WB6);
            LoadLineWeights(systemSettings3.WB6);
            LoadLineWeights(systemSettings4.WB6);
            LoadLineWeights(systemSettings5.WB6);
            LoadLineWeights(systemSettings6.WB6);
            LoadLineWeights(systemSettings7.WB6);
            LoadLineWeights(systemSettings8.WB6);
            LoadLineWeights(systemSettings9.WB6);
            LoadLineWeights(systemSettings10.WB6);

            LoadLineWeights(brandKlass1.SysLTW);
            LoadLineWeights(brandKlass2.SysLTW);
            LoadLineWeights(brandKlass3.SysLTW);
            LoadLineWeights(brandKlass4.SysLTW);
            LoadLineWeights(brandKlass5.SysLTW);
            LoadLineWeights(brandKlass6.SysLTW);
            LoadLineWeights(brandKlass7.SysLTW);
            LoadLineWeights(brandKlass8.SysLTW);
            LoadLineWeights(brandKlass9.SysLTW);

            // Copies the loaded settings into the controls. It runs before any TextChanged handler
            // below is attached, so this initial fill does not call SysName_TextChanged or
            // SysName2_TextChanged.
            DataMapToCtls();

            // Six fields of each of the nine class controls share SysName_TextChanged: SysName,
            // SysCol, SysLT, SysLTW, LayCol and LayLT. An edit to any of them goes through that
            // one handler.
            brandKlass1.SysName.TextChanged += SysName_TextChanged;
            brandKlass1.SysCol.TextChanged += SysName_TextChanged;
            brandKlass1.SysLT.TextChanged += SysName_TextChanged;
            brandKlass1.SysLTW.TextChanged += SysName_TextChanged;
            brandKlass1.LayCol.TextChanged += SysName_TextChanged;
            brandKlass1.LayLT.TextChanged += SysName_TextChanged;

            brandKlass2.SysName.TextChanged += SysName_TextChanged;
            brandKlass2.SysCol.TextChanged += SysName_TextChanged;
            brandKlass2.SysLT.TextChanged += SysName_TextChanged;
            brandKlass2.SysLTW.TextChanged += SysName_TextChanged;
            brandKlass2.LayCol.TextChanged += SysName_TextChanged;
            brandKlass2.LayLT.TextChanged += SysName_TextChanged;

            brandKlass3.SysName.TextChanged += SysName_TextChanged;
            brandKlass3.SysCol.TextChanged += SysName_TextChanged;
            brandKlass3.SysLT.TextChanged += SysName_TextChanged;
            brandKlass3.SysLTW.TextChanged += SysName_TextChanged;
            brandKlass3.LayCol.TextChanged += SysName_TextChanged;
            brandKlass3.LayLT.TextChanged += SysName_TextChanged;

            brandKlass4.SysName.TextChanged += SysName_TextChanged;
            brandKlass4.SysCol.TextChanged += SysName_TextChanged;
            brandKlass4.SysLT.TextChanged += SysName_TextChanged;
            brandKlass4.SysLTW.TextChanged += SysName_TextChanged;
            brandKlass4.LayCol.TextChanged += SysName_TextChanged;
            brandKlass4.LayLT.TextChanged += SysName_TextChanged;

            brandKlass5.SysName.TextChanged += SysName_TextChanged;
            brandKlass5.SysCol.TextChanged += SysName_TextChanged;
            brandKlass5.SysLT.TextChanged += SysName_TextChanged;
            brandKlass5.SysLTW.TextChanged += SysName_TextChanged;
            brandKlass5.LayCol.TextChanged += SysName_TextChanged;
            brandKlass5.LayLT.TextChanged += SysName_TextChanged;

            brandKlass6.SysName.TextChanged += SysName_TextChanged;
            brandKlass6.SysCol.TextChanged += SysName_TextChanged;
            brandKlass6.SysLT.TextChanged += SysName_TextChanged;
            brandKlass6.SysLTW.TextChanged += SysName_TextChanged;
            brandKlass6.LayCol.TextChanged += SysName_TextChanged;
            brandKlass6.LayLT.TextChanged += SysName_TextChanged;

            brandKlass7.SysName.TextChanged += SysName_TextChanged;
            brandKlass7.SysCol.TextChanged += SysName_TextChanged;
            brandKlass7.SysLT.TextChanged += SysName_TextChanged;
            brandKlass7.SysLTW.TextChanged += SysName_TextChanged;
            brandKlass7.LayCol.TextChanged += SysName_TextChanged;
            brandKlass7.LayLT.TextChanged += SysName_TextChanged;

            brandKlass8.SysName.TextChanged += SysName_TextChanged;
            brandKlass8.SysCol.TextChanged += SysName_TextChanged;
            brandKlass8.SysLT.TextChanged += SysName_TextChanged;
            brandKlass8.SysLTW.TextChanged += SysName_TextChanged;
            brandKlass8.LayCol.TextChanged += SysName_TextChanged;
            brandKlass8.LayLT.TextChanged += SysName_TextChanged;

            brandKlass9.SysName.TextChanged += SysName_TextChanged;
            brandKlass9.SysCol.TextChanged += SysName_TextChanged;
            brandKlass9.SysLT.TextChanged += SysName_TextChanged;
            brandKlass9.SysLTW.TextChanged += SysName_TextChanged;
            brandKlass9.LayCol.TextChanged += SysName_TextChanged;
            brandKlass9.LayLT.TextChanged += SysName_TextChanged;

            // The ten system settings controls use SysName2_TextChanged instead, on eight fields
            // each. These include WB6, LayDetD and LayColD, which the class controls do not have.
            systemSettings1.SysName.TextChanged += SysName2_TextChanged;
            systemSettings1.LayCol.TextChanged += SysName2_TextChanged;
            systemSettings1.SysCol.TextChanged += SysName2_TextChanged;
            systemSettings1.LayLT.TextChanged += SysName2_TextChanged;
            systemSettings1.SysLT.TextChanged += SysName2_TextChanged;
            systemSettings1.WB6.TextChanged += SysName2_TextChanged;
            systemSettings1.LayDetD.TextChanged += SysName2_TextChanged;
            systemSettings1.LayColD.TextChanged += SysName2_TextChanged;

            systemSettings2.SysName.TextChanged += SysName2_TextChanged;
            systemSettings2.LayCol.TextChanged += SysName2_TextChanged;
            systemSettings2.SysCol.TextChanged += SysName2_TextChanged;
            systemSettings2.LayLT.TextChanged += SysName2_TextChanged;
            systemSettings2.SysLT.TextChanged += SysName2_TextChanged;
            systemSettings2.WB6.TextChanged += SysName2_TextChanged;
            systemSettings2.LayDetD.TextChanged += SysName2_TextChanged;
            systemSettings2.LayColD.TextChanged += SysName2_TextChanged;

            systemSettings3.SysName.TextChanged += SysName2_TextChanged;
            systemSettings3.LayCol.TextChanged += SysName2_TextChanged;
            systemSettings3.SysCol.TextChanged += SysName2_TextChanged;
            systemSettings3.LayLT.TextChanged += SysName2_TextChanged;
            systemSettings3.SysLT.TextChanged += SysName2_TextChanged;
            systemSettings3.WB6.TextChanged += SysName2_TextChanged;
            systemSettings3.LayDetD.TextChanged += SysName2_TextChanged;
            systemSettings3.LayColD.TextChanged += SysName2_TextChanged;

            systemSettings4.SysName.TextChanged += SysName2_TextChanged;
            systemSettings4.LayCol.TextChanged += SysName2_TextChanged;
            systemSettings4.SysCol.TextChanged += SysName2_TextChanged;
            systemSettings4.LayLT.TextChanged += SysName2_TextChanged;
            systemSettings4.SysLT.TextChanged += SysName2_TextChanged;
            systemSettings4.WB6.TextChanged += SysName2_TextChanged;
            systemSettings4.LayDetD.TextChanged += SysName2_TextChanged;
            systemSettings4.LayColD.TextChanged += SysName2_TextChanged;

            systemSettings5.SysName.TextChanged += SysName2_TextChanged;
            systemSettings5.LayCol.TextChanged += SysName2_TextChanged;
            systemSettings5.SysCol.TextChanged += SysName2_TextChanged;
            systemSettings5.LayLT.TextChanged += SysName2_TextChanged;
            systemSettings5.SysLT.TextChanged += SysName2_TextChanged;
            systemSettings5.WB6.TextChanged += SysName2_TextChanged;
            systemSettings5.LayDetD.TextChanged += SysName2_TextChanged;
            systemSettings5.LayColD.TextChanged += SysName2_TextChanged;

            systemSettings6.SysName.TextChanged += SysName2_TextChanged;
            systemSettings6.LayCol.TextChanged += SysName2_TextChanged;
            systemSettings6.SysCol.TextChanged += SysName2_TextChanged;
            systemSettings6.LayLT.TextChanged += SysName2_TextChanged;
            systemSettings6.SysLT.TextChanged += SysName2_TextChanged;
            systemSettings6.WB6.TextChanged += SysName2_TextChanged;
            systemSettings6.LayDetD.TextChanged += SysName2_TextChanged;
            systemSettings6.LayColD.TextChanged += SysName2_TextChanged;

            systemSettings7.SysName.TextChanged += SysName2_TextChanged;
            systemSettings7.LayCol.TextChanged += SysName2_TextChanged;
            systemSettings7.SysCol.TextChanged += SysName2_TextChanged;
            systemSettings7.LayLT.TextChanged += SysName2_TextChanged;
            systemSettings7.SysLT.TextChanged += SysName2_TextChanged;
            systemSettings7.WB6.TextChanged += SysName2_TextChanged;
            systemSettings7.LayDetD.TextChanged += SysName2_TextChanged;
            systemSettings7.LayColD.TextChanged += SysName2_TextChanged;

            systemSettings8.SysName.TextChanged += SysName2_TextChanged;
            systemSettings8.LayCol.TextChanged += SysName2_TextChanged;
            systemSettings8.SysCol.TextChanged += SysName2_TextChanged;
            systemSettings8.LayLT.TextChanged += SysName2_TextChanged;
            systemSettings8.SysLT.TextChanged += SysName2_TextChanged;
            systemSettings8.WB6.TextChanged += SysName2_TextChanged;
            systemSettings8.LayDetD.TextChanged += SysName2_TextChanged;
            systemSettings8.LayColD.TextChanged += SysName2_TextChanged;

            systemSettings9.SysName.TextChanged += SysName2_TextChanged;
            systemSettings9.LayCol.TextChanged += SysName2_TextChanged;
            systemSettings9.SysCol.TextChanged += SysName2_TextChanged;
            systemSettings9.LayLT.TextChanged += SysName2_TextChanged;
            systemSettings9.SysLT.TextChanged += SysName2_TextChanged;
            systemSettings9.WB6.TextChanged += SysName2_TextChanged;
            systemSettings9.LayDetD.TextChanged += SysName2_TextChanged;
            systemSettings9.LayColD.TextChanged += SysName2_TextChanged;

            systemSettings10.SysName.TextChanged += SysName2_TextChanged;
            systemSettings10.LayCol.TextChanged += SysName2_TextChanged;
            systemSettings10.SysCol.TextChanged += SysName2_TextChanged;
            systemSettings10.LayLT.TextChanged += SysName2_TextChanged;
            systemSettings10.SysLT.TextChanged += SysName2_TextChanged;
            systemSettings10.WB6.TextChanged += SysName2_TextChanged;
            systemSettings10.LayDetD.TextChanged += SysName2_TextChanged;
            systemSettings10.LayColD.TextChanged += SysName2_TextChanged;

            // Despite its name, this one Enter handler is shared by all 21 weight combos,
            // including the SAM combo, every WB6 and every class SysLTW.
            SysLTWUTRVA.Enter += SysLTWUTRVA_Enter;
            samControl1.SysLTWSAM.Enter += SysLTWUTRVA_Enter;
            systemSettings1.WB6.Enter += SysLTWUTRVA_Enter;
            systemSettings2.WB6.Enter += SysLTWUTRVA_Enter;
            systemSettings3.WB6.Enter += SysLTWUTRVA_Enter;
            systemSettings4.WB6.Enter += SysLTWUTRVA_Enter;
            systemSettings5.WB6.Enter += SysLTWUTRVA_Enter;
            systemSettings6.WB6.Enter += SysLTWUTRVA_Enter;
            systemSettings7.WB6.Enter += SysLTWUTRVA_Enter;
            systemSettings8.WB6.Enter += SysLTWUTRVA_Enter;
            systemSettings9.WB6.Enter += SysLTWUTRVA_Enter;
            systemSettings10.WB6.Enter += SysLTWUTRVA_Enter;
            brandKlass1.SysLTW.Enter += SysLTWUTRVA_Enter;
            brandKlass2.SysLTW.Enter += SysLTWUTRVA_Enter;
            brandKlass3.SysLTW.Enter += SysLTWUTRVA_Enter;
            brandKlass4.SysLTW.Enter += SysLTWUTRVA_Enter;
            brandKlass5.SysLTW.Enter += SysLTWUTRVA_Enter;
            brandKlass6.SysLTW.Enter += SysLTWUTRVA_Enter;
            brandKlass7.SysLTW.Enter += SysLTWUTRVA_Enter;
            brandKlass8.SysLTW.Enter += SysLTWUTRVA_Enter;
            brandKlass9.SysLTW.Enter += SysLTWUTRVA_Enter;

            // Selection changes on all 21 weight combos go to PLINEW_SelectedIndexChanged. It is
            // attached after LoadLineWeights and DataMapToCtls, so selections made while filling
            // do not reach it.
            SysLTWUTRVA.SelectedIndexChanged += PLINEW_SelectedIndexChanged;
            samControl1.SysLTWSAM.SelectedIndexChanged += PLINEW_SelectedIndexChanged;
            systemSettings1.WB6.SelectedIndexChanged += PLINEW_SelectedIndexChanged;
            systemSettings2.WB6.SelectedIndexChanged += PLINEW_SelectedIndexChanged;
            systemSettings3.WB6.SelectedIndexChanged += PLINEW_SelectedIndexChanged;
            systemSettings4.WB6.SelectedIndexChanged += PLINEW_SelectedIndexChanged;
            systemSettings5.WB6.SelectedIndexChanged += PLINEW_SelectedIndexChanged;
            systemSettings6.WB6.SelectedIndexChanged += PLINEW_SelectedIndexChanged;
            systemSettings7.WB6.SelectedIndexChanged += PLINEW_SelectedIndexChanged;
            systemSettings8.WB6.SelectedIndexChanged += PLINEW_SelectedIndexChanged;
            systemSettings9.WB6.SelectedIndexChanged += PLINEW_SelectedIndexChanged;
            systemSettings10.WB6.SelectedIndexChanged += PLINEW_SelectedIndexChanged;
            brandKlass1.SysLTW.SelectedIndexChanged += PLINEW_SelectedIndexChanged;
            brandKlass2.SysLTW.SelectedIndexChanged += PLINEW_SelectedIndexChanged;
            brandKlass3.SysLTW.SelectedIndexChanged += PLINEW_SelectedIndexChanged;
            brandKlass4.SysLTW.SelectedIndexChanged += PLINEW_SelectedIndexChanged;
            brandKlass5.SysLTW.SelectedIndexChanged += PLINEW_SelectedIndexChanged;
            brandKlass6.SysLTW.SelectedIndexChanged += PLINEW_SelectedIndexChanged;
            brandKlass7.SysLTW.SelectedIndexChanged += PLINEW_SelectedIndexChanged;
            brandKlass8.SysLTW.SelectedIndexChanged += PLINEW_SelectedIndexChanged;
            brandKlass9.SysLTW.SelectedIndexChanged += PLINEW_SelectedIndexChanged;

            // PLINEW_DrawItem handles item drawing for the same 21 weight combos.
            samControl1.SysLTWSAM.DrawItem += PLINEW_DrawItem;
            SysLTWUTRVA.DrawItem += PLINEW_DrawItem;
            systemSettings1.WB6.DrawItem += PLINEW_DrawItem;
            systemSettings2.WB6.DrawItem += PLINEW_DrawItem;
            systemSettings3.WB6.DrawItem += PLINEW_DrawItem;
            systemSettings4.WB6.DrawItem += PLINEW_DrawItem;
            systemSettings5.WB6.DrawItem += PLINEW_DrawItem;
            systemSettings6.WB6.DrawItem += PLINEW_DrawItem;
            systemSettings7.WB6.DrawItem += PLINEW_DrawItem;
            systemSettings8.WB6.DrawItem += PLINEW_DrawItem;
            systemSettings9.WB6.DrawItem += PLINEW_DrawItem;
            systemSettings10.WB6.DrawItem += PLINEW_DrawItem;
            brandKlass1.SysLTW.DrawItem += PLINEW_DrawItem;
            brandKlass2.SysLTW.DrawItem += PLINEW_DrawItem;
            brandKlass3.SysLTW.DrawItem += PLINEW_DrawItem;
            brandKlass4.SysLTW.DrawItem += PLINEW_DrawItem;
            brandKlass5.SysLTW.DrawItem += PLINEW_DrawItem;
            brandKlass6.SysLTW.DrawItem += PLINEW_DrawItem;
            brandKlass7.SysLTW.DrawItem += PLINEW_DrawItem;
            brandKlass8.SysLTW.DrawItem += PLINEW_DrawItem;
            brandKlass9.SysLTW.DrawItem += PLINEW_DrawItem;

            // The handler list is captured once here. The restore block indexes it by button name
            // and invokes the stored handler with a null sender and null arguments.
            var currentEventHandlerList = GetEventHandlerList();

            // The about text starts with the caption, the product name returned by BrandLicense
            // and fixed lines; everything after this is appended with AppendText.
            var l = new BrandLicense();
            richTextBox1.Text =
                GblVal.brandcaption + " \n\nFör " + l.GetInstalledProductName() + ".\n\nSkapad 2019-01-01." +
                "\n\nWelvaDex AB Copyright(C) 1999.";

            //read from registry
            var rk = Registry.CurrentUser;
            // CreateSubKey opens the settings key under HKEY_CURRENT_USER and creates it when
            // absent. GetValue returns null for any value that does not exist.
            rk = rk.CreateSubKey(GblVal.HKEY_CURRENT_USER_SETTINGS);
            var isregistered = (string)rk.GetValue("Registered");
            var daysleft = (string)rk.GetValue("DaysLeft");
            // CompileDate and Version come from the local app settings and are shown in every
            // branch below.
            var compiled = GblVal.LocalConfiguration.AppSettings.Settings["CompileDate"].Value;
            var version = GblVal.LocalConfiguration.AppSettings.Settings["Version"].Value;

            // There are three outcomes. Registered equal to true in any case, with DaysLeft of
            // zero or more, gives the registered text. Any other Registered value, or none at all,
            // gives the evaluation text, which is the same in both else branches. Convert.ToInt32
            // turns a missing DaysLeft into 0.
            if (rk.GetValue("Registered") != null)
            {
                if (isregistered.ToLower().Equals("true") && Convert.ToInt32(daysleft) >= 0)
                {
                    var serialKey = (string)rk.GetValue("SerialKey");
                    richTextBox1.AppendText("\n");
                    richTextBox1.AppendText("\n");
                    richTextBox1.AppendText(GblVal.brandcaption + " är registrerad");
                    // The license type comes from the first dash-separated group of SerialKey. If
                    // it ends in 0 the license is commercial; anything else is educational. So a
                    // key AB10-CD gives Kommersiell licens, and AB11-CD gives Utbildnings licens.
                    richTextBox1.AppendText("\n\nLicens Type\t: " +
                                            (serialKey.Split('-').First().EndsWith("0")
                                                ? "Kommersiell licens"
                                                : "Utbildnings licens"));
                    richTextBox1.AppendText("\n\nVersion\t\t: " + version);
                    richTextBox1.AppendText("\tDatum : " + compiled);

                    // The .sys file sits in the application folder and is named after
                    // brandfilename.
                    var filePath = iutility.GblVal.AppPath + "\\" + GblVal.brandfilename + ".sys";

                    // Deserialising the .sys file comes before the registration date is read from
                    // GblVal.IxdeRoReg.
                    var output = GblVal.DeserialiseObject<IxdeRoRegistry>(filePath);

                    // RegisteredDate is decrypted with GblVal.Dycrypt and must then parse exactly
                    // as dd-MM-yyyy in the invariant culture. It is displayed reordered as
                    // yyyy-MM-dd.
                    var regdat = GblVal.IxdeRoReg.RegisteredDate;
                    var regdate = DateTime.ParseExact(GblVal.Dycrypt(regdat), "dd-MM-yyyy", CultureInfo.InvariantCulture);
                    richTextBox1.AppendText("\n\nReg. Datum\t: " + regdate.ToString("yyyy-MM-dd"));

                    // The expiry shown is today plus DaysLeft minus 30. With DaysLeft 45 it is 15
                    // days from now; with DaysLeft 10 it is 20 days before today.
                    richTextBox1.AppendText("\n\nExp. Datum\t: " +
                                            DateTime.Now.AddDays(Convert.ToInt32(daysleft) - 30)
                                                .ToString("yyyy-MM-dd"));

                    // From 30 days up, the count is split into license days plus 30 extension
                    // days, so 45 shows as 15 + 30. Below 30, the raw number is shown, so 10 shows
                    // as 10.
                    if (Convert.ToInt32(daysleft) >= 30)
                        richTextBox1.AppendText("\n\nDagar kvar\t: " + (Convert.ToInt32(daysleft) - 30) +
                                                " + 30 dagar för licensförlängning");
                    else
                        richTextBox1.AppendText("\n\nDagar kvar\t: " + daysleft +
                                                " dagar för licensförlängning");


                    richTextBox1.AppendText("\n\nLicens nummer\t: " + serialKey);
                }
                else
                {
                    // Shown when Registered exists but is not true, or when DaysLeft is below
                    // zero. daysleft is printed as stored, without the 30-day split.
                    richTextBox1.AppendText("\n");
                    richTextBox1.AppendText("\n");
                    richTextBox1.AppendText(GblVal.brandcaption + " körs nu i utvärderingsläge. " + daysleft +
                                            " dagar kvar till innan programmet måste aktiveras.");
                    richTextBox1.AppendText(
                        "\nFlytt av licens mellan olika arbetsstationer kan endast genomföras med registrerad licens.");
                    richTextBox1.AppendText(
                        "\nTips! Vill ni testa programmet på en annan dator är det bara att installera programmet och köra i 30 dagar i utvärderingsläge. Mvh IxdeRo.se");
                    richTextBox1.AppendText("\n\nVersion\t: " + version);
                    richTextBox1.AppendText("\tDatum : " + compiled);
                }
            }
            else
            {
                // Reached when the Registered value does not exist. If DaysLeft is also missing,
                // daysleft is null and prints as empty text in the concatenation.
                richTextBox1.AppendText("\n");
                richTextBox1.AppendText("\n");
                richTextBox1.AppendText(GblVal.brandcaption + " körs nu i utvärderingsläge. " + daysleft +
                                        " dagar kvar till innan programmet måste aktiveras.");
                richTextBox1.AppendText(
                    "\nFlytt av licens mellan olika arbetsstationer kan endast genomföras med registrerad licens.");
                richTextBox1.AppendText(
                    "\nTips! Vill ni testa programmet på en annan dator är det bara att installera programmet och köra i 30 dagar i utvärderingsläge. Mvh IxdeRo.se");
                richTextBox1.AppendText("\n\nVersion\t: " + version);
                richTextBox1.AppendText("\tDatum : " + compiled);
            }

            // The requirements table is appended in every case, after the license section. The
            // recommended column is fixed text; the available column comes from getAvailableRAM,
            // getAvailableHDSpace, GetScreenResolution and GetScalingFactor.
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
            richTextBox1.AppendText("\nMinsta rekommenderade skärminställning\t:\t 1366 x 768 \t:\t" +
                                    GetScreenResolution());
            richTextBox1.AppendText("\n");
            // The scaling factor is multiplied by 100 for display, so a factor of 1.25 shows as
            // 125%.
            richTextBox1.AppendText("\nSkalfaktorn för texten och andra inställningar\t:\t 100% \t\t:\t" +
                                    (GetScalingFactor() * 100d).ToString() + "%");

            // Moves tabbranddirekt through pages 3, 4 and 5 and tabControl3 through pages 0, 1 and
            // 2, twice over. Each assignment that changes an index shows that page and raises the
            // control's SelectedIndexChanged; an assignment to the index already selected changes
            // nothing.
            tabbranddirekt.SelectedIndex = 3;
            tabbranddirekt.SelectedIndex = 4;


            tabControl3.SelectedIndex = 0;
            tabControl3.SelectedIndex = 1;
            tabControl3.SelectedIndex = 2;
            tabControl3.SelectedIndex = 0;

            tabControl3.SelectedIndex = 1;
            tabControl3.SelectedIndex = 2;
            tabControl3.SelectedIndex = 0;
            tabbranddirekt.SelectedIndex = 5;

            tabbranddirekt.SelectedIndex = 3;
            tabbranddirekt.SelectedIndex = 4;

            tabControl3.SelectedIndex = 0;
            tabControl3.SelectedIndex = 1;
            tabControl3.SelectedIndex = 2;
            tabControl3.SelectedIndex = 0;

            tabControl3.SelectedIndex = 1;
            tabControl3.SelectedIndex = 2;
            tabControl3.SelectedIndex = 0;
            tabbranddirekt.SelectedIndex = 5;

            // Ends on the first page, so the restore below starts from a known tab. If the first
            // restore step fails, the form stays on this page.
            tabbranddirekt.SelectedIndex = 0; //First Tab

            //Restore state from earlier session


            try
            {
                // The saved main tab index is applied first. A non-numeric value throws, which
                // ends the restore with page 0 still showing.
                tabbranddirekt.SelectedIndex = Convert.ToInt32(data["BRAND_MainTabControl"]);
                brand_activesystemkey = data["BRAND_ButtonToRestore"].ToString();
                // The saved key is looked up by control name across all nested controls. No match
                // leaves ButtonToRestore null; a match that is not a Button throws and is caught
                // below.
                ButtonToRestore = (Button)this.Controls.Find(brand_activesystemkey, true).FirstOrDefault();
                // btnLagernamn_Click runs on every restore that gets this far, with a null sender
                // and null arguments, before any other button's handler.
                btnLagernamn_Click(null, null);

                // On main page 1, a found button other than btnLagernamn has its handler run, then
                // tabControl(0) is called and the saved sub tab index applied. If no button was
                // found on page 1, none of the branches applies and nothing more happens.
                if (ButtonToRestore != null && tabbranddirekt.SelectedIndex == 1 && brand_activesystemkey != btnLagernamn.Name)
                {
                    currentEventHandlerList[ButtonToRestore.Name].Invoke(null, null);
                    tabControl(0);
                    tabControl1.SelectedIndex = Convert.ToInt32(data["BRAND_SubTabControl"]);
                }
                else if (ButtonToRestore != null && tabbranddirekt.SelectedIndex == 1 && brand_activesystemkey == btnLagernamn.Name)
                {
                    // When the saved button is btnLagernamn, its handler runs a second time after
                    // the unconditional call above, and no sub tab index is restored.
                    currentEventHandlerList[ButtonToRestore.Name].Invoke(null, null);
                }
                else if (tabbranddirekt.SelectedIndex == 2)
                {
                    // Page 2 calls tabControl(1) and restores its own sub tab index, taken from
                    // BRAND_SubTabControl1 rather than BRAND_SubTabControl.
                    tabControl(1);
                    tabControl2.SelectedIndex = Convert.ToInt32(data["BRAND_SubTabControl1"]);
                }
                else if (tabbranddirekt.SelectedIndex == 4)
                {
                    //Do nothing
                }
                else if (tabbranddirekt.SelectedIndex != 1)
                    tabControl(0);
            }
            catch (Exception)
            {
                //is OK, Control changed comp layout
            }


            // The window title gets the file name without ".config", but only for files other than
            // properties.config, so proj.config gives caption - proj. String.Replace drops every
            // occurrence of .config in the name, not only the extension.
            FileInfo info = new FileInfo(filename);
            if (!filename.ToLower().Contains("properties.config"))
                Text = GblVal.brandcaption + " - " + info.Name.Replace(".config", string.Empty);

            // Both manual flags are cleared as the very last step, after all the filling, handler
            // wiring and tab restoring above, so the form opens with both false.
            GblVal.ManualTXT = false;
            GblVal.ManualPLINEW = false;
        }
    }
}
