namespace serviceVehicle
{
	public partial class trosak_komintenti : global::ComponentFactory.Krypton.Toolkit.KryptonForm
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(global::serviceVehicle.trosak_komintenti));
			this.myPalette = new global::ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
			this.metroLabel4 = new global::System.Windows.Forms.Label();
			this.fldPP = new global::System.Windows.Forms.ComboBox();
			this.stampaIOS = new global::System.Windows.Forms.Button();
			this.odDatuma = new global::System.Windows.Forms.DateTimePicker();
			this.label1 = new global::System.Windows.Forms.Label();
			this.label2 = new global::System.Windows.Forms.Label();
			this.doDatuma = new global::System.Windows.Forms.DateTimePicker();
			base.SuspendLayout();
			this.myPalette.FormStyles.FormMain.StateCommon.Back.Color1 = global::System.Drawing.Color.FromArgb(250, 250, 252);
			this.myPalette.FormStyles.FormMain.StateCommon.Back.Color2 = global::System.Drawing.Color.FromArgb(250, 250, 252);
			this.myPalette.FormStyles.FormMain.StateCommon.Border.Color1 = global::System.Drawing.Color.Black;
			this.myPalette.FormStyles.FormMain.StateCommon.Border.DrawBorders = global::ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.myPalette.FormStyles.FormMain.StateCommon.Border.GraphicsHint = global::ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
			this.myPalette.HeaderStyles.HeaderForm.StateCommon.Back.Color1 = global::System.Drawing.Color.FromArgb(250, 250, 252);
			this.myPalette.HeaderStyles.HeaderForm.StateCommon.Back.Color2 = global::System.Drawing.Color.FromArgb(250, 250, 252);
			this.myPalette.HeaderStyles.HeaderForm.StateCommon.ButtonEdgeInset = 12;
			this.metroLabel4.AutoSize = true;
			this.metroLabel4.Location = new global::System.Drawing.Point(20, 26);
			this.metroLabel4.Margin = new global::System.Windows.Forms.Padding(6, 0, 6, 0);
			this.metroLabel4.Name = "metroLabel4";
			this.metroLabel4.Size = new global::System.Drawing.Size(189, 18);
			this.metroLabel4.TabIndex = 10;
			this.metroLabel4.Text = "Poslovni partner - komitent \r\n";
			this.fldPP.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.fldPP.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.fldPP.FormattingEnabled = true;
			this.fldPP.Location = new global::System.Drawing.Point(219, 23);
			this.fldPP.Margin = new global::System.Windows.Forms.Padding(4);
			this.fldPP.Name = "fldPP";
			this.fldPP.Size = new global::System.Drawing.Size(519, 26);
			this.fldPP.TabIndex = 9;
			this.stampaIOS.Location = new global::System.Drawing.Point(602, 151);
			this.stampaIOS.Margin = new global::System.Windows.Forms.Padding(4);
			this.stampaIOS.Name = "stampaIOS";
			this.stampaIOS.Size = new global::System.Drawing.Size(136, 32);
			this.stampaIOS.TabIndex = 31;
			this.stampaIOS.Text = "Napravi izveštaj";
			this.stampaIOS.Click += new global::System.EventHandler(this.stampaIOS_Click);
			this.odDatuma.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
			this.odDatuma.Location = new global::System.Drawing.Point(110, 67);
			this.odDatuma.Name = "odDatuma";
			this.odDatuma.Size = new global::System.Drawing.Size(164, 24);
			this.odDatuma.TabIndex = 32;
			this.label1.AutoSize = true;
			this.label1.Location = new global::System.Drawing.Point(20, 70);
			this.label1.Margin = new global::System.Windows.Forms.Padding(6, 0, 6, 0);
			this.label1.Name = "label1";
			this.label1.Size = new global::System.Drawing.Size(81, 18);
			this.label1.TabIndex = 33;
			this.label1.Text = "Od datuma";
			this.label2.AutoSize = true;
			this.label2.Location = new global::System.Drawing.Point(484, 70);
			this.label2.Margin = new global::System.Windows.Forms.Padding(6, 0, 6, 0);
			this.label2.Name = "label2";
			this.label2.Size = new global::System.Drawing.Size(81, 18);
			this.label2.TabIndex = 35;
			this.label2.Text = "Od datuma";
			this.doDatuma.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
			this.doDatuma.Location = new global::System.Drawing.Point(574, 67);
			this.doDatuma.Name = "doDatuma";
			this.doDatuma.Size = new global::System.Drawing.Size(164, 24);
			this.doDatuma.TabIndex = 34;
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(9f, 18f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new global::System.Drawing.Size(773, 196);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.doDatuma);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.odDatuma);
			base.Controls.Add(this.stampaIOS);
			base.Controls.Add(this.metroLabel4);
			base.Controls.Add(this.fldPP);
			this.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			base.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.Margin = new global::System.Windows.Forms.Padding(4);
			base.Name = "trosak_komintenti";
			base.Palette = this.myPalette;
			base.PaletteMode = global::ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.Text = "Izvod otvorenih stavki";
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private global::System.ComponentModel.IContainer components = null;

		private global::ComponentFactory.Krypton.Toolkit.KryptonPalette myPalette;

		private global::System.Windows.Forms.Label metroLabel4;

		private global::System.Windows.Forms.ComboBox fldPP;

		private global::System.Windows.Forms.Button stampaIOS;

		private global::System.Windows.Forms.DateTimePicker odDatuma;

		private global::System.Windows.Forms.Label label1;

		private global::System.Windows.Forms.Label label2;

		private global::System.Windows.Forms.DateTimePicker doDatuma;
	}
}
