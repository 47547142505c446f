/*
 * Keeps a MySQL table of countries, each with a name and a code, behind one form that switches
 * between a grid and an edit panel. The constructor styles the grid and fills it through showArt.
 * The search box and button rerun showArt with a LIKE filter. A click stores the row's hidden id
 * in selectedRow, and a double-click loads that record into the text boxes, hides the grid and
 * shows the update button. "Novi" clears the boxes and shows the insert button, and Otkaži brings
 * the grid back with every row. Insert and update both require a non-empty name and a Yes answer
 * before they write.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using MetroFramework.Controls;
using MySql.Data.MySqlClient;

namespace serviceVehicle
{
    public partial class drzave : KryptonForm
    {
        /// <summary>
        /// Used only in the constructor, so getDBParam runs before showArt opens the first
        /// connection with variable.connStr.
        /// </summary>
        private variable myVar = new variable();
        /// <summary>
        /// Holds the id of the last clicked row as text, or "" when the click could not read one.
        /// It is null until the first click. The double-click and the update both read it.
        /// </summary>
        private string selectedRow;
        public drzave()
        {
            InitializeComponent();


            // These grid handlers are attached here rather than in InitializeComponent.
            dgArtikli.CellClick += dgArtikli_CellClick;
            dgArtikli.CellDoubleClick += dgArtikli_CellDoubleClick;
            dgArtikli.CellFormatting += dgArtikli_CellFormatting;
            // Opšta podešavanja DataGridView-a
            this.dgArtikli.Dock = DockStyle.Fill;
            this.dgArtikli.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgArtikli.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(230, 242, 245);
            this.dgArtikli.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgArtikli.DefaultCellStyle.SelectionBackColor = Color.FromArgb(102, 165, 173);
            this.dgArtikli.DefaultCellStyle.SelectionForeColor = Color.FromArgb(14, 21, 29);
            this.dgArtikli.BackgroundColor = System.Drawing.Color.White;
            this.dgArtikli.EnableHeadersVisualStyles = false;
            this.dgArtikli.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgArtikli.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(7, 87, 91);
            this.dgArtikli.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.White;
            // Row height follows the shared font size, so a _fonts value of 10 gives rows 30
            // pixels high.
            this.dgArtikli.RowTemplate.Height = variable._fonts * 3;
            myVar.getDBParam();
            showArt(null);

        }
        /// <summary>
        /// Runs for each cell as it is formatted and applies the shared font size to that cell's
        /// whole row. RowTemplate changes only affect rows created later, and any exception here is
        /// ignored.
        /// </summary>
        private void dgArtikli_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                this.dgArtikli.Rows[e.RowIndex].DefaultCellStyle.Font = new Font("Microsoft Sans Serif", variable._fonts, FontStyle.Regular);
                this.dgArtikli.RowTemplate.Height = variable._fonts * 3;
            }
            catch { }
        }
        /// <summary>
        /// Every key release, including arrow keys, runs the search query again against the
        /// database.
        /// </summary>
        private void trazi_KeyUp(object sender, KeyEventArgs e)
        {
            _trazi_Click(null, null);
        }
        private void showArt(string sql, string search = null)
        {
            using (MySqlConnection dbConn = new MySqlConnection(variable.connStr))
            {
                if (sql == null)
                {
                    sql = "SELECT * from drzave  order by naziv";
                }
                MySqlCommand sqlCommand = new MySqlCommand(sql, dbConn);
                sqlCommand.CommandType = CommandType.Text;
                if (search != null)
                {
                    sqlCommand.Parameters.AddWithValue("@trazi", "%" + search + "%");
                }
                MySqlDataAdapter sqlDataAdapter = new MySqlDataAdapter(sqlCommand);
                DataSet ds = new DataSet();
                sqlDataAdapter.Fill(ds, "mesta");
                dgArtikli.AutoGenerateColumns = false;
                dgArtikli.MultiSelect = false;
                dgArtikli.DataSource = ds.Tables["mesta"];
                dbConn.Close();
            }
        }
        private void dgArtikli_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Reads the hidden _unID column of the row that owns the first selected cell. With
                // FullRowSelect, that is the clicked row.
                selectedRow = dgArtikli.SelectedCells[0].OwningRow.Cells["_unID"].Value.ToString();
            }
            catch { selectedRow = ""; }
        }
        private void dgArtikli_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A null selectedRow converts to 0, so nothing happens. An empty string throws a
                // FormatException, which the outer catch shows in a message box.
                if (Convert.ToInt32(selectedRow) > 0)
                {

                    using (MySqlConnection dbConn = new MySqlConnection(variable.connStr))
                    {
                        try
                        {
                            dbConn.Open();
                            string q = "SELECT  * from drzave where id = @id";
                            MySqlCommand cmd = new MySqlCommand(q, dbConn);
                            cmd.Parameters.AddWithValue("@id", selectedRow);
                            MySqlDataReader rdr = cmd.ExecuteReader();
                            // The result of Read is not checked. HasRows only confirms that the
                            // query matched an id.
                            rdr.Read();
                            if (rdr.HasRows)
                            {
                                naziv.Text = rdr["naziv"].ToString();
                                lokacija.Text = rdr["oznaka"].ToString();
                                dgArtikli.Visible = false;
                                upisiSlog.Visible = false;
                                izmeniSlog.Visible = true;

                            }
                        }
                        catch (Exception err)
                        { MessageBox.Show(err.ToString()); }
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }
        private void endBtn_Click(object sender, EventArgs e)
        {
            // Closes the form by disposing it and its components.
            this.Dispose();
        }
        private void noviArt_Click(object sender, EventArgs e)
        {
            // Switches to insert mode: the grid is hidden, both boxes are cleared, and only the
            // insert button is shown.
            this.dgArtikli.Visible = false;
            naziv.Text = "";
            lokacija.Text = "";
            upisiSlog.Visible = true;
            izmeniSlog.Visible = false;
        }
        private void otkazi_Click(object sender, EventArgs e)
        {
            // Shows the grid and reloads every row, ignoring any text still in the search box.
            this.dgArtikli.Visible = true;
            showArt(null);
        }
        private void upisiSlog_Click(object sender, EventArgs e)
        {
            string _naziv = naziv.Text.Trim();
            string _lokacija = lokacija.Text.Trim();
            if (_naziv.Length > 0)
            {
                // After a successful insert, the grid stays hidden and is not reloaded until
                // Otkaži is pressed.
                if (DialogResult.Yes == MessageBox.Show("Da li se odabrava upis?", "Service 2024", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    string q = "insert into drzave (naziv, oznaka) " +
                        "values (@naziv, @oznaka)";
                    using (MySqlConnection dbConn = new MySqlConnection(variable.connStr))
                    {
                        try
                        {
                            dbConn.Open();
                            MySqlCommand cmd = new MySqlCommand(q, dbConn);
                            cmd.Parameters.AddWithValue("@naziv", _naziv);
                            cmd.Parameters.AddWithValue("@oznaka", _lokacija);
                            MySqlDataReader rdr = cmd.ExecuteReader();
                            MessageBox.Show("Uspešno upisan slog.", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (Exception err)
                        { MessageBox.Show(err.ToString()); }
                        dbConn.Close();
                    }
                }
            }
            else
            {
                MessageBox.Show("Nisu popunjeni svi parametri za unos podataka. Proverite unete podatke!", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        private void izmeniSlog_Click(object sender, EventArgs e)
        {
            string _naziv = naziv.Text.Trim();
            string _lokacija = lokacija.Text.Trim();
            // Only the name is required. An empty code is saved as an empty string.
            if (_naziv.Length > 0)
            {
                if (DialogResult.Yes == MessageBox.Show("Da li se odabrava upis?", "Service 2024", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    string q = "update drzave set naziv = @naziv, oznaka = @oznaka where id = @id";
                    using (MySqlConnection dbConn = new MySqlConnection(variable.connStr))
                    {
                        try
                        {
                            dbConn.Open();
                            MySqlCommand cmd = new MySqlCommand(q, dbConn);
                            cmd.Parameters.AddWithValue("@naziv", _naziv);
                            cmd.Parameters.AddWithValue("@oznaka", _lokacija);
                            // Updates the row last clicked in the grid, the same id the
                            // double-click loaded.
                            cmd.Parameters.AddWithValue("@id", selectedRow);
                            MySqlDataReader rdr = cmd.ExecuteReader();
                            rdr.Close();
                            // Returns to the grid and reloads it, so the edited values show before
                            // the success message appears.
                            this.otkazi_Click(null, null);
                            MessageBox.Show("Uspešno upisan slog.", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (Exception err) { MessageBox.Show(err.ToString()); }
                        dbConn.Close();

                    }
                }
            }
            else
            {
                MessageBox.Show("Nisu popunjeni svi parametri za unos podataka. Proverite unete podatke!", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        private void _trazi_Click(object sender, EventArgs e)
        {
            string sql = "SELECT * from drzave order by naziv";
            string search = null;
            try
            {
                // The length is checked before trimming. Text of only spaces becomes an empty
                // search, "%%", which matches every row whose name or code is not null.
                if (trazi.Text.Length > 0)
                {
                    sql = "SELECT * from drzave where naziv like @trazi or oznaka like @trazi order by naziv";
                    search = this.trazi.Text.Trim();
                }
            }
            catch { }
            showArt(sql, search);
        }
    }
}
