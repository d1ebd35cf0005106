using System;
using System.Windows.Forms;

namespace ProBIDplus
{
    static class Program
    {
        /// <summary>
        /// Set only by a trial build; the main window's closing handler reads it.
        /// </summary>
        internal static bool is_trial;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ProBIDMDI());
        }
    }
}
