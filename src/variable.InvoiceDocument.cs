/*
 * Builds a PDF from one document header row and its item rows and saves it under
 * variable.tmpFolder; the same class part also holds a few small single-query lookups. makeFak
 * opens one MySQL connection and reads three result sets in order: the faktureview row for the id,
 * every poreskestope rate into a fixed array indexed by rate id, and the fakturestavke rows. It
 * lays each part out with MigraDoc as it reads. The rate array then collects per-rate base and tax
 * sums, which feed the summary block. The code relies on class state from elsewhere in variable:
 * connStr, tmpFolder, the company fields, __printHeader, __OdgovornoLice, pdvBroj and fonSizePrn.
 */
using System;
using System.Linq;
using MySql.Data.MySqlClient;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;
using PdfSharpCore.Pdf;
using System.IO;
using System.Data;
using System.Globalization;
using MigraDocCore.DocumentObjectModel.Shapes;




namespace serviceVehicle {
    partial class variable {

        #region database
        /// <summary>
        /// Returns the full path of the saved PDF, built as tmpFolder followed directly by the file
        /// name, so tmpFolder must already end with a path separator. The connection stays open for
        /// the whole layout because three readers run on it one after another, and each must be
        /// closed before the next ExecuteReader.
        /// </summary>
        public string makeFak(string idFak)
        {
            // The tick count gives a file name that differs between calls made at different ticks,
            // so earlier PDFs in the temp folder are not overwritten.
            string fileName = System.DateTime.Now.Ticks.ToString() + ".pdf";

            string mySql = "Select * from faktureview where id = @id";
            using (MySqlConnection conn = new MySqlConnection(connStr))
            {
                
                conn.Open();
                MySqlCommand cmd = new MySqlCommand(mySql, conn);
                cmd.Parameters.AddWithValue("@id", idFak);
                MySqlDataReader dr = null;
                dr = cmd.ExecuteReader();
                // The result of Read is not checked, so every column access below assumes the
                // header row for idFak exists.
                dr.Read();
                // Used only for the {0:N} amount strings, so their thousands and decimal
                // separators follow this culture rather than the thread's culture.
                CultureInfo culture = new CultureInfo("sr-Latn-RS");
                // Running total of ukupnoStavka over all item rows, printed later as the final
                // payable amount.
                double zbirZa = 0.0;
                //generisi PDF
                MigraDocCore.DocumentObjectModel.Document documentPdf = new MigraDocCore.DocumentObjectModel.Document();
                documentPdf.DefaultPageSetup.PageFormat = PageFormat.A4;
                documentPdf.DefaultPageSetup.Orientation = Orientation.Portrait;
                documentPdf.DefaultPageSetup.TopMargin = "4.9cm";
                documentPdf.DefaultPageSetup.LeftMargin = "0.5cm";
                documentPdf.DefaultPageSetup.RightMargin = "0.5cm";
                documentPdf.DefaultPageSetup.BottomMargin = "1.2cm";
                documentPdf.DefaultPageSetup.FooterDistance = "0.7cm";

                MigraDocCore.DocumentObjectModel.Section section = documentPdf.AddSection();

                // The primary footer repeats on every page, and MigraDoc fills the page and
                // page-count fields at render time, giving text such as 2 of 3.
                Paragraph footer = section.Footers.Primary.AddParagraph();
                footer.Format.Alignment = ParagraphAlignment.Center;
                footer.Format.Font.Size = 7;
                footer.AddText("Power by service * http://vendor.example/ * EMail:info@vendor.example  ");
                footer.AddLineBreak();
                footer.AddText("Strana ");
                footer.AddPageField();
                footer.AddText(" od ");
                footer.AddNumPagesField();

                // Local copy of the static company name, reused in the header line and in the
                // closing tax sentence.
                String firma = variable.firma;

                // The header is drawn only when __printHeader is exactly "Y"; any other value,
                // including empty, omits both the image and the company line.
                if (__printHeader == "Y")
                {
                    var tableHeader = section.AddTable();
                    tableHeader.Format.Font.Name = "Blogger Sans";
                    tableHeader.Borders.Width = 0;
                    tableHeader.Borders.Left.Width = 0;
                    tableHeader.Borders.Right.Width = 0;
                    tableHeader.Rows.LeftIndent = 0;
                    tableHeader.Borders.Bottom.Width = 0;
                    Column cls = tableHeader.AddColumn("20.0cm");
                    cls.Format.Alignment = ParagraphAlignment.Center;

                    Row rws = tableHeader.AddRow();
                    // The image path is resolved against the process working directory, not the
                    // executable folder, so header.jpg must be present there when rendering.
                    Image img = rws.Cells[0].Elements.AddImage(MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes.ImageSource.FromFile(System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "header.jpg")));
                    rws = tableHeader.AddRow();
                    // Builds a single text line from this class's company fields and places it in
                    // the row under the image.
                    string tekstZaglavlja = firma + ", " + fAdresa + ",  " + fMesto + " PIB: " + pib + " tr: " + tRacun + " telefon: " + telefon;
                    rws.Cells[0].Elements.AddParagraph(tekstZaglavlja);
                }




                MigraDocCore.DocumentObjectModel.Tables.Table table = section.AddTable();
                table.Format.Font.Name = "Blogger Sans";
                table.Borders.Width = 0;
                table.Borders.Left.Width = 0;
                table.Borders.Right.Width = 0;
                table.Rows.LeftIndent = 0;
                table.Borders.Bottom.Width = 0;
                // Before you can add a row, you must define the columns
                Column column = table.AddColumn("10.0cm");
                column.Format.Alignment = ParagraphAlignment.Left;

                column = table.AddColumn("10cm");
                column.Format.Alignment = ParagraphAlignment.Left;


                footer = section.AddParagraph();
                footer.Format.SpaceBefore = "0.2cm";


                // Two-column block. The left cell carries the document label, number, dates, place
                // and responsible person. The right cell is a shaded, bordered box with the
                // customer data from the same header row.
                MigraDocCore.DocumentObjectModel.Tables.Table table1 = section.AddTable();
                table1.Style = "Table";
                // One point larger than the base print size fonSizePrn, while the item table below
                // uses one point smaller.
                table1.Format.Font.Size = (fonSizePrn+1);
                table1.Format.Font.Name = "Blogger Sans";
                table1.Borders.Width = 0.00;
                table1.Rows.LeftIndent = 0;

                column = table1.AddColumn("10.0cm");
                column.Format.Alignment = ParagraphAlignment.Left;


                column = table1.AddColumn("10.0cm");
                column.Format.Alignment = ParagraphAlignment.Left;
                column.LeftPadding = "1.0cm";

                string fakturaTekst = "";
                string partnerText = "";
                string firmaText = "";
                // tipDok selects the label pair. For any value other than F, G or P both labels
                // stay empty, so the number line and the signature caption show no label text.
                if (dr["tipDok"].ToString() == "F")
                {
                    fakturaTekst = "Faktura broj: ";
                    partnerText = "Fakturu  izdao";
                }
                else if (dr["tipDok"].ToString() == "G")
                {
                    fakturaTekst = "Gotovinski račun: ";
                    partnerText = "Gotovinski račun izdao";
                }
                else if (dr["tipDok"].ToString() == "P")
                {
                    fakturaTekst = "Profaktura broj: ";
                    partnerText = "Profakturu izdao";
                }

                string brojDok = dr["brojDokumenta"].ToString();
                // The leading line break pushes the label below the top of the cell, and the dates
                // are appended after it, one line each.
                string fakturnaTekst = "\r\n"+fakturaTekst + brojDok + "\r\n";
                string napomena = dr["napomena"].ToString();
                string datum = "";

                // Each date is parsed from the column's string form with the current culture. A
                // null column gives an empty string, which fails to parse, and any failure leaves
                // that line without a date. Resetting datum in the catch keeps a failed field from
                // repeating the previous date.
                try
                {
                    DateTime parseDate;
                    parseDate = Convert.ToDateTime(dr["datumDok"].ToString());
                    datum = parseDate.ToString("dd.MM.yyyy");
                }

                catch { datum = ""; }
                fakturnaTekst = fakturnaTekst + "\r\nDatum dokumenta: " + datum;

                try
                {
                    DateTime parseDate;
                    parseDate = Convert.ToDateTime(dr["datumIzdavanja"].ToString());
                    datum = parseDate.ToString("dd.MM.yyyy");
                }

                catch { datum = ""; }
                fakturnaTekst = fakturnaTekst + "\r\nDatum izdavanja: " + datum;

                try
                {
                    DateTime parseDate;
                    parseDate = Convert.ToDateTime(dr["datumPrometa"].ToString());
                    datum = parseDate.ToString("dd.MM.yyyy");
                }

                catch { datum = ""; }
                fakturnaTekst = fakturnaTekst + "\r\nDatum prometa: " + datum;


                try
                {
                    DateTime parseDate;
                    parseDate = Convert.ToDateTime(dr["datumValute"].ToString());
                    datum = parseDate.ToString("dd.MM.yyyy");
                }

                catch { datum = ""; }
                fakturnaTekst = fakturnaTekst + "\r\nDatum valute: " + datum;

                fakturnaTekst = fakturnaTekst + "\r\nMesto izdavanja: " + dr["mestoIzdavanja"].ToString();
                // __OdgovornoLice comes from class state, not from the header row.
                fakturnaTekst = fakturnaTekst + "\r\nOdgovorno lice: " + __OdgovornoLice;

                // Three leading breaks drop the customer text below the first lines of the left
                // cell.
                firmaText = "\r\n\r\n\r\nKomintent: " + dr["nazivfirme"].ToString();
                // The maticniBroj line is printed only when the column is non-empty, while the
                // PIB, address and postal lines are always printed, even when empty.
                if (dr["maticniBroj"].ToString() != "")
                {
                    firmaText = firmaText + "\r\nPDV Broj: " + dr["maticniBroj"].ToString();
                }
                firmaText = firmaText + "\r\nPIB: " + dr["pib"].ToString();
                firmaText = firmaText + "\r\n" + dr["adresa"].ToString() ;
                firmaText = firmaText + "\r\n" + dr["PTT"].ToString() + " " + dr["NazivMesta"].ToString();
                firmaText = firmaText + "\r\n " + "\r\n";

                Row row1 = table1.AddRow();
                row1.Cells[0].AddParagraph(fakturnaTekst);
                row1.Cells[1].Shading.Color = Colors.FloralWhite;
                row1.Cells[1].Borders.Width = 1;
                row1.Cells[1].AddParagraph(firmaText);

                footer = section.AddParagraph();
                footer.Format.Font.Name = "Blogger Sans";
                footer.Format.Font.Size = fonSizePrn;

                footer.Format.SpaceBefore = "0.2cm";


                // Vehicle line with registration, make and type names, and driver; the engine and
                // chassis numbers go on a second line.
                string vozilaTekst = "Registracija vozila: " + dr["reg"].ToString() + " / " + dr["markaNaziv"].ToString() + " - " + dr["tipNaziv"].ToString() + " Vozač: " + dr["vozac"].ToString();
                vozilaTekst = vozilaTekst +  "\r\nBroj motora: " + dr["brojMotora"].ToString()+" / Broj šasije: "+ dr["brojSasije"].ToString();
                footer.AddFormattedText(vozilaTekst);

                // Closed here because every header column has already been copied into locals, and
                // the connection cannot start the rate query while this reader is open.
                dr.Close();

                footer = section.AddParagraph();
                footer.AddLineBreak();
                footer.AddLineBreak();

                // Item table. Its eleven column widths add up to 20.0cm, exactly the 21cm A4 width
                // minus the two 0.5cm side margins set above.
                MigraDocCore.DocumentObjectModel.Tables.Table table3 = section.AddTable();
                table3.Style = "Table";
                table3.Format.Font.Size = (fonSizePrn-1);
                table3.Format.Font.Name = "Blogger Sans";
                table3.Borders.Color =  Colors.Black;
                table3.Borders.Width = 0.20;
                table3.Borders.Left.Width = 0.20;
                table3.Borders.Right.Width = 0.20;
                table3.Rows.LeftIndent = 0;

                column = table3.AddColumn("0.8cm");// 1 RB
                column.Format.Alignment = ParagraphAlignment.Left;
                column = table3.AddColumn("1.0cm");// Šifra
                column.Format.Alignment = ParagraphAlignment.Left;
                column = table3.AddColumn("4.7cm");// Naziv
                column.Format.Alignment = ParagraphAlignment.Left;
                column = table3.AddColumn("1.0cm");// JM
                column.Format.Alignment = ParagraphAlignment.Left;
                column = table3.AddColumn("1.5cm");// Količina
                column.Format.Alignment = ParagraphAlignment.Right;
                column = table3.AddColumn("2.0cm");// Cena
                column.Format.Alignment = ParagraphAlignment.Right;
                column = table3.AddColumn("0.8cm");// Rab.
                column.Format.Alignment = ParagraphAlignment.Right;
                column = table3.AddColumn("1.0cm");// % PDV
                column.Format.Alignment = ParagraphAlignment.Right;
                column = table3.AddColumn("2.0cm");// PDV
                column.Format.Alignment = ParagraphAlignment.Right;
                column = table3.AddColumn("2.2cm");// Ukupno
                column.Format.Alignment = ParagraphAlignment.Right;

                column = table3.AddColumn("3.0cm");// Ukupno stavka
                column.Format.Alignment = ParagraphAlignment.Right;



                Row row = table3.AddRow();
                // HeadingFormat makes MigraDoc repeat this row at the top of each page the table
                // spills onto.
                row.HeadingFormat = true;
                row.Format.Alignment = ParagraphAlignment.Center;
                row.Format.Font.Bold = true;
                row.Cells[0].AddParagraph("RB");
                row.Cells[1].AddParagraph("Šifra");
                row.Cells[2].AddParagraph("Naziv");
                row.Cells[3].AddParagraph("JM");
                row.Cells[4].AddParagraph("Količina");
                row.Cells[5].AddParagraph("Cena");
                row.Cells[6].AddParagraph("Rab.");
                row.Cells[7].AddParagraph("%PDV");
                row.Cells[8].AddParagraph("PDV");
                row.Cells[9].AddParagraph("Ukupno");
                row.Cells[10].AddParagraph("Ukupno stavka");


                mySql = "select * from poreskestope ";
                cmd = new MySqlCommand(mySql, conn);
                dr = cmd.ExecuteReader();
                // The row index is the rate id from column 0. Slot 0 holds the rate percent, or -1
                // when t_allowed is not "Y"; slot 1 holds the summed base and slot 2 the summed
                // tax for that id. Ids must lie in 0 to 9, and ids absent from the rate table keep
                // a percent of 0.
                double[,] pdvStope = new double[10,3];
                while (dr.Read())
                {
                    if (dr["t_allowed"].ToString() == "Y")
                    {
                        // The percent is taken from the third column of the rate row as a whole
                        // number.
                        pdvStope[dr.GetInt16(0), 0] = dr.GetInt16(2);
                        
                    }
                    else {
                        pdvStope[dr.GetInt16(0), 0] = -1;
                    }

                  }
                dr.Close();

                mySql = "select * from fakturestavke where idFakture = @idFakture";
                cmd = new MySqlCommand(mySql, conn);
                cmd.Parameters.AddWithValue("@idFakture", idFak);
                dr = cmd.ExecuteReader();
                // redniBroj is pre-incremented, so numbering starts at 1.
                int redniBroj = 0;
                double ukupanPopust = 0;
                double popust = 0;
                // With no item rows the table keeps only its heading row, and all sums stay 0.
                if (dr.HasRows == true)
                {

                    while (dr.Read())
                    {
                        row = table3.AddRow();
                        row.Format.Font.Bold = false;
                        row.Cells[0].AddParagraph((++redniBroj).ToString());
                        row.Cells[1].AddParagraph(dr["SifraArtikla"].ToString());
                        row.Cells[2].AddParagraph(dr["naziv"].ToString());
                        row.Cells[3].AddParagraph(dr["jm"].ToString());
                        row.Cells[4].AddParagraph(toDouble(dr["kolicina"].ToString()).ToString("0.000"));

                        // The unit price without tax comes from the stored line totals, not from
                        // cena. For ukupnoStavka 120, ukupnoPDV 20 and kolicina 2 it prints 50.00.
                        double cenaBezPdv = (toDouble(dr["ukupnoStavka"].ToString()) - toDouble(dr["ukupnoPDV"].ToString())) / toDouble(dr["kolicina"].ToString());
                        row.Cells[5].AddParagraph(cenaBezPdv.ToString("0.00"));
                        // The discount column shows the raw rabat text as stored.
                        row.Cells[6].AddParagraph(dr["rabat"].ToString());
                        popust = 0;
                        // Only a positive rabat adds to the total discount. The amount is quantity
                        // times the rabat percent of cena, for example 2 × (10/100 × 50) = 10. It
                        // is shown in the summary but not subtracted from any total here.
                        if (toDouble(dr["rabat"].ToString()) > 0)
                        {
                            popust = toDouble(dr["kolicina"].ToString()) * ((toDouble(dr["rabat"].ToString()) / 100) * toDouble(dr["cena"].ToString()));
                            ukupanPopust = ukupanPopust + popust;
                        }

                        row.Cells[7].AddParagraph(dr["procStope"].ToString() + "%");
                        row.Cells[8].AddParagraph(toDouble(dr["ukupnoPDV"].ToString()).ToString("0.00"));
                        // The unit price with tax is the line total divided by the quantity, 120 /
                        // 2 = 60 in the example above.
                        double cenaSaPdv = toDouble(dr["ukupnoStavka"].ToString()) / toDouble(dr["kolicina"].ToString());
                        row.Cells[9].AddParagraph(String.Format(culture, "{0:N}", cenaSaPdv));

                        row.Cells[10].AddParagraph(String.Format(culture, "{0:N}", toDouble(dr["ukupnoStavka"].ToString())));
                        zbirZa = zbirZa + toDouble(dr["ukupnoStavka"].ToString());
                        
                        int pozicija;
                        // idPoreskeStope, converted through double to a short, picks the rate
                        // slot. A value outside 0 to 9 throws when pdvStope is indexed.
                        pozicija = Convert.ToInt16(toDouble(dr["idPoreskeStope"].ToString()));
                        // The base per rate is the line total minus the line tax, so slot 1 plus
                        // slot 2 equals the sum of ukupnoStavka for that rate.
                        pdvStope[pozicija, 1] = pdvStope[pozicija, 1] + toDouble(dr["ukupnoStavka"].ToString()) - toDouble(dr["ukupnoPDV"].ToString()); // bez pdv-a
                       

                        pdvStope[pozicija, 2] = pdvStope[pozicija, 2] + toDouble(dr["ukupnoPDV"].ToString());
                    }
                
                }
                footer = section.AddParagraph();
                footer.AddLineBreak();

                string redZaPdf = "";
                double bezPdv = 0.0;
                double iznosPdv = 0.0;

                // Summary block. The left 10cm column stays empty, the middle column holds the
                // labels and the right-aligned 4cm column holds the amounts, giving 20cm in all.
                MigraDocCore.DocumentObjectModel.Tables.Table table4 = section.AddTable();
                table4.Format.Font.Name = "Blogger Sans";
                table4.Borders.Width = 0;
                table4.Borders.Left.Width = 0;
                table4.Borders.Right.Width = 0;
                table4.Rows.LeftIndent = 0;
                table4.Borders.Bottom.Width = 0;
                // Before you can add a row, you must define the columns
                column = table4.AddColumn("10.0cm");
                column.Format.Alignment = ParagraphAlignment.Left;

                column = table4.AddColumn("6cm");
                column.Format.Alignment = ParagraphAlignment.Left;

                column = table4.AddColumn("4cm");
                column.Format.Alignment = ParagraphAlignment.Right;

                Row row4 = table4.AddRow();
                row4.Cells[1].AddParagraph("Ukupno rabat: ");
                row4.Cells[2].AddParagraph(String.Format(culture, "{0:N}", ukupanPopust) + "€");
                row4.Format.Font.Bold = false;

                // Index 0 is skipped, and a rate is listed only when it is not marked -1 and its
                // base is above 0. For example, id 2 at 20% with item bases 100 and 50 and taxes
                // 20 and 10 gives rows of 150 and 30. bezPdv and iznosPdv sum only the listed
                // rates.
                for (int i = 1; i < 10; i++)
                {
                    if (pdvStope[i, 0] > -1 && pdvStope[i,1] > 0)
                    {
                        row4 = table4.AddRow();
                        redZaPdf = string.Format("Iznos osnovice {0}%: ", pdvStope[i, 0]);
                        row4.Cells[1].AddParagraph(redZaPdf);
                        row4.Cells[2].AddParagraph(String.Format(culture, "{0:N}", pdvStope[i, 1]) + "€");

                        row4 = table4.AddRow();
                        redZaPdf = string.Format("PDV iznos {0}%: ", pdvStope[i,0] );
                        row4.Cells[1].AddParagraph(redZaPdf);
                        row4.Cells[2].AddParagraph(String.Format(culture, "{0:N}", pdvStope[i, 2]) + "€");

                        bezPdv += pdvStope[i, 1];
                        iznosPdv += pdvStope[i, 2];
                    }

                }
                row4 = table4.AddRow();
                redZaPdf = "Poreska osnovica: ";
                row4.Cells[1].AddParagraph(redZaPdf);
                row4.Cells[2].AddParagraph(String.Format(culture, "{0:N}", bezPdv) + "€");

                row4 = table4.AddRow();
                redZaPdf = "Ukupno PDV: ";
                row4.Cells[1].AddParagraph(redZaPdf);
                row4.Cells[2].AddParagraph(String.Format(culture, "{0:N}", iznosPdv) + "€");

                row4 = table4.AddRow();
                row4.Format.Font.Bold = true;
                redZaPdf = "Ukupno za uplatu: ";
                row4.Cells[1].AddParagraph(redZaPdf);
                // The payable total is zbirZa, summed directly from every item line, not the sum
                // of the printed base and tax lines.
                row4.Cells[2].AddParagraph(String.Format(culture, "{0:N}", zbirZa) + "€");


                // napomena was saved before the header reader closed, and the remark paragraph
                // appears only when it is non-empty.
                if (napomena.Length>0)
                {
                    redZaPdf = "Napomena: " + napomena;

                    footer = section.AddParagraph();
                    footer.AddLineBreak();
                    footer.AddLineBreak();
                    footer.AddFormattedText(redZaPdf);

                }
                footer = section.AddParagraph();
                footer.AddLineBreak();
                footer.AddLineBreak();
                // brojDok is the document number from the header row, repeated here as the payment
                // reference.
                redZaPdf = string.Format("Prilikom uplate pozvati se na broj {0}.", brojDok);
                redZaPdf = redZaPdf + "\r\nSvojim potpisom potvrđujemo da smo preuzeli navednu robu u količini i asortimanu.";
                redZaPdf = redZaPdf + "\r\nZa neblagovremeno plaćanje taračunavamo zakonsku kamatu.";
                redZaPdf = redZaPdf + "\r\nProdavac moze bez predhodne opomene utužiti potraživanje.Ovaj dokument ima važnost ugovora.";
                redZaPdf = redZaPdf + "\r\nU slučaju spora nadležan je Privredni sud u Podgorici.";

                // pdvBroj from class state decides between the two closing sentences about firma.
                if (pdvBroj.Length>0)
                {
                    redZaPdf = redZaPdf + string.Format("\r\n{0} je obveznik PDV-a evidentiran pod brojem {1}.", firma, pdvBroj);
                }
                else
                {
                    redZaPdf = redZaPdf + string.Format("\r\n{0} NIJE obveznik PDV-a.", firma);
                }
                footer.AddFormattedText(redZaPdf);

                footer = section.AddParagraph();
                footer.Format.SpaceBefore = "2cm";

                // Signature block with 5cm, 10cm and 5cm columns; the right heading reuses
                // partnerText chosen from tipDok.
                MigraDocCore.DocumentObjectModel.Tables.Table table5 = section.AddTable();
                table5.Format.Font.Name = "Blogger Sans";

                table5.Format.Font.Size = "8";
                table5.Borders.Width = 0;
                table5.Borders.Left.Width = 0;
                table5.Borders.Right.Width = 0;
                table5.Rows.LeftIndent = 0;
                table5.Borders.Bottom.Width = 0;
                // Before you can add a row, you must define the columns
                column = table5.AddColumn("5.0cm");
                column.Format.Alignment = ParagraphAlignment.Center;

                column = table5.AddColumn("10cm");
                column.Format.Alignment = ParagraphAlignment.Center;

                column = table5.AddColumn("5cm");
                column.Format.Alignment = ParagraphAlignment.Center;

                Row rowe = table5.AddRow();
                rowe.Cells[0].AddParagraph("Overa dokumenta");
                rowe.Cells[1].AddParagraph("MP");
                rowe.Cells[2].AddParagraph(partnerText);
                rowe = table5.AddRow();
                rowe.Cells[0].AddParagraph("\r\n_______________");
                rowe.Cells[2].AddParagraph("\r\n_______________");

                // Closes the item reader, which stayed open while the summary was laid out.
                dr.Close();

                documentPdf.UseCmykColor = true;
                const bool unicode = true;
                // Unicode mode makes the renderer write text as Unicode, so the accented letters
                // in the labels and data keep their shape in the PDF.
                var pdfRenderer = new PdfDocumentRenderer(unicode);
                pdfRenderer.Document = documentPdf;
                pdfRenderer.RenderDocument();

                // Rendering and saving happen while the connection is still open; it is closed
                // only after the file is written.
                pdfRenderer.Save(variable.tmpFolder + fileName);

                conn.Close();
            }

