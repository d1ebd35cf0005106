using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ProBIDplus
{
    /// <summary>
    /// Shows the machinery mobilization report (ProBIDMDI.CurrentReport) of dsRpMachMob.
    /// </summary>
    public partial class frmReports : Form
    {
        /// <summary>False while the viewer renders; the form does not close then.</summary>
        private bool isflg = true;

        public frmReports()
        {
            InitializeComponent();
        }

        private void frmReports_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = ProBIDMDI.CurrentRpName + ProBIDMDI.ProjectName;
                reportViewer1.LocalReport.ReportEmbeddedResource = ProBIDMDI.CurrentReport;
                reportViewer1.LocalReport.SetParameters(new ReportParameter[] {
                    new ReportParameter("inr", ProBIDMDI.CurrencyLabel),
                    new ReportParameter("flg", ProBIDMDI.WoterMarkes) });
                MachMobBindingSource.DataSource = ProBIDMDI.dsRpMachMob.MachMob;
                reportViewer1.RefreshReport();
            }
            catch (Exception er)
            {
                StreamReader Logread = new StreamReader(ProBIDMDI.strApplicationPath + "Log.txt");
                string strErrorMsg = Logread.ReadToEnd() + " \n ";
                Logread.Close();
                strErrorMsg = strErrorMsg + " \n frmReports \t " + er.Message + "\t Date:" + DateTime.Today.ToLongTimeString();
                StreamWriter sw = new StreamWriter(ProBIDMDI.strApplicationPath + "Log.txt");
                sw.Write(strErrorMsg);
                sw.Close();
            }
        }

        private void reportViewer1_ReportError(object sender, ReportErrorEventArgs e)
        {
            reportViewer1.RefreshReport();
        }

        private void reportViewer1_RenderingBegin(object sender, System.ComponentModel.CancelEventArgs e)
        {
            isflg = false;
        }

        private void reportViewer1_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            isflg = true;
        }

        private void frmReports_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!isflg)
                e.Cancel = true;
        }
    }
}
