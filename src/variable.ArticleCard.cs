/*
 * Builds a PDF specification report for a single article over a date range and opens it. One MySQL
 * connection runs four queries in order: article header, calculations, work orders, and issued
 * invoices. Each query's reader is closed before the next one starts. Each query feeds one section
 * of a MigraDoc document. A section shows a numbered table and quantity totals, or a fixed "no
 * movement" sentence when the query returns nothing. The finished document is rendered with
 * PdfSharpCore, saved under tmpFolder with a tick-based file name, and passed to openFile.
 */
using System;
using MySql.Data.MySqlClient;
using MigraDocCore.Rendering;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using ComponentFactory.Krypton.Toolkit;
using System.Windows.Forms;
using System.Diagnostics;
using PdfSharpCore.Pdf;
namespace serviceVehicle
{
    partial class variable
    {

        /// <summary>
        /// odDatum and doDatum are passed as text straight into STR_TO_DATE with the MySQL 'EUR'
        /// date format (day.month.year), so they must use that form or the range filters will not
        /// match. idArt is compared against artikli._unID and against the article id column of each
        /// view.
        /// </summary>
        public void printSpecArt(string odDatum, string doDatum, string idArt)
        {
            // DateTime.Now.Ticks counts 100-nanosecond intervals, so each call gets a new numeric
            // file name in the shared temp folder instead of overwriting an earlier report.
            string nazFajla = DateTime.Now.Ticks.ToString() + ".pdf";
            string sqlStr = "";
            // The using block disposes the connection even if a query or rendering throws; the
            // explicit Close at the end only covers the normal path.
            using (MySqlConnection conn = new MySqlConnection(connStr))
            {
                conn.Open();
                MySqlCommand selCommand;
                // A single reader variable is reused for all four queries; each reader must be
                // closed before the next ExecuteReader because MySql.Data allows only one open
                // reader per connection.
                MySqlDataReader MyDataReader = null;
                // A4 portrait with 0.5 cm side margins leaves 21 − 0.5 − 0.5 = 20 cm of usable
                // width, which matches the column widths of every table added below.
                Document document = new Document();
                document.DefaultPageSetup.PageFormat = PageFormat.A4;
                document.DefaultPageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Portrait;
                document.DefaultPageSetup.TopMargin = "1.0cm";
                document.DefaultPageSetup.LeftMargin = "0.5cm";
                document.DefaultPageSetup.RightMargin = "0.5cm";
                document.DefaultPageSetup.BottomMargin = "0.5cm";
                document.DefaultPageSetup.FooterDistance = "0.7cm";
                Section section = document.AddSection();
                // The primary footer is repeated on every page. The page and page-count fields are
                // filled in at render time and produce "Strana N od M".
                Paragraph paragraph = section.Footers.Primary.AddParagraph();
                paragraph.Format.Alignment = ParagraphAlignment.Center;
                paragraph.Format.Font.Size = 7;
                paragraph.AddText("Power by service * http://vendor.example/ * EMail:info@vendor.example  ");
                paragraph.AddText("\r\nStrana ");
                paragraph.AddPageField();
                paragraph.AddText(" od ");
                paragraph.AddNumPagesField();
                // The company line is built from class fields (firma, fAdresa, fMesto, pib,
                // tRacun, telefon) set elsewhere, and goes at the top of the body rather than in a
                // header, so it appears only on the first page.
                string text = firma + ", " + fAdresa + ",  " + fMesto + " PIB: " + pib + " tr: " + tRacun + " telefon: " + telefon;
                paragraph = section.AddParagraph();
                paragraph.AddText(text);
                paragraph.AddLineBreak();
                paragraph.AddLineBreak();
                paragraph = section.AddParagraph();
                paragraph.Format.Alignment = ParagraphAlignment.Left;
                paragraph.Format.Font.Size = 8;
                paragraph.AddFormattedText("Štampano ", TextFormat.Italic);
                // The date field is evaluated when the PDF is rendered, so the print time is the
                // moment of rendering, not the moment of the query.
                paragraph.AddDateField("dd.MM.yyyy HH:mm");
                // The report period is shown exactly as the caller passed the strings; no
                // reformatting is applied.
                text = $"Spesifikacija artikla \r\nza period od {odDatum} do {doDatum}";
                paragraph = section.AddParagraph();
                paragraph.Format.SpaceBefore = "0.4cm";
                paragraph.Format.Font.Size = 11;
                paragraph.Format.Alignment = ParagraphAlignment.Center;
                paragraph.AddFormattedText(text, TextFormat.Bold);
                // Parameterised lookup of the article master record, used only for the name and
                // catalogue number shown under the title.
                sqlStr = "select * from artikli where _unID = @idArt;";
                selCommand = new MySqlCommand(sqlStr, conn);
                selCommand.Parameters.AddWithValue("@idArt", idArt);
                MyDataReader = selCommand.ExecuteReader();
                // The return value of Read is not checked; only the first matching row is used,
                // and the code relies on idArt matching an existing article.
                MyDataReader.Read();
                paragraph = section.AddParagraph();
                paragraph.Format.SpaceBefore = "0.4cm";
                paragraph.Format.Font.Size = 10;
                paragraph.Format.Alignment = ParagraphAlignment.Left;
                // Column values are turned into strings with ToString, so a database NULL prints
                // as an empty string.
                text = $"Naziv artikla: {MyDataReader["naziv"].ToString()} | Kataloški broj: {MyDataReader["kataloskiBroj"].ToString()}";
                paragraph.AddFormattedText(text, TextFormat.NotBold);
                // Closed here so the calculation query below can open its own reader on the same
                // connection.
                MyDataReader.Close();
                paragraph.AddLineBreak();
                paragraph.AddFormattedText("Analitika po kalkulacijama", TextFormat.NotBold);
                paragraph = section.AddParagraph();
                paragraph.AddLineBreak();
                // Both bounds are inclusive (>= and <=) and rows come sorted by datumDok, so the
                // RB numbering follows document date order.
                sqlStr = "select * from stkalkulacijeview where idArtikla = @idArt and datumDok >=  STR_TO_DATE(@odDatum, GET_FORMAT(DATE, 'EUR')) and datumDok <= STR_TO_DATE(@doDatum, GET_FORMAT(DATE, 'EUR')) order by datumDok";
                selCommand = new MySqlCommand(sqlStr, conn);
                selCommand.Parameters.AddWithValue("@idArt", idArt);
                selCommand.Parameters.AddWithValue("@odDatum", odDatum);
                selCommand.Parameters.AddWithValue("@doDatum", doDatum);
                MyDataReader = selCommand.ExecuteReader();
                // j is the running row number (RB) for a table; it is reset to 0 before each later
                // section so every table starts at 1.
                int j = 0;
                paragraph = section.AddParagraph();
                paragraph.Format.SpaceBefore = "0.4cm";
                paragraph.Format.Font.Size = 10;
                paragraph.Format.Alignment = ParagraphAlignment.Left;
                paragraph.AddFormattedText("Analitika po kalkulacijama.", TextFormat.NotBold);
                // HasRows is checked before any Read, so an empty result skips building the table
                // and the totals, and prints the "no movement" sentence instead.
                if (MyDataReader.HasRows)
                {
                    Table table = section.AddTable();
                    table.Style = "Table";
                    // fonSizePrn is a class field; table text is one point smaller than that
                    // value.
                    table.Format.Font.Size = fonSizePrn - 1;
                    table.Format.Font.Name = "Blogger Sans";
                    table.Borders.Color = Colors.Black;
                    table.Borders.Width = 0.1;
                    table.Borders.Left.Width = 0.1;
                    table.Borders.Right.Width = 0.1;
                    table.Rows.LeftIndent = 0;
                    // The eight widths sum to 1.0+1.8+1.8+1.9+5.0+2.2+3.1+3.2 = 20.0 cm, exactly
                    // the printable width. Widening one column needs another to shrink, or the
                    // table overflows the right margin.
                    Column column = table.AddColumn("1.0cm");
                    column.Format.Alignment = ParagraphAlignment.Left;
                    column = table.AddColumn("1.8cm");
                    column.Format.Alignment = ParagraphAlignment.Left;
                    column = table.AddColumn("1.8cm");
                    column.Format.Alignment = ParagraphAlignment.Left;
                    column = table.AddColumn("1.9cm");
                    column.Format.Alignment = ParagraphAlignment.Left;
                    column = table.AddColumn("5.0cm");
                    column.Format.Alignment = ParagraphAlignment.Left;
                    column = table.AddColumn("2.2cm");
                    column.Format.Alignment = ParagraphAlignment.Right;
                    column = table.AddColumn("3.1cm");
                    column.Format.Alignment = ParagraphAlignment.Right;
                    column = table.AddColumn("3.2cm");
                    column.Format.Alignment = ParagraphAlignment.Right;
                    // HeadingFormat marks this row as a heading, so MigraDoc repeats it at the top
                    // of every page the table spans.
                    Row row = table.AddRow();
                    row.HeadingFormat = true;
                    row.Format.Alignment = ParagraphAlignment.Center;
                    row.Format.Font.Bold = true;
                    row.Cells[0].AddParagraph("RB");
                    row.Cells[1].AddParagraph("Dat. Kalk.");
                    row.Cells[2].AddParagraph("Broj Kalk.");
                    row.Cells[3].AddParagraph("PIB");
                    row.Cells[4].AddParagraph("Naziv");
                    row.Cells[5].AddParagraph("Količina");
                    row.Cells[6].AddParagraph("Cena sa rab.");
                    row.Cells[7].AddParagraph("Ukupno");
                    // ukupnoKol sums kolicina over all calculation rows; it is printed after the
                    // table as the total quantity acquired.
                    double ukupnoKol = 0;
                    while (MyDataReader.Read())
                    {
                        row = table.AddRow();
                        // The pre-increment inside the call makes the first data row show 1, the
                        // second 2, and so on.
                        row.Cells[0].AddParagraph(((j = j + 1)).ToString());
                        try
                        {
                            // The date is round-tripped through its string form and parsed with
                            // the current culture. If parsing fails, the empty catch leaves the
                            // date cell blank and the row is still written.
                            DateTime mdate = Convert.ToDateTime(MyDataReader["datumDok"].ToString());
                            row.Cells[1].AddParagraph(mdate.ToString("dd.MM.yyyy"));
                        }
                        catch { }
                        row.Cells[2].AddParagraph(MyDataReader["brojK"].ToString());
                        row.Cells[3].AddParagraph(MyDataReader["pib"].ToString());
                        row.Cells[4].AddParagraph(MyDataReader["nazivfirme"].ToString());
                        row.Cells[5].AddParagraph(MyDataReader["kolicina"].ToString());
                        // Unit price is derived as line total divided by quantity and rounded to
                        // two decimals. For example, ukupno 250 and kolicina 3 give 83.333…,
                        // printed as 83.33.
                        row.Cells[6].AddParagraph(Math.Round((toDouble(MyDataReader["ukupno"].ToString()) / toDouble(MyDataReader["kolicina"].ToString())), 2).ToString());
                        row.Cells[7].AddParagraph(MyDataReader["ukupno"].ToString());
                        ukupnoKol = ukupnoKol + toDouble(MyDataReader["kolicina"].ToString());
                    }
                    paragraph = section.AddParagraph();
                    paragraph.Format.SpaceBefore = "0.4cm";
                    paragraph.Format.Font.Size = 10;
                    paragraph.Format.Alignment = ParagraphAlignment.Left;
                    paragraph.AddFormattedText("Specifikacija po Kalkulacijama u jedinici mere", TextFormat.NotBold);
                    paragraph.AddLineBreak();
                    // The double total is interpolated with default formatting, so a whole number
                    // prints without decimals (for example 12) and a fraction prints with the
                    // current culture's separator.
                    text = $"Ukupno je nabavljeno  {ukupnoKol} ";
                    paragraph.AddFormattedText(text, TextFormat.NotBold);
                }
                else
                {
                    // Shown in place of the table when the calculation query returned no rows for
                    // the period.
                    paragraph = section.AddParagraph();
                    paragraph.Format.SpaceBefore = "0.4cm";
                    paragraph.Format.Font.Size = 10;
                    paragraph.Format.Alignment = ParagraphAlignment.Left;
                    paragraph.AddFormattedText("Ne postoji promet artikla za izabrani vremenski period.", TextFormat.NotBold);
                }
                // Closed on both branches so the work-order query can run on the same connection.
                MyDataReader.Close();
                paragraph = section.AddParagraph();
                paragraph.AddLineBreak();
                paragraph.AddFormattedText("Analitika po radnim nalozima", TextFormat.NotBold);
                // Same inclusive date window as the calculations, but filtered on datumNaloga from
                // rnelmview and ordered by it.
                sqlStr = "select * from rnelmview where idArt = @idArt and datumNaloga >=  STR_TO_DATE(@odDatum, GET_FORMAT(DATE, 'EUR')) and datumNaloga <= STR_TO_DATE(@doDatum, GET_FORMAT(DATE, 'EUR')) order by datumNaloga";
                selCommand = new MySqlCommand(sqlStr, conn);
                selCommand.Parameters.AddWithValue("@idArt", idArt);
                selCommand.Parameters.AddWithValue("@odDatum", odDatum);
                selCommand.Parameters.AddWithValue("@doDatum", doDatum);
                MyDataReader = selCommand.ExecuteReader();
                // Restarts RB numbering for the work-order table.
                j = 0;
                if (MyDataReader.HasRows)
                {
                    Table table = section.AddTable();
                    table.Style = "Table";
                    table.Format.Font.Size = fonSizePrn - 1;
                    table.Format.Font.Name = "Blogger Sans";
                    table.Borders.Color = Colors.Black;
                    table.Borders.Width = 0.1;
                    table.Borders.Left.Width = 0.1;
                    table.Borders.Right.Width = 0.1;
                    table.Rows.LeftIndent = 0;
                    // Nine columns here, summing to 1.0+1.8+1.8+1.9+4.0+3.2+4.1+1.1+1.1 = 20.0 cm.
                    // The name column is narrower than in the other tables to make room for the
                    // two status columns.
                    Column column = table.AddColumn("1.0cm");
                    column.Format.Alignment = ParagraphAlignment.Left;
                    column = table.AddColumn("1.8cm");
                    column.Format.Alignment = ParagraphAlignment.Left;
                    column = table.AddColumn("1.8cm");
                    column.Format.Alignment = ParagraphAlignment.Left;
                    column = table.AddColumn("1.9cm");
                    column.Format.Alignment = ParagraphAlignment.Left;
                    column = table.AddColumn("4.0cm");
                    column.Format.Alignment = ParagraphAlignment.Left;
                    column = table.AddColumn("3.2cm");
                    column.Format.Alignment = ParagraphAlignment.Right;
                    column = table.AddColumn("4.1cm");
                    column.Format.Alignment = ParagraphAlignment.Right;
                    column = table.AddColumn("1.1cm");
                    column.Format.Alignment = ParagraphAlignment.Center;
                    column = table.AddColumn("1.1cm");
                    column.Format.Alignment = ParagraphAlignment.Center;
                    Row row = table.AddRow();
                    row.HeadingFormat = true;
                    row.Format.Alignment = ParagraphAlignment.Center;
                    row.Format.Font.Bold = true;
                    row.Cells[0].AddParagraph("RB");
                    row.Cells[1].AddParagraph("Dat. RN");
                    row.Cells[2].AddParagraph("Broj RN");
                    row.Cells[3].AddParagraph("PIB");
                    row.Cells[4].AddParagraph("Naziv");
                    row.Cells[5].AddParagraph("Količina");
                    row.Cells[6].AddParagraph("Cena sa rab.");
                    // A/Z shows stanjeNaloga and F/N shows Status, each as the raw column text.
                    row.Cells[7].AddParagraph("A/Z");
                    row.Cells[8].AddParagraph("F/N");
                    // Four totals are kept: every quantity, quantity on orders whose stanjeNaloga
                    // is not "A", quantity whose status is "N", and quantity whose status is
                    // anything else.
                    double ukupnoKol = 0;
                    double ukupnoKolFin = 0;
                    double ukupnoKolFak = 0;
                    double ukupnoKolNEfak = 0;
                    while (MyDataReader.Read())
                    {
                        row = table.AddRow();
                        row.Cells[0].AddParagraph(((j = j + 1)).ToString());
                        try
                        {
                            DateTime mdate = Convert.ToDateTime(MyDataReader["datumNaloga"].ToString());
                            row.Cells[1].AddParagraph(mdate.ToString("dd.MM.yyyy"));
                        }
                        catch { }
                        row.Cells[2].AddParagraph(MyDataReader["brojRN"].ToString());
                        row.Cells[3].AddParagraph(MyDataReader["pib"].ToString());
                        row.Cells[4].AddParagraph(MyDataReader["nazivfirme"].ToString());
                        row.Cells[5].AddParagraph(MyDataReader["kolicina"].ToString());
                        // Unit price is derived from ukupnoStavka ÷ kolicina and rounded to two
                        // decimals, the same way as in the calculation table.
                        row.Cells[6].AddParagraph(Math.Round((toDouble(MyDataReader["ukupnoStavka"].ToString()) / toDouble(MyDataReader["kolicina"].ToString())), 2).ToString());
                        row.Cells[7].AddParagraph(MyDataReader["stanjeNaloga"].ToString());
                        row.Cells[8].AddParagraph(MyDataReader["Status"].ToString());
                        // Both branches add the row's quantity to ukupnoKol; only the else branch
                        // also adds it to ukupnoKolFin. A row with stanjeNaloga "Z" therefore
                        // counts toward both totals, while "A" counts toward ukupnoKol alone.
                        if ((MyDataReader["stanjeNaloga"].ToString()) == "A")
                        {
                            ukupnoKol = ukupnoKol + toDouble(MyDataReader["kolicina"].ToString());
                        }
                        else
                        {
                            ukupnoKol = ukupnoKol + toDouble(MyDataReader["kolicina"].ToString());
                            ukupnoKolFin = ukupnoKolFin + toDouble(MyDataReader["kolicina"].ToString());
                        }
                        // The comparison is exact and case-sensitive on the string value. Any
                        // value other than "N", including an empty one from NULL, is counted as
                        // invoiced.
                        if (MyDataReader["status"].ToString() == "N")
                        {
                            ukupnoKolNEfak = ukupnoKolNEfak + toDouble(MyDataReader["kolicina"].ToString());
                        }
                        else
                        {
                            ukupnoKolFak = ukupnoKolFak + toDouble(MyDataReader["kolicina"].ToString());
                        }
                    }
                    paragraph = section.AddParagraph();
                    paragraph.Format.SpaceBefore = "0.4cm";
                    paragraph.Format.Font.Size = 10;
                    paragraph.Format.Alignment = ParagraphAlignment.Left;
                    paragraph.AddFormattedText("Specifikacija po RN u jedinici mere", TextFormat.NotBold);
                    paragraph.AddLineBreak();
                    // ukupnoKolFin is always less than or equal to ukupnoKol, and ukupnoKolNEfak
                    // plus ukupnoKolFak always equals ukupnoKol, since every row feeds exactly one
                    // side of each split.
                    text = $"Ugrađeno je {ukupnoKol} | Finalizovana je {ukupnoKolFin}";
                    paragraph.AddFormattedText(text, TextFormat.NotBold);
                    paragraph.AddLineBreak();
                    text = $"Nefakturisano je {ukupnoKolNEfak} | Fakturisano je {ukupnoKolFak}";
                    paragraph.AddFormattedText(text, TextFormat.NotBold);
                }
                else
                {
                    // Shown in place of the work-order table when no orders fall inside the
                    // period.
                    paragraph = section.AddParagraph();
                    paragraph.Format.SpaceBefore = "0.4cm";
                    paragraph.Format.Font.Size = 10;
                    paragraph.Format.Alignment = ParagraphAlignment.Left;
                    paragraph.AddFormattedText("Ne postoji promet artikla za izabrani vremenski period.", TextFormat.NotBold);
                }
                // Closed before the invoice query reuses the connection.
                MyDataReader.Close();
                // Invoice lines come from fakturestavke with the same inclusive datumDok window
                // and ordering as the calculation section.
                sqlStr = "select * from fakturestavke where idArt = @idArt and datumDok >=  STR_TO_DATE(@odDatum, GET_FORMAT(DATE, 'EUR')) and datumDok <= STR_TO_DATE(@doDatum, GET_FORMAT(DATE, 'EUR')) order by datumDok";
                selCommand = new MySqlCommand(sqlStr, conn);
                selCommand.Parameters.AddWithValue("@idArt", idArt);
                selCommand.Parameters.AddWithValue("@odDatum", odDatum);
                selCommand.Parameters.AddWithValue("@doDatum", doDatum);
                MyDataReader = selCommand.ExecuteReader();
                // Restarts RB numbering for the invoice table.
                j = 0;
                paragraph = section.AddParagraph();
                paragraph.Format.SpaceBefore = "0.4cm";
                paragraph.Format.Font.Size = 10;
                paragraph.Format.Alignment = ParagraphAlignment.Left;
                paragraph.AddFormattedText("Analitika po izdatim fakturama.", TextFormat.NotBold);
                // Same empty-result handling as the earlier sections: the heading paragraph above
                // is always printed, and the table appears only if rows exist.
                if (MyDataReader.HasRows)
                {
                    Table table = section.AddTable();
                    table.Style = "Table";
                    table.Format.Font.Size = fonSizePrn - 1;
                    table.Format.Font.Name = "Blogger Sans";
                    table.Borders.Color = Colors.Black;
                    table.Borders.Width = 0.1;
                    table.Borders.Left.Width = 0.1;
                    table.Borders.Right.Width = 0.1;
                    table.Rows.LeftIndent = 0;
                    // Same 20 cm, eight-column layout as the calculation table, so the two
                    // sections line up when printed.
                    Column column = table.AddColumn("1.0cm");
                    column.Format.Alignment = ParagraphAlignment.Left;
                    column = table.AddColumn("1.8cm");
                    column.Format.Alignment = ParagraphAlignment.Left;
                    column = table.AddColumn("1.8cm");
                    column.Format.Alignment = ParagraphAlignment.Left;
                    column = table.AddColumn("1.9cm");
                    column.Format.Alignment = ParagraphAlignment.Left;
                    column = table.AddColumn("5.0cm");
                    column.Format.Alignment = ParagraphAlignment.Left;
                    column = table.AddColumn("2.2cm");
                    column.Format.Alignment = ParagraphAlignment.Right;
                    column = table.AddColumn("3.1cm");
                    column.Format.Alignment = ParagraphAlignment.Right;
                    column = table.AddColumn("3.2cm");
                    column.Format.Alignment = ParagraphAlignment.Right;
                    Row row = table.AddRow();
                    row.HeadingFormat = true;
                    row.Format.Alignment = ParagraphAlignment.Center;
                    row.Format.Font.Bold = true;
                    row.Cells[0].AddParagraph("RB");
                    row.Cells[1].AddParagraph("Dat. Fak.");
                    row.Cells[2].AddParagraph("Broj Fak.");
                    row.Cells[3].AddParagraph("PIB");
                    row.Cells[4].AddParagraph("Naziv");
                    row.Cells[5].AddParagraph("Količina");
                    row.Cells[6].AddParagraph("Cena sa rab.");
                    row.Cells[7].AddParagraph("Ukupno");
                    // ukupnoKol here is a new local scoped to this block and holds only the
                    // invoiced quantity.
                    double ukupnoKol = 0;
                    while (MyDataReader.Read())
                    {
                        row = table.AddRow();
                        row.Cells[0].AddParagraph(((j = j + 1)).ToString());
                        try
                        {
                            DateTime mdate = Convert.ToDateTime(MyDataReader["datumDok"].ToString());
                            row.Cells[1].AddParagraph(mdate.ToString("dd.MM.yyyy"));
                        }
                        catch { }
                        row.Cells[2].AddParagraph(MyDataReader["brojDokumenta"].ToString());
                        row.Cells[3].AddParagraph(MyDataReader["pib"].ToString());
                        row.Cells[4].AddParagraph(MyDataReader["nazivfirme"].ToString());
                        row.Cells[5].AddParagraph(MyDataReader["kolicina"].ToString());
                        // Unit price is ukupnoStavka ÷ kolicina rounded to two decimals; the last
                        // column shows ukupnoStavka as stored.
                        row.Cells[6].AddParagraph(Math.Round((toDouble(MyDataReader["ukupnoStavka"].ToString()) / toDouble(MyDataReader["kolicina"].ToString())), 2).ToString());
                        row.Cells[7].AddParagraph(MyDataReader["ukupnoStavka"].ToString());
                        ukupnoKol = ukupnoKol + toDouble(MyDataReader["kolicina"].ToString());
                    }
                    paragraph = section.AddParagraph();
                    paragraph.Format.SpaceBefore = "0.4cm";
                    paragraph.Format.Font.Size = 10;
                    paragraph.Format.Alignment = ParagraphAlignment.Left;
                    paragraph.AddFormattedText("Specifikacija po Fakturama u jedinici mere", TextFormat.NotBold);
                    paragraph.AddLineBreak();
                    // Printed after the invoice table as the total invoiced quantity for the
                    // period.
                    text = $"Ukupno je fakturisano  {ukupnoKol} ";
                    paragraph.AddFormattedText(text, TextFormat.NotBold);
                }
                else
                {
                    paragraph = section.AddParagraph();
                    paragraph.Format.SpaceBefore = "0.4cm";
                    paragraph.Format.Font.Size = 10;
                    paragraph.Format.Alignment = ParagraphAlignment.Left;
                    paragraph.AddFormattedText("Ne postoji promet artikla za izabrani vremenski period.", TextFormat.NotBold);
                }
                // The last reader is closed before rendering; all database work is finished at
                // this point.
                MyDataReader.Close();
                // UseCmykColor makes the renderer emit colours in CMYK.
                document.UseCmykColor = true;
                // The true argument selects Unicode text encoding, which lets characters such as
                // Š, č and đ in the labels and data render correctly.
                PdfDocumentRenderer pdfRenderer = new PdfDocumentRenderer(true);
                pdfRenderer.Document = document;
                pdfRenderer.RenderDocument();
                // The full path is tmpFolder concatenated directly with the file name, so
                // tmpFolder must already end with a path separator.
                pdfRenderer.Save(variable.tmpFolder + nazFajla);
                // The saved file is handed to openFile right after it is written; the PDF stays in
                // the temp folder afterwards.
                variable.openFile(variable.tmpFolder + nazFajla);
                // Closing here happens only on the success path; on an exception the using block
                // still disposes the connection.
                conn.Close();
            }
        }
    }
}
