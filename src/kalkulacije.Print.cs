/*
 * When a calculation is selected (selectedRow non-zero) and the user confirms, printN_Click builds
 * an A4 PDF of it. It reads the header from kalkulacijeview and the item lines from
 * stkalkulacijeview, saves the file in variable.tmpFolder and hands it to variable.openFile. The
 * handler runs top to bottom: header paragraphs, then an eleven-column item table whose rows also
 * feed running totals, then a totals row, a per-VAT-rate summary built from those totals, and a
 * signature block. Item and total values are read by column ordinal, so they depend on the column
 * order of the two views. The header view is queried twice, before and after the item loop, over
 * separate connections.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Diagnostics;
using MigraDocCore.Rendering;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.DocumentObjectModel;
using Document = MigraDocCore.DocumentObjectModel.Document;
using Table = MigraDocCore.DocumentObjectModel.Tables.Table;
using ComponentFactory.Krypton.Toolkit;

namespace serviceVehicle
{
    public partial class kalkulacije : KryptonForm
    {
        private void printN_Click(object sender, EventArgs e)
        {
            // The question is asked only when a row is selected; title is reused by every message
            // box in the handler.
            string poruka = "Da li želite štampu izabrane kalkulacije?";
            string title = "Service 2024";
            string path = variable.tmpFolder;
            // The tick count gives each print a new file name, so an earlier PDF that may still be
            // open in a viewer is not overwritten.
            string filename = DateTime.Now.Ticks.ToString() + ".pdf";
            string firma = variable.firma;

            // These are running totals across all items: fakIznos adds each line's invoice amount
            // rounded to 2 decimals, rabatIznos adds unrounded discount amounts, and ukupnoRuc
            // adds unrounded margin amounts.
            double fakIznos = 0;
            double rabatIznos = 0;
            double ukupnoRuc = 0;
           

            // Per-VAT-rate accumulator indexed by the integer rate from item ordinal 3: slot 0
            // holds the rate itself, 1 net goods value, 2 input VAT, 3 tax base and 4 calculated
            // VAT, each multiplied by quantity. The rate must be in 0–98; a rate of 99 or more
            // throws IndexOutOfRangeException out of the handler.
            double[,] tabelaPdv = new double[99, 5];
            int r;
            // A selectedRow of 0 counts as no selection and leads to the information message at
            // the end.
            if (selectedRow != 0)
            {
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                MessageBoxIcon icon = MessageBoxIcon.Question;
                var rezultat = MessageBox.Show(poruka, title, buttons, icon);

                if (rezultat == DialogResult.Yes)
                {

                    // The header query is parameterized with the selected calculation id.
                    string upit = "Select * from kalkulacijeview where id = @id";

                    MySqlConnection konekcija = new MySqlConnection(variable.connStr);
                    konekcija.Open();
                    MySqlCommand komanda = new MySqlCommand(upit, konekcija);
                    komanda.Parameters.AddWithValue("@id", selectedRow);

                    // This reader holds the calculation header, which feeds the title, supplier
                    // and note paragraphs until it is closed before the item query.
                    MySqlDataReader citac = komanda.ExecuteReader();

                    // The result of Read is not checked, so the id is expected to exist; with no
                    // row, the field reads below throw.
                    citac.Read();
                    bool ok = true;
                    if (ok)
                    {

                        MigraDocCore.DocumentObjectModel.Document doc = new MigraDocCore.DocumentObjectModel.Document();

                        // A4 portrait with 0.8 cm side margins leaves about 19.4 cm of width,
                        // close to the item table's 19.5 cm of columns, so widening one column
                        // needs another to shrink.
                        doc.DefaultPageSetup.PageFormat = MigraDocCore.DocumentObjectModel.PageFormat.A4;
                        doc.DefaultPageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Portrait;
                        doc.DefaultPageSetup.TopMargin = "1.5cm";
                        doc.DefaultPageSetup.LeftMargin = "0.8cm";
                        doc.DefaultPageSetup.RightMargin = "0.8cm";
                        doc.DefaultPageSetup.BottomMargin = "1.5cm";
                        doc.DefaultPageSetup.FooterDistance = "0.7cm";

                        Section sec = doc.AddSection();

                        // The footer repeats on every page; the page and page-count fields are
                        // filled by the renderer, giving text such as "Strana 2 od 3".
                        Paragraph par = sec.Footers.Primary.AddParagraph();
                        par.Format.Alignment = ParagraphAlignment.Right;
                        par.Format.Font.Size = 6;
                        string desni = "Power by service * http://www.servis-portal.example/auto-servis/ *";

                        desni += "EMail:info@servis-portal.example  ";
                        par.AddText(desni);
                        par.AddLineBreak();
                        par.AddText("Strana ");
                        par.AddPageField();
                        par.AddText(" od ");
                        par.AddNumPagesField();
                        //----------------------------

                        //----------------------------
                        par = sec.AddParagraph();
                        par.Format.Alignment = ParagraphAlignment.Left;
                        par.Format.Font.Size = Unit.FromPoint(10);

                        // The company name from variable.firma is printed in bold above the print
                        // timestamp.
                        par.AddFormattedText(firma, TextFormat.Bold);
                        par.AddLineBreak();

                        par.Format.Font.Size = Unit.FromPoint(8);
                        par.AddFormattedText("Štampano ", TextFormat.Italic);
                        // The date field is filled with the time of rendering, not the document
                        // date.
                        par.AddDateField("dd.MM.yyyy HH:mm");

                        //------------------ Zaglavlje --------------------------------------------
                        par = sec.AddParagraph();
                        // This font name is also set on the title, supplier paragraph and every
                        // table, so changing it means changing each place.
                        par.Format.Font.Name = "Blogger Sans";
                        par.Format.SpaceBefore = "0.4cm";
                        par.Format.Font.Size = Unit.FromPoint(12);
                        par.Format.Alignment = ParagraphAlignment.Center;

                        // The date is converted to text and parsed with the current culture's
                        // rules, then reformatted as dd.MM.yyyy.
                        DateTime datumDok = Convert.ToDateTime(citac["datumDok"].ToString());

                        // The title combines brojKCeo with the document date.
                        par.AddFormattedText("Kalkulacija broj " + citac["brojKCeo"].ToString()
                            + " od "
                            + datumDok.ToString("dd.MM.yyyy"), TextFormat.Bold);
                        //------------------ Zaglavlje --------------------------------------------

                        //------------------ Dobavljac/Primalac --------------------------------------------

                        par = sec.AddParagraph();
                        par.Format.Font.Name = "Blogger Sans";
                        par.Format.Font.Size = Unit.FromPoint(10);
                        par.Format.SpaceBefore = "0.4cm";

                        // Supplier name and tax id come from the same header row.
                        par.AddFormattedText("Dobavljač: " + citac["nazivfirme"].ToString() + " PIB: " + citac["pib"].ToString(), TextFormat.NotBold);
                        par.AddLineBreak();
                        // The incoming document's date goes through the same text-and-parse round
                        // trip as datumDok.
                        DateTime datumUlDok = Convert.ToDateTime(citac["datumUlDok"].ToString());
                        par.AddFormattedText("Otpremnica/Faktura broj: " + citac["brojUlDokumenta"].ToString()
                          + " Datum Otpremnice/Fakture : " + datumUlDok.ToString("dd.MM.yyyy"), TextFormat.NotBold);


                        par = sec.AddParagraph();
                        par.Format.Font.Size = Unit.FromPoint(10);
                        par.Format.SpaceBefore = "0.4cm";
                        // The note is printed as stored; an empty note still prints the label.
                        par.AddFormattedText("Napomena: " + citac["napomena"].ToString(), TextFormat.NotBold);


                        //------------------ Dobavljac/Primalac --------------------------------------------

                        par.AddLineBreak();
                        par.AddLineBreak();
                        par.AddLineBreak();

                        //--------------------- Tabela zaglavlje -----------------------
                        MigraDocCore.DocumentObjectModel.Tables.Table table = sec.AddTable();
                        table.Style = "Table";
                        table.Format.Font.Name = "Blogger Sans";
                        table.Format.Font.Size = Unit.FromPoint(9);
                        // Thin borders on all sides draw the grid around every item cell.
                        table.Borders.Width = 0.1;
                        table.Borders.Left.Width = 0.1;
                        table.Borders.Right.Width = 0.1;
                        table.Rows.LeftIndent = 0;

                        // These are eleven columns in the order of the captions below; each row's
                        // cell indexes 0–10 follow this order.
                        MigraDocCore.DocumentObjectModel.Tables.Column col = table.AddColumn("0.7cm");
                        col.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;
                        col = table.AddColumn("5cm");
                        col.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;
                        col = table.AddColumn("1.6cm");
                        col.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Right;
                        col = table.AddColumn("1.8cm");
                        col.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Right;
                        col = table.AddColumn("1.4cm");
                        col.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Right;
                        col = table.AddColumn("1.5cm");
                        col.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Right;
                        col = table.AddColumn("1.5cm");
                        col.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Right;
                        col = table.AddColumn("1.5cm");
                        col.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Right;
                        col = table.AddColumn("1.5cm");
                        col.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Right;
                        col = table.AddColumn("1.5cm");
                        col.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Right;
                        col = table.AddColumn("1.5cm");
                        col.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Right;
                        Row row = table.AddRow();

                        //---------- KRAJ Tabela zaglavlje -------------------------


                        row.HeadingFormat = true;
                        // Both caption rows are heading rows, which MigraDoc repeats at the top of
                        // every page the table spans.
                        row.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
                        row.Format.Font.Bold = true;

                        row.Cells[0].AddParagraph("RB");
                        // The \r\n splits the caption over two lines, matching the code-over-name
                        // layout of the item cells.
                        row.Cells[1].AddParagraph("ID/Šifra\r\nNaziv artikla");
                        row.Cells[2].AddParagraph("Količina");
                        row.Cells[3].AddParagraph("Fak Cena bez PDV");
                        row.Cells[4].AddParagraph("Rabati");
                        row.Cells[5].AddParagraph("Pred. PDV");
                        row.Cells[6].AddParagraph("RUC");
                        row.Cells[7].AddParagraph("Man. Troš.");
                        row.Cells[8].AddParagraph("Por. Osn.");
                        row.Cells[9].AddParagraph("Obrač. PDV");
                        row.Cells[10].AddParagraph("MP Cena\r\nMP Vred.");


                        row = table.AddRow();
                        row.HeadingFormat = true;
                        row.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
                        row.Format.Font.Bold = true;

                        // The second heading row numbers the columns 1. to 11.
                        row.Cells[0].AddParagraph("1.");
                        row.Cells[1].AddParagraph("2.");
                        row.Cells[2].AddParagraph("3.");
                        row.Cells[3].AddParagraph("4.");
                        row.Cells[4].AddParagraph("5.");
                        row.Cells[5].AddParagraph("6.");
                        row.Cells[6].AddParagraph("7.");
                        row.Cells[7].AddParagraph("8.");
                        row.Cells[8].AddParagraph("9.");
                        row.Cells[9].AddParagraph("10.");
                        row.Cells[10].AddParagraph("11.");



                        // The item query reuses the open connection. The header reader is closed
                        // first because a MySql connection allows only one open reader at a time.
                        upit = "Select * from stkalkulacijeview where idKalkulacije = @id";
                        komanda = new MySqlCommand(upit, konekcija);
                        komanda.Parameters.AddWithValue("@id", selectedRow);
                        citac.Close();
                        citac = komanda.ExecuteReader();
                        // rb is the printed ordinal, counting from 1 in the order the view returns
                        // rows.
                        int rb = 0;
                        double netoCena;
                        double popust1 = 0;
                        double popust2 = 0;
                        // The popust values are overwritten for each item whenever its rabat field
                        // can be read.
                        double popust3 = 2;
                        double ruc;

                        double ukupnoTroskovi = 0;
                        double ukupnoOsnovica = 0;
                        // In each row, a per-unit figure is followed by a blank paragraph and then
                        // the amount for the whole quantity (ordinal 5). Per-unit ordinals: 6
                        // invoice price, 7 input VAT, 10 the figure under cell 7, 14 tax base, 15
                        // VAT, 16 retail price; ordinal 17 is the retail value.
                        while (citac.Read())
                        {
                            rb = rb + 1;
                            row = table.AddRow();
                            row.Format.Font.Bold = false;
                            row.Cells[0].AddParagraph(Convert.ToString(rb));
                            // The description cell stacks code, name and VAT rate on three lines.
                            string opisArtikla = citac["sifraArtikla"].ToString() + "\r\n" + citac["naziv"].ToString() + "\r\n% PDV - " + citac["procenatPoreza"].ToString();

                            row.Cells[1].AddParagraph(opisArtikla);
                            row.Cells[2].AddParagraph(Math.Round(citac.GetDouble(5), 3).ToString("0.000"));

                            row.Cells[3].AddParagraph(Math.Round(citac.GetDouble(6), 3).ToString("0.000"));
                            row.Cells[3].AddParagraph("");
                            row.Cells[3].AddParagraph(Math.Round(citac.GetDouble(6) * citac.GetDouble(5), 2).ToString("0.00"));
                            // Each line amount is rounded before summing, so fakIznos equals the
                            // sum of the printed line amounts.
                            fakIznos += Math.Round(citac.GetDouble(6) * citac.GetDouble(5), 2); // dodata vrednost za kolicinu
                            row.Cells[4].AddParagraph(citac["rabat1"].ToString() + "%");
                            row.Cells[4].AddParagraph(citac["rabat2"].ToString() + "%");
                            row.Cells[4].AddParagraph(citac["rabat3"].ToString() + "%");
                            // The net price starts from the invoice price, and each rabat is
                            // applied multiplicatively: price 100 with rabats 10, 5 and 0 gives
                            // 100 × 0.90 × 0.95 × 1.00 = 85.5.
                            netoCena = citac.GetDouble(6);

                            try
                            {
                                // The empty catch means a rabat field that can't be read as a
                                // double leaves netoCena without that discount.
                                popust1 = (1.0 - citac.GetDouble(11) / 100.0) ;
                                netoCena *= popust1;
                            }
                            catch { }

                            try
                            {
                                popust2 = (1.0 - citac.GetDouble(12) / 100.0);
                                netoCena *= popust2;

                            }
                            catch { }
                            try
                            {
                                popust3 = (1.0 - citac.GetDouble(13) / 100.0);
                                netoCena *= popust3;

                            }
                            catch { }
                            // The discount amount is invoice price minus net price, times
                            // quantity: with the example above and quantity 2, (100 − 85.5) × 2 =
                            // 29.
                            rabatIznos += ((citac.GetDouble(6) - netoCena) * citac.GetDouble(5));
                            // Input VAT is shown per unit, then for the whole quantity.
                            row.Cells[5].AddParagraph(Math.Round(citac.GetDouble(7), 2).ToString("0.00"));
                            row.Cells[5].AddParagraph("");
                            row.Cells[5].AddParagraph(Math.Round(citac.GetDouble(7) * citac.GetDouble(5), 2).ToString("0.00"));


                            // The margin percent compares the tax base with net price plus ordinal
                            // 9. Base 120, net 85.5 and 4.5 give (120 / 90 − 1) × 100 = 33.33,
                            // rounded to variable._zaokruzenje decimals. A zero denominator gives
                            // infinity or NaN in double arithmetic, not an exception.
                            ruc = Math.Round((citac.GetDouble(14) / (netoCena + citac.GetDouble(9)) - 1) * 100.0, variable._zaokruzenje);
                            row.Cells[6].AddParagraph(ruc.ToString("0.00") + "%");

                            // The same example gives a margin of 120 − 85.5 − 4.5 = 30 per unit
                            // and 60 for quantity 2; that 60 is added to ukupnoRuc unrounded.
                            ruc = citac.GetDouble(14) - netoCena - citac.GetDouble(9);
                            row.Cells[6].AddParagraph(Math.Round(ruc, 2).ToString());
                            row.Cells[6].AddParagraph(Math.Round(ruc * citac.GetDouble(5), 2).ToString());
                            ukupnoRuc = ukupnoRuc + (ruc * citac.GetDouble(5));

                            // Ordinal 10 is shown here, while the margin above subtracts ordinal
                            // 9.
                            row.Cells[7].AddParagraph(Math.Round(citac.GetDouble(10), 2).ToString("0.00"));
                            row.Cells[7].AddParagraph("");
                            row.Cells[7].AddParagraph(Math.Round(citac.GetDouble(10) * citac.GetDouble(5), 2).ToString("0.00"));
                            // The cost and tax-base totals add rounded line amounts, like
                            // fakIznos.
                            ukupnoTroskovi += Math.Round(citac.GetDouble(10) * citac.GetDouble(5), 2);

                            row.Cells[8].AddParagraph(Math.Round(citac.GetDouble(14), 2).ToString("0.00"));
                            row.Cells[8].AddParagraph("");
                            row.Cells[8].AddParagraph(Math.Round(citac.GetDouble(14) * citac.GetDouble(5), 2).ToString("0.00"));
                            ukupnoOsnovica += Math.Round(citac.GetDouble(14) * citac.GetDouble(5), 2);

                            // Calculated VAT is printed but not summed in the loop; its total
                            // comes only from the rate table.
                            row.Cells[9].AddParagraph(Math.Round(citac.GetDouble(15), 2).ToString("0.00"));
                            row.Cells[9].AddParagraph("");
                            row.Cells[9].AddParagraph(Math.Round(citac.GetDouble(15) * citac.GetDouble(5), 2).ToString("0.00"));

                            row.Cells[10].AddParagraph(Math.Round(citac.GetDouble(16), 2).ToString("0.00"));
                            // A spacer paragraph separates retail price from retail value.
                            row.Cells[10].AddParagraph("\n\r");
                            // Ordinal 17 is printed as read, not computed from quantity.
                            row.Cells[10].AddParagraph(Math.Round(citac.GetDouble(17), 2).ToString("0.00"));
                            //----------------------------------------------------------------------------------------
                            tabelaPdv[citac.GetInt32(3), 0] = citac.GetInt32(3);
                            // Each rate slot accumulates net goods (netoCena after discounts),
                            // input VAT, tax base and calculated VAT, all per-unit values times
                            // quantity, so lines sharing a rate add up.
                            tabelaPdv[citac.GetInt32(3), 1] = tabelaPdv[citac.GetInt32(3), 1] + (netoCena * citac.GetDouble(5));
                            tabelaPdv[citac.GetInt32(3), 2] = tabelaPdv[citac.GetInt32(3), 2] + (citac.GetDouble(7) * citac.GetDouble(5));
                            tabelaPdv[citac.GetInt32(3), 3] = tabelaPdv[citac.GetInt32(3), 3] + (citac.GetDouble(14) * citac.GetDouble(5));
                            tabelaPdv[citac.GetInt32(3), 4] = tabelaPdv[citac.GetInt32(3), 4] + (citac.GetDouble(15) * citac.GetDouble(5));
                        }

                        // The header view is read again for its stored totals. The first
                        // connection is closed and a new one opened, and the item reader is closed
                        // before the new reader starts.
                        upit = "Select * from kalkulacijeview where id = @id";
                        konekcija.Close();
                        konekcija = new MySqlConnection(variable.connStr);
                        konekcija.Open();
                        komanda = new MySqlCommand(upit, konekcija);
                        komanda.Parameters.AddWithValue("@id", selectedRow);
                        citac.Close();
                        citac = komanda.ExecuteReader();
                        citac.Read();
                        // In the totals row, labels go in cells 1–2 and four stacked figures in
                        // cell 5. Cells 6–9 get header ordinal 9, ukupnoRuc, the cost total and
                        // the tax-base total; cell 10 gets header ordinals 11 and 12.
                        row = table.AddRow();
                        row.Format.Font.Bold = false;
                        row.Cells[1].AddParagraph("Ukupno");
                        row.Cells[2].AddParagraph("F. iznos");
                        row.Cells[2].AddParagraph("Rabat");
                        row.Cells[2].AddParagraph("Neto roba");
                        row.Cells[2].AddParagraph("Ukupno");
                        row.Cells[5].AddParagraph( fakIznos.ToString("0.00"));
                        row.Cells[5].AddParagraph( rabatIznos.ToString("0.00"));
                        // Net goods is the invoice total minus the discount total: 200 − 29 = 171
                        // for the example line.
                        row.Cells[5].AddParagraph( (fakIznos - rabatIznos).ToString("0.00"));
                        // The last figure adds header ordinal 8 to net goods.
                        row.Cells[5].AddParagraph(Math.Round(citac.GetDouble(8) +(fakIznos - rabatIznos), 2).ToString("0.00"));
                        row.Cells[6].AddParagraph(Math.Round(citac.GetDouble(9), 2).ToString("0.00"));
                        row.Cells[7].AddParagraph(ukupnoRuc.ToString("0.00"));
                   
                        row.Cells[8].AddParagraph(ukupnoTroskovi.ToString("0.00"));
                        row.Cells[9].AddParagraph(ukupnoOsnovica.ToString("0.00"));
                        row.Cells[10].AddParagraph(Math.Round(citac.GetDouble(11), 2).ToString("0.00"));
                        row.Cells[10].AddParagraph(Math.Round(citac.GetDouble(12), 2).ToString("0.00"));

                        //----------------- tabela PDV --------------

                        par = sec.AddParagraph();

                        par.Format.Font.Size = Unit.FromPoint(10);
                        par.Format.SpaceBefore = "0.4cm";


                        // The VAT summary table has five right-aligned columns and one row per
                        // rate used.
                        Table tabeePdv = sec.AddTable();
                        tabeePdv.Style = "footer";
                        tabeePdv.Format.Font.Name = "Blogger Sans";
                        tabeePdv.Format.Font.Size = Unit.FromPoint(9);
                        tabeePdv.Borders.Width = 0.1;
                        tabeePdv.Borders.Left.Width = 0.1;
                        tabeePdv.Borders.Right.Width = 0.1;
                        tabeePdv.Rows.LeftIndent = 0;

                        Column colPdv = tabeePdv.AddColumn("1.5cm");
                        colPdv.Format.Alignment = ParagraphAlignment.Right;
                        colPdv = tabeePdv.AddColumn("3cm");
                        colPdv.Format.Alignment = ParagraphAlignment.Right;
                        colPdv = tabeePdv.AddColumn("3cm");
                        colPdv.Format.Alignment = ParagraphAlignment.Right;
                        colPdv = tabeePdv.AddColumn("3.0cm");
                        colPdv.Format.Alignment = ParagraphAlignment.Right;
                        colPdv = tabeePdv.AddColumn("3cm");
                        colPdv.Format.Alignment = ParagraphAlignment.Right;
                        Row rowPdv = tabeePdv.AddRow();

                        //---------- KRAJ Tabela zaglavlje -------------------------


                        rowPdv.HeadingFormat = true;
                        rowPdv.Format.Alignment = ParagraphAlignment.Right;
                        rowPdv.Format.Font.Bold = false;

                        rowPdv.Cells[0].AddParagraph("% Por");
                        rowPdv.Cells[1].AddParagraph("Pr PDV Osnovica");
                        rowPdv.Cells[2].AddParagraph("Pr PDV Iznos");
                        rowPdv.Cells[3].AddParagraph("Uk PDV Osnovica");
                        rowPdv.Cells[4].AddParagraph("Uk PDV Izn");
                        double pu1 = 0;
                        double pu2 = 0;
                        double pu3 = 0;
                        double pu4 = 0;
                        // Slots are scanned from 0 upward, so rates are listed in ascending order.
                        // A slot prints when its rate is positive or its tax base is non-zero, so
                        // a 0% rate with a real base shows while unused slots stay hidden.
                        for (r = 0; r < 99; r++)
                        {
                            if (tabelaPdv[r, 0] > 0 || tabelaPdv[r, 3] != 0)
                            {
                                try
                                {
                                    rowPdv = tabeePdv.AddRow();
                                    rowPdv.Cells[0].AddParagraph(tabelaPdv[r, 0].ToString() + "%");
                                    rowPdv.Cells[1].AddParagraph(Math.Round(tabelaPdv[r, 1], 2).ToString("N2"));
                                    rowPdv.Cells[2].AddParagraph(Math.Round(tabelaPdv[r, 2], 2).ToString("N2"));
                                    rowPdv.Cells[3].AddParagraph(Math.Round(tabelaPdv[r, 3], 2).ToString("N2"));
                                    rowPdv.Cells[4].AddParagraph(Math.Round(tabelaPdv[r, 4], 2).ToString("N2"));
                                    // The totals add the rounded figures, so the Ukupno row
                                    // matches the sum of the printed rows.
                                    pu1 += Math.Round(tabelaPdv[r, 1], 2);
                                    pu2 += Math.Round(tabelaPdv[r, 2], 2);
                                    pu3 += Math.Round(tabelaPdv[r, 3], 2);
                                    pu4 += Math.Round(tabelaPdv[r, 4], 2);

                                }
                                catch { }
                            }
                        }
                        // The closing row always prints, showing 0.00 in every column when no rate
                        // slot qualified.
                        rowPdv = tabeePdv.AddRow();
                        rowPdv.Cells[0].AddParagraph("Ukupno: ");
                        rowPdv.Cells[1].AddParagraph(pu1.ToString("N2"));
                        rowPdv.Cells[2].AddParagraph(pu2.ToString("N2"));
                        rowPdv.Cells[3].AddParagraph(pu3.ToString("N2"));
                        rowPdv.Cells[4].AddParagraph(pu4.ToString("N2"));

                        // The break goes into the paragraph created before the VAT table, so it
                        // adds space above the table, not below.
                        par.AddLineBreak();

                        //---------------------Tabela pdv zavrsena ------------------


                        //------------------------Tabela footer-------------------------

                        par = sec.AddParagraph();

                        par.Format.Font.Size = Unit.FromPoint(10);
                        par.Format.SpaceBefore = "0.4cm";


                        // Zero border widths give a borderless four-column signature block of
                        // captions over blank lines.
                        Table table3 = sec.AddTable();
                        table3.Style = "footer";
                        table3.Format.Font.Size = Unit.FromPoint(9);
                        table3.Format.Font.Name = "Blogger Sans";
                        table3.Borders.Width = 0;
                        table3.Borders.Left.Width = 0;
                        table3.Borders.Right.Width = 0;
                        table3.Rows.LeftIndent = 0;

                        Column col3 = table3.AddColumn("4.5cm");
                        col3.Format.Alignment = ParagraphAlignment.Right;
                        col3 = table3.AddColumn("4.5cm");
                        col3.Format.Alignment = ParagraphAlignment.Right;
                        col3 = table3.AddColumn("4.5cm");
                        col3.Format.Alignment = ParagraphAlignment.Right;
                        col3 = table3.AddColumn("4.5cm");
                        col3.Format.Alignment = ParagraphAlignment.Right;
                        Row row3 = table3.AddRow();

                        row3.HeadingFormat = true;
                        row3.Format.Alignment = ParagraphAlignment.Center;
                        row3.Format.Font.Bold = false;
                        row3.Cells[0].AddParagraph("Uradio");
                        row3.Cells[1].AddParagraph("Robu naručio");
                        row3.Cells[2].AddParagraph("Robu primio");
                        row3.Cells[3].AddParagraph("Odgovorno lice");
                        row3 = table3.AddRow();
                        row3.Cells[0].AddParagraph("_____________");
                        row3.Cells[1].AddParagraph("_____________");
                        row3.Cells[2].AddParagraph("_____________");
                        row3.Cells[3].AddParagraph("_____________");

                        //--------------------- KRAJ>ftable--------------------
                        doc.UseCmykColor = true;
                        // Unicode rendering is needed so letters such as š, č and ž in captions
                        // and data come out in the PDF.
                        const bool unicode = true;

                        PdfDocumentRenderer pdfRenderer = new PdfDocumentRenderer(unicode);
                        pdfRenderer.Document = doc;
                        // Rendering lays out the pages and fills the page, page-count and date
                        // fields; it must run before Save.
                        pdfRenderer.RenderDocument();



                        // The path is joined by plain concatenation, so variable.tmpFolder is
                        // expected to end with a directory separator.
                        pdfRenderer.Save(path + filename);
                        variable.openFile(path + filename);
                        // This closes the second connection, the one opened for the header totals,
                        // after the PDF is saved and opened.
                        konekcija.Close();
                        konekcija = null;
                    }
                    else
                    {
                        MessageBox.Show("Nisu popunjeni svi podaci da bi mogla da se odštampa kalkulacija", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                }
            }
            else
            {
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Information;
                // This message is shown when no calculation is selected.
                poruka = "Morate označiti kalkulaciju koju želite da odštampate!";
                MessageBox.Show(poruka, title, buttons, icon);
            }
        }
    }
}
