/*
 * Event handlers of the fakture form that work on the invoice whose id is held in selectedRow:
 * filling in the payment panel, booking a payment, searching the list and emailing the invoice to
 * the customer. Each database step opens its own MySqlConnection from variable.connStr and reads
 * the row by that id. uplata_Click fills the panel's amount, date and bank fields, and
 * metroButton7_Click reads the same fields back when it inserts the payment into uplate. The email
 * handler looks up the customer address first, and only builds and sends the file when the address
 * is not empty.
 */
using ComponentFactory.Krypton.Toolkit;
using MetroFramework.Controls;
using MySql.Data.MySqlClient;
using System;
using System.Windows.Forms;

namespace serviceVehicle {
    public partial class fakture : KryptonForm {

        /// <summary>
        /// Books a payment for the selected row after a Yes/No confirmation. Document number and
        /// idPP come from the fakture row, and amount, dates, bank and statement number come from
        /// the panel controls. Nothing runs when selectedRow is zero or negative.
        /// </summary>
        private void metroButton7_Click(object sender, EventArgs e) {
            // Uplata po broju dokumenta
            if (this.selectedRow > 0) {
                this.panelPlaceno.Visible = true;

                using (MySqlConnection con = new MySqlConnection(variable.connStr)) {
                    String sql = "select * from fakture where id = @id";
                    con.Open();
                    MySqlCommand cmd = new MySqlCommand(sql, con);
                    cmd.Parameters.AddWithValue("@id", selectedRow);
                    MySqlDataReader rdr = cmd.ExecuteReader();
                    rdr.Read();

                    String iznosU = iznosPlacanja.Text;
                    String brojDok = rdr["brojDokumenta"].ToString();
                    String idPP = rdr["idPP"].ToString();
                    // Only the first ten characters of each date text are kept, which matches the
                    // dd.MM.yyyy text uplata_Click writes, e.g. "05.03.2024". The insert parses
                    // them with STR_TO_DATE in the EUR date format.
                    String datIzv = datumIzvoda.Text.Substring(0, 10);
                    String datKnj = datumKnjizenja.Text.Substring(0, 10);
                    String ban = banka.Text;
                    String brojIzv = brojIzvoda.Text;
                    // The reader is closed here because the same connection is reused for the
                    // insert command below.
                    rdr.Close();

                    MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                    MessageBoxIcon icons = MessageBoxIcon.Question;
                    DialogResult result = MessageBox.Show("Da li se odobrava upis?", "Service 2024", buttons, icons);

                    if (result == DialogResult.Yes) {
                        sql = @"Insert into uplate ( idPP,  datumDokumenta,opisDokumenta, brDokVeze,idDokVeze,duguje, potrazuje,  tip, datumKnjizenja, broj_izvoda, banka   ) Values (@idPP, STR_TO_DATE(@datumDokumenta, GET_FORMAT(DATE,'EUR')), @opisDokumenta, @brDokVeze, @idDokVeze, @duguje, @potrazuje, @tip, STR_TO_DATE(@datumKnjizenja, GET_FORMAT(DATE,'EUR')), @brojIzvoda, @banka )";
                        cmd = new MySqlCommand(sql, con);
                        cmd.Parameters.AddWithValue("@idPP", idPP);
                        cmd.Parameters.AddWithValue("@datumDokumenta", datIzv);
                        // The description joins a fixed prefix with the document number, and
                        // brDokVeze and idDokVeze link the payment back to this row.
                        cmd.Parameters.AddWithValue("@opisDokumenta", "Uplata po broju dokumenta " + brojDok);
                        cmd.Parameters.AddWithValue("@brDokVeze", brojDok);
                        cmd.Parameters.AddWithValue("@idDokVeze", selectedRow);
                        // The amount is stored on the duguje side with potrazuje set to zero and
                        // type "F".
                        cmd.Parameters.AddWithValue("@duguje", iznosU);
                        cmd.Parameters.AddWithValue("@potrazuje", 0);
                        cmd.Parameters.AddWithValue("@tip", "F");
                        cmd.Parameters.AddWithValue("@datumKnjizenja", datKnj);
                        cmd.Parameters.AddWithValue("@brojIzvoda", brojIzv);
                        cmd.Parameters.AddWithValue("@banka", ban);
                        rdr = cmd.ExecuteReader();
                        rdr.Close();

                        MessageBox.Show("Uplata prognjižena.", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                    con.Close();
                }
                // The panel is hidden again whether the user answered Yes or No.
                this.panelPlaceno.Visible = false;
            }

        }

        /// <summary>
        /// Prefills the payment panel for the selected row. The amount comes from ukupnoDok, both
        /// dates are set to today and the bank name comes from variable._naziv_banke. The booking
        /// date is locked so it keeps today's date.
        /// </summary>
        private void uplata_Click(object sender, EventArgs e) {
            if (selectedRow > 0) {
                panelPlaceno.Visible = true;

                using (MySqlConnection con = new MySqlConnection(variable.connStr)) {
                    String sql = "select * from fakture where id = @id";
                    con.Open();
                    MySqlCommand cmd = new MySqlCommand(sql, con);
                    cmd.Parameters.AddWithValue("@id", selectedRow);
                    MySqlDataReader rdr = cmd.ExecuteReader();
                    rdr.Read();

                    iznosPlacanja.Text = rdr["ukupnoDok"].ToString();
                    // This format gives the ten-character text that metroButton7_Click cuts with
                    // Substring(0, 10).
                    datumKnjizenja.Text = DateTime.Now.ToString("dd.MM.yyyy");
                    datumKnjizenja.Enabled = false;
                    datumIzvoda.Text = DateTime.Now.ToString("dd.MM.yyyy");
                    banka.Text = variable._naziv_banke;

                    rdr.Close();
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Trimmed search text that is not empty is passed to rnShow as a parameter. Empty or blank
        /// text calls rnShow with null instead.
        /// </summary>
        private void searchBar_Click(object sender, EventArgs e) {
            string pretrazi = searchBar.Text.Trim();
            if (pretrazi.Length > 0) {
                // One parameter feeds every condition. For "12", any document number, company
                // name, pib or reg containing 12 matches. The datumDok test only matches when the
                // text parses as a date in the EUR format.
                rnShow("SELECT * FROM faktureview where (brojDokumenta like CONCAT('%', @pretraga, '%') or nazivfirme like CONCAT('%', @pretraga, '%') or pib like CONCAT('%', @pretraga, '%') or reg like CONCAT('%', @pretraga, '%') or datumDok = STR_TO_DATE(@pretraga, GET_FORMAT(DATE,'EUR'))) order by id desc", pretrazi);
            }
            else {
                rnShow(null);
            }
        }

        private void button1_Click(object sender, EventArgs e) {
            addArtBox.Visible = false;
        }

        /// <summary>
        /// After confirmation, reads brojFI and the customer email from faktureview for the
        /// selected row. It then builds the message text from brojFI.
        /// </summary>
        private void kupcu_na_email_Click(object sender, EventArgs e) {
            if (this.selectedRow > 0) {
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                MessageBoxIcon icons = MessageBoxIcon.Question;
                DialogResult result;
                string attachment_file = "";

                result = MessageBox.Show("Da li želite fakturu da posaljete na email kupca?", "Service 2024", buttons, icons);
                if (result == DialogResult.Yes) {
                    string msg = "";
                    string to = "";
                    string brojFI = "";

                    using (MySqlConnection con = new MySqlConnection(variable.connStr)) {
                        string sql = "select * from faktureview where id = @id";

                        con.Open();
                        MySqlCommand cmd = new MySqlCommand(sql, con);
                        cmd.Parameters.AddWithValue("@id", this.selectedRow);
                        MySqlDataReader rdr = cmd.ExecuteReader();
                        rdr.Read();
                        msg = "Specifikacija fiskalnog računa za izvršene radove - " + rdr["brojFI"].ToString();
                        brojFI = rdr["brojFI"].ToString();
                        to = rdr["email_adresa"].ToString();

                        rdr.Close();
                        con.Close();
                    }
                    // An empty address shows a warning, and no file is produced or sent.
                    if (to.Length > 0) {
                        // The path returned by printFak is passed to sendDocToEmail as the
                        // attachment, together with the message, the recipient, brojFI and type
                        // "F".
                        attachment_file = myVar.printFak(this.selectedRow.ToString(), true, true);
                        myVar.sendDocToEmail(attachment_file, msg, to, brojFI, "F");
                    }
                    else {
                        MessageBox.Show("Ne postoji uneta email adresa za kupca, pa nismo u mogućnosti da fakturu pošaljem na email.", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer components container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }


}
