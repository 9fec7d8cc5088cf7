// Stand-in for the commercial FarPoint Spread grid control, written from this project's
// callers in src/ (FormDeviceStatus and its designer files). It holds only the types and
// members those callers use: a read-only grid that paints its active sheet, scrolls
// vertically and horizontally, saves its sheets as an .xls file through NPOI and prints a
// sheet through System.Drawing.Printing.PrintDocument.

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FarPoint.Excel;
using FarPoint.Win;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace FarPoint.Win
{
    /// <summary>Whether a part of a sheet is drawn with the system's visual styles; held only.</summary>
    public enum VisualStyles { Auto, On, Off }
}

namespace FarPoint.Excel
{
    /// <summary>Options for FpSpread.SaveExcel.</summary>
    [Flags]
    public enum ExcelSaveFlags
    {
        None = 0,
        /// <summary>Save values rather than formulas. The sheets hold values only, so this is always so.</summary>
        NoFormulas = 1,
        /// <summary>Save the column header texts as the first row of each worksheet.</summary>
        SaveCustomColumnHeaders = 2
    }
}

namespace FarPoint.Win.Spread.Model
{
    /// <summary>How formulas refer to cells; held only, as the sheets hold no formulas.</summary>
    public enum ReferenceStyle { A1, R1C1 }
}

namespace FarPoint.Win.Spread.CellType
{
    /// <summary>A column of numbers, shown with a fixed number of decimal places.</summary>
    public class NumberCellType
    {
        public NumberCellType()
        {
            DecimalPlaces = NumberFormatInfo.CurrentInfo.NumberDecimalDigits;
            MinimumValue = double.MinValue;
            MaximumValue = double.MaxValue;
        }

        public int DecimalPlaces { get; set; }

        /// <summary>Lowest value a user may type; held only, as the grid is not editable.</summary>
        public double MinimumValue { get; set; }

        /// <summary>Highest value a user may type; held only, as the grid is not editable.</summary>
        public double MaximumValue { get; set; }

        internal string Format(double value) => value.ToString("F" + DecimalPlaces, CultureInfo.CurrentCulture);

        // The same number of decimal places as an Excel number format.
        internal string ExcelFormat => DecimalPlaces > 0 ? "0." + new string('0', DecimalPlaces) : "0";
    }
}

namespace FarPoint.Win.Spread
{
    public enum ScrollBarPolicy { AsNeeded, Always, Never }

    public enum CellHorizontalAlignment { General, Left, Center, Right }

    public enum CellVerticalAlignment { General, Top, Center, Bottom }

    /// <summary>How the user may work with a sheet; held only, as the grid is never edited.</summary>
    public enum OperationMode { Normal, ReadOnly }

    public enum ResetOption { None, All }

    /// <summary>A named look for a sheet; held only. The designer sets every colour it uses explicitly.</summary>
    public sealed class SheetSkin
    {
    }

    public static class DefaultSkins
    {
        public static readonly SheetSkin Professional1 = new SheetSkin();
        public static readonly SheetSkin Professional3 = new SheetSkin();
    }

    /// <summary>
    /// Colours, font and alignment of one part of a sheet. BackColor, ForeColor, Font and the
    /// alignments are used when painting and printing; the other properties are held only.
    /// </summary>
    public class StyleInfo
    {
        internal StyleInfo(Color backColor, Color foreColor)
        {
            BackColor = backColor;
            ForeColor = foreColor;
        }

        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public CellHorizontalAlignment HorizontalAlignment { get; set; }
        public CellVerticalAlignment VerticalAlignment { get; set; }
        public Color NoteIndicatorColor { get; set; }
        public string Parent { get; set; }
        public VisualStyles VisualStyles { get; set; }
    }

    /// <summary>One row or column of a header area. Height of the column header's row is used; the rest is held.</summary>
    public class HeaderLine
    {
        internal HeaderLine()
        {
            Height = SheetView.RowHeight;
            Resizable = true;
        }

        public float Height { get; set; }
        public bool Resizable { get; set; }
        public VisualStyles VisualStyles { get; set; }
    }

    /// <summary>The rows or the columns of a header area.</summary>
    public class HeaderLines
    {
        internal HeaderLines()
        {
        }

        private readonly Dictionary<int, HeaderLine> lines = new Dictionary<int, HeaderLine>();

