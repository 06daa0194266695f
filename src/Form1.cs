using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using iTextSharp.text.pdf;

namespace SortPDF
{
    public partial class Form1 : Form
    {
        //Constructor
        public Form1()
        {
            // Designer-built controls must exist before the lines below set their properties.
            InitializeComponent();
            //Don't allow user to change the size of the win form
            FormBorderStyle = FormBorderStyle.FixedSingle;
            //Disable appeared text boxes
            pdfLocationTextBox.Enabled = false;
            // Both boxes are read-only displays, so the path can only come from the folder dialog.
            selectedPDFNumberTextBox.Enabled = false;
        }

        //Get the path for folder by Button1
        private void GetThePDFPathBtn_Click(object sender, EventArgs e)
        {
            //New instance for folder browser
            FolderBrowserDialog openFolder = new FolderBrowserDialog();
            //Set the description
            openFolder.Description = "Select folder path";
            //Check if path is selected and path is not null
            if (openFolder.ShowDialog() == DialogResult.OK)
            {
                // The path is filled in only when the user confirms; on cancel the previous text
                // stays.
                try
                {
                    //Set selectedPath to the path textbox and disable the textbox
                    pdfLocationTextBox.Text = openFolder.SelectedPath;
                    pdfLocationTextBox.Enabled = false;
                }
                catch (Exception)
                {
                    // Rethrown unchanged.
                    throw;
                }
            }
            //Release the dialog's resources
            openFolder.Dispose();
            //Check if told text box is not empty
            if (!string.IsNullOrEmpty(pdfLocationTextBox.Text))
            {
                //Check existing the path
                try
                {
                    //Path grab from textbox above
                    DirectoryInfo getFilesNumber = new DirectoryInfo(pdfLocationTextBox.Text);
                    //All pdf files in the path
                    List<FileInfo> pdfFilesNumber = new List<FileInfo>(getFilesNumber.GetFiles("*.pdf"));
                    //Check if pdf's number equal zero (0)
                    if (pdfFilesNumber.Count == 0)
                    {
                        //Include text box textbox "file's number"
                        selectedPDFNumberTextBox.Text = "file's number: " +  pdfFilesNumber.Count;
                        //Disable the text box after include the file's number
                        selectedPDFNumberTextBox.Enabled = false;
                        //Show message window that the path doesn't have pdf's
                        MessageBox.Show("There's no PDF!");

                    }
                    else
                    {
                        //Include text box textbox "file's number"
                        selectedPDFNumberTextBox.Text = "file's number: " + pdfFilesNumber.Count;
                        //Disable the text box
                        selectedPDFNumberTextBox.Enabled = false;
                    }
                }
                catch (Exception)
                {
                    //Show message window that path is wrong
                    MessageBox.Show("Wrong path!");
                }
            }
        }

        /// <summary>
        /// The order matters: folders must exist before copying, and deleting must come last, or
        /// originals are removed before they are copied. An empty path makes each step do nothing,
        /// and a failed copy throws out of CopyFiles before the delete runs.
        /// </summary>
        private void SortPDFs_Click(object sender, EventArgs e)
        {
            //New instance of path for class CreateFolder
            new CreateFolder(pdfLocationTextBox.Text);
            //New instance of path for class CopyFiles
            new CopyFiles(pdfLocationTextBox.Text);
            //New instance of path for class DeleteFiles
            new DeleteFiles(pdfLocationTextBox.Text);
        }
    }
}
