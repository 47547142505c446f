// Stand-in for Syncfusion.Windows.Forms.MetroForm (Syncfusion Essential Studio), which no package registry serves.
// Only the members that VService calls; the colours are kept and change nothing else.
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms
{
    public class MetroForm : Form
    {
        public Color CaptionBarColor { get; set; }
        public Color MetroColor { get; set; }
    }
}
