using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ProBIDplus
{
    /// <summary>
    /// A report window built like frmRpNormsQuarry: shows ProBIDMDI.CurrentReport with the parameters inr and flg,
    /// fed by the data sets its caller filled. Each report window names the tables it shows.
    /// </summary>
    public class ReportForm : Form
    {
        private readonly ReportViewer reportViewer1 = new ReportViewer();

        /// <summary>False while the viewer renders; the form does not close then.</summary>
        private bool isflg = true;

        public ReportForm()
        {
            reportViewer1.Dock = DockStyle.Fill;
            reportViewer1.Name = "reportViewer1";
            reportViewer1.RenderingBegin += (s, e) => isflg = false;
            reportViewer1.RenderingComplete += (s, e) => isflg = true;
            reportViewer1.ReportError += (s, e) => { e.Handled = true; MessageBox.Show(e.Exception.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error); };
            this.ClientSize = new System.Drawing.Size(733, 611);
            this.Controls.Add(reportViewer1);
            this.Name = GetType().Name;
            this.WindowState = FormWindowState.Maximized;
            this.Load += ReportForm_Load;
            this.FormClosing += (s, e) => { if (!isflg) e.Cancel = true; };
        }

        /// <summary>Hands the report its tables, each under the data source name the report reads.</summary>
        protected virtual void AddDataSources() { }

        protected void AddDataSource(string name, DataTable table)
        {
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource { Name = name, Value = table });
        }

        private void ReportForm_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = ProBIDMDI.CurrentRpName + ProBIDMDI.ProjectName;
                reportViewer1.LocalReport.ReportEmbeddedResource = ProBIDMDI.CurrentReport;
                reportViewer1.LocalReport.SetParameters(new ReportParameter[] {
                    new ReportParameter("inr", ProBIDMDI.CurrencyLabel),
                    new ReportParameter("flg", ProBIDMDI.WoterMarkes) });
                AddDataSources();
                reportViewer1.RefreshReport();
            }
            catch (Exception er)
            {
                StreamReader Logread = new StreamReader(ProBIDMDI.strApplicationPath + "Log.txt");
                string strErrorMsg = Logread.ReadToEnd() + " \n ";
                Logread.Close();
                strErrorMsg = strErrorMsg + " \n " + Name + " \t " + er.Message + "\t Date:" + DateTime.Today.ToLongTimeString();
                StreamWriter sw = new StreamWriter(ProBIDMDI.strApplicationPath + "Log.txt");
                sw.Write(strErrorMsg);
                sw.Close();
                MessageBox.Show(er.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
