// Stand-in for the paid grid control that LedPage uses; no registry here serves the real one.
// Own code written from LedPage's calls: it paints header and data cells from QueryCellInfo and
// turns mouse presses into the selection and click events LedPage handles. The designer's style
// and layout members are kept as plain values.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Drawing
{
    public enum GradientStyle { Horizontal, Vertical }

    public class BrushInfo
    {
        /// <summary>
        /// This constructor discards the color; in Syncfusion, a BrushInfo keeps it for painting.
        /// </summary>
        public BrushInfo(Color color) { }
        /// <summary>
        /// The gradient style and both colors are discarded here, while Syncfusion's BrushInfo
        /// stores them.
        /// </summary>
        public BrushInfo(GradientStyle style, Color from, Color to) { }
    }
}

namespace Syncfusion.Windows.Forms.Grid
{
    public enum GridHorizontalAlignment { Left, Center }
    public enum GridVerticalAlignment { Middle }
    public enum GridBorderStyle { None }
    public enum GridShowCurrentCellBorder { HideAlways }

    public class GridBorder
    {
        /// <summary>
        /// The border style is ignored in this stub; Syncfusion's GridBorder keeps it.
        /// </summary>
        public GridBorder(GridBorderStyle style) { }
    }

    public class GridBordersInfo
    {
        public GridBorder Bottom, Left, Right, Top;
    }

    public class GridFontInfo
    {
        public string Facename;
        public bool Bold;
    }

    public class GridStyleInfo
    {
        public string BaseStyle;
        public GridHorizontalAlignment HorizontalAlignment;
        public GridVerticalAlignment VerticalAlignment;
        public Syncfusion.Drawing.BrushInfo Interior;
        public bool Clickable = true;
        public string Text = "";
        public GridFontInfo Font = new GridFontInfo();
        public bool ReadOnly;
        public GridBordersInfo Borders = new GridBordersInfo();
        public string CellType;
        public object CellValue;
        public Color BackColor = SystemColors.Window;
        public bool Enabled = true;
    }

    public class GridBaseStyle
    {
        public string Name;
        public GridStyleInfo StyleInfo = new GridStyleInfo();
    }

    public class GridColWidth
    {
        public int Index, Width;
        public GridColWidth(int index, int width) { Index = index; Width = width; }
    }

    public class GridRowHeight
    {
        public int Index, Height;
        public GridRowHeight(int index, int height) { Index = index; Height = height; }
    }

    /// <summary>
    /// A selected block of the grid: cells, whole rows, whole columns or the whole table.
    /// </summary>
    public class GridRangeInfo
    {
        public int Top, Bottom, Left, Right;
        public bool IsCells, IsRows, IsCols, IsTable;

        public void GetFirstCell(out int row, out int col)
        {
            row = Top;
            col = Left;
        }

        /// <summary>
        /// Walks the range row by row; past the last cell the row becomes 0.
        /// </summary>
        public void GetNextCell(ref int row, ref int col)
        {
            if (++col > Right)
            {
                col = Left;
                if (++row > Bottom)
                    row = 0;
            }
        }
    }

    public class GridQueryCellInfoEventArgs : EventArgs
    {
        public int RowIndex, ColIndex;
        public GridStyleInfo Style;
        public bool Handled;
    }

    public class GridSelectionChangedEventArgs : EventArgs
    {
        public GridRangeInfo Range;
    }

    public class GridCellClickEventArgs : EventArgs
    {
    }

    public delegate void GridQueryCellInfoEventHandler(object sender, GridQueryCellInfoEventArgs e);
    public delegate void GridSelectionChangedEventHandler(object sender, GridSelectionChangedEventArgs e);
    public delegate void GridCellClickEventHandler(object sender, GridCellClickEventArgs e);

    public class GridControl : Control, ISupportInitialize
    {
        public List<GridBaseStyle> BaseStylesMap = new List<GridBaseStyle>();
        public List<GridColWidth> ColWidthEntries = new List<GridColWidth>();
        public List<GridRowHeight> RowHeightEntries = new List<GridRowHeight>();
        public int RowCount, ColCount;
        public int DefaultColWidth = 64;
        public int DefaultRowHeight = 20;
        public MouseButtons DragSelectedCellsMouseButtonsMask;
        public bool ExcelLikeSelectionFrame, NumberedColHeaders, NumberedRowHeaders, SmartSizeBox;
        public GridShowCurrentCellBorder ShowCurrentCellBorderBehavior;

