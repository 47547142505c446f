/*
 * Runs the invoice window (fakture) against the program's own database. Faktura seeds a fresh
 * partner, article, intake of 10 and a one-item invoice for each test, and Otvori opens the window
 * with that invoice chosen. Stavka then picks the invoice's first item for the tests that change
 * or delete it. Every check after an action reads the tables by SQL: fakture for totals, uplate
 * for the partner's debt, lager for stock and stnivelacije for the price levelling. Refusals are
 * checked by phrases found in Ui.Messages.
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
    public class FaktureTests
    {
        /// <summary>
        /// Convert.ToDecimal throws on DBNull, so a sum over no rows (e.g. lager with no rows for
        /// the article) makes the assertion fail with an exception rather than compare to 0.
        /// </summary>
        static decimal Dec(string sql) => Convert.ToDecimal(Db.Scalar(sql));

        // A partner, article A<n> (price 100, 10 taken in) and invoice F<n> of today holding 2 of it at 100; returns the invoice id.
        internal static int Faktura()
        {
            // Up to nine digits from the clock make the partner name, PIB, article code and
            // invoice number differ between runs, e.g. ticks ending 123456789 give A123456789 and
            // F123456789.
            long n = DateTime.Now.Ticks % 1000000000;
            // The trailing select returns the new partner key, which is interpolated as-is into
            // the invoice insert below.
            object pp = Db.Scalar($"insert into pp (nazivfirme, pib) values ('Kupac {n}', '{n}'); select last_insert_id()");
            // The id column holds the code 'A{n}' while last_insert_id() returns the auto key, the
            // _unID that later queries and elfakture.idArt use.
            object art = Db.Scalar($"insert into artikli (id, naziv, jm, idPoreskeStope, prodajnaCenaPDV) values ('A{n}', 'Ulje {n}', 'kom', 1, 100); select last_insert_id()");
            // Both statements run on one connection in one call, so last_insert_id() here is still
            // the kalkulacije key just created; the intake of 10 is the stock every quantity check
            // measures against.
            Db.Scalar($"insert into kalkulacije (brojK) values (1); insert into stkalkulacije (idKalkulacije, idArtikla, kolicina) values (last_insert_id(), {art}, 10)");
            // Totals for 2 × 100 with VAT included: 200 / 1.2 = 166.67 net and 33.33 VAT, dated
            // today so the date search finds it.
            int fak = Convert.ToInt32(Db.Scalar($"insert into fakture (brojDokumenta, idPP, datumIzdavanja, datumPrometa, datumValute, ukupno, ukupnoPDV, ukupnoDok) values ('F{n}', {pp}, curdate(), curdate(), curdate(), 166.67, 33.33, 200); select last_insert_id()"));
            // The one item mirrors the header: price 100, quantity 2, rate 20%, 166.67 + 33.33 =
            // 200.
            Db.Scalar($"insert into elfakture (idFakture, idArt, cena, kolicina, idPoreskeStope, procStope, ukupno, ukupnoPDV, ukupnoStavka) values ({fak}, {art}, 100, 2, 1, 20, 166.67, 33.33, 200)");
            // The lager checks later expect 10 less the quantity invoiced (7 once the item is 3),
            // and they are read after this call has run for the new article.
            new variable().proracunajZalihu(art.ToString());
            return fak;
        }

        // Opens the invoices from the main window and chooses the invoice in the list.
        internal static fakture Otvori(int fak)
        {
            var f = Ui.Open<fakture>("Dokumenti", "Fakture");
            var g = Ui.Field<DataGridView>(f, "dgPromet");
            // Column 0 holds the invoice id; First throws if the seeded invoice is not listed.
            var row = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == fak.ToString());
            // CurrentCell is set to the same cell the event args name, so the grid's selection
            // agrees with the click the handler is given.
            g.CurrentCell = row.Cells[1];
            Ui.Call(f, "dgPromet_CellClick", null, new DataGridViewCellEventArgs(1, row.Index));
            return f;
        }

        // Chooses the invoice's first item and opens it for change.
        static void Stavka(fakture f)
        {
            var g = Ui.Field<DataGridView>(f, "dgStavke");
            // Row 0 is the only item Faktura creates, so the invoice must still have at least one
            // item here.
            g.CurrentCell = g.Rows[0].Cells[1];
            Ui.Call(f, "dgStavke_CellClick", null, new DataGridViewCellEventArgs(1, 0));
            Ui.Call(f, "dgStavke_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 0));
        }

        /// <summary>
        /// limit 1 is enough because the seeded invoice has a single item; every test reads it
        /// before any second item is added.
        /// </summary>
        static string Art(int fak) => Db.Scalar($"select idArt from elfakture where idFakture = {fak} limit 1").ToString();

        [Fact]
        public void ChoosingAnInvoiceShowsItsItemsAndTotal()
        {
            int fak = Faktura();
            using (var f = Otvori(fak))
            {
                var stavke = Ui.Field<DataGridView>(f, "dgStavke");
                // Faktura puts exactly one item on the invoice.
                Assert.Single(stavke.Rows.Cast<DataGridViewRow>());
                // Column 1 shows the article code (artikli.id, such as A123456789), not the
                // numeric key stored in elfakture.
                Assert.Equal(Db.Scalar($"select id from artikli where _unID = {Art(fak)}"), stavke.Rows[0].Cells[1].Value);
                // 2 × 100 = 200, shown with two decimals.
                Assert.Equal("200.00", Ui.Field<TextBox>(f, "ukupnoNalogText").Text);
            }
        }

        [Fact]
        public void ChangingAnItemMovesTotalsDebtStockAndLevelling()
        {
            int fak = Faktura();
            string art = Art(fak);
            using (var f = Otvori(fak))
            {
                Stavka(f);
                // The stored quantity 2 is shown with three decimals.
                Assert.Equal("2.000", Ui.Field<TextBox>(f, "getKolicina").Text);
                Ui.Field<TextBox>(f, "getKolicina").Text = "3";
                Ui.Field<TextBox>(f, "getCena").Text = "120";
                Ui.Field<TextBox>(f, "getRabat").Text = "10";
                // New line value: 3 × 120 = 360 less 10% discount = 324.
                Ui.Answer(DialogResult.Yes, () => Ui.Call(f, "izmeniStavku_Click", null, EventArgs.Empty));
            }
            Assert.Equal(324m, Dec($"select ukupnoDok from fakture where id = {fak}"));
            // The partner's debt row for the invoice follows the new total.
            Assert.Equal(324m, Dec($"select potrazuje from uplate where tip = 'F' and idFakture = {fak}"));
            // Stock is the intake of 10 less the new quantity 3.
            Assert.Equal(7m, Dec($"select sum(_trenutnoStanje) from lager where idArtikla = {art}"));
            // The new price 120 differs from the article's 100, so a levelling row records it for
            // the 3 pieces.
            Assert.Equal(120m, Dec($"select nMPCena from stnivelacije where idArt = {art} and kolicina = 3"));
        }

        [Fact]
        public void AQuantityAboveTheStockIsRefused()
        {
            int fak = Faktura();
            using (var f = Otvori(fak))
            {
                Stavka(f);
                // 11 is one more than the 10 taken in.
                Ui.Field<TextBox>(f, "getKolicina").Text = "11";
                Ui.Answer(DialogResult.Yes, () => Ui.Call(f, "izmeniStavku_Click", null, EventArgs.Empty));
            }
            Assert.Contains(Ui.Messages, m => m.Contains("ne postoji na lageru"));
            // The refused change leaves the item at its seeded quantity.
            Assert.Equal(2m, Dec($"select kolicina from elfakture where idFakture = {fak}"));
        }

        [Fact]
        public void AServiceLineTakesAQuantityAboveTheStock()
        {
            int fak = Faktura();
            // With roba = 'N' and no lager rows the article has no stock at all, yet quantity 3 is
            // taken and the total becomes 3 × 100 = 300.
            Db.Scalar($"update artikli set roba = 'N' where _unID = {Art(fak)}; delete from lager where idArtikla = {Art(fak)}");
            using (var f = Otvori(fak))
            {
                Stavka(f);
                Ui.Field<TextBox>(f, "getKolicina").Text = "3";
                Ui.Answer(DialogResult.Yes, () => Ui.Call(f, "izmeniStavku_Click", null, EventArgs.Empty));
            }
            Assert.Equal(300m, Dec($"select ukupnoDok from fakture where id = {fak}"));
            Assert.Equal(300m, Dec($"select potrazuje from uplate where tip = 'F' and idFakture = {fak}"));
        }

        [Fact]
        public void SearchingListsTheMatchingInvoices()
        {
            int fak = Faktura();
            string broj = Db.Scalar($"select brojDokumenta from fakture where id = {fak}").ToString();
            using (var f = Otvori(fak))
            {
                var g = Ui.Field<DataGridView>(f, "dgPromet");
                var search = Ui.Field<TextBox>(f, "searchBar");
                // The document number is unique per run, so exactly one row must remain.
                search.Text = broj;
                Ui.Field<Button>(f, "metroButton5").PerformClick();
                Assert.Equal(fak.ToString(), g.Rows.Cast<DataGridViewRow>().Single().Cells[0].Value.ToString());
                // The dots in the format are literal, giving e.g. 05.01.2026 whatever the culture.
                search.Text = DateTime.Today.ToString("dd.MM.yyyy");
                Ui.Field<Button>(f, "metroButton5").PerformClick();
                // count(*) comes back as Int64, so the row count is cast to long for the boxed
                // values to compare equal.
                Assert.Equal(Db.Scalar("select count(*) from fakture where datumDok = curdate()"), (long)g.Rows.Count);
                search.Text = "";
                Ui.Field<Button>(f, "metroButton5").PerformClick();
                Assert.Equal(Db.Scalar("select count(*) from fakture"), (long)g.Rows.Count);
            }
        }

        [Fact]
        public void DeletingAnItemThenTheInvoice()
        {
            int fak = Faktura();
            string art = Art(fak);
            using (var f = Otvori(fak))
            {
                Stavka(f);
                // Deleting the only item gives its 2 pieces back, so stock returns to the full
                // intake of 10.
                Ui.Answer(DialogResult.Yes, () => Ui.Call(f, "obrisiStavku_Click", null, EventArgs.Empty));
                Assert.Equal(10m, Dec($"select sum(_trenutnoStanje) from lager where idArtikla = {art}"));
                // The invoice is deleted only now that it has no items; the next test shows the
                // same call refused while an item remains.
                Ui.Answer(DialogResult.Yes, () => Ui.Call(f, "obrisiNalog_Click", null, EventArgs.Empty));
            }
            Assert.Equal(0L, Db.Scalar($"select count(*) from fakture where id = {fak}"));
        }

        [Fact]
        public void AnInvoiceWithItemsIsNotDeleted()
        {
            int fak = Faktura();
            using (var f = Otvori(fak))
                Ui.Answer(DialogResult.Yes, () => Ui.Call(f, "obrisiNalog_Click", null, EventArgs.Empty));
            Assert.Contains(Ui.Messages, m => m.Contains("postoje stavke"));
            Assert.Equal(1L, Db.Scalar($"select count(*) from fakture where id = {fak}"));
        }

        [Fact]
        public void AddingAFinishedWorkOrderOfThePartnerOnce()
        {
            int fak = Faktura();
            string art = Art(fak);
            // The work order takes the invoice's own partner and state 'Z', the kind of order the
            // window offers for adding.
            object rn = Db.Scalar($"insert into rn (brojRN, idPP, stanjeNaloga, reg, vozac) select 'RN{fak}', idPP, 'Z', 'BG{fak}', 'Vozač' from fakture where id = {fak}; select last_insert_id()");
            // One piece at 110, so the invoice total becomes 200 + 110 = 310.
            Db.Scalar($"insert into rnelm (idRN, idArt, cena, kolicina, idPoreskeStope, procStope, ukupno, ukupnoPDV, ukupnoStavka) values ({rn}, {art}, 110, 1, 1, 20, 91.67, 18.33, 110)");
            using (var f = Otvori(fak))
            {
                Ui.Call(f, "dodajNalog_Click", null, EventArgs.Empty);
                Ui.Field<ComboBox>(f, "rnBox").SelectedIndex = 0;
                Ui.Answer(DialogResult.Yes, () => Ui.Call(f, "addRN_Click", null, EventArgs.Empty));
                // The work order's item joins the seeded one.
                Assert.Equal(2, Ui.Field<DataGridView>(f, "dgStavke").Rows.Count);
                // A second attempt to add a work order to the same invoice is refused with the
                // message checked below.
                Ui.Answer(DialogResult.OK, () => Ui.Call(f, "dodajNalog_Click", null, EventArgs.Empty));
            }
            Assert.Contains(Ui.Messages, m => m.Contains("već ubačen jedan radni nalog"));
            // Adding the order to the invoice changes its status to 'F'.
            Assert.Equal("F", Db.Scalar($"select status from rn where id = {rn}"));
            // The invoice takes the order's registration and links it by id_rn.
            Assert.Equal($"BG{fak}", Db.Scalar($"select reg from fakture where id = {fak} and id_rn = {rn}"));
            Assert.Equal(310m, Dec($"select potrazuje from uplate where tip = 'F' and idFakture = {fak}"));
            // Stock is 10 less 2 invoiced and 1 from the work order.
            Assert.Equal(7m, Dec($"select sum(_trenutnoStanje) from lager where idArtikla = {art}"));
            // The order's price 110 differs from 100, so a levelling row is written for it.
            Assert.Equal(110m, Dec($"select nMPCena from stnivelacije where idArt = {art}"));
        }

        [Fact]
        public void ChoosingABrandShowsItsTypesAndANewBrandTakesATypeOfIt()
        {
            // The ticks suffix keeps this run's brand and type names apart from earlier runs.
            string marka = "Marka " + DateTime.Now.Ticks;
            Db.Scalar($"insert into markevozila (naziv) values ('{marka} A'); insert into tipovivozila (idMarke, naziv) values (last_insert_id(), '{marka} A1')");
            using (var f = Ui.Open<fakture>("Dokumenti", "Fakture"))
            {
                var marke = Ui.Field<ComboBox>(f, "fldMarkaVozila");
                marke.SelectedIndex = marke.Items.IndexOf(marka + " A");
                Assert.Contains(marka + " A1", Ui.Field<ComboBox>(f, "fldTipVozila").Items.Cast<string>());
                // Opens brand entry; a new brand B is saved, then type B1 under it.
                Ui.Call(f, "metroButton1_Click", null, EventArgs.Empty);
                Ui.Field<TextBox>(f, "nazivMarke").Text = marka + " B";
                Ui.Answer(DialogResult.Yes, () => Ui.Call(f, "dodajMarku_Click", null, EventArgs.Empty));
                Ui.Call(f, "metroButton2_Click", null, EventArgs.Empty);
                Ui.Field<TextBox>(f, "nazivTip").Text = marka + " B1";
                Ui.Answer(DialogResult.Yes, () => Ui.Call(f, "dodajTip_Click", null, EventArgs.Empty));
                // After saving, both boxes show the new brand and type.
                Assert.Equal(marka + " B", marke.Text);
                Assert.Equal(marka + " B1", Ui.Field<ComboBox>(f, "fldTipVozila").Text);
            }
            // The new type row is keyed to the new brand's id.
            Assert.Equal(Db.Scalar($"select id from markevozila where naziv = '{marka} B'"), Db.Scalar($"select idMarke from tipovivozila where naziv = '{marka} B1'"));
        }

        [Fact]
        public void RecordingAPayment()
        {
            int fak = Faktura();
            using (var f = Otvori(fak))
            {
                Ui.Call(f, "uplata_Click", null, EventArgs.Empty);
                Ui.Field<TextBox>(f, "brojIzvoda").Text = "12";
                Ui.Answer(DialogResult.Yes, () => Ui.Call(f, "metroButton7_Click", null, EventArgs.Empty));
            }
            // The payment row is tied to the invoice by idDokVeze and statement number 12 and
            // equals the invoice total of 200.
            Assert.Equal(200m, Dec($"select duguje from uplate where tip = 'F' and idDokVeze = {fak} and broj_izvoda = '12'"));
        }

        // An invoice without a due date prints that label empty, not the date printed above it.
        [Fact]
        public void PrintingWritesTheInvoiceAsPdf()
        {
            int fak = Faktura();
            // The turnover date is set to a fixed day other than today, and the due date is
            // removed.
            Db.Scalar($"update fakture set datumPrometa = '2026-01-05', datumValute = null where id = {fak}");
            // One second back allows for coarse file times, so the PDF written by the print is not
            // missed.
            DateTime start = DateTime.Now.AddSeconds(-1);
            using (var f = Otvori(fak))
                Ui.Answer(DialogResult.Yes, () => Ui.Call(f, "stampaRN_Click", null, EventArgs.Empty));
            string broj = Db.Scalar($"select brojDokumenta from fakture where id = {fak}").ToString();
            // pdftotext must be on the PATH; its "-" argument sends the extracted text to standard
            // output, and the PDF whose text holds this invoice's number is used.
            string text = new DirectoryInfo(Path.GetTempPath()).GetFiles("*.pdf").Where(p => p.LastWriteTime >= start).Select(p =>
            {
                var pdf = Process.Start(new ProcessStartInfo("pdftotext", "\"" + p.FullName + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
                return pdf.StandardOutput.ReadToEnd();
            }).First(t => t.Contains(broj));
            // The pattern's dots match any character; a single match means the date 05.01.2026 is
            // printed once, so it also fails if the due date label repeats it.
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(text, "05.01.2026"));
        }
    }
}
