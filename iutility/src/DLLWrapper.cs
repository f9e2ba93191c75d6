/*
 * Wraps access to the host CAD environment and to the add-in's own settings file. Registry reads
 * and writes go through ReadValue and WriteValue. acad_getenv builds its profile key from the line
 * GetRegisterkey reads, and SetEnvironment picks one of two native entry points by
 * GblVal.Is64BitOperatingSystem. Drawing helpers open short transactions to list or seed text
 * styles and line types and to keep ResultBuffer data in entity extension dictionaries, while
 * SetLTCXData uses the COM object model instead. The width and text height helpers load
 * IxdeRoBRANDLine.config each time. The editing ones rebuild or append children of PlineWidths or
 * TextHeights and save the file, and the readers refill static lists, falling back to built-in
 * values when reading fails.
 */
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using System.Linq;
using Application = Autodesk.AutoCAD.ApplicationServices.Application;
using Autodesk.AutoCAD.Interop.Common;
using Autodesk.AutoCAD.Interop;
using System.Reflection;
using System.Xml;
using System.Text;
namespace iutility
{
    /// <summary>
    /// Static helpers for the add-in: CAD environment and registry settings, text styles, line
    /// types, data on drawing objects, the support path, and the polyline width and text height
    /// lists kept in IxdeRoBRANDLine.config under GblVal.AppPath.
    /// </summary>
    public static partial class DLLWrapper
    {
        /// <summary>
        /// Binds the native acedSetEnv export of accore.dll with Unicode strings and cdecl calling.
        /// SetEnvironment uses this binding when GblVal.Is64BitOperatingSystem is true and ignores
        /// the int it returns.
        /// </summary>
        [DllImport("accore.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, EntryPoint = "acedSetEnv")]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int acedSetEnv64(string var, string val);

        /// <summary>
        /// Binds the same library under the underscore-prefixed export name. SetEnvironment takes
        /// this branch when GblVal.Is64BitOperatingSystem is false.
        /// </summary>
        [DllImport("accore.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, EntryPoint = "_acedSetEnv")]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int acedSetEnv32(string var, string val);



        public static void ZWSetTextStyle(string name, StringBuilder sb)
        {
            
        }

        public static void ZWGetVar(string name, StringBuilder sb)
        {
            
        }

        public static void ZWSetVar(string name, double value)
        {
            
        }

        public static void InvokezwPostCommand(string cmd)
        {
            
        }

        /// <summary>
        /// Writes the value under a fixed Config key in HKEY_CURRENT_USER through WriteValue. That
        /// call creates the key when it is missing and gives no sign of a failed write.
        /// </summary>
        public static void zwcad_setenv(string variable, string value)
        {

            string SubKey = "Software\\ZWSOFT\\ZWCAD\\2015\\en-US\\Settings\\UserConfig\\Config";
            WriteValue(Microsoft.Win32.Registry.CurrentUser, SubKey, variable, value);
        }

        /// <summary>
        /// Reads from the same fixed key that zwcad_setenv writes. ReadValue returns null when
        /// either the key or the value is absent.
        /// </summary>
        public static string zwcad_getenv(string variable)
        {

            string SubKey = "Software\\ZWSOFT\\ZWCAD\\2015\\en-US\\Settings\\UserConfig\\Config";
            return ReadValue(Microsoft.Win32.Registry.CurrentUser, SubKey,variable);
        }

        public static string acad_getenv(string variable)
        {
            // The profile root comes from the first line of IxdeRoBRAND.in, so that file must
            // exist under GblVal.AppPath or StreamReader throws here.
            string SubKey = GetRegisterkey() + "\\FixedProfile\\General";
            return ReadValue(Microsoft.Win32.Registry.CurrentUser, SubKey, variable);
        }

        /// <summary>
        /// Returns the profile root for acad_getenv. Only the first line of IxdeRoBRAND.in is ever
        /// used, because the loop returns from its first pass. An empty file gives an empty string.
        /// </summary>
        public static string GetRegisterkey()
        {          
            using (StreamReader sr = new StreamReader(GblVal.AppPath + "\\IxdeRoBRAND.in"))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    try
                    {
                        // Takes the third '$'-separated field of the trimmed line; for example
                        // "a$b$Profiles\Main" gives "Profiles\Main". A line with fewer than two
                        // '$' signs makes the index throw, which is caught below and turned into a
                        // message box and an empty string.
                        return line.Trim().Split(new char[] { '$' })[2];
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error : " + ex.Message, "IxdeRo BRAND", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return string.Empty;
                    }
                   
                }
            }
            // Reached only when the file has no lines at all.
            return string.Empty;
        }

        /// <summary>
        /// Returns the value as a string, or null when the subkey cannot be opened or the value
        /// name is missing. A missing value makes GetValue return null, so ToString throws and the
        /// catch maps that to null. The finally block closes the key on both paths.
        /// </summary>
        public static string ReadValue(RegistryKey regGroup, string subKey, string keyName)
        {
            RegistryKey registryKey = regGroup.OpenSubKey(subKey);
            if (registryKey == null)
            {
                return null;

            }
            else
            {
                try
                {
                    return registryKey.GetValue(keyName).ToString();
                }
                catch
                {
                    return null;

                }
                finally
                {
                    registryKey.Close();
                }
            }
        }

        /// <summary>
        /// CreateSubKey opens the key for writing or creates it. SetValue infers the registry kind
        /// from the runtime type of Value, so a string is stored as a string value. Any exception
        /// is swallowed and the caller is not told.
        /// </summary>
        public static void WriteValue(RegistryKey regGroup, string subKey, string KeyName, object Value)
        {
            RegistryKey registryKey = regGroup.CreateSubKey(subKey);
            if (registryKey == null)
            {
            }
            else
            {
                try
                {
                    registryKey.SetValue(KeyName, Value);
                    registryKey.Close();
                    return;
                }
                catch
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Sets ATTDIA and ATTREQ to the same number, so one argument controls both the attribute
        /// dialog and the attribute prompting during block insertion.
        /// </summary>
        public static void SetVar(int value)
        {
            Autodesk.AutoCAD.ApplicationServices.Application.SetSystemVariable("ATTDIA", value);
            Autodesk.AutoCAD.ApplicationServices.Application.SetSystemVariable("ATTREQ", value);
        }

        /// <summary>
        /// Lists every non-empty text style name in the working database. In the same transaction
        /// it creates Arial, Isocp and Isocp2 when no style of that name exists, so the returned
        /// list always contains all three. Existing names come first in table order, followed by
        /// any styles added. The commit makes the additions part of the drawing.
        /// </summary>
        public static List<string> GetTextStyleList()
        {
            List<string> _textStyleList = new List<string>();
            Database db = HostApplicationServices.WorkingDatabase;

            using (Transaction acTrans = db.TransactionManager.StartTransaction())
            {
                SymbolTable SymbolTextStyleTable;
                SymbolTextStyleTable = (SymbolTable)acTrans.GetObject(db.TextStyleTableId, OpenMode.ForRead);
                foreach (ObjectId ID in SymbolTextStyleTable)
                {
                    TextStyleTableRecord acTextStyleTableRec = (TextStyleTableRecord)acTrans.GetObject(ID, OpenMode.ForRead);
                    if (acTextStyleTableRec.Name != null && acTextStyleTableRec.Name != string.Empty)
                    {
                        _textStyleList.Add(acTextStyleTableRec.Name);
                    }
                    
                }

                // Names are compared in lower case, so an existing "ARIAL" or "arial" style counts
                // as present and no duplicate is created.
                if (_textStyleList.Where(s => s.ToLower() == "arial").ToArray().Length == 0)
                {
                    // UpgradeOpen throws on a table already open for write, so the later blocks
                    // call it only while the table is open for read.
                    SymbolTextStyleTable.UpgradeOpen();
                    TextStyleTableRecord acTextStyleTableRec = new TextStyleTableRecord();
                    acTextStyleTableRec.Name = "Arial";
                    // The new record goes into the table and is then registered with the
                    // transaction below. Without AddNewlyCreatedDBObject the commit would not keep
                    // it.
                    SymbolTextStyleTable.Add(acTextStyleTableRec);
                    // A text size of 0 leaves the style without a fixed height, so text placed
                    // with it takes its height from the command.
                    acTextStyleTableRec.TextSize = 0;
                    acTextStyleTableRec.FileName = "arial.ttf";
                    _textStyleList.Add(acTextStyleTableRec.Name);
                    acTrans.AddNewlyCreatedDBObject(acTextStyleTableRec, true);
                }

                if (_textStyleList.Where(s => s.ToLower() == "isocp").ToArray().Length == 0)
                {
                    // Guarded because an earlier block in this transaction may already have opened
                    // the table for write.
                    if (!SymbolTextStyleTable.IsWriteEnabled) SymbolTextStyleTable.UpgradeOpen();
                    TextStyleTableRecord acTextStyleTableRec = new TextStyleTableRecord();
                    acTextStyleTableRec.Name = "Isocp";
                    SymbolTextStyleTable.Add(acTextStyleTableRec);
                    acTextStyleTableRec.TextSize = 0;
                    acTextStyleTableRec.FileName = "isocp.shx";
                    _textStyleList.Add(acTextStyleTableRec.Name);
                    acTrans.AddNewlyCreatedDBObject(acTextStyleTableRec, true);
                }

                if (_textStyleList.Where(s => s.ToLower() == "isocp2").ToArray().Length == 0)
                {
                    if (!SymbolTextStyleTable.IsWriteEnabled) SymbolTextStyleTable.UpgradeOpen();
                    TextStyleTableRecord acTextStyleTableRec = new TextStyleTableRecord();
                    acTextStyleTableRec.Name = "Isocp2";
                    SymbolTextStyleTable.Add(acTextStyleTableRec);
                    acTextStyleTableRec.FileName = "isocp2.shx";
                    acTextStyleTableRec.TextSize = 0;
                    _textStyleList.Add(acTextStyleTableRec.Name);
                    acTrans.AddNewlyCreatedDBObject(acTextStyleTableRec, true);
                }
                acTrans.Commit();
            }
            return _textStyleList;
        }

        /// <summary>
        /// Reads back through the registry profile key from acad_getenv. SetEnvironment, by
        /// contrast, writes through the native acedSetEnv call.
        /// </summary>
        public static string GetEnvironment(string variable)
        {
            return acad_getenv(variable);
        }

        public static void SetEnvironment(string variable, string value)
        {
            // Only the boolean flag decides which export is called; the return code is dropped.
            if (GblVal.Is64BitOperatingSystem)
            {
                acedSetEnv64(variable, value);
            }
            else
            {
                acedSetEnv32(variable, value);
            }
        }

        /// <summary>
        /// Writes every value in data into the "LTC" xrecord of the document's "IxdeRoBRAND"
        /// named dictionary through COM, creating the dictionary and the xrecord when absent. Any
        /// error is shown in a message box instead of being thrown.
        /// </summary>
        public static void SetLTCXData(DataMap data)
        {
            try
            {
                AcadDictionary dic = null;
                IAcadApplication acApp = (IAcadApplication)Application.AcadApplication;
                IAcadDocument doc = acApp.ActiveDocument;
                try
                {
                    // Item throws when the key is absent. The empty catch leaves dic null, so the
                    // document dictionary is created on the next step.
                    dic = doc.Dictionaries.Item("IxdeRoBRAND") as AcadDictionary;
                }
                catch (Exception)
                {
                }
                if (dic == null)
                {
                    dic = doc.Dictionaries.Add("IxdeRoBRAND");
                }
                if (dic != null)
                {
                    AcadXRecord xrec = null;
                    try
                    {
                        // Same pattern as above: a missing "LTC" entry throws, the throw is
                        // swallowed, and the xrecord is added.
                        xrec = dic.Item("LTC") as AcadXRecord;
                    }
                    catch (Exception)
                    {
                    }
                    if (xrec == null)
                    {
                        xrec = dic.AddXRecord("LTC");
                    }
                    if (xrec != null)
                    {
                        // Every value is written with group code 1; the xrecord keeps the values in
                        // key order but not the keys themselves.
                        short groupCode = 1;
                        short[] dataTypes = new short[0];
                        object[] dataValues = new object[0];
                        // Both arrays grow by one element for each key and always stay the same
                        // length. For example, three keys give dataTypes {1, 1, 1} and three
                        // string values in the matching slots.
                        foreach (string st in data.GetKeys())
                        {
                            Array.Resize(ref dataTypes, dataTypes.Length + 1);
                            Array.Resize(ref dataValues, dataValues.Length + 1);

                            dataTypes.SetValue(groupCode, dataTypes.Length - 1);
                            dataValues.SetValue(data.GetStrParam(st), dataValues.Length - 1);
                        }
                        // Replaces the xrecord's data with the new pair of arrays, so values from
                        // an earlier call are not merged in.
                        xrec.SetXRecordData(dataTypes, dataValues);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Stores resbuf in a new Xrecord under key in the entity's extension dictionary. SetAt
        /// replaces any entry already stored under the same key. When id is not an entity, nothing
        /// is written but the transaction still commits.
        /// </summary>
        public static void SetXrecord(ObjectId id, string key, ResultBuffer resbuf)
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction trans = db.TransactionManager.StartTransaction())
            {
                Entity ent = trans.GetObject(id, OpenMode.ForRead) as Entity;
                if (ent != null)
                {
                    // The entity is opened for read first and then upgraded, because
                    // CreateExtensionDictionary needs it open for write. If a dictionary already
                    // exists, CreateExtensionDictionary leaves it in place.
                    ent.UpgradeOpen();
                    ent.CreateExtensionDictionary();//Create extension dictionary for entity
                    DBDictionary entDict = (DBDictionary)trans.GetObject(ent.ExtensionDictionary, OpenMode.ForWrite);
                    Xrecord xRecord = new Xrecord();
                    xRecord.Data = resbuf; //use for data exchange
                    entDict.SetAt(key, xRecord);
                    // The xrecord is registered with the transaction after SetAt so that the
                    // commit keeps it together with the dictionary entry.
                    trans.AddNewlyCreatedDBObject(xRecord, true);
                }
                trans.Commit();
            }
        }

        /// <summary>
        /// Returns the Data of the xrecord stored under key in the entity's extension dictionary.
        /// It returns null when id is not an entity, when the entity has no extension dictionary,
        /// or when the key is missing; the last two cases throw inside the try. The transaction is
        /// never committed, which is fine because it only reads.
        /// </summary>
        public static ResultBuffer GetXrecord(ObjectId id, string key)
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            ResultBuffer resBuffer = new ResultBuffer();
            using (Transaction trans = db.TransactionManager.StartTransaction())
            {
                Xrecord xRecord = new Xrecord();
                Entity ent = trans.GetObject(id, OpenMode.ForRead, false) as Entity;
                if (ent != null)
                {
                    try
                    {
                        DBDictionary entryDict = (DBDictionary)trans.GetObject(ent.ExtensionDictionary,
                          OpenMode.ForRead, false);
                        xRecord = (Xrecord)trans.GetObject(entryDict.GetAt(key), OpenMode.ForRead, false);
                        return xRecord.Data;
                    }
                    catch
                    {
                        return null;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Collects every non-empty line type name in the working database in table order and makes
        /// no changes to the drawing.
        /// </summary>
        public static List<string> GetLineTypeList()
        {
            List<string> _LineTypesList = new List<string>();
            Database db = HostApplicationServices.WorkingDatabase;
            using (Transaction acTrans = db.TransactionManager.StartTransaction())
            {
                SymbolTable linetypeTable = (SymbolTable)acTrans.GetObject(db.LinetypeTableId, OpenMode.ForRead);
                foreach (ObjectId ID in linetypeTable)
                {
                    LinetypeTableRecord acLTTableRec = (LinetypeTableRecord)acTrans.GetObject(ID, OpenMode.ForRead);
                    if (acLTTableRec.Name != null && acLTTableRec.Name != string.Empty)
                    {
                        _LineTypesList.Add(acLTTableRec.Name);
                    }
                }
                acTrans.Commit();
            }
            return _LineTypesList;
        }

        /// <summary>
        /// Gets the COM application object and passes it to the late-bound overload. It returns
        /// false and shows a message if fetching that object throws.
        /// </summary>
        public static bool AddSupportPath()
        {
            try
            {
                object acadObject = Application.AcadApplication;
                return AddSupportPath(acadObject);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Error AddSupportPath() " + ex.Message + " " + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Walks Preferences.Files.SupportPath through reflection InvokeMember, so no interop types
        /// are needed. It returns true both when GblVal.AppPath is already present and when it has
        /// just been added, and false after showing any error.
        /// </summary>
        private static bool AddSupportPath(object acadObject)
        {
            try
            {

                // get the Preferences object
                object objPref = acadObject.GetType().InvokeMember("Preferences", BindingFlags.GetProperty,
                    null, acadObject, null);

                // get the File Option object
                object objOpt = objPref.GetType().InvokeMember("Files", BindingFlags.GetProperty,
                    null, objPref, null);

                // Contains is a case-sensitive substring test on the whole semicolon-separated
                // string.
                string path = (string)objOpt.GetType().InvokeMember("SupportPath", BindingFlags.GetProperty,
                    null, objOpt, null);
                // Set the specific directories
                if (!path.Contains(GblVal.AppPath))
                {
                    // For example, "C:\X;C:\Y" with an AppPath of "D:\App" becomes
                    // "C:\X;C:\Y;D:\App".
                    path = path + ";" + GblVal.AppPath;
                    // set the new support path
                    object[] newPath = new object[1];
                    newPath[0] = path;
                    objOpt.GetType().InvokeMember("SupportPath", BindingFlags.SetProperty,
                        null, objOpt, newPath);
                }

            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Error AddSupportPath(object) " + ex.Message + " " + ex.StackTrace);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets the named system variable to the text in sb. The name is passed through unchanged,
        /// so any string-valued variable can be set this way.
        /// </summary>
        public static void ads_SetTextStyle2017(string name, StringBuilder sb)
        {
            Application.SetSystemVariable(name, sb.ToString());

        }

        /// <summary>
        /// Sets the named system variable to a double value.
        /// </summary>
        public static void acedSetVar2017(string name, double value)
        {
            Application.SetSystemVariable(name, value);
        }

        /// <summary>
        /// Appends the value's text to sb and keeps whatever sb already held, so callers should
        /// pass an empty builder to get only the value.
        /// </summary>
        public static void acedGetVar2017(string name, StringBuilder sb)
        {
            sb.Append(Application.GetSystemVariable(name).ToString());
        }

        /// <summary>
        /// Rewrites PlineWidths without the entry whose Id matches case-insensitively. Entries with
        /// no Id attribute, the built-in widths, stay. The value parameter is never used.
        /// </summary>
        public static bool RemovePlineW(string Id,string value)
        {
            try 
            {
                XmlDocument _xmlDoc = new XmlDocument();
                _xmlDoc.XmlResolver = null;
                _xmlDoc.Load(GblVal.AppPath + "\\IxdeRoBRANDLine.config");
                XmlNodeList nodes = _xmlDoc.GetElementsByTagName("PlineWidth");
                StringBuilder _sb = new StringBuilder();

                // GetElementsByTagName searches the whole document. This means PlineWidth elements
                // anywhere in the file end up inside the first PlineWidths element. OuterXml keeps
                // each element's attributes.
                foreach (XmlNode node in nodes)
                {
                    if (node.Attributes["Id"] == null || node.Attributes["Id"].Value.ToLower() != Id.ToLower())
                    {
                            _sb.AppendLine(node.OuterXml);
                    }
                }

                // The file is loaded a second time to get a fresh PlineWidths node whose children
                // are replaced wholesale; this requires that element to exist, otherwise listNodes[0]
                // throws and false is returned.
                XmlDocument _xmlSave = new XmlDocument();
                _xmlSave.XmlResolver = null;
                _xmlSave.Load(GblVal.AppPath + "\\IxdeRoBRANDLine.config");
                XmlNodeList listNodes = _xmlSave.GetElementsByTagName("PlineWidths");
                listNodes[0].InnerXml = _sb.ToString();
                _xmlSave.Save(GblVal.AppPath + "\\IxdeRoBRANDLine.config");

                return true; 
            }
            catch (Exception )
            {
                return false; 
            }
        }

        /// <summary>
        /// Replaces the content of every PlineWidth whose Id matches case-insensitively and keeps
        /// its isCustom and Id attributes. It then rebuilds PlineWidths the same way RemovePlineW
        /// does.
        /// </summary>
        public static bool UpdatePlineW(string Id, string newvalue)
        {
            try
            {
                XmlDocument _xmlDoc = new XmlDocument();
                _xmlDoc.XmlResolver = null;
                _xmlDoc.Load(GblVal.AppPath + "\\IxdeRoBRANDLine.config");
                XmlNodeList nodes = _xmlDoc.GetElementsByTagName("PlineWidth");
                StringBuilder _sb = new StringBuilder();

                foreach (XmlNode node in nodes)
                {
                    if (node.Attributes["Id"] != null && node.Attributes["Id"].Value.ToLower() == Id.ToLower())
                    {
                        // newvalue is parsed as markup, so plain text such as "0.25" is stored as
                        // text. Input that is not valid markup throws here, before anything is
                        // saved, and the method returns false.
                        node.InnerXml = newvalue;
                    }
                    _sb.AppendLine(node.OuterXml);
                }

                // The second load gives a fresh PlineWidths node whose children are swapped for
                // the rebuilt list. If that element is absent, the method returns false.
                XmlDocument _xmlSave = new XmlDocument();
                _xmlSave.XmlResolver = null;
                _xmlSave.Load(GblVal.AppPath + "\\IxdeRoBRANDLine.config");
                XmlNodeList listNodes = _xmlSave.GetElementsByTagName("PlineWidths");
                listNodes[0].InnerXml = _sb.ToString();
                _xmlSave.Save(GblVal.AppPath + "\\IxdeRoBRANDLine.config");
                
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        
        /// <summary>
        /// Appends a custom width entry with a new Guid as its Id. Empty values are ignored, and so
        /// is the string compared below. Nothing checks for an existing equal width, so adding
        /// "0.5" twice gives two entries. There is no catch, so a missing file or a missing
        /// PlineWidths element throws to the caller.
        /// </summary>
        public static void AddPlineW(string value)
        {
            if (string.IsNullOrEmpty(value)) return;
            if (value.ToLower() == "redigera / tabort") return;

            XmlDocument _xmlDoc = new XmlDocument();
            _xmlDoc.XmlResolver = null;
            _xmlDoc.Load(GblVal.AppPath + "\\IxdeRoBRANDLine.config");
            XmlNodeList nodes = _xmlDoc.GetElementsByTagName("PlineWidths");
            XmlNode _node = nodes[0];
            // Appending through InnerXml reparses the existing children together with the new
            // text, so a value that is not valid markup throws. The default Guid format is
            // lower-case hex with hyphens.
            _node.InnerXml += "<PlineWidth isCustom=\"true\" Id=\"" + Guid.NewGuid() + "\" >" + value + "</PlineWidth>";
            _xmlDoc.Save(GblVal.AppPath + "\\IxdeRoBRANDLine.config");
        }

        /// <summary>
        /// Replaced with a new list on each GetPlineWList call and null before the first call.
        /// </summary>
        public static List<PlineWItem> currentPlineWList { get; set; }

        /// <summary>
        /// Builds one PlineWItem per PlineWidth element, using the element's content as both
        /// display and value text. Every element must carry isCustom; a missing attribute throws
        /// into the catch. The fallback then appends the built-in widths after any items already
        /// read.
        /// </summary>
        public static List<PlineWItem> GetPlineWList()
        {
            currentPlineWList = new List<PlineWItem>();

            try
            {
                XmlDocument _xmlDoc = new XmlDocument();
                _xmlDoc.XmlResolver = null;
                _xmlDoc.Load(GblVal.AppPath + "\\IxdeRoBRANDLine.config");
                XmlNodeList nodes = _xmlDoc.GetElementsByTagName("PlineWidth");
                foreach (XmlNode node in nodes)
                {
                    PlineWItem _item = new PlineWItem();
                    _item.DisplayMember = node.InnerXml;
                    _item.ValueMember = node.InnerXml;
                    // isCustom counts as true only when its text is "true" in any letter case; any
                    // other text gives false.
                    _item.IsCustom = node.Attributes["isCustom"].Value.ToLower() == "true";
                    if (node.Attributes["Id"] != null)
                    {
                        // Ids are stored in lower case, which matches the lower-case comparison in
                        // RemovePlineW and UpdatePlineW.
                        _item.Id = node.Attributes["Id"].Value.ToLower();
                    }
                    currentPlineWList.Add(_item);
                }
            }
            catch (Exception)
            {
                // Fallback of 29 built-in widths, from 0 to 100, each with isCustom false and no
                // Id, so the item Id stays null.
                XmlDocument _xmlDoc = new XmlDocument();
                string _defaultSettings = "<configuration><PlineWidths><PlineWidth isCustom=\"false\">0</PlineWidth><PlineWidth isCustom=\"false\">0.1</PlineWidth><PlineWidth isCustom=\"false\">0.2</PlineWidth><PlineWidth isCustom=\"false\">0.3</PlineWidth><PlineWidth isCustom=\"false\">0.4</PlineWidth><PlineWidth isCustom=\"false\">0.5</PlineWidth><PlineWidth isCustom=\"false\">0.6</PlineWidth><PlineWidth isCustom=\"false\">0.7</PlineWidth><PlineWidth isCustom=\"false\">0.8</PlineWidth><PlineWidth isCustom=\"false\">0.9</PlineWidth><PlineWidth isCustom=\"false\">1</PlineWidth><PlineWidth isCustom=\"false\">2</PlineWidth><PlineWidth isCustom=\"false\">3</PlineWidth><PlineWidth isCustom=\"false\">4</PlineWidth><PlineWidth isCustom=\"false\">5</PlineWidth><PlineWidth isCustom=\"false\">6</PlineWidth><PlineWidth isCustom=\"false\">7</PlineWidth><PlineWidth isCustom=\"false\">8</PlineWidth><PlineWidth isCustom=\"false\">9</PlineWidth><PlineWidth isCustom=\"false\">10</PlineWidth><PlineWidth isCustom=\"false\">20</PlineWidth><PlineWidth isCustom=\"false\">30</PlineWidth><PlineWidth isCustom=\"false\">40</PlineWidth><PlineWidth isCustom=\"false\">50</PlineWidth><PlineWidth isCustom=\"false\">60</PlineWidth><PlineWidth isCustom=\"false\">70</PlineWidth><PlineWidth isCustom=\"false\">80</PlineWidth><PlineWidth isCustom=\"false\">90</PlineWidth><PlineWidth isCustom=\"false\">100</PlineWidth></PlineWidths></configuration>";
                _xmlDoc.LoadXml(_defaultSettings);
                XmlNodeList nodes = _xmlDoc.GetElementsByTagName("PlineWidth");
                foreach (XmlNode node in nodes)
                {
                    PlineWItem _item = new PlineWItem();
                    _item.DisplayMember = node.InnerXml;
                    _item.ValueMember = node.InnerXml;
                    _item.IsCustom = node.Attributes["isCustom"].Value.ToLower() == "true";
                    if (node.Attributes["Id"] != null)
                    {
                        _item.Id = node.Attributes["Id"].Value.ToLower();
                    }
                    currentPlineWList.Add(_item);
                }
            }
            return currentPlineWList;
        }

        /// <summary>
        /// Drops every TextHeight whose DisplayText matches case-insensitively and writes the rest
        /// back into TextHeights. Every TextHeight must have a DisplayText attribute; otherwise the
        /// read throws, false is returned and the file is left unchanged.
        /// </summary>
        public static bool RemoveTextHeight(string displaytext)
        {
            try 
            { 
                XmlDocument _xmlDoc = new XmlDocument();
                _xmlDoc.XmlResolver = null;
                _xmlDoc.Load(GblVal.AppPath + "\\IxdeRoBRANDLine.config");
                XmlNodeList nodes = _xmlDoc.GetElementsByTagName("TextHeight");
                StringBuilder _sb = new StringBuilder();

                foreach (XmlNode node in nodes)
                {
                    string _displaytext = node.Attributes["DisplayText"].Value;
                    if (displaytext.ToLower() != _displaytext.ToLower())
                    {
                        _sb.AppendLine(node.OuterXml);
                    }
                }

                XmlDocument _xmlSave = new XmlDocument();
                _xmlSave.XmlResolver = null;
                _xmlSave.Load(GblVal.AppPath + "\\IxdeRoBRANDLine.config");
                XmlNodeList listNodes = _xmlSave.GetElementsByTagName("TextHeights");
                listNodes[0].InnerXml = _sb.ToString();
                _xmlSave.Save(GblVal.AppPath + "\\IxdeRoBRANDLine.config");

                return true; 
            }
            catch (Exception )
            {
                return false; 
            }
        }

        /// <summary>
        /// For each entry whose DisplayText matches, sets the content to value and rebuilds the
        /// label from it. The list is then written back through a second load, as in
        /// RemoveTextHeight. A missing TextHeights element or invalid markup makes the method
        /// return false.
        /// </summary>
        public static bool UpdateTextHeight(string displaytext,string value)
        {
            try
            {
                XmlDocument _xmlDoc = new XmlDocument();
                _xmlDoc.XmlResolver = null;
                _xmlDoc.Load(GblVal.AppPath + "\\IxdeRoBRANDLine.config");
                XmlNodeList nodes = _xmlDoc.GetElementsByTagName("TextHeight");
                StringBuilder _sb = new StringBuilder();
                
                foreach (XmlNode node in nodes)
                {
                    string _displaytext = node.Attributes["DisplayText"].Value;
                    if (displaytext.ToLower() == _displaytext.ToLower())
                    {
                        node.InnerXml = value;
                        // The label is rebuilt from value with dots turned into commas. For
                        // example, "2.8" gives "Texthöjd 2,8 mm", while "4" gives "Texthöjd 4 mm"
                        // without a decimal part.
                        string _newdisplaytext = "Texthöjd " + value.Replace(".", ",") + " mm";
                        node.Attributes["DisplayText"].Value = _newdisplaytext;
                    }
                    _sb.AppendLine(node.OuterXml);
                }

                XmlDocument _xmlSave = new XmlDocument();
                _xmlSave.XmlResolver = null;
                _xmlSave.Load(GblVal.AppPath + "\\IxdeRoBRANDLine.config");
                XmlNodeList listNodes = _xmlSave.GetElementsByTagName("TextHeights");
                listNodes[0].InnerXml = _sb.ToString();
                _xmlSave.Save(GblVal.AppPath + "\\IxdeRoBRANDLine.config");

                return true;
            }
            catch (Exception )
            {
                return false;
            }
        }

        /// <summary>
        /// Appends a custom height unless value converts exactly to one of the seven built-in
        /// heights, or displaytext equals the string tested below in any case. Any other existing
        /// height is not checked, so repeated calls add duplicates. There is no catch, so file or
        /// XML errors reach the caller.
        /// </summary>
        public static void AddTextHeight(string displaytext, string value)
        {
            if ((GblVal.ConvertToDoubleQ(value) == 1.8) || (GblVal.ConvertToDoubleQ(value) == 2.5) || (GblVal.ConvertToDoubleQ(value) == 3) || (GblVal.ConvertToDoubleQ(value) == 3.5) || (GblVal.ConvertToDoubleQ(value) == 5) || (GblVal.ConvertToDoubleQ(value) == 7) || (GblVal.ConvertToDoubleQ(value) == 10))
            {
                return;
            }

            if (displaytext.ToLower() == "redigera / tabort") return;

            XmlDocument _xmlDoc = new XmlDocument();
            _xmlDoc.XmlResolver = null;
            _xmlDoc.Load(GblVal.AppPath + "\\IxdeRoBRANDLine.config");
            XmlNodeList nodes = _xmlDoc.GetElementsByTagName("TextHeights");
            XmlNode _node = nodes[0];
            // Both strings are concatenated into markup, so they must be valid as attribute text
            // and element text; otherwise the InnerXml assignment throws.
            _node.InnerXml += "<TextHeight isCustom=\"true\" DisplayText=\"" + displaytext + "\">" + value + "</TextHeight>";
            _xmlDoc.Save(GblVal.AppPath + "\\IxdeRoBRANDLine.config");
        }

        /// <summary>
        /// Replaced with a new list on each GetTexHeightList call and null before the first call.
        /// </summary>
        public static List<HeightItem> currentHeightList { get; set; }

        /// <summary>
        /// Returns a DataMap from each DisplayText to the height text. It also refills
        /// currentHeightList with one HeightItem per TextHeight element, taking IsCustom from the
        /// isCustom attribute. An element missing DisplayText or isCustom throws into the fallback.
        /// </summary>
        public static DataMap GetTexHeightList()
        {
            DataMap _data = new DataMap();
            currentHeightList = new List<HeightItem>();
            try
            {

                XmlDocument _xmlDoc = new XmlDocument();
                _xmlDoc.XmlResolver = null;
                _xmlDoc.Load(GblVal.AppPath + "\\IxdeRoBRANDLine.config");
                XmlNodeList nodes = _xmlDoc.GetElementsByTagName("TextHeight");
                foreach (XmlNode node in nodes)
                {
                    string _displaytext = node.Attributes["DisplayText"].Value;
                    _data[_displaytext] = node.InnerXml;
                    HeightItem _item = new HeightItem();
                    _item.DisplayMember = _displaytext;
                    _item.ValueMember = _data.GetStrParam(_displaytext);
                    _item.IsCustom = node.Attributes["isCustom"].Value.ToLower() == "true";
                    currentHeightList.Add(_item);
                }
            }
            catch (Exception )
            {
                // The fallback gives the built-in heights, after any entries read before the
                // failure.
                XmlDocument _xmlDoc = new XmlDocument();
                // The seven built-in heights have no isCustom attribute, so the fallback leaves
                // IsCustom at its default of false.
                string _defaultSettings = "<configuration><TextHeights><TextHeight DisplayText=\"Texthöjd 1,8 mm\">1.8</TextHeight><TextHeight DisplayText=\"Texthöjd 2,5 mm\">2.5</TextHeight><TextHeight DisplayText=\"Texthöjd 3,0 mm\">3</TextHeight><TextHeight DisplayText=\"Texthöjd 3,5 mm\">3.5</TextHeight><TextHeight DisplayText=\"Texthöjd 5,0 mm\">5</TextHeight><TextHeight DisplayText=\"Texthöjd 7,0 mm\">7</TextHeight><TextHeight DisplayText=\"Texthöjd 10,0 mm\">10</TextHeight></TextHeights></configuration>";
                _xmlDoc.LoadXml(_defaultSettings);
                XmlNodeList nodes = _xmlDoc.GetElementsByTagName("TextHeight");
                foreach (XmlNode node in nodes)
                {
                    string _displaytext = node.Attributes["DisplayText"].Value;
                    _data[_displaytext] = node.InnerXml;
                    currentHeightList.Add(new HeightItem { DisplayMember = _displaytext, ValueMember = node.InnerXml });
                }
            }

            return _data;
        }
    }

    /// <summary>
    /// One text height choice: DisplayMember holds the DisplayText label, ValueMember holds the
    /// height text, and IsCustom is true for entries read with isCustom="true".
    /// </summary>
    public class HeightItem
    {
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public bool IsCustom { get; set; }
    }

    /// <summary>
    /// One polyline width choice. DisplayMember and ValueMember hold the same width text. Id holds
    /// the lower-case Guid string of a custom entry and stays null for entries without an Id
    /// attribute.
    /// </summary>
    public class PlineWItem
    {
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public bool IsCustom { get; set; }
        public string Id { get; set; }
    }
}
