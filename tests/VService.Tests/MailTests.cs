using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using serviceVehicle;
using Xunit;

namespace VService.Tests
{
    // Sends an invoice through the SMTP server that mail/start.sh runs (Postfix on 127.0.0.1, STARTTLS),
    // with the settings of configuration.ini, and reads the message back from the server's Maildir.
    public class MailTests
    {
        const string Maildir = "/var/mail/vservice/new";

        [Fact]
        public void InvoiceToCustomerArrivesWithAttachment()
        {
            Ui.Start();
            Assert.Equal("127.0.0.1", variable.SmtpServer);
            Assert.True(variable.EnableSsl);

            var name = "Faktura_1_2026_" + DateTime.Now.Ticks + ".pdf";
            var file = Path.Combine(Path.GetTempPath(), name);
            File.WriteAllText(file, "%PDF-1.4\n% faktura 1/2026\n%%EOF\n");
            var before = Directory.GetFiles(Maildir);

            Ui.Answer(DialogResult.OK, () => new variable().sendDocToEmail(file, "Faktura 1/2026", "kupac@vservice.local", "1/2026", "F"));
            Assert.Equal("Dokument je poslat na email kupca", Ui.Messages.Single());

            string message = null;
            for (int i = 0; i < 100 && message == null; i++)
            {
                message = Directory.GetFiles(Maildir).Except(before).Select(File.ReadAllText).FirstOrDefault(t => t.Contains(name));
                if (message == null) Thread.Sleep(100);
            }
            Assert.NotNull(message);
            Assert.Contains("Delivered-To: kupac@vservice.local", message);
            Assert.Contains("Subject: Faktura 1/2026", message);
            Assert.Contains("filename=" + name, message);
            Assert.Contains("with ESMTPS", message);
            File.Delete(file);
        }
    }
}
