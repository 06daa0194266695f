using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using iTextSharp.text.pdf;

namespace SortPDF
{
    /// <summary>
    /// Runs the whole copy step from its constructor, so creating an instance is the action. It
    /// assumes the target folders already exist, which is why CreateFolder must run first;
    /// File.Copy throws if a target folder is missing.
    /// </summary>
    class CopyFiles
    {
        //Directory path string from textbox above
        private string DirectoryPath;
        //Constructor with hidden param = directory path
        public CopyFiles(string directoryPath)
        {
            //Path grub from textbox above
            DirectoryPath = directoryPath;
            //Invoke CopyFileMethod()
            CopyFileMethod(DirectoryPath);
        }
        //Method, which copy files from root folder to the appropriate new folders
        private void CopyFileMethod(string DirectoryPath)
        {
            //Check if path is not empty
            if (!string.IsNullOrEmpty(DirectoryPath))
            {
                // Any failure while reading or copying is rethrown unchanged, so one bad or
                // unreadable PDF stops the copying of every file after it.
                try
                {
                    //List of PDF's wich are in selected root folder
                    List<string> pdfs = new List<string>(Directory.GetFiles(DirectoryPath, "*.pdf"));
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
                        {//is less than pdfCount.Count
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

                            //Check if it is A0 vertical or horizontal
                            if (valuePCopy.Equals("1189x841") || valuePCopy.Equals("841x1189"))
                            {
                                // File.Copy without overwrite throws if a file of the same name is
                                // already in the target folder, so running the sort twice on the
                                // same folder fails at the first duplicate.
                                try
                                {
                                    //If it is folder,where we want to move, equals name by pdf's sizes
                                    File.Copy(Path.GetDirectoryName(selectedPDFFile) + "\\" + Path.GetFileName(selectedPDFFile), DirectoryPath + "\\A0_1189x841\\" + Path.GetFileName(selectedPDFFile));
                                }
                                catch (Exception)
                                {
                                    // Rethrowing keeps the original exception and stack, so the
                                    // caller sees the real IO error.
                                    throw;
                                }
                            }
                            //Check if it is A1 vertical or horizontal
                            if (valuePCopy.Equals("841x594") || valuePCopy.Equals("594x841"))
                            {
                                // Same copy rule as A0: the folder name holds the portrait-first
                                // size, while either orientation of the page lands here.
                                try
                                {
                                    //If it is folder,where we want to move, equals name by pdf's sizes
                                    File.Copy(Path.GetDirectoryName(selectedPDFFile) + "\\" + Path.GetFileName(selectedPDFFile), DirectoryPath + "\\A1_841x594\\" + Path.GetFileName(selectedPDFFile));
                                }
                                catch (Exception)
                                {
                                    // Rethrown to the outer handler, which rethrows again to the
                                    // button handler.
                                    throw;
                                }
                            }
                            //Check if it is A2 vertical or horizontal
                            if (valuePCopy.Equals("594x420") || valuePCopy.Equals("420x594"))
                            {
                                // A2 pages of either orientation go to one folder; the name is
                                // matched character for character with the one CreateFolder made.
                                try
                                {
                                    //If it is folder,where we want to move, equals name by pdf's sizes
                                    File.Copy(Path.GetDirectoryName(selectedPDFFile) + "\\" + Path.GetFileName(selectedPDFFile), DirectoryPath + "\\A2_594x420\\" + Path.GetFileName(selectedPDFFile));
                                }
                                catch (Exception)
                                {
                                    // Rethrown unchanged, as for the other sizes.
                                    throw;
                                }
                            }
                            //Check if it is A3 vertical or horizontal
                            if (valuePCopy.Equals("420x297") || valuePCopy.Equals("297x420"))
                            {
                                // The rounded millimetre string must match exactly, so a page
                                // measuring 419.6 by 297 still counts as A3, but 421 by 297 does
                                // not.
                                try
                                {
                                    //If it is folder,where we want to move, equals name by pdf's sizes
                                    File.Copy(Path.GetDirectoryName(selectedPDFFile) + "\\" + Path.GetFileName(selectedPDFFile), DirectoryPath + "\\A3_420x297\\" + Path.GetFileName(selectedPDFFile));
                                }
                                catch (Exception)
                                {
                                    // Rethrown unchanged, as for the other sizes.
                                    throw;
                                }
                            }
                            //Check if it is A4 vertical or horizontal
                            if (valuePCopy.Equals("297x210") || valuePCopy.Equals("210x297"))
                            {
                                // A 595 by 842 point page converts to about 297 by 210 millimetres
                                // after rounding, which is why standard A4 lands here.
                                try
                                {
                                    //If it is folder,where we want to move, equals name by pdf's sizes
                                    File.Copy(Path.GetDirectoryName(selectedPDFFile) + "\\" + Path.GetFileName(selectedPDFFile), DirectoryPath + "\\A4_297x210\\" + Path.GetFileName(selectedPDFFile));
                                }
                                catch (Exception)
                                {
                                    // Rethrown unchanged, as for the other sizes.
                                    throw;
                                }
                            }
                            //If it is another size (for first case: if it is one of A0-A4 vertical or horizontal sizes, it can skip)
                            if (!valuePCopy.Equals("1189x841") & !valuePCopy.Equals("841x1189") & !valuePCopy.Equals("841x594") & !valuePCopy.Equals("594x841") & !valuePCopy.Equals("594x420") & !valuePCopy.Equals("420x594") & !valuePCopy.Equals("420x297") & !valuePCopy.Equals("297x420") & !valuePCopy.Equals("297x210") & !valuePCopy.Equals("210x297"))
                            {
                                // Any size not in the A0 to A4 list goes to a folder named by the
                                // height-by-width string, for example "500x300". This list must
                                // stay in step with the one in CreateFolder, or the copy targets a
                                // folder that was never created.
                                try
                                {
                                    //If it is folder,where we want to move, equals name by pdf's sizes
                                    File.Copy(Path.GetDirectoryName(selectedPDFFile) + "\\" + Path.GetFileName(selectedPDFFile), DirectoryPath + "\\" + valuePCopy + "\\" + Path.GetFileName(selectedPDFFile));
                                }
                                catch (Exception)
                                {
                                    // Rethrown unchanged, as for the other sizes.
                                    throw;
                                }
                            }
                        }
                        //Close the reader and its file
                        readCopyPdf.Close();
                    }
                }
                catch (Exception)
                {
                    // Rethrown to the caller, so errors here reach the button handler with no
                    // message box.
                    throw;
                }
            }
            // Each PdfReader is closed above; forcing a collection and waiting for finalizers
            // frees what is left of them before the originals are deleted.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
