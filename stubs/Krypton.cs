// Stand-in for ComponentFactory.Krypton.Toolkit (Krypton Toolkit), which no package registry serves.
// Only the members that VService calls; palette values are kept and change nothing else.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteMode { Global, Custom, Office, Office2013White }

    [System.Flags]
    public enum PaletteDrawBorders { None = 0, Top = 1, Bottom = 2, Left = 4, Right = 8, All = 15 }

    public enum PaletteGraphicsHint { Inherit, None, AntiAlias }

    public class KryptonForm : Form
    {
        public KryptonPalette Palette { get; set; }
        /// <summary>
        /// Setting PaletteMode changes nothing here; in Krypton Toolkit it chooses which palette
        /// the form is drawn with.
        /// </summary>
        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonPalette : Component
    {
        public KryptonPalette(IContainer container) { container?.Add(this); }
        public FormStyleSet FormStyles { get; } = new FormStyleSet();
        public HeaderStyleSet HeaderStyles { get; } = new HeaderStyleSet();
    }

    public class FormStyleSet { public PaletteState FormMain { get; } = new PaletteState(); }
    public class HeaderStyleSet { public PaletteState HeaderForm { get; } = new PaletteState(); }
    public class PaletteState { public PaletteStateValues StateCommon { get; } = new PaletteStateValues(); }

    public class PaletteStateValues
    {
        public PaletteBack Back { get; } = new PaletteBack();
        public PaletteBorder Border { get; } = new PaletteBorder();
        public int ButtonEdgeInset { get; set; }
    }

    public class PaletteBack
    {
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
    }

    public class PaletteBorder : PaletteBack
    {
        public PaletteDrawBorders DrawBorders { get; set; }
        public PaletteGraphicsHint GraphicsHint { get; set; }
    }
}
