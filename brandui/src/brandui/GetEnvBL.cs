/*
 * Fills the public static fields of the iutility.Properties type with setting strings and records
 * the same settings in two lookup tables: data, keyed by each setting's ENV string, and savedata,
 * which groups them under symbol keys. Settings come from an XML file whose first configuration
 * element holds children with ENV and VALUE attributes. Entries the file lacks are added in
 * memory, either from template XML files in GblVal.AppPath or from inline defaults. When no config
 * file name is known, the no-argument path instead asks the host CAD program for each value
 * through native imports, chosen by GblVal.ParentModuleName. Both paths then add the host's
 * line-type scale and build savedata from the values just written, so data and savedata are
 * complete only after GetEnvValues returns.
 */
using System;
using System.Xml;
using iutility;
using System.Reflection;
using System.Windows.Forms;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;
using System.IO;
namespace brandui
{
    /// <summary>
    /// Holds no state besides the two tables and configfilename. configfilename persists between
    /// calls and changes where the no-argument GetEnvValues reads from, so the order of calls on
    /// one instance matters.
    /// </summary>
    public class GetEnvBL
    {
        /// <summary>
        /// Maps each ENV string to its value string. It also holds BLTSCALEFACTOR, on some hosts
        /// BSCALEFACTOR, and StyleList, which holds an empty string array. A new DataMap replaces
        /// it on each GetPropertyList call that gets past the XML loading.
        /// </summary>
        public DataMap data;
        /// <summary>
        /// Maps keys such as "Brandklass REI120" or "Brand B6464" to a DataMap of that group's ENV
        /// strings and values. When a call runs to the end it holds 64 entries: 6 times 9 plus 10.
        /// </summary>
        public Hashtable savedata;

