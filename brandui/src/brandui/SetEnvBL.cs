/*
 * Pushes settings from a DataMap into the running host application and into an XML copy of
 * properties.config. SetEnv loads cproperties.config, creating it from the template when it is
 * absent, and SetPropertyList walks every key. Four keys first go to handlers that set host
 * variables such as LTSCALE, TEXTSTYLE and TEXTSIZE. Then each key except the two *OLD scale keys
 * is written as a host environment value, mirrored into a static *VALUE field of
 * iutility.Properties and copied into the XML. GblVal.ParentModuleName, compared lowercased, picks
 * the host calls; for acad, OS bitness and the registry key text also matter.
 */
namespace brandui
{
    using iutility;
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;

    /// <summary>
    /// Holds no instance state. All shared state lives in the static fields of iutility.Properties
    /// and GblVal, so a call on one instance changes what later calls on any instance see.
    /// </summary>
    public class SetEnvBL
    {
        /// <summary>
        /// Entry points for writing a host environment value. The two accore.dll imports differ
        /// only in their exported name, which is underscore-prefixed for the 32-bit one, and
        /// acedSetEnv below picks between them. sds_setenv is the icad counterpart. Every caller in
        /// this class discards the returned int.
        /// </summary>
        [DllImport("accore.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Unicode, EntryPoint="acedSetEnv")]
        [SuppressUnmanagedCodeSecurity]
        public static extern int acedSetEnv64(string var, string val);
        [DllImport("accore.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Unicode, EntryPoint="_acedSetEnv")]
        [SuppressUnmanagedCodeSecurity]
        public static extern int acedSetEnv32(string var, string val);
        [DllImport("icad.exe", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Unicode)]
        [SuppressUnmanagedCodeSecurity]
        public static extern int sds_setenv(string var, string val);

        [DllImport("accore.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Unicode)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int acedGetEnv(string sym, StringBuilder var);
        [DllImport("icad.exe", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Unicode)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int sds_getenv(string sym, StringBuilder var);
        /// <summary>
        /// GetVar, SetVar and SetTextStyle come from helper libraries that share export names
        /// across three builds: the 32- and 64-bit .arx files for acad, and IxdeRoBRAND32.dll for
        /// icad. Callers pick one by module name and GblVal.Is64BitOperatingSystem. The getters
        /// fill the StringBuilder passed in, and callers here allocate 1000 characters for it.
        /// </summary>
        [DllImport("IxdeRoBRAND32.arx", CallingConvention=CallingConvention.Cdecl, EntryPoint="GetVar")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int acedGetVar(string sym, StringBuilder var);
        [DllImport("IxdeRoBRAND32.arx", CallingConvention=CallingConvention.Cdecl, EntryPoint="SetVar")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int acedSetVar(string var, double val);
        [DllImport("IxdeRoBRAND64.arx", CallingConvention=CallingConvention.Cdecl, EntryPoint="GetVar")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int acedGetVarx64(string sym, StringBuilder var);
        [DllImport("IxdeRoBRAND64.arx", CallingConvention=CallingConvention.Cdecl, EntryPoint="SetVar")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int acedSetVarx64(string var, double val);
        [DllImport("IxdeRoBRAND32.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="GetVar")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int sds_GetVar(string sym, StringBuilder var);
        [DllImport("IxdeRoBRAND32.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="SetVar")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int sds_SetVar(string var, double val);
        [DllImport("IxdeRoBRAND32.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="SetTextStyle")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void sds_SetTextStyle(string sym, StringBuilder var);
        [SuppressUnmanagedCodeSecurity, DllImport("IxdeRoBRAND32.arx", CallingConvention=CallingConvention.Cdecl, EntryPoint="SetTextStyle")]
        private static extern void ads_SetTextStyle(string sym, StringBuilder var);
        [DllImport("IxdeRoBRAND64.arx", CallingConvention=CallingConvention.Cdecl, EntryPoint="SetTextStyle")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void ads_SetTextStylex64(string sym, StringBuilder var);
        /// <summary>
        /// Chooses the 64- or 32-bit export from GblVal.Is64BitOperatingSystem. The int status is
        /// dropped, so a failed write gives no signal to the caller.
        /// </summary>
        public static void acedSetEnv(string var, string val)
        {
            if (GblVal.Is64BitOperatingSystem)
            {
                acedSetEnv64(var, val);
            }
            else
            {
                acedSetEnv32(var, val);
            }
        }

        /// <summary>
        /// Loads the XML copy, applies data through SetPropertyList and saves only when the host is
        /// icad. For any other host, the edited XmlDocument is discarded when this method returns.
        /// </summary>
        public void SetEnv(DataMap data)
        {
            XmlDocument xmlDoc = new XmlDocument();
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(GblVal.AppPath + @"\properties.config");
            System.IO.FileInfo cproperties = new System.IO.FileInfo(GblVal.AppPath + @"\cproperties.config");
            // The template is copied only when no copy exists yet, so values saved by earlier runs
            // are kept. The guard also keeps CopyTo, which is called without overwrite, from
            // throwing on an existing target.
            if(!cproperties.Exists)
            {
              fileInfo.CopyTo(cproperties.FullName);
            }
            xmlDoc.Load(cproperties.FullName);
            // A fresh Properties instance is passed only so reflection has an object to hand to
            // GetValue and SetValue. The fields are static, so the instance carries nothing.
            this.SetPropertyList(new iutility.Properties(), data, xmlDoc);
            if(GblVal.ParentModuleName.ToLower().Equals("icad"))
            {
                xmlDoc.Save(cproperties.FullName);
            }
        }

        /// <summary>
        /// Walks data.Keys in order, so key order decides the order of host calls. For example,
        /// BTEXTHOJD computes TEXTSIZE from the LTSCALE the host holds at that moment. If
        /// BLTSCALEFACTOR comes later in the keys, the text size is computed from the old line-type
        /// scale.
        /// </summary>
        private void SetPropertyList(object to, DataMap data, XmlDocument xml)
        {
            Type type = to.GetType();
            
            FieldInfo[] envfields=type.GetFields(BindingFlags.Static | BindingFlags.Public).Where(field =>field.Name.ToLower().EndsWith("env")).ToArray<FieldInfo>();
            // Suffixes are compared lowercased, so BSCALEFACTORVALUE lands in valuefields and
            // BSCALEFACTORENV in envfields.
            FieldInfo[] valuefields= type.GetFields(BindingFlags.Static | BindingFlags.Public).Where(field => field.Name.ToLower().EndsWith("value")).ToArray<FieldInfo>();
            for (int i = 0; i < data.Keys.Length; i++)
            {
                // The two OLD scale keys are skipped entirely: they get no handler, no host write,
                // no *VALUE update and no XML write.
                if ((data.Keys[i].ToLower() == "bltscalefactorold") || 
                    (data.Keys[i].ToLower() == "bscalefactorold")) //DO nothing
                {
                }
                else
                {
                    // Keys are matched lowercased, so any casing of btexthojd reaches the handler.
                    // After a handler runs, control still falls through to the generic write below
                    // for the same key.
                    if (data.Keys[i].ToLower() == "btexthojd")
                    {
                        this.SetTEXTHOJD(to, data, envfields, valuefields, xml);
                    }
                    else if (data.Keys[i].ToLower() == "btextstyle")
                    {
                        this.SetTextStyle(to, data, envfields, valuefields, xml);
                    }
                    else if (data.Keys[i].ToLower() == "bscalefactor")
                    {
                        this.SetBScaleFactor(to, data, envfields, valuefields, xml);
                    }
                    else if (data.Keys[i].ToLower() == "bltscalefactor")
                    {
                        this.SetBLTScaleFactor(to, data, envfields, valuefields, xml);
                    }

                    // Finds the static Properties field whose current value equals the key
                    // exactly; this comparison is case-sensitive, unlike the dispatch above.
                    // SingleOrDefault throws if two fields hold that value and yields null if none
                    // does.
                    FieldInfo field = (from ifield in type.GetFields(BindingFlags.Static | BindingFlags.Public)
                                       where Convert.ToString(ifield.GetValue(to)) == data.Keys[i]
                                       select ifield).SingleOrDefault<FieldInfo>();

                    // variablename is the field's name, such as BSCALEFACTORENV, while the field's
                    // value is the host environment name.
                    string variablename = field.Name;

                    // The value is looked up by the environment name, which equals data.Keys[i].
                    string fieldvalue = data.GetStrParam(Convert.ToString(field.GetValue(to)));

                    try
                    {
                        // Each host branch writes the value under the environment name first, then
                        // under a hyphenated alias when the name holds one of the listed tokens.
                        // Any other module name writes nothing to the host but still updates the
                        // *VALUE field and the XML below.
                        if (GblVal.ParentModuleName.ToLower().Equals("acad"))
                        {
                            string envName = Convert.ToString(field.GetValue(to));
                            acedSetEnv(envName, fieldvalue);
                            string originalEnvName = envName;
                            // Only the first matching token is rewritten, so the order of tests
                            // matters. B_64600_V is tested before B_64600 because, for B_64600_V1,
                            // the shorter token would give B-64600_V1 rather than B-64600-V1.
                            // String.Replace changes every occurrence of the chosen token.
                            if (envName.Contains("B_64600_V"))
                            {
                                envName = envName.Replace("B_64600_V", "B-64600-V");
                            }
                            else if (envName.Contains("B_64600"))
                            {
                                envName = envName.Replace("B_64600", "B-64600");
                            }
                            else if (envName.Contains("B_64620"))
                            {
                                envName = envName.Replace("B_64620", "B-64620");
                            }
                            else if (envName.Contains("B_64651"))
                            {
                                envName = envName.Replace("B_64651", "B-64651");
                            }
                            else if (envName.Contains("B_64680"))
                            {
                                envName = envName.Replace("B_64680", "B-64680");
                            }
                            else if (envName.Contains("B_64681"))
                            {
                                envName = envName.Replace("B_64681", "B-64681");
                            }
                            else if (envName.Contains("B_64685"))
                            {
                                envName = envName.Replace("B_64685", "B-64685");
                            }
                            else if (envName.Contains("B_64687"))
                            {
                                envName = envName.Replace("B_64687", "B-64687");
                            }

                            // The second write happens only when a token matched, so a name
                            // without a token is written once.
                            if (originalEnvName != envName)
                                acedSetEnv(envName, fieldvalue);
                        }
                        else if (GblVal.ParentModuleName.ToLower().Equals("zwcad") || GblVal.ParentModuleName.ToLower().Equals("bcad"))
                        {
                            string envName = Convert.ToString(field.GetValue(to));
                            // Uses the same alias mapping as the acad branch, through
                            // DLLWrapper.zwcad_setenv for both zwcad and bcad.
                            DLLWrapper.zwcad_setenv(envName, fieldvalue);
                            string originalEnvName = envName;
                            if (envName.Contains("B_64600_V"))
                            {
                                envName = envName.Replace("B_64600_V", "B-64600-V");
                            }
                            else if (envName.Contains("B_64600"))
                            {
                                envName = envName.Replace("B_64600", "B-64600");
                            }
                            else if (envName.Contains("B_64620"))
                            {
                                envName = envName.Replace("B_64620", "B-64620");
                            }
                            else if (envName.Contains("B_64651"))
                            {
                                envName = envName.Replace("B_64651", "B-64651");
                            }
                            else if (envName.Contains("B_64680"))
                            {
                                envName = envName.Replace("B_64680", "B-64680");
                            }
                            else if (envName.Contains("B_64681"))
                            {
                                envName = envName.Replace("B_64681", "B-64681");
                            }
                            else if (envName.Contains("B_64685"))
                            {
                                envName = envName.Replace("B_64685", "B-64685");
                            }
                            else if (envName.Contains("B_64687"))
                            {
                                envName = envName.Replace("B_64687", "B-64687");
                            }

                            if (originalEnvName != envName)
                                DLLWrapper.zwcad_setenv(envName, fieldvalue);
                        }
                        else if (GblVal.ParentModuleName.ToLower().Equals("icad"))
                        {
                            string envName = Convert.ToString(field.GetValue(to));
                            // Uses the same alias mapping as the acad branch, through sds_setenv.
                            sds_setenv(envName, fieldvalue);
                            string originalEnvName = envName;
                            if (envName.Contains("B_64600_V"))
                            {
                                envName = envName.Replace("B_64600_V", "B-64600-V");
                            }
                            else if (envName.Contains("B_64600"))
                            {
                                envName = envName.Replace("B_64600", "B-64600");
                            }
                            else if (envName.Contains("B_64620"))
                            {
                                envName = envName.Replace("B_64620", "B-64620");
                            }
                            else if (envName.Contains("B_64651"))
                            {
                                envName = envName.Replace("B_64651", "B-64651");
                            }
                            else if (envName.Contains("B_64680"))
                            {
                                envName = envName.Replace("B_64680", "B-64680");
                            }
                            else if (envName.Contains("B_64681"))
                            {
                                envName = envName.Replace("B_64681", "B-64681");
                            }
                            else if (envName.Contains("B_64685"))
                            {
                                envName = envName.Replace("B_64685", "B-64685");
                            }
                            else if (envName.Contains("B_64687"))
                            {
                                envName = envName.Replace("B_64687", "B-64687");
                            }

                            if (originalEnvName != envName)
                                sds_setenv(envName, fieldvalue);
                        }
                    }
                    catch (Exception exception)
                    {
                        // A failed host write is shown with its message and stack trace, and the
                        // loop goes on. The *VALUE field and the XML are still updated for this
                        // key.
                        MessageBox.Show(exception.Message + " " + exception.StackTrace);
                    }

                    // Pairs the ENV field with its VALUE field by name: BSCALEFACTORENV loses ENV
                    // and gains value, giving bscalefactorvalue, which matches BSCALEFACTORVALUE
                    // case-insensitively. Replace is case-sensitive and removes every ENV, so only
                    // names with an uppercase ENV suffix pair up.
                    FieldInfo valueField = (from ifield in valuefields
                                    where ifield.Name.ToLower().Equals(variablename.Replace("ENV", "").ToLower() + "value")
                                    select ifield).SingleOrDefault<FieldInfo>();


                    // Stores the string as given. Because the field is static, every reader of
                    // iutility.Properties sees the change.
                    valueField.SetValue(to, fieldvalue);

                    // Copies this key's entry from data into the XML document, which SetEnv saves
                    // afterwards when the host is icad.
                    SaveBL.SetValuesInXMLDoc(xml, data, data.Keys[i]);
                }
            }
            // After all keys are handled, records the lowercased module name under
            // ParentModuleName, using that host's environment setter.
            try
            {
            if (GblVal.ParentModuleName.ToLower().Equals("acad"))
            {
                acedSetEnv("ParentModuleName", GblVal.ParentModuleName.ToLower());
            }
            else if (GblVal.ParentModuleName.ToLower().Equals("zwcad") || GblVal.ParentModuleName.ToLower().Equals("bcad"))
            {
                DLLWrapper.zwcad_setenv("ParentModuleName", GblVal.ParentModuleName.ToLower());
            }
            else if (GblVal.ParentModuleName.ToLower().Equals("icad"))
            {
                sds_setenv("ParentModuleName", GblVal.ParentModuleName.ToLower());
            }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message + " " + exception.StackTrace);
            }
        }

        /// <summary>
        /// Sets the host LTSCALE variable to the numeric form of BLTSCALEFACTOR and stores the same
        /// text as the environment value BLTSCALEFACTOR. For acad, a registry key containing r21 to
        /// r24 goes through DLLWrapper.acedSetVar2017; any other key goes through the 64- or 32-bit
        /// helper.
        /// </summary>
        private void SetBLTScaleFactor(object to, DataMap data, FieldInfo[] fields, FieldInfo[] values, XmlDocument xml)
        {
            string strfieldValue = data.GetStrParam("BLTSCALEFACTOR");

            StringBuilder fieldValue = new StringBuilder();

            fieldValue.Append(strfieldValue);
            
            if (GblVal.ParentModuleName.ToLower().Equals("acad"))
                {
                    if (DLLWrapper.GetRegisterkey().ToLower().Contains("r21") ||
                        DLLWrapper.GetRegisterkey().ToLower().Contains("r22") ||
                        DLLWrapper.GetRegisterkey().ToLower().Contains("r23") ||
                        DLLWrapper.GetRegisterkey().ToLower().Contains("r24"))
                    {
                        DLLWrapper.acedSetVar2017("LTSCALE", GblVal.ConvertToDouble(strfieldValue));
                        acedSetEnv("BLTSCALEFACTOR", strfieldValue);
                    }
                    else
                    {
                        if (GblVal.Is64BitOperatingSystem)
                        {
                            acedSetVarx64("LTSCALE", GblVal.ConvertToDouble(strfieldValue));
                        }
                        else
                        {
                            acedSetVar("LTSCALE", GblVal.ConvertToDouble(strfieldValue));
                        }
                        
                        acedSetEnv("BLTSCALEFACTOR", strfieldValue);
                    }
                }
                // This test is a separate if rather than else-if, but the module names are
                // disjoint, so at most one host branch runs.
                if (GblVal.ParentModuleName.ToLower().Equals("zwcad") || GblVal.ParentModuleName.ToLower().Equals("bcad"))
                {
                    DLLWrapper.ZWSetVar("LTSCALE", GblVal.ConvertToDouble(strfieldValue));
                    DLLWrapper.zwcad_setenv("BLTSCALEFACTOR", strfieldValue);
                }
                else if (GblVal.ParentModuleName.ToLower().Equals("icad"))
                {
                    sds_SetVar("LTSCALE", GblVal.ConvertToDouble(strfieldValue));
                    sds_setenv("BLTSCALEFACTOR", strfieldValue);
                }

            // Regardless of host, BRAND_RADIOATTDIAON is read from data and compared lowercased
            // with "true". True or TRUE gives DLLWrapper.SetVar(1), and any other text gives 0.
            if (data["BRAND_RADIOATTDIAON"].ToString().ToLower() == "true")
                DLLWrapper.SetVar(1);
            else
                DLLWrapper.SetVar(0);

            // Updated even when no module branch matched, so Properties can differ from the host's
            // LTSCALE.
            iutility.Properties.BLTSCALEFACTORVALUE = strfieldValue;
        }

        /// <summary>
        /// Only stores BSCALEFACTOR as a host environment value and in Properties. Unlike the
        /// line-type scale, no host variable is changed.
        /// </summary>
        private void SetBScaleFactor(object to, DataMap data, FieldInfo[] fields, FieldInfo[] values, XmlDocument xml)
        {
            string strfieldValue = data.GetStrParam("BSCALEFACTOR");

            StringBuilder fieldValue = new StringBuilder();

            fieldValue.Append(strfieldValue);

            if (GblVal.ParentModuleName.ToLower().Equals("acad"))
            {
                acedSetEnv("BSCALEFACTOR", strfieldValue);
            }
            else if (GblVal.ParentModuleName.ToLower().Equals("zwcad") || GblVal.ParentModuleName.ToLower().Equals("bcad"))
            {
                DLLWrapper.zwcad_setenv("BSCALEFACTOR", strfieldValue);
            }
            else if (GblVal.ParentModuleName.ToLower().Equals("icad"))
            {
                sds_setenv("BSCALEFACTOR", strfieldValue);
            }
            
            iutility.Properties.BSCALEFACTORVALUE = strfieldValue;
        }

        /// <summary>
        /// Sends the style name for the TEXTSTYLE variable, choosing the export by module name and,
        /// for acad, by registry key text and OS bitness. A failure shows a message box, and
        /// BTEXTSTYLEVALUE is still set afterwards.
        /// </summary>
        private void SetTextStyle(object to, DataMap data, FieldInfo[] fields, FieldInfo[] values, XmlDocument xml)
        {
            string strfieldValue = data.GetStrParam("BTEXTSTYLE");

            StringBuilder fieldValue = new StringBuilder();

            fieldValue.Append(strfieldValue);
           
            try
            {
                if (GblVal.ParentModuleName.ToLower().Equals("acad"))                    
                {
                    if (DLLWrapper.GetRegisterkey().ToLower().Contains("r21") ||
                        DLLWrapper.GetRegisterkey().ToLower().Contains("r22") ||
                        DLLWrapper.GetRegisterkey().ToLower().Contains("r23") ||
                        DLLWrapper.GetRegisterkey().ToLower().Contains("r24"))
                        DLLWrapper.ads_SetTextStyle2017("TEXTSTYLE", fieldValue);
                    else
                    {
                        if (GblVal.Is64BitOperatingSystem)
                        {
                            ads_SetTextStylex64("TEXTSTYLE", fieldValue);
                        }
                        else
                        { 
                            ads_SetTextStyle("TEXTSTYLE", fieldValue);                
                        }
                    }
                }
                else if (GblVal.ParentModuleName.ToLower().Equals("zwcad") || GblVal.ParentModuleName.ToLower().Equals("bcad"))
                {
                    DLLWrapper.ZWSetTextStyle("TEXTSTYLE", fieldValue);
                }
                else if (GblVal.ParentModuleName.ToLower().Equals("icad"))
                {
                    sds_SetTextStyle("TEXTSTYLE", fieldValue);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("error setting TEXTSTYLE " + exception.Message);
            }

            iutility.Properties.BTEXTSTYLEVALUE = strfieldValue;
        }
        /// <summary>
        /// Turns the chosen text-height label into a height and sets TEXTSIZE to that height times
        /// the host's current LTSCALE. It then writes three environment values and copies five
        /// entries into the XML. For example, a label mapped to 3.5 with LTSCALE 2 gives TEXTSIZE
        /// 7.
        /// </summary>
        private void SetTEXTHOJD(object to, DataMap data, FieldInfo[] fields, FieldInfo[] values, XmlDocument xml)
        {
			string displayText = data.GetStrParam("BTEXTHOJD");

            switch (displayText)
            {
                case "Texthöjd 1,8 mm":
                    iutility.Properties.BHDTEXTVALUE = "1.8";
                    break;

                case "Texthöjd 2,5 mm":
                    iutility.Properties.BHDTEXTVALUE = "2.5";
                    break;

                case "Texthöjd 3,0 mm":
                    iutility.Properties.BHDTEXTVALUE = "3";
                    break;

                case "Texthöjd 3,5 mm":
                    iutility.Properties.BHDTEXTVALUE = "3.5";
                    break;

                case "Texthöjd 5,0 mm":
                    iutility.Properties.BHDTEXTVALUE = "5";
                    break;

                case "Texthöjd 7,0 mm":
                    iutility.Properties.BHDTEXTVALUE = "7";
                    break;

                case "Texthöjd 10,0 mm":
                    iutility.Properties.BHDTEXTVALUE = "10";
                    break;
            }
			
            // BHDTEXTVALUE ends up as the map's entry for the exact label text, converted with
            // ToString.
            DataMap textHeightMap=iutility.DLLWrapper.GetTexHeightList();

            iutility.Properties.BHDTEXTVALUE=textHeightMap[displayText].ToString();

            double textHeight = 0;

            if (GblVal.ParentModuleName.ToLower().Equals("acad"))
            {
                // Sized to 1000 characters so the native getter can fill it with LTSCALE as text.
                StringBuilder LTSCALE = new StringBuilder(1000);

                if (DLLWrapper.GetRegisterkey().ToLower().Contains("r21") ||
                    DLLWrapper.GetRegisterkey().ToLower().Contains("r22") ||
                    DLLWrapper.GetRegisterkey().ToLower().Contains("r23") ||
                    DLLWrapper.GetRegisterkey().ToLower().Contains("r24"))
                    DLLWrapper.acedGetVar2017("LTSCALE", LTSCALE);
                else
                {
                    if (GblVal.Is64BitOperatingSystem)
                    {
                        acedGetVarx64("LTSCALE", LTSCALE);
                    }
                    else
                    {
                        acedGetVar("LTSCALE", LTSCALE);
                    }
                }
				
				// The current culture's decimal separator in the returned text is replaced with a
				// period before conversion. With a comma separator, 2,5 becomes 2.5.
				char symbol = Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
				
                string LTSValueString = LTSCALE.ToString().Trim().Replace(symbol.ToString() , ".");
				
                double LTSValue = GblVal.ConvertToDouble(LTSValueString);
				
                // With LTSCALE 2.5 and BHDTEXTVALUE 3.5, TEXTSIZE becomes 8.75.
                textHeight = LTSValue * GblVal.ConvertToDouble(iutility.Properties.BHDTEXTVALUE);
				
                if (DLLWrapper.GetRegisterkey().ToLower().Contains("r21") ||
                    DLLWrapper.GetRegisterkey().ToLower().Contains("r22") ||
                    DLLWrapper.GetRegisterkey().ToLower().Contains("r23") ||
                    DLLWrapper.GetRegisterkey().ToLower().Contains("r24"))
                    DLLWrapper.acedSetVar2017("TEXTSIZE", textHeight);
                else
                {
                    if (GblVal.Is64BitOperatingSystem)
                    {
                        acedSetVarx64("TEXTSIZE", textHeight);
                    }
                    else
                    {
                        acedSetVar("TEXTSIZE", textHeight);
                    }
                }
				
                // Written after TEXTSIZE: the colour value as already held in Properties, the
                // height string and the raw label.
                acedSetEnv(iutility.Properties.BCOLTXTENV, iutility.Properties.BCOLTXTVALUE);
                acedSetEnv(iutility.Properties.BHDTEXTENV, iutility.Properties.BHDTEXTVALUE);
                acedSetEnv(iutility.Properties.BTEXTHOJDENV, displayText);
            }
            else if (GblVal.ParentModuleName.ToLower().Equals("zwcad") || GblVal.ParentModuleName.ToLower().Equals("bcad"))
            {
                StringBuilder LTSCALE = new StringBuilder(1000);
                // zwcad and bcad read the variable as LTScale through DLLWrapper, then repeat the
                // same separator replacement and multiplication.
                DLLWrapper.ZWGetVar("LTScale", LTSCALE);

				char symbol = Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
				
                string LTSValueString = LTSCALE.ToString().Trim().Replace(symbol.ToString() , ".");
				
                double LTSValue = GblVal.ConvertToDouble(LTSValueString);
				
                textHeight = LTSValue * GblVal.ConvertToDouble(iutility.Properties.BHDTEXTVALUE);
				
                DLLWrapper.ZWSetVar("TEXTSIZE", textHeight);
                DLLWrapper.zwcad_setenv(iutility.Properties.BCOLTXTENV, iutility.Properties.BCOLTXTVALUE);
                DLLWrapper.zwcad_setenv(iutility.Properties.BHDTEXTENV, iutility.Properties.BHDTEXTVALUE);
                DLLWrapper.zwcad_setenv(iutility.Properties.BTEXTHOJDENV, displayText);
            }
            else if (GblVal.ParentModuleName.ToLower().Equals("icad"))
            {
                
                StringBuilder LTSCALE = new StringBuilder(1000);
                // For icad, a parse failure is shown and leaves LTSValue at 0, so TEXTSIZE is set
                // to 0. A failed height conversion likewise leaves textHeight at 0.
                sds_GetVar("LTScale", LTSCALE);
                double LTSValue = 0;
                try
                {
					char symbol = Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
					
					string LTSValueString = LTSCALE.ToString().Trim().Replace(symbol.ToString() , ".");
					
					LTSValue = GblVal.ConvertToDouble(LTSValueString);
                }
                catch (Exception exception)
                {
                    MessageBox.Show("Set LTS " + exception.Message);
                }
                try
                {
                    textHeight = LTSValue * GblVal.ConvertToDouble(iutility.Properties.BHDTEXTVALUE);
                }
                catch (Exception exception)
                {
                    MessageBox.Show("Set textsize " + exception.Message);
                }

                sds_SetVar("TEXTSIZE", textHeight);
                sds_setenv(iutility.Properties.BCOLTXTENV, iutility.Properties.BCOLTXTVALUE);
                sds_setenv(iutility.Properties.BHDTEXTENV, iutility.Properties.BHDTEXTVALUE);
                sds_setenv(iutility.Properties.BTEXTHOJDENV, displayText);
            }

            // The three values are mirrored into data under their environment names so the XML
            // writes below read the new values rather than the incoming ones.
            iutility.Properties.BTEXTHOJDVALUE = displayText;

            data[iutility.Properties.BCOLTXTENV] = iutility.Properties.BCOLTXTVALUE;
            data[iutility.Properties.BHDTEXTENV] = iutility.Properties.BHDTEXTVALUE;
            data[iutility.Properties.BTEXTHOJDENV] = iutility.Properties.BTEXTHOJDVALUE;
            
            SaveBL.SetValuesInXMLDoc(xml, data, iutility.Properties.BCOLTXTENV);
            SaveBL.SetValuesInXMLDoc(xml, data, iutility.Properties.BHDTEXTENV);
            SaveBL.SetValuesInXMLDoc(xml, data, iutility.Properties.BTEXTHOJDENV);
            // The two scale entries are copied from data as it stands; this method does not change
            // them.
            SaveBL.SetValuesInXMLDoc(xml, data, iutility.Properties.BSCALEFACTORENV);
            SaveBL.SetValuesInXMLDoc(xml, data, iutility.Properties.BLTSCALEFACTORENV);
        }
    }
}
