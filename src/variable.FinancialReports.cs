/*
 * Builds two PDF reports from MySQL views. Each report is saved in tmpFolder under a file name
 * made from the current tick count, and the path is then passed to variable.openFile.
 * printFinansijskeStavke builds a financial statement for one partner, or for all partners grouped
 * by idPP when idPP is empty. It has an analytic table from uplateviewanalitika, a page break,
 * then a synthetic table from uplateviewsintetika, and each table keeps running debit and credit
 * sums with subtotal rows at each partner change. printSpecFak lists invoices from faktureview
 * with column totals for the period. Both methods run a first query only to read the partner name
 * for the title, close that reader, and run the same query again for the table rows; the date
 * bounds are day.month.year strings that MySQL parses with its EUR format.
 */
using System;
using System.Diagnostics;
using System.Linq;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;
using MySql.Data.MySqlClient;
using PdfSharpCore.Pdf;

namespace serviceVehicle
{
    partial class variable
    {
        /// <summary>
        /// Builds the financial statement PDF. An empty idPP selects all partners; odDatum and
        /// doDatum are inclusive bounds on datumKnjizenja, passed as text and converted by
        /// STR_TO_DATE in SQL, not in C#.
        /// </summary>
        public void printFinansijskeStavke(string idPP = "", string odDatum = "", string doDatum = "")
        {
            // The tick count changes between calls, so a later report gets a new name instead of
            // replacing an earlier file in tmpFolder.
            string fajl = DateTime.Now.Ticks.ToString() + ".pdf";
            string selCommandText = "";

            // The two query forms differ in the idPP filter and the sort order. The all-partners
            // form sorts by idPP first, and the grouping loops below rely on that: each partner's
            // rows must come as one unbroken run.
            if (idPP.Length > 0)
            {
                selCommandText = "select * from uplateviewanalitika where idPP = @idPP and datumKnjizenja >= STR_TO_DATE(@odDatum, GET_FORMAT(DATE, 'EUR')) and datumKnjizenja <= STR_TO_DATE(@doDatum, GET_FORMAT(DATE, 'EUR'))" +
                                           "order by datumKnjizenja, brDokVeze";
            }
            else
            {
                selCommandText = "select * from uplateviewanalitika where datumKnjizenja >= STR_TO_DATE(@odDatum, GET_FORMAT(DATE, 'EUR')) and datumKnjizenja <= STR_TO_DATE(@doDatum, GET_FORMAT(DATE, 'EUR'))" +
                                           "order by idPP, datumKnjizenja, brDokVeze";
            }

            // One connection serves all three queries in turn, and the using block disposes it if
            // anything below throws.
            using (MySqlConnection conn = new MySqlConnection(connStr))
            {
                conn.Open();
                // Create a document
                Document doc = new Document();
                //Page Orientation Portrait
                doc.DefaultPageSetup.PageFormat = PageFormat.A4;
                // Portrait A4 is 21 cm wide, and the 0.5 cm side margins leave 20 cm, which is
                // exactly the sum of each table's column widths below.
                doc.DefaultPageSetup.Orientation = Orientation.Portrait;
                doc.DefaultPageSetup.TopMargin = "1.0cm";
                doc.DefaultPageSetup.LeftMargin = "0.5cm";
                doc.DefaultPageSetup.RightMargin = "0.5cm";
                doc.DefaultPageSetup.BottomMargin = "0.5cm";
                doc.DefaultPageSetup.FooterDistance = "0.7cm";

                //First page
                Section section = doc.AddSection();

                //footer
                Paragraph paragraph = section.Footers.Primary.AddParagraph();
                paragraph.Format.Font.Name = "Blogger Sans";
                paragraph.Format.Alignment = ParagraphAlignment.Center;
                paragraph.Format.Font.Size = 7;
                paragraph.AddText("Power by service * http://invoices.example/ * EMail:info@invoices.example  ");
                // \r\n moves the page counter to a second footer line; the renderer fills the page
                // and page-count fields, giving "Strana 2 od 5" on page two of a five-page report.
                paragraph.AddText("\r\n" + "Strana ");
                paragraph.AddPageField();
                paragraph.AddText(" od ");
                paragraph.AddNumPagesField();

                //Adresa 
                string address = firma + ", " + fAdresa + ",  " + fMesto + " PIB: " + pib + " tr: " + tRacun + " telefon: " + telefon;
                // Header line with the issuing company's identity, taken from shared fields of the
                // partial class rather than from the query.
                paragraph = section.AddParagraph();
                paragraph.Format.Font.Name = "Blogger Sans";
                paragraph.AddText(address);
                paragraph.AddLineBreak();

                //Spesifikacija datum
                MySqlCommand cmd = new MySqlCommand(selCommandText, conn);
                // All three parameters are bound every time, even when the chosen SQL has no @idPP
                // placeholder.
                cmd.Parameters.AddWithValue("@idPP", idPP);
                cmd.Parameters.AddWithValue("@odDatum", odDatum);
                cmd.Parameters.AddWithValue("@doDatum", doDatum);
                MySqlDataReader reader = null;
                reader = cmd.ExecuteReader();
                // This read only moves the reader onto the first row so nazivFirme can be used in
                // the title. Its return value is ignored, and the HasRows check below decides
                // whether a row is really there.
                reader.Read();

                paragraph.AddLineBreak();

                ////Tekuci datum
                paragraph = section.AddParagraph();
                paragraph.Format.Alignment = ParagraphAlignment.Left;
                paragraph.Format.Font.Name = "Blogger Sans";
                paragraph.Format.Font.Size = 8;
                paragraph.AddFormattedText("Štampano ", TextFormat.Italic);
                // The date field is filled in when the document is rendered, so it shows the print
                // time, not a value from the data.
                paragraph.AddDateField("dd.MM.yyyy HH:mm");

                if (idPP.Length > 0)
                {
                    // In single-partner mode the name comes from the first matched row; if the
                    // period has no rows, the title leaves the name out.
                    if (reader.HasRows)
                    {
                        address = String.Format("Spesifikacija finansijskog stanja \r\nza period od {0} do {1} za {2} ", odDatum, doDatum, reader["nazivFirme"].ToString());
                    }
                    else
                    {
                        address = String.Format("Spesifikacija finansijskog stanja \r\nza period od {0} do {1} ", odDatum, doDatum);
                    }
                }
                else
                {
                    address = String.Format("Spesifikacija finansijskog stanja \r\nza period od {0} do {1} - svi komintenti ", odDatum, doDatum);
                }


                paragraph = section.AddParagraph();
                paragraph.Format.Font.Name = "Blogger Sans";
                paragraph.Format.SpaceBefore = "0.4cm";
                paragraph.Format.Font.Size = 11;
                paragraph.Format.Alignment = ParagraphAlignment.Center;
                // The same title text stays in address and is printed again as the heading of the
                // Sintetika page.
                paragraph.AddFormattedText(address, TextFormat.Bold);

                paragraph.AddLineBreak();
                paragraph.AddLineBreak();
                paragraph.AddFormattedText("Analitika", TextFormat.Underline);
                paragraph.AddLineBreak();
                paragraph.AddLineBreak();

       
                // This reader must be closed before the next ExecuteReader on the same connection,
                // because the MySQL connector allows only one open reader per connection.
                reader.Close();

                paragraph = section.AddParagraph();
                paragraph.AddLineBreak();
                paragraph.AddLineBreak();

                // tablePDV receives the heading row, every posting, the per-partner header and
                // subtotal rows, and the closing totals.
                Table tablePDV = section.AddTable();
                tablePDV.Format.Font.Name = "Blogger Sans";
                tablePDV.Style = "Table";
                tablePDV.Format.Font.Size = fonSizePrn;

                tablePDV.Borders.Color = MigraDocCore.DocumentObjectModel.Colors.Black;
                tablePDV.Borders.Width = 0.1;
                tablePDV.Borders.Left.Width = 0.1;
                tablePDV.Borders.Right.Width = 0.1;
                tablePDV.Rows.LeftIndent = 0;


                // Seven columns: 1 + 2 + 2 + 3.5 + 6.5 + 2.5 + 2.5 = 20 cm. Only the last two,
                // Duguje and Potražuje, are right-aligned.
                Column column = tablePDV.AddColumn("1.0cm");
                column.Format.Alignment = ParagraphAlignment.Left;
                column = tablePDV.AddColumn("2.cm");
                column.Format.Alignment = ParagraphAlignment.Left;
                column = tablePDV.AddColumn("2.0cm");
                column.Format.Alignment = ParagraphAlignment.Left;
                column = tablePDV.AddColumn("3.5cm");
                column.Format.Alignment = ParagraphAlignment.Left;
                column = tablePDV.AddColumn("6.5cm");
                column.Format.Alignment = ParagraphAlignment.Left;
                column = tablePDV.AddColumn("2.5cm");
                column.Format.Alignment = ParagraphAlignment.Right;
                column = tablePDV.AddColumn("2.5cm");
                column.Format.Alignment = ParagraphAlignment.Right;

                //PRVI RED
                Row r1 = tablePDV.AddRow();
                // HeadingFormat makes MigraDoc repeat this row at the top of each page the table
                // runs onto.
                r1.HeadingFormat = true;
                r1.Format.Alignment = ParagraphAlignment.Center;
                r1.Format.Font.Bold = true;

                r1.Cells[0].AddParagraph("RB");
                r1.Cells[1].AddParagraph("Dat. dok");
                r1.Cells[2].AddParagraph("Dat. knjiž.");
                r1.Cells[3].AddParagraph("Br. dok. veze");
                r1.Cells[4].AddParagraph("Opis");
                r1.Cells[5].AddParagraph("Duguje");
                r1.Cells[6].AddParagraph("Potražuje");

                // The same query runs again, now to walk every row into the table, so a new
                // command and reader are needed.
                cmd = new MySqlCommand(selCommandText, conn);
                cmd.Parameters.AddWithValue("@idPP", idPP);
                cmd.Parameters.AddWithValue("@odDatum", odDatum);
                cmd.Parameters.AddWithValue("@doDatum", doDatum);
                reader = cmd.ExecuteReader();

                // rb numbers the rows across the whole table, not per partner. rs holds the idPP
                // of the group being printed and is empty until the first row. sduguje and
                // spotrazuje sum only the current group.
                int rb = 0;
                string rs = "";
                double sduguje = 0.0;
                double spotrazuje = 0.0;

                Table tableView;
                Column tbColumn;
                Row tbRow;

                if (reader.HasRows)
                {
                   
                    while (reader.Read())
                    {
                        // In all-partners mode a new idPP value ends one group and starts the
                        // next. In single-partner mode this block never runs, so no partner
                        // headers or subtotals appear.
                        if (idPP.Length == 0 && rs != reader["idPP"].ToString())
                        {
                            // For a later partner this row first takes the previous group's
                            // totals; for the first partner (rs still empty) it becomes the header
                            // row directly.
                            r1 = tablePDV.AddRow();
                            r1.Format.Font.Bold = true;

                            if (rs.Length > 0)
                            {
                                // Group totals are formatted with two decimals in the current
                                // culture, while the posting rows show the database text as is.
                                r1.Cells[5].AddParagraph(sduguje.ToString("0.00"));
                                r1.Cells[6].AddParagraph(spotrazuje.ToString("0.00"));

                                r1 = tablePDV.AddRow();
                                r1.Format.Font.Bold = true;
                                // Balance row: a positive difference goes under Duguje and a
                                // negative one under Potražuje, keeping its minus sign. For
                                // example, debits 150.00 and credits 120.00 print 30.00 in Duguje,
                                // while 80.00 against 120.00 prints -40.00 in Potražuje. When the
                                // difference is zero nothing is written, no new row is added, and
                                // the empty bold row is reused below as the next header.
                                if (sduguje - spotrazuje > 0)
                                {
                                    r1.Cells[5].AddParagraph((sduguje - spotrazuje).ToString("0.00"));
                                    r1 = tablePDV.AddRow();
                                }
                                else if (sduguje - spotrazuje < 0)
                                {
                                    r1.Cells[6].AddParagraph((sduguje - spotrazuje).ToString("0.00"));
                                    r1 = tablePDV.AddRow();
                                }
                            }

                            // The group key and sums are reset before the header is written, so
                            // the current row's amounts, added at the end of the loop, start the
                            // new group.
                            rs = reader["idPP"].ToString();
                            sduguje = 0.0;
                            spotrazuje = 0.0;

                            // MergeRight = 6 spans cell 0 across all seven columns, so PIB and
                            // name get a full-width row; the leading \r\n puts a blank line above
                            // them.
                            r1.Cells[0].MergeRight = 6;
                            r1.Format.Font.Bold = true;
                            r1.Cells[0].AddParagraph("\r\n" + reader["pib"].ToString() + " " + reader["nazivfirme"].ToString());
                        }

                        r1 = tablePDV.AddRow();
                        // The pre-increment makes the first number 1.
                        r1.Cells[0].AddParagraph((++rb).ToString());

                        // A date that cannot be parsed leaves the cell empty. A NULL column reads
                        // as an empty string, which Convert.ToDateTime rejects, and the catch
                        // discards that error. Parsing follows the current culture.
                        try
                        {
                            DateTime dok = Convert.ToDateTime(reader["datumDokumenta"].ToString());
                            r1.Cells[1].AddParagraph(dok.ToString("dd.MM.yyyy"));

                        }
                        catch { }

                        try
                        {
                            DateTime dokv = Convert.ToDateTime(reader["datumKnjizenja"].ToString());
                            r1.Cells[2].AddParagraph(dokv.ToString("dd.MM.yyyy"));

                        }
                        catch { }

                        r1.Cells[3].AddParagraph(reader["brDokVeze"].ToString());
                        r1.Cells[4].AddParagraph(reader["opisDokumenta"].ToString());
                        r1.Cells[5].AddParagraph(reader["duguje"].ToString());
                        r1.Cells[6].AddParagraph(reader["potrazuje"].ToString());

                        sduguje += toDouble(reader["duguje"].ToString());
                        spotrazuje += toDouble(reader["potrazuje"].ToString());
                    }
                }

                // After the loop the sums hold only the rows since the last idPP change. In
                // all-partners mode these rows therefore close the last partner's group rather
                // than totalling every partner; with no rows they print 0.00.
                reader.Close();

                r1 = tablePDV.AddRow();
                r1.Cells[5].AddParagraph((sduguje).ToString("0.00"));
                r1.Cells[6].AddParagraph((spotrazuje).ToString("0.00"));

                r1 = tablePDV.AddRow();
                r1.Format.Font.Bold = true;
                r1.Cells[4].AddParagraph("Saldo");
                // Same placement rule as the group balance, except that a zero balance is still
                // printed, as 0.00 under Potražuje.
                if (sduguje - spotrazuje > 0)
                {
                    r1.Cells[5].AddParagraph((sduguje - spotrazuje).ToString("0.00"));
                }
                else if (sduguje - spotrazuje < 0)
                    r1.Cells[6].AddParagraph((sduguje - spotrazuje).ToString("0.00"));
                else
                    r1.Cells[6].AddParagraph((sduguje - spotrazuje).ToString("0.00"));

                // The page break starts the Sintetika part on a new page in the same section, so
                // the footer and page numbering carry on.
                doc.LastSection.AddPageBreak();
                #region Sintetika

                paragraph = section.AddParagraph();
                paragraph.Format.Font.Name = "Blogger Sans";
                paragraph.Format.SpaceBefore = "0.4cm";
                paragraph.Format.Font.Size = 11;
                paragraph.Format.Alignment = ParagraphAlignment.Center;
                // Reuses the title computed for the analytic part.
                paragraph.AddFormattedText(address, TextFormat.Bold);

                paragraph.AddLineBreak();
                paragraph.AddLineBreak();
                paragraph.AddFormattedText("Sintetika", TextFormat.Underline);
                paragraph.AddLineBreak();
                paragraph.AddLineBreak();

                paragraph = section.AddParagraph();

                if (idPP.Length > 0)
                {
                    // Same filter and sort as the analytic query, but read from
                    // uplateviewsintetika; all three parameters are again bound below.
                    selCommandText = "select * from uplateviewsintetika where idPP = @idPP and datumKnjizenja >= STR_TO_DATE(@odDatum, GET_FORMAT(DATE, 'EUR')) and datumKnjizenja <= STR_TO_DATE(@doDatum, GET_FORMAT(DATE, 'EUR'))" +
                                               "order by datumKnjizenja, brDokVeze";
                }
                else
                {
                    selCommandText = "select * from uplateviewsintetika where datumKnjizenja >= STR_TO_DATE(@odDatum, GET_FORMAT(DATE, 'EUR')) and datumKnjizenja <= STR_TO_DATE(@doDatum, GET_FORMAT(DATE, 'EUR'))" +
                                            "order by idPP, datumKnjizenja, brDokVeze";
                }
                paragraph.AddLineBreak();
                paragraph.AddLineBreak();
                // Synthetic table: 1 + 2 + 3.5 + 6 + 2.5 × 3 = 20 cm. The last column, Saldo,
                // comes from the view rather than being computed here.
                tableView = section.AddTable();
                tableView.Format.Font.Name = "Blogger Sans";
                tableView.Style = "Table";
                tableView.Format.Font.Size = fonSizePrn;
                tableView.Borders.Color = MigraDocCore.DocumentObjectModel.Colors.Black;
                tableView.Borders.Width = 0.1;
                tableView.Borders.Left.Width = 0.1;
                tableView.Borders.Right.Width = 0.1;
                tableView.Rows.LeftIndent = 0;

                tbColumn = tableView.AddColumn("1.0cm");
                tbColumn.Format.Alignment = ParagraphAlignment.Left;
                tbColumn = tableView.AddColumn("2.cm");
                tbColumn.Format.Alignment = ParagraphAlignment.Left;
                tbColumn = tableView.AddColumn("3.5cm");
                tbColumn.Format.Alignment = ParagraphAlignment.Left;
                tbColumn = tableView.AddColumn("6.0cm");
                tbColumn.Format.Alignment = ParagraphAlignment.Left;
                tbColumn = tableView.AddColumn("2.5cm");
                tbColumn.Format.Alignment = ParagraphAlignment.Right;
                tbColumn = tableView.AddColumn("2.5cm");
                tbColumn.Format.Alignment = ParagraphAlignment.Right;
                tbColumn = tableView.AddColumn("2.5cm");
                tbColumn.Format.Alignment = ParagraphAlignment.Right;

                //PRVI RED
                tbRow = tableView.AddRow();
                // Repeated on each page like the analytic heading row.
                tbRow.HeadingFormat = true;
                tbRow.Format.Alignment = ParagraphAlignment.Center;
                tbRow.Format.Font.Bold = true;

                tbRow.Cells[0].AddParagraph("RB");
                tbRow.Cells[1].AddParagraph("Dat. dok");
                tbRow.Cells[2].AddParagraph("Br. dok. veze");
                tbRow.Cells[3].AddParagraph("Opis");
                tbRow.Cells[4].AddParagraph("Duguje");
                tbRow.Cells[5].AddParagraph("Potražuje");
                tbRow.Cells[6].AddParagraph("Saldo");

                cmd = new MySqlCommand(selCommandText, conn);
                cmd.Parameters.AddWithValue("@idPP", idPP);
                cmd.Parameters.AddWithValue("@odDatum", odDatum);
                cmd.Parameters.AddWithValue("@doDatum", doDatum);
                reader = cmd.ExecuteReader();

                // Counters and sums restart so the synthetic numbering and totals do not carry
                // over from the analytic part.
                rb = 0;
                rs = "";
                sduguje = 0.0;
                spotrazuje = 0.0;

                if (reader.HasRows)
                {
                    
                    while (reader.Read())
                    {
                        // Same grouping rule as the analytic loop, but each closed group gets a
                        // single "Ukupno" row instead of separate total and balance rows.
                        if (idPP.Length == 0 && rs != reader["idPP"].ToString())
                        {
                            if (rs.Length > 0)
                            {
                                tbRow = tableView.AddRow();
                                tbRow.Format.Font.Bold = true;
                                // MergeRight = 3 spreads the label over RB through Opis (cells 0
                                // to 3), leaving the three amount columns free.
                                tbRow.Cells[0].MergeRight = 3;
                                tbRow.Cells[0].AddParagraph("Ukupno");
                                tbRow.Cells[4].AddParagraph(sduguje.ToString("0.00"));
                                tbRow.Cells[5].AddParagraph(spotrazuje.ToString("0.00"));
                                // The difference keeps its sign in one column: 80.00 − 120.00
                                // prints -40.00 under Saldo, whereas the analytic part splits the
                                // balance by side.
                                tbRow.Cells[6].AddParagraph((sduguje - spotrazuje).ToString("0.00"));
                            }

                            // A header row is added for every new partner, including the first,
                            // whose group has no prior subtotal.
                            tbRow = tableView.AddRow();
                            tbRow.Format.Font.Bold = true;

                            rs = reader["idPP"].ToString();
                            sduguje = 0.0;
                            spotrazuje = 0.0;

                            tbRow.Cells[0].MergeRight = 6;
                            tbRow.Format.Font.Bold = true;
                            tbRow.Cells[0].AddParagraph("\r\n" + reader["pib"].ToString() + " " + reader["nazivfirme"].ToString());
                        }

                        tbRow = tableView.AddRow();
                        tbRow.Cells[0].AddParagraph((++rb).ToString());

                        try
                        {
                            DateTime dok = Convert.ToDateTime(reader["datumDokumenta"].ToString());
                            tbRow.Cells[1].AddParagraph(dok.ToString("dd.MM.yyyy"));

                        }
                        catch { }

                        tbRow.Cells[2].AddParagraph(reader["brDokVeze"].ToString());
                        tbRow.Cells[3].AddParagraph(reader["opisDokumenta"].ToString());
                        tbRow.Cells[4].AddParagraph(reader["duguje"].ToString());
                        tbRow.Cells[5].AddParagraph(reader["potrazuje"].ToString());
                        // Each row's saldo is taken straight from the view; the code does not
                        // compare it with the running sums.
                        tbRow.Cells[6].AddParagraph(reader["saldo"].ToString());

                        // Only these sums feed the Ukupno rows; the view's saldo column plays no
                        // part in them.
                        sduguje += toDouble(reader["duguje"].ToString());
                        spotrazuje += toDouble(reader["potrazuje"].ToString());


                    }
                }
              
                // This final Ukupno row is always added, and in all-partners mode it covers only
                // the last partner's group.
                reader.Close();
                tbRow = tableView.AddRow();
                tbRow.Format.Font.Bold = true;
                tbRow.Cells[0].MergeRight = 3;
                tbRow.Cells[0].AddParagraph("Ukupno");
                tbRow.Cells[4].AddParagraph(sduguje.ToString("0.00"));
                tbRow.Cells[5].AddParagraph(spotrazuje.ToString("0.00"));
                tbRow.Cells[6].AddParagraph((sduguje - spotrazuje).ToString("0.00"));
                #endregion

                // Colours are written to the PDF as CMYK.
                doc.UseCmykColor = true;


                // The true argument selects Unicode text encoding in PdfSharp, so characters such
                // as š and ž in the labels are encoded in the output.
                PdfDocumentRenderer docRenderer = new PdfDocumentRenderer(true);
                docRenderer.Document = doc;
                docRenderer.RenderDocument();

                // tmpFolder is joined to the file name by plain concatenation, so it has to end
                // with a path separator.
                docRenderer.Save(tmpFolder + fajl);

                // The saved path goes to variable.openFile, and the connection is closed only
                // after that call returns.
                variable.openFile(tmpFolder + fajl);
                conn.Close();
            }

        }

