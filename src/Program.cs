using System;
using System.Windows.Forms;

namespace SelsaRa
{
    /// <summary>
    /// The program's start: opens the main window.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
