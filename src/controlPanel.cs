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
            myVar.getDBParam();
            try
            {
                postavke registryKey = new postavke();
                _dbAddress.Text = registryKey.GetValue("DataBaseAddress").ToString();
                _dbUser.Text = registryKey.GetValue("dbUser").ToString();
                _dbPass.Text = registryKey.GetValue("pass").ToString();
                _dbName.Text = registryKey.GetValue("DataBase").ToString();
                _nazivFirme.Text = registryKey.GetValue("firma").ToString();
                _mestoPrometa.Text = registryKey.GetValue("mestoPrometa").ToString();
                _racun.Text = registryKey.GetValue("racun").ToString();
                _telefon.Text = registryKey.GetValue("telefon").ToString();
                _pib.Text = registryKey.GetValue("pib").ToString();
                _adresa.Text = registryKey.GetValue("fAdresa").ToString();
                _mesto.Text = registryKey.GetValue("fMesto").ToString();
                _pdvBroj.Text = registryKey.GetValue("pdvBroj").ToString();
                _OdgLice.Text = registryKey.GetValue("odgovornoLice").ToString();
                _mbFirme.Text = registryKey.GetValue("maticniBroj").ToString();
                _in.Text    = registryKey.GetValue("folderIn").ToString();
                _out.Text   = registryKey.GetValue("folderOut").ToString();

                if (registryKey.GetValue("__printHeader").ToString() == "Y")
                {
                    _prnHeader.Checked = true;
                }
                else
                {
                    _prnHeader.Checked = false;
                }
                _font.Text  = registryKey.GetValue("fonSizePrn").ToString();

                if (registryKey.GetValue("activeProcessCheck").ToString() == "true")
                {
                    checkPrinter.Checked = true;
                }
                else
                {
                    checkPrinter.Checked = false;
                }

                double tFisk = myVar.toDouble(registryKey.GetValue("__TipKase").ToString());
                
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
                Environment.Exit(1);
            }


        }

        private void metroButton3_Click(object sender, EventArgs e)
        {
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
                    postavke registryKey = new postavke();
                    registryKey.SetValue("firma", _nazivFirme.Text.Trim());
                    registryKey.SetValue("fAdresa", _adresa.Text.Trim());
                    registryKey.SetValue("fMesto", _mesto.Text.Trim());
                    registryKey.SetValue("maticniBroj", _mbFirme.Text.Trim());
                    registryKey.SetValue("pib", _pib.Text.Trim());
                    registryKey.SetValue("mestoPrometa", _mestoPrometa.Text.Trim());
                    registryKey.SetValue("pdvBroj", _pdvBroj.Text.Trim());
                    registryKey.SetValue("odgovornoLice", _OdgLice.Text.Trim());
                    registryKey.SetValue("racun", _racun.Text.Trim());
                    registryKey.SetValue("telefon", _telefon.Text.Trim());

                    if (_prnHeader.Checked)
                    {
                        registryKey.SetValue("__printHeader", "Y");
                    }
                    else
                    {
                        registryKey.SetValue("__printHeader", "N");
                    }
                    registryKey.SetValue("fonSizePrn",_font.Text.Trim());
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

        private void metroButton1_Click(object sender, EventArgs e)
        {

        }

        private void metroButton6_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Da li se odabrava upis?", "service", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                try
                {
                    postavke registryKey = new postavke();
                    registryKey.SetValue("DataBaseAddress", _dbAddress.Text);
                    registryKey.SetValue("dbUser", _dbUser.Text);
                    registryKey.SetValue("DataBase", _dbName.Text);
                    registryKey.SetValue("pass", _dbPass.Text);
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
                    postavke registryKey = new postavke();
                    if (checkPrinter.Checked)
                    {
                        registryKey.SetValue("activeProcessCheck", "true");
                    }
                    else
                    {
                        registryKey.SetValue("activeProcessCheck", "false");
                    }
                    if (_galeb.Checked)
                    {
                        registryKey.SetValue("__TipKase", 1);
                    }
                    if(_hcp.Checked)
                    {
                        registryKey.SetValue("__TipKase", 2);
                    }
                    if(_inRaster.Checked)
                    {
                        registryKey.SetValue("__TipKase", 3);
                    }
                    registryKey.SetValue("folderIn", _in.Text.Trim());
                    registryKey.SetValue("folderOut", _out.Text.Trim());
                    using (MySqlConnection conn = new MySqlConnection(variable.connStr))
                    {
                        conn.Open();
                        string sql = "update system set activeProcessName = @activeProcessName, activeProcessPath = @activeProcessPath, brojFI = @brojFI";
                        MySqlCommand cmd = new MySqlCommand(sql, conn);
                        cmd.Parameters.AddWithValue("@activeProcessName", nazivProcesa.Text);
                        cmd.Parameters.AddWithValue("@activeProcessPath", procesPutanja.Text);
                        cmd.Parameters.AddWithValue("@brojFI", bi.Text);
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
