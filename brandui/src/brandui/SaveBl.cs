/*
 * Writes settings held in a DataMap into an XML properties file whose root holds a "configuration"
 * element. SaveProperties starts from the properties.config template in the application folder,
 * and AppendProperties starts from the target file itself. Both first call LoadB646Properties,
 * which appends any missing default blocks. They then call SetValuesInXMLDoc, which writes each
 * key's value into the VALUE attribute of the child element whose ENV attribute matches the key.
 * Finally they save to the target file.
 */
using System.Linq;
using System;
using System.Xml;
using System.Runtime.InteropServices;
using System.Security;

namespace brandui
{
    public class SaveBL
    {
        /// <summary>
        /// Imports acedPrompt from accore.dll with cdecl and Unicode strings.
        /// SuppressUnmanagedCodeSecurity skips the per-call unmanaged-code permission check.
        /// </summary>
        [DllImport("accore.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, EntryPoint = "acedPrompt")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int acedPrompt(string msg);

        /// <summary>
        /// Overwrites filename with the template plus the values; anything already in filename is
        /// discarded.
        /// </summary>
        public static void SaveProperties(string filename, iutility.DataMap data)
        {
            XmlDocument xdoc = new XmlDocument();
            // A null resolver stops the loader from fetching external DTDs or entities.
            xdoc.XmlResolver = null;
            xdoc.Load(iutility.GblVal.AppPath + "\\properties.config");

            LoadB646Properties(xdoc);

            SetValuesInXMLDoc(xdoc, data);

            xdoc.Save(filename);
        }

        /// <summary>
        /// filename must already exist and contain a configuration element, or Load or the lookups
        /// throw.
        /// </summary>
        public static void AppendProperties(string filename, iutility.DataMap data)
        {
            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;

            xdoc.Load(filename);

            LoadB646Properties(xdoc);

            SetValuesInXMLDoc(xdoc, data);

            xdoc.Save(filename);
        }

        /// <summary>
        /// Each check looks for one marker element. If it is missing, the inner markup of the first
        /// config element in a bundled file is appended to configuration. This needs a
        /// configuration element in xdoc and a config element in each bundled file, or indexing
        /// returns null and the append throws.
        /// </summary>
        private static void LoadB646Properties(XmlDocument xdoc)
        {
            // Om BRAND_16 saknas, lägg in inställningarna från B646.xml
            var nodeList = xdoc.GetElementsByTagName("BRAND_16");
            if (nodeList.Count == 0)
            {
                XmlDocument otherDoc = new XmlDocument();
                otherDoc.XmlResolver = null;
                otherDoc.Load(iutility.GblVal.AppPath + "/B646.xml");
                var cfgNode = otherDoc.GetElementsByTagName("config")[0];

                // The += re-serializes and re-parses all children of configuration, so older node
                // references into it would go stale.
                xdoc.GetElementsByTagName("configuration")[0].InnerXml += cfgNode.InnerXml;
            }

            // Om BRAND_WB6 saknas, lägg in inställningarna från B6466.xml
            nodeList = xdoc.GetElementsByTagName("BRAND_WB6");
            if (nodeList.Count == 0)
            {
                XmlDocument otherDoc = new XmlDocument();
                otherDoc.XmlResolver = null;
                otherDoc.Load(iutility.GblVal.AppPath + "/B6466.xml");
                var cfgNode = otherDoc.GetElementsByTagName("config")[0];

                xdoc.GetElementsByTagName("configuration")[0].InnerXml += cfgNode.InnerXml;
            }

            // Om BRAND_SysColB646A saknas, lägg in inställningarna för ytor från ytor.xml
            nodeList = xdoc.GetElementsByTagName("BRAND_SysColB646A");
            if (nodeList.Count == 0)
            {
                XmlDocument otherDoc = new XmlDocument();
                otherDoc.XmlResolver = null;
                otherDoc.Load(iutility.GblVal.AppPath + "/ytor.xml");
                var cfgNode = otherDoc.GetElementsByTagName("config")[0];

                xdoc.GetElementsByTagName("configuration")[0].InnerXml += cfgNode.InnerXml;
            }

            //Kolla så att BRAND_RADIOATTDIAON,BRAND_BSD och BRAND_RADIOATTDIAOFF finns med, annars lägg till dem
            nodeList = xdoc.GetElementsByTagName("BRAND_RADIOATTDIAON");
            // Only the ON element is tested; OFF is added with it, so a file with ON but no OFF
            // gets no OFF.
            if (nodeList.Count == 0)
            {
                xdoc.GetElementsByTagName("configuration")[0].InnerXml += "<BRAND_RADIOATTDIAON ENV=\"BRAND_RADIOATTDIAON\" VALUE=\"true\" />";
                xdoc.GetElementsByTagName("configuration")[0].InnerXml += "<BRAND_RADIOATTDIAOFF ENV=\"BRAND_RADIOATTDIAOFF\" VALUE=\"false\" />";
            }

            nodeList = xdoc.GetElementsByTagName("BRAND_BSD");
            if (nodeList.Count == 0)
            {
                xdoc.GetElementsByTagName("configuration")[0].InnerXml += "<BRAND_BSD ENV=\"BRAND_BSD\" VALUE=\"0.5\" />";
            }
        }

        /// <summary>
        /// Sätter värdet av properties i XmlDocument från DataMap
        /// </summary>
        /// <param name="xdoc">Properties i XML</param>
        /// <param name="data">Datamap med värden som ska sättas</param>
        private static void SetValuesInXMLDoc(XmlDocument xdoc, iutility.DataMap data)
        {
            foreach (string key in data.Keys)
            {
                SetValuesInXMLDoc(xdoc, data, key);
            }
        }

        /// <summary>
        /// Sätter värdet av en property i XmlDocument från DataMap
        /// </summary>
        /// <param name="xml">Properties i XML</param>
        /// <param name="data">Datamap med values som ska sättas</param>
        /// <param name="key">Nyckel i datamappen vars värde ska sättas</param>
        public static void SetValuesInXMLDoc(XmlDocument xml, iutility.DataMap data, string key)
        {
            // Only direct children of the first configuration element are searched, with an exact
            // case-sensitive ENV match. Two matches make SingleOrDefault throw outside the try.
            XmlNode configuration = xml.GetElementsByTagName("configuration")[0];
            XmlNode node = configuration.ChildNodes.Cast<XmlNode>().Where(n => n.Attributes != null).Where(n => n.Attributes["ENV"] != null && n.Attributes["ENV"].Value == key).SingleOrDefault();
            object rawValue = data[key];
            string value = string.Empty;
            if (rawValue != null)
                value = Convert.ToString(rawValue);
            // Convert.ToString(null) also yields an empty string, so a null value is written as
            // "". Numbers use the current culture, so 0.5 becomes "0,5" under a comma-decimal
            // culture.
            if (value == string.Empty) value = Convert.ToString(rawValue);
            try
            {
                // A missing element or a missing VALUE attribute throws here and is swallowed, so
                // that key is skipped.
                node.Attributes["VALUE"].Value = value;
            }
            catch (Exception)
            {
            }
        }
    }
}