        public HeaderLine Default { get; } = new HeaderLine();

        public HeaderLine Get(int index)
        {
            HeaderLine line;
            if (!lines.TryGetValue(index, out line))
            {
                line = new HeaderLine();
                lines.Add(index, line);
            }
            return line;
        }
    }

    /// <summary>A header or footer area of a sheet: the row header, column footer or filter bar.</summary>
    public class HeaderArea
    {
        internal HeaderArea()
        {
            DefaultStyle = new StyleInfo(SystemColors.Control, SystemColors.ControlText);
            Rows = new HeaderLines();
            Columns = new HeaderLines();
        }

        public StyleInfo DefaultStyle { get; }
        public HeaderLines Rows { get; }
        public HeaderLines Columns { get; }
    }

    /// <summary>The column header area; its one row of cells holds the columns' labels.</summary>
    public class ColumnHeaderArea : HeaderArea
    {
        internal ColumnHeaderArea(SheetView sheet)
        {
            Cells = new HeaderCells(sheet);
        }

        public HeaderCells Cells { get; }
    }

    public class HeaderCells
    {
        private readonly SheetView sheet;

        internal HeaderCells(SheetView sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>The header cell of a column. The column header has a single row, row 0.</summary>
        public Cell Get(int row, int column)
        {
            return sheet.Columns[column].HeaderCell;
        }
    }

    /// <summary>One cell of a sheet or of its column header.</summary>
    public class Cell
    {
        private readonly SheetView sheet;
        private object value;
        private Color backColor;
        private Font font;

        internal Cell(SheetView sheet)
        {
            this.sheet = sheet;
        }

        public object Value
        {
            get => value;
            set { this.value = value; sheet.OnChanged(); }
        }

        /// <summary>Color.Empty means the sheet's default back colour.</summary>
        public Color BackColor
        {
            get => backColor;
            set { backColor = value; sheet.OnChanged(); }
        }

        public Font Font
        {
            get => font;
            set { font = value; sheet.OnChanged(); }
        }

        /// <summary>Number format for parsing typed text; held only, as the grid is not editable.</summary>
        public IFormatProvider ParseFormatInfo { get; set; }

        /// <summary>Format string for parsing typed text; held only, as the grid is not editable.</summary>
        public string ParseFormatString { get; set; }

        public void ResetBackColor()
        {
            BackColor = Color.Empty;
        }
    }

    public class SheetCells
    {
        private readonly SheetView sheet;

        internal SheetCells(SheetView sheet)
        {
            this.sheet = sheet;
        }

        public Cell this[int row, int column] => sheet.GetCell(row, column);

        public Cell Get(int row, int column) => sheet.GetCell(row, column);
    }

    /// <summary>One column of a sheet. Its label is the value of its column header cell.</summary>
    public class Column
    {
        private readonly SheetView sheet;
        private float width = SheetView.DefaultColumnWidth;
        private NumberCellType cellType;
        private CellHorizontalAlignment horizontalAlignment;

        internal Column(SheetView sheet)
        {
            this.sheet = sheet;
            HeaderCell = new Cell(sheet);
            Visible = true;
        }

        internal Cell HeaderCell { get; }

        internal bool Visible { get; set; }

        public float Width
        {
            get => width;
            set { width = value; sheet.OnChanged(); }
        }

        public string Label
        {
            get => Convert.ToString(HeaderCell.Value, CultureInfo.CurrentCulture);
            set => HeaderCell.Value = value;
        }

        /// <summary>The column's cell type; null shows values as they are.</summary>
        public NumberCellType CellType
        {
            get => cellType;
            set { cellType = value; sheet.OnChanged(); }
        }

        /// <summary>General means the sheet's default alignment.</summary>
        public CellHorizontalAlignment HorizontalAlignment
        {
            get => horizontalAlignment;
            set { horizontalAlignment = value; sheet.OnChanged(); }
        }

        /// <summary>The width that shows the whole label and every value of the column.</summary>
        public int GetPreferredWidth() => sheet.GetPreferredWidth(this);
    }

    public class SheetColumns
    {
        private readonly SheetView sheet;

        internal SheetColumns(SheetView sheet)
        {
            this.sheet = sheet;
        }

        public Column this[int index] => sheet.ColumnList[index];

        public Column Get(int index) => sheet.ColumnList[index];
    }

