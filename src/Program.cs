/*
 * Starts the Windows Forms application: it builds a de-DE culture with its own date and number
 * formats, installs it as the main thread's culture and UI culture, and then runs the splash form
 * as the main window.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace serviceVehicle
{
    static class Program
    {
        
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            System.Globalization.CultureInfo myCulture = new System.Globalization.CultureInfo("de-DE", true);
            myCulture.NumberFormat.DigitSubstitution = System.Globalization.DigitShapes.NativeNational;
            // Replaces every short date pattern ('d') with day.month.year.
            myCulture.DateTimeFormat.SetAllDateTimePatterns(new string[] { "dd.MM.yyyy" }, 'd');
           myCulture.NumberFormat.CurrencySymbol = " rsd";
            // These override the de-DE defaults so that numbers use a dot as the decimal separator
            // and a comma for grouping. Currency amounts use a space for grouping.
            myCulture.NumberFormat.NumberGroupSeparator = ",";
            myCulture.NumberFormat.NumberDecimalSeparator = ".";
            myCulture.NumberFormat.CurrencyDecimalDigits = 2; //number of decimals
            myCulture.NumberFormat.CurrencyDecimalSeparator = ".";
            myCulture.NumberFormat.CurrencyGroupSeparator = " ";

            // This is set before any form is created, so formatting and parsing on the UI thread
            // follow these settings.
            System.Threading.Thread.CurrentThread.CurrentCulture = myCulture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = myCulture;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
          
                Application.Run(new splash());
            
            
        }
    }
}
