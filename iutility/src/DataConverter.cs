/*
 * Copies values between the controls of a Windows Forms container and two storage forms: a DataMap
 * keyed by control name, and a three-column DataTable of name, value and type. CtlsToDataMap and
 * DataMapToCtls are a matching pair. They build the same keys from control names and group box
 * captions, and both record each mapped control in the shared GblVal.ControlsCollection under that
 * key. DataMapToCtls also refills some combo box lists through DLLWrapper and adds stored values
 * that a list lacks. CtlsToDataTable and DataTableToCtls are the other pair, with SetValue filling
 * rows and GetValue reading them back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace iutility
{
    public class DataConverter
    {
        /// <summary>
        /// DataConverterは静的クラスのため、インスタンスは生成できません。
        /// </summary>
        private DataConverter()
        {

        }
        /// <summary>
        /// Reads each control directly in cc into a new map; nested controls are not visited, so a
        /// GroupBox or Panel in cc adds nothing itself. Keys start from the control name and may
        /// gain a suffix from the parent caption, so the same name under two group boxes gives two
        /// keys. A later control with the same key overwrites the earlier value.
        /// </summary>
        public static DataMap CtlsToDataMap(Control.ControlCollection cc)
        {
            DataMap dataMap = new DataMap();
            foreach (Control ctrl in cc)
            {
                string ctrlid = ctrl.Name;               

                if (ctrlid == null)
                {
                    continue;
                }


                // Every control in cc has cc's owner as parent, so all keys from one call get the
                // same suffix. The two caption prefixes differ, so at most one suffix is added.
                // For a caption such as "Brandklass A1", the second space-separated word is
                // appended, turning "txtW" into "txtWA1". Such a caption needs at least two words
                // or the index throws.
                if (ctrl.Parent is GroupBox)
                {
                    if (ctrl.Parent.Text.ToLower().StartsWith("brandklass"))
                    {
                        ctrlid = ctrlid + ctrl.Parent.Text.Split(' ')[1];                                                
                    }


                    // For a caption like "Brand BR/OR/SR X", the third word is appended after the
                    // fixed marker "B646", so "cbW" becomes "cbWB646X"; the caption needs at least
                    // three words.
                    if (ctrl.Parent.Text.ToLower().StartsWith("brand br/or/sr") &&
                        !ctrl.Parent.Name.StartsWith("groupBox14"))//skip other manual dimensions at Wall(allmänt sida sides)
                    {
                        ctrlid = ctrlid + "B646" + ctrl.Parent.Text.Split(' ')[2];

                    }
                }


                if (ctrl is TextBox)
                {


                    // The prefix test ignores case and every underscore is replaced, so "BGR_a_b"
                    // is stored as "BGR-a-b".
                    if(ctrlid.ToLower().StartsWith("bgr_"))
                    {
                        ctrlid = ctrlid.Replace("_", "-");
                    }

                    dataMap[ctrlid] = ((TextBox)ctrl).Text;
                }
                else if (ctrl is Label)
                {
                    // Of all labels, only this one is stored; any other label adds no value to the
                    // map.
                    if (ctrlid.Equals("BLAYSTANDARD"))
                    {
                        dataMap[ctrlid] = ((Label)ctrl).Text;
                    }
                 
                }
                else if (ctrl is AcColorComboBox)
                {
                    AcColorComboBox cbColor = (AcColorComboBox)ctrl;
                    // The color name stored here is turned back into an index with
                    // AcColorComboBox.IndexOf in DataMapToCtls.
                    dataMap[ctrlid] = AcColorComboBox.ColorNameOf(cbColor.ColorIndex);
                }
                else if (ctrl is ComboBox)
                {
                    ComboBox cb = (ComboBox)ctrl;

                    // A combo box named "W" under the caption "Brand BR/OR/SR X" first gets the
                    // key "WB646X", which starts with "WB6" and so becomes "WX".
                    if (ctrlid.StartsWith("WB6"))
                    {
                        // further converting to avoid invalid table name or column name issue 
                        ctrlid = ctrlid.Replace("B646", string.Empty); 
                    }

                    dataMap[ctrlid] = cb.Text;

                }
                else if (ctrl is CheckBox)
                {
                    CheckBox chk = (CheckBox)ctrl;
                    // Check boxes and radio buttons store a bool, which DataMapToCtls reads back
                    // with GetBoolParam.
                    dataMap[ctrlid] = chk.Checked;

                }
                else if (ctrl is RadioButton)
                {
                    RadioButton rdo = (RadioButton)ctrl;
                    dataMap[ctrlid] = rdo.Checked;
                }

                // A control is registered once the map holds its key, which is the case after one
                // of the branches above stored it. The dictionary is created on first use, and a
                // repeated key replaces the earlier entry, so it ends up holding the last control
                // seen for each key.
                if (dataMap.Keys.Contains(ctrlid))
                {
                    if(GblVal.ControlsCollection == null)
                    {
                        GblVal.ControlsCollection = new Dictionary<string, Control>();
                    }
                    GblVal.ControlsCollection[ctrlid] = ctrl;
                }



            }
            return dataMap;
        }



        /// <summary>
        /// Reverses CtlsToDataMap for the controls directly in cc, building each key the same way
        /// so a map saved from one layout loads into the same layout. Text and combo values fall
        /// back to an empty string when the key is missing. Check boxes and radio buttons need a
        /// key whose value parses as a bool, because GetBoolParam calls ToString on the stored
        /// value and a missing key throws.
        /// </summary>
        public static void DataMapToCtls(DataMap dm, Control.ControlCollection cc)
        {
            foreach (Control ctrl in cc)
            {
                string ctrlid = ctrl.Name;

                if (ctrlid == null)
                {
                    continue;
                }

                // Same suffix rules as in CtlsToDataMap; a change to either method must be made in
                // both, or saved keys stop matching the controls.
                if (ctrl.Parent is GroupBox)
                {
                    if (ctrl.Parent.Text.ToLower().StartsWith("brandklass"))
                    {
                        ctrlid = ctrlid + ctrl.Parent.Text.Split(' ')[1];
                    }

                    if (ctrl.Parent.Text.ToLower().StartsWith("brand br/or/sr") &&
                        !ctrl.Parent.Name.StartsWith("groupBox14"))//skip other manual dimensions at Wall(allmänt sida sides)
                    {
                        ctrlid = ctrlid + "B646" + ctrl.Parent.Text.Split(' ')[2];

                    }
                }

                if (ctrl is TextBox)
                {

                    if (ctrlid.ToLower().StartsWith("bgr_"))
                    {
                        ctrlid = ctrlid.Replace("_","-");
                    }

                    ((TextBox)ctrl).Text = dm.GetStrParam(ctrlid);

                }
                else if (ctrl is Label)
                {
                    if (ctrlid.Equals("BLAYSTANDARD"))
                    {
                       ((Label)ctrl).Text = dm.GetStrParam(ctrlid);
                    }
               
                }
                else if (ctrl is AcColorComboBox)
                {
                    AcColorComboBox cbColor = (AcColorComboBox)ctrl;

                    short iColorIndex;

                    // A stored name of "bylayerbylayer", compared in lower case, is read as
                    // "bylayer"; any other name is looked up as it stands.
                    if (dm.GetStrParam(ctrlid).ToLower() == "bylayerbylayer")
                    {
                        iColorIndex = AcColorComboBox.IndexOf("bylayer");
                    }
                    else
                    {
                        iColorIndex = AcColorComboBox.IndexOf(dm.GetStrParam(ctrlid));
                    }

                    cbColor.ColorIndex = iColorIndex;
                }
                else if (ctrl is ComboBox)
                {
                    ComboBox cb = (ComboBox)ctrl;

                    // Same marker removal as in CtlsToDataMap, done before the lookup so the key
                    // matches the one that was saved.
                    if(ctrlid.StartsWith("WB6"))
                    {
                        // further converting to avoid invalid table name or column name issue 
                        ctrlid = ctrlid.Replace("B646", string.Empty); 
                    }

                    // An empty string when the map lacks the key; this is the value cb.Text
                    // receives at the end.
                    string controlValue = dm.GetStrParam(ctrlid);

                    // The text height list is reloaded from DLLWrapper first. If no entry's
                    // display text matches the stored value, ignoring case, the value is added as
                    // a new height and the list is rebuilt and rebound. Otherwise the combo box
                    // keeps its current data source.
                    if (ctrlid.ToLower() == "btexthojd")
                    {
                        DLLWrapper.GetTexHeightList();


                        var dcount = DLLWrapper.currentHeightList
                            .Where(v => v.DisplayMember.ToLower() == controlValue.ToLower()).Count();

                        if (dcount == 0)
                        {
                            // The numeric value is taken from the display text by dropping the
                            // "Texthöjd " prefix and the " mm" suffix and turning the decimal
                            // comma into a point, so "Texthöjd 2,5 mm" gives "2.5".
                            DLLWrapper.AddTextHeight(controlValue, controlValue.Replace("Texthöjd ", string.Empty).Replace(" mm", string.Empty).Replace(",", "."));

                            DLLWrapper.GetTexHeightList();

                            // Order of the bound list: standard heights as DLLWrapper returns
                            // them, then custom heights sorted by numeric value, then the "?" and
                            // "Redigera / Tabort" entries. With custom values "3.5" and "1.8", the
                            // custom part reads 1.8, then 3.5.
                            List<HeightItem> sortedMembers = new List<HeightItem>();
                            List<HeightItem> standardMembers = DLLWrapper.currentHeightList.Where(v => v.IsCustom == false).ToList();
                            List<HeightItem> customMembers = 
                                DLLWrapper.currentHeightList.Where(v => v.IsCustom == true).OrderBy(v => GblVal.ConvertToDoubleQ(v.ValueMember)).ToList();
                            sortedMembers.AddRange(standardMembers);
                            sortedMembers.AddRange(customMembers);
                            sortedMembers.Add(new HeightItem() { DisplayMember = "?", ValueMember = "?" });
                            sortedMembers.Add(new HeightItem() { DisplayMember = "Redigera / Tabort", ValueMember = "10" });

                            cb.DataSource = sortedMembers.ToList();
                            cb.DisplayMember = "DisplayMember";
                            cb.ValueMember = "ValueMember";
                        }


                    }
                    else if (ctrlid.ToLower().StartsWith("sysltw")
                        || ctrlid.ToLower().StartsWith("wb6")
                        || ctrlid.ToLower().StartsWith("sysltwsam")
                        && !ctrlid.ToLower().StartsWith("sysltwutrva"))
                    {
                        // For this group the list is reloaded and rebound on every call, in the
                        // same order as the heights: standard entries, custom entries by numeric
                        // value, then the two fixed entries, both with the value "100".
                        DLLWrapper.GetPlineWList();

                        List<PlineWItem> sortedMembers = new List<PlineWItem>();

                        List<PlineWItem> standardMembers = DLLWrapper.currentPlineWList.Where(v => v.IsCustom == false).ToList();

                        List<PlineWItem> customMembers =
                            DLLWrapper.currentPlineWList.Where(v => v.IsCustom == true).OrderBy(v => GblVal.ConvertToDoubleQ(v.ValueMember)).ToList();

                        sortedMembers.AddRange(standardMembers);
                        sortedMembers.AddRange(customMembers);

                        sortedMembers.Add(new PlineWItem() { DisplayMember = "?", ValueMember = "100" });
                        sortedMembers.Add(new PlineWItem() { DisplayMember = "Redigera / Tabort", ValueMember = "100" });

                        cb.DataSource = sortedMembers.ToList();
                        cb.DisplayMember = "DisplayMember";
                        cb.ValueMember = "ValueMember";

                        // A stored value missing from the list, compared ignoring case, is passed
                        // to DLLWrapper.AddPlineW, and the whole list is fetched, built and bound
                        // again.
                        if (DLLWrapper.currentPlineWList.Where(v => v.DisplayMember.ToLower() == controlValue.ToLower()).Count() == 0)
                        {
                            DLLWrapper.AddPlineW(controlValue);
                            DLLWrapper.GetPlineWList();

                            sortedMembers = new List<PlineWItem>();

                            standardMembers = DLLWrapper.currentPlineWList.Where(v => v.IsCustom == false).ToList();

                            customMembers =
                                DLLWrapper.currentPlineWList.Where(v => v.IsCustom == true).OrderBy(v => GblVal.ConvertToDoubleQ(v.ValueMember)).ToList();

                            sortedMembers.AddRange(standardMembers);
                            sortedMembers.AddRange(customMembers);

                            sortedMembers.Add(new PlineWItem() { DisplayMember = "?", ValueMember = "100" });
                            sortedMembers.Add(new PlineWItem() { DisplayMember = "Redigera / Tabort", ValueMember = "100" });

                            cb.DataSource = sortedMembers.ToList();
                            cb.DisplayMember = "DisplayMember";
                            cb.ValueMember = "ValueMember";
                        }
                    }
                    else
                    {
                        // Plain combo boxes get the stored value appended to their items when it
                        // is absent and not empty, so it is one of the choices when Text is set
                        // below.
                        if (!cb.Items.Contains(controlValue))
                        {
                            if (!string.IsNullOrEmpty(controlValue))
                                cb.Items.Add(controlValue);
                        }
                    }

                    // Assigned after any rebinding above, so the stored value is what the combo
                    // box shows at the end.
                    cb.Text = controlValue;
                }
                else if (ctrl is CheckBox)
                {
                    CheckBox chk = (CheckBox)ctrl;

                    chk.Checked = dm.GetBoolParam(ctrlid);
                }
                else if (ctrl is RadioButton)
                {
                    RadioButton rdo = (RadioButton)ctrl;

                    rdo.Checked = dm.GetBoolParam(ctrlid);
                }


                // Registered under the final key only when the map holds that key; controls with
                // no entry in the map are left out of GblVal.ControlsCollection.
                if (dm.Keys.Contains(ctrlid))
                {
                    if (GblVal.ControlsCollection == null)
                    {
                        GblVal.ControlsCollection = new Dictionary<string, Control>();
                    }
                    GblVal.ControlsCollection[ctrlid] = ctrl;
                }



            }
        }





        /// <summary>
        /// データを画面の表示内容に変換します
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="cc"></param>
        public static void DataTableToCtls(DataTable dt, Control.ControlCollection cc)
        {
            // Reads values back from a table made by CtlsToDataTable. It goes one level into group
            // boxes, but only for radio buttons, and one level into panels for the controls saved
            // there. A CheckBox or RadioButton with no row gets an empty string, and bool.Parse
            // throws on that.
            foreach (Control ctrl in cc)
            {
                string ctrlid = ctrl.Name;

                if (ctrlid == null)
                {
                    continue;
                }


                // Text boxes, labels and combo boxes receive an empty string when no row matches.
                if (ctrl is TextBox)
                {
                    ((TextBox)ctrl).Text = GetValue(dt, ctrlid);
                }
                else if (ctrl is Label && !ctrlid.StartsWith("lbl"))
                {
                    // 情報を表示するラベルは除く。今は情報を表示するラベルはlblで始まる。
                    ((Label)ctrl).Text = GetValue(dt, ctrlid);
                }
                else if (ctrl is ComboBox)
                {
                    ComboBox cb = (ComboBox)ctrl;
                    // The text is assigned directly; unlike DataMapToCtls, no item is added to the
                    // list first.
                    cb.Text = GetValue(dt, ctrlid);

                }
                else if (ctrl is CheckBox)
                {
                    CheckBox chk = (CheckBox)ctrl;
                    chk.Checked = bool.Parse(GetValue(dt, ctrlid));
                    
                }
                else if (ctrl is RadioButton)
                {
                    RadioButton rdo = (RadioButton)ctrl;
                    rdo.Checked = bool.Parse(GetValue(dt, ctrlid));
                }
                else if (ctrl is GroupBox)
                {
                    //ラジオボタンがgroupBoxの中にある場合、このような対応が必要
                    foreach (Control c in ctrl.Controls)
                    {
                        string ctrlid1 = c.Name;

                        if (ctrlid1 == null)
                        {
                            continue;
                        }

                        if (c is RadioButton)
                        {
                            RadioButton rdo1 = (RadioButton)c;
                            rdo1.Checked = bool.Parse(GetValue(dt, ctrlid1));
                        }
                    }
                }
                else if (ctrl is Panel)
                {
                    //ラジオボタンがパネルの中にある場合、このような対応が必要
                    foreach (Control c in ctrl.Controls)
                    {
                        string ctrlid1 = c.Name;

                        if (ctrlid1 == null)
                        {
                            continue;
                        }

                        if (c is TextBox)
                        {
                            ((TextBox)c).Text = GetValue(dt, ctrlid1);
                        }
                        else if (c is Label && !ctrlid1.StartsWith("lbl"))
                        {
                            ((Label)c).Text = GetValue(dt, ctrlid1);
                        }
                        else if (c is ComboBox)
                        {
                            ((ComboBox)c).Text = GetValue(dt, ctrlid1);
                        }
                        else if (c is CheckBox)
                        {
                            ((CheckBox)c).Checked = bool.Parse(GetValue(dt, ctrlid1));
                        }
                        else if (c is RadioButton)
                        {
                            ((RadioButton)c).Checked = bool.Parse(GetValue(dt, ctrlid1));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Finds the first row whose Fs_ControlName equals sId through a DataTable filter
        /// expression, such as Fs_ControlName='txtA' for sId "txtA", and returns its value as text.
        /// With duplicate names the earliest row wins, and with none the result is an empty string.
        /// The table needs the Fs_ControlName and Fs_ControlValue columns that CtlsToDataTable
        /// creates.
        /// </summary>
        public static string GetValue(DataTable dt, string sId)
        {
            if( dt.Select("Fs_ControlName='" + sId + "'").Length > 0)
                return dt.Select("Fs_ControlName='" + sId + "'")[0]["Fs_ControlValue"].ToString();
            else

                return string.Empty;
        }


        /// <summary>
        /// 画面の表示内容をデータを変換します
        /// </summary>
        /// <param name="cc"></param>
        public static DataTable CtlsToDataTable(Control.ControlCollection cc)
        {
            // Every value is stored as text, with the control type name in the third column;
            // booleans become "True" or "False", which bool.Parse in DataTableToCtls accepts.
            DataTable dt = new DataTable();
            dt.Columns.Add("Fs_ControlName");
            dt.Columns.Add("Fs_ControlValue");
            dt.Columns.Add("Fs_ControlType");
            
            foreach (Control ctrl in cc)
            {
                string ctrlid = ctrl.Name;

                if (ctrlid == null)
                {
                    continue;
                }

                // A fresh row is made for each control but added only when a branch filled its
                // first column. New rows start with DBNull, so labels named "lbl…" and controls of
                // other types leave no row.
                DataRow dr = dt.NewRow();

                if (ctrl is TextBox)
                {
                    SetValue(dr, ctrl.Name, ((TextBox)ctrl).Text, "TextBox");
                }
                else if (ctrl is Label)
                {
                    // 情報を表示するラベルは除く。今は情報を表示するラベルはlblで始まる。
                    if (!ctrlid.StartsWith("lbl"))
                    {
                        SetValue(dr, ctrl.Name, ((Label)ctrl).Text, "Label");
                    }
                }
                else if (ctrl is ComboBox)
                {
                    ComboBox cb = (ComboBox)ctrl;
                    SetValue(dr, ctrl.Name, cb.Text, "ComboBox");

                }
                else if (ctrl is CheckBox)
                {
                    CheckBox chk = (CheckBox)ctrl;
                    SetValue(dr, ctrl.Name, chk.Checked.ToString(), "CheckBox");
                }
                else if (ctrl is RadioButton)
                {
                    RadioButton rdo = (RadioButton)ctrl;
                    
                    SetValue(dr, ctrl.Name, rdo.Checked.ToString(), "RadioButton");
                }
                else if (ctrl is GroupBox)
                {
                    //ラジオボタンがgroupBoxの中にある場合、このような対応が必要
                    foreach (Control c in ctrl.Controls)
                    {
                        string ctrlid1 = c.Name;

                        if (ctrlid1 == null)
                        {
                            continue;
                        }

                        // Inside a group box only radio buttons are saved, one level deep; any
                        // other child leaves its row empty, and the DBNull check drops it.
                        DataRow dr1 = dt.NewRow();

                        if (c is RadioButton)
                        {
                            RadioButton rdo1 = (RadioButton)c;
                            
                            SetValue(dr1, c.Name, rdo1.Checked.ToString(), "RadioButton");
                        }
                        if (dr1[0] != System.DBNull.Value)
                            dt.Rows.Add(dr1);
                    }
                }
                else if (ctrl is Panel)
                {
                    //ラジオボタンがパネルの中にある場合、このような対応が必要
                    foreach (Control c in ctrl.Controls)
                    {
                        string ctrlid1 = c.Name;

                        if (ctrlid1 == null)
                        {
                            continue;
                        }

                        // Inside a panel the same types as at the top level are saved, again only
                        // one level deep. Their rows enter the table in loop order, before the
                        // rows of any later top-level controls.
                        DataRow dr1 = dt.NewRow();

                        if (c is TextBox)
                        {
                            SetValue(dr1, c.Name, ((TextBox)c).Text, "TextBox");
                        }
                        else if (c is Label)
                        {
                            // 情報を表示するラベルは除く。今は情報を表示するラベルはlblで始まる。
                            if (!ctrlid1.StartsWith("lbl"))
                            {
                                SetValue(dr1, c.Name, ((Label)c).Text, "Label");
                            }
                        }
                        else if (c is ComboBox)
                        {
                            ComboBox cb = (ComboBox)c;
                            SetValue(dr1, c.Name, cb.Text, "ComboBox");

                        }
                        else if (c is CheckBox)
                        {
                            CheckBox chk = (CheckBox)c;
                            SetValue(dr1, c.Name, chk.Checked.ToString(), "CheckBox");

                        }
                        else if (c is RadioButton)
                        {
                            RadioButton rdo1 = (RadioButton)c;

                            SetValue(dr1, c.Name, rdo1.Checked.ToString(), "RadioButton");
                        }

                        if (dr1[0] != System.DBNull.Value)
                            dt.Rows.Add(dr1);
                    }
                }

                // For a GroupBox or Panel this row stays empty, so only the rows of its children
                // were added above.
                if (dr[0] != System.DBNull.Value)
                    dt.Rows.Add(dr);
            }
            return dt;
        }
        /// <summary>
        /// Writes the three columns by name, so dr must come from a table that has them, as the
        /// rows made in CtlsToDataTable do.
        /// </summary>
        public static void SetValue(DataRow dr, string sId, string sValue, string sType)
        {
            dr["Fs_ControlName"] = sId;
            dr["Fs_ControlValue"] = sValue;
            dr["Fs_ControlType"] = sType;
        }
    }
}
