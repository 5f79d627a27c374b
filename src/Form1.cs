using System;
using System.Windows.Forms;

namespace Binning
{
    public partial class Form1 : Form
    {
        //true: bins are FASTA with a .qual file beside each; false: FASTQ
        public static bool FastaRunning = false;

        public Form1()
        {
            InitializeComponent();
        }
    }
}
