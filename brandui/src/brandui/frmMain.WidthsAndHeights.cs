/*
 * Event handlers on the main form for the combo boxes that pick widths (PlineWItem lists) and text
 * heights (HeightItem lists), plus form closing, a button click and disposal. Each rebuilt list
 * ends with two sentinel entries, "?" and "Redigera / Tabort". Picking a sentinel opens a dialog
 * instead of applying a value. Depending on the dialog result, a value is added (OK), an existing
 * entry is updated (Retry), or the list is rebound and the remembered value restored. After any
 * change the handler re-reads the list through DLLWrapper and rebinds the combo. Shared state: the
 * GblVal.ManualPLINEW and GblVal.ManualTXT flags switch the handlers off, and previousvalueOfCombo
 * and previousTextHeight hold the text restored on cancel.
 */
using MyNamespace;
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Linq;
using System.Linq.Expressions;
using System.Management;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Xml.Serialization;
using WPFControlsBRAND;
using iutility;
using LTCFormBRAND.Control;

namespace brandui
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Serves every PlineWItem combo wired to it. The sender is cast, so w.Name decides both
        /// the validation passed to IsValidNumber and whether picking "?" opens a dialog.
        /// </summary>
        private void PLINEW_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While GblVal.ManualPLINEW is true, the handler returns at once: no dialog opens,
            // nothing is stored and the combo is not rebound.
            if (GblVal.ManualPLINEW) return;
            // A direct cast, so a sender that is not a ComboBox throws InvalidCastException here.
            ComboBox w = (ComboBox)sender;
            // Picking the "Redigera / Tabort" sentinel, which every rebuild puts last, opens the
            // edit dialog rather than applying a value.
            if (w.Text == "Redigera / Tabort")
            {
                using (frmNewDialogW frmwidth = new frmNewDialogW())
                {
                    // The dialog result selects the action: OK adds the typed width, Retry updates
                    // the entry selected in the dialog's own PLINEWIDTH list, and any other result
                    // rebinds the list and restores previousvalueOfCombo.
                    var result=frmwidth.ShowDialog();
                    if(result == DialogResult.OK)
                    {
                        // If IsValidNumber rejects the typed text, nothing is stored or rebound,
                        // and the combo keeps showing the sentinel text.
                        if(IsValidNumber(w.Name,frmwidth.txtLTSCALE.Text ))
                        {
                            // The list is reloaded before the duplicate check, so the comparison
                            // runs against currentPlineWList as the store now reports it.
                            DLLWrapper.GetPlineWList();
                            bool exist = false;
                            // A duplicate here means an entry whose Id equals, ignoring case, the
                            // Id of the item selected in the dialog. For example, a selected Id
                            // "W5" matches a stored "w5", so exist becomes true and nothing is
                            // added. A null Id skips the check, and the typed text is added.
                            if (((PlineWItem)frmwidth.PLINEWIDTH.SelectedItem).Id != null)
                            {
                                PlineWItem[] pl = DLLWrapper.currentPlineWList.Where(v => v.Id.ToLower() == ((PlineWItem)frmwidth.PLINEWIDTH.SelectedItem).Id.ToLower()).ToArray();
                                if (pl.Length > 0)
                                {
                                    exist = true;
                                }
                            }
                            if (!exist)
                            {
                                // AddPlineW stores the typed text. The list is read again so the
                                // new entry is in currentPlineWList before the combo is rebuilt
                                // from it.
                                DLLWrapper.AddPlineW(frmwidth.txtLTSCALE.Text);
                                DLLWrapper.GetPlineWList();
                                List<PlineWItem> WlistItemschanged = new List<PlineWItem>();
                                // The rebuilt order is built-in entries in store order, then
                                // custom entries sorted ascending by the number ConvertToDoubleQ
                                // returns for ValueMember. For example, returned values 5, 0.5 and
                                // 2 come out as 0.5, 2, 5.
                                List<PlineWItem> PlineWlistnoncustom = DLLWrapper.currentPlineWList.Where(v => v.IsCustom == false).ToList();
                                List<PlineWItem> PlineWcustom = DLLWrapper.currentPlineWList.Where(v => v.IsCustom == true).OrderBy(v => iutility.GblVal.ConvertToDoubleQ(v.ValueMember)).ToList();

                                WlistItemschanged.AddRange(PlineWlistnoncustom);
                                WlistItemschanged.AddRange(PlineWcustom);
                                // Both sentinels are appended after every rebuild, so they stay at
                                // the bottom, and the handlers recognise them by DisplayMember or
                                // Text. Both carry ValueMember "100".
                                WlistItemschanged.Add(new PlineWItem { DisplayMember = "?", ValueMember = "100" });
                                WlistItemschanged.Add(new PlineWItem { DisplayMember = "Redigera / Tabort", ValueMember = "100" });
                                // Binds a fresh list. DisplayMember and ValueMember name the
                                // PlineWItem properties that supply the shown text and the value.
                                w.DataSource = WlistItemschanged.ToList();
                                w.DisplayMember = "DisplayMember";
                                w.ValueMember = "ValueMember";
                                // Setting Text after rebinding makes the combo show the width just
                                // entered rather than whatever the new binding selected first.
                                w.Text = frmwidth.txtLTSCALE.Text;
                            }
                            else
                            {
                                // When the item already exists, nothing is stored; the combo only
                                // shows the typed text.
                                w.Text = frmwidth.txtLTSCALE.Text;
                            }
                        }
                    }
                    else if(result == DialogResult.Retry)
                    {
                        // Retry edits an existing entry and uses the same validation as OK.
                        if (IsValidNumber(w.Name, frmwidth.txtLTSCALE.Text))
                        {
                            DLLWrapper.GetPlineWList();
                            // Only custom entries are searched. If the dialog's selected item is
                            // built-in, exist stays false, nothing is updated, and the combo only
                            // shows the typed text.
                            PlineWItem[] pl = DLLWrapper.currentPlineWList.Where(v => v.IsCustom==true).Where(v => v.Id.ToLower() == ((PlineWItem)frmwidth.PLINEWIDTH.SelectedItem).Id.ToLower()).ToArray();
                            bool exist = false;
                            if(pl.Length>0)
                            {
                                exist = true;
                            }
                            PlineWItem selectedItem = (PlineWItem)frmwidth.PLINEWIDTH.SelectedItem;
                            if(exist)
                            {
                                // UpdatePlineW receives the selected entry's Id and the new text.
                                // The list is then reloaded and rebuilt in the same order as after
                                // an add.
                                DLLWrapper.UpdatePlineW(selectedItem.Id,frmwidth.txtLTSCALE.Text);
                                DLLWrapper.GetPlineWList();
                                List<PlineWItem> WlistItemschanged = new List<PlineWItem>();
                                List<PlineWItem> PlineWlistnoncustom = DLLWrapper.currentPlineWList.Where(v =>v.IsCustom==false).ToList();
                                List<PlineWItem> PlineWcustom = DLLWrapper.currentPlineWList.Where(v => v.IsCustom == true).OrderBy(v => iutility.GblVal.ConvertToDoubleQ(v.ValueMember)).ToList();

                                WlistItemschanged.AddRange(PlineWlistnoncustom);
                                WlistItemschanged.AddRange(PlineWcustom);
                                WlistItemschanged.Add(new PlineWItem { DisplayMember = "?", ValueMember = "100" });
                                WlistItemschanged.Add(new PlineWItem { DisplayMember = "Redigera / Tabort", ValueMember = "100" });
                                w.DataSource = WlistItemschanged.ToList();
                                w.DisplayMember = "DisplayMember";
                                w.ValueMember = "ValueMember";
                                w.Text = frmwidth.txtLTSCALE.Text;
                            }
                            else
                            {
                                w.Text = frmwidth.txtLTSCALE.Text;
                            }
                        }
                    }
                    else
                    {
                        // Any result other than OK or Retry, such as Cancel, still reloads and
                        // rebinds the list so the combo reflects the store once the dialog has
                        // closed. previousvalueOfCombo is restored only when it is non-empty;
                        // otherwise the combo keeps what the new binding selected.
                        DLLWrapper.GetPlineWList();
                        List<PlineWItem> WlistItemschanged = new List<PlineWItem>();
                        List<PlineWItem> PlineWlistnoncustom = DLLWrapper.currentPlineWList.Where(v => v.IsCustom == false).ToList();
                        List<PlineWItem> PlineWcustom = DLLWrapper.currentPlineWList.Where(v => v.IsCustom == true).OrderBy(v => iutility.GblVal.ConvertToDoubleQ(v.ValueMember)).ToList();

                        WlistItemschanged.AddRange(PlineWlistnoncustom);
                        WlistItemschanged.AddRange(PlineWcustom);
                        WlistItemschanged.Add(new PlineWItem { DisplayMember = "?", ValueMember = "100" });
                        WlistItemschanged.Add(new PlineWItem { DisplayMember = "Redigera / Tabort", ValueMember = "100" });
                        w.DataSource = WlistItemschanged.ToList();
                        w.DisplayMember = "DisplayMember";
                        w.ValueMember = "ValueMember";
                        if (!string.IsNullOrEmpty(previousvalueOfCombo)) w.Text = previousvalueOfCombo;
                    }
                }
            }
            else if(w != null)
            {
                // Picking the "?" entry asks for a free width only on combos whose lowercased name
                // starts with one of the listed prefixes. On any other combo this handler does
                // nothing more for "?".
                if(w.SelectedItem != null && ((PlineWItem)w.SelectedItem).DisplayMember == "?")
                {
                    // Names are lowercased before the prefix test, so a combo named "WB6Width"
                    // becomes "wb6width" and matches.
                    if ((w.Name.ToLower().StartsWith("sysltw")) || (w.Name.ToLower().StartsWith("wb6")) || (w.Name.ToLower().StartsWith("sysltwsam")) || w.Name.ToLower().StartsWith("sysltwinst") || (w.Name.ToLower().StartsWith("sysltwutrva")))
                    {
                        using (frmNewDialogWQ frmwidth = new frmNewDialogWQ())
                        {
                            var result = frmwidth.ShowDialog();
                            if (result == DialogResult.OK)
                            {
                                if (IsValidNumber(w.Name, frmwidth.txtLTSCALE.Text))
                                {
                                    DLLWrapper.GetPlineWList();
                                    bool exist = false;
                                    // In this branch duplicates are found by numeric value, not by
                                    // Id. Each DisplayMember and the typed text go through
                                    // ConvertToDoubleQ and are compared with ==, so two texts
                                    // count as the same width whenever ConvertToDoubleQ returns
                                    // the same number for both.
                                    PlineWItem[] pl = DLLWrapper.currentPlineWList.Where(v => iutility.GblVal.ConvertToDoubleQ(v.DisplayMember.ToLower()) == iutility.GblVal.ConvertToDoubleQ(frmwidth.txtLTSCALE.Text)).ToArray();
                                    if (pl.Length > 0)
                                    {
                                        exist = true;
                                    }
                                    if (!exist)
                                    {
                                        DLLWrapper.AddPlineW(frmwidth.txtLTSCALE.Text);
                                        DLLWrapper.GetPlineWList();
                                        List<PlineWItem> WlistItemschanged = new List<PlineWItem>();
                                        List<PlineWItem> PlineWlistnoncustom = DLLWrapper.currentPlineWList.Where(v => v.IsCustom == false).ToList();
                                        // Custom entries in this branch are sorted by the number
                                        // from DisplayMember, whereas the edit-dialog branch sorts
                                        // by ValueMember.
                                        List<PlineWItem> PlineWcustom = DLLWrapper.currentPlineWList.Where(v => v.IsCustom == true).OrderBy(v => iutility.GblVal.ConvertToDoubleQ(v.DisplayMember)).ToList();

                                        WlistItemschanged.AddRange(PlineWlistnoncustom);
                                        WlistItemschanged.AddRange(PlineWcustom);
                                        WlistItemschanged.Add(new PlineWItem { DisplayMember = "?", ValueMember = "100" });
                                        WlistItemschanged.Add(new PlineWItem { DisplayMember = "Redigera / Tabort", ValueMember = "100" });
                                        w.DataSource = WlistItemschanged.ToList();
                                        w.DisplayMember = "DisplayMember";
                                        w.ValueMember = "ValueMember";
                                        w.Text = frmwidth.txtLTSCALE.Text;
                                    }
                                    else
                                    {
                                        // When the width already exists, the combo shows the
                                        // stored entry's DisplayMember instead of the text as
                                        // typed, so the list's own spelling is selected.
                                        w.Text = pl[0].DisplayMember;
                                    }
                                }
                            }
                            else
                            {
                                // If the dialog is not confirmed, the list is rebound and
                                // previousvalueOfCombo restored, so the "?" entry does not stay
                                // selected.
                                DLLWrapper.GetPlineWList();
                                List<PlineWItem> WlistItemschanged = new List<PlineWItem>();
                                List<PlineWItem> PlineWlistnoncustom = DLLWrapper.currentPlineWList.Where(v => v.IsCustom == false).ToList();
                                List<PlineWItem> PlineWcustom = DLLWrapper.currentPlineWList.Where(v => v.IsCustom == true).OrderBy(v => iutility.GblVal.ConvertToDoubleQ(v.DisplayMember)).ToList();

                                WlistItemschanged.AddRange(PlineWlistnoncustom);
                                WlistItemschanged.AddRange(PlineWcustom);
                                WlistItemschanged.Add(new PlineWItem { DisplayMember = "?", ValueMember = "100" });
                                WlistItemschanged.Add(new PlineWItem { DisplayMember = "Redigera / Tabort", ValueMember = "100" });
                                w.DataSource = WlistItemschanged.ToList();
                                w.DisplayMember = "DisplayMember";
                                w.ValueMember = "ValueMember";
                                if (!string.IsNullOrEmpty(previousvalueOfCombo)) w.Text = previousvalueOfCombo;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records the display text of the currently selected height each time the combo is
        /// entered. BTEXTHOJD_SelectedIndexChanged puts this text back when a dialog is cancelled.
        /// </summary>
        private void BTEXTHOJD_Enter(object sender, EventArgs e)
        {
            ComboBox w = sender as ComboBox;
            if (w == null) return;
            previousTextHeight = ((iutility.HeightItem)w.SelectedItem).DisplayMember;
        }

        /// <summary>
        /// The text-height counterpart of the width handler. The store is read as a DataMap of
        /// display name to height string from GetTexHeightList, while the combo is bound from
        /// currentHeightList.
        /// </summary>
        private void BTEXTHOJD_SelectedIndexChanged(object sender, EventArgs e)
        {
            // GblVal.ManualTXT switches this handler off the way ManualPLINEW does for widths.
            // lblTXTQuestion is hidden on every change the handler processes.
            if (GblVal.ManualTXT) return;
            lblTXTQuestion.Visible = false;
            if (BTEXTHOJD.Text == "Redigera / Tabort")
            {
                using (frmNewDialogHt frmht = new frmNewDialogHt())
                {
                    var result=frmht.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        if(IsValidNumber("BTEXTHOJD",frmht.txtLTSCALE.Text))
                        {
                            // Searches all stored heights for one numerically equal to the typed
                            // value, whatever its name; the first match stops the loop.
                            DataMap textHeightList = iutility.DLLWrapper.GetTexHeightList();
                            string displayName = string.Empty;
                            string heightValue = string.Empty;
                            bool exist = false;
                            foreach (string key in textHeightList.Keys)
                            {
                                displayName = key;
                                heightValue = textHeightList.GetStrParam(key);
                                if (iutility.GblVal.ConvertToDoubleQ(frmht.txtLTSCALE.Text.ToLower()) == iutility.GblVal.ConvertToDoubleQ(heightValue.ToLower()))
                                {
                                    exist = true;
                                    break;
                                }
                            }
                            // Builds the display name from the typed text with dots turned into
                            // commas, so "2.5" becomes "Texthöjd 2,5 mm". This name is both stored
                            // and shown, even when the matching height exists under another name.
                            var dispname = "Texthöjd " + frmht.txtLTSCALE.Text.Replace(".", ",") + " mm";
                            if (!exist)
                            {
                                // AddTextHeight stores the name and height text. The combo is then
                                // rebuilt from currentHeightList, read after GetTexHeightList has
                                // been called again.
                                iutility.DLLWrapper.AddTextHeight(dispname, frmht.txtLTSCALE.Text);
                                textHeightList = iutility.DLLWrapper.GetTexHeightList();
                                List<HeightItem> itemschanged = new List<HeightItem>();
                                List<HeightItem> itemsnotcustom = iutility.DLLWrapper.currentHeightList.Where(v => v.IsCustom == false).ToList();
                                List<HeightItem> itemscustom = iutility.DLLWrapper.currentHeightList.Where(v => v.IsCustom == true).OrderBy(v => iutility.GblVal.ConvertToDoubleQ(v.ValueMember)).ToList();
                                itemschanged.AddRange(itemsnotcustom);
                                itemschanged.AddRange(itemscustom);
                                // Here the "?" sentinel carries ValueMember "?" and the edit
                                // sentinel "10", unlike the width lists where both carry "100".
                                itemschanged.Add(new HeightItem { DisplayMember = "?", ValueMember = "?" });
                                itemschanged.Add(new HeightItem { DisplayMember = "Redigera / Tabort", ValueMember = "10" });
                                BTEXTHOJD.DataSource = itemschanged.ToList();
                                BTEXTHOJD.DisplayMember = "DisplayMember";
                                BTEXTHOJD.ValueMember = "ValueMember";
                                BTEXTHOJD.Text = dispname;
                            }
                            else
                            {
                                BTEXTHOJD.Text = dispname;
                            }
                        }
                    }
                    else if(result == DialogResult.Retry)
                    {
                        if (IsValidNumber("BTEXTHOJD", frmht.txtLTSCALE.Text))
                        {
                            DataMap textHeightList = iutility.DLLWrapper.GetTexHeightList();
                            string displayName = string.Empty;
                            string heightValue = string.Empty;
                            bool exist = false;
                            // For Retry the match is by name: each key is compared, ignoring case,
                            // with the DisplayMember of the item selected in the dialog's own
                            // BTEXTHOJD list.
                            var dispname = "Texthöjd " + frmht.txtLTSCALE.Text.Replace(".", ",") + " mm";
                            foreach (string key in textHeightList.Keys)
                            {
                                displayName = key;
                                heightValue = textHeightList.GetStrParam(key);
                                if (displayName.ToLower() == ((HeightItem)frmht.BTEXTHOJD.SelectedItem).DisplayMember.ToLower())
                                {
                                    exist = true;
                                    break;
                                }
                            }
                            if (exist)
                            {
                                // Passes the lowercased name; the store matches names ignoring
                                // case, so this still finds the entry.
                                iutility.DLLWrapper.UpdateTextHeight(((HeightItem)frmht.BTEXTHOJD.SelectedItem).DisplayMember.ToLower(), frmht.txtLTSCALE.Text);
                                textHeightList = iutility.DLLWrapper.GetTexHeightList();
                                List<HeightItem> itemschanged = new List<HeightItem>();
                                List<HeightItem> itemsnotcustom = iutility.DLLWrapper.currentHeightList.Where(v => v.IsCustom == false).ToList();
                                List<HeightItem> itemscustom = iutility.DLLWrapper.currentHeightList.Where(v => v.IsCustom == true).OrderBy(v => iutility.GblVal.ConvertToDoubleQ(v.ValueMember)).ToList();


                                itemschanged.AddRange(itemsnotcustom);
                                itemschanged.AddRange(itemscustom);
                                itemschanged.Add(new HeightItem { DisplayMember = "?", ValueMember = "?" });
                                itemschanged.Add(new HeightItem { DisplayMember = "Redigera / Tabort", ValueMember = "10" });
                                BTEXTHOJD.DataSource = itemschanged.ToList();
                                BTEXTHOJD.DisplayMember = "DisplayMember";
                                BTEXTHOJD.ValueMember = "ValueMember";
                                BTEXTHOJD.Text = dispname;
                            }
                            else
                            {
                                // If no stored name matches, nothing is updated and the combo only
                                // shows the built display name.
                                BTEXTHOJD.Text = dispname;
                            }
                        }
                    }
                    else
                    {
                        // On cancel, the list is rebound and the text recorded by BTEXTHOJD_Enter
                        // is restored, so the sentinel does not stay selected.
                        DataMap textHeightList = iutility.DLLWrapper.GetTexHeightList();
                        List<HeightItem> itemschanged = new List<HeightItem>();
                        List<HeightItem> itemsnotcustom = iutility.DLLWrapper.currentHeightList.Where(v => v.IsCustom == false).ToList();
                        List<HeightItem> itemscustom = iutility.DLLWrapper.currentHeightList.Where(v => v.IsCustom == true).OrderBy(v => iutility.GblVal.ConvertToDoubleQ(v.ValueMember)).ToList();
                       
                       
                        itemschanged.AddRange(itemsnotcustom);
                        itemschanged.AddRange(itemscustom);
                            itemschanged.Add(new HeightItem { DisplayMember = "?", ValueMember = "?" });
                            itemschanged.Add(new HeightItem { DisplayMember = "Redigera / Tabort", ValueMember = "10" });
                            BTEXTHOJD.DataSource = itemschanged.ToList();
                            BTEXTHOJD.DisplayMember = "DisplayMember";
                            BTEXTHOJD.ValueMember = "ValueMember";
                            BTEXTHOJD.Text = previousTextHeight;
                    }
                }
            }
            else if (BTEXTHOJD.Text == "?")
            {
                string OriginalDisplayname = string.Empty;
                DataMap textHeightList = iutility.DLLWrapper.GetTexHeightList();
                string displayName = string.Empty;
                string heightValue = string.Empty;
                // This loop only sets displayName and heightValue, and both are reset before use
                // below, so it does not change the outcome.
                foreach (string key in textHeightList.Keys)
                {
                    displayName = key;
                    heightValue = textHeightList.GetStrParam(key);
                    if (lblTXTQuestion.Text.ToLower() == heightValue.ToLower())
                    {
                        break;
                    }
                }
                using (frmNewDialogTXT frmht = new frmNewDialogTXT())
                {
                    // TopMost and the label text are set before ShowDialog, so the dialog opens
                    // above other windows with that label already in place.
                    frmht.TopMost = true;
                    frmht.lblLTSCALE.Text = "Text höjd";
                    if (frmht.ShowDialog() == DialogResult.OK)
                    {
                        if (IsValidNumber("BTEXTHOJD", frmht.txtLTSCALE.Text))
                        {
                            textHeightList = iutility.DLLWrapper.GetTexHeightList();
                            displayName = string.Empty;
                            heightValue = string.Empty;
                            bool exist = false;
                            foreach (string key in textHeightList.Keys)
                            {
                                displayName = key;
                                heightValue = textHeightList.GetStrParam(key);
                                // An entry counts as existing only when both name and height text
                                // match, as strings ignoring case. For example, name "A" with "3"
                                // does not match a stored "A" with "3.0", so a second entry is
                                // added.
                                if (frmht.txtDisplayName.Text.ToLower() == displayName.ToLower() && frmht.txtLTSCALE.Text.ToLower() == heightValue.ToLower())
                                {
                                    exist = true;
                                    break;
                                }
                            }
                            var dispname = frmht.txtDisplayName.Text;
                            if (!exist)
                            {
                                // Stores under the user's own name, and the combo then selects
                                // that name.
                                iutility.DLLWrapper.AddTextHeight(frmht.txtDisplayName.Text, frmht.txtLTSCALE.Text);
                                textHeightList = iutility.DLLWrapper.GetTexHeightList();
                                List<HeightItem> itemschanged = new List<HeightItem>();
                                List<HeightItem> itemsnotcustom = iutility.DLLWrapper.currentHeightList.Where(v => v.IsCustom == false).ToList();
                                List<HeightItem> itemscustom = iutility.DLLWrapper.currentHeightList.Where(v => v.IsCustom == true).OrderBy(v => iutility.GblVal.ConvertToDoubleQ(v.ValueMember)).ToList();

                                itemschanged.AddRange(itemsnotcustom);
                                itemschanged.AddRange(itemscustom);
                                itemschanged.Add(new HeightItem { DisplayMember = "?", ValueMember = "?" });
                                itemschanged.Add(new HeightItem { DisplayMember = "Redigera / Tabort", ValueMember = "10" });
                                BTEXTHOJD.DataSource = itemschanged.ToList();
                                BTEXTHOJD.DisplayMember = "DisplayMember";
                                BTEXTHOJD.ValueMember = "ValueMember";
                                BTEXTHOJD.Text = dispname;
                            }
                            else
                            {
                                // For an existing entry, the combo shows its name and
                                // lblTXTQuestion takes the height text while staying hidden.
                                BTEXTHOJD.Text = dispname;
                                lblTXTQuestion.Text = frmht.txtLTSCALE.Text;
                                lblTXTQuestion.Visible = false;
                            }
                        }
                    }
                    else
                    {
                        // Cancelling restores the text from BTEXTHOJD_Enter and copies it into
                        // lblTXTQuestion. Unlike the edit dialog's cancel path, the list is not
                        // rebound here.
                        BTEXTHOJD.Text = previousTextHeight;
                        lblTXTQuestion.Text = BTEXTHOJD.Text;
                        lblTXTQuestion.Visible = false;
                    }
                }
            }
        }
        /// <summary>
        /// On close, GblVal.ViewModels is serialised to viewmodels.xml under GblVal.AppPath; the
        /// path is joined with a literal backslash.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            GblVal.SerialiseObject(GblVal.ViewModels, iutility.GblVal.AppPath + "\\viewmodels.xml");
        }

        /// <summary>
        /// Forwards to BTEXTHOJD_DrawItem, so both handler names run the same drawing code.
        /// </summary>
        private void BTEXTHOJD_DrawItem_1(object sender, DrawItemEventArgs e)
        {
            BTEXTHOJD_DrawItem(sender, e);
        }

        private void groupscf_Enter(object sender, EventArgs e)
        {

        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Swaps the visible panel from tabControl1 to basicsettings and stores the clicked
        /// button's Name in brand_activesystemkey.
        /// </summary>
        private void btnLagernamn_Click(object sender, EventArgs e)
        {
            tabControl1.Visible = false;
            basicsettings.Visible = true;
            brand_activesystemkey = btnLagernamn.Name;
        }

        /// <summary>
        /// The standard Form disposal pattern: components is disposed only when disposing is true
        /// and it exists, and base.Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
