using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using serviceVehicle;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace VService.Tests
{
    // Starts the program as Program.Main does (culture, splash) and drives its windows.
    public static class Ui
    {
        static glavniProzor main;
        public static List<string> Messages = new List<string>();

        public static glavniProzor Start()
        {
            if (main != null && !main.IsDisposed) return main;
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            var culture = new System.Globalization.CultureInfo("de-DE", true);
            culture.DateTimeFormat.SetAllDateTimePatterns(new string[] { "dd.MM.yyyy" }, 'd');
            culture.NumberFormat.NumberGroupSeparator = ",";
            culture.NumberFormat.NumberDecimalSeparator = ".";
            culture.NumberFormat.CurrencyDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            new splash().Show();
            Pump(() => Application.OpenForms.OfType<glavniProzor>().Any());
            main = Application.OpenForms.OfType<glavniProzor>().First();
            return main;
        }

        public static void Pump(Func<bool> done, int ms = 5000)
        {
            for (int i = 0; i < ms / 20 && !done(); i++) { Application.DoEvents(); Thread.Sleep(20); }
        }

        // Opens a form through the main window's menu, as a user does.
        public static T Open<T>(string menu, string item) where T : Form
        {
            var m = Start().meni.Items.OfType<ToolStripMenuItem>().First(i => i.Text == menu);
            m.DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == item).PerformClick();
            Pump(() => Application.OpenForms.OfType<T>().Any());
            return Application.OpenForms.OfType<T>().Last();
        }

        // Answers each message box that the action opens with the given button, keeping its text in Messages.
        public static void Answer(DialogResult answer, Action action)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null) return;
                // Mono draws the message text itself (field msgbox_text), so it is not among the box's controls.
                var text = box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(box) as string;
                Messages.Add(text + box.Controls.OfType<Control>().Aggregate("", (t, c) => t + c.Text) + box.Text);
                var button = box.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == answer) ?? box.Controls.OfType<Button>().First();
                button.PerformClick();
            };
            Messages.Clear();
            timer.Start();
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
        }

        public static object Call(object target, string method, params object[] args)
        {
            var m = target.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            return m.Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            var f = target.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            return (T)f.GetValue(target);
        }
    }
}