    /// <summary>The rules Spread's smart printing applies; only LandscapeRule is applied here.</summary>
    public abstract class SmartPrintRule
    {
    }

    /// <summary>Accepted for the callers; columns are printed at their own widths.</summary>
    public class BestFitColumnRule : SmartPrintRule
    {
        public BestFitColumnRule(ResetOption resetOption)
        {
        }
    }

    /// <summary>With PrintInfo.UseSmartPrint, prints the sheet in landscape orientation.</summary>
    public class LandscapeRule : SmartPrintRule
    {
        public LandscapeRule(ResetOption resetOption)
        {
        }
    }

    /// <summary>Accepted for the callers; the sheet is printed at its own size.</summary>
    public class ScaleRule : SmartPrintRule
    {
        public ScaleRule(ResetOption resetOption, float startFactor, float endFactor, float interval)
        {
        }
    }

    public class SmartPrintRulesCollection : Collection<SmartPrintRule>
    {
    }

    /// <summary>
    /// How a sheet is printed. Header and Footer may hold codes: /l, /c and /r put the text
    /// that follows at the left, centre or right; /p is the page number, /pc the page count,
    /// /ds the date and /ts the time.
    /// </summary>
    public class PrintInfo
    {
        public PrintInfo()
        {
            SmartPrintRules = new SmartPrintRulesCollection();
        }

        public string Header { get; set; }
        public string Footer { get; set; }
        public string JobName { get; set; }
        public bool ShowPrintDialog { get; set; }
        public bool UseSmartPrint { get; set; }
        public SmartPrintRulesCollection SmartPrintRules { get; set; }
    }

    /// <summary>One sheet of cells: its columns, rows of values, header areas and styles.</summary>
    public class SheetView : ISupportInitialize
    {
        internal const int RowHeight = 20;
        internal const int RowHeaderWidth = 35;
        internal const int DefaultColumnWidth = 60;
        private const int CellPadding = 2;

        private List<Cell[]> rows;
        private List<Column> columns;
        private bool initializing;

        public SheetView()
        {
            Cells = new SheetCells(this);
            Columns = new SheetColumns(this);
            Reset();
        }

        public SheetCells Cells { get; }
        public SheetColumns Columns { get; }
        public ColumnHeaderArea ColumnHeader { get; private set; }
        public HeaderArea RowHeader { get; private set; }
        public HeaderArea ColumnFooter { get; private set; }
        public HeaderArea FilterBar { get; private set; }
        public StyleInfo DefaultStyle { get; private set; }
        public StyleInfo SheetCornerStyle { get; private set; }
        public StyleInfo ColumnFooterSheetCornerStyle { get; private set; }
        public StyleInfo FilterBarHeaderStyle { get; private set; }
        public PrintInfo PrintInfo { get; set; }
        public string SheetName { get; set; }
        public SheetSkin ActiveSkin { get; set; }
        public OperationMode OperationMode { get; set; }
        public ReferenceStyle ReferenceStyle { get; set; }
        public bool Protect { get; set; }
        public int ActiveRowIndex { get; set; }
        public int ActiveColumnIndex { get; set; }

        internal FpSpread Owner { get; set; }
        internal List<Column> ColumnList => columns;
        internal int ColumnHeaderHeight => (int)ColumnHeader.Rows.Get(0).Height;

        /// <summary>Number of rows. Fewer drops the rows at the end, so 0 clears the sheet.</summary>
        public int RowCount
        {
            get => rows.Count;
            set
            {
                if (value < rows.Count)
                {
                    rows.RemoveRange(value, rows.Count - value);
                }
                while (rows.Count < value)
                {
                    rows.Add(new Cell[columns.Count]);
                }
                OnChanged();
            }
        }

        public int ColumnCount
        {
            get => columns.Count;
            set
            {
                if (value < columns.Count)
                {
                    columns.RemoveRange(value, columns.Count - value);
                }
                while (columns.Count < value)
                {
                    columns.Add(new Column(this));
                }
                for (int r = 0; r < rows.Count; r++)
                {
                    Cell[] cells = rows[r];
                    Array.Resize(ref cells, value);
                    rows[r] = cells;
                }
                OnChanged();
            }
        }

        /// <summary>Inserts count empty rows before row.</summary>
        public void AddRows(int row, int count)
        {
            for (int i = 0; i < count; i++)
            {
                rows.Insert(row, new Cell[columns.Count]);
            }
            OnChanged();
        }

