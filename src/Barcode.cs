/*
 * Reads a tab-separated sample sheet into a list of per-sample records, opens one set of output
 * files for each sample, and later closes them. Each record holds the sample's text fields along
 * with the streams and writers made for it. ReadBarcodeFile builds the records, SetBCData must run
 * next to attach the files, and CloseOutputStreams runs last. SetBCData and CloseOutputStreams
 * both branch on Form1.FastaRunning, so the flag must keep the same value between the two calls,
 * because the FASTA branch closes second-file writers that only FASTA mode opens. FASTA mode gives
 * each sample a sequence file and a ".qual" file, and the other mode gives one ".fastq" file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.IO.Compression;

namespace Binning
{
    public class Barcode
    {

        #region Files


        private string _SampleID;

        public string SampleId
        {
            get { return _SampleID; }
            set { _SampleID = value; }
        }

        private string _BarcodeSequence;

        public string BarcodeSequence
        {
            get { return _BarcodeSequence; }
            set { _BarcodeSequence = value; }
        }

        private string _LinkerPrimerSequence;

        public string LinkerPrimerSequence
        {
            get { return _LinkerPrimerSequence; }
            set { _LinkerPrimerSequence = value; }
        }

        private string _BarcodeName;

        public string BarcodeName
        {
            get { return _BarcodeName; }
            set { _BarcodeName = value; }
        }

        private string _Repeats;

        public string Repeats
        {
            get { return _Repeats; }
            set { _Repeats = value; }
        }

        private string _ProjectName;

        public string ProjectName
        {
            get { return _ProjectName; }
            set { _ProjectName = value; }
        }

        private string _Description;

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// Raw stream for the first output file, which holds sequences in FASTA mode and whole
        /// reads in FASTQ mode.
        /// </summary>
        private FileStream _R1OutFS;

        public FileStream R1OutFS
        {
            get { return _R1OutFS; }
            set { _R1OutFS = value; }
        }
        
        /// <summary>
        /// Second output stream, opened only in FASTA mode for the ".qual" file and left null
        /// otherwise.
        /// </summary>
        private FileStream _R2OutFS;

        public FileStream R2OutFS
        {
            get { return _R2OutFS; }
            set { _R2OutFS = value; }
        }

        private GZipStream _R1comp = null;

        public GZipStream R1Comp
        {
            get { return _R1comp; }
            set { _R1comp = value; }
        }

        private GZipStream _R2comp = null;

        public GZipStream R2Comp
        {
            get { return _R2comp; }
            set { _R2comp = value; }
        }

        /// <summary>
        /// Writer over R1OutFS that does the actual text output; SetBCData sets its line ending.
        /// </summary>
        private StreamWriter _R1OutSW;

        public StreamWriter R1OutSW
        {
            get { return _R1OutSW; }
            set { _R1OutSW = value; }
        }

        private StreamWriter _R2OutSW;

        public StreamWriter R2OutSW
        {
            get { return _R2OutSW; }
            set { _R2OutSW = value; }
        }

        #endregion

        public Barcode()
        {
            //constructor
        }

        /// <summary>
        /// Read Barcode File
        /// </summary>
        /// <param name="barcodeFile">input file</param>
        /// <returns>List of barcodes</returns>
        public List<Barcode> ReadBarcodeFile(string barcodeFile)
        {
            List<Barcode> lstBarcode = new List<Barcode>();

            try
            {
                // The extension test is exact and case-sensitive, so "samples.TXT" or a ".tsv"
                // file returns an empty list without being read.
                FileInfo fiBarcodeFile = new FileInfo(barcodeFile);
                String ext = fiBarcodeFile.Extension;

                if (ext == ".txt")
                {
                    // FileMode.Open throws if the file does not exist, and the catch below passes
                    // that exception on.
                    using (FileStream barcodeIn = File.Open(barcodeFile, FileMode.Open))
                    {
                        using (StreamReader barcodeSR = new StreamReader(barcodeIn))
                        {
                            String lStr;

                            while ((lStr = barcodeSR.ReadLine()) != null)
                            {
                                // Any line containing "BarcodeSequence" is treated as the header
                                // and skipped, including a data line that happens to contain that
                                // text. Blank lines are skipped too.
                                if (lStr.Trim().Length > 0 && !lStr.Contains("BarcodeSequence"))
                                {
                                    //if TXT FILE; fields missing from a short row are left null
                                    string[] fldsTabs = lStr.Split('\t');
                                    // Padding to at least six entries keeps indexes 0 to 5 in
                                    // range, and any columns after the sixth are ignored.
                                    Array.Resize(ref fldsTabs, Math.Max(fldsTabs.Length, 6));
                                    Barcode currBc = new Barcode();

                                    //SampleID, BarcodeSequence, LinkerPrimerSequence, BarcodeName,ProjectName, Description
                                    currBc.SampleId = fldsTabs[0];
                                    currBc.BarcodeSequence = fldsTabs[1];
                                    currBc.LinkerPrimerSequence = fldsTabs[2];
                                    currBc.BarcodeName = fldsTabs[3];
                                    currBc.ProjectName = fldsTabs[4];
                                    currBc.Description = fldsTabs[5];

                                    lstBarcode.Add(currBc);
                                }//if
                            }//while
                        }//using StreamReader barcodeSR
                    }//using FileStream barcodeIn
                }

            }
            catch (Exception)
            {
                // Rethrowing hands the original exception to the caller, so a partly built list is
                // never returned.
                throw;
            }

            return (lstBarcode);

        }//readBarcodeFile


        /// <summary>
        /// Sets FileStreams for sorted FASTA or FASTQ data
        /// </summary>
        /// <param name="lstBarcode">list of barcodes</param>
        /// <param name="OutputPath">output path</param>
        /// <returns>list of barcodes with accompanying file streams</returns>
        public List<Barcode> SetBCData(List<Barcode> lstBarcode, string OutputPath)
        {
            // The returned list holds the same Barcode objects that were passed in, now with their
            // output streams attached.
            List<Barcode> lstBarcode2 = new List<Barcode>();
            try
            {
                string fName = null;
                string secondFileName = null;
                
                foreach (Barcode item in lstBarcode)
                {
                    // The flag is read once per sample, and it decides both how many files are
                    // opened and how they are named.
                    if (Form1.FastaRunning == true)
                    {
                        //if FASTA file, create second file stream for qual file
                        fName = OutputPath + item.SampleId + Program.fastaExtension;
                        secondFileName = OutputPath + item.SampleId + ".qual";


                        FileInfo fileBinR1 = new FileInfo(fName);
                        FileInfo fileBinR2 = new FileInfo(secondFileName);

                        // An existing file is deleted before it is opened in Append mode, so each
                        // run starts from an empty file and does not add to old output.
                        if (fileBinR1.Exists)
                            fileBinR1.Delete();

                        if (fileBinR2.Exists)
                            fileBinR2.Delete();

                        item.R1OutFS = File.Open(fName, FileMode.Append);
                        item.R2OutFS = File.Open(secondFileName, FileMode.Append);

                        item.R1OutSW = new StreamWriter(item.R1OutFS);
                        item.R2OutSW = new StreamWriter(item.R2OutFS);

                        // A bare line feed ends every written line on every platform, whatever the
                        // system default is.
                        item.R1OutSW.NewLine = "\n";
                        item.R2OutSW.NewLine = "\n";

                        lstBarcode2.Add(item);
                    }
                    else
                    {
                        //if false then set for fastq file
                        fName = OutputPath + item.SampleId + ".fastq";
                        FileInfo fileBinR1 = new FileInfo(fName);

                        // Deleting the file first keeps Append mode from adding to a previous
                        // run's reads.
                        if (fileBinR1.Exists)
                            fileBinR1.Delete();

                        item.R1OutFS = File.Open(fName, FileMode.Append);

                        item.R1OutSW = new StreamWriter(item.R1OutFS);
                        item.R1OutSW.NewLine = "\n";

                        lstBarcode2.Add(item);
                    }
                }//for
            }
            catch (Exception)
            {
                //the caller gets no list, so close the streams opened before the failure
                foreach (Barcode item in lstBarcode)
                {
                    // Only the raw streams are closed here, and samples that were never reached
                    // still have null streams, so they are skipped.
                    if (item.R1OutFS != null)
                        item.R1OutFS.Close();
                    if (item.R2OutFS != null)
                        item.R2OutFS.Close();
                }
                // The original failure is passed on after cleanup, so the caller sees why the
                // files could not be set up.
                throw;
            }
            return (lstBarcode2);
        }

        /// <summary>
        /// Each writer is closed before its stream so that its buffered text is flushed into the
        /// file first; closing the stream afterward does no harm.
        /// </summary>
        public void CloseOutputStreams(List<Barcode> BarcodeList)
        {
            foreach (Barcode item in BarcodeList)
            {
                // This branch needs the same flag value that SetBCData saw, because in FASTQ mode
                // R2OutSW and R2OutFS are never set.
                if (Form1.FastaRunning == true)
                {
                    item.R1OutSW.Close();
                    item.R1OutFS.Close();
                    item.R2OutSW.Close();
                    item.R2OutFS.Close();
                }
                else
                {
                    item.R1OutSW.Close();
                    item.R1OutFS.Close();
                }
            }
        }

    }
}
