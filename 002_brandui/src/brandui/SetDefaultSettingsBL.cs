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
            
            PropertiesBL objs = new PropertiesBL();
            objs.LoadPropertyList();

            DataMap dataobj = objs.data;
            System.Collections.Hashtable savedataobj = objs.savedata;

            SetEnvBL objenv = new SetEnvBL();
            objenv.SetEnv(dataobj);

            foreach (System.Collections.DictionaryEntry items in savedataobj){
                DataMap tdataobj = (DataMap)items.Value;
                objenv.SetEnv(tdataobj);
            }

        }

        private static void LoadBHValues(string cfilename)
        {
            iutility.Properties.Load(cfilename);
            PropertiesBL objs = new PropertiesBL();
            objs.LoadBHPropertyList();
            DataMap dataobj = objs.BHdata;
            SetEnvBL objenv = new SetEnvBL();
            objenv.SetEnv(dataobj);
        }
    }
}
