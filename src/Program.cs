using System;
using System.Linq;
using System.Windows.Forms;

namespace ElektrickePohony
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // The first command line argument, or null when there is none, is passed to the main
            // form.
            string InfoDisplayArg = args.FirstOrDefault();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1(InfoDisplayArg));
        }
    }
}
