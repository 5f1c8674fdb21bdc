using System;
using System.Windows.Forms;

namespace VisorEFirma
{
    static class Program
    {
        /// <summary>
        /// Opens the viewer. A path given on the command line (.eRENTERIX, .zip or .xml) is opened
        /// when the window is first activated.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(args.Length > 0 ? new frmVisorEFirma(args[0]) : new frmVisorEFirma());
        }
    }
}
