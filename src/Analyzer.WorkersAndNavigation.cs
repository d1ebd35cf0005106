/*
 * Handles the Analyzer form's report and save background workers and its navigation between BOQ
 * items. Each report worker's DoWork writes shared static report fields on ProBIDMDI and builds
 * the norms query. Its ProgressChanged drives the main window's progress bar. Its
 * RunWorkerCompleted hides the progress UI, refreshes the percentage and contract amount boxes and
 * opens a report form. The save worker serializes the project data set to SavePath and reports
 * success or failure when it ends. Moving to another item, from the binding source or from the
 * tree, refilters the norms grid, applies links and recalculates totals, with flags such as
 * isflgDataChange and isInCopyMode deciding which handler does the work when one triggers another.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Data;
using System.IO.Ports;
using System.Web;
using System.Linq;
using System.Net.Sockets;
using System.Drawing.Imaging;
using System.Xml.Serialization;

namespace ProBIDplus
{
	public partial class Analyzer : System.Windows.Forms.Form
	{
        /// <summary>
        /// Runs on the UI thread after the material summary worker ends. Restores the idle state of
        /// the main window and this form, shows the refreshed task percentage and contract amount,
        /// opens frmRpNormsQuarry, then marks a report as generated through flgRp_gen and clears
        /// strNameRp_gen.
        /// </summary>
        private void bgwMaterialSummry_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                objProBIDMDI.tsProgressBar.Visible = false;
                // Rounds to four decimals before formatting, e.g. 12.345678 becomes 12.3457;
                // FormationCode then decides the printed form.
                txtPercentage.Text = Math.Round(ProBIDMDI.PercentofCurTask, 4).ToString(ProBIDMDI.FormationCode);
                // Rounds to a whole number; Math.Round rounds halves to even by default, so 2.5
                // becomes 2 and 3.5 becomes 4.
                txtCA.Text = Math.Round(ProBIDMDI.ContractAmount, 0).ToString(ProBIDMDI.FormationCode);
                objProBIDMDI.tsStatus.Text = "Ready ";
                frmRpNormsQuarry frmRpNormsQuarry = new frmRpNormsQuarry();
                frmRpNormsQuarry.Show();
                objProBIDMDI.tsStatus.Visible = false;
                ProBIDMDI.flgRp_gen = true;
                ProBIDMDI.flgProgress = false;
                objProBIDMDI.pnlProgress.Visible = false;
                // Form.Opacity is limited to 1.0, so any value at or above 1.0 leaves the form
                // fully opaque.
                this.Opacity = 100.0;
                ProBIDMDI.strNameRp_gen = "";
            }
            catch { }
        }

        /// <summary>
        /// Prepares the manpower summary report on the worker thread. The report name, report
        /// definition and database name go into shared static fields on ProBIDMDI before
        /// CreateNormsQry runs. The 10, 30, 60 and 100 steps are fixed markers, not measured
        /// progress. Any exception is caught and dropped here, so RunWorkerCompleted still runs
        /// with no error and opens the report form.
        /// </summary>
        private void bgwManpowerSummary_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;
                // ReportProgress raises ProgressChanged through the synchronization context
                // captured when the worker started, so for a UI-thread start the handler can touch
                // controls while this method stays on the background thread.
                worker.ReportProgress(10);
                worker.ReportProgress(30);
                ProBIDMDI.CurrentRpName = "Manpower Summary-";
                ProBIDMDI.CurrentReport = "ProBIDplus.Manpower Summary.rdlc";
                ProBIDMDI.CurrentDBName = "normquarry";
                worker.ReportProgress(60);
                CreateNormsQry();
                worker.ReportProgress(100);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies the reported percentage to the main window's progress bar; when 100 arrives the
        /// bar is put back to 0, so after a finished run it shows empty rather than full.
        /// </summary>
        private void bgwManpowerSummary_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            objProBIDMDI.tsProgressBar.Value = e.ProgressPercentage;
            if (e.ProgressPercentage == 100) objProBIDMDI.tsProgressBar.Value = 0;
        }

        /// <summary>
        /// Same completion steps as the material summary handler in a different order: the progress
        /// UI is hidden and flgProgress cleared before the text boxes are filled and the report
        /// form opens.
        /// </summary>
        private void bgwManpowerSummary_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                objProBIDMDI.tsProgressBar.Visible = false;
                objProBIDMDI.tsStatus.Text = "Ready ";
                ProBIDMDI.flgProgress = false;
                objProBIDMDI.pnlProgress.Visible = false;
                this.Opacity = 100.0;
                txtPercentage.Text = Math.Round(ProBIDMDI.PercentofCurTask, 4).ToString(ProBIDMDI.FormationCode);
                txtCA.Text = System.Math.Round(ProBIDMDI.ContractAmount, 0).ToString(ProBIDMDI.FormationCode);
                frmRpNormsQuarry frmRpMD = new frmRpNormsQuarry();
                frmRpMD.Show();
                objProBIDMDI.tsStatus.Visible = false;
                ProBIDMDI.flgRp_gen = true;
                ProBIDMDI.strNameRp_gen = "";
            }
            catch { }
        }

        /// <summary>
        /// Same sequence as the manpower worker but with the machinery summary report definition;
        /// the result flows through the same shared static fields and CreateNormsQry.
        /// </summary>
        private void bgwMachineySummery_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;
                worker.ReportProgress(10);
                worker.ReportProgress(30);
                ProBIDMDI.CurrentRpName = "Machinery Summary-";
                ProBIDMDI.CurrentReport = "ProBIDplus.Machinery Summary.rdlc";
                ProBIDMDI.CurrentDBName = "normquarry";
                worker.ReportProgress(60);
                CreateNormsQry();
                worker.ReportProgress(100);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mirrors the manpower handler: the bar follows each step and is reset to 0 once 100 is
        /// reported.
        /// </summary>
        private void bgwMachineySummery_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            objProBIDMDI.tsProgressBar.Value = e.ProgressPercentage;
            if (e.ProgressPercentage == 100) objProBIDMDI.tsProgressBar.Value = 0;
        }

        /// <summary>
        /// Unlike the manpower handler, this one leaves tsStatus visible and only sets its text to
        /// Ready.
        /// </summary>
        private void bgwMachineySummery_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                objProBIDMDI.tsProgressBar.Visible = false;
                objProBIDMDI.tsStatus.Text = "Ready ";
                ProBIDMDI.flgProgress = false;
                objProBIDMDI.pnlProgress.Visible = false;
                this.Opacity = 100.0;
                txtPercentage.Text = Math.Round(ProBIDMDI.PercentofCurTask, 4).ToString(ProBIDMDI.FormationCode);
                txtCA.Text = System.Math.Round(ProBIDMDI.ContractAmount, 0).ToString(ProBIDMDI.FormationCode);
                frmRpNormsQuarry frmMSummery = new frmRpNormsQuarry();
                frmMSummery.Show();
                ProBIDMDI.flgRp_gen = true;
                ProBIDMDI.strNameRp_gen = "";
            }
            catch { }
        }

        /// <summary>
        /// Builds the detail analysis data through the same CreateNormsQry path; only the report
        /// name and definition stored on ProBIDMDI differ from the other summary workers.
        /// </summary>
        private void bgwDetailRA_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;
                worker.ReportProgress(10);
                worker.ReportProgress(30);
                ProBIDMDI.CurrentRpName = "Detail Analysis Report-";
                ProBIDMDI.CurrentReport = "ProBIDplus.Detail RA.rdlc";
                ProBIDMDI.CurrentDBName = "normquarry";
                worker.ReportProgress(60);
                CreateNormsQry();
                worker.ReportProgress(100);
            }
            catch
            {
            }
        }

        private void bgwDetailRA_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            objProBIDMDI.tsProgressBar.Value = e.ProgressPercentage;
            if (e.ProgressPercentage == 100) objProBIDMDI.tsProgressBar.Value = 0;
        }

        /// <summary>
        /// Opens frmSumandNorm rather than frmRpNormsQuarry once the detail analysis data is built;
        /// the remaining steps match the machinery summary completion.
        /// </summary>
        private void bgwDetailRA_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                objProBIDMDI.tsProgressBar.Visible = false;
                objProBIDMDI.tsStatus.Text = "Ready ";
                ProBIDMDI.flgProgress = false;
                objProBIDMDI.pnlProgress.Visible = false;
                this.Opacity = 100.0;
                txtPercentage.Text = Math.Round(ProBIDMDI.PercentofCurTask, 4).ToString(ProBIDMDI.FormationCode);
                txtCA.Text = Math.Round(ProBIDMDI.ContractAmount, 0).ToString(ProBIDMDI.FormationCode);
                frmSumandNorm objfrmSumandNorm = new frmSumandNorm();
                objfrmSumandNorm.Show();
                ProBIDMDI.flgRp_gen = true;
                ProBIDMDI.strNameRp_gen = "";
            }
            catch { }
        }

        /// <summary>
        /// Sets the Major Resources report fields and then calls CreateNormsQryMajor instead of
        /// CreateNormsQry. Progress goes 10, 50, 100, with 50 and 100 reported back to back after
        /// the query work, so the bar shows 10 for the whole query.
        /// </summary>
        private void bgwRiskAnalsis_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;

                worker.ReportProgress(10);
                ProBIDMDI.CurrentRpName = "Major Resources-";
                ProBIDMDI.CurrentReport = "ProBIDplus.Major Resource.rdlc";
                ProBIDMDI.CurrentDBName = "normquarry";
                CreateNormsQryMajor();
                worker.ReportProgress(50);
                worker.ReportProgress(100);
            }
            catch
            {
            }
        }

        private void bgwRiskAnalsis_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            objProBIDMDI.tsProgressBar.Value = e.ProgressPercentage;
            if (e.ProgressPercentage == 100) objProBIDMDI.tsProgressBar.Value = 0;

        }

        /// <summary>
        /// Opens frmRpNormsQuarry for the data prepared by bgwRiskAnalsis_DoWork; tsStatus stays
        /// visible here.
        /// </summary>
        private void bgwRiskAnalsis_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                objProBIDMDI.tsProgressBar.Visible = false;
                objProBIDMDI.tsStatus.Text = "Ready ";
                ProBIDMDI.flgProgress = false;
                objProBIDMDI.pnlProgress.Visible = false;
                this.Opacity = 100.0;
                txtPercentage.Text = Math.Round(ProBIDMDI.PercentofCurTask, 4).ToString(ProBIDMDI.FormationCode);
                txtCA.Text = Math.Round(ProBIDMDI.ContractAmount, 0).ToString(ProBIDMDI.FormationCode);
                frmRpNormsQuarry frmRAN = new frmRpNormsQuarry();
                frmRAN.Show();
                ProBIDMDI.flgRp_gen = true;
                ProBIDMDI.strNameRp_gen = "";
            }
            catch { }
        }
        /// <summary>
        /// Saves the project on the worker thread: wraps dsProject in a ProBIDFile and writes it
        /// with BinaryFormatter to SavePath. Unlike the report workers, its catch rethrows, so a
        /// failure reaches bgwSave_RunWorkerCompleted through e.Error.
        /// </summary>
        private void bgwSave_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;
                ProBIDFile pbf = new ProBIDFile();
                worker.ReportProgress(10);
                // The whole project data set becomes the payload of the file object written below.
                pbf.Data = ProBIDMDI.dsProject;

                worker.ReportProgress(20);
                // The project folder is created first because the FileStream below throws when the
                // directory of SavePath is missing; any exception here is passed on to
                // RunWorkerCompleted through e.Error.
                DirectoryInfo directoryInfo = new DirectoryInfo(ProBIDMDI.strProjectPath);
                worker.ReportProgress(30);
                if (!directoryInfo.Exists)
                    directoryInfo.Create();

                worker.ReportProgress(50);
                // FileMode.Create truncates an existing file, so no bytes of the old file remain
                // after the new data.
                FileStream fs = new FileStream(ProBIDMDI.SavePath, FileMode.Create);
                worker.ReportProgress(70);
                BinaryFormatter bf = new BinaryFormatter();
                worker.ReportProgress(80);
                // BinaryFormatter writes the full object graph of pbf, so every type reachable
                // from ProBIDFile, including the data set, must be serializable for this call to
                // succeed.
                bf.Serialize(fs, pbf);
                worker.ReportProgress(98);
                // The stream is closed only on the success path; if Serialize throws, this line
                // is skipped and the file handle stays open until the stream is finalized.
                fs.Close();
                worker.ReportProgress(100);
            }
            catch
            {
                // throw; keeps the original stack trace, and BackgroundWorker captures the
                // exception into e.Error for the completed handler.
                throw;
            }
        }

        /// <summary>
        /// Same as the report handlers but wrapped in try, so a failing assignment to the progress
        /// bar is dropped during a save.
        /// </summary>
        private void bgwSave_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            try
            {
                objProBIDMDI.tsProgressBar.Value = e.ProgressPercentage;
                if (e.ProgressPercentage == 100) objProBIDMDI.tsProgressBar.Value = 0;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Runs on the UI thread after bgwSave_DoWork finishes, whether or not the save succeeded;
        /// a failure in DoWork arrives in e.Error.
        /// </summary>
        private void bgwSave_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Marks the project saved only when writing succeeded.
                if (e.Error == null)
                    ProBIDMDI.isSaved = true;
                // The progress UI is hidden in both outcomes, so the window returns to its idle
                // state even after a failed save.
                objProBIDMDI.tsProgressBar.Visible = false;
                objProBIDMDI.tsStatus.Text = "Ready ";
                objProBIDMDI.tsStatus.Visible = false;
                ProBIDMDI.flgProgress = false;
                objProBIDMDI.pnlProgress.Visible = false;
                this.Opacity = 100.0;
                txtPercentage.Text = Math.Round(ProBIDMDI.PercentofCurTask, 4).ToString(ProBIDMDI.FormationCode);
                txtCA.Text = Math.Round(ProBIDMDI.ContractAmount, 0).ToString(ProBIDMDI.FormationCode);

                // Success shows an information box; on failure the exception text from DoWork,
                // such as a file access error from the FileStream constructor, is shown as a
                // warning instead.
                if (e.Error == null)
                    ProBIDMDI.iMsgBox("Project saved");
                else
                    ProBIDMDI.wMsgBox(e.Error.Message);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Plant and machinery variant of the summary workers; its completion handler also caps the
        /// task percentage before display.
        /// </summary>
        private void bgwPNM_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;
                worker.ReportProgress(10);
                worker.ReportProgress(30);
                ProBIDMDI.CurrentRpName = "Plant And Machinery Summary-";
                ProBIDMDI.CurrentReport = "ProBIDplus.Plant and Machinery.rdlc";
                ProBIDMDI.CurrentDBName = "normquarry";
                worker.ReportProgress(60);
                CreateNormsQry();
                worker.ReportProgress(100);
            }
            catch
            {
            }
        }

        private void bgwPNM_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            objProBIDMDI.tsProgressBar.Value = e.ProgressPercentage;
            if (e.ProgressPercentage == 100) objProBIDMDI.tsProgressBar.Value = 0;

        }

        private void bgwPNM_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                objProBIDMDI.tsProgressBar.Visible = false;
                objProBIDMDI.tsStatus.Text = "Ready ";
                ProBIDMDI.flgProgress = false;
                objProBIDMDI.pnlProgress.Visible = false;
                this.Opacity = 100.0;
                // Caps the shown percentage at 100, e.g. 104.25 becomes 100; the capped value is
                // written back to the shared field, so later readers see 100 as well.
                if (ProBIDMDI.PercentofCurTask > 100.0)
                {
                    ProBIDMDI.PercentofCurTask = 100.0;
                }
                txtPercentage.Text = Math.Round(ProBIDMDI.PercentofCurTask, 4).ToString(ProBIDMDI.FormationCode);
                txtCA.Text = Math.Round(ProBIDMDI.ContractAmount, 0).ToString(ProBIDMDI.FormationCode);
                frmRpNormsQuarry frmPMM = new frmRpNormsQuarry();
                frmPMM.Show();
                ProBIDMDI.flgRp_gen = true;
                ProBIDMDI.strNameRp_gen = "";
            }
            catch { }
        }

        private void boqDataTableBindingSource_CurrentChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Runs when the current BOQ item changes or its values are edited. It syncs the tree to
        /// the new position, filters the norms grid to the item's BoqId, applies the item's link
        /// state, then reloads the task boxes and recalculates RA and percentages in that order.
        /// Last it shows the capped percentage and contract amount. The separate try blocks let a
        /// failure in the link or calculation steps still leave the displayed totals refreshed.
        /// </summary>
        private void boqDataTableBindingSource_CurrentItemChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The link selector can pick any serial number up to the number of BOQ rows.
                nddLink.Maximum = ProBIDMDI.dsProject.Boq.Rows.Count;
                try
                {
                    #region If data is change, then reselect current task in tvBOQTree, this will guide current position.
                    // isflgDataChange is false when the move came from tvBOQTree_AfterSelect, so
                    // the tree is not reselected while it is the one driving the move; it is
                    // turned back on right after.
                    if (isflgDataChange)
                    {
                        if (tvBOQTree.Nodes.Count > 0)
                        {
                            // Tree nodes are named by 1-based position, e.g. Position 4 selects
                            // the node named "5"; if no node has that name, indexing [0] throws
                            // and the rest of this inner block is skipped.
                            int iSelectedNode = this.boqDataTableBindingSource.Position + 1;
                            tvBOQTree.SelectedNode = tvBOQTree.Nodes.Find(iSelectedNode.ToString(), true)[0];
                        }
                    }
                    #endregion
                    isflgDataChange = true;
                    DataRowView curView = (DataRowView)this.boqDataTableBindingSource.Current;
                    DataView dataView = ProBIDMDI.dsProject.Norms.DefaultView;
                    CurBOQID = Convert.ToInt32(curView["BoqId"]);
                    #region For BOQ dataGird and NormsDataGrid
                    // Narrows the shared default view of the Norms table to the current item's
                    // rows; any other binding that uses Norms.DefaultView sees the same filter.
                    // The grid is bound again afterwards: under Mono a bound grid moves its current
                    // cell before it lays out the filtered rows, and lands on its new row.
                    dgNorms.DataSource = null;
                    // e.g. a current BoqId of 12 gives the filter "BoqId=12".
                    dataView.RowFilter = "BoqId=" + curView["BoqId"].ToString();
                    normsBindingSource.DataSource = dataView;
                    dgNorms.DataSource = normsBindingSource;
                    // SetResImage is called only when the filtered view has at least one norms
                    // row.
                    if (dataView.Count > 0)
                    {
                        try
                        {
                            // Prefers the resource of the grid's selected row; when nothing is
                            // selected SelectedCells[0] throws and the first filtered row's
                            // resource is used instead.
                            SetResImage(Convert.ToInt32(dgNorms.Rows[dgNorms.SelectedCells[0].RowIndex].Cells["ResId"].Value));
                        }
                        catch
                        {
                            SetResImage(Convert.ToInt32(dataView[0]["ResId"]));
                        }
                    }
                    // Emptied here so CurrentTasksResourcesLoad further down refills it for the
                    // new item.
                    dgvCurTaskResources.Rows.Clear();
                    #region Norms copy to all linked activities
                    // Runs before the link drop-down and the totals are refreshed, so that linked
                    // items already carry copied coefficients when they are recalculated; it reads
                    // the Link To box, which shows this item's own link state first.
                    rbLink.Checked = curView["LinkStatus"].ToString() == "TRUE";
                    NormsApplytoAllLinkedItems();
                    #endregion

                    #region Revice Link BOQ DropDown
                    Revise_Link_BOQDropDown();
                    #endregion

                    // Clearing flgIsFormLoad lets dgNorms_RowLeave treat later row exits as user
                    // entries again.
                    flgIsFormLoad = false;
                    #region Taks Data Text Boxes loaded
                    CurrentTasksResourcesLoad();
                    #endregion

                    #region RA Calculate with BOQ Value and Converting Norms Qty into Cum/Rmt or NO
                    CalculateRA();
                    #endregion

                    #region Calculate Percentage
                    CalcPercent();
                    #endregion

                    // LinkTo holds the BoqId of the source item; the row found here is used only
                    // in the linked branch below.
                    ProjectDataSet.BoqRow boqRow = ProBIDMDI.dsProject.Boq.FindByBoqId(Convert.ToInt32(curView["LinkTo"]));
                    if (curView["LinkStatus"].ToString() == "TRUE")
                    {
                        rbLink.Checked = true;
                        // The selector shows the source item's serial number, not its BoqId; e.g.
                        // an item linked to BoqId 7 whose MySrNo is 3 shows 3.
                        nddLink.Value = Convert.ToDecimal(boqRow.MySrNo);
                        dgNorms.Enabled = false;
                        txtRAQty.ReadOnly = true;
                    }
                    else
                    {
                        // Unlinked items get an editable norms grid and RA quantity, with the link
                        // controls disabled until rbLink is checked.
                        nddLink.Enabled = false;
                        btnCopy.Enabled = false;
                        rbLink.Checked = false;
                        dgNorms.Enabled = true;
                        txtRAQty.ReadOnly = false;
                    }
                    #endregion    
                }
                catch { }

                try
                {
                    if (ProBIDMDI.PercentofCurTask > 100.0)
                    {
                        ProBIDMDI.PercentofCurTask = 100.0;
                    }
                    if (ProBIDMDI.PercentofCurTask > 100.0)
                    {
                        ProBIDMDI.PercentofCurTask = 100.0;
                    }
                    txtPercentage.Text = Math.Round( ProBIDMDI.PercentofCurTask,4).ToString(ProBIDMDI.FormationCode);
                    txtCA.Text = Math.Round( ProBIDMDI.ContractAmount,0).ToString(ProBIDMDI.FormationCode);
                }
                catch { }
                flgIsFrist = true;

                DataRowView drvBOQ = (DataRowView)this.boqDataTableBindingSource.Current;
                // ActiBrief holds the trimmed activity brief of the item that is now current.
                ActiBrief = drvBOQ["ActivityBrief"].ToString().Trim();
            }
            catch { }
        }

        private void tvtsCollapse_Click(object sender, System.EventArgs e)
        {
            try
            {
                tvBOQTree.CollapseAll();
            }
            catch { }
        }

        private void tvtsExpand_Click(object sender, System.EventArgs e)
        {
            try
            {
                tvBOQTree.ExpandAll();
            }
            catch { }

        }

        /// <summary>
        /// flgIsFormLoad is cleared in finally, so even a failed tree reload leaves
        /// dgNorms_RowLeave active.
        /// </summary>
        private void tvtsRefresh_Click(object sender, System.EventArgs e)
        {
            try
            {
                try
                {
                    LoadTreeView();
                }
                catch { }
                finally
                {
                    flgIsFormLoad = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Switches the tree to serial-number order only when that order is not already checked,
        /// and mirrors all four sort checks onto the main MDI window's menu so both menus agree.
        /// Unlike the other sort handlers it sets the checks before reloading the tree.
        /// </summary>
        private void sortBySlNoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (sortBySlNoToolStripMenuItem.Checked == false)
                {
                    sortBySlNoToolStripMenuItem.Checked = true;
                    sortByGroupToolStripMenuItem.Checked = false;
                    sortByActivityToolStripMenuItem.Checked = false;

                    ProBIDMDI.objMDI.sortBySlNoToolStripMenuItem.Checked = true;
                    ProBIDMDI.objMDI.sortByGroupToolStripMenuItem.Checked = false;
                    ProBIDMDI.objMDI.sortByActivityToolStripMenuItem.Checked = false;
                    sortByTaskCodeToolStripMenuItem.Checked = false;

                    ProBIDMDI.objMDI.sortByTaskCodeToolStripMenuItem.Checked = false;
                    LoadTreeView();
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Loads through LoadTreeView_SortBySlNo before the checks change, so if that call throws,
        /// the catch leaves the previous checks in place.
        /// </summary>
        private void sortByGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (sortByGroupToolStripMenuItem.Checked == false)
                {
                    LoadTreeView_SortBySlNo();
                    sortBySlNoToolStripMenuItem.Checked = false;
                    sortByGroupToolStripMenuItem.Checked = true;
                    sortByActivityToolStripMenuItem.Checked = false;

                    ProBIDMDI.objMDI.sortBySlNoToolStripMenuItem.Checked = false;
                    ProBIDMDI.objMDI.sortByGroupToolStripMenuItem.Checked = true;
                    ProBIDMDI.objMDI.sortByActivityToolStripMenuItem.Checked = false;
                    sortByTaskCodeToolStripMenuItem.Checked = false;

                    ProBIDMDI.objMDI.sortByTaskCodeToolStripMenuItem.Checked = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern for activity order, loaded through LoadTreeView_SortByActive before the
        /// checks change.
        /// </summary>
        private void sortByActivityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (sortByActivityToolStripMenuItem.Checked == false)
                {
                    LoadTreeView_SortByActive();
                    sortBySlNoToolStripMenuItem.Checked = false;
                    sortByGroupToolStripMenuItem.Checked = false;
                    sortByActivityToolStripMenuItem.Checked = true;

                    ProBIDMDI.objMDI.sortBySlNoToolStripMenuItem.Checked = false;
                    ProBIDMDI.objMDI.sortByGroupToolStripMenuItem.Checked = false;
                    ProBIDMDI.objMDI.sortByActivityToolStripMenuItem.Checked = true;
                    sortByTaskCodeToolStripMenuItem.Checked = false;

                    ProBIDMDI.objMDI.sortByTaskCodeToolStripMenuItem.Checked = false;
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Same pattern for task code order, loaded through LoadTreeView_SortByTaskCode before the
        /// checks change.
        /// </summary>
        private void sortByTaskCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (sortByTaskCodeToolStripMenuItem.Checked == false)
                {
                    LoadTreeView_SortByTaskCode();
                    sortBySlNoToolStripMenuItem.Checked = false;
                    sortByGroupToolStripMenuItem.Checked = false;
                    sortByActivityToolStripMenuItem.Checked = false;

                    ProBIDMDI.objMDI.sortBySlNoToolStripMenuItem.Checked = false;
                    ProBIDMDI.objMDI.sortByGroupToolStripMenuItem.Checked = false;
                    ProBIDMDI.objMDI.sortByActivityToolStripMenuItem.Checked = false;
                    sortByTaskCodeToolStripMenuItem.Checked = true;

                    ProBIDMDI.objMDI.sortByTaskCodeToolStripMenuItem.Checked = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Toggles the tree pane between 25 and 170 pixels; any width other than exactly 25, such
        /// as one dragged by hand, collapses it to 25.
        /// </summary>
        private void tvtsHidePin_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (splitContainer1.SplitterDistance == 25)
                    splitContainer1.SplitterDistance = 170;
                else
                    splitContainer1.SplitterDistance = 25;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves the BOQ binding to the item chosen in the tree, but only while the tree has focus,
        /// so a selection made by the item-changed handler does not move the binding back. Nodes at
        /// level 2 and deeper are items whose Name is their 1-based position; selecting the current
        /// item again does nothing.
        /// </summary>
        private void tvBOQTree_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            try
            {
                if (tvBOQTree.Focused)
                {
                    if (e.Node.Level >= 2)
                    {
                        if (curPosition != Convert.ToInt32(e.Node.Name))
                        {
                            // curPosition is updated before the move so a repeat selection of the
                            // same node is ignored.
                            curPosition = Convert.ToInt32(e.Node.Name);
                            try
                            {
                                objProBIDMDI.bnCurPosition.Text = e.Node.Name;
                            }
                            catch { }
                            // Cleared before Position changes so
                            // boqDataTableBindingSource_CurrentItemChanged does not reselect the
                            // tree node itself.
                            isflgDataChange = false;
                            try
                            {
                                flgIsFormLoad = true;
                                flgIsFrist = true;
                                // Setting Position raises the binding source's current-item
                                // events, so the full reload in
                                // boqDataTableBindingSource_CurrentItemChanged runs here; e.g.
                                // node "5" moves to Position 4.
                                this.boqDataTableBindingSource.Position = curPosition - 1;
                                isflgDataChange = false;
                                //RoundOffValue of Qty  & Vlaues
                                double testvalue = Convert.ToDouble(txtRAQty.Text);
                                // Reformats the bound text after the reload; if either box is not
                                // numeric, Convert throws and the menu items below keep their
                                // previous state.
                                txtRAQty.Text = testvalue.ToString(ProBIDMDI.FormationCode_Coeff);
                                testvalue = Convert.ToDouble(txtQuantity.Text);
                                txtQuantity.Text = testvalue.ToString(ProBIDMDI.FormationCode_Coeff);
                                reNameToolStripMenuItem.Enabled = false;
                                deleteToolStripMenuItem.Enabled = false;
                                addParentSectionToolStripMenuItem.Enabled = true;
                            }
                            catch { }
                        }
                    }
                    else
                    {
                        // Section nodes at levels 0 and 1 disable all three tree menu items.
                        reNameToolStripMenuItem.Enabled = false;
                        deleteToolStripMenuItem.Enabled = false;
                        addParentSectionToolStripMenuItem.Enabled = false;
                    }
                }
            }
            catch
            {
                // Reached when a step outside the inner try throws, such as an item node whose
                // Name is not an integer.
                reNameToolStripMenuItem.Enabled = true;
                deleteToolStripMenuItem.Enabled = true;
                addParentSectionToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// When the user leaves a grid row that has a resource but no BoqId yet, completes it as a
        /// new norm of the current item. Skipped while flgIsFormLoad is set, so rows touched during
        /// loading are not taken as entries.
        /// </summary>
        private void dgNorms_RowLeave(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                if (!flgIsFormLoad)
                {
                    try
                    {
                        DataGridViewRow dgRow = dgNorms.Rows[e.RowIndex];
                        if (dgRow.Cells[0].Value != null)
                        {
                            if (!dgRow.IsNewRow)
                            {
                                if (dgRow.Cells["BoqId"].Value.ToString() == string.Empty && dgRow.Cells["ResID"].Value.ToString() != string.Empty)
                                {
                                    // Rows.Contains looks up the project Resources table by
                                    // primary key, so a resource already in the project is not
                                    // copied again.
                                    if (!ProBIDMDI.dsProject.Resources.Rows.Contains((dgRow.Cells["ResID"].Value)))
                                    {
                                        #region Load Master Recs
                                        // A resource missing from the project is copied from the
                                        // master data set, which is loaded for this lookup and
                                        // disposed after the copy.
                                        objProBIDMDI.LoadMaster();
                                        MasterDataSet.ResourcesRow mResRow = ProBIDMDI.dsMaster.Resources.FindByResId(Convert.ToInt32(dgRow.Cells["ResID"].Value));
                                        ProjectDataSet.ResourcesRow resNewRow;
                                        byte[] resImg;
                                        byte[] leafLet;

                                        resImg = null;
                                        leafLet = null;
                                        try
                                        {
                                            if (!mResRow.IsImageNull())
                                                resImg = mResRow.Image;
                                            else
                                                resImg = null;
                                            if (!mResRow.IsLeafLetNull())
                                                leafLet = mResRow.LeafLet;
                                            else
                                                leafLet = null;
                                        }
                                        catch
                                        {
                                        }
                                        // A missing ResMainCost is filled on the master row before
                                        // copying: the labour and lumpsum categories, compared
                                        // case-insensitively, get 0 and every other category gets
                                        // 0.3.
                                        if (mResRow.IsResMainCostNull())
                                        {
                                            if (mResRow.ResCat.ToLower() == "labour"
                                                || mResRow.ResCat.ToLower() == "lumpsum")
                                            {
                                                mResRow.ResMainCost = 0;
                                            }
                                            else
                                            {
                                                string strSSMBP = "0.3";
                                                mResRow.ResMainCost = Convert.ToDecimal(strSSMBP);
                                            }
                                        }
                                        // Inserts into the project Resources table, carrying the
                                        // image and leaflet bytes when present and null otherwise.
                                        resNewRow = ProBIDMDI.dsProject.Resources.AddResourcesRow(mResRow.ResId, mResRow.ResItem, mResRow.ResUnit, mResRow.ResRate, mResRow.ResCat, mResRow.Lead, mResRow.ResRemarks, resImg, mResRow.LeadRate, mResRow.MakeOrBrand, leafLet, mResRow.ResLPH, mResRow.ResLife, mResRow.ResOutPut, mResRow.ResBasicCost, mResRow.ResMainCost, mResRow.ResInterCost, mResRow.Depreciation, mResRow.MaintanceComp, mResRow.InterestRate, mResRow.EquipmentLife, mResRow.ResPeak);
                                        ProBIDMDI.dsMaster.Dispose();
                                        #endregion
                                    }
                                    DataRowView curView = (DataRowView)this.boqDataTableBindingSource.Current;
                                    // Giving the row the current item's BoqId makes it a norm of
                                    // this item; it also means a later RowLeave on the same row
                                    // skips this block.
                                    dgRow.Cells["BoqId"].Value = curView["BoqId"];
                                    // An empty quantity becomes 0 and empty remarks become a
                                    // single space, so the new row has values in both columns.
                                    if (dgRow.Cells["NormsQty"].Value.ToString() == "")
                                    {
                                        dgRow.Cells["NormsQty"].Value = 0;
                                    }
                                    if (dgRow.Cells["NormsRemarks"].Value.ToString() == "")
                                    {
                                        dgRow.Cells["NormsRemarks"].Value = " ";
                                    }
                                    // Reloads task resources, then pushes this item's norms to
                                    // linked items, then recalculates RA, so the recalculation
                                    // sees the new norm.
                                    CurrentTasksResourcesLoad();
                                    NormsApplytoAllLinkedItems();
                                    CalculateRA();
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ProBIDMDI.wMsgBox(ex.Message);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Handles bad grid input here instead of the grid's default error handling. Column 2 is
        /// the coefficient column. Any data error also sets IsAlreadyCheckQty and clears
        /// IsCheckQty. A ConstraintException, e.g. from adding the same resource twice to one item,
        /// gets its own message, so one error can show two boxes.
        /// </summary>
        private void dgNorms_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)//Catch invalid data added into DataGridView
        {
            try
            {
                if (e.ColumnIndex == 2)
                {
                    ProBIDMDI.wMsgBox("Invalid coefficient");
                    IsInvalidCo = true;
                }
                IsAlreadyCheckQty = true;
                IsCheckQty = false;
                if (e.Exception.GetType() == typeof(System.Data.ConstraintException))
                {
                    ProBIDMDI.wMsgBox("Resource already exists");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Any link toggle marks the project unsaved and makes btnCopy the form's AcceptButton, so
        /// Enter runs the copy. Checking enables the link selector and copy button and locks the
        /// norms grid and RA quantity, since a linked item takes those from its source.
        /// </summary>
        private void rbLink_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                ProBIDMDI.isSaved = false;
                this.AcceptButton = btnCopy;
                if (rbLink.Checked)
                {
                    nddLink.Enabled = true;
                    btnCopy.Enabled = true;

                    dgNorms.Enabled = false;
                    txtRAQty.ReadOnly = true;
                }
                else
                {
                    dgNorms.Enabled = true;
                    nddLink.Enabled = false;
                    btnFormula.Enabled = true;
                    txtRAQty.ReadOnly = false;
                    DataRowView curView = (DataRowView)this.boqDataTableBindingSource.Current;
                    // Unchecking clears the link on the current row: LinkTo becomes 0 and
                    // LinkStatus "FALSE".
                    curView["LinkTo"] = 0;
                    curView["LinkStatus"] = "FALSE";
                    dgNorms.Refresh();
                    dgNorms.Refresh();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Replaces the current item's norms with those of the item whose serial number is in
        /// nddLink, and records the link. Runs only when the row's LinkTo differs from the selector
        /// value, rbLink is checked and the user confirms.
        /// </summary>
        private void btnCopy_Click(object sender, System.EventArgs e)
        {
            try
            {
                DataRowView curView = (DataRowView)this.boqDataTableBindingSource.Current;
                if (Convert.ToDecimal(curView["LinkTo"]) != nddLink.Value)
                    if (rbLink.Checked && ProBIDMDI.wContMsgBox(("Do you want to Link Coefficients?")) == DialogResult.Yes)
                    {
                        ArrayList arr = new ArrayList();
                        // alParentActivity is rebuilt as the distinct serial numbers of the items
                        // that linked items point to.
                        alParentActivity = new ArrayList();
                        // A zero selector value or the item's own serial number is refused with a
                        // message.
                        if (Convert.ToDecimal(nddLink.Value) > 0 && nddLink.Value.ToString().Trim() != txtSrNo.Text.Trim())
                        {
                            foreach (ProjectDataSet.BoqRow bRow in ProBIDMDI.dsProject.Boq.Rows)
                            {
                                if (bRow.LinkStatus.ToLower() == "true" && bRow.LinkTo != 0)
                                {
                                    arr.Add(bRow.MySrNo);
                                    ProjectDataSet.BoqRow dr = ProBIDMDI.dsProject.Boq.FindByBoqId(bRow.LinkTo);
                                    if (dr != null)
                                        if (!alParentActivity.Contains(dr.MySrNo))
                                            alParentActivity.Add(dr.MySrNo);
                                }
                            }
                            DataRow[] rowsBOQ = ProBIDMDI.dsProject.Boq.Select("MySrNo=" + nddLink.Value);
                            if (rowsBOQ.Length > 0)
                            {
                                DataRow rowBOQ = rowsBOQ[0];
                                int curBOQId = Convert.ToInt32(rowBOQ["BOQId"]);
                                DataRow[] linkedItems = ProBIDMDI.dsProject.Norms.Select("BOQId=" + curView["BoqId"].ToString());
                                // isInCopyMode keeps dgNorms_SelectionChanged from reacting while
                                // rows are removed and added below.
                                isInCopyMode = true;
                                foreach (DataRow row in linkedItems)//Delete all items which is in this list
                                {
                                    // Rows.Remove takes the rows out of the table outright rather
                                    // than marking them deleted.
                                    ProBIDMDI.dsProject.Norms.Rows.Remove(row);
                                }
                                ProjectDataSet.BoqRow childBOQ = ProBIDMDI.dsProject.Boq.FindByBoqId(Convert.ToInt32(curView["BoqId"]));
                                ProjectDataSet.BoqRow parentBOQ = ProBIDMDI.dsProject.Boq.FindByBoqId(curBOQId);

                                // When the chosen source is itself linked, its own source is used
                                // instead, one level deep: if A links to B and B links to C, A
                                // copies C's norms and stores C's BoqId in LinkTo.
                                if (parentBOQ.LinkStatus == "TRUE")
                                {
                                    curBOQId = parentBOQ.LinkTo;
                                }
                                DataRow[] copyingItems = ProBIDMDI.dsProject.Norms.Select("BOQId=" + curBOQId.ToString());
                                foreach (DataRow row in copyingItems)
                                {
                                    ProjectDataSet.ResourcesRow resRow = ProBIDMDI.dsProject.Resources.FindByResId(Convert.ToInt32(row["ResId"]));
                                    // Each copied row gets the current item as its BOQ row and
                                    // keeps the source row's resource, quantity and remarks.
                                    ProBIDMDI.dsProject.Norms.AddNormsRow(childBOQ, resRow, Convert.ToDecimal(row["NormsQty"]), row["NormsRemarks"].ToString());
                                }
                                // del_UnusedResources runs after the copy, once the item's old
                                // norms are gone.
                                del_UnusedResources();
                                ProjectDataSet.BoqRow boqRow = ProBIDMDI.dsProject.Boq.FindByBoqId(curBOQId);
                                if (curBOQId > 0)
                                {
                                    if (rbLink.Checked)
                                    {
                                        curView["LinkStatus"] = "TRUE";
                                        curView["LinkTo"] = curBOQId;

                                        // Copies RA quantity, fixed and running admin and
                                        // operating profit from the source row into both the
                                        // current row and the text boxes.
                                        curView["RAQty"] = boqRow.RAQty;
                                        this.txtRAQty.Text = boqRow.RAQty.ToString(ProBIDMDI.FormationCode);
                                        curView["AdminFixed"] = boqRow.AdminFixed;
                                        this.txtAdminFixed.Text = boqRow.AdminFixed.ToString(ProBIDMDI.FormationCode);
                                        curView["AdminRuning"] = boqRow.AdminRuning;
                                        this.txtAdminRunning.Text = boqRow.AdminRuning.ToString(ProBIDMDI.FormationCode);
                                        curView["OperatingProfit"] = boqRow.OperatingProfit;
                                        this.txtOperationProfit.Text = boqRow.OperatingProfit.ToString(ProBIDMDI.FormationCode);
                                        dgNorms.Enabled = false;
                                    }
                                    else
                                    {
                                        curView["LinkTo"] = 0;
                                        curView["LinkStatus"] = "FALSE";
                                        dgNorms.Enabled = true;
                                    }
                                }
                                // Sets the binding back to curPosition so the grid and boxes
                                // reload for the same item.
                                this.boqDataTableBindingSource.Position = curPosition - 1;
                                #region Taks Data Text Boxes loaded
                                CurrentTasksResourcesLoad();
                                #endregion

                                #region RA Calculate with BOQ Value and Converting Norms Qty into Cum/Rmt or NO
                                CalculateRA();
                                isInCopyMode = false;
                                #endregion
                            }
                        }
                        else
                        {
                            ProBIDMDI.wMsgBox("Linking is not possible to selected Task");
                        }
                    }
                    else
                    {

                    }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lets the user pick a JPEG or GIF for the resource of the selected norms row; ConvertPic
        /// turns the file into bytes stored in the project Resources row. With no selected cell,
        /// SelectedCells[0] throws and the inner message asks for a resource first.
        /// </summary>
        private void pbResource_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                int resId = 0;
                try
                {
                    resId = Convert.ToInt32(dgNorms.Rows[dgNorms.SelectedCells[0].RowIndex].Cells["ResId"].Value);
                    ProjectDataSet.ResourcesRow resRow = ProBIDMDI.dsProject.Resources.FindByResId(resId);
                    byte[] resImg = null;
                    OpenFileDialog dialog = new OpenFileDialog();

                    dialog.Filter = "JPEG Interchange Format|*.jpg|GIF files(*.gif)|*.gif";
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        resImg = ConvertPic(dialog.FileName, resId);
                        resRow.Image = resImg;
                    }
                }
                catch
                {
                    ProBIDMDI.iMsgBox("Select a resource before adding/changing resource image");
                }
            }
            catch
            {
                ProBIDMDI.iMsgBox("It is not possible in this time, Try later");
            }
        }

        /// <summary>
        /// Keeps the resource picture and the task resources grid in step with the norms grid
        /// selection, except while btnCopy_Click runs. isflgCur_Nor is false during this work and
        /// is set true on every exit.
        /// </summary>
        private void dgNorms_SelectionChanged(object sender, EventArgs e)
        {
            isflgCur_Nor = false;
            try
            {
                if (!isInCopyMode)
                {

                    if (dgNorms.SelectedRows.Count > 0)
                    {
                        if (dgNorms.SelectedRows[0].Cells["ResId"].Value != null)
                            if (dgNorms.SelectedRows[0].Cells["ResId"].Value.ToString().Trim() != "")
                            {
                                // Only a selected row with a non-blank ResId changes the picture.
                                int resId = Convert.ToInt32(dgNorms.SelectedRows[0].Cells["ResId"].Value);
                                SetResImage(resId);
                            }

                    }
                    CurrentTasksResourcesLoad();
                    isflgCur_Nor = false;
                    // Selects column 1 of row index in dgvCurTaskResources; if that row does not
                    // exist the catch ends the handler, and isflgCur_Nor is still set true below.
                    dgvCurTaskResources.Rows[index].Cells[1].Selected = true; isflgCur_Nor = true;
                }
            }
            catch
            {
            }

            isflgCur_Nor = true;
        }
    }
}
