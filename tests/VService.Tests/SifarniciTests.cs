/*
 * Runs the same add, search, edit and failing-write scenario on two code-list forms, countries and
 * warehouses. The forms share control and handler names, but the lokacija box is stored in oznaka
 * for countries and in lokacija for warehouses. Each step calls the form's handlers by reflection
 * and checks the table directly.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace VService.Tests
{
    public class SifarniciTests
    {
        // Countries and warehouses: add a row, find it by search, open it and change it, through the form's own buttons.
        [Theory]
        [InlineData("Države", "drzave", "oznaka")]
        [InlineData("Magacini", "mag", "lokacija")]
        public void AddSearchAndEdit(string item, string table, string column)
        {
            // Only the form type differs between the cases; everything after it uses the same
            // control and handler names.
            Form form = item == "Države" ? (Form)Ui.Open<serviceVehicle.drzave>("Šifarnici", item) : Ui.Open<serviceVehicle.magacini>("Šifarnici", item);
            string name = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Ui.Call(form, "noviArt_Click", null, EventArgs.Empty);
            Ui.Field<TextBox>(form, "naziv").Text = name;
            Ui.Field<TextBox>(form, "lokacija").Text = "L1";
            // Yes confirms the save prompt, and the random name then finds exactly the row just
            // written.
            Ui.Answer(DialogResult.Yes, () => Ui.Call(form, "upisiSlog_Click", null, EventArgs.Empty));
            Assert.Equal("L1", Db.Scalar(string.Format("select {0} from {1} where naziv = '{2}'", column, table, name)));

            Ui.Field<TextBox>(form, "trazi").Text = name;
            Ui.Call(form, "_trazi_Click", null, EventArgs.Empty);
            var grid = Ui.Field<DataGridView>(form, "dgArtikli");
            // The random name matches only the new row, so the search must return exactly one.
            Assert.Single(((DataTable)grid.DataSource).Rows);

            // The grid is made visible so that its first cell can become the current cell.
            grid.Visible = true;
            grid.CurrentCell = grid.Rows[0].Cells[0];
            // Both handlers get null arguments, so they can only read the row from CurrentCell.
            // After the double click the edit boxes must hold the stored L1.
            Ui.Call(form, "dgArtikli_CellClick", null, null);
            Ui.Call(form, "dgArtikli_CellDoubleClick", null, null);
            Assert.Equal("L1", Ui.Field<TextBox>(form, "lokacija").Text);
            Ui.Field<TextBox>(form, "lokacija").Text = "L2";
            Ui.Answer(DialogResult.Yes, () => Ui.Call(form, "izmeniSlog_Click", null, EventArgs.Empty));
            Assert.Equal("L2", Db.Scalar(string.Format("select {0} from {1} where naziv = '{2}'", column, table, name)));

            // A write that the database refuses says why, and no success.
            string conn = serviceVehicle.variable.connStr;
            try
            {
                // Pointing the connection at a database that does not exist makes every write
                // fail.
                serviceVehicle.variable.connStr = conn.Replace("database=", "database=missing_");
                foreach (string button in new[] { "izmeniSlog_Click", "upisiSlog_Click" })
                {
                    Ui.Answer(DialogResult.Yes, () => Ui.Call(form, button, null, EventArgs.Empty));
                    // Exactly two boxes are expected: the confirmation, then the error whose text
                    // names the missing database. No third, success box may follow.
                    Assert.Equal(2, Ui.Messages.Count);
                    Assert.Contains("missing_", Ui.Messages[1]);
                }
            }
            finally { serviceVehicle.variable.connStr = conn; }
            form.Close();
        }
    }
}
