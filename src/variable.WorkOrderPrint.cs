/*
 * Builds a PDF printout of one work order and opens it. It reads the order's header row from one
 * MySQL view and lays out a company heading, an order block beside a shaded partner block, and the
 * vehicle details. It then reads the order's item lines from a second view into a bordered table
 * with a total, renders the PDF into tmpFolder and passes the file to openFile. Both queries share
 * one open connection, so the first reader must be closed before the second command runs. Instance
 * state shapes the layout: __printHeader chooses between an image header and extra top space, and
 * fonSizePrn sets the body font sizes.
 */
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;
using MySql.Data.MySqlClient;
using PdfSharpCore.Pdf;
using System;
using System.Diagnostics;
using System.IO;

namespace serviceVehicle
{
    internal partial class variable
    {
        /// <summary>
        /// idRN is sent as a query parameter, not joined into the SQL text. The method returns
        /// nothing; its result is the saved and opened PDF file.
        /// </summary>
        public void printRN(string idRN)
        {
            // The current tick count names the file, so each print gets a new name in tmpFolder
            // instead of overwriting an earlier printout.
            string Nazpdf = DateTime.Now.Ticks.ToString() + ".pdf";

            String sqlQString = "Select * from rnview where id = @id";

            using (MySqlConnection conn = new MySqlConnection(connStr))
            {
                conn.Open();
                MySqlCommand comm = new MySqlCommand(sqlQString, conn);
                comm.Parameters.AddWithValue("@id", idRN);
                MySqlDataReader reader = null;

                reader = comm.ExecuteReader();
                // This single Read moves to the first row for the id. Every header field below
                // comes from that row, so the reader stays open until the vehicle text is built.
                reader.Read();
                // Starts at zero and collects the item totals when the order has lines.
                double tUIznosu = 0;
                //Create a new empty document
                Document document = new Document();
                // On A4 portrait with 0.5cm side margins, 20cm of width is left. That matches the
                // 20cm heading column, the two 10cm columns and the item columns (1 + 2.5 + 6 +
                // 2.5 + 4 + 4 = 20cm).
                document.DefaultPageSetup.PageFormat = PageFormat.A4;
                document.DefaultPageSetup.Orientation = Orientation.Portrait;
                document.DefaultPageSetup.TopMargin = "1.0cm";
                document.DefaultPageSetup.LeftMargin = "0.5cm";
                document.DefaultPageSetup.RightMargin = "0.5cm";
                document.DefaultPageSetup.BottomMargin = "0.5cm";
                document.DefaultPageSetup.FooterDistance = "0.7cm";

                //Create the Section
                Section section = document.AddSection();

                // A primary footer is repeated on every page of the section.
                Paragraph paragraph = section.Footers.Primary.AddParagraph();
                paragraph.Format.Alignment = ParagraphAlignment.Center;
                paragraph.Format.Font.Size = 7;
                paragraph.AddText("Power by service * http://vendor.example/ * EMail:info@vendor.example  ");



                // A single-column table with no borders holds the centred heading.
                Table tablee = section.AddTable();
                tablee.Format.Font.Name = "Blogger Sans";
                tablee.Borders.Width = 0.0;
                tablee.Borders.Left.Width = 0;
                tablee.Borders.Right.Width = 0;
                tablee.Rows.LeftIndent = 0;
                tablee.Borders.Bottom.Width = 0.0;
                Column columnx = tablee.AddColumn("20.0cm");
                columnx.Format.Alignment = ParagraphAlignment.Center;

                Row rowx = tablee.AddRow();
                // Only the exact value "Y" adds the header.jpg image, read from the current
                // working directory, to the first row. A new row is then added so the company line
                // sits under the image; otherwise the company line goes into the first row.
                if (__printHeader == "Y")
                {
                    Image image2 = rowx.Cells[0].Elements.AddImage(MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes.ImageSource.FromFile(System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "header.jpg")));
                    rowx = tablee.AddRow();
                }

                // The company line is built from instance fields, not from the query result.
                String naslov = firma + ", " + fAdresa + ",  " + fMesto + " PIB: " + pib + " tr: " + tRacun + " telefon: " + telefon;
                rowx.Cells[0].Elements.AddParagraph(naslov);

                //Create a table***************************************************************************************
                Table table8 = section.AddTable();
                table8.Format.Font.Name = "Blogger Sans";
                table8.Borders.Width = 0.0;
                table8.Borders.Left.Width = 0;
                table8.Borders.Right.Width = 0;
                table8.Rows.LeftIndent = 0;
                table8.Borders.Bottom.Width = 0.0;
                Column column8 = table8.AddColumn("10.0cm");
                column8.Format.Alignment = ParagraphAlignment.Left;
                column8 = table8.AddColumn("10cm");
                column8.Format.Alignment = ParagraphAlignment.Left;


                paragraph = section.AddParagraph();
                paragraph.Format.SpaceBefore = "0.2cm";
                // Only the exact value "N" raises the gap to 3.9cm, which leaves space where a
                // header would be. Any value other than "Y" or "N" prints no image and keeps the
                // 0.2cm gap.
                if (__printHeader == "N")
                {
                    paragraph.Format.SpaceBefore = "3.9cm";
                }

                //Create a table***************************************************************************************
                Table table = section.AddTable();
                table.Style = "Table";
                // The order and partner blocks use a font one point larger than the vehicle text
                // and the item table.
                table.Format.Font.Size = fonSizePrn + 1;
                table.Format.Font.Name = "Blogger Sans";
                table.Borders.Width = 0.0;
                table.Borders.Left.Width = 0.0;
                table.Borders.Right.Width = 0.0;
                table.Rows.LeftIndent = 0;
                column8 = table.AddColumn("10.0cm");
                column8.Format.Alignment = ParagraphAlignment.Left;
                column8 = table.AddColumn("10.0cm");
                column8.Format.Alignment = ParagraphAlignment.Left;

                // The leading line breaks add a blank line at the top of the cell.
                String orderText = "\r\nOtpremnica broj: " + reader["brojRN"].ToString() + "\r\n";
                // The date is parsed from its string form with the current culture, then always
                // printed as day.month.year, e.g. 05.03.2024.
                DateTime dt1 = Convert.ToDateTime(reader["datumNaloga"].ToString());
                orderText += "\r\nDatum dokumenta: " + dt1.ToString("dd.MM.yyyy");
                orderText += "\r\nOdgovorno lice: " + __OdgovornoLice;
                String partnerText = "\r\nKomintent: " + reader["nazivfirme"].ToString();
                partnerText += "\r\nPIB: " + reader["pib"].ToString();
                // The PDV line is added only when maticniBroj has text. A database null also gives
                // an empty string from ToString, so it skips the line too.
                if (reader["maticniBroj"].ToString() != "")
                {
                    partnerText += "\r\nPDV broj: " + reader["maticniBroj"].ToString();
                }
                partnerText += "\r\n" + reader["adresa"].ToString();
                partnerText += "\r\n" + reader["t_PTT"].ToString() + " " + reader["t_NazivMesta"].ToString();
                partnerText += "\r\n \r\n";

                Row row1 = table.AddRow();

                row1.Cells[0].AddParagraph(orderText);
                // The partner cell is shaded so it stands apart from the order cell next to it.
                row1.Cells[1].Shading.Color = Colors.WhiteSmoke;
                row1.Cells[1].AddParagraph(partnerText);

                paragraph = section.AddParagraph();
                paragraph.Format.Font.Name = "Blogger Sans";
                paragraph.Format.Font.Size = fonSizePrn;
                paragraph.Format.SpaceBefore = "0.2cm";
                String vehicleText = "Registracija vozila: " + reader["reg"].ToString() + " / " + reader["markaNaziv"].ToString() + " Vozač: " + reader["vozac"].ToString();
                vehicleText += "\r\nBroj motora: " + reader["brojMotora"].ToString() + " / Broj šasije: " + reader["brojSasije"].ToString() + " / KM: " + reader["km"].ToString() + " / Gorivo: " + reader["gorivo"].ToString();
                vehicleText += "\r\nManifestacija kvara: " + reader["manifestacijaKvara"].ToString();
                vehicleText += "\r\nOpis intervencije: " + reader["opis"].ToString();
                paragraph.AddFormattedText(vehicleText);


                // The header reader must close here, because the item query below runs on the same
                // connection, and a MySqlConnection allows only one open reader at a time.
                reader.Close();
                paragraph = section.AddParagraph();
                paragraph.AddLineBreak();
                paragraph.AddLineBreak();

                // Unlike the tables above, the item table has thin black borders on every cell.
                Table table3 = section.AddTable();
                table3.Style = "Table";
                table3.Format.Font.Size = fonSizePrn;
                table3.Format.Font.Name = "Blogger Sans";
                table3.Borders.Color = Colors.Black;
                table3.Borders.Width = 0.1;
                table3.Borders.Left.Width = 0.1;
                table3.Borders.Right.Width = 0.1;
                table3.Rows.LeftIndent = 0;


                // Before you can add a row, you must define the columns
                Column column7 = table3.AddColumn("1.0cm");
                column7.Format.Alignment = ParagraphAlignment.Left;
                column7 = table3.AddColumn("2.5cm");
                column7.Format.Alignment = ParagraphAlignment.Left;
                column7 = table3.AddColumn("6.0cm");
                column7.Format.Alignment = ParagraphAlignment.Left;
                column7 = table3.AddColumn("2.5cm");
                column7.Format.Alignment = ParagraphAlignment.Right;
                column7 = table3.AddColumn("4.0cm");
                column7.Format.Alignment = ParagraphAlignment.Right;
                column7 = table3.AddColumn("4.0cm");
                column7.Format.Alignment = ParagraphAlignment.Right;
                // HeadingFormat makes this column-title row repeat at the top of each page when
                // the item table spans pages.
                Row row = table3.AddRow();
                row.HeadingFormat = true;
                row.Format.Alignment = ParagraphAlignment.Center;
                row.Format.Font.Bold = true;

                row.Cells[0].AddParagraph("RB");
                row.Cells[1].AddParagraph("Šifra");
                row.Cells[2].AddParagraph("Naziv");
                row.Cells[3].AddParagraph("Količina");
                row.Cells[4].AddParagraph("Cena sa PDV");
                row.Cells[5].AddParagraph("Ukupno sa PDV");

                sqlQString = "select * from rnelmview where idRN = @idRN";
                comm = new MySqlCommand(sqlQString, conn);
                comm.Parameters.AddWithValue("@idRN", idRN);
                reader = comm.ExecuteReader();
                int rbr = 0;
                // An order with lines gets numbered rows and a total row. An order with no lines
                // gets blank rows to fill in by hand.
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        row = table3.AddRow();
                        row.Format.Font.Bold = false;
                        // The pre-increment numbers the rows 1, 2, 3 and so on, in the order the
                        // view returns them.
                        row.Cells[0].AddParagraph((rbr += 1).ToString());
                        row.Cells[1].AddParagraph(reader["SifraArtikla"].ToString());
                        row.Cells[2].AddParagraph(reader["naziv"].ToString());
                        row.Cells[3].AddParagraph(reader["kolicina"].ToString());
                        row.Cells[4].AddParagraph(reader["cena"].ToString());
                        row.Cells[5].AddParagraph(reader["ukupnoStavka"].ToString());
                        tUIznosu = tUIznosu + toDouble(reader["ukupnoStavka"].ToString());
                    }
                    // The total row labels only the Naziv column and fills the last column; its
                    // other cells stay empty.
                    row = table3.AddRow();
                    row.Cells[2].AddParagraph("Ukupno za nalog");
                    row.Cells[5].AddParagraph(tUIznosu.ToString("0.00"));
                }
                else
                {
                    // The loop gives exactly 20 rows, numbered 1 to 20. The empty paragraphs keep
                    // every cell in place with the same height.
                    while (rbr < 20)
                    {
                        row = table3.AddRow();
                        row.Format.Font.Bold = false;
                        row.Cells[0].AddParagraph((rbr += 1).ToString());
                        row.Cells[1].AddParagraph();
                        row.Cells[2].AddParagraph();
                        row.Cells[3].AddParagraph();
                        row.Cells[4].AddParagraph();
                        row.Cells[5].AddParagraph();
                    }
                }
                paragraph = section.AddParagraph();
                paragraph.AddLineBreak();
                paragraph.AddLineBreak();
                paragraph.AddFormattedText("Svojim potpisom potvrđujemo da smo preuzeli navednu robu u količini i asortimanu. ");

                paragraph = section.AddParagraph();
                paragraph.Format.SpaceBefore = "2cm";
                // Non-breaking spaces cannot become line breaks, so both signature blanks stay on
                // one line with a fixed gap between them.
                paragraph.AddFormattedText("Overa radnog naloga _______________\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0Naručilac radova _________________");
                // The item reader is closed before rendering; the connection stays open until the
                // end.
                reader.Close();

                // Create a renderer for PDF that uses Unicode font encoding
                document.UseCmykColor = true;
                // Unicode encoding lets the renderer output non-ASCII letters such as š and č in
                // the headings and the data.
                const bool unicode = true;
                //// Set up the document and render it
                PdfDocumentRenderer pdfRenderer = new PdfDocumentRenderer(unicode);
                pdfRenderer.Document = document;
                pdfRenderer.RenderDocument();
                // tmpFolder is joined to the name without a separator, so it must already end with
                // one for the file to land inside that folder.
                pdfRenderer.Save(tmpFolder + Nazpdf);

                // The same path just saved is passed to openFile to show the printout. The
                // connection is closed after that, and the using block would also dispose it.
                variable.openFile(tmpFolder + Nazpdf);
                conn.Close();
            }
        }

    }
}
