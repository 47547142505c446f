/*
 * Fills a combo box with business partners from the PP table and lets the user pick one plus a
 * date range, then passes the partner id, both dates and the display name to
 * myVar.makeReportVehicle. The combo's item index doubles as the index into strArraylist, which
 * holds the matching row ids. The selection handler copies the chosen id and name into idPP and
 * nazivPP, and the button handler reads them.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using MySql.Data.MySqlClient;

namespace serviceVehicle
{
    public partial class trosak_komintenti : KryptonForm
    {
        variable myVar = new variable();

        /// <summary>
        /// Slot i holds the id of combo item i; a 100000th partner row would throw
        /// IndexOutOfRangeException while loading.
        /// </summary>
        private string[] strArraylist = new string[99999];
        private string idPP = "";
        private string nazivPP = "";

        public trosak_komintenti()
        {
            InitializeComponent();

            fldPP.SelectedIndexChanged += fldPP_SelectedIndexChanged;
            // Replaces the designer's CustomSource so suggestions come from the items added in
            // napuniPPBox.
            fldPP.AutoCompleteSource = AutoCompleteSource.ListItems;
            fldPP.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            fldPP.DropDownHeight = 180;

            odDatuma.Format = DateTimePickerFormat.Custom;
            // Always yields ten characters, e.g. 05.03.2024, which the Substring(0, 10) in
            // stampaIOS_Click relies on.
            odDatuma.CustomFormat = "dd.MM.yyyy";

            doDatuma.Format = DateTimePickerFormat.Custom;
            doDatuma.CustomFormat = "dd.MM.yyyy";


            napuniPPBox();
        }

        private void napuniPPBox()
        {
            using (MySqlConnection myConnection = new MySqlConnection(variable.connStr))
            {
                myConnection.Open();
                MySqlCommand myCommand = new MySqlCommand("SELECT * FROM PP  order by nazivfirme", myConnection);
                MySqlDataReader rdr = null;
                rdr = myCommand.ExecuteReader();
                fldPP.Items.Clear();
                fldPP.ResetText();
                string id;
                string pp;
                int iPP = 0;
                strArraylist = new string[99999];
                while (rdr.Read())
                {
                    id = rdr["id"].ToString();
                    pp = rdr["nazivfirme"].ToString() + " - " + rdr["pib"].ToString();
                    strArraylist[iPP++] = id;
                    fldPP.Items.Add(pp);
                    if (id == idPP)
                    {
                        fldPP.SelectedItem = id;
                        fldPP.SelectedText = pp;
                        fldPP.Text = pp;
                    }
                }

                myConnection.Close();
            }
        }

        private void fldPP_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // With no selection SelectedIndex is -1, so the lookup throws and the catch clears
                // idPP, which makes the report button show its message instead of running.
                idPP = strArraylist[fldPP.SelectedIndex].ToString();
                nazivPP = fldPP.SelectedItem.ToString();
            }
            catch (Exception)
            {
                idPP = "";
            }
        }

        private void stampaIOS_Click(object sender, EventArgs e)
        {
            if (idPP.Length != 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                myVar.makeReportVehicle(idPP, odDatuma.Text.Substring(0, 10), doDatuma.Text.Substring(0, 10), nazivPP);
                Cursor.Current = Cursors.Default;
            }
            else
            {
                MessageBox.Show("Morate izabrati komintenta za kojeg želite izveštaj!", "Servis 2024", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);     // prikaz poruku

            }
        }


    }
}