        public event GridQueryCellInfoEventHandler QueryCellInfo;
        public event GridSelectionChangedEventHandler SelectionChanged;
        public event GridCellClickEventHandler CellClick;

        // header cells keep what is set on them; data cells are asked for each time
        private Dictionary<Point, GridStyleInfo> m_dictHeaders = new Dictionary<Point, GridStyleInfo>();
        private Point m_ptPressed = new Point(-1, -1);

        public GridControl()
        {
            DoubleBuffered = true;
            Font = new Font("Tahoma", 8.25f);
        }

        public void BeginInit() { }
        public void EndInit() { }

        public GridStyleInfo this[int row, int col]
        {
            get
            {
                GridStyleInfo style;
                if (row == 0 || col == 0)
                {
                    Point key = new Point(col, row);
                    if (!m_dictHeaders.TryGetValue(key, out style))
                        m_dictHeaders[key] = style = new GridStyleInfo();
                    return style;
                }
                style = new GridStyleInfo();
                if (QueryCellInfo != null)
                    QueryCellInfo(this, new GridQueryCellInfoEventArgs { RowIndex = row, ColIndex = col, Style = style });
                return style;
            }
        }

        private int ColWidth(int col)
        {
            GridColWidth w = ColWidthEntries.Find(x => x.Index == col);
            return w != null ? w.Width : DefaultColWidth;
        }

        private int RowHeight(int row)
        {
            GridRowHeight h = RowHeightEntries.Find(x => x.Index == row);
            return h != null ? h.Height : DefaultRowHeight;
        }

        private Rectangle CellRect(int row, int col)
        {
            int x = 0, y = 0;
            for (int c = 0; c < col; c++) x += ColWidth(c);
            for (int r = 0; r < row; r++) y += RowHeight(r);
            return new Rectangle(x, y, ColWidth(col), RowHeight(row));
        }

        /// <summary>
        /// The cell under a point as (col, row), clamped to the grid; -1 when past its last cell.
        /// </summary>
        private Point CellAt(Point pt, bool clamp)
        {
            int col = 0, row = 0, x = ColWidth(0), y = RowHeight(0);
            while (col < ColCount && pt.X >= x) x += ColWidth(++col);
            while (row < RowCount && pt.Y >= y) y += RowHeight(++row);
            if (!clamp && (pt.X >= x || pt.Y >= y))
                return new Point(-1, -1);
            return new Point(col, row);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            StringFormat sf = new StringFormat(StringFormatFlags.NoWrap) { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            for (int r = 0; r <= RowCount; r++)
            {
                for (int c = 0; c <= ColCount; c++)
                {
                    Rectangle rc = CellRect(r, c);
                    GridStyleInfo style = this[r, c];
                    bool header = r == 0 || c == 0;
                    string text = header ? style.Text : Convert.ToString(style.CellValue);
                    using (Brush back = new SolidBrush(header ? SystemColors.Control : style.BackColor))
                        e.Graphics.FillRectangle(back, rc);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, rc.X, rc.Y, rc.Width - 1, rc.Height - 1);
                    e.Graphics.DrawString(text, Font, header || style.Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText, rc, sf);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            m_ptPressed = CellAt(e.Location, false);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Point from = m_ptPressed, to = CellAt(e.Location, true);
            m_ptPressed = new Point(-1, -1);
            if (from.X < 0)
                return;

            GridRangeInfo range = new GridRangeInfo
            {
                Left = Math.Max(1, Math.Min(from.X, to.X)),
                Right = Math.Max(1, Math.Max(from.X, to.X)),
                Top = Math.Max(1, Math.Min(from.Y, to.Y)),
                Bottom = Math.Max(1, Math.Max(from.Y, to.Y))
            };
            range.IsTable = from.X == 0 && from.Y == 0;
            range.IsCols = from.Y == 0 && from.X > 0;
            range.IsRows = from.X == 0 && from.Y > 0;
            range.IsCells = from.X > 0 && from.Y > 0;

            if (SelectionChanged != null)
                SelectionChanged(this, new GridSelectionChangedEventArgs { Range = range });
            if (range.IsCells && CellClick != null)
                CellClick(this, new GridCellClickEventArgs());
        }
    }
}
