/*
 * Tests Barcode against a two-sample, tab-separated map written to a fresh temp folder. Each test
 * reads the map into Barcode objects, opens one bin per sample with SetBCData, writes through
 * R1OutSW and R2OutSW, and closes the bins with CloseOutputStreams before reading the files back.
 * Form1.FastaRunning selects either the FASTQ layout or the FASTA-plus-qual layout, so each
 * SetBCData test sets it first.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Binning
{
    //Form1.FastaRunning is static: every test that sets it runs in this one collection
    [Collection("FastaRunning")]
    public class BarcodeTests
    {
        /// <summary>
        /// One header line starting with '#' and two sample rows of six tab-separated columns, in
        /// the order the read test compares the properties.
        /// </summary>
        public const string BarcodeText =
            "#SampleID\tBarcodeSequence\tLinkerPrimerSequence\tBarcodeName\tProjectName\tDescription\n" +
            "S1\tACGT\tGGAC\tbc1\tP1\tfirst\n" +
            "S2\tTTGA\tGGAC\tbc2\tP1\tsecond\n";

        public static string NewFolder()
        {
            // The trailing separator lets callers build file paths by plain concatenation and pass
            // the folder straight to SetBCData.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void ReadBarcodeFile_ReadsTxtOnly_SkippingHeader()
        {
            string dir = NewFolder();
            File.WriteAllText(dir + "map.TXT", BarcodeText);

            List<Barcode> lst = new Barcode().ReadBarcodeFile(WriteMap(dir));

            Assert.Equal(2, lst.Count);
            Barcode bc = lst[1];
            Assert.Equal(new[] { "S2", "TTGA", "GGAC", "bc2", "P1", "second" },
                new[] { bc.SampleId, bc.BarcodeSequence, bc.LinkerPrimerSequence, bc.BarcodeName, bc.ProjectName, bc.Description });
            // The same map under an upper-case extension is expected to give an empty list.
            Assert.Empty(new Barcode().ReadBarcodeFile(dir + "map.TXT"));
        }

        [Fact]
        public void SetBCData_Fastq_EmptiesOldBinAndWritesUnixLines()
        {
            string dir = NewFolder();
            // A stale bin holding a CRLF line checks that SetBCData replaces its content and that
            // written lines end with a lone \n.
            File.WriteAllText(dir + "S1.fastq", "old data\r\n");
            Form1.FastaRunning = false;
            Barcode bc = new Barcode();
            List<Barcode> lst = bc.SetBCData(bc.ReadBarcodeFile(WriteMap(dir)), dir);

            lst[0].R1OutSW.WriteLine("@read1");
            bc.CloseOutputStreams(lst);

            Assert.Equal("@read1\n", File.ReadAllText(dir + "S1.fastq"));
            Assert.Equal("", File.ReadAllText(dir + "S2.fastq"));
            Assert.False(File.Exists(dir + "S1.qual"));
        }

        [Fact]
        public void SetBCData_Fasta_WritesFastaAndQual()
        {
            string dir = NewFolder();
            Form1.FastaRunning = true;
            Barcode bc = new Barcode();
            List<Barcode> lst = bc.SetBCData(bc.ReadBarcodeFile(WriteMap(dir)), dir);

            lst[1].R1OutSW.WriteLine(">read1");
            lst[1].R2OutSW.WriteLine(">read1 30 30");
            bc.CloseOutputStreams(lst);

            Assert.Equal(">read1\n", File.ReadAllText(dir + "S2.fasta"));
            Assert.Equal(">read1 30 30\n", File.ReadAllText(dir + "S2.qual"));
            Assert.True(File.Exists(dir + "S1.fasta") && File.Exists(dir + "S1.qual"));
            Assert.False(File.Exists(dir + "S1.fastq"));
        }

        public static string WriteMap(string dir)
        {
            File.WriteAllText(dir + "map.txt", BarcodeText);
            return dir + "map.txt";
        }
    }
}
