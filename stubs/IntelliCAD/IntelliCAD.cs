// Stand-in for the CAD host's COM application object (IntelliCAD namespace), not the host itself:
// only the members the NorraVex plug-in names, and what the host fills them with.
using System.Collections.Generic;

namespace IntelliCAD
{
    /// <summary>
    /// The running host application: its process, preferences, menu groups and menu bar.
    /// </summary>
    public class Application
    {
        public Application(int processID)
        {
            ProcessID = processID;
        }

        /// <summary>The ID of the process the application runs in.</summary>
        public int ProcessID { get; }

        public Preferences Preferences { get; } = new Preferences();

        /// <summary>The loaded menu groups.</summary>
        public List<MenuGroup> MenuGroups { get; } = new List<MenuGroup>();

        /// <summary>The pop-up menus on the menu bar, left to right.</summary>
        public List<PopupMenu> MenuBar { get; } = new List<PopupMenu>();
    }

    public class Preferences
    {
        public PreferencesFiles Files { get; } = new PreferencesFiles();
    }

    public class PreferencesFiles
    {
        /// <summary>The block search folders, separated by semicolons.</summary>
        public string BlockFilePath { get; set; } = "";
    }

    /// <summary>
    /// A loaded menu file's group of pop-up menus.
    /// </summary>
    public class MenuGroup
    {
        public MenuGroup(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public List<PopupMenu> Menus { get; } = new List<PopupMenu>();
    }

    /// <summary>
    /// A pop-up menu of the application, on the menu bar or not.
    /// </summary>
    public class PopupMenu
    {
        private readonly Application application;

        public PopupMenu(Application application, string name, string tagString)
        {
            this.application = application;
            Name = name;
            TagString = tagString;
        }

        public string Name { get; }

        /// <summary>The menu's tag in the menu file, such as "ID_MnWindow".</summary>
        public string TagString { get; }

        /// <summary>
        /// Puts the menu on the menu bar at index (counted from zero), taking it from where it
        /// stood; an index below zero or past the end puts it last.
        /// </summary>
        public void InsertInMenuBar(int index)
        {
            List<PopupMenu> bar = application.MenuBar;
            bar.Remove(this);
            if (index < 0 || index > bar.Count)
            {
                index = bar.Count;
            }
            bar.Insert(index, this);
        }
    }
}
