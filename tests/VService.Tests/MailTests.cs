/*
 * Checks the invoice form's mail actions by what reaches the mail server. Each test takes an
 * invoice from FaktureTests.Faktura and notes the Maildir files already there. It invokes one
 * handler through Ui.Answer with Yes, then compares the last entry of Ui.Messages with the
 * expected text. Arrived then looks for the new message. All tests share one Maildir, so messages
 * are told apart by new file names and the Delivered-To address.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using serviceVehicle;
using Xunit;

namespace VService.Tests
{
    // The invoice form mails the invoice through the SMTP server that mail/start.sh runs (Postfix on 127.0.0.1,
    // STARTTLS) with the settings of configuration.ini; the message is read back from the server's Maildir.
    public class MailTests
    {
        /// <summary>
        /// The Maildir new folder, which holds delivered messages not yet seen by a reader.
        /// </summary>
        const string Maildir = "/var/mail/vservice/new";

        // The message that arrived for the address after the given files.
        static string Arrived(string[] before, string to)
        {
            // Delivery is asynchronous, so this polls 100 times at 100 ms, about ten seconds, and
            // returns null if nothing arrives.
            for (int i = 0; i < 100; i++)
            {
                string message = Directory.GetFiles(Maildir).Except(before).Select(File.ReadAllText).FirstOrDefault(t => t.Contains("Delivered-To: " + to));
                if (message != null) return message;
                Thread.Sleep(100);
            }
            return null;
        }

        [Fact]
        public void InvoiceToTheCustomer()
        {
            int fak = FaktureTests.Faktura();
            // Gives the invoice a brojFI (its own id) and gives its customer an address; {0} is
            // the invoice id in all three places.
            Db.Scalar(string.Format("update fakture set brojFI = '{0}' where id = {0}; update pp set email_adresa = 'kupac@vservice.local' where id = (select idPP from fakture where id = {0})", fak));
            string[] before = Directory.GetFiles(Maildir);
            using (var f = FaktureTests.Otvori(fak))
                Ui.Answer(DialogResult.Yes, () => Ui.Call(f, "kupcu_na_email_Click", null, EventArgs.Empty));
            Assert.Equal("Dokument je poslat na email kupca", Ui.Messages.Last());
            string message = Arrived(before, "kupac@vservice.local");
            Assert.NotNull(message);
            // The subject is sent as an RFC 2047 encoded word.
            Assert.Contains("Subject: =?", message);
            // Postfix writes ESMTPS into the Received header when the session used TLS.
            Assert.Contains("with ESMTPS", message);
            Assert.Contains(".pdf", message);
        }

        [Fact]
        public void FiscalReceiptSpecificationToTheCustomer()
        {
            int fak = FaktureTests.Faktura();
            Db.Scalar(string.Format("update fakture set brojFI = '{0}' where id = {0}; update pp set email_adresa = 'kupac@vservice.local' where id = (select idPP from fakture where id = {0})", fak));
            string[] before = Directory.GetFiles(Maildir);
            using (var f = FaktureTests.Otvori(fak))
                Ui.Answer(DialogResult.Yes, () => Ui.Call(f, "prnFI_Click", null, EventArgs.Empty));
            Assert.Equal("Dokument je poslat na email kupca", Ui.Messages.Last());
            string message = Arrived(before, "kupac@vservice.local");
            Assert.NotNull(message);
            Assert.Contains("content-type: application/pdf", message);
        }

        // EnableSsl of configuration.ini decides whether the message goes through STARTTLS.
        [Theory]
        [InlineData(true, "with ESMTPS id")]
        [InlineData(false, "with ESMTP id")]
        public void InvoiceToTheAccountantMarksItFiscal(bool ssl, string received)
        {
            int fak = FaktureTests.Faktura();
            string broj = (string)Db.Scalar("select brojDokumenta from fakture where id = " + fak);
            string[] before = Directory.GetFiles(Maildir);
            using (var f = FaktureTests.Otvori(fak))
                try
                {
                    // EnableSsl is static, so it is put back to true in finally for the tests that
                    // follow.
                    variable.EnableSsl = ssl;
                    Ui.Answer(DialogResult.Yes, () => Ui.Call(f, "stampaFI_Click", null, EventArgs.Empty));
                }
                finally { variable.EnableSsl = true; }
            Assert.Equal("Dokument je poslat", Ui.Messages.Last());
            string message = Arrived(before, "knjigovodja@vservice.local");
            Assert.NotNull(message);
            Assert.Contains("Subject: Faktura broj " + broj, message);
            Assert.Contains(received, message);
            // Sending to the accountant also sets fiskal to Y.
            Assert.Equal("Y", Db.Scalar("select fiskal from fakture where id = " + fak));
        }

        [Fact]
        public void CustomerWithoutAddressGetsNothing()
        {
            int fak = FaktureTests.Faktura();
            // Only the file count is compared here, since no message should arrive at all.
            int before = Directory.GetFiles(Maildir).Length;
            using (var f = FaktureTests.Otvori(fak))
                Ui.Answer(DialogResult.Yes, () => Ui.Call(f, "kupcu_na_email_Click", null, EventArgs.Empty));
            Assert.StartsWith("Ne postoji uneta email adresa za kupca", Ui.Messages.Last());
            // Waits half a second so that a stray message would have time to land before the count
            // is compared.
            Thread.Sleep(500);
            Assert.Equal(before, Directory.GetFiles(Maildir).Length);
        }
    }
}
