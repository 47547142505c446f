/*
 * Manages calculation documents (kalkulacije) and their items in a MySQL database from one Windows
 * Forms window. The dgPromet grid lists document headers. Clicking one stores its id in
 * selectedRow and loads its items into dgStavke, and that id is then used by header editing,
 * deletion and every item write. Item entry starts with an article code lookup in
 * boxBarCode_Leave, goes through the price arithmetic in mpCenaBox_Leave and ends with the insert
 * in btnDodajSt_Click. After the insert, stock is recomputed through the shared helper, and
 * odradiNivelaciju runs when the retail price differs from the catalogue price. Handlers often
 * call each other directly with null arguments, and the save handlers choose insert or update SQL
 * by comparing sender with the edit button.
 */
using System;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using MetroFramework;
using System.Drawing.Printing;

namespace serviceVehicle
{
    public partial class kalkulacije : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        private double _procenatPoreza;
        private System.Windows.Forms.Button btnOdustaniDok;
        private System.Windows.Forms.Button btnIzmena;
        private System.Windows.Forms.Button btnDodaj;
        private System.Windows.Forms.TextBox fldNapomena;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button setFilter;
        private System.Windows.Forms.Button btnNoviDok;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox boxCena;
        private System.Windows.Forms.TextBox boxNazivArt;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox boxKolicina;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox lbBrojDok;
        private System.Windows.Forms.TextBox lbDatumDok;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox boxJM;
        private System.Windows.Forms.Button btnNovast;
        private System.Windows.Forms.Button btnOdustaniSt;
        private System.Windows.Forms.Button btnDodajSt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox boxPrPDV;
        private System.Windows.Forms.TextBox boxPStopa;
        private System.Windows.Forms.Button printN;
        private System.Windows.Forms.TextBox mpVrednostBox;
        private System.Windows.Forms.TextBox mpCenaBox;
        private System.Windows.Forms.TextBox obrPDV;
        private System.Windows.Forms.TextBox porOsnovica;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox manTroskovi;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox rucBox;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox oldMP;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Button eraseRow;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox rabat;
        private System.Windows.Forms.TextBox boxAKolicina;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.RadioButton m_u_Izn;
        private System.Windows.Forms.RadioButton m_u_Proc;
        private System.Windows.Forms.Button promeniStavku;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStripContainer toolStripContainer2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripL;
        private System.Windows.Forms.RadioButton rbMPCena;
        private System.Windows.Forms.TextBox boxPrIznos;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button prnNalepnice;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Button eraseKalk;
        private System.Windows.Forms.Button newID;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.Button btnZatvori;
        private System.Windows.Forms.TextBox rabat2;
        private System.Windows.Forms.TextBox rabat1;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.Button xls_export;
        private System.Windows.Forms.DataGridView dgPromet;
        private MetroFramework.Controls.MetroDateTime datumKalkulacije;
        private MetroFramework.Controls.MetroDateTime datumValute;
        private MetroFramework.Controls.MetroDateTime fldDatumFak;
        private System.Windows.Forms.Label metroLabel7;
        private System.Windows.Forms.Label metroLabel6;
        private System.Windows.Forms.Label metroLabel5;
        private System.Windows.Forms.Label metroLabel4;
        private System.Windows.Forms.Label metroLabel3;
        private System.Windows.Forms.Label metroLabel2;
        private System.Windows.Forms.Label metroLabel1;
        private System.Windows.Forms.Label metroLabel8;
        private System.Windows.Forms.Panel addArtBox;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridView artikli;
        private System.Windows.Forms.DataGridViewTextBoxColumn _barCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn _naziv;
        private System.Windows.Forms.DataGridViewTextBoxColumn __dopunskiNaziv;
        private System.Windows.Forms.DataGridViewTextBoxColumn __kataloskiBroj;
        private System.Windows.Forms.DataGridViewTextBoxColumn __barCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn __prodCena;
        private System.Windows.Forms.TextBox boxBarCode;
        private System.Windows.Forms.DataGridView dgStavke;
        private MetroFramework.Controls.MetroTextBox filterText;
        private MetroFramework.Controls.MetroTextBox naziv;
        private System.Windows.Forms.Label metroLabel9;
        private MetroFramework.Controls.MetroTextBox dopunskiNaziv;
        private System.Windows.Forms.Label metroLabel10;
        private MetroFramework.Controls.MetroTextBox barCode;
        private System.Windows.Forms.Label metroLabel11;
        private MetroFramework.Controls.MetroTextBox jm;
        private System.Windows.Forms.Label metroLabel12;
        private MetroFramework.Controls.MetroTextBox kataloskiBr;
        private System.Windows.Forms.Label metroLabel13;
        private System.Windows.Forms.Label metroLabel14;
        private MetroFramework.Controls.MetroComboBox ps;
        private System.Windows.Forms.Label metroLabel15;
        private MetroFramework.Controls.MetroComboBox boxGrupe;
        private System.Windows.Forms.Button odustaniArt;
        private System.Windows.Forms.Button upisiArt;
        private System.Windows.Forms.Panel panelPlaceno;
        private System.Windows.Forms.Label metroLabel30;
        private MetroFramework.Controls.MetroDateTime datum_uplate;
        private System.Windows.Forms.Button metroButton4;
        private System.Windows.Forms.Label metroLabel32;
        private System.Windows.Forms.Button metroButton7;
        private System.Windows.Forms.Label metroLabel33;
        private System.Windows.Forms.Button button2;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette myPalette;
        private System.Windows.Forms.TextBox brojKalkulacije;
        private System.Windows.Forms.ComboBox fldPP;
        private System.Windows.Forms.TextBox fldBrojFakture;
        private System.Windows.Forms.ComboBox magBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn __id;
        private System.Windows.Forms.DataGridViewTextBoxColumn __sifraArt;
        private System.Windows.Forms.DataGridViewTextBoxColumn __nazivArt;
        private System.Windows.Forms.DataGridViewTextBoxColumn __kolicina;
        private System.Windows.Forms.DataGridViewTextBoxColumn __jedCena;
        private System.Windows.Forms.DataGridViewTextBoxColumn __pdv;
        private System.Windows.Forms.DataGridViewTextBoxColumn __ukupno;
        private System.Windows.Forms.DataGridViewTextBoxColumn __PoreskaOsnovica;
        private System.Windows.Forms.DataGridViewTextBoxColumn __MPCena;
        private System.Windows.Forms.DataGridViewTextBoxColumn __MPVrednost;
        private System.Windows.Forms.TextBox iznosPlacanja;
        private System.Windows.Forms.TextBox banka;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private MetroFramework.Controls.MetroDateTime datum_izvoda;
        private System.Windows.Forms.TextBox broj_izvoda;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn _unID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn _lokacija;
        private System.Windows.Forms.DataGridViewTextBoxColumn __pib;
        private System.Windows.Forms.DataGridViewTextBoxColumn __naziv;
        private System.Windows.Forms.DataGridViewTextBoxColumn brojUlDokumenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn datumUlDok;
        private System.Windows.Forms.DataGridViewTextBoxColumn ukupnoFak;
        private System.Windows.Forms.DataGridViewTextBoxColumn __ObracunskaVrednost;
        private System.Windows.Forms.DataGridViewTextBoxColumn __magacin;
        private System.Windows.Forms.DataGridViewTextBoxColumn __IDMag;
        private System.Windows.Forms.DataGridViewTextBoxColumn __razlika;
        private System.ComponentModel.IContainer components = null;

