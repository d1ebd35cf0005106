// Stand-in for Excel's interop library (Microsoft.Office.Interop.Excel): only the members the
// program calls. Workbooks keep their cells in memory; SaveAs writes them as tab-separated text
// (a "[sheet name]" line, then one line per row) and Workbooks.Open reads that back (a file with
// no "[...]" first line is one sheet named after the file). Formulas are kept as text and worked
// out when a cell's value is read; Visible = true shows the active sheet in a grid window.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Keeps each sheet's cells in one dictionary keyed by row and column, and Range objects are
    /// only views over a rectangle of that sheet, so every Range over the same cells reads and
    /// writes the same data. Formulas stay as text until a value is read, when FormulaEval works
    /// them out anew.
    /// </summary>
    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignLeft = -4131, xlHAlignRight = -4152 }
    public enum XlVAlign { xlVAlignCenter = -4108, xlVAlignTop = -4160 }
    public enum XlBorderWeight { xlHairline = 1, xlThin = 2, xlThick = 4 }
    public enum XlLineStyle { xlContinuous = 1, xlDouble = -4119 }
    public enum XlBordersIndex { xlEdgeTop = 8 }
    public enum XlWBATemplate { xlWBATWorksheet = -4167 }
    public enum XlSaveAsAccessMode { xlExclusive = 3, xlShared = 2 }
    public enum XlPageOrientation { xlLandscape = 2 }
    public enum XlRowCol { xlRows = 1 }
    public enum XlLegendPosition { xlLegendPositionBottom = -4107 }
    public enum XlChartType { xlLineMarkers = 65 }
    public enum XlChartLocation { xlLocationAsNewSheet = 1 }

    public class Application
    {
        internal readonly Workbooks books;
        internal Workbook active;
        private Form window;
        private DataGridView grid;
        private bool visible;

        public Application() { books = new Workbooks(this); }

        public Workbooks Workbooks { get { return books; } }
        public Workbook ActiveWorkbook { get { return active; } }
        public object ActiveSheet { get { return active == null ? null : active.activeSheet; } }
        public Charts Charts { get { return active.Charts; } }
        public Chart ActiveChart { get { return active.Charts.active; } }
        /// <summary>
        /// FreezePanes is only stored and nothing is frozen, unlike Excel.
        /// </summary>
        public Window ActiveWindow { get; } = new Window();

        public bool Visible
        {
            get { return visible; }
            // The grid is filled from a snapshot taken when it is shown, so later cell changes
            // appear only when it is shown again (Visible set or a workbook added), unlike Excel's
            // live window.
            set { visible = value; if (value) ShowWindow(); else CloseWindow(); }
        }

        public void Quit()
        {
            CloseWindow();
            books.Close();
        }

        // Shows the active sheet in a grid, on the program's window thread when a worker asks for it.
        internal void ShowWindow()
        {
            Worksheet ws = ActiveSheet as Worksheet;
            string title = active == null ? "Book" : active.Name + (ws == null ? "" : " - " + ws.Name);
            string[,] cells = ws == null ? new string[0, 0] : ws.Snapshot();
            OnWindowThread(() =>
            {
                if (window == null)
                {
                    window = new Form();
                    window.Size = new System.Drawing.Size(800, 500);
                    grid = new DataGridView();
                    grid.Dock = DockStyle.Fill;
                    grid.ReadOnly = true;
                    grid.AllowUserToAddRows = false;
                    window.Controls.Add(grid);
                    window.FormClosed += (s, e) => { window = null; visible = false; };
                    window.Show();
                }
                Fill(window, title, cells);
            });
        }

        private static void OnWindowThread(MethodInvoker action)
        {
            Form other = null;
            foreach (Form f in System.Windows.Forms.Application.OpenForms)
            {
                if (!f.InvokeRequired)
                {
                    action();
                    return;
                }
                if (other == null)
                    other = f;
            }
            if (other != null)
                other.BeginInvoke(action);
            else
                action();
        }

        private void Fill(Form w, string title, string[,] cells)
        {
            w.Text = title;
            grid.Rows.Clear();
            grid.ColumnCount = cells.GetLength(1);
            for (int c = 0; c < grid.ColumnCount; c++)
                grid.Columns[c].HeaderText = Range.ColumnName(c + 1);
            for (int r = 0; r < cells.GetLength(0); r++)
            {
                object[] row = new object[cells.GetLength(1)];
                for (int c = 0; c < row.Length; c++)
                    row[c] = cells[r, c];
                grid.Rows.Add(row);
                grid.Rows[r].HeaderCell.Value = (r + 1).ToString();
            }
        }

        private void CloseWindow()
        {
            Form w = window;
            if (w != null)
                OnWindowThread(() => w.Close());
        }
    }

    public class ApplicationClass : Application { }

    public class Window
    {
        public bool FreezePanes { get; set; }
    }

    public class Workbooks
    {
        private readonly Application app;
        private readonly List<Workbook> list = new List<Workbook>();

        internal Workbooks(Application app) { this.app = app; }

        // A workbook made from the one-sheet template has one sheet, otherwise three.
        public Workbook Add(object Template)
        {
            Workbook wb = new Workbook(app, "Book" + (list.Count + 1));
            int n = Template is XlWBATemplate ? 1 : 3;
            for (int i = 1; i <= n; i++)
                wb.Worksheets.Named("Sheet" + i);
            wb.activeSheet = wb.Worksheets.get_Item(1);
            return Added(wb);
        }

        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            // Only the file name is used and every other argument is ignored; the file must be the
            // tab-separated text SaveAs writes, unlike Excel, which reads its own workbook
            // formats.
            string[] lines = File.ReadAllLines(Filename);
            Workbook wb = new Workbook(app, FileName(Filename));
            Worksheet ws = null;
            bool sections = lines.Length > 0 && IsSection(lines[0]);
            if (!sections)
                ws = wb.Worksheets.Named(Path.GetFileNameWithoutExtension(FileName(Filename)));
            int row = 0;
            foreach (string line in lines)
            {
                if (sections && IsSection(line))
                {
                    ws = wb.Worksheets.Named(line.Substring(1, line.Length - 2));
                    row = 0;
                    continue;
                }
                row++;
                string[] parts = line.Split('\t');
                for (int c = 0; c < parts.Length; c++)
                    if (parts[c] != "")
                        ws.Put(row, c + 1, parts[c]);
            }
            wb.activeSheet = wb.Worksheets.get_Item(1);
            return Added(wb);
        }

        public void Close()
        {
            list.Clear();
            app.active = null;
        }

        private Workbook Added(Workbook wb)
        {
            list.Add(wb);
            app.active = wb;
            if (app.Visible) app.ShowWindow();
            return wb;
        }

        // The program's paths may use either separator.
        internal static string FileName(string path)
        {
            return path.Substring(Math.Max(path.LastIndexOf('/'), path.LastIndexOf('\\')) + 1);
        }

        private static bool IsSection(string line)
        {
            return line.Length > 2 && line[0] == '[' && line[line.Length - 1] == ']' && line.IndexOf('\t') < 0;
        }
    }

    public class _Workbook
    {
        internal readonly Application app;
        internal object activeSheet;
        private readonly Sheets sheets;

        internal _Workbook(Application app, string name)
        {
            this.app = app;
            Name = name;
            sheets = new Sheets(this);
            Charts = new Charts();
        }

        public string Name { get; private set; }
        public Sheets Worksheets { get { return sheets; } }
        public Sheets Sheets { get { return sheets; } }
        public Charts Charts { get; private set; }

        // Writes every worksheet: its name in brackets, then its rows as tab-separated text.
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
            object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            // FileFormat, passwords, access mode and the other arguments are ignored, so the file
            // is always this text, unlike Excel, which writes the format FileFormat names.
            StringBuilder sb = new StringBuilder();
            foreach (Worksheet ws in sheets.list)
            {
                sb.Append('[').Append(ws.Name).Append(']').AppendLine();
                string[,] cells = ws.Snapshot(true);
                for (int r = 0; r < cells.GetLength(0); r++)
                {
                    for (int c = 0; c < cells.GetLength(1); c++)
                        sb.Append(c > 0 ? "\t" : "").Append(cells[r, c]);
                    sb.AppendLine();
                }
            }
            File.WriteAllText(Filename.ToString(), sb.ToString());
            Name = Workbooks.FileName(Filename.ToString());
        }
    }

    public class Workbook : _Workbook
    {
        internal Workbook(Application app, string name) : base(app, name) { }
    }

    public class Sheets
    {
        private readonly _Workbook book;
        internal readonly List<Worksheet> list = new List<Worksheet>();

        internal Sheets(_Workbook book) { this.book = book; }

        // A new sheet goes before the active one and becomes the active sheet.
        public object Add(object Before, object After, object Count, object Type)
        {
            // Before, After, Count and Type are ignored, so exactly one worksheet always goes
            // before the active sheet, unlike Excel, which places and counts new sheets by these
            // arguments.
            int n = 1;
            while (Find("Sheet" + n) != null) n++;
            Worksheet ws = new Worksheet(book, "Sheet" + n);
            int at = list.IndexOf(book.activeSheet as Worksheet);
            list.Insert(at < 0 ? list.Count : at, ws);
            book.activeSheet = ws;
            return ws;
        }

        public object get_Item(object Index)
        {
            // A name with no matching sheet gives null here, unlike Excel, which raises an error.
            return Index is string ? (object)Find((string)Index) : list[Convert.ToInt32(Index) - 1];
        }

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public object this[object Index] { get { return get_Item(Index); } }

        internal Worksheet Named(string name)
        {
            Worksheet ws = new Worksheet(book, name);
            list.Add(ws);
            return ws;
        }

        private Worksheet Find(string name)
        {
            return list.Find(w => string.Equals(w.Name, name, StringComparison.OrdinalIgnoreCase));
        }
    }

    internal class Cell
    {
        public object Value;
        public string Formula;
    }

    public class _Worksheet
    {
        internal readonly Dictionary<long, Cell> cells = new Dictionary<long, Cell>();
        internal readonly _Workbook book;

        internal _Worksheet(_Workbook book, string name)
        {
            this.book = book;
            Name = name;
            PageSetup = new PageSetup();
        }

        public string Name { get; set; }
        public PageSetup PageSetup { get; private set; }
        public Range Cells { get { return new Range(this, 1, 1, 65536, 256); } }
        public Range Columns { get { return new Range(this, 1, 1, 65536, 256); } }

        public Range get_Range(object Cell1, object Cell2)
        {
            Range a = Cell1 as Range ?? Range.Parse(this, Cell1.ToString());
            Range b = Cell2 == null || Cell2 is System.Reflection.Missing
                ? a : Cell2 as Range ?? Range.Parse(this, Cell2.ToString());
            return new Range(this, Math.Min(a.r1, b.r1), Math.Min(a.c1, b.c1), Math.Max(a.r2, b.r2), Math.Max(a.c2, b.c2));
        }

        internal static long Key(int r, int c) { return ((long)r << 16) | (uint)c; }

        internal Cell At(int r, int c, bool make)
        {
            Cell cell;
            if (!cells.TryGetValue(Key(r, c), out cell) && make)
                cells[Key(r, c)] = cell = new Cell();
            return cell;
        }

        // A value read from a file: "=..." is a formula, a number is a number, the rest is text.
        internal void Put(int r, int c, string text)
        {
            Cell cell = At(r, c, true);
            double d;
            if (text.StartsWith("="))
                cell.Formula = text;
            else if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                cell.Value = d;
            else
                cell.Value = text;
        }

        internal object ValueAt(int r, int c)
        {
            Cell cell = At(r, c, false);
            if (cell == null) return null;
            return cell.Formula != null ? new FormulaEval(this).Evaluate(cell.Formula) : cell.Value;
        }

        // The used area's cells as text: values, or the formula text when asked for.
        internal string[,] Snapshot(bool formulas = false)
        {
            int rows = 0, cols = 0;
            foreach (long k in cells.Keys)
            {
                rows = Math.Max(rows, (int)(k >> 16));
                cols = Math.Max(cols, (int)(k & 0xFFFF));
            }
            string[,] s = new string[rows, cols];
            foreach (KeyValuePair<long, Cell> kv in cells)
            {
                int r = (int)(kv.Key >> 16), c = (int)(kv.Key & 0xFFFF);
                object v = formulas && kv.Value.Formula != null ? kv.Value.Formula : ValueAt(r, c);
                s[r - 1, c - 1] = Text(v).Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ');
            }
            return s;
        }

        internal static string Text(object v)
        {
            return v is double ? ((double)v).ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture);
        }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(_Workbook book, string name) : base(book, name) { }
    }

    /// <summary>Cells from one corner to the other; formatting set on it is kept on it.</summary>
    public class Range
    {
        internal readonly _Worksheet sheet;
        internal readonly int r1, c1, r2, c2;
        /// <summary>
        /// Font, Borders, Interior and the format properties below live on this Range object, not
        /// on its cells, so another Range over the same cells doesn't see them, unlike Excel.
        /// </summary>
        private Font font;
        private Borders borders;
        private Interior interior;

        internal Range(_Worksheet sheet, int r1, int c1, int r2, int c2)
        {
            this.sheet = sheet; this.r1 = r1; this.c1 = c1; this.r2 = r2; this.c2 = c2;
        }

        internal static Range Parse(_Worksheet sheet, string address)
        {
            Match m = Regex.Match(address.Replace("$", ""), @"^([A-Za-z]+)(\d+)(?::([A-Za-z]+)(\d+))?$");
            if (!m.Success) throw new ArgumentException("Bad cell address: " + address);
            int r = int.Parse(m.Groups[2].Value), c = ColumnNumber(m.Groups[1].Value);
            if (!m.Groups[3].Success) return new Range(sheet, r, c, r, c);
            return new Range(sheet, r, c, int.Parse(m.Groups[4].Value), ColumnNumber(m.Groups[3].Value));
        }

        internal static int ColumnNumber(string letters)
        {
            int n = 0;
            foreach (char ch in letters.ToUpperInvariant()) n = n * 26 + (ch - 'A' + 1);
            return n;
        }

        internal static string ColumnName(int c)
        {
            string s = "";
            for (; c > 0; c = (c - 1) / 26) s = (char)('A' + (c - 1) % 26) + s;
            return s;
        }

        public Application Application { get { return sheet.book.app; } }
        public Range Cells { get { return this; } }
        public Range Rows { get { return this; } }
        public Range EntireColumn { get { return new Range(sheet, 1, c1, 65536, c2); } }

        // The cell at row and column counted from this range's corner; assigning sets its value.
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int r = r1 + Convert.ToInt32(RowIndex) - 1, c = c1 + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(sheet, r, c, r, c);
            }
            set { ((Range)this[RowIndex, ColumnIndex]).Value2 = value is Range ? ((Range)value).Value2 : value; }
        }

        // One cell gives its value; several give a 1-based object[,]. Setting fills every cell
        // (a merged range keeps it in its first cell).
        public object Value2
        {
            get
            {
                if (r1 == r2 && c1 == c2) return sheet.ValueAt(r1, c1);
                object[,] a = (object[,])Array.CreateInstance(typeof(object), new[] { r2 - r1 + 1, c2 - c1 + 1 }, new[] { 1, 1 });
                for (int r = r1; r <= r2; r++)
                    for (int c = c1; c <= c2; c++)
                        a[r - r1 + 1, c - c1 + 1] = sheet.ValueAt(r, c);
                return a;
            }
            set
            {
                bool merged = MergeCells != null;
                for (int r = r1; r <= (merged ? r1 : r2); r++)
                    for (int c = c1; c <= (merged ? c1 : c2); c++)
                    {
                        string s = value as string;
                        if (s != null && s.StartsWith("="))
                            Set(r, c, null, s);
                        else
                            Set(r, c, value, null);
                    }
            }
        }

        // A formula set on several cells moves its relative references with each cell.
        public object Formula
        {
            get
            {
                // Only the top-left cell is read even for a larger range, unlike Excel, which
                // gives an array for several cells.
                Cell cell = sheet.At(r1, c1, false);
                return cell == null ? "" : cell.Formula ?? _Worksheet.Text(cell.Value);
            }
            set
            {
                string f = Convert.ToString(value);
                for (int r = r1; r <= r2; r++)
                    for (int c = c1; c <= c2; c++)
                    {
                        if (f.StartsWith("="))
                            Set(r, c, null, FormulaEval.Shift(f, r - r1, c - c1));
                        else
                            Set(r, c, f == "" ? null : f, null);
                    }
            }
        }

        /// <summary>
        /// NumberFormat and column width are not applied, unlike the displayed text Excel gives.
        /// </summary>
        public object Text { get { return _Worksheet.Text(Value2); } }

        // Copies the left column of the range into the other columns, references moved along.
        public object FillRight()
        {
            // Only values and formulas are copied; formats are not, unlike Excel.
            for (int r = r1; r <= r2; r++)
            {
                Cell src = sheet.At(r, c1, false);
                for (int c = c1 + 1; c <= c2; c++)
                {
                    if (src == null) sheet.cells.Remove(_Worksheet.Key(r, c));
                    else Set(r, c, src.Value, src.Formula == null ? null : FormulaEval.Shift(src.Formula, 0, c - c1));
                }
            }
            return true;
        }

        private void Set(int r, int c, object value, string formula)
        {
            if (value == null && formula == null) { sheet.cells.Remove(_Worksheet.Key(r, c)); return; }
            Cell cell = sheet.At(r, c, true);
            cell.Value = value;
            cell.Formula = formula;
        }

        public object Name { get; set; }
        public object NumberFormat { get; set; }
        public object HorizontalAlignment { get; set; }
        public object VerticalAlignment { get; set; }
        public object WrapText { get; set; }
        public object ColumnWidth { get; set; }
        public object RowHeight { get; set; }
        public object MergeCells { get; private set; }
        public int IndentLevel { get; private set; }
        public Font Font { get { return font ?? (font = new Font()); } }
        public Borders Borders { get { return borders ?? (borders = new Borders()); } }
        public Interior Interior { get { return interior ?? (interior = new Interior()); } }

        /// <summary>
        /// Select and AutoFit only return true; nothing is selected or resized, unlike Excel.
        /// </summary>
        public object Select() { return true; }
        /// <summary>
        /// Only MergeCells is set and Across is ignored, so no row-by-row merge happens, unlike
        /// Excel.
        /// </summary>
        public void Merge(object Across) { MergeCells = true; }
        public void InsertIndent(int InsertAmount) { IndentLevel += InsertAmount; }
        public object AutoFit() { return true; }
    }

    public class Font
    {
        public object Bold { get; set; }
        public object Italic { get; set; }
        public object Underline { get; set; }
        public object Name { get; set; }
        public object Size { get; set; }
        public object Color { get; set; }
        public object ColorIndex { get; set; }
    }

    public class Border
    {
        public object LineStyle { get; set; }
        public object Weight { get; set; }
        public object ColorIndex { get; set; }
    }

    public class Borders : Border
    {
        public object Value { get; set; }
    }

    public class Interior
    {
        public object Color { get; set; }
        public object ColorIndex { get; set; }
    }

    public class PageSetup
    {
        public XlPageOrientation Orientation { get; set; }
        public bool CenterHorizontally { get; set; }
        public double LeftMargin { get; set; }
        public double RightMargin { get; set; }
        public double TopMargin { get; set; }
        public double BottomMargin { get; set; }
    }

    public class Charts
    {
        internal readonly List<Chart> list = new List<Chart>();
        internal Chart active;

        public object Add(object Before, object After, object Count, object Type)
        {
            // The arguments are ignored, and the chart is kept apart from Sheets, so it never
            // shows up there, unlike an Excel chart sheet.
            active = new Chart("Chart" + (list.Count + 1));
            list.Add(active);
            return active;
        }
    }

    /// <summary>A chart keeps its type, source range, place and the looks set on it.</summary>
    public class Chart
    {
        internal Chart(string name) { Name = name; }

        public string Name { get; private set; }
        public XlChartType ChartType { get; set; }
        public Range SourceData { get; private set; }
        public object PlotBy { get; private set; }
        public bool HasLegend { get; set; }
        public bool HasDataTable { get; set; }
        public bool HasTitle { get; set; }
        public Legend Legend { get; } = new Legend();
        public ChartTitle ChartTitle { get; } = new ChartTitle();
        public ChartArea PlotArea { get; } = new ChartArea();
        public ChartArea ChartArea { get; } = new ChartArea();

        public void SetSourceData(Range Source, object PlotBy) { SourceData = Source; this.PlotBy = PlotBy; }

        public Chart Location(XlChartLocation Where, object Name)
        {
            // Only the name changes; Where is ignored and nothing moves, unlike Excel.
            this.Name = Convert.ToString(Name);
            return this;
        }
    }

    public class Legend
    {
        public XlLegendPosition Position { get; set; }
        public object Select() { return true; }
    }

    public class ChartTitle
    {
        public string Text { get; set; }
        public Font Font { get; } = new Font();
    }

    public class ChartArea
    {
        public Border Border { get; } = new Border();
        public ChartFillFormat Fill { get; } = new ChartFillFormat();
        public bool Shadow { get; set; }
        public object Select() { return true; }
    }

    public class ChartFillFormat
    {
        public Core.MsoTriState Visible { get; set; }
        public ChartColorFormat BackColor { get; } = new ChartColorFormat();
        public Core.MsoGradientStyle GradientStyle { get; private set; }
        public int GradientVariant { get; private set; }
        public Core.MsoPresetTexture PresetTexture { get; private set; }

        public void TwoColorGradient(Core.MsoGradientStyle Style, int Variant) { GradientStyle = Style; GradientVariant = Variant; }
        public void PresetTextured(Core.MsoPresetTexture PresetTexture) { this.PresetTexture = PresetTexture; }
    }

    public class ChartColorFormat
    {
        public int SchemeColor { get; set; }
    }

    /// <summary>Works out the formulas the program writes: numbers, cell references, + - * / ^,
    /// brackets and SUM over ranges.</summary>
    internal class FormulaEval
    {
        private static readonly Regex refs = new Regex(@"(?<![A-Za-z0-9_$.])(\$?)([A-Za-z]{1,3})(\$?)(\d+)(?![A-Za-z0-9_(])");
        private readonly _Worksheet sheet;
        private string s;
        private int p;

        internal FormulaEval(_Worksheet sheet) { this.sheet = sheet; }

        // Moves the references without a $ by the given rows and columns.
        internal static string Shift(string f, int dr, int dc)
        {
            return refs.Replace(f, m => m.Groups[1].Value
                + (m.Groups[1].Value == "$" ? m.Groups[2].Value : Range.ColumnName(Range.ColumnNumber(m.Groups[2].Value) + dc))
                + m.Groups[3].Value
                + (m.Groups[3].Value == "$" ? m.Groups[4].Value : (int.Parse(m.Groups[4].Value) + dr).ToString()));
        }

        internal object Evaluate(string formula)
        {
            s = formula.Substring(1).Replace(" ", "");
            p = 0;
            try { return Expr(); }
            catch (DivideByZeroException) { return "#DIV/0!"; }
            catch (Exception) { return "#VALUE!"; }
        }

        private object Expr()
        {
            object v = Term();
            while (p < s.Length && (s[p] == '+' || s[p] == '-'))
            {
                char op = s[p++];
                double b = Num(Term());
                v = op == '+' ? Num(v) + b : Num(v) - b;
            }
            return v;
        }

        private object Term()
        {
            object v = Power();
            while (p < s.Length && (s[p] == '*' || s[p] == '/'))
            {
                char op = s[p++];
                double b = Num(Power());
                if (op == '/' && b == 0) throw new DivideByZeroException();
                v = op == '*' ? Num(v) * b : Num(v) / b;
            }
            return v;
        }

        private object Power()
        {
            object v = Unary();
            while (p < s.Length && s[p] == '^')
            {
                p++;
                v = Math.Pow(Num(v), Num(Unary()));
            }
            return v;
        }

        private object Unary()
        {
            if (s[p] == '-') { p++; return -Num(Unary()); }
            if (s[p] == '+') { p++; return Unary(); }
            return Primary();
        }

        private object Primary()
        {
            if (s[p] == '(')
            {
                p++;
                object v = Expr();
                p++;
                return v;
            }
            Match m = Regex.Match(s.Substring(p), @"^(\d+(\.\d+)?|\$?[A-Za-z]+\$?\d+(:\$?[A-Za-z]+\$?\d+)?|[A-Za-z]+\()");
            if (!m.Success) throw new FormatException(s);
            p += m.Length;
            string t = m.Value;
            if (char.IsDigit(t[0])) return double.Parse(t, CultureInfo.InvariantCulture);
            if (t.EndsWith("("))
            {
                // SUM is the only function; any other gives #VALUE! here, unlike Excel, which
                // works it out.
                if (!t.Equals("SUM(", StringComparison.OrdinalIgnoreCase)) throw new FormatException(t);
                double sum = 0;
                while (true)
                {
                    object a = Expr();
                    if (a is List<object>)
                        foreach (object x in (List<object>)a) { double d; if (TryNum(x, out d)) sum += d; }
                    else sum += Num(a);
                    if (s[p++] == ')') return sum;
                }
            }
            Range r = Range.Parse(sheet, t);
            if (r.r1 == r.r2 && r.c1 == r.c2) return sheet.ValueAt(r.r1, r.c1);
            List<object> list = new List<object>();
            for (int i = r.r1; i <= r.r2; i++)
                for (int j = r.c1; j <= r.c2; j++)
                    list.Add(sheet.ValueAt(i, j));
            return list;
        }

        private static bool TryNum(object v, out double d)
        {
            d = 0;
            if (v == null || v is string && (string)v == "") return true;
            if (v is string) return double.TryParse((string)v, NumberStyles.Any, CultureInfo.InvariantCulture, out d);
            d = Convert.ToDouble(v, CultureInfo.InvariantCulture);
            return true;
        }

        private static double Num(object v)
        {
            double d;
            if (!TryNum(v, out d)) throw new FormatException(Convert.ToString(v));
            return d;
        }
    }
}

namespace Microsoft.Office.Core
{
    public enum MsoTriState { msoFalse = 0, msoTrue = -1 }
    public enum MsoGradientStyle { msoGradientFromCorner = 5 }
    public enum MsoPresetTexture { msoTextureNewsprint = 13 }
}
