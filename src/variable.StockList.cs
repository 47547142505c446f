/*
 * Builds a landscape A4 PDF table of artikliview rows grouped by idMag, with a subtotal per group
 * and a grand total, then saves it under variable.tmpFolder and opens it. The same partial class
 * also holds small validators (kataloskiBroj length, letter/digit plate-style patterns, e-mail
 * syntax, letter/digit counts) and makeKEP, which keeps one kep row in step with a source document
 * by inserting, updating or deleting it. Each database method opens its own MySqlConnection from
 * connStr inside a using block, so they share no connection and can be called in any order.
 * Database errors in checkCatalogNumber and makeKEP are shown in a MessageBox and not rethrown, so
 * callers only see the return value or nothing.
 */
using System;
using System.Linq;
using MySql.Data.MySqlClient;
using serviceVehicle;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;
using PdfSharpCore.Pdf;


namespace serviceVehicle
{
    partial class variable
    {
        /// <summary>
        /// Runs the artikliview query, lays the rows out in an 11-column MigraDoc table, renders it
        /// to PDF and opens the file. Rows are grouped by idMag: a bold header row starts each
        /// group and a "Ukupno" row closes it, with "Ukupno za Magacine" as the last row.
        /// </summary>
        public void printLager()
        {
            // Ticks change on every call, so repeated prints in the same tmpFolder get distinct
            // file names and do not overwrite each other.
            string pdfFile = DateTime.Now.Ticks.ToString() + ".pdf";
            // Keeps a row when any of the four quantity columns is non-zero and roba is 'Y'. The
            // order by idMag is required: the loop below starts a new group only when idMag
            // changes, so unsorted rows would split one group into several headers.
            string query = "select * from artikliview  where ( _trenutnoStanje != 0 or _ukupnoUlaz != 0 or _ukupnoIzlaz!=0 OR _rezervisano != 0 ) and roba = 'Y' order by idMag, naziv";

            using (MySqlConnection con = new MySqlConnection(connStr))
            {
                con.Open();

                Document doc = new Document();
                // Landscape A4 gives room for the eleven columns set below, whose widths add up to
                // 29.2cm.
                doc.DefaultPageSetup.PageFormat = PageFormat.A4;
                doc.DefaultPageSetup.Orientation = Orientation.Landscape;
                doc.DefaultPageSetup.TopMargin = "1.0cm";
                doc.DefaultPageSetup.LeftMargin = "0.5cm";
                doc.DefaultPageSetup.RightMargin = "0.5cm";
                doc.DefaultPageSetup.BottomMargin = "0.5cm";
                doc.DefaultPageSetup.FooterDistance = "0.7cm";

                Section section = doc.AddSection();

                // footer for document
                Paragraph footer = section.Footers.Primary.AddParagraph();
                footer.Format.Alignment = ParagraphAlignment.Center;
                footer.Format.Font.Size = 7;
                footer.AddText("Power by service * http://vendor.example/ * EMail:info@vendor.example  ");
                // The page and page-count fields are filled in at render time, so every page
                // footer shows its own number out of the total.
                footer.AddText("\r\nStrana ");
                footer.AddPageField();
                footer.AddText(" od ");
                footer.AddNumPagesField();
                // end of footer


                string ceoNaziv = variable.firma + ", " + variable.fAdresa + ",  " + variable.fMesto + " PIB: " + variable.pib + " tr: " + variable.tRacun + " telefon: " + variable.telefon;

                Paragraph paragraph = section.AddParagraph();
                paragraph.AddText(ceoNaziv);
                paragraph.AddLineBreak();

                MySqlCommand command = new MySqlCommand(query, con);
                MySqlDataReader dataReader = null;
                dataReader = command.ExecuteReader();
                dataReader.Read();

                paragraph.AddLineBreak();

                paragraph = section.AddParagraph();
                paragraph.Format.Alignment = ParagraphAlignment.Left;
                paragraph.Format.Font.Size = 8;
                

                paragraph.AddFormattedText("Štampano ", TextFormat.Italic);
                // A date field, not a fixed string, so the value is produced when the document is
                // rendered.
                paragraph.AddDateField("dd.MM.yyyy HH:mm");
                
                string naslov = "Lager lista artikala ";
                paragraph = section.AddParagraph();
                paragraph.Format.SpaceBefore = "0.4cm";
                paragraph.Format.Font.Size = 11;
                paragraph.Format.Alignment = ParagraphAlignment.Center;
                paragraph.AddFormattedText(naslov, TextFormat.Bold);

                dataReader.Close();

                paragraph = section.AddParagraph();
                paragraph.AddLineBreak();
                paragraph.AddLineBreak();

                Table table = section.AddTable();
                table.Style = "Table";
                // Font size follows the shared print setting fonSizePrn, one point smaller.
                table.Format.Font.Size = variable.fonSizePrn - 1;
                table.Format.Font.Name = "Blogger Sans";
                table.Borders.Color = Colors.Black;
                table.Borders.Width = 0.1;
                table.Borders.Left.Width = 0.1;
                table.Borders.Right.Width = 0.1;
                table.Rows.LeftIndent = 0;

                // Eleven columns in total; their indexes 0 to 10 must match the header cells and
                // every data row below, and the MergeRight counts rely on cell 10 being the last
                // one.
                Column column = table.AddColumn("1.8cm");
                column.Format.Alignment = ParagraphAlignment.Left;
                
                column = table.AddColumn("1.8cm");
                column.Format.Alignment = ParagraphAlignment.Left;

                column = table.AddColumn("4.cm");
                column.Format.Alignment = ParagraphAlignment.Left;

                column = table.AddColumn("4.cm");
                column.Format.Alignment = ParagraphAlignment.Left;

                
                column = table.AddColumn("1.0cm");
                column.Format.Alignment = ParagraphAlignment.Left;
                
                column = table.AddColumn("2.7cm");
                column.Format.Alignment = ParagraphAlignment.Right;

                column = table.AddColumn("2.7cm");
                column.Format.Alignment = ParagraphAlignment.Right;

                column = table.AddColumn("2.0cm");
                column.Format.Alignment = ParagraphAlignment.Right;

                column = table.AddColumn("2.7cm");
                column.Format.Alignment = ParagraphAlignment.Right;

                column = table.AddColumn("2.7cm");
                column.Format.Alignment = ParagraphAlignment.Right;

                column = table.AddColumn("3.1cm");
                column.Format.Alignment = ParagraphAlignment.Right;
                

                Row row = table.AddRow();
                // HeadingFormat marks this row as the table heading, which MigraDoc repeats at the
                // top of each page the table spans.
                row.HeadingFormat = true;
                row.Format.Alignment = ParagraphAlignment.Center;
                row.Format.Font.Bold = true;
                row.Cells[0].AddParagraph("RB");
                row.Cells[1].AddParagraph("ID Art");
                row.Cells[2].AddParagraph("Naziv");
                row.Cells[3].AddParagraph("Dop.N | Kat.br.");
                row.Cells[4].AddParagraph("JM");
                row.Cells[5].AddParagraph("Ulaz");
                row.Cells[6].AddParagraph("Izlaz");
                row.Cells[7].AddParagraph("Rezervisano");
                row.Cells[8].AddParagraph("Trenutno");
                row.Cells[9].AddParagraph("Cena");
                row.Cells[10].AddParagraph("Vrednost");

                // The query runs again on a fresh reader; this is the reader that fills the table.
                command = new MySqlCommand(query, con);
                dataReader = command.ExecuteReader();
                int rb = 0;

                // idMag starts empty so the first data row always differs from it and opens the
                // first group header.
                string idMag = "";

                // ukupnaVr is the grand total over all rows; ukupnaVrMag is the running total of
                // the current group and is reset when a subtotal row is written.
                double ukupnaVr = 0;
                double ukupnaVrMag = 0;


                if (dataReader.HasRows)
                {
                    while (dataReader.Read())
                    {
                        // A change of idMag closes the previous group and opens a new one.
                        // Example: values 10 and 20 under group 1, then 5 under group 2: at the
                        // first group-2 row a "Ukupno" row with 30.00 is added, ukupnaVrMag
                        // returns to 0, and the group-2 header follows.
                        if (idMag != dataReader["idMag"].ToString())
                        {
                            // A group whose values sum to exactly 0 gets no subtotal row when the
                            // next group begins; the first pass also skips here because the sum
                            // starts at 0.
                            if (ukupnaVrMag != 0)
                            {
                                row = table.AddRow();
                                // MergeRight = 9 joins cells 0 through 9, so the label spans the
                                // row and the amount sits alone in the last column.
                                row.Cells[0].MergeRight = 9;
                                row.Cells[0].AddParagraph("Ukupno");
                                row.Cells[10].AddParagraph(ukupnaVrMag.ToString("0.00"));

                                ukupnaVrMag = 0;
                            }
                            idMag = dataReader["idMag"].ToString();

                            row = table.AddRow();
                            row.Format.Font.Bold = true;
                            // MergeRight = 10 joins all eleven cells so the group header spans the
                            // full width.
                            row.Cells[0].MergeRight = 10;
                            row.Cells[0].AddParagraph("Magacin: " + dataReader["nazivMagacina"].ToString() + " / Lokacija: " + dataReader["lokacija"].ToString());
                        }
                        row = table.AddRow();
                        // rb is pre-incremented, so numbering starts at 1 and runs across all
                        // groups without restarting.
                        row.Cells[0].AddParagraph((++rb).ToString());
                        row.Cells[1].AddParagraph(dataReader["id"].ToString());
                        row.Cells[2].AddParagraph(dataReader["naziv"].ToString());
                        // The two values share one cell on separate lines, matching the "Dop.N |
                        // Kat.br." heading.
                        row.Cells[3].AddParagraph(dataReader["dopunskiNaziv"].ToString() + "\r\n" + dataReader["kataloskiBroj"].ToString());
                        row.Cells[4].AddParagraph(dataReader["jm"].ToString());
                        row.Cells[5].AddParagraph(dataReader["_ukupnoUlaz"].ToString());
                        row.Cells[6].AddParagraph(dataReader["_ukupnoIzlaz"].ToString());
                        row.Cells[7].AddParagraph(dataReader["_rezervisano"].ToString());
                        row.Cells[8].AddParagraph(dataReader["_trenutnoStanje"].ToString());
                        row.Cells[9].AddParagraph(dataReader["prodajnaCenaPDV"].ToString());


                        double vrednost = toDouble(dataReader["_trenutnoStanje"].ToString())
                            * toDouble(dataReader["prodajnaCenaPDV"].ToString());

                        row.Cells[10].AddParagraph(vrednost.ToString());
                        ukupnaVrMag += vrednost;
                        ukupnaVr += vrednost;
                    }
                }
                dataReader.Close();

                // After the loop the last group has no following idMag change, so its subtotal is
                // written here unconditionally; with no rows at all this prints 0.00.
                row = table.AddRow();
                row.Cells[0].MergeRight = 9;
                row.Cells[0].AddParagraph("Ukupno");
                row.Cells[10].AddParagraph(ukupnaVrMag.ToString("0.00"));

                // Grand total of every row value, e.g. 30 + 5 = 35.00 in the two-group example
                // above.
                row = table.AddRow();
                row.Format.Font.Bold = true;
                row.Cells[0].MergeRight = 9;
                row.Cells[0].AddParagraph("Ukupno za Magacine");
                row.Cells[10].AddParagraph(ukupnaVr.ToString("0.00"));


                doc.UseCmykColor = true;

                // Unicode rendering lets the PDF show letters such as Š and č used in the headings
                // and data.
                const bool unicode = true;


                PdfDocumentRenderer pdfRenderer = new PdfDocumentRenderer(unicode);

                pdfRenderer.Document = doc;

                pdfRenderer.RenderDocument();
                // The PDF is written to tmpFolder plus the tick-based name and then handed to
                // variable.openFile.
                pdfRenderer.Save(variable.tmpFolder + pdfFile);
                variable.openFile(variable.tmpFolder + pdfFile);

                con.Close();
            }
        }

