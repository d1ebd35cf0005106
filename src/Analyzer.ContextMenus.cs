/*
 * Context-menu and grid event handlers for the Analyzer form. They edit two datasets held
 * statically on ProBIDMDI: dsProject, which holds the project's BOQ tasks, norms, resources and
 * MorthBoq tree rows, and dsMaster, the master library. Many handlers run only when
 * ProBIDMDI.UserLoginCk is true and otherwise show the dongle message. Handlers that change master
 * data also need the Password dialog to return Yes, and then write the whole master dataset to
 * ProBIDMaster.pbm through PMFSerialize. Project edits are followed by reloads such as
 * LoadTreeView, LoadData and CurrentTasksResourcesLoad. Most try blocks end in empty catches, so a
 * step that throws leaves earlier in-memory edits in place and shows no message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using System.Collections;
using System.ComponentModel;
using System.Management;
using System.Data.SqlClient;

namespace ProBIDplus
{
    public partial class Analyzer : Form
    {
    	#region LinkFunctions
		
		#region addtomenulinkinFindToolStripMenuItem_Click
				/// <summary>
				/// Copies one project BOQ task and its norms into the master dataset under id maxId
				/// + 1, then saves and reloads the master. The caller passes the current highest
				/// master id and adds one after each call. For example, with a master maximum of 40
				/// and two selected tasks, the copies get ids 41 and 42. The file is written and
				/// LoadMaster runs once per task copied. If prCurBoqID is not in the project, Boq2
				/// is null and the first field read throws to the caller.
				/// </summary>
				public void AddToMaster(int prCurBoqID, int maxId)
				{
					ProjectDataSet.BoqRow Boq2 = null;
					Boq2 = ProBIDMDI.dsProject.Boq.FindByBoqId(prCurBoqID);

					// Values are passed by position, so their order must match the AddBoqRow
					// signature of the master Boq table. The id and the "Blank" and empty-string
					// columns come from here, not from the project row.
					MasterDataSet.BoqRow mBOQ = ProBIDMDI.dsMaster.Boq.AddBoqRow(maxId + 1, "Blank", Boq2.MySrNo, Boq2.PriceRef, Boq2.ActivityBrief, Boq2.PriceDescription, Boq2.RAQty, Boq2.Unit, Boq2.Quantity, Boq2.Duration, Boq2.Method, null, Boq2.LinkTo, Boq2.LinkStatus, Boq2.StartDate, Boq2.FinishDate, "", "", "", Boq2.AdminFixed, Boq2.AdminRuning, Boq2.OperatingProfit);
					// Each project norm of the task is attached to the new master row and to the
					// master resource that has the same ResId, so this copy relies on resource ids
					// being shared between project and master.
					foreach (ProjectDataSet.NormsRow n1 in ProBIDMDI.dsProject.Norms.Select("BoQId='" + Boq2.BoqId.ToString() + "'"))
					{
						MasterDataSet.ResourcesRow mRes = ProBIDMDI.dsMaster.Resources.FindByResId(n1.ResId);
						ProBIDMDI.dsMaster.Norms.AddNormsRow(mBOQ, mRes, n1.NormsQty, n1.NormsRemarks);
					}
					ProBIDMasterFile pmf = new ProBIDMasterFile();
					pmf.Data = ProBIDMDI.dsMaster;

					// The entire master dataset is serialized, not just the new rows. LoadMaster
					// then reloads it so the rest of the application sees the added task.
					ProBIDMDI.PMFSerialize(ProBIDMDI.strApplicationPath + "ProBIDMaster.pbm", pmf);
					ProBIDMDI.objMDI.LoadMaster();
				}
		
		
		#endregion
		
		#region #region ContextMenuLinkInBudgetingBOQTree

		
                /// <summary>
                /// Returns from the analyzer to the compose form, but only when CheckCoefficent
                /// passes. In that case the compose form is shown and refreshed, the MDI menus are
                /// switched, this form is hidden, the project is flagged as analyzed, the master is
                /// reloaded and an item is selected in compose. When the check fails, nothing
                /// happens here. Any exception is swallowed.
                /// </summary>
                private void tsmEditToPrj_Click(object sender, EventArgs e)
                {

                    if (ProBIDMDI.UserLoginCk == true)
                    {
                        try
                        {
                            // IsCheckQty is raised before CheckCoefficent runs.
                            // dgvResourcesGWise_DataError lowers it again when a grid value is
                            // rejected.
                            IsCheckQty = true;

                            if (CheckCoefficent())
                            {
                                ProBIDMDI.objCompose.Show();
                                ProBIDMDI.objCompose.SetBOQCount();
                                ProBIDMDI.objMDI.EnableAnalyzer();
                                ProBIDMDI.objMDI.ComposeDisables();
                                // Compose is shown and updated before this form hides, so a
                                // visible window remains throughout.
                                this.Hide();
                                ProBIDMDI.isPrjAnalyzed = true;
                                objProBIDMDI.LoadMaster();
                                ProBIDMDI.objCompose.SelectItem();
                            }
                            else
                            { }
                        }
                        catch (ObjectDisposedException) { }
                        catch (Exception) { }
                    }
                    else
                    {
                        ProBIDMDI.iMsgBox("Dongle Missing or Invalid Dongle");
                    }
                }
		
		#endregion
		
		#region ContextMenuLinkInResourceUsage
		
        /// <summary>
        /// Opens the Resources dialog only if the Password dialog returns Yes. The Resources form
        /// is created before the prompt even when it is never shown. On any other result the
        /// password form is closed.
        /// </summary>
        private void tsmAddRes_Click(object sender, EventArgs e)
        {
            if (ProBIDMDI.UserLoginCk == true)
            {                
                try
                {
                    Resources r = new Resources();
                    Password pw = new Password();
                    if (pw.ShowDialog(this) == DialogResult.Yes) { r.ShowDialog(this); }
                    else pw.Close();
                    
                }
                catch
                {
                    try 
                    {
                    }
                    catch { }
                }
            }
            else
            {
                ProBIDMDI.iMsgBox("Dongle Missing or Invalid Dongle");
            }
		}
		
		
		
		
        /// <summary>
        /// Same password-gated Resources dialog as tsmAddRes_Click, except that the master is
        /// reloaded first. Dispose is then called on the shared master dataset after the dialog
        /// closes.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (ProBIDMDI.UserLoginCk == true)
            {
                try
                {
                    Resources r = new Resources();

                    Password pw = new Password();
                    if (pw.ShowDialog(this) == DialogResult.Yes)
                    {
                        objProBIDMDI.LoadMaster();
                        r.ShowDialog(this);
                        ProBIDMDI.dsMaster.Dispose();
                    }
                    else
                        pw.Close();
                }
                catch
                {
                    try
                    {
                    }
                    catch { }
                }
            }
            else
            {
                ProBIDMDI.iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }
		
		#endregion

		#region ContextMenuLinkinInResourcedgBudgeting
		/// <summary>
		/// Puts the current task into link mode. rbLink is checked first, so the enabled controls
		/// are the link drop-down and the copy button, while the norms grid is disabled and the RA
		/// quantity is read-only. The project is marked unsaved. btnCopy becomes the accept button,
		/// so Enter triggers the copy. Focus moves to nddLink even when something in the block
		/// throws.
		/// </summary>
		private void tsmLink_Click(object sender, EventArgs e)
        {
            rbLink.Checked = true;
            try
            {                
                ProBIDMDI.isSaved =false;
                AcceptButton = btnCopy;
                if (rbLink.Checked == true)
                {                    
                    nddLink.Enabled=true;
                    btnCopy.Enabled=true;
                    dgNorms.Enabled = false;
                    txtRAQty.ReadOnly = true;
                }
                else
                {
                    dgNorms.Enabled = true;                               
                    nddLink.Enabled = false;
                    btnFormula.Enabled = true;
                    txtRAQty.ReadOnly = false;
                    DataRowView drv = (DataRowView)boqDataTableBindingSource.Current;
                    drv["LinkTo"] = 0;
                    drv["LinkStatus"] = "FALSE";
                    dgNorms.Refresh();
                    dgNorms.Refresh();
                }
            }
            catch { }
            nddLink.Focus();
        }
		#endregion

		#region ContextMenuEvaluateinResourcedgBudgeting
		/// <summary>
		/// Focuses the formula box and makes btnFormula the accept button, so pressing Enter
		/// evaluates the typed formula.
		/// </summary>
		private void tsmEvalu_Click(object sender, EventArgs e)
        {
            txtFormula.Focus();
            AcceptButton = btnFormula; 
        }
		#endregion
		
		#region ContextMenuCalculatorinResourcedgBudgeting
		
		
		
		/// <summary>
		/// LeadCalculator is opened with Show rather than ShowDialog, so it is modeless and each
		/// click opens another instance.
		/// </summary>
		private void tsm_Click(object sender, EventArgs e)
        {
			if(ProBIDMDI.UserLoginCk==true){        	
            	try
            	{
                	LeadCalculator lc = new LeadCalculator();
                	lc.Show();
            	}
            	catch (Exception)
            	{
            	}
			}
            else
            {
                ProBIDMDI.iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }

		/// <summary>
		/// Ends every running process named "calculator" and then starts calculator.exe from the
		/// application folder, so only the copy started here keeps running. GetProcessesByName
		/// matches the name without the ".exe" extension. A failed kill or a missing executable is
		/// reported through iMsgBox.
		/// </summary>
		private void tsmArea_Click(object sender, EventArgs e)
        {
            if (ProBIDMDI.UserLoginCk == true)
            {                
                try
                {
                    Process[] proces = Process.GetProcessesByName("calculator");
                    foreach (Process p in proces)
                        p.Kill();
                    Process myProcess = new Process();
                    myProcess = System.Diagnostics.Process.Start(ProBIDMDI.strApplicationPath + "calculator.exe");

                }
                catch (Exception ex)
                {
                    ProBIDMDI.iMsgBox(ex.Message);
                }
			}
            else
            {
                ProBIDMDI.iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }

		#endregion

		#region tsmCutFilinResourcedgBudgeting_Click
		/// <summary>
		/// Opens the EWBalncing form modally. Exceptions are shown as a message.
		/// </summary>
		private void tsmCutFill_Click(object sender, EventArgs e)
        {
            if (ProBIDMDI.UserLoginCk == true)
            {
                try
                {
                    EWBalncing ewb = new EWBalncing();
                    ewb.ShowDialog(this);
                }
                catch (Exception ex)
                {
                    ProBIDMDI.iMsgBox(ex.Message);
                }
			}
            else
            {
                ProBIDMDI.iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }
		
		#endregion

		
		#region ContextMenuProductivityCalculatorinResourcedgBudgeting

		/// <summary>
		/// Enabled only when the selected resource's category is machinery, as set by
		/// cmbResourcesTools_Opening. The work is done in OutputCalculator.
		/// </summary>
		private void tsmOutPut_Click(object sender, EventArgs e)
        {
            if (ProBIDMDI.UserLoginCk == true)
            {
                try
                {
                    OutputCalculator();
                }
                catch { }
            }
            else
            {
                ProBIDMDI.iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }

		
		/// <summary>
		/// Enabled only for machinery resources, as set in cmbResourcesTools_Opening. The work is
		/// done in CarriageCalculator.
		/// </summary>
		private void tsmCarry_Click(object sender, EventArgs e)
        {
            if (ProBIDMDI.UserLoginCk == true)
            {
                try
                {
                    CarriageCalculator();
                }
                catch { }
            }
            else
            {
                ProBIDMDI.iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }

		/// <summary>
		/// Enabled only for machinery resources. Calls RentCalculator with the "C" argument as it
		/// stands.
		/// </summary>
		private void tsmRent_Click(object sender, EventArgs e)
        {
            if (ProBIDMDI.UserLoginCk == true)
            {
                try
                {
                    RentCalculator("C");
                }
                catch { }
            }
            else
            {
                ProBIDMDI.iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }
		
		#endregion
		
		#region For Materials
		/// <summary>
		/// Opens the MaterialRate dialog for the selected current-task resource, but only when its
		/// fourth cell, compared trimmed and lower-cased, reads "material". The task's resources
		/// are reloaded afterwards. The login check sits inside the try block. With no selected
		/// cell, SelectedCells[0] throws and the whole action is silently skipped.
		/// </summary>
		private void materialRateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (ProBIDMDI.UserLoginCk == true)
                {
                    // CurrentRes takes the resource id from the first cell of the selected row. It
                    // and NormsQtyVal are form state set before MaterialRate opens.
                    CurrentRes = Convert.ToInt32(dgvCurTaskResources.Rows[dgvCurTaskResources.SelectedCells[0].RowIndex].Cells[0].Value);
                    if (dgvCurTaskResources.Rows[dgvCurTaskResources.SelectedCells[0].RowIndex].Cells[3].Value.ToString().Trim().ToLower() == "material")
                    {
                        // Reads dgNorms at the same row index as the resource grid, so both grids
                        // are expected to list rows in the same order.
                        NormsQtyVal = Convert.ToDecimal(dgNorms.Rows[dgvCurTaskResources.SelectedCells[0].RowIndex].Cells[2].Value);
                        MaterialRate mr = new MaterialRate();
                        mr.ShowDialog(this);
                        CurrentTasksResourcesLoad();
                    }
                }
                else
                {
                    ProBIDMDI.iMsgBox("Dongle Missing or Invalid Dongle");
                }
            }
            catch { }
        }
		#endregion

		private void tsmSimilar_Click(object sender, EventArgs e)
        {
        }

		/// <summary>
		/// Removes the current task only while the project holds more than one BOQ row, so the last
		/// task is never removed here. The tree is reloaded in both cases.
		/// </summary>
		private void toolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            if (ProBIDMDI.dsProject.Boq.Rows.Count > 1)
                ProBIDMDI.objMDI.RemoveTask(CurBOQID);
            ProBIDMDI.objAnalyzer.LoadTreeView();
        }

		/// <summary>
		/// Toggles groupBox2's visibility and isGridView together, keeping the two in step. When
		/// isGridView is true the box is hidden and the flag cleared; otherwise it is shown and the
		/// flag set. The DataError handlers in this form clear both directly.
		/// </summary>
		public void GridView()
        {
            if (isGridView)
            {
                groupBox2.Visible = false;
                isGridView = false;
            }
            else
            {
                groupBox2.Visible = true;
                isGridView = true;
            }
        }
		
		#region SetSimilartask

		/// <summary>
		/// Replaces the task's norms with those of the first master task whose ActivityBrief
		/// contains the search words. It then copies that task's RA quantity, reloads the task's
		/// resources and drops project resources no longer used. When no master task matches, a
		/// message asks the user to try the form view. If CurrId is not in the project, the null
		/// row throws and the catch ends the action silently.
		/// </summary>
		public void SetSimilar(int CurrId)
        {
            try
            {
                ProjectDataSet.BoqRow drCurBudget = ProBIDMDI.dsProject.Boq.FindByBoqId(CurrId);
                string  strtoFind=drCurBudget.ActivityBrief;
                string strActivityBrief = drCurBudget.ActivityBrief;
                string[] strSets = strActivityBrief.Split(' ');
                // Only a brief of more than three space-separated words is cut down to its first
                // three. For example, "Earth work in excavation" is searched as "Earth work in". A
                // brief of three words or fewer is searched whole.
                if (strSets.Length > 3)
                    strtoFind = strSets[0] + ' ' + strSets[1] + ' ' + strSets[2];
                DataRow[] filteredRows;
                // Single quotes are doubled so the text stays inside the filter literal. The % on
                // both sides makes LIKE match the words anywhere in the brief.
                filteredRows = ProBIDMDI.dsMaster.Boq.Select("ActivityBrief LIKE '%" + strtoFind.Replace("'", "''") + "%'");
                if (filteredRows.Length > 0)
                {
                    DataRow[] filteredRows1;
                    filteredRows1 = ProBIDMDI.dsMaster.Norms.Select("BoqID='" + filteredRows[0]["BoqID"].ToString() + "'");
                    // The existing norms are cleared before the copy, so the result replaces them
                    // rather than merging. A master task with no norms leaves the current task
                    // with none.
                    ClearNorms(CurrId);
                    foreach (MasterDataSet.NormsRow drMas in filteredRows1)
                    {
                        AddNewNorm(drMas.ResId, drMas.NormsQty, drMas.NormsRemarks, CurrId);                        
                    }
                    // RAQty is shown using the coefficient format string held in
                    // FormationCode_Coeff.
                    txtRAQty.Text = Convert.ToDouble(filteredRows[0]["RAQty"]).ToString(ProBIDMDI.FormationCode_Coeff);
                    CurrentTasksResourcesLoad();
                    del_UnusedResources();
				    this.Refresh();				 
                }
                else
                {
                    ProBIDMDI.iMsgBox("No Tasks found having similar Activity Brief search words ;try from Form View!");
                }
            }
            catch { }            
        }

		/// <summary>
		/// Takes the BoqId of the row currently bound in boqDataTableBindingSource, stores it in
		/// CurBOQID and looks up similar master norms for it.
		/// </summary>
		private void tsmNormSear_Click(object sender, EventArgs e)
        {
			DataRowView rowv=(DataRowView)boqDataTableBindingSource.Current;
			CurBOQID=Convert.ToInt32(rowv["BoqId"]);
			SetSimilar(CurBOQID);
        }
		#endregion
		
		#region SetSimilarTaskList
		private void setSimilarTaskToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
		#endregion
		
		#region Contectmenu
		
		private void tsmEdit_Click(object sender, EventArgs e)
        {
            if (ProBIDMDI.UserLoginCk == true)
            {
                try
                {
                    Password pw = new Password();
                    if (pw.ShowDialog(this) == DialogResult.Yes)
                    {
                    }
                }
                catch
                {
                }
            }
            else
            {
                ProBIDMDI.iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }
		#endregion
		
		#region AddMasterMenus
		
		/// <summary>
		/// Removes the task whose id is in the first cell of each selected grid row, then rebuilds
		/// the tree once after all removals.
		/// </summary>
		private void removeTaskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow r in dvgGrid.SelectedRows)
                {
                    ProBIDMDI.objMDI.RemoveTask(Convert.ToInt32(r.Cells[0].Value));
                }
                ProBIDMDI.objAnalyzer.LoadTreeView();
            }
            catch { }
        }

		/// <summary>
		/// After the password prompt, finds the highest master BoqId and copies each selected grid
		/// task into the master with consecutive ids above it. An empty master gives the first copy
		/// id 1. Each AddToMaster call saves and reloads the master, and the success message is
		/// shown once at the end.
		/// </summary>
		private void addToMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ProBIDMDI.UserLoginCk == true)
            {
                try
                {
                    Password pw = new Password();
                    if (pw.ShowDialog(this) == DialogResult.Yes)
                    {
                        int maxId = 0;
                        foreach (MasterDataSet.BoqRow Boq in ProBIDMDI.dsMaster.Boq.Rows)
                        {
                            if (maxId <= Convert.ToInt32(Boq.BoqId))
                            {
                                maxId = Convert.ToInt32(Boq.BoqId);
                            }
                        }
                        foreach (DataGridViewRow r in dvgGrid.SelectedRows)
                        {
                            AddToMaster(Convert.ToInt32(r.Cells[0].Value), maxId);
                            maxId += 1;
                        }
                        ProBIDMDI.iMsgBox("Added Task to Master successfully");
                    }
                    else
                    {
                        pw.Close();
                    }
                }
                catch { }
            }
            else
            {
                ProBIDMDI.iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }
		
		#endregion

		
		/// <summary>
		/// Finds tasks that share a selected row's ActivityBrief and makes the later ones follow
		/// the first. Yes links them, No copies norms only, and Cancel returns without change. For
		/// each selected row, every project task with the same trimmed brief is found. When more
		/// than one is found, the first task returned is the source. Each other task with a higher
		/// BoqId gets its norms replaced by the source's norms. Tasks with a lower BoqId than the
		/// source are left as they are. The tasks changed are listed in one message at the end.
		/// </summary>
		private void autoCopyLinkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                bool isLink = true;
                // The answer is kept in the form's own DialogResult property. Cancel, or closing
                // the box, exits before any data is touched.
                DialogResult = MessageBox.Show("Do you want To link Tasks click YES \n To assign resources click NO.", ProBIDplus.Properties.Settings.Default.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (DialogResult == DialogResult.Yes)
                    isLink = true;
                else if (DialogResult == DialogResult.No)
                    isLink = false;
                else
                    return;
                DataView dv = ProBIDMDI.dsProject.Boq.DefaultView;
                dv.Sort = "MySrNo Asc";
                string msg = "";
                foreach (DataGridViewRow r in dvgGrid.SelectedRows)
                {
                    try
                    {
                        // Matches the exact brief, trimmed, from the fifth cell of the grid row,
                        // with quotes doubled for the filter. A brief found only once is skipped
                        // without any message.
                        DataRow[] boqRows = ProBIDMDI.dsProject.Boq.Select("ActivityBrief='" + r.Cells[4].Value.ToString().Trim().Replace("'", "''") + "'");
                        if (boqRows.Length > 1)
                        {
                            int boqID = Convert.ToInt32(boqRows[0]["BoqId"]);
                            if (isLink)
                                msg = msg + "\n Task SlNo: " + boqID.ToString() + " Link to ";
                            else
                                msg = msg + "\n Task SlNo: " + boqID.ToString() + " Copy Norms to ";
                            foreach (ProjectDataSet.BoqRow Boq in boqRows)
                            {
                                try
                                {
                                    if (Boq.BoqId != boqID)
                                    {
                                        ProjectDataSet.BoqRow drBOQ=ProBIDMDI.dsProject.Boq.FindByBoqId(boqID);                                        
                                        alParentActivity = new ArrayList();
                                        // Only tasks numbered after the source are changed. The
                                        // source's own norms are never rewritten by this loop.
                                        if (Boq.BoqId > drBOQ.BoqId)
                                        {                                        
                                            // The target task's existing norms are removed before
                                            // the copy, so the target ends up with exactly the
                                            // source's norm list.
                                            DataRow[] NormsRowToBeDel = ProBIDMDI.dsProject.Norms.Select("BOQId=" + Boq.BoqId);
                                            isInCopyMode = true;
                                            foreach (DataRow norms in NormsRowToBeDel)
                                                ProBIDMDI.dsProject.Norms.Rows.Remove(norms);
                                            // If the source is itself linked, norms and the link
                                            // are taken from its LinkTo task, so links point to
                                            // the final target rather than forming chains. For
                                            // example, source 5 linked to 2 and duplicate 9 gives
                                            // task 9 the norms of task 2 and LinkTo 2.
                                            int linkToBoq = drBOQ.BoqId;
                                            if (drBOQ.LinkStatus == "TRUE")
                                            {
                                                linkToBoq = drBOQ.LinkTo;
                                            }
                                            DataRow[] NormsRows = ProBIDMDI.dsProject.Norms.Select("BOQId=" + linkToBoq.ToString());
                                            foreach (DataRow row in NormsRows)
                                            {
                                                ProjectDataSet.ResourcesRow ResRow = ProBIDMDI.dsProject.Resources.FindByResId(Convert.ToInt32(row["ResId"]));
                                                ProBIDMDI.dsProject.Norms.AddNormsRow(Boq, ResRow, Convert.ToDecimal(row["NormsQty"]), row["NormsRemarks"].ToString());                                                
                                            }
                                            // A link copies LinkStatus "TRUE", LinkTo, RAQty and
                                            // the admin and profit values. A plain copy clears the
                                            // link and copies only RAQty.
                                            if (isLink)
                                            {
                                                Boq.LinkStatus = "TRUE";
                                                Boq.LinkTo = linkToBoq;
                                                Boq.RAQty = drBOQ.RAQty;
                                                Boq.AdminFixed = drBOQ.AdminFixed;
                                                Boq.AdminRuning = drBOQ.AdminRuning;
                                                Boq.OperatingProfit = drBOQ.OperatingProfit;
                                            }
                                            else
                                            {
                                                Boq.LinkTo = 0;
                                                Boq.LinkStatus = "FALSE";
                                                Boq.RAQty = drBOQ.RAQty;
                                            }                                            
                                            // The message builds up per source, for example "\n
                                            // Task SlNo: 5 Link to 9 ; 12 ; ". " Succusfully" is
                                            // appended when it is shown.
                                            msg = msg + Boq.BoqId.ToString() + " ; ";
                                        }
                                        else
                                        {
                                        }
                                    }
                                    else
                                    {
                                    }
                                }
                                catch { }
                            }
                        }
                    }
                    catch { }
                }
                // Resources left without norms are removed, and the grids and current task are
                // reloaded once after all selected rows are processed.
                del_UnusedResources();
                LoadData();
                CurrentPrj();
                CurrentTasksResourcesLoad();
                if (msg != "")
                    ProBIDMDI.iMsgBox(msg + " Succusfully");
                else
                    ProBIDMDI.iMsgBox("No records found");

            }
            catch { }
        }
		
		/// <summary>
		/// When isGridView is true, calls GridView, which hides groupBox2. Otherwise it shows
		/// groupBox2 and reselects the tree node named after curPosition around a tree reload. A
		/// curPosition of 1 first selects node "2", then node "1" after the reload. Any other
		/// value, such as 7, selects node "7" both times. When Find returns nothing, indexing [0]
		/// throws and the empty catch skips that selection.
		/// </summary>
		private void formViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (isGridView)
                {
                    GridView();
                }
                else
                {
                    GridView();
                    try
                    {
                        string str = "1";
                        if (curPosition == 1)
                            str = "2";
                        else
                            str = curPosition.ToString();
                        tvBOQTree.SelectedNode = tvBOQTree.Nodes.Find(str.ToString(),true)[0];
                    }
                    catch
                    { }
                    LoadTreeView();
                    try
                    {
                        tvBOQTree.SelectedNode = tvBOQTree.Nodes.Find(curPosition.ToString(), true)[0];
                    }
                    catch
                    {}
                }
            }
            catch { }
        }

        /// <summary>
        /// Sets which resource tools are enabled from the category of the selected resource. That
        /// row is in the current-task grid when flgCurrOrProject is true and in the project grid
        /// otherwise. "Assign to current task" is enabled only for the project grid. Machinery
        /// enables carriage, rent and output and disables material rate. Material enables only
        /// material rate. Any other category disables all four.
        /// </summary>
        private void cmbResourcesTools_Opening(object sender, CancelEventArgs e)
        {
            string cat = "Resources";
            if (flgCurrOrProject==true)
            {
                cat =dgvCurTaskResources.Rows[dgvCurTaskResources.SelectedCells[0].RowIndex].Cells["Category"].Value.ToString().ToLower().Trim();
                assignToCurrentTaskToolStripMenuItem.Enabled = false;
            }
            else
            {
                cat = dgvPrjResources.Rows[dgvPrjResources.SelectedCells[0].RowIndex].Cells["prjCategory"].Value.ToString().ToLower().Trim();
                assignToCurrentTaskToolStripMenuItem.Enabled = true;
            }
            if (cat == "machinery")
            {                
                tsmCarry.Enabled = true;
                tsmRent.Enabled = true;
                tsmOutPut.Enabled = true;
                materialRateToolStripMenuItem.Enabled = false;
            }
            else
            {                
                tsmCarry.Enabled = false;
                tsmRent.Enabled = false;
                tsmOutPut.Enabled = false;
                materialRateToolStripMenuItem.Enabled = false;
                if (cat == "material")
                {                    
                    materialRateToolStripMenuItem.Enabled = true;
                }
            }
        }

		#region dgvTaskWise_DataError
		/// <summary>
		/// flgerror alternates on each error, so "Invalid Data" appears on every second error. The
		/// first error only sets the flag, and the second shows the message and clears it. The same
		/// flag is shared with dgvResourcesGWise_DataError. Each error also marks the coefficient
		/// invalid and hides groupBox2 with isGridView cleared.
		/// </summary>
		private void dgvTaskWise_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
			if(flgerror==true)
			{
				ProBIDMDI.wMsgBox("Invalid Data");
				flgerror=false;
			}
			else
			{
				flgerror=true;
			}
            IsInvalidCo = true;
			groupBox2.Visible =false;
            isGridView=false;
        }
		/// <summary>
		/// Only errors in column 2 use the alternating "Invalid coefficient" message and hide
		/// groupBox2. Every error lowers IsCheckQty and raises IsAlreadyCheckQty. A
		/// ConstraintException, raised when a dataset constraint rejects the row, is reported as
		/// "Resource already exists".
		/// </summary>
		private void dgvResourcesGWise_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 2)
                {
                    if (flgerror == true)
                    {
                        ProBIDMDI.wMsgBox("Invalid coefficient");
                        flgerror = false;
                    }
                    else
                    {
                        flgerror = true;
                    }
                    IsInvalidCo = true;
                    groupBox2.Visible = false;
                    isGridView = false;
                }
                IsAlreadyCheckQty = true;
                IsCheckQty = false;
                if (e.Exception.GetType() == typeof(ConstraintException))
                {
                    ProBIDMDI.wMsgBox("Resource already exists");
                }
            }
            catch { }				
        }
		#endregion
		
		#region dgvTaskWise_CellEndEdit
		private void dgvTaskWise_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 20)
            {
                try
                {
                }
                catch
                {
                }
            }
            
            if (e.ColumnIndex == 21)
            {               
            }
            if (e.ColumnIndex == 22)
            {
              
            }
        }
		#endregion
		
		#region Assign to similar resource type in current task
		/// <summary>
		/// When isflgCur_Nor is set, the cell in column 1 of the same row index is selected in
		/// dgNorms, mirroring the resource grid. isInCopyMode is true only while that selection
		/// happens and is reset in the catch as well. isflgNor_Cur is false for the duration of
		/// this handler and true again at its end.
		/// </summary>
		private void dgvCurTaskResources_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            isflgNor_Cur = false;
            try
            {
                if (isflgCur_Nor == true)
                {
                    isInCopyMode = true;
                    dgNorms.Rows[e.RowIndex].Cells[1].Selected = true;
                    isInCopyMode = false;
                }
            }
            catch
            {  
               isInCopyMode = false;
            }           
            isflgNor_Cur = true;
        }

        private void dvgGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

		#endregion
		
		#region set landlot percentages
		/// <summary>
		/// Keeps columns 10 to 12 of dvgGrid no higher than 100. For example, 120 becomes "100.00",
		/// while 85 or a negative number is left unchanged. A value that Convert.ToDecimal cannot
		/// convert, such as text or DBNull, is replaced with "0".
		/// </summary>
		private void dvgGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
			try
            {
                if (e.ColumnIndex == 10 || e.ColumnIndex == 11 || e.ColumnIndex == 12 )
                {
                    try
                    {
                        if (Convert.ToDecimal(dvgGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) > 100)
                        {
                            dvgGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "100.00";
                        }
                    }
                    catch
                    {
                        dvgGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "0";
                    }
                }
            }
            catch
            { }
        }
		
		#endregion

		#region ctmSetres

        /// <summary>
        /// After the password prompt, copies each project resource's rate into the master resource
        /// with the same ResId, then saves the master file. Machinery also copies ResLPH, and
        /// material also copies Lead and LeadRate; the category is compared trimmed and
        /// lower-cased. If a project resource has no master match, the null row throws. The loop
        /// then stops before the save, and the rows already updated stay changed in memory.
        /// LoadMaster is not called here.
        /// </summary>
        private void setRateToDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ProBIDMDI.UserLoginCk == true)
            {
                try
                {
                    Password pw = new Password();
                    if (pw.ShowDialog(this) == DialogResult.Yes)
                    {
                        MasterDataSet.ResourcesRow drMaster;
                        foreach (ProjectDataSet.ResourcesRow drProj in ProBIDMDI.dsProject.Resources.Rows)
                        {
                            drMaster = ProBIDMDI.dsMaster.Resources.FindByResId(drProj.ResId);
                            drMaster.ResRate = drProj.ResRate;
                            if (drMaster.ResCat.Trim().ToLower() == "machinery")
                            {
                                drMaster.ResLPH = drProj.ResLPH;
                            }
                            if (drMaster.ResCat.Trim().ToLower() == "material")
                            {
                                drMaster.Lead = drProj.Lead;
                                drMaster.LeadRate = drProj.LeadRate;
                            }
                        }

                        ProBIDMasterFile pmf = new ProBIDMasterFile();

                        pmf.Data = ProBIDMDI.dsMaster;
                        ProBIDMDI.PMFSerialize(ProBIDMDI.strApplicationPath + "ProBIDMaster.pbm", pmf);
                    }
                    else
                    { }
                }
                catch { }
            }              
            else
                {
                    ProBIDMDI.iMsgBox("Dongle Missing or Invalid Dongle");
                }
        }
        /// <summary>
        /// Opens MarketRateCalRate modally with no login or password check.
        /// </summary>
        private void marketRateAndCalcRateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                MarketRateCalRate mr = new MarketRateCalRate();                
                mr.ShowDialog(this);
            }
            catch { }            
        }
		#endregion

		#region contextmenu for tree
		/// <summary>
		/// Adds a "Type Here" child under the selected tree node and a matching MorthBoq row, then
		/// starts label editing on the new node. FullPath is split on '\\', the tree's default path
		/// separator. Nodes from 2 to 5 levels deep are accepted, for example "A\B\C", while a root
		/// node gets "Unable to Add Node here". The label key is TreeNode.ToString(), which is
		/// "TreeNode: " plus the text, with everything before the first dot dropped and all dots
		/// removed. For example, "12.Earthwork" gives "Earthwork". A label with no dot makes Remove
		/// throw, and the catch ends the action.
		/// </summary>
		private void addSubSectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (tvBOQTree.SelectedNode != null)
                {
                    string str = tvBOQTree.SelectedNode.FullPath;
                    char[] delimiter ={ '\\' };
                    string[] sArray = str.Split(delimiter);
                    if (sArray.Length > 1 && sArray.Length <= 5)
                    {
                        string t = tvBOQTree.SelectedNode.ToString().Remove(0, tvBOQTree.SelectedNode.ToString().IndexOf(".")).Replace(".", "");
                        TreeNode nodeItem;
                        TreeNode newTaskNode;
                        if (tvBOQTree.SelectedNode.Parent!=null)
                        {
                            // If the label matches a MorthBoq MBoq, the new row copies that row's
                            // MUnit into its third field. Otherwise the BoqID of the task whose
                            // Section equals the label is stored there.
                            DataRow[] morthBOQ = ProBIDMDI.dsProject.MorthBoq.Select("MBoq='" + t.Trim().Replace("'", "''") + "'");
                            if (morthBOQ.Length > 0)
                            {
                                nodeItem = tvBOQTree.SelectedNode;
                                newTaskNode = new TreeNode("Type Here");
                                nodeItem.Nodes.Add(newTaskNode);
                                // The new MorthBoq id is one above the highest existing MBID, and
                                // "Type Here" plus that id keeps the placeholder names distinct.
                                int newId = NextMorthBoqId();
                                ProBIDMDI.dsProject.MorthBoq.AddMorthBoqRow(newId, "Type Here" + newId.ToString(), morthBOQ[0]["MUnit"].ToString(), 1);
                            }
                            else
                            {
                                DataRow[] boq = ProBIDMDI.dsProject.Boq.Select("Section='" + t.Trim().Replace("'", "''") + "'");
                                nodeItem = tvBOQTree.SelectedNode;
                                newTaskNode = new TreeNode("Type Here");
                                nodeItem.Nodes.Add(newTaskNode);                                
                                int newId = NextMorthBoqId();
                                ProBIDMDI.dsProject.MorthBoq.AddMorthBoqRow(newId, "Type Here" + newId.ToString(), boq[0]["BoqID"].ToString(), 1);
                            }
                        }
                        else
                        {
                            newTaskNode = new TreeNode("Type Text Here");
                            tvBOQTree.Nodes.Add(newTaskNode);
                            
                        }
                        // Label editing is switched on and editing begins at once, so the user
                        // names the new node directly.
                        tvBOQTree.LabelEdit = true;
                        newTaskNode.BeginEdit();
                        tvBOQTree.SelectedNode = newTaskNode;
                    }
                    else
                    {
                        ProBIDMDI.iMsgBox("Unable to Add Node here");
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// New MorthBoq ids are one above the highest existing MBID, and 1 when the table is empty.
        /// </summary>
        private int NextMorthBoqId()
        {
            int maxID = 0;
            foreach (ProjectDataSet.MorthBoqRow morthBoq in ProBIDMDI.dsProject.MorthBoq.Rows)
            {
                if (maxID <= Convert.ToInt32(morthBoq.MBID))
                {
                    maxID = Convert.ToInt32(morthBoq.MBID);
                }
            }
            return maxID + 1;
        }

        /// <summary>
        /// Asks for text first through TextBox_Text, which is given the tree width, and uses the
        /// entered StrTypeText as the new child's label and MorthBoq name. The selected node's
        /// Name, not its label, is looked up as a task MySrNo, and that task's BoqID is stored.
        /// Without a match, it is looked up as a Section instead. The new id is one above the
        /// highest MBID, as in NextMorthBoqId. After LoadTreeView the new node is reselected and
        /// label editing starts on it.
        /// </summary>
        private void addParentSectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ProBIDMDI.WidthTrv = tvBOQTree.Width;
                TextBox_Text frm = new TextBox_Text();
                if (frm.ShowDialog(this) == DialogResult.Yes)
                {
                    if (tvBOQTree.SelectedNode != null)
                    {
                        TreeNode nodeItem;
                        TreeNode newTaskNode;

                        if (tvBOQTree.SelectedNode.Parent!=null)
                        {
                            string mBoQID = tvBOQTree.SelectedNode.Name.ToString();
                            DataRow[] morthBOQ = ProBIDMDI.dsProject.Boq.Select("MySrNo='" + mBoQID.Trim() + "'");
                            if (morthBOQ.Length > 0)
                            {
                                nodeItem = tvBOQTree.SelectedNode;
                                newTaskNode = new TreeNode(ProBIDMDI.StrTypeText);
                                nodeItem.Nodes.Add(newTaskNode);
                                int maxID = 0;
                                foreach (ProjectDataSet.MorthBoqRow morthBoq in ProBIDMDI.dsProject.MorthBoq.Rows)
                                {
                                    if (maxID <= Convert.ToInt32(morthBoq.MBID))
                                    {
                                        maxID = Convert.ToInt32(morthBoq.MBID);
                                    }
                                }
								ProBIDMDI.dsProject.MorthBoq.AddMorthBoqRow(maxID + 1, ProBIDMDI.StrTypeText.Trim(), morthBOQ[0]["BoqID"].ToString(), 1);
                            }
                            else
                            {
                                DataRow[] boq = ProBIDMDI.dsProject.Boq.Select("Section='" + mBoQID.Trim() + "'");
                                nodeItem = tvBOQTree.SelectedNode;
                                newTaskNode = new TreeNode(ProBIDMDI.StrTypeText);
                                nodeItem.Nodes.Add(newTaskNode);
                                int maxID = 0;
                                foreach (ProjectDataSet.MorthBoqRow morthBoq in ProBIDMDI.dsProject.MorthBoq.Rows)
                                {
                                    if (maxID <= Convert.ToInt32(morthBoq.MBID))
                                    {
                                        maxID = Convert.ToInt32(morthBoq.MBID);
                                    }
                                }
								ProBIDMDI.dsProject.MorthBoq.AddMorthBoqRow(maxID + 1, ProBIDMDI.StrTypeText.Trim(), boq[0]["BoqID"].ToString(), 1);
                            }
                        }
                        else
                        {
                            newTaskNode = new TreeNode("Type Text Here");
                            tvBOQTree.Nodes.Add(newTaskNode);
                        }                        
                        tvBOQTree.SelectedNode = newTaskNode;
                        LoadTreeView();
                        tvBOQTree.SelectedNode = newTaskNode;
                        tvBOQTree.LabelEdit = true;
                        newTaskNode.BeginEdit();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Renames the MorthBoq row whose MBoq matches the selected node's label, taken from after
        /// its first dot, to the entered StrTypeText. Only the first match is renamed. The tree is
        /// reloaded even when the dialog is cancelled. A missing selection or a label without a dot
        /// throws and shows "Unable to Rename  Node".
        /// </summary>
        private void reNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ProBIDMDI.WidthTrv = tvBOQTree.Width;
                TextBox_Text frm = new TextBox_Text();
                if (frm.ShowDialog(this) == DialogResult.Yes)
                {                    
                    string t = tvBOQTree.SelectedNode.ToString().Remove(0, tvBOQTree.SelectedNode.ToString().IndexOf(".")).Replace(".", "");
                    DataRow[] morthBOQ = ProBIDMDI.dsProject.MorthBoq.Select("MBoq='" + t.Trim().Replace("'", "''") + "'");
                    if (morthBOQ.Length > 0)
                    {
                        morthBOQ[0]["MBoq"] = ProBIDMDI.StrTypeText.Trim();                        
                    }
                }
                LoadTreeView();
            }
            catch
            {
                ProBIDMDI.iMsgBox("Unable to Rename  Node");
            }
        }

        /// <summary>
        /// Returns early for no selection or a label without a dot, which the key extraction below
        /// needs. Only the first MorthBoq row whose MBoq matches is removed, so a duplicate name
        /// leaves the other rows. The tree is then rebuilt.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            if (tvBOQTree.SelectedNode == null || tvBOQTree.SelectedNode.ToString().IndexOf(".") < 0)
                return;
            string t = tvBOQTree.SelectedNode.ToString().Remove(0, tvBOQTree.SelectedNode.ToString().IndexOf(".")).Replace(".", "");
            DataRow[] morthBOQ = ProBIDMDI.dsProject.MorthBoq.Select("MBoq='" + t.Trim().Replace("'", "''") + "'");
            if (morthBOQ.Length > 0)
            {
                ProBIDMDI.dsProject.MorthBoq.RemoveMorthBoqRow((ProjectDataSet.MorthBoqRow)morthBOQ[0]);                
            }
			LoadTreeView();
        }
		#endregion		
	
        /// <summary>
        /// Sets Lead to 0 on every project resource. No grid is reloaded here, and an exception
        /// part way through leaves the earlier rows already zeroed.
        /// </summary>
        private void setAllLeadsZeroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (ProjectDataSet.ResourcesRow drRes in ProBIDMDI.dsProject.Resources.Rows)
                {
                    drRes.Lead = 0;
                }
            }
            catch { }
        }

        private void tscCat_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void tstSeachText_TextChanged(object sender, EventArgs e)
        {

        }

        private void dgNorms_DoubleClick(object sender, EventArgs e)
        {
        }

        private void dgNorms_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        #endregion
    }
}
