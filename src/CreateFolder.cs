using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using iTextSharp.text.pdf;

namespace SortPDF
{
    /// <summary>
    /// Runs from its constructor and creates one folder per distinct page size found. It must run
    /// before CopyFiles, which only copies into existing folders.
    /// </summary>
    public class CreateFolder
    {
        //Path for pdf files
        private string DirectoryPath;
        //Constructor with hidden parameter - directory path, where folders are created
        public CreateFolder(string directoryPath)
        {
            //Grab the path to the text box
            DirectoryPath = directoryPath;
            //Invoke CreateFolderMethod
            CreateFolderMethod(DirectoryPath);
        }
        //Method where folders are created
        private void CreateFolderMethod(string DirectoryPath)
        {
            //Check if path is not empty
            if (DirectoryPath != null)
            {
                // Any error while reading or creating folders ends up in the message box below,
                // whatever its cause.
                try
                {
                    //List of PDF's wich are in selected root folder
                    List<string> pdfs = new List<string>(Directory.GetFiles(DirectoryPath, "*.pdf"));
                    //Just a list of string (second for)
                    List<string> valueP = new List<string>();
                    //For each in List<string>
                    foreach (string selectedPDFFile in pdfs)
                    {
                        //Read each file from the css List<string> file paths
                        PdfReader readCopyPdf = new PdfReader(selectedPDFFile);
                        //Just count of files
                        List<int> pdfCount = new List<int>();
                        //Deposit pdf's number of pages from the reader file to List<int> pdfCount
                        pdfCount.Add(readCopyPdf.NumberOfPages);
                        //Convert to long
                        long count = pdfCount.Count;
                        //The reason of created List<int> pdfCount, now I use the b - number instead of pdfCount.Count
                        for (int b = 0; b < count; b++)
                        {
                            //is less than pdfCount.Count
                            //Info for iTextSharp.text.Rectangle to select pdf's size from page starting top left
                            int page = ++b;
                            //Get PDF size info from current page
                            iTextSharp.text.Rectangle sizeCopyPdf = readCopyPdf.GetPageSize(page);
                            //Get height of current page
                            float heightCopyPdfPoint = sizeCopyPdf.Height;
                            //Get width of current page
                            float widthCopyPdfPoint = sizeCopyPdf.Width;
                            //Convert from points to millimeters (height)
                            float heightCopyPdfMillimeter = iTextSharp.text.Utilities.PointsToMillimeters(heightCopyPdfPoint);
                            //Convert from points to millimeters (width)
                            float widthCopyPdfMillimeter = iTextSharp.text.Utilities.PointsToMillimeters(widthCopyPdfPoint);
                            //Exact value convert from float to string (height)
                            string heightCP = heightCopyPdfMillimeter.ToString("0");
                            //Exact value convert from float to string (width)
                            string widthCP = widthCopyPdfMillimeter.ToString("0");
                            //Set height x width
                            string valuePCopy = heightCP + "x" + widthCP;
                            //Add string valuePCopy to List<string> valueP just for info of folders
                            valueP.Add(valuePCopy);
                        }
                        //Close the reader and its file
                        readCopyPdf.Close();
                    }
                    //For each in string list valueP
                    foreach (string valueP2 in valueP)
                    {
                        //Check if it is 'A0' vertical or horizontal
                        if (valueP2.Equals("1189x841") || valueP2.Equals("841x1189"))
                        {
                            // Directory.CreateDirectory does nothing if the folder already exists,
                            // so repeated sizes in valueP are harmless.
                            try
                            {
                                //Create  a new folder
                                Directory.CreateDirectory(DirectoryPath + "\\A0_1189x841");
                            }
                            catch (Exception)
                            {
                                // Rethrown to the outer handler, which shows a message box.
                                throw;
                            }
                        }
                        //Check if it is 'A1' vertical or horizontal
                        if (valueP2.Equals("841x594") || valueP2.Equals("594x841"))
                        {
                            // Both orientations of A1 share one folder, named portrait first.
                            try
                            {
                                //Create  a new folder
                                Directory.CreateDirectory(DirectoryPath + "\\A1_841x594");
                            }
                            catch (Exception)
                            {
                                // Rethrown to the outer handler, which shows a message box.
                                throw;
                            }
                        }
                        //Check if it is 'A2' vertical or horizontal
                        if (valueP2.Equals("594x420") || valueP2.Equals("420x594"))
                        {
                            // Both orientations of A2 share one folder, named portrait first.
                            try
                            {
                                //Create  a new folder
                                Directory.CreateDirectory(DirectoryPath + "\\A2_594x420");
                            }
                            catch (Exception)
                            {
                                // Rethrown to the outer handler, which shows a message box.
                                throw;
                            }
                        }
                        //Check if it is 'A3' vertical or horizontal
                        if (valueP2.Equals("420x297") || valueP2.Equals("297x420"))
                        {
                            // Both orientations of A3 share one folder, named portrait first.
                            try
                            {
                                //Create  a new folder
                                Directory.CreateDirectory(DirectoryPath + "\\A3_420x297");
                            }
                            catch (Exception)
                            {
                                // Rethrown to the outer handler, which shows a message box.
                                throw;
                            }
                        }
                        //Check if it is 'A4' vertical or horizontal
                        if (valueP2.Equals("297x210") || valueP2.Equals("210x297"))
                        {
                            // Both orientations of A4 share one folder, named portrait first.
                            try
                            {
                                //Create  a new folder
                                Directory.CreateDirectory(DirectoryPath + "\\A4_297x210");
                            }
                            catch (Exception)
                            {
                                // Rethrown to the outer handler, which shows a message box.
                                throw;
                            }
                        }
                        //Check if it is none of 'A0'-'A4' vertical or horizontal
                        if (!valueP2.Equals("1189x841") && !valueP2.Equals("841x1189") && !valueP2.Equals("841x594") && !valueP2.Equals("594x841") && !valueP2.Equals("594x420") && !valueP2.Equals("420x594") && !valueP2.Equals("420x297") && !valueP2.Equals("297x420") && !valueP2.Equals("297x210") && !valueP2.Equals("210x297"))
                        {
                            // Unlike the A sizes, this keeps orientation, so "300x500" and
                            // "500x300" become two folders.
                            try
                            {
                                //Create a new folder (every folder name = pdf size)
                                Directory.CreateDirectory(DirectoryPath + "\\" + valueP2);
                            }
                            catch (Exception)
                            {
                                // Rethrown to the outer handler, which shows a message box.
                                throw;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // Every failure, from an unreadable PDF to a denied folder, shows this same
                    // text. Execution then returns normally, so the copy and delete steps still
                    // run.
                    MessageBox.Show("Folder path is empty!");
                }
            }
        }
    }
}
