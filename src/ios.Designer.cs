using ComponentFactory.Krypton.Toolkit;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace serviceVehicle
{
    public class ios : KryptonForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ios));
            this.myPalette = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.metroLabel4 = new System.Windows.Forms.Label();
            this.fldPP = new System.Windows.Forms.ComboBox();
            this.stampaIOS = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // myPalette
            // 
            this.myPalette.FormStyles.FormMain.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
            this.myPalette.FormStyles.FormMain.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
            this.myPalette.FormStyles.FormMain.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.myPalette.FormStyles.FormMain.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.myPalette.FormStyles.FormMain.StateCommon.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
            this.myPalette.HeaderStyles.HeaderForm.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
            this.myPalette.HeaderStyles.HeaderForm.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
            this.myPalette.HeaderStyles.HeaderForm.StateCommon.ButtonEdgeInset = 12;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(20, 42);
            this.metroLabel4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(189, 36);
            this.metroLabel4.TabIndex = 10;
            this.metroLabel4.Text = "Poslovni partner - komitent \r\n(bez izbora svi PP)";
            // 
            // fldPP
            // 
            this.fldPP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.fldPP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.fldPP.FormattingEnabled = true;
            this.fldPP.Location = new System.Drawing.Point(219, 47);
            this.fldPP.Margin = new System.Windows.Forms.Padding(4);
            this.fldPP.Name = "fldPP";
            this.fldPP.Size = new System.Drawing.Size(519, 26);
            this.fldPP.TabIndex = 9;
            // 
            // stampaIOS
            // 
            this.stampaIOS.Location = new System.Drawing.Point(602, 118);
            this.stampaIOS.Margin = new System.Windows.Forms.Padding(4);
            this.stampaIOS.Name = "stampaIOS";
            this.stampaIOS.Size = new System.Drawing.Size(136, 32);
            this.stampaIOS.TabIndex = 31;
            this.stampaIOS.Text = "Štampa IOS-a";
            this.stampaIOS.Click += new System.EventHandler(this.stampaIOS_Click);
            // 
            // ios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 196);
            this.Controls.Add(this.stampaIOS);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.fldPP);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ios";
            this.Palette = this.myPalette;
            this.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2013White;
            this.Text = "Izvod otvorenih stavki";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private KryptonPalette myPalette;
        private Label metroLabel4;
        private System.Windows.Forms.ComboBox fldPP;

        #endregion

        private variable myVar = new variable();
        private string[] strArraylist = new string[99999];
        private string idPP = "";
        private Button stampaIOS;

        public ios()
        {
            this.InitializeComponent();
            fldPP.SelectedIndexChanged += new EventHandler(this.fldPP_SelectedIndexChanged);
            fldPP.AutoCompleteSource = AutoCompleteSource.ListItems;
            fldPP.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            fldPP.DropDownHeight = 180;
            napuniPPBox();
        }

        private void napuniPPBox()
        {
            using (var connection = new MySql.Data.MySqlClient.MySqlConnection(variable.connStr))
            {
                connection.Open();
                MySql.Data.MySqlClient.MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand("SELECT * FROM PP  order by nazivfirme", connection);
                MySql.Data.MySqlClient.MySqlDataReader reader = null;
                reader = command.ExecuteReader();
                fldPP.Items.Clear();
                fldPP.ResetText();
                string id, naziv;
                int i = 0;
                strArraylist = new string[99999];
                while (reader.Read())
                {
                    id = reader["id"].ToString();
                    naziv = reader["nazivfirme"].ToString() + " - " + reader["pib"].ToString();
                    strArraylist[i++] = id;
                    fldPP.Items.Add(naziv);
                    if (id == idPP)
                    {
                        fldPP.SelectedItem = id;
                        fldPP.SelectedText = naziv;
                        fldPP.Text = naziv;
                    }
                }
                connection.Close();
            }
        }

        private void fldPP_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                idPP = strArraylist[fldPP.SelectedIndex].ToString();
            }
            catch (Exception)
            {
                idPP = "";
            }
        }

        private void stampaIOS_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (idPP.Length != 0)
            {
                myVar.printIOS(idPP);
            }
            else
            {
                using (var connection = new MySql.Data.MySqlClient.MySqlConnection(variable.connStr))
                {
                    connection.Open();
                    MySql.Data.MySqlClient.MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand("select * from pp where pravnoLice = 'Y'", connection);
                    MySql.Data.MySqlClient.MySqlDataReader reader = null;
                    reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        myVar.printIOS(reader["id"].ToString());
                    }
                    connection.Close();
                }
            }
            Cursor.Current = Cursors.Default;
            MessageBox.Show("IOS-i su kreirani u direktorijumu namenjenom za smeštanje IOS-a", "Servis 2024", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
