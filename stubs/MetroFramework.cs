// Stand-in for MetroFramework (MetroModernUI), which no package registry serves.
// Each control is the Windows Forms control it stands for; Theme, Style, UseSelectable, FontWeight
// and the watermark settings are kept and change nothing else.
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroThemeStyle { Default, Light, Dark }
    public enum MetroColorStyle { Default, Black, White, Silver, Blue, Green, Lime, Teal, Orange, Brown, Pink, Magenta, Purple, Red, Yellow }
    public enum MetroLabelWeight { Light, Regular, Bold }
}

namespace MetroFramework.Controls
{
    public class MetroButton : Button
    {
        public bool UseSelectable { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public MetroColorStyle Style { get; set; }
    }

    public class MetroTextBox : TextBox
    {
        public MetroButton CustomButton { get; } = new MetroButton();
        public bool UseSelectable { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public string WaterMark { get; set; }
        public Color WaterMarkColor { get; set; }
        public Font WaterMarkFont { get; set; }
        /// <summary>
        /// PromptText is only stored in this stub; in MetroFramework it is drawn as hint text while
        /// the box is empty.
        /// </summary>
        public string PromptText { get; set; }
    }

    public class MetroLabel : Label
    {
        public MetroLabelWeight FontWeight { get; set; }
    }

    public class MetroDateTime : DateTimePicker
    {
        public MetroThemeStyle Theme { get; set; }
    }

    public class MetroRadioButton : RadioButton
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroToggle : CheckBox
    {
        public bool UseSelectable { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public MetroColorStyle Style { get; set; }
    }

    public class MetroGrid : DataGridView
    {
        public MetroThemeStyle Theme { get; set; }
    }

    public class MetroComboBox : ComboBox
    {
        public bool UseSelectable { get; set; }
        public MetroThemeStyle Theme { get; set; }
    }
}
