using System;
using System.Windows.Forms;

namespace TinyMARCEditor
{
    static class Program
    {
        /// <summary> The main entry point for the application; an optional first argument is a
        /// record file to open at start </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainForm Main_Window = new MainForm();
            if (args.Length > 0)
            {
                Main_Window.Open_Record(args[0]);
            }
            Application.Run(Main_Window);
        }
    }
}
