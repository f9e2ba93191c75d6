using System;
using System.Collections.ObjectModel;
using System.Linq;
using WPFControlsBRAND;

namespace MyNamespace
{
    /// <summary>
    /// The list of a colour picker. frmMain keeps one per picker in viewmodels.xml; a new list is
    /// empty, so reading it back adds only what was stored.
    /// </summary>
    public class AcadColors : ObservableCollection<AcadColor>
    {
        /// <summary>
        /// True when an entry has this name, in any case.
        /// </summary>
        public bool Contains(string name)
        {
            return this.Any(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
        }
    }
}
