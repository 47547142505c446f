/*
 * Builds and sends customer documents for the service shop. sendDocToEmail mails a file as an HTML
 * message over SMTP, using connection and company details held in class fields. dugovanje looks up
 * a single stored balance. makeRN reads one work order and its item rows from MySQL, lays them out
 * as an A4 MigraDoc document, renders it to a PDF in the temporary folder and returns the full
 * path. That path has the same form as the file path sendDocToEmail takes in fakName.
 */
using ComponentFactory.Krypton.Toolkit;
using MetroFramework;
using MetroFramework.Controls;
using Microsoft.CSharp;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;
using MySql.Data.MySqlClient;
using PdfSharpCore.Pdf;
using serviceVehicle;
using System;
using System.Data.SqlClient;
using System.IO;
using System.Media;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;


namespace serviceVehicle
{
    partial class variable
    {
        /// <summary>
        /// Attaches the file at fakName, uses docName as the subject and quotes brDok as the
        /// document number in the body. docType "F", the default, selects invoice wording; any
        /// other value selects pro forma wording. Every exception is caught below and shown only as
        /// an error message box, so the caller gets neither an exception nor a result to check.
        /// </summary>
        public void sendDocToEmail(string fakName, string docName, string toEmail, string brDok,string docType= "F")
        {
            try
            {                
                MailMessage email = new MailMessage();
                // The server, sender address, password, port and SSL flag all come from static
                // fields, so they must be set before this method is called.
                SmtpClient smtpClient = new SmtpClient(variable.SmtpServer);
                email.From = new MailAddress(variable.MailAddress);
                // An address that cannot be parsed throws here and ends in the error message box.
                email.To.Add(toEmail);
                email.Subject = docName;
                email.IsBodyHtml = true;
                email.Body = "";
                if (docType == "F")
                {
                    email.Body = "Poštovani </br>u prilogu Vam je faktura broj "+ brDok + " sa objašnjenjem izvedenih radova.";
                }
                else
                {
                    email.Body = "Poštovani </br>u prilogu Vam je profaktura broj " + brDok + " sa objašnjenjem potrebnih radova.";
                }
                email.Body += "<br>Dokument je automatski generisan i punovažan je bez potpisa i pečata.";
                email.Body += "<br></br>Molimo Vas da ne odgovarate na ovu email adresu.";
                // reply_email, telefon, firma, pib and __maticniBroj are read at send time, so the
                // body always shows their current values.
                email.Body += string.Format("<br>Ukoliko imate bilo kakvih pitanja kontaktirajete nas putem email adrese {0}", reply_email);
                email.Body += string.Format("<br>ili telefonom na {0}.", telefon);
                email.Body += "<br></br>Srdačan pozdrav";
                email.Body = email.Body + "<br>Vaš " + firma;
                email.Body = email.Body + "<br>PIB: " + pib;
                email.Body = email.Body + "<br>MB: " + __maticniBroj;                
                email.Body += "<br><br>";

                Attachment attachment;
                // An exception while building the attachment is handled like any other send
                // failure.
                attachment = new System.Net.Mail.Attachment(fakName);
                email.Attachments.Add(attachment);

                smtpClient.Port = toInt(variable.Port);

                smtpClient.Credentials = new NetworkCredential(variable.MailAddress, variable.Credentials);
                smtpClient.EnableSsl = variable.EnableSsl;

                // Send blocks until the SMTP exchange finishes, so the success box appears only
                // after a completed send.
                smtpClient.Send(email);
                System.Windows.Forms.MessageBox.Show("Dokument je poslat na email kupca", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Došlo je do greškle prilikom slanja dokumenta", "Service 2024", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private double dugovanje (string idPP)
        {
            double stanje = 0;
            using (MySqlConnection con = new MySqlConnection(connStr))
            {
                con.Open();
                string sSQL = "select * from uplate_zbirno_stanje where idPP = @idPP";
                MySqlCommand cmd = new MySqlCommand(sSQL, con);
                cmd.Parameters.AddWithValue("@idPP", idPP);
                MySqlDataReader dbRead = null;
                dbRead = cmd.ExecuteReader();
                dbRead.Read();
                try
                {
                    stanje = toDouble(dbRead["saldo"].ToString());
                }
                catch { }
                dbRead.Close();
            }
            return stanje;
        }
        /// <summary>
        /// Names the output from the current tick count plus ".pdf" and saves it under tmpFolder
        /// with no separator added, so tmpFolder must end with one. It first reads the rnview row
        /// for idRN and builds the page top to bottom: header image and company line, a document
        /// block and a customer block, vehicle details, the item table, and signature lines. It
        /// then renders and saves the PDF.
        /// </summary>
        public string makeRN(string idRN)
        {
            string fakName = DateTime.Now.Ticks.ToString() + ".pdf";

            string sql = "Select * from rnview where id = @id";
                using (MySqlConnection con = new MySqlConnection(connStr))
                {
                    con.Open();
                    MySqlCommand cmd = new MySqlCommand(sql, con);
                    cmd.Parameters.AddWithValue("@id", idRN);
                    MySqlDataReader dbRead = null;
                    dbRead = cmd.ExecuteReader();
                    // Only the first rnview row is used. Its fields are read during the layout
                    // code below, so this reader must stay open until the vehicle paragraph is
                    // written.
                    dbRead.Read();
                // Running total of each item row's ukupnoStavka, printed in the closing row of the
                // item table.
                double ukupno = 0;

                // Create a new MigraDoc document
                Document document = new Document();
                document.DefaultPageSetup.PageFormat = PageFormat.A4;
                document.DefaultPageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Portrait;
                document.DefaultPageSetup.TopMargin = "1.0cm";
                document.DefaultPageSetup.LeftMargin = "0.5cm";                
                document.DefaultPageSetup.RightMargin = "0.5cm";
                document.DefaultPageSetup.BottomMargin = "0.5cm";
                document.DefaultPageSetup.FooterDistance = "0.7cm";
                // All content goes into one section. MigraDoc starts new pages during rendering
                // when the content overflows.
                Section section = document.AddSection();

                // The primary footer is repeated on every page of the section.
                Paragraph footerPargraph = section.Footers.Primary.AddParagraph();
                footerPargraph.Format.Alignment = ParagraphAlignment.Center;
                footerPargraph.Format.Font.Size = 7;
                footerPargraph.AddText("Power by service * http://vendor.example/ * EMail:info@vendor.example  ");


                Table table1 = section.AddTable();
                table1.Format.Font.Name = "Blogger Sans";
                table1.Borders.Width = 0;
                table1.Borders.Left.Width = 0;
                table1.Borders.Right.Width = 0;
                table1.Rows.LeftIndent = 0;
                table1.Borders.Bottom.Width = 0;

                Column column = table1.AddColumn("20.0cm");
                column.Format.Alignment = ParagraphAlignment.Center;

                Row row = table1.AddRow();
                // When __printHeader is "Y", header.jpg from the current working directory fills
                // the first row, and a second row is added for the company line. Otherwise the
                // company line goes into the only row.
                if (__printHeader == "Y")
                {
                    Image img = row.Cells[0].Elements.AddImage(MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes.ImageSource.FromFile(System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "header.jpg")));
                    row = table1.AddRow();
                }

                string info;
                    info = variable.firma + ", " + variable.fAdresa + ",  " + variable.fMesto + " PIB: " + variable.pib + " tr: "+variable.tRacun +" telefon: "+variable.telefon;
                    row.Cells[0].Elements.AddParagraph(info);

                Table table2 = section.AddTable();
                table2.Format.Font.Name = "Blogger Sans";
                table2.Borders.Width = 0;
                table2.Borders.Left.Width = 0;
                table2.Borders.Right.Width = 0;
                table2.Rows.LeftIndent = 0;
                table2.Borders.Bottom.Width = 0;

                column = table2.AddColumn("10.0cm");
                column.Format.Alignment = ParagraphAlignment.Left;
                column = table2.AddColumn("10cm");
                column.Format.Alignment = ParagraphAlignment.Left;

                // Spacer before the document and customer blocks: 0.2 cm after a printed header,
                // or 3.9 cm when __printHeader is "N".
                footerPargraph = section.AddParagraph();
                footerPargraph.Format.SpaceBefore = "0.2cm";
                if (__printHeader == "N") footerPargraph.Format.SpaceBefore = "3.9cm";

                Table table = section.AddTable();
                table.Style = "Table";
                // The document and customer blocks use a font one point larger than the item
                // table's fonSizePrn.
                table.Format.Font.Size = variable.fonSizePrn +1;
                table.Format.Font.Name = "Blogger Sans";
                table.Borders.Width = 0.0;
                table.Borders.Left.Width = 0.0;
                table.Borders.Right.Width = 0.0;
                table.Rows.LeftIndent = 0;

                Column column1 = table.AddColumn("10.0cm");
                column1.Format.Alignment = ParagraphAlignment.Left;

                Column column2 = table.AddColumn("10.0cm");
                column2.Format.Alignment = ParagraphAlignment.Left;

                string Faktura;
                // Left cell: document number, document date and responsible person.
                Faktura = "\r\nOtpremnica broj: " + dbRead["brojRN"].ToString() + "\r\n";
                // datumNaloga is parsed from its string form and printed as day.month.four-digit
                // year with leading zeros.
                DateTime dan = Convert.ToDateTime(dbRead["datumNaloga"].ToString());
                Faktura = Faktura +  "\r\nDatum dokumenta: " + dan.ToString("dd.MM.yyyy");
                Faktura = Faktura + "\r\nOdgovorno lice: " + variable.__OdgovornoLice;

                string poslov;
                    poslov = "\r\nKomintent: " + dbRead["nazivfirme"].ToString();
                    poslov = poslov +  "\r\nPIB: " + dbRead["pib"].ToString();
                    // The VAT line is added only for a non-empty maticniBroj. A DBNull value also
                    // gives an empty string here and is skipped.
                    if (dbRead["maticniBroj"].ToString() != "") poslov = poslov + "\r\nPDV broj: " + dbRead["maticniBroj"].ToString();
                    poslov = poslov +  "\r\n" + dbRead["adresa"].ToString();
                    poslov = poslov +  "\r\n" + dbRead["t_PTT"].ToString() + " " + dbRead["t_NazivMesta"].ToString();
                poslov = poslov + "\r\n \r\n";

                Row row1 = table.AddRow();
                row1.Cells[0].AddParagraph(Faktura);
                // The customer block sits in the shaded right cell, next to the document details.
                row1.Cells[1].Shading.Color = Colors.WhiteSmoke;
                row1.Cells[1].AddParagraph(poslov);

                footerPargraph = section.AddParagraph();
                footerPargraph.Format.Font.Name = "Blogger Sans";
                footerPargraph.Format.Font.Size = variable.fonSizePrn;
                footerPargraph.Format.SpaceBefore = "0.2cm";

                string OznakePP;
                    OznakePP = "Registracija vozila: " + dbRead["reg"].ToString() + " / " + dbRead["markaNaziv"].ToString() + " Vozač: " + dbRead["vozac"].ToString();
                    OznakePP = OznakePP +  "\r\nBroj motora: " + dbRead["brojMotora"].ToString() + " / Broj šasije: " + dbRead["brojSasije"].ToString() + " / KM: " + dbRead["km"].ToString() + " / Gorivo: " + dbRead["gorivo"].ToString() ;
                    OznakePP = OznakePP + "\r\nManifestacija kvara: " + dbRead["manifestacijaKvara"].ToString();
                    OznakePP = OznakePP + "\r\nOpis intervencije: "  + dbRead["opis"].ToString();

                footerPargraph.AddFormattedText(OznakePP);
                // This reader must be closed before the item query runs, because a MySQL
                // connection allows only one open reader at a time.
                dbRead.Close();

                footerPargraph = section.AddParagraph();
                footerPargraph.AddLineBreak();
                footerPargraph.AddLineBreak();

                // Item table with six columns of 1 + 2.5 + 6 + 2.5 + 4 + 4 = 20 cm, the same total
                // width as the tables above, so their edges line up.
                Table table3 = section.AddTable();
                table3.Style = "Table";
                table3.Format.Font.Size = variable.fonSizePrn;
                table3.Format.Font.Name = "Blogger Sans";
                table3.Borders.Color = Colors.Black;
                table3.Borders.Width = 0.1;
                table3.Borders.Left.Width = 0.1;
                table3.Borders.Right.Width = 0.1;
                table3.Rows.LeftIndent = 0;

                column1 = table3.AddColumn("1.0cm");
                column1.Format.Alignment = ParagraphAlignment.Left;

                column1 = table3.AddColumn("2.5cm");
                column1.Format.Alignment = ParagraphAlignment.Left;

                column1 = table3.AddColumn("6.0cm");
                column1.Format.Alignment = ParagraphAlignment.Left;

                column1 = table3.AddColumn("2.5cm");
                column1.Format.Alignment = ParagraphAlignment.Right;

                column1 = table3.AddColumn("4.0cm");
                column1.Format.Alignment = ParagraphAlignment.Right;

                column1 = table3.AddColumn("4.0cm");
                column1.Format.Alignment = ParagraphAlignment.Right;

                row1 = table3.AddRow();
                // A heading row is repeated at the top of each page when the item table runs onto
                // further pages.
                row1.HeadingFormat = true;
                row1.Format.Alignment = ParagraphAlignment.Center;
                row1.Format.Font.Bold = true;

                row1.Cells[0].AddParagraph("RB");
                row1.Cells[1].AddParagraph("Šifra");
                row1.Cells[2].AddParagraph("Naziv");
                row1.Cells[3].AddParagraph("Količina");
                row1.Cells[4].AddParagraph("Cena sa PDV");
                row1.Cells[5].AddParagraph("Ukupno sa PDV");

                    int i = 0;

                    sql = "select * from rnelmview where idRN = @idRN";
                    cmd = new MySqlCommand(sql, con);
                    cmd.Parameters.AddWithValue("@idRN", idRN);
                    dbRead = cmd.ExecuteReader();
                    i = 0;
                    // With item rows, each row is numbered from 1 through ++i and its values are
                    // printed as returned. ukupnoStavka is added to ukupno, and a final row shows
                    // the sum to two decimals in the current culture. For example, 1200 and 350.5
                    // print as 1550.50 or 1550,50.
                    if (dbRead.HasRows)
                    {
                        while (dbRead.Read())
                        {                            
                            {
                                row1 = table3.AddRow();
                                row1.Format.Font.Bold = false;
                                row1.Cells[0].AddParagraph((++i).ToString());
                                row1.Cells[1].AddParagraph(dbRead["SifraArtikla"].ToString());
                                row1.Cells[2].AddParagraph(dbRead["naziv"].ToString());
                                row1.Cells[3].AddParagraph(dbRead["kolicina"].ToString());
                                row1.Cells[4].AddParagraph(dbRead["cena"].ToString());
                                row1.Cells[5].AddParagraph(dbRead["ukupnoStavka"].ToString());
                                ukupno = ukupno + toDouble(dbRead["ukupnoStavka"].ToString());                                
                            }
                        }
                        {

                            row1 = table3.AddRow();
                            row1.Cells[2].AddParagraph("Ukupno za nalog");                            
                            row1.Cells[5].AddParagraph(ukupno.ToString("0.00"));
                        }
                    }
                    else
                    {
                        // With no item rows, i runs from 0 to 20, giving 20 numbered empty rows to
                        // be filled in by hand. No total row is added in this case.
                        while(i<20)
                        {
                            row1 = table3.AddRow();
                            row1.Format.Font.Bold = false;
                            row1.Cells[0].AddParagraph((++i).ToString());
                            row1.Cells[1].AddParagraph();
                            row1.Cells[2].AddParagraph();
                            row1.Cells[3].AddParagraph();
                            row1.Cells[4].AddParagraph();
                            row1.Cells[5].AddParagraph();
                        }
                    }

                // Confirmation that the listed goods were received, placed above the signature
                // lines.
                footerPargraph = section.AddParagraph();
                footerPargraph.AddLineBreak();
                footerPargraph.AddLineBreak();
                footerPargraph.AddFormattedText("Svojim potpisom potvrđujemo da smo preuzeli navednu robu u količini i asortimanu. ");

                footerPargraph = section.AddParagraph();
                footerPargraph.Format.SpaceBefore = "2cm";
                // Forty-seven non-breaking spaces keep the two signature labels apart on one line.
                // They are not collapsed or split the way ordinary spaces can be.
                footerPargraph.AddFormattedText("Overa radnog naloga _______________" +
                                   new string('\u00A0', 47) +
                                   "Naručilac radova _________________");

                dbRead.Close();

                // The Unicode renderer is needed so that characters such as š, č and đ in the text
                // show correctly in the PDF.
                document.UseCmykColor = true;
                const bool unicode = true;
                PdfDocumentRenderer renderer = new PdfDocumentRenderer(unicode);
                renderer.Document = document;
                renderer.RenderDocument();

                // Saves to the same tmpFolder + fakName path that the method returns.
                renderer.Save(variable.tmpFolder + fakName);
                con.Close();
            }
            return variable.tmpFolder + fakName;         
        }
    }
}
