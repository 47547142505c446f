/*
 * Shows a borderless splash window, then sets up the PDF image source and database settings and
 * opens the main window. The splash stays hidden until that window closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace serviceVehicle
{
    // The start: shown while the settings load, then opens the main window; closing that ends the program.
    public class splash : Form
    {
        public splash()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new Size(320, 120);
            this.Controls.Add(new Label { Text = "VService", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Microsoft Sans Serif", 20F) });
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The splash gets a chance to paint before the blocking setup below runs on the same
            // thread.
            Application.DoEvents();
            MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes.ImageSource.ImageSourceImpl = new PdfSharpCore.Utils.ImageSharpImageSource<SixLabors.ImageSharp.PixelFormats.Rgba32>();
            new variable().getDBParam();
            glavniProzor main = new glavniProzor();
            // Hiding the splash rather than closing it keeps it alive. It closes only when the
            // main window does.
            main.FormClosed += (s, a) => this.Close();
            this.Hide();
            main.Show();
        }
    }
}