        private double selectedRow { get; set; } = 0;

        private double IdMag { get; set; } = 0;

        /// <summary>
        /// Runs parallel to fldPP.Items: slot i holds the pp row id of the entry shown at index i.
        /// It has room for up to 99999 entries.
        /// </summary>
        private string[] strArraylistPP = new string[99999];

        private string[] strArraylist = new string[99999];

        private string[] strArrayPr = new string[99999];

        /// <summary>
        /// ppPIB holds the pp row id taken from strArraylistPP, not the pib column, and is bound as
        /// idPP. idMagacina holds the mag row id in the same way. An empty string means nothing is
        /// chosen.
        /// </summary>
        private string ppPIB = "", idMagacina = "";
        /// <summary>
        /// Runs parallel to magBox.Items, slot i holding the mag id of the entry at index i, with
        /// room for up to 999 entries.
        /// </summary>
        private string[] strArrayMag = new string[999];

        private variable myVar = new variable();
        /// <summary>
        /// Result of the last item validation in btnDodajSt_Click: true only when an article, a
        /// positive quantity, a positive retail price and a selected document are all present.
        /// </summary>
        private bool lContinue = true;
        private double vrednostStope = 0;
        /// <summary>
        /// Unique id (_unID) of the article currently loaded into the item fields. btnNovast_Click
        /// resets it to 0, and any value that is not positive blocks saving the item.
        /// </summary>
        double idArt = 0;
        /// <summary>
        /// While true, boxBarCode_Leave looks up every non-empty code. It is set to false when a
        /// code is not found, and once false, the lookup is skipped for any non-empty code.
        /// </summary>
        bool lControl = true;
        /// <summary>
        /// Id of the dgStavke row last clicked, kept as text; null when no item row is selected. It
        /// is used for editing, deleting and the delete half of an item update.
        /// </summary>
        private string selectedStavka = null;
        /// <summary>
        /// Builds the designer controls, hides the payment panel, applies formats, wires handlers
        /// and styles the three grids, then loads the document list.
        /// </summary>
        public kalkulacije()
        {
            InitializeComponent();
            panelPlaceno.Visible = false;

            // Database parameters are loaded here, before dokumentaShow at the end of the
            // constructor runs the first query.
            myVar.getDBParam();

            // All five date pickers show dd.MM.yyyy. btnDodaj_Click sends their Text to MySQL
            // STR_TO_DATE with GET_FORMAT(DATE,'EUR'), which is %d.%m.%Y, so the displayed format
            // must stay in step with that SQL.
            this.datumKalkulacije.Format = DateTimePickerFormat.Custom;
            this.datumKalkulacije.CustomFormat = "dd.MM.yyyy";

            this.fldDatumFak.Format = DateTimePickerFormat.Custom;
            this.fldDatumFak.CustomFormat = "dd.MM.yyyy";

            this.datumValute.Format = DateTimePickerFormat.Custom;
            this.datumValute.CustomFormat = "dd.MM.yyyy";

            this.datum_uplate.Format = DateTimePickerFormat.Custom;
            this.datum_uplate.CustomFormat = "dd.MM.yyyy";

            this.datum_izvoda.Format = DateTimePickerFormat.Custom;
            this.datum_izvoda.CustomFormat = "dd.MM.yyyy";

            // The header panel of splitContainer2 keeps its size when the form is resized, and the
            // second panels of splitContainer3 and splitContainer4 stay fixed, so the grids take
            // up any extra space.
            splitContainer2.Panel1MinSize = 20;
            splitContainer2.FixedPanel = FixedPanel.Panel1;

            splitContainer3.FixedPanel = FixedPanel.Panel2;
            splitContainer4.FixedPanel = FixedPanel.Panel2;




            // Leaving the invoice number field checks for duplicates, and leaving an empty
            // document number field generates the next number.
            fldBrojFakture.Leave += new EventHandler(fldBrojFakture_Leave);
            brojKalkulacije.Leave += new System.EventHandler(brojKalkulacije_Leave);
            this.dgPromet.CellClick += new DataGridViewCellEventHandler(dgPromet_CellClick);
            this.dgPromet.CellDoubleClick += new DataGridViewCellEventHandler(dgPromet_CellDoubleClick);


            // These selection handlers keep ppPIB and idMagacina in step with the visible combo
            // entries through the parallel id arrays.
            this.fldPP.SelectedIndexChanged += new EventHandler(fldPP_SelectedIndexChanged);

            this.magBox.SelectedIndexChanged += new EventHandler(magBox_SelectedIndexChanged);

            // Suggestions come from the loaded list items, so typing part of a partner name
            // proposes matching entries from what napuniPP loaded.
            fldPP.AutoCompleteSource = AutoCompleteSource.ListItems;
            fldPP.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

            magBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            magBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;


            // Leaving the article name box runs a search and opens the article picker. Pressing
            // Enter in that picker loads the chosen article.
            boxNazivArt.Leave += new EventHandler(boxNazivArt_Leave);
            // The two date columns of the document grid are shown as day.month.year, matching the
            // pickers.
            this.dgPromet.Columns["_lokacija"].DefaultCellStyle.Format = "dd.MM.yyyy";
            this.dgPromet.Columns["datumUlDok"].DefaultCellStyle.Format = "dd.MM.yyyy";
            this.artikli.KeyDown += new KeyEventHandler(artikli_KeyDown);
            boxBarCode.Leave += new EventHandler(boxBarCode_Leave);
            this.dgStavke.CellClick += new DataGridViewCellEventHandler(dgStavke_CellClick);
            this.dgStavke.CellDoubleClick += new DataGridViewCellEventHandler(dgStavke_CellDoubleClick);

            dgStavke.DefaultCellStyle.ForeColor = Color.Blue;

            ps.SelectedIndexChanged += new EventHandler(ps_SelectedIndexChanged);
            boxGrupe.SelectedIndexChanged += new EventHandler(boxGrupe_SelectedIndexChanged);
            boxGrupe.AutoCompleteSource = AutoCompleteSource.ListItems;
            boxGrupe.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

            ps.AutoCompleteSource = AutoCompleteSource.ListItems;
            ps.AutoCompleteMode = AutoCompleteMode.SuggestAppend;


            // Each grid restyles its rows while formatting. The document grid also colours rows by
            // the value in column 11.
            this.dgPromet.CellFormatting += new DataGridViewCellFormattingEventHandler(dgPromet_CellFormatting);
            this.dgStavke.CellFormatting += new DataGridViewCellFormattingEventHandler(dgStavke_CellFormatting);
            this.artikli.CellFormatting += new DataGridViewCellFormattingEventHandler(artikli_CellFormatting);


            //Pobrinimo se da su ovi metoda dobros postavljeni
            this.dgPromet.Dock = DockStyle.Fill;
            //Setujemo da su styleovi
            this.dgPromet.BorderStyle = BorderStyle.None;
            // The three grids below get the same look: alternating row tint, horizontal separators
            // only, custom selection colours and flat coloured headers (EnableHeadersVisualStyles
            // is false, so the header colours apply).
            this.dgPromet.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(230, 242, 245);
            this.dgPromet.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgPromet.DefaultCellStyle.SelectionBackColor = Color.FromArgb(102, 165, 173);
            this.dgPromet.DefaultCellStyle.SelectionForeColor = Color.FromArgb(14, 21, 29);
            this.dgPromet.BackgroundColor = Color.White;
            this.dgPromet.EnableHeadersVisualStyles = false;
            this.dgPromet.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgPromet.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(7, 87, 91);
            this.dgPromet.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            // Row height scales with the configured font size: a font size of 10 gives rows 30
            // pixels high.
            this.dgPromet.RowTemplate.Height = variable._fonts * 3;


            //Pobrinimo se da su ovi metoda dobros postavljeni
            this.dgStavke.Dock = DockStyle.Fill;
            //Setujemo da su styleovi
            this.dgStavke.BorderStyle = BorderStyle.None;
            this.dgStavke.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(230, 242, 245);
            this.dgStavke.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgStavke.DefaultCellStyle.SelectionBackColor = Color.FromArgb(102, 165, 173);
            this.dgStavke.DefaultCellStyle.SelectionForeColor = Color.FromArgb(14, 21, 29);
            this.dgStavke.BackgroundColor = Color.White;
            this.dgStavke.EnableHeadersVisualStyles = false;
            this.dgStavke.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgStavke.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(7, 87, 91);
            this.dgStavke.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            this.dgStavke.RowTemplate.Height = variable._fonts * 3;


            //Pobrinimo se da su ovi metoda dobros postavljeni
            this.artikli.BorderStyle = BorderStyle.None;
            this.artikli.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(230, 242, 245);
            this.artikli.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.artikli.DefaultCellStyle.SelectionBackColor = Color.FromArgb(102, 165, 173);
            this.artikli.DefaultCellStyle.SelectionForeColor = Color.FromArgb(14, 21, 29);
            this.artikli.BackgroundColor = Color.White;
            this.artikli.EnableHeadersVisualStyles = false;
            this.artikli.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.artikli.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(7, 87, 91);
            this.artikli.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            this.artikli.RowTemplate.Height = variable._fonts * 3;

            dgStavke.Dock = DockStyle.Fill;
            dgPromet.Dock = DockStyle.Fill;
            splitContainer5.Dock = DockStyle.Fill;

            // The newest documents are loaded first. Nothing is selected yet, so the status line
            // says no document is marked.
            dokumentaShow();

            toolStripL.Text = "Nema označenog dokumenta.";
        }