            return variable.tmpFolder + fileName;

        }

      
        #endregion

        #region private dbfunctions

        /// <summary>
        /// Parses dateStr with the current culture and returns it with a two-digit day and month
        /// and a four-digit year, separated by dots. Unparseable input throws FormatException,
        /// since there is no catch here.
        /// </summary>
        public string DateToString(string dateStr) {
            DateTime dTime;
            dTime = Convert.ToDateTime(dateStr);
            dateStr = dTime.ToString("dd.MM.yyyy");

            return dateStr;
        }
        #endregion

        /// <summary>
        /// Returns the quantity-weighted average of jedCena over all stkalkulacije rows for the
        /// article, rounded to 2 decimals. Rows of 10 at 2.00 and 30 at 4.00 give 140 / 40 = 3.50.
        /// With no rows the SQL result is NULL, GetDouble throws, and the caught exception leaves
        /// 0.0.
        /// </summary>
        public double prNabavnaCena(string idArt)
        {
            double cena = 0.0;
            string ms = "select (sum(jedCena*kolicina) / sum(kolicina)) as price from stkalkulacije WHERE idArtikla = @idArtikla";
            using (MySqlConnection conn = new MySqlConnection(connStr))
            {
                conn.Open();
                MySqlCommand cmd = new MySqlCommand(ms, conn);
                cmd.Parameters.AddWithValue("@idArtikla", idArt);
                MySqlDataReader dr = null;
                dr = cmd.ExecuteReader();
                dr.Read();
                try
                {
                    cena = Math.Round(dr.GetDouble(0), 2);
                }
                catch { }
                dr.Close();
                conn.Close();
            }

           return cena;
        }