        /// <summary>Clears the values of a block of cells; unless dataOnly, their colours and fonts too.</summary>
        public void ClearRange(int row, int column, int rowCount, int columnCount, bool dataOnly)
        {
            for (int r = row; r < row + rowCount; r++)
            {
                for (int c = column; c < column + columnCount; c++)
                {
                    if (dataOnly && rows[r][c] != null)
                    {
                        rows[r][c].Value = null;
                    }
                    else
                    {
                        rows[r][c] = null;
                    }
                }
            }
            OnChanged();
        }

        /// <summary>Shows or hides a column. A hidden column is not painted, printed or saved.</summary>
        public void SetColumnVisible(int column, bool visible)
        {
            columns[column].Visible = visible;
            OnChanged();
        }

        /// <summary>Empties the sheet and sets every style and setting back to its default.</summary>
        public void Reset()
        {
            rows = new List<Cell[]>();
            columns = new List<Column>();
            ColumnHeader = new ColumnHeaderArea(this);
            RowHeader = new HeaderArea();
            ColumnFooter = new HeaderArea();
            FilterBar = new HeaderArea();
            DefaultStyle = new StyleInfo(Color.White, Color.Black);
            SheetCornerStyle = new StyleInfo(SystemColors.Control, SystemColors.ControlText);
            ColumnFooterSheetCornerStyle = new StyleInfo(SystemColors.Control, SystemColors.ControlText);
            FilterBarHeaderStyle = new StyleInfo(SystemColors.Control, SystemColors.ControlText);
            PrintInfo = new PrintInfo();
            SheetName = "Sheet1";
            ActiveSkin = null;
            OperationMode = OperationMode.Normal;
            ReferenceStyle = ReferenceStyle.A1;
            Protect = false;
            ActiveRowIndex = 0;
            ActiveColumnIndex = 0;
            OnChanged();
        }

        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            OnChanged();
        }

        internal void OnChanged()
        {
            if (!initializing && Owner != null)
            {
                Owner.OnSheetChanged(this);
            }
        }

        internal Cell GetCell(int row, int column)
        {
            Cell cell = rows[row][column];
            if (cell == null)
            {
                cell = new Cell(this);
                rows[row][column] = cell;
            }
            return cell;
        }

        internal object GetValue(int row, int column)
        {
            Cell cell = rows[row][column];
            return cell == null ? null : cell.Value;
        }

        internal int VisibleColumnsWidth => columns.Where(c => c.Visible).Sum(c => (int)c.Width);

        internal static bool IsNumber(object value)
        {
            TypeCode code = Convert.GetTypeCode(value);
            return code >= TypeCode.SByte && code <= TypeCode.Decimal;
        }

        internal static string FormatValue(Column column, object value)
        {
            if (column.CellType != null && IsNumber(value))
            {
                return column.CellType.Format(Convert.ToDouble(value, CultureInfo.InvariantCulture));
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        internal int GetPreferredWidth(Column column)
        {
            int c = columns.IndexOf(column);
            Font baseFont = Owner != null ? Owner.Font : Control.DefaultFont;
            Font headerFont = column.HeaderCell.Font ?? ColumnHeader.DefaultStyle.Font ?? baseFont;
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bitmap))
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
            {
                float widest = g.MeasureString(column.Label, headerFont, PointF.Empty, format).Width;
                for (int r = 0; r < rows.Count; r++)
                {
                    Cell cell = rows[r][c];
                    if (cell != null && cell.Value != null)
                    {
                        Font font = cell.Font ?? DefaultStyle.Font ?? baseFont;
                        widest = Math.Max(widest, g.MeasureString(FormatValue(column, cell.Value), font, PointF.Empty, format).Width);
                    }
                }
                return (int)Math.Ceiling(widest) + 2 * CellPadding + 1;
            }
        }

