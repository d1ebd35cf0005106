/*
 * The form lets the user compose a project's task list from the master library held on
 * ProBIDMDI.dsMaster into ProBIDMDI.dsProject, and every change it makes goes straight into those
 * shared static datasets. On each show it rebuilds its two DataViews and reapplies the search
 * filter. Adding a task runs AddTask, which calls AddBoq for ids and ProjectResource to pull each
 * resource the task needs into the project. Copy also goes through AddBoq. Removal is left to
 * ProBIDMDI.objMDI.RemoveTask. Errors are caught in each handler and appended to Log.txt by
 * WriteLog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace ProBIDplus
{
    /// <summary>
    /// The task composer: picks the project's tasks from the master library (with their norms and the
    /// resources they use), removes or copies tasks, edits their group and unit, and leads on to the Analyzer.
    /// </summary>
    public partial class Compose : Form
    {
        /// <summary>
        /// Stays null until the form is first shown, and txtSearch_TextChanged checks for that null
        /// before filtering.
        /// </summary>
        private DataView dvMaster;
        /// <summary>
        /// Sorted by MySrNo, so the grid order follows the task serial numbers that AddBoq assigns.
        /// </summary>
        private DataView dvProject;

        public Compose()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every caller shows this form again after the project or the master may have changed, so
        /// both lists are bound afresh each time it becomes visible.
        /// </summary>
        private void Compose_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
                return;
            try
            {
                dgvMaster.AutoGenerateColumns = false;
                dgvProject.AutoGenerateColumns = false;
                dvMaster = new DataView(ProBIDMDI.dsMaster.Boq);
                dvMaster.Sort = "BoqId Asc";
                // Reapplies whatever is in the search box to the new view before binding it, so a
                // filter typed before the form was hidden still holds.
                txtSearch_TextChanged(this, EventArgs.Empty);
                dgvMaster.DataSource = dvMaster;
                dvProject = new DataView(ProBIDMDI.dsProject.Boq);
                dvProject.Sort = "MySrNo Asc";
                dgvProject.DataSource = dvProject;
                SetBOQCount();
                // Fills the norms grid for the master row that is current after binding.
                dgvMaster_SelectionChanged(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                WriteLog(ex);
            }
        }

        public void SetBOQCount()
        {
            // The number comes from the project table itself, not from the grid or its view.
            lblCount.Text = "Tasks in project: " + ProBIDMDI.dsProject.Boq.Rows.Count.ToString();
        }

        /// <summary>
        /// Selects the Analyzer's current task; its tree numbers the tasks by MySrNo.
        /// </summary>
        public void SelectItem()
        {
            try
            {
                foreach (DataGridViewRow gr in dgvProject.Rows)
                {
                    // The row whose serial cell equals the Analyzer's curPosition is selected. If
                    // a cell fails to convert, the empty catch leaves the selection as it was.
                    if (Convert.ToInt32(gr.Cells[colPSrNo.Index].Value) == ProBIDMDI.objAnalyzer.curPosition)
                    {
                        // Clearing first leaves only the matched row selected; setting CurrentCell
                        // also scrolls the grid to it.
                        dgvProject.ClearSelection();
                        dgvProject.CurrentCell = gr.Cells[colPDesc.Index];
                        gr.Selected = true;
                        break;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies the selected project task, with its norms, as a new task at the end of the project.
        /// </summary>
        public void copy()
        {
            try
            {
                if (dgvProject.CurrentRow == null)
                    return;
                // The cast relies on dgvProject being bound to dvProject, so each row's
                // DataBoundItem is a DataRowView.
                ProjectDataSet.BoqRow src = (ProjectDataSet.BoqRow)((DataRowView)dgvProject.CurrentRow.DataBoundItem).Row;
                ProjectDataSet.BoqRow row = ProBIDMDI.dsProject.Boq.NewBoqRow();
                // ItemArray copies every column, including BoqId, MySrNo and the link fields.
                // AddBoq then overwrites those, so the copy never shares an id or links with its
                // source.
                row.ItemArray = src.ItemArray;
                ProjectDataSet.BoqRow added = AddBoq(row);
                // Each norm of the source is repeated for the copy with the same resource,
                // quantity and remarks. For example, a source with three norms gives a copy with
                // three norms.
                foreach (DataRow n in ProBIDMDI.dsProject.Norms.Select("BoqId=" + src.BoqId.ToString()))
                {
                    ProBIDMDI.dsProject.Norms.AddNormsRow(added, ProBIDMDI.dsProject.Resources.FindByResId(Convert.ToInt32(n["ResId"])),
                        Convert.ToDecimal(n["NormsQty"]), n["NormsRemarks"].ToString());
                }
                SetBOQCount();
            }
            catch (Exception ex)
            {
                WriteLog(ex);
            }
        }

        /// <summary>
        /// Adds a master task to the project with its norms; the resources it uses are copied from the
        /// master when the project lacks them. A task without norms gets the placeholder resource 155.
        /// </summary>
        internal ProjectDataSet.BoqRow AddTask(MasterDataSet.BoqRow master)
        {
            ProjectDataSet.BoqRow row = ProBIDMDI.dsProject.Boq.NewBoqRow();
            // Only columns that both tables share by name are copied, so project-only columns keep
            // their defaults.
            foreach (DataColumn c in row.Table.Columns)
            {
                if (master.Table.Columns.Contains(c.ColumnName))
                    row[c] = master[c.ColumnName];
            }
            // A master task with no Duration gets 5 days. For example, with a Duration of 5,
            // FinishDate is today plus 5 days.
            int duration = row["Duration"] == DBNull.Value ? 5 : Convert.ToInt32(row["Duration"]);
            row.Duration = duration;
            row.StartDate = DateTime.Today;
            row.FinishDate = DateTime.Today.AddDays(duration);
            // The overhead and profit figures are taken from ProBIDMDI's current values when the
            // task is added, not from the master row.
            row.AdminFixed = ProBIDMDI.AdminFixed;
            row.AdminRuning = ProBIDMDI.AdminRunning;
            row.OperatingProfit = ProBIDMDI.OperatingProfit;
            ProjectDataSet.BoqRow added = AddBoq(row);

            foreach (DataRow n in ProBIDMDI.dsMaster.Norms.Select("BoqId=" + master.BoqId.ToString()))
            {
                // Returns null only when the resource exists in neither dataset, and that norm is
                // then skipped.
                ProjectDataSet.ResourcesRow res = ProjectResource(Convert.ToInt32(n["ResId"]));
                // The FindByBoqIdResId check keeps one norm per task and resource pair. If the
                // master lists the same ResId twice, only the first quantity is kept.
                if (res != null && ProBIDMDI.dsProject.Norms.FindByBoqIdResId(added.BoqId, res.ResId) == null)
                    ProBIDMDI.dsProject.Norms.AddNormsRow(added, res, Convert.ToDecimal(n["NormsQty"]), n["NormsRemarks"].ToString());
            }
            // Reached when the master has no norms for the task, or when every one of them was
            // skipped above.
            if (ProBIDMDI.dsProject.Norms.Select("BoqId=" + added.BoqId.ToString()).Length == 0)
                ProBIDMDI.dsProject.Norms.AddNormsRow(added, ProjectResource(155), 1, "");
            return added;
        }

        /// <summary>
        /// Gives the row the next BoqId and serial number, unlinks it and adds it to the project.
        /// </summary>
        private ProjectDataSet.BoqRow AddBoq(ProjectDataSet.BoqRow row)
        {
            ProjectDataSet.BoqDataTable boq = ProBIDMDI.dsProject.Boq;
            // The next id is the maximum plus one: ids 1, 2 and 7 give 8, and gaps are never
            // refilled. The empty-table branch is needed because MAX over no rows yields DBNull,
            // which Convert.ToInt32 cannot convert.
            row.BoqId = boq.Rows.Count == 0 ? 1 : Convert.ToInt32(boq.Compute("MAX(BoqId)", "")) + 1;
            // MySrNo is worked out on its own in the same way, so a new task always sorts last in
            // dvProject.
            row.MySrNo = boq.Rows.Count == 0 ? 1 : Convert.ToInt32(boq.Compute("MAX(MySrNo)", "")) + 1;
            // Link fields are reset, so added and copied tasks start unlinked.
            row.LinkTo = 0;
            row.LinkStatus = "N";
            boq.AddBoqRow(row);
            ProBIDMDI.isSaved = false;
            return row;
        }

        /// <summary>
        /// Returns the project's resource with this id. On the first request it builds one from the
        /// master row, copying the columns the two tables share. Later calls find that row, so a
        /// resource is only ever added once.
        /// </summary>
        internal static ProjectDataSet.ResourcesRow ProjectResource(int resId)
        {
            ProjectDataSet.ResourcesRow res = ProBIDMDI.dsProject.Resources.FindByResId(resId);
            if (res != null)
                return res;
            MasterDataSet.ResourcesRow mRes = ProBIDMDI.dsMaster.Resources.FindByResId(resId);
            if (mRes == null)
                return null;
            res = ProBIDMDI.dsProject.Resources.NewResourcesRow();
            foreach (DataColumn c in res.Table.Columns)
            {
                if (mRes.Table.Columns.Contains(c.ColumnName))
                    res[c] = mRes[c.ColumnName];
            }
            ProBIDMDI.dsProject.Resources.AddResourcesRow(res);
            return res;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                List<MasterDataSet.BoqRow> rows = new List<MasterDataSet.BoqRow>();
                foreach (DataGridViewRow gr in dgvMaster.SelectedRows)
                    rows.Add((MasterDataSet.BoqRow)((DataRowView)gr.DataBoundItem).Row);
                // Falls back to the current row when no whole row is selected, for example after a
                // cell click or a double-click.
                if (rows.Count == 0 && dgvMaster.CurrentRow != null)
                    rows.Add((MasterDataSet.BoqRow)((DataRowView)dgvMaster.CurrentRow.DataBoundItem).Row);
                // SelectedRows follows the order in which the user selected rows, so sorting by
                // master BoqId makes the tasks get ascending MySrNo in master order.
                rows.Sort(delegate (MasterDataSet.BoqRow a, MasterDataSet.BoqRow b) { return a.BoqId.CompareTo(b.BoqId); });
                foreach (MasterDataSet.BoqRow m in rows)
                    AddTask(m);
                SetBOQCount();
            }
            catch (Exception ex)
            {
                WriteLog(ex);
            }
        }

        private void dgvMaster_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex >= 0)
                btnAdd_Click(sender, e);
        }

        /// <summary>
        /// Removes the selected tasks through the main window's RemoveTask, which also mends links.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                List<int> ids = new List<int>();
                // The ids are collected before any removal, because removing tasks changes the
                // bound rows that SelectedRows reads from.
                foreach (DataGridViewRow gr in dgvProject.SelectedRows)
                    ids.Add(Convert.ToInt32(((DataRowView)gr.DataBoundItem)["BoqId"]));
                if (ids.Count == 0 && dgvProject.CurrentRow != null)
                    ids.Add(Convert.ToInt32(((DataRowView)dgvProject.CurrentRow.DataBoundItem)["BoqId"]));
                foreach (int id in ids)
                    ProBIDMDI.objMDI.RemoveTask(id);
                SetBOQCount();
            }
            catch (Exception ex)
            {
                WriteLog(ex);
            }
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            copy();
        }

        private void dgvProject_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Any finished cell edit in the project grid marks the project unsaved.
            ProBIDMDI.isSaved = false;
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            if (dvMaster == null)
                return;
            // Doubling single quotes keeps the text inside the RowFilter string literal, so 2'
            // wall becomes 2'' wall.
            string s = txtSearch.Text.Trim().Replace("'", "''");
            // Empty text removes the filter; otherwise it matches the text anywhere within
            // PriceDescription.
            dvMaster.RowFilter = s == "" ? "" : "PriceDescription LIKE '%" + s + "%'";
        }

        /// <summary>
        /// Lists the norms of the selected master task with their resources.
        /// </summary>
        private void dgvMaster_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing comes first, so when there is no current row the norms list is left
                // empty.
                dgvNorms.Rows.Clear();
                if (dgvMaster.CurrentRow == null)
                    return;
                int boqId = Convert.ToInt32(((DataRowView)dgvMaster.CurrentRow.DataBoundItem)["BoqId"]);
                foreach (DataRow n in ProBIDMDI.dsMaster.Norms.Select("BoqId=" + boqId.ToString()))
                {
                    MasterDataSet.ResourcesRow res = ProBIDMDI.dsMaster.Resources.FindByResId(Convert.ToInt32(n["ResId"]));
                    // Norms whose resource is missing from the master are left out. The quantity
                    // uses FormationCode_Coeff and the rate uses two decimals.
                    if (res != null)
                        dgvNorms.Rows.Add(res.ResItem, res.ResUnit, res.ResCat, Convert.ToDecimal(n["NormsQty"]).ToString(ProBIDMDI.FormationCode_Coeff), res.ResRate.ToString("#0.00"));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Takes the user on to the Analyzer. A newly composed project needs an Analyzer of its own: one
        /// still holding an earlier project is closed without the save prompt (isinCompose). An Analyzer
        /// that was only hidden is shown again with its tree and rates reloaded.
        /// </summary>
        private void btnAnalyzer_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a pending cell edit so it is in the project table before the task count
                // is checked and the form is hidden.
                dgvProject.EndEdit();
                if (ProBIDMDI.dsProject.Boq.Rows.Count < 1)
                {
                    ProBIDMDI.wMsgBox("Add at least one task to the project.");
                    return;
                }
                ProBIDMDI objMDI = ProBIDMDI.objMDI;
                // IsHandleCreated shows this Analyzer has been displayed before, so it may still
                // hold data from an earlier composition.
                if (ProBIDMDI.IsNewComp && ProBIDMDI.objAnalyzer != null && !ProBIDMDI.objAnalyzer.IsDisposed && ProBIDMDI.objAnalyzer.IsHandleCreated)
                {
                    // The flag is set only for the duration of Close and is reset straight
                    // afterwards.
                    ProBIDMDI.isinCompose = true;
                    ProBIDMDI.objAnalyzer.Close();
                    ProBIDMDI.isinCompose = false;
                }
                if (ProBIDMDI.objAnalyzer == null || ProBIDMDI.objAnalyzer.IsDisposed)
                    ProBIDMDI.objAnalyzer = new Analyzer();
                // Read before Show, because Show creates the handle. A fresh Analyzer loads
                // itself, and only a reused one needs the refresh below.
                bool loaded = ProBIDMDI.objAnalyzer.IsHandleCreated;
                ProBIDMDI.objAnalyzer.MdiParent = objMDI;
                ProBIDMDI.isPrjAnalyzed = true;
                this.Hide();
                ProBIDMDI.objAnalyzer.Show();
                // A reused Analyzer gets its menus disabled, then its controls refreshed, then
                // CalculateRA and CalcPercent, in that order.
                if (loaded)
                {
                    objMDI.DisableAnalyzer();
                    objMDI.DisableWindowMenu();
                    ProBIDMDI.objAnalyzer.RefreshControls();
                    ProBIDMDI.objAnalyzer.CalculateRA();
                    ProBIDMDI.objAnalyzer.CalcPercent();
                }
            }
            catch (Exception ex)
            {
                WriteLog(ex);
            }
        }

        private void WriteLog(Exception ex)
        {
            try
            {
                // Reads the whole log and writes it back with the new entry on the end. If Log.txt
                // is missing, the reader throws and the empty catch drops the entry.
                StreamReader Logread = new StreamReader(ProBIDMDI.strApplicationPath + "Log.txt");
                string strErrorMsg = Logread.ReadToEnd() + " \n ";
                Logread.Close();
                // Each entry holds the fixed code 30, the exception message and a Date: field,
                // separated by tabs.
                strErrorMsg = strErrorMsg + " \n 30 \t " + ex.Message.ToString() + "\t Date:" + DateTime.Today.ToLongTimeString();
                StreamWriter sw = new StreamWriter(ProBIDMDI.strApplicationPath + "Log.txt");
                sw.Write(strErrorMsg);
                sw.Close();
            }
            catch
            {
            }
        }
    }
}
