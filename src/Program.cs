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
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The first command line argument, the file to open, or null when there is none, is
            // passed to the main form.
            Application.Run(new Form1(args.FirstOrDefault()));
        }
    }
}
