/*
 * A WinForms window for the price-level documents kept in MySQL. The upper grid lists rows of
 * nivelacijeview, and the lower grid lists the stnivelacijeview items of the document last
 * clicked. The edit fields sit under those grids and appear when a grid is hidden. Clicking a
 * document stores its id in selectedRow, which the item queries, saves, deletes and print then
 * read, so a document click has to come first. An item is built from an article looked up by id,
 * with its stock and tax rate: saving it writes old and new values into stNivelacije and sets the
 * article's prodajnaCenaPDV to the new price, and erasing it writes the stored old price back. The
 * print handler renders the chosen document with MigraDoc into a PDF in a temporary folder and
 * opens it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Diagnostics;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;
using PdfSharpCore.Pdf;
using PdfSharpCore.Pdf.IO;
using System.Linq;
using ComponentFactory.Krypton.Toolkit;

namespace serviceVehicle
{
    /// <summary>
    /// The form swaps between list and edit views by toggling Visible on grids and buttons. Add and
    /// edit buttons share one screen position (btnDodaj and btnIzmena at 15,163; btnDodajSt and
    /// btnIzmenaStavke at 18,294), so showing one and hiding the other switches the mode.
    /// </summary>
    public class nivelacije : KryptonForm
    {
        /// <summary>
        /// Holds the first column of the artikliView row last loaded by boxBarCode_Leave, as a
        /// number. Inside mladjaStavka a parameter of the same name hides this field.
        /// </summary>
        private double idArt = 0;
        private string[] strArraylistPSt = new string[99];
        private string selectedRow;
        /// <summary>
        /// Id of the item last clicked in dgStavke. It is set back to null when reading the click
        /// fails and after an item is erased, and eraseRow_Click does nothing while it is null or
        /// empty.
        /// </summary>
        private string selectedStavka = null;
        private Button btnOdustaniDok;
        private Button btnIzmena;
        private Button btnDodaj;
        private TextBox fldNapomena;
        private Button btnNoviDok;
        private Label label18;
        private TextBox boxCena;
        private TextBox boxNazivArt;
        private Label label17;
        private Label label16;
        private TextBox boxKolicina;
        private Label label15;
        private TextBox boxBarCode;
        private Label label10;
        private TextBox lbBrojDok;
        private TextBox lbDatumDok;
        private Label label13;
        private Label label14;
        private TextBox boxJM;
        private Label label19;
        private Button btnNovast;
        private Button btnOdustaniSt;
        private Button btnDodajSt;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripL;
        private Button btnZatvori;
        private Panel panel1;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private SplitContainer splitContainer3;
        private SplitContainer splitContainer4;
        private Label label3;
        private TextBox boxNCena;
        private Button eraseNivelacija;
        private DataGridView dgPromet;
        private DataGridView dgStavke;
        private TextBox boxPStopa;
        private Label metroLabel4;
        private Label metroLabel2;
        private Label metroLabel1;
        private MetroFramework.Controls.MetroDateTime fldDatumdok;
        private Panel addArtBox;
        private DataGridView artikli;
        private Button button1;
        private Button printN;

        private DataGridViewTextBoxColumn _barCode, _naziv, __dopunskiNaziv, __kataloskiBroj, __barCode, __prodCena;
        private DataGridViewTextBoxColumn id, brNivelacije, datumNivelacije, stMPVrednost, stPDV, novMPVrednost, novPDV;
        private DataGridViewTextBoxColumn stID, barCode, Naziv, JM, porStopa, kolicina, stCena, _stPDV, _StMPVrednost, _novaCena, _noviPDV, _novaMPVrednost, RazVred, RacPDV;
        private Button eraseRow;
        private Button btnIzmenaStavke;
        private Button searchButton;
        private KryptonPalette myPalette;
        private MetroFramework.Controls.MetroTextBox searchBar;
        /// <summary>
        /// Gate set by both item save handlers: it starts true and turns false when the new price
        /// is negative or equal to the old one.
        /// </summary>
        private bool lContinue = true;
        private TextBox fldBrojDok;
        /// <summary>
        /// Instance of the shared helper class. This form calls getDBParam, trenutnaKolicina,
        /// aktivnaGodina and saberiNivelaciju on it, and reaches connStr, _fonts, tmpFolder, firma
        /// and openFile as static members.
        /// </summary>
        private variable myVar = new variable();
        private System.ComponentModel.IContainer components = null;

        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
        public nivelacije()
        {
            // Must run before anything below, since every line after it touches controls created
            // there.
            InitializeComponent();

            //datumnivelacija, formi. sto se prikazuje..dd.MM.yyyy
            fldDatumdok.Format = DateTimePickerFormat.Custom;
            // Picker text in day.month.year form matches the MySQL EUR date format. That lets
            // fldDatumdok.Text go straight into STR_TO_DATE in the insert, update and search
            // queries.
            fldDatumdok.CustomFormat = "dd.MM.yyyy";

            // na izlazu iz barcode polja prebacuje u pretragu imena ako nema barcode....
            boxBarCode.Leave += new System.EventHandler(this.boxBarCode_Leave);


            //prati klik u gridu sa leve strane, da bi znao za koji dokument su stavke, i da se otvaraju stavke...
            dgPromet.CellClick += new DataGridViewCellEventHandler(dgPromet_CellClick);
            //na duplom kliku otvara sledeci div
            dgPromet.CellDoubleClick += new DataGridViewCellEventHandler(dgPromet_CellDoubleClick);

            // prati izabranu stavku u tabeli stavka nivelacija, da bi omogucio izmenu stavke nivelacije
            dgStavke.CellClick += new DataGridViewCellEventHandler(dgStavke_CellClick);
            //na duplom kliku otvara sledeci div
            dgStavke.CellDoubleClick += new DataGridViewCellEventHandler(dgStavke_CellDoubleClick);


            //pretraga artikala, ako je poznat barcode+enter da popuni formu
            this.artikli.KeyDown += new KeyEventHandler(artikli_KeyDown);

            //grid prikazivanje dgPromet
            dgPromet.Columns["datumNivelacije"].DefaultCellStyle.Format = "dd.MM.yyyy";

            //pretraga artikla preko naziva
            boxNazivArt.Leave += new System.EventHandler(this.boxNazivArt_Leave);

            // Runs before dokumentaShow, which is the first query the form makes.
            myVar.getDBParam();

            // The three formatting handlers reapply the shared font to every row as it is drawn,
            // so rows added by a later reload use the same size.
            dgPromet.CellFormatting += new DataGridViewCellFormattingEventHandler(dgPromet_CellFormatting);
            dgStavke.CellFormatting += new DataGridViewCellFormattingEventHandler(dgStavke_CellFormatting);
            this.artikli.CellFormatting += new DataGridViewCellFormattingEventHandler(this.artikli_CellFormatting);

            // These settings run after InitializeComponent and replace designer values. For
            // example, the designer's CellBorderStyle None becomes SingleHorizontal, and the
            // header colour (0,174,219) becomes (7,87,91). Dock Fill makes dgPromet cover the
            // document fields that share its panel, so setting it invisible is what reveals them.
            dgPromet.Dock = DockStyle.Fill;
            dgPromet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgPromet.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(230, 242, 245);
            dgPromet.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            dgPromet.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(102, 165, 173);
            dgPromet.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(14, 21, 29);
            dgPromet.BackgroundColor = System.Drawing.Color.White;
            dgPromet.EnableHeadersVisualStyles = false;
            dgPromet.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgPromet.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(7, 87, 91);
            dgPromet.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.White;
            // Row height follows the shared font size: with _fonts at 10 a row is 30 pixels high.
            dgPromet.RowTemplate.Height = variable._fonts * 3;

            // dgStavke also fills its panel and covers the item fields, and btnNovast_Click and
            // dgStavke_CellDoubleClick hide it to show them.
            dgStavke.Dock = DockStyle.Fill;
            dgStavke.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgStavke.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(230, 242, 245);
            dgStavke.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            dgStavke.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(102, 165, 173);
            dgStavke.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(14, 21, 29);
            dgStavke.BackgroundColor = System.Drawing.Color.White;
            dgStavke.EnableHeadersVisualStyles = false;
            dgStavke.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgStavke.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(7, 87, 91);
            dgStavke.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.White;
            dgStavke.RowTemplate.Height = variable._fonts * 3;


            // artikli is already docked to fill addArtBox in the designer, so only colours and row
            // height are set here.
            this.artikli.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.artikli.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(230, 242, 245);
            this.artikli.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.artikli.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(102, 165, 173);
            this.artikli.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(14, 21, 29);
            this.artikli.BackgroundColor = System.Drawing.Color.White;
            this.artikli.EnableHeadersVisualStyles = false;
            this.artikli.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.artikli.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(7, 87, 91);
            this.artikli.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.White;
            this.artikli.RowTemplate.Height = variable._fonts * 3;

            // Loads the full document list as soon as the form opens, newest first.
            dokumentaShow();
        }

        // prikazuje tabelu sa fromiranim upitom
        private void dokumentaShow(string sql = "", string pretraga = null)
        {
            // An empty query means the default list, ordered by id descending, so the newest
            // document is on top.
            if (sql.Length == 0)
            {
                sql = "SELECT * FROM nivelacijeview order by id desc";
            }
            // The adapter opens and closes the connection itself during Fill, so no explicit Open
            // is needed here.
            MySqlConnection connDokumenta = new MySqlConnection(variable.connStr);
            MySqlCommand cmdDokumenta = new MySqlCommand(sql, connDokumenta)
            {
                CommandType = CommandType.Text
            };
            // The parameter is bound only when a search text is passed. searchButton_Click passes
            // the trimmed text even when it is empty, and in that case its list query has no
            // @pretraga placeholder.
            if (pretraga != null)
            {
                cmdDokumenta.Parameters.AddWithValue("@pretraga", pretraga);
            }
            MySqlDataAdapter daDokumenta = new MySqlDataAdapter(cmdDokumenta);
            DataSet dsDokumenta = new DataSet();
            daDokumenta.Fill(dsDokumenta, "Nivelacije");

            // With column generation off, only the designer columns are shown, matched by
            // DataPropertyName: hidden id, brojNCeo, datumNivelacije, stMPVrednost, stPDV,
            // novMPVrednost and novPDV. The SelectedCells indexes 1, 2 and 5 used elsewhere count
            // along these columns.
            dgPromet.AutoGenerateColumns = false;
            dgPromet.MultiSelect = false;
            dgPromet.DataSource = dsDokumenta.Tables["Nivelacije"];
        }

        // izlistava stavke u stavkama nadivelacije po upitu....
        private void stavkeShow()
        {
            // Any error, including selectedRow still being null before the first document click,
            // is swallowed and leaves the grid showing its previous rows.
            try
            {
                string sql = "SELECT * FROM stnivelacijeview where idNivelacije = @idNivelacije; ";
                string idNivelacije = selectedRow;
                // An empty id becomes "0", so the parameter still gets a numeric value.
                if (selectedRow.Length == 0)
                {
                    idNivelacije = "0";
                }
                using (MySqlConnection connDokumenta = new MySqlConnection(variable.connStr))
                {
                    MySqlCommand cmdDokumenta = new MySqlCommand(sql, connDokumenta)
                    {
                        CommandType = CommandType.Text
                    };
                    cmdDokumenta.Parameters.AddWithValue("@idNivelacije", idNivelacije);
                    MySqlDataAdapter daDokumenta = new MySqlDataAdapter(cmdDokumenta);
                    DataSet dsDokumenta = new DataSet();
                    daDokumenta.Fill(dsDokumenta, "nivelacijeStavke");

                    dgStavke.AutoGenerateColumns = false;
                    dgStavke.MultiSelect = false;
                    dgStavke.DataSource = dsDokumenta.Tables["nivelacijeStavke"];
                }
            }
            catch
            {

            }
        }

        //formatiranje fontova u dgPromet
        private void dgPromet_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Exceptions from the row lookup are ignored, so a formatting event the row index does
            // not fit leaves the row unchanged.
            try
            {
                dgPromet.Rows[e.RowIndex].DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", variable._fonts, FontStyle.Regular);
                dgPromet.RowTemplate.Height = variable._fonts * 3;
            }
            catch
            {
            }
        }

        //pretraga pri pritisku tastera
        private void trazi_KeyPress(object sender, EventArgs e)
        {
            // Wired to searchBar.TextChanged in the designer, so each typed character reruns the
            // document search with the current text.
            searchButton_Click(null, null);
        }


        //formatiranje fontova u dgStavke
        private void dgStavke_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                dgStavke.Rows[e.RowIndex].DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", variable._fonts, FontStyle.Regular);
                dgStavke.RowTemplate.Height = variable._fonts * 3;
            }
            catch
            {
            }
        }

        //formatiranje fontova u dgArtikli
        private void artikli_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                this.artikli.Rows[e.RowIndex].DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", variable._fonts, FontStyle.Regular);
                this.artikli.RowTemplate.Height = variable._fonts * 3;
            }
            catch
            {
            }
        }

        // sa unosom vrednosti u poljeNazivArt, odabira artikle koje odgovaraju upitu....
        private void boxNazivArt_Leave(object sender, EventArgs e)
        {
            using (MySqlConnection conn = new MySqlConnection(variable.connStr))
            {
                // The trimmed text is matched as a substring against six columns at once, so "12"
                // finds names containing 12, an id of 112 or a price of 1200. Only rows with
                // _trenutnoStanje above zero are listed.
                string pretraga = boxNazivArt.Text.Trim();
                string sql = "SELECT * FROM _artikliKolicineZbirno  where (naziv like CONCAT('%', @pretraga, '%') or dopunskinaziv like CONCAT('%', @pretraga, '%') or barCode like CONCAT('%', @pretraga, '%') or id like CONCAT('%', @pretraga, '%') or kataloskiBroj like CONCAT('%', @pretraga, '%') or prodajnaCenaPDV like CONCAT('%', @pretraga, '%')) and _trenutnoStanje > 0";
                MySqlCommand searchArt = new MySqlCommand(sql, conn)
                {
                    CommandType = CommandType.Text
                };
                searchArt.Parameters.AddWithValue("@pretraga", pretraga);

                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(searchArt);
                DataSet dataSet = new DataSet();
                dataAdapter.Fill(dataSet, "Artikli");

                artikli.AutoGenerateColumns = false;
                artikli.MultiSelect = false;

                artikli.DataSource = dataSet.Tables["Artikli"];
                // The connection was never opened here because Fill manages it, so this Close only
                // repeats what using would do anyway.
                conn.Close();
                // Shows the popup and gives the grid focus, so that Enter and Escape reach
                // artikli_KeyDown.
                addArtBox.Visible = true;
                artikli.Focus();
            }
        }

        // na Enter preuzima izabrani artikal, na Escape zatvara pretragu
        private void artikli_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter copies the first selected cell, which the code takes as the id column, into
            // boxBarCode. It then reruns the lookup, so the item fields fill exactly as they would
            // for a typed id, and locks the name box again.
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {

                boxBarCode.Text = artikli.SelectedCells[0].Value.ToString();
                boxNazivArt.ReadOnly = true;
                boxNazivArt.Enabled = false;
                boxBarCode_Leave(null, null);
                addArtBox.Visible = false;
                boxKolicina.Focus();

            }
            // Escape clears and locks the name box and returns focus to boxBarCode. Leaving that
            // box empty again reopens the name search path.
            if (e.KeyData == System.Windows.Forms.Keys.Escape)
            {

                boxNazivArt.ReadOnly = true;
                boxNazivArt.Enabled = false;
                boxNazivArt.Text = "";
                addArtBox.Visible = false;
                boxBarCode.Focus();

            }
        }

        // na izlazu iz barcode polja izvlaci podatke o artiklu sa šiframa...
        private void boxBarCode_Leave(object sender, EventArgs e)
        {
            try
            {
                // The code box holds an article id, not a barcode: the query below matches
                // artikliView.id, and the popup copies its id column into this box.
                string _barCode = boxBarCode.Text.Trim();//pozivanje funkcije sa barCodom
                if (_barCode.Length > 0)
                {
                    using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                    {
                        conn.Open();
                        string sql = "SELECT * FROM artikliView where id = @id "; //sql upit
                        double dKolUFinale = 0;
                        MySqlCommand searchArt = new MySqlCommand(sql, conn);
                        searchArt.Parameters.AddWithValue("@id", _barCode);
                        MySqlDataReader artPovrati = null;
                        artPovrati = searchArt.ExecuteReader();
                        // The first row is read before HasRows is checked. When no article
                        // matches, no message appears and the fields keep the values of the
                        // previous article.
                        artPovrati.Read();
                        if (artPovrati.HasRows)
                        {
                            // Only rows whose roba column is "Y" are accepted; any other value
                            // shows a warning and sends focus back to the code box.
                            if (artPovrati["roba"].ToString() == "Y")
                            {
                                boxNazivArt.Text = artPovrati["naziv"].ToString();
                                boxJM.Text = artPovrati["jm"].ToString();
                                boxPStopa.Text = artPovrati["procenatPoreza"].ToString();
                                // Takes the first column as text and converts it, so a non-numeric
                                // value there throws into the outer catch and is shown as an error
                                // message.
                                idArt = Convert.ToDouble(artPovrati.GetString(0));
                                addArtBox.Visible = false;

                                boxKolicina.Text = "";
                                // The article's current sale price becomes the old price of the
                                // new item; the save handlers read it back from this box.
                                boxCena.Text = artPovrati["prodajnaCenaPDV"].ToString();
                                try
                                {
                                    // trenutnaKolicina is called twice with the same id. Any
                                    // exception sets the quantity to 0, which then triggers the
                                    // zero-quantity warning below.
                                    boxKolicina.Text = myVar.trenutnaKolicina(_barCode, "").ToString();
                                    dKolUFinale = myVar.trenutnaKolicina(_barCode, "");
                                }
                                catch
                                {
                                    boxKolicina.Text = "0";
                                    dKolUFinale = 0;
                                }

                                // A quantity of zero or less shows a warning and selects the code
                                // text for retyping. The looked-up name, unit, tax rate and price
                                // stay in their boxes.
                                if (dKolUFinale <= 0)
                                {
                                    MessageBox.Show("Nije moguće raditi nivelaciju za količine koje su jednake 0", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    boxBarCode.Focus();
                                    boxBarCode.SelectAll();
                                }
                                else
                                {
                                    // A positive quantity moves focus straight to the new price,
                                    // the only value left to type.
                                    boxNCena.Focus();
                                }
                            }
                            else
                            {
                                MessageBox.Show("Uneti bar kod ne predstavlja robu, već uslugu. Ne možete raditi kalkulaciju na uslugu!", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                boxBarCode.Focus();
                            }
                        }
                    }
                }
                else
                {
                    // An empty code unlocks the name box for free-text search; leaving that box
                    // runs boxNazivArt_Leave and opens the article popup.
                    boxNazivArt.Enabled = true;
                    boxNazivArt.ReadOnly = false;
                    boxNazivArt.Focus();
                }
            }
            catch (Exception ex)
            {
                // Database and conversion errors raised anywhere in the lookup are shown with
                // their own message text.
                MessageBox.Show(ex.Message, "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // gridu se selektuje stavka
        private void dgStavke_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Takes the first selected cell as the item id, which the code expects to be the
                // hidden stID column bound to "id". A failure leaves selectedStavka null, which
                // blocks eraseRow_Click.
                selectedStavka = dgStavke.SelectedCells[0].Value.ToString();
            }
            catch
            {
                selectedStavka = null;
            }
        }

        // provera da li se radi o poslednjoj stavci za izabranu robu
        private bool mladjaStavka(string idArt)
        {
            // Starts as true, so an article with no items at all counts as having the selected
            // item as its newest.
            bool dalEPoslednja = true;
            using (MySqlConnection conn = new MySqlConnection(variable.connStr))
            {
                conn.Open();
                // Fetches the highest-id item for this article across all documents, not only the
                // selected one.
                string sql = "SELECT * FROM stnivelacijeview where idArt = @idArt order by id desc limit 1";
                MySqlCommand command = new MySqlCommand(sql, conn);
                command.Parameters.AddWithValue("@idArt", idArt);
                MySqlDataReader dr = command.ExecuteReader();
                dr.Read();
                try
                {
                    // Example: the newest item for the article has id 57 and the selected item is
                    // 55, so 57 > 55 and the result is false. If 57 itself is selected, the values
                    // are equal and the result stays true. With no rows, GetDouble throws, the
                    // catch ignores it, and the result stays true.
                    if (dr.GetDouble(0) > Convert.ToDouble(selectedStavka))
                    {
                        dalEPoslednja = false;
                    }
                }
                catch
                {
                }
                dr.Close();
                conn.Close();
            }
            return dalEPoslednja;
        }

        // prilkom duplog klika na stavke se upucuju u edit polje ukoliko je to poslednja nivelacija za izabranu robu
        private void dgStavke_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reads the item again by selectedStavka, which the CellClick of the same double-click
            // has just set.
            try
            {
                using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                {
                    conn.Open();
                    string sql = "SELECT * FROM stnivelacijeview where id = @id";
                    MySqlCommand command = new MySqlCommand(sql, conn);
                    command.Parameters.AddWithValue("@id", selectedStavka);
                    MySqlDataReader dr = command.ExecuteReader();
                    dr.Read();
                    if (dr.HasRows)
                    {
                        // Only the newest item for its article can be edited; an older one gets a
                        // message instead.
                        if (mladjaStavka(dr["idArt"].ToString()))
                        {
                            boxBarCode.Text = dr["sifraArtikla"].ToString();
                            // The code box is disabled so the article cannot change while an item
                            // is being edited.
                            boxBarCode.Enabled = false;
                            // The lookup refills every field and sets boxCena to the article's
                            // current price, which after this item was saved is its new price.
                            // Writing the stored stCena on the next line restores the item's old
                            // price, so the order of these two lines matters.
                            boxBarCode_Leave(null, null);
                            boxCena.Text = dr["stCena"].ToString();
                            btnDodajSt.Visible = false;
                            btnIzmenaStavke.Visible = true;
                            // Hiding the item grid reveals the edit fields, and btnIzmenaStavke
                            // takes the place of btnDodajSt.
                            dgStavke.Visible = false;
                        }
                        else
                        {
                            MessageBox.Show("Postoji kasnija nivelacija za ovaj artikal pa izmena nije moguća!", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                    dr.Close();
                    conn.Close();
                }
            }
            catch
            {
            }
        }

        // prilkom duplog klika na grid nivelacija selektovani red upućuje u edit polja....
        private void dgPromet_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The first click of the double-click has already run dgPromet_CellClick and set
                // selectedRow, which btnIzmena_Click later uses as the key of the update.
                int idizabran = Convert.ToInt32(dgPromet.SelectedCells[0].Value.ToString());
                // Switches to edit mode: Izmeni replaces Dodaj at the same position, and starting
                // a new document is blocked until save or cancel.
                btnDodaj.Visible = false;
                btnIzmena.Visible = true;
                btnNoviDok.Enabled = false;
                using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                {
                    conn.Open();
                    // Reads the base table rather than the view, to get the raw brNivelacije and
                    // napomena values for the edit fields.
                    string sql = $"SELECT * FROM nivelacije where id = {idizabran}";
                    MySqlCommand searchArt = new MySqlCommand(sql, conn);
                    MySqlDataReader povrati = searchArt.ExecuteReader();
                    povrati.Read();
                    if (povrati.HasRows)
                    {
                        // Hiding dgPromet after filling the fields reveals them; with no matching
                        // row the grid stays visible.
                        fldDatumdok.Text = povrati["datumNivelacije"].ToString();
                        fldBrojDok.Text = povrati["brNivelacije"].ToString();
                        fldNapomena.Text = povrati["napomena"].ToString();
                        dgPromet.Visible = false;
                    }
                    conn.Close();
                }
            }
            catch
            {
            }
        }

        // čuvanje u bazu prilikom kliku na dodavanje nivelacije
        private void btnDodaj_Click(object sender, EventArgs e)
        {
            // Each save asks for confirmation first; the later catch reuses these variables for
            // the error box.
            string CautionStr = "Da li odobrava upis?";
            string CautionCap = "Service 2024";
            MessageBoxButtons CautionBut = MessageBoxButtons.YesNo;
            MessageBoxIcon CautionIco = MessageBoxIcon.Question;
            try
            {
                //formatiranje vrednosti iz formi
                string _datum = fldDatumdok.Text;
                string _brojnivelacije = fldBrojDok.Text.Trim();
                string _napomena = fldNapomena.Text.Trim();
                DialogResult Result;
                Result = MessageBox.Show(CautionStr, CautionCap, CautionBut, CautionIco);
                if (Result == DialogResult.Yes)
                {
                    using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                    {
                        // GET_FORMAT(DATE,'EUR') gives the day.month.year pattern, so STR_TO_DATE
                        // parses the picker text directly into a DATE value.
                        string sql = "Insert into nivelacije ( brNivelacije, datumNivelacije, napomena,  godina) Values (@brNivelacije,  STR_TO_DATE(@datum, GET_FORMAT(DATE,'EUR')), @napomena, @godina)";
                        conn.Open();
                        MySqlCommand command = new MySqlCommand(sql, conn);
                        command.Parameters.AddWithValue("@brNivelacije", _brojnivelacije);
                        command.Parameters.AddWithValue("@datum", _datum);
                        command.Parameters.AddWithValue("@napomena", _napomena);
                        // The year column is derived from the same date text by aktivnaGodina, so
                        // it follows any date change.
                        command.Parameters.AddWithValue("@godina", myVar.aktivnaGodina(_datum));
                        MySqlDataReader dr = command.ExecuteReader();

                        // After a successful insert the grid view comes back, the status text is
                        // cleared and the list reloads, so the new document appears on top.
                        MessageBox.Show("Podaci uspešno dodati u tabeli dokumenata.", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        dgPromet.Visible = true;
                        dgStavke.Enabled = true;
                        dr.Close();
                        conn.Close();
                        btnNoviDok.Visible = true;
                        btnNoviDok.Enabled = true;
                        toolStripL.Text = "";
                        dokumentaShow();
                    }
                }
            }
            catch
            {
                // Any failure, including a lost connection or a rejected insert, ends in this one
                // message about missing required fields.
                CautionStr = "Nisu popunjeni obavezni parametri! Proverite unete podatke.";
                CautionIco = MessageBoxIcon.Hand;
                CautionBut = MessageBoxButtons.OK;
                MessageBox.Show(CautionStr, CautionCap, CautionBut, CautionIco);
            }
        }

        // čuvanje u bazu prilikom kliku na dugme izmenu...
        private void btnIzmena_Click(object sender, EventArgs e)
        {
            string CautionStr = "Da li odobrava upis?";
            string CautionCap = "Service 2024";
            MessageBoxButtons CautionBut = MessageBoxButtons.YesNo;
            MessageBoxIcon CautionIco = MessageBoxIcon.Question;
            try
            {
                //formatiranje vrednosti iz formi
                string _datum = fldDatumdok.Text;
                string _brojnivelacije = fldBrojDok.Text.Trim();
                string _napomena = fldNapomena.Text.Trim();
                DialogResult Result;
                Result = MessageBox.Show(CautionStr, CautionCap, CautionBut, CautionIco);
                if (Result == DialogResult.Yes)
                {
                    using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                    {
                        // The row is chosen by selectedRow, so the document last clicked in
                        // dgPromet is the one changed.
                        string sql = "update nivelacije set  brNivelacije = @brNivelacije, datumNivelacije =  STR_TO_DATE(@datum, GET_FORMAT(DATE,'EUR')), napomena = @napomena,  godina = @godina where id = @id";
                        conn.Open();
                        MySqlCommand command = new MySqlCommand(sql, conn);
                        command.Parameters.AddWithValue("@brNivelacije", _brojnivelacije);
                        command.Parameters.AddWithValue("@datum", _datum);
                        command.Parameters.AddWithValue("@napomena", _napomena);
                        // The year is derived again here, so moving a document's date into another
                        // year also changes its godina.
                        command.Parameters.AddWithValue("@godina", myVar.aktivnaGodina(_datum));
                        command.Parameters.AddWithValue("@id", selectedRow);
                        MySqlDataReader dr = command.ExecuteReader();

                        MessageBox.Show("Podaci uspešno zamenjeni.", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        dgPromet.Visible = true;
                        dgStavke.Enabled = true;
                        dr.Close();
                        conn.Close();
                        btnNoviDok.Visible = true;
                        btnNoviDok.Enabled = true;
                        toolStripL.Text = "";
                        dokumentaShow();
                    }
                }
            }
            catch
            {
                CautionStr = "Nisu popunjeni obavezni parametri! Proverite unete podatke.";
                CautionIco = MessageBoxIcon.Hand;
                CautionBut = MessageBoxButtons.OK;
                MessageBox.Show(CautionStr, CautionCap, CautionBut, CautionIco);
            }
        }

        // klikom na odustani sakriva edit polja i prikazuje grid sa strane dokumenata i opet prikazuje btn za novi edit....
        private void btnOdustaniDok_Click(object sender, EventArgs e)
        {
            // Only the view is restored; the edit fields keep their text, and the next new or edit
            // action overwrites them.
            dgPromet.Visible = true;
            dgStavke.Enabled = true;
            btnNoviDok.Visible = true;
            btnNoviDok.Enabled = true;
            toolStripL.Text = "Nije selektovan ni jedan dokument.";
        }

        // otkriva edit funkcije za novi dokument nivelacije....
        private void btnNoviDok_Click(object sender, EventArgs e)
        {
            // Hides the list to reveal the document fields, and blocks the item grid until the new
            // document is saved or cancelled.
            dgPromet.Visible = false;
            dgStavke.Enabled = false;
            btnNoviDok.Enabled = false;
            btnDodaj.Visible = true;
            btnIzmena.Visible = false;
            // A number is generated only when the field is empty; a number left in it from an
            // earlier edit stays as it is.
            fldBrojDok_Leave(null, null);
            fldNapomena.Text = "";
            fldBrojDok.Focus();
            toolStripL.Text = "Dodavanje dovog dokumenta";
        }

        // koristi se u upitima za artikle....
        private string findArtID(string barCode)
        {
            // Returns the first column of the artikli row whose id matches. With no match,
            // GetString throws, and the caller's catch shows the missing-fields message.
            string id = "";
            using (MySqlConnection conn = new MySqlConnection(variable.connStr))
            {
                conn.Open();
                string sql = "Select * from artikli where id = @id;";
                MySqlCommand searchArt = new MySqlCommand(sql, conn);
                searchArt.Parameters.AddWithValue("@id", barCode);
                MySqlDataReader dr = null;
                dr = searchArt.ExecuteReader();
                dr.Read();
                id = dr.GetString(0);
                dr.Close(); conn.Close();
            }
            return id;
        }

        // čuvanje stavke u bazi na dodaj stavku....
        private void btnDodajSt_Click(object sender, EventArgs e)
        {
            string CautionStr = "Da li odobrava upis?";
            string CautionCap = "Service 2024";
            MessageBoxButtons CautionBut = MessageBoxButtons.YesNo;
            MessageBoxIcon CautionIco = MessageBoxIcon.Question;
            try
            {
                // The article id is resolved again from the code box at save time, so it follows
                // the text now in the box rather than the field idArt.
                string id = findArtID(boxBarCode.Text.Trim());
                // Invariant culture means the decimal separator must be a point. Quantity is
                // rounded to 3 decimals and prices to 2; Math.Round without a mode rounds exact
                // halves to the even digit.
                double dkolicina = Math.Round(Convert.ToDouble(boxKolicina.Text, System.Globalization.CultureInfo.InvariantCulture), 3);
                double dStCena = Math.Round(Convert.ToDouble(boxCena.Text, System.Globalization.CultureInfo.InvariantCulture), 2);
                double dNCena = Math.Round(Convert.ToDouble(boxNCena.Text, System.Globalization.CultureInfo.InvariantCulture), 2);
                double dPStopa = Convert.ToDouble(boxPStopa.Text, System.Globalization.CultureInfo.InvariantCulture);
                double dStopaObr = 1;
                try
                {
                    // The tax share of a gross price is rate/(rate+100). At 20 this is
                    // 2000/120/100 = 0.166667, so a gross 120 holds 20 of tax; at 0 it is 0, and
                    // no tax is computed.
                    dStopaObr = ((dPStopa * 100) / (dPStopa + 100)) / 100;
                }
                catch
                {
                }
                // Worked example at rate 20: quantity 3, old price 120 and new price 150 give old
                // value 360.00, old tax 60.00, new value 450.00 and new tax 75.00. The differences
                // are 90.00 and 15.00.
                double dStPDV = Math.Round(dkolicina * dStCena * dStopaObr, 2);
                double dStMPVrednost = Math.Round(dkolicina * dStCena, 2);
                // Only dNMPVrednost is assigned in this declaration; dNPDV gets its value on the
                // next line, from the new value already rounded to cents.
                double dNPDV, dNMPVrednost = Math.Round(dkolicina * dNCena, 2);
                dNPDV = Math.Round(dNMPVrednost * dStopaObr, 2);
                double dRazMPVred = Math.Round(dNMPVrednost - dStMPVrednost, 2);
                double dRazPDV = Math.Round(dNPDV - dStPDV, 2);
                lContinue = true;
                // A negative new price or one equal to the old price is rejected. Both are
                // compared after rounding, so 120.004 against 120.00 counts as equal.
                if (dNCena < 0 || dStCena == dNCena)
                {
                    lContinue = false;
                }
                if (lContinue)
                {
                    try
                    {
                        DialogResult Result;
                        Result = MessageBox.Show(CautionStr, CautionCap, CautionBut, CautionIco);
                        if (Result == DialogResult.Yes)
                        {
                            string sql = " Insert into stNivelacije (idNivelacije, idArt, porStopa, kolicina, stCena, stPDV, stMPVrednost, nMPCena, nPDV, nMPVrednost, razMPVrednosti, razPDV) values(@idNivelacije, @idArt, @porStopa, @kolicina, @stCena, @stPDV, @stMPVrednost, @nMPCena, @nPDV, @nMPVrednost, @razMPVrednosti, @razPDV)";
                            using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                            {
                                conn.Open();
                                MySqlCommand command = new MySqlCommand(sql, conn);
                                // The item is tied to the document last clicked in dgPromet
                                // through selectedRow, converted to an integer.
                                command.Parameters.AddWithValue("@idNivelacije", Convert.ToInt32(selectedRow));
                                command.Parameters.AddWithValue("@idArt", id);
                                command.Parameters.AddWithValue("@porStopa", dPStopa);
                                command.Parameters.AddWithValue("@kolicina", dkolicina);
                                command.Parameters.AddWithValue("@stCena", dStCena);
                                command.Parameters.AddWithValue("@stPDV", dStPDV);
                                command.Parameters.AddWithValue("@stMPVrednost", dStMPVrednost);
                                command.Parameters.AddWithValue("@nMPCena", dNCena);
                                command.Parameters.AddWithValue("@nPDV", dNPDV);
                                command.Parameters.AddWithValue("@nMPVrednost", dNMPVrednost);
                                command.Parameters.AddWithValue("@razMPVrednosti", dRazMPVred);
                                command.Parameters.AddWithValue("@razPDV", dRazPDV);
                                MySqlDataReader dr = null;
                                dr = command.ExecuteReader();
                                // A MySQL connection allows one open reader at a time, so the
                                // reader is closed before the same connection runs the price
                                // update.
                                dr.Close();
                                command = null;
                                // Sets the article's sale price to the new price, keyed by _unID
                                // with the id returned by findArtID. From then on boxBarCode_Leave
                                // shows this price as the old one.
                                sql = " Update artikli set prodajnaCenaPDV = @cena where _unID=@id";
                                command = new MySqlCommand(sql, conn);
                                command.Parameters.AddWithValue("@cena", dNCena);
                                command.Parameters.AddWithValue("@id", id);
                                dr = command.ExecuteReader();
                                dr.Close();
                                conn.Close();
                                // Only the code and new price are cleared for the next item; name,
                                // unit, rate, quantity and old price keep the last values until
                                // the next lookup.
                                boxBarCode.Text = "";
                                boxNCena.Text = "";
                                boxBarCode.Focus();
                                lContinue = true;
                                // Called with the document id after both writes have succeeded; it
                                // is skipped when either write throws.
                                myVar.saberiNivelaciju(selectedRow);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        CautionStr = "Nisu popunjeni obavezni parametri! Proverite unete podatke.";
                        CautionIco = MessageBoxIcon.Hand;
                        CautionBut = MessageBoxButtons.OK;
                        // This catch shows the full exception text, while the outer catch shows
                        // only the generic message.
                        MessageBox.Show(ex.ToString(), CautionCap, CautionBut, CautionIco);
                    }
                }
                else
                {
                    // Reached when the gate above is false: a negative new price or one equal to
                    // the old price.
                    CautionStr = "Nisu popunjeni obavezni parametri! Proverite unete podatke.";
                    CautionIco = MessageBoxIcon.Hand;
                    CautionBut = MessageBoxButtons.OK;
                    MessageBox.Show(CautionStr, CautionCap, CautionBut, CautionIco);
                }
            }
            catch
            {
                // Reached when a box does not parse as a number or findArtID finds no article.
                CautionStr = "Nisu popunjeni obavezni parametri! Proverite unete podatke.";
                CautionIco = MessageBoxIcon.Hand;
                CautionBut = MessageBoxButtons.OK;
                MessageBox.Show(CautionStr, CautionCap, CautionBut, CautionIco);
            }
        }

        // otkrika se za dodavanje nove stavke nivelacije sa defaultnim vrednostima....
        private void btnOdustaniSt_Click(object sender, EventArgs e)
        {
            // The status text says nothing is selected, but selectedRow keeps its value, so
            // stavkeShow reloads the items of the same document.
            dgStavke.Visible = true;
            boxBarCode.Text = "";
            boxNazivArt.Text = "";
            boxBarCode.Select();
            btnNovast.Visible = true;
            toolStripL.Text = "Nije selektovan ni jedan dokument.";
            dokumentaShow();
            stavkeShow();
        }

        // klikom na dugme otkriva edit polja za stavke nivelacije
        private void btnNovast_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs a document click first: a null selectedRow throws here and the empty catch
                // leaves the screen unchanged.
                if (selectedRow.Length > 0)
                {
                    dgStavke.Visible = false;
                    // Copies the selected document's number and the first ten characters of its
                    // date text into read-only boxes. A date text shorter than ten characters
                    // throws into the catch.
                    lbDatumDok.Text = dgPromet.SelectedCells[2].Value.ToString().Substring(0, 10);
                    lbBrojDok.Text = dgPromet.SelectedCells[1].Value.ToString();
                    boxNazivArt.Enabled = true;
                    btnNovast.Visible = false;
                    boxBarCode.Enabled = true;
                    btnDodajSt.Visible = true;
                    boxNazivArt.Text = "";
                    // Unit shows "kom" until an article lookup replaces it.
                    boxJM.Text = "kom";
                    btnIzmenaStavke.Visible = false;
                    addArtBox.Visible = false;
                    boxBarCode.Text = "";
                    boxNazivArt.Text = "";
                    boxBarCode.Focus();
                }
            }
            catch
            {
            }
        }

        //ako je nastisnut klik na zatvori 
        private void btnZatvori_Click(object sender, EventArgs e)
        {
            // Disposing the form removes the window, and the Dispose override below also releases
            // the palette container.
            Dispose();
        }

        // provera da li je izabran zadnji element
        private bool isLast()
        {
            // Returns true when selectedRow equals the highest id in nivelacije, e.g. selected 14
            // against highest 14.
            bool dalEPoslednji = true;
            using (MySqlConnection conn = new MySqlConnection(variable.connStr))
            {
                conn.Open();
                string sql = "select id from nivelacije order by id desc limit 1";
                MySqlCommand command = new MySqlCommand(sql, conn);
                MySqlDataReader dr = null;
                dr = command.ExecuteReader();
                dr.Read();
                // Compared as doubles, so "14" and a stored 14 match. With no rows in the table
                // GetDouble throws, and the caller's catch handles it.
                if (Convert.ToDouble(selectedRow) != dr.GetDouble(0))
                {
                    dalEPoslednji = false;
                }
                dr.Close(); command = null;
                conn.Close();
            }
            return dalEPoslednji;
        }

        // klik neke ćelije u gridu sa dokumentima vrši povezivanje tog izabranog reda sa njemu odgovorajućim stavkama iz tabele stavke nivelacije.
        private void dgPromet_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //selektuje id dokumenta u gridu
                selectedRow = dgPromet.SelectedCells[0].Value.ToString();
                //korišćenje funkcije stavkeShow, koja pravi upit i fromira dataset sa stavnkama nivelacije....
                stavkeShow();
                // Builds the status text from cell 1, the document number, and the first ten
                // characters of cell 2, the date text.
                toolStripL.Text = "Selektovan je dokument " + dgPromet.SelectedCells[1].Value.ToString() + " od " + dgPromet.SelectedCells[2].Value.ToString().Substring(0, 10);
                //omogucava dodavanje i brisanje stavki samo za poslednju nivelaciju
                if (isLast())
                {
                    // These enable only when the clicked document is the newest. If isLast throws,
                    // control jumps to the catch, and the buttons keep their previous state.
                    btnNovast.Enabled = true;
                    eraseRow.Enabled = true;
                }
                else
                {
                    btnNovast.Enabled = false;
                    eraseRow.Enabled = false;
                }
            }
            catch
            {
                // Reached when no cell is selected or a value is missing; selectedRow may already
                // hold the new id at that point.
                toolStripL.Text = "Nije selektovan ni jedan dokument.";
            }
        }

        // ispisivanje izabrane nivelacije na na A4 papir
        private void printN_Click(object sender, EventArgs e)
        {
            string CautionStr = "Da li želite štampu izabrane nivelacije?";
            string CautionCap = "Service 2024";
            string fajl;
            // Tick count gives each print its own file name. It is joined straight onto tmpFolder,
            // so that path has to end with a separator.
            fajl = DateTime.Now.Ticks.ToString() + ".pdf";

            // selectedRow is null only before the first document click; after that, printing
            // always uses the last clicked document.
            if (selectedRow != null)
            {
                {
                    MessageBoxButtons CautionBut = MessageBoxButtons.YesNo;
                    MessageBoxIcon CautionIco = MessageBoxIcon.Question;

                    DialogResult Result;
                    Result = MessageBox.Show(CautionStr, CautionCap, CautionBut, CautionIco);
                    if (Result == DialogResult.Yes)
                    {
                        string tmpFolder = variable.tmpFolder;
                        string firma = variable.firma;
                        //selektovanje nivelacije na osnovu id-a
                        string sql = "Select * from nivelacijeview where id = @id";
                        using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                        {
                            conn.Open();
                            MySqlCommand command = new MySqlCommand(sql, conn);
                            command.Parameters.AddWithValue("@id", selectedRow);
                            MySqlDataReader povrati = null;
                            povrati = command.ExecuteReader();
                            // Header values are read from this first row before the reader closes,
                            // because the same connection runs the item and total queries later.
                            povrati.Read();

                            Document MyMigraDoc = new Document();

                            MyMigraDoc.DefaultPageSetup.PageFormat = PageFormat.A4;
                            MyMigraDoc.DefaultPageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Portrait;

                            MyMigraDoc.DefaultPageSetup.TopMargin = "1.5cm";
                            MyMigraDoc.DefaultPageSetup.LeftMargin = "0.8cm";
                            MyMigraDoc.DefaultPageSetup.RightMargin = "0.8cm";
                            MyMigraDoc.DefaultPageSetup.BottomMargin = "1.5cm";
                            MyMigraDoc.DefaultPageSetup.FooterDistance = "0.7cm";

                            // The primary footer repeats on every page, with page-number and
                            // page-count fields filled in during rendering.
                            Section sectProf = MyMigraDoc.AddSection();
                            Paragraph paraProF = sectProf.Footers.Primary.AddParagraph();
                            paraProF.Format.Alignment = ParagraphAlignment.Right;
                            paraProF.Format.Font.Name = "Blogger Sans";
                            paraProF.Format.Font.Size = 6;
                            string FooterLine = "Power by service * http://vendor.example/auto-servis/ *";
                            FooterLine += "EMail:info@vendor.example  ";
                            paraProF.AddText(FooterLine);
                            paraProF.AddLineBreak();
                            paraProF.AddText("Strana ");
                            paraProF.AddPageField();
                            paraProF.AddText(" od ");
                            paraProF.AddNumPagesField();

                            paraProF = sectProf.AddParagraph();
                            paraProF.Format.Alignment = ParagraphAlignment.Left;
                            paraProF.Format.Font.Size = 10;
                            paraProF.Format.Font.Name = "Blogger Sans";
                            paraProF.AddFormattedText(firma, TextFormat.Bold);
                            paraProF.AddLineBreak();
                            paraProF.Format.Font.Size = 8;//Stampano
                            paraProF.AddFormattedText("Štampano ", TextFormat.Italic);
                            paraProF.AddDateField("dd.MM.yyyy HH:mm");

                            paraProF = sectProf.AddParagraph();
                            paraProF.Format.SpaceBefore = "0.4cm";
                            paraProF.Format.Font.Size = 12;
                            paraProF.Format.Font.Name = "Blogger Sans";
                            paraProF.Format.Alignment = ParagraphAlignment.Center;

                            // The date text from the view is parsed back into a DateTime, so it
                            // can be printed in day.month.year form.
                            DateTime dat = Convert.ToDateTime(povrati["datumNivelacije"].ToString());
                            paraProF.AddFormattedText("Nivelacija broj " + povrati["brojNCeo"].ToString() + " od " + dat.ToString("dd.MM.yyyy"), TextFormat.Bold);

                            paraProF = sectProf.AddParagraph();
                            paraProF.Format.Font.Size = 10;
                            paraProF.Format.SpaceBefore = "0.4cm";
                            paraProF.Format.Font.Name = "Blogger Sans";

                            paraProF.AddFormattedText("Napomena: " + povrati["napomena"].ToString(), TextFormat.NotBold);
                            povrati.Close();
                            paraProF.AddLineBreak();
                            paraProF.AddLineBreak();

                            // Nine columns: running number, article, unit, quantity, then paired
                            // price, tax and value columns, and the two difference columns.
                            MigraDocCore.DocumentObjectModel.Tables.Table table4 = sectProf.AddTable();
                            table4.Style = "Table";
                            table4.Format.Font.Size = 9;
                            table4.Borders.Width = 0.1;
                            table4.Borders.Left.Width = 0.1;
                            table4.Borders.Right.Width = 0.1;
                            table4.Rows.LeftIndent = 0;
                            table4.Format.Font.Name = "Blogger Sans";

                            Column collum;
                            collum = table4.AddColumn("0.7cm");
                            collum.Format.Alignment = ParagraphAlignment.Left;
                            collum = table4.AddColumn("4.5cm");
                            collum.Format.Alignment = ParagraphAlignment.Left;
                            collum = table4.AddColumn("1.0cm");
                            collum.Format.Alignment = ParagraphAlignment.Center;
                            collum = table4.AddColumn("1.8cm");
                            collum.Format.Alignment = ParagraphAlignment.Right;
                            collum = table4.AddColumn("2.3cm");
                            collum.Format.Alignment = ParagraphAlignment.Right;
                            collum = table4.AddColumn("2.3cm");
                            collum.Format.Alignment = ParagraphAlignment.Right;
                            collum = table4.AddColumn("2.3cm");
                            collum.Format.Alignment = ParagraphAlignment.Right;
                            collum = table4.AddColumn("2.3cm");
                            collum.Format.Alignment = ParagraphAlignment.Right;
                            collum = table4.AddColumn("2.3cm");
                            collum.Format.Alignment = ParagraphAlignment.Right;

                            MigraDocCore.DocumentObjectModel.Tables.Row row4 = table4.AddRow();
                            // A heading row repeats at the top of each page when the table breaks
                            // across pages.
                            row4.HeadingFormat = true;
                            row4.Format.Alignment = ParagraphAlignment.Center;
                            row4.Format.Font.Bold = true;

                            row4.Cells[0].AddParagraph("RB");
                            // The "\n\r" pairs stack two labels in one cell, matching the
                            // old-over-new values placed in the item rows.
                            row4.Cells[1].AddParagraph("ID Artikla\n\rNaziv artikla");
                            row4.Cells[2].AddParagraph("JM");
                            row4.Cells[3].AddParagraph("Količina");
                            row4.Cells[4].AddParagraph("St Cena MP\n\rNova Cena MP");
                            row4.Cells[5].AddParagraph("St PDV\n\rNovi PDV");
                            row4.Cells[6].AddParagraph("St MP Vred\n\rNova MP Vred");
                            row4.Cells[7].AddParagraph("Raz MP Vred");
                            row4.Cells[8].AddParagraph("Razlika PDV");

                            //selektovanje stavki nivelacije na osnovu id-a
                            sql = "Select * from stnivelacijeview where idNivelacije = @id";
                            command = new MySqlCommand(sql, conn);
                            command.Parameters.AddWithValue("@id", selectedRow);
                            povrati = command.ExecuteReader();
                            // Running number printed in the first column, counting from 1 in the
                            // order the view returns rows.
                            int rb = 0;
                            //1 upis
                            while (povrati.Read())
                            {
                                rb++;
                                row4 = table4.AddRow();
                                row4.Format.Font.Bold = false;
                                row4.Cells[0].AddParagraph(Convert.ToString(rb));

                                row4.Cells[1].AddParagraph(povrati["sifraArtikla"].ToString() + "\n\r" + povrati["naziv"].ToString());
                                row4.Cells[2].AddParagraph(povrati["jm"].ToString());
                                row4.Cells[3].AddParagraph(povrati["kolicina"].ToString());
                                // Each paired cell shows the old value above the new one, in the
                                // same order as the header labels.
                                row4.Cells[4].AddParagraph(povrati["stCena"].ToString() + "\n\r" + povrati["nMPCena"].ToString());
                                row4.Cells[5].AddParagraph(povrati["stPDV"].ToString() + "\n\r" + povrati["nPDV"].ToString());
                                row4.Cells[6].AddParagraph(povrati["stMPVrednost"].ToString() + "\n\r" + povrati["nMPVrednost"].ToString());
                                row4.Cells[7].AddParagraph(povrati["razMPVrednosti"].ToString());
                                row4.Cells[8].AddParagraph(povrati["razPDV"].ToString());
                            }
                            povrati.Close();

                            //2 red

                            sql = "Select * from nivelacijeview where id = @id";
                            // Totals come from the document row again, read by column position
                            // rather than name.
                            command = new MySqlCommand(sql, conn);
                            command.Parameters.AddWithValue("@id", selectedRow);
                            povrati = command.ExecuteReader();
                            povrati.Read();
                            row4 = table4.AddRow();
                            row4.Format.Font.Bold = true;

                            row4.Cells[1].AddParagraph("Ukupno");
                            // Positions 6 and 8 hold the old and new tax totals and go into the
                            // tax cell; positions 5 and 7 hold the old and new value totals and go
                            // into the value cell.
                            row4.Cells[5].AddParagraph(Math.Round(povrati.GetDouble(6), 2).ToString("0.00"));
                            row4.Cells[5].AddParagraph(Math.Round(povrati.GetDouble(8), 2).ToString("0.00"));
                            row4.Cells[6].AddParagraph(Math.Round(povrati.GetDouble(5), 2).ToString("0.00"));
                            row4.Cells[6].AddParagraph(Math.Round(povrati.GetDouble(7), 2).ToString("0.00"));
                            // Differences are computed here from the totals: a new total of 450 at
                            // position 7 and an old total of 360 at position 5 give 90.00.
                            row4.Cells[7].AddParagraph(Math.Round(povrati.GetDouble(7) - povrati.GetDouble(5), 2).ToString("0.00"));
                            row4.Cells[8].AddParagraph(Math.Round(povrati.GetDouble(8) - povrati.GetDouble(6), 2).ToString("0.00"));
                            povrati.Close();

                            paraProF = sectProf.AddParagraph();
                            paraProF.Format.Font.Size = 10;
                            paraProF.Format.SpaceBefore = "0.4cm";
                            //ovde su podpisi 
                            MigraDocCore.DocumentObjectModel.Tables.Table table5 = sectProf.AddTable();
                            // A second, borderless table holds the signature lines below the
                            // totals.
                            table5.Style = "footer";

                            table5.Format.Font.Size = 9;
                            table5.Borders.Width = 0;
                            table5.Borders.Left.Width = 0;
                            table5.Borders.Right.Width = 0;
                            table5.Rows.LeftIndent = 0;

                            //prazna kolona u sredini da desna strana bude sa potpisima
                            collum = table5.AddColumn("4.5cm");
                            // Four columns: the two outer ones carry the signature captions, and
                            // the middle two stay empty as spacing.
                            collum.Format.Alignment = ParagraphAlignment.Right;
                            collum = table5.AddColumn("5.5cm");
                            collum.Format.Alignment = ParagraphAlignment.Right;
                            collum = table5.AddColumn("4.5cm");
                            collum.Format.Alignment = ParagraphAlignment.Right;
                            collum = table5.AddColumn("4.5cm");
                            collum.Format.Alignment = ParagraphAlignment.Right;

                            MigraDocCore.DocumentObjectModel.Tables.Row rowFT = table5.AddRow();
                            rowFT.HeadingFormat = true;
                            rowFT.Format.Alignment = ParagraphAlignment.Center;
                            rowFT.Format.Font.Bold = false;
                            // Captions in columns 0 and 3 place the two signatures at the left and
                            // right edges of the page.
                            rowFT.Cells[0].AddParagraph("Uradio");
                            rowFT.Cells[3].AddParagraph("Odgovorno lice");
                            rowFT = table5.AddRow();
                            rowFT.Cells[0].AddParagraph("________________________");
                            rowFT.Cells[3].AddParagraph("________________________");

                            // Colours are written in CMYK in the generated PDF.
                            MyMigraDoc.UseCmykColor = true;
                            const bool unicode = true;
                            // Unicode mode embeds the text so that letters such as š and č print
                            // correctly.
                            PdfDocumentRenderer PdfWriter = new PdfDocumentRenderer(unicode);
                            PdfWriter.Document = MyMigraDoc;
                            PdfWriter.RenderDocument();
                            // The PDF is fully rendered and saved before variable.openFile is
                            // asked to open it.
                            PdfWriter.Save(tmpFolder + fajl);

                            variable.openFile(tmpFolder + fajl);
                            conn.Close();
                        }
                    }
                }
            }
            else
            {
                MessageBoxButtons CautionBut = MessageBoxButtons.OK;
                MessageBoxIcon CautionIco = MessageBoxIcon.Asterisk;
                // Shown only before the first document click, while selectedRow is still null.
                CautionStr = "Morate označiti mivelaciju koju želite da odštampate!";
                MessageBox.Show(CautionStr, CautionCap, CautionBut, CautionIco);
            }
        }

        /// <summary>
        /// Saves an edited item with the same arithmetic, checks and price update as
        /// btnDodajSt_Click, but replaces the existing row instead of adding one.
        /// </summary>
        private void btnIzmenaStavke_Click(object sender, EventArgs e)
        {
            string CautionStr = "Da li odobrava upis?";
            string CautionCap = "Service 2024";
            MessageBoxButtons CautionBut = MessageBoxButtons.YesNo;
            MessageBoxIcon CautionIco = MessageBoxIcon.Question;
            try
            {
                // The code box is disabled during edit mode, so this resolves to the same article
                // the item had.
                string id = findArtID(boxBarCode.Text.Trim());
                double dkolicina = Math.Round(Convert.ToDouble(boxKolicina.Text, System.Globalization.CultureInfo.InvariantCulture), 3);
                double dStCena = Math.Round(Convert.ToDouble(boxCena.Text, System.Globalization.CultureInfo.InvariantCulture), 2);
                double dNCena = Math.Round(Convert.ToDouble(boxNCena.Text, System.Globalization.CultureInfo.InvariantCulture), 2);
                double dPStopa = Convert.ToDouble(boxPStopa.Text, System.Globalization.CultureInfo.InvariantCulture);
                double dStopaObr = 1;
                try
                {
                    // Same tax share as for a new item: rate/(rate+100), e.g. 0.166667 at a rate
                    // of 20.
                    dStopaObr = ((dPStopa * 100) / (dPStopa + 100)) / 100;
                }
                catch
                {
                }
                double dStPDV = Math.Round(dkolicina * dStCena * dStopaObr, 2);
                double dStMPVrednost = Math.Round(dkolicina * dStCena, 2);
                double dNPDV, dNMPVrednost = Math.Round(dkolicina * dNCena, 2);
                dNPDV = Math.Round(dNMPVrednost * dStopaObr, 2);
                double dRazMPVred = Math.Round(dNMPVrednost - dStMPVrednost, 2);
                double dRazPDV = Math.Round(dNPDV - dStPDV, 2);
                lContinue = true;
                // The same check as for a new item: a negative new price or one equal to the old
                // price stops the save.
                if (dNCena < 0 || dStCena == dNCena)
                {
                    lContinue = false;
                }
                if (lContinue)
                {
                    try
                    {
                        DialogResult Result;
                        Result = MessageBox.Show(CautionStr, CautionCap, CautionBut, CautionIco);
                        if (Result == DialogResult.Yes)
                        {
                            // Both statements run in one command, so the edited item is removed
                            // and added again with a new, higher id. mladjaStavka therefore still
                            // sees it as the newest item for its article.
                            string sql = " delete from stNivelacije where id = @idStavke; Insert into stNivelacije (idNivelacije, idArt, porStopa, kolicina, stCena, stPDV, stMPVrednost, nMPCena, nPDV, nMPVrednost, razMPVrednosti, razPDV) values(@idNivelacije, @idArt, @porStopa, @kolicina, @stCena, @stPDV, @stMPVrednost, @nMPCena, @nPDV, @nMPVrednost, @razMPVrednosti, @razPDV)";
                            using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                            {
                                conn.Open();
                                MySqlCommand command = new MySqlCommand(sql, conn);
                                // The row removed is the one last clicked in dgStavke, the same
                                // one dgStavke_CellDoubleClick loaded into the fields.
                                command.Parameters.AddWithValue("@idStavke", selectedStavka);
                                command.Parameters.AddWithValue("@idNivelacije", Convert.ToInt32(selectedRow));
                                command.Parameters.AddWithValue("@idArt", id);
                                command.Parameters.AddWithValue("@porStopa", dPStopa);
                                command.Parameters.AddWithValue("@kolicina", dkolicina);
                                command.Parameters.AddWithValue("@stCena", dStCena);
                                command.Parameters.AddWithValue("@stPDV", dStPDV);
                                command.Parameters.AddWithValue("@stMPVrednost", dStMPVrednost);
                                command.Parameters.AddWithValue("@nMPCena", dNCena);
                                command.Parameters.AddWithValue("@nPDV", dNPDV);
                                command.Parameters.AddWithValue("@nMPVrednost", dNMPVrednost);
                                command.Parameters.AddWithValue("@razMPVrednosti", dRazMPVred);
                                command.Parameters.AddWithValue("@razPDV", dRazPDV);
                                MySqlDataReader dr = null;
                                dr = command.ExecuteReader();
                                dr.Close();
                                command = null;
                                sql = " Update artikli set prodajnaCenaPDV = @cena where _unID=@id";
                                command = new MySqlCommand(sql, conn);
                                command.Parameters.AddWithValue("@cena", dNCena);
                                command.Parameters.AddWithValue("@id", id);
                                dr = command.ExecuteReader();
                                dr.Close();
                                conn.Close();
                                // After recalculation, the cancel handler restores the item grid
                                // and reloads both lists.
                                myVar.saberiNivelaciju(selectedRow);
                                btnOdustaniSt_Click(null, null);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        CautionStr = "Nisu popunjeni obavezni parametri! Proverite unete podatke.";
                        CautionIco = MessageBoxIcon.Hand;
                        CautionBut = MessageBoxButtons.OK;
                        MessageBox.Show(ex.ToString(), CautionCap, CautionBut, CautionIco);
                    }
                }
                else
                {
                    // Reached when the gate above is false: a negative new price or one equal to
                    // the old price.
                    CautionStr = "Nisu popunjeni obavezni parametri! Proverite unete podatke.";
                    CautionIco = MessageBoxIcon.Hand;
                    CautionBut = MessageBoxButtons.OK;
                    MessageBox.Show(CautionStr, CautionCap, CautionBut, CautionIco);
                }
            }
            catch
            {
                // Reached when a box does not parse as a number or findArtID finds no article.
                CautionStr = "Nisu popunjeni obavezni parametri! Proverite unete podatke.";
                CautionIco = MessageBoxIcon.Hand;
                CautionBut = MessageBoxButtons.OK;
                MessageBox.Show(CautionStr, CautionCap, CautionBut, CautionIco);
            }
        }

        // brisanje izabrane nivelacije ako nema stavki
        private void eraseNivelacija_Click(object sender, EventArgs e)
        {
            double qty = 0;
            // A null or empty selectedRow converts to 0, so nothing happens and no message is
            // shown.
            if (Convert.ToDouble(selectedRow) > 0)
            {
                try
                {
                    // Cell 5 of the selection, the new value column, is used as the test for
                    // existing items. An empty or unparseable value leaves qty at 0 and allows
                    // deletion, while a value such as 450 blocks it.
                    qty = Convert.ToDouble(dgPromet.SelectedCells[5].Value.ToString());
                }
                catch
                {

                }
                MessageBoxButtons CautionBut = MessageBoxButtons.YesNo;
                MessageBoxIcon CautionIco = MessageBoxIcon.Question;
                DialogResult Result;
                string CautionStr = "Da li želite da obrišete izabranu nivelaciju";
                string CautionCap = "Service 2024";
                if (qty == 0)
                {
                    Result = MessageBox.Show(CautionStr, CautionCap, CautionBut, CautionIco);
                    if (Result == DialogResult.Yes)
                    {
                        using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                        {
                            conn.Open();
                            // Only the document row is deleted; the check on the value column
                            // above is what keeps documents with items in place.
                            string sql = "Delete from nivelacije where id = @id";
                            MySqlCommand command = new MySqlCommand(sql, conn);
                            command.Parameters.AddWithValue("@id", selectedRow);
                            MySqlDataReader dr = null;
                            dr = command.ExecuteReader();
                            dr.Close();
                            dr = command.ExecuteReader();
                            conn.Close();
                        }
                        // Reloads the list so the deleted document disappears; the item grid still
                        // shows its last rows.
                        dokumentaShow();
                    }
                }
                else
                {
                    CautionStr = "Postoje stavke nivelacije, brisanje nije moguće. Ako želite da obrišete izabranu nivelaciju potrebno je da uklonite sve stavke iz nivlacije.";
                    CautionBut = MessageBoxButtons.OK;
                    CautionIco = MessageBoxIcon.Hand;
                    {
                        MessageBox.Show(CautionStr, CautionCap, CautionBut, CautionIco);
                    }
                }
            }
        }

        // na izlazu iz polja za broj dokumenta se generiše broj ukoliko prazno 

        private void fldBrojDok_Leave(object sender, EventArgs e) //generise broj nivelacije
        {
            // Called from btnNoviDok_Click; the number is generated only when the field is empty.
            string proveri = fldBrojDok.Text.Trim();
            if (proveri.Length == 0)
            {
                MySqlConnection conn = new MySqlConnection(variable.connStr);
                conn.Open();
                MySqlCommand command = new MySqlCommand("SELECT * FROM nivelacije order by id desc limit 1", conn);
                MySqlDataReader dr = null;
                dr = command.ExecuteReader();
                dr.Read();
                try
                {
                    // Takes column 1 of the highest-id document and adds one, so "41" becomes
                    // "42". No rows, or a value that is not a whole number such as "A-41", falls
                    // to the catch and gives "1".
                    string poslednjiBroj = dr.GetString(1);
                    int povecaj = Convert.ToInt32(poslednjiBroj);
                    povecaj++;
                    fldBrojDok.Text = povecaj.ToString();
                    if (fldBrojDok.Text.Trim().Length == 0)
                    {
                        fldBrojDok.Focus();
                    }
                }
                catch
                {
                    fldBrojDok.Text = "1";
                }

                // The connection here is not wrapped in using, so it is closed and dropped by
                // hand.
                conn.Close(); conn = null;
            }
        }

        // zatvara div za brzo pretrazivanje artikala
        private void button1_Click(object sender, EventArgs e)
        {
            // Closes the article popup without taking a row; the code and name boxes keep whatever
            // they held.
            addArtBox.Visible = false;
        }

        // pomocu ove metode se brisu stavke iz stavke nivelacije pri tome se artiklu vraca predhodna prodajna cena....
        private void eraseRow_Click(object sender, EventArgs e)
        {
            // Needs an item clicked in dgStavke first; selectedStavka is cleared after each
            // successful erase.
            if (!string.IsNullOrEmpty(selectedStavka))
            {

                using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                {
                    conn.Open();
                    string sql = "SELECT * FROM stnivelacijeview where id = @id";
                    MySqlCommand command = new MySqlCommand(sql, conn);
                    command.Parameters.AddWithValue("@id", selectedStavka);
                    MySqlDataReader dr = command.ExecuteReader();
                    dr.Read();
                    bool mozeBrisanje = false;
                    object tPCena = null;
                    object idArtStavke = null;
                    if (dr.HasRows)
                    {
                        // mladjaStavka opens its own connection, so the reader still open on this
                        // one is not disturbed.
                        if (mladjaStavka(dr["idArt"].ToString()))
                        {
                            // Saves the item's old price and article id before the reader closes;
                            // the price is written back to the article when the item goes.
                            tPCena = dr["stCena"];
                            idArtStavke = dr["idArt"];
                            // Deleting the item and restoring the article's price travel in one
                            // command, so they run together.
                            sql = "delete from stNivelacije where id = @id; update artikli set prodajnaCenaPDV=@cena where _unID = @idArt";
                            mozeBrisanje = true;
                        }
                        else
                        {
                            MessageBox.Show("Postoji kasnija nivelacija za ovaj artikal, pa izmena nije moguća!", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                    // Closed before the same connection runs the delete, since one connection
                    // holds only one open reader.
                    dr.Close();
                    if (mozeBrisanje)
                    {
                        MessageBoxButtons CautionBut = MessageBoxButtons.YesNo;
                        MessageBoxIcon CautionIco = MessageBoxIcon.Question;
                        DialogResult Result;
                        Result = MessageBox.Show("Da li želite da obrišete stavku nivelacije?! Artiklu će se vratiti predhodna cena!", "Service 2024", CautionBut, CautionIco);
                        if (Result == DialogResult.Yes)
                        {
                            command = new MySqlCommand(sql, conn);
                            command.Parameters.AddWithValue("@id", selectedStavka);
                            command.Parameters.AddWithValue("@cena", tPCena);
                            command.Parameters.AddWithValue("@idArt", idArtStavke);
                            dr = command.ExecuteReader();

                            // Recalculation runs after the delete. Clearing selectedStavka makes a
                            // second click do nothing until another item is chosen.
                            myVar.saberiNivelaciju(selectedRow);
                            selectedStavka = null;

                            dr.Close();
                            // Both grids reload, so document totals and the item list reflect the
                            // removal.
                            dokumentaShow();
                            stavkeShow();
                        }
                    }
                    conn.Close();
                }
            }
        }

        // pretraga nivelacije
        private void searchButton_Click(object sender, EventArgs e)
        {
            // Runs on every text change via trazi_KeyPress as well as on the button.
            string pretrazi = searchBar.Text.Trim();
            string sql = null;
            if (pretrazi.Length > 0)
            {
                // Matches the number column as a substring. The date branch only matches when the
                // text parses as a full day.month.year date; other text gives NULL from
                // STR_TO_DATE, so only the number branch can match.
                sql = "SELECT * FROM nivelacijeview where (brojNCeo like CONCAT('%', @pretraga, '%') or datumNivelacije like STR_TO_DATE(@pretraga, GET_FORMAT(DATE,'EUR')))   order BY id DESC ";
            }
            else
            {
                // Empty search text shows the full list, newest first.
                sql = "SELECT * FROM nivelacijeview  order BY id DESC ";
            }
            dokumentaShow(sql, pretrazi);
        }
        /// <summary>
        /// Disposes the component container, which holds the Krypton palette, before the base form
        /// releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        // obavezni metod

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(nivelacije));
            this.printN = new System.Windows.Forms.Button();
            this.dgPromet = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.brNivelacije = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datumNivelacije = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stMPVrednost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stPDV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.novMPVrednost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.novPDV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnNoviDok = new System.Windows.Forms.Button();
            this.btnOdustaniDok = new System.Windows.Forms.Button();
            this.btnIzmena = new System.Windows.Forms.Button();
            this.btnDodaj = new System.Windows.Forms.Button();
            this.fldNapomena = new System.Windows.Forms.TextBox();
            this.dgStavke = new System.Windows.Forms.DataGridView();
            this.stID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.barCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Naziv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.porStopa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kolicina = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._stPDV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._StMPVrednost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._novaCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._noviPDV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._novaMPVrednost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RazVred = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RacPDV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnIzmenaStavke = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.boxNCena = new System.Windows.Forms.TextBox();
            this.boxPStopa = new System.Windows.Forms.TextBox();
            this.btnOdustaniSt = new System.Windows.Forms.Button();
            this.btnDodajSt = new System.Windows.Forms.Button();
            this.boxJM = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.boxCena = new System.Windows.Forms.TextBox();
            this.boxNazivArt = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.boxKolicina = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.boxBarCode = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lbBrojDok = new System.Windows.Forms.TextBox();
            this.lbDatumDok = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.btnNovast = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripL = new System.Windows.Forms.ToolStripLabel();
            this.btnZatvori = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.searchButton = new System.Windows.Forms.Button();
            this.searchBar = new MetroFramework.Controls.MetroTextBox();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.fldBrojDok = new System.Windows.Forms.TextBox();
            this.fldDatumdok = new MetroFramework.Controls.MetroDateTime();
            this.metroLabel4 = new System.Windows.Forms.Label();
            this.metroLabel2 = new System.Windows.Forms.Label();
            this.metroLabel1 = new System.Windows.Forms.Label();
            this.eraseNivelacija = new System.Windows.Forms.Button();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.addArtBox = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.artikli = new System.Windows.Forms.DataGridView();
            this._barCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._naziv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.__dopunskiNaziv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.__kataloskiBroj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.__barCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.__prodCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eraseRow = new System.Windows.Forms.Button();
            this.myPalette = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgPromet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgStavke)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.addArtBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.artikli)).BeginInit();
            this.SuspendLayout();
            // 
            // printN
            // 
            this.printN.Location = new System.Drawing.Point(642, 4);
            this.printN.Margin = new System.Windows.Forms.Padding(4);
            this.printN.Name = "printN";
            this.printN.Size = new System.Drawing.Size(148, 32);
            this.printN.TabIndex = 70;
            this.printN.Text = "Štampa nivelacije";
            this.printN.UseVisualStyleBackColor = true;
            this.printN.Click += new System.EventHandler(this.printN_Click);
            // 
            // dgPromet
            // 
            this.dgPromet.AllowUserToAddRows = false;
            this.dgPromet.AllowUserToDeleteRows = false;
            this.dgPromet.AllowUserToOrderColumns = true;
            this.dgPromet.AllowUserToResizeRows = false;
            this.dgPromet.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgPromet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgPromet.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgPromet.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPromet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgPromet.ColumnHeadersHeight = 28;
            this.dgPromet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.brNivelacije,
            this.datumNivelacije,
            this.stMPVrednost,
            this.stPDV,
            this.novMPVrednost,
            this.novPDV});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgPromet.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgPromet.EnableHeadersVisualStyles = false;
            this.dgPromet.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgPromet.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgPromet.Location = new System.Drawing.Point(516, 21);
            this.dgPromet.Margin = new System.Windows.Forms.Padding(4);
            this.dgPromet.MultiSelect = false;
            this.dgPromet.Name = "dgPromet";
            this.dgPromet.ReadOnly = true;
            this.dgPromet.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgPromet.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPromet.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgPromet.RowHeadersVisible = false;
            this.dgPromet.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgPromet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPromet.Size = new System.Drawing.Size(108, 76);
            this.dgPromet.TabIndex = 69;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // brNivelacije
            // 
            this.brNivelacije.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.brNivelacije.DataPropertyName = "brojNCeo";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.brNivelacije.DefaultCellStyle = dataGridViewCellStyle4;
            this.brNivelacije.HeaderText = "ID Nivelacije";
            this.brNivelacije.Name = "brNivelacije";
            this.brNivelacije.ReadOnly = true;
            // 
            // datumNivelacije
            // 
            this.datumNivelacije.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.datumNivelacije.DataPropertyName = "datumNivelacije";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.datumNivelacije.DefaultCellStyle = dataGridViewCellStyle5;
            this.datumNivelacije.HeaderText = "Datum Dok.";
            this.datumNivelacije.Name = "datumNivelacije";
            this.datumNivelacije.ReadOnly = true;
            // 
            // stMPVrednost
            // 
            this.stMPVrednost.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.stMPVrednost.DataPropertyName = "stMPVrednost";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.stMPVrednost.DefaultCellStyle = dataGridViewCellStyle6;
            this.stMPVrednost.HeaderText = "St. MP Vrednost";
            this.stMPVrednost.Name = "stMPVrednost";
            this.stMPVrednost.ReadOnly = true;
            // 
            // stPDV
            // 
            this.stPDV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.stPDV.DataPropertyName = "stPDV";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.stPDV.DefaultCellStyle = dataGridViewCellStyle7;
            this.stPDV.HeaderText = "St. PDV";
            this.stPDV.Name = "stPDV";
            this.stPDV.ReadOnly = true;
            // 
            // novMPVrednost
            // 
            this.novMPVrednost.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.novMPVrednost.DataPropertyName = "novMPVrednost";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.novMPVrednost.DefaultCellStyle = dataGridViewCellStyle8;
            this.novMPVrednost.HeaderText = "Nova MP Vrednost";
            this.novMPVrednost.Name = "novMPVrednost";
            this.novMPVrednost.ReadOnly = true;
            // 
            // novPDV
            // 
            this.novPDV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.novPDV.DataPropertyName = "novPDV";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = "/";
            this.novPDV.DefaultCellStyle = dataGridViewCellStyle9;
            this.novPDV.HeaderText = "Novi PDV";
            this.novPDV.Name = "novPDV";
            this.novPDV.ReadOnly = true;
            // 
            // btnNoviDok
            // 
            this.btnNoviDok.Location = new System.Drawing.Point(6, 4);
            this.btnNoviDok.Margin = new System.Windows.Forms.Padding(4);
            this.btnNoviDok.Name = "btnNoviDok";
            this.btnNoviDok.Size = new System.Drawing.Size(148, 32);
            this.btnNoviDok.TabIndex = 15;
            this.btnNoviDok.Text = "Novi dokument";
            this.btnNoviDok.UseVisualStyleBackColor = true;
            this.btnNoviDok.Click += new System.EventHandler(this.btnNoviDok_Click);
            // 
            // btnOdustaniDok
            // 
            this.btnOdustaniDok.Location = new System.Drawing.Point(1336, 163);
            this.btnOdustaniDok.Margin = new System.Windows.Forms.Padding(4);
            this.btnOdustaniDok.Name = "btnOdustaniDok";
            this.btnOdustaniDok.Size = new System.Drawing.Size(112, 32);
            this.btnOdustaniDok.TabIndex = 5;
            this.btnOdustaniDok.Text = "Odustani";
            this.btnOdustaniDok.UseVisualStyleBackColor = true;
            this.btnOdustaniDok.Click += new System.EventHandler(this.btnOdustaniDok_Click);
            // 
            // btnIzmena
            // 
            this.btnIzmena.Location = new System.Drawing.Point(15, 163);
            this.btnIzmena.Margin = new System.Windows.Forms.Padding(4);
            this.btnIzmena.Name = "btnIzmena";
            this.btnIzmena.Size = new System.Drawing.Size(112, 32);
            this.btnIzmena.TabIndex = 4;
            this.btnIzmena.Text = "Izmeni";
            this.btnIzmena.UseVisualStyleBackColor = true;
            this.btnIzmena.Click += new System.EventHandler(this.btnIzmena_Click);
            // 
            // btnDodaj
            // 
            this.btnDodaj.Location = new System.Drawing.Point(15, 163);
            this.btnDodaj.Margin = new System.Windows.Forms.Padding(4);
            this.btnDodaj.Name = "btnDodaj";
            this.btnDodaj.Size = new System.Drawing.Size(112, 32);
            this.btnDodaj.TabIndex = 3;
            this.btnDodaj.Text = "Dodaj";
            this.btnDodaj.UseVisualStyleBackColor = true;
            this.btnDodaj.Click += new System.EventHandler(this.btnDodaj_Click);
            // 
            // fldNapomena
            // 
            this.fldNapomena.Location = new System.Drawing.Point(171, 84);
            this.fldNapomena.Margin = new System.Windows.Forms.Padding(4);
            this.fldNapomena.MaxLength = 255;
            this.fldNapomena.Multiline = true;
            this.fldNapomena.Name = "fldNapomena";
            this.fldNapomena.Size = new System.Drawing.Size(1266, 69);
            this.fldNapomena.TabIndex = 2;
            // 
            // dgStavke
            // 
            this.dgStavke.AllowUserToAddRows = false;
            this.dgStavke.AllowUserToDeleteRows = false;
            this.dgStavke.AllowUserToOrderColumns = true;
            this.dgStavke.AllowUserToResizeRows = false;
            this.dgStavke.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgStavke.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgStavke.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgStavke.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgStavke.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgStavke.ColumnHeadersHeight = 28;
            this.dgStavke.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.stID,
            this.barCode,
            this.Naziv,
            this.JM,
            this.porStopa,
            this.kolicina,
            this.stCena,
            this._stPDV,
            this._StMPVrednost,
            this._novaCena,
            this._noviPDV,
            this._novaMPVrednost,
            this.RazVred,
            this.RacPDV});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgStavke.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgStavke.EnableHeadersVisualStyles = false;
            this.dgStavke.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgStavke.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgStavke.Location = new System.Drawing.Point(39, 8);
            this.dgStavke.Margin = new System.Windows.Forms.Padding(4);
            this.dgStavke.Name = "dgStavke";
            this.dgStavke.ReadOnly = true;
            this.dgStavke.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgStavke.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgStavke.RowHeadersVisible = false;
            this.dgStavke.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgStavke.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgStavke.Size = new System.Drawing.Size(57, 82);
            this.dgStavke.TabIndex = 30;
            // 
            // stID
            // 
            this.stID.DataPropertyName = "id";
            this.stID.HeaderText = "stID";
            this.stID.Name = "stID";
            this.stID.ReadOnly = true;
            this.stID.Visible = false;
            // 
            // barCode
            // 
            this.barCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.barCode.DataPropertyName = "sifraArtikla";
            this.barCode.FillWeight = 70F;
            this.barCode.HeaderText = "barCode";
            this.barCode.Name = "barCode";
            this.barCode.ReadOnly = true;
            // 
            // Naziv
            // 
            this.Naziv.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Naziv.DataPropertyName = "naziv";
            this.Naziv.FillWeight = 70F;
            this.Naziv.HeaderText = "Naziv";
            this.Naziv.Name = "Naziv";
            this.Naziv.ReadOnly = true;
            // 
            // JM
            // 
            this.JM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.JM.DataPropertyName = "JM";
            this.JM.FillWeight = 30F;
            this.JM.HeaderText = "JM";
            this.JM.Name = "JM";
            this.JM.ReadOnly = true;
            // 
            // porStopa
            // 
            this.porStopa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.porStopa.DataPropertyName = "porStopa";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            this.porStopa.DefaultCellStyle = dataGridViewCellStyle13;
            this.porStopa.FillWeight = 30F;
            this.porStopa.HeaderText = "PS%";
            this.porStopa.Name = "porStopa";
            this.porStopa.ReadOnly = true;
            // 
            // kolicina
            // 
            this.kolicina.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.kolicina.DataPropertyName = "kolicina";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N3";
            dataGridViewCellStyle14.NullValue = null;
            this.kolicina.DefaultCellStyle = dataGridViewCellStyle14;
            this.kolicina.FillWeight = 70F;
            this.kolicina.HeaderText = "Kolicina";
            this.kolicina.Name = "kolicina";
            this.kolicina.ReadOnly = true;
            // 
            // stCena
            // 
            this.stCena.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.stCena.DataPropertyName = "stCena";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.stCena.DefaultCellStyle = dataGridViewCellStyle15;
            this.stCena.FillWeight = 70F;
            this.stCena.HeaderText = "St. Cena";
            this.stCena.Name = "stCena";
            this.stCena.ReadOnly = true;
            // 
            // _stPDV
            // 
            this._stPDV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this._stPDV.DataPropertyName = "stPDV";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            this._stPDV.DefaultCellStyle = dataGridViewCellStyle16;
            this._stPDV.FillWeight = 70F;
            this._stPDV.HeaderText = "St. PDV";
            this._stPDV.Name = "_stPDV";
            this._stPDV.ReadOnly = true;
            // 
            // _StMPVrednost
            // 
            this._StMPVrednost.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this._StMPVrednost.DataPropertyName = "stMPVrednost";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this._StMPVrednost.DefaultCellStyle = dataGridViewCellStyle17;
            this._StMPVrednost.FillWeight = 70F;
            this._StMPVrednost.HeaderText = "St. MP Vrednost";
            this._StMPVrednost.Name = "_StMPVrednost";
            this._StMPVrednost.ReadOnly = true;
            // 
            // _novaCena
            // 
            this._novaCena.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this._novaCena.DataPropertyName = "nMPCena";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this._novaCena.DefaultCellStyle = dataGridViewCellStyle18;
            this._novaCena.FillWeight = 70F;
            this._novaCena.HeaderText = "Nova Cena";
            this._novaCena.Name = "_novaCena";
            this._novaCena.ReadOnly = true;
            // 
            // _noviPDV
            // 
            this._noviPDV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this._noviPDV.DataPropertyName = "nPDV";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this._noviPDV.DefaultCellStyle = dataGridViewCellStyle19;
            this._noviPDV.FillWeight = 70F;
            this._noviPDV.HeaderText = "Novi PDV";
            this._noviPDV.Name = "_noviPDV";
            this._noviPDV.ReadOnly = true;
            // 
            // _novaMPVrednost
            // 
            this._novaMPVrednost.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this._novaMPVrednost.DataPropertyName = "nMPVrednost";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this._novaMPVrednost.DefaultCellStyle = dataGridViewCellStyle20;
            this._novaMPVrednost.FillWeight = 70F;
            this._novaMPVrednost.HeaderText = "Nova MP Vrednost";
            this._novaMPVrednost.Name = "_novaMPVrednost";
            this._novaMPVrednost.ReadOnly = true;
            // 
            // RazVred
            // 
            this.RazVred.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.RazVred.DataPropertyName = "razMPVrednosti";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            this.RazVred.DefaultCellStyle = dataGridViewCellStyle21;
            this.RazVred.FillWeight = 70F;
            this.RazVred.HeaderText = "Raz. Vrednosti";
            this.RazVred.Name = "RazVred";
            this.RazVred.ReadOnly = true;
            // 
            // RacPDV
            // 
            this.RacPDV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.RacPDV.DataPropertyName = "razPDV";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            this.RacPDV.DefaultCellStyle = dataGridViewCellStyle22;
            this.RacPDV.FillWeight = 70F;
            this.RacPDV.HeaderText = "Raz. PDV";
            this.RacPDV.Name = "RacPDV";
            this.RacPDV.ReadOnly = true;
            // 
            // btnIzmenaStavke
            // 
            this.btnIzmenaStavke.Location = new System.Drawing.Point(18, 294);
            this.btnIzmenaStavke.Margin = new System.Windows.Forms.Padding(4);
            this.btnIzmenaStavke.Name = "btnIzmenaStavke";
            this.btnIzmenaStavke.Size = new System.Drawing.Size(112, 32);
            this.btnIzmenaStavke.TabIndex = 8;
            this.btnIzmenaStavke.Text = "Izmeni";
            this.btnIzmenaStavke.UseVisualStyleBackColor = true;
            this.btnIzmenaStavke.Click += new System.EventHandler(this.btnIzmenaStavke_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(622, 159);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 18);
            this.label3.TabIndex = 102;
            this.label3.Text = "Nova Cena";
            // 
            // boxNCena
            // 
            this.boxNCena.Location = new System.Drawing.Point(723, 155);
            this.boxNCena.Margin = new System.Windows.Forms.Padding(4);
            this.boxNCena.Name = "boxNCena";
            this.boxNCena.Size = new System.Drawing.Size(148, 24);
            this.boxNCena.TabIndex = 6;
            this.boxNCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // boxPStopa
            // 
            this.boxPStopa.BackColor = System.Drawing.SystemColors.Control;
            this.boxPStopa.Location = new System.Drawing.Point(1334, 90);
            this.boxPStopa.Margin = new System.Windows.Forms.Padding(4);
            this.boxPStopa.Name = "boxPStopa";
            this.boxPStopa.ReadOnly = true;
            this.boxPStopa.Size = new System.Drawing.Size(72, 24);
            this.boxPStopa.TabIndex = 3;
            // 
            // btnOdustaniSt
            // 
            this.btnOdustaniSt.Location = new System.Drawing.Point(1336, 294);
            this.btnOdustaniSt.Margin = new System.Windows.Forms.Padding(4);
            this.btnOdustaniSt.Name = "btnOdustaniSt";
            this.btnOdustaniSt.Size = new System.Drawing.Size(112, 32);
            this.btnOdustaniSt.TabIndex = 9;
            this.btnOdustaniSt.Text = "Odustani";
            this.btnOdustaniSt.UseVisualStyleBackColor = true;
            this.btnOdustaniSt.Click += new System.EventHandler(this.btnOdustaniSt_Click);
            // 
            // btnDodajSt
            // 
            this.btnDodajSt.Location = new System.Drawing.Point(18, 294);
            this.btnDodajSt.Margin = new System.Windows.Forms.Padding(4);
            this.btnDodajSt.Name = "btnDodajSt";
            this.btnDodajSt.Size = new System.Drawing.Size(112, 32);
            this.btnDodajSt.TabIndex = 7;
            this.btnDodajSt.Text = "Dodaj";
            this.btnDodajSt.UseVisualStyleBackColor = true;
            this.btnDodajSt.Click += new System.EventHandler(this.btnDodajSt_Click);
            // 
            // boxJM
            // 
            this.boxJM.BackColor = System.Drawing.SystemColors.Control;
            this.boxJM.Location = new System.Drawing.Point(1112, 90);
            this.boxJM.Margin = new System.Windows.Forms.Padding(4);
            this.boxJM.MaxLength = 3;
            this.boxJM.Name = "boxJM";
            this.boxJM.ReadOnly = true;
            this.boxJM.Size = new System.Drawing.Size(58, 24);
            this.boxJM.TabIndex = 2;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(1071, 94);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 18);
            this.label19.TabIndex = 29;
            this.label19.Text = "JM";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(1209, 94);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(107, 18);
            this.label18.TabIndex = 27;
            this.label18.Text = "Poreska Stopa";
            // 
            // boxCena
            // 
            this.boxCena.Enabled = false;
            this.boxCena.Location = new System.Drawing.Point(412, 155);
            this.boxCena.Margin = new System.Windows.Forms.Padding(4);
            this.boxCena.MaxLength = 15;
            this.boxCena.Name = "boxCena";
            this.boxCena.ReadOnly = true;
            this.boxCena.Size = new System.Drawing.Size(148, 24);
            this.boxCena.TabIndex = 5;
            this.boxCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // boxNazivArt
            // 
            this.boxNazivArt.BackColor = System.Drawing.SystemColors.Control;
            this.boxNazivArt.Location = new System.Drawing.Point(560, 90);
            this.boxNazivArt.Margin = new System.Windows.Forms.Padding(4);
            this.boxNazivArt.MaxLength = 32;
            this.boxNazivArt.Name = "boxNazivArt";
            this.boxNazivArt.ReadOnly = true;
            this.boxNazivArt.Size = new System.Drawing.Size(418, 24);
            this.boxNazivArt.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(452, 94);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(89, 18);
            this.label17.TabIndex = 24;
            this.label17.Text = "Naziv Artikla";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(314, 159);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(82, 18);
            this.label16.TabIndex = 23;
            this.label16.Text = "Stara Cena";
            // 
            // boxKolicina
            // 
            this.boxKolicina.BackColor = System.Drawing.SystemColors.Control;
            this.boxKolicina.Enabled = false;
            this.boxKolicina.Location = new System.Drawing.Point(105, 155);
            this.boxKolicina.Margin = new System.Windows.Forms.Padding(4);
            this.boxKolicina.MaxLength = 15;
            this.boxKolicina.Name = "boxKolicina";
            this.boxKolicina.ReadOnly = true;
            this.boxKolicina.Size = new System.Drawing.Size(148, 24);
            this.boxKolicina.TabIndex = 4;
            this.boxKolicina.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(30, 159);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 18);
            this.label15.TabIndex = 21;
            this.label15.Text = "Količina";
            // 
            // boxBarCode
            // 
            this.boxBarCode.Location = new System.Drawing.Point(114, 90);
            this.boxBarCode.Margin = new System.Windows.Forms.Padding(4);
            this.boxBarCode.MaxLength = 25;
            this.boxBarCode.Name = "boxBarCode";
            this.boxBarCode.Size = new System.Drawing.Size(266, 24);
            this.boxBarCode.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(30, 94);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 18);
            this.label10.TabIndex = 19;
            this.label10.Text = "ID Artikla";
            // 
            // lbBrojDok
            // 
            this.lbBrojDok.BackColor = System.Drawing.SystemColors.Window;
            this.lbBrojDok.Location = new System.Drawing.Point(476, 28);
            this.lbBrojDok.Margin = new System.Windows.Forms.Padding(4);
            this.lbBrojDok.Name = "lbBrojDok";
            this.lbBrojDok.ReadOnly = true;
            this.lbBrojDok.Size = new System.Drawing.Size(148, 24);
            this.lbBrojDok.TabIndex = 99;
            this.lbBrojDok.TabStop = false;
            // 
            // lbDatumDok
            // 
            this.lbDatumDok.BackColor = System.Drawing.SystemColors.Window;
            this.lbDatumDok.Location = new System.Drawing.Point(171, 28);
            this.lbDatumDok.Margin = new System.Windows.Forms.Padding(4);
            this.lbDatumDok.Name = "lbDatumDok";
            this.lbDatumDok.ReadOnly = true;
            this.lbDatumDok.Size = new System.Drawing.Size(148, 24);
            this.lbDatumDok.TabIndex = 99;
            this.lbDatumDok.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(345, 33);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(113, 18);
            this.label13.TabIndex = 12;
            this.label13.Text = "Broj dokumenta";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(22, 33);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(130, 18);
            this.label14.TabIndex = 11;
            this.label14.Text = "Datum dokumenta";
            // 
            // btnNovast
            // 
            this.btnNovast.Location = new System.Drawing.Point(6, 4);
            this.btnNovast.Margin = new System.Windows.Forms.Padding(4);
            this.btnNovast.Name = "btnNovast";
            this.btnNovast.Size = new System.Drawing.Size(148, 32);
            this.btnNovast.TabIndex = 24;
            this.btnNovast.Text = "Nova Stavka";
            this.btnNovast.UseVisualStyleBackColor = true;
            this.btnNovast.Click += new System.EventHandler(this.btnNovast_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripL});
            this.toolStrip1.Location = new System.Drawing.Point(0, 734);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStrip1.Size = new System.Drawing.Size(1454, 25);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripL
            // 
            this.toolStripL.Name = "toolStripL";
            this.toolStripL.Size = new System.Drawing.Size(86, 22);
            this.toolStripL.Text = "toolStripLabel1";
            this.toolStripL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnZatvori
            // 
            this.btnZatvori.Location = new System.Drawing.Point(1336, 4);
            this.btnZatvori.Margin = new System.Windows.Forms.Padding(4);
            this.btnZatvori.Name = "btnZatvori";
            this.btnZatvori.Size = new System.Drawing.Size(112, 32);
            this.btnZatvori.TabIndex = 25;
            this.btnZatvori.Text = "Zatvori";
            this.btnZatvori.UseVisualStyleBackColor = true;
            this.btnZatvori.Click += new System.EventHandler(this.btnZatvori_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1454, 734);
            this.panel1.TabIndex = 26;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer4);
            this.splitContainer1.Size = new System.Drawing.Size(1454, 734);
            this.splitContainer1.SplitterDistance = 339;
            this.splitContainer1.SplitterWidth = 6;
            this.splitContainer1.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.splitContainer2.Panel1.Controls.Add(this.searchButton);
            this.splitContainer2.Panel1.Controls.Add(this.searchBar);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new System.Drawing.Size(1454, 339);
            this.splitContainer2.SplitterDistance = 54;
            this.splitContainer2.SplitterWidth = 6;
            this.splitContainer2.TabIndex = 0;
            // 
            // searchButton
            // 
            this.searchButton.BackgroundImage = global::serviceVehicle.Properties.Resources.icons8_search_48;
            this.searchButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.searchButton.Location = new System.Drawing.Point(862, 4);
            this.searchButton.Margin = new System.Windows.Forms.Padding(4);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(36, 33);
            this.searchButton.TabIndex = 3;
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // searchBar
            // 
            // 
            // 
            // 
            this.searchBar.CustomButton.Image = null;
            this.searchBar.CustomButton.Location = new System.Drawing.Point(818, 2);
            this.searchBar.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.searchBar.CustomButton.Name = "";
            this.searchBar.CustomButton.Size = new System.Drawing.Size(27, 27);
            this.searchBar.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.searchBar.CustomButton.TabIndex = 1;
            this.searchBar.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.searchBar.CustomButton.UseSelectable = true;
            this.searchBar.CustomButton.Visible = false;
            this.searchBar.Lines = new string[0];
            this.searchBar.Location = new System.Drawing.Point(6, 4);
            this.searchBar.Margin = new System.Windows.Forms.Padding(4);
            this.searchBar.MaxLength = 32767;
            this.searchBar.Name = "searchBar";
            this.searchBar.PasswordChar = '\0';
            this.searchBar.PromptText = "broj nivelacije, datum";
            this.searchBar.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.searchBar.SelectedText = "";
            this.searchBar.SelectionLength = 0;
            this.searchBar.SelectionStart = 0;
            this.searchBar.ShortcutsEnabled = true;
            this.searchBar.Size = new System.Drawing.Size(848, 32);
            this.searchBar.TabIndex = 2;
            this.searchBar.Theme = MetroFramework.MetroThemeStyle.Light;
            this.searchBar.UseSelectable = true;
            this.searchBar.WaterMark = "broj nivelacije, datum";
            this.searchBar.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.searchBar.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.searchBar.TextChanged += new System.EventHandler(this.trazi_KeyPress);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.splitContainer3.Panel1.Controls.Add(this.dgPromet);
            this.splitContainer3.Panel1.Controls.Add(this.fldBrojDok);
            this.splitContainer3.Panel1.Controls.Add(this.fldDatumdok);
            this.splitContainer3.Panel1.Controls.Add(this.metroLabel4);
            this.splitContainer3.Panel1.Controls.Add(this.metroLabel2);
            this.splitContainer3.Panel1.Controls.Add(this.metroLabel1);
            this.splitContainer3.Panel1.Controls.Add(this.btnOdustaniDok);
            this.splitContainer3.Panel1.Controls.Add(this.btnIzmena);
            this.splitContainer3.Panel1.Controls.Add(this.btnDodaj);
            this.splitContainer3.Panel1.Controls.Add(this.fldNapomena);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.eraseNivelacija);
            this.splitContainer3.Panel2.Controls.Add(this.printN);
            this.splitContainer3.Panel2.Controls.Add(this.btnNoviDok);
            this.splitContainer3.Size = new System.Drawing.Size(1454, 279);
            this.splitContainer3.SplitterDistance = 231;
            this.splitContainer3.SplitterWidth = 6;
            this.splitContainer3.TabIndex = 0;
            // 
            // fldBrojDok
            // 
            this.fldBrojDok.BackColor = System.Drawing.SystemColors.Window;
            this.fldBrojDok.Location = new System.Drawing.Point(1042, 24);
            this.fldBrojDok.Margin = new System.Windows.Forms.Padding(4);
            this.fldBrojDok.Name = "fldBrojDok";
            this.fldBrojDok.ReadOnly = true;
            this.fldBrojDok.Size = new System.Drawing.Size(247, 24);
            this.fldBrojDok.TabIndex = 1;
            this.fldBrojDok.TabStop = false;
            // 
            // fldDatumdok
            // 
            this.fldDatumdok.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fldDatumdok.Location = new System.Drawing.Point(213, 21);
            this.fldDatumdok.Margin = new System.Windows.Forms.Padding(4);
            this.fldDatumdok.MinimumSize = new System.Drawing.Size(0, 29);
            this.fldDatumdok.Name = "fldDatumdok";
            this.fldDatumdok.Size = new System.Drawing.Size(168, 29);
            this.fldDatumdok.TabIndex = 0;
            this.fldDatumdok.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(27, 84);
            this.metroLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(81, 18);
            this.metroLabel4.TabIndex = 74;
            this.metroLabel4.Text = "Napomena";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(921, 24);
            this.metroLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(113, 18);
            this.metroLabel2.TabIndex = 72;
            this.metroLabel2.Text = "Broj dokumenta";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(27, 28);
            this.metroLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(130, 18);
            this.metroLabel1.TabIndex = 71;
            this.metroLabel1.Text = "Datum dokumenta";
            // 
            // eraseNivelacija
            // 
            this.eraseNivelacija.Location = new System.Drawing.Point(1296, 4);
            this.eraseNivelacija.Margin = new System.Windows.Forms.Padding(4);
            this.eraseNivelacija.Name = "eraseNivelacija";
            this.eraseNivelacija.Size = new System.Drawing.Size(148, 32);
            this.eraseNivelacija.TabIndex = 71;
            this.eraseNivelacija.Text = "Obriši nivelaciju";
            this.eraseNivelacija.UseVisualStyleBackColor = true;
            this.eraseNivelacija.Click += new System.EventHandler(this.eraseNivelacija_Click);
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.splitContainer4.Panel1.Controls.Add(this.dgStavke);
            this.splitContainer4.Panel1.Controls.Add(this.addArtBox);
            this.splitContainer4.Panel1.Controls.Add(this.btnIzmenaStavke);
            this.splitContainer4.Panel1.Controls.Add(this.label14);
            this.splitContainer4.Panel1.Controls.Add(this.label3);
            this.splitContainer4.Panel1.Controls.Add(this.label13);
            this.splitContainer4.Panel1.Controls.Add(this.boxNCena);
            this.splitContainer4.Panel1.Controls.Add(this.lbDatumDok);
            this.splitContainer4.Panel1.Controls.Add(this.boxPStopa);
            this.splitContainer4.Panel1.Controls.Add(this.lbBrojDok);
            this.splitContainer4.Panel1.Controls.Add(this.btnOdustaniSt);
            this.splitContainer4.Panel1.Controls.Add(this.label10);
            this.splitContainer4.Panel1.Controls.Add(this.btnDodajSt);
            this.splitContainer4.Panel1.Controls.Add(this.boxBarCode);
            this.splitContainer4.Panel1.Controls.Add(this.boxJM);
            this.splitContainer4.Panel1.Controls.Add(this.label15);
            this.splitContainer4.Panel1.Controls.Add(this.label19);
            this.splitContainer4.Panel1.Controls.Add(this.boxKolicina);
            this.splitContainer4.Panel1.Controls.Add(this.label18);
            this.splitContainer4.Panel1.Controls.Add(this.label16);
            this.splitContainer4.Panel1.Controls.Add(this.boxCena);
            this.splitContainer4.Panel1.Controls.Add(this.label17);
            this.splitContainer4.Panel1.Controls.Add(this.boxNazivArt);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.eraseRow);
            this.splitContainer4.Panel2.Controls.Add(this.btnNovast);
            this.splitContainer4.Panel2.Controls.Add(this.btnZatvori);
            this.splitContainer4.Size = new System.Drawing.Size(1454, 389);
            this.splitContainer4.SplitterDistance = 332;
            this.splitContainer4.SplitterWidth = 6;
            this.splitContainer4.TabIndex = 0;
            // 
            // addArtBox
            // 
            this.addArtBox.Controls.Add(this.button1);
            this.addArtBox.Controls.Add(this.artikli);
            this.addArtBox.Location = new System.Drawing.Point(287, 94);
            this.addArtBox.Margin = new System.Windows.Forms.Padding(4);
            this.addArtBox.Name = "addArtBox";
            this.addArtBox.Size = new System.Drawing.Size(906, 220);
            this.addArtBox.TabIndex = 133;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(881, 2);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(22, 22);
            this.button1.TabIndex = 5;
            this.button1.Text = "X";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // artikli
            // 
            this.artikli.AllowUserToAddRows = false;
            this.artikli.AllowUserToDeleteRows = false;
            this.artikli.AllowUserToOrderColumns = true;
            this.artikli.AllowUserToResizeRows = false;
            this.artikli.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.artikli.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.artikli.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.artikli.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.artikli.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.artikli.ColumnHeadersHeight = 28;
            this.artikli.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._barCode,
            this._naziv,
            this.__dopunskiNaziv,
            this.__kataloskiBroj,
            this.__barCode,
            this.__prodCena});
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.artikli.DefaultCellStyle = dataGridViewCellStyle24;
            this.artikli.Dock = System.Windows.Forms.DockStyle.Fill;
            this.artikli.EnableHeadersVisualStyles = false;
            this.artikli.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.artikli.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.artikli.Location = new System.Drawing.Point(0, 0);
            this.artikli.Margin = new System.Windows.Forms.Padding(4);
            this.artikli.MultiSelect = false;
            this.artikli.Name = "artikli";
            this.artikli.ReadOnly = true;
            this.artikli.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.artikli.RowHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.artikli.RowHeadersVisible = false;
            this.artikli.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.artikli.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.artikli.Size = new System.Drawing.Size(906, 220);
            this.artikli.TabIndex = 4;
            // 
            // _barCode
            // 
            this._barCode.DataPropertyName = "id";
            this._barCode.HeaderText = "ID";
            this._barCode.Name = "_barCode";
            this._barCode.ReadOnly = true;
            // 
            // _naziv
            // 
            this._naziv.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this._naziv.DataPropertyName = "naziv";
            this._naziv.HeaderText = "Naziv";
            this._naziv.Name = "_naziv";
            this._naziv.ReadOnly = true;
            // 
            // __dopunskiNaziv
            // 
            this.__dopunskiNaziv.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.__dopunskiNaziv.DataPropertyName = "dopunskiNaziv";
            this.__dopunskiNaziv.HeaderText = "Dopunski Naziv";
            this.__dopunskiNaziv.Name = "__dopunskiNaziv";
            this.__dopunskiNaziv.ReadOnly = true;
            // 
            // __kataloskiBroj
            // 
            this.__kataloskiBroj.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.__kataloskiBroj.DataPropertyName = "kataloskiBroj";
            this.__kataloskiBroj.HeaderText = "Kataloški broj";
            this.__kataloskiBroj.Name = "__kataloskiBroj";
            this.__kataloskiBroj.ReadOnly = true;
            // 
            // __barCode
            // 
            this.__barCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.__barCode.DataPropertyName = "barCode";
            this.__barCode.HeaderText = "BarCode";
            this.__barCode.Name = "__barCode";
            this.__barCode.ReadOnly = true;
            this.__barCode.Width = 73;
            // 
            // __prodCena
            // 
            this.__prodCena.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.__prodCena.DataPropertyName = "prodajnaCenaPDV";
            this.__prodCena.HeaderText = "Cena";
            this.__prodCena.Name = "__prodCena";
            this.__prodCena.ReadOnly = true;
            this.__prodCena.Width = 56;
            // 
            // eraseRow
            // 
            this.eraseRow.Location = new System.Drawing.Point(678, 4);
            this.eraseRow.Margin = new System.Windows.Forms.Padding(4);
            this.eraseRow.Name = "eraseRow";
            this.eraseRow.Size = new System.Drawing.Size(112, 32);
            this.eraseRow.TabIndex = 134;
            this.eraseRow.Text = "Brisanje";
            this.eraseRow.UseVisualStyleBackColor = true;
            this.eraseRow.Click += new System.EventHandler(this.eraseRow_Click);
            // 
            // myPalette
            // 
            this.myPalette.FormStyles.FormMain.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
            this.myPalette.FormStyles.FormMain.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
            this.myPalette.FormStyles.FormMain.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.myPalette.FormStyles.FormMain.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.myPalette.FormStyles.FormMain.StateCommon.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
            this.myPalette.HeaderStyles.HeaderForm.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
            this.myPalette.HeaderStyles.HeaderForm.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
            this.myPalette.HeaderStyles.HeaderForm.StateCommon.ButtonEdgeInset = 12;
            // 
            // nivelacije
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1454, 759);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "nivelacije";
            this.Palette = this.myPalette;
            this.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tabela Nivelacija";
            ((System.ComponentModel.ISupportInitialize)(this.dgPromet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgStavke)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel1.PerformLayout();
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.addArtBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.artikli)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
