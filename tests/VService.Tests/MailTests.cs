using System;
using System.Collections.Generic;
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

            // Mono's message box draws its text itself (no Label), so Ui.Messages gets only its button and title:
            // a 1 ms timer, started in the action, reads the text from the box's field msgbox_text before
            // Ui.Answer's 50 ms timer answers the box.
            var texts = new List<string>(Ui.Messages);
            var reader = new System.Windows.Forms.Timer { Interval = 1 };
            reader.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm"))
                    texts.Add(Ui.Field<string>(box, "msgbox_text"));
            };
            try { Ui.Answer(DialogResult.OK, () => { reader.Start(); new variable().sendDocToEmail(file, "Faktura 1/2026", "kupac@vservice.local", "1/2026", "F"); }); }
            finally { reader.Stop(); reader.Dispose(); }
            Assert.Contains(texts.Concat(Ui.Messages), m => m != null && m.Contains("Dokument je poslat na email kupca"));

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
