/*
 * Checks program start-up through Ui.Start. The main window must show with its menu and the
 * connection must point at the local server. Closing a second main window must dispose the splash
 * that opened it, and every menu item except Stanje lagera must open a visible form.
 */
using System.Linq;
using System.Windows.Forms;
using serviceVehicle;
using Xunit;

namespace VService.Tests
{
    public class StartTests
    {
        [Fact]
        public void SplashOpensMainWindowWithEveryForm()
        {
            var main = Ui.Start();
            Assert.True(main.Visible);
            var items = main.meni.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripItem>()).Select(i => i.Text).ToList();
            Assert.Contains("Države", items);
            Assert.Contains("Podešavanja", items);
            // The connection string is parsed with the MySQL connector's builder so that only its
            // server part is compared.
            Assert.Equal("127.0.0.1", new MySql.Data.MySqlClient.MySqlConnectionStringBuilder(variable.connStr).Server);
        }

        [Fact]
        public void ClosingTheMainWindowEndsTheStart()
        {
            Ui.Start();
            var start = new splash();
            start.Show();
            // Ui.Start's main window already exists, so a count of two glavniProzor forms means
            // the new splash has opened its own.
            Ui.Pump(() => Application.OpenForms.OfType<glavniProzor>().Count() == 2);
            Application.OpenForms.OfType<glavniProzor>().Last().Close();
            Assert.True(start.IsDisposed);
        }

        [Fact]
        public void EveryFormOfTheMenuOpens()
        {
            var main = Ui.Start();
            // Stanje lagera is left out because it writes a report directly instead of opening a
            // form, as ReportTests.Report also treats it.
            foreach (var item in main.meni.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).Where(i => i.Text != "Stanje lagera"))
            {
                int open = Application.OpenForms.Count;
                item.PerformClick();
                Ui.Pump(() => Application.OpenForms.Count > open);
                // The newest entry in OpenForms is taken as the form that the item opened.
                Form form = Application.OpenForms[Application.OpenForms.Count - 1];
                Assert.True(form.Visible, item.Text);
                form.Close();
            }
        }
    }
}
