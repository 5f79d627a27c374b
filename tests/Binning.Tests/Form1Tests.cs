/*
 * Drives the form through its controls as a user would: a FASTA run into a folder typed without a
 * trailing separator, then a run with a blank barcode path that must end in the error branch.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Binning
{
    [Collection("FastaRunning")]
    public class Form1Tests
    {
        [Fact]
        public void MakeBins_WritesFastaBins_ThenShowsError()
        {
            string dir = BarcodeTests.NewFolder();
            using (Form1 form = new Form1())
            {
                // PerformClick raises Click only on a button that can be selected, which needs the
                // form shown.
                form.Show();
                Control Find(string name) => form.Controls.Find(name, true)[0];
                Find("txtBarcodeFile").Text = BarcodeTests.WriteMap(dir);
                // Dropping the separator checks that btnBin_Click adds it back, as the expected
                // status text shows.
                Find("txtOutputFolder").Text = dir.TrimEnd(Path.DirectorySeparatorChar);
                ((CheckBox)Find("chkFasta")).Checked = true;

                ((Button)Find("btnBin")).PerformClick();

                foreach (string name in new[] { "S1.fasta", "S1.qual", "S2.fasta", "S2.qual" })
                    Assert.True(File.Exists(dir + name), name);
                Assert.Equal("2 bins written to " + dir, Find("lblStatus").Text);

                Find("txtBarcodeFile").Text = "";
                ((Button)Find("btnBin")).PerformClick();

                Assert.DoesNotContain("bins written", Find("lblStatus").Text);
                Assert.NotEqual("", Find("lblStatus").Text);
            }
        }
    }
}
