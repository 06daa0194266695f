/*
 * These xUnit tests drive Form1 through its buttons, working on temporary folders filled with
 * generated PDFs, and check where files end up, the text boxes and the messages shown. Each test
 * calls OpenForm first, which shows the form and sets the path, and then Click. Click presses a
 * button while a timer closes every other open window and records its text. Folder names in the
 * assertions are page sizes in millimetres, larger side first.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Xunit;

namespace SortPDF.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void SortPutsEachPdfInTheFolderOfItsPageSizeAndEmptiesTheRoot()
        {
            string folder = PdfFolder();
            using (Form1 form = OpenForm(folder))
            {
                // An empty list means the sort opened no window at all.
                Assert.Empty(Click(form, "SortPDFs"));
            }
            Assert.True(File.Exists(Path.Combine(folder, "A4_297x210", "a4p.pdf")));
            // Landscape A4 is expected in the same folder as portrait A4, so orientation does not
            // change the folder.
            Assert.True(File.Exists(Path.Combine(folder, "A4_297x210", "a4l.pdf")));
            Assert.True(File.Exists(Path.Combine(folder, "A3_420x297", "a3.pdf")));
            Assert.True(File.Exists(Path.Combine(folder, "A0_1189x841", "a0.pdf")));
            // 500 pt × 25.4 / 72 ≈ 176 mm and 300 pt ≈ 106 mm, so a page with no A size gets a
            // plain size name.
            Assert.True(File.Exists(Path.Combine(folder, "176x106", "odd.pdf")));
            // The root must end up with no PDFs, so files are expected to be moved, not copied.
            Assert.Empty(Directory.GetFiles(folder, "*.pdf"));
        }

        [Fact]
        public void CountShowsTheNumberOfPdfsWhenTheFolderDialogIsCancelled()
        {
            string folder = PdfFolder();
            using (Form1 form = OpenForm(folder))
            {
                // Exactly one window is closed by Click, and closing it acts as the cancel.
                Assert.Single(Click(form, "GetThePDFPathBtn"));
                Assert.Equal(folder, form.Controls["pdfLocationTextBox"].Text);
                // Five matches the five files that PdfFolder writes.
                Assert.Equal("file's number: 5", form.Controls["selectedPDFNumberTextBox"].Text);
            }
        }

        [Fact]
        public void SortWithAnEmptyPathShowsOneMessageAndReturns()
        {
            using (Form1 form = OpenForm(""))
            {
                Assert.Equal(new[] { "Folder path is empty!" }, Click(form, "SortPDFs"));
            }
        }

        [Fact]
        public void CountWarnsOfAFolderWithoutPdfsAndOfAWrongPath()
        {
            string folder = NewFolder();
            using (Form1 form = OpenForm(folder))
            {
                // Contains rather than Equal because other windows may be closed during the same
                // click.
                Assert.Contains("There's no PDF!", Click(form, "GetThePDFPathBtn"));
                Assert.Equal("file's number: 0", form.Controls["selectedPDFNumberTextBox"].Text);
                // A subfolder that was never created.
                form.Controls["pdfLocationTextBox"].Text = Path.Combine(folder, "missing");
                Assert.Contains("Wrong path!", Click(form, "GetThePDFPathBtn"));
            }
        }

        [Fact]
        public void SortFilesAPdfByItsFirstPageOnly()
        {
            string folder = NewFolder();
            // Page one is A4 (595×842) and page two is A3, yet only the A4 folder may appear.
            MakePdf(Path.Combine(folder, "two.pdf"), 595, 842, 842, 1191);
            using (Form1 form = OpenForm(folder))
            {
                Click(form, "SortPDFs");
            }
            Assert.Equal(new[] { "A4_297x210" }, Directory.GetDirectories(folder).Select(Path.GetFileName));
            Assert.True(File.Exists(Path.Combine(folder, "A4_297x210", "two.pdf")));
        }

        [Fact]
        public void SortKeepsTheOriginalsWhenAPdfCannotBeRead()
        {
            string folder = NewFolder();
            MakePdf(Path.Combine(folder, "a4.pdf"), 595, 842);
            File.WriteAllText(Path.Combine(folder, "broken.pdf"), "not a pdf");
            using (Form1 form = OpenForm(folder))
            {
                // The exception escapes PerformClick, and Click's finally still stops the timer.
                Assert.ThrowsAny<System.Exception>(() => Click(form, "SortPDFs"));
            }
            // Both files stay in the root, so nothing is moved once one PDF fails.
            Assert.Equal(2, Directory.GetFiles(folder, "*.pdf").Length);
        }

        private static string NewFolder()
        {
            // A random name under the temp path keeps tests apart; the folders are not deleted.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        }

        //A folder of PDFs: A4 portrait and landscape, A3, A0 and one of no A size
        private static string PdfFolder()
        {
            string folder = NewFolder();
            MakePdf(Path.Combine(folder, "a4p.pdf"), 595, 842);
            MakePdf(Path.Combine(folder, "a4l.pdf"), 842, 595);
            MakePdf(Path.Combine(folder, "a3.pdf"), 842, 1191);
            MakePdf(Path.Combine(folder, "a0.pdf"), 2384, 3370);
            MakePdf(Path.Combine(folder, "odd.pdf"), 300, 500);
            return folder;
        }

        //One page of each size given as width, height in points
        private static void MakePdf(string path, params float[] sizes)
        {
            // The first pair sets the starting size, and the loop sets each page's size before
            // NewPage. The array needs an even count of at least two.
            Document document = new Document(new Rectangle(sizes[0], sizes[1]));
            PdfWriter.GetInstance(document, new FileStream(path, FileMode.Create));
            document.Open();
            for (int i = 0; i < sizes.Length; i += 2)
            {
                document.SetPageSize(new Rectangle(sizes[i], sizes[i + 1]));
                document.NewPage();
                document.Add(new Paragraph("page"));
            }
            document.Close();
        }

        //Clicks a button of Form1 and closes each modal window it opens, as a user would; returns their texts
        private static List<string> Click(Form1 form, string button)
        {
            List<string> shown = new List<string>();
            // A Windows Forms timer ticks on the UI thread, and a modal window pumps messages, so
            // Tick runs while PerformClick is still blocked.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The list is copied first because closing a form changes Application.OpenForms
                // during the loop.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open == form) continue;
                    FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    // Windows with a msgbox_text field give that text; any other window is
                    // recorded by its type name.
                    shown.Add(text != null ? (string)text.GetValue(open) : open.GetType().Name);
                    open.Close();
                }
            };
            timer.Start();
            try
            {
                ((Button)form.Controls[button]).PerformClick();
            }
            finally
            {
                timer.Stop();
            }
            return shown;
        }

        private static Form1 OpenForm(string path)
        {
            Form1 form = new Form1();
            form.Show();
            // The path is set after Show, directly in the text box the buttons read.
            form.Controls["pdfLocationTextBox"].Text = path;
            return form;
        }
    }
}
