using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

namespace EzDiff.Tests
{
    // One class, so that the tests, which change the working directory and show forms, run one at a time.
    public class EzDiffTests
    {
        // Writes a workbook with one sheet, "List", of the given rows.
        static string WriteList(params object[][] rows)
        {
            string path = Path.ChangeExtension(Path.GetTempFileName(), ".xlsx");
            using (XLWorkbook book = new XLWorkbook())
            {
                IXLWorksheet ws = book.AddWorksheet("List");
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++)
                        ws.Cell(r + 1, c + 1).Value = XLCellValue.FromObject(rows[r][c]);
                book.SaveAs(path);
            }
            return path;
        }

        // Runs a comparison as Form1 does.
        static Worker Compare(string oldFile, string newFile, string sheet)
        {
            Worker worker = new Worker();
            worker.OldRevi = oldFile;
            worker.GetOldSheetNames();
            worker.NewRevi = newFile;
            worker.GetNewSheetNames();
            worker.OldSheetName = "List";
            worker.NewSheetName = sheet;
            worker.ColumnPK = "A";
            worker.FirstDataRow = 2;
            worker.LastColumnToWork = "C";
            worker.Compare();
            // The timer closes the MessageBox that CleanClose shows on an error.
            using (Timer timer = new Timer { Interval = 500 })
            {
                timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Close(); };
                timer.Start();
                worker.CleanClose();
            }
            return worker;
        }

        [Fact]
        public void ListsSheetNamesAndTitlesTheVersion()
        {
            string file = WriteList();
            using (XLWorkbook book = new XLWorkbook(file))
            {
                book.AddWorksheet("Second");
                book.Save();
            }
            Worker worker = new Worker();
            worker.OldRevi = file;
            worker.NewRevi = file;
            Assert.Equal(new object[] { "List", "Second" }, worker.GetOldSheetNames().ToArray());
            Assert.Equal(new object[] { "List", "Second" }, worker.GetNewSheetNames().ToArray());

            using (Form1 form = new Form1())
            {
                form.CheckVersion();
                Assert.Contains(typeof(Form1).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion, form.Text);
            }
        }

        [Fact]
        public void MarksTheCellsThatDiffer()
        {
            string oldFile = WriteList(
                new object[] { "Key", "Name", "Amount" },
                new object[] { 1, "apple", -1.0 },
                new object[] { 2, "pear", "" },
                new object[] { 3, "plum", 3.0 },
                new object[] { 4, "fig", 4.0 },
                new object[] { 6, "lime", "" });
            string newFile = WriteList(
                new object[] { "Key", "Name", "Amount" },
                new object[] { 2, "pear", "" },
                new object[] { 1, "Apple", "(1)" },
                new object[] { 3, "plum", 3.5 },
                new object[] { 4, "fig", 4.00005 },
                new object[] { 5, "kiwi", 5.0 },
                new object[] { 6, "lime", 6.0 });

            Worker worker = Compare(oldFile, newFile, "List");

            Assert.False(worker.Error.IsSet, worker.Error.ErrorMessage);
            using (XLWorkbook book = new XLWorkbook(newFile))
            {
                string[] marked = book.Worksheet("List").CellsUsed(XLCellsUsedOptions.All)
                    .Where(c => c.Style.Fill.BackgroundColor == XLColor.FromArgb(255, 255, 0))
                    .Select(c => c.Address.ToString()).ToArray();
                Assert.Equal(new[] { "B3", "C4", "A6", "B6", "C6", "C7" }, marked);
            }
        }

        [Theory]
        [InlineData("Lijst", "no sheet named 'Lijst'", false)]
        [InlineData("List", "Sharing violation", true)]
        public void AnErrorSavesNothing(string sheet, string message, bool locked)
        {
            string oldFile = WriteList(new object[] { "Key" }, new object[] { 1 });
            string newFile = WriteList(new object[] { "Key" }, new object[] { 2 });
            byte[] before = File.ReadAllBytes(newFile);

            using (locked ? File.OpenRead(newFile) : null)
            {
                Worker worker = Compare(oldFile, newFile, sheet);
                Assert.True(worker.Error.IsSet);
                Assert.Contains(message, worker.Error.ErrorMessage);
            }
            Assert.Equal(before, File.ReadAllBytes(newFile));
        }

        [Fact]
        public void HowToShowsItsTextOrWhyNot()
        {
            string started = Environment.CurrentDirectory;
            try
            {
                Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                using (HowTo howTo = new HowTo())
                    Assert.Equal(File.ReadAllText("HowTo.txt"), howTo.Controls["txtHowTo"].Text);

                Environment.CurrentDirectory = Path.GetTempPath();
                using (HowTo howTo = new HowTo())
                    Assert.StartsWith("The file could not be read:", howTo.Controls["txtHowTo"].Text);
            }
            finally
            {
                Environment.CurrentDirectory = started;
            }
        }
    }
}
