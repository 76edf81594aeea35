/*
 * Exports a small DataGridView to a sheet file and reads it back as comma-separated text. The test
 * checks that the title comes first, that hidden columns are left out, that a value containing a
 * comma is quoted, and that nothing but empty cells follows the data rows.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ClinicApp.Tests
{
    public class ExportToExcelTests
    {
        [Fact]
        public void GridExportSavesVisibleColumnsAndRowsUnderHeader()
        {
            DataGridView dgv = new DataGridView();
            dgv.Columns.Add("drugName", "Drug");
            dgv.Columns.Add("drugId", "ID");
            // The hidden ID column must not appear in the export, so the header row reads only
            // "Drug,Count".
            dgv.Columns["drugId"].Visible = false;
            dgv.Columns.Add("count", "Count");
            dgv.Rows.Add("Aspirin", "7", "2");
            // A comma inside the value forces it to be written in quotes.
            dgv.Rows.Add("Panadol, 500", "8", "1");

            // The export reports failures in a message box; close any that opens and fail on it.
            string messageBox = null;
            // A WinForms timer ticks on the UI thread while the export runs, so it can see and
            // close any window it opens.
            Timer closer = new Timer { Interval = 100 };
            closer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    messageBox = f.Text + " " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text));
                    f.Close();
                }
            };
            closer.Start();
            // LastSavedPath is read before and after the export; a changed value proves that a new
            // file was saved.
            string before = Microsoft.Office.Interop.Excel.Application.LastSavedPath;
            ClinicApp.PL.ExportToExcel.exportGridViewToExcel(dgv, "Drugs", 100);
            closer.Stop();

            Assert.Null(messageBox);
            string path = Microsoft.Office.Interop.Excel.Application.LastSavedPath;
            Assert.NotEqual(before, path);
            Assert.StartsWith("Drugs_", Path.GetFileName(path));
            string[] lines = File.ReadAllLines(path);
            Assert.StartsWith("Drugs", lines[0]);
            // The header row is found after the title line, and the two data rows must follow it
            // directly.
            int header = Array.IndexOf(lines, "Drug,Count");
            Assert.True(header > 0, string.Join("\n", lines));
            Assert.Equal(new[] { "Aspirin,2", "\"Panadol, 500\",1" }, lines.Skip(header + 1).Take(2).ToArray());
            // Every line after the data may hold only commas, meaning empty cells.
            Assert.True(lines.Skip(header + 3).All(l => l.Trim(',') == ""));
            File.Delete(path);
        }
    }
}
