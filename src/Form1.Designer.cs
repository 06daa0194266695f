namespace SortPDF
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.GetThePDFPathBtn = new System.Windows.Forms.Button();
            this.pdfLocationTextBox = new System.Windows.Forms.TextBox();
            this.selectedPDFNumberTextBox = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.SortPDFs = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // GetThePDFPathBtn
            // 
            this.GetThePDFPathBtn.Location = new System.Drawing.Point(16, 16);
            this.GetThePDFPathBtn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.GetThePDFPathBtn.Name = "GetThePDFPathBtn";
            this.GetThePDFPathBtn.Size = new System.Drawing.Size(180, 26);
            this.GetThePDFPathBtn.TabIndex = 0;
            this.GetThePDFPathBtn.Text = "Get the PDF's path";
            this.GetThePDFPathBtn.UseVisualStyleBackColor = true;
            this.GetThePDFPathBtn.Click += new System.EventHandler(this.GetThePDFPathBtn_Click);
            // 
            // pdfLocationTextBox
            // 
            this.pdfLocationTextBox.Location = new System.Drawing.Point(211, 18);
            this.pdfLocationTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pdfLocationTextBox.Name = "pdfLocationTextBox";
            this.pdfLocationTextBox.Size = new System.Drawing.Size(202, 22);
            this.pdfLocationTextBox.TabIndex = 1;
            // 
            // selectedPDFNumberTextBox
            // 
            this.selectedPDFNumberTextBox.Location = new System.Drawing.Point(211, 50);
            this.selectedPDFNumberTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.selectedPDFNumberTextBox.Name = "selectedPDFNumberTextBox";
            this.selectedPDFNumberTextBox.Size = new System.Drawing.Size(202, 22);
            this.selectedPDFNumberTextBox.TabIndex = 3;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SortPDF.Properties.Resources.KeepCalm;
            this.pictureBox1.Location = new System.Drawing.Point(16, 50);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(181, 232);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // SortPDFs
            // 
            this.SortPDFs.Location = new System.Drawing.Point(211, 81);
            this.SortPDFs.Margin = new System.Windows.Forms.Padding(2);
            this.SortPDFs.Name = "SortPDFs";
            this.SortPDFs.Size = new System.Drawing.Size(202, 201);
            this.SortPDFs.TabIndex = 7;
            this.SortPDFs.Text = " Sort All PDF's\r\n(Create folders and Move files)";
            this.SortPDFs.UseVisualStyleBackColor = true;
            this.SortPDFs.Click += new System.EventHandler(this.SortPDFs_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(429, 296);
            this.Controls.Add(this.SortPDFs);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.selectedPDFNumberTextBox);
            this.Controls.Add(this.pdfLocationTextBox);
            this.Controls.Add(this.GetThePDFPathBtn);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "Form1";
            this.Text = "SortPDF_v1.0";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button GetThePDFPathBtn;
        private System.Windows.Forms.TextBox pdfLocationTextBox;
        private System.Windows.Forms.TextBox selectedPDFNumberTextBox;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button SortPDFs;
    }
}
