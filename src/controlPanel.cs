/*
 * A settings dialog that loads values from a postavke store and from the first row of the MySQL
 * system table into three tabs, then lets each tab save its own group of values. In the
 * constructor, any failure while loading shows an error and ends the process with exit code 1.
 * Each tab's Upiši handler asks for confirmation, writes only that tab's fields, then restarts the
 * application, so unsaved edits on the other tabs are dropped. Each Odustani button disposes the
 * form without writing anything.
 */
using System;
using System.Data;
using System.Drawing;
using System.Security.Permissions;
using System.Windows.Forms;
using MetroFramework;
using MySql.Data;
using Microsoft.Win32;
using MySql.Data.MySqlClient;

namespace serviceVehicle
{
    public partial class controlPanel : Syncfusion.Windows.Forms.MetroForm
    {
        variable myVar = new variable();


        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        public controlPanel()
        {
            InitializeComponent();
            this.CaptionBarColor = Color.FromArgb(173, 216, 230);
            this.MetroColor = Color.FromArgb(173, 216, 230);
            // Called before the try block, so an exception thrown here is not caught by the error
            // dialog below.
            myVar.getDBParam();
            try
            {
                // Each GetValue result is converted with ToString, so any exception while reading
                // a key goes to the catch block and ends the program instead of leaving a field
                // blank.
                postavke podesavanja = new postavke();
                _dbAddress.Text = podesavanja.GetValue("DataBaseAddress").ToString();
                _dbUser.Text = podesavanja.GetValue("dbUser").ToString();
                _dbPass.Text = podesavanja.GetValue("pass").ToString();
                _dbName.Text = podesavanja.GetValue("DataBase").ToString();
                _nazivFirme.Text = podesavanja.GetValue("firma").ToString();
                _mestoPrometa.Text = podesavanja.GetValue("mestoPrometa").ToString();
                _racun.Text = podesavanja.GetValue("racun").ToString();
                _telefon.Text = podesavanja.GetValue("telefon").ToString();
                _pib.Text = podesavanja.GetValue("pib").ToString();
                _adresa.Text = podesavanja.GetValue("fAdresa").ToString();
                _mesto.Text = podesavanja.GetValue("fMesto").ToString();
                _pdvBroj.Text = podesavanja.GetValue("pdvBroj").ToString();
                _OdgLice.Text = podesavanja.GetValue("odgovornoLice").ToString();
                _mbFirme.Text = podesavanja.GetValue("maticniBroj").ToString();
                _in.Text    = podesavanja.GetValue("folderIn").ToString();
                _out.Text   = podesavanja.GetValue("folderOut").ToString();

                // Only the exact string "Y" turns the toggle on; any other stored value, including
                // "y", shows it as off.
                if (podesavanja.GetValue("__printHeader").ToString() == "Y")
                {
                    _prnHeader.Checked = true;
                }
                else
                {
                    _prnHeader.Checked = false;
                }
                _font.Text  = podesavanja.GetValue("fonSizePrn").ToString();

                // This overwrites the designer's default of Checked = true. The comparison is
                // case-sensitive, so "True" shows the toggle as off.
                if (podesavanja.GetValue("activeProcessCheck").ToString() == "true")
                {
                    checkPrinter.Checked = true;
                }
                else
                {
                    checkPrinter.Checked = false;
                }

                double tFisk = myVar.toDouble(podesavanja.GetValue("__TipKase").ToString());
                
                if (tFisk == 1)
                {
                    _galeb.Checked = true;
                }
                if(tFisk == 2)
                {
                    _hcp.Checked = true;
                }
                if(tFisk == 3)
                {
                    _inRaster.Checked = true;
                }
                using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                {
                    conn.Open();
                    // Only the first row is read, and the return value of rdr.Read() is ignored.
                    // If the table is empty, the column lookups throw and the catch block exits
                    // the process.
                    string sql = "SELECT * FROM system limit 1";
                    MySqlCommand cmd = new MySqlCommand(sql, conn);
                    MySqlDataReader rdr = cmd.ExecuteReader();
                    rdr.Read();
                    nazivProcesa.Text = rdr["activeProcessName"].ToString();
                    procesPutanja.Text = rdr["activeProcessPath"].ToString();
                    bi.Text = rdr["brojFI"].ToString();
                    rdr.Close();
                    conn.Close();
                }
            }

            catch
            {
                MessageBox.Show("Greška u konfiguraciji programa! Pokušajte da restartujete računar i ako se greška ponovi kontaktirajte nas na info@support.example", "service", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Exit code 1 ends the whole process, not just this form.
                Environment.Exit(1);
            }


        }

        private void metroButton3_Click(object sender, EventArgs e)
        {
            // Disposing closes the dialog and discards every edit, because nothing is written
            // until an Upiši handler runs.
            this.Dispose();
            
        }

        private void metroButton2_Click(object sender, EventArgs e)
        {
            this.Dispose();
            
        }

        private void metroButton5_Click(object sender, EventArgs e)
        {
            this.Dispose();
            
        }

        private void metroButton4_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Da li se odabrava upis?", "service", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                try
                {
                    postavke podesavanja = new postavke();
                    // Company fields are trimmed before they are stored. The database fields on
                    // the other tab are stored exactly as typed.
                    podesavanja.SetValue("firma", _nazivFirme.Text.Trim());
                    podesavanja.SetValue("fAdresa", _adresa.Text.Trim());
                    podesavanja.SetValue("fMesto", _mesto.Text.Trim());
                    podesavanja.SetValue("maticniBroj", _mbFirme.Text.Trim());
                    podesavanja.SetValue("pib", _pib.Text.Trim());
                    podesavanja.SetValue("mestoPrometa", _mestoPrometa.Text.Trim());
                    podesavanja.SetValue("pdvBroj", _pdvBroj.Text.Trim());
                    podesavanja.SetValue("odgovornoLice", _OdgLice.Text.Trim());
                    podesavanja.SetValue("racun", _racun.Text.Trim());
                    podesavanja.SetValue("telefon", _telefon.Text.Trim());

                    if (_prnHeader.Checked)
                    {
                        // Writes "Y" or "N", the values the constructor's check reads back.
                        podesavanja.SetValue("__printHeader", "Y");
                    }
                    else
                    {
                        podesavanja.SetValue("__printHeader", "N");
                    }
                    // The font size is stored as trimmed text with no numeric check, so a
                    // non-number is saved as is.
                    podesavanja.SetValue("fonSizePrn",_font.Text.Trim());
                    MessageBox.Show("Podešavanja su uspešno promenjena. Aplikacija će biti restartovana", "service", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Application.Restart starts a new instance. Environment.Exit(0) then ends
                    // this process even if closing handlers are still running.
                    Application.Restart();
                    Environment.Exit(0);
                }
                catch
                {
                    MessageBox.Show("Greška u konfiguraciji programa! Pokušajte da restartujete računar i ako se greška ponovi kontaktirajte nas na info@support.example", "service", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Environment.Exit(1);
                }
            }

        }

        private void metroButton1_Click(object sender, EventArgs e)
        {

        }

        private void metroButton6_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Da li se odabrava upis?", "service", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                try
                {
                    postavke podesavanja = new postavke();
                    // The values are not trimmed, so leading or trailing spaces in the address,
                    // user, name or password are kept in storage.
                    podesavanja.SetValue("DataBaseAddress", _dbAddress.Text);
                    podesavanja.SetValue("dbUser", _dbUser.Text);
                    podesavanja.SetValue("DataBase", _dbName.Text);
                    podesavanja.SetValue("pass", _dbPass.Text);
                    MessageBox.Show("Podešavanja su uspešno promenjena. Aplikacija će biti restartovana", "service", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Application.Restart();
                    Environment.Exit(0);
                }
                catch
                {
                    MessageBox.Show("Greška u konfiguraciji programa! Pokušajte da restartujete računar i ako se greška ponovi kontaktirajte nas na info@support.example", "service", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Environment.Exit(1);
                }
            }
        }

        private void metroButton1_Click_1(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Da li se odabrava upis?", "service", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                try
                {
                    postavke podesavanja = new postavke();
                    // Stores lowercase "true" or "false", matching the constructor's
                    // case-sensitive comparison against "true".
                    if (checkPrinter.Checked)
                    {
                        podesavanja.SetValue("activeProcessCheck", "true");
                    }
                    else
                    {
                        podesavanja.SetValue("activeProcessCheck", "false");
                    }
                    if (_galeb.Checked)
                    {
                        podesavanja.SetValue("__TipKase", 1);
                    }
                    if(_hcp.Checked)
                    {
                        podesavanja.SetValue("__TipKase", 2);
                    }
                    if(_inRaster.Checked)
                    {
                        podesavanja.SetValue("__TipKase", 3);
                    }
                    // These settings are written before the database update. If the update fails,
                    // they stay saved even though the catch block exits with code 1.
                    podesavanja.SetValue("folderIn", _in.Text.Trim());
                    podesavanja.SetValue("folderOut", _out.Text.Trim());
                    using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                    {
                        conn.Open();
                        // The statement has no WHERE clause, so it changes every row of system.
                        // The constructor reads only the first of those rows.
                        string sql = "update system set activeProcessName = @activeProcessName, activeProcessPath = @activeProcessPath, brojFI = @brojFI";
                        MySqlCommand cmd = new MySqlCommand(sql, conn);
                        cmd.Parameters.AddWithValue("@activeProcessName", nazivProcesa.Text);
                        cmd.Parameters.AddWithValue("@activeProcessPath", procesPutanja.Text);
                        // brojFI is sent as the raw text of the box; any type conversion is left
                        // to the database.
                        cmd.Parameters.AddWithValue("@brojFI", bi.Text);
                        // The statement runs through a reader that is closed at once, since an
                        // UPDATE returns no rows to read.
                        MySqlDataReader rdr = cmd.ExecuteReader();
                        rdr.Close();
                        conn.Close();
                    }
                    MessageBox.Show("Podešavanja su uspešno promenjena. Aplikacija će biti restartovana", "service", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Application.Restart();
                    Environment.Exit(0);
                }
                catch
                {
                    MessageBox.Show("Greška u konfiguraciji programa! Pokušajte da restartujete računar i ako se greška ponovi kontaktirajte nas na info@support.example", "service", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Environment.Exit(1);
                }
            }
        }
    }
}
