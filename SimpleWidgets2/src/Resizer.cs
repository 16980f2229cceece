using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EVMELIO.SimpleWidgets2
{
    /// <summary>
    /// Moves the edges of controls by fractions of a form's change in size from a reference size.
    /// </summary>
    public class Resizer
    {
        private class Entry
        {
            public Control Control;
            public Rectangle Bounds;
            public double Left, Right, Top, Bottom;
        }

        private readonly Size referenceSize;
        private readonly List<Entry> entries = new List<Entry>();

        public Resizer(Size referenceSize)
        {
            this.referenceSize = referenceSize;
        }

        /// <summary>
        /// Records the control's present bounds. On a size change of (dx, dy) its left edge moves
        /// by left * dx, its right edge by right * dx, its top by top * dy and its bottom by
        /// bottom * dy.
        /// </summary>
        public void Add(Control c, double left, double right, double top, double bottom)
        {
            Entry entry = new Entry();
            entry.Control = c;
            entry.Bounds = c.Bounds;
            entry.Left = left;
            entry.Right = right;
            entry.Top = top;
            entry.Bottom = bottom;
            entries.Add(entry);
        }

        public void OnSizeChanged(Size newSize)
        {
            int dx = newSize.Width - referenceSize.Width;
            int dy = newSize.Height - referenceSize.Height;
            foreach (Entry entry in entries)
            {
                entry.Control.Bounds = Rectangle.FromLTRB(
                    entry.Bounds.Left + (int)Math.Round(entry.Left * dx),
                    entry.Bounds.Top + (int)Math.Round(entry.Top * dy),
                    entry.Bounds.Right + (int)Math.Round(entry.Right * dx),
                    entry.Bounds.Bottom + (int)Math.Round(entry.Bottom * dy));
            }
        }
    }
}
