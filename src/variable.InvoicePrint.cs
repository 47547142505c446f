/*
 * Builds an invoice-style PDF for one document id from MySQL data and saves it under tmpFolder. A
 * single open connection serves several queries in a fixed order: the header row from faktureview,
 * the tax-rate table poreskestope, the line items from fakturestavke and, when one is linked, the
 * rn record. Each reader is closed before the next command runs. The line-item pass fills per-rate
 * base and PDV sums that the totals table prints afterwards. The page is laid out with
 * MigraDocCore and rendered to PDF. The file is opened locally unless it is meant for e-mail, and
 * its full path is returned in either case.
 */
using System;

namespace serviceVehicle
{
    internal partial class variable
    {
        /// <summary>
        /// Returns tmpFolder + a tick-based file name, so tmpFolder must already end with a path
        /// separator. isEmail forces the header image and skips opening the file. lPrint is not
        /// read anywhere in the method body. idFak is expected to match a row in faktureview,
        /// because the first row's fields are read without checking what Read returned.
        /// </summary>
        public string printFak(string idFak, bool lPrint = true, bool isEmail = false)
        {

            // Ticks count 100 ns intervals, so two calls in quick succession still get distinct
            // names such as 638000000000000000.pdf.
            string fileName = System.DateTime.Now.Ticks.ToString() + ".pdf";

            string strSQL = "Select * from faktureview where id = @id";
            using (var conn = new MySql.Data.MySqlClient.MySqlConnection(connStr))
            {
                conn.Open();
                MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(strSQL, conn);
                cmd.Parameters.AddWithValue("@id", idFak);
                MySql.Data.MySqlClient.MySqlDataReader myReader = null;
                // The first query supplies every header, customer and vehicle field. All of them
                // are read before the reader is closed further down.
                myReader = cmd.ExecuteReader();
                myReader.Read();
                // Used only for the "{0:N}" amounts, which format as 1.234,56 with two decimals.
                // The "0.00" and "0.000" values use the current thread culture instead.
                var myCI = new System.Globalization.CultureInfo("sr-Latn-RS");

                // idPP and idRN are kept as strings because the reader closes before they are
                // used. They feed dugovanje and the optional rn query near the end.
                string idPP = myReader["idPP"].ToString();
                string idRN = myReader["id_rn"].ToString();
                // Running sum of ukupnoStavka over all line items. It becomes "Ukupno za uplatu"
                // independently of the per-rate sums.
                double total = 0;
                MigraDocCore.DocumentObjectModel.Document document = new MigraDocCore.DocumentObjectModel.Document();
                // A4 is 21 cm wide, so the 0.5 cm side margins leave 20 cm of content width. Every
                // table below has columns that add up to 20 cm.
                document.DefaultPageSetup.PageFormat = MigraDocCore.DocumentObjectModel.PageFormat.A4;
                document.DefaultPageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Portrait;
                // The 4.9 cm top margin applies when no header image is printed, leaving that
                // space blank above the content. The header branch lowers it to 1 cm.
                document.DefaultPageSetup.TopMargin = "4.9cm";
                document.DefaultPageSetup.LeftMargin = "0.5cm";
                document.DefaultPageSetup.RightMargin = "0.5cm";
                document.DefaultPageSetup.BottomMargin = "1.2cm";
                document.DefaultPageSetup.FooterDistance = "0.7cm";
                MigraDocCore.DocumentObjectModel.Section section = document.AddSection();
                // The primary footer repeats on every page. The page and page-count fields are
                // filled in at render time, so the text reads "Strana 2 od 3".
                MigraDocCore.DocumentObjectModel.Paragraph paragraph3 = section.Footers.Primary.AddParagraph();
                paragraph3.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
                paragraph3.Format.Font.Size = 7;
                paragraph3.AddText("Power by service * http://service.example/ * EMail:info@service.example  ");
                paragraph3.AddLineBreak();
                paragraph3.AddText("Strana ");
                paragraph3.AddPageField();
                paragraph3.AddText(" od ");
                paragraph3.AddNumPagesField();

                // The header image row is added when the __printHeader flag is "Y" or the PDF is
                // meant for e-mail. header.jpg is resolved against the process's current
                // directory, not the executable's folder.
                if (__printHeader == "Y" || isEmail)
                {
                    document.DefaultPageSetup.TopMargin = "1cm";
                    MigraDocCore.DocumentObjectModel.Tables.Table header = section.AddTable();
                    header.Format.Font.Name = "Blogger Sans";
                    header.Borders.Width = 0;
                    header.Borders.Left.Width = 0;
                    header.Borders.Right.Width = 0;
                    header.Rows.LeftIndent = 0;
                    header.Borders.Bottom.Width = 0;
                    MigraDocCore.DocumentObjectModel.Tables.Column headerColumn = header.AddColumn("20.0cm");
                    headerColumn.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
                    MigraDocCore.DocumentObjectModel.Tables.Row row = header.AddRow();
                    MigraDocCore.DocumentObjectModel.Shapes.Image image = row.Cells[0].Elements.AddImage(MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes.ImageSource.FromFile(System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "header.jpg")));

                    row = header.AddRow();
                }
                // Two empty 10 cm columns with no rows added, followed by a 0.2 cm spacer
                // paragraph before the document/customer table.
                MigraDocCore.DocumentObjectModel.Tables.Table colHead = section.AddTable();
                colHead.Format.Font.Name = "Blogger Sans";
                colHead.Borders.Width = 0;
                colHead.Borders.Left.Width = 0;
                colHead.Borders.Right.Width = 0;
                colHead.Rows.LeftIndent = 0;
                colHead.Borders.Bottom.Width = 0;

                MigraDocCore.DocumentObjectModel.Tables.Column column2 = colHead.AddColumn("10.0cm");
                column2.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;

                column2 = colHead.AddColumn("10cm");
                column2.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;



                paragraph3 = section.AddParagraph();
                paragraph3.Format.SpaceBefore = "0.2cm";

                // Two-column block: the left cell holds document number and dates, and the right
                // cell holds the customer. The 0.8 cm left padding on the right column keeps the
                // customer text off the divider.
                MigraDocCore.DocumentObjectModel.Tables.Table table = section.AddTable();
                table.Style = "Table";
                table.Format.Font.Size = fonSizePrn + 1;
                table.Format.Font.Name = "Blogger Sans";
                table.Borders.Width = 0;

                table.Rows.LeftIndent = 0;

                MigraDocCore.DocumentObjectModel.Tables.Column column = table.AddColumn("10.0cm");
                column.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;

                column = table.AddColumn("10.0cm");
                column.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;
                column.LeftPadding = "0.8cm";
                string opis = "";
                string opis2 = "";
                string izdaoTekst = "";
                // tipDok selects the title and signature caption. Any value other than F, G or P
                // leaves both empty, so the title line shows only the number.
                string tipDok = myReader["tipDok"].ToString();

                switch (tipDok)
                {

                    case "F":
                        opis = "Faktura broj: ";
                        izdaoTekst = "Fakturu  izdao";
                        break;
                    case "G":
                        opis = "Gotovinski račun: ";
                        izdaoTekst = "Gotovinski račun izdao";

                        break;

                    case "P":
                        opis = "Profaktura broj: ";
                        izdaoTekst = "Profakturu izdao";
                        break;
                }
                string broj = myReader["brojDokumenta"].ToString();
                string p = "\r\n" + opis + broj + "\r\n";
                string napomena = myReader["napomena"].ToString();

                // Each date field is parsed and reprinted as dd.MM.yyyy. A NULL column gives an
                // empty string, which makes Convert.ToDateTime throw, so the catch prints an empty
                // date instead of aborting the PDF.
                try
                {
                    DateTime d = Convert.ToDateTime(myReader["datumDok"].ToString());
                    opis2 = d.ToString("dd.MM.yyyy");
                }
                catch
                {
                    opis2 = "";
                }
                p += "\r\nDatum dokumenta: " + opis2;


                try
                {
                    DateTime d = Convert.ToDateTime(myReader["datumIzdavanja"].ToString());
                    opis2 = d.ToString("dd.MM.yyyy");
                }
                catch
                {
                    opis2 = "";
                }
                p += "\r\nDatum izdavanja: " + opis2;

                try
                {
                    DateTime d = Convert.ToDateTime(myReader["datumPrometa"].ToString());
                    opis2 = d.ToString("dd.MM.yyyy");
                }
                catch
                {
                    opis2 = "";
                }
                p += "\r\nDatum prometa: " + opis2;

                try
                {
                    DateTime d = Convert.ToDateTime(myReader["datumValute"].ToString());
                    opis2 = d.ToString("dd.MM.yyyy");
                }
                catch
                {
                    opis2 = "";
                }
                p += "\r\nDatum valute: " + opis2;

                // __OdgovornoLice comes from a field of the class, not from the invoice row.
                p += "\r\nMesto izdavanja: " + myReader["mestoIzdavanja"].ToString();


                p += "\r\nOdgovorno lice: " + __OdgovornoLice;
                var poslovni = "\r\n\r\n\r\nKomintent: " + myReader["nazivfirme"].ToString();
                // The "PDV Broj" line is printed only when maticniBroj is non-empty. PIB, address
                // and postal line are always printed, even when blank.
                if (myReader["maticniBroj"].ToString() != "")
                {
                    poslovni += "\r\nPDV Broj: " + myReader["maticniBroj"].ToString();
                }

                poslovni += "\r\nPIB: " + myReader["pib"].ToString();
                poslovni += "\r\n" + myReader["adresa"].ToString();
                poslovni += "\r\n" + myReader["PTT"].ToString() + " " + myReader["NazivMesta"].ToString();
                poslovni += "\r\n \r\n";
                MigraDocCore.DocumentObjectModel.Tables.Row row1 = table.AddRow();
                row1.Cells[0].AddParagraph(p);
                MigraDocCore.DocumentObjectModel.Border border;

                // Only the top and bottom borders of the customer cell are drawn, at 0.2 pt. The
                // table's own borders are zero.
                border = row1.Cells[1].Borders.Top;
                border.Width = 0.2;
                border.Color = MigraDocCore.DocumentObjectModel.Colors.Black;
                border.Style = MigraDocCore.DocumentObjectModel.BorderStyle.Single;
                border = row1.Cells[1].Borders.Bottom;
                border.Width = 0.2;
                border.Color = MigraDocCore.DocumentObjectModel.Colors.Black;
                border.Style = MigraDocCore.DocumentObjectModel.BorderStyle.Single;
                row1.Cells[1].AddParagraph(poslovni);

                paragraph3 = section.AddParagraph();
                paragraph3.Format.Font.Name = "Blogger Sans";
                paragraph3.Format.Font.Size = fonSizePrn;
                paragraph3.Format.SpaceBefore = "0.2cm";

                // Vehicle data comes from the same faktureview row, so this must stay above the
                // Close call that follows.
                string texRez = "Registracija vozila: " + myReader["reg"].ToString() + " / " + myReader["markaNaziv"].ToString() + " - " + myReader["tipNaziv"].ToString() + " Vozač: " + myReader["vozac"].ToString();
                texRez += "\r\nBroj motora: " + myReader["brojMotora"].ToString() + " / Broj šasije: " + myReader["brojSasije"].ToString();
                paragraph3.AddFormattedText(texRez);
                // A MySQL connection allows only one open data reader at a time, so this Close has
                // to run before the next ExecuteReader on conn.
                myReader.Close();

                paragraph3 = section.AddParagraph();
                paragraph3.AddLineBreak();
                paragraph3.AddLineBreak();
                // Item table columns: 0.8+1.0+4.7+1.0+1.5+2.0+0.8+1.0+2.0+2.2+3.0 = 20 cm.
                // Changing a width means rebalancing the others to keep the page width.
                MigraDocCore.DocumentObjectModel.Tables.Table table2 = section.AddTable();
                table2.Style = "Table";
                table2.Format.Font.Size = fonSizePrn - 1;
                table2.Format.Font.Name = "Blogger Sans";
                table2.Borders.Color = MigraDocCore.DocumentObjectModel.Colors.Black;
                table2.Borders.Width = 0.2;
                table2.Borders.Left.Width = 0.2;
                table2.Borders.Right.Width = 0.2;
                table2.Rows.LeftIndent = 0;


                column = table2.AddColumn("0.8cm");
                column.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;

                column = table2.AddColumn("1.0cm");
                column.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;

                column = table2.AddColumn("4.7cm");
                column.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;

                column = table2.AddColumn("1.0cm");
                column.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;

                column = table2.AddColumn("1.5cm");
                column.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Right;

                column = table2.AddColumn("2.0cm");
                column.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Right;

                column = table2.AddColumn("0.8cm");
                column.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Right;

                column = table2.AddColumn("1.0cm");
                column.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Right;

                column = table2.AddColumn("2.0cm");
                column.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Right;
                column = table2.AddColumn("2.2cm");
                column.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Right;
                column = table2.AddColumn("3.0cm");
                column.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Right;
                row1 = table2.AddRow();
                // HeadingFormat makes MigraDoc repeat this row at the top of each page when the
                // item table breaks across pages.
                row1.HeadingFormat = true;
                row1.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
                row1.Format.Font.Bold = true;
                row1.Cells[0].AddParagraph("RB");
                row1.Cells[1].AddParagraph("Šifra");
                row1.Cells[2].AddParagraph("Naziv");
                row1.Cells[3].AddParagraph("JM");
                row1.Cells[4].AddParagraph("Količina");
                row1.Cells[5].AddParagraph("Cena");
                row1.Cells[6].AddParagraph("Rab.");
                row1.Cells[7].AddParagraph("%PDV");
                row1.Cells[8].AddParagraph("PDV");
                row1.Cells[9].AddParagraph("Ukupno");
                row1.Cells[10].AddParagraph("Ukupno stavka");

                // Loads tax rates into pdvStope before the items, so that the item loop can add to
                // the slot of each rate.
                strSQL = "select * from poreskestope ";
                cmd = new MySql.Data.MySqlClient.MySqlCommand(strSQL, conn);
                myReader = cmd.ExecuteReader();
                // Indexed by tax-rate id 0–9. Column 0 holds the rate, or -1 when t_allowed is not
                // "Y". Column 1 accumulates the net base and column 2 the PDV amount for that
                // rate. An id of 10 or more throws IndexOutOfRangeException.
                var pdvStope = new double[10, 3];
                while (myReader.Read())
                {
                    // Reads by ordinal, so with select * the table's first column must be the id
                    // and its third the rate.
                    if (myReader["t_allowed"].ToString() == "Y")
                        pdvStope[myReader.GetInt16(0), 0] = myReader.GetInt16(2);
                    else
                    {
                        pdvStope[myReader.GetInt16(0), 0] = -1;
                    };
                }

                myReader.Close();
                strSQL = "select * from fakturestavke where idFakture = @idFakture";


                cmd = new MySql.Data.MySqlClient.MySqlCommand(strSQL, conn);
                cmd.Parameters.AddWithValue("@idFakture", idFak);
                myReader = cmd.ExecuteReader();
                int i = 0;
                double totalRabat = 0;
                double rabat = 0;

                // With no items, only the heading row appears and all totals stay zero.
                if (myReader.HasRows == true)
                {
                    while (myReader.Read())
                    {
                        row1 = table2.AddRow();
                        row1.Format.Font.Bold = false;
                        // The row number counts only the rows printed here, starting at 1.
                        row1.Cells[0].AddParagraph((++i).ToString());
                        row1.Cells[1].AddParagraph(myReader["SifraArtikla"].ToString());
                        row1.Cells[2].AddParagraph(myReader["naziv"].ToString());
                        row1.Cells[3].AddParagraph(myReader["jm"].ToString());
                        row1.Cells[4].AddParagraph(toDouble(myReader["kolicina"].ToString()).ToString("0.000"));
                        // Net unit price is derived from the stored totals rather than from cena:
                        // ukupnoStavka 120, ukupnoPDV 20 and kolicina 2 give (120 - 20) / 2 =
                        // 50.00.
                        double tS = (toDouble(myReader["ukupnoStavka"].ToString()) - toDouble(myReader["ukupnoPDV"].ToString())) / toDouble(myReader["kolicina"].ToString());
                        row1.Cells[5].AddParagraph(tS.ToString("0.00"));
                        row1.Cells[6].AddParagraph(myReader["rabat"].ToString());
                        // Discount is reset per line and only computed for a positive rabat. For
                        // example, kolicina 2, rabat 10 and cena 50 give 2 * (0.10 * 50) = 10,
                        // added to totalRabat.
                        rabat = 0;
                        if (toDouble(myReader["rabat"].ToString()) > 0)
                        {
                            rabat = toDouble(myReader["kolicina"].ToString()) * ((toDouble(myReader["rabat"].ToString()) / 100) * toDouble(myReader["cena"].ToString()));
                            totalRabat += rabat;

                        }

                        row1.Cells[7].AddParagraph(myReader["procStope"].ToString() + "%");
                        row1.Cells[8].AddParagraph(toDouble(myReader["ukupnoPDV"].ToString()).ToString("0.00"));
                        // Gross unit amount for the "Ukupno" column. With the same numbers as
                        // above, 120 / 2 = 60,00 in sr-Latn-RS format.
                        tS = toDouble(myReader["ukupnoStavka"].ToString()) / toDouble(myReader["kolicina"].ToString());
                        row1.Cells[9].AddParagraph(string.Format(myCI, "{0:N}", tS));
                        row1.Cells[10].AddParagraph(string.Format(myCI, "{0:N}", toDouble(myReader["ukupnoStavka"].ToString())));
                        total += toDouble(myReader["ukupnoStavka"].ToString());
                        // The item's tax-rate id selects the pdvStope slot. For example, id 3 with
                        // ukupnoStavka 120 and ukupnoPDV 20 adds 100 to the base and 20 to PDV in
                        // slot 3.
                        int idStope = Convert.ToInt16(toDouble(myReader["idPoreskeStope"].ToString()));
                        pdvStope[idStope, 1] += (toDouble(myReader["ukupnoStavka"].ToString()) - toDouble(myReader["ukupnoPDV"].ToString()));
                        pdvStope[idStope, 2] += toDouble(myReader["ukupnoPDV"].ToString());

                    }

                }

                paragraph3 = section.AddParagraph();
                paragraph3.AddLineBreak();

                string s = "";



                double pOs = 0;
                double pdv = 0;

                // Totals table: the left 10 cm column is left empty, labels go in the 6 cm column
                // and amounts are right-aligned in the 4 cm column.
                MigraDocCore.DocumentObjectModel.Tables.Table table3 = section.AddTable();
                table3.Format.Font.Name = "Blogger Sans";
                table3.Borders.Width = 0;
                table3.Borders.Left.Width = 0;
                table3.Borders.Right.Width = 0;
                table3.Rows.LeftIndent = 0;
                table3.Borders.Bottom.Width = 0;


                column = table3.AddColumn("10.0cm");
                column.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;

                column = table3.AddColumn("6cm");
                column.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;

                column = table3.AddColumn("4cm");
                column.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Right;


                row1 = table3.AddRow();



                row1.Cells[1].AddParagraph("Ukupno rabat: ");
                // totalRabat is printed on its own line and is not subtracted from any of the
                // totals below.
                row1.Cells[2].AddParagraph(string.Format(myCI, "{0:N}", totalRabat) + "€");
                row1.Format.Font.Bold = false;
                // Slot 0 is never listed. A slot is shown only if its rate was allowed (not -1)
                // and its accumulated base is positive, so rates without items produce no rows.
                for (int x = 1; x <= 9; x++)
                {
                    if (pdvStope[x, 0] > -1)
                    {
                        if (pdvStope[x, 1] > 0)
                        {
                            row1 = table3.AddRow();
                            s = string.Format("Iznos osnovice {0}%: ", pdvStope[x, 0]);


                            row1.Cells[1].AddParagraph(s);
                            row1.Cells[2].AddParagraph(string.Format(myCI, "{0:N}", pdvStope[x, 1]) + "€");
                            row1 = table3.AddRow();
                            s = string.Format("PDV iznos {0}%: ", pdvStope[x, 0]);

                            row1.Cells[1].AddParagraph(s);
                            row1.Cells[2].AddParagraph(string.Format(myCI, "{0:N}", pdvStope[x, 2]) + "€");
                            // pOs and pdv sum only the listed slots, while total sums every item.
                            // Items on slot 0 or on a disallowed rate appear in "Ukupno za uplatu"
                            // but not in these two sums.
                            pOs += pdvStope[x, 1];
                            pdv += pdvStope[x, 2];

                        };
                    }


                };
                row1 = table3.AddRow();
                s = "Poreska osnovica: ";

                row1.Cells[1].AddParagraph(s);
                row1.Cells[2].AddParagraph(string.Format(myCI, "{0:N}", pOs) + "€");
                row1 = table3.AddRow();
                s = "Ukupno PDV: ";

                row1.Cells[1].AddParagraph(s);
                row1.Cells[2].AddParagraph(string.Format(myCI, "{0:N}", pdv) + "€");
                row1 = table3.AddRow();
                row1.Format.Font.Bold = true;
                s = "Ukupno za uplatu: ";

                row1.Cells[1].AddParagraph(s);
                row1.Cells[2].AddParagraph(string.Format(myCI, "{0:N}", total) + "€");

                // napomena was captured from the first row before that reader closed, so it is
                // still available here.
                if (napomena.Length > 0)
                {
                    s = "Napomena: " + napomena;
                    paragraph3 = section.AddParagraph();
                    paragraph3.AddLineBreak();
                    paragraph3.AddLineBreak();
                    paragraph3.AddFormattedText(s);

                }



                myReader.Close();

                // The rn block appears only when id_rn converts to a positive number. Its reader
                // is closed before any later query.
                if (toInt(idRN) > 0)
                {
                    strSQL = "select * from rn where id = @idRN";
                    cmd = new MySql.Data.MySqlClient.MySqlCommand(strSQL, conn);
                    cmd.Parameters.AddWithValue("@idRN", idRN);
                    myReader = cmd.ExecuteReader();
                    myReader.Read();

                    string man = myReader["manifestacijaKvara"].ToString();
                    string napomenaPrijem = myReader["napomena_prijem"].ToString();
                    string intervencija = myReader["opis"].ToString();
                    // An empty admission note prints as "NEMA" rather than a blank after the
                    // label.
                    if (napomenaPrijem.Length == 0) napomenaPrijem = "NEMA";

                    myReader.Close();
                    paragraph3 = section.AddParagraph();
                    paragraph3.Format.SpaceBefore = "0.8cm";
                    paragraph3.Format.Font.Name = "Blogger Sans";

                    paragraph3.AddFormattedText("Manifestacija kvara na prijemu: ", MigraDocCore.DocumentObjectModel.TextFormat.Bold);
                    paragraph3.AddFormattedText(man, MigraDocCore.DocumentObjectModel.TextFormat.NotBold);

                    paragraph3 = section.AddParagraph();
                    paragraph3.Format.Font.Name = "Blogger Sans";
                    paragraph3.AddFormattedText("Posebna napomena na prijemu: ", MigraDocCore.DocumentObjectModel.TextFormat.Bold);
                    paragraph3.AddFormattedText(napomenaPrijem);

                    paragraph3 = section.AddParagraph();
                    paragraph3.Format.Font.Name = "Blogger Sans";
                    paragraph3.AddFormattedText("Opis intervencije: ", MigraDocCore.DocumentObjectModel.TextFormat.Bold);
                    paragraph3.AddFormattedText(intervencija);

                    paragraph3 = section.AddParagraph();

                    paragraph3 = section.AddParagraph();
                };

                paragraph3 = section.AddParagraph();

                paragraph3.Format.Font.Name = "Blogger Sans";
                paragraph3.AddLineBreak();


                // Document type P gets a different closing text from F and G. Both variants start
                // with the payment reference built from broj.
                if (tipDok != "P")
                {
                    s = string.Format("Prilikom uplate pozvati se na broj {0}.", broj);
                    s += "\r\nSvojim potpisom potvrđujemo da smo preuzeli navednu robu u količini i asortimanu.";
                    s += "\r\nZa neblagovremeno plaćanje taračunavamo zakonsku kamatu.";
                    s += "\r\nProdavac moze bez predhodne opomene utužiti potraživanje.Ovaj dokument ima važnost ugovora.";
                    s += "\r\nU slučaju spora nadležan je Privredni sud u Podgorici.";
                }
                else
                {
                    s = string.Format("Prilikom uplate pozvati se na broj {0}.", broj);
                    s += "\r\nPredračun se izdaje na osnovu uošenih nedostataka i kao takav NE PREDSTAVLJA KONAČNI RAČUN.";
                    s += "\r\n" + firma + " zadržava pravo promene cene, kao i dodatnih radova za koje smatramo da su neophodni a da nisu uključeni u ovaj predračuna.";

                };


                // Whether pdvBroj and firma, both class fields, are non-empty decides which of the
                // two PDV statements is appended.
                if (pdvBroj.Length > 0)
                {
                    s += string.Format("\r\n{0} je obveznik PDV-a evidentiran pod brojem {1}.", firma, pdvBroj);
                }
                else
                {
                    s += string.Format("\r\n{0} NIJE obveznik PDV-a.", firma);
                };

                paragraph3.AddFormattedText(s);

                paragraph3 = section.AddParagraph();
                paragraph3.Format.SpaceBefore = "1cm";

                paragraph3 = section.AddParagraph();
                paragraph3.Format.SpaceBefore = "1cm";


                // dugovanje is queried for the business partner id read from the first row. The
                // reminder is shown only for non-P documents.
                double dug = dugovanje(idPP);
                s = "";

                if (tipDok != "P")
                {

                    // A negative result is treated as debt and printed as its absolute value with
                    // two decimals in the current culture. For example, -1500.5 is shown as
                    // 1500.50 with that culture's separators.
                    if (dug < 0)
                    { s = string.Format("Poštovani, podsećamo Vas da je sa datum fakturisanja Vaš dug prema nama {0}€. Molimo Vas da ga što pre izmirite.", Math.Abs(dug).ToString("N2")); }
                    else
                    {
                        s = "Hvala Vam što vaše obaveze prema nama izmirujete na vreme.";
                    }
                    paragraph3.Format.Font.Name = "Blogger Sans";
                    paragraph3.Format.Font.Bold = true;

                    paragraph3.AddFormattedText(s);
                    paragraph3 = section.AddParagraph();
                    paragraph3.Format.SpaceBefore = "1cm";

                }

                // Signature block in 5 + 10 + 5 = 20 cm columns. izdaoTekst, chosen by tipDok,
                // captions the right column.
                MigraDocCore.DocumentObjectModel.Tables.Table table4 = section.AddTable();
                table4.Format.Font.Name = "Blogger Sans";
                table4.Format.Font.Size = "8";
                table4.Borders.Width = 0;
                table4.Borders.Left.Width = 0;
                table4.Borders.Right.Width = 0;
                table4.Rows.LeftIndent = 0;
                table4.Borders.Bottom.Width = 0;

                column = table4.AddColumn("5.0cm");
                column.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
                column = table4.AddColumn("10cm");
                column.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
                column = table4.AddColumn("5cm");
                column.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;



                row1 = table4.AddRow();
                row1.Cells[0].AddParagraph("Overa dokumenta");
                row1.Cells[1].AddParagraph("MP");
                row1.Cells[2].AddParagraph(izdaoTekst);
                row1 = table4.AddRow();
                row1.Cells[0].AddParagraph("\r\n_______________");

                row1.Cells[2].AddParagraph("\r\n_______________");


                myReader.Close();
                // The unicode renderer encodes text as Unicode so that letters such as č, š and đ
                // in the labels render correctly.
                document.UseCmykColor = true;
                const bool unicode = true;

                var pdfRenderer = new MigraDocCore.Rendering.PdfDocumentRenderer(unicode);
                pdfRenderer.Document = document;
                pdfRenderer.RenderDocument();
                // The PDF is written before the optional open, so the returned path already points
                // at a complete file.
                pdfRenderer.Save(tmpFolder + fileName);
                // For e-mail the file is only saved and its path returned. Otherwise
                // variable.openFile is also called with that path.
                if (!isEmail)
                    variable.openFile(tmpFolder + fileName);
                conn.Close();
            }
            return tmpFolder + fileName;
        }

    }
}