        /// <summary>
        /// Looks up one rate row by t_id and returns t_name and t_proc joined as name-percent%, so
        /// name X with 20 gives "X-20%". When no row matches, the column read fails inside the try
        /// and the empty string is returned.
        /// </summary>
        public string VTA(string idStope) {
            string vta = "";
            using (MySqlConnection conn = new MySqlConnection(connStr))
            {
                conn.Open();
                string mySql = "select * from poreskestope where t_id = @idStope";
                MySqlCommand cmd = new MySqlCommand(mySql, conn);
                cmd.Parameters.AddWithValue("@idStope", idStope);
                MySqlDataReader dr = null;
                dr = cmd.ExecuteReader();
                dr.Read();
                try
                {
                    vta = dr["t_name"].ToString() + "-" + dr["t_proc"].ToString() + "%";
                }
                catch { }
                dr.Close();
                conn.Close();
            }

            return vta;
       }
 
        /// <summary>
        /// Joins the brojFi values of all elzbirnefakture rows for the id with ", " between them.
        /// The trailing separator is cut off, so values A and B give "A, B", and no rows give an
        /// empty string.
        /// </summary>
        private string brojeviFI(string idFak){
             string fi = "";
            using (MySqlConnection conn = new MySqlConnection(connStr))
            {
                conn.Open();
                string mySql = "Select * from elzbirnefakture where idFakture = @idFakture";
                MySqlCommand cmd = new MySqlCommand(mySql, conn);
                cmd.Parameters.AddWithValue("@idFakture", idFak);
                MySqlDataReader dr = null;
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    fi = fi + dr["brojFi"].ToString() + ", ";
                }
                dr.Close();
                conn.Close();
                // The length check keeps Substring from running on the empty result.
                if (fi.Length >= 2)
                {
                    fi = fi.Substring(0, fi.Length - 2);
                }
             }

            return fi;
        }

    }
}
