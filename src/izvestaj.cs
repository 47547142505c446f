/*
 * Builds a report dialog from a caller-given query, caption and callback. The constructor runs the
 * query once. Each row's first column goes into ids, and its second column becomes the combo box
 * text at the same index, so a selected index leads back to its id. On click, the chosen id and
 * both dates, as dd.MM.yyyy text, go to the report callback. With nothing chosen the id is empty,
 * and the report still runs unless a poruka was given.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using MySql.Data.MySqlClient;

namespace serviceVehicle
{
    // Asks a report for its period and, where it takes one, a partner or an article (as ios and trosak_komintenti do), then makes it.
    public class izvestaj : KryptonForm
    {
        /// <summary>
        /// Both queries fit the constructor's sql argument: column 0 is the id passed to report,
        /// and column 1 is the text shown in the list.
        /// </summary>
        public const string partneri = "SELECT id, concat(nazivfirme, ' - ', pib) FROM PP order by nazivfirme";
        public const string artikli = "SELECT _unID, concat(id, ' - ', naziv) FROM artikli order by naziv";

        private ComboBox fldIzbor = new ComboBox();
        private DateTimePicker odDatuma = new DateTimePicker();
        private DateTimePicker doDatuma = new DateTimePicker();
        private Button stampa = new Button();
        /// <summary>
        /// ids runs parallel to fldIzbor.Items by index, so reordering the items (for example by
        /// sorting the combo box) would pair names with the wrong ids.
        /// </summary>
        private List<string> ids = new List<string>();
        private Action<string, string, string> report;
        private string poruka;

        // report takes (id, odDatum, doDatum); poruka, where given, is shown instead when nothing is chosen.
        public izvestaj(string naslov, string sql, Action<string, string, string> report, string poruka = null)
        {
            this.Text = naslov;
            this.report = report;
            this.poruka = poruka;
            this.ClientSize = new Size(560, 150);
            fldIzbor.SetBounds(20, 20, 520, 26);
            fldIzbor.AutoCompleteSource = AutoCompleteSource.ListItems;
            fldIzbor.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            odDatuma.SetBounds(20, 60, 150, 26);
            doDatuma.SetBounds(190, 60, 150, 26);
            odDatuma.Format = doDatuma.Format = DateTimePickerFormat.Custom;
            odDatuma.CustomFormat = doDatuma.CustomFormat = "dd.MM.yyyy";
            stampa.SetBounds(400, 100, 140, 32);
            stampa.Text = "Napravi izveštaj";
            stampa.Click += stampa_Click;
            this.Controls.AddRange(new Control[] { fldIzbor, odDatuma, doDatuma, stampa });
            // The query runs inside the constructor, so a failed connection or query throws out of
            // new izvestaj(...) before the form can be shown.
            using (MySqlConnection conn = new MySqlConnection(variable.connStr))
            {
                conn.Open();
                MySqlDataReader rdr = new MySqlCommand(sql, conn).ExecuteReader();
                while (rdr.Read())
                {
                    ids.Add(rdr[0].ToString());
                    fldIzbor.Items.Add(rdr[1].ToString());
                }
            }
        }

        private void stampa_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no list item is selected, which turns into an empty id
            // rather than an index into ids.
            string id = fldIzbor.SelectedIndex < 0 ? "" : ids[fldIzbor.SelectedIndex];
            if (id.Length == 0 && poruka != null)
            {
                MessageBox.Show(poruka, "Servis 2024", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            // report runs synchronously on the UI thread, so the wait cursor stays until it
            // returns.
            report(id, odDatuma.Value.ToString("dd.MM.yyyy"), doDatuma.Value.ToString("dd.MM.yyyy"));
            Cursor.Current = Cursors.Default;
        }
    }
}