        /// <summary>
        /// Draws the corner, the column header, the row header and rows firstRow up to endRow
        /// into bounds, with the columns moved xOffset to the left. Used for screen and printer.
        /// </summary>
        internal void Draw(Graphics g, Font baseFont, Rectangle bounds, int firstRow, int endRow, int xOffset)
        {
            GraphicsState state = g.Save();
            g.SetClip(bounds, CombineMode.Intersect);
            int headerHeight = ColumnHeaderHeight;
            DrawCell(g, new Rectangle(bounds.X, bounds.Y, RowHeaderWidth, headerHeight), string.Empty,
                SheetCornerStyle, null, baseFont, CellHorizontalAlignment.Center);
            int y = bounds.Y + headerHeight;
            for (int r = firstRow; r < endRow; r++, y += RowHeight)
            {
                DrawCell(g, new Rectangle(bounds.X, y, RowHeaderWidth, RowHeight), (r + 1).ToString(CultureInfo.CurrentCulture),
                    RowHeader.DefaultStyle, null, baseFont, RowHeader.DefaultStyle.HorizontalAlignment);
            }

            g.SetClip(Rectangle.FromLTRB(bounds.X + RowHeaderWidth, bounds.Y, bounds.Right, bounds.Bottom), CombineMode.Intersect);
            int x = bounds.X + RowHeaderWidth - xOffset;
            for (int c = 0; c < columns.Count; c++)
            {
                Column column = columns[c];
                if (!column.Visible)
                {
                    continue;
                }
                int width = (int)column.Width;
                DrawCell(g, new Rectangle(x, bounds.Y, width, headerHeight), column.Label,
                    ColumnHeader.DefaultStyle, column.HeaderCell, baseFont, ColumnHeader.DefaultStyle.HorizontalAlignment, true);
                y = bounds.Y + headerHeight;
                for (int r = firstRow; r < endRow; r++, y += RowHeight)
                {
                    Cell cell = rows[r][c];
                    object value = cell == null ? null : cell.Value;
                    CellHorizontalAlignment alignment = column.HorizontalAlignment != CellHorizontalAlignment.General
                        ? column.HorizontalAlignment : DefaultStyle.HorizontalAlignment;
                    if (alignment == CellHorizontalAlignment.General)
                    {
                        alignment = IsNumber(value) ? CellHorizontalAlignment.Right : CellHorizontalAlignment.Left;
                    }
                    DrawCell(g, new Rectangle(x, y, width, RowHeight), FormatValue(column, value), DefaultStyle, cell, baseFont, alignment);
                }
                x += width;
            }
            g.Restore(state);
        }

        // Column header texts wrap at spaces, as the designer's tall header rows over narrow
        // columns expect; other texts stay on one line.
        private static void DrawCell(Graphics g, Rectangle rect, string text, StyleInfo style, Cell cell,
            Font baseFont, CellHorizontalAlignment alignment, bool wrap = false)
        {
            Color back = cell != null && !cell.BackColor.IsEmpty ? cell.BackColor : style.BackColor;
            Font font = (cell == null ? null : cell.Font) ?? style.Font ?? baseFont;
            using (SolidBrush brush = new SolidBrush(back))
            {
                g.FillRectangle(brush, rect);
            }
            using (Pen pen = new Pen(SystemColors.ControlDark))
            {
                g.DrawLine(pen, rect.Right - 1, rect.Top, rect.Right - 1, rect.Bottom - 1);
                g.DrawLine(pen, rect.Left, rect.Bottom - 1, rect.Right - 1, rect.Bottom - 1);
            }
            using (StringFormat format = new StringFormat(wrap ? (StringFormatFlags)0 : StringFormatFlags.NoWrap))
            using (SolidBrush brush = new SolidBrush(style.ForeColor))
            {
                format.Alignment = alignment == CellHorizontalAlignment.Right ? StringAlignment.Far
                    : alignment == CellHorizontalAlignment.Center ? StringAlignment.Center : StringAlignment.Near;
                format.LineAlignment = style.VerticalAlignment == CellVerticalAlignment.Top ? StringAlignment.Near
                    : style.VerticalAlignment == CellVerticalAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
                RectangleF textRect = new RectangleF(rect.X + CellPadding, rect.Y, rect.Width - 2 * CellPadding - 1, rect.Height - 1);
                g.DrawString(text, font, brush, textRect, format);
            }
        }
    }

    /// <summary>The sheets of an FpSpread.</summary>
    public class SheetViewCollection
    {
        private readonly FpSpread owner;
        private readonly List<SheetView> sheets = new List<SheetView>();

        internal SheetViewCollection(FpSpread owner)
        {
            this.owner = owner;
        }

        public SheetView this[int index] => sheets[index];

