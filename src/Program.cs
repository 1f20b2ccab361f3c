/*
 * Starts the application with visual styles on and runs the settings form until it closes.
 */
using System;
using System.Windows.Forms;

namespace Image_Sorter
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new SettingsSaver());
        }
    }
}
