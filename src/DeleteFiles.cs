using System;
using System.IO;
using System.Windows.Forms;

namespace SortPDF
{
    /// <summary>
    /// Runs from its constructor and deletes every PDF left in the root folder, assuming CopyFiles
    /// already copied each one.
    /// </summary>
    class DeleteFiles
    {
        //Directory path string from textbox above
        private string DirectoryPath;
        //Constructor with hidden param = directory path
        public DeleteFiles(string directoryPath)
        {
            //Path grub from textbox above
            DirectoryPath = directoryPath;
            //Invoke DeleteMethod()
            DeleteMethod(DirectoryPath);
        }

        //Method, which delete files in selected root folder (those, which was copied to the proper new folder above)
        private void DeleteMethod(string DirectoryPath)
        {
            //Skip if path is empty
            if (string.IsNullOrEmpty(DirectoryPath))
            {
                // An empty path deletes nothing.
                return;
            }
            //Grub selected root folder(textbox) and create a path for delete pdf
            DirectoryInfo deletedRootDir = new DirectoryInfo(DirectoryPath);
            //Collect the garbage before start to delete files
            GC.Collect();
            //Waiting for finalazers
            GC.WaitForPendingFinalizers();
            //Delete root fie, which already copied
            foreach (FileInfo pdfOne in deletedRootDir.GetFiles("*.pdf"))
            {
                // Each file is tried on its own, so one failure does not stop the rest; a file
                // still locked by another program ends up here.
                try
                {
                    // This deletes the files by pattern, not by list; it is reached only when
                    // CopyFiles copied every PDF, as a failed copy throws out of the click first.
                    pdfOne.Delete();
                }
                catch (Exception)
                {
                    // One message box appears per file that fails to delete.
                    MessageBox.Show("Delete Failed: " + pdfOne.Name);
                }
            }
        }
    }
}