        /// <summary>
        /// Looks up the artikli row whose _unID equals id and returns true only if its
        /// kataloskiBroj text is longer than two characters, e.g. "AB1" gives true and "AB" gives
        /// false.
        /// </summary>
        public bool checkCatalogNumber(string id)
        {
            string query = "select * from artikli where _unID = @id";

            bool res = false;

            using (MySqlConnection con = new MySqlConnection(connStr))
            {
                try
                {
                    con.Open();
                    MySqlCommand command = new MySqlCommand(query, con);
                    command.Parameters.AddWithValue("@id", id);
                    MySqlDataReader dataReader = command.ExecuteReader();
                    // If no row matches, Read returns false and reading the column throws; the
                    // catch below shows the message and res stays false.
                    dataReader.Read();

                    string kbr = dataReader["kataloskiBroj"].ToString();
                    // Length counts characters of the database value's text form; a DBNull value
                    // becomes an empty string and yields false.
                    if (kbr.Length > 2)
                        res = true;
                    else
                        res = false;

                }                 
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
                con.Close();
            }
            return res;
        }

        /// <summary>
        /// Returns true if input matches any of five letter/digit patterns. Letter classes accept
        /// both cases plus š, đ, č, ć, ž and their capitals. Examples: "BG123AB" matches the first
        /// pattern, "ABC123" the third, "AB12X" the fourth, "12AB" the fifth and "A12B345" the
        /// last. Pure digits such as "1234" or a single letter followed by digits such as "A1234"
        /// match none and return false.
        /// </summary>
        public bool CheckVehicleReg(string input)
        {
            string regexPatternFirstFourUpper = @"^[a-zA-ZšđčćžŠĐČĆŽ]{2,}\d{3,}[a-zA-ZšđčćžŠĐČĆŽ]{2,}$";
            string regexPatternFourNumber = @"^[A-Za-zšđčćžŠĐČĆŽ]\d{2}[A-Za-zšđčćžŠĐČĆŽ]\d{3}$";
            string regexPatternThreeUpper = @"^[a-zA-ZšđčćžŠĐČĆŽ]{3}\d{3}$";
            // The trailing .* lets anything follow the leading letters and digits, so "AB12-XYZ"
            // is accepted as well.
            string regexPatternChars = @"^[a-zA-ZšđčćžŠĐČĆŽ]{2,}\d{2,}.*$";
            string regexPatternNumbers = @"^\d{2,}[a-zA-ZšđčćžŠĐČĆŽ]{2,}.*$";


            System.Text.RegularExpressions.Regex regexFirstFourUpper = new System.Text.RegularExpressions.Regex(regexPatternFirstFourUpper);
            System.Text.RegularExpressions.Regex regexThreeUpper = new System.Text.RegularExpressions.Regex(regexPatternThreeUpper);
            System.Text.RegularExpressions.Regex regexChars = new System.Text.RegularExpressions.Regex(regexPatternChars);
            System.Text.RegularExpressions.Regex regexNumbers = new System.Text.RegularExpressions.Regex(regexPatternNumbers);
            System.Text.RegularExpressions.Regex regexFourNumber = new System.Text.RegularExpressions.Regex(regexPatternFourNumber);

            // Short-circuit OR: evaluation stops at the first matching pattern, so the order only
            // affects speed, not the result. A null input makes IsMatch throw.
            return ((regexFirstFourUpper.IsMatch(input)) || (regexThreeUpper.IsMatch(input)) || (regexChars.IsMatch(input)) || (regexNumbers.IsMatch(input))) || (regexFourNumber.IsMatch(input));
        }

