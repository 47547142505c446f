/*
 * Tests the stock and levelling rules on variable, both directly and through the recalculation
 * form. Article and Moves seed an article and a fixed set of movements in one of two warehouses.
 * The warehouses are created on first use and kept in a static array, so later tests reuse them,
 * and every figure asserted follows from those movements. The recalculation tests let Ui.Answer
 * pump until the closing message appears. The levelling tests check the rows variable writes when
 * a price changes on a calculation or an invoice.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using serviceVehicle;
using Xunit;

namespace VService.Tests
{
    // Stock (lager) and the automatic price levelling, the rules the documents rest on (variable.cs).
    public class ZaliheTests
    {
        /// <summary>
        /// With roba N the article gets no lager rows, as ServicesKeepNoStock checks.
        /// </summary>
        static long Article(string roba = "Y", double price = 120)
        {
            string code = "A" + Guid.NewGuid().ToString("N").Substring(0, 10);
            return Db.Insert(string.Format("insert into artikli (id, naziv, idPoreskeStope, prodajnaCenaPDV, roba) values ('{0}', 'Artikal {0}', 1, {1}, '{2}')", code, price, roba));
        }

        static string Code(long art) { return (string)Db.Scalar("select id from artikli where _unID = " + art); }

        /// <summary>
        /// Warehouse ids per slot, zero until Moves first inserts one; both slots are shared by all
        /// tests in the class.
        /// </summary>
        static long[] mags = new long[2];

        // 10 in by a calculation, 3 out by an invoice, 2 on an open work order, in one of the two warehouses of these tests.
        static long Moves(long art, int which = 0)
        {
            if (mags[which] == 0) mags[which] = Db.Insert("insert into mag (naziv) values ('Magacin zaliha')");
            long mag = mags[which];
            // Every call books the same movements into the chosen warehouse: 10 in at 50, 3
            // invoiced at 120, and 2 on a work order at 120.
            long kalk = Db.Insert(string.Format("insert into kalkulacije (brojK, idMagacina, datumDok) values (1, {0}, '2026-03-02')", mag));
            Db.Insert(string.Format("insert into stkalkulacije (idKalkulacije, idArtikla, kolicina, jedCena) values ({0}, {1}, 10, 50)", kalk, art));
            long fak = Db.Insert(string.Format("insert into fakture (idMagacin) values ({0})", mag));
            Db.Insert(string.Format("insert into elfakture (idFakture, idArt, kolicina, cena) values ({0}, {1}, 3, 120)", fak, art));
            // The work order keeps its default state, under which the tests expect its 2 pieces to
            // count as reserved.
            long rn = Db.Insert(string.Format("insert into rn (idMag) values ({0})", mag));
            Db.Insert(string.Format("insert into rnelm (idRN, idArt, kolicina, cena) values ({0}, {1}, 2, 120)", rn, art));
            return mag;
        }

        [Fact]
        public void RecalculationFormRebuildsTheStock()
        {
            long art = Article();
            long mag = Moves(art);
            var form = Ui.Open<rekalkulisi_kolicina>("Alati", "Rekalkulacija količina");
            // The handler carries on after an await, so Answer keeps pumping until the success
            // text has been recorded.
            Ui.Answer(DialogResult.Yes, () => Ui.Call(form, "novaStavka_Click", null, EventArgs.Empty), () => Ui.Messages.Contains("Zalihe su preracunate"));
            // 10 in and 3 invoiced out, with 2 reserved on the open order, leave 5 current: 10 - 3
            // - 2 = 5.
            Assert.Equal("10.000|3.000|5.000|2.000", Db.Scalar(string.Format("select concat_ws('|', _ukupnoUlaz, _ukupnoIzlaz, _trenutnoStanje, _rezervisano) from lager where idArtikla = {0} and idMag = {1}", art, mag)));
            form.Close();
        }

        [Fact]
        public void RecalculationSaysWhenTheDatabaseFails()
        {
            var form = Ui.Open<rekalkulisi_kolicina>("Alati", "Rekalkulacija količina");
            string conn = variable.connStr;
            // The missing database name makes the recalculation fail; the connection is restored
            // in finally for the other tests.
            variable.connStr = conn.Replace("database=", "database=nema_");
            // Pumping stops as soon as a second box appears, the one that follows the
            // confirmation.
            try { Ui.Answer(DialogResult.Yes, () => Ui.Call(form, "novaStavka_Click", null, EventArgs.Empty), () => Ui.Messages.Count > 1); }
            finally { variable.connStr = conn; }
            Assert.DoesNotContain("Zalihe su preracunate", Ui.Messages);
            Assert.Contains("nema_", Ui.Messages.Last());
            form.Close();
        }

        [Fact]
        public void CurrentQuantityIsPerWarehouseOrSummed()
        {
            long art = Article();
            long mag = Moves(art);
            long other = Moves(art, 1);
            var v = new variable();
            v.proracunajZalihu(art.ToString());
            // One warehouse gives 10 - 3 - 2 = 5, and an empty warehouse id sums both warehouses:
            // 5 + 5 = 10.
            Assert.Equal(5, v.trenutnaKolicina(Code(art), mag.ToString()));
            Assert.Equal(10, v.trenutnaKolicina(Code(art), ""));
            // Setting stanjeNaloga to Z on the other warehouse's order is expected to turn its 2
            // from reserved into issued.
            Db.Scalar(string.Format("update rn set stanjeNaloga = 'Z' where idMag = {0} and id in (select idRN from rnelm where idArt = {1})", other, art));
            v.proracunajZalihu(art.ToString());
            // Current stays 5 there, because 10 - 5 issued - 0 reserved equals 10 - 3 - 2.
            Assert.Equal(5, v.trenutnaKolicina(Code(art), other.ToString()));
            Assert.Equal("5.000|0.000", Db.Scalar(string.Format("select concat_ws('|', _ukupnoIzlaz, _rezervisano) from lager where idArtikla = {0} and idMag = {1}", art, other)));
        }

        [Fact]
        public void ServicesKeepNoStock()
        {
            long art = Article("N");
            Moves(art);
            new variable().proracunajZalihu(art.ToString());
            // A service article gets no lager row at all, whatever its movements.
            Assert.Equal(0L, Db.Scalar("select count(*) from lager where idArtikla = " + art));
        }

        [Fact]
        public void CalculationLevellingOpensOneLevellingPerCalculation()
        {
            long art = Article();
            long mag = Moves(art);
            // The id comes back boxed as an int here, so it is unboxed to int before widening to
            // long.
            long kalk = (int)Db.Scalar("select idKalkulacije from stkalkulacije where idArtikla = " + art);
            // The number of the newest levelling is read so that the next one can be expected as
            // that number plus one, or 1 if there is none.
            object last = Db.Scalar("select brNivelacije from nivelacije order by id desc limit 1");
            var v = new variable();
            // 10 pieces moved from 120 to 150 give an old value of 1200 and a new one of 1500;
            // with 20 percent VAT included, the VAT is 200 and 250.
            Ui.Answer(DialogResult.OK, () => v.odradiNivelaciju(art, 10, 120, 150, kalk));
            Assert.StartsWith("Kreirana je automatska nivelacija broj 1/2026", Ui.Messages.Single());
            var niv = Db.Scalar(string.Format("select concat_ws('|', brNivelacije, stMPVrednost, novMPVrednost, stPDV, novPDV) from nivelacije where _brKalk = {0}", kalk));
            Assert.Equal(string.Format("{0}|1200.00|1500.00|200.00|250.00", Convert.ToInt32(last ?? "0") + 1), niv);
            // After the levelling, the article's sale price is the new 150.
            Assert.Equal(150m, Db.Scalar("select prodajnaCenaPDV from artikli where _unID = " + art));

            // A second change for the same calculation adds an item to its levelling instead of
            // opening another. 1 piece at 160 raises the new value to 1500 + 160 = 1660.
            Ui.Answer(DialogResult.OK, () => v.odradiNivelaciju(art, 1, 150, 160, kalk));
            Assert.StartsWith("uneta je stavka u  nivelaciju broj", Ui.Messages.Single());
            Assert.Equal(2L, Db.Scalar(string.Format("select count(*) from stnivelacije s join nivelacije n on n.id = s.idNivelacije where n._brKalk = {0}", kalk)));
            Assert.Equal(1660m, Db.Scalar(string.Format("select novMPVrednost from nivelacije where _brKalk = {0}", kalk)));
        }

        [Fact]
        public void InvoicePriceOtherThanTheArticlesIsLevelledOnTheInvoiceDate()
        {
            long art = Article();
            long fak = Db.Insert("insert into fakture (datumDok) values ('2026-05-07')");
            var v = new variable();
            // Invoicing at the article's own price of 120 needs no levelling, so no item is
            // written.
            Ui.Answer(DialogResult.OK, () => v.checkNiv(fak.ToString(), art.ToString(), 2, 120));
            Assert.Equal(0L, Db.Scalar("select count(*) from stnivelacije where idArt = " + art));

            // At 132 instead of 120 on 2 pieces, the item holds 240 old, 264 new and a difference
            // of 24, in a levelling found by the invoice date.
            Ui.Answer(DialogResult.OK, () => v.checkNiv(fak.ToString(), art.ToString(), 2, 132));
            Assert.Equal("Stavka nivelacije je uspešno dodata", Ui.Messages.Single());
            Assert.Equal("240.00|264.00|24.00", Db.Scalar("select concat_ws('|', s.stMPVrednost, s.nMPVrednost, s.razMPVrednosti) from stnivelacije s join nivelacije n on n.id = s.idNivelacije where n._datumRacuna = '2026-05-07' and s.idArt = " + art));

            // After this call at the article's own price, with the two extra arguments, the item
            // added before no longer exists.
            Ui.Answer(DialogResult.OK, () => v.checkNiv(fak.ToString(), art.ToString(), 3, 120, art.ToString(), 2));
            Assert.Equal(0L, Db.Scalar("select count(*) from stnivelacije where idArt = " + art));
        }

        [Fact]
        public void ArticleLookupsAndVatSplit()
        {
            long art = Article();
            var v = new variable();
            Assert.Equal(art, (long)v.uniqueID(Code(art)));
            // vta gives 1 and 20 for the seeded article: its idPoreskeStope and the rate that id
            // carries in these tests.
            Assert.Equal(new double[] { 1, 20 }, v.vta(Code(art)));
            // price splits 120 with 20 percent VAT included into 100 net and 20 VAT.
            Assert.Equal(new double[] { 100, 20 }, v.price(120, art));
        }
    }
}
