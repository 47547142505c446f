/*
 * Lists the rows of the MySQL table mag in a grid, filters them by a search text, and lets the
 * user add or edit a record's naziv and lokacija. The constructor styles the grid, calls
 * myVar.getDBParam and then fills the grid through showArt. Clicking a row stores its id in
 * selectedRow. Double-clicking loads that row into the text boxes, hides the grid and shows
 * izmeniSlog. noviArt clears the boxes and shows upisiSlog instead, and since both buttons sit at
 * the same point, whichever is visible decides whether saving updates or inserts.
 */
using ComponentFactory.Krypton.Toolkit;
using MetroFramework.Controls;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Win32;
using System.Runtime.CompilerServices;

using System.Drawing.Printing;
namespace serviceVehicle
{
    public partial class magacini : KryptonForm
    {
        SplitContainer splitContainer1;
        SplitContainer splitContainer2;
        MetroGrid dgArtikli;
        Button otkazi;
        Button izmeniSlog;
        Button upisiSlog;
        MetroTextBox naziv;
        Label metroLabel2;
        Button endBtn;
        Button noviArt;
        Button _trazi;
        MetroTextBox trazi;
        DataGridViewTextBoxColumn _unID;
        DataGridViewTextBoxColumn _Naziv;
        DataGridViewTextBoxColumn _lokacija;
        MetroTextBox lokacija;
        Label metroLabel1;
        private KryptonPalette myPalette;
        /// <summary>
        /// Id of the last clicked grid row, kept as text and set to "" when reading it fails. Both
        /// the double-click load and izmeniSlog_Click read it.
        /// </summary>
        private string selectedRow;
        variable myVar = new variable();
        public magacini()
        {
            InitializeComponent();
            dgArtikli.CellClick += new DataGridViewCellEventHandler(dgArtikli_CellClick);
            dgArtikli.CellDoubleClick += new DataGridViewCellEventHandler(dgArtikli_CellDoubleClick);
            dgArtikli.CellFormatting += new DataGridViewCellFormattingEventHandler(dgArtikli_CellFormatting);

            this.dgArtikli.Dock = DockStyle.Fill;
            this.dgArtikli.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgArtikli.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(230, 242, 245);
            this.dgArtikli.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgArtikli.DefaultCellStyle.SelectionBackColor = Color.FromArgb(102, 165, 173);
            this.dgArtikli.DefaultCellStyle.SelectionForeColor = Color.FromArgb(14, 21, 29);
            this.dgArtikli.BackgroundColor = Color.White;
            this.dgArtikli.EnableHeadersVisualStyles = false;
            this.dgArtikli.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgArtikli.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(7, 87, 91);
            this.dgArtikli.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            // Row height is three times variable._fonts, so a value of 12 gives rows 36 pixels
            // high.
            this.dgArtikli.RowTemplate.Height = variable._fonts * 3;
            // Called before showArt, whose connection uses variable.connStr, so this order must
            // stay.
            myVar.getDBParam();
            showArt(null);
        }
        private void showArt(string sql, string filter = null)
        {
            using (MySqlConnection conn = new MySqlConnection(variable.connStr))
            {
                if (sql == null)
                {
                    sql = "SELECT * from mag order by naziv";
                }
                MySqlCommand cmd = new MySqlCommand(sql, conn);
                cmd.CommandType = CommandType.Text;
                if (filter != null)
                {
                    cmd.Parameters.AddWithValue("@trazi", filter);
                }
                MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds, "magacini");
                // Only the three designer columns are shown; they bind by DataPropertyName to id,
                // naziv and lokacija, and any other result columns stay hidden.
                this.dgArtikli.AutoGenerateColumns = false;
                this.dgArtikli.MultiSelect = false;
                this.dgArtikli.DataSource = ds.Tables["magacini"];
                conn.Close();
            }
        }
        private void dgArtikli_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Runs each time a cell is formatted and sets that row's font to variable._fonts.
                // The empty catch swallows any failure of the row lookup.
                this.dgArtikli.Rows[e.RowIndex].DefaultCellStyle.Font = new Font("Microsoft Sans Serif", variable._fonts, FontStyle.Regular);
                this.dgArtikli.RowTemplate.Height = variable._fonts * 3;
            }
            catch { }
        }
        private void trazi_KeyUp(object sender, KeyEventArgs e)
        {
            // Every key release reruns the search, so the grid follows the text while the user
            // types.
            _trazi_Click(null, null);
        }
        private void dgArtikli_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Reads the hidden _unID column of the selected row. If there is no selection or
                // the value is null, the catch sets "".
                selectedRow = dgArtikli.SelectedCells[0].OwningRow.Cells["_unID"].Value.ToString();
            }
            catch { selectedRow = ""; }
        }
        private void dgArtikli_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A null selectedRow converts to 0 and nothing happens. A value of "" throws
                // FormatException, which the outer catch shows in a message box.
                if (Convert.ToInt32(selectedRow) > 0)
                {
                    using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                    {
                        try
                        {
                            conn.Open();
                            string sql = "SELECT  * from mag where id = @id";
                            MySqlCommand cmd = new MySqlCommand(sql, conn);
                            cmd.Parameters.AddWithValue("@id", selectedRow);
                            MySqlDataReader rdr = cmd.ExecuteReader();
                            // Read moves to the first result; HasRows then tells whether the id
                            // matched any row.
                            rdr.Read();
                            if (rdr.HasRows)
                            {
                                naziv.Text = rdr["naziv"].ToString();
                                lokacija.Text = rdr["lokacija"].ToString();
                                // Switches to edit mode. izmeniSlog takes the place of upisiSlog
                                // at the same location, so saving runs the update.
                                this.dgArtikli.Visible = false;
                                this.upisiSlog.Visible = false;
                                this.izmeniSlog.Visible = true;
                            }
                        }
                        catch (Exception ex) { MessageBox.Show(ex.ToString()); }
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
        }
        private void endBtn_Click(object sender, EventArgs e)
        {
            // Disposing closes the form and releases its controls.
            this.Dispose();
        }

        private void noviArt_Click(object sender, EventArgs e)
        {
            // Switches to insert mode with empty boxes. Saving now runs upisiSlog_Click.
            this.dgArtikli.Visible = false;
            this.naziv.Text = "";
            this.lokacija.Text = "";
            this.upisiSlog.Visible = true;
            this.izmeniSlog.Visible = false;
        }

        private void otkazi_Click(object sender, EventArgs e)
        {
            // Returns to the list and reloads all rows; any text still in trazi is not applied.
            this.dgArtikli.Visible = true;
            showArt(null);
        }

        private void upisiSlog_Click(object sender, EventArgs e)
        {
            string Mnaziv = this.naziv.Text.Trim();
            string Mlokacija = this.lokacija.Text.Trim();
            // Only naziv is required; lokacija may be empty after trimming.
            if (Mnaziv.Length > 0)
            {
                if (DialogResult.Yes == MessageBox.Show("Da li se odabrava upis?", "Service 2024", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    string sql = "insert into mag (naziv, lokacija) values (@naziv, @lokacija)";
                    using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                    {
                        try
                        {
                            conn.Open();
                            MySqlCommand cmd = new MySqlCommand(sql, conn);
                            cmd.Parameters.AddWithValue("@naziv", Mnaziv);
                            cmd.Parameters.AddWithValue("@lokacija", Mlokacija);
                            MySqlDataReader rdr = cmd.ExecuteReader();
                            // Shown only if the insert raised no exception. The form stays in
                            // insert mode, and the grid shows the new row only after otkazi
                            // reloads it.
                            MessageBox.Show("Uspešno upisan slog.", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception ex) { MessageBox.Show(ex.ToString()); }
                        conn.Close();
                    }
                }
            }
            else { MessageBox.Show("Nisu popunjeni svi parametri za unos podataka. Proverite unete podatke!", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void izmeniSlog_Click(object sender, EventArgs e)
        {
            string Mnaziv = this.naziv.Text.Trim();
            string Mlokacija = this.lokacija.Text.Trim();
            if (Mnaziv.Length > 0)
            {
                if (DialogResult.Yes == MessageBox.Show("Da li se odabrava upis?", "Service 2024", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    string sql = "update mag set naziv = @naziv, lokacija = @lokacija where id = @id";
                    using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                    {
                        try
                        {
                            conn.Open();
                            MySqlCommand cmd = new MySqlCommand(sql, conn);
                            cmd.Parameters.AddWithValue("@naziv", Mnaziv);
                            cmd.Parameters.AddWithValue("@lokacija", Mlokacija);
                            // Uses the id stored by the click that came before the double-click
                            // which opened this record. The grid stays hidden until otkazi runs,
                            // so no other row can be picked in between.
                            cmd.Parameters.AddWithValue("@id", selectedRow);
                            MySqlDataReader rdr = cmd.ExecuteReader();
                            MessageBox.Show("Uspešno upisan slog.", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // After a successful update, returns to the list with all rows
                            // reloaded.
                            otkazi_Click(null, null);
                        }
                        catch (Exception ex) { MessageBox.Show(ex.ToString()); }
                        conn.Close();
                    }
                }
            }
            else { MessageBox.Show("Nisu popunjeni svi parametri za unos podataka. Proverite unete podatke!", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void _trazi_Click(object sender, EventArgs e)
        {
            string sql = "SELECT * from mag order by naziv";
            string filter = null;
            try
            {
                // Length is checked before trimming, so text of only spaces gives the filter "%%".
                // Example: "ab " becomes "%ab%", which matches naziv or lokacija containing "ab".
                if (trazi.Text.Length > 0)
                {
                    sql = "SELECT * from mag where naziv like @trazi or lokacija like @trazi order by naziv";
                    filter = "%" + trazi.Text.Trim() + "%";
                }
            }
            catch { }
            // The same @trazi parameter serves both LIKE conditions. With empty text, filter stays
            // null and all rows load.
            showArt(sql, filter);
        }
    }
}
