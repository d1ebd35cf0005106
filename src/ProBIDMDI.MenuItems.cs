/*
 * Routes the MDI parent's menu and navigator events to the shared data sets and the active
 * Analyzer child. Menu items toggle Analyzer panels, import and save master resources and tasks,
 * back up and restore the master .pbm file, launch reports and open help items. Two static helpers
 * read time-scaled data out of an MS Project application into delimited strings. Handlers that
 * change or copy master data first check UserLoginCk and then need a Password dialog that returns
 * Yes; several fill dsMaster with LoadMaster and dispose it when done. The report handlers share
 * flgRp_gen and strNameRp_gen as a busy marker, and RemoveTask keeps dsProject's Boq, Norms and
 * link columns consistent when a task is deleted.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using Microsoft.Office.Core;

namespace ProBIDplus
{
    public partial class ProBIDMDI : Form
    {
        #region MDI events
        /// <summary>
        /// Restricts the navigator's text entry to digits and backspace; every other key is marked
        /// Handled so the control never receives it.
        /// </summary>
        private void bnProBIDNavigator_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) == false)
            {
                // Backspace arrives as the "\b" character and is let through so the user can still
                // delete digits.
                if (e.KeyChar.ToString() == "\b")
                    e.Handled = false;
                else
                    e.Handled = true;
            }
        }
        #region Menu items
        /// <summary>
        /// In trial mode, flags Analyzer.IsFeedBacs and, when IsYesNoCancell is true, asks for
        /// feedback before the window closes; cancelling the feedback form requests that the close
        /// be cancelled.
        /// </summary>
        private void ProBIDMDI_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Program.is_trial == true)
            {
                Analyzer.IsFeedBacs = true;
                if (IsYesNoCancell == true)
                {
                    FeedBack frmFb = new FeedBack();
                    if (frmFb.ShowDialog(this) == DialogResult.OK)
                    {
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
            // Runs after the trial block, so whenever IsYesNoCancell is true the cancel request
            // from above is cleared and the form closes.
            if (IsYesNoCancell == true)
                e.Cancel = false;
        }
        /// <summary>
        /// Imports resources from an older project data file into dsMaster, and only when the
        /// active MDI child is named "Analyzer" and the password dialog returns Yes. Old rows are
        /// matched to master rows by ResItem, so a resource whose name already exists in the master
        /// is skipped.
        /// </summary>
        private void uploadOldDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserLoginCk)
            {
                try
                {
                    // With no active child f is null, so reading f.Name throws; the empty catch
                    // then ends the handler without doing anything.
                    Form f = ActiveMdiChild;
                    switch (f.Name)
                    {
                        case "Analyzer":
                            Password pswd = new Password();
                            if (pswd.ShowDialog(this) == DialogResult.Yes)
                            {
                                OpenFileDialog op = new OpenFileDialog();
                                op.InitialDirectory = strUserFolderPath;
                                op.Filter = "ProBID Project Data Files (*.pbd)|*.pbd";
                                if (op.ShowDialog(this) == DialogResult.OK)
                                {
                                    string fn = op.FileName;
                                    FileInfo fi = new FileInfo(fn);
                                    RateAnalysis.ProBIDMasterFile F = new RateAnalysis.ProBIDMasterFile();
                                    F = OldPBMFDeserialize(fn);

                                    dsProject.NewDataSet MasterData = F.Data;

                                    foreach (dsProject.NewDataSet.ResourcesRow rowOldResource in MasterData.Tables["Resources"].Rows)
                                    {
                                        // The ResItem value is placed inside quotes in the filter
                                        // expression, so an apostrophe in the name makes Select
                                        // throw, and the whole import stops in the catch.
                                        DataRow[] drResource = dsMaster.Resources.Select("ResItem='" + rowOldResource.ResItem.ToString() + "'");
                                        if (drResource.Length == 0)
                                        {
                                            // Finds the largest ResId in dsMaster.Resources so the
                                            // new row gets the next free id. For ids 3, 7 and 5
                                            // the loop ends with 7 and the row gets 8; with an
                                            // empty table it ends with 0 and the row gets 1.
                                            int resId = 0;

                                            foreach (MasterDataSet.ResourcesRow dr in dsMaster.Resources.Rows)
                                            {
                                                if (resId > Convert.ToInt32(dr.ResId)) { }
                                                else
                                                {
                                                    resId = Convert.ToInt32(dr.ResId);
                                                }
                                            }
                                            int inId = resId + 1;

                                            // image1 fills both the image and the leaflet column,
                                            // and the last six columns take fixed decimal values
                                            // rather than values from the old row.
                                            dsMaster.Resources.AddResourcesRow(inId, rowOldResource.ResItem, rowOldResource.ResUnit, rowOldResource.ResRate, rowOldResource.ResCat, rowOldResource.ResLead, rowOldResource.ResRemarks, rowOldResource.image1, rowOldResource.ResLeadRate, rowOldResource.MakeOrBrand, rowOldResource.image1, rowOldResource.ResLPH, rowOldResource.ResLife, rowOldResource.ResOutput, rowOldResource.ResBasicCost, rowOldResource.ResMaintCost, new Decimal(12), new Decimal(20), new Decimal(12), new Decimal(5), new Decimal(1), new Decimal(1));
                                        }
                                    }

                                    foreach (dsProject.NewDataSet.BOQRow rowOldBoq in MasterData.Tables["Boq"].Rows)
                                    {
                                        // Looks for a master task whose PriceDescription equals
                                        // the old BOQ row's description; the same quoting rule as
                                        // the resource filter applies.
                                        DataRow[] drBoq = dsMaster.Boq.Select("PriceDescription='" + rowOldBoq.Pricedescription.ToString() + "'");
                                        if (drBoq.Length == 0)
                                        {
                                            foreach (dsProject.NewDataSet.NormsRow rowOldNorm in MasterData.Tables["Norms"].Rows)
                                            {
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                pswd.Close();
                            }
                            break;
                        // Compose and any other child fall through to break, so the import is only
                        // offered for the Analyzer.
                        case "Compose":
                        default:
                            break;
                    }
                }
                catch
                {
                }
            }
                else
                {
                   iMsgBox("Dongle Missing or Invalid Dongle");
                }
        }
        /// <summary>
        /// For an active Analyzer child and a confirmed password, hands the save to
        /// objAnalyzer.MasterValusChange. It uses the objAnalyzer field, not the cast child, so
        /// that field must already refer to the open Analyzer.
        /// </summary>
        private void saveMasterResourceToolStripMenuItem_Click(object sender, EventArgs e)
            {
                if (UserLoginCk)
                {
                    try
                {
                    Form f = ActiveMdiChild;
                    switch (f.Name)
                    {
                        case "Analyzer":
                            Password pswd1 = new Password();
                            if (pswd1.ShowDialog(this) == DialogResult.Yes)
                            {
                                objAnalyzer.MasterValusChange();
                            }
                            else
                            {
                            }
                            break;
                        case "Compose":
                        default:
                            break;
                    }
                }
                catch
                {
                    try
                    {
                    }
                    catch
                    {
                    }
                }
            }
                else
                {
                    iMsgBox("Dongle Missing or Invalid Dongle");
                }
        }
        /// <summary>
        /// Flips the check mark and passes the previous state to AutoHid_ClickResorces: true when
        /// the item was checked and is now unchecked, false when it becomes checked. The same
        /// pattern is used by the next three toggles.
        /// </summary>
        private void resourceTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (resourceTableToolStripMenuItem.Checked)
            {
                resourceTableToolStripMenuItem.Checked = false;
                objAnalyzer.AutoHid_ClickResorces(true);
            }
            else
            {
                resourceTableToolStripMenuItem.Checked = true;
                objAnalyzer.AutoHid_ClickResorces(false);
            }
        }
        /// <summary>
        /// Same toggle pattern for the links panel, through AutoHid_ClickLinks.
        /// </summary>
        private void linkToToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (linkToToolStripMenuItem.Checked)
            {
                linkToToolStripMenuItem.Checked = false;
                objAnalyzer.AutoHid_ClickLinks(true);
            }
            else
            {
                linkToToolStripMenuItem.Checked = true;
                objAnalyzer.AutoHid_ClickLinks(false);
            }
        }
        /// <summary>
        /// Same toggle pattern for the similar-task search panel, through AutoHid_ClickSearchNorm.
        /// </summary>
        private void searchSimilarTaskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (searchSimilarTaskToolStripMenuItem.Checked)
            {
                searchSimilarTaskToolStripMenuItem.Checked = false;
                objAnalyzer.AutoHid_ClickSearchNorm(true);
            }
            else
            {
                searchSimilarTaskToolStripMenuItem.Checked = true;
                objAnalyzer.AutoHid_ClickSearchNorm(false);
            }
        }
        /// <summary>
        /// Same toggle pattern for the formula panel, through AutoHid_ClickFormula.
        /// </summary>
        private void evalateFormulaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (evalateFormulaToolStripMenuItem.Checked)
            {
                evalateFormulaToolStripMenuItem.Checked = false;
                objAnalyzer.AutoHid_ClickFormula(true);
            }
            else
            {
                evalateFormulaToolStripMenuItem.Checked = true;
                objAnalyzer.AutoHid_ClickFormula(false);
            }
        }
        /// <summary>
        /// Unlike the other toggles, AutoHid_ClickAddFix takes no argument, so the check mark is
        /// flipped on its own and the Analyzer decides the panel state; any exception is swallowed.
        /// </summary>
        private void overHeadsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (OH_MenuItem.Checked)
                {
                    OH_MenuItem.Checked = false;
                }
                else
                {
                    OH_MenuItem.Checked = true;
                }
                objAnalyzer.AutoHid_ClickAddFix();
            }
            catch
            {
            }
        }

        /// <summary>
        /// A checked item means Panel2 of the Analyzer's splitContainer5 is shown; unchecking
        /// collapses it.
        /// </summary>
        private void resourceImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (resourceImageToolStripMenuItem.Checked)
            {
                resourceImageToolStripMenuItem.Checked = false;
                objAnalyzer.splitContainer5.Panel2Collapsed = true;
            }
            else
            {
                resourceImageToolStripMenuItem.Checked = true;
                objAnalyzer.splitContainer5.Panel2Collapsed = false;
            }
        }
        /// <summary>
        /// A checked item means Panel2 of splitContainer4 is shown; errors, such as objAnalyzer
        /// being null, are swallowed.
        /// </summary>
        private void leftPanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (leftPanToolStripMenuItem.Checked == false)
                {
                    leftPanToolStripMenuItem.Checked = true;
                    objAnalyzer.splitContainer4.Panel2Collapsed = false;
                }
                else
                {
                    leftPanToolStripMenuItem.Checked = false;
                    objAnalyzer.splitContainer4.Panel2Collapsed = true;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Builds "Name#Peak;" for each resource of the active MS Project project, where Peak is
        /// the largest yearly time-scaled value between project start and finish. For example,
        /// yearly values "", 2 and 5 for a resource named Crane give "Crane#5;". An empty resource
        /// list gives "".
        /// </summary>
        public static string GetPeakUnits(ref MSProject.Application objMSP)
        {
            double PeakValue = 0;
            string newPeakString = "";

            MSProject.TimeScaleValues timeScalevaluesToUse = null;
            try
            {
                foreach (MSProject.Resource res in objMSP.ActiveProject.Resources)
                {
                    // Resets per resource. Because the peak starts at 0, a resource with only
                    // empty or negative values reports 0.
                    PeakValue = 0;
                    timeScalevaluesToUse = null;
                    GC.Collect();
                    timeScalevaluesToUse = (MSProject.TimeScaleValues)res.TimeScaleData(objMSP.ActiveProject.Start, objMSP.ActiveProject.Finish, (MSProject.PjResourceTimescaledData)26, MSProject.PjTimescaleUnit.pjTimescaleYears, 1);
                    foreach (MSProject.TimeScaleValue timescalevalue in timeScalevaluesToUse)
                    {
                        GC.Collect();
                        if (Convert.ToString(timescalevalue.Value) != "")
                        {
                            if (Convert.ToDouble(timescalevalue.Value) >= PeakValue)
                                PeakValue = Convert.ToDouble(timescalevalue.Value);
                        }
                    }
                    newPeakString = newPeakString + res.Name.ToString() + "#" + PeakValue.ToString() + ";";
                }
            }
            catch (Exception exp)
            {
                // Rethrows to the caller, so a failure on any resource yields no partial string.
                throw exp;
            }
            return newPeakString;
        }
        /// <summary>
        /// Collects monthly time-scaled values for every summary task and for the task named
        /// "Operating Profit". Each task adds "Name\tv1\tv2\t...\t;" and a single
        /// "Months\tdate1\tdate2\t..." header is appended at the end. For instance, one task A with
        /// months 100 and 250 gives "A\t100\t250\t;Months\t&lt;start1&gt;\t&lt;start2&gt;\t". If no
        /// task matches, the result is "".
        /// </summary>
        public static string getCumulativeCost(ref MSProject.Application objMSP)
        {
            string taskValues = "";
            string timePeriod = "";
            MSProject.TimeScaleValues timeScalevaluesToUse = null;
            try
            {
                foreach (MSProject.Task tsk in objMSP.ActiveProject.Tasks)
                {
                    if (Convert.ToBoolean(tsk.Summary) || tsk.Name.ToString() == "Operating Profit")
                    {
                        timeScalevaluesToUse = null;
                        GC.Collect();
                        timeScalevaluesToUse = (MSProject.TimeScaleValues)tsk.TimeScaleData(objMSP.ActiveProject.Start, objMSP.ActiveProject.Finish, (MSProject.PjTaskTimescaledData)177, MSProject.PjTimescaleUnit.pjTimescaleMonths, 1);
                        taskValues = taskValues + tsk.Name + "\t";
                        // Only the first matching task builds the header. Every task is read over
                        // the same project start-to-finish range in monthly units, so the later
                        // tasks produce the same month columns.
                        if (timePeriod == "")
                        {
                            timePeriod += "Months\t";
                            foreach (MSProject.TimeScaleValue timescalevalue in timeScalevaluesToUse)
                            {
                                // StartDate is joined through its default string form, so the
                                // header's date format follows the current culture.
                                timePeriod = timePeriod + timescalevalue.StartDate + "\t";
                                GC.Collect();
                            }
                        }
                        timeScalevaluesToUse = null;
                        GC.Collect();
                        // A fresh collection is fetched for the value pass, after the header pass
                        // has enumerated the first one.
                        timeScalevaluesToUse = (MSProject.TimeScaleValues)tsk.TimeScaleData(objMSP.ActiveProject.Start, objMSP.ActiveProject.Finish, (MSProject.PjTaskTimescaledData)177, MSProject.PjTimescaleUnit.pjTimescaleMonths, 1);
                        foreach (MSProject.TimeScaleValue timescalevalue in timeScalevaluesToUse)
                        {
                            taskValues = taskValues + timescalevalue.Value + "\t";
                            GC.Collect();
                        }
                        timeScalevaluesToUse = null;
                        taskValues += ";";
                    }

                }
            }
            catch (Exception exp)
            {
                // Rethrows, so callers receive no partially built table.
                throw exp;
            }
            return (taskValues + timePeriod);
        }

        /// <summary>
        /// After password confirmation, dsMaster is loaded before the modal currency dialog opens
        /// and disposed only after it closes. Any exception, including from LoadMaster, is
        /// swallowed.
        /// </summary>
        private void convertDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserLoginCk)
            {
                try
                {
                    Password pswd1 = new Password();
                    if (pswd1.ShowDialog(this) == DialogResult.Yes)
                    {
                        LoadMaster();
                        CurrencyInput cu = new CurrencyInput();
                        cu.ShowDialog(this);
                        dsMaster.Dispose();
                    }
                    else
                    {
                        pswd1.Close();
                    }
                }
                catch
                {
                }
            }
            else
            {
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }

        /// <summary>
        /// Generates the machinery graph report. flgRp_gen set to false marks a report as in
        /// progress, and strNameRp_gen names it for the wait message shown to a second request.
        /// </summary>
        private void machineryGraphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (flgRp_gen == true)
                {
                    flgRp_gen = false;
                    strNameRp_gen = "Machinery Graph";

                    Form f = ActiveMdiChild;
                    // The cast throws when the active child is not an Analyzer (or is null); the
                    // catch then restores the busy marker and no report opens.
                    objAnalyzer = (ProBIDplus.Analyzer)f;
                    // Rate analysis and percentages are recalculated before the report fields are
                    // set, so the report reads current figures.
                    objAnalyzer.CalculateRA();
                    objAnalyzer.CalcPercent();
                    // CurrentRpName, CurrentReport and CurrentDBName are shared fields that select
                    // the report title, the embedded RDLC resource and the data source. They must
                    // be set before the report form is created.
                    CurrentRpName = "Machinery Graph Summary-";
                    CurrentReport = "ProBIDplus.rpMachineryGrap.rdlc";
                    CurrentDBName = "normquarry";
                    frmRpNormsQuarry obj = new frmRpNormsQuarry();
                    // The norms query is built after the report form is constructed but before it
                    // is shown.
                    objAnalyzer.CreateNormsQry();
                    obj.Show();
                    flgRp_gen = true;
                    strNameRp_gen = "";
                }
                else
                {
                    // When the same report is already marked busy, the message adds "already";
                    // otherwise it names the report that is running.
                    if (strNameRp_gen == "Machinery Graph")
                        iMsgBox("Wait! already " + strNameRp_gen + " Report generating ......");
                    else
                        iMsgBox("Wait! " + strNameRp_gen + " Report generating ......");
                }
            }
            catch
            {
                // Resets the busy marker on failure so later report requests are not blocked.
                flgRp_gen = true;
                strNameRp_gen = "";
            }
        }

        /// <summary>
        /// Same busy-marker and recalculation sequence as the machinery graph, but selects the
        /// material graph RDLC resource.
        /// </summary>
        private void materialGraphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (flgRp_gen == true)
                {
                    flgRp_gen = false;
                    strNameRp_gen = "Material Graph";

                    Form f = ActiveMdiChild;
                    objAnalyzer = (ProBIDplus.Analyzer)f;
                    objAnalyzer.CalculateRA();
                    objAnalyzer.CalcPercent();
                    CurrentRpName = "Material Graph Summary-";
                    CurrentReport = "ProBIDplus.rpMaterialGraph.rdlc";
                    CurrentDBName = "normquarry";
                    frmRpNormsQuarry obj = new frmRpNormsQuarry();
                    objAnalyzer.CreateNormsQry();
                    obj.Show();
                    flgRp_gen = true;
                    strNameRp_gen = "";
                }
                else
                {
                    if (strNameRp_gen == "Material Graph")
                        iMsgBox("Wait! already " + strNameRp_gen + " Report generating ......");
                    else
                        iMsgBox("Wait! " + strNameRp_gen + " Report generating ......");
                }
            }
            catch
            {
                flgRp_gen = true;
                strNameRp_gen = "";
            }
        }

        /// <summary>
        /// Same sequence again, but opens frmRpSum with the summary graph RDLC resource instead of
        /// frmRpNormsQuarry.
        /// </summary>
        private void summaryGraphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (flgRp_gen == true)
                {
                    flgRp_gen = false;
                    strNameRp_gen = "Summary Graph";

                    Form f = ActiveMdiChild;
                    objAnalyzer = (ProBIDplus.Analyzer)f;
                    objAnalyzer.CalculateRA();
                    objAnalyzer.CalcPercent();
                    CurrentRpName = "Summary Graph Summary-";
                    CurrentReport = "ProBIDplus.rpSummaryGraph.rdlc";
                    CurrentDBName = "normquarry";
                    frmRpSum obj = new frmRpSum();
                    objAnalyzer.CreateNormsQry();
                    obj.Show();
                    flgRp_gen = true;
                    strNameRp_gen = "";
                }
                else
                {
                    if (strNameRp_gen == "Summary Graph")
                        iMsgBox("Wait! already " + strNameRp_gen + " Report generating ......");
                    else
                        iMsgBox("Wait! " + strNameRp_gen + " Report generating ......");
                }
            }
            catch
            {
                flgRp_gen = true;
                strNameRp_gen = "";
            }
        }
        #endregion
        #endregion
        #region Methods
        /// <summary>
        /// Deletes a BOQ task from dsProject together with its norm rows, and re-links any tasks
        /// that pointed to it. isSaved is cleared first, even if the removal later fails. An
        /// unknown BoqID makes FindByBoqId return null; the BoqId read then throws, the catch
        /// handles it, and nothing is removed.
        /// </summary>
        public void RemoveTask(int BoqID)
        {
            
            try
            {
                isSaved = false;

                if (dsProject.Boq.Count > 0)
                {
                    try
                    {
                         if (dsProject.Boq.Count > 0)
                        {
                            ProjectDataSet.BoqRow br = dsProject.Boq.FindByBoqId(BoqID);
                            //Linking
                            ProjectDataSet.BoqRow LinkBr = null;
                            // Finds every task whose LinkTo refers to the task being removed.
                            DataRow[] collection =dsProject.Boq.Select("LinkTo=" + dsProject.Boq.FindByBoqId(BoqID).BoqId);
                            if (collection.Length > 0)
                            {
                                LinkBr = (ProjectDataSet.BoqRow)collection[0];
                                // The first row that Select returns becomes the new link head and
                                // gets LinkStatus "False"; each remaining row is pointed at that
                                // head. For example, rows 9, 12 and 15 linked to task 4 become: 9
                                // marked "False", and 12 and 15 with LinkTo 9.
                                bool flag1 = true;
                                int LinkedFrom = 0;

                                ProjectDataSet.BoqRow link;
                                foreach (object row in collection)
                                {
                                    link = (ProjectDataSet.BoqRow)row;
                                    if (flag1)
                                    {
                                        LinkedFrom = link.BoqId;
                                        flag1 = false;
                                        link.LinkStatus = "False";
                                    }
                                    else
                                    {
                                        link.LinkTo = LinkedFrom;
                                    }
                                }
                            }
                            //Linking
                            DataRow[] norms = dsProject.Norms.Select("BoqId='" + br.BoqId + "'");
                            // Norm rows go first, then the task row itself.
                            foreach (DataRow dr in norms)
                            {
                                dsProject.Norms.Rows.Remove(dr);
                            }
                            dsProject.Boq.Rows.Remove(br);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// Same password, load, modal dialog and dispose sequence as the database conversion, here
        /// for the application settings dialog.
        /// </summary>
        private void applicationSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserLoginCk)
            {
                try
                {
                    Password pswd1 = new Password();
                    if (pswd1.ShowDialog(this) == DialogResult.Yes)
                    {
                        LoadMaster();
                        AppSettings appsetting = new AppSettings();
                        appsetting.ShowDialog(this);
                        dsMaster.Dispose();
                    }
                    else
                    {
                        pswd1.Close();
                    }
                }
                catch
                {
                }
            }
            else
            {
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }

        /// <summary>
        /// The label is chosen from isGridView as it stands before GridView() runs: while
        /// isGridView is true the item reads "Form View", otherwise "Grid View".
        /// </summary>
        private void gridViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objAnalyzer.isGridView)
            {
                gridViewToolStripMenuItem.Text = "Form View";
            }
            else
            {
                gridViewToolStripMenuItem.Text = "Grid View";
            }
            objAnalyzer.GridView();
        }

        private void barChartToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        #region --- Help menu items ---
        private void licenceAgrementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the licence file with the program associated with .rtf. strApplicationPath
                // is joined without a separator, so it must end with one; failures are swallowed.
                System.Diagnostics.Process.Start(strApplicationPath + "Licence.rtf");
            }
            catch
            {
            }
        }
        private void tutorialsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the tutorial page inside the help file named by
                // helpProvider1.HelpNamespace.
                Help.ShowHelp(this, helpProvider1.HelpNamespace, @"Tutorials/Introduction.html");
            }
            catch
            {
            }
        }
        private void feeBackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the feedback form modally; OK and every other result lead to the same
                // outcome.
                FeedBack frmFb = new FeedBack();
                if (frmFb.ShowDialog(this) == DialogResult.OK)
                {
                }
                else
                {
                }
            }
            catch
            {
            }
        }
        #endregion
        /// <summary>
        /// Pushes the project's resources into the master resource table and writes the master .pbm
        /// file. Rows are matched by ResId, unlike the old-data import, which matches by ResItem.
        /// LoadMaster runs before the password prompt, and dsMaster is disposed only on the
        /// confirmed path.
        /// </summary>
        private void setCurrentsRatesSetToDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            if (UserLoginCk)
            {
                try
                {
                    LoadMaster();
                    Password pswd = new Password();
                    if (pswd.ShowDialog(this) == DialogResult.Yes)
                    {
                        foreach (ProjectDataSet.ResourcesRow row in dsProject.Resources.Rows)
                        {
                            // A null result means the master has no resource with this id, so the
                            // else branch adds one.
                            MasterDataSet.ResourcesRow resultRow = dsMaster.Resources.FindByResId(row.ResId);
                            if (resultRow != null)
                            {
                                ((MasterDataSet.ResourcesRow)(resultRow)).ResRate = row.ResRate;
                                ((MasterDataSet.ResourcesRow)(resultRow)).MakeOrBrand = row.MakeOrBrand;
                                ((MasterDataSet.ResourcesRow)(resultRow)).ResCat = row.ResCat;
                                ((MasterDataSet.ResourcesRow)(resultRow)).ResBasicCost = row.ResBasicCost;
                                ((MasterDataSet.ResourcesRow)(resultRow)).ResItem = row.ResItem;
                                ((MasterDataSet.ResourcesRow)(resultRow)).ResLPH = row.ResLPH;
                                ((MasterDataSet.ResourcesRow)(resultRow)).ResMainCost = row.ResMainCost;
                                ((MasterDataSet.ResourcesRow)(resultRow)).ResUnit = row.ResUnit;
                                ((MasterDataSet.ResourcesRow)(resultRow)).Image = row.Image;
                                ((MasterDataSet.ResourcesRow)(resultRow)).Lead = row.Lead;
                                ((MasterDataSet.ResourcesRow)(resultRow)).LeadRate = row.LeadRate;
                                ((MasterDataSet.ResourcesRow)(resultRow)).ResRemarks = row.ResRemarks;
                                ((MasterDataSet.ResourcesRow)(resultRow)).InterestRate =  row.InterestRate;

                                if (((MasterDataSet.ResourcesRow)(resultRow)).ResCat.Trim().ToLower() == "machinery")
                                {
                                    ((MasterDataSet.ResourcesRow)(resultRow)).ResLPH = row.ResLPH;
                                }

                                if (((MasterDataSet.ResourcesRow)(resultRow)).ResCat.Trim().ToLower() == "material")
                                {
                                    ((MasterDataSet.ResourcesRow)(resultRow)).Lead = row.Lead;
                                    ((MasterDataSet.ResourcesRow)(resultRow)).LeadRate = row.LeadRate;
                                }

                            }
                            else
                            {
                                // The new master row keeps the project's ResId, so later runs find
                                // it by id and update it instead of adding it again; its remarks
                                // start as an empty string.
                                dsMaster.Resources.AddResourcesRow(row.ResId, row.ResItem, row.ResUnit,
                                        row.ResRate, row.ResCat, row.Lead, "",
                                        row.Image, row.LeadRate, row.MakeOrBrand, row.LeafLet, row.ResLPH,
                                        row.ResLife, row.ResOutPut, row.ResBasicCost,
                                        row.ResMainCost, row.ResInterCost, row.Depreciation, row.MaintanceComp, row.InterestRate, row.EquipmentLife, row.ResPeak);
                            }
                        }
                        // The updated dsMaster is wrapped and serialized over the master file in
                        // strApplicationPath before the set is disposed.
                        ProBIDMasterFile pbm = new ProBIDMasterFile();

                        pbm.Data = dsMaster;
                        PMFSerialize(strApplicationPath + "ProBIDMaster.pbm", pbm);
                        dsMaster.Dispose();
                    }
                }
                catch
                {
                }
            }
            else
            {
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }
        #region BACKUP/GETMYMASTER/PRINT
        /// <summary>
        /// Copies the current master .pbm file to a location the user chooses, overwriting any
        /// existing file there. If the master file does not exist, nothing is copied and no message
        /// appears. A failed login routes to LoginVersionCheck instead of the dongle message.
        /// </summary>
        private void backupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (UserLoginCk)
                {
                    Password pswd1 = new Password();
                    if (pswd1.ShowDialog(this) == DialogResult.Yes)
                    {
                        SaveFileDialog sv = new SaveFileDialog();
                        try
                        {
                            // Starts in SavePath's folder. A null SavePath, or one with no
                            // backslash (LastIndexOf returns -1, so Substring throws), drops to
                            // the fallback folder.
                            sv.InitialDirectory = SavePath.Substring(0, SavePath.LastIndexOf("\\"));
                        }
                        catch
                        {
                            sv.InitialDirectory = @"C:\\";
                        }
                        sv.Filter = "LORRABEX ProBID file(*.pbm)|*.pbm";
                        sv.FileName = "ProBIDMaster_Back.pbm";
                        if (sv.ShowDialog() == DialogResult.OK)
                        {
                            string strBakFilePath = sv.FileName;
                            FileInfo FI1 = new FileInfo(strApplicationPath + "ProBIDMaster.pbm");
                            if (FI1.Exists)
                            {
                                File.Copy(strApplicationPath + "ProBIDMaster.pbm", strBakFilePath, true);
                            }
                        }
                    }
                }
                else
                {
                    LoginVersionCheck();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Replaces the master .pbm file with one the user picks and keeps the previous master as a
        /// backup beside it, then reloads. The chosen file is deserialized first, so an unreadable
        /// file throws into the catch before any file is touched.
        /// </summary>
        private void getMyMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (UserLoginCk)
                {
                    Password pswd1 = new Password();
                    if (pswd1.ShowDialog(this) == DialogResult.Yes)
                    {
                        OpenFileDialog op = new OpenFileDialog();
                        op.InitialDirectory = strUserFolderPath;
                        op.Filter = "ProBID Project Data Files (*.pbm)|*.pbm";
                        if (op.ShowDialog(this) == DialogResult.OK)
                        {
                            ProBIDMasterFile tempProBIDMasterFile = new ProBIDMasterFile();
                            tempProBIDMasterFile = PMFDeserialize(op.FileName);
                            ProBIDMasterFile objProBIDMasterFile = new ProBIDMasterFile();
                            objProBIDMasterFile.Data = tempProBIDMasterFile.Data;
                            FileInfo FI = new FileInfo(strApplicationPath + "ProBIDMaster.pbm");
                            if (FI.Exists)
                            {
                                FileInfo FI1 = new FileInfo(strApplicationPath + "ProBIDMaster_Back.pbm");
                                if (FI1.Exists)
                                {
                                    // File.Copy without overwrite throws if the target exists, so
                                    // the old backup is deleted before the current master is
                                    // copied over it.
                                    FI1.Delete();
                                    File.Copy(strApplicationPath + "ProBIDMaster.pbm", strApplicationPath + "ProBIDMaster_Back.pbm");
                                }
                                else
                                    File.Copy(strApplicationPath + "ProBIDMaster.pbm", strApplicationPath + "ProBIDMaster_Back.pbm");

                                // Deleted for the same reason, before the chosen file is copied
                                // in.
                                FI.Delete();

                                File.Copy(op.FileName, strApplicationPath + "ProBIDMaster.pbm");
                            }

                            // Always rewrites the master path by serializing the loaded data,
                            // which also creates the file when no master existed; LoadMaster then
                            // reloads it.
                            PMFSerialize(strApplicationPath + "ProBIDMaster.pbm", objProBIDMasterFile);
                            LoadMaster();
                        }
                    }
                }
                else
                {
                    LoginVersionCheck();
                }
            }
            catch
            {

            }
        }
        #endregion
        /// <summary>
        /// Shows the StartUp child and closes every other MDI child. MdiChildren returns an array,
        /// so closing forms during the loop does not disturb the iteration.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            try
            {
                Form[] allForms = MdiChildren;
                foreach (Form frm in allForms)
                {
                    if (frm.Name == "StartUp")
                    {
                        frm.Show();
                        startUpToolStripMenuItem.Checked = true;
                    }
                    else
                    {
                        frm.Close();
                    }
                }
            }
            catch
            {
            }
        }


        #region MOVE TO COMPOSER
        /// <summary>
        /// Moves from analysis to composing, but only if CheckCoefficent passes with
        /// Analyzer.IsCheckQty set beforehand. The Compose form is shown and refreshed, the MDI
        /// menus are switched, the Analyzer is hidden and isPrjAnalyzed is set.
        /// </summary>
        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserLoginCk)
            {
                  try
                {
                    Analyzer.IsCheckQty = true;
                    if (objAnalyzer.CheckCoefficent())
                    {
                        objCompose.Show();
                        objCompose.SetBOQCount();
                        objMDI.EnableAnalyzer();
                        objMDI.ComposeDisables();
                        objAnalyzer.Hide();
                        isPrjAnalyzed = true;
                        objCompose.SelectItem();
                        
                    }
                }
                catch (ObjectDisposedException)
                {

                }
                catch
                {
                }
            }
            else
            {
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }
        #endregion

        private void reToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                    // Removes the Analyzer's current task, then reloads the tree so it no longer
                    // shows the deleted rows.
                    RemoveTask(objAnalyzer.CurBOQID);
                    objAnalyzer.LoadTreeView();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Finds the largest BoqId in dsMaster.Boq (0 when the table is empty) and passes it with
        /// the current task to AddToMaster. For ids 10, 14 and 12 it passes 14; unlike the resource
        /// import, it does not add 1 itself.
        /// </summary>
        private void addTaskToMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserLoginCk)
            {
                try
                {
                    Password pswd1 = new Password();
                    if (pswd1.ShowDialog(this) == DialogResult.Yes)
                    {
                        int intBoqID = 0;
                        foreach (MasterDataSet.BoqRow dr in dsMaster.Boq.Rows)
                        {
                            if (intBoqID > Convert.ToInt32(dr.BoqId)) { }
                            else
                            {
                                intBoqID = Convert.ToInt32(dr.BoqId);
                            }
                        }
                        objAnalyzer.AddToMaster(objAnalyzer.CurBOQID, intBoqID);
                        // Reached only when AddToMaster returns without throwing; any exception
                        // skips the success message.
                        iMsgBox("Added Task to Master successfully");
                    }
                    else
                    {
                        pswd1.Close();
                    }
                }
                catch
                {
                }
            }
            else
            {

                iMsgBox("Dongle Missing or Invalid Dongle");
                
            }
        }
        #region AEC VERSION
        /// <summary>
        /// Opens the update form without blocking; any construction or display error is swallowed.
        /// </summary>
        private void updateNowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ProESTPlus.AECBuildingsUpdate P = new ProESTPlus.AECBuildingsUpdate();
                P.Show();
            }
            catch
            {
            }
        }
        #endregion

    }
}
