namespace serviceVehicle
{
    partial class drzave
    {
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(drzave));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this._trazi = new System.Windows.Forms.Button();
            this.trazi = new MetroFramework.Controls.MetroTextBox();
            this.dgArtikli = new MetroFramework.Controls.MetroGrid();
            this._unID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lokacija = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new System.Windows.Forms.Label();
            this.otkazi = new System.Windows.Forms.Button();
            this.izmeniSlog = new System.Windows.Forms.Button();
            this.upisiSlog = new System.Windows.Forms.Button();
            this.naziv = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new System.Windows.Forms.Label();
            this.endBtn = new System.Windows.Forms.Button();
            this.noviArt = new System.Windows.Forms.Button();
            this.myPalette = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgArtikli)).BeginInit();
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
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.endBtn);
            this.splitContainer1.Panel2.Controls.Add(this.noviArt);
            this.splitContainer1.Size = new System.Drawing.Size(867, 577);
            this.splitContainer1.SplitterDistance = 516;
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
            this.splitContainer2.Panel1.Controls.Add(this._trazi);
            this.splitContainer2.Panel1.Controls.Add(this.trazi);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.splitContainer2.Panel2.Controls.Add(this.dgArtikli);
            this.splitContainer2.Panel2.Controls.Add(this.lokacija);
            this.splitContainer2.Panel2.Controls.Add(this.metroLabel1);
            this.splitContainer2.Panel2.Controls.Add(this.otkazi);
            this.splitContainer2.Panel2.Controls.Add(this.izmeniSlog);
            this.splitContainer2.Panel2.Controls.Add(this.upisiSlog);
            this.splitContainer2.Panel2.Controls.Add(this.naziv);
            this.splitContainer2.Panel2.Controls.Add(this.metroLabel2);
            this.splitContainer2.Size = new System.Drawing.Size(867, 516);
            this.splitContainer2.SplitterDistance = 47;
            this.splitContainer2.SplitterWidth = 6;
            this.splitContainer2.TabIndex = 0;
            // 
            // _trazi
            // 
            this._trazi.BackgroundImage = global::serviceVehicle.Properties.Resources.icons8_search_48;
            this._trazi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._trazi.Location = new System.Drawing.Point(436, 6);
            this._trazi.Margin = new System.Windows.Forms.Padding(4);
            this._trazi.Name = "_trazi";
            this._trazi.Size = new System.Drawing.Size(36, 33);
            this._trazi.TabIndex = 2;
            this._trazi.Click += new System.EventHandler(this._trazi_Click);
            // 
            // trazi
            // 
            this.trazi.CustomButton.Image = null;
            this.trazi.CustomButton.Location = new System.Drawing.Point(380, 2);
            this.trazi.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.trazi.CustomButton.Name = "";
            this.trazi.CustomButton.Size = new System.Drawing.Size(27, 27);
            this.trazi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.trazi.CustomButton.TabIndex = 1;
            this.trazi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.trazi.CustomButton.UseSelectable = true;
            this.trazi.CustomButton.Visible = false;
            this.trazi.Lines = new string[0];
            this.trazi.Location = new System.Drawing.Point(18, 7);
            this.trazi.Margin = new System.Windows.Forms.Padding(4);
            this.trazi.MaxLength = 32767;
            this.trazi.Name = "trazi";
            this.trazi.PasswordChar = '\0';
            this.trazi.PromptText = "Unesite string za pretragu";
            this.trazi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.trazi.SelectedText = "";
            this.trazi.SelectionLength = 0;
            this.trazi.SelectionStart = 0;
            this.trazi.ShortcutsEnabled = true;
            this.trazi.Size = new System.Drawing.Size(410, 32);
            this.trazi.TabIndex = 0;
            this.trazi.UseSelectable = true;
            this.trazi.WaterMark = "Unesite string za pretragu";
            this.trazi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.trazi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.trazi.KeyUp += new System.Windows.Forms.KeyEventHandler(this.trazi_KeyUp);
            // 
            // dgArtikli
            // 
            this.dgArtikli.AllowUserToAddRows = false;
            this.dgArtikli.AllowUserToDeleteRows = false;
            this.dgArtikli.AllowUserToOrderColumns = true;
            this.dgArtikli.AllowUserToResizeRows = false;
            this.dgArtikli.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgArtikli.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgArtikli.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgArtikli.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgArtikli.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgArtikli.ColumnHeadersHeight = 28;
            this.dgArtikli.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._unID,
            this.Column1,
            this.Column2});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgArtikli.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgArtikli.EnableHeadersVisualStyles = false;
            this.dgArtikli.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgArtikli.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgArtikli.Location = new System.Drawing.Point(130, 177);
            this.dgArtikli.Margin = new System.Windows.Forms.Padding(4);
            this.dgArtikli.MultiSelect = false;
            this.dgArtikli.Name = "dgArtikli";
            this.dgArtikli.ReadOnly = true;
            this.dgArtikli.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgArtikli.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgArtikli.RowHeadersVisible = false;
            this.dgArtikli.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgArtikli.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgArtikli.Size = new System.Drawing.Size(646, 109);
            this.dgArtikli.TabIndex = 20;
            this.dgArtikli.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // _unID
            // 
            this._unID.DataPropertyName = "id";
            this._unID.HeaderText = "_unID";
            this._unID.Name = "_unID";
            this._unID.ReadOnly = true;
            this._unID.Visible = false;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.DataPropertyName = "naziv";
            this.Column1.HeaderText = "Država";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Column2.DataPropertyName = "oznaka";
            this.Column2.HeaderText = "Oznaka";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 69;
            // 
            // lokacija
            // 
            this.lokacija.CustomButton.Image = null;
            this.lokacija.CustomButton.Location = new System.Drawing.Point(182, 2);
            this.lokacija.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.lokacija.CustomButton.Name = "";
            this.lokacija.CustomButton.Size = new System.Drawing.Size(27, 27);
            this.lokacija.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.lokacija.CustomButton.TabIndex = 1;
            this.lokacija.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.lokacija.CustomButton.UseSelectable = true;
            this.lokacija.CustomButton.Visible = false;
            this.lokacija.Lines = new string[0];
            this.lokacija.Location = new System.Drawing.Point(618, 78);
            this.lokacija.Margin = new System.Windows.Forms.Padding(4);
            this.lokacija.MaxLength = 32767;
            this.lokacija.Name = "lokacija";
            this.lokacija.PasswordChar = '\0';
            this.lokacija.PromptText = "međunarodna oznake države";
            this.lokacija.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.lokacija.SelectedText = "";
            this.lokacija.SelectionLength = 0;
            this.lokacija.SelectionStart = 0;
            this.lokacija.ShortcutsEnabled = true;
            this.lokacija.Size = new System.Drawing.Size(212, 32);
            this.lokacija.TabIndex = 1;
            this.lokacija.UseSelectable = true;
            this.lokacija.WaterMark = "međunarodna oznake države";
            this.lokacija.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.lokacija.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(618, 47);
            this.metroLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(60, 18);
            this.metroLabel1.TabIndex = 22;
            this.metroLabel1.Text = "Oznaka";
            // 
            // otkazi
            // 
            this.otkazi.Location = new System.Drawing.Point(717, 379);
            this.otkazi.Margin = new System.Windows.Forms.Padding(4);
            this.otkazi.Name = "otkazi";
            this.otkazi.Size = new System.Drawing.Size(112, 32);
            this.otkazi.TabIndex = 5;
            this.otkazi.Text = "Otkaži";
            this.otkazi.Click += new System.EventHandler(this.otkazi_Click);
            // 
            // izmeniSlog
            // 
            this.izmeniSlog.Location = new System.Drawing.Point(36, 339);
            this.izmeniSlog.Margin = new System.Windows.Forms.Padding(4);
            this.izmeniSlog.Name = "izmeniSlog";
            this.izmeniSlog.Size = new System.Drawing.Size(112, 32);
            this.izmeniSlog.TabIndex = 3;
            this.izmeniSlog.Text = "Upiši";
            this.izmeniSlog.Click += new System.EventHandler(this.izmeniSlog_Click);
            // 
            // upisiSlog
            // 
            this.upisiSlog.Location = new System.Drawing.Point(36, 379);
            this.upisiSlog.Margin = new System.Windows.Forms.Padding(4);
            this.upisiSlog.Name = "upisiSlog";
            this.upisiSlog.Size = new System.Drawing.Size(112, 32);
            this.upisiSlog.TabIndex = 4;
            this.upisiSlog.Text = "Upiši";
            this.upisiSlog.Click += new System.EventHandler(this.upisiSlog_Click);
            // 
            // naziv
            // 
            this.naziv.CustomButton.Image = null;
            this.naziv.CustomButton.Location = new System.Drawing.Point(418, 2);
            this.naziv.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.naziv.CustomButton.Name = "";
            this.naziv.CustomButton.Size = new System.Drawing.Size(27, 27);
            this.naziv.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.naziv.CustomButton.TabIndex = 1;
            this.naziv.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.naziv.CustomButton.UseSelectable = true;
            this.naziv.CustomButton.Visible = false;
            this.naziv.Lines = new string[0];
            this.naziv.Location = new System.Drawing.Point(48, 78);
            this.naziv.Margin = new System.Windows.Forms.Padding(4);
            this.naziv.MaxLength = 32767;
            this.naziv.Name = "naziv";
            this.naziv.PasswordChar = '\0';
            this.naziv.PromptText = "naziv države";
            this.naziv.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.naziv.SelectedText = "";
            this.naziv.SelectionLength = 0;
            this.naziv.SelectionStart = 0;
            this.naziv.ShortcutsEnabled = true;
            this.naziv.Size = new System.Drawing.Size(448, 32);
            this.naziv.TabIndex = 0;
            this.naziv.UseSelectable = true;
            this.naziv.WaterMark = "naziv države";
            this.naziv.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.naziv.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(48, 47);
            this.metroLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(93, 18);
            this.metroLabel2.TabIndex = 2;
            this.metroLabel2.Text = "Naziv države";
            // 
            // endBtn
            // 
            this.endBtn.Location = new System.Drawing.Point(750, 4);
            this.endBtn.Margin = new System.Windows.Forms.Padding(4);
            this.endBtn.Name = "endBtn";
            this.endBtn.Size = new System.Drawing.Size(112, 32);
            this.endBtn.TabIndex = 1;
            this.endBtn.Text = "Zatvori";
            this.endBtn.Click += new System.EventHandler(this.endBtn_Click);
            // 
            // noviArt
            // 
            this.noviArt.Location = new System.Drawing.Point(18, 4);
            this.noviArt.Margin = new System.Windows.Forms.Padding(4);
            this.noviArt.Name = "noviArt";
            this.noviArt.Size = new System.Drawing.Size(112, 32);
            this.noviArt.TabIndex = 0;
            this.noviArt.Text = "Novi";
            this.noviArt.Click += new System.EventHandler(this.noviArt_Click);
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
            // drzave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 577);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "drzave";
            this.Palette = this.myPalette;
            this.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Tabela država";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgArtikli)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private MetroFramework.Controls.MetroGrid dgArtikli;
        private System.Windows.Forms.Button otkazi;
        private System.Windows.Forms.Button izmeniSlog;
        private System.Windows.Forms.Button upisiSlog;
        private MetroFramework.Controls.MetroTextBox naziv;
        private System.Windows.Forms.Label metroLabel2;
        private System.Windows.Forms.Button endBtn;
        private System.Windows.Forms.Button noviArt;
        private System.Windows.Forms.Button _trazi;
        private MetroFramework.Controls.MetroTextBox trazi;
        private MetroFramework.Controls.MetroTextBox lokacija;
        private System.Windows.Forms.Label metroLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette myPalette;
        private System.Windows.Forms.DataGridViewTextBoxColumn _unID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    }
}