        internal int Count => sheets.Count;

        public void AddRange(SheetView[] sheetViews)
        {
            foreach (SheetView sheet in sheetViews)
            {
                sheet.Owner = owner;
                sheets.Add(sheet);
                owner.OnSheetChanged(sheet);
            }
        }
    }

    /// <summary>
    /// The grid control. It shows its active sheet (the first one), read-only, with a single
    /// viewport that scrolls by whole rows vertically and by pixels horizontally.
    /// </summary>
    public class FpSpread : Control, ISupportInitialize
    {
        private readonly SheetViewCollection sheets;
        private readonly VScrollBar verticalBar = new VScrollBar();
        private readonly HScrollBar horizontalBar = new HScrollBar();
        private ScrollBarPolicy horizontalPolicy;
        private ScrollBarPolicy verticalPolicy;
        private bool showVertical;
        private bool showHorizontal;
        private int topRow;
        private int leftOffset;
        private bool initializing;

        public FpSpread()
        {
            sheets = new SheetViewCollection(this);
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            verticalBar.Visible = false;
            horizontalBar.Visible = false;
            verticalBar.ValueChanged += (sender, e) => { topRow = verticalBar.Value; Invalidate(); };
            horizontalBar.ValueChanged += (sender, e) => { leftOffset = horizontalBar.Value; Invalidate(); };
            Controls.Add(verticalBar);
            Controls.Add(horizontalBar);
        }

        public SheetViewCollection Sheets => sheets;

        public SheetView ActiveSheet => sheets.Count > 0 ? sheets[0] : null;

        public ScrollBarPolicy HorizontalScrollBarPolicy
        {
            set { horizontalPolicy = value; UpdateScrollBars(); }
        }

        public ScrollBarPolicy VerticalScrollBarPolicy
        {
            set { verticalPolicy = value; UpdateScrollBars(); }
        }

        // Inside the one-pixel border, less the scroll bars that are shown.
        private Rectangle GridArea
        {
            get
            {
                Rectangle area = Rectangle.Inflate(ClientRectangle, -1, -1);
                if (showVertical)
                {
                    area.Width -= SystemInformation.VerticalScrollBarWidth;
                }
                if (showHorizontal)
                {
                    area.Height -= SystemInformation.HorizontalScrollBarHeight;
                }
                return area;
            }
        }

        /// <summary>The number of whole rows that fit in the viewport. There is one viewport, 0.</summary>
        public int GetViewportPreferredHeight(int viewport) => RowsThatFit(ActiveSheet, GridArea.Height);

        /// <summary>Scrolls the viewport so row is at its top, as far as the rows allow. There is one viewport, 0.</summary>
        public void SetViewportTopRow(int viewport, int row)
        {
            topRow = row;
            UpdateScrollBars();
            Invalidate();
        }

