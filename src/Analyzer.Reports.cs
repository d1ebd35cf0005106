using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ProBIDplus
{
    /// <summary>
    /// The report starters the main window calls: each shows the progress, then runs its report's
    /// background worker, whose RunWorkerCompleted opens the viewer and frees the report guard.
    /// </summary>
    public partial class Analyzer : Form
    {
        protected internal void rptSummaryCost() { StartReport(bgwCostSummery); }
        protected internal void rptResSummary() { StartReport(bgwResSummy); }
        protected internal void rptMaterialSummary() { StartReport(bgwMaterialSummry); }
        protected internal void rptManpowerSummary() { StartReport(bgwManpowerSummary); }
        protected internal void rptMachSummary() { StartReport(bgwMachineySummery); }
        protected internal void rptDetailRA() { StartReport(bgwDetailRA); }
        protected internal void rptRiskAnalysis() { StartReport(bgwRiskAnalsis); }
        protected internal void rptPNM() { StartReport(bgwPNM); }

        /// <summary>
        /// Asks for the project's MS Project file (written by the export), then builds the
        /// machinery mobilization from it on bgwReports.
        /// </summary>
        protected internal void MachineryMobilization()
        {
            ofdMSP = new OpenFileDialog();
            ofdMSP.InitialDirectory = ProBIDMDI.strProjectPath;
            ofdMSP.Filter = "Microsoft Project(*.mpp)|*.mpp";
            if (ofdMSP.ShowDialog(this) == DialogResult.OK)
                StartReport(bgwReports);
            else
            {
                objProBIDMDI.pnlProgress.Visible = false;
                ProBIDMDI.flgRp_gen = true;
                ProBIDMDI.strNameRp_gen = "";
            }
        }

        private void StartReport(BackgroundWorker worker)
        {
            try
            {
                CalculateRA();
                ProBIDMDI.flgProgress = true;
                objProBIDMDI.pnlProgress.Visible = true;
                objProBIDMDI.tsProgressBar.Value = 0;
                objProBIDMDI.tsProgressBar.Visible = true;
                objProBIDMDI.tsStatus.Text = "Wait!  Report generating ...... ";
                objProBIDMDI.tsStatus.Visible = true;
                worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                ProBIDMDI.flgProgress = false;
                ProBIDMDI.flgRp_gen = true;
                ProBIDMDI.strNameRp_gen = "";
                objProBIDMDI.pnlProgress.Visible = false;
                objProBIDMDI.tsProgressBar.Visible = false;
                ProBIDMDI.iMsgBox(ex.Message);
            }
        }
    }
}
