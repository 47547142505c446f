using ComponentFactory.Krypton.Toolkit;
using System;
using System.Data;
using System.Windows.Forms;


using MySql.Data;
using MySql.Data.MySqlClient;
using PdfSharpCore.Pdf;
using System.Linq;
using MetroFramework;
using MetroFramework.Controls;

namespace serviceVehicle
{
    public partial class fakture : KryptonForm
    {
        /// <summary>
        /// selectedRow holds the chosen fakture id, with 0 meaning none. selectSt holds the chosen
        /// line id as text, or null. oldIdArt and oldKolicina describe the line being edited.
        /// </summary>
        private variable myVar = new variable();
        private int selectedRow;
        private string selectSt;
        private string idRN;
        private string idMarke;
        private string idTipVozila;
        private string[] strArrayMarke;
        private string[] strArrayTipovi;
        private string[] strArrayRN;
        private string oldIdArt;
        private double oldKolicina;
        public fakture()
        {
            InitializeComponent();

            dgPromet.CellClick += dgPromet_CellClick;
            dgStavke.CellClick += dgStavke_CellClick;
            dgStavke.CellDoubleClick += dgStavke_CellDoubleClick;
            myVar.getDBParam();
            rnShow(null);
            napuniMarke();
        }
        private void rnShow(string sql, string pretraga = null)
        {
            using (MySqlConnection connection = new MySqlConnection(variable.connStr))
            {
                if (sql == null)
                {
                    sql = "SELECT * FROM faktureview order by id desc";
                }
                MySqlCommand comSearch = new MySqlCommand(sql, connection);
                comSearch.Parameters.AddWithValue("@pretraga", pretraga);
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(comSearch);
                DataSet ds = new DataSet();
                dataAdapter.Fill(ds, "fakture");
                dgPromet.AutoGenerateColumns = false;
                dgPromet.MultiSelect = false;
                dgPromet.DataSource = ds.Tables["fakture"];
                connection.Close();
            }
        }
        private void rnStShow()
        {
            using (MySqlConnection connection = new MySqlConnection(variable.connStr))
            {
                MySqlCommand comSearch = new MySqlCommand("SELECT * FROM fakturestavke where idFakture = @idFakture", connection);
                comSearch.Parameters.AddWithValue("@idFakture", selectedRow);
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(comSearch);
                DataSet ds = new DataSet();
                dataAdapter.Fill(ds, "stavke");
                dgStavke.AutoGenerateColumns = false;
                dgStavke.MultiSelect = false;
                dgStavke.DataSource = ds.Tables["stavke"];
                // Total of the displayed lines, with two decimals.
                ukupnoNalogText.Text = string.Format("{0:N2}", ds.Tables["stavke"].Compute("sum(ukupnoStavka)", ""));
                connection.Close();
            }
        }
        /// <summary>
        /// The first selected cell holds the invoice id. If it cannot be read, selectedRow becomes
        /// 0, meaning no invoice.
        /// </summary>
        private void dgPromet_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                selectedRow = myVar.toInt(dgPromet.SelectedCells[0].Value.ToString());
            }
            catch { selectedRow = 0; }
            // Cleared so a line of the previously selected invoice cannot be edited or deleted.
            selectSt = null;
            rnStShow();
        }
        private void dgStavke_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The first selected cell holds the line id used by edit and delete.
                selectSt = dgStavke.SelectedCells[0].Value.ToString();
            }
            catch { selectSt = null; }
        }
        /// <summary>
        /// Loads the double-clicked line into the edit box. Its article and quantity are kept in
        /// oldIdArt and oldKolicina for the stock check and the recalculation on save. Any
        /// exception is swallowed and the line grid stays visible.
        /// </summary>
        private void dgStavke_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                using (MySqlConnection connection = new MySqlConnection(variable.connStr))
                {
                    connection.Open();
                    MySqlCommand comSearch = new MySqlCommand("SELECT * FROM fakturestavke where id = @selectSt", connection);
                    comSearch.Parameters.AddWithValue("@selectSt", selectSt);
                    MySqlDataReader dataReader = comSearch.ExecuteReader();
                    dataReader.Read();
                    boxBarCode.Text = dataReader["SifraArtikla"].ToString();
                    getKolicina.Text = dataReader["kolicina"].ToString();
                    getCena.Text = dataReader["cena"].ToString();
                    getRabat.Text = dataReader["rabat"].ToString();
                    oldIdArt = dataReader["idArt"].ToString();
                    oldKolicina = myVar.toDouble(dataReader["kolicina"].ToString());
                    dataReader.Close();
                    connection.Close();
                }
                dgStavke.Visible = false;
                addArtBox.Visible = true;
            }
            catch { }
        }
        private bool lContinue(double kolicina)
        {
            using (MySqlConnection connection = new MySqlConnection(variable.connStr))
            {
                connection.Open();
                MySqlCommand comSearch = new MySqlCommand("SELECT roba FROM artikli where id = @id", connection);
                comSearch.Parameters.AddWithValue("@id", boxBarCode.Text.Trim());
                if (Convert.ToString(comSearch.ExecuteScalar()) == "N")
                {
                    return true;
                }
            }
            double raspolozivo = myVar.trenutnaKolicina(boxBarCode.Text.Trim(), "");
            // oldIdArt is set only by a double-click on a line and cleared after a save, so
            // outside an edit nothing is added back.
            if (myVar.uniqueID(boxBarCode.Text.Trim()).ToString() == oldIdArt)
            {
                raspolozivo += oldKolicina;
            }
            return kolicina <= raspolozivo;
        }
        private void rnBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                idRN = strArrayRN[rnBox.SelectedIndex];
            }
            catch { idRN = null; }
        }
        private void fldMarkaVozila_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                idMarke = strArrayMarke[fldMarkaVozila.SelectedIndex];
                napuniTipoveVozila();
            }
            catch { }
        }
        private void fldTipVozila_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                idTipVozila = strArrayTipovi[fldTipVozila.SelectedIndex];
            }
            catch { }
        }
        /// <summary>
        /// Refills the vehicle type list for idMarke. strArrayTipovi parallels the combo items,
        /// with index i holding the id of item i and room for 99999 entries. The type whose id
        /// equals idTipVozila is shown as selected.
        /// </summary>
        private void napuniTipoveVozila()
        {
            using (MySqlConnection connection = new MySqlConnection(variable.connStr))
            {
                connection.Open();
                MySqlCommand comSearch = new MySqlCommand("SELECT * FROM tipovivozila where idMarke = @idMarke order by naziv", connection);
                comSearch.Parameters.AddWithValue("@idMarke", idMarke);
                MySqlDataReader dataReader = null;
                dataReader = comSearch.ExecuteReader();

                fldTipVozila.Items.Clear();
                fldTipVozila.ResetText();

                string id = "";
                string naziv = "";
                int ss = 0;

                strArrayTipovi = new string[99999];
                while (dataReader.Read())
                {
                    id = dataReader["id"].ToString();
                    naziv = dataReader["naziv"].ToString();

                    strArrayTipovi[ss++] = id;
                    fldTipVozila.Items.Add(naziv);
                    if (id == idTipVozila)
                    {
                        fldTipVozila.Text = naziv;
                    }
                }
                connection.Close();
            }
        }
        /// <summary>
        /// Rebuilds this invoice's 'F' entry in uplate for the partner. The old entry is deleted
        /// and a new one inserted, with the gross total in potrazuje and 0 in duguje. Running it
        /// again replaces the entry rather than duplicating it.
        /// </summary>
        private void odradiZaduzenjePP()
        {
            using (MySqlConnection connection = new MySqlConnection(variable.connStr))
            {
                connection.Open();
                MySqlCommand comSearch;
                MySqlDataReader dataReader = null;
                // saberiNalog also rewrites the fakture totals, so the posted amount follows the
                // current lines.
                double ukupno = saberiNalog();
                string sql = "Select * from fakture where id = " + selectedRow.ToString();
                comSearch = new MySqlCommand(sql, connection);
                dataReader = comSearch.ExecuteReader();
                dataReader.Read();
                string brojDok = dataReader["brojDokumenta"].ToString();
                string idPP = dataReader["idPP"].ToString();
                DateTime date = new DateTime();
                string valuta = "";
                string izdavanje = "";
                string dok = "";
                try
                {
                    // Dates are formatted dd.MM.yyyy to match STR_TO_DATE with
                    // GET_FORMAT(DATE,'EUR'), which is '%d.%m.%Y'. A missing or unparsable date
                    // leaves its string empty.
                    date = Convert.ToDateTime(dataReader["datumValute"].ToString());
                    valuta = date.ToString("dd.MM.yyyy");
                }
                catch
                {
                }
                try
                {
                    date = Convert.ToDateTime(dataReader["datumIzdavanja"].ToString());
                    izdavanje = date.ToString("dd.MM.yyyy");
                }
                catch
                {
                }
                try
                {
                    date = Convert.ToDateTime(dataReader["datumDok"].ToString());
                    dok = date.ToString("dd.MM.yyyy");
                }
                catch
                {
                }
                dataReader.Close();
                // The parameter names are passed into the format as literal text. That way idPP,
                // the description and the document number are bound as parameters instead of being
                // pasted into the SQL.
                sql = string.Format("delete from uplate where tip = 'F' and idDokVeze='{0}' and idPP = {1} and idFakture = {0}; ",selectedRow, "@idPP");
                sql += string.Format("Insert into uplate ( idPP, " +
                    "datumDokumenta, " +
                    "datumKnjizenja," +
                    "opisDokumenta, " +
                    "brDokVeze," +
                    "idDokVeze," +
                    "duguje, " +
                    "potrazuje, " +
                    "napomena, " +
                    "datumDospecaObaveze, " +
                    "tip," +
                    "idFakture ) " +
                    "Values ( " +
                    "{0}, " +
                    "STR_TO_DATE('{1}', GET_FORMAT(DATE,'EUR')), " +
                    "STR_TO_DATE('{2}', GET_FORMAT(DATE,'EUR')), " +
                    "{3}, {4},{5}, " +
                    "{6}," +
                    "{7}, " +
                    "'{8}', " +
                    "STR_TO_DATE('{9}', GET_FORMAT(DATE,'EUR')), " +
                    "'{10}', " +
                    "{11}" +
                    " )", "@idPP", dok, izdavanje, "@opis", "@brDokVeze", selectedRow, 0, ukupno, "", valuta, "F",selectedRow);
                comSearch = null;
                comSearch = new MySqlCommand(sql, connection);
                comSearch.Parameters.AddWithValue("@idPP", idPP);
                comSearch.Parameters.AddWithValue("@opis", "Faktura/gotovinski racun broj " + brojDok);
                comSearch.Parameters.AddWithValue("@brDokVeze", brojDok);
                dataReader = comSearch.ExecuteReader();
                dataReader.Close();
                connection.Close();
            }
        }
        /// <summary>
        /// Recomputes the invoice totals from its elfakture lines and writes them to fakture. It
        /// then refreshes the invoice list and returns the gross total, the sum of ukupnoStavka.
        /// </summary>
        private double saberiNalog()
        {
            double ukupno = 0, ukupnoPDV = 0, ukupnoStavka = 0, ukupnoRabat = 0;
            using (MySqlConnection connection = new MySqlConnection(variable.connStr))
            {
                string query = String.Format("select sum(ukupno) as ukupno, sum(ukupnoPDV) as ukupnoPDV, sum(ukupnoStavka) as ukupnoStavka, sum(rabat) as ukupnoRabat from elfakture where idFakture = {0}", selectedRow);
                connection.Open();

                MySqlCommand comSearchSum = new MySqlCommand(query, connection);
                MySqlDataReader dataReaderSum = comSearchSum.ExecuteReader();
                dataReaderSum.Read();
                // With no lines, SUM yields NULL and GetDouble throws. The catch leaves every
                // total at 0, so the invoice is reset to zero and 0 is returned. obrisiNalog_Click
                // depends on this.
                try
                {
                    ukupno = dataReaderSum.GetDouble(0);
                    ukupnoPDV = dataReaderSum.GetDouble(1);
                    ukupnoStavka = dataReaderSum.GetDouble(2);
                    ukupnoRabat = dataReaderSum.GetDouble(3);
                }
                catch
                {
                }
                dataReaderSum.Close();

                query = String.Format("update fakture set ukupno = {0}, ukupnoPDV = {1}, ukupnoDok = {2} where id = {3}", ukupno, ukupnoPDV, ukupnoStavka, selectedRow);
                comSearchSum = new MySqlCommand(query, connection);
                dataReaderSum = comSearchSum.ExecuteReader();
                comSearchSum = null;
                dataReaderSum.Close();
                rnShow(null);
            }
            return ukupnoStavka;
        }
        private void odustaniStavka_Click(object sender, EventArgs e)
        {
            dgStavke.Visible = true;
            addArtBox.Visible = false;
            rnStShow();
        }
        private void izmeniStavku_Click(object sender, EventArgs e)
        {
            MessageBoxButtons myButtons = MessageBoxButtons.YesNo;
            MessageBoxIcon myIcon = MessageBoxIcon.Question;
            
            string barCode = boxBarCode.Text.Trim();
            double kolicina = myVar.toDouble(getKolicina.Text.Trim());
            double cena = myVar.toDouble(getCena.Text.Trim());
            double rabat = myVar.toDouble(getRabat.Text.Trim());

            DialogResult myResult = MessageBox.Show("Da li se odobrava upis?", "Service 2024", myButtons, myIcon);
            // Quantity and price must both be positive; otherwise nothing is saved even after the
            // user confirms.
            if (myResult == DialogResult.Yes && kolicina > 0 && cena > 0)
            {
                if (lContinue(kolicina))
                {
                    using (MySqlConnection connection = new MySqlConnection(variable.connStr))
                    {
                        if (rabat > 0)
                        {
                            // The discount percent becomes a price multiplier. A discount of 10
                            // gives (100 - 10) / 100 = 0.9. Zero or negative means no discount, so
                            // the multiplier is 1.
                            rabat = (100 - rabat) / 100;
                        }
                        else
                        {
                            rabat = 1;
                        }
                        double[] cene = new double[2];
                        double[] vta = new double[2];
                        double idArt = myVar.uniqueID(barCode);
                        cene = myVar.price(cena, idArt);
                        vta = myVar.vta(barCode);

                        // Example: cene[0] = 100, cene[1] = 20, discount 10 and quantity 2 give
                        // ukupno 180, ukupnoPDV 36 and stavka 216.
                        double ukupno = cene[0] * rabat * kolicina;
                        double ukupnoPDV = cene[1] * rabat * kolicina;
                        double stavka = ukupno + ukupnoPDV;

                        // An edit deletes the old line and inserts a new one, so the line gets a
                        // new id. The rabat column receives the percent as typed, not the
                        // multiplier.
                        string ins = string.Format("delete from elfakture where id = {10}; Insert into elfakture (idFakture, idArt, cena, kolicina, rabat, idPoreskeStope, procStope, ukupno, ukupnoPDV, ukupnoStavka ) Values ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9} ); ", selectedRow, idArt, cena, kolicina, "@rabat", vta[0], vta[1], ukupno, ukupnoPDV, stavka, "@selectSt");

                        connection.Open();
                        MySqlCommand comUpdate = new MySqlCommand(ins, connection);
                        comUpdate.Parameters.AddWithValue("@rabat", getRabat.Text.Trim());
                        comUpdate.Parameters.AddWithValue("@selectSt", selectSt);
                        MySqlDataReader dataReaderUpdate = null;
                        dataReaderUpdate = comUpdate.ExecuteReader();
                        comUpdate = null;
                        dataReaderUpdate.Close();
                        // Stock is recalculated for both the new and the old article, so a changed
                        // article releases the old quantity and books the new one.
                        myVar.proracunajZalihu(idArt.ToString());
                        myVar.proracunajZalihu(oldIdArt);
                        myVar.checkNiv(selectedRow.ToString(), idArt.ToString(), kolicina, cena, oldIdArt, oldKolicina);
                        // Cleared so a later edit does not credit the old quantity again in
                        // lContinue.
                        oldIdArt = null;
                        odustaniStavka_Click(null, null);
                        saberiNalog();
                        ukupnoNalogText.Text = "";
                        odradiZaduzenjePP();
                        MessageBox.Show("Stavka uspešno zamenjena u fakturi.", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show("Uneti artikal ne postoji na lageru ili količinu koju pokušavate da unesete je veća nego raspoloživa količina. Unos otkazan", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        private void obrisiStavku_Click(object sender, EventArgs e)
        {
            MessageBoxButtons messageButton = MessageBoxButtons.YesNo;
            MessageBoxIcon icon = MessageBoxIcon.Question;

            // selectSt must be a positive line id. It is cleared whenever another invoice is
            // clicked.
            if (myVar.toDouble(selectSt) > 0)
            {
                DialogResult dialog = MessageBox.Show("Da li sre sigurni da želite da obrišete izabranu stavku?", "Service 2024", messageButton, icon);

                if (dialog == DialogResult.Yes)
                {
                    double artId = 0;
                    using (MySqlConnection connection = new MySqlConnection(variable.connStr))
                    {
                        // The article id is read from the grid before the line is deleted, so its
                        // stock can be recalculated afterwards.
                        artId = myVar.uniqueID(dgStavke.SelectedCells[1].Value.ToString());
                        string ins = "delete from elfakture where id = @selectSt;  ";
                        connection.Open();
                        MySqlCommand comUpdate = new MySqlCommand(ins, connection);
                        comUpdate.Parameters.AddWithValue("@selectSt", selectSt);
                        MySqlDataReader dataReader = null;
                        dataReader = comUpdate.ExecuteReader();
                        comUpdate = null;
                        dataReader.Close();
                        ins = string.Format("select count(id) as _count from elfakture where idFakture = {0}", selectedRow);
                        comUpdate = new MySqlCommand(ins, connection);
                        dataReader = comUpdate.ExecuteReader();
                        dataReader.Read();
                        int _count = dataReader.GetInt32(0);
                        dataReader.Close();
                        // Once the last line is gone, the invoice is unlinked from its work order.
                        // The order returns to status 'N', which makes it selectable again in
                        // dodajNalog_Click.
                        if (_count == 0) {
                            ins = string.Format("select id_rn from fakture where id = {0}", selectedRow);
                            comUpdate = new MySqlCommand(ins, connection);
                            dataReader = comUpdate.ExecuteReader();
                            dataReader.Read();
                            int rnId = dataReader.GetInt32(0);
                            dataReader.Close();
                            ins = string.Format("update fakture set id_rn = 0 where id = {0}; update rn set status = 'N' where id = {1}", selectedRow, rnId);
                            comUpdate = new MySqlCommand(ins, connection);
                            dataReader = comUpdate.ExecuteReader();
                            dataReader.Close();
                        }
                    }
                    myVar.proracunajZalihu(artId.ToString());
                    odustaniStavka_Click(null, null);
                    saberiNalog();
                    odradiZaduzenjePP();
                    MessageBox.Show("Stavka uspešno obrisana.", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        private void obrisiNalog_Click(object sender, EventArgs e)
        {
            MessageBoxButtons messageButton = MessageBoxButtons.YesNo;
            MessageBoxIcon icon = MessageBoxIcon.Question;

            // A return of 0 from saberiNalog is taken as "no lines". Because of the short-circuit,
            // it runs only when an invoice is selected, and it also refreshes the totals.
            if(selectedRow > 0 && saberiNalog() == 0)
            {
                ukupnoNalogText.Text = "";
                DialogResult dialog = MessageBox.Show("Da li sre sigurni da želite da obrišete izabranu fakturu ?", "Service 2024", messageButton, icon);
                if (dialog == DialogResult.Yes)
                {
                    using (MySqlConnection connection = new MySqlConnection(variable.connStr))
                    {
                        string ins = string.Format("delete from fakture where id = {0};  ", selectedRow);
                        connection.Open();
                        MySqlCommand comUpdate = new MySqlCommand(ins, connection);
                        MySqlDataReader dataReader = null;
                        dataReader = comUpdate.ExecuteReader();
                        comUpdate = null;
                        dataReader.Close();
                        selectedRow = 0;
                        selectSt = null;
                        rnShow(null);
                        rnStShow();
                        MessageBox.Show("Faktura uspešno obrisana.", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            else
            {
                MessageBox.Show("Niste izabrali RN ili postoje stavke u RN. Brisanje otkazano.", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void metroButton1_Click(object sender, EventArgs e)
        {
            addMarkaVozila.Visible = true;
            nazivMarke.Text = "";
            nazivMarke.Focus();
        }
        private void dodajMarku_Click(object sender, EventArgs e)
        {
            MessageBoxButtons messageButton = MessageBoxButtons.YesNo;
            MessageBoxIcon icon = MessageBoxIcon.Question;
            DialogResult result;


            string naziv = nazivMarke.Text.Trim();

            result = MessageBox.Show("Da li se odobrava upis?", "Service 2024", messageButton, icon);
            if (result == DialogResult.Yes && naziv.Length > 0)
            {
                using (MySqlConnection connection = new MySqlConnection(variable.connStr))
                {
                    // The SELECT in the same batch returns the newest row, and its first column is
                    // taken as the new id.
                    string insert = "Insert into markevozila ( naziv) Values (@naziv); select * from markevozila order by id desc limit 1;";
                    connection.Open();

                    MySqlCommand comUpdate = new MySqlCommand(insert, connection);
                    comUpdate.Parameters.AddWithValue("@naziv", naziv);
                    MySqlDataReader dataReader = null;
                    dataReader = comUpdate.ExecuteReader();
                    dataReader.Read();
                    // GetDouble(0).ToString() gives "12" for 12, which matches the id strings
                    // compared in napuniMarke. Setting idMarke before napuniMarke makes the new
                    // brand the selected one.
                    idMarke = dataReader.GetDouble(0).ToString();
                    comUpdate = null;
                    dataReader.Close();

                    napuniMarke();
                    addMarkaVozila.Visible = false;
                    fldTipVozila.Focus();

                }
            }
        }
        /// <summary>
        /// Same pattern for brands: strArrayMarke parallels the combo items, and the brand whose id
        /// equals idMarke is shown.
        /// </summary>
        private void napuniMarke()
        {
            using (MySqlConnection connection = new MySqlConnection(variable.connStr))
            {
                connection.Open();
                MySqlCommand comSearch = new MySqlCommand("SELECT * FROM markevozila  order by naziv", connection);
                MySqlDataReader dataReader = null;
                dataReader = comSearch.ExecuteReader();

                fldMarkaVozila.Items.Clear();
                fldMarkaVozila.ResetText();

                string id = "";
                string naziv = "";
                int ss = 0;

                fldMarkaVozila.SelectedItem = id;
                fldMarkaVozila.SelectedText = naziv;
                fldMarkaVozila.Text = naziv;

                strArrayMarke = new string[99999];
                while (dataReader.Read())
                {
                    id = dataReader["id"].ToString();
                    naziv = dataReader["naziv"].ToString();

                    strArrayMarke[ss++] = id;
                    fldMarkaVozila.Items.Add(naziv);
                    if (id == idMarke)
                    {
                        fldMarkaVozila.SelectedItem = id;
                        fldMarkaVozila.SelectedText = naziv;
                        fldMarkaVozila.Text = naziv;
                    }
                }
                connection.Close();
            }
        }
        private void odustaniMarka_Click(object sender, EventArgs e)
        {
            addMarkaVozila.Visible = false;
            fldMarkaVozila.Focus();
        }
        private void metroButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // idMarke is null until a brand is chosen. The exception is swallowed and the type
                // panel stays hidden.
                if (idMarke.Length > 0)
                {
                    addTipVozila.Visible = true;
                    nazivTip.Text = "";
                    nazivTip.Focus();
                }
            }
            catch { }
        }
        private void dodajTip_Click(object sender, EventArgs e)
        {
            MessageBoxButtons messageButton = MessageBoxButtons.YesNo;
            MessageBoxIcon icon = MessageBoxIcon.Question;
            DialogResult result;


            string naziv = nazivTip.Text.Trim();

            result = MessageBox.Show("Da li se odobrava upis?", "Service 2024", messageButton, icon);
            if (result == DialogResult.Yes && naziv.Length > 0 && idMarke.Length > 0)
            {
                using (MySqlConnection connection = new MySqlConnection(variable.connStr))
                {
                    string insert = "Insert into tipovivozila ( idMarke, Naziv) Values (@idMarke, @naziv); select * from tipovivozila order by id desc limit 1;";
                    connection.Open();

                    MySqlCommand comUpdate = new MySqlCommand(insert, connection);
                    comUpdate.Parameters.AddWithValue("@idMarke", idMarke);
                    comUpdate.Parameters.AddWithValue("@naziv", naziv);
                    MySqlDataReader dataReader = null;
                    dataReader = comUpdate.ExecuteReader();
                    dataReader.Read();
                    // As for brands, the new type becomes idTipVozila, so napuniTipoveVozila
                    // selects it.
                    idTipVozila = dataReader.GetDouble(0).ToString();
                    comUpdate = null;
                    dataReader.Close();

                    napuniTipoveVozila();
                    addTipVozila.Visible = false;
                    fldRegistracija.Focus();

                }
            }
        }
        private void odustaniTip_Click(object sender, EventArgs e)
        {
            addTipVozila.Visible = false;
            fldMarkaVozila.Focus();
        }
        private void closeAll_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
        private void stampaFI_Click(object sender, EventArgs e)
        {

            if (selectedRow > 0)
            {
                MessageBoxButtons messageButton = MessageBoxButtons.YesNo;
                MessageBoxIcon icon = MessageBoxIcon.Question;

                DialogResult result = MessageBox.Show("Da li želite fakturu/gotovinski račun da posaljete knjigovodstvu?", "service", messageButton, icon);
                string fileName = "";
                if (result == DialogResult.Yes)
                {
                    fileName = myVar.printFak(selectedRow.ToString(), true, true);
                    // Column 2 must render at least 10 characters, or Substring throws. Its first
                    // 10 characters serve as the date in the message.
                    string message = dgPromet.SelectedCells[1].Value.ToString() + " od " + dgPromet.SelectedCells[2].Value.ToString().Substring(0, 10);
                    myVar.sendDocToEmail(fileName, message, variable.knjigovodja_email, selectedRow);
                    rnShow(null);
                }
            }

        }
        private void metroButton5_Click(object sender, EventArgs e)
        {
            
        }
        private void metroButton6_Click(object sender, EventArgs e)
        {
            artBox.Visible = false;
        }
        /// <summary>
        /// Opens the work order picker, but only when the invoice has no order yet (id_rn is 0).
        /// </summary>
        private void dodajNalog_Click(object sender, EventArgs e)
        {
            if (selectedRow > 0)
            {
                using (MySqlConnection connection = new MySqlConnection(variable.connStr))
                {
                    connection.Open();
                    try
                    {
                        string query = string.Format("Select * from fakture where id = {0};", selectedRow);
                        MySqlCommand comSearch = new MySqlCommand(query, connection);
                        MySqlDataReader dataReader = null;
                        dataReader = comSearch.ExecuteReader();
                        dataReader.Read();
                        string idPP = dataReader["idPP"].ToString();
                        int id_rn = myVar.toInt(dataReader["id_rn"].ToString());
                        dataReader.Close();
                        if (id_rn != 0)
                        {
                            MessageBox.Show("U fakturu je već ubačen jedan radni nalog. Maksimalan broj unosa naloga po fakturi je 1. Ubacivanje otkazano", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }

                        artBox.Visible = true;
                        // Only orders of the invoice's partner with status 'N' and stanjeNaloga
                        // 'Z' are offered.
                        query = "Select * from rn where idPP = @idPP and status='N' and stanjeNaloga='Z';";
                        comSearch = new MySqlCommand(query, connection);
                        comSearch.Parameters.AddWithValue("@idPP", idPP);
                        dataReader = comSearch.ExecuteReader();
                        rnBox.Items.Clear();
                        rnBox.ResetText();

                        string id = "";
                        string opis = "";
                        int ss = 0;

                        rnBox.SelectedItem = id;
                        rnBox.SelectedText = opis;
                        rnBox.Text = opis;

                        // Parallel to rnBox.Items: index i holds the id of item i, with room for
                        // 999 orders.
                        strArrayRN = new string[999];
                        while (dataReader.Read())
                        {
                            id = dataReader["id"].ToString();
                            opis = dataReader["brojRN"].ToString() + " - " + dataReader["ukupnoZaNalog"].ToString();

                            strArrayRN[ss++] = id;
                            rnBox.Items.Add(opis);

                        }
                    }
                    catch (Exception ex) { MessageBox.Show(ex.Message, "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    connection.Close();
                }
            }
        }
        /// <summary>
        /// Copies every line of the chosen work order into this invoice and marks the order 'F'. It
        /// then reposts the partner entry, recalculates stock per article and copies the vehicle
        /// data onto the invoice.
        /// </summary>
        private void addRN_Click(object sender, EventArgs e)
        {
            MessageBoxButtons myButtons = MessageBoxButtons.YesNo;
            MessageBoxIcon myIcon = MessageBoxIcon.Question;

            if (myVar.toDouble(idRN) > 0)
            {
                DialogResult myResult = MessageBox.Show("Da li se odobrava upis?", "Service 2024", myButtons, myIcon);
                if (myResult == DialogResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    using (MySqlConnection connection = new MySqlConnection(variable.connStr))
                    {
                        // Holds article id, quantity and price in columns 0 to 2 for the stock
                        // pass below, up to 9999 lines.
                        string[,] artArray = new string[9999, 9];
                        int _count = 0;
                        string query = "select * from rnelm where idRN = @idRN";

                        connection.Open();
                        MySqlCommand comUpdate = new MySqlCommand(query, connection);
                        comUpdate.Parameters.AddWithValue("@idRN", idRN);
                        MySqlDataReader dataReaderUpdate = comUpdate.ExecuteReader();

                        // All inserts go into one batched command. Each row gets its own indexed
                        // parameter names (@idArt0, @idArt1, ...) so values from different rows do
                        // not collide.
                        MySqlCommand comInsert = new MySqlCommand();
                        comInsert.Parameters.AddWithValue("@idRN", idRN);
                        query = "";
                        while (dataReaderUpdate.Read())
                        {
                            query += string.Format("insert into elfakture (idFakture, idArt, cena, kolicina, rabat, idPoreskeStope, procStope, ukupno, ukupnoPDV, ukupnoStavka) values" +
                                "({0}, @idArt{1}, @cena{1}, @kolicina{1}, @rabat{1}, @idPoreskeStope{1}, @procStope{1}, @ukupno{1}, @ukupnoPDV{1}, @ukupnoStavka{1}); ",
                                selectedRow, _count);
                            comInsert.Parameters.AddWithValue("@idArt" + _count, dataReaderUpdate["idArt"]);
                            comInsert.Parameters.AddWithValue("@cena" + _count, dataReaderUpdate["cena"]);
                            comInsert.Parameters.AddWithValue("@kolicina" + _count, dataReaderUpdate["kolicina"]);
                            comInsert.Parameters.AddWithValue("@rabat" + _count, dataReaderUpdate["rabat"]);
                            comInsert.Parameters.AddWithValue("@idPoreskeStope" + _count, dataReaderUpdate["idPoreskeStope"]);
                            comInsert.Parameters.AddWithValue("@procStope" + _count, dataReaderUpdate["procStope"]);
                            comInsert.Parameters.AddWithValue("@ukupno" + _count, dataReaderUpdate["ukupno"]);
                            comInsert.Parameters.AddWithValue("@ukupnoPDV" + _count, dataReaderUpdate["ukupnoPDV"]);
                            comInsert.Parameters.AddWithValue("@ukupnoStavka" + _count, dataReaderUpdate["ukupnoStavka"]);
                            artArray[_count, 0] = dataReaderUpdate["idArt"].ToString();
                            artArray[_count, 1] = dataReaderUpdate["kolicina"].ToString();
                            artArray[_count++, 2] = dataReaderUpdate["cena"].ToString();
                        }

                        dataReaderUpdate.Close();

                        // The status update runs in the same batch, so an order with no lines is
                        // still marked 'F'.
                        query += "update rn set status = 'F' where id = @idRN";

                        comInsert.CommandText = query;
                        comInsert.Connection = connection;
                        dataReaderUpdate = comInsert.ExecuteReader();

                        dataReaderUpdate.Close();
                        odradiZaduzenjePP();

                        // The slot at _count is never filled. The > 0 test skips it, along with
                        // any row whose article id is not positive.
                        for (int j = 0; j <= _count; j++)
                        {
                            if(myVar.toDouble(artArray[j, 0]) > 0)
                            {
                                myVar.proracunajZalihu(artArray[j, 0]);
                                // null and 0 are passed for the old article and quantity, because
                                // these lines replace nothing.
                                myVar.checkNiv(selectedRow.ToString(), artArray[j, 0], myVar.toDouble(artArray[j, 1]), myVar.toDouble(artArray[j, 2]), null, 0);
                            }
                        }
                        query = "select * from rn where id = @idRN";

                        comUpdate = new MySqlCommand(query, connection);
                        comUpdate.Parameters.AddWithValue("@idRN", idRN);
                        dataReaderUpdate = comUpdate.ExecuteReader();
                        dataReaderUpdate.Read();
                        string idMarke = dataReaderUpdate["idMarke"].ToString();
                        string tipVozila = dataReaderUpdate["tipVozila"].ToString();
                        string brojSasije = dataReaderUpdate["brojSasije"].ToString();
                        string brojMotora = dataReaderUpdate["brojMotora"].ToString();
                        string registracija = dataReaderUpdate["reg"].ToString();
                        string vozac = dataReaderUpdate["vozac"].ToString();
                        dataReaderUpdate.Close();


                        // Setting id_rn links the order to the invoice. dodajNalog_Click refuses a
                        // second order while this value is non-zero.
                        query = string.Format("Update fakture set idMarke = @idMarke, tipVozila = @tipVozila, brojSasije = @brojSasije, brojMotora = @brojMotora, reg = @reg, vozac = @vozac, id_rn = @idRN where id = {0} ", 
                            selectedRow);
                        comUpdate = new MySqlCommand(query, connection);
                        comUpdate.Parameters.AddWithValue("@idMarke", idMarke);
                        comUpdate.Parameters.AddWithValue("@tipVozila", tipVozila);
                        comUpdate.Parameters.AddWithValue("@idRN", idRN);
                        comUpdate.Parameters.AddWithValue("@brojSasije", brojSasije);
                        comUpdate.Parameters.AddWithValue("@brojMotora", brojMotora);
                        comUpdate.Parameters.AddWithValue("@reg", registracija);
                        comUpdate.Parameters.AddWithValue("@vozac", vozac);
                        dataReaderUpdate = comUpdate.ExecuteReader();
                        dataReaderUpdate.Close();


                        artBox.Visible = false;

                        Cursor.Current = Cursors.Default;
                        MessageBox.Show("Radni nalog je uspešno dodat u fakturu", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        rnStShow();

                    }
                }
            }
        }
        private void stampaRN_Click(object sender, EventArgs e)
        {

            if (selectedRow > 0) {
                MessageBoxButtons messageButton = MessageBoxButtons.YesNo;
                MessageBoxIcon icon = MessageBoxIcon.Question;

                DialogResult result = MessageBox.Show("Da li želite štampu fakture?", "Service 2024", messageButton, icon);

                if (result == DialogResult.Yes)
                {
                    myVar.printFak(selectedRow.ToString(), false, false);
                }

            }
        }
        private bool isPrintFiskal()
        {
            bool freeze = false;
            using (MySqlConnection connection = new MySqlConnection(variable.connStr))
            {
                string query = string.Format("select * from fakture where id = {0}", selectedRow);
                connection.Open();
                MySqlCommand comSearch = new MySqlCommand(query, connection);
                MySqlDataReader dataReader = comSearch.ExecuteReader();
                dataReader.Read();
                // Only the exact value "Y" counts as printed.
                if (dataReader["fiskal"].ToString() == "Y")
                {
                    freeze = true;
                }
                dataReader.Close();
                connection.Close();
            }

            return freeze;
        }
        private void prnFI_Click(object sender, EventArgs e)
        {
            if (selectedRow > 0)
            {
                MessageBoxButtons messageButton = MessageBoxButtons.YesNo;
                MessageBoxIcon icon = MessageBoxIcon.Question;

                MessageBox.Show("Da li želite štampu fiskalnog isečka izabranu fakturu/gotovinski račun?", "Service 2024", messageButton, icon);

                rnShow(null);

                string fileName = "";
                DialogResult result = MessageBox.Show("Da li želite specifikaciju računa da posaljete na email kupca?", "Service 2024", messageButton, icon);
                if (result == DialogResult.Yes)
                {
                    string subj ="";
                    string email = "";
                    string brojFI = "";
                    using (MySqlConnection connection = new MySqlConnection(variable.connStr))
                    {
                        string query = string.Format("select * from faktureview where id = {0}", selectedRow);
                        connection.Open();
                        MySqlCommand comSearch = new MySqlCommand(query, connection);
                        MySqlDataReader dataReader = comSearch.ExecuteReader();
                        dataReader.Read();
                        subj = "Specifikacija fiskalnog računa za izvršene radove - " + dataReader["brojFI"].ToString();
                        brojFI = dataReader["brojFI"].ToString();
                        email = dataReader["email_adresa"].ToString();
                        dataReader.Close();
                        connection.Close();
                    }
                    // The document is generated and sent only when the customer has an email
                    // address.
                    if (email.Length > 0)
                    {
                        fileName = myVar.printFak(selectedRow.ToString(), true, true);
                        myVar.sendDocToEmail(fileName, subj, email, brojFI, "F");
                    }
                    else
                    {
                        MessageBox.Show("Ne postoji uneta email adresa za kupca, pa nismo u mogućnosti da fakturu pošaljem na email.", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        private void metroButton4_Click(object sender, EventArgs e)
        {
            panelPlaceno.Visible = false;
        }
    }
}