        void dokumentaShow(string sql = null, string filter = null)
        {
            using (MySqlConnection conn = new MySqlConnection(variable.connStr))
            {
                if (sql == null)
                {
                    sql = "SELECT * FROM kalkulacijeview  order by id desc";
                }
                MySqlCommand cmd = new MySqlCommand(sql, conn);
                cmd.CommandType = System.Data.CommandType.Text;
                if (filter != null)
                {
                    cmd.Parameters.AddWithValue("@filter", filter);
                }

                MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);

                DataSet ds = new DataSet();

                adapter.Fill(ds, "Kalkulacije");
                dgPromet.AutoGenerateColumns = false;
                dgPromet.MultiSelect = false;

                dgPromet.DataSource = ds.Tables["Kalkulacije"];
                conn.Close();
            }
        }

        /// <summary>
        /// Paints a whole row red when the value in cell 11 parses to a non-zero number, and dark
        /// blue otherwise. Any exception, such as a null cell or a header row index of -1, is
        /// swallowed, so that row keeps whatever style it had.
        /// </summary>
        private void dgPromet_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                string razlika = dgPromet.Rows[e.RowIndex].Cells[11].Value.ToString();

                if (myVar.toDouble(razlika) != 0)
                {
                    dgPromet.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Red;
                }
                else
                {
                    dgPromet.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.DarkBlue;
                }


                // The row font size follows variable._fonts on every formatting pass, so a changed
                // setting shows up on the next repaint.
                dgPromet.Rows[e.RowIndex].DefaultCellStyle.Font = new Font("Microsoft Sans Serif", variable._fonts, FontStyle.Regular);
                dgPromet.RowTemplate.Height = variable._fonts * 3;
            }
            catch { }
        }

        /// <summary>
        /// Every key press in the search box reruns the full filtered query.
        /// </summary>
        private void trazi_KeyPress(object sender, KeyPressEventArgs e)
        {
            setFilter_Click(null, null);
        }

        /// <summary>
        /// Applies the configured font size and row height to item rows; errors are ignored.
        /// </summary>
        private void dgStavke_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                dgStavke.Rows[e.RowIndex].DefaultCellStyle.Font = new Font("Microsoft Sans Serif", variable._fonts, FontStyle.Regular);
                dgStavke.RowTemplate.Height = variable._fonts * 3;
            }
            catch { }
        }

        /// <summary>
        /// Same font and height rule for the article picker rows.
        /// </summary>
        private void artikli_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                this.artikli.Rows[e.RowIndex].DefaultCellStyle.Font = new Font("Microsoft Sans Serif", variable._fonts, FontStyle.Regular);
                this.artikli.RowTemplate.Height = variable._fonts * 3;
            }
            catch { }
        }



        /// <summary>
        /// Group ids in the same order as boxGrupe items; the selected index picks the id stored in
        /// idGrp.
        /// </summary>
        string[] arrayGrpArt = new string[9999];
        private void boxGrupe_SelectedIndexChanged(object sender, EventArgs e)
        {
            idGrp = System.Convert.ToDouble(arrayGrpArt[boxGrupe.SelectedIndex].ToString());
        }

        /// <summary>
        /// Tax rate ids in the same order as the ps combo; selecting a rate stores its id in
        /// idStope.
        /// </summary>
        string[] arrayPStope = new string[99];
        double idStope = 0;
        private void ps_SelectedIndexChanged(object sender, EventArgs e)
        {
            idStope = System.Convert.ToDouble(arrayPStope[ps.SelectedIndex].ToString());
        }




        /// <summary>
        /// Loads the items of the document whose id is in selectedRow into dgStavke. With
        /// selectedRow at 0 no header matches, so the grid is emptied. Errors are shown in a
        /// message box, and the grid keeps its previous data.
        /// </summary>
        private void stavkeShow()
        {
            try
            {
                string sqlUpit = string.Format("SELECT * FROM stkalkulacijeview where idKalkulacije = {0}", selectedRow);
                using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                {
                    MySqlCommand cmd = new MySqlCommand(sqlUpit, conn);
                    cmd.CommandType = System.Data.CommandType.Text;

                    MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);

                    DataSet ds = new DataSet();

                    adapter.Fill(ds, "kalkulacijeStavke");
                    dgStavke.AutoGenerateColumns = false;
                    dgStavke.MultiSelect = false;
                    dgStavke.DataSource = ds.Tables["kalkulacijeStavke"];
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        double idGrp = 0;

        /// <summary>
        /// Warns when the typed incoming document number is empty or already used for the chosen
        /// partner. postoji starts true, so an empty number gives the same warning as a duplicate.
        /// The check only warns and does not stop the header from being saved.
        /// </summary>
        private void fldBrojFakture_Leave(object sender, EventArgs e)
        {
            string broj = fldBrojFakture.Text.Trim();
            bool postoji = true;
            if (broj.Length > 0)
            {
                using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                {
                    conn.Open();

                    string sql = "SELECT * FROM kalkulacije where brojUlDokumenta = @broj and idPP = @idPP";
                    MySqlCommand myCommand = new MySqlCommand(sql, conn);
                    myCommand.Parameters.AddWithValue("@broj", broj);
                    // Matched against ppPIB, so the check is only meaningful after a partner has
                    // been picked in fldPP.
                    myCommand.Parameters.AddWithValue("@idPP", ppPIB);
                    MySqlDataReader reader = myCommand.ExecuteReader();
                    if (!reader.HasRows)
                    {
                        postoji = false;
                    }
                    conn.Close();
                }
            }

            if (postoji)
            {
                MessageBox.Show("Dokument sa unetim brojem za izabrtanog dobavljača već postoji ili nije unešen! Proverite unete podatke.", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        /// <summary>
        /// Enter or F10 in the retail price box recalculates the item and then runs the same save
        /// path as the add button.
        /// </summary>
        private void mpCenaBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Return" || (e.KeyCode.ToString() == "F10"))
            {
                // KeyPreview is turned off before the save so the form does not also handle the
                // key that triggered it.
                this.KeyPreview = false;
                mpCenaBox_Leave(null, null);
                btnDodajSt_Click(null, null);
            }
        }

        /// <summary>
        /// Enter or F10 in the invoice number box triggers the item recalculation and item save.
        /// With no article loaded, btnDodajSt_Click only reports missing parameters.
        /// </summary>
        private void fldBrojFakture_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Return" || (e.KeyCode.ToString() == "F10"))
            {
                this.KeyPreview = false;
                mpCenaBox_Leave(null, null);
                btnDodajSt_Click(null, null);
            }
        }






        /// <summary>
        /// Clears the search text and reloads the unfiltered list; the selection status is reset,
        /// but selectedRow keeps its value.
        /// </summary>
        private void resetFilter_Click(object sender, EventArgs e)
        {
            this.filterText.Text = "";
            dokumentaShow();
            toolStripL.Text = "Nema označenog dokumenta.";
            setFilter.Visible = true;
        }

        /// <summary>
        /// One search term is tried in two ways. Against text columns it is a substring match.
        /// Against the three date columns it is parsed as dd.MM.yyyy through STR_TO_DATE, so it
        /// matches only an exact date. A term that is not a date gives NULL there, and the date
        /// comparisons match nothing.
        /// </summary>
        private void setFilter_Click(object sender, EventArgs e)
        {
            string filter = this.filterText.Text.Trim();

            string SqlUpit = "SELECT * FROM  kalkulacijeView where  brojKCeo like CONCAT('%', @filter, '%') or datumDok like STR_TO_DATE(@filter, GET_FORMAT(DATE,'EUR')) or brojUlDokumenta like CONCAT('%', @filter, '%') or datumUlDok like STR_TO_DATE(@filter, GET_FORMAT(DATE,'EUR')) or datumValute like STR_TO_DATE(@filter, GET_FORMAT(DATE,'EUR'))  or pib like CONCAT('%', @filter, '%') or nazivfirme like CONCAT('%', @filter, '%') order by id desc";
            dokumentaShow(SqlUpit, filter);
        }

        /// <summary>
        /// Context menu entries reuse the grid handlers; the null arguments are not read by them.
        /// </summary>
        private void conIzmenaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dgStavke_CellDoubleClick(null, null);
        }

        private void conBrisanjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            eraseRow_Click(null, null);
        }

        /// <summary>
        /// After confirmation, loads the selected item back into the entry fields for editing.
        /// Convert.ToInt32 turns a null selectedStavka into 0, so nothing happens when no item row
        /// is selected.
        /// </summary>
        private void dgStavke_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string poruka = "Da li želite da promenite selektovanu stavku?";
            string caption = "Service 2024";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            MessageBoxIcon icon = MessageBoxIcon.Question;
            DialogResult result = MessageBox.Show(poruka, caption, buttons, icon);
            if (result == DialogResult.Yes)
            {

                try
                {
                    if (Convert.ToInt32(selectedStavka) > 0)
                    {
                        MySqlConnection konekcija = new MySqlConnection(variable.connStr);
                        konekcija.Open();
                        dgStavke.Visible = false;

                        MySqlCommand mysqlKomanda = new MySqlCommand("SELECT * FROM stKalkulacijeview where id = " + selectedStavka, konekcija);

                        MySqlDataReader mysqlCitac = mysqlKomanda.ExecuteReader();
                        mysqlCitac.Read();
                        // The code is written first and boxBarCode_Leave is run, which fills the
                        // name, unit, rate, catalogue price (oldMP) and current stock from the
                        // article. The stored item values below then overwrite the price fields,
                        // so this order must be kept. oldMP stays at the catalogue price, which is
                        // what btnDodajSt_Click compares against.
                        this.boxBarCode.Text = mysqlCitac["sifraArtikla"].ToString();
                        boxBarCode_Leave(null, null);
                        // The article cannot be changed while editing. An update deletes and
                        // reinserts the item for the same idArt.
                        this.boxBarCode.Enabled = false;

                        this.boxKolicina.Enabled = true;
                        this.boxCena.Enabled = true;

                        this.boxPrIznos.Text = mysqlCitac["predhodniPDV"].ToString();
                        this.boxPrPDV.Text = mysqlCitac["procenatPoreza"].ToString();
                        this.rabat.Text = mysqlCitac["rabat1"].ToString();
                        this.rabat1.Text = mysqlCitac["rabat2"].ToString();
                        this.rabat2.Text = mysqlCitac["rabat3"].ToString();
                        this.porOsnovica.Text = mysqlCitac["poreskaOsnovica"].ToString();
                        this.obrPDV.Text = mysqlCitac["obracunatiPDV"].ToString();
                        this.mpVrednostBox.Text = mysqlCitac["mpVrednost"].ToString();
                        this.mpCenaBox.Text = mysqlCitac["mpCena"].ToString();

                        this.boxKolicina.Text = mysqlCitac["kolicina"].ToString();
                        this.boxCena.Text = mysqlCitac["jedCena"].ToString();
                        this.manTroskovi.Text = mysqlCitac["troskovi"].ToString();

                        // Swapping the buttons makes the save go through promeniStavku_Click,
                        // which turns the insert into delete-then-insert.
                        promeniStavku.Visible = true;
                        btnDodajSt.Visible = false;

                        konekcija.Close();
                        eraseRow.Enabled = false;
                        // The new-article panel, deleting and starting another item are locked
                        // while an item is being edited.
                        splitContainer5.Panel2.Enabled = false;

                        boxNazivArt.Enabled = false;
                        boxNazivArt.ReadOnly = true;

                        // Any margin typed from here on is read as a percentage in
                        // mpCenaBox_Leave.
                        m_u_Proc.Checked = true;
                        addArtBox.Visible = false;
                        btnNovast.Enabled = false;
                    }
                }
                catch (Exception ex)
                {
                    // On any failure the item grid is shown again so the user is not left with a
                    // hidden list.
                    dgStavke.Visible = true;
                    MessageBox.Show(ex.Message);
                }
            }
        }

        string[] strArraylistGrp = new string[999];

        /// <summary>
        /// Reloads the partner combo and its parallel id array from pp, sorted by name, and
        /// reselects the entry whose id equals ppPIB. The id is copied to a local first because
        /// selecting an entry runs fldPP_SelectedIndexChanged, which rewrites ppPIB. If no row
        /// matches, nothing is selected.
        /// </summary>
        private void napuniPP()
        {
            using (MySqlConnection conn = new MySqlConnection(variable.connStr))
            {
                conn.Open();
                MySqlCommand cmd = new MySqlCommand("SELECT * FROM pp order by nazivfirme", conn);
                MySqlDataReader dataReader = cmd.ExecuteReader();
                fldPP.Items.Clear();
                fldPP.ResetText();
                strArraylistPP = new string[99999];
                int i = 0;
                string id = ppPIB;
                while (dataReader.Read())
                {
                    strArraylistPP[i++] = dataReader["id"].ToString();
                    fldPP.Items.Add(dataReader["nazivfirme"].ToString() + " - " + dataReader["pib"].ToString());
                    if (dataReader["id"].ToString() == id)
                    {
                        // i has already been incremented, so i - 1 is the index of the entry just
                        // added.
                        fldPP.SelectedIndex = i - 1;
                    }
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Same pattern as napuniPP, for the warehouse combo and strArrayMag, reselecting the entry
        /// whose id equals idMagacina.
        /// </summary>
        private void napuniMagacine()
        {
            using (MySqlConnection conn = new MySqlConnection(variable.connStr))
            {
                conn.Open();
                MySqlCommand cmd = new MySqlCommand("SELECT * FROM mag order by naziv", conn);
                MySqlDataReader dataReader = cmd.ExecuteReader();
                magBox.Items.Clear();
                magBox.ResetText();
                strArrayMag = new string[999];
                int i = 0;
                string id = idMagacina;
                while (dataReader.Read())
                {
                    strArrayMag[i++] = dataReader["id"].ToString();
                    magBox.Items.Add(dataReader["naziv"].ToString());
                    if (dataReader["id"].ToString() == id)
                    {
                        magBox.SelectedIndex = i - 1;
                    }
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Translates the combo index into a partner id. Index -1 or a missing slot throws inside
        /// the try, and ppPIB falls back to empty.
        /// </summary>
        private void fldPP_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ppPIB = strArraylistPP[fldPP.SelectedIndex].ToString();
            }
            catch
            {
                ppPIB = "";
            }
        }

        /// <summary>
        /// Translates the combo index into a warehouse id; on index -1 or a missing slot,
        /// idMagacina becomes empty.
        /// </summary>
        private void magBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                idMagacina = strArrayMag[magBox.SelectedIndex].ToString();
            }
            catch
            {
                idMagacina = "";
            }
        }

        // na izlazu iz polja za broj kalkulacije se generiše broj ukoliko je prazno
        private void brojKalkulacije_Leave(object sender, EventArgs e)
        {
            // A number is only generated when the box is blank, so a typed or loaded number is
            // kept.
            if (brojKalkulacije.Text.Trim().Length == 0)
            {
                using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                {
                    conn.Open();
                    // Takes brojK from the row with the highest id, whatever its godina. A last
                    // brojK of 41 yields 42.
                    MySqlCommand command = new MySqlCommand("SELECT * FROM kalkulacije order by id desc limit 1", conn);
                    MySqlDataReader dr = command.ExecuteReader();
                    dr.Read();
                    try
                    {
                        // An empty table leaves the reader without a row, and a non-numeric brojK
                        // fails conversion. Either way the catch starts numbering at 1.
                        brojKalkulacije.Text = (Convert.ToInt32(dr["brojK"].ToString()) + 1).ToString();
                    }
                    catch
                    {
                        brojKalkulacije.Text = "1";
                    }
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Switches to new-header entry. The list is hidden, the add button replaces the edit
        /// button, and the combos are refilled with nothing preselected because both ids are
        /// cleared first. A number is generated and all three dates are set to today.
        /// </summary>
        private void btnNoviDok_Click(object sender, EventArgs e)
        {
            dgPromet.Visible = false;
            dgStavke.Enabled = false;
            btnNoviDok.Enabled = false;
            btnDodaj.Visible = true;
            btnIzmena.Visible = false;
            ppPIB = "";
            idMagacina = "";
            napuniPP();
            napuniMagacine();
            brojKalkulacije.Text = "";
            // The box was just cleared, so this call always generates a fresh number.
            brojKalkulacije_Leave(null, null);
            fldBrojFakture.Text = "";
            fldNapomena.Text = "";
            datumKalkulacije.Value = fldDatumFak.Value = datumValute.Value = DateTime.Today;
            fldPP.Focus();
            toolStripL.Text = "Dodavanje novog dokumenta";
        }

        // čuvanje zaglavlja kalkulacije, novog (btnDodaj) ili izmenjenog (btnIzmena)
        private void btnDodaj_Click(object sender, EventArgs e)
        {
            // Dates go in as picker text parsed by STR_TO_DATE in EUR format, and godina comes
            // from the helper applied to the document date text.
            string sql = "Insert into kalkulacije (brojK, godina, datumDok, idPP, idMagacina, brojUlDokumenta, datumUlDok, datumValute, napomena) Values (@brojK, @godina, STR_TO_DATE(@datumDok, GET_FORMAT(DATE,'EUR')), @idPP, @idMagacina, @brojUlDokumenta, STR_TO_DATE(@datumUlDok, GET_FORMAT(DATE,'EUR')), STR_TO_DATE(@datumValute, GET_FORMAT(DATE,'EUR')), @napomena)";
            // The button that started the save decides between insert and update; only
            // btnIzmena_Click passes btnIzmena.
            if (sender == btnIzmena)
            {
                sql = "update kalkulacije set brojK = @brojK, godina = @godina, datumDok = STR_TO_DATE(@datumDok, GET_FORMAT(DATE,'EUR')), idPP = @idPP, idMagacina = @idMagacina, brojUlDokumenta = @brojUlDokumenta, datumUlDok = STR_TO_DATE(@datumUlDok, GET_FORMAT(DATE,'EUR')), datumValute = STR_TO_DATE(@datumValute, GET_FORMAT(DATE,'EUR')), napomena = @napomena where id = @id";
            }
            try
            {
                if (MessageBox.Show("Da li odobrava upis?", "Service 2024", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                    {
                        conn.Open();
                        MySqlCommand command = new MySqlCommand(sql, conn);
                        command.Parameters.AddWithValue("@brojK", brojKalkulacije.Text.Trim());
                        command.Parameters.AddWithValue("@godina", myVar.aktivnaGodina(datumKalkulacije.Text));
                        command.Parameters.AddWithValue("@datumDok", datumKalkulacije.Text);
                        command.Parameters.AddWithValue("@idPP", ppPIB);
                        command.Parameters.AddWithValue("@idMagacina", idMagacina);
                        command.Parameters.AddWithValue("@brojUlDokumenta", fldBrojFakture.Text.Trim());
                        command.Parameters.AddWithValue("@datumUlDok", fldDatumFak.Text);
                        command.Parameters.AddWithValue("@datumValute", datumValute.Text);
                        command.Parameters.AddWithValue("@napomena", fldNapomena.Text.Trim());
                        // @id is bound every time. The insert statement has no @id and does not
                        // use it, while the update needs it to target the selected header.
                        command.Parameters.AddWithValue("@id", selectedRow);
                        // Any exception, including a rejected insert or update, shows the message
                        // about missing required fields instead of the database error.
                        command.ExecuteNonQuery();
                        conn.Close();
                    }
                    MessageBox.Show("Podaci uspešno upisani.", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // After a successful write the form returns to the list view, and the list is
                    // reloaded so a new header appears at the top.
                    btnOdustaniDok_Click(null, null);
                    dokumentaShow();
                }
            }
            catch
            {
                MessageBox.Show("Nisu popunjeni obavezni parametri! Proverite unete podatke.", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Passes itself as sender so btnDodaj_Click chooses the update statement.
        /// </summary>
        private void btnIzmena_Click(object sender, EventArgs e)
        {
            btnDodaj_Click(btnIzmena, e);
        }

        /// <summary>
        /// Returns from header entry to the document list. The entry fields keep their text until
        /// the next new or edit action.
        /// </summary>
        private void btnOdustaniDok_Click(object sender, EventArgs e)
        {
            dgPromet.Visible = true;
            dgStavke.Enabled = true;
            btnNoviDok.Enabled = true;
            toolStripL.Text = "Nema označenog dokumenta.";
        }

        // brisanje izabrane kalkulacije ako nema stavki
        private void eraseKalk_Click(object sender, EventArgs e)
        {
            // Deletion needs a selected header and an empty item grid. The grid count is used as
            // the test, and it reflects the items stavkeShow loaded when the row was clicked.
            if (selectedRow > 0)
            {
                if (dgStavke.Rows.Count > 0)
                {
                    MessageBox.Show("Postoje stavke kalkulacije, brisanje nije moguće. Ako želite da obrišete izabranu kalkulaciju potrebno je da uklonite sve stavke iz kalkulacije.", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else if (MessageBox.Show("Da li želite da obrišete izabranu kalkulaciju?", "Service 2024", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                    {
                        conn.Open();
                        MySqlCommand command = new MySqlCommand("Delete from kalkulacije where id = @id", conn);
                        command.Parameters.AddWithValue("@id", selectedRow);
                        command.ExecuteNonQuery();
                        conn.Close();
                    }
                    // With selectedRow back at 0, stavkeShow empties the item grid and later item
                    // actions are refused.
                    selectedRow = 0;
                    dokumentaShow();
                    stavkeShow();
                    toolStripL.Text = "Nema označenog dokumenta.";
                }
            }
        }

        /// <summary>
        /// Reads id, number and date from cells 0 to 2 of the current row and loads that document's
        /// items. The date text is cut to its first ten characters. If any step throws, the status
        /// shows no selection, but selectedRow keeps any value already assigned.
        /// </summary>
        private void dgPromet_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                selectedRow = Convert.ToDouble(dgPromet.CurrentRow.Cells[0].Value.ToString());
                lbBrojDok.Text = dgPromet.CurrentRow.Cells[1].Value.ToString();
                lbDatumDok.Text = dgPromet.CurrentRow.Cells[2].Value.ToString().Substring(0, 10);
                stavkeShow();
                toolStripL.Text = "Selektovan je dokument " + lbBrojDok.Text + " od " + lbDatumDok.Text;
            }
            catch
            {
                toolStripL.Text = "Nema označenog dokumenta.";
            }
        }

        // dupli klik na dokument otvara zaglavlje za izmenu
        private void dgPromet_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            dgPromet_CellClick(sender, e);
            if (selectedRow > 0)
            {
                using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                {
                    conn.Open();
                    MySqlCommand command = new MySqlCommand("SELECT * FROM kalkulacije where id = @id", conn);
                    command.Parameters.AddWithValue("@id", selectedRow);
                    MySqlDataReader dr = command.ExecuteReader();
                    dr.Read();
                    brojKalkulacije.Text = dr["brojK"].ToString();
                    // Dates come back as text and are parsed with Convert.ToDateTime under the
                    // current culture before being put into the pickers.
                    datumKalkulacije.Value = Convert.ToDateTime(dr["datumDok"].ToString());
                    fldDatumFak.Value = Convert.ToDateTime(dr["datumUlDok"].ToString());
                    datumValute.Value = Convert.ToDateTime(dr["datumValute"].ToString());
                    fldBrojFakture.Text = dr["brojUlDokumenta"].ToString();
                    fldNapomena.Text = dr["napomena"].ToString();
                    ppPIB = dr["idPP"].ToString();
                    idMagacina = dr["idMagacina"].ToString();
                    conn.Close();
                }
                // ppPIB and idMagacina are set before the combos are refilled so that the matching
                // partner and warehouse get preselected.
                napuniPP();
                napuniMagacine();
                btnDodaj.Visible = false;
                btnIzmena.Visible = true;
                btnNoviDok.Enabled = false;
                dgPromet.Visible = false;
            }
        }

        /// <summary>
        /// Remembers the id of the clicked item row for edit and delete; if the read fails,
        /// selectedStavka becomes null and those actions stop.
        /// </summary>
        private void dgStavke_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                selectedStavka = dgStavke.CurrentRow.Cells[0].Value.ToString();
            }
            catch
            {
                selectedStavka = null;
            }
        }

        /// <summary>
        /// Prepares a blank item for the selected document. All 19 entry boxes are cleared and
        /// idArt is reset to 0, so nothing can be saved until an article is found. Margin input is
        /// treated as a percentage.
        /// </summary>
        private void btnNovast_Click(object sender, EventArgs e)
        {
            if (selectedRow > 0)
            {
                dgStavke.Visible = false;
                foreach (TextBox box in new TextBox[] { boxBarCode, boxNazivArt, boxJM, boxKolicina, boxAKolicina, boxCena, rabat, rabat1, rabat2, boxPrPDV, boxPrIznos, manTroskovi, rucBox, boxPStopa, porOsnovica, obrPDV, oldMP, mpCenaBox, mpVrednostBox })
                {
                    box.Text = "";
                }
                idArt = 0;
                m_u_Proc.Checked = true;
                boxBarCode.Enabled = true;
                btnDodajSt.Visible = true;
                promeniStavku.Visible = false;
                btnNovast.Enabled = false;
                eraseRow.Enabled = false;
                addArtBox.Visible = false;
                boxBarCode.Focus();
            }
        }

        /// <summary>
        /// Ends item entry or editing, restores the add mode, and reloads both grids so the totals
        /// in the list reflect item changes.
        /// </summary>
        private void btnOdustaniSt_Click(object sender, EventArgs e)
        {
            dgStavke.Visible = true;
            boxBarCode.Enabled = true;
            boxBarCode.Text = "";
            boxNazivArt.Text = "";
            addArtBox.Visible = false;
            promeniStavku.Visible = false;
            btnDodajSt.Visible = true;
            btnNovast.Enabled = true;
            eraseRow.Enabled = true;
            dokumentaShow();
            stavkeShow();
        }

        // na izlazu iz polja šifre izvlači podatke o artiklu; ako artikal ne postoji otvara upis novog artikla
        private void boxBarCode_Leave(object sender, EventArgs e)
        {
            // An empty code moves the user to the name box, where leaving it runs a text search
            // instead of a code lookup.
            string sifra = boxBarCode.Text.Trim();
            if (sifra.Length == 0)
            {
                boxNazivArt.Enabled = true;
                boxNazivArt.ReadOnly = false;
                boxNazivArt.Focus();
            }
            else if (lControl)
            {
                using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                {
                    conn.Open();
                    // The code is matched against the id column of artikliView. Read() runs before
                    // HasRows is checked, and HasRows tells whether any row came back.
                    MySqlCommand searchArt = new MySqlCommand("SELECT * FROM artikliView where id = @id", conn);
                    searchArt.Parameters.AddWithValue("@id", sifra);
                    MySqlDataReader artPovrati = searchArt.ExecuteReader();
                    artPovrati.Read();
                    if (!artPovrati.HasRows)
                    {
                        // An unknown code opens the new-article panel with tax rates and groups
                        // loaded. The add button stays disabled while that panel is in use.
                        lControl = false;
                        btnDodajSt.Enabled = false;
                        splitContainer5.Panel2.Enabled = true;
                        napuniPoreskeStope();
                        napuniGrupeArt();
                        toolStripL.Text = "Artikal sa šifrom " + sifra + " ne postoji, upišite novi artikal.";
                        naziv.Focus();
                    }
                    else if (artPovrati["roba"].ToString() == "Y")
                    {
                        idArt = Convert.ToDouble(artPovrati["_unID"].ToString());
                        boxNazivArt.Text = artPovrati["naziv"].ToString();
                        boxJM.Text = artPovrati["jm"].ToString();
                        boxPStopa.Text = artPovrati["procenatPoreza"].ToString();
                        // The input tax rate starts out equal to the article's own rate.
                        boxPrPDV.Text = boxPStopa.Text;
                        oldMP.Text = artPovrati["prodajnaCenaPDV"].ToString();
                        // The retail price starts at the catalogue price, and the margin is
                        // cleared. mpCenaBox_Leave then works out the margin from this price, and
                        // oldMP keeps the old price for comparison when the item is saved.
                        mpCenaBox.Text = oldMP.Text;
                        rucBox.Text = "";
                        // Current stock and the last purchase price are taken from the helper.
                        // Stock is later passed to odradiNivelaciju when the price changes.
                        boxAKolicina.Text = myVar.trenutnaKolicina(sifra, "").ToString();
                        boxCena.Text = myVar.zadnjaNabavnaCena(idArt.ToString()).ToString();
                        addArtBox.Visible = false;
                        boxKolicina.Focus();
                    }
                    else
                    {
                        MessageBox.Show("Uneti bar kod ne predstavlja robu, već uslugu. Ne možete raditi kalkulaciju na uslugu!", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        boxBarCode.Focus();
                    }
                    conn.Close();
                }
            }
        }

        // pretraga artikala po nazivu, šifri, bar kodu ili kataloškom broju
        private void boxNazivArt_Leave(object sender, EventArgs e)
        {
            // Searches articles by the typed text as a substring of name, additional name, bar
            // code, id or catalogue number. An empty text becomes '%%', which matches every row
            // with a non-null value in those columns. The results open in the picker, which gets
            // focus.
            using (MySqlConnection conn = new MySqlConnection(variable.connStr))
            {
                string sql = "SELECT * FROM artikli where naziv like CONCAT('%', @pretraga, '%') or dopunskiNaziv like CONCAT('%', @pretraga, '%') or barCode like CONCAT('%', @pretraga, '%') or id like CONCAT('%', @pretraga, '%') or kataloskiBroj like CONCAT('%', @pretraga, '%') order by naziv";
                MySqlCommand searchArt = new MySqlCommand(sql, conn);
                searchArt.Parameters.AddWithValue("@pretraga", boxNazivArt.Text.Trim());
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(searchArt);
                DataSet dataSet = new DataSet();
                dataAdapter.Fill(dataSet, "Artikli");
                artikli.AutoGenerateColumns = false;
                artikli.MultiSelect = false;
                artikli.DataSource = dataSet.Tables["Artikli"];
                addArtBox.Visible = true;
                artikli.Focus();
            }
        }

        // na Enter preuzima izabrani artikal, na Escape zatvara pretragu
        private void artikli_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter copies the first cell of the current picker row into the code box and runs the
            // code lookup directly, since focus moves by code and no Leave event fires.
            if (e.KeyData == Keys.Return)
            {
                boxBarCode.Text = artikli.CurrentRow.Cells[0].Value.ToString();
                boxNazivArt.ReadOnly = true;
                boxNazivArt.Enabled = false;
                boxBarCode_Leave(null, null);
                addArtBox.Visible = false;
                boxKolicina.Focus();
            }
            // Escape closes the picker through button1_Click_2.
            if (e.KeyData == Keys.Escape)
            {
                button1_Click_2(null, null);
            }
        }

        // proračun stavke: fakturna cena umanjena za rabate, plus troškovi, plus razlika u ceni, plus PDV daje MP cenu;
        // kada se upisuje MP cena (ili RUC nije unet) razlika u ceni sledi iz nje
        private void mpCenaBox_Leave(object sender, EventArgs e)
        {
            // Discounts compound: a price of 100 with discounts of 10 and 5 gives 100 × 0.90 ×
            // 0.95 = 85.5, not 85. Costs are then added to get the purchase value nabavna.
            double neto = myVar.toDouble(boxCena.Text) * (1 - myVar.toDouble(rabat.Text) / 100) * (1 - myVar.toDouble(rabat1.Text) / 100) * (1 - myVar.toDouble(rabat2.Text) / 100);
            double nabavna = neto + myVar.toDouble(manTroskovi.Text);
            double stopa = myVar.toDouble(boxPStopa.Text);
            double osnovica, pdv, mpCena;
            // Input tax is the net price times the input tax percentage: 90 at 20 gives 18.00.
            boxPrIznos.Text = Math.Round(neto * myVar.toDouble(boxPrPDV.Text) / 100, 2).ToString();
            // Backward mode applies when the retail price option is checked or no margin is typed.
            // Example: net 90 plus costs 10 gives nabavna 100; a price of 150 at a rate of 20
            // gives a base of 150 × 100 / 120 = 125.00, tax 25.00 and a margin of 25 (amount) or
            // 25% of 100 (percentage).
            if (rbMPCena.Checked || rucBox.Text.Trim().Length == 0)
            {
                mpCena = myVar.toDouble(mpCenaBox.Text);
                osnovica = Math.Round(mpCena * 100 / (100 + stopa), 2);
                pdv = Math.Round(mpCena - osnovica, 2);
                // The margin is left blank when nabavna or the price is zero. This avoids dividing
                // by zero in percentage mode and a meaningless margin in amount mode.
                rucBox.Text = nabavna == 0 || mpCena == 0 ? "" : Math.Round(m_u_Izn.Checked ? osnovica - nabavna : (osnovica - nabavna) * 100 / nabavna, 2).ToString();
            }
            else
            {
                // Forward mode adds the margin to nabavna, either as an amount or as a percentage
                // of nabavna. A 25% margin on 100 gives a base of 125.00, tax of 25.00 at 20%, and
                // a price of 150.00.
                osnovica = Math.Round(nabavna + (m_u_Izn.Checked ? myVar.toDouble(rucBox.Text) : nabavna * myVar.toDouble(rucBox.Text) / 100), 2);
                pdv = Math.Round(osnovica * stopa / 100, 2);
                mpCena = osnovica + pdv;
            }
            porOsnovica.Text = osnovica.ToString();
            obrPDV.Text = pdv.ToString();
            mpCenaBox.Text = Math.Round(mpCena, 2).ToString();
            // Retail value is the rounded price times the quantity: 150.00 × 3 gives 450.00.
            mpVrednostBox.Text = Math.Round(mpCena * myVar.toDouble(boxKolicina.Text), 2).ToString();
        }

        // upis stavke (btnDodajSt) ili izmena izabrane stavke (promeniStavku); prati je zaliha i nivelacija kada se MP cena menja
        private void btnDodajSt_Click(object sender, EventArgs e)
        {
            // Recalculates first so the stored base, tax, price and value match the current inputs
            // even if the price box never lost focus.
            mpCenaBox_Leave(null, null);
            double kolicina = myVar.toDouble(boxKolicina.Text);
            double mpCena = myVar.toDouble(mpCenaBox.Text);
            double staraCena = myVar.toDouble(oldMP.Text);
            lContinue = idArt > 0 && kolicina > 0 && mpCena > 0 && selectedRow > 0;
            if (!lContinue)
            {
                MessageBox.Show("Nisu popunjeni obavezni parametri! Proverite unete podatke.", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (MessageBox.Show("Da li odobrava upis?", "Service 2024", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string sql = "insert into stkalkulacije (idKalkulacije, idArtikla, kolicina, jedCena, rabat1, rabat2, rabat3, predhodniPDV, procenatPoreza, troskovi, poreskaOsnovica, obracunatiPDV, mpCena, mpVrednost) " +
                    "values (@idKalkulacije, @idArtikla, @kolicina, @jedCena, @rabat1, @rabat2, @rabat3, @predhodniPDV, @procenatPoreza, @troskovi, @poreskaOsnovica, @obracunatiPDV, @mpCena, @mpVrednost)";
                // When editing, the old row is deleted in the same command text before the insert,
                // so the edited item ends up with a new row id.
                if (sender == promeniStavku)
                {
                    sql = "delete from stkalkulacije where id = @idStavke; " + sql;
                }
                using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                {
                    conn.Open();
                    MySqlCommand command = new MySqlCommand(sql, conn);
                    // @idStavke is bound every time; the plain insert text does not use it.
                    command.Parameters.AddWithValue("@idStavke", selectedStavka);
                    command.Parameters.AddWithValue("@idKalkulacije", selectedRow);
                    command.Parameters.AddWithValue("@idArtikla", idArt);
                    command.Parameters.AddWithValue("@kolicina", kolicina);
                    command.Parameters.AddWithValue("@jedCena", myVar.toDouble(boxCena.Text));
                    command.Parameters.AddWithValue("@rabat1", myVar.toDouble(rabat.Text));
                    command.Parameters.AddWithValue("@rabat2", myVar.toDouble(rabat1.Text));
                    command.Parameters.AddWithValue("@rabat3", myVar.toDouble(rabat2.Text));
                    command.Parameters.AddWithValue("@predhodniPDV", myVar.toDouble(boxPrIznos.Text));
                    command.Parameters.AddWithValue("@procenatPoreza", myVar.toDouble(boxPrPDV.Text));
                    command.Parameters.AddWithValue("@troskovi", myVar.toDouble(manTroskovi.Text));
                    command.Parameters.AddWithValue("@poreskaOsnovica", myVar.toDouble(porOsnovica.Text));
                    command.Parameters.AddWithValue("@obracunatiPDV", myVar.toDouble(obrPDV.Text));
                    command.Parameters.AddWithValue("@mpCena", mpCena);
                    command.Parameters.AddWithValue("@mpVrednost", myVar.toDouble(mpVrednostBox.Text));
                    command.ExecuteNonQuery();
                    conn.Close();
                }
                // Stock for the article is recomputed after the write so it includes the new or
                // changed quantity.
                myVar.proracunajZalihu(idArt.ToString());
                // A price change is recorded only when the final retail price differs from oldMP.
                // It uses the stock quantity read at lookup time, the old price, the new price and
                // the document id.
                if (mpCena != staraCena)
                {
                    myVar.odradiNivelaciju(idArt, myVar.toDouble(boxAKolicina.Text), staraCena, mpCena, selectedRow);
                }
                btnOdustaniSt_Click(null, null);
            }
        }

        /// <summary>
        /// Passes itself as sender so btnDodajSt_Click prefixes the delete of the edited row.
        /// </summary>
        private void promeniStavku_Click(object sender, EventArgs e)
        {
            btnDodajSt_Click(promeniStavku, e);
        }

        // brisanje izabrane stavke, zaliha artikla se preračunava
        private void eraseRow_Click(object sender, EventArgs e)
        {
            // Needs a selected item and confirmation. The article id is read before deleting
            // because the stock recomputation afterwards needs it and the row will be gone.
            if (!string.IsNullOrEmpty(selectedStavka) && MessageBox.Show("Da li želite da obrišete selektovanu stavku?", "Service 2024", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string idArtikla;
                using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                {
                    conn.Open();
                    MySqlCommand command = new MySqlCommand("SELECT * FROM stkalkulacije where id = @id", conn);
                    command.Parameters.AddWithValue("@id", selectedStavka);
                    MySqlDataReader dr = command.ExecuteReader();
                    dr.Read();
                    idArtikla = dr["idArtikla"].ToString();
                    // The reader is closed before the delete because one MySqlConnection cannot
                    // run another command while a reader is open on it.
                    dr.Close();
                    command = new MySqlCommand("delete from stkalkulacije where id = @id", conn);
                    command.Parameters.AddWithValue("@id", selectedStavka);
                    command.ExecuteNonQuery();
                    conn.Close();
                }
                myVar.proracunajZalihu(idArtikla);
                // The deleted id is cleared so a second delete or edit cannot target it, and both
                // grids are reloaded.
                selectedStavka = null;
                dokumentaShow();
                stavkeShow();
            }
        }

        /// <summary>
        /// Disposing the form closes the window.
        /// </summary>
        private void btnZatvori_Click(object sender, EventArgs e)
        {
            Dispose();
        }
    }
}
