/*
 * Compiles a small driver program against copies of the built assemblies. It runs the driver under
 * mono in a fresh temp folder, passing a control name, a value and a save handler. It then reloads
 * the settings from that folder through variable.getDBParam to see what the restarted program
 * would read. Afterwards Save switches back to the build folder and reads the settings again,
 * restoring the test process's own values.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using serviceVehicle;
using Xunit;

namespace VService.Tests
{
    // The settings screen saves and then restarts the program (Application.Restart, Environment.Exit), so each save
    // runs in a program of its own, in a folder of its own: it opens controlPanel, types one value, presses the
    // tab's save button and answers the boxes; the test then reads that folder's settings as the program does.
    public class SettingsTests
    {
        /// <summary>
        /// The driver logs each start in a runs file and returns at once on any start after the
        /// first, so the restart triggered by the save ends without reopening the form. Its timer
        /// clicks the first button of every message box.
        /// </summary>
        const string driver = @"
using System; using System.IO; using System.Linq; using System.Windows.Forms; using serviceVehicle;
static class Driver {
  [STAThread] static void Main(string[] a) {
    Directory.SetCurrentDirectory(a[0]);
    File.AppendAllText(""runs"", ""run\n"");
    if (File.ReadAllLines(""runs"").Length > 1) return;
    var t = new Timer { Interval = 50 };
    t.Tick += (s, e) => { var b = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == ""MessageBoxForm""); if (b != null) b.Controls.OfType<Button>().First().PerformClick(); };
    t.Start();
    var f = new controlPanel(); f.Show();
    f.Controls.Find(a[1], true)[0].Text = a[2];
    typeof(controlPanel).GetMethod(a[3], System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
  }
}";

        static string Save(string field, string value, string button)
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            string dir = Path.Combine(Path.GetTempPath(), "vservice-settings-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // All build output is copied, so the program runs from this folder and the settings it
            // saves land here rather than in the build folder.
            foreach (string f in Directory.GetFiles(bin)) File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            // The driver references the copied VService.exe and Stubs.dll, so it loads them from
            // the folder it runs in.
            var options = new CompilerParameters(new[] { "System.dll", "System.Core.dll", "System.Windows.Forms.dll", "System.Drawing.dll", Path.Combine(dir, "VService.exe"), Path.Combine(dir, "Stubs.dll") }, Path.Combine(dir, "driver.exe")) { GenerateExecutable = true };
            CompilerResults built = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(options, driver);
            // The compiler errors are turned into their texts, so a failed build shows what went
            // wrong.
            Assert.Empty(System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<CompilerError>(built.Errors), e => e.ErrorText));
            // The arguments are the folder, the control name, the value (quoted, as it may contain
            // spaces) and the handler name.
            var p = Process.Start(new ProcessStartInfo("mono", string.Format("driver.exe \"{0}\" {1} \"{2}\" {3}", dir, field, value, button)) { WorkingDirectory = dir, UseShellExecute = false });
            Assert.True(p.WaitForExit(60000));
            Assert.Equal(0, p.ExitCode);
            // The first process exits before the restarted copy runs. Waiting for a second line in
            // runs confirms that the restart happened before the settings are read.
            Ui.Pump(() => File.ReadAllLines(Path.Combine(dir, "runs")).Length == 2, 30000);
            Directory.SetCurrentDirectory(dir);
            // The current directory is switched to the copy so getDBParam picks up its settings,
            // then switched back below so later tests see the build folder's settings again.
            new variable().getDBParam();
            // The result joins the company name and the connection string with a bar.
            string read = variable.firma + "|" + variable.connStr;
            Directory.SetCurrentDirectory(bin);
            new variable().getDBParam();
            return read;
        }

        [Fact]
        public void CompanyTabSavesWhatTheProgramReadsAfterRestart()
        {
            Assert.StartsWith("Auto Servis Čačak|", Save("_nazivFirme", "Auto Servis Čačak", "metroButton4_Click"));
        }

        [Fact]
        public void DatabaseTabSavesTheConnection()
        {
            // The saved database name must appear in the connection string as database=vservice2;.
            Assert.Contains("database=vservice2;", Save("_dbName", "vservice2", "metroButton6_Click"));
        }

        [Fact]
        public void FiscalPrinterTabWritesTheSystemRow()
        {
            // This tab writes the shared system row, so the old value is kept here and written
            // back after the check.
            object before = Db.Scalar("select brojFI from system");
            Save("bi", "4242", "metroButton1_Click_1");
            Assert.Equal(4242.0, System.Convert.ToDouble(Db.Scalar("select brojFI from system")));
            Db.Scalar("update system set brojFI = " + before);
        }
    }
}