        /// <summary>
        /// Builds the invoice list PDF filtered on datumDok. Here the date bounds are required and
        /// idPP is the optional last parameter. Rows are not grouped by partner, so the totals
        /// cover the whole result.
        /// </summary>
        public void printSpecFak(string odDatum, string doDatum, string idPP = "")
        {
            string fajl = DateTime.Now.Ticks.ToString() + ".pdf";
            string selCommandText = "";

            // The all-partners form orders by idPP, then date, then document number, so one
            // partner's invoices come together even without group headers.
            if (idPP.Length > 0)
            {
                selCommandText = "select * from faktureview where idPP = @idPP and datumDok >= STR_TO_DATE(@odDatum, GET_FORMAT(DATE, 'EUR')) and datumDok <= STR_TO_DATE(@doDatum, GET_FORMAT(DATE, 'EUR'))" +
                                           "order by datumDok, brojDokumenta";
            }
            else
            {
                selCommandText = "select * from faktureview where datumDok >= STR_TO_DATE(@odDatum, GET_FORMAT(DATE, 'EUR')) and datumDok <= STR_TO_DATE(@doDatum, GET_FORMAT(DATE, 'EUR')) " +
                                           "order by idPP, datumDok, brojDokumenta";
            }

            using (MySqlConnection conn = new MySqlConnection(connStr))
            {
                conn.Open();
                // Create a document
                Document doc = new Document();
                //Page Orientation Portrait
                doc.DefaultPageSetup.PageFormat = PageFormat.A4;
                doc.DefaultPageSetup.Orientation = Orientation.Portrait;
                doc.DefaultPageSetup.TopMargin = "1.0cm";
                doc.DefaultPageSetup.LeftMargin = "0.5cm";
                doc.DefaultPageSetup.RightMargin = "0.5cm";
                doc.DefaultPageSetup.BottomMargin = "0.5cm";
                doc.DefaultPageSetup.FooterDistance = "0.7cm";

                //First page
                Section section = doc.AddSection();

                //footer
                Paragraph paragraph = section.Footers.Primary.AddParagraph();
                // Unlike the statement report, the footer, header and title paragraphs here set no
                // font name and use the document default; only the table sets one.
                paragraph.Format.Alignment = ParagraphAlignment.Center;
                paragraph.Format.Font.Size = 7;
                paragraph.AddText("Power by service * http://invoices.example/ * EMail:info@invoices.example  ");
                paragraph.AddText("\r\n" + "Strana ");
                paragraph.AddPageField();
                paragraph.AddText(" od ");
                paragraph.AddNumPagesField();

                //Adresa 
                string address = firma + ", " + fAdresa + ",  " + fMesto + " PIB: " + pib + " tr: " + tRacun + " telefon: " + telefon;
                paragraph = section.AddParagraph();
                paragraph.AddText(address);
                paragraph.AddLineBreak();

                //Spesifikacija datum
                MySqlCommand cmd = new MySqlCommand(selCommandText, conn);
                cmd.Parameters.AddWithValue("@idPP", idPP);
                cmd.Parameters.AddWithValue("@odDatum", odDatum);
                cmd.Parameters.AddWithValue("@doDatum", doDatum);
                MySqlDataReader reader = null;
                reader = cmd.ExecuteReader();
                // As in the statement report, this read only supplies nazivFirme for the title
                // when one partner is selected.
                reader.Read();

                paragraph.AddLineBreak();

                ////Tekuci datum
                paragraph = section.AddParagraph();
                paragraph.Format.Alignment = ParagraphAlignment.Left;
                paragraph.Format.Font.Size = 8;
                paragraph.AddFormattedText("Štampano ", TextFormat.Italic);
                paragraph.AddDateField("dd.MM.yyyy HH:mm");

                if (idPP.Length > 0)
                {
                    if (reader.HasRows)
                    {
                        address = String.Format("Spesifikacija izdatih faktura \r\nza period od {0} do {1} za {2} ", odDatum, doDatum, reader["nazivFirme"].ToString());
                    }
                    else
                    {
                        address = String.Format("Spesifikacija izdatih faktura \r\nza period od {0} do {1} ", odDatum, doDatum);
                    }
                }
                else
                {
                    address = String.Format("Spesifikacija izdatih faktura \r\nza period od {0} do {1} - svi komintenti ", odDatum, doDatum);
                }


                paragraph = section.AddParagraph();
                paragraph.Format.SpaceBefore = "0.4cm";
                paragraph.Format.Font.Size = 11;
                paragraph.Format.Alignment = ParagraphAlignment.Center;
                paragraph.AddFormattedText(address, TextFormat.Bold);

                // Closed before the table query runs, because this connection can hold only one
                // open reader.
                reader.Close();

                paragraph = section.AddParagraph();
                paragraph.AddLineBreak();
                paragraph.AddLineBreak();

                Table tablePDV = section.AddTable();
                tablePDV.Style = "Table";
                // Table text is one point smaller than fonSizePrn, with nine columns sharing the
                // same 20 cm.
                tablePDV.Format.Font.Size = (fonSizePrn - 1);
                tablePDV.Format.Font.Name = "Blogger Sans";
                tablePDV.Borders.Color = MigraDocCore.DocumentObjectModel.Colors.Black;
                tablePDV.Borders.Width = 0.1;
                tablePDV.Borders.Left.Width = 0.1;
                tablePDV.Borders.Right.Width = 0.1;
                tablePDV.Rows.LeftIndent = 0;


                // Nine columns: 1 + 1.8 + 1.8 + 1.9 + 4 + 3.2 + 2.1 × 3 = 20 cm. The three amount
                // columns are right-aligned.
                Column column = tablePDV.AddColumn("1.0cm");
                column.Format.Alignment = ParagraphAlignment.Left;
                column = tablePDV.AddColumn("1.8cm");
                column.Format.Alignment = ParagraphAlignment.Left;
                column = tablePDV.AddColumn("1.8cm");
                column.Format.Alignment = ParagraphAlignment.Left;
                column = tablePDV.AddColumn("1.9cm");
                column.Format.Alignment = ParagraphAlignment.Left;
                column = tablePDV.AddColumn("4.0cm");
                column.Format.Alignment = ParagraphAlignment.Left;
                column = tablePDV.AddColumn("3.2cm");
                column.Format.Alignment = ParagraphAlignment.Left;
                column = tablePDV.AddColumn("2.1cm");
                column.Format.Alignment = ParagraphAlignment.Right;
                column = tablePDV.AddColumn("2.1cm");
                column.Format.Alignment = ParagraphAlignment.Right;
                column = tablePDV.AddColumn("2.1cm");
                column.Format.Alignment = ParagraphAlignment.Right;

                //PRVI RED
                Row r1 = tablePDV.AddRow();
                // Repeated at the top of each page the invoice table runs onto.
                r1.HeadingFormat = true;
                r1.Format.Alignment = ParagraphAlignment.Center;
                r1.Format.Font.Bold = true;

                r1.Cells[0].AddParagraph("RB");
                r1.Cells[1].AddParagraph("Dat. dok");
                r1.Cells[2].AddParagraph("Broj dok.");
                r1.Cells[3].AddParagraph("PIB");
                r1.Cells[4].AddParagraph("Naziv");
                r1.Cells[5].AddParagraph("Vozilo");
                r1.Cells[6].AddParagraph("Por. Osn");
                r1.Cells[7].AddParagraph("Porez");
                r1.Cells[8].AddParagraph("Ukupno");

                cmd = new MySqlCommand(selCommandText, conn);
                cmd.Parameters.AddWithValue("@idPP", idPP);
                cmd.Parameters.AddWithValue("@odDatum", odDatum);
                cmd.Parameters.AddWithValue("@doDatum", doDatum);
                reader = cmd.ExecuteReader();

                // One set of running totals for base, tax and document total over all rows;
                // nothing resets them per partner.
                int rb = 0;
                double npo = 0.0;
                double npdv = 0.0;
                double nuk = 0.0;

                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        r1 = tablePDV.AddRow();
                        r1.Cells[0].AddParagraph((++rb).ToString());

                        try
                        {
                            DateTime dok = Convert.ToDateTime(reader["datumDok"].ToString());
                            r1.Cells[1].AddParagraph(dok.ToString("dd.MM.yyyy"));

                        }
                        catch { }

                        r1.Cells[2].AddParagraph(reader["brojDokumenta"].ToString());
                        r1.Cells[3].AddParagraph(reader["pib"].ToString());
                        r1.Cells[4].AddParagraph(reader["nazivfirme"].ToString());
                        // The vehicle cell stacks make and type, then registration, then driver on
                        // three lines separated by \r\n.
                        r1.Cells[5].AddParagraph(reader["markaNaziv"].ToString() + " " + reader["tipNaziv"].ToString() + "\r\n" + 
                                                reader["reg"].ToString() + "\r\n" + reader["vozac"].ToString());
                        r1.Cells[6].AddParagraph(reader["ukupno"].ToString());
                        r1.Cells[7].AddParagraph(reader["ukupnoPDV"].ToString());
                        r1.Cells[8].AddParagraph(reader["ukupnoDok"].ToString());

                        // The sums parse the same text shown in the cells; for example, two
                        // invoices with bases 100.00 and 50.00 add up to 150.00 under Por. Osn.
                        npo += toDouble(reader["ukupno"].ToString());
                        npdv += toDouble(reader["ukupnoPDV"].ToString());
                        nuk += toDouble(reader["ukupnoDok"].ToString());
                    }
                }
              
                reader.Close();

                r1 = tablePDV.AddRow();
                // MergeRight = 5 spreads the label over cells 0 to 5 so the totals line up under
                // the three amount columns; with no rows all three print 0.00.
                r1.Cells[0].MergeRight = 5;
                r1.Cells[0].AddParagraph("Ukupno za period");
                r1.Cells[6].AddParagraph(npo.ToString("0.00"));
                r1.Cells[7].AddParagraph(npdv.ToString("0.00"));
                r1.Cells[8].AddParagraph(nuk.ToString("0.00"));

                doc.UseCmykColor = true;


                PdfDocumentRenderer docRenderer = new PdfDocumentRenderer(true);
                docRenderer.Document = doc;
                docRenderer.RenderDocument();

                // Saved under the tick-based name in tmpFolder, then handed to variable.openFile,
                // the same way as the statement report.
                docRenderer.Save(tmpFolder + fajl);

                variable.openFile(tmpFolder + fajl);
                conn.Close();
            }

        }
    }
}
