/*
 * Reads an XML settings file into a flat key-value DataMap, then copies matching entries into the
 * public static fields of a given object's type. Load parses the file and appends fallback
 * settings to the first "configuration" element when certain marker elements are missing. It then
 * flattens the whole tree into keys built from element and attribute names and assigns values by
 * field name. Get, GetInt and Clear share the same map, so Load must run first, and because
 * existing keys are never overwritten, the first value seen for a key is the one kept.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml;

namespace iutility
{
    public class PropertyBag
    {
        /// <summary>
        /// Returns the string stored under a flattened key, such as "BRAND_BSDVALUE" for the VALUE
        /// attribute of the BRAND_BSD element.
        /// </summary>
        public string Get(string sKey)
        {
            return dm.GetStrParam(sKey);

        }
        /// <summary>
        /// Same lookup as Get, with the value converted to int by DataMap.
        /// </summary>
        public int GetInt(string sKey)
        {
            return dm.GetIntParam(sKey);

        }
        /// <summary>
        /// Empties the map and drops it, so the bag holds nothing afterwards.
        /// </summary>
        public void Clear() {
            if (dm != null){
                dm.Clear();
                dm = null;
            }
        }

        /// <summary>
        /// Flattened settings, filled by the private LoadToDataMap overloads.
        /// </summary>
        private DataMap dm = new DataMap();

        /// <summary>
        /// Any failure, including a missing companion file or a missing "configuration" element, is
        /// rethrown as a SystemException whose message is an error code.
        /// </summary>
        public void Load(Object oTo, string sFilePath)
        {
            FileStream fin = null;
            
            try
            {
                XmlDocument doc = new XmlDocument();
                // A null resolver keeps the parser from fetching external resources such as DTDs.
                doc.XmlResolver = null;
                fin = new FileStream(sFilePath, FileMode.Open,
                        FileAccess.Read);

                doc.Load(fin);
                // Closing here releases the file before the merge steps; the finally block still
                // closes it when parsing fails, and a repeated Close does nothing.
                fin.Close();

                // Each marker check below appends a block only when its element is absent anywhere
                // in the document, so a file that already has the marker is left as is.
                XmlNodeList nodeList = doc.GetElementsByTagName("BRAND_16");
                if (nodeList.Count == 0)
                {
                    XmlDocument doc1 = new XmlDocument();
                    doc1.XmlResolver = null;
                    // The companion file must sit under GblVal.AppPath and have a "config"
                    // element; its children are copied, not the element itself.
                    doc1.Load(GblVal.AppPath + "/B646.xml");
                    XmlNode docNode = doc1.GetElementsByTagName("config")[0];
                    XmlNode xmlNode = doc.GetElementsByTagName("configuration")[0];
                    // Appending to InnerXml reparses the whole "configuration" content, and the
                    // new elements land at the end, so keys already present earlier in the file
                    // keep their values when flattened.
                    xmlNode.InnerXml += docNode.InnerXml;
                }

                nodeList = doc.GetElementsByTagName("BRAND_WB6");
                if (nodeList.Count == 0)
                {
                    XmlDocument doc1 = new XmlDocument();
                    doc1.XmlResolver = null;
                    doc1.Load(GblVal.AppPath + "/B6466.xml");
                    XmlNode docNode = doc1.GetElementsByTagName("config")[0];
                    XmlNode xmlNode = doc.GetElementsByTagName("configuration")[0];
                    xmlNode.InnerXml += docNode.InnerXml;
                }

                nodeList = doc.GetElementsByTagName("BRAND_SysColB646A");
                if (nodeList.Count == 0) 
                {
                    XmlDocument doc1 = new XmlDocument();
                    doc1.XmlResolver = null;
                    doc1.Load(GblVal.AppPath + "/ytor.xml");
                    XmlNode docNode = doc1.GetElementsByTagName("config")[0];
                    XmlNode xmlNode = doc.GetElementsByTagName("configuration")[0];
                    xmlNode.InnerXml += docNode.InnerXml;
                }

                nodeList = doc.GetElementsByTagName("BRAND_RADIOATTDIAON");
                if (nodeList.Count == 0)
                {
                    // Defaults written as literal markup when the marker is absent; the OFF
                    // element is added alongside it without a check of its own.
                    XmlNode xmlNode = doc.GetElementsByTagName("configuration")[0];
                    xmlNode.InnerXml += "<BRAND_RADIOATTDIAON ENV=\"BRAND_RADIOATTDIAON\" VALUE=\"true\" />";
                    xmlNode.InnerXml += "<BRAND_RADIOATTDIAOFF ENV=\"BRAND_RADIOATTDIAOFF\" VALUE=\"false\" />";
                }

                nodeList = doc.GetElementsByTagName("BRAND_BSD");
                if (nodeList.Count == 0)
                {
                    XmlNode xmlNode = doc.GetElementsByTagName("configuration")[0];
                    xmlNode.InnerXml += "<BRAND_BSD ENV=\"BRAND_BSD\" VALUE=\"0.5\" />";
                }

                nodeList = doc.GetElementsByTagName("SysCol2875Y1");
                if (nodeList.Count == 0)
                {
                    XmlNode xmlNode = doc.GetElementsByTagName("configuration")[0];
                    xmlNode.InnerXml += "<SysCol2875Y1 ENV=\"SysCol2875Y1\" VALUE=\"255,255,200\" />" +
                                        "<SysCol2875Y2 ENV=\"SysCol2875Y2\" VALUE=\"254\" />" +
                                        "<SysCol2875Y3 ENV=\"SysCol2875Y3\" VALUE=\"124\" />" +
                                        "<SysCol2875Y4 ENV=\"SysCol2875Y4\" VALUE=\"30\" />";
                }

                // Flatten first, then assign, since SetToProperty reads only from the map.
                LoadToDataMap(doc);
                SetToProperty(oTo);
            }
            catch (FileNotFoundException e)
            {
                // A missing settings file or companion file.
                throw new System.SystemException("HTWPCE002", e);
            }
            catch (XmlException e)
            {
                // Malformed XML in the file, in a companion file or in an appended fragment.
                throw new System.SystemException("HTWPCE003", e);
            }
            catch (Exception e)
            {
                // Anything else, such as a null result from the "configuration" lookup when the
                // indexer finds no element.
                throw new System.SystemException("HTWPCE001", e);
            }
            finally {
                if (fin != null)
                {
                    fin.Close();
                }
            }
        }

        private void LoadToDataMap(XmlDocument doc){
            LoadToDataMap(doc.DocumentElement, "");
        }

        /// <summary>
        /// Keys join the element names below the root with "_" and append attribute names with no
        /// separator, so &lt;configuration&gt;&lt;A ENV="x"/&gt;&lt;/configuration&gt; gives the key "AENV".
        /// </summary>
        private void LoadToDataMap(XmlNode n, string sParent){
            // Attribute names are joined with no separator while child elements get "_", so a root
            // child A that contains element B with text t yields the key "A_B" with value "t".
            XmlAttributeCollection attrs = n.Attributes;
            if (attrs != null){
                foreach (XmlAttribute attr in attrs){
                    LoadToDataMap(sParent + attr.Name, attr.Value);
                }
            }

            foreach (XmlNode child in n.ChildNodes){
                // Comments are skipped, text becomes the value of the current path, and any other
                // child node recurses with its name added.
                if (child.NodeType.Equals(XmlNodeType.Comment)){
                    continue;
                } else if (child.NodeType.Equals(XmlNodeType.Text)) {
                    LoadToDataMap(sParent, child.InnerText);
                } else {
                    // Direct children of the root start a fresh path, which keeps the root's name
                    // out of every key.
                    if (sParent.Length == 0){
                        LoadToDataMap(child, child.Name);
                    } else {
                        LoadToDataMap(child, sParent + "_" + child.Name);
                    }
                }
            }
        }

        private void LoadToDataMap(string sName, string sValue){
            // First value wins: a later duplicate key, from the same file or a later Load, is
            // ignored.
            Object pv = dm.GetParam(sName);
            if (pv == null){
                dm.SetParam(sName, sValue);
            }
        }

        /// <summary>
        /// Only public static fields are considered; the object serves just to name its type, and
        /// the Type passed to SetValue is ignored for static fields.
        /// </summary>
        private void SetToProperty(Object to){
            Type c = to.GetType();

            FieldInfo[] fields = c.GetFields(BindingFlags.Static | BindingFlags.Public);
            for (int i = 0; i < fields.Length; i++){
                // 필드 타입에 맞게 대입한다.
                if (fields[i].FieldType == typeof(double)){ 
                    // Double fields are handled here and match nothing in the chain below; a field
                    // whose key IsEmpty reports as empty keeps its current value.
                    if (dm.IsEmpty(fields[i].Name) == false){
                        fields[i].SetValue(c, dm.GetDoubleParam(fields[i].Name));
                    }
                }
                if (fields[i].FieldType == typeof(int)){
                    if (dm.IsEmpty(fields[i].Name) == false){
                        fields[i].SetValue(c, dm.GetIntParam(fields[i].Name));
                    }
                } else if (fields[i].FieldType == typeof(string)) {
                    if (dm.IsEmpty(fields[i].Name) == false)
                    {
                        fields[i].SetValue(c, dm.GetStrParam(fields[i].Name));
                    }
                } else if (fields[i].FieldType == typeof(bool)){
                    if (dm.IsEmpty(fields[i].Name) == false) {
                        // Only the exact text "1" sets true; any other non-empty value, including
                        // "true", sets false.
                        if ("1".Equals(dm.GetStrParam(fields[i].Name))) {
                            fields[i].SetValue(c, true);
                        } else {
                            fields[i].SetValue(c, false);
                        }
                    } 
                }
            }
        }
    }
}
