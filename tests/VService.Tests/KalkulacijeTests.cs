/*
 * Exercises the kalkulacije form against a MySQL database. Each test builds its own supplier,
 * warehouse, article and two calculations through Make. It then opens the form and drives it by
 * setting named controls and invoking its event handlers by name. Finally it checks the stored
 * rows, the views and the message texts. Make's tag suffix keeps one test's rows from matching
 * another's, which is why the filters, combo lookups and queries include it. Expected figures are
 * traced in comments from the typed cost, rabats, costs, margin and VAT.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using serviceVehicle;
using Xunit;

namespace VService.Tests
{
    public class KalkulacijeTests
    {
        // A supplier, a warehouse, an article (retail 100, VAT 20 %) with 4 on stock from an earlier calculation, and a calculation without items.
        class Rows { public string Tag, Code, Pp, Mag, Art, Stara, Kalk; }

        /// <summary>
        /// Calls Ui.Start first, then inserts the rows described above. The old calculation's
        /// single item (4 at retail 100, value 400) is followed by proracunajZalihu, and the later
        /// tests expect the article to hold 4 on stock. The new calculation r.Kalk is left without
        /// items for each test to fill.
        /// </summary>
        static Rows Make()
        {
            Ui.Start();
            // Keeps the tick count from index 9 on, its fast-changing low digits, so names, PIB
            // and codes differ between runs.
            string t = DateTime.Now.Ticks.ToString().Substring(9);
            var r = new Rows { Tag = t, Code = "KT" + t };
            r.Pp = Db.Scalar($"insert into pp (nazivfirme, pib) values ('Dobavljač {t}', '{t}'); select last_insert_id()").ToString();
            r.Mag = Db.Scalar($"insert into mag (naziv) values ('Magacin {t}'); select last_insert_id()").ToString();
            // The article code goes into the id column, while last_insert_id() returns the numeric
            // key that later queries use as idArtikla and _unID.
            r.Art = Db.Scalar($"insert into artikli (id, naziv, jm, idPoreskeStope, prodajnaCenaPDV) values ('{r.Code}', 'Filter ulja {t}', 'kom', 1, 100); select last_insert_id()").ToString();
            r.Stara = Db.Scalar($"insert into kalkulacije (brojK, idPP, idMagacina, brojUlDokumenta) values (1, {r.Pp}, {r.Mag}, 'S{t}'); select last_insert_id()").ToString();
            Db.Scalar($"insert into stkalkulacije (idKalkulacije, idArtikla, procenatPoreza, kolicina, jedCena, mpCena, mpVrednost) values ({r.Stara}, {r.Art}, 20, 4, 70, 100, 400)");
            new variable().proracunajZalihu(r.Art);
            // Numbered 2 after the old one's 1. A calculation added through the form is expected
            // as 3/current year, and the printout shows this one as 2/current year.
            r.Kalk = Db.Scalar($"insert into kalkulacije (brojK, idPP, idMagacina, brojUlDokumenta, datumValute) values (2, {r.Pp}, {r.Mag}, 'F{t}', curdate()); select last_insert_id()").ToString();
            return r;
        }

        /// <summary>
        /// Uses its own connection and reads only the first row, turning every column into a double
        /// so whole rows can be compared with one array.
        /// </summary>
        static double[] Row(string sql)
        {
            using (var c = new MySqlConnection(variable.connStr))
            {
                c.Open();
                var dr = new MySqlCommand(sql, c).ExecuteReader();
                dr.Read();
                return Enumerable.Range(0, dr.FieldCount).Select(i => Convert.ToDouble(dr[i])).ToArray();
            }
        }

        /// <summary>
        /// Inserts an item of r.Kalk straight into the table: cost 80 with 16 input VAT (20 %), and
        /// retail 100 split into base 83.33 and VAT 16.67. The value is quantity × 100, so 10 gives
        /// 1000. No stock recomputation follows, so callers that check lager call proracunajZalihu
        /// themselves.
        /// </summary>
        static string Item(Rows r, double kolicina) =>
            Db.Scalar($"insert into stkalkulacije (idKalkulacije, idArtikla, procenatPoreza, kolicina, jedCena, rabat1, rabat2, rabat3, predhodniPDV, poreskaOsnovica, obracunatiPDV, mpCena, mpVrednost) values ({r.Kalk}, {r.Art}, 20, {kolicina}, 80, 0, 0, 0, 16, 83.33, 16.67, 100, {kolicina * 100}); select last_insert_id()").ToString();

        /// <summary>
        /// Sums _trenutnoStanje over every lager row of the article, whatever its warehouse.
        /// </summary>
        static double Stock(Rows r) => Convert.ToDouble(Db.Scalar($"select sum(_trenutnoStanje) from lager where idArtikla = {r.Art}"));

        /// <summary>
        /// With null no calculation is selected; otherwise r.Kalk is clicked in dgPromet so that
        /// the item handlers work on it.
        /// </summary>
        static kalkulacije Open(Rows r)
        {
            var f = Ui.Open<kalkulacije>("Dokumenti", "Kalkulacije");
            if (r != null) Pick(f, "dgPromet", r.Kalk);
            return f;
        }

        // Clicks the grid's row whose first (id) column holds the id.
        static void Pick(Form f, string grid, string id)
        {
            var g = Ui.Field<DataGridView>(f, grid);
            // First throws when no row holds the id, so a missing row fails the test here.
            var row = g.Rows.Cast<DataGridViewRow>().First(x => x.Cells[0].Value.ToString() == id);
            // Column 1 matches the column index passed to the click handler below.
            g.CurrentCell = row.Cells[1];
            Ui.Call(f, grid + "_CellClick", g, new DataGridViewCellEventArgs(1, row.Index));
        }

        static void Set(Form f, string box, string text) => Ui.Field<TextBox>(f, box).Text = text;

        /// <summary>
        /// Invokes the named handler with a null sender and empty args inside Ui.Answer, passing
        /// the given DialogResult, which is Yes by default.
        /// </summary>
        static void Click(Form f, string handler, DialogResult answer = DialogResult.Yes) =>
            Ui.Answer(answer, () => Ui.Call(f, handler, null, EventArgs.Empty));

        [Fact]
        public void ListsAndFiltersCalculations()
        {
            var r = Make();
            var f = Open(null);
            var g = Ui.Field<DataGridView>(f, "dgPromet");
            // Only r.Kalk has brojUlDokumenta F+tag; the old one has S+tag, so Single proves the
            // filter left it out.
            Ui.Field<TextBox>(f, "filterText").Text = "F" + r.Tag;
            Click(f, "setFilter_Click");
            Assert.Equal(r.Kalk, g.Rows.Cast<DataGridViewRow>().Single().Cells[0].Value.ToString());
            Click(f, "resetFilter_Click");
            var ids = g.Rows.Cast<DataGridViewRow>().Select(x => x.Cells[0].Value.ToString()).ToList();
            Assert.Contains(r.Kalk, ids);
            Assert.Contains(r.Stara, ids);
            f.Close();
        }

        [Fact]
        public void MakesChangesAndDeletesACalculation()
        {
            var r = Make();
            var f = Open(null);
            Click(f, "btnNoviDok_Click");
            var pp = Ui.Field<ComboBox>(f, "fldPP");
            // Supplier entries read "name - PIB", and both are the tag here.
            pp.SelectedIndex = pp.FindStringExact($"Dobavljač {r.Tag} - {r.Tag}");
            var mag = Ui.Field<ComboBox>(f, "magBox");
            mag.SelectedIndex = mag.FindStringExact("Magacin " + r.Tag);
            Set(f, "fldBrojFakture", "N" + r.Tag);
            Click(f, "btnDodaj_Click");
            // Finds the saved row by its document number, supplier, warehouse and today's date.
            string id = Db.Scalar($"select id from kalkulacije where brojUlDokumenta = 'N{r.Tag}' and idPP = {r.Pp} and idMagacina = {r.Mag} and datumDok = curdate()").ToString();
            Assert.Equal("3/" + DateTime.Now.Year, Db.Scalar($"select brojKCeo from kalkulacijeview where id = {id}"));

            Pick(f, "dgPromet", id);
            // The double-click loads the selected calculation into the edit fields, which the next
            // assertion checks.
            Ui.Call(f, "dgPromet_CellDoubleClick", null, null);
            Assert.Equal("N" + r.Tag, Ui.Field<TextBox>(f, "fldBrojFakture").Text);
            Set(f, "fldNapomena", "Roba po otpremnici");
            Click(f, "btnIzmena_Click");
            Assert.Equal("Roba po otpremnici", Db.Scalar($"select napomena from kalkulacije where id = {id} and idPP = {r.Pp}"));

            // The new calculation has no items, so unlike Stara it may be deleted.
            Pick(f, "dgPromet", id);
            Click(f, "eraseKalk_Click");
            Assert.Null(Db.Scalar($"select id from kalkulacije where id = {id}"));
            f.Close();
        }

        [Fact]
        public void RefusesASupplierDocumentNumberTheSupplierAlreadyHas()
        {
            var r = Make();
            var f = Open(null);
            Click(f, "btnNoviDok_Click");
            var pp = Ui.Field<ComboBox>(f, "fldPP");
            pp.SelectedIndex = pp.FindStringExact($"Dobavljač {r.Tag} - {r.Tag}");
            Set(f, "fldBrojFakture", "F" + r.Tag);
            // F+tag is already r.Kalk's document number for this same supplier, so one warning is
            // expected; OK is passed as the answer.
            Click(f, "fldBrojFakture_Leave", DialogResult.OK);
            Assert.Contains("već postoji", Ui.Messages.Single());
            // A number this supplier does not have yet leaves no message.
            Set(f, "fldBrojFakture", "X" + r.Tag);
            Click(f, "fldBrojFakture_Leave", DialogResult.OK);
            Assert.Empty(Ui.Messages);
            f.Close();
        }

        [Fact]
        public void RefusesToDeleteACalculationWithItems()
        {
            var r = Make();
            var f = Ui.Open<kalkulacije>("Dokumenti", "Kalkulacije");
            // Stara carries the item inserted by Make, so its deletion is refused.
            Pick(f, "dgPromet", r.Stara);
            Click(f, "eraseKalk_Click");
            Assert.Contains("Postoje stavke kalkulacije", Ui.Messages.Single());
            Assert.NotNull(Db.Scalar($"select id from kalkulacije where id = {r.Stara}"));
            f.Close();
        }

        [Fact]
        public void AddsAnItemByCodeWithRabatsCostsAndMargin()
        {
            var r = Make();
            var f = Open(r);
            Click(f, "btnNovast_Click");
            Set(f, "boxBarCode", r.Code);
            // Leaving the code box looks the article up by r.Code, and boxAKolicina then shows its
            // 4 on stock.
            Click(f, "boxBarCode_Leave");
            Assert.Equal("4", Ui.Field<TextBox>(f, "boxAKolicina").Text);
            Set(f, "boxKolicina", "10");
            Set(f, "boxCena", "100");
            Set(f, "rabat", "10");
            Set(f, "rabat1", "5");
            Set(f, "manTroskovi", "2");
            Set(f, "rucBox", "20");
            Click(f, "btnDodajSt_Click");
            Assert.Contains(Ui.Messages, m => m.Contains("Kreirana je automatska nivelacija"));

            // 100 less 10 % and 5 % = 85.5 (input VAT 17.1), + 2 costs = 87.5, + 20 % margin = 105, + 20 % VAT = 126
            Assert.Equal(new double[] { 10, 100, 10, 5, 17.1, 2, 105, 21, 126, 1260 },
                Row($"select kolicina, jedCena, rabat1, rabat2, predhodniPDV, troskovi, poreskaOsnovica, obracunatiPDV, mpCena, mpVrednost from stkalkulacije where idKalkulacije = {r.Kalk}"));
            // The invoice total is cost plus input VAT: 10 × (85.5 + 17.1) = 1026. The retail
            // total is 10 × 126 = 1260. razlika equals ukupnoFak while nothing is paid.
            Assert.Equal(new double[] { 1026, 1260, 1026 }, Row($"select ukupnoFak, obrUkupno, razlika from kalkulacijeview where id = {r.Kalk}"));
            // 4 old units + 10 received = 14.
            Assert.Equal(14, Stock(r));
            // The article's retail price rises from 100 to the new 126.
            Assert.Equal(126, Convert.ToDouble(Db.Scalar($"select prodajnaCenaPDV from artikli where _unID = {r.Art}")));
            // The automatic leveling revalues the 4 old units from 100 to 126: 4 × 26 = 104.
            Assert.Equal(new double[] { 4, 100, 126, 104 },
                Row($"select s.kolicina, s.stCena, s.nMPCena, s.razMPVrednosti from stnivelacije s join nivelacije n on n.id = s.idNivelacije where n._brKalk = {r.Kalk}"));
            Assert.Single(Ui.Field<DataGridView>(f, "dgStavke").Rows.Cast<DataGridViewRow>());
            f.Close();
        }

        [Fact]
        public void AddsAnItemFoundByNameWithATypedRetailPrice()
        {
            var r = Make();
            var f = Open(r);
            Click(f, "btnNovast_Click");
            // The code box is left empty, so the article is found by name instead.
            Click(f, "boxBarCode_Leave");
            Set(f, "boxNazivArt", "Filter ulja " + r.Tag);
            Click(f, "boxNazivArt_Leave");
            var a = Ui.Field<DataGridView>(f, "artikli");
            a.CurrentCell = a.Rows.Cast<DataGridViewRow>().Single().Cells[1];
            // The name search leaves the single matching article in the artikli grid; Return on
            // it, answered Yes, copies its code into boxBarCode.
            Ui.Answer(DialogResult.Yes, () => Ui.Call(f, "artikli_KeyDown", a, new KeyEventArgs(Keys.Return)));
            Assert.Equal(r.Code, Ui.Field<TextBox>(f, "boxBarCode").Text);
            Set(f, "boxKolicina", "10");
            Set(f, "boxCena", "100");
            // With rbMPCena the typed retail price drives the margin: 150 / 1.2 = 125 base over a
            // cost of 100 gives 25 %.
            Ui.Field<RadioButton>(f, "rbMPCena").Checked = true;
            Set(f, "mpCenaBox", "150");
            Click(f, "mpCenaBox_Leave");
            Assert.Equal("25", Ui.Field<TextBox>(f, "rucBox").Text);
            Click(f, "btnDodajSt_Click");

            Assert.Equal(new double[] { 125, 25, 150, 1500 }, Row($"select poreskaOsnovica, obracunatiPDV, mpCena, mpVrednost from stkalkulacije where idKalkulacije = {r.Kalk}"));
            Assert.Equal(150, Convert.ToDouble(Db.Scalar($"select prodajnaCenaPDV from artikli where _unID = {r.Art}")));
            // The 4 old units revalued from 100 to 150 add 4 × 50 = 200.
            Assert.Equal(200, Convert.ToDouble(Db.Scalar($"select novMPVrednost - stMPVrednost from nivelacije where _brKalk = {r.Kalk}")));
            f.Close();
        }

        [Fact]
        public void RefusesAnItemWithoutArticleOrQuantity()
        {
            var r = Make();
            var f = Open(r);
            Click(f, "btnNovast_Click");
            Set(f, "boxKolicina", "10");
            Set(f, "mpCenaBox", "150");
            // The quantity and retail price are typed but there is no article, so the item is
            // refused; the second attempt has an article but no quantity.
            Click(f, "btnDodajSt_Click");
            Assert.Contains("Nisu popunjeni obavezni parametri", Ui.Messages.Single());
            Set(f, "boxBarCode", r.Code);
            Click(f, "boxBarCode_Leave");
            Set(f, "boxKolicina", "");
            Click(f, "btnDodajSt_Click");
            Assert.Contains("Nisu popunjeni obavezni parametri", Ui.Messages.Single());
            // Neither attempt stored an item.
            Assert.Null(Db.Scalar($"select id from stkalkulacije where idKalkulacije = {r.Kalk}"));
            f.Close();
        }

        [Fact]
        public void ComputesTheRetailPriceFromAMarginAsAnAmount()
        {
            // No calculation is picked; only the price fields are computed.
            var f = Ui.Open<kalkulacije>("Dokumenti", "Kalkulacije");
            Set(f, "boxKolicina", "2");
            Set(f, "boxCena", "100");
            Set(f, "boxPrPDV", "10");
            Set(f, "boxPStopa", "10");
            // m_u_Izn takes rucBox as an amount. Input VAT is 10 % of 100 = 10, base 100 + 30 =
            // 130, VAT 13, retail 143, and value 2 × 143 = 286.
            Ui.Field<RadioButton>(f, "m_u_Izn").Checked = true;
            Set(f, "rucBox", "30");
            Click(f, "mpCenaBox_Leave");
            Assert.Equal(new[] { "10", "130", "13", "143", "286" },
                new[] { "boxPrIznos", "porOsnovica", "obrPDV", "mpCenaBox", "mpVrednostBox" }.Select(b => Ui.Field<TextBox>(f, b).Text));
            f.Close();
        }

        [Fact]
        public void ChangesAndDeletesAnItem()
        {
            var r = Make();
            string item = Item(r, 10);
            // Stock is recomputed after the direct insert: 4 + 10 = 14.
            new variable().proracunajZalihu(r.Art);
            var f = Open(r);
            Pick(f, "dgStavke", item);
            Click(f, "conIzmenaToolStripMenuItem_Click");
            // Editing shows the stored retail 100 with two decimals.
            Assert.Equal("100.00", Ui.Field<TextBox>(f, "mpCenaBox").Text);
            Set(f, "boxKolicina", "5");
            Click(f, "promeniStavku_Click");
            Assert.Equal(new double[] { 5, 80, 100, 500 }, Row($"select kolicina, jedCena, mpCena, mpVrednost from stkalkulacije where idKalkulacije = {r.Kalk}"));
            // Lowering 10 to 5 keeps the prices and leaves 4 + 5 = 9 on stock.
            Assert.Equal(9, Stock(r));

            // Picks the calculation's only item by querying its id again.
            Pick(f, "dgStavke", Db.Scalar($"select id from stkalkulacije where idKalkulacije = {r.Kalk}").ToString());
            Click(f, "conBrisanjeToolStripMenuItem_Click");
            Assert.Null(Db.Scalar($"select id from stkalkulacije where idKalkulacije = {r.Kalk}"));
            // Deleting the item brings stock back to the original 4.
            Assert.Equal(4, Stock(r));
            f.Close();
        }

        [Fact]
        public void MakesANewArticleFromTheCalculationAndPricesItByMargin()
        {
            var r = Make();
            string grupa = Db.Scalar($"insert into artgroup (naziv) values ('Grupa {r.Tag}'); select last_insert_id()").ToString();
            var f = Open(r);
            Click(f, "btnNovast_Click");
            Set(f, "boxBarCode", "N" + r.Tag);
            Click(f, "boxBarCode_Leave");
            // An unknown code enables the new-article panel.
            Assert.True(Ui.Field<SplitContainer>(f, "splitContainer5").Panel2.Enabled);
            Ui.Field<TextBox>(f, "naziv").Text = "Svećica " + r.Tag;
            var ps = Ui.Field<ComboBox>(f, "ps");
            ps.SelectedIndex = ps.FindStringExact("Opšta stopa - 20");
            var grp = Ui.Field<ComboBox>(f, "boxGrupe");
            grp.SelectedIndex = grp.FindStringExact($"Grupa {r.Tag} - Grupa {r.Tag}");
            Click(f, "upisiArt_Click");
            // The stored article has the typed name, rate 1 for the 20 % choice, the new group and
            // roba Y.
            Assert.Equal($"Svećica {r.Tag}|1|{grupa}|Y", Db.Scalar($"select concat_ws('|', naziv, idPoreskeStope, idGrupe, roba) from artikli where id = 'N{r.Tag}'"));
            // The new article's name is carried into the item fields.
            Assert.Equal("Svećica " + r.Tag, Ui.Field<TextBox>(f, "boxNazivArt").Text);

            // without a retail price the margin is left to be typed: 1000 less 10 % + 20 costs = 920, + 25 % = 1150, + 20 % VAT = 1380
            Set(f, "boxKolicina", "12");
            Set(f, "boxCena", "1000");
            Set(f, "rabat", "10");
            Set(f, "manTroskovi", "20");
            Click(f, "mpCenaBox_Leave");
            // There is no retail price for a new article, so no margin is filled in: the cost side
            // is 1000 − 100 + 20 = 920.
            Assert.Equal("", Ui.Field<TextBox>(f, "rucBox").Text);
            Set(f, "rucBox", "25");
            Click(f, "btnDodajSt_Click");
            // 920 + 25 % = 1150, + 20 % VAT = 1380.
            Assert.Equal(1380, Convert.ToDouble(Db.Scalar($"select mpCena from stkalkulacije where idKalkulacije = {r.Kalk}")));
            f.Close();
        }

        [Fact]
        public void RefusesANewArticleWithoutGroupOrRateOrWithAnExistingCode()
        {
            var r = Make();
            Db.Scalar($"insert into artgroup (naziv) values ('Grupa {r.Tag}')");
            var f = Open(r);
            Click(f, "btnNovast_Click");
            Set(f, "boxBarCode", "N" + r.Tag);
            Click(f, "boxBarCode_Leave");
            Ui.Field<TextBox>(f, "naziv").Text = "Svećica " + r.Tag;
            // No rate or group is chosen yet, so nothing is inserted.
            Click(f, "upisiArt_Click");
            Assert.Contains("Nisu popunjeni svi parametri", Ui.Messages.Single());
            Assert.Null(Db.Scalar($"select id from artikli where id = 'N{r.Tag}'"));

            Set(f, "boxBarCode", r.Code);
            // r.Code belongs to Make's article; the count below stays 1.
            Click(f, "upisiArt_Click");
            Assert.Contains("već unešen", Ui.Messages.First());
            Assert.Equal(1, Convert.ToInt32(Db.Scalar($"select count(*) from artikli where id = '{r.Code}'")));

            // another workstation saves the same code while the user confirms: the insert fails and the typed article stays
            Set(f, "boxBarCode", "N" + r.Tag);
            var ps = Ui.Field<ComboBox>(f, "ps");
            ps.SelectedIndex = ps.FindStringExact("Opšta stopa - 20");
            var grp = Ui.Field<ComboBox>(f, "boxGrupe");
            grp.SelectedIndex = grp.FindStringExact($"Grupa {r.Tag} - Grupa {r.Tag}");
            var texts = new System.Collections.Generic.List<string>();
            // A forms Timer ticks on the message loop, which the modal box keeps pumping, so it
            // can act while upisiArt_Click waits for an answer.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Until a box is open, the tick does nothing.
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(b => b.GetType().Name == "MessageBoxForm");
                if (box == null) return;
                // The competing row goes in at the first box only; later boxes are only read and
                // answered.
                if (texts.Count == 0) Db.Scalar($"insert into artikli (id, naziv) values ('N{r.Tag}', 'Drugi {r.Tag}')");
                // The box text is read by reflection from its private msgbox_text field, then the
                // Yes button, or else the first button, is clicked.
                texts.Add((string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(box));
                (box.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.Yes) ?? box.Controls.OfType<Button>().First()).PerformClick();
            };
            timer.Start();
            // Disposing in finally stops the timer from answering boxes after this call.
            try { Ui.Call(f, "upisiArt_Click", null, EventArgs.Empty); } finally { timer.Dispose(); }
            // The text is MySQL's duplicate-key error for the second insert of the code.
            Assert.Contains(texts, t => t.Contains("Duplicate entry"));
            Assert.Equal("Svećica " + r.Tag, Ui.Field<TextBox>(f, "naziv").Text);
            Assert.True(Ui.Field<SplitContainer>(f, "splitContainer5").Panel2.Enabled);
            f.Close();
        }

        [Fact]
        public void RecordsAPayment()
        {
            var r = Make();
            Item(r, 10);
            var f = Open(r);
            // Opens the payment panel prefilled with the unpaid 10 × (80 + 16) = 960.00.
            Click(f, "button2_Click");
            Assert.True(Ui.Field<Panel>(f, "panelPlaceno").Visible);
            Assert.Equal("960.00", Ui.Field<TextBox>(f, "iznosPlacanja").Text);
            Set(f, "broj_izvoda", "12");
            Click(f, "metroButton7_Click");
            // Paying the full invoice total leaves razlika at 0.
            Assert.Equal(0, Convert.ToDouble(Db.Scalar($"select razlika from kalkulacijeview where id = {r.Kalk}")));
            // The payment row of type K links the supplier, amount, statement number and the
            // supplier's document number.
            Assert.Equal($"{r.Pp}|960.00|12|F{r.Tag}", Db.Scalar($"select concat_ws('|', idPP, potrazuje, broj_izvoda, brDokVeze) from uplate where tip = 'K' and idKalkulacije = {r.Kalk}"));
            f.Close();
        }

        [Fact]
        public void PrintsTheCalculationAsPdf()
        {
            var r = Make();
            Item(r, 10);
            // an item without rabats, with costs, at the zero rate: 45 + 5 costs = 50, + 20 % margin = 60
            Db.Scalar($"insert into stkalkulacije (idKalkulacije, idArtikla, procenatPoreza, kolicina, jedCena, troskovi, poreskaOsnovica, mpCena, mpVrednost) values ({r.Kalk}, {r.Art}, 0, 4, 45, 5, 60, 60, 240)");
            var f = Open(r);
            // Going one second back allows for coarse file times.
            var start = DateTime.Now.AddSeconds(-1);
            Click(f, "printN_Click");
            // Last throws when no PDF was written since start, which fails the test.
            var pdf = new DirectoryInfo(Path.GetTempPath()).GetFiles("*.pdf").Where(p => p.LastWriteTime >= start).OrderBy(p => p.LastWriteTime).Last();
            // pdftotext -layout writes the PDF's text to standard output, given as "-".
            var text = Process.Start(new ProcessStartInfo("pdftotext", $"-layout \"{pdf.FullName}\" -") { RedirectStandardOutput = true, UseShellExecute = false }).StandardOutput.ReadToEnd();
            Assert.Contains($"Kalkulacija broj 2/{DateTime.Now.Year}", text);
            Assert.Contains($"Dobavljač: Dobavljač {r.Tag} PIB: {r.Tag}", text);
            Assert.Contains("Filter ulja " + r.Tag, text);
            // The first item's retail value, 10 × 100.
            Assert.Contains("1000.00", text);
            Assert.Contains("20.00%", text);
            f.Close();
        }
    }
}
