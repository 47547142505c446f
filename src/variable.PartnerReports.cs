/*
 * Builds two PDF reports from MySQL data using MigraDocCore, rendered through PdfSharpCore.
 * printIOS produces a statement of open, already-due items for one partner, with signature blocks
 * for both sides. makeReportVehicle produces a landscape grid of monthly totals per registration
 * for a partner and a month range. Both methods open their own connection from connStr, set up an
 * A4 page with the same margins and a page-numbered footer, fill tables from data readers, then
 * render and save the PDF. The static fields at the end hold the company identity, connection
 * string, folders and print sizes that both reports read, so they must be set before either report
 * runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Diagnostics;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using PdfSharpCore.Pdf;
using MigraDocCore.Rendering;

namespace serviceVehicle
{
    partial class variable
    {
        #region 'IOS'
        /// <summary>
        /// The idPP value is bound as a parameter in every query, so it is never spliced into SQL
        /// text. The method shows a warning and returns before anything is rendered when ppview has
        /// no row whose id equals idPP. Otherwise it writes the PDF into the folder returned by
        /// makeDirectory and does not open it.
        /// </summary>
        public void printIOS(string idPP = "")
        {

            string strSql = "";
            // A non-empty idPP narrows this query to one partner. An empty one leaves out the idPP
            // filter.
            if (idPP.Length > 0)
            {
                strSql = "select * from uplateviewsintetika where datumDospecaObaveze <= now() and saldo != 0 and idPP = @idPP ORDER BY datumDokumenta";
            }
            else
            {
                strSql = "select * from uplateviewsintetika where datumDospecaObaveze <= now() and saldo != 0  ORDER BY datumDokumenta";
            }

            using (MySqlConnection mConnection = new MySqlConnection(connStr))
            {
                mConnection.Open();

                Document document = new Document();

                // A4 portrait is 21 cm wide, and the 0.5 cm side margins leave 20 cm for content.
                // The table widths below are sized to that.
                document.DefaultPageSetup.PageFormat = PageFormat.A4;
                document.DefaultPageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Portrait;
                document.DefaultPageSetup.TopMargin = "1.0cm";
                document.DefaultPageSetup.LeftMargin = "0.5cm";
                document.DefaultPageSetup.RightMargin = "0.5cm";
                document.DefaultPageSetup.BottomMargin = "1.5cm";
                document.DefaultPageSetup.FooterDistance = "0.7cm";
                Section section = document.AddSection();

                // The page and page-count fields are placeholders that are resolved only when the
                // renderer lays out the pages. The footer therefore reads "current of total" on
                // every page.
                Paragraph footer = section.Footers.Primary.AddParagraph();

                footer.Format.Alignment = ParagraphAlignment.Center;
                footer.Format.Font.Size = 7;
                footer.AddText("Power by reports.example * https://reports.example * EMail:info@reports.example  ");
                footer.AddText("\r\nStrana ");
                footer.AddPageField();
                footer.AddText(" od ");
                footer.AddNumPagesField();


                MySqlCommand cmd = new MySqlCommand(strSql, mConnection);
                cmd.Parameters.AddWithValue("@idPP", idPP);
                MySqlDataReader rdr = null;
                rdr = cmd.ExecuteReader();
                rdr.Read();

                // Builds the sender block only from the static company fields, one item per line.
                // It goes into the left cell of the party table.
                String mPrimLice = variable.firma + "\r\nAdresa: " + variable.fAdresa + "\r\nMesto: " + variable.fMesto + "\r\nPIB: " + variable.pib + "\r\nMB: " + variable.__maticniBroj + "\r\n telefon: " + variable.telefon;

                footer.AddLineBreak();

                Paragraph paragraph = section.AddParagraph();
                paragraph.Format.Alignment = ParagraphAlignment.Left;
                paragraph.Format.Font.Size = 8;
                paragraph.Format.Font.Name = "Blogger Sans";
                paragraph.AddFormattedText("Štampano ", TextFormat.Italic);
                // The date field is filled in at render time, so it shows when the PDF was
                // produced.
                paragraph.AddDateField("dd.MM.yyyy HH:mm");

                // The heading embeds today's date, taken when the method runs, in dd.MM.yyyy form.
                String headerStrZahtev = "USAGLAŠAVANJE POTRAŽIVANJA I OBAVEZA - IZVOD OTVORENIH STAVKI (IOS OBRAZAC)\n\rIZVOD OTVORENIH STAVKI\r\na dan " + DateTime.Now.ToString("dd.MM.yyyy") + "\r\n (zahtev za usaglašavanje stanja potraživanja i obaveza)";
                paragraph = section.AddParagraph();
                paragraph.Format.SpaceBefore = "0.4cm";
                paragraph.Format.Font.Size = 11;
                paragraph.Format.Font.Name = "Blogger Sans";
                paragraph.Format.Alignment = ParagraphAlignment.Center;
                paragraph.AddFormattedText(headerStrZahtev, TextFormat.Bold);

                // Closes the first reader before the next command runs. A MySQL connection allows
                // only one open reader at a time, so each later ExecuteReader depends on the
                // reader before it being closed.
                rdr.Close();
                paragraph = section.AddParagraph();
                paragraph.AddLineBreak();
                paragraph.AddLineBreak();

                strSql = "select * from ppview where id= @idPP";
                cmd = new MySqlCommand(strSql, mConnection);
                cmd.Parameters.AddWithValue("@idPP", idPP);
                rdr = cmd.ExecuteReader();
                // With no matching partner row, the warning is shown and the method returns. The
                // using block still disposes the connection, and no PDF is written.
                if (!rdr.Read())
                {
                    MessageBox.Show("Izabrani komintent ne postoji, IOS nije kreiran.", "Servis 2024", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Turns the partner name into a file name in this order. Spaces become
                // underscores, then quotes, apostrophes and ampersands are removed, then dots
                // become spaces, then any character the OS forbids in file names is dropped.
                String pdfFirma = rdr["nazivfirme"].ToString();

                pdfFirma = pdfFirma.Replace(" ", "_");
                pdfFirma = pdfFirma.Replace("\"", "");
                pdfFirma = pdfFirma.Replace("'", "");
                pdfFirma = pdfFirma.Replace("&", "");
                // Because dots are replaced after spaces, the spaces they produce stay in the
                // name. For example, Alfa "Beta" d.o.o. becomes Alfa_Beta_d o o with a trailing
                // space, and then gets ".pdf" added.
                pdfFirma = pdfFirma.Replace(".", " ");
                foreach (char c in System.IO.Path.GetInvalidFileNameChars()) pdfFirma = pdfFirma.Replace(c.ToString(), "");
                // The file name depends only on the partner name. A later IOS for the same partner
                // in the same folder replaces the earlier file.
                string pdfimeFajla2 = pdfFirma + ".pdf";

                String mDobavLice = rdr["nazivfirme"].ToString() + "\r\nAdresa: " + rdr["adresa"].ToString() + "\r\nMesto: " + rdr["ptt"].ToString() + " " + rdr["NazivMesta"].ToString() + "\r\nPIB: " + rdr["pib"].ToString() + "\r\nMB: " + rdr["maticniBroj"].ToString();

                // Party table with three columns of 9, 1 and 9 cm, 19 cm in all. Only cells 0 and
                // 2 are filled, so the middle column acts as a gap between the sender block and
                // the partner block.
                MigraDocCore.DocumentObjectModel.Tables.Table table = section.AddTable();
                table.Style = "Table";
                table.Format.Font.Size = variable.fonSizePrn;
                table.Format.Font.Name = "Blogger Sans";
                table.Borders.Color = MigraDocCore.DocumentObjectModel.Colors.Black;
                table.Borders.Width = 0;
                table.Borders.Left.Width = 0;
                table.Borders.Right.Width = 0;
                table.Rows.LeftIndent = 0;

                Column column = table.AddColumn(Unit.FromCentimeter(9.0));
                column.Format.Alignment = ParagraphAlignment.Left;

                column = table.AddColumn(Unit.FromCentimeter(1));
                column.Format.Alignment = ParagraphAlignment.Left;

                column = table.AddColumn(Unit.FromCentimeter(9.0));
                column.Format.Alignment = ParagraphAlignment.Left;



                Row row = table.AddRow();
                // A row with HeadingFormat set is repeated at the top of each page if the table
                // breaks across pages.
                row.HeadingFormat = true;
                row.Format.Alignment = ParagraphAlignment.Left;
                row.Format.Font.Bold = true;
                row.Cells[0].AddParagraph("PRAVNO LICE KOJE ŠALJE IOS\r\n");
                row.Cells[2].AddParagraph("PRAVNO LICE DUŽNIK/POVERILAC");


                row = table.AddRow();
                row.Format.Font.Bold = false;
                row.Format.Font.Name = "Blogger Sans";
                row.Cells[0].AddParagraph(mPrimLice);
                row.Cells[2].AddParagraph(mDobavLice);

                paragraph = section.AddParagraph();
                paragraph.AddLineBreak();

                paragraph.AddLineBreak();
                // Open-items table with seven columns: 1 + 5 + 2.5 + 3.5 + 2.5 + 2.5 + 3 = 20 cm.
                // That fills the 20 cm between the side margins exactly. The three amount columns
                // are right-aligned so the decimals line up.
                MigraDocCore.DocumentObjectModel.Tables.Table tableIOS = section.AddTable();
                tableIOS.Style = "Table";
                tableIOS.Format.Font.Size = variable.fonSizePrn;
                tableIOS.Format.Font.Name = "Blogger Sans";

                tableIOS.Borders.Color = MigraDocCore.DocumentObjectModel.Colors.Black;
                tableIOS.Borders.Width = 0.1;
                tableIOS.Borders.Left.Width = 0.1;
                tableIOS.Borders.Right.Width = 0.1;
                tableIOS.Rows.LeftIndent = 0;

                column = tableIOS.AddColumn(Unit.FromCentimeter(1.0));
                column.Format.Alignment = ParagraphAlignment.Left;

                column = tableIOS.AddColumn(Unit.FromCentimeter(5.0));
                column.Format.Alignment = ParagraphAlignment.Left;

                column = tableIOS.AddColumn(Unit.FromCentimeter(2.5));
                column.Format.Alignment = ParagraphAlignment.Left;

                column = tableIOS.AddColumn(Unit.FromCentimeter(3.5));
                column.Format.Alignment = ParagraphAlignment.Left;

                column = tableIOS.AddColumn(Unit.FromCentimeter(2.5));
                column.Format.Alignment = ParagraphAlignment.Right;

                column = tableIOS.AddColumn(Unit.FromCentimeter(2.5));
                column.Format.Alignment = ParagraphAlignment.Right;

                column = tableIOS.AddColumn(Unit.FromCentimeter(3));
                column.Format.Alignment = ParagraphAlignment.Right;



                // Column headings for the open items. Cell 6 holds debit minus credit for each row
                // and for the totals row.
                row = tableIOS.AddRow();
                row.HeadingFormat = true;
                row.Format.Alignment = ParagraphAlignment.Center;
                row.Format.Font.Bold = true;
                row.Cells[0].AddParagraph("RB");
                row.Cells[1].AddParagraph("Broj dokumenta");
                row.Cells[2].AddParagraph("Datum dokumenta");
                row.Cells[3].AddParagraph("Datum dospeća");
                row.Cells[4].AddParagraph("Duguje");
                row.Cells[5].AddParagraph("Potražuje");
                row.Cells[6].AddParagraph("Saldo (duguje-potražuje)");


                // Closes the partner reader before the open-items command is executed on the same
                // connection.
                rdr.Close();

                //----- invoice details -----
                strSql = "select *, sum(duguje) as _duguje, sum(potrazuje) as _potrazuje from uplateview where datumDospecaObaveze <= now() and idPP = @idPP GROUP BY brDokVeze, idPP having _duguje != _potrazuje ";



                // The open-items query takes only entries whose due date is not later than now,
                // for this partner. It groups them by brDokVeze and sums debit and credit per
                // group. It keeps only groups where the two sums differ. An invoice of 100 with a
                // payment of 60 gives a row of 100, 60 and 40. A fully paid 100/100 group is
                // dropped.
                cmd = new MySqlCommand(strSql, mConnection);
                cmd.Parameters.AddWithValue("@idPP", idPP);
                rdr = cmd.ExecuteReader();
                // rb is pre-incremented before it is printed, so numbering starts at 1 and follows
                // the order the reader returns rows.
                int rb = 0;
                double totalMustBe = 0;
                double totalHave = 0;

                while (rdr.Read())
                {
                    row = tableIOS.AddRow();
                    row.Cells[0].AddParagraph((++rb).ToString());
                    row.Cells[1].AddParagraph(rdr["brDokVeze"].ToString());
                    // If a date value cannot be converted, the exception is caught and ignored.
                    // That row's date cell stays empty and the remaining cells are still filled.
                    try
                    {
                        DateTime tmpDate = Convert.ToDateTime(rdr["datumDokumenta"].ToString());
                        row.Cells[2].AddParagraph(tmpDate.ToString("dd.MM.yyyy"));
                    }
                    catch (Exception ex)
                    {

                        
                    };
                    try
                    {
                        DateTime tmpDate = Convert.ToDateTime(rdr["datumDospecaObaveze"].ToString());
                        row.Cells[3].AddParagraph(tmpDate.ToString("dd.MM.yyyy"));
                    }
                    catch (Exception ex)
                    {


                    }
                    ;

                    double _duguje = toDouble(rdr["_duguje"].ToString());
                    double _potrazuje = toDouble(rdr["_potrazuje"].ToString());

                    row.Cells[4].AddParagraph(_duguje.ToString("N2"));
                    row.Cells[5].AddParagraph(_potrazuje.ToString("N2"));
                    row.Cells[6].AddParagraph((_duguje - _potrazuje).ToString("N2"));


                    // Running totals over every printed row, used by the totals row after the
                    // loop.
                    totalMustBe += _duguje;
                    totalHave += _potrazuje;
                }


                rdr.Close();

                //========= Dodaj 'Total' row
                row.Format.Font.Name = "Blogger Sans";
                // The totals row fills only the three amount columns. Rows of 100/60 and 50/0 give
                // 150.00, 60.00 and 90.00. With no open items it prints 0.00 three times.
                row = tableIOS.AddRow();
                row.Cells[4].AddParagraph(totalMustBe.ToString("N2"));
                row.Cells[5].AddParagraph(totalHave.ToString("N2"));
                row.Cells[6].AddParagraph((totalMustBe - totalHave).ToString("N2"));

                //=========- Napomena
                String mStrNapomena = @"Molimo Vas da, saglasno članu 22. Zakona o računovodstvu i članu 12. Pravilnika o načinu i rokovima vršenja popisa i usklađivanja knjigovodstvenog stanja sa stvarnim stanjem, proverite stanje obaveza i potraživanja iskazano u Vašim poslovnim knjigama i da nas o tome obavestite u roku od 8 dana slanjem jednog potpisanog primerka ovog IOS. ";

                // The fixed request text sits 1 cm below the table at 10 pt. It is followed by an
                // empty spacer paragraph that pushes the sender signature block down another 1 cm.
                paragraph = section.AddParagraph();
                paragraph.Format.Font.Name = "Blogger Sans";
                paragraph.Format.SpaceBefore = "1cm";
                paragraph.Format.Font.Size = "10";
                paragraph.AddFormattedText(mStrNapomena);
                paragraph = section.AddParagraph();
                paragraph.Format.SpaceBefore = "1cm";


                // Borderless signature table for the sender with columns of 5, 10 and 5 cm, 20 cm
                // in all. Only cells 0 and 2 are used, so the labels sit at the two outer edges.
                MigraDocCore.DocumentObjectModel.Tables.Table tFoot = section.AddTable();
                tFoot.Format.Font.Name = "Blogger Sans";
                tFoot.Format.Font.Size = "8";
                tFoot.Borders.Width = 0;

                tFoot.Borders.Left.Width = 0;
                tFoot.Borders.Right.Width = 0;
                tFoot.Rows.LeftIndent = 0;
                tFoot.Borders.Bottom.Width = 0;

                column = tFoot.AddColumn(Unit.FromCentimeter(5.0));
                column.Format.Alignment = ParagraphAlignment.Center;

                column = tFoot.AddColumn(Unit.FromCentimeter(10));
                column.Format.Alignment = ParagraphAlignment.Center;


                column = tFoot.AddColumn(Unit.FromCentimeter(5));
                column.Format.Alignment = ParagraphAlignment.Center;

                row = tFoot.AddRow();
                row.Cells[0].AddParagraph("Mesto i datum");
                row.Cells[2].AddParagraph("Pečat i potpis odgovornog lica\r\nu pravnom licu");

                row = tFoot.AddRow();
                // The place comes from mPrometa and the date is today. Both are fixed when the
                // method runs, not at render time.
                row.Cells[0].AddParagraph(String.Format("{0}, {1}", variable.mPrometa, DateTime.Now.ToString("dd.MM.yyyy")));
                row.Cells[2].AddParagraph("\r\n_______________");


                //=========- Napomena
                mStrNapomena = "NAPOMENA pravnog lica dužnika/ poverioca:\r\nOsporavamo iskazano stanje u CELINI - DELIMIČNO za iznos od dinara ____________________ iz sledećih razloga:";

                // The counterpart's note section starts 2 cm lower, with blank lines printed in
                // the text to be filled in by hand.
                paragraph = section.AddParagraph();
                paragraph.Format.SpaceBefore = "2cm";
                paragraph.Format.Font.Name = "Blogger Sans";
                paragraph.Format.Font.Size = "10";
                paragraph.AddFormattedText(mStrNapomena);

                paragraph = section.AddParagraph();
                paragraph.Format.SpaceBefore = "2cm";
                // Same 5, 10 and 5 cm layout for the counterpart's signature. Both of its cells
                // are blank lines to be signed on paper.
                MigraDocCore.DocumentObjectModel.Tables.Table tFoot2 = section.AddTable();
                tFoot2.Format.Font.Name = "Blogger Sans";
                tFoot2.Format.Font.Size = "8";
                tFoot2.Borders.Width = 0;

                tFoot2.Borders.Left.Width = 0;
                tFoot2.Borders.Right.Width = 0;
                tFoot2.Rows.LeftIndent = 0;
                tFoot2.Borders.Bottom.Width = 0;

                column = tFoot2.AddColumn(Unit.FromCentimeter(5.0));
                column.Format.Alignment = ParagraphAlignment.Center;

                column = tFoot2.AddColumn(Unit.FromCentimeter(10));
                column.Format.Alignment = ParagraphAlignment.Center;


                column = tFoot2.AddColumn(Unit.FromCentimeter(5));
                column.Format.Alignment = ParagraphAlignment.Center;

                row = tFoot2.AddRow();
                row.Cells[0].AddParagraph("Mesto i datum");
                row.Cells[2].AddParagraph("Pečat i potpis odgovornog lica \r\npravnog lica dužnika/poverioca");

                row = tFoot2.AddRow();
                row.Cells[0].AddParagraph("\r\n_______________");
                row.Cells[2].AddParagraph("\r\n_______________");


                document.UseCmykColor = true;
                const bool unicode = true;
                // With the unicode flag set, the renderer embeds text as Unicode, so the accented
                // letters in the fixed texts print correctly.
                PdfDocumentRenderer pdfRenderer = new PdfDocumentRenderer(unicode);
                pdfRenderer.Document = document;
                pdfRenderer.RenderDocument();
                // makeDirectory returns the folder without a trailing separator, so one is added
                // before the file name.
                string folder = makeDirectory() + System.IO.Path.DirectorySeparatorChar;
                pdfRenderer.Save(folder + pdfimeFajla2);

                mConnection.Close();

                mConnection.Clone();
            }

        }
        /// <summary>
        /// Returns the folder tmpFolder/ios_ plus the company name with all spaces removed. It
        /// creates the folder, and any missing parent folders, when it does not exist yet. Calling
        /// it again for an existing folder just returns the path.
        /// </summary>
        private string makeDirectory ()
        {


            string exePath = System.AppDomain.CurrentDomain.BaseDirectory;
            string fullPath = System.IO.Path.GetFullPath(exePath);
            string pathRoot = System.IO.Path.GetPathRoot(fullPath);
            // Removing spaces from firma keeps the folder name a single token. No other characters
            // are changed here.
            string strFirma = "ios_" + variable.firma.Replace(" ", "");

            string strFolder = System.IO.Path.Combine(variable.tmpFolder, strFirma);

            if (!System.IO.Directory.Exists(strFolder))
            {
                System.IO.Directory.CreateDirectory(strFolder);
            }

            return strFolder;
        }
        /// <summary>
        /// Expects odDatuma and doDatuma as dd.MM.yyyy. Only their month and year are used to build
        /// the range. Writes one row per registration and one column per month, then saves the file
        /// under tmpFolder with a name based on ticks and passes its path to openFile.
        /// </summary>
        public void makeReportVehicle (string idPP, string odDatuma, string doDatuma, string nazivPP)
        {

            // Cuts the year at offset 6 and the month at offset 3 to form a yyyyMM key. Being
            // fixed-width digits, these keys compare in calendar order as plain strings, which the
            // range filter in the query relies on.
            string _od = odDatuma.Substring(6, 4) + odDatuma.Substring(3, 2);
            string _do = doDatuma.Substring(6, 4) + doDatuma.Substring(3, 2);


            // Joins the invoice items to the article, invoice and tax-rate tables. It keeps rows
            // for this partner whose yyyyMM invoice month lies in the range, both ends included.
            // It sums the item totals per registration, roba flag and month. Sorting by
            // registration then month keeps each registration's rows together, and the
            // row-building loop below depends on that.
            string strSql = "SELECT faktureview.brojDokumenta," +
    " sum(elfakture.ukupnoStavka) as ukupno, " +
    "artikli.roba, " +
    "faktureview.idPP, " +
    "faktureview._datumDok, " +
    "faktureview.reg, " +
    "SUBSTRING(faktureview._datumDok, 1, 6) as _meseci " +
    "FROM " +
    " elfakture " +
    " INNER JOIN " +
    " artikli " +
    "  ON " +
    "  elfakture.idArt = artikli._unID " +
    "  INNER JOIN " +
    " faktureview " +
    " ON " +
    " elfakture.idFakture = faktureview.id " +
    "  INNER JOIN " +
    " poreskestope " +
    " ON " +
    " elfakture.idPoreskeStope = poreskestope.t_id " +
            "where idpp = @idPP and SUBSTRING(faktureview._datumDok, 1, 6) >= @od and SUBSTRING(faktureview._datumDok, 1, 6) <= @do " +
        " GROUP BY reg, roba, SUBSTRING(faktureview._datumDok, 1, 6) " +
        " order by reg, SUBSTRING(faktureview._datumDok, 1, 6);";

            // Counts the months in the range, both ends included, as the year difference times 12
            // plus the month difference plus one. From month 11 of one year to month 2 of the next
            // gives 1*12 + 2 - 11 + 1 = 4 month columns.
            int noElements = (toInt(_do.Substring(0, 4)) - toInt(_od.Substring(0, 4))) * 12 + toInt(_do.Substring(4, 2)) - toInt(_od.Substring(4, 2)) + 1;

            using (MySqlConnection mConnection = new MySqlConnection(variable.connStr))
            {
                mConnection.Open();

                Document document = new Document();

                document.DefaultPageSetup.PageFormat = PageFormat.A4;
                // Landscape A4 leaves 29.7 - 1 = 28.7 cm between the side margins. The 4 cm label
                // column plus 2 cm per month fits up to 12 months, since 4 + 24 = 28 cm.
                document.DefaultPageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Landscape;
                document.DefaultPageSetup.TopMargin = "1.0cm";
                document.DefaultPageSetup.LeftMargin = "0.5cm";
                document.DefaultPageSetup.RightMargin = "0.5cm";
                document.DefaultPageSetup.BottomMargin = "1.5cm";
                document.DefaultPageSetup.FooterDistance = "0.7cm";
                Section section = document.AddSection();

                Paragraph footer = section.Footers.Primary.AddParagraph();

                footer.Format.Alignment = ParagraphAlignment.Center;
                footer.Format.Font.Size = 7;
                footer.AddText("Power by reports.example * https://reports.example * EMail:info@reports.example  ");
                footer.AddText("\r\nStrana ");
                footer.AddPageField();
                footer.AddText(" od ");
                footer.AddNumPagesField();


                String mPrimLice = variable.firma + "\r\nAdresa: " + variable.fAdresa + "\r\nMesto: " + variable.fMesto + "\r\nPIB: " + variable.pib + "\r\nMB: " + variable.__maticniBroj + "\r\n telefon: " + variable.telefon;

                footer.AddLineBreak();

                Paragraph paragraph = section.AddParagraph();
                paragraph.Format.Alignment = ParagraphAlignment.Left;
                paragraph.Format.Font.Size = 8;
                paragraph.Format.Font.Name = "Blogger Sans";
                paragraph.AddFormattedText("Štampano ", TextFormat.Italic);
                paragraph.AddDateField("dd.MM.yyyy HH:mm");

                String headerStrZahtev = "Izveštaj utroška po vozilu za PP- "+ nazivPP + " i period od " + odDatuma + " do " + doDatuma;
                paragraph = section.AddParagraph();
                paragraph.Format.SpaceBefore = "0.4cm";
                paragraph.Format.Font.Size = 11;
                paragraph.Format.Font.Name = "Blogger Sans";
                paragraph.Format.Alignment = ParagraphAlignment.Center;
                paragraph.AddFormattedText(headerStrZahtev, TextFormat.Bold);

                paragraph = section.AddParagraph();
                paragraph.AddLineBreak();
                paragraph.AddLineBreak();

                // Ticks change between runs, so each report gets a new file name and never
                // replaces an earlier one.
                string pdfimeFajla2 = DateTime.Now.Ticks.ToString() + ".pdf";

                MigraDocCore.DocumentObjectModel.Tables.Table table = section.AddTable();
                table.Style = "Table";
                // The grid prints one point smaller than fonSizePrn, for example 9 pt with the
                // default of 10.
                table.Format.Font.Size = variable.fonSizePrn - 1;
                table.Format.Font.Name = "Blogger Sans";
                table.Borders.Color = MigraDocCore.DocumentObjectModel.Colors.Black;
                table.Borders.Width = 0;
                table.Borders.Left.Width = 0.5;
                table.Borders.Right.Width = 0.5;
                table.Borders.Top.Width = 1;
                table.Borders.Bottom.Width = 1;
                table.Rows.LeftIndent = 0;

                // Column 0 holds the registration. Columns 1 through noElements hold one month
                // each, in order from the start month.
                Column column = table.AddColumn(Unit.FromCentimeter(4.0));
                column.Format.Alignment = ParagraphAlignment.Left;
                for (int j = 0; j <= noElements - 1; j++)
                {
                    column = table.AddColumn(Unit.FromCentimeter(2.0));
                    column.Format.Alignment = ParagraphAlignment.Right;
                }

                MySqlCommand mCommand;
                MySqlDataReader mReader;


                mCommand = new MySqlCommand(strSql, mConnection);
                mCommand.Parameters.AddWithValue("@idPP", idPP);
                mCommand.Parameters.AddWithValue("@od", _od);
                mCommand.Parameters.AddWithValue("@do", _do);
                mReader = mCommand.ExecuteReader();

                Row row = null;
                string tmpRegistracija = "";

                // The first row is the month heading. Its cell 0 is left empty, and cell j+1 is
                // labeled from the start date plus j months.
                row = table.AddRow();
               // ParseExact throws if odDatuma is not exactly dd.MM.yyyy, with two-digit day and
               // month and a four-digit year.
               DateTime parsedDate = DateTime.ParseExact(odDatuma, "dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture);

                for (int j = 0; j <= noElements - 1; j++)
                {
                    DateTime dt1 = parsedDate.AddMonths(j);

                    row.Cells[j + 1].AddParagraph(dt1.ToString().Substring(3, 7));
                }

                while (mReader.Read())
                {

                    string _meseci = mReader["_meseci"].ToString();
                    // Maps a row's yyyyMM month to its column with the same formula used for
                    // noElements, counted from the start month. With a start month of 11, month 2
                    // of the next year maps to 1*12 + 2 - 11 + 1 = 4, the fourth month column.
                    int _mesec = (toInt(_meseci.Substring(0, 4)) - parsedDate.Year) * 12 + toInt(_meseci.Substring(4, 2)) - parsedDate.Month + 1;

                    // Each amount is tagged "R", or "Us" when roba is "N", so both kinds can be
                    // told apart when they share a cell.
                    string object_event = "R";
                    if (mReader["roba"].ToString() == "N")
                        object_event = "Us";


                    double ukupno = toDouble(mReader["ukupno"].ToString());

                    // A new grid row starts only when the registration changes. This yields one
                    // row per registration only because the query sorts by registration.
                    if (tmpRegistracija != mReader["reg"].ToString())
                    {
                        row = table.AddRow();

                        row.HeadingFormat = true;
                        row.Format.Font.Bold = false;
                        row.Format.Font.Name = "Blogger Sans";
                        row.Cells[0].AddParagraph(mReader["reg"].ToString());

                        tmpRegistracija = mReader["reg"].ToString();
                    }



                    // The query also groups by roba, so one registration and month can return two
                    // rows. Each one adds its own paragraph, and both amounts appear stacked in
                    // the same cell.
                    row.Cells[_mesec].AddParagraph(ukupno.ToString("N2") + "-" + object_event);

                }

                document.UseCmykColor = true;
                const bool unicode = true;
                PdfDocumentRenderer pdfRenderer = new PdfDocumentRenderer(unicode);
                pdfRenderer.Document = document;
                pdfRenderer.RenderDocument();

                // The file is rendered and saved first, then the same path is passed to openFile.
                pdfRenderer.Save(variable.tmpFolder + pdfimeFajla2);

                variable.openFile(variable.tmpFolder + pdfimeFajla2);

                mConnection.Close();

                mConnection.Clone();
            }






        }
        #endregion

        //============= CORE of APP==================
        public string pdvBroj = "";
        /// <summary>
        /// Instance field. The report methods above do not read it; they take everything from the
        /// static fields below.
        /// </summary>
        public string dataBase = null;
        public variable() { }


        /// <summary>
        /// Static fields shared across all instances. Both reports read the company identity from
        /// firma, fAdresa, fMesto, pib, __maticniBroj and telefon to build the sender block.
        /// </summary>
        public static string firma = "";
        public static string folderIn = "";
        /// <summary>
        /// Printed as the place on the sender signature line of the IOS, followed by today's date.
        /// </summary>
        public static string mPrometa = "";
        public static string folderOut = "";

        public static string tRacun = "";
        /// <summary>
        /// Base folder for report output. The IOS goes into a per-company subfolder built by
        /// makeDirectory, and the vehicle report's file name is appended to this value directly.
        /// </summary>
        public static string tmpFolder = "";
        public static string telefon = "";
        public static string pib = "";
        public static string fAdresa = "";
        public static string fMesto = "";

        public static string __OdgovornoLice = "";
        public static string __maticniBroj = "";
        public static Double __TipKase = 1;
        public static int _mKol = 0;
        public static int _zaokruzenje = 2;
        public static string invoice = "";

        public static string conn = "";
        public static string database = "";
        public static string _naziv_banke = "";
        /// <summary>
        /// Both report methods open a new MySQL connection with this string and close it when their
        /// using block ends.
        /// </summary>
        public static string connStr = "";
        public static string dataPath = @"c:\DataFolder\";

        public static string reklama = "N";
        public static string email = "";
        public static string revers = "";
        public static int _fonts = 9;
        public static string __printHeader = "Y";
        /// <summary>
        /// Font size for the IOS tables. The vehicle grid uses one point less.
        /// </summary>
        public static int fonSizePrn = 10;



        public static string SmtpServer = "";
        public static string MailAddress = "";
        public static string Credentials = "";
        public static string Port = "";
        public static string knjigovodja_email = "";
        public static string fromBill = "";
        public static string reply_email = "";
    }







}