        public bool IsValidEmail(string email)
        {
            if (string.IsNullOrWhiteSpace(email))
            {
                return false;
            }
            else
            {
                try
                {
                    System.Net.Mail.MailAddress mailAddress = new System.Net.Mail.MailAddress(email);
                    return true;
                }
                catch (FormatException)
                {
                    // Only FormatException is caught; it is the exception MailAddress raises for
                    // malformed addresses.
                    return false;
                }
            }
        }

        /// <summary>
        /// Accepts input with at least two letters or digits combined and at most one "--"
        /// occurrence. Examples: "a1" passes, "a" fails, "a--b" passes because the first and last
        /// "--" are at the same index, "a--b--c" fails, and "a---b" also fails because the
        /// overlapping pairs start at indexes 1 and 2. input must not be null, since Count would
        /// throw.
        /// </summary>
        public bool IsValidString(string input)
        {
            int letterCount = input.Count(char.IsLetter);
            int digitCount = input.Count(char.IsDigit);
            bool hasConsecutiveDashes = input.Contains("--") && !(input.IndexOf("--") == input.LastIndexOf("--"));

            return (letterCount + digitCount >= 2) && !hasConsecutiveDashes;
        }

        /// <summary>
        /// Brings the kep row for one source document into line with it. doc_type 0 reads
        /// kalkulacijeview, 1 reads nivelacijeview and 3 reads racuni_view; any other value matches
        /// no case and does nothing. Each case reads the document, looks up its existing kep row by
        /// document id and idMag, then inserts a new row, updates the found one, or deletes it when
        /// the amount is zero.
        /// </summary>
        public void makeKEP(string idDoc, int doc_type)
        {
            using (MySqlConnection con = new MySqlConnection(connStr))
            {
                try
                {
                    con.Open();
                    string query = "";
                    MySqlCommand command = null;
                    MySqlDataReader dataReader = null;
                    string datumDok = null;
                    string brop = null;
                    string oduzme = null;
                    string dopuni = null;
                    string idMag = null;
                    string god = null;
                    string idpp = null;
                    string idKep = null;

                    switch (doc_type)
                    {


                        case 0: //kalkulacija

                            query = "select * from kalkulacijeview where id = @idDoc";
                            command = new MySqlCommand(query, con);
                            command.Parameters.AddWithValue("@idDoc", idDoc);
                            dataReader = command.ExecuteReader();
                            dataReader.Read();


                            // The first ten characters of the date text are kept and the year is
                            // cut from characters 6 to 9, so the text must start in dd.MM.yyyy
                            // form; STR_TO_DATE with the 'EUR' date format parses that same
                            // layout.
                            datumDok = dataReader["datumDok"].ToString().Substring(0, 10);
                            brop = "Kalkulacija br: " + dataReader["brojKCeo"].ToString();
                            // dopuni is the amount of the kalkulacija (obrUkupno), written into
                            // zaduzenje, _Wire_Transfer and _prometRobe.
                            dopuni = dataReader["obrUkupno"].ToString();
                            idMag = dataReader["idMagacina"].ToString();
                            god = datumDok.Substring(6, 4);
                            idpp = dataReader["idPP"].ToString();
                            dataReader.Close();

                            query = "select * from kep where _idKalkulacije = @idDoc and id_magacina = @idMag";
                            command = new MySqlCommand(query, con);
                            command.Parameters.AddWithValue("@idDoc", idDoc);
                            command.Parameters.AddWithValue("@idMag", idMag);
                            dataReader = command.ExecuteReader();
                            dataReader.Read();
                            idKep = "";
                            try
                            {
                                // When no kep row exists, Read has returned false and this indexer
                                // throws; the empty catch leaves idKep as "", which selects the
                                // insert branch below.
                                idKep = dataReader["id"].ToString();
                            }
                            catch
                            {

                            }


                            if (idKep == "")
                            {
                                query = " insert into kep (idPP, datumKnjizenja, opisKnjizenja, zaduzenje, _Wire_Transfer, _prometRobe, brojDokumenta, _idKalkulacije, id_magacina, godina)" +
                                    " values ( @idPP, STR_TO_DATE(@datum, GET_FORMAT(DATE,'EUR')), @opis, @iznos, @iznos, @iznos, @opis, @idDoc, @idMag, @godina)";

                            }
                            else
                            {
                                query = " update  kep set idPP = @idPP, datumKnjizenja = STR_TO_DATE(@datum, GET_FORMAT(DATE,'EUR')), opisKnjizenja = @opis, zaduzenje = @iznos, _Wire_Transfer = @iznos , _prometRobe = @iznos, "
                                    + "brojDokumenta = @opis, _idKalkulacije = @idDoc, id_magacina = @idMag, godina = @godina where id = @idKep";

                                // An existing row whose amount is now 0 is deleted instead of
                                // updated. With no existing row a zero amount still goes to the
                                // insert branch.
                                if (toDouble(dopuni) == 0)
                                {
                                    query = "delete from kep where id = @idKep";
                                }
                            }

                            // The lookup reader must be closed before the next command runs on the
                            // same connection, since a MySqlConnection allows only one open
                            // reader.
                            dataReader.Close();
                            command = new MySqlCommand(query, con);
                            // All parameters are added whichever statement was chosen; the delete
                            // only uses @idKep and ignores the rest.
                            command.Parameters.AddWithValue("@idPP", idpp);
                            command.Parameters.AddWithValue("@datum", datumDok);
                            command.Parameters.AddWithValue("@opis", brop);
                            command.Parameters.AddWithValue("@iznos", dopuni);
                            command.Parameters.AddWithValue("@idDoc", idDoc);
                            command.Parameters.AddWithValue("@idMag", idMag);
                            command.Parameters.AddWithValue("@godina", god);
                            command.Parameters.AddWithValue("@idKep", idKep);
                            // ExecuteReader runs the insert, update or delete; the reader is
                            // closed straight away since these statements return no rows.
                            dataReader = command.ExecuteReader();
                            dataReader.Close();

                            break;


                        case 1: //nivelacija

                            query = "select * from nivelacijeview where id = @idDoc";
                            command = new MySqlCommand(query, con);
                            command.Parameters.AddWithValue("@idDoc", idDoc);
                            dataReader = command.ExecuteReader();
                            dataReader.Read();


                            datumDok = dataReader["datumNivelacije"].ToString().Substring(0, 10);
                            brop = "Nivelacija br: " + dataReader["brojNCeo"].ToString();
                            // The amount is the new minus the old retail value, rounded to two
                            // decimals; for example 1200.50 − 1000.25 gives 200.25, and a negative
                            // difference is stored as a negative amount.
                            double razlika = Math.Round((toDouble(dataReader["novMPVrednost"].ToString()) - toDouble(dataReader["stMPVrednost"].ToString())), 2);
                            idMag = dataReader["idMagacina"].ToString();
                            god = datumDok.Substring(6, 4);
                            dataReader.Close();

                            query = "select * from kep where _idNivelacije = @idDoc and id_magacina = @idMag";
                            command = new MySqlCommand(query, con);
                            command.Parameters.AddWithValue("@idDoc", idDoc);
                            command.Parameters.AddWithValue("@idMag", idMag);
                            dataReader = command.ExecuteReader();
                            dataReader.Read();
                            idKep = "";
                            try
                            {
                                idKep = dataReader["id"].ToString();
                            }
                            catch
                            {

                            }


                            if (idKep == "")
                            {
                                // Unlike the kalkulacija case, idPP is fixed to '0' and
                                // _Wire_Transfer to 0, so only zaduzenje and _prometRobe carry the
                                // difference.
                                query = " insert into kep (idPP, datumKnjizenja, opisKnjizenja, zaduzenje, _Wire_Transfer, _prometRobe, brojDokumenta, _idNivelacije, id_magacina, godina)" +
                                    " values ( '0', STR_TO_DATE(@datum, GET_FORMAT(DATE,'EUR')), @opis, @iznos, 0, @iznos, @opis, @idDoc, @idMag, @godina)";

                            }
                            else
                            {
                                query = " update  kep set idPP = '0', datumKnjizenja = STR_TO_DATE(@datum, GET_FORMAT(DATE,'EUR')), opisKnjizenja = @opis, zaduzenje = @iznos, _Wire_Transfer = 0 , _prometRobe = @iznos, "
                                    + "brojDokumenta = @opis, _idNivelacije = @idDoc, id_magacina = @idMag, godina = @godina where id = @idKep";

                                // The rounded difference is compared with 0, so tiny floating
                                // remainders below half a cent also lead to deletion.
                                if (razlika == 0)
                                {
                                    query = "delete from kep where id = @idKep";
                                }
                            }

                            dataReader.Close();
                            command = new MySqlCommand(query, con);
                            command.Parameters.AddWithValue("@datum", datumDok);
                            command.Parameters.AddWithValue("@opis", brop);
                            command.Parameters.AddWithValue("@iznos", razlika);
                            command.Parameters.AddWithValue("@idDoc", idDoc);
                            command.Parameters.AddWithValue("@idMag", idMag);
                            command.Parameters.AddWithValue("@godina", god);
                            command.Parameters.AddWithValue("@idKep", idKep);
                            dataReader = command.ExecuteReader();
                            dataReader.Close();

                            break;


                        case 3: //Fiskalni racun / Electronska faktura

                            query = "select * from racuni_view where id = @idDoc";
                            command = new MySqlCommand(query, con);
                            command.Parameters.AddWithValue("@idDoc", idDoc);
                            dataReader = command.ExecuteReader();
                            dataReader.Read();

                            datumDok = dataReader["__datum"].ToString().Substring(0, 10);
                            // Only the text after the first 18 characters of invoiceNumber goes
                            // into the description; a shorter number makes Substring throw, and
                            // the outer catch shows the message.
                            brop = "Elektronska faktura br: " + dataReader["invoiceNumber"].ToString().Substring(18);
                            // The invoice total goes into razduzenje, the opposite side of the
                            // kalkulacija and nivelacija cases.
                            oduzme = dataReader["ukupno"].ToString();
                            idMag = dataReader["id_magacina"].ToString();
                            god = datumDok.Substring(6, 4);
                            idpp = dataReader["idPP"].ToString();
                            dataReader.Close();

                            query = "select * from kep where _idFakture = @idDoc and id_magacina = @idMag";
                            command = new MySqlCommand(query, con);
                            command.Parameters.AddWithValue("@idDoc", idDoc);
                            command.Parameters.AddWithValue("@idMag", idMag);
                            dataReader = command.ExecuteReader();
                            dataReader.Read();
                            idKep = "";
                            try
                            {
                                idKep = dataReader["id"].ToString();
                            }
                            catch
                            {

                            }

                            if (idKep == "")
                            {
                                query = " insert into kep (idPP, datumKnjizenja, opisKnjizenja, razduzenje, _Wire_Transfer, _prometRobe, brojDokumenta, _idFakture, id_magacina, godina)" +
                                    " values ( @idPP, STR_TO_DATE(@datum, GET_FORMAT(DATE,'EUR')), @opis, @iznos, @iznos, @iznos, @opis, @idDoc, @idMag, @godina)";

                            }
                            else
                            {
                                // This case has no delete branch: an existing row is always
                                // updated, even when the total is 0.
                                query = " update  kep set idPP = @idPP, datumKnjizenja = STR_TO_DATE(@datum, GET_FORMAT(DATE,'EUR')), opisKnjizenja = @opis, razduzenje = @iznos, _Wire_Transfer = @iznos , _prometRobe = @iznos, "
                                    + "brojDokumenta = @opis, _idFakture = @idDoc, id_magacina = @idMag, godina = @godina where id = @idKep";
                            }

                            dataReader.Close();
                            command = new MySqlCommand(query, con);
                            command.Parameters.AddWithValue("@idPP", idpp);
                            command.Parameters.AddWithValue("@datum", datumDok);
                            command.Parameters.AddWithValue("@opis", brop);
                            command.Parameters.AddWithValue("@iznos", oduzme);
                            command.Parameters.AddWithValue("@idDoc", idDoc);
                            command.Parameters.AddWithValue("@idMag", idMag);
                            command.Parameters.AddWithValue("@godina", god);
                            command.Parameters.AddWithValue("@idKep", idKep);
                            dataReader = command.ExecuteReader();
                            dataReader.Close();

                            break;
                    }

                
                }
                catch (Exception ex)
                {
                    // Any failure in a case is shown and swallowed. The statements run without a
                    // transaction, so anything already executed stays in the database.
                    System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
                }

                con.Close();

            }
        }
    }
}
