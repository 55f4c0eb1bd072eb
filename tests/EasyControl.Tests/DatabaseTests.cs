/*
 * Runs the data-set table adapters and the frmADT form against SQLite files built with the sqlite3
 * tool from src/schema.sql. xUnit makes a new instance for each test, so the constructor gives
 * each test its own empty temp folder and sets ADS_DATA to it. MakeDatabase writes a .sqlite file
 * into that folder, and each test rests on the data code finding its files through that variable.
 * The class is outside the "device" collection and uses only the static Device.Root, so no port or
 * Form1 is involved.
 */
namespace EasyControl.Tests
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// The database jobs, on SQLite files made as the README makes them (sqlite3 with
    /// src/schema.sql) in a fresh folder named by ADS_DATA, the Advantage stand-in's setting.
    /// </summary>
    public class DatabaseTests
    {
        public DatabaseTests()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            // The variable is set for the whole process, so each test's folder replaces the
            // previous test's.
            Environment.SetEnvironmentVariable("ADS_DATA", folder);
        }

        /// <summary>
        /// Makes the file of a Data Source directory from src/schema.sql, then runs sql on it.
        /// </summary>
        private static void MakeDatabase(string directory, string sql)
        {
            // The file is named after the directory: "db" gives db.sqlite and "ADT" gives
            // ADT.sqlite in the ADS_DATA folder.
            var start = new ProcessStartInfo("sqlite3", Path.Combine(Environment.GetEnvironmentVariable("ADS_DATA"), directory + ".sqlite"));
            start.UseShellExecute = false;
            start.RedirectStandardInput = true;
            using (Process sqlite3 = Process.Start(start))
            {
                // The schema and the extra SQL go in as one script; closing stdin ends sqlite3's
                // input, so WaitForExit returns.
                sqlite3.StandardInput.Write(File.ReadAllText(Path.Combine(Device.Root, "src/schema.sql")) + sql);
                sqlite3.StandardInput.Close();
                sqlite3.WaitForExit();
            }
        }

        [Fact]
        public void NgeberAdaptersInsertAndReadBack()
        {
            MakeDatabase("db", "");
            // Two adapters from different data sets write to the same NGEBER table: this one fills
            // a few columns, the next only NUMMER.
            new DataSet1TableAdapters.NGEBERTableAdapter().Insert("01.02.2024", "Kunde", null, null, null, null, "4711", null, null, 1.5m, null, null,
                1000.5m, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                0.25m, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, "l/min", null, 3m);
            new dataSetTableAdapters.NGEBERTableAdapter().Insert(null, null, null, null, null, null, "4712", null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null);
            var filled = new DataSet1.NGEBERDataTable();
            new DataSet1TableAdapters.NGEBERTableAdapter().Fill(filled);
            // Both reading paths, Fill and GetData, must return the same two rows in insert order.
            foreach (DataTable table in new DataTable[] { filled, new dataSetTableAdapters.NGEBERTableAdapter().GetData() })
            {
                Assert.Equal(new object[] { "4711", "4712" }, table.Rows.Cast<DataRow>().Select(row => row["NUMMER"]));
                // Decimal columns come back as decimal, so 1.5m and 1000.5m compare equal.
                Assert.Equal(new object[] { "01.02.2024", "Kunde", 1.5m, 1000.5m, 0.25m, "l/min", 3m },
                    new[] { "DATUM", "KUNDE", "VISKOSI", "FREQ1", "KF1", "DIMENSION", "DURCHGANG" }.Select(column => table.Rows[0][column]));
                // The second row left FREQ1 null, and it reads back as DBNull.
                Assert.Equal(DBNull.Value, table.Rows[1]["FREQ1"]);
            }
        }

        [Fact]
        public void FrmADTListsFiltersOpensAndCloses()
        {
            // Two PickupData rows; their first column is what the grid shows under "Dev.Descr1".
            MakeDatabase("ADT", "INSERT INTO PickupData VALUES ('A1', 'x', 'y', '2024-01-02 00:00:00', 'N1'), ('B2', 'x', 'y', '2024-03-04 00:00:00', 'N2');");
            using (var form = new frmADT())
            {
                form.Show();
                // DoEvents lets the form's load and the grid's fill run before the grid is read.
                Application.DoEvents();
                var grid = Ui.Get<DataGridView>(form, "dataGridView");
                Func<string[]> descr1 = () => grid.Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells["Dev.Descr1"].Value).ToArray();
                Assert.Equal(new[] { "A1", "B2" }, descr1());
                Ui.Get<TextBox>(form, "txtDevDescr1Filter").Text = "B2";
                Ui.Call(form, "btnFilter_Click");
                Assert.Equal(new[] { "B2" }, descr1());
                // The first click shows all rows again, and the second one empties the grid.
                Ui.Call(form, "btnOpen_Click");
                Assert.Equal(new[] { "A1", "B2" }, descr1());
                Ui.Call(form, "btnOpen_Click");
                Assert.Empty(descr1());
            }
        }
    }
}
