using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ProBIDplus
{
    /// <summary>
    /// Shows the indirect budget report (ProBIDMDI.CurrentReport) of dsRpBudget.
    /// </summary>
    public partial class FrmRpBudget : Form
    {
        /// <summary>False while the viewer renders; the form does not close then.</summary>
        private bool isflg = true;

        public FrmRpBudget()
        {
            InitializeComponent();
        }

        private void FrmRpBudget_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = ProBIDMDI.CurrentRpName + ProBIDMDI.ProjectName;
                reportViewer1.LocalReport.ReportEmbeddedResource = ProBIDMDI.CurrentReport;
                reportViewer1.LocalReport.SetParameters(new ReportParameter[] {
                    new ReportParameter("inr", ProBIDMDI.CurrencyLabel),
                    new ReportParameter("flg", ProBIDMDI.WoterMarkes) });
                BudgetDataBindingSource.DataSource = ProBIDMDI.dsRpBudget.BudgetData;
                reportViewer1.RefreshReport();
            }
            catch (Exception er)
            {
                StreamReader Logread = new StreamReader(ProBIDMDI.strApplicationPath + "Log.txt");
                string strErrorMsg = Logread.ReadToEnd() + " \n ";
                Logread.Close();
                strErrorMsg = strErrorMsg + " \n FrmRpBudget \t " + er.Message + "\t Date:" + DateTime.Today.ToLongTimeString();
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

        private void FrmRpBudget_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!isflg)
                e.Cancel = true;
        }
    }
}
