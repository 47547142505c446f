namespace serviceVehicle
{
    partial class fakture
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fakture));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.addMarkaVozila = new System.Windows.Forms.Panel();
            this.addTipVozila = new System.Windows.Forms.Panel();
            this.artBox = new System.Windows.Forms.Panel();
            this.panelPlaceno = new System.Windows.Forms.Panel();
            this.addArtBox = new System.Windows.Forms.Panel();
            this.dgPromet = new MetroFramework.Controls.MetroGrid();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.brojDokumenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datumDok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nazivfirme = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ukupno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ukupnoPDV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ukupnoDok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgStavke = new MetroFramework.Controls.MetroGrid();
            this.stID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sifraArtikla = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nazivArtikla = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kolicina = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rabat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.procStope = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ukupnoStavka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.metroButton5 = new MetroFramework.Controls.MetroButton();
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            this.metroButton2 = new MetroFramework.Controls.MetroButton();
            this.dodajMarku = new MetroFramework.Controls.MetroButton();
            this.odustaniMarka = new MetroFramework.Controls.MetroButton();
            this.dodajTip = new MetroFramework.Controls.MetroButton();
            this.odustaniTip = new MetroFramework.Controls.MetroButton();
            this.addRN = new MetroFramework.Controls.MetroButton();
            this.metroButton6 = new MetroFramework.Controls.MetroButton();
            this.metroButton7 = new MetroFramework.Controls.MetroButton();
            this.metroButton4 = new MetroFramework.Controls.MetroButton();
            this.izmeniStavku = new MetroFramework.Controls.MetroButton();
            this.odustaniStavka = new MetroFramework.Controls.MetroButton();
            this.button1 = new System.Windows.Forms.Button();
            this.dodajNalog = new MetroFramework.Controls.MetroButton();
            this.obrisiStavku = new MetroFramework.Controls.MetroButton();
            this.obrisiNalog = new MetroFramework.Controls.MetroButton();
            this.uplata = new MetroFramework.Controls.MetroButton();
            this.stampaRN = new MetroFramework.Controls.MetroButton();
            this.prnFI = new MetroFramework.Controls.MetroButton();
            this.stampaFI = new MetroFramework.Controls.MetroButton();
            this.kupcu_na_email = new MetroFramework.Controls.MetroButton();
            this.closeAll = new MetroFramework.Controls.MetroButton();
            this.searchBar = new MetroFramework.Controls.MetroTextBox();
            this.fldRegistracija = new MetroFramework.Controls.MetroTextBox();
            this.ukupnoNalogText = new MetroFramework.Controls.MetroTextBox();
            this.nazivMarke = new MetroFramework.Controls.MetroTextBox();
            this.nazivTip = new MetroFramework.Controls.MetroTextBox();
            this.iznosPlacanja = new MetroFramework.Controls.MetroTextBox();
            this.banka = new MetroFramework.Controls.MetroTextBox();
            this.brojIzvoda = new MetroFramework.Controls.MetroTextBox();
            this.boxBarCode = new MetroFramework.Controls.MetroTextBox();
            this.getKolicina = new MetroFramework.Controls.MetroTextBox();
            this.getCena = new MetroFramework.Controls.MetroTextBox();
            this.getRabat = new MetroFramework.Controls.MetroTextBox();
            this.fldMarkaVozila = new MetroFramework.Controls.MetroComboBox();
            this.fldTipVozila = new MetroFramework.Controls.MetroComboBox();
            this.rnBox = new MetroFramework.Controls.MetroComboBox();
            this.datumIzvoda = new MetroFramework.Controls.MetroDateTime();
            this.datumKnjizenja = new MetroFramework.Controls.MetroDateTime();
            this.metroLabel1 = new System.Windows.Forms.Label();
            this.metroLabel2 = new System.Windows.Forms.Label();
            this.metroLabel3 = new System.Windows.Forms.Label();
            this.metroLabel4 = new System.Windows.Forms.Label();
            this.metroLabel5 = new System.Windows.Forms.Label();
            this.metroLabel6 = new System.Windows.Forms.Label();
            this.metroLabel7 = new System.Windows.Forms.Label();
            this.metroLabel8 = new System.Windows.Forms.Label();
            this.metroLabel9 = new System.Windows.Forms.Label();
            this.metroLabel10 = new System.Windows.Forms.Label();
            this.metroLabel11 = new System.Windows.Forms.Label();
            this.metroLabel12 = new System.Windows.Forms.Label();
            this.metroLabel13 = new System.Windows.Forms.Label();
            this.metroLabel14 = new System.Windows.Forms.Label();
            this.myPalette = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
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
            this.addMarkaVozila.SuspendLayout();
            this.addTipVozila.SuspendLayout();
            this.artBox.SuspendLayout();
            this.panelPlaceno.SuspendLayout();
            this.addArtBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPromet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgStavke)).BeginInit();
            this.SuspendLayout();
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
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.splitContainer1.Panel2.Controls.Add(this.dodajNalog);
            this.splitContainer1.Panel2.Controls.Add(this.obrisiStavku);
            this.splitContainer1.Panel2.Controls.Add(this.obrisiNalog);
            this.splitContainer1.Panel2.Controls.Add(this.uplata);
            this.splitContainer1.Panel2.Controls.Add(this.stampaRN);
            this.splitContainer1.Panel2.Controls.Add(this.prnFI);
            this.splitContainer1.Panel2.Controls.Add(this.stampaFI);
            this.splitContainer1.Panel2.Controls.Add(this.kupcu_na_email);
            this.splitContainer1.Panel2.Controls.Add(this.closeAll);
            this.splitContainer1.Size = new System.Drawing.Size(1454, 759);
            this.splitContainer1.SplitterDistance = 703;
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
            this.splitContainer2.Panel1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.splitContainer2.Panel1.Controls.Add(this.addMarkaVozila);
            this.splitContainer2.Panel1.Controls.Add(this.addTipVozila);
            this.splitContainer2.Panel1.Controls.Add(this.metroButton5);
            this.splitContainer2.Panel1.Controls.Add(this.metroButton1);
            this.splitContainer2.Panel1.Controls.Add(this.metroButton2);
            this.splitContainer2.Panel1.Controls.Add(this.searchBar);
            this.splitContainer2.Panel1.Controls.Add(this.fldRegistracija);
            this.splitContainer2.Panel1.Controls.Add(this.ukupnoNalogText);
            this.splitContainer2.Panel1.Controls.Add(this.fldMarkaVozila);
            this.splitContainer2.Panel1.Controls.Add(this.fldTipVozila);
            this.splitContainer2.Panel1.Controls.Add(this.metroLabel1);
            this.splitContainer2.Panel1.Controls.Add(this.metroLabel2);
            this.splitContainer2.Panel1.Controls.Add(this.metroLabel3);
            this.splitContainer2.Panel1.Controls.Add(this.metroLabel14);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new System.Drawing.Size(1454, 703);
            this.splitContainer2.SplitterDistance = 180;
            this.splitContainer2.SplitterWidth = 6;
            this.splitContainer2.TabIndex = 0;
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
            this.splitContainer3.Panel1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.splitContainer3.Panel1.Controls.Add(this.artBox);
            this.splitContainer3.Panel1.Controls.Add(this.panelPlaceno);
            this.splitContainer3.Panel1.Controls.Add(this.dgPromet);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.splitContainer3.Panel2.Controls.Add(this.addArtBox);
            this.splitContainer3.Panel2.Controls.Add(this.dgStavke);
            this.splitContainer3.Size = new System.Drawing.Size(1454, 517);
            this.splitContainer3.SplitterDistance = 260;
            this.splitContainer3.SplitterWidth = 6;
            this.splitContainer3.TabIndex = 0;
            // 
            // addMarkaVozila
            // 
            this.addMarkaVozila.Controls.Add(this.dodajMarku);
            this.addMarkaVozila.Controls.Add(this.odustaniMarka);
            this.addMarkaVozila.Controls.Add(this.nazivMarke);
            this.addMarkaVozila.BackColor = System.Drawing.Color.FromArgb(230, 242, 245);
            this.addMarkaVozila.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.addMarkaVozila.Location = new System.Drawing.Point(700, 90);
            this.addMarkaVozila.Margin = new System.Windows.Forms.Padding(4);
            this.addMarkaVozila.Name = "addMarkaVozila";
            this.addMarkaVozila.Size = new System.Drawing.Size(300, 84);
            this.addMarkaVozila.TabIndex = 8;
            this.addMarkaVozila.Visible = false;
            // 
            // addTipVozila
            // 
            this.addTipVozila.Controls.Add(this.dodajTip);
            this.addTipVozila.Controls.Add(this.odustaniTip);
            this.addTipVozila.Controls.Add(this.nazivTip);
            this.addTipVozila.BackColor = System.Drawing.Color.FromArgb(230, 242, 245);
            this.addTipVozila.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.addTipVozila.Location = new System.Drawing.Point(1010, 90);
            this.addTipVozila.Margin = new System.Windows.Forms.Padding(4);
            this.addTipVozila.Name = "addTipVozila";
            this.addTipVozila.Size = new System.Drawing.Size(300, 84);
            this.addTipVozila.TabIndex = 9;
            this.addTipVozila.Visible = false;
            // 
            // artBox
            // 
            this.artBox.Controls.Add(this.addRN);
            this.artBox.Controls.Add(this.metroButton6);
            this.artBox.Controls.Add(this.rnBox);
            this.artBox.Controls.Add(this.metroLabel4);
            this.artBox.BackColor = System.Drawing.Color.FromArgb(230, 242, 245);
            this.artBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.artBox.Location = new System.Drawing.Point(300, 40);
            this.artBox.Margin = new System.Windows.Forms.Padding(4);
            this.artBox.Name = "artBox";
            this.artBox.Size = new System.Drawing.Size(600, 48);
            this.artBox.TabIndex = 1;
            this.artBox.Visible = false;
            // 
            // panelPlaceno
            // 
            this.panelPlaceno.Controls.Add(this.metroButton7);
            this.panelPlaceno.Controls.Add(this.metroButton4);
            this.panelPlaceno.Controls.Add(this.iznosPlacanja);
            this.panelPlaceno.Controls.Add(this.banka);
            this.panelPlaceno.Controls.Add(this.brojIzvoda);
            this.panelPlaceno.Controls.Add(this.datumIzvoda);
            this.panelPlaceno.Controls.Add(this.datumKnjizenja);
            this.panelPlaceno.Controls.Add(this.metroLabel5);
            this.panelPlaceno.Controls.Add(this.metroLabel6);
            this.panelPlaceno.Controls.Add(this.metroLabel7);
            this.panelPlaceno.Controls.Add(this.metroLabel8);
            this.panelPlaceno.Controls.Add(this.metroLabel9);
            this.panelPlaceno.BackColor = System.Drawing.Color.FromArgb(230, 242, 245);
            this.panelPlaceno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPlaceno.Location = new System.Drawing.Point(300, 6);
            this.panelPlaceno.Margin = new System.Windows.Forms.Padding(4);
            this.panelPlaceno.Name = "panelPlaceno";
            this.panelPlaceno.Size = new System.Drawing.Size(440, 248);
            this.panelPlaceno.TabIndex = 2;
            this.panelPlaceno.Visible = false;
            // 
            // addArtBox
            // 
            this.addArtBox.Controls.Add(this.izmeniStavku);
            this.addArtBox.Controls.Add(this.odustaniStavka);
            this.addArtBox.Controls.Add(this.button1);
            this.addArtBox.Controls.Add(this.boxBarCode);
            this.addArtBox.Controls.Add(this.getKolicina);
            this.addArtBox.Controls.Add(this.getCena);
            this.addArtBox.Controls.Add(this.getRabat);
            this.addArtBox.Controls.Add(this.metroLabel10);
            this.addArtBox.Controls.Add(this.metroLabel11);
            this.addArtBox.Controls.Add(this.metroLabel12);
            this.addArtBox.Controls.Add(this.metroLabel13);
            this.addArtBox.BackColor = System.Drawing.Color.FromArgb(230, 242, 245);
            this.addArtBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.addArtBox.Location = new System.Drawing.Point(280, 40);
            this.addArtBox.Margin = new System.Windows.Forms.Padding(4);
            this.addArtBox.Name = "addArtBox";
            this.addArtBox.Size = new System.Drawing.Size(900, 134);
            this.addArtBox.TabIndex = 1;
            this.addArtBox.Visible = false;
            // 
            // dgPromet
            // 
            this.dgPromet.AllowUserToAddRows = false;
            this.dgPromet.AllowUserToDeleteRows = false;
            this.dgPromet.AllowUserToResizeRows = false;
            this.dgPromet.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgPromet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgPromet.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgPromet.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPromet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgPromet.ColumnHeadersHeight = 28;
            this.dgPromet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.brojDokumenta,
            this.datumDok,
            this.nazivfirme,
            this.reg,
            this.ukupno,
            this.ukupnoPDV,
            this.ukupnoDok});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgPromet.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgPromet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPromet.EnableHeadersVisualStyles = false;
            this.dgPromet.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgPromet.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgPromet.Location = new System.Drawing.Point(0, 0);
            this.dgPromet.Margin = new System.Windows.Forms.Padding(4);
            this.dgPromet.MultiSelect = false;
            this.dgPromet.Name = "dgPromet";
            this.dgPromet.ReadOnly = true;
            this.dgPromet.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPromet.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgPromet.RowHeadersVisible = false;
            this.dgPromet.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgPromet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPromet.Size = new System.Drawing.Size(1454, 260);
            this.dgPromet.TabIndex = 0;
            this.dgPromet.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // brojDokumenta
            // 
            this.brojDokumenta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.brojDokumenta.DataPropertyName = "brojDokumenta";
            this.brojDokumenta.HeaderText = "Broj fakture";
            this.brojDokumenta.Name = "brojDokumenta";
            this.brojDokumenta.ReadOnly = true;
            // 
            // datumDok
            // 
            this.datumDok.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.datumDok.DataPropertyName = "datumDok";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Format = "dd.MM.yyyy";
            dataGridViewCellStyle4.NullValue = null;
            this.datumDok.DefaultCellStyle = dataGridViewCellStyle4;
            this.datumDok.HeaderText = "Datum";
            this.datumDok.Name = "datumDok";
            this.datumDok.ReadOnly = true;
            // 
            // nazivfirme
            // 
            this.nazivfirme.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nazivfirme.DataPropertyName = "nazivfirme";
            this.nazivfirme.HeaderText = "Kupac";
            this.nazivfirme.Name = "nazivfirme";
            this.nazivfirme.ReadOnly = true;
            // 
            // reg
            // 
            this.reg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.reg.DataPropertyName = "reg";
            this.reg.HeaderText = "Registracija";
            this.reg.Name = "reg";
            this.reg.ReadOnly = true;
            // 
            // ukupno
            // 
            this.ukupno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ukupno.DataPropertyName = "ukupno";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.ukupno.DefaultCellStyle = dataGridViewCellStyle5;
            this.ukupno.HeaderText = "Osnovica";
            this.ukupno.Name = "ukupno";
            this.ukupno.ReadOnly = true;
            // 
            // ukupnoPDV
            // 
            this.ukupnoPDV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ukupnoPDV.DataPropertyName = "ukupnoPDV";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.ukupnoPDV.DefaultCellStyle = dataGridViewCellStyle6;
            this.ukupnoPDV.HeaderText = "PDV";
            this.ukupnoPDV.Name = "ukupnoPDV";
            this.ukupnoPDV.ReadOnly = true;
            // 
            // ukupnoDok
            // 
            this.ukupnoDok.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ukupnoDok.DataPropertyName = "ukupnoDok";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.ukupnoDok.DefaultCellStyle = dataGridViewCellStyle7;
            this.ukupnoDok.HeaderText = "Ukupno";
            this.ukupnoDok.Name = "ukupnoDok";
            this.ukupnoDok.ReadOnly = true;
            // 
            // dgStavke
            // 
            this.dgStavke.AllowUserToAddRows = false;
            this.dgStavke.AllowUserToDeleteRows = false;
            this.dgStavke.AllowUserToResizeRows = false;
            this.dgStavke.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgStavke.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgStavke.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgStavke.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgStavke.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgStavke.ColumnHeadersHeight = 28;
            this.dgStavke.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.stID,
            this.sifraArtikla,
            this.nazivArtikla,
            this.jm,
            this.kolicina,
            this.cena,
            this.rabat,
            this.procStope,
            this.ukupnoStavka});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgStavke.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgStavke.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgStavke.EnableHeadersVisualStyles = false;
            this.dgStavke.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgStavke.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgStavke.Location = new System.Drawing.Point(0, 0);
            this.dgStavke.Margin = new System.Windows.Forms.Padding(4);
            this.dgStavke.MultiSelect = false;
            this.dgStavke.Name = "dgStavke";
            this.dgStavke.ReadOnly = true;
            this.dgStavke.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgStavke.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgStavke.RowHeadersVisible = false;
            this.dgStavke.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgStavke.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgStavke.Size = new System.Drawing.Size(1454, 251);
            this.dgStavke.TabIndex = 0;
            this.dgStavke.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // stID
            // 
            this.stID.DataPropertyName = "id";
            this.stID.HeaderText = "id";
            this.stID.Name = "stID";
            this.stID.ReadOnly = true;
            this.stID.Visible = false;
            // 
            // sifraArtikla
            // 
            this.sifraArtikla.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.sifraArtikla.DataPropertyName = "SifraArtikla";
            this.sifraArtikla.HeaderText = "Šifra";
            this.sifraArtikla.Name = "sifraArtikla";
            this.sifraArtikla.ReadOnly = true;
            // 
            // nazivArtikla
            // 
            this.nazivArtikla.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nazivArtikla.DataPropertyName = "naziv";
            this.nazivArtikla.HeaderText = "Naziv";
            this.nazivArtikla.Name = "nazivArtikla";
            this.nazivArtikla.ReadOnly = true;
            // 
            // jm
            // 
            this.jm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.jm.DataPropertyName = "jm";
            this.jm.HeaderText = "JM";
            this.jm.Name = "jm";
            this.jm.ReadOnly = true;
            // 
            // kolicina
            // 
            this.kolicina.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.kolicina.DataPropertyName = "kolicina";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.kolicina.DefaultCellStyle = dataGridViewCellStyle11;
            this.kolicina.HeaderText = "Količina";
            this.kolicina.Name = "kolicina";
            this.kolicina.ReadOnly = true;
            // 
            // cena
            // 
            this.cena.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cena.DataPropertyName = "cena";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.cena.DefaultCellStyle = dataGridViewCellStyle12;
            this.cena.HeaderText = "Cena";
            this.cena.Name = "cena";
            this.cena.ReadOnly = true;
            // 
            // rabat
            // 
            this.rabat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.rabat.DataPropertyName = "rabat";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.rabat.DefaultCellStyle = dataGridViewCellStyle13;
            this.rabat.HeaderText = "Rabat %";
            this.rabat.Name = "rabat";
            this.rabat.ReadOnly = true;
            // 
            // procStope
            // 
            this.procStope.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.procStope.DataPropertyName = "procStope";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.procStope.DefaultCellStyle = dataGridViewCellStyle14;
            this.procStope.HeaderText = "PDV %";
            this.procStope.Name = "procStope";
            this.procStope.ReadOnly = true;
            // 
            // ukupnoStavka
            // 
            this.ukupnoStavka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ukupnoStavka.DataPropertyName = "ukupnoStavka";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.ukupnoStavka.DefaultCellStyle = dataGridViewCellStyle15;
            this.ukupnoStavka.HeaderText = "Ukupno";
            this.ukupnoStavka.Name = "ukupnoStavka";
            this.ukupnoStavka.ReadOnly = true;
            // 
            // metroButton5
            // 
            this.metroButton5.Location = new System.Drawing.Point(460, 14);
            this.metroButton5.Margin = new System.Windows.Forms.Padding(4);
            this.metroButton5.Name = "metroButton5";
            this.metroButton5.Size = new System.Drawing.Size(112, 32);
            this.metroButton5.TabIndex = 1;
            this.metroButton5.Text = "Traži";
            this.metroButton5.UseSelectable = true;
            this.metroButton5.Click += new System.EventHandler(this.searchBar_Click);
            // 
            // metroButton1
            // 
            this.metroButton1.Location = new System.Drawing.Point(900, 14);
            this.metroButton1.Margin = new System.Windows.Forms.Padding(4);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new System.Drawing.Size(32, 32);
            this.metroButton1.TabIndex = 3;
            this.metroButton1.Text = "+";
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // metroButton2
            // 
            this.metroButton2.Location = new System.Drawing.Point(1190, 14);
            this.metroButton2.Margin = new System.Windows.Forms.Padding(4);
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Size = new System.Drawing.Size(32, 32);
            this.metroButton2.TabIndex = 5;
            this.metroButton2.Text = "+";
            this.metroButton2.UseSelectable = true;
            this.metroButton2.Click += new System.EventHandler(this.metroButton2_Click);
            // 
            // dodajMarku
            // 
            this.dodajMarku.Location = new System.Drawing.Point(8, 44);
            this.dodajMarku.Margin = new System.Windows.Forms.Padding(4);
            this.dodajMarku.Name = "dodajMarku";
            this.dodajMarku.Size = new System.Drawing.Size(112, 32);
            this.dodajMarku.TabIndex = 1;
            this.dodajMarku.Text = "Upiši";
            this.dodajMarku.UseSelectable = true;
            this.dodajMarku.Click += new System.EventHandler(this.dodajMarku_Click);
            // 
            // odustaniMarka
            // 
            this.odustaniMarka.Location = new System.Drawing.Point(176, 44);
            this.odustaniMarka.Margin = new System.Windows.Forms.Padding(4);
            this.odustaniMarka.Name = "odustaniMarka";
            this.odustaniMarka.Size = new System.Drawing.Size(112, 32);
            this.odustaniMarka.TabIndex = 2;
            this.odustaniMarka.Text = "Odustani";
            this.odustaniMarka.UseSelectable = true;
            this.odustaniMarka.Click += new System.EventHandler(this.odustaniMarka_Click);
            // 
            // dodajTip
            // 
            this.dodajTip.Location = new System.Drawing.Point(8, 44);
            this.dodajTip.Margin = new System.Windows.Forms.Padding(4);
            this.dodajTip.Name = "dodajTip";
            this.dodajTip.Size = new System.Drawing.Size(112, 32);
            this.dodajTip.TabIndex = 1;
            this.dodajTip.Text = "Upiši";
            this.dodajTip.UseSelectable = true;
            this.dodajTip.Click += new System.EventHandler(this.dodajTip_Click);
            // 
            // odustaniTip
            // 
            this.odustaniTip.Location = new System.Drawing.Point(176, 44);
            this.odustaniTip.Margin = new System.Windows.Forms.Padding(4);
            this.odustaniTip.Name = "odustaniTip";
            this.odustaniTip.Size = new System.Drawing.Size(112, 32);
            this.odustaniTip.TabIndex = 2;
            this.odustaniTip.Text = "Odustani";
            this.odustaniTip.UseSelectable = true;
            this.odustaniTip.Click += new System.EventHandler(this.odustaniTip_Click);
            // 
            // addRN
            // 
            this.addRN.Location = new System.Drawing.Point(438, 8);
            this.addRN.Margin = new System.Windows.Forms.Padding(4);
            this.addRN.Name = "addRN";
            this.addRN.Size = new System.Drawing.Size(112, 32);
            this.addRN.TabIndex = 1;
            this.addRN.Text = "Dodaj";
            this.addRN.UseSelectable = true;
            this.addRN.Click += new System.EventHandler(this.addRN_Click);
            // 
            // metroButton6
            // 
            this.metroButton6.Location = new System.Drawing.Point(558, 8);
            this.metroButton6.Margin = new System.Windows.Forms.Padding(4);
            this.metroButton6.Name = "metroButton6";
            this.metroButton6.Size = new System.Drawing.Size(32, 32);
            this.metroButton6.TabIndex = 2;
            this.metroButton6.Text = "X";
            this.metroButton6.UseSelectable = true;
            this.metroButton6.Click += new System.EventHandler(this.metroButton6_Click);
            // 
            // metroButton7
            // 
            this.metroButton7.Location = new System.Drawing.Point(8, 206);
            this.metroButton7.Margin = new System.Windows.Forms.Padding(4);
            this.metroButton7.Name = "metroButton7";
            this.metroButton7.Size = new System.Drawing.Size(112, 32);
            this.metroButton7.TabIndex = 5;
            this.metroButton7.Text = "Proknjiži";
            this.metroButton7.UseSelectable = true;
            this.metroButton7.Click += new System.EventHandler(this.metroButton7_Click);
            // 
            // metroButton4
            // 
            this.metroButton4.Location = new System.Drawing.Point(316, 206);
            this.metroButton4.Margin = new System.Windows.Forms.Padding(4);
            this.metroButton4.Name = "metroButton4";
            this.metroButton4.Size = new System.Drawing.Size(112, 32);
            this.metroButton4.TabIndex = 6;
            this.metroButton4.Text = "Odustani";
            this.metroButton4.UseSelectable = true;
            this.metroButton4.Click += new System.EventHandler(this.metroButton4_Click);
            // 
            // izmeniStavku
            // 
            this.izmeniStavku.Location = new System.Drawing.Point(8, 90);
            this.izmeniStavku.Margin = new System.Windows.Forms.Padding(4);
            this.izmeniStavku.Name = "izmeniStavku";
            this.izmeniStavku.Size = new System.Drawing.Size(112, 32);
            this.izmeniStavku.TabIndex = 4;
            this.izmeniStavku.Text = "Upiši";
            this.izmeniStavku.UseSelectable = true;
            this.izmeniStavku.Click += new System.EventHandler(this.izmeniStavku_Click);
            // 
            // odustaniStavka
            // 
            this.odustaniStavka.Location = new System.Drawing.Point(128, 90);
            this.odustaniStavka.Margin = new System.Windows.Forms.Padding(4);
            this.odustaniStavka.Name = "odustaniStavka";
            this.odustaniStavka.Size = new System.Drawing.Size(112, 32);
            this.odustaniStavka.TabIndex = 5;
            this.odustaniStavka.Text = "Odustani";
            this.odustaniStavka.UseSelectable = true;
            this.odustaniStavka.Click += new System.EventHandler(this.odustaniStavka_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(864, 2);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(32, 32);
            this.button1.TabIndex = 6;
            this.button1.Text = "X";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dodajNalog
            // 
            this.dodajNalog.Location = new System.Drawing.Point(6, 4);
            this.dodajNalog.Margin = new System.Windows.Forms.Padding(4);
            this.dodajNalog.Name = "dodajNalog";
            this.dodajNalog.Size = new System.Drawing.Size(112, 32);
            this.dodajNalog.TabIndex = 0;
            this.dodajNalog.Text = "Dodaj RN";
            this.dodajNalog.UseSelectable = true;
            this.dodajNalog.Click += new System.EventHandler(this.dodajNalog_Click);
            // 
            // obrisiStavku
            // 
            this.obrisiStavku.Location = new System.Drawing.Point(126, 4);
            this.obrisiStavku.Margin = new System.Windows.Forms.Padding(4);
            this.obrisiStavku.Name = "obrisiStavku";
            this.obrisiStavku.Size = new System.Drawing.Size(148, 32);
            this.obrisiStavku.TabIndex = 1;
            this.obrisiStavku.Text = "Obriši stavku";
            this.obrisiStavku.UseSelectable = true;
            this.obrisiStavku.Click += new System.EventHandler(this.obrisiStavku_Click);
            // 
            // obrisiNalog
            // 
            this.obrisiNalog.Location = new System.Drawing.Point(282, 4);
            this.obrisiNalog.Margin = new System.Windows.Forms.Padding(4);
            this.obrisiNalog.Name = "obrisiNalog";
            this.obrisiNalog.Size = new System.Drawing.Size(148, 32);
            this.obrisiNalog.TabIndex = 2;
            this.obrisiNalog.Text = "Obriši fakturu";
            this.obrisiNalog.UseSelectable = true;
            this.obrisiNalog.Click += new System.EventHandler(this.obrisiNalog_Click);
            // 
            // uplata
            // 
            this.uplata.Location = new System.Drawing.Point(438, 4);
            this.uplata.Margin = new System.Windows.Forms.Padding(4);
            this.uplata.Name = "uplata";
            this.uplata.Size = new System.Drawing.Size(112, 32);
            this.uplata.TabIndex = 3;
            this.uplata.Text = "Uplata";
            this.uplata.UseSelectable = true;
            this.uplata.Click += new System.EventHandler(this.uplata_Click);
            // 
            // stampaRN
            // 
            this.stampaRN.Location = new System.Drawing.Point(558, 4);
            this.stampaRN.Margin = new System.Windows.Forms.Padding(4);
            this.stampaRN.Name = "stampaRN";
            this.stampaRN.Size = new System.Drawing.Size(112, 32);
            this.stampaRN.TabIndex = 4;
            this.stampaRN.Text = "Štampa";
            this.stampaRN.UseSelectable = true;
            this.stampaRN.Click += new System.EventHandler(this.stampaRN_Click);
            // 
            // prnFI
            // 
            this.prnFI.Location = new System.Drawing.Point(678, 4);
            this.prnFI.Margin = new System.Windows.Forms.Padding(4);
            this.prnFI.Name = "prnFI";
            this.prnFI.Size = new System.Drawing.Size(148, 32);
            this.prnFI.TabIndex = 5;
            this.prnFI.Text = "Fiskalni račun";
            this.prnFI.UseSelectable = true;
            this.prnFI.Click += new System.EventHandler(this.prnFI_Click);
            // 
            // stampaFI
            // 
            this.stampaFI.Location = new System.Drawing.Point(834, 4);
            this.stampaFI.Margin = new System.Windows.Forms.Padding(4);
            this.stampaFI.Name = "stampaFI";
            this.stampaFI.Size = new System.Drawing.Size(148, 32);
            this.stampaFI.TabIndex = 6;
            this.stampaFI.Text = "Knjigovođi";
            this.stampaFI.UseSelectable = true;
            this.stampaFI.Click += new System.EventHandler(this.stampaFI_Click);
            // 
            // kupcu_na_email
            // 
            this.kupcu_na_email.Location = new System.Drawing.Point(990, 4);
            this.kupcu_na_email.Margin = new System.Windows.Forms.Padding(4);
            this.kupcu_na_email.Name = "kupcu_na_email";
            this.kupcu_na_email.Size = new System.Drawing.Size(148, 32);
            this.kupcu_na_email.TabIndex = 7;
            this.kupcu_na_email.Text = "Kupcu na email";
            this.kupcu_na_email.UseSelectable = true;
            this.kupcu_na_email.Click += new System.EventHandler(this.kupcu_na_email_Click);
            // 
            // closeAll
            // 
            this.closeAll.Location = new System.Drawing.Point(1336, 4);
            this.closeAll.Margin = new System.Windows.Forms.Padding(4);
            this.closeAll.Name = "closeAll";
            this.closeAll.Size = new System.Drawing.Size(112, 32);
            this.closeAll.TabIndex = 8;
            this.closeAll.Text = "Zatvori";
            this.closeAll.UseSelectable = true;
            this.closeAll.Click += new System.EventHandler(this.closeAll_Click);
            // 
            // searchBar
            // 
            this.searchBar.Lines = new string[0];
            this.searchBar.Location = new System.Drawing.Point(6, 14);
            this.searchBar.Margin = new System.Windows.Forms.Padding(4);
            this.searchBar.MaxLength = 32767;
            this.searchBar.Name = "searchBar";
            this.searchBar.PromptText = "broj fakture, datum, kupac";
            this.searchBar.Size = new System.Drawing.Size(446, 32);
            this.searchBar.TabIndex = 0;
            this.searchBar.UseSelectable = true;
            this.searchBar.WaterMark = "broj fakture, datum, kupac";
            this.searchBar.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.searchBar.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // fldRegistracija
            // 
            this.fldRegistracija.Lines = new string[0];
            this.fldRegistracija.Location = new System.Drawing.Point(700, 52);
            this.fldRegistracija.Margin = new System.Windows.Forms.Padding(4);
            this.fldRegistracija.MaxLength = 32767;
            this.fldRegistracija.Name = "fldRegistracija";
            this.fldRegistracija.PromptText = "registracija";
            this.fldRegistracija.Size = new System.Drawing.Size(192, 32);
            this.fldRegistracija.TabIndex = 6;
            this.fldRegistracija.UseSelectable = true;
            this.fldRegistracija.WaterMark = "registracija";
            this.fldRegistracija.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.fldRegistracija.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // ukupnoNalogText
            // 
            this.ukupnoNalogText.Lines = new string[0];
            this.ukupnoNalogText.Location = new System.Drawing.Point(1230, 52);
            this.ukupnoNalogText.Margin = new System.Windows.Forms.Padding(4);
            this.ukupnoNalogText.MaxLength = 32767;
            this.ukupnoNalogText.Name = "ukupnoNalogText";
            this.ukupnoNalogText.PromptText = "ukupno";
            this.ukupnoNalogText.ReadOnly = true;
            this.ukupnoNalogText.Size = new System.Drawing.Size(120, 32);
            this.ukupnoNalogText.TabIndex = 7;
            this.ukupnoNalogText.UseSelectable = true;
            this.ukupnoNalogText.WaterMark = "ukupno";
            this.ukupnoNalogText.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.ukupnoNalogText.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // nazivMarke
            // 
            this.nazivMarke.Lines = new string[0];
            this.nazivMarke.Location = new System.Drawing.Point(8, 8);
            this.nazivMarke.Margin = new System.Windows.Forms.Padding(4);
            this.nazivMarke.MaxLength = 32767;
            this.nazivMarke.Name = "nazivMarke";
            this.nazivMarke.PromptText = "naziv marke";
            this.nazivMarke.Size = new System.Drawing.Size(280, 32);
            this.nazivMarke.TabIndex = 0;
            this.nazivMarke.UseSelectable = true;
            this.nazivMarke.WaterMark = "naziv marke";
            this.nazivMarke.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.nazivMarke.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // nazivTip
            // 
            this.nazivTip.Lines = new string[0];
            this.nazivTip.Location = new System.Drawing.Point(8, 8);
            this.nazivTip.Margin = new System.Windows.Forms.Padding(4);
            this.nazivTip.MaxLength = 32767;
            this.nazivTip.Name = "nazivTip";
            this.nazivTip.PromptText = "naziv tipa";
            this.nazivTip.Size = new System.Drawing.Size(280, 32);
            this.nazivTip.TabIndex = 0;
            this.nazivTip.UseSelectable = true;
            this.nazivTip.WaterMark = "naziv tipa";
            this.nazivTip.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.nazivTip.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // iznosPlacanja
            // 
            this.iznosPlacanja.Lines = new string[0];
            this.iznosPlacanja.Location = new System.Drawing.Point(160, 8);
            this.iznosPlacanja.Margin = new System.Windows.Forms.Padding(4);
            this.iznosPlacanja.MaxLength = 32767;
            this.iznosPlacanja.Name = "iznosPlacanja";
            this.iznosPlacanja.PromptText = "iznos";
            this.iznosPlacanja.Size = new System.Drawing.Size(268, 32);
            this.iznosPlacanja.TabIndex = 0;
            this.iznosPlacanja.UseSelectable = true;
            this.iznosPlacanja.WaterMark = "iznos";
            this.iznosPlacanja.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.iznosPlacanja.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // banka
            // 
            this.banka.Lines = new string[0];
            this.banka.Location = new System.Drawing.Point(160, 128);
            this.banka.Margin = new System.Windows.Forms.Padding(4);
            this.banka.MaxLength = 32767;
            this.banka.Name = "banka";
            this.banka.PromptText = "banka";
            this.banka.Size = new System.Drawing.Size(268, 32);
            this.banka.TabIndex = 3;
            this.banka.UseSelectable = true;
            this.banka.WaterMark = "banka";
            this.banka.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.banka.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // brojIzvoda
            // 
            this.brojIzvoda.Lines = new string[0];
            this.brojIzvoda.Location = new System.Drawing.Point(160, 166);
            this.brojIzvoda.Margin = new System.Windows.Forms.Padding(4);
            this.brojIzvoda.MaxLength = 32767;
            this.brojIzvoda.Name = "brojIzvoda";
            this.brojIzvoda.PromptText = "broj izvoda";
            this.brojIzvoda.Size = new System.Drawing.Size(268, 32);
            this.brojIzvoda.TabIndex = 4;
            this.brojIzvoda.UseSelectable = true;
            this.brojIzvoda.WaterMark = "broj izvoda";
            this.brojIzvoda.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.brojIzvoda.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // boxBarCode
            // 
            this.boxBarCode.Lines = new string[0];
            this.boxBarCode.Location = new System.Drawing.Point(8, 44);
            this.boxBarCode.Margin = new System.Windows.Forms.Padding(4);
            this.boxBarCode.MaxLength = 32767;
            this.boxBarCode.Name = "boxBarCode";
            this.boxBarCode.PromptText = "šifra artikla";
            this.boxBarCode.Size = new System.Drawing.Size(266, 32);
            this.boxBarCode.TabIndex = 0;
            this.boxBarCode.UseSelectable = true;
            this.boxBarCode.WaterMark = "šifra artikla";
            this.boxBarCode.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.boxBarCode.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // getKolicina
            // 
            this.getKolicina.Lines = new string[0];
            this.getKolicina.Location = new System.Drawing.Point(282, 44);
            this.getKolicina.Margin = new System.Windows.Forms.Padding(4);
            this.getKolicina.MaxLength = 32767;
            this.getKolicina.Name = "getKolicina";
            this.getKolicina.PromptText = "količina";
            this.getKolicina.Size = new System.Drawing.Size(120, 32);
            this.getKolicina.TabIndex = 1;
            this.getKolicina.UseSelectable = true;
            this.getKolicina.WaterMark = "količina";
            this.getKolicina.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.getKolicina.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // getCena
            // 
            this.getCena.Lines = new string[0];
            this.getCena.Location = new System.Drawing.Point(410, 44);
            this.getCena.Margin = new System.Windows.Forms.Padding(4);
            this.getCena.MaxLength = 32767;
            this.getCena.Name = "getCena";
            this.getCena.PromptText = "cena";
            this.getCena.Size = new System.Drawing.Size(120, 32);
            this.getCena.TabIndex = 2;
            this.getCena.UseSelectable = true;
            this.getCena.WaterMark = "cena";
            this.getCena.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.getCena.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // getRabat
            // 
            this.getRabat.Lines = new string[0];
            this.getRabat.Location = new System.Drawing.Point(538, 44);
            this.getRabat.Margin = new System.Windows.Forms.Padding(4);
            this.getRabat.MaxLength = 32767;
            this.getRabat.Name = "getRabat";
            this.getRabat.PromptText = "rabat %";
            this.getRabat.Size = new System.Drawing.Size(120, 32);
            this.getRabat.TabIndex = 3;
            this.getRabat.UseSelectable = true;
            this.getRabat.WaterMark = "rabat %";
            this.getRabat.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.getRabat.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // fldMarkaVozila
            // 
            this.fldMarkaVozila.FormattingEnabled = true;
            this.fldMarkaVozila.ItemHeight = 23;
            this.fldMarkaVozila.Location = new System.Drawing.Point(700, 14);
            this.fldMarkaVozila.Margin = new System.Windows.Forms.Padding(4);
            this.fldMarkaVozila.Name = "fldMarkaVozila";
            this.fldMarkaVozila.Size = new System.Drawing.Size(192, 29);
            this.fldMarkaVozila.TabIndex = 2;
            this.fldMarkaVozila.UseSelectable = true;
            this.fldMarkaVozila.SelectedIndexChanged += new System.EventHandler(this.fldMarkaVozila_SelectedIndexChanged);
            // 
            // fldTipVozila
            // 
            this.fldTipVozila.FormattingEnabled = true;
            this.fldTipVozila.ItemHeight = 23;
            this.fldTipVozila.Location = new System.Drawing.Point(990, 14);
            this.fldTipVozila.Margin = new System.Windows.Forms.Padding(4);
            this.fldTipVozila.Name = "fldTipVozila";
            this.fldTipVozila.Size = new System.Drawing.Size(192, 29);
            this.fldTipVozila.TabIndex = 4;
            this.fldTipVozila.UseSelectable = true;
            this.fldTipVozila.SelectedIndexChanged += new System.EventHandler(this.fldTipVozila_SelectedIndexChanged);
            // 
            // rnBox
            // 
            this.rnBox.FormattingEnabled = true;
            this.rnBox.ItemHeight = 23;
            this.rnBox.Location = new System.Drawing.Point(130, 8);
            this.rnBox.Margin = new System.Windows.Forms.Padding(4);
            this.rnBox.Name = "rnBox";
            this.rnBox.Size = new System.Drawing.Size(300, 29);
            this.rnBox.TabIndex = 0;
            this.rnBox.UseSelectable = true;
            this.rnBox.SelectedIndexChanged += new System.EventHandler(this.rnBox_SelectedIndexChanged);
            // 
            // datumIzvoda
            // 
            this.datumIzvoda.CustomFormat = "dd.MM.yyyy";
            this.datumIzvoda.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datumIzvoda.Location = new System.Drawing.Point(160, 48);
            this.datumIzvoda.Margin = new System.Windows.Forms.Padding(4);
            this.datumIzvoda.MinimumSize = new System.Drawing.Size(0, 29);
            this.datumIzvoda.Name = "datumIzvoda";
            this.datumIzvoda.Size = new System.Drawing.Size(168, 29);
            this.datumIzvoda.TabIndex = 1;
            this.datumIzvoda.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // datumKnjizenja
            // 
            this.datumKnjizenja.CustomFormat = "dd.MM.yyyy";
            this.datumKnjizenja.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datumKnjizenja.Location = new System.Drawing.Point(160, 88);
            this.datumKnjizenja.Margin = new System.Windows.Forms.Padding(4);
            this.datumKnjizenja.MinimumSize = new System.Drawing.Size(0, 29);
            this.datumKnjizenja.Name = "datumKnjizenja";
            this.datumKnjizenja.Size = new System.Drawing.Size(168, 29);
            this.datumKnjizenja.TabIndex = 2;
            this.datumKnjizenja.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(596, 18);
            this.metroLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(108, 18);
            this.metroLabel1.TabIndex = 20;
            this.metroLabel1.Text = "Marka vozila";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(946, 18);
            this.metroLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(27, 18);
            this.metroLabel2.TabIndex = 21;
            this.metroLabel2.Text = "Tip";
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(1160, 56);
            this.metroLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(54, 18);
            this.metroLabel3.TabIndex = 22;
            this.metroLabel3.Text = "Ukupno";
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(8, 12);
            this.metroLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(99, 18);
            this.metroLabel4.TabIndex = 23;
            this.metroLabel4.Text = "Radni nalog";
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(8, 12);
            this.metroLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(108, 18);
            this.metroLabel5.TabIndex = 24;
            this.metroLabel5.Text = "Iznos uplate";
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(8, 52);
            this.metroLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(108, 18);
            this.metroLabel6.TabIndex = 25;
            this.metroLabel6.Text = "Datum izvoda";
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new System.Drawing.Point(8, 92);
            this.metroLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(135, 18);
            this.metroLabel7.TabIndex = 26;
            this.metroLabel7.Text = "Datum knjiženja";
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.Location = new System.Drawing.Point(8, 132);
            this.metroLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(45, 18);
            this.metroLabel8.TabIndex = 27;
            this.metroLabel8.Text = "Banka";
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.Location = new System.Drawing.Point(8, 170);
            this.metroLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(99, 18);
            this.metroLabel9.TabIndex = 28;
            this.metroLabel9.Text = "Broj izvoda";
            // 
            // metroLabel10
            // 
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.Location = new System.Drawing.Point(8, 14);
            this.metroLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(117, 18);
            this.metroLabel10.TabIndex = 29;
            this.metroLabel10.Text = "Šifra artikla";
            // 
            // metroLabel11
            // 
            this.metroLabel11.AutoSize = true;
            this.metroLabel11.Location = new System.Drawing.Point(282, 14);
            this.metroLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(72, 18);
            this.metroLabel11.TabIndex = 30;
            this.metroLabel11.Text = "Količina";
            // 
            // metroLabel12
            // 
            this.metroLabel12.AutoSize = true;
            this.metroLabel12.Location = new System.Drawing.Point(410, 14);
            this.metroLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(36, 18);
            this.metroLabel12.TabIndex = 31;
            this.metroLabel12.Text = "Cena";
            // 
            // metroLabel13
            // 
            this.metroLabel13.AutoSize = true;
            this.metroLabel13.Location = new System.Drawing.Point(538, 14);
            this.metroLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(63, 18);
            this.metroLabel13.TabIndex = 32;
            this.metroLabel13.Text = "Rabat %";
            // 
            // metroLabel14
            // 
            this.metroLabel14.AutoSize = true;
            this.metroLabel14.Location = new System.Drawing.Point(596, 56);
            this.metroLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(90, 18);
            this.metroLabel14.TabIndex = 33;
            this.metroLabel14.Text = "Registracija";
            // 
            // myPalette
            // 
            this.myPalette.FormStyles.FormMain.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(250, 250, 252);
            this.myPalette.FormStyles.FormMain.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(250, 250, 252);
            this.myPalette.FormStyles.FormMain.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.myPalette.FormStyles.FormMain.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.myPalette.FormStyles.FormMain.StateCommon.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
            this.myPalette.HeaderStyles.HeaderForm.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(250, 250, 252);
            this.myPalette.HeaderStyles.HeaderForm.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(250, 250, 252);
            this.myPalette.HeaderStyles.HeaderForm.StateCommon.ButtonEdgeInset = 12;
            // 
            // fakture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1454, 759);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "fakture";
            this.Palette = this.myPalette;
            this.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fakture";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.addMarkaVozila.ResumeLayout(false);
            this.addMarkaVozila.PerformLayout();
            this.addTipVozila.ResumeLayout(false);
            this.addTipVozila.PerformLayout();
            this.artBox.ResumeLayout(false);
            this.artBox.PerformLayout();
            this.panelPlaceno.ResumeLayout(false);
            this.panelPlaceno.PerformLayout();
            this.addArtBox.ResumeLayout(false);
            this.addArtBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPromet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgStavke)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.Panel addMarkaVozila;
        private System.Windows.Forms.Panel addTipVozila;
        private System.Windows.Forms.Panel artBox;
        private System.Windows.Forms.Panel panelPlaceno;
        private System.Windows.Forms.Panel addArtBox;
        private MetroFramework.Controls.MetroGrid dgPromet;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn brojDokumenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn datumDok;
        private System.Windows.Forms.DataGridViewTextBoxColumn nazivfirme;
        private System.Windows.Forms.DataGridViewTextBoxColumn reg;
        private System.Windows.Forms.DataGridViewTextBoxColumn ukupno;
        private System.Windows.Forms.DataGridViewTextBoxColumn ukupnoPDV;
        private System.Windows.Forms.DataGridViewTextBoxColumn ukupnoDok;
        private MetroFramework.Controls.MetroGrid dgStavke;
        private System.Windows.Forms.DataGridViewTextBoxColumn stID;
        private System.Windows.Forms.DataGridViewTextBoxColumn sifraArtikla;
        private System.Windows.Forms.DataGridViewTextBoxColumn nazivArtikla;
        private System.Windows.Forms.DataGridViewTextBoxColumn jm;
        private System.Windows.Forms.DataGridViewTextBoxColumn kolicina;
        private System.Windows.Forms.DataGridViewTextBoxColumn cena;
        private System.Windows.Forms.DataGridViewTextBoxColumn rabat;
        private System.Windows.Forms.DataGridViewTextBoxColumn procStope;
        private System.Windows.Forms.DataGridViewTextBoxColumn ukupnoStavka;
        private MetroFramework.Controls.MetroButton metroButton5;
        private MetroFramework.Controls.MetroButton metroButton1;
        private MetroFramework.Controls.MetroButton metroButton2;
        private MetroFramework.Controls.MetroButton dodajMarku;
        private MetroFramework.Controls.MetroButton odustaniMarka;
        private MetroFramework.Controls.MetroButton dodajTip;
        private MetroFramework.Controls.MetroButton odustaniTip;
        private MetroFramework.Controls.MetroButton addRN;
        private MetroFramework.Controls.MetroButton metroButton6;
        private MetroFramework.Controls.MetroButton metroButton7;
        private MetroFramework.Controls.MetroButton metroButton4;
        private MetroFramework.Controls.MetroButton izmeniStavku;
        private MetroFramework.Controls.MetroButton odustaniStavka;
        private System.Windows.Forms.Button button1;
        private MetroFramework.Controls.MetroButton dodajNalog;
        private MetroFramework.Controls.MetroButton obrisiStavku;
        private MetroFramework.Controls.MetroButton obrisiNalog;
        private MetroFramework.Controls.MetroButton uplata;
        private MetroFramework.Controls.MetroButton stampaRN;
        private MetroFramework.Controls.MetroButton prnFI;
        private MetroFramework.Controls.MetroButton stampaFI;
        private MetroFramework.Controls.MetroButton kupcu_na_email;
        private MetroFramework.Controls.MetroButton closeAll;
        private MetroFramework.Controls.MetroTextBox searchBar;
        private MetroFramework.Controls.MetroTextBox fldRegistracija;
        private MetroFramework.Controls.MetroTextBox ukupnoNalogText;
        private MetroFramework.Controls.MetroTextBox nazivMarke;
        private MetroFramework.Controls.MetroTextBox nazivTip;
        private MetroFramework.Controls.MetroTextBox iznosPlacanja;
        private MetroFramework.Controls.MetroTextBox banka;
        private MetroFramework.Controls.MetroTextBox brojIzvoda;
        private MetroFramework.Controls.MetroTextBox boxBarCode;
        private MetroFramework.Controls.MetroTextBox getKolicina;
        private MetroFramework.Controls.MetroTextBox getCena;
        private MetroFramework.Controls.MetroTextBox getRabat;
        private MetroFramework.Controls.MetroComboBox fldMarkaVozila;
        private MetroFramework.Controls.MetroComboBox fldTipVozila;
        private MetroFramework.Controls.MetroComboBox rnBox;
        private MetroFramework.Controls.MetroDateTime datumIzvoda;
        private MetroFramework.Controls.MetroDateTime datumKnjizenja;
        private System.Windows.Forms.Label metroLabel1;
        private System.Windows.Forms.Label metroLabel2;
        private System.Windows.Forms.Label metroLabel3;
        private System.Windows.Forms.Label metroLabel4;
        private System.Windows.Forms.Label metroLabel5;
        private System.Windows.Forms.Label metroLabel6;
        private System.Windows.Forms.Label metroLabel7;
        private System.Windows.Forms.Label metroLabel8;
        private System.Windows.Forms.Label metroLabel9;
        private System.Windows.Forms.Label metroLabel10;
        private System.Windows.Forms.Label metroLabel11;
        private System.Windows.Forms.Label metroLabel12;
        private System.Windows.Forms.Label metroLabel13;
        private System.Windows.Forms.Label metroLabel14;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette myPalette;
    }
}
