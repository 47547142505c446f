/*
 * Seeds an article with stock and a levelling whose only item moves it from an old price of 100 to
 * a new one of 120. It then drives the levelling form by calling its handlers through reflection:
 * select the levelling, start a new item, cancel it, then open the existing item. The test checks
 * that after this sequence the item opens in change mode with its old price in the price box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using serviceVehicle;
using Xunit;

namespace VService.Tests
{
    // The levelling form (Dokumenti → Nivelacije).
    public class NivelacijeTests
    {
        [Fact]
        public void AnItemOpenedAfterANewOneCanBeChangedFromItsOldPrice()
        {
            // The random ten-character suffix keeps each run's article code distinct, so rows left
            // by earlier runs in the same database don't collide.
            string code = "N" + Guid.NewGuid().ToString("N").Substring(0, 10);
            long art = Db.Insert($"insert into artikli (id, naziv, idPoreskeStope, prodajnaCenaPDV) values ('{code}', 'Artikal {code}', 1, 120)");
            Db.Scalar($"insert into lager (idArtikla, idMag, _trenutnoStanje) values ({art}, 1, 5)");
            long niv = Db.Insert("insert into nivelacije (brNivelacije, datumNivelacije, godina) values ('1', '2026-06-01', 2026)");
            Db.Insert($"insert into stnivelacije (idNivelacije, idArt, porStopa, kolicina, stCena, nMPCena) values ({niv}, {art}, 20, 5, 100, 120)");
            using (var f = Ui.Open<nivelacije>("Dokumenti", "Nivelacije"))
            {
                var g = Ui.Field<DataGridView>(f, "dgPromet");
                var row = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == niv.ToString());
                g.CurrentCell = row.Cells[1];
                Ui.Call(f, "dgPromet_CellClick", null, new DataGridViewCellEventArgs(1, row.Index));
                // Starting a new item and cancelling it is the order under test. The item opened
                // afterwards must still load its stored old price (stCena 100), not the article's
                // 120.
                Ui.Call(f, "btnNovast_Click", null, EventArgs.Empty);
                Ui.Call(f, "btnOdustaniSt_Click", null, EventArgs.Empty);
                var s = Ui.Field<DataGridView>(f, "dgStavke");
                s.CurrentCell = s.Rows[0].Cells[1];
                Ui.Call(f, "dgStavke_CellClick", null, new DataGridViewCellEventArgs(1, 0));
                Ui.Call(f, "dgStavke_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 0));
                Assert.True(Ui.Field<Button>(f, "btnIzmenaStavke").Visible);
                // 100.00 is stCena written with two decimals and a dot, as the culture that
                // Ui.Start puts on the thread formats it.
                Assert.Equal("100.00", Ui.Field<TextBox>(f, "boxCena").Text);
            }
        }
    }
}
