namespace Binning
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblBarcodeFile = new System.Windows.Forms.Label();
            this.txtBarcodeFile = new System.Windows.Forms.TextBox();
            this.lblOutputFolder = new System.Windows.Forms.Label();
            this.txtOutputFolder = new System.Windows.Forms.TextBox();
            this.chkFasta = new System.Windows.Forms.CheckBox();
            this.btnBin = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblBarcodeFile
            // 
            this.lblBarcodeFile.AutoSize = true;
            this.lblBarcodeFile.Location = new System.Drawing.Point(12, 15);
            this.lblBarcodeFile.Name = "lblBarcodeFile";
            this.lblBarcodeFile.Size = new System.Drawing.Size(67, 13);
            this.lblBarcodeFile.TabIndex = 0;
            this.lblBarcodeFile.Text = "Barcode file";
            // 
            // txtBarcodeFile
            // 
            this.txtBarcodeFile.Location = new System.Drawing.Point(100, 12);
            this.txtBarcodeFile.Name = "txtBarcodeFile";
            this.txtBarcodeFile.Size = new System.Drawing.Size(352, 20);
            this.txtBarcodeFile.TabIndex = 1;
            // 
            // lblOutputFolder
            // 
            this.lblOutputFolder.AutoSize = true;
            this.lblOutputFolder.Location = new System.Drawing.Point(12, 41);
            this.lblOutputFolder.Name = "lblOutputFolder";
            this.lblOutputFolder.Size = new System.Drawing.Size(71, 13);
            this.lblOutputFolder.TabIndex = 2;
            this.lblOutputFolder.Text = "Output folder";
            // 
            // txtOutputFolder
            // 
            this.txtOutputFolder.Location = new System.Drawing.Point(100, 38);
            this.txtOutputFolder.Name = "txtOutputFolder";
            this.txtOutputFolder.Size = new System.Drawing.Size(352, 20);
            this.txtOutputFolder.TabIndex = 3;
            // 
            // chkFasta
            // 
            this.chkFasta.AutoSize = true;
            this.chkFasta.Location = new System.Drawing.Point(100, 64);
            this.chkFasta.Name = "chkFasta";
            this.chkFasta.Size = new System.Drawing.Size(58, 17);
            this.chkFasta.TabIndex = 4;
            this.chkFasta.Text = "FASTA";
            this.chkFasta.UseVisualStyleBackColor = true;
            // 
            // btnBin
            // 
            this.btnBin.Location = new System.Drawing.Point(100, 90);
            this.btnBin.Name = "btnBin";
            this.btnBin.Size = new System.Drawing.Size(100, 23);
            this.btnBin.TabIndex = 5;
            this.btnBin.Text = "Make bins";
            this.btnBin.UseVisualStyleBackColor = true;
            this.btnBin.Click += new System.EventHandler(this.btnBin_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 128);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 13);
            this.lblStatus.TabIndex = 6;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 161);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnBin);
            this.Controls.Add(this.chkFasta);
            this.Controls.Add(this.txtOutputFolder);
            this.Controls.Add(this.lblOutputFolder);
            this.Controls.Add(this.txtBarcodeFile);
            this.Controls.Add(this.lblBarcodeFile);
            this.Name = "Form1";
            this.Text = "Binning";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblBarcodeFile;
        private System.Windows.Forms.TextBox txtBarcodeFile;
        private System.Windows.Forms.Label lblOutputFolder;
        private System.Windows.Forms.TextBox txtOutputFolder;
        private System.Windows.Forms.CheckBox chkFasta;
        private System.Windows.Forms.Button btnBin;
        private System.Windows.Forms.Label lblStatus;
    }
}
