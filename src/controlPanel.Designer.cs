namespace serviceVehicle
{
    partial class controlPanel
    {
        private MetroFramework.Controls.MetroTextBox _dbName;
        private MetroFramework.Controls.MetroTextBox nazivProcesa;
        private MetroFramework.Controls.MetroTextBox _dbUser;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroTextBox _dbAddress;
        private MetroFramework.Controls.MetroTextBox _dbPass;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private MetroFramework.Controls.MetroLabel metroLabel16;
        private MetroFramework.Controls.MetroTextBox _font;
        private MetroFramework.Controls.MetroTextBox _telefon;
        private MetroFramework.Controls.MetroTextBox _pdvBroj;
        private MetroFramework.Controls.MetroTextBox _racun;
        private MetroFramework.Controls.MetroTextBox _OdgLice;
        private MetroFramework.Controls.MetroTextBox _mestoPrometa;
        private MetroFramework.Controls.MetroTextBox _mbFirme;
        private MetroFramework.Controls.MetroTextBox _pib;
        private MetroFramework.Controls.MetroTextBox _mesto;
        private MetroFramework.Controls.MetroTextBox _adresa;
        private MetroFramework.Controls.MetroTextBox _nazivFirme;
        private MetroFramework.Controls.MetroLabel metroLabel15;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private MetroFramework.Controls.MetroLabel metroLabel12;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private System.Windows.Forms.TabPage tabPage3;
        private MetroFramework.Controls.MetroButton metroButton5;
        private MetroFramework.Controls.MetroButton metroButton6;
        private MetroFramework.Controls.MetroLabel metroLabel21;
        private MetroFramework.Controls.MetroButton metroButton3;
        private MetroFramework.Controls.MetroButton metroButton4;
        private MetroFramework.Controls.MetroButton metroButton2;
        private MetroFramework.Controls.MetroButton metroButton1;
        private MetroFramework.Controls.MetroRadioButton _inRaster;
        private MetroFramework.Controls.MetroRadioButton _hcp;
        private MetroFramework.Controls.MetroRadioButton _galeb;
        private MetroFramework.Controls.MetroToggle checkPrinter;
        private MetroFramework.Controls.MetroTextBox bi;
        private MetroFramework.Controls.MetroTextBox procesPutanja;
        private MetroFramework.Controls.MetroLabel metroLabel20;
        private MetroFramework.Controls.MetroLabel metroLabel19;
        private MetroFramework.Controls.MetroLabel metroLabel18;
        private MetroFramework.Controls.MetroLabel metroLabel17;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox _out;
        private MetroFramework.Controls.MetroTextBox _in;
        private MetroFramework.Controls.MetroLabel metroLabel24;
        private MetroFramework.Controls.MetroLabel metroLabel23;
        private MetroFramework.Controls.MetroLabel metroLabel22;
        private MetroFramework.Controls.MetroToggle _prnHeader;
        private MetroFramework.Controls.MetroLabel metroLabel25;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(controlPanel));
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this._dbAddress = new MetroFramework.Controls.MetroTextBox();
            this._dbUser = new MetroFramework.Controls.MetroTextBox();
            this._dbName = new MetroFramework.Controls.MetroTextBox();
            this._dbPass = new MetroFramework.Controls.MetroTextBox();
            this.nazivProcesa = new MetroFramework.Controls.MetroTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this._prnHeader = new MetroFramework.Controls.MetroToggle();
            this.metroLabel25 = new MetroFramework.Controls.MetroLabel();
            this.metroButton3 = new MetroFramework.Controls.MetroButton();
            this.metroButton4 = new MetroFramework.Controls.MetroButton();
            this.metroLabel16 = new MetroFramework.Controls.MetroLabel();
            this._font = new MetroFramework.Controls.MetroTextBox();
            this._telefon = new MetroFramework.Controls.MetroTextBox();
            this._pdvBroj = new MetroFramework.Controls.MetroTextBox();
            this._racun = new MetroFramework.Controls.MetroTextBox();
            this._OdgLice = new MetroFramework.Controls.MetroTextBox();
            this._mestoPrometa = new MetroFramework.Controls.MetroTextBox();
            this._mbFirme = new MetroFramework.Controls.MetroTextBox();
            this._pib = new MetroFramework.Controls.MetroTextBox();
            this._mesto = new MetroFramework.Controls.MetroTextBox();
            this._adresa = new MetroFramework.Controls.MetroTextBox();
            this._nazivFirme = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.metroButton2 = new MetroFramework.Controls.MetroButton();
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            this._inRaster = new MetroFramework.Controls.MetroRadioButton();
            this._hcp = new MetroFramework.Controls.MetroRadioButton();
            this._galeb = new MetroFramework.Controls.MetroRadioButton();
            this.checkPrinter = new MetroFramework.Controls.MetroToggle();
            this._out = new MetroFramework.Controls.MetroTextBox();
            this._in = new MetroFramework.Controls.MetroTextBox();
            this.bi = new MetroFramework.Controls.MetroTextBox();
            this.procesPutanja = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel24 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel23 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel22 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel20 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel18 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel17 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.metroButton5 = new MetroFramework.Controls.MetroButton();
            this.metroButton6 = new MetroFramework.Controls.MetroButton();
            this.metroLabel21 = new MetroFramework.Controls.MetroLabel();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(18, 97);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(68, 19);
            this.metroLabel2.TabIndex = 0;
            this.metroLabel2.Text = "db adresa";
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(18, 155);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(51, 19);
            this.metroLabel3.TabIndex = 0;
            this.metroLabel3.Text = "db ime";
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(18, 126);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(112, 19);
            this.metroLabel4.TabIndex = 0;
            this.metroLabel4.Text = "db korisničko ime";
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(18, 184);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(53, 19);
            this.metroLabel5.TabIndex = 0;
            this.metroLabel5.Text = "db šifra";
            // 
            // _dbAddress
            // 
            this._dbAddress.CustomButton.Image = null;
            this._dbAddress.CustomButton.Location = new System.Drawing.Point(160, 1);
            this._dbAddress.CustomButton.Name = "";
            this._dbAddress.CustomButton.Size = new System.Drawing.Size(21, 21);
            this._dbAddress.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this._dbAddress.CustomButton.TabIndex = 1;
            this._dbAddress.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this._dbAddress.CustomButton.UseSelectable = true;
            this._dbAddress.CustomButton.Visible = false;
            this._dbAddress.Lines = new string[0];
            this._dbAddress.Location = new System.Drawing.Point(92, 93);
            this._dbAddress.MaxLength = 32767;
            this._dbAddress.Name = "_dbAddress";
            this._dbAddress.PasswordChar = '\0';
            this._dbAddress.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._dbAddress.SelectedText = "";
            this._dbAddress.SelectionLength = 0;
            this._dbAddress.SelectionStart = 0;
            this._dbAddress.ShortcutsEnabled = true;
            this._dbAddress.Size = new System.Drawing.Size(182, 23);
            this._dbAddress.TabIndex = 0;
            this._dbAddress.UseSelectable = true;
            this._dbAddress.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this._dbAddress.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // _dbUser
            // 
            this._dbUser.CustomButton.Image = null;
            this._dbUser.CustomButton.Location = new System.Drawing.Point(160, 1);
            this._dbUser.CustomButton.Name = "";
            this._dbUser.CustomButton.Size = new System.Drawing.Size(21, 21);
            this._dbUser.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this._dbUser.CustomButton.TabIndex = 1;
            this._dbUser.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this._dbUser.CustomButton.UseSelectable = true;
            this._dbUser.CustomButton.Visible = false;
            this._dbUser.Lines = new string[0];
            this._dbUser.Location = new System.Drawing.Point(136, 122);
            this._dbUser.MaxLength = 32767;
            this._dbUser.Name = "_dbUser";
            this._dbUser.PasswordChar = '\0';
            this._dbUser.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._dbUser.SelectedText = "";
            this._dbUser.SelectionLength = 0;
            this._dbUser.SelectionStart = 0;
            this._dbUser.ShortcutsEnabled = true;
            this._dbUser.Size = new System.Drawing.Size(182, 23);
            this._dbUser.TabIndex = 1;
            this._dbUser.UseSelectable = true;
            this._dbUser.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this._dbUser.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // _dbName
            // 
            this._dbName.CustomButton.Image = null;
            this._dbName.CustomButton.Location = new System.Drawing.Point(160, 1);
            this._dbName.CustomButton.Name = "";
            this._dbName.CustomButton.Size = new System.Drawing.Size(21, 21);
            this._dbName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this._dbName.CustomButton.TabIndex = 1;
            this._dbName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this._dbName.CustomButton.UseSelectable = true;
            this._dbName.CustomButton.Visible = false;
            this._dbName.Lines = new string[0];
            this._dbName.Location = new System.Drawing.Point(75, 155);
            this._dbName.MaxLength = 32767;
            this._dbName.Name = "_dbName";
            this._dbName.PasswordChar = '\0';
            this._dbName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._dbName.SelectedText = "";
            this._dbName.SelectionLength = 0;
            this._dbName.SelectionStart = 0;
            this._dbName.ShortcutsEnabled = true;
            this._dbName.Size = new System.Drawing.Size(182, 23);
            this._dbName.TabIndex = 2;
            this._dbName.UseSelectable = true;
            this._dbName.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this._dbName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // _dbPass
            // 
            this._dbPass.CustomButton.Image = null;
            this._dbPass.CustomButton.Location = new System.Drawing.Point(160, 1);
            this._dbPass.CustomButton.Name = "";
            this._dbPass.CustomButton.Size = new System.Drawing.Size(21, 21);
            this._dbPass.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this._dbPass.CustomButton.TabIndex = 1;
            this._dbPass.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this._dbPass.CustomButton.UseSelectable = true;
            this._dbPass.CustomButton.Visible = false;
            this._dbPass.Lines = new string[0];
            this._dbPass.Location = new System.Drawing.Point(77, 184);
            this._dbPass.MaxLength = 32767;
            this._dbPass.Name = "_dbPass";
            this._dbPass.PasswordChar = '*';
            this._dbPass.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._dbPass.SelectedText = "";
            this._dbPass.SelectionLength = 0;
            this._dbPass.SelectionStart = 0;
            this._dbPass.ShortcutsEnabled = true;
            this._dbPass.Size = new System.Drawing.Size(182, 23);
            this._dbPass.TabIndex = 3;
            this._dbPass.UseSelectable = true;
            this._dbPass.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this._dbPass.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // nazivProcesa
            // 
            this.nazivProcesa.CustomButton.Image = null;
            this.nazivProcesa.CustomButton.Location = new System.Drawing.Point(160, 1);
            this.nazivProcesa.CustomButton.Name = "";
            this.nazivProcesa.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.nazivProcesa.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.nazivProcesa.CustomButton.TabIndex = 1;
            this.nazivProcesa.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.nazivProcesa.CustomButton.UseSelectable = true;
            this.nazivProcesa.CustomButton.Visible = false;
            this.nazivProcesa.Lines = new string[0];
            this.nazivProcesa.Location = new System.Drawing.Point(303, 46);
            this.nazivProcesa.MaxLength = 32767;
            this.nazivProcesa.Name = "nazivProcesa";
            this.nazivProcesa.PasswordChar = '\0';
            this.nazivProcesa.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.nazivProcesa.SelectedText = "";
            this.nazivProcesa.SelectionLength = 0;
            this.nazivProcesa.SelectionStart = 0;
            this.nazivProcesa.ShortcutsEnabled = true;
            this.nazivProcesa.Size = new System.Drawing.Size(182, 23);
            this.nazivProcesa.TabIndex = 1;
            this.nazivProcesa.UseSelectable = true;
            this.nazivProcesa.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.nazivProcesa.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(559, 339);
            this.tabControl1.TabIndex = 5;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this._prnHeader);
            this.tabPage2.Controls.Add(this.metroLabel25);
            this.tabPage2.Controls.Add(this.metroButton3);
            this.tabPage2.Controls.Add(this.metroButton4);
            this.tabPage2.Controls.Add(this.metroLabel16);
            this.tabPage2.Controls.Add(this._font);
            this.tabPage2.Controls.Add(this._telefon);
            this.tabPage2.Controls.Add(this._pdvBroj);
            this.tabPage2.Controls.Add(this._racun);
            this.tabPage2.Controls.Add(this._OdgLice);
            this.tabPage2.Controls.Add(this._mestoPrometa);
            this.tabPage2.Controls.Add(this._mbFirme);
            this.tabPage2.Controls.Add(this._pib);
            this.tabPage2.Controls.Add(this._mesto);
            this.tabPage2.Controls.Add(this._adresa);
            this.tabPage2.Controls.Add(this._nazivFirme);
            this.tabPage2.Controls.Add(this.metroLabel15);
            this.tabPage2.Controls.Add(this.metroLabel14);
            this.tabPage2.Controls.Add(this.metroLabel13);
            this.tabPage2.Controls.Add(this.metroLabel12);
            this.tabPage2.Controls.Add(this.metroLabel11);
            this.tabPage2.Controls.Add(this.metroLabel10);
            this.tabPage2.Controls.Add(this.metroLabel9);
            this.tabPage2.Controls.Add(this.metroLabel8);
            this.tabPage2.Controls.Add(this.metroLabel7);
            this.tabPage2.Controls.Add(this.metroLabel6);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(551, 313);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Podešavanje korisnika";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // _prnHeader
            // 
            this._prnHeader.AutoSize = true;
            this._prnHeader.Location = new System.Drawing.Point(191, 220);
            this._prnHeader.Name = "_prnHeader";
            this._prnHeader.Size = new System.Drawing.Size(80, 17);
            this._prnHeader.Style = MetroFramework.MetroColorStyle.Blue;
            this._prnHeader.TabIndex = 11;
            this._prnHeader.Text = "Off";
            this._prnHeader.Theme = MetroFramework.MetroThemeStyle.Light;
            this._prnHeader.UseSelectable = true;
            // 
            // metroLabel25
            // 
            this.metroLabel25.AutoSize = true;
            this.metroLabel25.Location = new System.Drawing.Point(9, 218);
            this.metroLabel25.Name = "metroLabel25";
            this.metroLabel25.Size = new System.Drawing.Size(176, 19);
            this.metroLabel25.TabIndex = 14;
            this.metroLabel25.Text = "Štampati header kod faktura";
            // 
            // metroButton3
            // 
            this.metroButton3.Location = new System.Drawing.Point(469, 284);
            this.metroButton3.Name = "metroButton3";
            this.metroButton3.Size = new System.Drawing.Size(75, 23);
            this.metroButton3.TabIndex = 13;
            this.metroButton3.Text = "Odustani";
            this.metroButton3.UseSelectable = true;
            this.metroButton3.Click += new System.EventHandler(this.metroButton3_Click);
            // 
            // metroButton4
            // 
            this.metroButton4.Location = new System.Drawing.Point(9, 284);
            this.metroButton4.Name = "metroButton4";
            this.metroButton4.Size = new System.Drawing.Size(75, 23);
            this.metroButton4.TabIndex = 12;
            this.metroButton4.Text = "Upiši";
            this.metroButton4.UseSelectable = true;
            this.metroButton4.Click += new System.EventHandler(this.metroButton4_Click);
            // 
            // metroLabel16
            // 
            this.metroLabel16.AutoSize = true;
            this.metroLabel16.Location = new System.Drawing.Point(6, 191);
            this.metroLabel16.Name = "metroLabel16";
            this.metroLabel16.Size = new System.Drawing.Size(151, 19);
            this.metroLabel16.TabIndex = 0;
            this.metroLabel16.Text = "Veličina fonta kod štame";
            // 
            // _font
            // 
            this._font.CustomButton.Image = null;
            this._font.CustomButton.Location = new System.Drawing.Point(109, 1);
            this._font.CustomButton.Name = "";
            this._font.CustomButton.Size = new System.Drawing.Size(21, 21);
            this._font.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this._font.CustomButton.TabIndex = 1;
            this._font.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this._font.CustomButton.UseSelectable = true;
            this._font.CustomButton.Visible = false;
            this._font.Lines = new string[0];
            this._font.Location = new System.Drawing.Point(163, 187);
            this._font.MaxLength = 32767;
            this._font.Name = "_font";
            this._font.PasswordChar = '\0';
            this._font.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._font.SelectedText = "";
            this._font.SelectionLength = 0;
            this._font.SelectionStart = 0;
            this._font.ShortcutsEnabled = true;
            this._font.Size = new System.Drawing.Size(131, 23);
            this._font.TabIndex = 10;
            this._font.UseSelectable = true;
            this._font.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this._font.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // _telefon
            // 
            this._telefon.CustomButton.Image = null;
            this._telefon.CustomButton.Location = new System.Drawing.Point(160, 1);
            this._telefon.CustomButton.Name = "";
            this._telefon.CustomButton.Size = new System.Drawing.Size(21, 21);
            this._telefon.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this._telefon.CustomButton.TabIndex = 1;
            this._telefon.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this._telefon.CustomButton.UseSelectable = true;
            this._telefon.CustomButton.Visible = false;
            this._telefon.Lines = new string[0];
            this._telefon.Location = new System.Drawing.Point(113, 158);
            this._telefon.MaxLength = 32767;
            this._telefon.Name = "_telefon";
            this._telefon.PasswordChar = '\0';
            this._telefon.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._telefon.SelectedText = "";
            this._telefon.SelectionLength = 0;
            this._telefon.SelectionStart = 0;
            this._telefon.ShortcutsEnabled = true;
            this._telefon.Size = new System.Drawing.Size(182, 23);
            this._telefon.TabIndex = 9;
            this._telefon.UseSelectable = true;
            this._telefon.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this._telefon.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // _pdvBroj
            // 
            this._pdvBroj.CustomButton.Image = null;
            this._pdvBroj.CustomButton.Location = new System.Drawing.Point(97, 1);
            this._pdvBroj.CustomButton.Name = "";
            this._pdvBroj.CustomButton.Size = new System.Drawing.Size(21, 21);
            this._pdvBroj.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this._pdvBroj.CustomButton.TabIndex = 1;
            this._pdvBroj.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this._pdvBroj.CustomButton.UseSelectable = true;
            this._pdvBroj.CustomButton.Visible = false;
            this._pdvBroj.Lines = new string[0];
            this._pdvBroj.Location = new System.Drawing.Point(424, 100);
            this._pdvBroj.MaxLength = 32767;
            this._pdvBroj.Name = "_pdvBroj";
            this._pdvBroj.PasswordChar = '\0';
            this._pdvBroj.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._pdvBroj.SelectedText = "";
            this._pdvBroj.SelectionLength = 0;
            this._pdvBroj.SelectionStart = 0;
            this._pdvBroj.ShortcutsEnabled = true;
            this._pdvBroj.Size = new System.Drawing.Size(119, 23);
            this._pdvBroj.TabIndex = 6;
            this._pdvBroj.UseSelectable = true;
            this._pdvBroj.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this._pdvBroj.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // _racun
            // 
            this._racun.CustomButton.Image = null;
            this._racun.CustomButton.Location = new System.Drawing.Point(160, 1);
            this._racun.CustomButton.Name = "";
            this._racun.CustomButton.Size = new System.Drawing.Size(21, 21);
            this._racun.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this._racun.CustomButton.TabIndex = 1;
            this._racun.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this._racun.CustomButton.UseSelectable = true;
            this._racun.CustomButton.Visible = false;
            this._racun.Lines = new string[0];
            this._racun.Location = new System.Drawing.Point(361, 129);
            this._racun.MaxLength = 32767;
            this._racun.Name = "_racun";
            this._racun.PasswordChar = '\0';
            this._racun.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._racun.SelectedText = "";
            this._racun.SelectionLength = 0;
            this._racun.SelectionStart = 0;
            this._racun.ShortcutsEnabled = true;
            this._racun.Size = new System.Drawing.Size(182, 23);
            this._racun.TabIndex = 8;
            this._racun.UseSelectable = true;
            this._racun.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this._racun.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // _OdgLice
            // 
            this._OdgLice.CustomButton.Image = null;
            this._OdgLice.CustomButton.Location = new System.Drawing.Point(160, 1);
            this._OdgLice.CustomButton.Name = "";
            this._OdgLice.CustomButton.Size = new System.Drawing.Size(21, 21);
            this._OdgLice.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this._OdgLice.CustomButton.TabIndex = 1;
            this._OdgLice.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this._OdgLice.CustomButton.UseSelectable = true;
            this._OdgLice.CustomButton.Visible = false;
            this._OdgLice.Lines = new string[0];
            this._OdgLice.Location = new System.Drawing.Point(113, 129);
            this._OdgLice.MaxLength = 32767;
            this._OdgLice.Name = "_OdgLice";
            this._OdgLice.PasswordChar = '\0';
            this._OdgLice.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._OdgLice.SelectedText = "";
            this._OdgLice.SelectionLength = 0;
            this._OdgLice.SelectionStart = 0;
            this._OdgLice.ShortcutsEnabled = true;
            this._OdgLice.Size = new System.Drawing.Size(182, 23);
            this._OdgLice.TabIndex = 7;
            this._OdgLice.UseSelectable = true;
            this._OdgLice.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this._OdgLice.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // _mestoPrometa
            // 
            this._mestoPrometa.CustomButton.Image = null;
            this._mestoPrometa.CustomButton.Location = new System.Drawing.Point(160, 1);
            this._mestoPrometa.CustomButton.Name = "";
            this._mestoPrometa.CustomButton.Size = new System.Drawing.Size(21, 21);
            this._mestoPrometa.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this._mestoPrometa.CustomButton.TabIndex = 1;
            this._mestoPrometa.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this._mestoPrometa.CustomButton.UseSelectable = true;
            this._mestoPrometa.CustomButton.Visible = false;
            this._mestoPrometa.Lines = new string[0];
            this._mestoPrometa.Location = new System.Drawing.Point(112, 100);
            this._mestoPrometa.MaxLength = 32767;
            this._mestoPrometa.Name = "_mestoPrometa";
            this._mestoPrometa.PasswordChar = '\0';
            this._mestoPrometa.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._mestoPrometa.SelectedText = "";
            this._mestoPrometa.SelectionLength = 0;
            this._mestoPrometa.SelectionStart = 0;
            this._mestoPrometa.ShortcutsEnabled = true;
            this._mestoPrometa.Size = new System.Drawing.Size(182, 23);
            this._mestoPrometa.TabIndex = 5;
            this._mestoPrometa.UseSelectable = true;
            this._mestoPrometa.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this._mestoPrometa.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // _mbFirme
            // 
            this._mbFirme.CustomButton.Image = null;
            this._mbFirme.CustomButton.Location = new System.Drawing.Point(160, 1);
            this._mbFirme.CustomButton.Name = "";
            this._mbFirme.CustomButton.Size = new System.Drawing.Size(21, 21);
            this._mbFirme.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this._mbFirme.CustomButton.TabIndex = 1;
            this._mbFirme.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this._mbFirme.CustomButton.UseSelectable = true;
            this._mbFirme.CustomButton.Visible = false;
            this._mbFirme.Lines = new string[0];
            this._mbFirme.Location = new System.Drawing.Point(361, 42);
            this._mbFirme.MaxLength = 32767;
            this._mbFirme.Name = "_mbFirme";
            this._mbFirme.PasswordChar = '\0';
            this._mbFirme.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._mbFirme.SelectedText = "";
            this._mbFirme.SelectionLength = 0;
            this._mbFirme.SelectionStart = 0;
            this._mbFirme.ShortcutsEnabled = true;
            this._mbFirme.Size = new System.Drawing.Size(182, 23);
            this._mbFirme.TabIndex = 3;
            this._mbFirme.UseSelectable = true;
            this._mbFirme.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this._mbFirme.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // _pib
            // 
            this._pib.CustomButton.Image = null;
            this._pib.CustomButton.Location = new System.Drawing.Point(160, 1);
            this._pib.CustomButton.Name = "";
            this._pib.CustomButton.Size = new System.Drawing.Size(21, 21);
            this._pib.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this._pib.CustomButton.TabIndex = 1;
            this._pib.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this._pib.CustomButton.UseSelectable = true;
            this._pib.CustomButton.Visible = false;
            this._pib.Lines = new string[0];
            this._pib.Location = new System.Drawing.Point(88, 71);
            this._pib.MaxLength = 32767;
            this._pib.Name = "_pib";
            this._pib.PasswordChar = '\0';
            this._pib.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._pib.SelectedText = "";
            this._pib.SelectionLength = 0;
            this._pib.SelectionStart = 0;
            this._pib.ShortcutsEnabled = true;
            this._pib.Size = new System.Drawing.Size(182, 23);
            this._pib.TabIndex = 4;
            this._pib.UseSelectable = true;
            this._pib.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this._pib.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // _mesto
            // 
            this._mesto.CustomButton.Image = null;
            this._mesto.CustomButton.Location = new System.Drawing.Point(160, 1);
            this._mesto.CustomButton.Name = "";
            this._mesto.CustomButton.Size = new System.Drawing.Size(21, 21);
            this._mesto.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this._mesto.CustomButton.TabIndex = 1;
            this._mesto.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this._mesto.CustomButton.UseSelectable = true;
            this._mesto.CustomButton.Visible = false;
            this._mesto.Lines = new string[0];
            this._mesto.Location = new System.Drawing.Point(88, 42);
            this._mesto.MaxLength = 32767;
            this._mesto.Name = "_mesto";
            this._mesto.PasswordChar = '\0';
            this._mesto.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._mesto.SelectedText = "";
            this._mesto.SelectionLength = 0;
            this._mesto.SelectionStart = 0;
            this._mesto.ShortcutsEnabled = true;
            this._mesto.Size = new System.Drawing.Size(182, 23);
            this._mesto.TabIndex = 2;
            this._mesto.UseSelectable = true;
            this._mesto.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this._mesto.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // _adresa
            // 
            this._adresa.CustomButton.Image = null;
            this._adresa.CustomButton.Location = new System.Drawing.Point(160, 1);
            this._adresa.CustomButton.Name = "";
            this._adresa.CustomButton.Size = new System.Drawing.Size(21, 21);
            this._adresa.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this._adresa.CustomButton.TabIndex = 1;
            this._adresa.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this._adresa.CustomButton.UseSelectable = true;
            this._adresa.CustomButton.Visible = false;
            this._adresa.Lines = new string[0];
            this._adresa.Location = new System.Drawing.Point(361, 13);
            this._adresa.MaxLength = 32767;
            this._adresa.Name = "_adresa";
            this._adresa.PasswordChar = '\0';
            this._adresa.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._adresa.SelectedText = "";
            this._adresa.SelectionLength = 0;
            this._adresa.SelectionStart = 0;
            this._adresa.ShortcutsEnabled = true;
            this._adresa.Size = new System.Drawing.Size(182, 23);
            this._adresa.TabIndex = 1;
            this._adresa.UseSelectable = true;
            this._adresa.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this._adresa.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // _nazivFirme
            // 
            this._nazivFirme.CustomButton.Image = null;
            this._nazivFirme.CustomButton.Location = new System.Drawing.Point(160, 1);
            this._nazivFirme.CustomButton.Name = "";
            this._nazivFirme.CustomButton.Size = new System.Drawing.Size(21, 21);
            this._nazivFirme.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this._nazivFirme.CustomButton.TabIndex = 1;
            this._nazivFirme.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this._nazivFirme.CustomButton.UseSelectable = true;
            this._nazivFirme.CustomButton.Visible = false;
            this._nazivFirme.Lines = new string[0];
            this._nazivFirme.Location = new System.Drawing.Point(88, 13);
            this._nazivFirme.MaxLength = 32767;
            this._nazivFirme.Name = "_nazivFirme";
            this._nazivFirme.PasswordChar = '\0';
            this._nazivFirme.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._nazivFirme.SelectedText = "";
            this._nazivFirme.SelectionLength = 0;
            this._nazivFirme.SelectionStart = 0;
            this._nazivFirme.ShortcutsEnabled = true;
            this._nazivFirme.Size = new System.Drawing.Size(182, 23);
            this._nazivFirme.TabIndex = 0;
            this._nazivFirme.UseSelectable = true;
            this._nazivFirme.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this._nazivFirme.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel15
            // 
            this.metroLabel15.AutoSize = true;
            this.metroLabel15.Location = new System.Drawing.Point(6, 129);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new System.Drawing.Size(101, 19);
            this.metroLabel15.TabIndex = 0;
            this.metroLabel15.Text = "Odgovorno lice";
            // 
            // metroLabel14
            // 
            this.metroLabel14.AutoSize = true;
            this.metroLabel14.Location = new System.Drawing.Point(6, 104);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(100, 19);
            this.metroLabel14.TabIndex = 0;
            this.metroLabel14.Text = "Mesto prometa";
            // 
            // metroLabel13
            // 
            this.metroLabel13.AutoSize = true;
            this.metroLabel13.Location = new System.Drawing.Point(311, 100);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(107, 19);
            this.metroLabel13.TabIndex = 0;
            this.metroLabel13.Text = "Broj PDV rešenja";
            // 
            // metroLabel12
            // 
            this.metroLabel12.AutoSize = true;
            this.metroLabel12.Location = new System.Drawing.Point(6, 158);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(50, 19);
            this.metroLabel12.TabIndex = 0;
            this.metroLabel12.Text = "Telefon";
            // 
            // metroLabel11
            // 
            this.metroLabel11.AutoSize = true;
            this.metroLabel11.Location = new System.Drawing.Point(311, 129);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(44, 19);
            this.metroLabel11.TabIndex = 0;
            this.metroLabel11.Text = "Račun";
            // 
            // metroLabel10
            // 
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.Location = new System.Drawing.Point(6, 75);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(28, 19);
            this.metroLabel10.TabIndex = 0;
            this.metroLabel10.Text = "PIB";
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.Location = new System.Drawing.Point(291, 42);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(64, 19);
            this.metroLabel9.TabIndex = 0;
            this.metroLabel9.Text = "MB firme";
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.Location = new System.Drawing.Point(6, 42);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(45, 19);
            this.metroLabel8.TabIndex = 0;
            this.metroLabel8.Text = "Mesto";
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new System.Drawing.Point(305, 13);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(50, 19);
            this.metroLabel7.TabIndex = 0;
            this.metroLabel7.Text = "Adresa";
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(6, 13);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(76, 19);
            this.metroLabel6.TabIndex = 0;
            this.metroLabel6.Text = "Naziv firme";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.metroButton2);
            this.tabPage3.Controls.Add(this.metroButton1);
            this.tabPage3.Controls.Add(this._inRaster);
            this.tabPage3.Controls.Add(this._hcp);
            this.tabPage3.Controls.Add(this._galeb);
            this.tabPage3.Controls.Add(this.checkPrinter);
            this.tabPage3.Controls.Add(this._out);
            this.tabPage3.Controls.Add(this._in);
            this.tabPage3.Controls.Add(this.bi);
            this.tabPage3.Controls.Add(this.procesPutanja);
            this.tabPage3.Controls.Add(this.metroLabel24);
            this.tabPage3.Controls.Add(this.nazivProcesa);
            this.tabPage3.Controls.Add(this.metroLabel23);
            this.tabPage3.Controls.Add(this.metroLabel22);
            this.tabPage3.Controls.Add(this.metroLabel20);
            this.tabPage3.Controls.Add(this.metroLabel19);
            this.tabPage3.Controls.Add(this.metroLabel18);
            this.tabPage3.Controls.Add(this.metroLabel17);
            this.tabPage3.Controls.Add(this.metroLabel1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(551, 313);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Podešavanje fiskalnog printera";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // metroButton2
            // 
            this.metroButton2.Location = new System.Drawing.Point(469, 284);
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Size = new System.Drawing.Size(75, 23);
            this.metroButton2.TabIndex = 10;
            this.metroButton2.Text = "Odustani";
            this.metroButton2.UseSelectable = true;
            this.metroButton2.Click += new System.EventHandler(this.metroButton2_Click);
            // 
            // metroButton1
            // 
            this.metroButton1.Location = new System.Drawing.Point(9, 284);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new System.Drawing.Size(75, 23);
            this.metroButton1.TabIndex = 9;
            this.metroButton1.Text = "Upiši";
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Click += new System.EventHandler(this.metroButton1_Click_1);
            // 
            // _inRaster
            // 
            this._inRaster.AutoSize = true;
            this._inRaster.Location = new System.Drawing.Point(16, 250);
            this._inRaster.Name = "_inRaster";
            this._inRaster.Size = new System.Drawing.Size(65, 15);
            this._inRaster.TabIndex = 6;
            this._inRaster.Text = "InRaster";
            this._inRaster.UseSelectable = true;
            // 
            // _hcp
            // 
            this._hcp.AutoSize = true;
            this._hcp.Location = new System.Drawing.Point(16, 229);
            this._hcp.Name = "_hcp";
            this._hcp.Size = new System.Drawing.Size(47, 15);
            this._hcp.TabIndex = 5;
            this._hcp.Text = "HCP";
            this._hcp.UseSelectable = true;
            // 
            // _galeb
            // 
            this._galeb.AutoSize = true;
            this._galeb.Location = new System.Drawing.Point(16, 208);
            this._galeb.Name = "_galeb";
            this._galeb.Size = new System.Drawing.Size(94, 15);
            this._galeb.TabIndex = 4;
            this._galeb.Text = "Galeb (GPxxx)";
            this._galeb.UseSelectable = true;
            // 
            // checkPrinter
            // 
            this.checkPrinter.AutoSize = true;
            this.checkPrinter.Checked = true;
            this.checkPrinter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkPrinter.Location = new System.Drawing.Point(319, 18);
            this.checkPrinter.Name = "checkPrinter";
            this.checkPrinter.Size = new System.Drawing.Size(80, 17);
            this.checkPrinter.Style = MetroFramework.MetroColorStyle.Blue;
            this.checkPrinter.TabIndex = 0;
            this.checkPrinter.Text = "On";
            this.checkPrinter.Theme = MetroFramework.MetroThemeStyle.Light;
            this.checkPrinter.UseSelectable = true;
            // 
            // _out
            // 
            this._out.CustomButton.Image = null;
            this._out.CustomButton.Location = new System.Drawing.Point(160, 1);
            this._out.CustomButton.Name = "";
            this._out.CustomButton.Size = new System.Drawing.Size(21, 21);
            this._out.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this._out.CustomButton.TabIndex = 1;
            this._out.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this._out.CustomButton.UseSelectable = true;
            this._out.CustomButton.Visible = false;
            this._out.Lines = new string[0];
            this._out.Location = new System.Drawing.Point(341, 237);
            this._out.MaxLength = 32767;
            this._out.Name = "_out";
            this._out.PasswordChar = '\0';
            this._out.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._out.SelectedText = "";
            this._out.SelectionLength = 0;
            this._out.SelectionStart = 0;
            this._out.ShortcutsEnabled = true;
            this._out.Size = new System.Drawing.Size(182, 23);
            this._out.TabIndex = 8;
            this._out.UseSelectable = true;
            this._out.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this._out.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // _in
            // 
            this._in.CustomButton.Image = null;
            this._in.CustomButton.Location = new System.Drawing.Point(160, 1);
            this._in.CustomButton.Name = "";
            this._in.CustomButton.Size = new System.Drawing.Size(21, 21);
            this._in.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this._in.CustomButton.TabIndex = 1;
            this._in.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this._in.CustomButton.UseSelectable = true;
            this._in.CustomButton.Visible = false;
            this._in.Lines = new string[0];
            this._in.Location = new System.Drawing.Point(341, 208);
            this._in.MaxLength = 32767;
            this._in.Name = "_in";
            this._in.PasswordChar = '\0';
            this._in.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._in.SelectedText = "";
            this._in.SelectionLength = 0;
            this._in.SelectionStart = 0;
            this._in.ShortcutsEnabled = true;
            this._in.Size = new System.Drawing.Size(182, 23);
            this._in.TabIndex = 7;
            this._in.UseSelectable = true;
            this._in.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this._in.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // bi
            // 
            this.bi.CustomButton.Image = null;
            this.bi.CustomButton.Location = new System.Drawing.Point(160, 1);
            this.bi.CustomButton.Name = "";
            this.bi.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.bi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.bi.CustomButton.TabIndex = 1;
            this.bi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.bi.CustomButton.UseSelectable = true;
            this.bi.CustomButton.Visible = false;
            this.bi.Lines = new string[0];
            this.bi.Location = new System.Drawing.Point(203, 128);
            this.bi.MaxLength = 32767;
            this.bi.Name = "bi";
            this.bi.PasswordChar = '\0';
            this.bi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.bi.SelectedText = "";
            this.bi.SelectionLength = 0;
            this.bi.SelectionStart = 0;
            this.bi.ShortcutsEnabled = true;
            this.bi.Size = new System.Drawing.Size(182, 23);
            this.bi.TabIndex = 3;
            this.bi.UseSelectable = true;
            this.bi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.bi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // procesPutanja
            // 
            this.procesPutanja.CustomButton.Image = null;
            this.procesPutanja.CustomButton.Location = new System.Drawing.Point(160, 1);
            this.procesPutanja.CustomButton.Name = "";
            this.procesPutanja.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.procesPutanja.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.procesPutanja.CustomButton.TabIndex = 1;
            this.procesPutanja.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.procesPutanja.CustomButton.UseSelectable = true;
            this.procesPutanja.CustomButton.Visible = false;
            this.procesPutanja.Lines = new string[0];
            this.procesPutanja.Location = new System.Drawing.Point(341, 75);
            this.procesPutanja.MaxLength = 32767;
            this.procesPutanja.Name = "procesPutanja";
            this.procesPutanja.PasswordChar = '\0';
            this.procesPutanja.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.procesPutanja.SelectedText = "";
            this.procesPutanja.SelectionLength = 0;
            this.procesPutanja.SelectionStart = 0;
            this.procesPutanja.ShortcutsEnabled = true;
            this.procesPutanja.Size = new System.Drawing.Size(182, 23);
            this.procesPutanja.TabIndex = 2;
            this.procesPutanja.UseSelectable = true;
            this.procesPutanja.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.procesPutanja.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel24
            // 
            this.metroLabel24.AutoSize = true;
            this.metroLabel24.Location = new System.Drawing.Point(274, 237);
            this.metroLabel24.Name = "metroLabel24";
            this.metroLabel24.Size = new System.Drawing.Size(70, 19);
            this.metroLabel24.TabIndex = 0;
            this.metroLabel24.Text = "Folder out";
            // 
            // metroLabel23
            // 
            this.metroLabel23.AutoSize = true;
            this.metroLabel23.Location = new System.Drawing.Point(274, 208);
            this.metroLabel23.Name = "metroLabel23";
            this.metroLabel23.Size = new System.Drawing.Size(61, 19);
            this.metroLabel23.TabIndex = 0;
            this.metroLabel23.Text = "Folder in";
            // 
            // metroLabel22
            // 
            this.metroLabel22.AutoSize = true;
            this.metroLabel22.Location = new System.Drawing.Point(350, 186);
            this.metroLabel22.Name = "metroLabel22";
            this.metroLabel22.Size = new System.Drawing.Size(173, 19);
            this.metroLabel22.TabIndex = 0;
            this.metroLabel22.Text = "Putanja za smeštanje računa";
            // 
            // metroLabel20
            // 
            this.metroLabel20.AutoSize = true;
            this.metroLabel20.Location = new System.Drawing.Point(16, 186);
            this.metroLabel20.Name = "metroLabel20";
            this.metroLabel20.Size = new System.Drawing.Size(132, 19);
            this.metroLabel20.TabIndex = 0;
            this.metroLabel20.Text = "Tip fiskalnog printera";
            // 
            // metroLabel19
            // 
            this.metroLabel19.AutoSize = true;
            this.metroLabel19.Location = new System.Drawing.Point(16, 128);
            this.metroLabel19.Name = "metroLabel19";
            this.metroLabel19.Size = new System.Drawing.Size(181, 19);
            this.metroLabel19.TabIndex = 0;
            this.metroLabel19.Text = "Poslednji broj fiskalnog isečka";
            // 
            // metroLabel18
            // 
            this.metroLabel18.AutoSize = true;
            this.metroLabel18.Location = new System.Drawing.Point(16, 76);
            this.metroLabel18.Name = "metroLabel18";
            this.metroLabel18.Size = new System.Drawing.Size(319, 38);
            this.metroLabel18.TabIndex = 0;
            this.metroLabel18.Text = "Putanja do procesa fiskalnog upravljačkog programa\r\n(koristite \\\\ kod putanje)";
            // 
            // metroLabel17
            // 
            this.metroLabel17.AutoSize = true;
            this.metroLabel17.Location = new System.Drawing.Point(16, 46);
            this.metroLabel17.Name = "metroLabel17";
            this.metroLabel17.Size = new System.Drawing.Size(281, 19);
            this.metroLabel17.TabIndex = 0;
            this.metroLabel17.Text = "Naziv proces fiskalnog upravljačkog programa";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(16, 16);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(299, 19);
            this.metroLabel1.TabIndex = 0;
            this.metroLabel1.Text = "Proveravati upravljački program za fiskalni printer";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.metroButton5);
            this.tabPage1.Controls.Add(this.metroButton6);
            this.tabPage1.Controls.Add(this.metroLabel21);
            this.tabPage1.Controls.Add(this.metroLabel2);
            this.tabPage1.Controls.Add(this.metroLabel3);
            this.tabPage1.Controls.Add(this._dbPass);
            this.tabPage1.Controls.Add(this._dbName);
            this.tabPage1.Controls.Add(this.metroLabel4);
            this.tabPage1.Controls.Add(this.metroLabel5);
            this.tabPage1.Controls.Add(this._dbUser);
            this.tabPage1.Controls.Add(this._dbAddress);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(551, 313);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Podešavanje pristupa db";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // metroButton5
            // 
            this.metroButton5.Location = new System.Drawing.Point(469, 284);
            this.metroButton5.Name = "metroButton5";
            this.metroButton5.Size = new System.Drawing.Size(75, 23);
            this.metroButton5.TabIndex = 5;
            this.metroButton5.Text = "Odustani";
            this.metroButton5.UseSelectable = true;
            this.metroButton5.Click += new System.EventHandler(this.metroButton5_Click);
            // 
            // metroButton6
            // 
            this.metroButton6.Location = new System.Drawing.Point(9, 284);
            this.metroButton6.Name = "metroButton6";
            this.metroButton6.Size = new System.Drawing.Size(75, 23);
            this.metroButton6.TabIndex = 4;
            this.metroButton6.Text = "Upiši";
            this.metroButton6.UseSelectable = true;
            this.metroButton6.Click += new System.EventHandler(this.metroButton6_Click);
            // 
            // metroLabel21
            // 
            this.metroLabel21.AutoSize = true;
            this.metroLabel21.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel21.Location = new System.Drawing.Point(18, 24);
            this.metroLabel21.Name = "metroLabel21";
            this.metroLabel21.Size = new System.Drawing.Size(447, 57);
            this.metroLabel21.TabIndex = 0;
            this.metroLabel21.Text = "Upozorenje\r\nNeispravni parametri mogu dovesti do prestanka rada programa\r\n";
            // 
            // controlPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 356);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "controlPanel";
            this.Text = "Podešavanje naloga";
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
