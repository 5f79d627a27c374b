using System;
using System.Collections.Generic;
using System.IO;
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

        private void btnBin_Click(object sender, EventArgs e)
        {
            try
            {
                FastaRunning = chkFasta.Checked;

                //SetBCData names each bin by concatenation, so the folder must end in a separator;
                //GetFullPath throws on a blank folder
                string outputPath = Path.GetFullPath(txtOutputFolder.Text);
                if (!outputPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    outputPath += Path.DirectorySeparatorChar;

                Barcode bc = new Barcode();
                List<Barcode> lstBarcode = bc.SetBCData(bc.ReadBarcodeFile(txtBarcodeFile.Text), outputPath);
                bc.CloseOutputStreams(lstBarcode);

                lblStatus.Text = lstBarcode.Count + " bins written to " + outputPath;
            }
            catch (Exception ex)
            {
                lblStatus.Text = ex.Message;
            }
        }
    }
}
