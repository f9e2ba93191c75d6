/*
 * Exposes LISP-callable commands to the CAD host: one shows a status dialog modally, another moves
 * an add-on menu onto the menu bar, and a helper checks the host's block file path setting. The
 * host's COM application object is found through the running-object table by the current process
 * ID. All later menu and preference access goes through that object, using late-bound reflection
 * and dynamic calls. Initialize and Terminate do nothing.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Markup;
using System.Reflection;
using System.Linq;

using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace NorraVex
{
    public class ExtApp : IExtensionApplication
    {
        [LispFunction("brandgetapplicationstatus")]
        public static void getapplicationstatus(ResultBuffer rbfArgs)
        {
            // Any exception from building or showing the dialog is shown to the user with its
            // stack trace rather than passed into the host.
            try
            {

                frmStatus status = new frmStatus();
                status.ShowDialog();

            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + " " + ex.StackTrace);
            }
        }


        [LispFunction("reorderBRANDMenu")]
        public void reorderBRANDMenu(ResultBuffer rbfArgs)
        {
            

            // If no running-object entry belongs to this process, the lookup returns null and the
            // command stops after showing a message.
            IntelliCAD.Application icad_app = ConnectToComHost(System.Diagnostics.Process.GetCurrentProcess().Id);

            if (null == icad_app)
            {
                System.Windows.MessageBox.Show("Flera progeCAD är startade, välj den förs startade programmet");
                return;
            }


            // MenuGroups and MenuBar are read by reflection and held as dynamic, so their
            // collections can be iterated and their members called without compile-time types.
            dynamic menugroups = icad_app.GetType().InvokeMember("MenuGroups", BindingFlags.GetProperty, null, icad_app, null);

            dynamic objMenu = icad_app.GetType().InvokeMember("MenuBar", BindingFlags.GetProperty, null, icad_app, null);

            // mnindex counts menu bar items from zero. windowMenuIndex stays -1 if no item's tag
            // contains "mnwindow".
            int mnindex = -1;
            int windowMenuIndex = -1;

            foreach (var item in objMenu)
            {
                mnindex = mnindex + 1;
                // With the Window menu at position 4, windowMenuIndex becomes 4, and the add-on menu
                // is inserted at 4, just ahead of it.
                if (item.TagString.ToString().ToLower().Contains("mnwindow"))
                {
                    windowMenuIndex = mnindex;
                    break;
                }

            }

            // Only the first menu of the group named "brandd2", compared in lower case, is
            // inserted at the index found above; both breaks stop after that one insertion.
            foreach (var item in menugroups)
            {
                if (item.Name.ToString().ToLower() == "brandd2")
                {
                    foreach (var itemmenu in item.Menus)
                    {
                        itemmenu.GetType().InvokeMember(

                            "InsertInMenuBar",

                            BindingFlags.InvokeMethod,
                            null,
                            itemmenu,
                            new object[] { windowMenuIndex });

                        break;
                    }
                    break;
                }

            }

           
          
        }

        public static bool getSupportPath(string applicationpath)
        {
            IntelliCAD.Application icad_app = ConnectToComHost(System.Diagnostics.Process.GetCurrentProcess().Id);

            if (null == icad_app)
            {
                System.Windows.MessageBox.Show("Flera progeCAD är startade, välj den förs startade programmet");
                return false;
            }

            return getSupportPath(icad_app, applicationpath);
        }


        private static bool getSupportPath(IntelliCAD.Application icadObject, string applicationpath)
        {

            // Trimming one trailing backslash turns "C:\Tools\" into "C:\Tools". The test below is
            // then a case-insensitive substring match anywhere in the setting's text.
            if (applicationpath.EndsWith(@"\"))
            {
                applicationpath = applicationpath.Substring(0, applicationpath.Length - 1);
            }
            if (icadObject.Preferences.Files.BlockFilePath.ToLower().Contains(applicationpath.ToLower()))
            {
                return true;
            }
            else
            {
                return false;
            }


        }

        static IntelliCAD.Application ConnectToComHost(int processId)
        {
            // Each entry's value is a collection; SelectMany flattens them, and only
            // IntelliCAD.Application objects are tested.
            var activeObjects = IntellicadDotNetLoader.RunObjectsTable.GetActiveObjectsList("intellicad"); //get all active objects progeCAD
            if (null == activeObjects)
                return null;


            return activeObjects.SelectMany(pair => pair.Value)
                .OfType<IntelliCAD.Application>()
                .FirstOrDefault(app => CheckProcessId(app, processId));
        }

        private static bool CheckProcessId(IntelliCAD.Application app, int processId)
        {
            // A processId of 0 accepts the first application found; the callers here pass the
            // current process ID.
            return ((0 == processId) || (app.ProcessID == processId));
        }
        

        void IExtensionApplication.Initialize()
        { }

        void IExtensionApplication.Terminate()
        { }
    }
}