        /// <summary>
        /// Reads a host environment variable into val. valLen is the buffer size, and every call
        /// here passes 1000 to match the StringBuilder capacity. Callers ignore the int result and
        /// use whatever text the buffer holds.
        /// </summary>
        [DllImport("accore.dll",
                            EntryPoint = "acedGetEnv",
                            CharSet = CharSet.Unicode,
                            CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int acedGetEnv15(string var, StringBuilder val, UIntPtr valLen);

        /// <summary>
        /// No length is passed with the buffer, so the caller alone sizes the StringBuilder that
        /// receives the value.
        /// </summary>
        [DllImport("icad.exe",
                   EntryPoint = "sds_getenv",
                   CharSet = CharSet.Unicode,
                   CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int sds_getenv(string sym, StringBuilder var);

        /// <summary>
        /// On acad hosts whose registry key names none of r21 to r24, this 32-bit import is used
        /// when GblVal.Is64BitOperatingSystem is false. Strings are marshalled as ANSI.
        /// </summary>
        [DllImport("IxdeRoBRAND32.arx",
                    EntryPoint = "GetVar",
                    CharSet = CharSet.Ansi,
                    CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int acedGetVar(string sym, StringBuilder var);

        /// <summary>
        /// Same GetVar entry point from the 64-bit module, chosen on those acad hosts when
        /// GblVal.Is64BitOperatingSystem is true.
        /// </summary>
        [DllImport("IxdeRoBRAND64.arx", EntryPoint = "GetVar", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int acedGetVarx64(string sym, StringBuilder var);

        /// <summary>
        /// Used only by the icad branches to read LTScale. It has the same entry point and ANSI
        /// marshalling, loaded from a DLL instead of the arx module.
        /// </summary>
        [DllImport("IxdeRoBRAND32.dll", EntryPoint = "GetVar", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int sds_GetVar(string sym, StringBuilder var);

        /// <summary>
        /// Reads from cproperties.config in the application folder, or from configfilename if an
        /// earlier call set it. The new Properties instance only supplies its type, since every
        /// field read or written is static.
        /// </summary>
        public void GetEnvValues()
        {
            GetPropertyList(new iutility.Properties());
        }

        /// <summary>
        /// Remembers filename in configfilename for later calls, then reads every setting from that
        /// file. If the file does not exist, every value is left empty instead of falling back to
        /// the host.
        /// </summary>
        public void GetEnvValues(string filename)
        {
            GetPropertyList(new iutility.Properties(), filename);
        }
        /// <summary>
        /// Set only by the file-name overload and never cleared here. While it is non-empty, the
        /// no-argument overload takes every value from this file instead of cproperties.config or
        /// the host.
        /// </summary>
        public string configfilename = string.Empty;
        /// <summary>
        /// Order of steps matters: the Value fields are filled first, because the savedata groups
        /// are built by reading those fields back from the Properties type.
        /// </summary>
        private void GetPropertyList(object to, string filename)
        {
            // A null XmlResolver keeps Load from fetching external DTDs or entities that the file
            // references.
            XmlDocument xmlDocument = new XmlDocument { XmlResolver = null };
            // FileInfo throws for an empty or malformed path, and that happens before
            // configfilename is changed.
            FileInfo fileInfo = new FileInfo(filename);
            // Assigned before the existence check, so a path to a missing file is still remembered
            // and later no-argument calls will try to load it.
            configfilename = filename;
            bool isFileExist = false;
            if (fileInfo.Exists)
            {
                isFileExist = true;
                xmlDocument.Load(fileInfo.FullName);
                XmlNodeList xmlnodes;
                // GetElementsByTagName searches the whole document. A tag with this name anywhere
                // in the file, not only directly under configuration, counts as present.
                xmlnodes = xmlDocument.GetElementsByTagName("BRAND_16");
                // if the BRAND_16 not found then append the BRAND_16 xml node in the configuration file.
                if (xmlnodes.Count == 0)
                {
                    XmlDocument xd = new XmlDocument { XmlResolver = null };
                    // Only the template's first config element is used, and its children are
                    // appended as raw markup. A template with no config element makes node null,
                    // and the next line throws with no catch in this method.
                    xd.Load(GblVal.AppPath + "/B646.xml");
                    XmlNode node = xd.GetElementsByTagName("config")[0];
                    // Setting InnerXml re-parses the whole content of configuration. The appended
                    // markup must be well formed, and nodes taken from the old content before this
                    // point are no longer in the tree.
                    xmlDocument.GetElementsByTagName("configuration")[0].InnerXml += node.InnerXml;
                }
                xmlnodes = xmlDocument.GetElementsByTagName("BRAND_WB6");
                if (xmlnodes.Count == 0)
                {
                    XmlDocument xd = new XmlDocument { XmlResolver = null };
                    xd.Load(GblVal.AppPath + "/B6466.xml");
                    XmlNode node = xd.GetElementsByTagName("config")[0];
                    xmlDocument.GetElementsByTagName("configuration")[0].InnerXml += node.InnerXml;
                }
                xmlnodes = xmlDocument.GetElementsByTagName("BRAND_SysColB646A");
                if (xmlnodes.Count == 0)
                {
                    XmlDocument xd = new XmlDocument { XmlResolver = null };
                    xd.Load(GblVal.AppPath + "/ytor.xml");
                    XmlNode node = xd.GetElementsByTagName("config")[0];
                    xmlDocument.GetElementsByTagName("configuration")[0].InnerXml += node.InnerXml;
                }
                xmlnodes = xmlDocument.GetElementsByTagName("BRAND_RADIOATTDIAON");
                if (xmlnodes.Count == 0)
                {
                    // Both radio entries are added whenever BRAND_RADIOATTDIAON is missing. A file
                    // that already has BRAND_RADIOATTDIAOFF then holds it twice, and the
                    // single-match lookup below throws for that key, leaving its value empty.
                    xmlDocument.GetElementsByTagName("configuration")[0].InnerXml += "<BRAND_RADIOATTDIAON ENV=\"BRAND_RADIOATTDIAON\" VALUE=\"true\" />";
                    xmlDocument.GetElementsByTagName("configuration")[0].InnerXml += "<BRAND_RADIOATTDIAOFF ENV=\"BRAND_RADIOATTDIAOFF\" VALUE=\"false\" />";
                }
                xmlnodes = xmlDocument.GetElementsByTagName("BRAND_BSD");
                if (xmlnodes.Count == 0)
                {
                    // Inline default, added only when no BRAND_BSD element exists. This second
                    // pass is the one whose values are used.
                    xmlDocument.GetElementsByTagName("configuration")[0].InnerXml += "<BRAND_BSD ENV=\"BRAND_BSD\" VALUE=\"0.5\" />";
                }
                xmlnodes = xmlDocument.GetElementsByTagName("SysCol2875Y1");
                if (xmlnodes.Count == 0)
                {
                    // The four SysCol2875Y entries are added together, based only on whether
                    // SysCol2875Y1 exists.
                    xmlDocument.GetElementsByTagName("configuration")[0].InnerXml += "<SysCol2875Y1 ENV=\"SysCol2875Y1\" VALUE=\"255,255,200\" />"
                    + "<SysCol2875Y2 ENV=\"SysCol2875Y2\" VALUE=\"254\" />"
                    + "<SysCol2875Y3 ENV=\"SysCol2875Y3\" VALUE=\"124\" />"
                    + "<SysCol2875Y4 ENV=\"SysCol2875Y4\" VALUE=\"30\" />";
                }

                xmlnodes = xmlDocument.GetElementsByTagName("BRAND_B_64690");
                if (xmlnodes.Count == 0)
                {
                    // The element name BRAND_B_64690 differs from its ENV string B_64690. The
                    // existence check looks at the element name, while the value lookup matches
                    // the ENV attribute.
                    xmlDocument.GetElementsByTagName("configuration")[0].InnerXml += "<BRAND_B_64690 ENV=\"B_64690\" VALUE=\"Br-64690---\"></BRAND_B_64690>";
                }
                xmlnodes = xmlDocument.GetElementsByTagName("SysNameINST");
                if (xmlnodes.Count == 0)
                {
                    // This whole block of INST and AreaColor defaults depends only on SysNameINST.
                    // A file that has SysNameINST but lacks, say, AreaColorRTS5 gets no default
                    // for AreaColorRTS5.
                    xmlDocument.GetElementsByTagName("configuration")[0].InnerXml += "<SysNameINST ENV=\"SysNameINST\" VALUE=\"INS\" />" +
                    "<LayNameINST ENV=\"LayNameINST\" VALUE=\"A-B-A-----A\" />" +
                    "<INST_USIGN ENV=\"INST_USIGN\" VALUE=\"A-B-A---EOA\" />" +
                    "<INST_ULIN ENV=\"INST_ULIN\" VALUE=\"A-B-A---H1-\" />" +
                    "<LayColINST ENV=\"LayColINST\" VALUE=\"White\" />" +
                    "<SysColINST ENV=\"SysColINST\" VALUE=\"ByLayer\" />" +
                    "<LayLTINST ENV=\"LayLTINST\" VALUE=\"Continuous\" />" +
                    "<SymbSizeINST ENV=\"SymbSizeINST\" VALUE=\"1\" />" +
                    "<AreaColorBSF1 ENV=\"AreaColorBSF1\" VALUE=\"142\" />" +
                    "<AreaColorBSF2 ENV=\"AreaColorBSF2\" VALUE=\"41\" />" +
                    "<AreaColorBSF3 ENV=\"AreaColorBSF3\" VALUE=\"43\" />" +
                    "<AreaColorBSF4 ENV=\"AreaColorBSF4\" VALUE=\"111\" />" +
                    "<AreaColorBSF5 ENV=\"AreaColorBSF5\" VALUE=\"255\" />" +
                    "<AreaColorBSF6 ENV=\"AreaColorBSF6\" VALUE=\"253\" />" +
                    "<AreaColorBSF7 ENV=\"AreaColorBSF7\" VALUE=\"10\" />" +
                    "<AreaColorBSF8 ENV=\"AreaColorBSF8\" VALUE=\"40\" />" +
                    "<AreaColorBSF9 ENV=\"AreaColorBSF9\" VALUE=\"173\" />" +
                    "<AreaColorBSF10 ENV=\"AreaColorBSF10\" VALUE=\"254\" />" +
                    "<AreaColorBSF11 ENV=\"AreaColorBSF11\" VALUE=\"102\" />" +
                    "<AreaColorBSF12 ENV=\"AreaColorBSF12\" VALUE=\"123\" />" +
                    "<AreaColorBSF13 ENV=\"AreaColorBSF13\" VALUE=\"50\" />" +
                    "<AreaColorRTS1 ENV=\"AreaColorRTS1\" VALUE=\"41\" />" +
                    "<AreaColorRTS2 ENV=\"AreaColorRTS2\" VALUE=\"111\" />" +
                    "<AreaColorRTS3 ENV=\"AreaColorRTS3\" VALUE=\"11\" />" +
                    "<AreaColorRTS4 ENV=\"AreaColorRTS4\" VALUE=\"130\" />" +
                    "<AreaColorRTS5 ENV=\"AreaColorRTS5\" VALUE=\"90\" />";
                }
            }
            // Load replaces the whole in-memory document. Any entries appended in the block above
            // are rebuilt from the file here, and all values read below come from this second
            // pass. A missing file skips it, so the per-field loop then leaves every value empty.
            if (isFileExist && configfilename != string.Empty)
            {
                xmlDocument.Load(configfilename);
                XmlNodeList xmlnodes;
                xmlnodes = xmlDocument.GetElementsByTagName("BRAND_16");
                // if the BRAND_16 not found then append the BRAND_16 xml node in the configuration file.
                if (xmlnodes.Count == 0)
                {
                    XmlDocument xd = new XmlDocument { XmlResolver = null };
                    xd.Load(GblVal.AppPath + "/B646.xml");
                    XmlNode node = xd.GetElementsByTagName("config")[0];
                    xmlDocument.GetElementsByTagName("configuration")[0].InnerXml += node.InnerXml;
                }
                xmlnodes = xmlDocument.GetElementsByTagName("BRAND_WB6");
                if (xmlnodes.Count == 0)
                {
                    XmlDocument xd = new XmlDocument { XmlResolver = null };
                    xd.Load(GblVal.AppPath + "/B6466.xml");
                    XmlNode node = xd.GetElementsByTagName("config")[0];
                    xmlDocument.GetElementsByTagName("configuration")[0].InnerXml += node.InnerXml;
                }
                xmlnodes = xmlDocument.GetElementsByTagName("BRAND_SysColB646A");
                if (xmlnodes.Count == 0)
                {
                    XmlDocument xd = new XmlDocument { XmlResolver = null };
                    xd.Load(GblVal.AppPath + "/ytor.xml");
                    XmlNode node = xd.GetElementsByTagName("config")[0];
                    xmlDocument.GetElementsByTagName("configuration")[0].InnerXml += node.InnerXml;
                }
                var xnodes = xmlDocument.GetElementsByTagName("BRAND_RADIOATTDIAON");
                if (xnodes.Count == 0)
                {
                    xmlDocument.GetElementsByTagName("configuration")[0].InnerXml += "<BRAND_RADIOATTDIAON ENV=\"BRAND_RADIOATTDIAON\" VALUE=\"true\" />";
                    xmlDocument.GetElementsByTagName("configuration")[0].InnerXml += "<BRAND_RADIOATTDIAOFF ENV=\"BRAND_RADIOATTDIAOFF\" VALUE=\"false\" />";
                }
                xnodes = xmlDocument.GetElementsByTagName("BRAND_BSD");
                if (xnodes.Count == 0)
                {
                    xmlDocument.GetElementsByTagName("configuration")[0].InnerXml += "<BRAND_BSD ENV=\"BRAND_BSD\" VALUE=\"0.5\" />";
                }
                xmlnodes = xmlDocument.GetElementsByTagName("SysCol2875Y1");
                if (xmlnodes.Count == 0)
                {
                    // This pass uses 51 as the SysCol2875Y1 default. Because values come from this
                    // pass, a file without SysCol2875Y1 ends with 51 rather than 255,255,200.
                    xmlDocument.GetElementsByTagName("configuration")[0].InnerXml += "<SysCol2875Y1 ENV=\"SysCol2875Y1\" VALUE=\"51\" />"
                    + "<SysCol2875Y2 ENV=\"SysCol2875Y2\" VALUE=\"254\" />"
                    + "<SysCol2875Y3 ENV=\"SysCol2875Y3\" VALUE=\"124\" />"
                    + "<SysCol2875Y4 ENV=\"SysCol2875Y4\" VALUE=\"30\" />";
                }
                xmlnodes = xmlDocument.GetElementsByTagName("BRAND_B_64690");
                if (xmlnodes.Count == 0)
                {
                    xmlDocument.GetElementsByTagName("configuration")[0].InnerXml += "<BRAND_B_64690 ENV=\"B_64690\" VALUE=\"Br-64690---\"></BRAND_B_64690>";
                }

                xmlnodes = xmlDocument.GetElementsByTagName("SysNameINST");
                if (xmlnodes.Count == 0)
                {
                    xmlDocument.GetElementsByTagName("configuration")[0].InnerXml += "<SysNameINST ENV=\"SysNameINST\" VALUE=\"INS\" />" +
                    "<LayNameINST ENV=\"LayNameINST\" VALUE=\"A-B-A-----A\" />" +
                    "<INST_USIGN ENV=\"INST_USIGN\" VALUE=\"A-B-A---EOA\" />" +
                    "<INST_ULIN ENV=\"INST_ULIN\" VALUE=\"A-B-A---H1-\" />" +
                    "<LayColINST ENV=\"LayColINST\" VALUE=\"White\" />" +
                    "<SysColINST ENV=\"SysColINST\" VALUE=\"ByLayer\" />" +
                    "<LayLTINST ENV=\"LayLTINST\" VALUE=\"Continuous\" />" +
                    "<SymbSizeINST ENV=\"SymbSizeINST\" VALUE=\"1\" />" +
                    "<AreaColorBSF1 ENV=\"AreaColorBSF1\" VALUE=\"142\" />" +
                    "<AreaColorBSF2 ENV=\"AreaColorBSF2\" VALUE=\"41\" />" +
                    "<AreaColorBSF3 ENV=\"AreaColorBSF3\" VALUE=\"43\" />" +
                    "<AreaColorBSF4 ENV=\"AreaColorBSF4\" VALUE=\"111\" />" +
                    "<AreaColorBSF5 ENV=\"AreaColorBSF5\" VALUE=\"255\" />" +
                    "<AreaColorBSF6 ENV=\"AreaColorBSF6\" VALUE=\"253\" />" +
                    "<AreaColorBSF7 ENV=\"AreaColorBSF7\" VALUE=\"10\" />" +
                    "<AreaColorBSF8 ENV=\"AreaColorBSF8\" VALUE=\"40\" />" +
                    "<AreaColorBSF9 ENV=\"AreaColorBSF9\" VALUE=\"173\" />" +
                    "<AreaColorBSF10 ENV=\"AreaColorBSF10\" VALUE=\"254\" />" +
                    "<AreaColorBSF11 ENV=\"AreaColorBSF11\" VALUE=\"102\" />" +
                    "<AreaColorBSF12 ENV=\"AreaColorBSF12\" VALUE=\"123\" />" +
                    "<AreaColorBSF13 ENV=\"AreaColorBSF13\" VALUE=\"50\" />" +
                    "<AreaColorRTS1 ENV=\"AreaColorRTS1\" VALUE=\"41\" />" +
                    "<AreaColorRTS2 ENV=\"AreaColorRTS2\" VALUE=\"111\" />" +
                    "<AreaColorRTS3 ENV=\"AreaColorRTS3\" VALUE=\"11\" />" +
                    "<AreaColorRTS4 ENV=\"AreaColorRTS4\" VALUE=\"130\" />" +
                    "<AreaColorRTS5 ENV=\"AreaColorRTS5\" VALUE=\"90\" />";
                }

            }
            // data is replaced only here, so if loading throws above, the table from the previous
            // call stays in place.
            data = new DataMap();
            var type = to.GetType();
            // Only public static fields are reflected. A field whose name ends in env, in any
            // letter case, is a key field. One ending in value is a target field.
            var fields = type.GetFields(BindingFlags.Public | BindingFlags.Static)
                 .Where(field => field.Name.ToLower().EndsWith("env")).ToArray();


            var properties = type.GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(field => field.Name.ToLower().EndsWith("value")).ToArray();

            // For each key field, the string the field holds, not the field's name, is matched
            // against ENV attributes and used as the data key.
            for (var i = 0; i < fields.Length; i++)
            {
                var variablename = fields[i].Name;

                // The 1000 capacity matches the buffer size passed to the native reads. Here the
                // value is only appended from XML, so longer text still fits.
                var value = new StringBuilder(1000);
                try
                {
                    if (isFileExist && configfilename != string.Empty)
                    {
                        var configuration = xmlDocument.GetElementsByTagName("configuration")[0];
                        // Only child nodes that have attributes are considered. No match gives
                        // null, and the next line throws NullReferenceException. Two children with
                        // the same ENV make SingleOrDefault throw InvalidOperationException. Both
                        // land in the catch and leave value empty.
                        var anode = configuration.ChildNodes.Cast<XmlNode>().Where(n => n.Attributes != null)
                             .SingleOrDefault(n => n.Attributes["ENV"] != null && n.Attributes["ENV"].Value == Convert.ToString(fields[i].GetValue(to)));
                        value.Append(anode.Attributes["VALUE"].Value);
                    }
                }
                catch (Exception ex)
                {
                    // Shown once for each failing field, so a file missing many keys produces many
                    // dialogs. The empty value is still stored below.
                    MessageBox.Show(variablename + " cad not available");
                }
                // If two key fields hold the same ENV string, they share one data entry, and the
                // later field's value wins.
                data[Convert.ToString(fields[i].GetValue(to))] = value.ToString();

                // Outside the try block. An ENV field without a matching Value field makes valueField
                // null, and the exception leaves this method.
                var valueField = properties.SingleOrDefault(field => field.Name.ToLower().Equals((variablename.Replace("ENV", "").ToLower() + "value")));
                // A static field ignores the instance, so the value lands on the Properties type
                // for every instance. Pairing example: FooENV becomes foo, then foovalue, matching
                // FooValue in any case. Replace is case-sensitive, so a field named FooEnv looks
                // for fooenvvalue.
                valueField.SetValue(to, value.ToString());
            }
            // Host-specific extras, matched on the lower-cased ParentModuleName. Any other module
            // name adds neither BLTSCALEFACTOR nor BSCALEFACTOR.
            if(GblVal.ParentModuleName.ToLower().Equals("acad"))
            {
                try
                {
                    StringBuilder value = new StringBuilder(1000);
                    // The registry key is lower-cased and searched for r21, r22, r23 or r24. Any
                    // of these routes LTSCALE through DLLWrapper.acedGetVar2017. Otherwise bitness
                    // picks the 64-bit or 32-bit GetVar import.
                    if (DLLWrapper.GetRegisterkey().ToLower().Contains("r21") || DLLWrapper.GetRegisterkey().ToLower().Contains("r22") || DLLWrapper.GetRegisterkey().ToLower().Contains("r23") || DLLWrapper.GetRegisterkey().ToLower().Contains("r24"))

                        DLLWrapper.acedGetVar2017("LTSCALE", value);
                    else
                        if (GblVal.Is64BitOperatingSystem)
                    {
                        acedGetVarx64("LTSCALE", value);
                    }
                    else
                    {
                            acedGetVar("LTSCALE", value);
                    }
                    // Convert.ToChar needs the culture's decimal separator to be exactly one
                    // character. Otherwise it throws, and the catch shows the message instead of
                    // storing a scale.
                    var deci = Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                    // Normalises to a point. Under a comma culture, a host reply of " 2,5 "
                    // becomes "2.5". Under a point culture the text is only trimmed.
                    string ltscale = value.ToString().Trim().Replace(deci.ToString(), ".");
                    data["BLTSCALEFACTOR"] = ltscale;
                    value = new StringBuilder(1000);
                    // BSCALEFACTOR is read from the host environment through acedGetEnv15, not
                    // through the GetVar imports used for LTSCALE.
                    acedGetEnv15("BSCALEFACTOR", value, new UIntPtr(1000));
                    if (configfilename == string.Empty)
                        data["BSCALEFACTOR"] = value.ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("BLTSCALEFACTOR cad not available");
                }
            }
            else if(GblVal.ParentModuleName.ToLower().Equals("zwcad")|| GblVal.ParentModuleName.ToLower().Equals("bcad"))
            {
                try
                {
                    StringBuilder value = new StringBuilder(1000);
                    // One branch serves both zwcad and bcad, using the DLLWrapper calls for the
                    // variable and the environment value.
                    DLLWrapper.ZWGetVar("LTSCALE", value);
                    var deci = Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                    string ltscale = value.ToString().Trim().Replace(deci.ToString(), ".");
                    data["BLTSCALEFACTOR"] = ltscale;
                    value = new StringBuilder(1000);
                    value.Append(DLLWrapper.zwcad_getenv("BSCALEFACTOR"));
                    if (configfilename == string.Empty)
                        data["BSCALEFACTOR"] = value.ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("BLTSCALEFACTOR cad not available");
                }
            }
            else if(GblVal.ParentModuleName.ToLower().Equals("icad"))
            {
                // This branch has no try block. A failure in sds_GetVar or in the separator
                // conversion leaves the method before savedata is rebuilt. It also stores no
                // BSCALEFACTOR.
                StringBuilder value = new StringBuilder(1000);
                // The variable name is spelled LTScale here, while the other hosts pass LTSCALE.
                sds_GetVar("LTScale", value);
                var deci = Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                string ltscale = value.ToString().Trim().Replace(deci.ToString(), ".");
                data["BLTSCALEFACTOR"] = ltscale;
            }

            StringBuilder sb = new StringBuilder(1000);
            List<string> tList = new List<string>();

            // tList is never filled, so StyleList is always an empty string array.
            data["StyleList"] = tList.ToArray();

            savedata = new Hashtable();
            string[] lsymbol = { "Brandklass E", "Brandklass EI", "Brandklass EW", "Brandklass R", "Brandklass RE", "Brandklass REI" };
            string[] lvalues = { "15", "30", "45", "60", "90", "120", "180", "240", "360" };
            // 54 groups in all: 6 symbol names times 9 numbers.
            for (int i = 0; i < lsymbol.Length; i++)
            {
                for (int j = 0; j < lvalues.Length; j++)
                {
                    var key = lsymbol[i];
                    // Takes the text after the first space plus the number. "Brandklass REI" with
                    // "120" gives "REI120", so the candidates are SysNameREI120, SysColREI120 and
                    // the other five names.
                    var variable=key.Split(' ')[1] + lvalues[j];
                    string[] tabtext = new string[] {"SysName" + variable, "SysCol" + variable,
                            "LayLT" + variable, "SysLT" + variable, "SysLTW" + variable,
                            "LayColD" + variable,"LayCol"+ variable};

                    // Matches on the ENV string each key field holds. Contains compares that boxed
                    // string with each candidate by value. Candidates that no field holds are
                    // simply absent from the group.
                    var sfields = fields.Where(field => tabtext.Contains(field.GetValue(to))).ToArray();

                    DataMap group = new DataMap();
                    for (var k = 0; k < sfields.Length; k++)
                    {
                        var variablename = sfields[k].Name;

                        var valueField = properties.SingleOrDefault(f => f.Name.ToLower().Equals((variablename.Replace("ENV", "").ToLower() + "value")));
                        // Reads back the Value field filled by the loop above, so each group holds
                        // the same strings as data under the same keys.
                        group[Convert.ToString(sfields[k].GetValue(to))] = valueField.GetValue(to);
                    }
                    // The key joins symbol and number without a space, for example "Brandklass
                    // REI120".
                    savedata[key + lvalues[j]] = group;
                }
            }


            // Ten groups that add the SysLTR, LayDetD and WB6 candidates. WB6 takes the bare
            // number, so "6" gives WB66 next to SysNameB6466.
            string[] B646symbol = { "Brand B646" };
            string[] B646values = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" };
            for (int i = 0; i < B646symbol.Length; i++)
            {
                for (int j = 0; j < B646values.Length; j++)
                {
                    var key = B646symbol[i];
                    // "Brand B646" splits to "B646", so the number "10" gives B64610 and "1" gives
                    // B6461.
                    var variable = key.Split(' ')[1] + B646values[j];
                    string[] tabtext = new string[] {"SysName" + variable, "SysCol" + variable, "LayLT" + variable,
                        "SysLT" + variable, "SysLTW" + variable, "SysLTR" + variable,"LayDetD" + variable, "LayColD" + variable,"WB6" + B646values[j] , 
                        "LayCol"+ variable};

                    var sfields = fields.Where(field => tabtext.Contains(field.GetValue(to))).ToArray();

                    DataMap group = new DataMap();
                    for (var k = 0; k < sfields.Length; k++)
                    {
                        var variablename = sfields[k].Name;

                        var valueField = properties.SingleOrDefault(f => f.Name.ToLower().Equals((variablename.Replace("ENV", "").ToLower() + "value")));
                        group[Convert.ToString(sfields[k].GetValue(to))] = valueField.GetValue(to);
                    }
                    // Keys run from "Brand B6461" to "Brand B64610".
                    savedata[key + B646values[j]] = group;
                }
            }
        }


        /// <summary>
        /// Reads cproperties.config from the application folder. configfilename is not assigned
        /// here, so it holds whatever an earlier call with a file name left there, or is empty.
        /// </summary>
        private void GetPropertyList(object to)
        {
            XmlDocument xmlDocument = new XmlDocument { XmlResolver = null };
            // Here the path is built from AppPath and a backslash.
            FileInfo fileInfo = new FileInfo(GblVal.AppPath + "\\cproperties.config");
            bool isFileExist = false;
            // Only the first five default checks run for this file. The SysCol2875Y, BRAND_B_64690
            // and INST blocks of the other overload are not applied here.
            if (fileInfo.Exists)
            {
                isFileExist = true;
                xmlDocument.Load(fileInfo.FullName);
                XmlNodeList xmlnodes;
                xmlnodes = xmlDocument.GetElementsByTagName("BRAND_16");
                // if the BRAND_16 not found then append the BRAND_16 xml node in the configuration file.
                if (xmlnodes.Count == 0)
                {
                    XmlDocument xd = new XmlDocument { XmlResolver = null };
                    xd.Load(GblVal.AppPath + "/B646.xml");
                    XmlNode node = xd.GetElementsByTagName("config")[0];
                    xmlDocument.GetElementsByTagName("configuration")[0].InnerXml += node.InnerXml;
                }
                xmlnodes = xmlDocument.GetElementsByTagName("BRAND_WB6");
                if (xmlnodes.Count == 0)
                {
                    XmlDocument xd = new XmlDocument { XmlResolver = null };
                    xd.Load(GblVal.AppPath + "/B6466.xml");
                    XmlNode node = xd.GetElementsByTagName("config")[0];
                    xmlDocument.GetElementsByTagName("configuration")[0].InnerXml += node.InnerXml;
                }
                xmlnodes = xmlDocument.GetElementsByTagName("BRAND_SysColB646A");
                if (xmlnodes.Count == 0)
                {
                    XmlDocument xd = new XmlDocument { XmlResolver = null };
                    xd.Load(GblVal.AppPath + "/ytor.xml");
                    XmlNode node = xd.GetElementsByTagName("config")[0];
                    xmlDocument.GetElementsByTagName("configuration")[0].InnerXml += node.InnerXml;
                }
                var xnodes = xmlDocument.GetElementsByTagName("BRAND_RADIOATTDIAON");
                if (xnodes.Count == 0)
                {
                    xmlDocument.GetElementsByTagName("configuration")[0].InnerXml += "<BRAND_RADIOATTDIAON ENV=\"BRAND_RADIOATTDIAON\" VALUE=\"true\" />";
                    xmlDocument.GetElementsByTagName("configuration")[0].InnerXml += "<BRAND_RADIOATTDIAOFF ENV=\"BRAND_RADIOATTDIAOFF\" VALUE=\"false\" />";
                }
                xnodes = xmlDocument.GetElementsByTagName("BRAND_BSD");
                if (xnodes.Count == 0)
                {
                    xmlDocument.GetElementsByTagName("configuration")[0].InnerXml += "<BRAND_BSD ENV=\"BRAND_BSD\" VALUE=\"0.5\" />";
                }
            }
            // No existence check is made here. If configfilename names a file that is gone, Load
            // throws and the method stops before data is rebuilt. Otherwise this document replaces
            // the one from cproperties.config.
            if (configfilename != string.Empty)
            {
                xmlDocument.Load(configfilename);
                XmlNodeList xmlnodes;
                xmlnodes = xmlDocument.GetElementsByTagName("BRAND_16");
                // if the BRAND_16 not found then append the BRAND_16 xml node in the configuration file.
                if (xmlnodes.Count == 0)
                {
                    XmlDocument xd = new XmlDocument { XmlResolver = null };
                    xd.Load(GblVal.AppPath + "/B646.xml");
                    XmlNode node = xd.GetElementsByTagName("config")[0];
                    xmlDocument.GetElementsByTagName("configuration")[0].InnerXml += node.InnerXml;
                }
                xmlnodes = xmlDocument.GetElementsByTagName("BRAND_WB6");
                if (xmlnodes.Count == 0)
                {
                    XmlDocument xd = new XmlDocument { XmlResolver = null };
                    xd.Load(GblVal.AppPath + "/B6466.xml");
                    XmlNode node = xd.GetElementsByTagName("config")[0];
                    xmlDocument.GetElementsByTagName("configuration")[0].InnerXml += node.InnerXml;
                }
                xmlnodes = xmlDocument.GetElementsByTagName("BRAND_SysColB646A");
                if (xmlnodes.Count == 0)
                {
                    XmlDocument xd = new XmlDocument { XmlResolver = null };
                    xd.Load(GblVal.AppPath + "/ytor.xml");
                    XmlNode node = xd.GetElementsByTagName("config")[0];
                    xmlDocument.GetElementsByTagName("configuration")[0].InnerXml += node.InnerXml;
                }
                var xnodes = xmlDocument.GetElementsByTagName("BRAND_RADIOATTDIAON");
                if (xnodes.Count == 0)
                {
                    xmlDocument.GetElementsByTagName("configuration")[0].InnerXml += "<BRAND_RADIOATTDIAON ENV=\"BRAND_RADIOATTDIAON\" VALUE=\"true\" />";
                    xmlDocument.GetElementsByTagName("configuration")[0].InnerXml += "<BRAND_RADIOATTDIAOFF ENV=\"BRAND_RADIOATTDIAOFF\" VALUE=\"false\" />";
                }
                xnodes = xmlDocument.GetElementsByTagName("BRAND_BSD");
                if (xnodes.Count == 0)
                {
                    xmlDocument.GetElementsByTagName("configuration")[0].InnerXml += "<BRAND_BSD ENV=\"BRAND_BSD\" VALUE=\"0.5\" />";
                }
            }

            data = new DataMap();
            var type = to.GetType();
            var fields = type.GetFields(BindingFlags.Public | BindingFlags.Static)
                 .Where(field => field.Name.ToLower().EndsWith("env")).ToArray();

            var properties = type.GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(field => field.Name.ToLower().EndsWith("value")).ToArray();

            for (var i = 0; i < fields.Length; i++)
            {
                var variablename = fields[i].Name;
                var value = new StringBuilder(1000);
                try
                {
                    // Where each value comes from: a set configfilename wins on every host.
                    // Otherwise acad and zwcad/bcad ask the host environment, icad reads
                    // cproperties.config, and any other module name leaves the value empty.
                    if (configfilename != string.Empty)
                    {
                        var configuration = xmlDocument.GetElementsByTagName("configuration")[0];
                        var anode = configuration.ChildNodes.Cast<XmlNode>().Where(n => n.Attributes != null)
                             .SingleOrDefault(n => n.Attributes["ENV"] != null && n.Attributes["ENV"].Value == Convert.ToString(fields[i].GetValue(to)));
                        value.Append(anode.Attributes["VALUE"].Value);
                    }
                    else if (GblVal.ParentModuleName.ToLower().Equals("acad"))
                    {
                        // The field's ENV string is used as the host variable name, with a size of
                        // 1000 to match the StringBuilder capacity.
                        acedGetEnv15(Convert.ToString(fields[i].GetValue(to)), value, new UIntPtr(1000));
                    }
                    else if (GblVal.ParentModuleName.ToLower().Equals("zwcad") || GblVal.ParentModuleName.ToLower().Equals("bcad"))
                    {
                        value.Append(DLLWrapper.zwcad_getenv(Convert.ToString(fields[i].GetValue(to))));
                    }
                    else if (GblVal.ParentModuleName.ToLower().Equals("icad"))
                    {
                        // When cproperties.config is missing, icad values stay empty and no
                        // message is shown.
                        if (isFileExist)
                        {
                            var configuration = xmlDocument.GetElementsByTagName("configuration")[0];
                            var anode = configuration.ChildNodes.Cast<XmlNode>().Where(n => n.Attributes != null)
                             .SingleOrDefault(n => n.Attributes["ENV"] != null && n.Attributes["ENV"].Value == Convert.ToString(fields[i].GetValue(to)));
                            value.Append(anode.Attributes["VALUE"].Value);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(variablename + " cad not available");
                }
                data[Convert.ToString(fields[i].GetValue(to))] = value.ToString();

                var valueField = properties.SingleOrDefault(field => field.Name.ToLower().Equals((variablename.Replace("ENV", "").ToLower() + "value")));
                valueField.SetValue(to, value.ToString());
            }
            // Same host extras as the file overload, except that BSCALEFACTOR is stored every
            // time, replacing any BSCALEFACTOR entry the loop put in data.
            if (GblVal.ParentModuleName.ToLower().Equals("acad"))
            {
                try
                {
                    StringBuilder value = new StringBuilder(1000);
                    if (DLLWrapper.GetRegisterkey().ToLower().Contains("r21") || DLLWrapper.GetRegisterkey().ToLower().Contains("r22") || DLLWrapper.GetRegisterkey().ToLower().Contains("r23") || DLLWrapper.GetRegisterkey().ToLower().Contains("r24"))

                        DLLWrapper.acedGetVar2017("LTSCALE", value);
                    else
                        if (GblVal.Is64BitOperatingSystem)
                    {
                        acedGetVarx64("LTSCALE", value);
                    }
                    else
                    {
                        acedGetVar("LTSCALE", value);
                    }
                    var deci = Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                    string ltscale = value.ToString().Trim().Replace(deci.ToString(), ".");
                    data["BLTSCALEFACTOR"] = ltscale;
                    value = new StringBuilder(1000);
                    acedGetEnv15("BSCALEFACTOR", value, new UIntPtr(1000));
                    data["BSCALEFACTOR"] = value.ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("BLTSCALEFACTOR cad not available");
                }
            }
            else if (GblVal.ParentModuleName.ToLower().Equals("zwcad") || GblVal.ParentModuleName.ToLower().Equals("bcad"))
            {
                try
                {
                    StringBuilder value = new StringBuilder(1000);
                    DLLWrapper.ZWGetVar("LTSCALE", value);
                    var deci = Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                    string ltscale = value.ToString().Trim().Replace(deci.ToString(), ".");
                    data["BLTSCALEFACTOR"] = ltscale;
                    value = new StringBuilder(1000);
                    value.Append(DLLWrapper.zwcad_getenv("BSCALEFACTOR"));
                    data["BSCALEFACTOR"] = value.ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("BLTSCALEFACTOR cad not available");
                }
            }
            else if (GblVal.ParentModuleName.ToLower().Equals("icad"))
            {
                StringBuilder value = new StringBuilder(1000);
                // Like the file overload's icad branch, this has no try block, so a failure here
                // skips the rest of the method, including the savedata rebuild.
                sds_GetVar("LTScale", value);
                var deci = Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                string ltscale = value.ToString().Trim().Replace(deci.ToString(), ".");
                data["BLTSCALEFACTOR"] = ltscale;
            }


            StringBuilder sb = new StringBuilder(1000);
            List<string> tList = new List<string>();

            data["StyleList"] = tList.ToArray();

            // Built the same way as in the file overload, from the Value fields that the loop
            // above has just written.
            savedata = new Hashtable();
            string[] lsymbol = { "Brandklass E", "Brandklass EI", "Brandklass EW", "Brandklass R", "Brandklass RE", "Brandklass REI" };
            string[] lvalues = { "15", "30", "45", "60", "90", "120", "180", "240", "360" };
            for (int i = 0; i < lsymbol.Length; i++)
            {
                for (int j = 0; j < lvalues.Length; j++)
                {
                    var key = lsymbol[i];
                    var variable = key.Split(' ')[1] + lvalues[j];
                    string[] tabtext = new string[] {"SysName" + variable,
                        "SysCol" + variable,
                        "LayLT" + variable,
                        "SysLT" + variable,
                        "SysLTW" + variable,
                        "LayColD" + variable,
                        "LayCol"+ variable
                    };

                    // Candidates absent from the Properties type are skipped. Only key fields
                    // whose ENV string is among the seven names join the group.
                    var sfields = fields.Where(field => tabtext.Contains(field.GetValue(to))).ToArray();

                    DataMap group = new DataMap();
                    for (var k = 0; k < sfields.Length; k++)
                    {
                        var variablename = sfields[k].Name;

                        var valueField = properties.SingleOrDefault(f => f.Name.ToLower().Equals((variablename.Replace("ENV", "").ToLower() + "value")));
                        group[Convert.ToString(sfields[k].GetValue(to))] = valueField.GetValue(to);
                    }
                    savedata[key + lvalues[j]] = group;
                }
            }


            string[] B646symbol = { "Brand B646" };
            string[] B646values = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" };
            for (int i = 0; i < B646symbol.Length; i++)
            {
                for (int j = 0; j < B646values.Length; j++)
                {
                    var key = B646symbol[i];
                    var variable = key.Split(' ')[1] + B646values[j];
                    string[] tabtext = new string[] {"SysName" + variable, "SysCol" + variable, "LayLT" + variable,
                        "SysLT" + variable, "SysLTW" + variable, "SysLTR" + variable,"LayDetD" + variable, "LayColD" + variable,"WB6" + B646values[j] , 
                        "LayCol"+ variable};


                    var sfields = fields.Where(field => tabtext.Contains(field.GetValue(to))).ToArray();

                    DataMap group = new DataMap();
                    for (var k = 0; k < sfields.Length; k++)
                    {
                        var variablename = sfields[k].Name;

                        var valueField = properties.SingleOrDefault(f => f.Name.ToLower().Equals((variablename.Replace("ENV", "").ToLower() + "value")));
                        group[Convert.ToString(sfields[k].GetValue(to))] = valueField.GetValue(to);
                    }
                    // Each of the ten entries maps a "Brand B646" key plus its number to that
                    // number's group.
                    savedata[key + B646values[j]] = group;
                }
            }
        }
    }
}
