/*
 * Exercises the printed reports end to end. Rows seeds a partner, an article, an invoice, a
 * payment and a calculation, and each test then reaches a report form through the menu and calls
 * its handlers by reflection. Pdf finds the newest PDF written since just before the report ran
 * and turns it into plain text with pdftotext, so the assertions are regular expressions over the
 * laid-out text. Report wraps the menu reports that share the izvestaj form. Message boxes the
 * reports raise are answered by Ui.Answer and checked through Ui.Messages.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using serviceVehicle;
using Xunit;

namespace VService.Tests
{
    // Each report writes its PDF (into the temp folder, the IOS into a folder of its own); its text is read back with pdftotext.
    public class ReportTests
    {
        // Runs the report and gives the text of the PDF that it wrote (or rewrote) into the folder.
        static string Pdf(string folder, Action report)
        {
            Ui.Start();
            Directory.CreateDirectory(folder);
            // The one-second margin lets a file written within the same second as the start still
            // pass the LastWriteTime filter when file timestamps are coarse.
            DateTime start = DateTime.Now.AddSeconds(-1);
            report();
            // Only PDFs written after start count, so an older file with the same name is ignored
            // unless the report rewrote it. If the report wrote none, Last throws and the test
            // fails.
            string file = new DirectoryInfo(folder).GetFiles("*.pdf").Where(f => f.LastWriteTime >= start).OrderBy(f => f.LastWriteTime).Last().FullName;
            // -layout keeps table columns on their lines, which the patterns depend on, and the
            // trailing - sends the text to standard output.
            var p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            string text = p.StandardOutput.ReadToEnd();
            // The output is read to the end before WaitForExit, so the process cannot stall on a
            // full redirected pipe.
            p.WaitForExit();
            return text;
        }

        static void Choose(ComboBox box, string text)
        {
            // Selects the first item whose text contains the fragment. With no match FindIndex
            // gives -1, which leaves the box with no selection.
            box.SelectedIndex = box.Items.Cast<object>().Select(i => i.ToString()).ToList().FindIndex(i => i.Contains(text));
        }

        /// <summary>
        /// Reads the partner name (Kupac plus the tag) back for matching combo items and report
        /// text.
        /// </summary>
        static string Name(long pp) { return (string)Db.Scalar("select nazivfirme from pp where id = " + pp); }

        // A partner with one invoice of 2 x 120.00 (an article with stock) and a payment of 100.00 on it.
        static long[] Rows()
        {
            // The six-character tag becomes the partner's name suffix and pib, and part of the
            // article, invoice and registration codes, so the rows of one call can be told apart.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            long pp = Db.Insert(string.Format("insert into pp (nazivfirme, pib) values ('Kupac {0}', '{0}')", tag));
            long art = Db.Insert(string.Format("insert into artikli (id, naziv, idPoreskeStope, prodajnaCenaPDV) values ('R{0}', 'Filter {0}', 1, 120)", tag));
            long fak = Db.Insert(string.Format("insert into fakture (brojDokumenta, idPP, datumDok, datumValute, reg) values ('F-{0}', {1}, '2026-02-10', '2026-02-20', 'BG-{0}')", tag, pp));
            // The invoice item is 2 at 120 with 20 percent VAT included: base 200, VAT 40, total
            // 240. These are the figures InvoicesOfAPeriod expects.
            Db.Insert(string.Format("insert into elfakture (idFakture, idArt, kolicina, cena, idPoreskeStope, procStope, ukupno, ukupnoPDV, ukupnoStavka) values ({0}, {1}, 2, 120, 1, 20, 200, 40, 240)", fak, art));
            // The invoice is posted to the partner as potrazuje 240 and the payment below as
            // duguje 100, so the balance is 100 - 240 = -140.
            Db.Insert(string.Format("insert into uplate (idPP, tip, idDokVeze, brDokVeze, idFakture, datumDokumenta, datumKnjizenja, datumDospecaObaveze, opisDokumenta, potrazuje) values ({0}, 'F', {1}, 'F-{2}', {1}, '2026-02-10', '2026-02-10', '2026-02-20', 'Faktura', 240)", pp, fak, tag));
            Db.Insert(string.Format("insert into uplate (idPP, tip, idDokVeze, brDokVeze, datumDokumenta, datumKnjizenja, opisDokumenta, duguje) values ({0}, 'F', {1}, 'F-{2}', '2026-02-15', '2026-02-15', 'Uplata', 100)", pp, fak, tag));
            // The calculation of 5 pieces gives the article its stock. Together with the 2
            // invoiced, StockList expects 5 in, 2 out and 3 left, worth 3 x 120 = 360.
            long kal = Db.Insert("insert into kalkulacije (brojK, datumDok) values (7, '2026-02-01')");
            Db.Insert(string.Format("insert into stkalkulacije (idKalkulacije, idArtikla, kolicina, jedCena, mpCena, mpVrednost) values ({0}, {1}, 5, 80, 120, 600)", kal, art));
            // The stock is recalculated here so the lager row reflects the calculation and the
            // invoice before any report reads it.
            new variable().proracunajZalihu(art.ToString());
            return new[] { pp, art, fak };
        }

        [Fact]
        public void IosForOnePartnerAndForAll()
        {
            var r = Rows();
            string folder = Path.Combine(variable.tmpFolder, "ios_" + variable.firma.Replace(" ", ""));
            var form = Ui.Open<ios>("Izveštaji", "IOS");
            Choose(Ui.Field<ComboBox>(form, "fldPP"), Name(r[0]));
            // OK is clicked on every box the print raises, so the handler does not block the test
            // while it runs.
            string text = Pdf(folder, () => Ui.Answer(DialogResult.OK, () => Ui.Call(form, "stampaIOS_Click", null, EventArgs.Empty)));
            Assert.Contains(Name(r[0]), text);
            // Payment, invoice and balance in that order: 100 paid against 240 owed leaves -140.
            Assert.Matches(@"100\.00\s+240\.00\s+-140\.00", text);
            form.Close();

            // The second print has no partner chosen and is expected to write one file per
            // partner, named after the partner with spaces turned into underscores. The seeded
            // partner's file is deleted first so its existence afterwards proves it was written
            // again.
            string file = Path.Combine(folder, Name(r[0]).Replace(" ", "_") + ".pdf");
            File.Delete(file);
            form = Ui.Open<ios>("Izveštaji", "IOS");
            Ui.Answer(DialogResult.OK, () => Ui.Call(form, "stampaIOS_Click", null, EventArgs.Empty));
            Assert.True(File.Exists(file));
            Assert.Contains("IOS-i su kreirani", Ui.Messages.Last());
            form.Close();
        }

        [Fact]
        public void IosForAPartnerThatIsGone()
        {
            long pp = Db.Insert(string.Format("insert into pp (nazivfirme, pib) values ('Kupac {0}', '{0}')", Guid.NewGuid().ToString("N").Substring(0, 6)));
            var form = Ui.Open<ios>("Izveštaji", "IOS");
            Choose(Ui.Field<ComboBox>(form, "fldPP"), Name(pp));
            // The partner is deleted after being chosen, so the combo still lists it while the
            // database no longer holds it.
            Db.Scalar("delete from pp where id = " + pp);
            Ui.Answer(DialogResult.OK, () => Ui.Call(form, "stampaIOS_Click", null, EventArgs.Empty));
            Assert.StartsWith("Izabrani komintent ne postoji", Ui.Messages.First());
            form.Close();
        }

        [Fact]
        public void VehicleCostPerPartnerAsksForThePartner()
        {
            var r = Rows();
            var form = Ui.Open<trosak_komintenti>("Izveštaji", "Trošak vozila po komintentu");
            Ui.Answer(DialogResult.OK, () => Ui.Call(form, "stampaIOS_Click", null, EventArgs.Empty));
            // Printing with no partner chosen must only warn, and Single proves exactly one box
            // was shown.
            Assert.StartsWith("Morate izabrati komintenta", Ui.Messages.Single());
            Choose(Ui.Field<ComboBox>(form, "fldPP"), Name(r[0]));
            // The period January to March covers the invoice date of 10 February.
            Ui.Field<DateTimePicker>(form, "odDatuma").Value = new DateTime(2026, 1, 1);
            Ui.Field<DateTimePicker>(form, "doDatuma").Value = new DateTime(2026, 3, 31);
            string text = Pdf(variable.tmpFolder, () => Ui.Call(form, "stampaIOS_Click", null, EventArgs.Empty));
            // The pattern matches the vehicle registration followed by the invoice total 240.00 as
            // they appear together in the text.
            Assert.Matches(@"BG-\w+\s+240\.00-R", text);
            form.Close();
        }

        [Fact]
        public void LevellingPrint()
        {
            var r = Rows();
            // Levelling 77 has one item of 3 pieces moved from 120 to 132. Old value 360, new 396,
            // difference 36; with 20 percent VAT included that is VAT 60 and 66, difference 6.
            long niv = Db.Insert("insert into nivelacije (brNivelacije, datumNivelacije) values ('77', '2026-02-11')");
            Db.Insert(string.Format("insert into stnivelacije (idNivelacije, idArt, porStopa, kolicina, stCena, stPDV, stMPVrednost, nMPCena, nPDV, nMPVrednost, razMPVrednosti, razPDV) values ({0}, {1}, 20, 3, 120, 60, 360, 132, 66, 396, 36, 6)", niv, r[1]));
            var form = Ui.Open<nivelacije>("Dokumenti", "Nivelacije");
            var grid = Ui.Field<DataGridView>(form, "dgPromet");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(row => row.Cells[0].Value.ToString() == niv.ToString()).Cells[0];
            // With null event arguments, the current cell set on the line above is the only way
            // the handler can know which levelling is selected.
            Ui.Call(form, "dgPromet_CellClick", null, null);
            // Yes is the answer given to any box the print raises.
            string text = Pdf(variable.tmpFolder, () => Ui.Answer(DialogResult.Yes, () => Ui.Call(form, "printN_Click", null, EventArgs.Empty)));
            Assert.Contains("77", text);
            // The old value must come before the new value, with anything in between.
            Assert.Matches(@"360\.00[\s\S]*396\.00", text);
            form.Close();
        }

        // The reports that the main window's Izveštaji menu joins: stock list, invoices and postings of a period, an article's card.
        static string Report(string item, string choose, int fromMonth, Action<Form> before = null)
        {
            // Ui.Start hands back the running main window and starts the program only when none is
            // open.
            var main = Ui.Start();
            var menu = main.meni.Items.OfType<ToolStripMenuItem>().First(i => i.Text == "Izveštaji").DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == item);
            // With nothing to choose, the menu item itself is expected to write the PDF, as Stanje
            // lagera does.
            if (choose == null) return Pdf(variable.tmpFolder, () => menu.PerformClick());
            menu.PerformClick();
            // If older izvestaj forms are still open, Last picks the one just opened.
            var form = Application.OpenForms.OfType<izvestaj>().Last();
            // before runs on the fresh form before any selection. ArticleCardAsksForTheArticle
            // uses it to print once with nothing chosen.
            before?.Invoke(form);
            Choose(Ui.Field<ComboBox>(form, "fldIzbor"), choose);
            Ui.Field<DateTimePicker>(form, "odDatuma").Value = new DateTime(2026, fromMonth, 1);
            // The period always ends on 28 February 2026; fromMonth moves its start to January or
            // February.
            Ui.Field<DateTimePicker>(form, "doDatuma").Value = new DateTime(2026, 2, 28);
            string text = Pdf(variable.tmpFolder, () => Ui.Call(form, "stampa_Click", null, EventArgs.Empty));
            form.Close();
            return text;
        }

        [Fact]
        public void StockList()
        {
            var r = Rows();
            // The pattern expects the article with 5 in, 2 out, a zero column, 3 on hand, price
            // 120.00 and value 360.
            Assert.Matches(@"Filter \w+\s+5\.000\s+2\.000\s+0\.000\s+3\.000\s+120\.00\s+360", Report("Stanje lagera", null, 1));
        }

        [Fact]
        public void InvoicesOfAPeriod()
        {
            var r = Rows();
            // Starting in February keeps the invoice of 10 February inside the period.
            string text = Report("Specifikacija faktura", Name(r[0]), 2);
            Assert.Contains("za Kupac", text);
            Assert.Matches(@"200\.00\s+40\.00\s+240\.00", text);
        }

        [Fact]
        public void PartnerPostingsOfAPeriod()
        {
            var r = Rows();
            // The saldo is 100 paid less 240 invoiced.
            Assert.Matches(@"Saldo\s+-140\.00", Report("Finansijske stavke", Name(r[0]), 2));
        }

        [Fact]
        public void ArticleCardAsksForTheArticle()
        {
            var r = Rows();
            // The trailing space added below stops the fragment from matching an item whose code
            // merely begins with this one.
            string code = (string)Db.Scalar("select id from artikli where _unID = " + r[1]);
            string text = Report("Kartica artikla", code + " ", 1, form => Ui.Answer(DialogResult.OK, () => Ui.Call(form, "stampa_Click", null, EventArgs.Empty)));
            // Only the print made in before raised a box, warning that no article was chosen; the
            // second print writes the card.
            Assert.StartsWith("Morate izabrati artikal", Ui.Messages.Single());
            // The card totals come from the calculation of 5 and the invoice of 2 that Rows seeds.
            Assert.Contains("Ukupno je nabavljeno 5", text);
            Assert.Contains("Ukupno je fakturisano 2", text);
        }
    }
}
