/*
 * Loads tax rates and article groups from MySQL into two combo boxes, adds a new article after
 * checking that its id is free, and books a payment against the selected calculation. Several
 * fields are shared across these handlers: idStope and idGrp hold the chosen rate and group ids,
 * arrayPStope and arrayGrpArt map combo positions to ids, and selectedRow holds the current
 * calculation id. The article insert runs checkID first, then clears the inputs, zeroes both ids
 * and refills both combos. A payment takes two steps: button2_Click opens the panel with the
 * amount prefilled, and metroButton7_Click writes the row to uplate.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.Text;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using System.Data.Common;
using System.Runtime.InteropServices.ComTypes;

namespace serviceVehicle
{
    public partial class kalkulacije : KryptonForm
    {
        /// <summary>
        /// Clears the tax-rate combo and refills it with the allowed rates, ordered by t_id. Each
        /// rate id is stored in arrayPStope at the same index as its combo item, so an item's index
        /// gives back its rate id. The rate whose id equals idStope gets its text shown in the box;
        /// after idStope is reset to 0, no rate is shown unless one has id 0.
        /// </summary>
        private void napuniPoreskeStope() // napuni box stopa
        {
            using (MySqlConnection conn = new MySqlConnection(variable.connStr))
            {
                conn.Open();
                ps.Items.Clear();
                ps.ResetText();

                String sql = "SELECT * FROM poreskestope  where t_allowed = 'Y' order by t_id";
                MySqlCommand cmd = new MySqlCommand(sql, conn);
                MySqlDataReader dataReader = cmd.ExecuteReader();
                // A new array is made on every refill, so ids from earlier loads never remain. It
                // has room for 99 rate ids; a 100th row would throw IndexOutOfRangeException.
                arrayPStope = new String[99];
                int i = 0;
                double t_id = 0;
                String t_name = null;
                String t_displayname = null;

                while (dataReader.Read())
                {
                    t_id = dataReader.GetDouble(0);
                    // Columns are read by position from SELECT *, so the table's column order
                    // decides which value is the name and which is the display name.
                    t_displayname = dataReader.GetString(2).Trim();
                    t_name = dataReader.GetString(1).Trim();
                    arrayPStope[i++] = t_id.ToString();
                    ps.Items.Add(t_name + " - " + t_displayname);

                    // t_id is read as a double, so idStope is compared as a number. For example,
                    // an idStope of 3 matches a row with id 3.0.
                    if (t_id == idStope)
                    {
                        ps.SelectedText = t_name + " - " + t_displayname;
                        ps.Text = t_name + " - " + t_displayname;
                        ps.SelectedItem = t_id.ToString();
                    }
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Returns true when the article id in boxBarCode is already in artikli, or when the lookup
        /// throws, and shows a message in both cases. It returns false when the box is empty or no
        /// row matches. upisiArt_Click inserts only on false.
        /// </summary>
        private Boolean checkID()
        {
            String id = boxBarCode.Text.Trim();
            Boolean result = false;

            if (id.Length > 0)
            {
                using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                {
                    conn.Open();
                    try
                    {
                        String sql = "SELECT * FROM artikli where id = @id";
                        MySqlCommand cmd = new MySqlCommand(sql, conn);
                        cmd.Parameters.AddWithValue("@id", id);
                        MySqlDataReader dataReader = cmd.ExecuteReader();

                        dataReader.Read();

                        // HasRows is true as soon as the query returned any row, whichever row
                        // Read moved to.
                        if (dataReader.HasRows)
                        {
                            MessageBox.Show("Izabrani ID artikla je već unešen u bazu podataka! Izaberite drugi ID!", "Service", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            result = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        // An error also counts as a taken id, so a failed lookup blocks the
                        // insert.
                        result = true;
                    }
                    conn.Close();
                }
            }
            return result;
        }

        private void upisiArt_Click(object sender, EventArgs e)
        {
            string id = boxBarCode.Text.Trim();
            string artname = naziv.Text.Trim();
            string dodatninaz = dopunskiNaziv.Text.Trim();
            string jmera = jm.Text.Trim();
            string barkod = barCode.Text.Trim();
            // The price is never read from the form, so each new article is saved with a price of
            // 0 and roba set to 'Y'.
            double prodajnaCena = 0;
            string katbr = kataloskiBr.Text.Trim();
            string jeRoba = "Y";

            // An insert needs a free id plus a group and a rate chosen, with ids greater than 0.
            // When the id is taken, checkID's message appears first, followed by the one below.
            if (!checkID() && idGrp > 0 && idStope > 0)
            {
                if (DialogResult.Yes == MessageBox.Show("Da li se odabrava upis?", "Service 2024", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    string Query = "insert into artikli (id, naziv, dopunskiNaziv, jm, barCode, idPoreskeStope, idGrupe, kataloskiBroj, prodajnaCenaPDV, roba) " +
                        "values (@id, @naziv, @dopunskiNaziv, @jm, @barCode, @idPoreskeStope, @idGrupe, @kataloskiBroj, @prodajnaCenaPDV, @roba)";

                    using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                    {
                        try
                        {
                            conn.Open();
                            MySqlCommand command = new MySqlCommand(Query, conn);
                            command.Parameters.AddWithValue("@id", id);
                            command.Parameters.AddWithValue("@naziv", artname);
                            command.Parameters.AddWithValue("@dopunskiNaziv", dodatninaz);
                            command.Parameters.AddWithValue("@jm", jmera);
                            command.Parameters.AddWithValue("@barCode", barkod);
                            command.Parameters.AddWithValue("@idPoreskeStope", idStope);
                            command.Parameters.AddWithValue("@idGrupe", idGrp);
                            command.Parameters.AddWithValue("@kataloskiBroj", katbr);
                            command.Parameters.AddWithValue("@prodajnaCenaPDV", prodajnaCena);
                            command.Parameters.AddWithValue("@roba", jeRoba);
                            command.ExecuteReader();
                            MessageBox.Show("Uspešno upisan slog.", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                            // Returning here skips the form reset, so the typed values stay and
                            // the user can correct them.
                            return;
                        }
                        conn.Close();

                        // The same reset as odustaniArt_Click, applied after a successful insert.
                        // idStope and idGrp are zeroed before the refills, so neither combo comes
                        // back with a preselected entry.
                        splitContainer5.Panel2.Enabled = false;
                        naziv.Text = "";
                        dopunskiNaziv.Text = "";
                        jm.Text = "kom";
                        barCode.Text = "";
                        kataloskiBr.Text = "";
                        idStope = 0;
                        idGrp = 0;
                        lControl = true;
                        napuniPoreskeStope();
                        napuniGrupeArt();
                        btnDodajSt.Enabled = true;
                        // The barcode box's leave handler is called directly with null arguments,
                        // after the new article row exists.
                        boxBarCode_Leave(null, null); 
                        boxKolicina.Focus();

                    }
                }
            }
            else
            {
                MessageBox.Show("Nisu popunjeni svi parametri za unos podataka. Proverite unete podatke!", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Works like napuniPoreskeStope for the group combo: rows are ordered by naziv and ids are
        /// kept in arrayGrpArt, which has room for 9999 entries. Both halves of each item's text
        /// come from column 1, so a group named "Ulja" shows as "Ulja - Ulja".
        /// </summary>
        private void napuniGrupeArt() // napuni box grupa
        {
            using (MySqlConnection conn = new MySqlConnection(variable.connStr))
            {
                conn.Open();
                boxGrupe.Items.Clear();
                boxGrupe.ResetText();


                String sql = "SELECT * FROM artgroup order by naziv";
                MySqlCommand cmd = new MySqlCommand(sql, conn);
                MySqlDataReader dataReader = cmd.ExecuteReader();
                arrayGrpArt = new String[9999];
                int i = 0;
                double t_id = 0;
                String t_name = null;
                String t_displayname = null;

                while (dataReader.Read())
                {
                    t_id = dataReader.GetDouble(0);
                    t_name = dataReader.GetString(1).Trim();
                    t_displayname = dataReader.GetString(1).Trim();
                    arrayGrpArt[i++] = t_id.ToString();
                    boxGrupe.Items.Add(t_name + " - " + t_displayname);

                    if (t_id == idGrp)
                    {
                        boxGrupe.SelectedText = t_name + " - " + t_displayname;
                        boxGrupe.Text = t_name + " - " + t_displayname;
                        boxGrupe.SelectedItem = t_id.ToString();
                    }
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Drops the article being entered without saving. It disables the input panel, restores
        /// the defaults ("kom" as the unit), zeroes the chosen ids, refills both combos and puts
        /// focus back on the barcode box with its text selected.
        /// </summary>
        private void odustaniArt_Click(object sender, EventArgs e)
        {
            splitContainer5.Panel2.Enabled = false;
            naziv.Text = "";
            dopunskiNaziv.Text = "";
            jm.Text = "kom";
            barCode.Text = "";
            kataloskiBr.Text = "";
            idStope = 0;
            idGrp = 0;
            napuniPoreskeStope();
            napuniGrupeArt();
            btnDodajSt.Enabled = true;
            lControl = true;
            boxBarCode.Focus();
            boxBarCode.SelectAll();
        }

        /// <summary>
        /// Only acts when a calculation is selected (selectedRow &gt; 0). It opens the payment
        /// panel, prefills the amount from the razlika column of kalkulacijeview and the bank from
        /// variable._naziv_banke, then clears the statement number and moves focus there for
        /// typing.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {  
            if (selectedRow > 0)
            {
                panelPlaceno.Visible = true;
                using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                {
                    string Query = string.Format("select * from kalkulacijeview where id = {0}", selectedRow);
                    conn.Open();

                    MySqlCommand command = new MySqlCommand(Query, conn);
                    MySqlDataReader reader = command.ExecuteReader();
                    reader.Read();
                    iznosPlacanja.Text = reader["razlika"].ToString();
                    banka.Text = variable._naziv_banke;

                    broj_izvoda.Text = "";
                    reader.Close();
                    conn.Close();
                    broj_izvoda.Focus();
                }
            }
        }

        /// <summary>
        /// Hides the payment panel without writing anything.
        /// </summary>
        private void metroButton4_Click(object sender, EventArgs e)
        {
            panelPlaceno.Visible = false;
        }
        /// <summary>
        /// Books the payment shown in the panel for the selected calculation. The document number
        /// and idPP come from that calculation's row; the amount, posting date, statement number,
        /// statement date and bank come from the panel fields. The insert runs only after the user
        /// confirms.
        /// </summary>
        private void metroButton7_Click(object sender, EventArgs e)
        {
            if (selectedRow > 0)
            {
                panelPlaceno.Visible = true;
                using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                {
                    string Query = string.Format("select * from kalkulacije where id = {0}", selectedRow);
                    conn.Open();

                    MySqlCommand command = new MySqlCommand(Query, conn);
                    MySqlDataReader reader = command.ExecuteReader();
                    reader.Read();

                    string iznos_uplate = iznosPlacanja.Text;
                    string brojDokumenta = reader["brojUlDokumenta"].ToString();
                    string idPP = reader["idPP"].ToString();
                    string datum_knjizenja = datum_uplate.Text;
                    string brojIzvoda = broj_izvoda.Text;
                    // Only the first 10 characters of the statement date are kept, which drops any
                    // text after the date part. A text shorter than 10 characters makes Substring
                    // throw ArgumentOutOfRangeException.
                    string datumIzvoda = datum_izvoda.Text.Substring(0, 10);
                    string nazivBanke = banka.Text;

                    reader.Close();

                    MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                    MessageBoxIcon icon = MessageBoxIcon.Question;
                    DialogResult result = MessageBox.Show("Da li se odobrava upis?", "Service 2024", buttons, icon);
                    if (result == DialogResult.Yes)
                    {
                        // Both dates are parsed by MySQL in its 'EUR' date format
                        // (day.month.year), so the panel texts must be in that form. The payment
                        // is written as potrazuje with duguje 0 and tip 'K'. selectedRow goes into
                        // both idDokVeze and idKalkulacije.
                        Query = "Insert into uplate ( idPP,  datumKnjizenja,opisDokumenta, brDokVeze,idDokVeze,duguje, potrazuje,  tip, idKalkulacije, broj_izvoda, datum_izvoda, banka   ) " +
                            "Values (@idPP, STR_TO_DATE(@datumKnjizenja, GET_FORMAT(DATE,'EUR')), @opisDokumenta, @brDokVeze, @idDokVeze, @duguje, @potrazuje, @tip, @idKalkulacije, @broj_izvoda, STR_TO_DATE(@datum_izvoda, GET_FORMAT(DATE,'EUR')), @banka )";

                        command = new MySqlCommand(Query, conn);
                        command.Parameters.AddWithValue("@idPP", idPP);
                        command.Parameters.AddWithValue("@datumKnjizenja", datum_knjizenja);
                        command.Parameters.AddWithValue("@opisDokumenta", "Uplata po prijemnom dokumentu broj " + brojDokumenta);
                        command.Parameters.AddWithValue("@brDokVeze", brojDokumenta);
                        command.Parameters.AddWithValue("@idDokVeze", selectedRow);
                        command.Parameters.AddWithValue("@duguje", 0);
                        command.Parameters.AddWithValue("@potrazuje", iznos_uplate);
                        command.Parameters.AddWithValue("@tip", "K");
                        command.Parameters.AddWithValue("@idKalkulacije", selectedRow);
                        command.Parameters.AddWithValue("@broj_izvoda", brojIzvoda);
                        command.Parameters.AddWithValue("@datum_izvoda", datumIzvoda);
                        command.Parameters.AddWithValue("@banka", nazivBanke);
                        reader = command.ExecuteReader();
                        reader.Close();
                        // The filter handler runs after the insert, so it sees the new payment
                        // row.
                        setFilter_Click(null, null);
                        MessageBox.Show("Uplata prognjižena.", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    conn.Close();
                }
                // The panel closes whether or not the user confirmed.
                panelPlaceno.Visible = false;
            }
        }

        /// <summary>
        /// Empty paint handler; the panel is drawn by its default painting only.
        /// </summary>
        private void splitContainer5_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Closes the add-article area: the input panel is disabled, the name box is cleared, made
        /// read-only and disabled, addArtBox is hidden, and focus returns to the barcode box.
        /// </summary>
        private void button1_Click_2(object sender, EventArgs e)
        {
            splitContainer5.Panel2.Enabled = false;
            boxNazivArt.ReadOnly = true;
            boxNazivArt.Enabled = false;
            boxNazivArt.Text = "";
            addArtBox.Visible = false;

            boxBarCode.Focus();
        }

        /// <summary>
        /// Disposes the form's components container when called with disposing true, then passes
        /// the call to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