        /// <summary>
        /// Saves every sheet as a worksheet of an Excel 97-2003 (.xls) file: with
        /// SaveCustomColumnHeaders the column labels as the first row, then the values, numbers
        /// as numeric cells. Hidden columns are left out.
        /// </summary>
        public void SaveExcel(string fileName, ExcelSaveFlags saveFlags)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            for (int s = 0; s < sheets.Count; s++)
            {
                SheetView sheet = sheets[s];
                ISheet target = workbook.CreateSheet(sheet.SheetName);
                List<int> visible = Enumerable.Range(0, sheet.ColumnCount).Where(c => sheet.ColumnList[c].Visible).ToList();
                int rowIndex = 0;
                if ((saveFlags & ExcelSaveFlags.SaveCustomColumnHeaders) != 0)
                {
                    IRow header = target.CreateRow(rowIndex++);
                    for (int i = 0; i < visible.Count; i++)
                    {
                        header.CreateCell(i).SetCellValue(sheet.ColumnList[visible[i]].Label);
                    }
                }
                ICellStyle[] numberStyles = new ICellStyle[visible.Count];
                for (int i = 0; i < visible.Count; i++)
                {
                    Column column = sheet.ColumnList[visible[i]];
                    target.SetColumnWidth(i, (int)(column.Width / 7 * 256));
                    if (column.CellType != null)
                    {
                        numberStyles[i] = workbook.CreateCellStyle();
                        numberStyles[i].DataFormat = workbook.CreateDataFormat().GetFormat(column.CellType.ExcelFormat);
                    }
                }
                for (int r = 0; r < sheet.RowCount; r++)
                {
                    IRow row = target.CreateRow(rowIndex++);
                    for (int i = 0; i < visible.Count; i++)
                    {
                        object value = sheet.GetValue(r, visible[i]);
                        if (SheetView.IsNumber(value))
                        {
                            ICell cell = row.CreateCell(i);
                            cell.SetCellValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
                            if (numberStyles[i] != null)
                            {
                                cell.CellStyle = numberStyles[i];
                            }
                        }
                        else if (value != null)
                        {
                            row.CreateCell(i).SetCellValue(Convert.ToString(value, CultureInfo.CurrentCulture));
                        }
                    }
                }
            }
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(stream);
            }
        }

        /// <summary>
        /// Prints a sheet on the default printer, or on the one chosen in the print dialog when
        /// its PrintInfo.ShowPrintDialog is set. Rows are split over pages; each page has the
        /// PrintInfo's header and footer.
        /// </summary>
        public void PrintSheet(int sheet)
        {
            SheetView view = sheets[sheet];
            PrintInfo info = view.PrintInfo;
            using (PrintDocument document = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(info.JobName))
                {
                    document.DocumentName = info.JobName;
                }
                document.DefaultPageSettings.Landscape = info.UseSmartPrint && info.SmartPrintRules.OfType<LandscapeRule>().Any();
                if (info.ShowPrintDialog)
                {
                    using (PrintDialog dialog = new PrintDialog())
                    {
                        dialog.Document = document;
                        dialog.UseEXDialog = true;   // without it the dialog may not open on 64-bit Windows
                        if (dialog.ShowDialog(this) != DialogResult.OK)
                        {
                            return;
                        }
                    }
                }

                DateTime printed = DateTime.Now;
                int page = 0;
                int nextRow = 0;
                document.PrintPage += (sender, e) =>
                {
                    // Draws in hundredths of an inch, the unit of MarginBounds, by way of points:
                    // Mono's printing places text in points whatever the page unit, and points
                    // scaled by 72/100 give the same drawing on .NET. Mono keeps the transform
                    // from page to page, hence the reset.
                    e.Graphics.PageUnit = GraphicsUnit.Point;
                    e.Graphics.ResetTransform();
                    e.Graphics.ScaleTransform(0.72f, 0.72f);
                    Rectangle margins = e.MarginBounds;
                    Font font = view.DefaultStyle.Font ?? Font;
                    int lineHeight = (int)Math.Ceiling(font.GetHeight(100f));
                    int top = margins.Top + (string.IsNullOrEmpty(info.Header) ? 0 : 2 * lineHeight);
                    int bottom = margins.Bottom - (string.IsNullOrEmpty(info.Footer) ? 0 : 2 * lineHeight);
                    int rowsPerPage = Math.Max(1, (bottom - top - view.ColumnHeaderHeight) / SheetView.RowHeight);
                    int pageCount = Math.Max(1, (view.RowCount + rowsPerPage - 1) / rowsPerPage);
                    int endRow = Math.Min(view.RowCount, nextRow + rowsPerPage);
                    page++;
                    view.Draw(e.Graphics, Font, Rectangle.FromLTRB(margins.Left, top, margins.Right, bottom), nextRow, endRow, 0);
                    DrawPrintText(e.Graphics, info.Header, font, new Rectangle(margins.Left, margins.Top, margins.Width, lineHeight), page, pageCount, printed);
                    DrawPrintText(e.Graphics, info.Footer, font, new Rectangle(margins.Left, margins.Bottom - lineHeight, margins.Width, lineHeight), page, pageCount, printed);
                    nextRow = endRow;
                    e.HasMorePages = nextRow < view.RowCount;
                };
                document.Print();
            }
        }

        // Draws a header or footer: its codes replaced, each part at the left, centre or right.
        private static void DrawPrintText(Graphics g, string text, Font font, Rectangle bounds, int page, int pageCount, DateTime printed)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            StringBuilder[] parts = { new StringBuilder(), new StringBuilder(), new StringBuilder() };
            int part = 0;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] != '/')
                {
                    parts[part].Append(text[i]);
                }
                else if (CodeAt(text, i, "/pc"))
                {
                    parts[part].Append(pageCount.ToString(CultureInfo.CurrentCulture));
                    i += 2;
                }
                else if (CodeAt(text, i, "/p"))
                {
                    parts[part].Append(page.ToString(CultureInfo.CurrentCulture));
                    i += 1;
                }
                else if (CodeAt(text, i, "/ds"))
                {
                    parts[part].Append(printed.ToShortDateString());
                    i += 2;
                }
                else if (CodeAt(text, i, "/ts"))
                {
                    parts[part].Append(printed.ToShortTimeString());
                    i += 2;
                }
                else if (CodeAt(text, i, "/l") || CodeAt(text, i, "/c") || CodeAt(text, i, "/r"))
                {
                    part = "lcr".IndexOf(text[i + 1]);
                    i += 1;
                }
                else
                {
                    parts[part].Append('/');
                }
            }
            StringAlignment[] alignments = { StringAlignment.Near, StringAlignment.Center, StringAlignment.Far };
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
            {
                for (int p = 0; p < parts.Length; p++)
                {
                    format.Alignment = alignments[p];
                    g.DrawString(parts[p].ToString(), font, Brushes.Black, bounds, format);
                }
            }
        }

        private static bool CodeAt(string text, int index, string code) => string.CompareOrdinal(text, index, code, 0, code.Length) == 0;

        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            UpdateScrollBars();
            Invalidate();
        }

        internal void OnSheetChanged(SheetView sheet)
        {
            if (!initializing && sheet == ActiveSheet)
            {
                UpdateScrollBars();
                Invalidate();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScrollBars();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            SheetView sheet = ActiveSheet;
            if (sheet != null)
            {
                Rectangle area = GridArea;
                int endRow = Math.Min(sheet.RowCount, topRow + RowsThatFit(sheet, area.Height) + 1);
                sheet.Draw(e.Graphics, Font, area, topRow, endRow, leftOffset);
            }
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        private static int RowsThatFit(SheetView sheet, int height) => Math.Max(0, (height - sheet.ColumnHeaderHeight) / SheetView.RowHeight);

        private static bool Shown(ScrollBarPolicy policy, bool needed) => policy == ScrollBarPolicy.Always || (policy == ScrollBarPolicy.AsNeeded && needed);

        // Decides which scroll bars are shown, keeps the scroll position within the sheet and
        // places the bars. Showing one bar narrows the room left for the other direction.
        private void UpdateScrollBars()
        {
            SheetView sheet = ActiveSheet;
            if (initializing || sheet == null)
            {
                return;
            }
            Rectangle inner = Rectangle.Inflate(ClientRectangle, -1, -1);
            int barWidth = SystemInformation.VerticalScrollBarWidth;
            int barHeight = SystemInformation.HorizontalScrollBarHeight;
            int gridWidth = SheetView.RowHeaderWidth + sheet.VisibleColumnsWidth;
            showVertical = Shown(verticalPolicy, sheet.RowCount > RowsThatFit(sheet, inner.Height));
            showHorizontal = Shown(horizontalPolicy, gridWidth > inner.Width - (showVertical ? barWidth : 0));
            if (showHorizontal && !showVertical)
            {
                showVertical = Shown(verticalPolicy, sheet.RowCount > RowsThatFit(sheet, inner.Height - barHeight));
            }

            Rectangle area = GridArea;
            int rowsShown = Math.Max(1, RowsThatFit(sheet, area.Height));
            int widthShown = Math.Max(1, area.Width);
            topRow = Math.Max(0, Math.Min(topRow, sheet.RowCount - rowsShown));
            leftOffset = Math.Max(0, Math.Min(leftOffset, gridWidth - widthShown));

            verticalBar.SetBounds(area.Right, area.Top, barWidth, area.Height);
            verticalBar.Maximum = Math.Max(0, sheet.RowCount - 1);
            verticalBar.LargeChange = rowsShown;
            verticalBar.Value = topRow;
            verticalBar.Visible = showVertical;

            horizontalBar.SetBounds(area.Left, area.Bottom, area.Width, barHeight);
            horizontalBar.Maximum = Math.Max(0, gridWidth - 1);
            horizontalBar.LargeChange = widthShown;
            horizontalBar.SmallChange = SheetView.DefaultColumnWidth / 3;
            horizontalBar.Value = leftOffset;
            horizontalBar.Visible = showHorizontal;
        }
    }
}
