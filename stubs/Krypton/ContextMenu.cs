// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), which cannot be had here:
// context menus. KryptonContextMenu.Show opens a real ContextMenuStrip built from its items
// (KryptonContextMenuItems groups are laid out one after the other; a KryptonContextMenuItem with
// Items gets a submenu; headings show as bold labels). Clicking an entry raises the item's Click;
// PerformClick() does the same from code (tests). ShownStrip is the strip opened last.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public abstract class KryptonContextMenuItemBase : Component
    {
        /// <summary>Adds the Windows Forms entries that show this item.</summary>
        internal abstract void AddTo(ToolStripItemCollection entries);
    }

    public class KryptonContextMenuCollection : Collection<KryptonContextMenuItemBase>
    {
        public void AddRange(KryptonContextMenuItemBase[] items)
        {
            foreach (KryptonContextMenuItemBase item in items)
                Add(item);
        }

        internal void AddTo(ToolStripItemCollection entries)
        {
            foreach (KryptonContextMenuItemBase item in this)
                item.AddTo(entries);
        }
    }

    /// <summary>A group of menu entries.</summary>
    public class KryptonContextMenuItems : KryptonContextMenuItemBase
    {
        public KryptonContextMenuItems() { Items = new KryptonContextMenuCollection(); }

        public KryptonContextMenuCollection Items { get; private set; }

        internal override void AddTo(ToolStripItemCollection entries) { Items.AddTo(entries); }
    }

    public class KryptonContextMenuItem : KryptonContextMenuItemBase
    {
        public KryptonContextMenuItem() { Items = new KryptonContextMenuCollection(); Text = ""; }

        public event EventHandler Click;

        public string Text { get; set; }
        public Image Image { get; set; }
        public Color ImageTransparentColor { get; set; }
        public Keys ShortcutKeys { get; set; }

        /// <summary>Entries of this item's submenu.</summary>
        public KryptonContextMenuCollection Items { get; private set; }

        public void PerformClick() { OnClick(EventArgs.Empty); }

        protected virtual void OnClick(EventArgs e)
        {
            if (Click != null)
                Click(this, e);
        }

        internal override void AddTo(ToolStripItemCollection entries)
        {
            ToolStripMenuItem entry = new ToolStripMenuItem(Text, Images.Transparent(Image, ImageTransparentColor));
            // Shown only: the menus here are opened by code, never bound to a control's keys.
            if (ShortcutKeys != Keys.None)
            {
                try
                {
                    entry.ShortcutKeyDisplayString = TypeDescriptor.GetConverter(typeof(Keys)).ConvertToString(ShortcutKeys);
                }
                catch (Exception)
                {
                }
            }
            entry.Click += delegate { PerformClick(); };
            Items.AddTo(entry.DropDownItems);
            entries.Add(entry);
        }
    }

    public class KryptonContextMenuSeparator : KryptonContextMenuItemBase
    {
        internal override void AddTo(ToolStripItemCollection entries) { entries.Add(new ToolStripSeparator()); }
    }

    public class KryptonContextMenuHeading : KryptonContextMenuItemBase
    {
        public KryptonContextMenuHeading() { Text = ""; ExtraText = ""; }

        public string Text { get; set; }
        public string ExtraText { get; set; }

        internal override void AddTo(ToolStripItemCollection entries)
        {
            string shown = string.IsNullOrEmpty(ExtraText) ? Text : Text + " " + ExtraText;
            ToolStripLabel label = new ToolStripLabel(shown);
            label.Font = new Font(label.Font, FontStyle.Bold);
            entries.Add(label);
        }
    }

    public class KryptonContextMenu : Component
    {
        public KryptonContextMenu() { Items = new KryptonContextMenuCollection(); }

        public KryptonContextMenuCollection Items { get; private set; }

        /// <summary>The strip opened by the last Show (null before the first).</summary>
        public ContextMenuStrip ShownStrip { get; private set; }

        /// <summary>Opens the menu at the mouse pointer.</summary>
        public bool Show(object caller) { return Show(caller, Cursor.Position); }

        /// <summary>Opens the menu at the given screen point.</summary>
        public bool Show(object caller, Point screenPt)
        {
            // The previous strip is let go only now: its Click handlers may run after it closed.
            if (ShownStrip != null)
                ShownStrip.Dispose();
            ShownStrip = new ContextMenuStrip();
            Items.AddTo(ShownStrip.Items);
            ShownStrip.Show(screenPt);
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && ShownStrip != null)
                ShownStrip.Dispose();
            base.Dispose(disposing);
        }
    }
}
