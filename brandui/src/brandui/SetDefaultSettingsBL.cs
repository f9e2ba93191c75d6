/*
 * Applies startup environment settings from cproperties.config in the application folder,
 * returning silently when that file is missing. PropertiesBL turns the loaded properties into a
 * main DataMap and a Hashtable of group DataMaps. One SetEnvBL applies the main map first, then
 * each group in the Hashtable's unspecified order.
 */
using System.IO;
using iutility;

namespace brandui
{
    public class SetDefaultSettingsBL
    {
        public static void SetEnviroments() {
            string cfilename = iutility.GblVal.AppPath + @"\cproperties.config";
            if (!System.IO.File.Exists(cfilename))
                return;
            iutility.Properties.Load(cfilename);
            
            PropertiesBL propertiesBL = new PropertiesBL();
            propertiesBL.LoadPropertyList();

            DataMap data = propertiesBL.data;
            System.Collections.Hashtable savedata = propertiesBL.savedata;

            SetEnvBL setEnvBL = new SetEnvBL();
            setEnvBL.SetEnv(data);

            foreach (System.Collections.DictionaryEntry entry in savedata){
                DataMap group = (DataMap)entry.Value;
                setEnvBL.SetEnv(group);
            }

        }

        /// <summary>
        /// Loads the given file and applies only the BH property list through SetEnvBL.
        /// </summary>
        private static void LoadBHValues(string cfilename)
        {
            iutility.Properties.Load(cfilename);
            PropertiesBL propertiesBL = new PropertiesBL();
            propertiesBL.LoadBHPropertyList();
            DataMap data = propertiesBL.BHdata;
            SetEnvBL setEnvBL = new SetEnvBL();
            setEnvBL.SetEnv(data);
        }
    }
}
