/*
 * Builds a four-menu strip in the constructor: each item's click handler creates a fresh form and
 * shows it, so repeated clicks open separate windows. Report items pass a title, a list and a
 * callback taking an id and a date range to a shared izvestaj form, which forwards them to a
 * variable print method.
 */
using System;
using System.Windows.Forms;

namespace serviceVehicle
{
    // The main window: its menu opens each form of the program.
    public class glavniProzor : Form
    {
        public MenuStrip meni = new MenuStrip();

        public glavniProzor()
        {
            this.Text = "VService";
            this.Size = new System.Drawing.Size(800, 500);
            this.StartPosition = FormStartPosition.CenterScreen;
            ToolStripMenuItem sifarnici = new ToolStripMenuItem("Šifarnici");
            sifarnici.DropDownItems.Add("Države", null, (s, e) => new drzave().Show());
            sifarnici.DropDownItems.Add("Magacini", null, (s, e) => new magacini().Show());
            ToolStripMenuItem dokumenti = new ToolStripMenuItem("Dokumenti");
            dokumenti.DropDownItems.Add("Fakture", null, (s, e) => new fakture().Show());
            dokumenti.DropDownItems.Add("Nivelacije", null, (s, e) => new nivelacije().Show());
            dokumenti.DropDownItems.Add("Kalkulacije", null, (s, e) => new kalkulacije().Show());
            ToolStripMenuItem izvestaji = new ToolStripMenuItem("Izveštaji");
            izvestaji.DropDownItems.Add("IOS", null, (s, e) => new ios().Show());
            izvestaji.DropDownItems.Add("Trošak vozila po komintentu", null, (s, e) => new trosak_komintenti().Show());
            // This item prints straight away through variable and opens no form.
            izvestaji.DropDownItems.Add("Stanje lagera", null, (s, e) => new variable().printLager());
            // printSpecFak takes the two dates before the id, while printFinansijskeStavke takes
            // the id first, so each lambda reorders its arguments to match its method.
            izvestaji.DropDownItems.Add("Specifikacija faktura", null, (s, e) => new izvestaj("Specifikacija faktura", izvestaj.partneri, (id, od, @do) => new variable().printSpecFak(od, @do, id)).Show());
            izvestaji.DropDownItems.Add("Finansijske stavke", null, (s, e) => new izvestaj("Finansijske stavke", izvestaj.partneri, (id, od, @do) => new variable().printFinansijskeStavke(id, od, @do)).Show());
            // Only this report passes the extra message string, shown when no article has been
            // chosen.
            izvestaji.DropDownItems.Add("Kartica artikla", null, (s, e) => new izvestaj("Kartica artikla", izvestaj.artikli, (id, od, @do) => new variable().printSpecArt(od, @do, id), "Morate izabrati artikal za koji želite izveštaj!").Show());
            ToolStripMenuItem alati = new ToolStripMenuItem("Alati");
            alati.DropDownItems.Add("Rekalkulacija količina", null, (s, e) => new rekalkulisi_kolicina().Show());
            alati.DropDownItems.Add("Podešavanja", null, (s, e) => new controlPanel().Show());
            meni.Items.AddRange(new ToolStripItem[] { sifarnici, dokumenti, izvestaji, alati });
            // The strip is both set as MainMenuStrip and added to Controls; without Controls.Add
            // it would not appear on the form.
            this.MainMenuStrip = meni;
            this.Controls.Add(meni);
        }
    }
}
