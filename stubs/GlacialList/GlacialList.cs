// Stand-in for the GlacialList list control (GlacialComponents.Controls), outside code that is not here.
// It gives only the members NORRIRA Computer Diagnostics calls: a WinForms control that draws a header
// and rows of subitems, with check boxes in CheckBoxes columns, ImageList images, embedded controls
// placed in their cells, hot item tracking, selection by mouse and arrow keys, and KeyChange.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GlacialComponents.Controls
{
    public enum GLActivatedEmbeddedType { None }

    public enum GLControlStyle { Normal, NET_Explorer }

    public enum GLGridline { None, Horizontal }

    public enum GLGridlineStyle { Solid, Dashed }

    public enum GLGridType { HorizontalOnly, Both }

    public enum SortType { None, FullSort }

    public enum HoverType { HotItemChange }

    /// <summary> A region of the list under the pointer. </summary>
    public class GLRegion
    {
    }

    public class HoverEventArgs : EventArgs
    {
        public HoverType HoverType { get; set; }

        public object Region { get; set; }
    }

    /// <summary> One column of the list. </summary>
    public class GLColumn
    {
        public GLActivatedEmbeddedType ActivatedEmbeddedType { get; set; }

        public bool CheckBoxes { get; set; }

        public int ImageIndex { get; set; } = -1;

        public string Name { get; set; }

        public bool NumericSort { get; set; }

        public string Text { get; set; }

        public ContentAlignment TextAlignment { get; set; }

        public int Width { get; set; } = 100;
    }

    public class GLColumnCollection : List<GLColumn>
    {
    }

    /// <summary> One cell of a row. </summary>
    public class GLSubitem
    {
        private Control control;
        private bool isChecked;

        internal GLItem Owner { get; set; }

        public Color BackColor { get; set; }

        /// <summary> The check box state; a change repaints the list. </summary>
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                if (Owner != null && Owner.Owner != null)
                {
                    Owner.Owner.Invalidate();
                }
            }
        }

        public bool ForceText { get; set; }

        public Color ForeColor { get; set; }

        public HorizontalAlignment ImageAlignment { get; set; }

        public int ImageIndex { get; set; } = -1;

        public string Text { get; set; } = "";

        public bool Heading { get; set; }

        public bool DisableCheck { get; set; }

        /// <summary> A control shown in the cell, over its whole area. </summary>
        public Control Control
        {
            get { return control; }
            set
            {
                control = value;
                if (Owner != null && Owner.Owner != null)
                {
                    Owner.Owner.LayoutEmbedded();
                }
            }
        }
    }

    public class GLSubitemCollection : List<GLSubitem>
    {
        private readonly GLItem owner;

        internal GLSubitemCollection(GLItem owner)
        {
            this.owner = owner;
        }

        public new void AddRange(IEnumerable<GLSubitem> subitems)
        {
            foreach (GLSubitem subitem in subitems)
            {
                subitem.Owner = owner;
                Add(subitem);
            }
        }
    }

    /// <summary> One row of the list. </summary>
    public class GLItem
    {
        public GLItem()
        {
            Subitems = new GLSubitemCollection(this);
        }

        internal GlacialList Owner { get; set; }

        public Color BackColor { get; set; } = Color.White;

        public Color ForeColor { get; set; } = Color.Black;

        public Color RowBorderColor { get; set; }

        public int RowBorderSize { get; set; }

        public GLSubitemCollection Subitems { get; private set; }

        public string Text { get; set; }
    }

    public class GLItemCollection : IEnumerable
    {
        private readonly List<GLItem> items = new List<GLItem>();
        private readonly GlacialList owner;

        internal GLItemCollection(GlacialList owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public GLItem this[int index]
        {
            get { return items[index]; }
        }

        /// <summary> Adds a row and returns its index. </summary>
        public int Add(GLItem item)
        {
            item.Owner = owner;
            items.Add(item);
            owner.LayoutEmbedded();
            return items.Count - 1;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class GlacialList : Control
    {
        private const int CheckSize = 13;

        public delegate void ChangingHandler(object sender, int index);

        /// <summary> Raised when the arrow keys move the selection; gives the new row. </summary>
        public event ChangingHandler KeyChange;

        public GlacialList()
        {
            Columns = new GLColumnCollection();
            Items = new GLItemCollection(this);
            HotItemIndex = -1;
            LastSelectionIndex = -1;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.UserPaint, true);
        }

        public bool AllowColumnResize { get; set; }

        public bool AllowMultipleSelect { get; set; }

        public Color AlternateBackground { get; set; }

        public bool AlternatingColors { get; set; }

        public bool AutoHeight { get; set; }

        public bool BackgroundStretchToFit { get; set; }

        public GLColumnCollection Columns { get; private set; }

        public GLControlStyle ControlStyle { get; set; }

        public bool FullRowSelect { get; set; }

        public Color GridColor { get; set; }

        public GLGridline Gridlines { get; set; }

        public GLGridlineStyle GridlineStyle { get; set; }

        public GLGridType GridTypes { get; set; }

        public int HeaderHeight { get; set; } = 20;

        public bool HeaderVisible { get; set; } = true;

        public bool HeaderWordWrap { get; set; }

        public bool HotColumnTracking { get; set; }

        public bool HotItemTracking { get; set; }

        public Color HotTrackingColor { get; set; }

        public bool HoverEvents { get; set; }

        public int HoverTime { get; set; }

        public ImageList ImageList { get; set; }

        public int ItemHeight { get; set; } = 18;

        public bool ItemWordWrap { get; set; }

        public bool Selectable { get; set; }

        public Color SelectedTextColor { get; set; }

        public Color SelectionColor { get; set; }

        public bool ShowBorder { get; set; }

        public bool ShowFocusRect { get; set; }

        public SortType SortType { get; set; }

        public Color SuperFlatHeaderColor { get; set; }

        public GLItemCollection Items { get; private set; }

        /// <summary> Number of rows. </summary>
        public int Count
        {
            get { return Items.Count; }
        }

        /// <summary> The row under the pointer, or -1. </summary>
        public int HotItemIndex { get; private set; }

        /// <summary> The row selected last, or -1. </summary>
        public int LastSelectionIndex { get; private set; }

        private int HeaderBottom
        {
            get { return HeaderVisible ? HeaderHeight : 0; }
        }

        /// <summary> The row at a client point, or -1. </summary>
        public int RowAt(Point point)
        {
            if (point.Y < HeaderBottom)
            {
                return -1;
            }
            int row = (point.Y - HeaderBottom) / ItemHeight;
            return row < Count ? row : -1;
        }

        private Rectangle CellBounds(int row, int column)
        {
            int x = 0;
            for (int i = 0; i < column; i++)
            {
                x += Columns[i].Width;
            }
            return new Rectangle(x, HeaderBottom + row * ItemHeight, Columns[column].Width, ItemHeight);
        }

        /// <summary> Puts every embedded control into its cell. </summary>
        internal void LayoutEmbedded()
        {
            for (int row = 0; row < Count; row++)
            {
                GLItem item = Items[row];
                for (int column = 0; column < item.Subitems.Count && column < Columns.Count; column++)
                {
                    Control embedded = item.Subitems[column].Control;
                    if (embedded != null)
                    {
                        if (embedded.Parent != this)
                        {
                            Controls.Add(embedded);
                        }
                        Rectangle cell = CellBounds(row, column);
                        cell.Inflate(-2, -3);
                        embedded.Bounds = cell;
                    }
                }
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);

            if (HeaderVisible)
            {
                int x = 0;
                foreach (GLColumn column in Columns)
                {
                    Rectangle header = new Rectangle(x, 0, column.Width, HeaderHeight);
                    ControlPaint.DrawButton(g, header, ButtonState.Normal);
                    TextRenderer.DrawText(g, column.Text, Font, header, ForeColor,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                    x += column.Width;
                }
            }

            for (int row = 0; row < Count; row++)
            {
                GLItem item = Items[row];
                bool selected = row == LastSelectionIndex;
                bool hot = HotItemTracking && row == HotItemIndex && !selected;
                Rectangle rowBounds = new Rectangle(0, HeaderBottom + row * ItemHeight, ClientSize.Width, ItemHeight);
                Color back = selected ? SelectionColor : hot ? HotTrackingColor : item.BackColor;
                using (Brush brush = new SolidBrush(back))
                {
                    g.FillRectangle(brush, rowBounds);
                }
                if (GridTypes == GLGridType.HorizontalOnly || Gridlines != GLGridline.None)
                {
                    using (Pen pen = new Pen(GridColor))
                    {
                        g.DrawLine(pen, rowBounds.Left, rowBounds.Bottom - 1, rowBounds.Right, rowBounds.Bottom - 1);
                    }
                }

                for (int column = 0; column < item.Subitems.Count && column < Columns.Count; column++)
                {
                    GLSubitem subitem = item.Subitems[column];
                    Rectangle cell = CellBounds(row, column);
                    int textLeft = cell.Left + 2;

                    if (Columns[column].CheckBoxes && !subitem.DisableCheck)
                    {
                        Rectangle box = new Rectangle(textLeft, cell.Top + (cell.Height - CheckSize) / 2, CheckSize, CheckSize);
                        ControlPaint.DrawCheckBox(g, box, subitem.Checked ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
                        textLeft = box.Right + 3;
                    }

                    if (ImageList != null && subitem.ImageIndex >= 0 && subitem.ImageIndex < ImageList.Images.Count)
                    {
                        Image image = ImageList.Images[subitem.ImageIndex];
                        g.DrawImage(image, textLeft, cell.Top + (cell.Height - image.Height) / 2, image.Width, image.Height);
                        textLeft += image.Width + 2;
                    }

                    Color fore = selected ? SelectedTextColor : subitem.ForeColor;
                    Rectangle textBounds = new Rectangle(textLeft, cell.Top, cell.Right - textLeft, cell.Height);
                    using (Font font = new Font(Font, subitem.Heading ? FontStyle.Bold : FontStyle.Regular))
                    {
                        TextRenderer.DrawText(g, subitem.Text, font, textBounds, fore,
                            TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                    }
                }
            }

            if (ShowBorder)
            {
                ControlPaint.DrawBorder(g, ClientRectangle, Color.Gray, ButtonBorderStyle.Solid);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            int row = RowAt(e.Location);
            if (row != HotItemIndex)
            {
                HotItemIndex = row;
                Invalidate();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            HotItemIndex = -1;
            Invalidate();
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Selects the row under the pointer; a left click on a check box
        /// (not a disabled one) turns it over.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            int row = RowAt(e.Location);
            HotItemIndex = row;
            if (row >= 0 && Selectable)
            {
                LastSelectionIndex = row;
                for (int column = 0; column < Columns.Count && column < Items[row].Subitems.Count; column++)
                {
                    GLSubitem subitem = Items[row].Subitems[column];
                    Rectangle cell = CellBounds(row, column);
                    Rectangle box = new Rectangle(cell.Left + 2, cell.Top, CheckSize + 2, cell.Height);
                    if (e.Button == MouseButtons.Left && Columns[column].CheckBoxes && !subitem.DisableCheck
                        && box.Contains(e.Location))
                    {
                        subitem.Checked = !subitem.Checked;
                    }
                }
            }
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Up || keyData == Keys.Down || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            int row = LastSelectionIndex;
            if (e.KeyCode == Keys.Down && row < Count - 1)
            {
                row++;
            }
            else if (e.KeyCode == Keys.Up && row > 0)
            {
                row--;
            }
            if (row != LastSelectionIndex)
            {
                LastSelectionIndex = row;
                Invalidate();
                KeyChange?.Invoke(this, row);
            }
            base.OnKeyDown(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutEmbedded();
        }
    }
}
