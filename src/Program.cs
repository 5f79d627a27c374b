using System;
using System.Windows.Forms;

namespace Binning
{
    static class Program
    {
        //extension of each sample's FASTA bin, written beside its .qual file
        public static string fastaExtension = ".fasta";

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
