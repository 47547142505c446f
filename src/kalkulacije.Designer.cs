namespace serviceVehicle
{
    partial class kalkulacije
    {
        private System.Windows.Forms.Button resetFilter;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem conIzmenaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conBrisanjeToolStripMenuItem;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(kalkulacije));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.toolStripContainer2 = new System.Windows.Forms.ToolStripContainer();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripL = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.dgPromet = new System.Windows.Forms.DataGridView();
            this.dgStavke = new System.Windows.Forms.DataGridView();
            this.artikli = new System.Windows.Forms.DataGridView();
            this._unID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._lokacija = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.__pib = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.__naziv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.brojUlDokumenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datumUlDok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ukupnoFak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.__ObracunskaVrednost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.__magacin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.__IDMag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.__razlika = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.__id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.__sifraArt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.__nazivArt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.__kolicina = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.__jedCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.__pdv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.__ukupno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.__PoreskaOsnovica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.__MPCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.__MPVrednost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._barCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._naziv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.__dopunskiNaziv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.__kataloskiBroj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.__barCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.__prodCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOdustaniDok = new System.Windows.Forms.Button();
            this.btnIzmena = new System.Windows.Forms.Button();
            this.btnDodaj = new System.Windows.Forms.Button();
            this.setFilter = new System.Windows.Forms.Button();
            this.resetFilter = new System.Windows.Forms.Button();
            this.btnNoviDok = new System.Windows.Forms.Button();
            this.btnNovast = new System.Windows.Forms.Button();
            this.btnOdustaniSt = new System.Windows.Forms.Button();
            this.btnDodajSt = new System.Windows.Forms.Button();
            this.printN = new System.Windows.Forms.Button();
            this.eraseRow = new System.Windows.Forms.Button();
            this.promeniStavku = new System.Windows.Forms.Button();
            this.prnNalepnice = new System.Windows.Forms.Button();
            this.eraseKalk = new System.Windows.Forms.Button();
            this.newID = new System.Windows.Forms.Button();
            this.btnZatvori = new System.Windows.Forms.Button();
            this.xls_export = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.odustaniArt = new System.Windows.Forms.Button();
            this.upisiArt = new System.Windows.Forms.Button();
            this.metroButton4 = new System.Windows.Forms.Button();
            this.metroButton7 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.fldNapomena = new System.Windows.Forms.TextBox();
            this.brojKalkulacije = new System.Windows.Forms.TextBox();
            this.fldBrojFakture = new System.Windows.Forms.TextBox();
            this.boxBarCode = new System.Windows.Forms.TextBox();
            this.boxNazivArt = new System.Windows.Forms.TextBox();
            this.boxJM = new System.Windows.Forms.TextBox();
            this.boxKolicina = new System.Windows.Forms.TextBox();
            this.boxAKolicina = new System.Windows.Forms.TextBox();
            this.boxCena = new System.Windows.Forms.TextBox();
            this.rabat = new System.Windows.Forms.TextBox();
            this.rabat1 = new System.Windows.Forms.TextBox();
            this.rabat2 = new System.Windows.Forms.TextBox();
            this.boxPrPDV = new System.Windows.Forms.TextBox();
            this.boxPrIznos = new System.Windows.Forms.TextBox();
            this.manTroskovi = new System.Windows.Forms.TextBox();
            this.rucBox = new System.Windows.Forms.TextBox();
            this.boxPStopa = new System.Windows.Forms.TextBox();
            this.porOsnovica = new System.Windows.Forms.TextBox();
            this.obrPDV = new System.Windows.Forms.TextBox();
            this.oldMP = new System.Windows.Forms.TextBox();
            this.mpCenaBox = new System.Windows.Forms.TextBox();
            this.mpVrednostBox = new System.Windows.Forms.TextBox();
            this.lbBrojDok = new System.Windows.Forms.TextBox();
            this.lbDatumDok = new System.Windows.Forms.TextBox();
            this.iznosPlacanja = new System.Windows.Forms.TextBox();
            this.broj_izvoda = new System.Windows.Forms.TextBox();
            this.banka = new System.Windows.Forms.TextBox();
            this.filterText = new MetroFramework.Controls.MetroTextBox();
            this.naziv = new MetroFramework.Controls.MetroTextBox();
            this.dopunskiNaziv = new MetroFramework.Controls.MetroTextBox();
            this.barCode = new MetroFramework.Controls.MetroTextBox();
            this.jm = new MetroFramework.Controls.MetroTextBox();
            this.kataloskiBr = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new System.Windows.Forms.Label();
            this.metroLabel2 = new System.Windows.Forms.Label();
            this.metroLabel3 = new System.Windows.Forms.Label();
            this.metroLabel4 = new System.Windows.Forms.Label();
            this.metroLabel5 = new System.Windows.Forms.Label();
            this.metroLabel6 = new System.Windows.Forms.Label();
            this.metroLabel7 = new System.Windows.Forms.Label();
            this.metroLabel8 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.metroLabel9 = new System.Windows.Forms.Label();
            this.metroLabel10 = new System.Windows.Forms.Label();
            this.metroLabel11 = new System.Windows.Forms.Label();
            this.metroLabel12 = new System.Windows.Forms.Label();
            this.metroLabel13 = new System.Windows.Forms.Label();
            this.metroLabel14 = new System.Windows.Forms.Label();
            this.metroLabel15 = new System.Windows.Forms.Label();
            this.metroLabel30 = new System.Windows.Forms.Label();
            this.metroLabel32 = new System.Windows.Forms.Label();
            this.metroLabel33 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.m_u_Proc = new System.Windows.Forms.RadioButton();
            this.m_u_Izn = new System.Windows.Forms.RadioButton();
            this.rbMPCena = new System.Windows.Forms.RadioButton();
            this.datumKalkulacije = new MetroFramework.Controls.MetroDateTime();
            this.fldDatumFak = new MetroFramework.Controls.MetroDateTime();
            this.datumValute = new MetroFramework.Controls.MetroDateTime();
            this.datum_uplate = new MetroFramework.Controls.MetroDateTime();
            this.datum_izvoda = new MetroFramework.Controls.MetroDateTime();
            this.fldPP = new System.Windows.Forms.ComboBox();
            this.magBox = new System.Windows.Forms.ComboBox();
            this.ps = new MetroFramework.Controls.MetroComboBox();
            this.boxGrupe = new MetroFramework.Controls.MetroComboBox();
            this.addArtBox = new System.Windows.Forms.Panel();
            this.panelPlaceno = new System.Windows.Forms.Panel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.conIzmenaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.conBrisanjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.myPalette = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.toolStripContainer2.ContentPanel.SuspendLayout();
            this.toolStripContainer2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPromet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgStavke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.artikli)).BeginInit();
            this.addArtBox.SuspendLayout();
            this.panelPlaceno.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1454, 734);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(1454, 734);
            this.toolStripContainer1.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripL});
            this.statusStrip1.Location = new System.Drawing.Point(0, 734);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1454, 25);
            this.statusStrip1.TabIndex = 1;
            // 
            // toolStripL
            // 
            this.toolStripL.Name = "toolStripL";
            this.toolStripL.Size = new System.Drawing.Size(86, 20);
            this.toolStripL.Text = "toolStripL";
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
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer4);
            this.splitContainer1.Size = new System.Drawing.Size(1454, 734);
            this.splitContainer1.SplitterDistance = 339;
            this.splitContainer1.SplitterWidth = 6;
            this.splitContainer1.TabIndex = 1;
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
            this.splitContainer2.Panel1.Controls.Add(this.resetFilter);
            this.splitContainer2.Panel1.Controls.Add(this.setFilter);
            this.splitContainer2.Panel1.Controls.Add(this.filterText);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new System.Drawing.Size(1454, 339);
            this.splitContainer2.SplitterDistance = 54;
            this.splitContainer2.SplitterWidth = 6;
            this.splitContainer2.TabIndex = 2;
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
            this.splitContainer3.Panel1.Controls.Add(this.panelPlaceno);
            this.splitContainer3.Panel1.Controls.Add(this.dgPromet);
            this.splitContainer3.Panel1.Controls.Add(this.metroLabel1);
            this.splitContainer3.Panel1.Controls.Add(this.datumKalkulacije);
            this.splitContainer3.Panel1.Controls.Add(this.metroLabel2);
            this.splitContainer3.Panel1.Controls.Add(this.brojKalkulacije);
            this.splitContainer3.Panel1.Controls.Add(this.metroLabel3);
            this.splitContainer3.Panel1.Controls.Add(this.fldPP);
            this.splitContainer3.Panel1.Controls.Add(this.metroLabel7);
            this.splitContainer3.Panel1.Controls.Add(this.magBox);
            this.splitContainer3.Panel1.Controls.Add(this.metroLabel4);
            this.splitContainer3.Panel1.Controls.Add(this.fldBrojFakture);
            this.splitContainer3.Panel1.Controls.Add(this.metroLabel5);
            this.splitContainer3.Panel1.Controls.Add(this.fldDatumFak);
            this.splitContainer3.Panel1.Controls.Add(this.metroLabel6);
            this.splitContainer3.Panel1.Controls.Add(this.datumValute);
            this.splitContainer3.Panel1.Controls.Add(this.metroLabel8);
            this.splitContainer3.Panel1.Controls.Add(this.fldNapomena);
            this.splitContainer3.Panel1.Controls.Add(this.btnDodaj);
            this.splitContainer3.Panel1.Controls.Add(this.btnIzmena);
            this.splitContainer3.Panel1.Controls.Add(this.btnOdustaniDok);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.btnNoviDok);
            this.splitContainer3.Panel2.Controls.Add(this.printN);
            this.splitContainer3.Panel2.Controls.Add(this.button2);
            this.splitContainer3.Panel2.Controls.Add(this.xls_export);
            this.splitContainer3.Panel2.Controls.Add(this.newID);
            this.splitContainer3.Panel2.Controls.Add(this.eraseKalk);
            this.splitContainer3.Size = new System.Drawing.Size(1454, 279);
            this.splitContainer3.SplitterDistance = 231;
            this.splitContainer3.SplitterWidth = 6;
            this.splitContainer3.TabIndex = 3;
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
            this.splitContainer4.Panel1.Controls.Add(this.toolStripContainer2);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.btnNovast);
            this.splitContainer4.Panel2.Controls.Add(this.eraseRow);
            this.splitContainer4.Panel2.Controls.Add(this.prnNalepnice);
            this.splitContainer4.Panel2.Controls.Add(this.btnZatvori);
            this.splitContainer4.Size = new System.Drawing.Size(1454, 389);
            this.splitContainer4.SplitterDistance = 332;
            this.splitContainer4.SplitterWidth = 6;
            this.splitContainer4.TabIndex = 4;
            // 
            // toolStripContainer2
            // 
            // 
            // toolStripContainer2.ContentPanel
            // 
            this.toolStripContainer2.ContentPanel.Controls.Add(this.splitContainer5);
            this.toolStripContainer2.ContentPanel.Size = new System.Drawing.Size(1454, 332);
            this.toolStripContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer2.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer2.Name = "toolStripContainer2";
            this.toolStripContainer2.Size = new System.Drawing.Size(1454, 332);
            this.toolStripContainer2.TabIndex = 0;
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer5.Name = "splitContainer5";
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.splitContainer5.Panel1.Controls.Add(this.dgStavke);
            this.splitContainer5.Panel1.Controls.Add(this.addArtBox);
            this.splitContainer5.Panel1.Controls.Add(this.label13);
            this.splitContainer5.Panel1.Controls.Add(this.lbBrojDok);
            this.splitContainer5.Panel1.Controls.Add(this.label14);
            this.splitContainer5.Panel1.Controls.Add(this.lbDatumDok);
            this.splitContainer5.Panel1.Controls.Add(this.label10);
            this.splitContainer5.Panel1.Controls.Add(this.boxBarCode);
            this.splitContainer5.Panel1.Controls.Add(this.label17);
            this.splitContainer5.Panel1.Controls.Add(this.boxNazivArt);
            this.splitContainer5.Panel1.Controls.Add(this.label19);
            this.splitContainer5.Panel1.Controls.Add(this.boxJM);
            this.splitContainer5.Panel1.Controls.Add(this.label15);
            this.splitContainer5.Panel1.Controls.Add(this.boxKolicina);
            this.splitContainer5.Panel1.Controls.Add(this.label35);
            this.splitContainer5.Panel1.Controls.Add(this.boxAKolicina);
            this.splitContainer5.Panel1.Controls.Add(this.label16);
            this.splitContainer5.Panel1.Controls.Add(this.boxCena);
            this.splitContainer5.Panel1.Controls.Add(this.label34);
            this.splitContainer5.Panel1.Controls.Add(this.rabat);
            this.splitContainer5.Panel1.Controls.Add(this.rabat1);
            this.splitContainer5.Panel1.Controls.Add(this.rabat2);
            this.splitContainer5.Panel1.Controls.Add(this.label3);
            this.splitContainer5.Panel1.Controls.Add(this.boxPrPDV);
            this.splitContainer5.Panel1.Controls.Add(this.label22);
            this.splitContainer5.Panel1.Controls.Add(this.boxPrIznos);
            this.splitContainer5.Panel1.Controls.Add(this.label25);
            this.splitContainer5.Panel1.Controls.Add(this.manTroskovi);
            this.splitContainer5.Panel1.Controls.Add(this.label28);
            this.splitContainer5.Panel1.Controls.Add(this.rucBox);
            this.splitContainer5.Panel1.Controls.Add(this.m_u_Proc);
            this.splitContainer5.Panel1.Controls.Add(this.m_u_Izn);
            this.splitContainer5.Panel1.Controls.Add(this.rbMPCena);
            this.splitContainer5.Panel1.Controls.Add(this.label18);
            this.splitContainer5.Panel1.Controls.Add(this.boxPStopa);
            this.splitContainer5.Panel1.Controls.Add(this.label32);
            this.splitContainer5.Panel1.Controls.Add(this.porOsnovica);
            this.splitContainer5.Panel1.Controls.Add(this.label36);
            this.splitContainer5.Panel1.Controls.Add(this.obrPDV);
            this.splitContainer5.Panel1.Controls.Add(this.label33);
            this.splitContainer5.Panel1.Controls.Add(this.oldMP);
            this.splitContainer5.Panel1.Controls.Add(this.mpCenaBox);
            this.splitContainer5.Panel1.Controls.Add(this.label9);
            this.splitContainer5.Panel1.Controls.Add(this.mpVrednostBox);
            this.splitContainer5.Panel1.Controls.Add(this.btnDodajSt);
            this.splitContainer5.Panel1.Controls.Add(this.promeniStavku);
            this.splitContainer5.Panel1.Controls.Add(this.btnOdustaniSt);
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.metroLabel9);
            this.splitContainer5.Panel2.Controls.Add(this.naziv);
            this.splitContainer5.Panel2.Controls.Add(this.metroLabel10);
            this.splitContainer5.Panel2.Controls.Add(this.dopunskiNaziv);
            this.splitContainer5.Panel2.Controls.Add(this.metroLabel11);
            this.splitContainer5.Panel2.Controls.Add(this.barCode);
            this.splitContainer5.Panel2.Controls.Add(this.metroLabel12);
            this.splitContainer5.Panel2.Controls.Add(this.jm);
            this.splitContainer5.Panel2.Controls.Add(this.metroLabel13);
            this.splitContainer5.Panel2.Controls.Add(this.kataloskiBr);
            this.splitContainer5.Panel2.Controls.Add(this.metroLabel14);
            this.splitContainer5.Panel2.Controls.Add(this.ps);
            this.splitContainer5.Panel2.Controls.Add(this.metroLabel15);
            this.splitContainer5.Panel2.Controls.Add(this.boxGrupe);
            this.splitContainer5.Panel2.Controls.Add(this.upisiArt);
            this.splitContainer5.Panel2.Controls.Add(this.odustaniArt);
            this.splitContainer5.Size = new System.Drawing.Size(1454, 332);
            this.splitContainer5.SplitterDistance = 1030;
            this.splitContainer5.SplitterWidth = 6;
            this.splitContainer5.TabIndex = 5;
            this.splitContainer5.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer5_Panel1_Paint);
            this.splitContainer5.Panel2.Enabled = false;
            // 
            // filterText
            // 
            this.filterText.Location = new System.Drawing.Point(6, 4);
            this.filterText.Margin = new System.Windows.Forms.Padding(4);
            this.filterText.Name = "filterText";
            this.filterText.PromptText = "broj kalkulacije, datum, broj fakture, PIB, naziv dobavljača";
            this.filterText.Size = new System.Drawing.Size(848, 29);
            this.filterText.TabIndex = 6;
            this.filterText.Theme = MetroFramework.MetroThemeStyle.Light;
            this.filterText.UseSelectable = true;
            this.filterText.WaterMark = "broj kalkulacije, datum, broj fakture, PIB, naziv dobavljača";
            this.filterText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.trazi_KeyPress);
            // 
            // setFilter
            // 
            this.setFilter.BackgroundImage = global::serviceVehicle.Properties.Resources.icons8_search_48;
            this.setFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.setFilter.Location = new System.Drawing.Point(862, 4);
            this.setFilter.Margin = new System.Windows.Forms.Padding(4);
            this.setFilter.Name = "setFilter";
            this.setFilter.Size = new System.Drawing.Size(36, 33);
            this.setFilter.TabIndex = 7;
            this.setFilter.Click += new System.EventHandler(this.setFilter_Click);
            // 
            // resetFilter
            // 
            this.resetFilter.Location = new System.Drawing.Point(906, 4);
            this.resetFilter.Margin = new System.Windows.Forms.Padding(4);
            this.resetFilter.Name = "resetFilter";
            this.resetFilter.Size = new System.Drawing.Size(36, 33);
            this.resetFilter.TabIndex = 8;
            this.resetFilter.Text = "X";
            this.resetFilter.UseVisualStyleBackColor = true;
            this.resetFilter.Click += new System.EventHandler(this.resetFilter_Click);
            // 
            // dgPromet
            // 
            this.dgPromet.AllowUserToAddRows = false;
            this.dgPromet.AllowUserToDeleteRows = false;
            this.dgPromet.AllowUserToOrderColumns = true;
            this.dgPromet.AllowUserToResizeRows = false;
            this.dgPromet.ColumnHeadersHeight = 28;
            this.dgPromet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._unID,
            this.dataGridViewTextBoxColumn1,
            this._lokacija,
            this.__pib,
            this.__naziv,
            this.brojUlDokumenta,
            this.datumUlDok,
            this.ukupnoFak,
            this.__ObracunskaVrednost,
            this.__magacin,
            this.__IDMag,
            this.__razlika});
            this.dgPromet.Location = new System.Drawing.Point(516, 21);
            this.dgPromet.Margin = new System.Windows.Forms.Padding(4);
            this.dgPromet.MultiSelect = false;
            this.dgPromet.Name = "dgPromet";
            this.dgPromet.ReadOnly = true;
            this.dgPromet.RowHeadersVisible = false;
            this.dgPromet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPromet.Size = new System.Drawing.Size(108, 76);
            this.dgPromet.TabIndex = 9;
            this.dgPromet.ContextMenuStrip = null;
            // 
            // _unID
            // 
            this._unID.DataPropertyName = "id";
            this._unID.HeaderText = "id";
            this._unID.Name = "_unID";
            this._unID.ReadOnly = true;
            this._unID.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "brojKCeo";
            this.dataGridViewTextBoxColumn1.HeaderText = "Broj kalkulacije";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // _lokacija
            // 
            this._lokacija.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this._lokacija.DataPropertyName = "datumDok";
            this._lokacija.HeaderText = "Datum";
            this._lokacija.Name = "_lokacija";
            this._lokacija.ReadOnly = true;
            // 
            // __pib
            // 
            this.__pib.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.__pib.DataPropertyName = "pib";
            this.__pib.HeaderText = "PIB";
            this.__pib.Name = "__pib";
            this.__pib.ReadOnly = true;
            // 
            // __naziv
            // 
            this.__naziv.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.__naziv.DataPropertyName = "nazivfirme";
            this.__naziv.HeaderText = "Dobavljač";
            this.__naziv.Name = "__naziv";
            this.__naziv.ReadOnly = true;
            // 
            // brojUlDokumenta
            // 
            this.brojUlDokumenta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.brojUlDokumenta.DataPropertyName = "brojUlDokumenta";
            this.brojUlDokumenta.HeaderText = "Broj fakture";
            this.brojUlDokumenta.Name = "brojUlDokumenta";
            this.brojUlDokumenta.ReadOnly = true;
            // 
            // datumUlDok
            // 
            this.datumUlDok.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.datumUlDok.DataPropertyName = "datumUlDok";
            this.datumUlDok.HeaderText = "Datum fakture";
            this.datumUlDok.Name = "datumUlDok";
            this.datumUlDok.ReadOnly = true;
            // 
            // ukupnoFak
            // 
            this.ukupnoFak.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ukupnoFak.DataPropertyName = "ukupnoFak";
            this.ukupnoFak.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ukupnoFak.DefaultCellStyle.Format = "N2";
            this.ukupnoFak.HeaderText = "Iznos fakture";
            this.ukupnoFak.Name = "ukupnoFak";
            this.ukupnoFak.ReadOnly = true;
            // 
            // __ObracunskaVrednost
            // 
            this.__ObracunskaVrednost.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.__ObracunskaVrednost.DataPropertyName = "obrUkupno";
            this.__ObracunskaVrednost.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.__ObracunskaVrednost.DefaultCellStyle.Format = "N2";
            this.__ObracunskaVrednost.HeaderText = "MP vrednost";
            this.__ObracunskaVrednost.Name = "__ObracunskaVrednost";
            this.__ObracunskaVrednost.ReadOnly = true;
            // 
            // __magacin
            // 
            this.__magacin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.__magacin.DataPropertyName = "magacin";
            this.__magacin.HeaderText = "Magacin";
            this.__magacin.Name = "__magacin";
            this.__magacin.ReadOnly = true;
            // 
            // __IDMag
            // 
            this.__IDMag.DataPropertyName = "idMagacina";
            this.__IDMag.HeaderText = "ID mag.";
            this.__IDMag.Name = "__IDMag";
            this.__IDMag.ReadOnly = true;
            this.__IDMag.Visible = false;
            // 
            // __razlika
            // 
            this.__razlika.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.__razlika.DataPropertyName = "razlika";
            this.__razlika.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.__razlika.DefaultCellStyle.Format = "N2";
            this.__razlika.HeaderText = "Za plaćanje";
            this.__razlika.Name = "__razlika";
            this.__razlika.ReadOnly = true;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(20, 20);
            this.metroLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.TabIndex = 10;
            this.metroLabel1.Text = "Datum kalkulacije";
            // 
            // datumKalkulacije
            // 
            this.datumKalkulacije.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datumKalkulacije.Location = new System.Drawing.Point(170, 16);
            this.datumKalkulacije.Margin = new System.Windows.Forms.Padding(4);
            this.datumKalkulacije.MinimumSize = new System.Drawing.Size(0, 29);
            this.datumKalkulacije.Name = "datumKalkulacije";
            this.datumKalkulacije.Size = new System.Drawing.Size(168, 29);
            this.datumKalkulacije.TabIndex = 11;
            this.datumKalkulacije.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(380, 20);
            this.metroLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.TabIndex = 12;
            this.metroLabel2.Text = "Broj kalkulacije";
            // 
            // brojKalkulacije
            // 
            this.brojKalkulacije.Location = new System.Drawing.Point(520, 18);
            this.brojKalkulacije.Margin = new System.Windows.Forms.Padding(4);
            this.brojKalkulacije.Name = "brojKalkulacije";
            this.brojKalkulacije.Size = new System.Drawing.Size(150, 24);
            this.brojKalkulacije.TabIndex = 13;
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(20, 60);
            this.metroLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.TabIndex = 14;
            this.metroLabel3.Text = "Dobavljač";
            // 
            // fldPP
            // 
            this.fldPP.FormattingEnabled = true;
            this.fldPP.Location = new System.Drawing.Point(170, 56);
            this.fldPP.Margin = new System.Windows.Forms.Padding(4);
            this.fldPP.Name = "fldPP";
            this.fldPP.Size = new System.Drawing.Size(500, 26);
            this.fldPP.TabIndex = 15;
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new System.Drawing.Point(720, 20);
            this.metroLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.TabIndex = 16;
            this.metroLabel7.Text = "Magacin";
            // 
            // magBox
            // 
            this.magBox.FormattingEnabled = true;
            this.magBox.Location = new System.Drawing.Point(850, 16);
            this.magBox.Margin = new System.Windows.Forms.Padding(4);
            this.magBox.Name = "magBox";
            this.magBox.Size = new System.Drawing.Size(300, 26);
            this.magBox.TabIndex = 17;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(720, 60);
            this.metroLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.TabIndex = 18;
            this.metroLabel4.Text = "Broj fakture";
            // 
            // fldBrojFakture
            // 
            this.fldBrojFakture.Location = new System.Drawing.Point(850, 58);
            this.fldBrojFakture.Margin = new System.Windows.Forms.Padding(4);
            this.fldBrojFakture.Name = "fldBrojFakture";
            this.fldBrojFakture.Size = new System.Drawing.Size(300, 24);
            this.fldBrojFakture.TabIndex = 19;
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(20, 100);
            this.metroLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.TabIndex = 20;
            this.metroLabel5.Text = "Datum fakture";
            // 
            // fldDatumFak
            // 
            this.fldDatumFak.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fldDatumFak.Location = new System.Drawing.Point(170, 96);
            this.fldDatumFak.Margin = new System.Windows.Forms.Padding(4);
            this.fldDatumFak.MinimumSize = new System.Drawing.Size(0, 29);
            this.fldDatumFak.Name = "fldDatumFak";
            this.fldDatumFak.Size = new System.Drawing.Size(168, 29);
            this.fldDatumFak.TabIndex = 21;
            this.fldDatumFak.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(380, 100);
            this.metroLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.TabIndex = 22;
            this.metroLabel6.Text = "Datum valute";
            // 
            // datumValute
            // 
            this.datumValute.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datumValute.Location = new System.Drawing.Point(520, 96);
            this.datumValute.Margin = new System.Windows.Forms.Padding(4);
            this.datumValute.MinimumSize = new System.Drawing.Size(0, 29);
            this.datumValute.Name = "datumValute";
            this.datumValute.Size = new System.Drawing.Size(168, 29);
            this.datumValute.TabIndex = 23;
            this.datumValute.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.Location = new System.Drawing.Point(20, 140);
            this.metroLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.TabIndex = 24;
            this.metroLabel8.Text = "Napomena";
            // 
            // fldNapomena
            // 
            this.fldNapomena.Location = new System.Drawing.Point(170, 136);
            this.fldNapomena.Margin = new System.Windows.Forms.Padding(4);
            this.fldNapomena.Multiline = true;
            this.fldNapomena.Name = "fldNapomena";
            this.fldNapomena.Size = new System.Drawing.Size(980, 50);
            this.fldNapomena.TabIndex = 25;
            this.fldNapomena.MaxLength = 255;
            // 
            // btnDodaj
            // 
            this.btnDodaj.Location = new System.Drawing.Point(1200, 150);
            this.btnDodaj.Margin = new System.Windows.Forms.Padding(4);
            this.btnDodaj.Name = "btnDodaj";
            this.btnDodaj.Size = new System.Drawing.Size(112, 32);
            this.btnDodaj.TabIndex = 26;
            this.btnDodaj.Text = "Dodaj";
            this.btnDodaj.UseVisualStyleBackColor = true;
            this.btnDodaj.Click += new System.EventHandler(this.btnDodaj_Click);
            // 
            // btnIzmena
            // 
            this.btnIzmena.Location = new System.Drawing.Point(1200, 150);
            this.btnIzmena.Margin = new System.Windows.Forms.Padding(4);
            this.btnIzmena.Name = "btnIzmena";
            this.btnIzmena.Size = new System.Drawing.Size(112, 32);
            this.btnIzmena.TabIndex = 27;
            this.btnIzmena.Text = "Izmeni";
            this.btnIzmena.UseVisualStyleBackColor = true;
            this.btnIzmena.Click += new System.EventHandler(this.btnIzmena_Click);
            // 
            // btnOdustaniDok
            // 
            this.btnOdustaniDok.Location = new System.Drawing.Point(1330, 150);
            this.btnOdustaniDok.Margin = new System.Windows.Forms.Padding(4);
            this.btnOdustaniDok.Name = "btnOdustaniDok";
            this.btnOdustaniDok.Size = new System.Drawing.Size(112, 32);
            this.btnOdustaniDok.TabIndex = 28;
            this.btnOdustaniDok.Text = "Odustani";
            this.btnOdustaniDok.UseVisualStyleBackColor = true;
            this.btnOdustaniDok.Click += new System.EventHandler(this.btnOdustaniDok_Click);
            // 
            // panelPlaceno
            // 
            this.panelPlaceno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPlaceno.Controls.Add(this.metroLabel33);
            this.panelPlaceno.Controls.Add(this.metroLabel30);
            this.panelPlaceno.Controls.Add(this.datum_uplate);
            this.panelPlaceno.Controls.Add(this.metroLabel32);
            this.panelPlaceno.Controls.Add(this.iznosPlacanja);
            this.panelPlaceno.Controls.Add(this.label1);
            this.panelPlaceno.Controls.Add(this.broj_izvoda);
            this.panelPlaceno.Controls.Add(this.label2);
            this.panelPlaceno.Controls.Add(this.datum_izvoda);
            this.panelPlaceno.Controls.Add(this.label4);
            this.panelPlaceno.Controls.Add(this.banka);
            this.panelPlaceno.Controls.Add(this.metroButton7);
            this.panelPlaceno.Controls.Add(this.metroButton4);
            this.panelPlaceno.Location = new System.Drawing.Point(380, 10);
            this.panelPlaceno.Name = "panelPlaceno";
            this.panelPlaceno.Size = new System.Drawing.Size(640, 210);
            this.panelPlaceno.TabIndex = 29;
            // 
            // metroLabel33
            // 
            this.metroLabel33.AutoSize = true;
            this.metroLabel33.Location = new System.Drawing.Point(10, 8);
            this.metroLabel33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel33.Name = "metroLabel33";
            this.metroLabel33.TabIndex = 30;
            this.metroLabel33.Text = "Plaćanje po kalkulaciji";
            // 
            // metroLabel30
            // 
            this.metroLabel30.AutoSize = true;
            this.metroLabel30.Location = new System.Drawing.Point(10, 44);
            this.metroLabel30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel30.Name = "metroLabel30";
            this.metroLabel30.TabIndex = 31;
            this.metroLabel30.Text = "Datum uplate";
            // 
            // datum_uplate
            // 
            this.datum_uplate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datum_uplate.Location = new System.Drawing.Point(160, 40);
            this.datum_uplate.Margin = new System.Windows.Forms.Padding(4);
            this.datum_uplate.MinimumSize = new System.Drawing.Size(0, 29);
            this.datum_uplate.Name = "datum_uplate";
            this.datum_uplate.Size = new System.Drawing.Size(168, 29);
            this.datum_uplate.TabIndex = 32;
            this.datum_uplate.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // metroLabel32
            // 
            this.metroLabel32.AutoSize = true;
            this.metroLabel32.Location = new System.Drawing.Point(340, 44);
            this.metroLabel32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel32.Name = "metroLabel32";
            this.metroLabel32.TabIndex = 33;
            this.metroLabel32.Text = "Iznos";
            // 
            // iznosPlacanja
            // 
            this.iznosPlacanja.Location = new System.Drawing.Point(420, 42);
            this.iznosPlacanja.Margin = new System.Windows.Forms.Padding(4);
            this.iznosPlacanja.Name = "iznosPlacanja";
            this.iznosPlacanja.Size = new System.Drawing.Size(200, 24);
            this.iznosPlacanja.TabIndex = 34;
            this.iznosPlacanja.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 84);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.TabIndex = 35;
            this.label1.Text = "Broj izvoda";
            // 
            // broj_izvoda
            // 
            this.broj_izvoda.Location = new System.Drawing.Point(160, 82);
            this.broj_izvoda.Margin = new System.Windows.Forms.Padding(4);
            this.broj_izvoda.Name = "broj_izvoda";
            this.broj_izvoda.Size = new System.Drawing.Size(168, 24);
            this.broj_izvoda.TabIndex = 36;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(340, 84);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.TabIndex = 37;
            this.label2.Text = "Datum izvoda";
            // 
            // datum_izvoda
            // 
            this.datum_izvoda.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datum_izvoda.Location = new System.Drawing.Point(470, 80);
            this.datum_izvoda.Margin = new System.Windows.Forms.Padding(4);
            this.datum_izvoda.MinimumSize = new System.Drawing.Size(0, 29);
            this.datum_izvoda.Name = "datum_izvoda";
            this.datum_izvoda.Size = new System.Drawing.Size(168, 29);
            this.datum_izvoda.TabIndex = 38;
            this.datum_izvoda.Theme = MetroFramework.MetroThemeStyle.Light;
            this.datum_izvoda.Size = new System.Drawing.Size(150, 29);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 124);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.TabIndex = 39;
            this.label4.Text = "Banka";
            // 
            // banka
            // 
            this.banka.Location = new System.Drawing.Point(160, 122);
            this.banka.Margin = new System.Windows.Forms.Padding(4);
            this.banka.Name = "banka";
            this.banka.Size = new System.Drawing.Size(460, 24);
            this.banka.TabIndex = 40;
            // 
            // metroButton7
            // 
            this.metroButton7.Location = new System.Drawing.Point(160, 164);
            this.metroButton7.Margin = new System.Windows.Forms.Padding(4);
            this.metroButton7.Name = "metroButton7";
            this.metroButton7.Size = new System.Drawing.Size(148, 32);
            this.metroButton7.TabIndex = 41;
            this.metroButton7.Text = "Proknjiži";
            this.metroButton7.UseVisualStyleBackColor = true;
            this.metroButton7.Click += new System.EventHandler(this.metroButton7_Click);
            // 
            // metroButton4
            // 
            this.metroButton4.Location = new System.Drawing.Point(472, 164);
            this.metroButton4.Margin = new System.Windows.Forms.Padding(4);
            this.metroButton4.Name = "metroButton4";
            this.metroButton4.Size = new System.Drawing.Size(148, 32);
            this.metroButton4.TabIndex = 42;
            this.metroButton4.Text = "Zatvori";
            this.metroButton4.UseVisualStyleBackColor = true;
            this.metroButton4.Click += new System.EventHandler(this.metroButton4_Click);
            // 
            // btnNoviDok
            // 
            this.btnNoviDok.Location = new System.Drawing.Point(6, 4);
            this.btnNoviDok.Margin = new System.Windows.Forms.Padding(4);
            this.btnNoviDok.Name = "btnNoviDok";
            this.btnNoviDok.Size = new System.Drawing.Size(148, 32);
            this.btnNoviDok.TabIndex = 43;
            this.btnNoviDok.Text = "Nova kalkulacija";
            this.btnNoviDok.UseVisualStyleBackColor = true;
            this.btnNoviDok.Click += new System.EventHandler(this.btnNoviDok_Click);
            // 
            // printN
            // 
            this.printN.Location = new System.Drawing.Point(160, 4);
            this.printN.Margin = new System.Windows.Forms.Padding(4);
            this.printN.Name = "printN";
            this.printN.Size = new System.Drawing.Size(148, 32);
            this.printN.TabIndex = 44;
            this.printN.Text = "Štampa kalkulacije";
            this.printN.UseVisualStyleBackColor = true;
            this.printN.Click += new System.EventHandler(this.printN_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(314, 4);
            this.button2.Margin = new System.Windows.Forms.Padding(4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(148, 32);
            this.button2.TabIndex = 45;
            this.button2.Text = "Plaćanje";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // xls_export
            // 
            this.xls_export.Location = new System.Drawing.Point(468, 4);
            this.xls_export.Margin = new System.Windows.Forms.Padding(4);
            this.xls_export.Name = "xls_export";
            this.xls_export.Size = new System.Drawing.Size(148, 32);
            this.xls_export.TabIndex = 46;
            this.xls_export.Text = "Izvoz u Excel";
            this.xls_export.UseVisualStyleBackColor = true;
            // 
            // newID
            // 
            this.newID.Location = new System.Drawing.Point(622, 4);
            this.newID.Margin = new System.Windows.Forms.Padding(4);
            this.newID.Name = "newID";
            this.newID.Size = new System.Drawing.Size(148, 32);
            this.newID.TabIndex = 47;
            this.newID.Text = "Novi ID";
            this.newID.UseVisualStyleBackColor = true;
            // 
            // eraseKalk
            // 
            this.eraseKalk.Location = new System.Drawing.Point(1296, 4);
            this.eraseKalk.Margin = new System.Windows.Forms.Padding(4);
            this.eraseKalk.Name = "eraseKalk";
            this.eraseKalk.Size = new System.Drawing.Size(148, 32);
            this.eraseKalk.TabIndex = 48;
            this.eraseKalk.Text = "Obriši kalkulaciju";
            this.eraseKalk.UseVisualStyleBackColor = true;
            this.eraseKalk.Click += new System.EventHandler(this.eraseKalk_Click);
            // 
            // dgStavke
            // 
            this.dgStavke.AllowUserToAddRows = false;
            this.dgStavke.AllowUserToDeleteRows = false;
            this.dgStavke.AllowUserToOrderColumns = true;
            this.dgStavke.AllowUserToResizeRows = false;
            this.dgStavke.ColumnHeadersHeight = 28;
            this.dgStavke.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.__id,
            this.__sifraArt,
            this.__nazivArt,
            this.__kolicina,
            this.__jedCena,
            this.__pdv,
            this.__ukupno,
            this.__PoreskaOsnovica,
            this.__MPCena,
            this.__MPVrednost});
            this.dgStavke.Location = new System.Drawing.Point(600, 10);
            this.dgStavke.Margin = new System.Windows.Forms.Padding(4);
            this.dgStavke.MultiSelect = false;
            this.dgStavke.Name = "dgStavke";
            this.dgStavke.ReadOnly = true;
            this.dgStavke.RowHeadersVisible = false;
            this.dgStavke.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgStavke.Size = new System.Drawing.Size(108, 76);
            this.dgStavke.TabIndex = 49;
            this.dgStavke.ContextMenuStrip = this.contextMenuStrip1;
            // 
            // __id
            // 
            this.__id.DataPropertyName = "id";
            this.__id.HeaderText = "id";
            this.__id.Name = "__id";
            this.__id.ReadOnly = true;
            this.__id.Visible = false;
            // 
            // __sifraArt
            // 
            this.__sifraArt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.__sifraArt.DataPropertyName = "sifraArtikla";
            this.__sifraArt.HeaderText = "Šifra";
            this.__sifraArt.Name = "__sifraArt";
            this.__sifraArt.ReadOnly = true;
            // 
            // __nazivArt
            // 
            this.__nazivArt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.__nazivArt.DataPropertyName = "naziv";
            this.__nazivArt.HeaderText = "Naziv artikla";
            this.__nazivArt.Name = "__nazivArt";
            this.__nazivArt.ReadOnly = true;
            // 
            // __kolicina
            // 
            this.__kolicina.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.__kolicina.DataPropertyName = "kolicina";
            this.__kolicina.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.__kolicina.DefaultCellStyle.Format = "N3";
            this.__kolicina.HeaderText = "Količina";
            this.__kolicina.Name = "__kolicina";
            this.__kolicina.ReadOnly = true;
            // 
            // __jedCena
            // 
            this.__jedCena.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.__jedCena.DataPropertyName = "jedCena";
            this.__jedCena.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.__jedCena.DefaultCellStyle.Format = "N2";
            this.__jedCena.HeaderText = "Fak. cena";
            this.__jedCena.Name = "__jedCena";
            this.__jedCena.ReadOnly = true;
            // 
            // __pdv
            // 
            this.__pdv.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.__pdv.DataPropertyName = "procenatPoreza";
            this.__pdv.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.__pdv.HeaderText = "% PDV";
            this.__pdv.Name = "__pdv";
            this.__pdv.ReadOnly = true;
            // 
            // __ukupno
            // 
            this.__ukupno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.__ukupno.DataPropertyName = "ukupno";
            this.__ukupno.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.__ukupno.DefaultCellStyle.Format = "N2";
            this.__ukupno.HeaderText = "Fak. vrednost";
            this.__ukupno.Name = "__ukupno";
            this.__ukupno.ReadOnly = true;
            // 
            // __PoreskaOsnovica
            // 
            this.__PoreskaOsnovica.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.__PoreskaOsnovica.DataPropertyName = "poreskaOsnovica";
            this.__PoreskaOsnovica.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.__PoreskaOsnovica.DefaultCellStyle.Format = "N2";
            this.__PoreskaOsnovica.HeaderText = "Por. osnovica";
            this.__PoreskaOsnovica.Name = "__PoreskaOsnovica";
            this.__PoreskaOsnovica.ReadOnly = true;
            // 
            // __MPCena
            // 
            this.__MPCena.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.__MPCena.DataPropertyName = "mpCena";
            this.__MPCena.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.__MPCena.DefaultCellStyle.Format = "N2";
            this.__MPCena.HeaderText = "MP cena";
            this.__MPCena.Name = "__MPCena";
            this.__MPCena.ReadOnly = true;
            // 
            // __MPVrednost
            // 
            this.__MPVrednost.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.__MPVrednost.DataPropertyName = "mpVrednost";
            this.__MPVrednost.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.__MPVrednost.DefaultCellStyle.Format = "N2";
            this.__MPVrednost.HeaderText = "MP vrednost";
            this.__MPVrednost.Name = "__MPVrednost";
            this.__MPVrednost.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.conIzmenaToolStripMenuItem,
            this.conBrisanjeToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 48);
            // 
            // conIzmenaToolStripMenuItem
            // 
            this.conIzmenaToolStripMenuItem.Name = "conIzmenaToolStripMenuItem";
            this.conIzmenaToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.conIzmenaToolStripMenuItem.Text = "Izmena stavke";
            this.conIzmenaToolStripMenuItem.Click += new System.EventHandler(this.conIzmenaToolStripMenuItem_Click);
            // 
            // conBrisanjeToolStripMenuItem
            // 
            this.conBrisanjeToolStripMenuItem.Name = "conBrisanjeToolStripMenuItem";
            this.conBrisanjeToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.conBrisanjeToolStripMenuItem.Text = "Brisanje stavke";
            this.conBrisanjeToolStripMenuItem.Click += new System.EventHandler(this.conBrisanjeToolStripMenuItem_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 12);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.TabIndex = 50;
            this.label13.Text = "Broj dokumenta";
            // 
            // lbBrojDok
            // 
            this.lbBrojDok.Location = new System.Drawing.Point(150, 10);
            this.lbBrojDok.Margin = new System.Windows.Forms.Padding(4);
            this.lbBrojDok.Name = "lbBrojDok";
            this.lbBrojDok.ReadOnly = true;
            this.lbBrojDok.TabStop = false;
            this.lbBrojDok.Size = new System.Drawing.Size(150, 24);
            this.lbBrojDok.TabIndex = 51;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(320, 12);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.TabIndex = 52;
            this.label14.Text = "Datum dokumenta";
            // 
            // lbDatumDok
            // 
            this.lbDatumDok.Location = new System.Drawing.Point(470, 10);
            this.lbDatumDok.Margin = new System.Windows.Forms.Padding(4);
            this.lbDatumDok.Name = "lbDatumDok";
            this.lbDatumDok.ReadOnly = true;
            this.lbDatumDok.TabStop = false;
            this.lbDatumDok.Size = new System.Drawing.Size(150, 24);
            this.lbDatumDok.TabIndex = 53;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 50);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.TabIndex = 54;
            this.label10.Text = "Šifra artikla";
            // 
            // boxBarCode
            // 
            this.boxBarCode.Location = new System.Drawing.Point(150, 48);
            this.boxBarCode.Margin = new System.Windows.Forms.Padding(4);
            this.boxBarCode.Name = "boxBarCode";
            this.boxBarCode.Size = new System.Drawing.Size(150, 24);
            this.boxBarCode.TabIndex = 55;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(320, 50);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.TabIndex = 56;
            this.label17.Text = "Naziv";
            // 
            // boxNazivArt
            // 
            this.boxNazivArt.Location = new System.Drawing.Point(380, 48);
            this.boxNazivArt.Margin = new System.Windows.Forms.Padding(4);
            this.boxNazivArt.Name = "boxNazivArt";
            this.boxNazivArt.Size = new System.Drawing.Size(460, 24);
            this.boxNazivArt.TabIndex = 57;
            this.boxNazivArt.Enabled = false;
            this.boxNazivArt.ReadOnly = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(860, 50);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.TabIndex = 58;
            this.label19.Text = "JM";
            // 
            // boxJM
            // 
            this.boxJM.Location = new System.Drawing.Point(900, 48);
            this.boxJM.Margin = new System.Windows.Forms.Padding(4);
            this.boxJM.Name = "boxJM";
            this.boxJM.ReadOnly = true;
            this.boxJM.TabStop = false;
            this.boxJM.Size = new System.Drawing.Size(80, 24);
            this.boxJM.TabIndex = 59;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 86);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.TabIndex = 60;
            this.label15.Text = "Količina";
            // 
            // boxKolicina
            // 
            this.boxKolicina.Location = new System.Drawing.Point(150, 84);
            this.boxKolicina.Margin = new System.Windows.Forms.Padding(4);
            this.boxKolicina.Name = "boxKolicina";
            this.boxKolicina.Size = new System.Drawing.Size(150, 24);
            this.boxKolicina.TabIndex = 61;
            this.boxKolicina.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.boxKolicina.Leave += new System.EventHandler(this.mpCenaBox_Leave);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(320, 86);
            this.label35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label35.Name = "label35";
            this.label35.TabIndex = 62;
            this.label35.Text = "Stanje";
            // 
            // boxAKolicina
            // 
            this.boxAKolicina.Location = new System.Drawing.Point(380, 84);
            this.boxAKolicina.Margin = new System.Windows.Forms.Padding(4);
            this.boxAKolicina.Name = "boxAKolicina";
            this.boxAKolicina.ReadOnly = true;
            this.boxAKolicina.TabStop = false;
            this.boxAKolicina.Size = new System.Drawing.Size(120, 24);
            this.boxAKolicina.TabIndex = 63;
            this.boxAKolicina.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(520, 86);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.TabIndex = 64;
            this.label16.Text = "Fak. cena bez PDV";
            // 
            // boxCena
            // 
            this.boxCena.Location = new System.Drawing.Point(690, 84);
            this.boxCena.Margin = new System.Windows.Forms.Padding(4);
            this.boxCena.Name = "boxCena";
            this.boxCena.Size = new System.Drawing.Size(150, 24);
            this.boxCena.TabIndex = 65;
            this.boxCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.boxCena.Leave += new System.EventHandler(this.mpCenaBox_Leave);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(10, 122);
            this.label34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label34.Name = "label34";
            this.label34.TabIndex = 66;
            this.label34.Text = "Rabat 1/2/3 %";
            // 
            // rabat
            // 
            this.rabat.Location = new System.Drawing.Point(150, 120);
            this.rabat.Margin = new System.Windows.Forms.Padding(4);
            this.rabat.Name = "rabat";
            this.rabat.Size = new System.Drawing.Size(70, 24);
            this.rabat.TabIndex = 67;
            this.rabat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.rabat.Leave += new System.EventHandler(this.mpCenaBox_Leave);
            // 
            // rabat1
            // 
            this.rabat1.Location = new System.Drawing.Point(230, 120);
            this.rabat1.Margin = new System.Windows.Forms.Padding(4);
            this.rabat1.Name = "rabat1";
            this.rabat1.Size = new System.Drawing.Size(70, 24);
            this.rabat1.TabIndex = 68;
            this.rabat1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.rabat1.Leave += new System.EventHandler(this.mpCenaBox_Leave);
            // 
            // rabat2
            // 
            this.rabat2.Location = new System.Drawing.Point(310, 120);
            this.rabat2.Margin = new System.Windows.Forms.Padding(4);
            this.rabat2.Name = "rabat2";
            this.rabat2.Size = new System.Drawing.Size(70, 24);
            this.rabat2.TabIndex = 69;
            this.rabat2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.rabat2.Leave += new System.EventHandler(this.mpCenaBox_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(400, 122);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.TabIndex = 70;
            this.label3.Text = "Pr. PDV %";
            // 
            // boxPrPDV
            // 
            this.boxPrPDV.Location = new System.Drawing.Point(500, 120);
            this.boxPrPDV.Margin = new System.Windows.Forms.Padding(4);
            this.boxPrPDV.Name = "boxPrPDV";
            this.boxPrPDV.Size = new System.Drawing.Size(70, 24);
            this.boxPrPDV.TabIndex = 71;
            this.boxPrPDV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.boxPrPDV.Leave += new System.EventHandler(this.mpCenaBox_Leave);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(590, 122);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.TabIndex = 72;
            this.label22.Text = "Pr. PDV iznos";
            // 
            // boxPrIznos
            // 
            this.boxPrIznos.Location = new System.Drawing.Point(720, 120);
            this.boxPrIznos.Margin = new System.Windows.Forms.Padding(4);
            this.boxPrIznos.Name = "boxPrIznos";
            this.boxPrIznos.ReadOnly = true;
            this.boxPrIznos.TabStop = false;
            this.boxPrIznos.Size = new System.Drawing.Size(120, 24);
            this.boxPrIznos.TabIndex = 73;
            this.boxPrIznos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 158);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.TabIndex = 74;
            this.label25.Text = "Man. troškovi";
            // 
            // manTroskovi
            // 
            this.manTroskovi.Location = new System.Drawing.Point(150, 156);
            this.manTroskovi.Margin = new System.Windows.Forms.Padding(4);
            this.manTroskovi.Name = "manTroskovi";
            this.manTroskovi.Size = new System.Drawing.Size(150, 24);
            this.manTroskovi.TabIndex = 75;
            this.manTroskovi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.manTroskovi.Leave += new System.EventHandler(this.mpCenaBox_Leave);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(320, 158);
            this.label28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label28.Name = "label28";
            this.label28.TabIndex = 76;
            this.label28.Text = "RUC";
            // 
            // rucBox
            // 
            this.rucBox.Location = new System.Drawing.Point(380, 156);
            this.rucBox.Margin = new System.Windows.Forms.Padding(4);
            this.rucBox.Name = "rucBox";
            this.rucBox.Size = new System.Drawing.Size(120, 24);
            this.rucBox.TabIndex = 77;
            this.rucBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.rucBox.Leave += new System.EventHandler(this.mpCenaBox_Leave);
            // 
            // m_u_Proc
            // 
            this.m_u_Proc.Checked = true;
            this.m_u_Proc.Location = new System.Drawing.Point(510, 156);
            this.m_u_Proc.Margin = new System.Windows.Forms.Padding(4);
            this.m_u_Proc.Name = "m_u_Proc";
            this.m_u_Proc.Size = new System.Drawing.Size(65, 24);
            this.m_u_Proc.TabIndex = 78;
            this.m_u_Proc.TabStop = true;
            this.m_u_Proc.Text = "u %";
            this.m_u_Proc.UseVisualStyleBackColor = true;
            // 
            // m_u_Izn
            // 
            this.m_u_Izn.Location = new System.Drawing.Point(580, 156);
            this.m_u_Izn.Margin = new System.Windows.Forms.Padding(4);
            this.m_u_Izn.Name = "m_u_Izn";
            this.m_u_Izn.Size = new System.Drawing.Size(100, 24);
            this.m_u_Izn.TabIndex = 79;
            this.m_u_Izn.Text = "u iznosu";
            this.m_u_Izn.UseVisualStyleBackColor = true;
            // 
            // rbMPCena
            // 
            this.rbMPCena.Location = new System.Drawing.Point(710, 156);
            this.rbMPCena.Margin = new System.Windows.Forms.Padding(4);
            this.rbMPCena.Name = "rbMPCena";
            this.rbMPCena.Size = new System.Drawing.Size(100, 24);
            this.rbMPCena.TabIndex = 80;
            this.rbMPCena.Text = "MP cena";
            this.rbMPCena.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 194);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.TabIndex = 81;
            this.label18.Text = "PDV %";
            // 
            // boxPStopa
            // 
            this.boxPStopa.Location = new System.Drawing.Point(150, 192);
            this.boxPStopa.Margin = new System.Windows.Forms.Padding(4);
            this.boxPStopa.Name = "boxPStopa";
            this.boxPStopa.ReadOnly = true;
            this.boxPStopa.TabStop = false;
            this.boxPStopa.Size = new System.Drawing.Size(70, 24);
            this.boxPStopa.TabIndex = 82;
            this.boxPStopa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(240, 194);
            this.label32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label32.Name = "label32";
            this.label32.TabIndex = 83;
            this.label32.Text = "Por. osnovica";
            // 
            // porOsnovica
            // 
            this.porOsnovica.Location = new System.Drawing.Point(380, 192);
            this.porOsnovica.Margin = new System.Windows.Forms.Padding(4);
            this.porOsnovica.Name = "porOsnovica";
            this.porOsnovica.ReadOnly = true;
            this.porOsnovica.TabStop = false;
            this.porOsnovica.Size = new System.Drawing.Size(120, 24);
            this.porOsnovica.TabIndex = 84;
            this.porOsnovica.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(520, 194);
            this.label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label36.Name = "label36";
            this.label36.TabIndex = 85;
            this.label36.Text = "Obr. PDV";
            // 
            // obrPDV
            // 
            this.obrPDV.Location = new System.Drawing.Point(620, 192);
            this.obrPDV.Margin = new System.Windows.Forms.Padding(4);
            this.obrPDV.Name = "obrPDV";
            this.obrPDV.ReadOnly = true;
            this.obrPDV.TabStop = false;
            this.obrPDV.Size = new System.Drawing.Size(120, 24);
            this.obrPDV.TabIndex = 86;
            this.obrPDV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 230);
            this.label33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label33.Name = "label33";
            this.label33.TabIndex = 87;
            this.label33.Text = "Stara MP cena";
            // 
            // oldMP
            // 
            this.oldMP.Location = new System.Drawing.Point(150, 228);
            this.oldMP.Margin = new System.Windows.Forms.Padding(4);
            this.oldMP.Name = "oldMP";
            this.oldMP.ReadOnly = true;
            this.oldMP.TabStop = false;
            this.oldMP.Size = new System.Drawing.Size(150, 24);
            this.oldMP.TabIndex = 88;
            this.oldMP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(320, 230);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.TabIndex = 89;
            this.label9.Text = "MP cena / MP vrednost";
            // 
            // mpCenaBox
            // 
            this.mpCenaBox.Location = new System.Drawing.Point(500, 228);
            this.mpCenaBox.Margin = new System.Windows.Forms.Padding(4);
            this.mpCenaBox.Name = "mpCenaBox";
            this.mpCenaBox.Size = new System.Drawing.Size(120, 24);
            this.mpCenaBox.TabIndex = 90;
            this.mpCenaBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mpCenaBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mpCenaBox_KeyDown);
            this.mpCenaBox.Leave += new System.EventHandler(this.mpCenaBox_Leave);
            // 
            // mpVrednostBox
            // 
            this.mpVrednostBox.Location = new System.Drawing.Point(630, 228);
            this.mpVrednostBox.Margin = new System.Windows.Forms.Padding(4);
            this.mpVrednostBox.Name = "mpVrednostBox";
            this.mpVrednostBox.ReadOnly = true;
            this.mpVrednostBox.TabStop = false;
            this.mpVrednostBox.Size = new System.Drawing.Size(150, 24);
            this.mpVrednostBox.TabIndex = 91;
            this.mpVrednostBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnDodajSt
            // 
            this.btnDodajSt.Location = new System.Drawing.Point(150, 270);
            this.btnDodajSt.Margin = new System.Windows.Forms.Padding(4);
            this.btnDodajSt.Name = "btnDodajSt";
            this.btnDodajSt.Size = new System.Drawing.Size(148, 32);
            this.btnDodajSt.TabIndex = 92;
            this.btnDodajSt.Text = "Dodaj stavku";
            this.btnDodajSt.UseVisualStyleBackColor = true;
            this.btnDodajSt.Click += new System.EventHandler(this.btnDodajSt_Click);
            // 
            // promeniStavku
            // 
            this.promeniStavku.Location = new System.Drawing.Point(150, 270);
            this.promeniStavku.Margin = new System.Windows.Forms.Padding(4);
            this.promeniStavku.Name = "promeniStavku";
            this.promeniStavku.Size = new System.Drawing.Size(148, 32);
            this.promeniStavku.TabIndex = 93;
            this.promeniStavku.Text = "Promeni stavku";
            this.promeniStavku.UseVisualStyleBackColor = true;
            this.promeniStavku.Click += new System.EventHandler(this.promeniStavku_Click);
            this.promeniStavku.Visible = false;
            // 
            // btnOdustaniSt
            // 
            this.btnOdustaniSt.Location = new System.Drawing.Point(320, 270);
            this.btnOdustaniSt.Margin = new System.Windows.Forms.Padding(4);
            this.btnOdustaniSt.Name = "btnOdustaniSt";
            this.btnOdustaniSt.Size = new System.Drawing.Size(148, 32);
            this.btnOdustaniSt.TabIndex = 94;
            this.btnOdustaniSt.Text = "Odustani";
            this.btnOdustaniSt.UseVisualStyleBackColor = true;
            this.btnOdustaniSt.Click += new System.EventHandler(this.btnOdustaniSt_Click);
            // 
            // addArtBox
            // 
            this.addArtBox.Controls.Add(this.button1);
            this.addArtBox.Controls.Add(this.artikli);
            this.addArtBox.Location = new System.Drawing.Point(150, 76);
            this.addArtBox.Margin = new System.Windows.Forms.Padding(4);
            this.addArtBox.Name = "addArtBox";
            this.addArtBox.Size = new System.Drawing.Size(860, 220);
            this.addArtBox.TabIndex = 95;
            this.addArtBox.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(835, 2);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(22, 22);
            this.button1.TabIndex = 96;
            this.button1.Text = "X";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_2);
            // 
            // artikli
            // 
            this.artikli.AllowUserToAddRows = false;
            this.artikli.AllowUserToDeleteRows = false;
            this.artikli.AllowUserToOrderColumns = true;
            this.artikli.AllowUserToResizeRows = false;
            this.artikli.ColumnHeadersHeight = 28;
            this.artikli.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._barCode,
            this._naziv,
            this.__dopunskiNaziv,
            this.__kataloskiBroj,
            this.__barCode,
            this.__prodCena});
            this.artikli.Location = new System.Drawing.Point(0, 0);
            this.artikli.Margin = new System.Windows.Forms.Padding(4);
            this.artikli.MultiSelect = false;
            this.artikli.Name = "artikli";
            this.artikli.ReadOnly = true;
            this.artikli.RowHeadersVisible = false;
            this.artikli.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.artikli.Size = new System.Drawing.Size(860, 220);
            this.artikli.TabIndex = 97;
            this.artikli.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.__barCode.DataPropertyName = "barCode";
            this.__barCode.HeaderText = "BarCode";
            this.__barCode.Name = "__barCode";
            this.__barCode.ReadOnly = true;
            // 
            // __prodCena
            // 
            this.__prodCena.DataPropertyName = "prodajnaCenaPDV";
            this.__prodCena.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.__prodCena.DefaultCellStyle.Format = "N2";
            this.__prodCena.HeaderText = "Cena";
            this.__prodCena.Name = "__prodCena";
            this.__prodCena.ReadOnly = true;
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.Location = new System.Drawing.Point(10, 12);
            this.metroLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.TabIndex = 98;
            this.metroLabel9.Text = "Naziv";
            // 
            // naziv
            // 
            this.naziv.Location = new System.Drawing.Point(140, 8);
            this.naziv.Margin = new System.Windows.Forms.Padding(4);
            this.naziv.Name = "naziv";
            this.naziv.Size = new System.Drawing.Size(260, 29);
            this.naziv.TabIndex = 99;
            this.naziv.Theme = MetroFramework.MetroThemeStyle.Light;
            this.naziv.UseSelectable = true;
            // 
            // metroLabel10
            // 
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.Location = new System.Drawing.Point(10, 48);
            this.metroLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.TabIndex = 100;
            this.metroLabel10.Text = "Dopunski naziv";
            // 
            // dopunskiNaziv
            // 
            this.dopunskiNaziv.Location = new System.Drawing.Point(140, 44);
            this.dopunskiNaziv.Margin = new System.Windows.Forms.Padding(4);
            this.dopunskiNaziv.Name = "dopunskiNaziv";
            this.dopunskiNaziv.Size = new System.Drawing.Size(260, 29);
            this.dopunskiNaziv.TabIndex = 101;
            this.dopunskiNaziv.Theme = MetroFramework.MetroThemeStyle.Light;
            this.dopunskiNaziv.UseSelectable = true;
            // 
            // metroLabel11
            // 
            this.metroLabel11.AutoSize = true;
            this.metroLabel11.Location = new System.Drawing.Point(10, 84);
            this.metroLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.TabIndex = 102;
            this.metroLabel11.Text = "Bar kod";
            // 
            // barCode
            // 
            this.barCode.Location = new System.Drawing.Point(140, 80);
            this.barCode.Margin = new System.Windows.Forms.Padding(4);
            this.barCode.Name = "barCode";
            this.barCode.Size = new System.Drawing.Size(260, 29);
            this.barCode.TabIndex = 103;
            this.barCode.Theme = MetroFramework.MetroThemeStyle.Light;
            this.barCode.UseSelectable = true;
            // 
            // metroLabel12
            // 
            this.metroLabel12.AutoSize = true;
            this.metroLabel12.Location = new System.Drawing.Point(10, 120);
            this.metroLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.TabIndex = 104;
            this.metroLabel12.Text = "JM";
            // 
            // jm
            // 
            this.jm.Location = new System.Drawing.Point(140, 116);
            this.jm.Margin = new System.Windows.Forms.Padding(4);
            this.jm.Name = "jm";
            this.jm.Size = new System.Drawing.Size(100, 29);
            this.jm.TabIndex = 105;
            this.jm.Text = "kom";
            this.jm.Theme = MetroFramework.MetroThemeStyle.Light;
            this.jm.UseSelectable = true;
            // 
            // metroLabel13
            // 
            this.metroLabel13.AutoSize = true;
            this.metroLabel13.Location = new System.Drawing.Point(10, 156);
            this.metroLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.TabIndex = 106;
            this.metroLabel13.Text = "Kataloški broj";
            // 
            // kataloskiBr
            // 
            this.kataloskiBr.Location = new System.Drawing.Point(140, 152);
            this.kataloskiBr.Margin = new System.Windows.Forms.Padding(4);
            this.kataloskiBr.Name = "kataloskiBr";
            this.kataloskiBr.Size = new System.Drawing.Size(260, 29);
            this.kataloskiBr.TabIndex = 107;
            this.kataloskiBr.Theme = MetroFramework.MetroThemeStyle.Light;
            this.kataloskiBr.UseSelectable = true;
            // 
            // metroLabel14
            // 
            this.metroLabel14.AutoSize = true;
            this.metroLabel14.Location = new System.Drawing.Point(10, 192);
            this.metroLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.TabIndex = 108;
            this.metroLabel14.Text = "Poreska stopa";
            // 
            // ps
            // 
            this.ps.FormattingEnabled = true;
            this.ps.Location = new System.Drawing.Point(140, 188);
            this.ps.Margin = new System.Windows.Forms.Padding(4);
            this.ps.Name = "ps";
            this.ps.Size = new System.Drawing.Size(260, 26);
            this.ps.TabIndex = 109;
            this.ps.Theme = MetroFramework.MetroThemeStyle.Light;
            this.ps.UseSelectable = true;
            // 
            // metroLabel15
            // 
            this.metroLabel15.AutoSize = true;
            this.metroLabel15.Location = new System.Drawing.Point(10, 228);
            this.metroLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.TabIndex = 110;
            this.metroLabel15.Text = "Grupa";
            // 
            // boxGrupe
            // 
            this.boxGrupe.FormattingEnabled = true;
            this.boxGrupe.Location = new System.Drawing.Point(140, 224);
            this.boxGrupe.Margin = new System.Windows.Forms.Padding(4);
            this.boxGrupe.Name = "boxGrupe";
            this.boxGrupe.Size = new System.Drawing.Size(260, 26);
            this.boxGrupe.TabIndex = 111;
            this.boxGrupe.Theme = MetroFramework.MetroThemeStyle.Light;
            this.boxGrupe.UseSelectable = true;
            // 
            // upisiArt
            // 
            this.upisiArt.Location = new System.Drawing.Point(140, 270);
            this.upisiArt.Margin = new System.Windows.Forms.Padding(4);
            this.upisiArt.Name = "upisiArt";
            this.upisiArt.Size = new System.Drawing.Size(126, 32);
            this.upisiArt.TabIndex = 112;
            this.upisiArt.Text = "Upiši artikal";
            this.upisiArt.UseVisualStyleBackColor = true;
            this.upisiArt.Click += new System.EventHandler(this.upisiArt_Click);
            // 
            // odustaniArt
            // 
            this.odustaniArt.Location = new System.Drawing.Point(274, 270);
            this.odustaniArt.Margin = new System.Windows.Forms.Padding(4);
            this.odustaniArt.Name = "odustaniArt";
            this.odustaniArt.Size = new System.Drawing.Size(126, 32);
            this.odustaniArt.TabIndex = 113;
            this.odustaniArt.Text = "Odustani";
            this.odustaniArt.UseVisualStyleBackColor = true;
            this.odustaniArt.Click += new System.EventHandler(this.odustaniArt_Click);
            // 
            // btnNovast
            // 
            this.btnNovast.Location = new System.Drawing.Point(6, 4);
            this.btnNovast.Margin = new System.Windows.Forms.Padding(4);
            this.btnNovast.Name = "btnNovast";
            this.btnNovast.Size = new System.Drawing.Size(148, 32);
            this.btnNovast.TabIndex = 114;
            this.btnNovast.Text = "Nova stavka";
            this.btnNovast.UseVisualStyleBackColor = true;
            this.btnNovast.Click += new System.EventHandler(this.btnNovast_Click);
            // 
            // eraseRow
            // 
            this.eraseRow.Location = new System.Drawing.Point(160, 4);
            this.eraseRow.Margin = new System.Windows.Forms.Padding(4);
            this.eraseRow.Name = "eraseRow";
            this.eraseRow.Size = new System.Drawing.Size(148, 32);
            this.eraseRow.TabIndex = 115;
            this.eraseRow.Text = "Brisanje";
            this.eraseRow.UseVisualStyleBackColor = true;
            this.eraseRow.Click += new System.EventHandler(this.eraseRow_Click);
            // 
            // prnNalepnice
            // 
            this.prnNalepnice.Location = new System.Drawing.Point(314, 4);
            this.prnNalepnice.Margin = new System.Windows.Forms.Padding(4);
            this.prnNalepnice.Name = "prnNalepnice";
            this.prnNalepnice.Size = new System.Drawing.Size(148, 32);
            this.prnNalepnice.TabIndex = 116;
            this.prnNalepnice.Text = "Nalepnice";
            this.prnNalepnice.UseVisualStyleBackColor = true;
            // 
            // btnZatvori
            // 
            this.btnZatvori.Location = new System.Drawing.Point(1336, 4);
            this.btnZatvori.Margin = new System.Windows.Forms.Padding(4);
            this.btnZatvori.Name = "btnZatvori";
            this.btnZatvori.Size = new System.Drawing.Size(112, 32);
            this.btnZatvori.TabIndex = 117;
            this.btnZatvori.Text = "Zatvori";
            this.btnZatvori.UseVisualStyleBackColor = true;
            this.btnZatvori.Click += new System.EventHandler(this.btnZatvori_Click);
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
            // kalkulacije
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1454, 759);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "kalkulacije";
            this.Palette = this.myPalette;
            this.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tabela Kalkulacija";
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.toolStripContainer2.ContentPanel.ResumeLayout(false);
            this.toolStripContainer2.ResumeLayout(false);
            this.toolStripContainer2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPromet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgStavke)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.artikli)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel1.PerformLayout();
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel1.PerformLayout();
            this.splitContainer5.Panel2.ResumeLayout(false);
            this.splitContainer5.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            this.addArtBox.ResumeLayout(false);
            this.panelPlaceno.ResumeLayout(false);
            this.panelPlaceno.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
