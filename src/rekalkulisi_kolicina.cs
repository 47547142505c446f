/*
 * A fixed-size dialog that, once the user confirms, recalculates stock for every row in artikli
 * whose roba column is 'Y'. It first counts those rows, then reads them one by one on a background
 * thread and calls myVar.proracunajZalihu for each row. Progress text and the progress bar are
 * updated on the UI thread through BeginInvoke. The UI method and the background task share one
 * connection and one reader. If anything fails, an error box is shown and the success message is
 * skipped.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using ComponentFactory.Krypton.Toolkit;

namespace serviceVehicle
{
    public class rekalkulisi_kolicina : KryptonForm
    {
        private KryptonPalette myPalette;
        private System.Windows.Forms.Button novaStavka;
        private System.Windows.Forms.Label opis;
        private System.Windows.Forms.Label ukupno_art;
        private System.Windows.Forms.Label preostalo_art;
        private System.Windows.Forms.ProgressBar progressBar;
        variable myVar = new variable();
       
        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rekalkulisi_kolicina));
            this.myPalette = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.novaStavka = new System.Windows.Forms.Button();
            this.opis = new System.Windows.Forms.Label();
            this.ukupno_art = new System.Windows.Forms.Label();
            this.preostalo_art = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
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
            // novaStavka
            // 
            this.novaStavka.Location = new System.Drawing.Point(202, 44);
            this.novaStavka.Margin = new System.Windows.Forms.Padding(6);
            this.novaStavka.Name = "novaStavka";
            this.novaStavka.Size = new System.Drawing.Size(186, 44);
            this.novaStavka.TabIndex = 145;
            this.novaStavka.Text = "Rekalkuliši količine";
            this.novaStavka.Click += new System.EventHandler(this.novaStavka_Click);
            // 
            // opis
            // 
            this.opis.AutoSize = true;
            this.opis.Location = new System.Drawing.Point(64, 263);
            this.opis.Name = "opis";
            this.opis.Size = new System.Drawing.Size(24, 18);
            this.opis.TabIndex = 146;
            this.opis.Text = "as";
            // 
            // ukupno_art
            // 
            this.ukupno_art.AutoSize = true;
            this.ukupno_art.Location = new System.Drawing.Point(64, 124);
            this.ukupno_art.Name = "ukupno_art";
            this.ukupno_art.Size = new System.Drawing.Size(24, 18);
            this.ukupno_art.TabIndex = 147;
            this.ukupno_art.Text = "as";
            // 
            // preostalo_art
            // 
            this.preostalo_art.AutoSize = true;
            this.preostalo_art.Location = new System.Drawing.Point(64, 163);
            this.preostalo_art.Name = "preostalo_art";
            this.preostalo_art.Size = new System.Drawing.Size(24, 18);
            this.preostalo_art.TabIndex = 148;
            this.preostalo_art.Text = "as";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(13, 320);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(587, 10);
            this.progressBar.TabIndex = 149;
            // 
            // rekalkulisi_kolicina
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 347);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.preostalo_art);
            this.Controls.Add(this.ukupno_art);
            this.Controls.Add(this.opis);
            this.Controls.Add(this.novaStavka);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "rekalkulisi_kolicina";
            this.Palette = this.myPalette;
            this.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.Text = "Rekalkulacija količina lagera";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
     
        #endregion
        public rekalkulisi_kolicina()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Clears the designer's placeholder "as" text so the labels start out empty.
            ukupno_art.Text = "";
            preostalo_art.Text = "";
            opis.Text = "";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

       

        /// <summary>
        /// Declared async void so the UI thread keeps pumping messages while the loop runs in
        /// Task.Run.
        /// </summary>
        private async void novaStavka_Click(object sender, EventArgs e)
        {
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            MessageBoxIcon icons = MessageBoxIcon.Question;
            DialogResult result =  MessageBox.Show("Da li želite rekalkulaciju?", "Service 2024", buttons, icons);
          

            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                // The await sits inside this using block, so the connection and reader stay open
                // until the background loop finishes.
                using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                {
                    string sql;
                    try
                    {
                        sql = "select count(_unID) as _count from artikli where roba = 'Y'";
                        conn.Open();
                        MySqlCommand cmd = new MySqlCommand(sql, conn);
                        MySqlDataReader rs = null;
                        rs = cmd.ExecuteReader();
                        rs.Read();
                        // The row count becomes the denominator for the progress percentage and
                        // the remaining count.
                        double ukupno = myVar.toDouble(rs["_count"].ToString());
                        rs.Close();
                        sql = "select * from artikli where roba = 'Y'";
                        cmd = new MySqlCommand(sql, conn);
                        rs = cmd.ExecuteReader();
                        double trenutni = 0;

                        ukupno_art.Text = "Ukupno artikala: " + ukupno.ToString();

                        // The reader is consumed on a thread-pool thread. The controls are touched
                        // only inside BeginInvoke, because they belong to the UI thread.
                        await Task.Run(() =>
                        {
                            
                        while (rs.Read())
                        {
                            string naziv = rs["naziv"].ToString();
                            trenutni++;

                                // For example, with 200 articles, after the 50th row the bar shows
                                // 25 and 150 articles remain.
                                double procenat = Math.Round((trenutni / ukupno) * 100, 2);
                                double preostalo = ukupno - trenutni;

                                // BeginInvoke queues the update without waiting for it. The
                                // captured values are locals declared in each iteration, so every
                                // queued update shows its own row's values.
                                opis.BeginInvoke((MethodInvoker)delegate()
                                        {
                                            opis.Text = "Proračunavaju se količine za " + naziv;
                                            preostalo_art.Text = "Preostalo artikala za rekalkulaciju: " + preostalo.ToString();
                                            progressBar.Value = (int)procenat;
                                        });

                                

                                // Passes the first column of select * as a string, so this call
                                // depends on the column order of artikli.
                                myVar.proracunajZalihu(rs.GetString(0));
                        }

                        });
                    }
                    catch (Exception ex)
                    {
                        // An exception thrown inside the background loop is rethrown at the await
                        // and handled here as well. The return skips the success message.
                        MessageBox.Show(ex.Message, "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // Reached only when the user confirmed and every row was processed without an
                // exception.
                MessageBox.Show("Zalihe su preracunate", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }


        }
    }
}
