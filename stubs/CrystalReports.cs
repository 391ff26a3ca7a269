// A plain stand-in for Crystal Reports (a report renderer that is not served here), holding only the members
// the program calls. ReportDocument/ReportClass keep the DataTable given to SetDataSource, their subreports and
// the values added to their parameters; ICachedReport and the few shared types exist for the cached-report
// component. CrystalReportViewer lays out no .rpt file: it shows plainly what its report holds (the report class
// name, each parameter as "name = value", the main table and each subreport's table as read-only grids, one
// table per page) and takes the page, zoom, print and export calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Shared
{
    /// <summary>
    /// Empty in this stub, unlike the ExportOptions of Crystal Reports, which carries the export
    /// format and destination settings.
    /// </summary>
    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }

    public abstract class ParameterValue
    {
    }

    public class ParameterDiscreteValue : ParameterValue
    {
        public object Value { get; set; }
    }

    // Values are appended and never cleared, so a name given two values keeps both.
    public class ParameterValues : IEnumerable<ParameterDiscreteValue>
    {
        private readonly List<ParameterDiscreteValue> values = new List<ParameterDiscreteValue>();
        private readonly Action changed;

        internal ParameterValues(Action changed)
        {
            this.changed = changed;
        }

        public int Count
        {
            get { return values.Count; }
        }

        public ParameterDiscreteValue this[int index]
        {
            get { return values[index]; }
        }

        public void AddValue(object value)
        {
            values.Add(new ParameterDiscreteValue { Value = value });
            changed();
        }

        public IEnumerator<ParameterDiscreteValue> GetEnumerator()
        {
            return values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ParameterField
    {
        internal ParameterField(string name, Action changed)
        {
            Name = name;
            CurrentValues = new ParameterValues(changed);
        }

        public string Name { get; private set; }

        public ParameterValues CurrentValues { get; private set; }
    }

    // Parameters in the order they were first used; an unknown name is added on first use.
    public class ParameterFields : IEnumerable<ParameterField>
    {
        private readonly List<ParameterField> fields = new List<ParameterField>();
        private readonly Action changed;

        internal ParameterFields(Action changed)
        {
            this.changed = changed;
        }

        public int Count
        {
            get { return fields.Count; }
        }

        public ParameterField this[int index]
        {
            get { return fields[index]; }
        }

        public ParameterField this[string name]
        {
            get
            {
                foreach (ParameterField field in fields)
                {
                    if (field.Name == name)
                    {
                        return field;
                    }
                }
                ParameterField added = new ParameterField(name, changed);
                fields.Add(added);
                changed();
                return added;
            }
        }

        public IEnumerator<ParameterField> GetEnumerator()
        {
            return fields.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private readonly ParameterFields parameterFields;
        private readonly Subreports subreports;

        public ReportDocument()
        {
            parameterFields = new ParameterFields(OnChanged);
            subreports = new Subreports(OnChanged);
        }

        // Raised whenever the data source, a subreport or a parameter changes, so a viewer can show it again.
        internal event EventHandler Changed;

        // The table given to SetDataSource (null until then).
        public DataTable DataSource { get; private set; }

        public ParameterFields ParameterFields
        {
            get { return parameterFields; }
        }

        public Subreports Subreports
        {
            get { return subreports; }
        }

        /// <summary>
        /// This stub takes only a DataTable and just keeps it. Crystal Reports' SetDataSource also
        /// has DataSet, IDataReader and IEnumerable overloads and binds the data to the report's
        /// tables.
        /// </summary>
        public void SetDataSource(DataTable dataTable)
        {
            DataSource = dataTable;
            OnChanged();
        }

        internal void OnChanged()
        {
            EventHandler handler = Changed;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// In this stub it adds nothing to ReportDocument. In Crystal Reports, strongly typed report
    /// classes derive from ReportClass and load their built-in report layout through it.
    /// </summary>
    public class ReportClass : ReportDocument
    {
    }

    // Subreports by position; one not yet used is created on first access.
    public class Subreports : IEnumerable<ReportDocument>
    {
        private readonly List<ReportDocument> reports = new List<ReportDocument>();
        private readonly Action changed;

        internal Subreports(Action changed)
        {
            this.changed = changed;
        }

        public int Count
        {
            get { return reports.Count; }
        }

        public ReportDocument this[int index]
        {
            get
            {
                if (index < 0)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                while (reports.Count <= index)
                {
                    ReportDocument report = new ReportDocument();
                    report.Changed += delegate { changed(); };
                    reports.Add(report);
                }
                return reports[index];
            }
        }

        public IEnumerator<ReportDocument> GetEnumerator()
        {
            return reports.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }

        bool ShareDBLogonInfo { get; set; }

        TimeSpan CacheTimeOut { get; set; }

        ReportDocument CreateReport();

        string GetCustomizedCacheKey(RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : Control
    {
        private readonly Panel frame = new Panel();
        private readonly ToolStrip toolBar = new ToolStrip();
        private readonly Label titleLabel = new Label();
        private readonly TextBox parameterBox = new TextBox();
        private readonly DataGridView grid = new DataGridView();
        private readonly Label statusLabel = new Label();
        private readonly List<string> pageTitles = new List<string>();
        private readonly List<DataTable> pageTables = new List<DataTable>();
        private object reportSource;
        private ReportDocument report;
        private int pageIndex;
        private int zoomPercent = 100;
        private bool rebuildPending;

        public CrystalReportViewer()
        {
            // The direction is fixed to right to left here. A Windows Forms control, the Crystal
            // Reports viewer included, otherwise inherits its direction from its parent.
            RightToLeft = RightToLeft.Yes;
            Size = new Size(400, 300);

            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AutoGenerateColumns = true;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            parameterBox.Dock = DockStyle.Top;
            parameterBox.Multiline = true;
            parameterBox.ReadOnly = true;
            parameterBox.ScrollBars = ScrollBars.Vertical;
            parameterBox.Height = 120;

            titleLabel.Dock = DockStyle.Top;
            titleLabel.Height = 22;
            titleLabel.TextAlign = ContentAlignment.MiddleCenter;

            statusLabel.Dock = DockStyle.Bottom;
            statusLabel.Height = 20;
            statusLabel.TextAlign = ContentAlignment.MiddleCenter;

            toolBar.Dock = DockStyle.Top;
            AddButton("چاپ", delegate { PrintReport(); });
            AddButton("ذخیره", delegate { ExportReport(); });
            AddButton("صفحه اول", delegate { ShowFirstPage(); });
            AddButton("صفحه قبل", delegate { ShowPreviousPage(); });
            AddButton("صفحه بعد", delegate { ShowNextPage(); });
            AddButton("صفحه آخر", delegate { ShowLastPage(); });
            AddButton("بزرگ‌نمایی", delegate { Zoom(zoomPercent + 10); });
            AddButton("کوچک‌نمایی", delegate { Zoom(zoomPercent - 10); });

            // Docked controls are laid out from the last added: tool bar, title, parameters, then the grid.
            frame.Dock = DockStyle.Fill;
            frame.Controls.Add(grid);
            frame.Controls.Add(statusLabel);
            frame.Controls.Add(parameterBox);
            frame.Controls.Add(titleLabel);
            frame.Controls.Add(toolBar);
            Controls.Add(frame);
        }

        /// <summary>
        /// The index is only kept: setting it changes nothing on screen. In the Crystal Reports
        /// viewer it selects the view tab that is shown.
        /// </summary>
        public int ActiveViewIndex { get; set; }

        public BorderStyle BorderStyle
        {
            get { return frame.BorderStyle; }
            set { frame.BorderStyle = value; }
        }

        public bool DisplayStatusBar
        {
            get { return statusLabel.Visible; }
            set { statusLabel.Visible = value; }
        }

        // There is no group tree and no refresh button here; these are kept only.
        public bool DisplayGroupTree { get; set; }

        public bool ShowGroupTreeButton { get; set; }

        public bool ShowRefreshButton { get; set; }

        // The report is read when the view is built: on handle creation, on assignment after that, and after
        // every later change to the report (data source or parameters), so values added after assignment show.
        public object ReportSource
        {
            get
            {
                return reportSource;
            }
            set
            {
                if (report != null)
                {
                    report.Changed -= Report_Changed;
                }
                reportSource = value;
                ICachedReport cached = value as ICachedReport;
                // Any other value leaves no report, so the view stays empty. That includes a file
                // path string, which the Crystal Reports viewer would load as a report.
                report = cached != null ? cached.CreateReport() : value as ReportDocument;
                if (report != null)
                {
                    report.Changed += Report_Changed;
                }
                pageIndex = 0;
                if (IsHandleCreated)
                {
                    Rebuild();
                }
            }
        }

        // Pages are the report's tables: the main table first, then each subreport's.
        public int PageCount
        {
            get { return pageTables.Count; }
        }

        public int GetCurrentPageNumber()
        {
            return pageIndex + 1;
        }

        public int ZoomLevel
        {
            get { return zoomPercent; }
        }

        public void ShowFirstPage()
        {
            ShowPage(0);
        }

        public void ShowPreviousPage()
        {
            ShowPage(pageIndex - 1);
        }

        public void ShowNextPage()
        {
            ShowPage(pageIndex + 1);
        }

        public void ShowLastPage()
        {
            ShowPage(pageTables.Count - 1);
        }

        // A percentage of the normal text size. 1 (page width) and 2 (whole page) mean the normal size here;
        // zero or less keeps the last zoom.
        public void Zoom(int zoomLevel)
        {
            if (zoomLevel <= 0)
            {
                return;
            }
            zoomPercent = zoomLevel <= 2 ? 100 : zoomLevel;
            Font zoomed = new Font(Font.FontFamily, Math.Max(1f, Font.Size * zoomPercent / 100f));
            grid.Font = zoomed;
            grid.DefaultCellStyle.Font = zoomed;
            grid.ColumnHeadersDefaultCellStyle.Font = zoomed;
            parameterBox.Font = zoomed;
            FitGrid();
        }

        public void PrintReport()
        {
            using (PrintDocument document = CreatePrintDocument())
            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.Document = document;
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    document.Print();
                }
            }
        }

        /// <summary>
        /// This stub saves only the text lines, as a UTF-8 .txt file. Crystal Reports' export
        /// offers report formats such as PDF or Word.
        /// </summary>
        public void ExportReport()
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "فایل متنی (*.txt)|*.txt|همه فایل‌ها (*.*)|*.*";
                dialog.FileName = (report != null ? report.GetType().Name : "Report") + ".txt";
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    File.WriteAllLines(dialog.FileName, GetReportLines().ToArray(), Encoding.UTF8);
                }
            }
        }

        // What the view shows, as text lines: the report name, its parameters, then each page's table with
        // tab-separated cells. Print and export both write these lines.
        public List<string> GetReportLines()
        {
            List<string> lines = new List<string>();
            if (report == null)
            {
                return lines;
            }
            lines.Add(report.GetType().Name);
            lines.AddRange(GetParameterLines(report));
            List<string> titles;
            List<DataTable> tables;
            CollectPages(report, out titles, out tables);
            for (int i = 0; i < tables.Count; i++)
            {
                lines.Add("");
                lines.Add(titles[i]);
                DataTable table = tables[i];
                if (table == null)
                {
                    continue;
                }
                List<string> cells = new List<string>();
                foreach (DataColumn column in table.Columns)
                {
                    cells.Add(CellText(column.ColumnName));
                }
                lines.Add(string.Join("\t", cells));
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    cells.Clear();
                    foreach (object item in row.ItemArray)
                    {
                        cells.Add(CellText(item));
                    }
                    lines.Add(string.Join("\t", cells));
                }
            }
            return lines;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && report != null)
            {
                report.Changed -= Report_Changed;
            }
            base.Dispose(disposing);
        }

        private void AddButton(string text, EventHandler click)
        {
            ToolStripButton button = new ToolStripButton(text);
            button.DisplayStyle = ToolStripItemDisplayStyle.Text;
            button.Click += click;
            toolBar.Items.Add(button);
        }

        // The report's lines, right to left, as many to a sheet as fit.
        private PrintDocument CreatePrintDocument()
        {
            List<string> lines = GetReportLines();
            Font printFont = new Font(Font.FontFamily, 10f);
            StringFormat format = new StringFormat(StringFormatFlags.DirectionRightToLeft | StringFormatFlags.NoWrap);
            format.Trimming = StringTrimming.EllipsisCharacter;
            format.SetTabStops(0f, new float[] { 100f });
            PrintDocument document = new PrintDocument();
            int next = 0;
            document.DocumentName = titleLabel.Text;
            document.BeginPrint += delegate { next = 0; };
            document.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                Rectangle bounds = e.MarginBounds;
                float lineHeight = printFont.GetHeight(e.Graphics);
                float y = bounds.Top;
                while (next < lines.Count && y + lineHeight <= bounds.Bottom)
                {
                    RectangleF line = new RectangleF(bounds.Left, y, bounds.Width, lineHeight * 1.5f);
                    e.Graphics.DrawString(lines[next], printFont, Brushes.Black, line, format);
                    y += lineHeight;
                    next++;
                }
                e.HasMorePages = next < lines.Count;
            };
            document.Disposed += delegate
            {
                printFont.Dispose();
                format.Dispose();
            };
            return document;
        }

        private void Report_Changed(object sender, EventArgs e)
        {
            if (!IsHandleCreated || rebuildPending)
            {
                return;
            }
            rebuildPending = true;
            BeginInvoke(new MethodInvoker(Rebuild));
        }

        private void Rebuild()
        {
            rebuildPending = false;
            if (IsDisposed)
            {
                return;
            }
            titleLabel.Text = report != null ? report.GetType().Name : "";
            parameterBox.Lines = report != null ? GetParameterLines(report).ToArray() : new string[0];
            List<string> titles;
            List<DataTable> tables;
            CollectPages(report, out titles, out tables);
            pageTitles.Clear();
            pageTitles.AddRange(titles);
            pageTables.Clear();
            pageTables.AddRange(tables);
            ShowPage(pageIndex);
        }

        private void ShowPage(int index)
        {
            pageIndex = Math.Max(0, Math.Min(index, pageTables.Count - 1));
            if (pageTables.Count == 0)
            {
                grid.DataSource = null;
                statusLabel.Text = "";
                return;
            }
            grid.DataSource = pageTables[pageIndex];
            FitGrid();
            statusLabel.Text = "صفحه " + (pageIndex + 1) + " از " + pageTables.Count + " - " + pageTitles[pageIndex];
        }

        // Rows are sized from the zoomed font by hand: Mono does not grow them when the font grows.
        private void FitGrid()
        {
            int height = grid.Font.Height + 8;
            grid.RowTemplate.Height = height;
            grid.ColumnHeadersHeight = height;
            foreach (DataGridViewRow row in grid.Rows)
            {
                row.Height = height;
            }
            grid.AutoResizeColumns();
        }

        private static void CollectPages(ReportDocument document, out List<string> titles, out List<DataTable> tables)
        {
            titles = new List<string>();
            tables = new List<DataTable>();
            if (document == null)
            {
                return;
            }
            titles.Add("گزارش اصلی");
            tables.Add(document.DataSource);
            for (int i = 0; i < document.Subreports.Count; i++)
            {
                titles.Add("زیرگزارش " + (i + 1));
                tables.Add(document.Subreports[i].DataSource);
            }
        }

        // One line per parameter, all its values when it was given more than one.
        private static List<string> GetParameterLines(ReportDocument document)
        {
            List<string> lines = new List<string>();
            foreach (ParameterField field in document.ParameterFields)
            {
                List<string> values = new List<string>();
                foreach (ParameterDiscreteValue value in field.CurrentValues)
                {
                    values.Add(Convert.ToString(value.Value));
                }
                lines.Add(field.Name + " = " + string.Join(" ، ", values));
            }
            return lines;
        }

        private static string CellText(object value)
        {
            return Convert.ToString(value).Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ');
        }
    }
}
