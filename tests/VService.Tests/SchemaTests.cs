using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using serviceVehicle;
using Xunit;

namespace VService.Tests
{
    // db/schema.sql through the program's own code: the stock views and the views read by column position.
    public class SchemaTests
    {
        static void Setup()
        {
            Ui.Start(); // reads configuration.ini (variable.connStr)
            var culture = new CultureInfo("de-DE", true);
            culture.DateTimeFormat.SetAllDateTimePatterns(new[] { "dd.MM.yyyy" }, 'd');
            culture.NumberFormat.NumberGroupSeparator = ",";
            culture.NumberFormat.NumberDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture = culture; // as Program.Main: the code formats numbers into its SQL
        }

        static long Exec(string sql)
        {
            using (var c = new MySqlConnection(variable.connStr))
            {
                c.Open();
                var cmd = new MySqlCommand(sql, c);
                cmd.ExecuteNonQuery();
                return cmd.LastInsertedId;
            }
        }

        static double[] Read(string sql, params int[] columns)
        {
            using (var c = new MySqlConnection(variable.connStr))
            {
                c.Open();
                var r = new MySqlCommand(sql, c).ExecuteReader();
                Assert.True(r.Read(), sql);
                return Array.ConvertAll(columns, i => r.GetDouble(i));
            }
        }

        // The rows a test leaves in the shared database are deleted again.
        static void Cleanup(long art, long mag, long kal)
        {
            Exec($"delete from stnivelacije where idArt = {art}; delete from nivelacije where _brKalk = {kal};"
                + $"delete from rnelm where idArt = {art}; delete from rn where idMag = {mag} and {mag} > 0;"
                + $"delete from elfakture where idArt = {art}; delete from fakture where idMagacin = {mag} and {mag} > 0;"
                + $"delete from stkalkulacije where idKalkulacije = {kal}; delete from kalkulacije where id = {kal};"
                + $"delete from lager where idArtikla = {art}; delete from mag where id = {mag}; delete from artikli where _unID = {art}");
        }

        [Fact]
        public void StockViewsSumCalculationsInvoicesAndWorkOrders()
        {
            Setup();
            string code = "ST" + DateTime.Now.Ticks;
            long art = Exec($"insert into artikli (id, naziv, idPoreskeStope) values ('{code}', 'Ulje', 1)");
            long mag = Exec("insert into mag (naziv) values ('Test')");
            long kal = Exec($"insert into kalkulacije (brojK, idMagacina) values (1, {mag})");
            try
            {
                Exec($"insert into stkalkulacije (idKalkulacije, idArtikla, kolicina, jedCena) values ({kal}, {art}, 10.5, 5)");
                foreach (var (tip, qty) in new[] { ("F", 3), ("P", 4) }) // a pro-forma moves no goods
                {
                    long fak = Exec($"insert into fakture (tipDok, idMagacin) values ('{tip}', {mag})");
                    Exec($"insert into elfakture (idFakture, idArt, kolicina) values ({fak}, {art}, {qty})");
                }
                foreach (var (stanje, qty) in new[] { ("A", 1), ("Z", 2) }) // open order: reserved; closed: out
                {
                    long rn = Exec($"insert into rn (idMag, stanjeNaloga) values ({mag}, '{stanje}')");
                    Exec($"insert into rnelm (idRN, idArt, kolicina) values ({rn}, {art}, {qty})");
                }

                var v = new variable();
                v.proracunajZalihu(art.ToString());
                Assert.Equal(art, (long)v.uniqueID(code));
                Assert.Equal(4.5, v.trenutnaKolicina(code, ""));
                Assert.Equal(4.5, v.trenutnaKolicina(code, mag.ToString()));
                Assert.Equal(new[] { 10.5, 5, 1 }, Read($"select _ukupnoUlaz, _ukupnoIzlaz, _rezervisano from artikliview where _unID = {art} and idMag = {mag}", 0, 1, 2));
                Assert.Equal(new[] { 4.5 }, Read($"select _trenutnoStanje from _artikliKolicineZbirno where id = '{code}'", 0));
            }
            finally { Cleanup(art, mag, kal); }
        }

        [Fact]
        public void LevellingFromCalculationAndPositionalReads()
        {
            Setup();
            string code = "NV" + DateTime.Now.Ticks;
            long art = Exec($"insert into artikli (id, naziv, idPoreskeStope, prodajnaCenaPDV) values ('{code}', 'Filter', 1, 100)");
            long kal = Exec("insert into kalkulacije (brojK, datumDok) values (7, '2024-03-01')");
            try
            {
                Exec("insert into stkalkulacije (idKalkulacije, idArtikla, procenatPoreza, kolicina, jedCena, rabat1, predhodniPDV, troskovi, poreskaOsnovica, obracunatiPDV, mpCena, mpVrednost)"
                    + $" values ({kal}, {art}, 20, 10, 50, 10, 9, 1, 100, 20, 120, 1200)");

                Ui.Answer(DialogResult.OK, () => new variable().odradiNivelaciju(art, 10, 100, 120, kal));

                // nivelacije.cs print: #5 stMPVrednost, #6 stPDV, #7 novMPVrednost, #8 novPDV
                Assert.Equal(new[] { 1000, 166.67, 1200, 200 }, Read($"select * from nivelacijeview where _brKalk = {kal}", 5, 6, 7, 8));
                Assert.Equal(new[] { 120.0 }, Read($"select prodajnaCenaPDV from artikli where _unID = {art}", 0));
                // kalkulacije.2.cs print: items #3 VAT %, #5 quantity, #6 price, #7 input VAT, #11 discount, #17 retail value;
                // document #8 costs, #9 input VAT, #11 output VAT, #12 retail value
                Assert.Equal(new[] { 20, 10, 50, 9, 10, 1200.0 }, Read($"select * from stkalkulacijeview where idKalkulacije = {kal}", 3, 5, 6, 7, 11, 17));
                Assert.Equal(new[] { 10, 90, 200, 1200.0 }, Read($"select * from kalkulacijeview where id = {kal}", 8, 9, 11, 12));
            }
            finally { Cleanup(art, 0, kal); }
        }
    }
}
