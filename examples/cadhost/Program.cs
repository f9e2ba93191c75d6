using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Teigha.Runtime;

namespace CadHost
{
    /// <summary>
    /// Does the CAD host's part for the NorraVex plug-in: registers the application object, loads
    /// NorraVex.dll, initialises it and runs the calls the command line names, then prints the
    /// host's environment values and menu bar.
    /// Usage: cadhost.exe CALL [ARG...] [+ CALL [ARG...]]...
    /// CALL is a LISP function of the plug-in or a public static method of brandui.BrandUIClass.
    /// </summary>
    static class Program
    {
        /// <summary>The host's own environment store (the native stand-in).</summary>
        [DllImport("cadhost", EntryPoint = "sds_getenv", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        static extern int sds_getenv(string sym, StringBuilder var);

        static readonly string[] EnvNames = { "brand_ui_loaded", "brand_validation_loaded", "brand_validation_failed_reason", "ACIENV" };

        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: cadhost.exe CALL [ARG...] [+ CALL [ARG...]]...");
                return 2;
            }
            string dir = AppDomain.CurrentDomain.BaseDirectory;

            // The application object as the CAD has it once its menus are loaded: the add-in's
            // menu group put its menu last on the menu bar.
            var app = new IntelliCAD.Application(System.Diagnostics.Process.GetCurrentProcess().Id);
            var main = new IntelliCAD.MenuGroup("icad");
            foreach (string name in new[] { "File", "Edit", "View", "Window", "Help" })
            {
                main.Menus.Add(new IntelliCAD.PopupMenu(app, name, "ID_Mn" + name));
            }
            var brandd2 = new IntelliCAD.MenuGroup("brandd2");
            brandd2.Menus.Add(new IntelliCAD.PopupMenu(app, "BRAND", "ID_MnBrand"));
            app.MenuGroups.Add(main);
            app.MenuGroups.Add(brandd2);
            app.MenuBar.AddRange(main.Menus);
            app.MenuBar.AddRange(brandd2.Menus);
            IntellicadDotNetLoader.RunObjectsTable.Register("!IntelliCAD.Application:" + app.ProcessID, app);

            Assembly plugin = Assembly.LoadFrom(Path.Combine(dir, "NorraVex.dll"));
            Type[] types;
            try
            {
                types = plugin.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                // Under Mono the WPF window types cannot load; the others can.
                types = e.Types.Where(t => t != null).ToArray();
            }
            Type extType = types.First(t => typeof(IExtensionApplication).IsAssignableFrom(t) && !t.IsAbstract);
            var ext = (IExtensionApplication)Activator.CreateInstance(extType);
            ext.Initialize();

            // In the CAD, the start call ValidateLicense reads ParentModuleName from
            // brandui.exe.config. It names WPF types and cannot run under Mono, so the host sets
            // the same value from the same file.
            Assembly brandui = Assembly.Load("brandui");
            FieldInfo parent = brandui.GetType("brandui.GblVal", true).GetField("ParentModuleName");
            if (parent.GetValue(null) == null)
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(brandui.Location);
                parent.SetValue(null, config.AppSettings.Settings["ParentModuleName"].Value);
                Console.WriteLine("ParentModuleName from brandui.exe.config: " + parent.GetValue(null));
            }

            int failed = 0;
            int start = 0;
            while (start < args.Length)
            {
                int end = Array.IndexOf(args, "+", start);
                if (end < 0) end = args.Length;
                string name = args[start];
                string[] callArgs = args.Skip(start + 1).Take(end - start - 1).ToArray();
                start = end + 1;

                Console.WriteLine("> " + name + " " + string.Join(" ", callArgs));
                try
                {
                    object result = Call(types, ext, brandui, name, callArgs);
                    Console.WriteLine("returned: " + (result ?? "(nothing)"));
                }
                catch (System.Exception e)
                {
                    System.Exception inner = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
                    Console.WriteLine("failed: " + inner.GetType().FullName + ": " + inner.Message);
                    failed++;
                }
            }

            ext.Terminate();
            Console.WriteLine("host environment:");
            foreach (string name in EnvNames)
            {
                StringBuilder val = new StringBuilder(1000);
                sds_getenv(name, val);
                Console.WriteLine("  " + name + " = \"" + val + "\"");
            }
            Console.WriteLine("menu bar: " + string.Join(" | ", app.MenuBar.Select(m => m.Name)));
            return failed == 0 ? 0 : 1;
        }

        /// <summary>
        /// Runs a LISP function of the plug-in by its LISP name (any case, no arguments: the CAD
        /// then passes a null ResultBuffer), or else a public static BrandUIClass method by name
        /// with the arguments converted to its parameter types.
        /// </summary>
        static object Call(Type[] types, IExtensionApplication ext, Assembly brandui, string name, string[] callArgs)
        {
            MethodInfo lisp = types.SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance))
                .FirstOrDefault(m => m.GetCustomAttributes<LispFunctionAttribute>()
                    .Any(a => string.Equals(a.GlobalName, name, StringComparison.OrdinalIgnoreCase)));
            if (lisp != null)
            {
                object target = lisp.IsStatic ? null
                    : lisp.DeclaringType.IsInstanceOfType(ext) ? ext : Activator.CreateInstance(lisp.DeclaringType);
                return lisp.Invoke(target, new object[] { null });
            }

            MethodInfo entry = brandui.GetType("brandui.BrandUIClass", true)
                .GetMethods(BindingFlags.Public | BindingFlags.Static)
                .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == callArgs.Length);
            if (entry == null)
            {
                throw new MissingMethodException("no LISP function or BrandUIClass." + name + " with " + callArgs.Length + " argument(s)");
            }
            object[] values = entry.GetParameters()
                .Select((p, i) => Convert.ChangeType(callArgs[i], p.ParameterType, CultureInfo.InvariantCulture))
                .ToArray();
            return entry.Invoke(null, values);
        }
    }
}
