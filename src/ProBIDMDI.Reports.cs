/*
 * Toolbar and menu handlers of the MDI parent that build reports and run the MS Project exchange
 * for the active Analyzer child. Each handler passes through shared guards in the same order:
 * flgProgress turns clicks away while a background job runs, UserLoginCk gates on the check that
 * otherwise shows the dongle message, and flgRp_gen with strNameRp_gen lets one report run at a
 * time and names it in the busy message. The private rpt* helpers pick the active child by its
 * Name string and cast it to Analyzer. They then run CalculateRA and the needed Create* steps, set
 * the shared CurrentRpName, CurrentReport and CurrentDBName fields where a report needs them, and
 * open a report form. Export, sync-to and sync-from hand the long work to the bgwExporttoMSP and
 * bgwSynMSP BackgroundWorkers after setting SyncMSPPath, isPrjExported and the progress controls.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using ProBIDplus.Properties;
using Microsoft.Win32;

namespace ProBIDplus
{
    public partial class ProBIDMDI : Form
    {
        /// <summary>
        /// Builds a one-row tender price recommendation table from the first project row and the
        /// markup, risk and win-chance values held by this form, saves it as TPR.xml and opens the
        /// norms report form. Any exception, such as one from a value Convert cannot turn into a
        /// number, is caught and shown through eMsgBox; if it happens before WriteXml, no file is
        /// written.
        /// </summary>
        private void tenderpricerecommendation()
        {
            try
            {
                // Only the first row of the project table is read; further rows are ignored, and
                // an empty table throws here and lands in the catch.
                ProjectDataSet.ProjectInfoRow drProject = (ProjectDataSet.ProjectInfoRow)dsProject.ProjectInfo.Rows[0];
                // A fresh table is created on each call, so the saved XML always holds exactly one
                // row, the one built below with GenID 1; rows from an earlier call are dropped.
                dsTPR = new TPRDataSet.TPRDataTable();
                TPRDataSet.TPRRow r = (TPRDataSet.TPRRow)dsTPR.NewRow();
                r.NameOfProjectFull = drProject.PrjName;
                r.DtOfStartOfProj = drProject.PrjStartDate;
                r.DurationMonths = Convert.ToInt32(Duration);
                r.DeffectLiablityPeriod = drProject.DeffectLiabilityPeriod;
                r.ClientName = drProject.ClientName;
                r.AddressClient = drProject.ClientAddress;
                r.ProjectLocation = drProject.PrjLocation;
                r.AdminRunning = Convert.ToDecimal(amtAdminRunning);
                r.AdminFixed = Convert.ToDecimal(amtAdminFixed);
                r.OperatingProfit = Convert.ToDecimal(amtOperationProfit);
                // Direct cost is the contract amount with the three markups stripped off:
                // ContractAmount divided by one plus the sum of AdminFixed, OperatingProfit and
                // AdminRunning taken as percentages. These three are this class's own members, not
                // the row's columns of the same names that were just set from the amt* fields.
                r.DirectCost = Convert.ToDecimal(ContractAmount) / (1 + (AdminFixed + OperatingProfit + AdminRunning) / 100);
                r.CA = Convert.ToDecimal(ContractAmount);
                r.RiskAmt = XraAmt4Risk;
                r.SubmitionDate = drProject.SubmitionDate;
                r.BidBond = Convert.ToDecimal(drProject.BidBond);
                r.ProjectBrief = drProject.PrjBrief;
                r.JV_Partner = drProject.JV_Partner;
                r.Tender_strategy = drProject.TenderStrategy;
                r.Risk_Analysis = drProject.RiskAnalysis;
                r.BestWinChance = BestWC;
                r.NormalWinChance = NormalBC;
                r.PoorWinChance = PoorWC;
                r.GenID = 1;
                // The short name takes the same full project name; no shortening is done here.
                r.NameOfProjectShort = drProject.PrjName;
                // NewRow only creates a detached row, so it has to be added to the table before
                // WriteXml, or the file would be written without it.
                dsTPR.Rows.Add(r);
                // strApplicationPath is joined to the file name with no separator, so it has to
                // end in a path separator for the file to land inside that folder.
                dsTPR.WriteXml(strApplicationPath + "TPR.xml");
                // The form is shown modeless, so this method returns at once and the report form
                // stays open beside the MDI children.
                frmRpNormsQuarry objRPNormQuarryForm = new frmRpNormsQuarry();
                objRPNormQuarryForm.Show();
            }
            catch (Exception ex)
            {
                eMsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Recalculates the rate analysis of the active Analyzer, rebuilds its norms query and
        /// opens the norms report form; the summary helpers below follow the same steps. The child
        /// is chosen by its Name string, so renaming the Analyzer form stops every such switch in
        /// this class from matching. With no active child, objForm is null and reading Name throws
        /// to the caller.
        /// </summary>
        private void rptDetailRA()
        {
            Form objForm = ActiveMdiChild;
            switch (objForm.Name)
            {
                case "Analyzer":
                    // Unlike the helpers below, this one holds the Analyzer in a local variable
                    // and leaves the shared objAnalyzer field as it was.
                    Analyzer analyzer = (Analyzer)objForm;
                    analyzer.CalculateRA();
                    // In every helper here CreateNormsQry follows CalculateRA, so the query is
                    // always made after the rates have been recomputed.
                    analyzer.CreateNormsQry();
                    frmRpNormsQuarry objNormQuarryForm = new frmRpNormsQuarry();
                    objNormQuarryForm.Show();
                    break;
                default:
                    // For any other child the form is only cast and stored in objCompose and no
                    // report is made; a child that is not a Compose makes this cast throw to the
                    // caller.
                    objCompose = (Compose)objForm;
                    break;
            }
        }
        /// <summary>
        /// Material summary variant with the same steps as rptDetailRA.
        /// </summary>
        private void rptMaterialSummary()
        {
            Form objForm = ActiveMdiChild;
            switch (objForm.Name)
            {
                case "Analyzer":
                    // Here and in the helpers below the Analyzer is kept in the shared objAnalyzer
                    // field, which Methodology and Sync_Call later use as the target and as the
                    // dialog owner.
                    objAnalyzer = (Analyzer)objForm;
                    objAnalyzer.CalculateRA();
                    objAnalyzer.CreateNormsQry();
                    frmRpNormsQuarry objNormQuarryForm = new frmRpNormsQuarry();
                    objNormQuarryForm.Show();
                    break;
                default:
                    objCompose = (Compose)objForm;
                    break;
            }
        }
        /// <summary>
        /// Manpower summary variant with the same steps as rptDetailRA.
        /// </summary>
        private void rptManpowerSummary()
        {
            Form objForm = ActiveMdiChild;
            switch (objForm.Name)
            {
                case "Analyzer":
                    objAnalyzer = (Analyzer)objForm;
                    objAnalyzer.CalculateRA();
                    objAnalyzer.CreateNormsQry();
                    frmRpNormsQuarry objNormQuarryForm = new frmRpNormsQuarry();
                    objNormQuarryForm.Show();
                    break;
                default:
                    objCompose = (Compose)objForm;
                    break;
            }
        }
        /// <summary>
        /// Machinery summary variant with the same steps as rptDetailRA.
        /// </summary>
        private void rptMachSummary()
        {           
            Form objForm = ActiveMdiChild;
            switch (objForm.Name)
            {
                case "Analyzer":
                    objAnalyzer = (Analyzer)objForm;
                    objAnalyzer.CalculateRA();
                    objAnalyzer.CreateNormsQry();                   
                    frmRpNormsQuarry objNormQuarryForm = new frmRpNormsQuarry();
                    objNormQuarryForm.Show();
                    break;
                default:
                    objCompose = (Compose)objForm;
                    break;
            }
        }
        /// <summary>
        /// Resource summary variant with the same steps as rptDetailRA.
        /// </summary>
        private void rptResSummary()
        {
            Form objForm = ActiveMdiChild;
            switch (objForm.Name)
            {
                case "Analyzer":
                    objAnalyzer = (Analyzer)objForm;
                    objAnalyzer.CalculateRA();
                    objAnalyzer.CreateNormsQry();
                    frmRpNormsQuarry objNormQuarryForm = new frmRpNormsQuarry();
                    objNormQuarryForm.Show();
                    break;
                default:
                    objCompose = (Compose)objForm;
                    break;
            }
        }
        /// <summary>
        /// Recomputes rates and then asks the Analyzer for its machinery mobilization output;
        /// unlike the summaries, it opens no report form here.
        /// </summary>
        private void rptMachMobilization()
        {
            Form objForm = ActiveMdiChild;

            switch (objForm.Name)
            {
                case "Analyzer":
                    objAnalyzer = (Analyzer)objForm;
                    objAnalyzer.CalculateRA();
                    objAnalyzer.MachineryMobilization();
                    break;
                default:
                    objCompose = (Compose)objForm;
                    break;
            }
        }
        private void MachineryMoblization_Metod()
        {

        }
        /// <summary>
        /// Risk analysis recomputes rates and opens the norms report form without calling
        /// CreateNormsQry, unlike the summary helpers.
        /// </summary>
        private void rptRiskAnalysis()
        {
            Form objForm = ActiveMdiChild;
            switch (objForm.Name)
            {
                case "Analyzer":
                    objAnalyzer = (Analyzer)objForm;
                    objAnalyzer.CalculateRA();
                    frmRpNormsQuarry objNormQuarryForm = new frmRpNormsQuarry();
                    objNormQuarryForm.Show();
                    break;
                default:
                    objCompose = (Compose)objForm;
                    break;
            }
        }
        /// <summary>
        /// Opens the frmSyncInputs dialog, then for an Analyzer child rebuilds rates, norms query
        /// and budget before Methodology decides whether the report can be shown. The progress
        /// panel is hidden while the modal dialog is up and shown again after it; an exception from
        /// the dialog is swallowed and leaves the panel hidden. There is no default case, so for
        /// other children only the dialog appears.
        /// </summary>
        private void rptMethodology()
        {
            Form objForm = ActiveMdiChild;
            frmSyncInputs obj;
            try
            {
                pnlProgress.Visible = false;
                obj = new frmSyncInputs();
                // ShowDialog with this form as owner blocks until the dialog closes, so the steps
                // below run only after the user is done with it.
                obj.ShowDialog(this);
                pnlProgress.Visible = true;
            }
            catch { }
            switch (objForm.Name)
            {
                case "Analyzer":
                    objAnalyzer = (Analyzer)objForm;
                    objAnalyzer.CalculateRA();
                    objAnalyzer.CreateNormsQry();
                    // The budget is built last of the three, so rates, norms query and budget are
                    // all freshly made when Methodology runs.
                    objAnalyzer.CreateBudget();
                    Methodology();
                    break;
            }
        }
        /// <summary>
        /// Shows the methodology report only once the user confirms durations come from MS Project.
        /// isPrjSynchronized short-circuits the question; a Yes answer sets it, so later calls skip
        /// the question while it stays true. A No answer offers to start the sync through Sync_Call
        /// instead, and no report is shown in that call. It uses objAnalyzer, which the caller has
        /// just set.
        /// </summary>
        private void Methodology()
        {
            if(isPrjSynchronized || MessageBox.Show("Have you synchronized durations from MS Project?", Settings.Default.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                objAnalyzer.CreateMethodology();
                isPrjSynchronized = true;
                // The three shared report fields are assigned before frmRpMethod is created and
                // shown; the other report helpers set them the same way for their own report.
                CurrentRpName = "Methodology -";
                CurrentReport = "ProBIDplus.Methodology.rdlc";
                CurrentDBName = "method";
                frmRpMethod objMethod = new frmRpMethod();
                objMethod.Show();
            }
            else
            {
                // Declining here ends the method with neither a report nor a sync.
                if(MessageBox.Show("Do you want to synchronize now?", Settings.Default.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    Sync_Call();
                }
            }
        }
        /// <summary>
        /// Lets the user pick an .mpp file and starts bgwSynMSP on it. Being protected internal, it
        /// can be called from other types in the assembly; it uses objAnalyzer as the dialog owner,
        /// so objAnalyzer has to point at a live Analyzer first. Errors, including a SavePath with
        /// no backslash that makes Substring throw, are shown with wMsgBox.
        /// </summary>
        protected internal void Sync_Call()
        {
                try
                {
                    OpenFileDialog dlg = new OpenFileDialog();
                    // The dialog opens in the folder of the saved project: a SavePath of
                    // D:\Work\Road.bid gives D:\Work.
                    dlg.InitialDirectory = SavePath.Substring(0, SavePath.LastIndexOf("\\"));
                    dlg.Filter = "Microsoft Project(*.mpp)|*.mpp";
                    if (dlg.ShowDialog(objAnalyzer) == DialogResult.OK)
                    {
                        // RunWorkerAsync throws if the worker is still running, so a busy worker
                        // gets a warning instead of a second start.
                        if (!bgwSynMSP.IsBusy)
                        {
                            tsStatus.Text = "Wait! Data Synchronizing from MS Project...";
                            tsProgressBar.Visible = true;
                            SyncMSPPath = dlg.FileName;
                            // SyncMSPPath is set just before the start so the chosen path is in
                            // place when the worker begins; RunWorkerAsync returns at once and
                            // this method does not wait for the synchronization.
                            bgwSynMSP.RunWorkerAsync();
                        }
                        else
                        {
                            wMsgBox("Wait! This process is already running...");
                        }
                    }
                }
                catch (Exception ex)
                {
                    wMsgBox(ex.Message);
                }
        }
        /// <summary>
        /// Recomputes rates, sets the indirect budget report fields, builds the budget and shows
        /// FrmRpBudget. The form object is constructed before CreateBudget runs but shown only
        /// after it.
        /// </summary>
        private void rptIndirectBudget()
        {
            Form objForm = ActiveMdiChild;
            FrmRpBudget objBudgetForm;
            switch (objForm.Name)
            {
                case "Analyzer":
                    objAnalyzer = (Analyzer)objForm;
                    objAnalyzer.CalculateRA();
                    CurrentRpName = "Budget Report-";
                    CurrentReport = "ProBIDplus.Budget Indirect.rdlc";
                    CurrentDBName = "budget";
                    objBudgetForm = new FrmRpBudget();
                    objAnalyzer.CreateBudget();
                    objBudgetForm.Show();
                    break;
                default:
                    objCompose = (Compose)objForm;
                    break;
            }
        }

        /// <summary>
        /// Resource-based direct-cost budget: CalcPercent runs after CalculateRA, then the report
        /// fields are set with CurrentDBName "budget" and the norms query is rebuilt before
        /// frmRpNormsQuarry is shown, so this report uses the norms form rather than a budget form.
        /// </summary>
        private void rptDCBudgetResBased()
        {
            Form objForm = ActiveMdiChild;
            switch (objForm.Name)
            {
                case "Analyzer":
                    objAnalyzer = (Analyzer)objForm;
                    objAnalyzer.CalculateRA();
                    objAnalyzer.CalcPercent();
                    frmRpNormsQuarry objBudgetForm = new frmRpNormsQuarry();
                    CurrentRpName = "Budget Direct Cost (Resource Based)-";
                    CurrentReport = "ProBIDplus.Budget Resource Based.rdlc";
                    CurrentDBName = "budget";
                    objAnalyzer.CreateNormsQry();
                    objBudgetForm.Show();
                    break;
                default:
                    objCompose = (Compose)objForm;
                    break;
            }

        }
        /// <summary>
        /// Task-based direct-cost budget: after CalcPercent it builds both the norms query and the
        /// budget, with CurrentDBName "normquarry", and shows the result in frmtaskbase.
        /// </summary>
        private void rptDCBudgetTaskBased()
        {
            Form objForm = ActiveMdiChild;
            switch (objForm.Name)
            {
                case "Analyzer":
                    objAnalyzer = (Analyzer)objForm;
                    objAnalyzer.CalculateRA();
                    objAnalyzer.CalcPercent();
                    CurrentRpName = "Budget: Direct Costs(Task Based)-";
                    CurrentReport = "ProBIDplus.Budget Task Based.rdlc";
                    CurrentDBName = "normquarry";
                    objAnalyzer.CreateNormsQry();
                    objAnalyzer.CreateBudget();
                    frmtaskbase objBudgetForm = new frmtaskbase();
                    objBudgetForm.Show();
                    break;
                default:
                    objCompose = (Compose)objForm;
                    break;
            }

        }
        /// <summary>
        /// The CashFlow form is created before the active child is checked, so an instance is made
        /// even when it is never shown. For an Analyzer it is shown modally with the Analyzer as
        /// owner after a rate recalculation, and this method does not return until it closes.
        /// </summary>
        private void rptCashFlow()
        {
            CashFlow objCashflowForm = new CashFlow();

            Form objForm = ActiveMdiChild;
            switch (objForm.Name)
            {
                case "Analyzer":
                    objAnalyzer = (Analyzer)objForm;
                    objAnalyzer.CalculateRA();
                    objCashflowForm.ShowDialog(objAnalyzer);
                    break;
                default:
                    objCompose = (Compose)objForm;
                    break;
            }
        }

        /// <summary>
        /// Toggles the start page from the menu check state. Showing reuses the single objStartUp
        /// instance and creates it only on first use; hiding keeps it alive rather than closing it,
        /// so the next show needs no new form. Exceptions are ignored.
        /// </summary>
        private void startUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (startUpToolStripMenuItem.Checked == false)
                {
                    if (objStartUp == null) objStartUp = new StartUp();
                    objStartUp.MdiParent = this;
                    objStartUp.Show();
                    startUpToolStripMenuItem.Checked = true;
                }
                else
                {
                    // The check is cleared only when a child named StartUp is found, so if none
                    // exists the item stays checked.
                    foreach (Form frm in this.MdiChildren)
                    {

                        if (frm.Name == "StartUp")
                        {
                            frm.Hide();
                            startUpToolStripMenuItem.Checked = false;
                        }
                    }

                }
            }
            catch { }
        }
        /// <summary>
        /// Each report button below runs the same three gates in order: flgProgress turns the click
        /// away while a background job runs, UserLoginCk false shows the dongle message, and
        /// flgRp_gen false means another report is under way. strNameRp_gen names the report in
        /// progress; the busy message adds "already" when the same report is asked for again, as
        /// with a second Cost Summary click, and otherwise names the other report.
        /// </summary>
        private void tsbCostSummary_Click(object sender, EventArgs e)
        {
            if (!flgProgress)
            {
                if (UserLoginCk)
                {
                    try
                    {
                        if (flgRp_gen)
                        {
                            // flgRp_gen is cleared here and set back when the report's worker
                            // completes, or here when no Analyzer is active (Shift+F2 still
                            // reaches this item from the start page and Compose).
                            flgRp_gen = false;
                            strNameRp_gen = "Cost Summary";
                            Form objForm = ActiveMdiChild;
                            switch (objForm.Name)
                            {
                                case "Analyzer":
                                    Analyzer analyzer = (Analyzer)objForm;
                                    // rptSummaryCost here is the Analyzer's own method; this class
                                    // has no private helper for the cost summary.
                                    analyzer.rptSummaryCost();
                                    break;
                                default:
                                    flgRp_gen = true;
                                    strNameRp_gen = "";
                                    break;
                            }
                        }
                        else
                        {
                            if(strNameRp_gen == "Cost Summary")
                            iMsgBox("Wait! already " + strNameRp_gen + " Report generating ......");
                            else iMsgBox("Wait! " + strNameRp_gen + " Report generating ......");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A throwing report also gives the flag and name back, so later clicks are
                        // not blocked.
                        flgRp_gen = true;
                        strNameRp_gen = "";
                        iMsgBox(ex.Message);
                    }
                }
                else
                {
                    iMsgBox("Dongle Missing or Invalid Dongle");
                }
            }
            else
            {
                wMsgBox("Wait! This process is already running...");
            }
        }
        /// <summary>
        /// Same gates as Cost Summary; the call goes to the Analyzer's own rptResSummary, not to
        /// this class's private helper of the same name.
        /// </summary>
        private void tsbResSummary_Click(object sender, EventArgs e)
        {
            if (!flgProgress)
            {
                if (UserLoginCk)
                {
                    try
                    {
                        if (flgRp_gen)
                        {
                            flgRp_gen = false;
                            strNameRp_gen = "Resources Summary";
                            Form objForm = ActiveMdiChild;
                            switch (objForm.Name)
                            {
                                case "Analyzer":
                                    Analyzer analyzer = (Analyzer)objForm;
                                    analyzer.rptResSummary();
                                    break;
                            }
                        }
                        else
                        {
                            if(strNameRp_gen == "Resources Summary")
                            iMsgBox("Wait! already " + strNameRp_gen + " Report generating ......");
                            else iMsgBox("Wait! " + strNameRp_gen + " Report generating ......");
                        }

                    }
                    catch (Exception ex)
                    {
                        iMsgBox(ex.Message);
                    }
                }
                else
                {
                    iMsgBox("Dongle Missing or Invalid Dongle");
                }
            }
            else
            {
                wMsgBox("Wait! This process is already running...");
            }
        }
        /// <summary>
        /// Same gates as Cost Summary, calling the Analyzer's own rptMaterialSummary rather than
        /// the private helper here.
        /// </summary>
        private void tsbMaterialSummary_Click(object sender, EventArgs e)
        {
            if (!flgProgress)
            {
                if (UserLoginCk)
                {
                    try
                    {
                        if (flgRp_gen)
                        {
                            flgRp_gen = false;
                            strNameRp_gen = "Material Summary";
                            Form objForm = ActiveMdiChild;
                            switch (objForm.Name)
                            {
                                case "Analyzer":
                                    Analyzer analyzer = (Analyzer)objForm;
                                    analyzer.rptMaterialSummary();
                                    break;
                            }
                        }
                        else
                        {
                            if(strNameRp_gen == "Material Summary")
                            iMsgBox("Wait! already " + strNameRp_gen + " Report generating ......");
                            else iMsgBox("Wait! " + strNameRp_gen + " Report generating ......");
                        }
                    }
                    catch (Exception ex)
                    {
                        iMsgBox(ex.Message);
                    }
                }
                else
                {
                    iMsgBox("Dongle Missing or Invalid Dongle");
                }
            }
            else
            {
                wMsgBox("Wait! This process is already running...");
            }
        }
        /// <summary>
        /// Same gates as Cost Summary, calling the Analyzer's own rptManpowerSummary rather than
        /// the private helper here.
        /// </summary>
        private void tsbManpowerSummary_Click(object sender, EventArgs e)
        {
            if (!flgProgress)
            {
                if (UserLoginCk)
                {
                    try
                    {
                        if (flgRp_gen)
                        {
                            flgRp_gen = false;
                            strNameRp_gen = "Manpower Summary";
                            Form objForm = ActiveMdiChild;
                            switch (objForm.Name)
                            {
                                case "Analyzer":
                                    Analyzer analyzer = (Analyzer)objForm;
                                    analyzer.rptManpowerSummary();
                                    break;
                            }
                        }
                        else
                        {
                            if(strNameRp_gen == "Manpower Summary")
                            iMsgBox("Wait! already " + strNameRp_gen + " Report generating ......");
                            else iMsgBox("Wait! " + strNameRp_gen + " Report generating ......");
                        }
                    }
                    catch (Exception ex)
                    {
                        iMsgBox(ex.Message);
                    }
                }
                else
                {
                    iMsgBox("Dongle Missing or Invalid Dongle");
                }
            }
            else
            {
                wMsgBox("Wait! This process is already running...");
            }
        }
       
        /// <summary>
        /// Same gates as Cost Summary, calling the Analyzer's own rptMachSummary rather than the
        /// private helper here.
        /// </summary>
        private void tsbMachinerySummary_Click(object sender, EventArgs e)
        {
            if (!flgProgress)
            {
                if (UserLoginCk)
                {
                    try
                    {
                        if (flgRp_gen)
                        {
                            flgRp_gen = false;
                            strNameRp_gen = "Machinery Summary";
                            Form objForm = ActiveMdiChild;
                            switch (objForm.Name)
                            {
                                case "Analyzer":
                                    Analyzer analyzer = (Analyzer)objForm;
                                    analyzer.rptMachSummary();
                                    break;
                            }
                        }
                        else
                        {
                            if(strNameRp_gen == "Machinery Summary")
                            iMsgBox("Wait! already " + strNameRp_gen + " Report generating ......");
                            else iMsgBox("Wait! " + strNameRp_gen + " Report generating ......");
                        }
                    }
                    catch (Exception ex)
                    {
                        iMsgBox(ex.Message);
                    }
                }
                else
                {
                    iMsgBox("Dongle Missing or Invalid Dongle");
                }
            }
            else
            {
                wMsgBox("Wait! This process is already running...");
            }
        }
        /// <summary>
        /// Machinery mobilization shows the progress panel before dispatching and calls
        /// MachineryMobilization directly, without the CalculateRA step that rptMachMobilization
        /// runs first. Every exception in the inner block is ignored without a message.
        /// </summary>
        private void tsbMachineryMobilization_Click(object sender, EventArgs e)
        {
            if (!flgProgress)
            {
                if (UserLoginCk)
                {
                    try
                    {
                        if (flgRp_gen)
                        {
                            flgRp_gen = false;
                            strNameRp_gen = "Machinery Mobilization";
                            pnlProgress.Visible = true;
                            Form objForm = ActiveMdiChild;
                            switch (objForm.Name)
                            {
                                case "Analyzer":
                                    objAnalyzer = (Analyzer)objForm;
                                    objAnalyzer.MachineryMobilization();
                                    break;
                                default:
                                    objCompose = (Compose)objForm;
                                    break;
                            }

                        }
                        else
                        {
                            if(strNameRp_gen == "Machinery Mobilization")
                            iMsgBox("Wait! already " + strNameRp_gen + " Report generating ......");
                            else iMsgBox("Wait! " + strNameRp_gen + " Report generating ......");
                        }
                    }
                    catch (Exception) { }
                }
                else
                {
                    iMsgBox("Dongle Missing or Invalid Dongle");
                }
            }
            else
            {
                wMsgBox("Wait! This process is already running...");
            }
        }
     
        /// <summary>
        /// Same gates as Cost Summary, calling the Analyzer's own rptDetailRA rather than the
        /// private helper here.
        /// </summary>
        private void tsbDetailRA_Click(object sender, EventArgs e)
        {
            if (!flgProgress)
            {
                if (UserLoginCk)
                {
                    try
                    {
                        if (flgRp_gen)
                        {
                            flgRp_gen = false;
                            strNameRp_gen = "Detail Rate Analysis";
                            Form objForm = ActiveMdiChild;
                            switch (objForm.Name)
                            {
                                case "Analyzer":
                                    Analyzer analyzer = (Analyzer)objForm;
                                    analyzer.rptDetailRA();
                                    break;
                            }

                        }
                        else
                        {
                            if(strNameRp_gen == "Detail Rate Analysis")
                            iMsgBox("Wait! already " + strNameRp_gen + " Report generating ......");
                            else iMsgBox("Wait! " + strNameRp_gen + " Report generating ......");
                        }
                    }
                    catch (Exception ex)
                    {
                        iMsgBox(ex.Message);
                    }
                }
                else
                {
                    iMsgBox("Dongle Missing or Invalid Dongle");
                }
            }
            else
            {
                wMsgBox("Wait! This process is already running...");
            }
        }
        /// <summary>
        /// The MajorResources dialog comes first, and UserLoginCk is checked only after the user
        /// confirms it. The busy name is Major Resource Summary while the Analyzer method called is
        /// rptRiskAnalysis, so the busy message names that summary. Exceptions outside the inner
        /// try are ignored.
        /// </summary>
        private void tsbRiskAnalysis_Click(object sender, EventArgs e)
        {
            try
            {
                if (!flgProgress)
                {
                    // The generation flag is taken before the resource dialog opens and given back
                    // when the dialog is cancelled or the dongle check fails.
                    if (flgRp_gen)
                    {
                        flgRp_gen = false;
                        strNameRp_gen = "Major Resource Summary";
                        MajorResources m = new MajorResources();
                        // ShowDialog blocks until MajorResources closes; only an OK result
                        // continues to the report.
                        if (m.ShowDialog(this) == DialogResult.OK)
                        {
                            if (UserLoginCk)
                            {
                                try
                                {
                                    Form objForm = ActiveMdiChild;
                                    switch (objForm.Name)
                                    {
                                        case "Analyzer":
                                            Analyzer analyzer = (Analyzer)objForm;
                                            analyzer.rptRiskAnalysis();
                                            break;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    iMsgBox(ex.Message);
                                }
                            }
                            else
                            {
                                flgRp_gen = true;
                                strNameRp_gen = "";
                                iMsgBox("Dongle Missing or Invalid Dongle");
                            }
                        }
                        else
                        {
                            flgRp_gen = true;
                            strNameRp_gen = "";
                        }
                    }
                    else
                    {
                        if(strNameRp_gen == "Major Resource Summary")
                        iMsgBox("Wait! already " + strNameRp_gen + " Report generating ......");
                        else iMsgBox("Wait! " + strNameRp_gen + " Report generating ......");
                    }

                }
                else
                {
                    wMsgBox("Wait! This process is already running...");
                }
            }
            catch { }
        }
        /// <summary>
        /// Runs the methodology chain synchronously on this thread and, unlike the other report
        /// buttons, does not check UserLoginCk.
        /// </summary>
        private void tsbMethodology_Click(object sender, EventArgs e)
        {

            try
            {
                if (!flgProgress)
                {
                    if (flgRp_gen)
                    {
                        flgRp_gen = false;
                        // The panel is shown before rptMethodology, which hides it around its own
                        // input dialog and shows it again afterwards.
                        pnlProgress.Visible = true;
                        // Both flags are set for the whole synchronous run and then restored, by
                        // the catch below if rptMethodology throws.
                        flgProgress = true;
                        strNameRp_gen = "Methodology";
                        rptMethodology();
                        flgRp_gen = true;
                        strNameRp_gen = "";
                        pnlProgress.Visible = false;
                        flgProgress = false;
                    }
                    else
                    {
                        if(strNameRp_gen == "Methodology")
                        iMsgBox("Wait! already " + strNameRp_gen + " Report generating ......");
                        else iMsgBox("Wait! " + strNameRp_gen + " Report generating ......");
                    }
                }
                else
                {
                    wMsgBox("Wait! This process is already running...");
                }
            }
            catch (Exception ex)
            {
                flgRp_gen = true;
                strNameRp_gen = "";
                pnlProgress.Visible = false;
                flgProgress = false;
                iMsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Price suggestion skips the flgRp_gen gate and calls rptTenderPriceSuggestion directly,
        /// so it can run while another report holds the flag.
        /// </summary>
        private void tsbPriceSuggestion_Click(object sender, EventArgs e)
        {
            if (!flgProgress)
            {
                if (UserLoginCk)
                {
                    try
                    {
                        rptTenderPriceSuggestion();
                    }
                    catch (Exception ex)
                    {
                        iMsgBox(ex.Message);
                    }
                }
                else
                {
                    iMsgBox("Dongle Missing or Invalid Dongle");
                }
            }
            else
            {
                wMsgBox("Wait! This process is already running...");
            }
        }
        /// <summary>
        /// rptIndirectBudget runs synchronously, so the flag is held only for the length of that
        /// call.
        /// </summary>
        private void tsbIndirectBudget_Click(object sender, EventArgs e)
        {
            if (!flgProgress)
            {
                if (UserLoginCk)
                {
                    try
                    {
                        if (flgRp_gen)
                        {
                            flgRp_gen = false;
                            strNameRp_gen = "Budget Indirect Cost";
                            rptIndirectBudget();
                            // The flag and name are restored here, or by the catch below if the
                            // report throws.
                            flgRp_gen = true;
                            strNameRp_gen = "";
                        }
                        else
                        {
                            if(strNameRp_gen == "Budget Indirect Cost")
                               iMsgBox("Wait! already " + strNameRp_gen + " Report generating ......");
                            else iMsgBox("Wait! " + strNameRp_gen + " Report generating ......");
                        }
                    }
                    catch (Exception ex)
                    {
                        flgRp_gen = true;
                        strNameRp_gen = "";
                        iMsgBox(ex.Message);
                    }
                }
                else
                {
                    iMsgBox("Dongle Missing or Invalid Dongle");
                }
            }
            else
            {
                wMsgBox("Wait! This process is already running...");
            }
        }
        /// <summary>
        /// Cash flow also skips the flgRp_gen gate; rptCashFlow shows its form modally, so this
        /// handler returns only after that form closes.
        /// </summary>
        private void tsvCashFlow_Click(object sender, EventArgs e)
        {
            if (!flgProgress)
            {
                if (UserLoginCk)
                {
                    try
                    {
                        rptCashFlow();
                    }
                    catch (Exception ex)
                    {
                        iMsgBox(ex.Message);
                    }
                }
                else
                {
                    iMsgBox("Dongle Missing or Invalid Dongle");
                }
            }
            else
            {
                wMsgBox("Wait! This process is already running...");
            }
        }

        private void ExpToMSP()
        {

        }
        /// <summary>
        /// Exports the active Analyzer to an .mpp file next to the saved project through
        /// bgwExporttoMSP. CheckQuantities has to pass first; then rates and percentages are
        /// recomputed and the progress controls are set up before the worker starts. This handler
        /// leaves flgProgress set, so the guards in the other handlers turn clicks away while it
        /// stays set.
        /// </summary>
        private void tsbExportToMSP_Click(object sender, EventArgs e)
        {
            if (!flgProgress)
            {
                if (UserLoginCk)
                {
                    try
                    {
                        // The target path swaps the extension after the last dot of SavePath for
                        // .mpp, so D:\Work\Road.bid becomes D:\Work\Road.mpp. A SavePath without a
                        // dot makes Substring throw, which is shown through eMsgBox.
                        string val = SavePath.Substring(0, SavePath.LastIndexOf('.')) + ".mpp";
                        Form objForm = ActiveMdiChild;
                        switch (objForm.Name)
                        {
                            case "Analyzer":
                                // CheckQuantities is called on the active form, and objAnalyzer is
                                // pointed at that form before it recalculates.
                                if (((Analyzer)objForm).CheckQuantities())
                                {
                                    // IsBusy is checked because RunWorkerAsync throws while the
                                    // worker is still running.
                                    if (!bgwExporttoMSP.IsBusy)
                                    {
                                        objAnalyzer = (Analyzer)objForm;
                                        objAnalyzer.CalculateRA();

                                        FileInfo custFile = new FileInfo(val);
                                        // An existing file is replaced only on Yes; on No nothing
                                        // is started and the progress flags stay as they were. A
                                        // failed delete is ignored and the export still starts.
                                        if (custFile.Exists)
                                        {
                                            if (wContMsgBox("File already exists. Do you want to replace?") == DialogResult.Yes)
                                            {
                                                try
                                                {
                                                    custFile.Delete();
                                                }
                                                catch
                                                { }

                                                // Both branches run CalcPercent and the same
                                                // progress setup before RunWorkerAsync, only in a
                                                // different order.
                                                objAnalyzer.CalcPercent();
                                                tsProgressBar.Visible = true;
                                                tsProgressBar.Value = 0;
                                                tsStatus.Visible = true;
                                                tsStatus.Text = "Wait! Data Exporting...";
                                                flgProgress = true;
                                                pnlProgress.Visible = true;
                                                objAnalyzer.Opacity = 50;
                                                bgwExporttoMSP.RunWorkerAsync();
                                            }
                                        }
                                        else
                                        {
                                            tsProgressBar.Visible = true;
                                            tsProgressBar.Value = 0;
                                            tsStatus.Visible = true;
                                            tsStatus.Text = "Wait! Data Exporting...";
                                            flgProgress = true;
                                            pnlProgress.Visible = true;
                                            objAnalyzer.Opacity = 50;
                                            objAnalyzer.CalcPercent();
                                            bgwExporttoMSP.RunWorkerAsync();
                                        }
                                    }
                                    else
                                    {
                                        wMsgBox("Wait! This process is already running...");
                                    }
                                }
                                break;
                        }
                        // Reached for every active child once the switch ends, after any worker
                        // has been started, so isPrjExported is false after a plain export; the
                        // sync-to handler sets it to true before starting the same worker.
                        isPrjExported = false;
                    }
                    catch (Exception ex)
                    {
                        eMsgBox(ex.Message);
                    }
                }
                else
                {
                    iMsgBox("Dongle Missing or Invalid Dongle");
                }
            }
            else
            {
                wMsgBox("Wait! This process is already running...");
            }
        }
        /// <summary>
        /// Reads an MS Project file back into the active Analyzer through bgwSynMSP. Rates and
        /// percentages are recomputed before the file dialog opens, so they are recomputed even
        /// when the user cancels. Any exception is ignored without a message.
        /// </summary>
        private void tsbSynFromMSP_Click(object sender, EventArgs e)
        {
            if (!flgProgress)
            {
                if (UserLoginCk)
                {
                    try
                    {
                        Form objForm = ActiveMdiChild;
                        switch (objForm.Name)
                        {
                            case "Analyzer":
                                if (!bgwSynMSP.IsBusy)
                                {
                                    objAnalyzer = (Analyzer)objForm;
                                    objAnalyzer.CalculateRA();
                                    OpenFileDialog dlg = new OpenFileDialog();
                                    objAnalyzer.CalcPercent();
                                    dlg.InitialDirectory = SavePath.Substring(0, SavePath.LastIndexOf("\\"));
                                    dlg.Filter = "Microsoft Project(*.mpp)|*.mpp";
                                    // ShowDialog with objAnalyzer as owner keeps the file dialog
                                    // in front of the Analyzer and blocks until it closes.
                                    if (dlg.ShowDialog(objAnalyzer) == DialogResult.OK)
                                    {
                                        dlg.FileName = dlg.FileName.Replace('/', '\\'); // a dialog on Linux gives slashes
                                        // The project name is the text between the last backslash
                                        // and the last dot: D:\Work\Road.mpp gives 8 as the start
                                        // and 12 - 7 - 1 = 4 as the length, so "Road". A name with
                                        // no dot gives a negative length and throws, which the
                                        // empty catch hides.
                                        string sPrjName = dlg.FileName.Substring(dlg.FileName.LastIndexOf('\\') + 1, dlg.FileName.LastIndexOf('.') - dlg.FileName.LastIndexOf('\\') - 1);
                                        // A file whose name differs from ProjectName is still used
                                        // after a Yes; both branches then set SyncMSPPath before
                                        // starting the worker and raise flgProgress.
                                        if (sPrjName != ProjectName)
                                        {
                                            if (qMsgBox("The MSP file did not match with the current project ! \n Do you want Cotinue .....?") == DialogResult.Yes)
                                            {
                                                SyncMSPPath = dlg.FileName;
                                                tsStatus.Text = "Wait! Data Synchronizing from MS Project...";
                                                tsProgressBar.Visible = true;
                                                flgProgress = true;
                                                pnlProgress.Visible = true;
                                                objAnalyzer.Opacity=50;
                                                bgwSynMSP.RunWorkerAsync();
                                            }
                                        }
                                        else
                                        {
                                            SyncMSPPath = dlg.FileName;
                                            tsStatus.Text = "Wait! Data Synchronizing from MS Project...";
                                            tsProgressBar.Visible = true;
                                            flgProgress = true;
                                            pnlProgress.Visible = true;
                                            objAnalyzer.Opacity=50;
                                            bgwSynMSP.RunWorkerAsync();
                                        }
                                    }
                                }
                                else
                                {
                                    wMsgBox("Wait! This process is already running...");
                                }
                                break;
                        }
                    }
                    catch { }
                }
                else
                {
                    iMsgBox("Dongle Missing or Invalid Dongle");
                }

            }
            else
                wMsgBox("Wait! This process is already running...");
        }
        /// <summary>
        /// Pushes the active Analyzer back to MS Project through the same bgwExporttoMSP worker the
        /// export uses, after the user answers Yes to the notice about changed task order; a No
        /// does nothing. isPrjExported is set to true before the start, the opposite of what the
        /// export handler leaves.
        /// </summary>
        private void tsbSynToMSP_Click(object sender, EventArgs e)
        {
            if (!flgProgress)
            {
                if (UserLoginCk)
                {
                    if (qMsgBox("Please note that if you had Changed Sequence of same tasks in ProBID+ after scheduling in MSP in a Previous session you need to check for errors on Predecessors/Successers .....") == DialogResult.Yes)
                    {
                        try
                        {
                            Form objForm = ActiveMdiChild;
                            switch (objForm.Name)
                            {
                                case "Analyzer":
                                    // CheckQuantities gates the sync as it does the export; a
                                    // false result starts nothing here.
                                    if (((Analyzer)objForm).CheckQuantities())
                                    {
                                        if (!bgwExporttoMSP.IsBusy)
                                        {
                                            objAnalyzer = (Analyzer)objForm;
                                            objAnalyzer.CalculateRA();
                                            objAnalyzer.CalcPercent();
                                            isPrjExported = true;
                                            tsProgressBar.Visible = true;
                                            tsProgressBar.Value = 0;
                                            flgProgress = true;
                                            pnlProgress.Visible = true;
                                            objAnalyzer.Opacity = 50;
                                            tsStatus.Text = "Wait! Data Synchronizing To MS Project...";
                                            bgwExporttoMSP.RunWorkerAsync();
                                        }
                                        else
                                        {
                                            wMsgBox("Wait! This process is already running...");
                                        }
                                    }
                                    break;
                            }
                        }
                        catch (Exception ex)
                        {
                            iMsgBox(ex.Message);
                        }
                    }

                }
                else
                {
                    bgwSynMSP.CancelAsync();
                    iMsgBox("Dongle Missing or Invalid Dongle");
                }
            }
            else
                wMsgBox("Wait! This process is already running...");
        }

        /// <summary>
        /// Switches back from the active Analyzer to the Compose form held in objCompose. The
        /// Compose is reattached to this MDI parent, shown and its SetBOQCount run before the
        /// Analyzer is hidden, then EnableAnalyzer and ComposeDisables adjust the commands.
        /// objCompose has to hold a form already; otherwise the error is swallowed by the empty
        /// catch. Nothing happens when Compose is active.
        /// </summary>
        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserLoginCk)
            {
                try
                {
                    Form objForm = ActiveMdiChild;
                    switch (objForm.Name)
                    {
                        case "Analyzer":
                            objAnalyzer = (Analyzer)objForm;
                            objCompose.MdiParent = this;
                            objCompose.Show();
                            objCompose.SetBOQCount();
                            // Hide does not dispose the form, so the Analyzer and its data stay in
                            // memory and it can be shown again.
                            objAnalyzer.Hide();
                            EnableAnalyzer();
                            ComposeDisables();

                            break;
                        case "Compose":
                            break;
                    }
                }
                catch { }
            }
            else
            {
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }
        /// <summary>
        /// Runs AdminActivity on the active Analyzer; for Compose or other children nothing
        /// happens, and errors are ignored.
        /// </summary>
        private void admiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserLoginCk)
            {
                try
                {
                    Form objForm = ActiveMdiChild;
                    switch (objForm.Name)
                    {
                        case "Analyzer":
                            Analyzer analyzer = (Analyzer)ActiveMdiChild;
                            analyzer.AdminActivity();
                            break;
                        case "Compose":
                            break;

                    }
                }
                catch { }
            }
            else
            {
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }
        /// <summary>
        /// Toggles a calculator from the menu, only while an Analyzer is active. Every running
        /// process named Calc is killed first, including ones this code did not start. An unchecked
        /// item then starts a new one and checks itself, while a checked item is only unchecked, so
        /// the second click closes the calculator. A failed start is swallowed and leaves the item
        /// unchecked.
        /// </summary>
        private void calculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserLoginCk)
            {
                try
                {
                    Form objForm = ActiveMdiChild;
                    switch (objForm.Name)
                    {
                        case "Analyzer":
                            Process[] CurrentProc;
                            // GetProcessesByName takes the process name without the .exe
                            // extension.
                            CurrentProc = Process.GetProcessesByName("Calc");
                            foreach (Process T in CurrentProc)
                            {
                                T.Kill();
                            }
                            if (!calculatorToolStripMenuItem1.Checked)
                            {
                                Process newProc = new Process();
                                newProc = Process.Start("C:/WINDOWS/system32/Calc.exe");
                                calculatorToolStripMenuItem1.Checked = true;
                            }
                            else
                            {
                                calculatorToolStripMenuItem1.Checked = false;
                            }
                            break;
                        case "Compose":
                            break;
                    }
                }
                catch { }
            }
            else
            {
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }

    }
}
