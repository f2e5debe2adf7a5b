using System;
using System.Windows.Forms;

namespace AdrPro2019
{
    static class Program
    {
        /// <summary>
        /// The entry point. The arguments go to FMain: "deb" starts the service mode.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FMain(args));
        }
    }
}
