using System;

namespace brandui
{
    /// <summary>
    /// brandui.exe started on its own: opens the settings dialog as the CAD's command does.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            BrandUIClass.RunUI();
        }
    }
}
