using System;
using System.Windows.Forms;

namespace HFS
{
    public static class Program
    {
        /// <summary>
        /// The program's start: the main window.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
