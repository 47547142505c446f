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
        private string ___idArt;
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

        private string[] strArraylistPP = new string[99999];

        private string[] strArraylist = new string[99999];

        private string[] strArrayPr = new string[99999];

        private string ppPIB = "", idMagacina = "";
        private string[] strArrayMag = new string[999];

        private variable myVar = new variable();
        private bool lContinue = true;
        private double vrednostStope = 0;
        double idArt = 0;
        bool lControl = true;
        private string selectedStavka = null;
        public kalkulacije()
        {
            InitializeComponent();
            panelPlaceno.Visible = false;

            myVar.getDBParam();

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

            splitContainer2.Panel1MinSize = 20;
            splitContainer2.FixedPanel = FixedPanel.Panel1;

            splitContainer3.FixedPanel = FixedPanel.Panel2;
            splitContainer4.FixedPanel = FixedPanel.Panel2;




            fldBrojFakture.Leave += new EventHandler(fldBrojFakture_Leave);
            brojKalkulacije.Leave += new System.EventHandler(brojKalkulacije_Leave);
            this.dgPromet.CellClick += new DataGridViewCellEventHandler(dgPromet_CellClick);
            this.dgPromet.CellDoubleClick += new DataGridViewCellEventHandler(dgPromet_CellDoubleClick);


            this.fldPP.SelectedIndexChanged += new EventHandler(fldPP_SelectedIndexChanged);

            this.magBox.SelectedIndexChanged += new EventHandler(magBox_SelectedIndexChanged);

            fldPP.AutoCompleteSource = AutoCompleteSource.ListItems;
            fldPP.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

            magBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            magBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;


            boxNazivArt.Leave += new EventHandler(boxNazivArt_Leave);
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


            this.dgPromet.CellFormatting += new DataGridViewCellFormattingEventHandler(dgPromet_CellFormatting);
            this.dgStavke.CellFormatting += new DataGridViewCellFormattingEventHandler(dgStavke_CellFormatting);
            this.artikli.CellFormatting += new DataGridViewCellFormattingEventHandler(artikli_CellFormatting);


            //Pobrinimo se da su ovi metoda dobros postavljeni
            this.dgPromet.Dock = DockStyle.Fill;
            //Setujemo da su styleovi
            this.dgPromet.BorderStyle = BorderStyle.None;
            this.dgPromet.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(230, 242, 245);
            this.dgPromet.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgPromet.DefaultCellStyle.SelectionBackColor = Color.FromArgb(102, 165, 173);
            this.dgPromet.DefaultCellStyle.SelectionForeColor = Color.FromArgb(14, 21, 29);
            this.dgPromet.BackgroundColor = Color.White;
            this.dgPromet.EnableHeadersVisualStyles = false;
            this.dgPromet.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgPromet.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(7, 87, 91);
            this.dgPromet.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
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

        private void dgPromet_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                string danPotrazuje = dgPromet.Rows[e.RowIndex].Cells[11].Value.ToString();

                if (myVar.toDouble(danPotrazuje) != 0)
                {
                    dgPromet.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Red;
                }
                else
                {
                    dgPromet.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.DarkBlue;
                }


                dgPromet.Rows[e.RowIndex].DefaultCellStyle.Font = new Font("Microsoft Sans Serif", variable._fonts, FontStyle.Regular);
                dgPromet.RowTemplate.Height = variable._fonts * 3;
            }
            catch { }
        }

        private void trazi_KeyPress(object sender, KeyPressEventArgs e)
        {
            setFilter_Click(null, null);
        }

        private void dgStavke_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                dgStavke.Rows[e.RowIndex].DefaultCellStyle.Font = new Font("Microsoft Sans Serif", variable._fonts, FontStyle.Regular);
                dgStavke.RowTemplate.Height = variable._fonts * 3;
            }
            catch { }
        }

        private void artikli_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                this.artikli.Rows[e.RowIndex].DefaultCellStyle.Font = new Font("Microsoft Sans Serif", variable._fonts, FontStyle.Regular);
                this.artikli.RowTemplate.Height = variable._fonts * 3;
            }
            catch { }
        }



        string[] arrayGrpArt = new string[9999];
        private void boxGrupe_SelectedIndexChanged(object sender, EventArgs e)
        {
            idGrp = System.Convert.ToDouble(arrayGrpArt[boxGrupe.SelectedIndex].ToString());
        }

        string[] arrayPStope = new string[99];
        double idStope = 0;
        private void ps_SelectedIndexChanged(object sender, EventArgs e)
        {
            idStope = System.Convert.ToDouble(arrayPStope[ps.SelectedIndex].ToString());
        }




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
            catch { }
        }
        double idGrp = 0;

        private void fldBrojFakture_Leave(object sender, EventArgs e)
        {
            string broj = fldBrojFakture.Text.Trim();
            bool postoji = true;
            if (broj.Length > 0)
            {
                using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                {
                    conn.Open();

                    string Sqlcommand = "SELECT * FROM kalkulacije where brojUlDokumenta = @broj and idPP = @idPP";
                    MySqlCommand myCommand = new MySqlCommand(Sqlcommand, conn);
                    myCommand.Parameters.AddWithValue("@broj", broj);
                    myCommand.Parameters.AddWithValue("@idPP", ppPIB);
                    MySqlDataReader Reader = null;
                    Reader = myCommand.ExecuteReader();
                    if (!Reader.HasRows)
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


        private void mpCenaBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Return" || (e.KeyCode.ToString() == "F10"))
            {
                this.KeyPreview = false;
                mpCenaBox_Leave(null, null);
                btnDodajSt_Click(null, null);
            }
        }

        private void fldBrojFakture_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Return" || (e.KeyCode.ToString() == "F10"))
            {
                this.KeyPreview = false;
                mpCenaBox_Leave(null, null);
                btnDodajSt_Click(null, null);
            }
        }






        private void resetFilter_Click(object sender, EventArgs e)
        {
            this.filterText.Text = "";
            dokumentaShow();
            toolStripL.Text = "Nema označenog dokumenta.";
            setFilter.Visible = true;
        }

        private void setFilter_Click(object sender, EventArgs e)
        {
            string filter = this.filterText.Text.Trim();

            string SqlUpit = "SELECT * FROM  kalkulacijeView where  brojKCeo like CONCAT('%', @filter, '%') or datumDok like STR_TO_DATE(@filter, GET_FORMAT(DATE,'EUR')) or brojUlDokumenta like CONCAT('%', @filter, '%') or datumUlDok like STR_TO_DATE(@filter, GET_FORMAT(DATE,'EUR')) or datumValute like STR_TO_DATE(@filter, GET_FORMAT(DATE,'EUR'))  or pib like CONCAT('%', @filter, '%') or nazivfirme like CONCAT('%', @filter, '%') order by id desc";
            dokumentaShow(SqlUpit, filter);
        }

        private void conIzmenaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dgStavke_CellDoubleClick(null, null);
        }

        private void conBrisanjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            eraseRow_Click(null, null);
        }

        private void dgStavke_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string porukaBrisanje = "Da li želite da promenite selektovanu stavku?";
            string caption = "Service 2024";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            MessageBoxIcon icon = MessageBoxIcon.Question;
            DialogResult result = MessageBox.Show(porukaBrisanje, caption, buttons, icon);
            if (result == DialogResult.Yes)
            {

                try
                {
                    if (Convert.ToInt32(selectedStavka) > 0)
                    {
                        MySqlConnection konekcija = new MySqlConnection(variable.connStr);
                        konekcija = new MySqlConnection(variable.connStr);
                        konekcija.Open();
                        dgStavke.Visible = false;

                        MySqlCommand mysqlKomanda = new MySqlCommand("SELECT * FROM stKalkulacijeview where id = " + selectedStavka, konekcija);
                        MySqlDataReader mysqlCitac = null;

                        mysqlCitac = mysqlKomanda.ExecuteReader();
                        mysqlCitac.Read();
                        this.boxBarCode.Text = mysqlCitac["sifraArtikla"].ToString();
                        boxBarCode_Leave(null, null);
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

                        promeniStavku.Visible = true;
                        btnDodajSt.Visible = false;

                        konekcija.Close();
                        eraseRow.Enabled = false;
                        splitContainer5.Panel2.Enabled = false;

                        boxNazivArt.Enabled = false;
                        boxNazivArt.ReadOnly = true;

                        m_u_Proc.Checked = true;
                        addArtBox.Visible = false;
                        btnNovast.Enabled = false;
                    }
                }
                catch { }
            }
        }

        string[] strArraylistGrp = new string[999];
    }
}
