/*
 * Builds a printable PDF summary invoice for one invoice id and keeps the fiscal receipt counter.
 * printZFak reads the invoice header from faktureview and the work-order rows from
 * zbirneFaktureElementiView, takes per-rate tax totals from specifikacijaPoreza, lays everything
 * out in MigraDocCore tables, renders the PDF to a tick-named file in tmpFolder and opens it.
 * specifikacijaPoreza runs three stages on one connection: tax rates, then the work orders linked
 * to the invoice, then each order's line items, summed by rate id. The napuniGPArtikle pair format
 * line items as text ending in END_OF_SALE. The azurirajFI pair increment the counter in system
 * and stamp it on an invoice or work order. Each database method opens its own connection from
 * connStr and reads shared fields of the partial class such as fonSizePrn, firma and
 * __printHeader.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;

using MySql.Data.MySqlClient;


namespace serviceVehicle
{
    partial class variable
    {
        /// <summary>
        /// idFak is bound as a parameter in both queries run here. The same connection serves the
        /// header reader and the work-order reader, so the first reader must be closed before the
        /// second is opened.
        /// </summary>
        public void printZFak(string idFak)
        {
            // DateTime.Now.Ticks gives a new file name on each call, so earlier PDFs in tmpFolder
            // are not overwritten by a later print.
            string filename = System.DateTime.Now.Ticks.ToString() + ".pdf";

            string qry = "Select * from faktureview where id = @idFak";

            using (MySqlConnection conn = new MySqlConnection(connStr))
            {
                conn.Open();
                MySqlCommand cmd = new MySqlCommand(qry, conn);
                cmd.Parameters.AddWithValue("@idFak", idFak);
                MySqlDataReader dataReader = null;
                dataReader = cmd.ExecuteReader();
                // Only the first faktureview row is read. The reader stays open until the header
                // fields below have been copied into strings.
                dataReader.Read();


                // Used only for the "{0:N}" amounts, which take the Serbian Latin separators:
                // 1234.5 prints as "1.234,50". The "0.00" item columns use the current culture
                // instead.
                CultureInfo cul = new CultureInfo("sr-Latn-RS");

                // Running total of ukupnoZaNalog over the work-order rows. It is printed as the
                // amount to pay, separately from the tax breakdown totals.
                double _sumaSvega = 0;

                //krece stampa

                Document document = new Document();
                // A4 is 21cm wide, and the 0.5cm side margins leave 20cm of usable width. That
                // matches the 20cm header column and the 10+10, 10+6+4 and 5+10+5 table layouts
                // below.
                document.DefaultPageSetup.PageFormat = PageFormat.A4;
                document.DefaultPageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Portrait;
                document.DefaultPageSetup.TopMargin = "1.0cm";
                document.DefaultPageSetup.LeftMargin = "0.5cm";
                document.DefaultPageSetup.RightMargin = "0.5cm";
                document.DefaultPageSetup.BottomMargin = "0.5cm";
                document.DefaultPageSetup.FooterDistance = "0.7cm";

                //DEKLARACIJA SECTION
                Section section = document.AddSection();

                //SECTION FOOTER
                Paragraph paragraph = section.Footers.Primary.AddParagraph();
                // Primary footer content repeats on every page. The page and page-count fields
                // render text such as "Strana 2 od 3".
                paragraph.Format.Alignment = ParagraphAlignment.Center;
                paragraph.Format.Font.Size = 7;
                paragraph.AddText("Power by service * http://invoices.example/ * EMail:info@invoices.example  ");
                paragraph.AddLineBreak();

                paragraph.AddText("Strana ");
                paragraph.AddPageField();
                paragraph.AddText(" od ");
                paragraph.AddNumPagesField();


                Column column;


                //ZAHLAV
                if (__printHeader == "Y")
                {
                    //TABELA ZA HEADER
                    Table table = section.AddTable();

                    //SET PROPERTIES
                    table.Format.Font.Name = "Blogger Sans";
                    table.Borders.Width = 0;
                    table.Borders.Left.Width = 0;
                    table.Borders.Right.Width = 0;
                    table.Rows.LeftIndent = 0;
                    table.Borders.Bottom.Width = 00;
                    //IMPLEMENT COLUMN
                    column = table.AddColumn("20.0cm");
                    column.Format.Alignment = ParagraphAlignment.Center;

                    Row rowH = table.AddRow();
                    Image image;
                    // header.jpg is looked up in the process working directory, not the
                    // executable's folder, so starting the program from another directory changes
                    // which file is used.
                    image = rowH.Cells[0].Elements.AddImage(MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes.ImageSource.FromFile(System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "header.jpg")));

                    rowH = table.AddRow();

                    string headerText = "";
                    // The company line is built only from class fields, not from the invoice row,
                    // so it is the same on every invoice.
                    headerText = firma + ", " + fAdresa + ",  " + fMesto + " PIB: " + pib + " tr: " + tRacun + " telefon: " + telefon;
                    rowH.Cells[0].Elements.AddParagraph(headerText);
                }


                //AFTER HEADER TABLE
                Table tablef = section.AddTable();

                //SET PROPERTIES
                tablef.Format.Font.Name = "Blogger Sans";
                tablef.Borders.Width = 0;
                tablef.Borders.Left.Width = 0;
                tablef.Borders.Right.Width = 0;
                tablef.Rows.LeftIndent = 0;
                tablef.Borders.Bottom.Width = 00;



                //IMPLEMENT COLUMN
                column = tablef.AddColumn("10.0cm");
                column.Format.Alignment = ParagraphAlignment.Left;

                //druga kolona
                column = tablef.AddColumn("10cm");
                column.Format.Alignment = ParagraphAlignment.Left;


                paragraph = section.AddParagraph();
                paragraph.Format.SpaceBefore = "0.2cm";
                // When the header block is skipped, this spacer grows from 0.2cm to 3.9cm, so the
                // document details start lower on the page.
                if (__printHeader == "N")
                {
                    paragraph.Format.SpaceBefore = "3.9cm";
                }


                Table table1 = section.AddTable();
                table1.Style = "Table";
                // The details table is one point larger than fonSizePrn; the item table below is
                // one point smaller.
                table1.Format.Font.Size = fonSizePrn + 1;
                table1.Format.Font.Name = "Blogger Sans";
                table1.Borders.Width = 0;
                table1.Rows.LeftIndent = 0;

                //first column
                column = table1.AddColumn("10.0cm");
                column.Format.Alignment = ParagraphAlignment.Left;

                //second column
                column = table1.AddColumn("10.0cm");
                column.Format.Alignment = ParagraphAlignment.Left;
                // The 1cm left padding indents the customer text inside the shaded, bordered right
                // cell.
                column.LeftPadding = "1.0cm";


                //red za broj
                string naslov = "";
                string izdaoTekst = "";
                string datum = "";

                naslov = "Faktura broj: ";
                izdaoTekst = "Fakturu  izdao";

                // brojDok is also used later as the payment reference in the closing text.
                string brojDok = dataReader["brojDokumenta"].ToString();


                string docpocetak = "\r\n" + naslov + brojDok + "\r\n";
                DateTime dt;
                // Each date goes through ToString and Convert.ToDateTime with the current culture.
                // A NULL column becomes "" and throws a FormatException, which is caught here and
                // prints a blank date. Resetting datum in every catch keeps the previous field's
                // date from being reused.
                try
                {
                    dt = Convert.ToDateTime(dataReader["datumDok"].ToString());
                    datum = dt.ToString("dd.MM.yyyy");
                }
                catch
                {
                    datum = "";
                }
                docpocetak = docpocetak + "\r\nDatum dokumenta: " + datum;


                try
                {
                    dt = Convert.ToDateTime(dataReader["datumIzdavanja"].ToString());
                    datum = dt.ToString("dd.MM.yyyy");
                }
                catch
                {
                    datum = "";
                }
                docpocetak = docpocetak + "\r\nDatum izdavanja: " + datum;

                try
                {
                    dt = Convert.ToDateTime(dataReader["datumPrometa"].ToString());
                    datum = dt.ToString("dd.MM.yyyy");
                }
                catch
                {
                    datum = "";
                }
                docpocetak = docpocetak + "\r\nDatum prometa: " + datum;

                try
                {
                    dt = Convert.ToDateTime(dataReader["datumValute"].ToString());
                    datum = dt.ToString("dd.MM.yyyy");
                }
                catch
                {
                    datum = "";
                }
                docpocetak = docpocetak + "\r\nDatum valute: " + datum;

                docpocetak = docpocetak + "\r\nMesto izdavanja: " + dataReader["mestoIzdavanja"].ToString();
                docpocetak = docpocetak + "\r\nOdgovorno lice: " + __OdgovornoLice;
                // The result of brojeviFI for the same invoice id is appended as the last line of
                // the details block.
                docpocetak = docpocetak + "\r\nBroj FI: " + brojeviFI(idFak);




                //drugarecenica
                string drugaRecenica = "\r\n\r\n\r\nKomintent: " + dataReader["nazivfirme"].ToString();
                // The customer block starts with three line breaks and ends with a blank line,
                // which pads the shaded box above and below the text.
                drugaRecenica = drugaRecenica + "\r\nPIB: " + dataReader["pib"].ToString();
                drugaRecenica = drugaRecenica + "\r\n" + dataReader["adresa"].ToString();
                drugaRecenica = drugaRecenica + "\r\n" + dataReader["PTT"].ToString() + " " + dataReader["NazivMesta"].ToString();
                drugaRecenica = drugaRecenica + "\r\n" + " " + "\r\n";



                //red 2


                Row redr = table1.AddRow();
                redr.Cells[0].AddParagraph(docpocetak);
                // Only the right-hand customer cell is shaded and bordered; the details cell keeps
                // the table's zero border.
                redr.Cells[1].Shading.Color = MigraDocCore.DocumentObjectModel.Colors.FloralWhite;
                redr.Cells[1].Borders.Width = 1;


                redr.Cells[1].AddParagraph(drugaRecenica);




                paragraph = section.AddParagraph();
                paragraph.Format.Font.Name = "Blogger Sans";
                paragraph.Format.Font.Size = fonSizePrn;

                // This reader must be closed before the work-order query executes on the same
                // connection. Every header value used later has already been copied into brojDok,
                // docpocetak and drugaRecenica.
                dataReader.Close();



                ////////red za artikle

                paragraph = section.AddParagraph();
                paragraph.AddLineBreak();
                paragraph.AddLineBreak();



                Table tableart = section.AddTable();
                tableart.Style = "Table";
                tableart.Format.Font.Size = fonSizePrn - 1;
                tableart.Format.Font.Name = "Blogger Sans";
                tableart.Borders.Color = Colors.Black;
                tableart.Borders.Width = 0.2;
                tableart.Borders.Left.Width = 0.2;
                tableart.Borders.Right.Width = 0.2;
                tableart.Rows.LeftIndent = 0;

                column = tableart.AddColumn("1.0cm");
                column.Format.Alignment = ParagraphAlignment.Left;
                column = tableart.AddColumn("2.0cm");
                column.Format.Alignment = ParagraphAlignment.Left;
                column = tableart.AddColumn("2cm");
                column.Format.Alignment = ParagraphAlignment.Left;

                column = tableart.AddColumn("7cm");
                column.Format.Alignment = ParagraphAlignment.Left;

                column = tableart.AddColumn("2.5cm");
                column.Format.Alignment = ParagraphAlignment.Right;

                column = tableart.AddColumn("2.5cm");
                column.Format.Alignment = ParagraphAlignment.Right;

                column = tableart.AddColumn("3.0cm");
                column.Format.Alignment = ParagraphAlignment.Right;


                //////header z tabele

                Row r = tableart.AddRow();
                // HeadingFormat makes the column titles repeat at the top of each page when the
                // item table breaks across pages.
                r.HeadingFormat = true;
                r.Format.Alignment = ParagraphAlignment.Center;
                r.Format.Font.Bold = true;
                r.Cells[0].AddParagraph("RB");
                r.Cells[1].AddParagraph("Broj RN");
                r.Cells[2].AddParagraph("Datum RN");
                r.Cells[3].AddParagraph("Vozilo");


                r.Cells[4].AddParagraph("Ukupno");
                r.Cells[5].AddParagraph("PDV");
                r.Cells[6].AddParagraph("Ukupno za nalog");



                // One row per work order on the invoice. Each row adds its ukupnoZaNalog to
                // _sumaSvega.
                qry = "select * from zbirneFaktureElementiView where idFakture = @idFak";
                cmd = new MySqlCommand(qry, conn);
                cmd.Parameters.AddWithValue("@idFak", idFak);
                dataReader = cmd.ExecuteReader();
                int rb = 0;
                // With no rows, the table keeps only its heading row and _sumaSvega stays 0, so
                // the amount to pay prints as 0,00€.
                if (dataReader.HasRows)
                {
                    while (dataReader.Read())
                    {
                        r = tableart.AddRow();
                        r.Format.Font.Bold = false;
                        // rb is pre-incremented, so numbering starts at 1 for the first work
                        // order.
                        r.Cells[0].AddParagraph((++rb).ToString());

                        r.Cells[1].AddParagraph(dataReader["brojRN"].ToString());


                        dt = Convert.ToDateTime(dataReader["datumNaloga"].ToString());
                        datum = dt.ToString("dd.MM.yyyy");



                        // The vehicle cell holds registration, make and type on one line and the
                        // driver on a second line.
                        string vozilo = "Reg: " + dataReader["reg"].ToString() + " / " + dataReader["markaNaziv"].ToString() + " - " + dataReader["tipNaziv"].ToString() + "\r\nVozač: " + dataReader["vozac"].ToString();

                        r.Cells[2].AddParagraph(datum);
                        r.Cells[3].AddParagraph(vozilo);
                        r.Cells[4].AddParagraph(toDouble(dataReader["ukupno"].ToString()).ToString("0.00"));
                        r.Cells[5].AddParagraph(toDouble(dataReader["ukupnoPDV"].ToString()).ToString("0.00"));
                        r.Cells[6].AddParagraph(String.Format(cul, "{0:N}", toDouble(dataReader["ukupnoZaNalog"].ToString())));
                        // The total is summed from the parsed values, not from the formatted
                        // strings, so display rounding does not feed into the sum.
                        _sumaSvega = _sumaSvega + toDouble(dataReader["ukupnoZaNalog"].ToString());

                    }
                }

                //odsek za sume


                ///////////prazan red pred sumom
                paragraph = section.AddParagraph();
                paragraph.AddLineBreak();





                /////ukupno za uplatu
                string textPDV = "";

#region ispis_spec_poreza                

                string sumaReda = "";
                double _sumaReda = 0;
                double _ukdpdv = 0;



                // The first 10cm column is left empty, which pushes the labels and amounts into
                // the right half of the page.
                Table tablex = section.AddTable();
                tablex.Format.Font.Name = "Blogger Sans";
                tablex.Borders.Width = 0;
                tablex.Borders.Left.Width = 0;
                tablex.Borders.Right.Width = 0;
                tablex.Rows.LeftIndent = 0;
                tablex.Borders.Bottom.Width = 00;

                column = tablex.AddColumn("10.0cm");
                column.Format.Alignment = ParagraphAlignment.Left;

                //druga kolona
                column = tablex.AddColumn("6cm");
                column.Format.Alignment = ParagraphAlignment.Left;

                column = tablex.AddColumn("4cm");
                column.Format.Alignment = ParagraphAlignment.Right;




                // This first row stays empty and acts as a spacer above the tax lines.
                r = tablex.AddRow();
                r.Format.Font.Bold = false;
                // The result is indexed by tax-rate id (rows 0–9). Column 0 is the rate percent,
                // or -1 when the rate is not allowed. Column 1 is the tax base and column 2 the
                // VAT amount.
                double[,] spec = new double[10, 3];
                spec = specifikacijaPoreza(idFak);
                // Row 0 is never printed because the loop starts at 1. A rate is shown only when
                // it is allowed and has a positive base. For example, {20, 100, 20} gives one row
                // with "Poreska osnovica 20%: " and 100,00€, then a row with the same label and
                // 20,00€.
                for (int i = 1; i < 10; i++)
                {
                    if (spec[i, 0] > -1 && spec[i, 1] > 0)
                    {
                        r = tablex.AddRow();
                        sumaReda = string.Format("Poreska osnovica {0}%: ", spec[i, 0]);
                        r.Cells[1].AddParagraph(sumaReda);
                        r.Cells[2].AddParagraph(String.Format(cul, "{0:N}", spec[i, 1]) + "€");
                        r = tablex.AddRow();
                        sumaReda = string.Format("Poreska osnovica {0}%: ", spec[i, 0]);
                        r.Cells[1].AddParagraph(sumaReda);
                        r.Cells[2].AddParagraph(String.Format(cul, "{0:N}", spec[i, 2]) + "€");
                        // Only the rates shown are added. The "Ukupno za uplatu" total comes from
                        // _sumaSvega, a different query, so it is not computed from these two
                        // sums.
                        _sumaReda = _sumaReda + spec[i, 1];
                        _ukdpdv = _ukdpdv + spec[i,2];
                    }

                }

                r = tablex.AddRow();
                sumaReda = "Poreska osnovica: ";
                r.Cells[1].AddParagraph(sumaReda);
                r.Cells[2].AddParagraph(String.Format(cul, "{0:N}", _sumaReda) + "€");



                r = tablex.AddRow();
                sumaReda = "Ukupno PDV: ";
                r.Cells[1].AddParagraph(sumaReda);
                r.Cells[2].AddParagraph(String.Format(cul, "{0:N}", _ukdpdv) + "€");




                r = tablex.AddRow();
                r.Format.Font.Bold = true;
                sumaReda = "Ukupno za uplatu: ";
                r.Cells[1].AddParagraph(sumaReda);
                r.Cells[2].AddParagraph(String.Format(cul, "{0:N}", _sumaSvega) + "€");




                paragraph = section.AddParagraph();
                paragraph.AddLineBreak();
                paragraph.AddLineBreak();
#endregion

                //red za pdv

                textPDV = string.Format("Prilikom uplate pozvati se na broj {0}.", brojDok);

                textPDV = textPDV + "\r\nSvojim potpisom potvrđujemo da smo preuzeli navednu robu u količini i asortimanu.";
                textPDV = textPDV + "\r\nZa neblagovremeno plaćanje zaračunavamo zakonsku kamatu.";
                textPDV = textPDV + "\r\nProdavac moze bez predhodne opomene utužiti potraživanje.Ovaj dokument ima važnost ugovora.";
                textPDV = textPDV + "\r\nU slučaju spora nadležan je privredni sud u Podgorici.";



                // A non-empty pdvBroj selects the "registered for VAT under number …" sentence; an
                // empty one prints that firma is not registered.
                if (pdvBroj.Length > 0)
                {
                    textPDV = textPDV + string.Format("\r\n{0} je obveznik PDV-a evidentiran pod brojem {1}.", firma, pdvBroj);
                }
                else
                {
                    textPDV = textPDV + string.Format("\r\n{0} NIJE obveznik PDV-a.", firma);
                }


                // This is the paragraph created after the totals table, so the terms follow its
                // two line breaks.
                paragraph.AddFormattedText(textPDV);

                paragraph = section.AddParagraph();
                paragraph.Format.SpaceBefore = "2cm";








                // The three 5cm/10cm/5cm columns hold document certification on the left, the
                // stamp place (MP) in the middle and the issuer signature on the right.
                Table tablecall = section.AddTable();
                tablecall.Format.Font.Name = "Blogger Sans";
                tablecall.Format.Font.Size = "8";
                tablecall.Borders.Width = 0;
                tablecall.Borders.Left.Width = 0;
                tablecall.Borders.Right.Width = 0;
                tablecall.Rows.LeftIndent = 0;
                tablecall.Borders.Bottom.Width = 00;

                //IMPLEMENT COLUMN
                column = tablecall.AddColumn("5.0cm");
                column.Format.Alignment = ParagraphAlignment.Center;

                //druga kolona
                column = tablecall.AddColumn("10cm");
                column.Format.Alignment = ParagraphAlignment.Center;

                column = tablecall.AddColumn("5cm");
                column.Format.Alignment = ParagraphAlignment.Center;

                ////////////potpisi u tabeli
                Row av = tablecall.AddRow();
                av.Cells[0].AddParagraph("Overa dokumenta");
                av.Cells[1].AddParagraph("MP");
                av.Cells[2].AddParagraph(izdaoTekst);

                av = tablecall.AddRow();
                av.Cells[0].AddParagraph("\r\n_______________");
                av.Cells[2].AddParagraph("\r\n_______________");






                // Closes the work-order reader opened for zbirneFaktureElementiView.
                dataReader.Close();




                // Unicode encoding in PDF document
                document.UseCmykColor = true;
                PdfDocumentRenderer pdfRenderer = new PdfDocumentRenderer(true);
                // RenderDocument lays out the pages and must run before Save writes the file. The
                // saved path is then handed to openFile.
                pdfRenderer.Document = document;

                // Layout and render document to PDF 
                pdfRenderer.RenderDocument();

                // Save the document... 
                pdfRenderer.Save(tmpFolder + filename);

                // ...and start a viewer. 
                variable.openFile(tmpFolder + filename);



                conn.Close();


            }



        }

        /// <summary>
        /// Returns a 10×3 array keyed by tax-rate id. Column 0 of each poreskestope row is used as
        /// the index and column 2 as the percent, so ids must lie in 0–9. An id with no
        /// poreskestope row keeps 0 in column 0 and counts as an allowed 0% rate.
        /// </summary>
        private double[,] specifikacijaPoreza(string idFak)
        {
            double[,] result = new double[10, 3];
            using (MySqlConnection conn = new MySqlConnection(connStr))
            {
                conn.Open();

                string qry = "select * from poreskestope ";
                MySqlCommand cmd = new MySqlCommand(qry, conn);
                MySqlDataReader dataReader = cmd.ExecuteReader();

                // Holds the work-order ids of the invoice, up to 999, collected before their items
                // are queried.
                string[] rdata = new string[999];
                while (dataReader.Read())
                {
                    // Only t_allowed = "Y" stores the real rate. Any other value stores -1, which
                    // the print loop skips.
                    if (dataReader["t_allowed"].ToString() == "Y")
                    {
                        result[dataReader.GetInt16(0), 0] = dataReader.GetInt16(2);
                    }
                    else
                    {
                        result[dataReader.GetInt16(0), 0] = -1;
                    }


                }
                dataReader.Close();

                qry = "select * from elzbirnefakture where idFakture = @idFak";
                cmd = new MySqlCommand(qry, conn);
                cmd.Parameters.AddWithValue("@idFak", idFak);
                dataReader = cmd.ExecuteReader();
                int i = 0;
                while (dataReader.Read())
                {
                    rdata[i++] = dataReader["idRN"].ToString();
                }
                dataReader.Close();

                // The readers are run one after another because the connection supports only one
                // open reader at a time.
                for (int i2 = 0; i2 < i; i2++)
                {
                    qry = "select * from rnelmview where idRN = @idRN";
                    cmd = new MySqlCommand(qry, conn);
                    cmd.Parameters.AddWithValue("@idRN", rdata[i2]);
                    dataReader = cmd.ExecuteReader();
                    while (dataReader.Read())
                    {
                        int idStope = Convert.ToInt16(toDouble(dataReader["idPoreskeStope"].ToString()));
                        // Line totals include VAT, so the base is ukupnoStavka minus ukupnoPDV.
                        // For example, ukupnoStavka 120 and ukupnoPDV 20 under rate id 2 add 100
                        // to result[2,1] and 20 to result[2,2].
                        result[idStope, 1] = result[idStope, 1] + (toDouble(dataReader["ukupnoStavka"].ToString()) - toDouble(dataReader["ukupnoPDV"].ToString()));
                        result[idStope, 2] = result[idStope, 2] + toDouble(dataReader["ukupnoPDV"].ToString());
                    }
                    dataReader.Close();
                }


            }
        return result;

            }

        /// <summary>
        /// Builds one text line per invoice item: idArt, four spaces, rate id minus one, the name
        /// directly after it, then unit price and quantity. Unit price is ukupnoStavka/kolicina
        /// rounded to two decimals. For example, ukupnoStavka 30 and kolicina 2 with rate id 3
        /// gives "…    2Ulje    15.00    2" under a culture with a dot decimal separator.
        /// </summary>
        private string napuniGPArtikle(string idRow)
        {
            string ispis = "";
            string JIC = "";
            string rezultat = "";
            using (MySqlConnection conn = new MySqlConnection(connStr))
            {
                conn.Open();

                string qry = " SELECT * from  fakturestavke where idFakture = @idRow";
                MySqlCommand cmd = new MySqlCommand(qry, conn);
                cmd.Parameters.AddWithValue("@idRow", idRow);
                MySqlDataReader dataReader = null;
                dataReader = cmd.ExecuteReader();
                Cursor.Current = Cursors.WaitCursor;

                double cena;
                double _stopa = 0;
                while (dataReader.Read())
                {
                    cena = Math.Round((toDouble(dataReader["ukupnoStavka"].ToString()) / toDouble(dataReader["kolicina"].ToString())) , 2);
                    // The tax code written is idPoreskeStope minus one, so rate id 1 is written as
                    // 0.
                    _stopa = Convert.ToInt16(dataReader["idPoreskeStope"].ToString()) - 1;
                    ispis = ispis + dataReader["idArt"].ToString().Trim()
                                 + "    " + _stopa.ToString()
                                 + dataReader["naziv"].ToString()
                                 + "    " + cena.ToString("0.00")
                                 + "    " + dataReader["kolicina"].ToString()
                                 + "\r\n"; ;
                }

                // JIC is still empty, so the result ends with the END_OF_SALE line and its line
                // break.
                rezultat = ispis + "END_OF_SALE\r\n" + JIC;


                    conn.Close();
            }

            return rezultat;
        }

        /// <summary>
        /// Same format and rules as napuniGPArtikle, but the items come from rnelmview for one
        /// work-order id.
        /// </summary>
        private string napuniGPArtikleRN(string idRow)
        {
            string ispis = "";
            string JIC = "";
            string rezultat = "";
            using (MySqlConnection conn = new MySqlConnection(connStr))
            {
                conn.Open();

                string qry = " SELECT * from  rnelmview where idRN = @idRow";
                MySqlCommand cmd = new MySqlCommand(qry, conn);
                cmd.Parameters.AddWithValue("@idRow", idRow);
                MySqlDataReader dataReader = null;
                dataReader = cmd.ExecuteReader();
                Cursor.Current = Cursors.WaitCursor;

                double cena;
                double _stopa = 0;
                while (dataReader.Read())
                {
                    cena = Math.Round((toDouble(dataReader["ukupnoStavka"].ToString()) / toDouble(dataReader["kolicina"].ToString())), 2);
                    _stopa = Convert.ToInt16(dataReader["idPoreskeStope"].ToString()) - 1;
                    ispis = ispis + dataReader["idArt"].ToString().Trim()
                                 + "    " + _stopa.ToString()
                                 + dataReader["naziv"].ToString()
                                 + "    " + cena.ToString("0.00")
                                 + "    " + dataReader["kolicina"].ToString()
                                 + "\r\n"; ;
                }

                rezultat = ispis + "END_OF_SALE\r\n" + JIC;


                conn.Close();
            }

            return rezultat;
        }
        private void azurirajFIRN(string idRow)
        {
            using (MySqlConnection conn = new MySqlConnection(connStr))
            {
                conn.Open();

                string qry = " SELECT * from  system";
                MySqlCommand cmd = new MySqlCommand(qry, conn);
                MySqlDataReader dataReader = null;
                dataReader = cmd.ExecuteReader();
                Cursor.Current = Cursors.WaitCursor;

                dataReader.Read();
                double increase_FI = (toDouble(dataReader["brojFI"].ToString()) + 1);
                dataReader.Close();

                qry = " update elzbirnefakture set brojFI = @brojFI, fiskal = 'Y' where idRN = @idRow; update system set brojFI = @brojFI; ";
                cmd = new MySqlCommand(qry, conn);
                cmd.Parameters.AddWithValue("@brojFI", increase_FI);
                cmd.Parameters.AddWithValue("@idRow", idRow);
                dataReader = cmd.ExecuteReader();
                dataReader.Close();

                conn.Close();
                Cursor.Current = Cursors.Default;

                conn.Close();
            }
        }

        /// <summary>
        /// Same counter step as azurirajFIRN, but the number and fiskal flag are written to the
        /// fakture row whose id matches.
        /// </summary>
        private void azurirajFI(string idRow)
        {
            using (MySqlConnection conn = new MySqlConnection(connStr))
            {
                conn.Open();

                string qry = " SELECT * from  system";
                MySqlCommand cmd = new MySqlCommand(qry, conn);
                MySqlDataReader dataReader = null;
                dataReader = cmd.ExecuteReader();
                Cursor.Current = Cursors.WaitCursor;

                dataReader.Read();
                double increase_FI = (toDouble(dataReader["brojFI"].ToString()) + 1);
                dataReader.Close();
                
                qry = " update fakture set brojFI = @brojFI, fiskal = 'Y' where id = @idRow; update system set brojFI = @brojFI; ";
                cmd = new MySqlCommand(qry, conn);
                cmd.Parameters.AddWithValue("@brojFI", increase_FI);
                cmd.Parameters.AddWithValue("@idRow", idRow);
                dataReader = cmd.ExecuteReader();
                dataReader.Close();

                conn.Close();
                Cursor.Current = Cursors.Default;

                conn.Close();
            }
        }

        /// <summary>
        /// getDBParam runs before __TipKase is tested, so any value it stores is in place for the
        /// branch.
        /// </summary>
        public void odstampajRacun(string idRow, double getKes, double getKartica, double getCek)
        {
            getDBParam();

            if (__TipKase == 1)
            {
            }
        }

        /// <summary>
        /// Work-order variant with the same order of steps: getDBParam first, then the __TipKase
        /// test.
        /// </summary>
        public void odstampajRacunRN(string idRow, double getKes, double getKartica, double getCek)
        {
            getDBParam();

            if (__TipKase == 1)
            {
            }
        }
    }
}
