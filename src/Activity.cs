/*
 * Edits the task (Boq) and norm tables of the shared master dataset ProBIDMDI.dsMaster in place.
 * The top grid lists tasks, and the norms grid is filtered to the current task each time the task
 * binding moves. New tasks, added norms and removals change the dataset directly, so they stay in
 * memory until Save writes the whole dataset to the master file.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ProBIDplus
{
    /// <summary>
    /// Administration > Activity: adds and edits the master library's tasks and their norms,
    /// saved to ProBIDMaster.pbm.
    /// </summary>
    public partial class Activity : Form
    {
        public Activity()
        {
            InitializeComponent();
        }

        private void Activity_Load(object sender, EventArgs e)
        {
            try
            {
                cmbResource.DataSource = new DataView(ProBIDMDI.dsMaster.Resources, "", "ResItem", DataViewRowState.CurrentRows);
                cmbResource.ValueMember = "ResId";
                cmbResource.DisplayMember = "ResItem";
                dgvTasks.AutoGenerateColumns = false;
                dgvNorms.AutoGenerateColumns = false;
                bsBoq.DataSource = ProBIDMDI.dsMaster;
                bsBoq.DataMember = "Boq";
                bsNorms.DataSource = ProBIDMDI.dsMaster;
                bsNorms.DataMember = "Norms";
                // Called by hand so the norms grid is filtered from the start, instead of showing
                // every norm until the task position first changes.
                bsBoq_CurrentChanged(null, null);
                dgvTasks.DataSource = bsBoq;
                dgvNorms.DataSource = bsNorms;
            }
            catch (Exception ex)
            {
                ProBIDMDI.eMsgBox(ex.Message);
            }
        }

        private void bsBoq_CurrentChanged(object sender, EventArgs e)
        {
            DataRowView cur = bsBoq.Current as DataRowView;
            // With no current task, the filter becomes BoqId=-1 so the norms grid does not fall
            // back to showing every task's norms.
            bsNorms.Filter = "BoqId=" + (cur == null ? "-1" : cur["BoqId"].ToString());
        }

        private void btnNewTask_Click(object sender, EventArgs e)
        {
            // The new id is one above the highest BoqId, or 1 on an empty table; for example, ids
            // 3 and 7 give 8.
            int id = 0;
            foreach (MasterDataSet.BoqRow row in ProBIDMDI.dsMaster.Boq.Rows)
                if (row.BoqId > id) id = row.BoqId;
            string section = "";
            DataRowView cur = bsBoq.Current as DataRowView;
            // The new task takes the section of the task selected when the button was pressed, or
            // an empty section when none is selected.
            if (cur != null) section = cur["Section"].ToString();
            ProBIDMDI.dsMaster.Boq.AddBoqRow(id + 1, section, id + 1, "", "New Task", "", 1, "", 0, 0, "", null, 0, "FALSE", DateTime.Today, DateTime.Today, "", "", "", ProBIDMDI.AdminFixed, ProBIDMDI.AdminRunning, ProBIDMDI.OperatingProfit);
            // Moves the selection to the new row, so the norms filter follows it.
            bsBoq.Position = bsBoq.Find("BoqId", id + 1);
            dgvTasks.Focus();
        }

        private void btnAddNorm_Click(object sender, EventArgs e)
        {
            DataRowView cur = bsBoq.Current as DataRowView;
            decimal qty;
            // A task and a resource must both be chosen before the coefficient is parsed.
            if (cur == null || cmbResource.SelectedValue == null)
                ProBIDMDI.wMsgBox("Select a task and a resource!");
            else if (!decimal.TryParse(txtQty.Text, out qty))
            {
                // TryParse uses the current culture, so the decimal separator follows the user's
                // settings; empty or non-numeric text is rejected.
                ProBIDMDI.wMsgBox("Enter the coefficient as a number!");
                txtQty.Focus();
            }
            else
            {
                MasterDataSet.BoqRow boq = (MasterDataSet.BoqRow)cur.Row;
                MasterDataSet.ResourcesRow res = ProBIDMDI.dsMaster.Resources.FindByResId(Convert.ToInt32(cmbResource.SelectedValue));
                // A resource may appear only once per task: the lookup on the BoqId and ResId pair
                // rejects a second norm for it.
                if (ProBIDMDI.dsMaster.Norms.FindByBoqIdResId(boq.BoqId, res.ResId) != null)
                    ProBIDMDI.wMsgBox("The resource is already in the task!");
                else
                    ProBIDMDI.dsMaster.Norms.AddNormsRow(boq, res, qty, "");
            }
        }

        private void btnRemoveNorm_Click(object sender, EventArgs e)
        {
            // Does nothing when the filtered norms list is empty.
            if (bsNorms.Current != null)
                bsNorms.RemoveCurrent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Pending edits are committed from the grids to the binding sources and then to
                // the rows first, otherwise a cell still being edited would be left out of the
                // saved file.
                dgvTasks.EndEdit();
                dgvNorms.EndEdit();
                bsBoq.EndEdit();
                bsNorms.EndEdit();
                ProBIDMasterFile pmf = new ProBIDMasterFile();
                pmf.Data = ProBIDMDI.dsMaster;
                // The file name is joined to strApplicationPath by plain concatenation, and the
                // whole dataset is written, not just these two tables.
                ProBIDMDI.PMFSerialize(ProBIDMDI.strApplicationPath + "ProBIDMaster.pbm", pmf);
                ProBIDMDI.iMsgBox("Master tasks saved.");
            }
            catch (Exception ex)
            {
                ProBIDMDI.eMsgBox(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvNorms_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The Resource column holds ResId and is shown as that resource's ResItem; an id with
            // no matching resource is displayed as the bare number.
            if (e.ColumnIndex == colResId.Index && e.Value is int)
            {
                MasterDataSet.ResourcesRow res = ProBIDMDI.dsMaster.Resources.FindByResId((int)e.Value);
                if (res != null)
                {
                    e.Value = res.ResItem;
                    e.FormattingApplied = true;
                }
            }
        }

        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling DataError replaces the grid's default error dialog with the application's
            // warning box, for example when a non-numeric coefficient is typed.
            ProBIDMDI.wMsgBox(e.Exception.Message);
        }
    }
}
