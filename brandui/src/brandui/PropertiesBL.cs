using System.Collections;
using System.Linq;
using System.Reflection;
using iutility;

namespace brandui
{
    /// <summary>
    /// Turns the settings that iutility.Properties.Load last read into the maps SetEnvBL.SetEnv
    /// and the dialog take: every setting keyed by its ENV name, the per-symbol groups keyed as
    /// GetEnvBL keys them, and the layer-name settings of the BH layer structure.
    /// </summary>
    public class PropertiesBL
    {
        /// <summary>Every loaded setting, keyed by its ENV name.</summary>
        public DataMap data;
        /// <summary>The 54 fire-class groups ("Brandklass EI30") and the ten "Brand B646n" groups.</summary>
        public Hashtable savedata;
        /// <summary>The layer names and layer standard shown in the basic settings and the two layer groups.</summary>
        public DataMap BHdata;

        /// <summary>
        /// Fills data and savedata from the loaded settings. Only the settings the loaded file
        /// holds (with the defaults Properties.Load adds) are taken, not values left in
        /// Properties by an earlier load.
        /// </summary>
        public void LoadPropertyList()
        {
            data = Settings(name => true);
            savedata = new Hashtable();
            // The same names GetEnvBL groups under the same keys.
            foreach (var klass in new[] { "E", "EI", "EW", "R", "RE", "REI" })
            {
                foreach (var duration in new[] { "15", "30", "45", "60", "90", "120", "180", "240", "360" })
                {
                    savedata["Brandklass " + klass + duration] = Group(klass + duration,
                        "SysName", "SysCol", "LayLT", "SysLT", "SysLTW", "LayColD", "LayCol");
                }
            }
            for (int n = 1; n <= 10; n++)
            {
                var group = Group("B646" + n,
                    "SysName", "SysCol", "LayLT", "SysLT", "SysLTW", "SysLTR", "LayDetD", "LayColD", "LayCol");
                if (data["WB6" + n] != null)
                {
                    group["WB6" + n] = data["WB6" + n];
                }
                savedata["Brand B646" + n] = group;
            }
        }

        /// <summary>
        /// Fills BHdata with the loaded layer names (the fields named ..._LAGERNAMN) and the layer
        /// standard.
        /// </summary>
        public void LoadBHPropertyList()
        {
            BHdata = Settings(name => name.EndsWith("LAGERNAMN") || name == "BLAYSTANDARD");
        }

        /// <summary>
        /// Pairs each ENV setting of the loaded file with its VALUE, naming them as Properties'
        /// fields name them (the stem plus "ENV" or "VALUE").
        /// </summary>
        private static DataMap Settings(System.Func<string, bool> include)
        {
            var map = new DataMap();
            var fields = typeof(iutility.Properties).GetFields(BindingFlags.Public | BindingFlags.Static);
            foreach (var env in fields.Where(f => f.Name.EndsWith("ENV")))
            {
                var name = env.Name.Substring(0, env.Name.Length - 3);
                var key = iutility.Properties.Get(env.Name);
                if (include(name) && key != string.Empty)
                {
                    map[key] = iutility.Properties.Get(name + "VALUE");
                }
            }
            return map;
        }

        private DataMap Group(string variable, params string[] names)
        {
            var group = new DataMap();
            foreach (var name in names)
            {
                if (data[name + variable] != null)
                {
                    group[name + variable] = data[name + variable];
                }
            }
            return group;
        }
    }
}
