// Stand-in for the CAD host's running object table helper (IntellicadDotNetLoader), not the host
// itself: the host registers its application objects, and the plug-in looks them up.
using System;
using System.Collections.Generic;

namespace IntellicadDotNetLoader
{
    /// <summary>
    /// The objects running applications registered, by moniker name.
    /// </summary>
    public static class RunObjectsTable
    {
        private static readonly Dictionary<string, List<object>> table = new Dictionary<string, List<object>>();

        /// <summary>Registers a running object under its moniker name.</summary>
        public static void Register(string monikerName, object runningObject)
        {
            lock (table)
            {
                if (!table.TryGetValue(monikerName, out List<object> objects))
                {
                    table[monikerName] = objects = new List<object>();
                }
                objects.Add(runningObject);
            }
        }

        /// <summary>
        /// The registered objects whose moniker name contains filter (any case), by moniker name.
        /// </summary>
        public static Dictionary<string, List<object>> GetActiveObjectsList(string filter)
        {
            Dictionary<string, List<object>> found = new Dictionary<string, List<object>>();
            lock (table)
            {
                foreach (KeyValuePair<string, List<object>> entry in table)
                {
                    if (entry.Key.IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        found[entry.Key] = new List<object>(entry.Value);
                    }
                }
            }
            return found;
        }
    }
}
