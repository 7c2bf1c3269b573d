// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), which cannot be had here:
// the enums the designers name, and the Values / State / palette objects they set. Values objects
// (text, extra text, image, heading, description) drive what the stand-in controls show; the
// palette and state objects only keep the values set on them, as nothing draws palettes here.
using System;
using System.Drawing;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum ButtonCheckState { NotCheckButton, Unchecked, Checked }
    public enum ButtonEnabled { Container, True, False }
    public enum PaletteButtonStyle { Inherit, ButtonSpec, Command, Standalone }
    public enum PaletteButtonSpecStyle { Generic, Close, ArrowLeft, ArrowRight, ArrowUp, ArrowDown }
    public enum PaletteButtonOrientation { Auto }
    public enum PaletteRelativeAlign { Inherit, Near, Center, Far }
    public enum PaletteRelativeEdgeAlign { Inherit, Near, Far }
    public enum PaletteBackStyle { PanelClient, PanelAlternate, TreeViewNavigatorMini }
    public enum HeaderLocation { PrimaryHeader, SecondaryHeader }
    public enum HeaderStyle { Primary, Secondary, Form }
    public enum HeaderGroupCollapsedTarget { CollapsedToPrimary, CollapsedToSecondary, CollapsedToBoth }
    public enum LabelStyle { NormalControl, Heading, SuperTip }
    public enum SeparatorStyle { LowProfile, HighInternalProfile }
    public enum InheritBool { Inherit, True, False }
    public enum VisualOrientation { Top, Bottom, Left, Right }

    [Flags]
    public enum PaletteDrawBorders { None = 0, Top = 1, Bottom = 2, Left = 4, Right = 8, All = 15 }

    /// <summary>The looks KryptonManager.GlobalPaletteMode can be set to (kept, not drawn).</summary>
    public enum PaletteModeManager
    {
        ProfessionalSystem,
        ProfessionalOffice2003,
        Office2007Blue,
        Office2007Silver,
        Office2007Black,
        SparkleBlue
    }

    /// <summary>Text, extra text and image of a button, label or check box.</summary>
    public class ContentValues
    {
        private string text = "";
        private string extraText = "";
        private Image image;
        private Color imageTransparentColor = Color.Empty;

        internal event EventHandler Changed;

        public ContentValues() { ImageStates = new ImageStates(); }

        public string Text { get { return text; } set { text = value ?? ""; OnChanged(); } }
        public string ExtraText { get { return extraText; } set { extraText = value ?? ""; OnChanged(); } }
        public Image Image { get { return image; } set { image = value; OnChanged(); } }
        public Color ImageTransparentColor
        {
            get { return imageTransparentColor; }
            set { imageTransparentColor = value; OnChanged(); }
        }
        public ImageStates ImageStates { get; private set; }

        /// <summary>What the control shows: the text, then the extra text after it.</summary>
        internal string Shown
        {
            get { return extraText.Length == 0 ? text : (text.Length == 0 ? extraText : text + " " + extraText); }
        }

        /// <summary>Sets the text without notifying (the control already shows it).</summary>
        internal void SetTextQuietly(string value) { text = value ?? ""; }

        internal Image ShownImage { get { return Images.Transparent(image, imageTransparentColor); } }

        private void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }

    public class ImageStates
    {
        public Image ImageCheckedNormal { get; set; }
        public Image ImageCheckedPressed { get; set; }
        public Image ImageCheckedTracking { get; set; }
    }

    /// <summary>Heading, description and image of a header or of one header of a header group.</summary>
    public class HeaderValues
    {
        private string heading = "";
        private string description = "";
        private Image image;

        internal event EventHandler Changed;

        public string Heading { get { return heading; } set { heading = value ?? ""; OnChanged(); } }
        public string Description { get { return description; } set { description = value ?? ""; OnChanged(); } }
        public Image Image { get { return image; } set { image = value; OnChanged(); } }

        internal string Shown
        {
            get { return description.Length == 0 ? heading : (heading.Length == 0 ? description : heading + "  " + description); }
        }

        private void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }

    // Palette and state objects: they keep what the designers set on them.

    public class PaletteContentText
    {
        public PaletteRelativeAlign TextH { get; set; }
        public PaletteRelativeAlign TextV { get; set; }
    }

    public class PaletteContent
    {
        public PaletteContent() { ShortText = new PaletteContentText(); LongText = new PaletteContentText(); }
        public PaletteContentText ShortText { get; private set; }
        public PaletteContentText LongText { get; private set; }
    }

    public class PaletteHeader
    {
        public PaletteHeader() { Content = new PaletteContent(); }
        public PaletteContent Content { get; private set; }
    }

    public class PaletteBorder
    {
        public PaletteBorder() { DrawBorders = PaletteDrawBorders.All; }
        public PaletteDrawBorders DrawBorders { get; set; }
    }

    public class PaletteBack
    {
        public Color Color1 { get; set; }
    }

    public class PaletteHeaderGroupState
    {
        public PaletteHeaderGroupState()
        {
            Border = new PaletteBorder();
            HeaderPrimary = new PaletteHeader();
            HeaderSecondary = new PaletteHeader();
        }
        public PaletteBorder Border { get; private set; }
        public PaletteHeader HeaderPrimary { get; private set; }
        public PaletteHeader HeaderSecondary { get; private set; }
    }

    public class PaletteLabelState : PaletteContent
    {
        public InheritBool DrawFocus { get; set; }
    }

    public class PaletteDataGridViewState
    {
        public PaletteDataGridViewState() { Background = new PaletteBack(); }
        public PaletteBackStyle BackStyle { get; set; }
        public PaletteBack Background { get; private set; }
    }

    internal static class Images
    {
        /// <summary>A copy of the image with the given colour made transparent (or the image).</summary>
        internal static Image Transparent(Image image, Color color)
        {
            Bitmap bitmap = image as Bitmap;
            if (bitmap == null || color.IsEmpty)
                return image;
            try
            {
                Bitmap copy = new Bitmap(bitmap);
                copy.MakeTransparent(color);
                return copy;
            }
            catch (Exception)
            {
                return image;
            }
        }
    }
}
