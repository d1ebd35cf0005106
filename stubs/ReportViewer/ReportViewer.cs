// Stand-in for the report viewer control (Microsoft.Reporting.WinForms), which can't be had here.
// It reads no .rdlc layout: RefreshReport shows the report's name, its parameters and the rows of
// each data source in a grid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value) { Name = name; Value = value; }
        public string Name { get; }
        public string Value { get; }
    }

    public class LocalReport
    {
        internal readonly List<ReportParameter> Parameters = new List<ReportParameter>();
        public string ReportEmbeddedResource { get; set; }
        public IList<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
            {
                Parameters.RemoveAll(x => x.Name == p.Name);
                Parameters.Add(p);
            }
        }
    }

    public class RenderingCompleteEventArgs : EventArgs { }
    public delegate void RenderingCompleteEventHandler(object sender, RenderingCompleteEventArgs e);

    public class ReportErrorEventArgs : EventArgs
    {
        public ReportErrorEventArgs(Exception ex) { Exception = ex; }
        public Exception Exception { get; }
        public bool Handled { get; set; }
    }
    public delegate void ReportErrorEventHandler(object sender, ReportErrorEventArgs e);

    /// <summary>A title bar (report name, parameters, Export) over one grid tab per data source.</summary>
    public class ReportViewer : UserControl
    {
        private readonly Label lblTitle = new Label();
        private readonly Button btnExport = new Button();
        private readonly TabControl tabs = new TabControl();
        private bool inError;
        private int renders;

        public ReportViewer()
        {
            Panel top = new Panel { Dock = DockStyle.Top, Height = 30 };
            lblTitle.Dock = DockStyle.Fill;
            lblTitle.Font = new Font(Font.FontFamily, 10F, FontStyle.Bold);
            btnExport.Text = "Export";
            btnExport.Dock = DockStyle.Right;
            btnExport.Click += btnExport_Click;
            top.Controls.Add(lblTitle);
            top.Controls.Add(btnExport);
            tabs.Dock = DockStyle.Fill;
            Controls.Add(tabs);
            Controls.Add(top);
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        public bool ShowExportButton
        {
            get { return showExport; }
            set { showExport = value; btnExport.Visible = value; }
        }
        private bool showExport = true;

        public event CancelEventHandler RenderingBegin;
        public event RenderingCompleteEventHandler RenderingComplete;
        public event ReportErrorEventHandler ReportError;

        /// <summary>
        /// Renders synchronously, so RenderingComplete has fired before this returns; the library's
        /// viewer processes the report in the background and raises it later.
        /// ReportErrorEventArgs.Handled is never read here, whereas the library shows the error in
        /// the viewer when no handler sets it.
        /// </summary>
        public void RefreshReport()
        {
            CancelEventArgs begin = new CancelEventArgs();
            RenderingBegin?.Invoke(this, begin);
            if (begin.Cancel) return;
            int render = ++renders;
            string name = LocalReport.ReportEmbeddedResource ?? "";
            if (name.EndsWith(".rdlc")) name = name.Substring(0, name.Length - 5);
            name = name.Substring(name.IndexOf('.') + 1);
            lblTitle.Text = name;
            foreach (ReportParameter p in LocalReport.Parameters)
                lblTitle.Text += "    " + p.Name + ": " + p.Value;
            tabs.TabPages.Clear();
            foreach (ReportDataSource ds in LocalReport.DataSources)
            {
                IList rows;
                try
                {
                    rows = ds.Value is IListSource ? ((IListSource)ds.Value).GetList() : (IList)ds.Value;
                    if (rows == null) throw new InvalidOperationException("The data source " + ds.Name + " has no rows to read.");
                    rows.Count.ToString();
                }
                catch (Exception ex)
                {
                    if (!inError)
                    {
                        inError = true;
                        ReportError?.Invoke(this, new ReportErrorEventArgs(ex));
                        inError = false;
                        if (render != renders) return;
                    }
                    continue;
                }
                DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
                grid.DataError += (s, e) => e.ThrowException = false;
                TabPage page = new TabPage(ds.Name + " (" + rows.Count + " rows)");
                page.Controls.Add(grid);
                tabs.TabPages.Add(page);
                grid.DataSource = rows;
                for (int i = grid.Columns.Count - 1; i >= 0; i--)
                    if (grid.Columns[i] is DataGridViewImageColumn) grid.Columns.RemoveAt(i);
            }
            RenderingComplete?.Invoke(this, new RenderingCompleteEventArgs());
        }

        /// <summary>
        /// Exports only the selected tab's grid, as tab-delimited text. The library's Export button
        /// offers rendered formats such as PDF, Excel and Word instead.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (tabs.SelectedTab == null) return;
            DataGridView grid = (DataGridView)tabs.SelectedTab.Controls[0];
            SaveFileDialog dlg = new SaveFileDialog { Filter = "Text (Tab delimited)(*.txt)|*.txt" };
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            using (StreamWriter sw = new StreamWriter(dlg.FileName))
            {
                List<string> cells = new List<string>();
                foreach (DataGridViewColumn c in grid.Columns) cells.Add(c.HeaderText);
                sw.WriteLine(string.Join("\t", cells));
                foreach (DataGridViewRow r in grid.Rows)
                {
                    cells.Clear();
                    foreach (DataGridViewCell c in r.Cells) cells.Add(Convert.ToString(c.FormattedValue));
                    sw.WriteLine(string.Join("\t", cells));
                }
            }
        }
    }
}
