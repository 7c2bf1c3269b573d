// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), which cannot be had here:
// button specs and the headers that hold them. Every ButtonSpec (ButtonSpecAny,
// ButtonSpecHeaderGroup) is a real Windows Forms Button (highlighted while Checked) placed on the
// KryptonHeader, KryptonHeaderGroup header or KryptonNumericUpDown whose ButtonSpecs holds it.
// It shows its Text (or ToolTipTitle when there is no text, arrows aside) and Image, honours Checked, Enabled
// and Visible, and raises Click when clicked; PerformClick() does the same from code (tests),
// unless the button is hidden or disabled.
// Placement: Near-edge buttons sit at the left, the last in the collection outermost; Far-edge
// buttons (the default) sit at the right, left to right in collection order.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public abstract class ButtonSpec : Component
    {
        private string text = "";
        private string toolTipTitle = "";
        private string toolTipBody = "";
        private Image image;
        private Color imageTransparentColor = Color.Empty;
        private ButtonCheckState checkedState = ButtonCheckState.NotCheckButton;
        private ButtonEnabled enabled = ButtonEnabled.Container;
        private bool visible = true;
        private PaletteRelativeEdgeAlign edge = PaletteRelativeEdgeAlign.Far;
        private PaletteButtonSpecStyle type = PaletteButtonSpecStyle.Generic;
        private ToolTip toolTip;

        public event EventHandler Click;

        /// <summary>Raised when the spec must move (edge or header changed) to let the host re-place it.</summary>
        internal event EventHandler PlacementChanged;

        protected ButtonSpec()
        {
            Button = new SpecButton(this);
            UpdateButton();
        }

        /// <summary>The Windows Forms button that shows this spec.</summary>
        internal SpecButton Button { get; private set; }

        public string Text { get { return text; } set { text = value ?? ""; UpdateButton(); } }
        public Image Image { get { return image; } set { image = value; UpdateButton(); } }
        public Color ImageTransparentColor
        {
            get { return imageTransparentColor; }
            set { imageTransparentColor = value; UpdateButton(); }
        }
        public string ToolTipTitle { get { return toolTipTitle; } set { toolTipTitle = value ?? ""; UpdateButton(); } }
        public string ToolTipBody { get { return toolTipBody; } set { toolTipBody = value ?? ""; UpdateButton(); } }
        public LabelStyle ToolTipStyle { get; set; }
        public string UniqueName { get; set; }
        public PaletteButtonStyle Style { get; set; }
        public PaletteButtonOrientation Orientation { get; set; }
        public PaletteButtonSpecStyle Type { get { return type; } set { type = value; UpdateButton(); } }
        public ButtonCheckState Checked { get { return checkedState; } set { checkedState = value; UpdateButton(); } }
        public ButtonEnabled Enabled { get { return enabled; } set { enabled = value; UpdateButton(); } }
        public bool Visible { get { return visible; } set { visible = value; UpdateButton(); } }

        public PaletteRelativeEdgeAlign Edge
        {
            get { return edge; }
            set { edge = value; OnPlacementChanged(); }
        }

        /// <summary>Clicks the button as a user would: raises Click unless hidden or disabled.</summary>
        public void PerformClick()
        {
            if (visible && enabled != ButtonEnabled.False)
                OnClick(EventArgs.Empty);
        }

        protected virtual void OnClick(EventArgs e)
        {
            if (Click != null)
                Click(this, e);
        }

        protected void OnPlacementChanged()
        {
            if (PlacementChanged != null)
                PlacementChanged(this, EventArgs.Empty);
        }

        /// <summary>The text the button shows: Text, else ToolTipTitle (not for arrows), else an arrow or cross for the fixed types.</summary>
        private string ShownText()
        {
            if (text.Length > 0)
                return text;
            // Arrows show their glyph, as in Krypton (four of them share one narrow header).
            if (toolTipTitle.Length > 0 && (type < PaletteButtonSpecStyle.ArrowLeft || type > PaletteButtonSpecStyle.ArrowDown))
                return toolTipTitle;
            if (image != null)
                return "";
            switch (type)
            {
                case PaletteButtonSpecStyle.ArrowUp: return "^";
                case PaletteButtonSpecStyle.ArrowDown: return "v";
                case PaletteButtonSpecStyle.ArrowLeft: return "<";
                case PaletteButtonSpecStyle.ArrowRight: return ">";
                case PaletteButtonSpecStyle.Close: return "x";
                default: return "";
            }
        }

        private void UpdateButton()
        {
            SpecButton button = Button;
            if (button == null)
                return;
            button.Text = ShownText();
            button.Image = Images.Transparent(image, imageTransparentColor);
            button.Pressed = checkedState == ButtonCheckState.Checked;
            button.Enabled = enabled != ButtonEnabled.False;
            button.Visible = visible;

            string tip = toolTipBody.Length > 0 && toolTipTitle.Length > 0 ? toolTipTitle + "\n" + toolTipBody : toolTipTitle + toolTipBody;
            if (tip.Length > 0 && toolTip == null)
                toolTip = new ToolTip();
            if (toolTip != null)
                toolTip.SetToolTip(button, tip);

            if (button.Parent != null)
                button.Parent.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (toolTip != null)
                    toolTip.Dispose();
                Button.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public class ButtonSpecAny : ButtonSpec
    {
    }

    public class ButtonSpecHeaderGroup : ButtonSpec
    {
        private HeaderLocation headerLocation = HeaderLocation.PrimaryHeader;

        public HeaderLocation HeaderLocation
        {
            get { return headerLocation; }
            set { headerLocation = value; OnPlacementChanged(); }
        }
    }

    /// <summary>The real button of a ButtonSpec: looks pressed (highlighted) while the spec is Checked.</summary>
    internal sealed class SpecButton : Button
    {
        private readonly ButtonSpec spec;
        private bool pressed;

        internal SpecButton(ButtonSpec spec)
        {
            this.spec = spec;
            AutoSize = false;
            FlatStyle = FlatStyle.Flat;
            TextAlign = ContentAlignment.MiddleCenter;
            ImageAlign = ContentAlignment.MiddleCenter;
            TextImageRelation = TextImageRelation.ImageBeforeText;
            Margin = Padding.Empty;
            Padding = Padding.Empty;
            UseVisualStyleBackColor = false;
            Pressed = false;
        }

        internal bool Pressed
        {
            get { return pressed; }
            set
            {
                pressed = value;
                BackColor = value ? SystemColors.Highlight : SystemColors.Control;
                ForeColor = value ? SystemColors.HighlightText : SystemColors.ControlText;
            }
        }

        /// <summary>Width wanted for the current text and image, at the given height.</summary>
        internal int WidthFor(int height)
        {
            int width = 6;
            if (Image != null)
                width += Image.Width + 2;
            if (Text.Length > 0)
                width += TextRenderer.MeasureText(Text, Font).Width + 4;
            return Math.Max(width, height);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            spec.PerformClick();
        }
    }

    /// <summary>A Collection of ButtonSpecs that places its specs on the control owning it.</summary>
    public class ButtonSpecCollection<T> : Collection<T> where T : ButtonSpec
    {
        private readonly Action changed;

        internal ButtonSpecCollection(Action changed) { this.changed = changed; }

        public void AddRange(T[] specs)
        {
            foreach (T spec in specs)
                Add(spec);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            item.PlacementChanged += OnPlacementChanged;
            changed();
        }

        protected override void SetItem(int index, T item)
        {
            this[index].PlacementChanged -= OnPlacementChanged;
            base.SetItem(index, item);
            item.PlacementChanged += OnPlacementChanged;
            changed();
        }

        protected override void RemoveItem(int index)
        {
            this[index].PlacementChanged -= OnPlacementChanged;
            base.RemoveItem(index);
            changed();
        }

        protected override void ClearItems()
        {
            foreach (T spec in this)
                spec.PlacementChanged -= OnPlacementChanged;
            base.ClearItems();
            changed();
        }

        private void OnPlacementChanged(object sender, EventArgs e) { changed(); }
    }

    /// <summary>Lays spec buttons out along a strip: near ones from the left, far ones at the right.</summary>
    internal static class SpecLayout
    {
        /// <summary>Puts the specs' buttons into the host's controls (removing buttons no longer held).</summary>
        internal static void Place(Control host, List<SpecButton> placed, IEnumerable<ButtonSpec> specs)
        {
            foreach (SpecButton button in placed)
                host.Controls.Remove(button);
            placed.Clear();
            foreach (ButtonSpec spec in specs)
            {
                placed.Add(spec.Button);
                host.Controls.Add(spec.Button);
                spec.Button.BringToFront();
            }
            host.PerformLayout();
        }

        /// <summary>Sets the buttons' bounds inside area; returns the room left between them.</summary>
        internal static Rectangle Arrange(Rectangle area, IList<ButtonSpec> specs)
        {
            int height = Math.Max(area.Height - 2, 1);
            int top = area.Top + (area.Height - height) / 2;
            int left = area.Left + 1;
            for (int i = specs.Count - 1; i >= 0; i--)
            {
                SpecButton button = specs[i].Button;
                if (specs[i].Edge != PaletteRelativeEdgeAlign.Near || !specs[i].Visible)
                    continue;
                int width = button.WidthFor(height);
                button.SetBounds(left, top, width, height);
                left += width + 1;
            }
            int right = area.Right - 1;
            for (int i = specs.Count - 1; i >= 0; i--)
            {
                SpecButton button = specs[i].Button;
                if (specs[i].Edge == PaletteRelativeEdgeAlign.Near || !specs[i].Visible)
                    continue;
                int width = button.WidthFor(height);
                right -= width;
                button.SetBounds(right, top, width, height);
                right -= 1;
            }
            return new Rectangle(left, area.Top, Math.Max(right - left, 0), area.Height);
        }
    }

    /// <summary>One header strip: image, heading and description, and its spec buttons.</summary>
    internal sealed class HeaderBar : Panel
    {
        private readonly Label label = new Label { AutoEllipsis = true, TextAlign = ContentAlignment.MiddleLeft };
        private readonly PictureBox picture = new PictureBox { SizeMode = PictureBoxSizeMode.CenterImage, Visible = false };
        private readonly List<SpecButton> placed = new List<SpecButton>();
        private List<ButtonSpec> specs = new List<ButtonSpec>();

        internal HeaderBar(HeaderValues values)
        {
            BackColor = SystemColors.ControlDark;
            label.ForeColor = SystemColors.ControlLightLight;
            label.Font = new Font(label.Font, FontStyle.Bold);
            Controls.Add(picture);
            Controls.Add(label);
            Values = values;
            values.Changed += delegate { ShowValues(); };
        }

        internal HeaderValues Values { get; private set; }

        /// <summary>The text the header shows (heading, then description).</summary>
        internal string ShownText { get { return label.Text; } }

        internal void SetSpecs(IEnumerable<ButtonSpec> held)
        {
            specs = new List<ButtonSpec>(held);
            SpecLayout.Place(this, placed, specs);
        }

        private void ShowValues()
        {
            label.Text = Values.Shown;
            picture.Image = Values.Image;
            picture.Visible = Values.Image != null;
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Rectangle area = ClientRectangle;
            if (picture.Visible)
            {
                int width = picture.Image.Width + 4;
                picture.SetBounds(area.Left, area.Top, width, area.Height);
                area = new Rectangle(area.Left + width, area.Top, Math.Max(area.Width - width, 0), area.Height);
            }
            Rectangle rest = SpecLayout.Arrange(area, specs);
            label.SetBounds(rest.Left, rest.Top, rest.Width, rest.Height);
        }
    }

    public class KryptonHeader : Panel
    {
        private readonly HeaderBar bar;

        public KryptonHeader()
        {
            Values = new HeaderValues();
            bar = new HeaderBar(Values) { Dock = DockStyle.Fill };
            Controls.Add(bar);
            ButtonSpecs = new ButtonSpecCollection<ButtonSpecAny>(() => bar.SetSpecs(ButtonSpecs));
        }

        public HeaderValues Values { get; private set; }
        public ButtonSpecCollection<ButtonSpecAny> ButtonSpecs { get; private set; }
        public HeaderStyle HeaderStyle { get; set; }
        public bool AllowButtonSpecToolTips { get; set; }
    }

    /// <summary>A panel (Panel) between a primary header at the top and a secondary one at the bottom.</summary>
    public class KryptonHeaderGroup : Panel, ISupportInitialize
    {
        private readonly HeaderBar primary;
        private readonly HeaderBar secondary;

        public KryptonHeaderGroup()
        {
            ValuesPrimary = new HeaderValues();
            ValuesSecondary = new HeaderValues();
            StateNormal = new PaletteHeaderGroupState();
            Panel = new KryptonPanel { Dock = DockStyle.Fill };
            primary = new HeaderBar(ValuesPrimary) { Dock = DockStyle.Top, Height = 26 };
            secondary = new HeaderBar(ValuesSecondary) { Dock = DockStyle.Bottom, Height = 24 };
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(Panel);
            Controls.Add(secondary);
            Controls.Add(primary);
            ButtonSpecs = new ButtonSpecCollection<ButtonSpecHeaderGroup>(PlaceSpecs);
        }

        public KryptonPanel Panel { get; private set; }
        public HeaderValues ValuesPrimary { get; private set; }
        public HeaderValues ValuesSecondary { get; private set; }
        public ButtonSpecCollection<ButtonSpecHeaderGroup> ButtonSpecs { get; private set; }
        public PaletteHeaderGroupState StateNormal { get; private set; }
        public PaletteBackStyle GroupBackStyle { get; set; }
        public HeaderStyle HeaderStylePrimary { get; set; }
        public HeaderGroupCollapsedTarget CollapseTarget { get; set; }
        public bool AutoCollapseArrow { get; set; }
        public bool AllowButtonSpecToolTips { get; set; }

        public bool HeaderVisiblePrimary { get { return primary.Visible; } set { primary.Visible = value; } }
        public bool HeaderVisibleSecondary { get { return secondary.Visible; } set { secondary.Visible = value; } }

        private void PlaceSpecs()
        {
            List<ButtonSpec> top = new List<ButtonSpec>();
            List<ButtonSpec> bottom = new List<ButtonSpec>();
            foreach (ButtonSpecHeaderGroup spec in ButtonSpecs)
                (spec.HeaderLocation == HeaderLocation.SecondaryHeader ? bottom : top).Add(spec);
            primary.SetSpecs(top);
            secondary.SetSpecs(bottom);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A NumericUpDown with spec buttons laid over the ends of its text (right end unless Near).</summary>
    public class KryptonNumericUpDown : NumericUpDown
    {
        private readonly List<SpecButton> placed = new List<SpecButton>();

        public KryptonNumericUpDown()
        {
            ButtonSpecs = new ButtonSpecCollection<ButtonSpecAny>(() => SpecLayout.Place(this, placed, ButtonSpecs));
        }

        public ButtonSpecCollection<ButtonSpecAny> ButtonSpecs { get; private set; }
        public bool AllowButtonSpecToolTips { get; set; }

        // Mono keeps ChangingText set when the redrawn text is unchanged, taking the first keystroke for its own; Windows clears it.
        protected override void UpdateEditText() { base.UpdateEditText(); ChangingText = false; }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (ButtonSpecs == null || ButtonSpecs.Count == 0)
                return;
            // The buttons share the text box's room, not the up/down arrows'.
            Rectangle area = ClientRectangle;
            foreach (Control child in Controls)
            {
                if (child is TextBox || child is SpecButton)
                    continue;
                if (child.Left <= area.Left)
                    area = Rectangle.FromLTRB(child.Right, area.Top, area.Right, area.Bottom);
                else
                    area = Rectangle.FromLTRB(area.Left, area.Top, Math.Min(child.Left, area.Right), area.Bottom);
            }
            SpecLayout.Arrange(area, new List<ButtonSpec>(ButtonSpecs));
        }
    }
}
