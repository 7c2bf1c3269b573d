// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), which cannot be had here:
// each Krypton control is a thin subclass of the Windows Forms control it stands for, with only
// the members the two programs use. Buttons, labels and check boxes show Values.Text (then
// Values.ExtraText) and Values.Image; setting Text sets Values.Text. Types the designers cast to
// ISupportInitialize implement it. KryptonListBox holds a real ListBox and shows each
// KryptonListItem as its short text followed by its long text. KryptonMessageBox hands on to
// MessageBox. KryptonForm and KryptonManager only keep what is set on them (no palettes drawn).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>Keeps a control's Text and Image in step with its ContentValues.</summary>
    internal sealed class ValuesBinder
    {
        private readonly Control control;
        private readonly ContentValues values;
        private readonly Action<Image> setImage;
        private bool showing;

        internal ValuesBinder(Control control, ContentValues values, Action<Image> setImage)
        {
            this.control = control;
            this.values = values;
            this.setImage = setImage;
            values.Changed += delegate { Show(); };
        }

        private void Show()
        {
            showing = true;
            try
            {
                control.Text = values.Shown;
                setImage(values.ShownImage);
            }
            finally
            {
                showing = false;
            }
        }

        /// <summary>Text set on the control itself becomes Values.Text.</summary>
        internal void TextChanged()
        {
            if (showing)
                return;
            values.SetTextQuietly(control.Text);
            if (values.ExtraText.Length > 0)
                Show();
        }
    }

    public class KryptonForm : Form
    {
        /// <summary>Kept only (the programs set it empty).</summary>
        public string TextExtra { get; set; }
    }

    public class KryptonManager : Component
    {
        public KryptonManager() { }
        public KryptonManager(IContainer container) { if (container != null) container.Add(this); }

        /// <summary>Kept only; the stand-in draws no palettes.</summary>
        public PaletteModeManager GlobalPaletteMode { get; set; }
    }

    public class KryptonButton : Button
    {
        private readonly ValuesBinder binder;

        public KryptonButton()
        {
            Values = new ContentValues();
            TextImageRelation = TextImageRelation.ImageBeforeText;
            binder = new ValuesBinder(this, Values, image => Image = image);
        }

        public ContentValues Values { get; private set; }

        protected override void OnTextChanged(EventArgs e)
        {
            if (binder != null)
                binder.TextChanged();
            base.OnTextChanged(e);
        }

        private static readonly System.Reflection.FieldInfo formResult =
            typeof(Form).GetField("dialog_result", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

        /// <summary>
        /// As on Windows, the button's DialogResult is the form's while the Click handlers run, and
        /// a handler that sets it back to None keeps the dialog open. Mono's Form closes a modal
        /// dialog as soon as its DialogResult is set, so the value is only stored until then.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            Form form = FindForm();
            DialogResult result = DialogResult;
            if (form == null || !form.Modal || result == DialogResult.None || formResult == null)
            {
                base.OnClick(e);
                return;
            }
            DialogResult = DialogResult.None;
            formResult.SetValue(form, result);
            try
            {
                base.OnClick(e);
            }
            finally
            {
                DialogResult = result;
            }
            if (form.DialogResult == result)
                form.DialogResult = result;
        }
    }

    /// <summary>A push button that stays down while Checked.</summary>
    public class KryptonCheckButton : CheckBox
    {
        private readonly ValuesBinder binder;

        public KryptonCheckButton()
        {
            Values = new ContentValues();
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
            TextImageRelation = TextImageRelation.ImageBeforeText;
            binder = new ValuesBinder(this, Values, image => Image = image);
        }

        public ContentValues Values { get; private set; }

        protected override void OnTextChanged(EventArgs e)
        {
            if (binder != null)
                binder.TextChanged();
            base.OnTextChanged(e);
        }
    }

    /// <summary>A button that opens its KryptonContextMenu below itself when clicked.</summary>
    public class KryptonDropButton : Button
    {
        private readonly ValuesBinder binder;

        public KryptonDropButton()
        {
            Values = new ContentValues();
            TextImageRelation = TextImageRelation.ImageBeforeText;
            binder = new ValuesBinder(this, Values, image => Image = image);
        }

        public ContentValues Values { get; private set; }
        public KryptonContextMenu KryptonContextMenu { get; set; }
        public bool Splitter { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            if (binder != null)
                binder.TextChanged();
            base.OnTextChanged(e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (KryptonContextMenu != null)
                KryptonContextMenu.Show(this, PointToScreen(new Point(0, Height)));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Right && KryptonContextMenu != null)
                KryptonContextMenu.Show(this, PointToScreen(e.Location));
        }
    }

    public class KryptonLabel : Label
    {
        private readonly ValuesBinder binder;

        public KryptonLabel()
        {
            Values = new ContentValues();
            StateCommon = new PaletteLabelState();
            AutoSize = true;
            TextAlign = ContentAlignment.MiddleLeft;
            ImageAlign = ContentAlignment.MiddleLeft;
            binder = new ValuesBinder(this, Values, ShowImage);
        }

        public ContentValues Values { get; private set; }
        public LabelStyle LabelStyle { get; set; }
        public PaletteLabelState StateCommon { get; private set; }

        // The image sits left of the text: the text is pushed right by the image's width.
        private void ShowImage(Image image)
        {
            Image = image;
            Padding = new Padding(image == null ? 0 : image.Width + 2, 0, 0, 0);
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size size = base.GetPreferredSize(proposedSize);
            if (Image != null && size.Height < Image.Height + 2)
                size.Height = Image.Height + 2;
            return size;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (binder != null)
                binder.TextChanged();
            base.OnTextChanged(e);
        }
    }

    public class KryptonCheckBox : CheckBox
    {
        private readonly ValuesBinder binder;
        private VisualOrientation checkPosition = VisualOrientation.Left;

        public KryptonCheckBox()
        {
            Values = new ContentValues();
            AutoSize = true;
            binder = new ValuesBinder(this, Values, image => Image = image);
        }

        public ContentValues Values { get; private set; }

        /// <summary>Right puts the box after the text.</summary>
        public VisualOrientation CheckPosition
        {
            get { return checkPosition; }
            set
            {
                checkPosition = value;
                CheckAlign = value == VisualOrientation.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (binder != null)
                binder.TextChanged();
            base.OnTextChanged(e);
        }
    }

    public class KryptonTextBox : TextBox
    {
    }

    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class KryptonDataGridView : DataGridView
    {
        public KryptonDataGridView() { StateCommon = new PaletteDataGridViewState(); }

        public bool HideOuterBorders { get; set; }

        // Mono's grid keeps its scroll to the right once emptied and then fails to paint; moving to the first cell first scrolls it back.
        public new object DataSource { get { return base.DataSource; } set { if (value == null && RowCount > 0) CurrentCell = this[0, 0]; base.DataSource = value; } }
        public PaletteDataGridViewState StateCommon { get; private set; }

        protected override DataGridViewRowCollection CreateRowsInstance() { return new RowCollection(this); }

        // Windows fills a row added from values before it joins the grid (and the selection moves
        // onto it, raising SelectionChanged); Mono fills it after, so handlers read empty cells.
        private sealed class RowCollection : DataGridViewRowCollection
        {
            public RowCollection(DataGridView grid) : base(grid) { }

            public override int Add(params object[] values)
            {
                if (values == null || DataGridView.VirtualMode || DataGridView.DataSource != null) return base.Add(values);
                DataGridViewRow row = (DataGridViewRow)DataGridView.RowTemplate.Clone();
                row.CreateCells(DataGridView, values);
                return Add(row);
            }
        }
    }

    public class KryptonDataGridViewTextBoxColumn : DataGridViewTextBoxColumn
    {
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A group box look-alike: its child controls go on Panel.</summary>
    public class KryptonGroup : Panel, ISupportInitialize
    {
        public KryptonGroup()
        {
            Panel = new KryptonPanel { Dock = DockStyle.Fill };
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(Panel);
        }

        public KryptonPanel Panel { get; private set; }
        public PaletteBackStyle GroupBackStyle { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>
    /// A SplitContainer whose Panel1 and Panel2 are KryptonPanels filling the real splitter
    /// panels, so they hold controls and take ISupportInitialize casts.
    /// </summary>
    public class KryptonSplitContainer : SplitContainer
    {
        private readonly KryptonPanel panel1 = new KryptonPanel { Dock = DockStyle.Fill };
        private readonly KryptonPanel panel2 = new KryptonPanel { Dock = DockStyle.Fill };

        public KryptonSplitContainer()
        {
            base.Panel1.Controls.Add(panel1);
            base.Panel2.Controls.Add(panel2);
        }

        // Mono's SplitterPanel reads 0 wide until the form is shown, so a layout before that puts
        // the splitter of a fixed Panel2 at the far edge (Panel1 then holds the whole width while
        // the form's constructor anchors controls on it). Until shown, the panels keep the sizes
        // that SplitterDistance gives them, as on Windows.
        protected override void OnLayout(LayoutEventArgs e) { if (Visible || FixedPanel != FixedPanel.Panel2) base.OnLayout(e); }
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); if (Visible) PerformLayout(); }

        public new KryptonPanel Panel1 { get { return panel1; } }
        public new KryptonPanel Panel2 { get { return panel2; } }
        public SeparatorStyle SeparatorStyle { get; set; }
    }

    /// <summary>An entry of a KryptonListBox: shown as the short text, then the long text.</summary>
    public class KryptonListItem
    {
        public KryptonListItem() : this("", "") { }

        public KryptonListItem(string shortText, string longText)
        {
            ShortText = shortText;
            LongText = longText;
        }

        public string ShortText { get; set; }
        public string LongText { get; set; }

        public override string ToString()
        {
            string shortText = ShortText ?? "";
            return string.IsNullOrEmpty(LongText) ? shortText : shortText + " " + LongText;
        }
    }

    /// <summary>A panel holding a real ListBox (the ListBox property) filling it.</summary>
    public class KryptonListBox : Panel
    {
        private sealed class ItemListBox : ListBox
        {
            internal void RefreshTexts() { RefreshItems(); }
        }

        private readonly ItemListBox listBox = new ItemListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public event EventHandler SelectedIndexChanged;
        public event EventHandler DataSourceChanged;

        public KryptonListBox()
        {
            Controls.Add(listBox);
            listBox.SelectedIndexChanged += delegate { if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty); };
            listBox.DataSourceChanged += delegate { if (DataSourceChanged != null) DataSourceChanged(this, EventArgs.Empty); };
        }

        public ListBox ListBox { get { return listBox; } }
        public ListBox.ObjectCollection Items { get { return listBox.Items; } }
        public object DataSource { get { return listBox.DataSource; } set { listBox.DataSource = value; } }
        public string DisplayMember { get { return listBox.DisplayMember; } set { listBox.DisplayMember = value; } }
        public int SelectedIndex { get { return listBox.SelectedIndex; } set { listBox.SelectedIndex = value; } }
        public object SelectedItem { get { return listBox.SelectedItem; } set { listBox.SelectedItem = value; } }

        public int IndexFromPoint(Point p) { return listBox.IndexFromPoint(p); }

        /// <summary>Shows the items' current texts (after ShortText/LongText were changed).</summary>
        public override void Refresh()
        {
            if (listBox.DataSource == null && listBox.Items.Count > 0)
            {
                int selected = listBox.SelectedIndex;
                listBox.RefreshTexts();
                if (listBox.SelectedIndex != selected && selected < listBox.Items.Count)
                    listBox.SelectedIndex = selected;
            }
            base.Refresh();
        }
    }

    public static class KryptonMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
