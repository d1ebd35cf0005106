/*
 * Shows a local report in a docked ReportViewer, taking the report resource, title, currency label
 * and watermark flag from static members of ProBIDMDI when the form loads. For the major resource
 * report, rows of the shared norms table are copied into a new dataset, keeping only rows whose
 * resource value reaches the contract amount times the risk factor. Other reports bind the shared
 * table directly. The viewer's rendering events switch a flag that stops the form closing while a
 * render is running.
 */
#region using

using System;
using Microsoft.Reporting.WinForms;
using System.Windows.Forms;
#endregion

namespace ProBIDplus
{
    public partial class frmRpNormsQuarry : Form
    {
        #region Variable Declarations
        /// <summary>
        /// True when no render is running. RenderingBegin clears it, RenderingComplete sets it and
        /// FormClosing reads it. It starts true so the form can close before any render.
        /// </summary>
        private bool isflg = true;
        #endregion

        #region Constructor
        public frmRpNormsQuarry()
        {
            InitializeComponent();
        }
        #endregion

        #region Event Handlers
        private void frmRpNormsQuarry_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = ProBIDMDI.CurrentRpName + ProBIDMDI.ProjectName;
                // The resource is assigned before SetParameters so the parameters are set on the
                // chosen report.
                reportViewer1.LocalReport.ReportEmbeddedResource = ProBIDMDI.CurrentReport;
                reportViewer1.LocalReport.SetParameters(
                new ReportParameter[] {
               new ReportParameter("inr", ProBIDMDI.CurrencyLabel),
               new ReportParameter("flg", ProBIDMDI.WoterMarkes)
            });


                if (ProBIDMDI.CurrentReport == "ProBIDplus.Major Resource.rdlc")
                {
                    NormsQueryDataSet p = new NormsQueryDataSet();
                    System.Data.DataView drv = ProBIDMDI.dsRpNorms.NormsQuery.DefaultView;
                    drv.Sort = "ResCat asc";
                    // Assigning Sort replaces the earlier value, so the rows are walked in ResItem
                    // order.
                    drv.Sort = "ResItem asc ";
                    // ResAmt must hold at least four semicolon-separated decimals, for example
                    // "10;20;30;40". Fewer parts or non-numeric text throw here, and the catch
                    // below reports the error.
                    string[] Amt = ProBIDMDI.objAnalyzer.ResAmt.Split(';');
                    decimal labAmt = Convert.ToDecimal(Amt[0]);
                    decimal Lumpsumamt = Convert.ToDecimal(Amt[1]);
                    decimal machamt = Convert.ToDecimal(Amt[2]);
                    decimal MaterialAmt = Convert.ToDecimal(Amt[3]);
                    foreach (System.Data.DataRowView drvs in drv)
                    {
                        NormsQueryDataSet.NormsQueryRow P1 = (NormsQueryDataSet.NormsQueryRow)drvs.Row;
                        decimal TEmp = new decimal();
                        if (P1.ResCat.ToLower() == "labour")
                            TEmp = labAmt;
                        else if (P1.ResCat.ToLower() == "lumpsum")
                            TEmp = Lumpsumamt;
                        else if (P1.ResCat.ToLower() == "machinery")
                            TEmp = machamt;
                        else if (P1.ResCat.ToLower() == "material")
                            TEmp = MaterialAmt;
                        TEmp = MaterialAmt + machamt + Lumpsumamt + labAmt;
                        {
                            // For example, rate 50 times required 4 gives 200, and contract 1000
                            // times risk 0.2 gives 200, so the row is kept. A rate of 49 would
                            // drop it.
                            if (P1.ResRate * P1.ResReqd >= P1.ContactAmount * P1.RiskFactor)
                                p.NormsQuery.AddNormsQueryRow(P1.ProjectName, P1.Duration, P1.MySrNo, P1.ResCat, P1.ResRate, P1.ResUnit, P1.ResItem, P1.ResLead, P1.ResLeadRate, P1.ResLPH, P1.SectionId, P1.Section, P1.RAQty, P1.ActivityBrief, P1.PriceDescription, P1.NormsQty, P1.NormsRemarks, P1.Unit, P1.Quantity, P1.Method, P1.AdminFixed, P1.OperatingProfit, P1.AdminRunning, P1.FuelCost, P1.CarryCost, P1.FCost, P1.TCost, P1.ResReqd, P1.ResImage, P1.ResPeak, P1.CalRent, P1.InterestComp, P1.MaintenanceComp, P1.ContactAmount, P1.RiskFactor, P1.Cost, P1.Text1, P1.Text2, P1.Text3, P1.Number1, P1.Number2, P1.Number3);

                        }
                    }
                    // The filtered copy is bound, leaving ProBIDMDI.dsRpNorms unchanged.
                    NormsQueryBindingSource.DataSource = p.NormsQuery;
                }
                else
                {
                    NormsQueryBindingSource.DataSource = ProBIDMDI.dsRpNorms.NormsQuery;
                }

                // The export button is hidden only for these two reports.
                if ((ProBIDMDI.CurrentReport == "ProBIDplus.MS.rdlc") || ProBIDMDI.CurrentReport == "ProBIDplus.MachinerySummary.rdlc")
                    reportViewer1.ShowExportButton = false;
                reportViewer1.RefreshReport();
                this.reportViewer1.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void reportViewer1_ReportError(object sender, ReportErrorEventArgs e)
        {
            // Marking the error handled keeps the viewer from showing it itself, so only this
            // message box appears.
            e.Handled = true;
            MessageBox.Show(e.Exception.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }


        private void reportViewer1_RenderingBegin(object sender, System.ComponentModel.CancelEventArgs e)
        {
            isflg = false;
        }

        private void reportViewer1_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            isflg = true;
        }

        private void frmSumandNorm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused while a render is running, and is allowed again once
            // RenderingComplete resets the flag.
            if (!isflg)
                e.Cancel = true;
        }
        #endregion
    }

}
