/*
 * Keeps the resource lists, the norms grid and the task tree of the Analyzer form in step with the
 * project and master datasets. LoadData first merges project resources into the master resource
 * table, then rebuilds the local dsMRes.Resource list from the master resources. Each entry in
 * that list is tagged "P" when the project also holds the resource and "M" otherwise, and the list
 * is bound sorted by item name. Menu handlers let the user pick a resource for the selected norms
 * row, attach a project resource to the current BOQ task, or import tasks from an Excel file.
 * Sorting the norms grid on its resource column sorts the Norms table by resource name through an
 * added "L1" column.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.CodeDom.Compiler;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Management;
using System.Resources;
using System.Drawing.Drawing2D;
using System.IO;

namespace ProBIDplus
{
    public partial class Analyzer : Form
    {
        internal static string strRentfor = "p";
        internal static bool IsFeedBacs = false;
        internal static bool IsCheckQty = true;
        internal static bool IsAlreadyCheckQty = false;
        internal static bool IsInvalidCo = false;

        private void resourcesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts as an existing norm. It turns into a new norm when the selected row has a
                // blank BOQ cell or a resource cell that cannot be converted.
                flgIsnewNorm = false;
                {
                    // The norms tab control is switched to its first tab before the dialog opens.
                    var withBlock = tbforNorms;
                    withBlock.SelectedIndex = 0;
                }
                // With no selected cell, SelectedCells[0] throws, the outer catch swallows it and
                // nothing else happens.
                int col = dgNorms.SelectedCells[0].ColumnIndex;
                if (dgNorms.Rows[dgNorms.SelectedCells[0].RowIndex].Cells[0].Value != null && dgNorms.Rows[dgNorms.SelectedCells[0].RowIndex].Cells[0].Value.ToString().Trim() != "")
                {
                    // Convert.ToInt32 returns 0 for a null cell without throwing. Only text that
                    // is not numeric raises the exception that marks the row as a new norm.
                    try { ResIdOfMCol = Convert.ToInt32(dgNorms.Rows[dgNorms.SelectedCells[0].RowIndex].Cells[1].Value); }
                    catch { flgIsnewNorm = true; }
                }
                else
                    flgIsnewNorm = true;

                MultiColum dlg = new MultiColum();
                // The dialog is placed over the norms area. For example, a left panel 200 wide and
                // a top panel 150 high put it at (220, 270).
                dlg.Location = new Point(splitContainer1.Panel1.Width + 20, splitContainer2.Panel1.Height + 120);
                dlg.Size = dgNorms.Size;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // A new norm gets the BOQ id, the chosen resource id and "0.00" in cell 2. An
                    // existing norm only has cells 1 and 4 replaced.
                    if (flgIsnewNorm)
                    {
                        dgNorms.Rows[dgNorms.SelectedCells[0].RowIndex].Cells[0].Value = CurBOQID;
                        dgNorms.Rows[dgNorms.SelectedCells[0].RowIndex].Cells[1].Value = ResIdOfMCol;
                        dgNorms.Rows[dgNorms.SelectedCells[0].RowIndex].Cells[2].Value = "0.00";
                        dgNorms.Rows[dgNorms.SelectedCells[0].RowIndex].Cells[4].Value = ResIdOfMCol;
                    }
                    else
                    {
                        dgNorms.Rows[dgNorms.SelectedCells[0].RowIndex].Cells[4].Value = ResIdOfMCol.ToString();
                        dgNorms.Rows[dgNorms.SelectedCells[0].RowIndex].Cells[1].Value = ResIdOfMCol.ToString();
                    }
                }
            }
            catch
            {
            }
        }
        private void btnEsc_Click(object sender, EventArgs e)
        {
        }

        private void cmbCat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every change of category rebuilds the whole resource list from scratch.
            LoadData();
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }
        private void LoadData()
        {
            try
            {
                // Each project row has its own try, so one failing row does not stop the rest from
                // merging.
                foreach (ProjectDataSet.ResourcesRow drRes in ProBIDMDI.dsProject.Resources.Rows)
                {
                    try
                    {
                        if (ProBIDMDI.dsMaster.Resources.FindByResId(drRes.ResId) != null)
                        {
                            // A resource already in the master table is kept and only has ResPeak
                            // set to 1.
                            ProBIDMDI.dsMaster.Resources.FindByResId(drRes.ResId).ResPeak = 1;
                        }
                        else
                        {
                            // A missing resource is copied field by field. The argument order must
                            // match the typed AddResourcesRow parameter list exactly.
                            ProBIDMDI.dsMaster.Resources.AddResourcesRow(drRes.ResId, drRes.ResItem, drRes.ResUnit, drRes.ResRate,
                              drRes.ResCat, drRes.Lead, drRes.ResRemarks, drRes.Image, drRes.LeadRate, drRes.MakeOrBrand,
                              drRes.Image, drRes.ResLPH, drRes.ResLife, drRes.ResOutPut, drRes.ResBasicCost, drRes.ResMainCost,
                              drRes.ResInterCost, drRes.Depreciation, drRes.MaintanceComp, drRes.InterestRate, drRes.EquipmentLife, drRes.ResPeak);
                        }
                    }
                    catch { }
                }
                ProBIDMDI.objMDI.LoadMaster();
                string tmpPMorM = "";
                // Clearing first stops repeated calls from raising duplicate-key errors or
                // doubling the list.
                dsMRes.Resource.Clear();
                foreach (MasterDataSet.ResourcesRow drRes in ProBIDMDI.dsMaster.Resources.Rows)
                {
                    tmpPMorM = "M";

                    // The same resource id found in the project marks the entry as "P".
                    if (ProBIDMDI.dsProject.Resources.FindByResId(drRes.ResId) != null)
                        tmpPMorM = "P";

                    dsMRes.Resource.AddResourceRow(drRes.ResId, drRes.ResItem, tmpPMorM);
                }

                // The default view is shared with ChkPrj_Mast, which later changes its filter in
                // place.
                DataView tmpDv = dsMRes.Resource.DefaultView;
                tmpDv.Sort = "ResItem asc";
                tmpDv.RowFilter = "";

                ResId.DataSource = tmpDv;
                // The bound data is the local dsMRes copy, so disposing the master dataset here
                // does not affect the list.
                ProBIDMDI.dsMaster.Dispose();
            }
            catch { }
        }

        private void lstBOQ_DoubleClick(object sender, EventArgs e)
        {
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void dgvCurTaskResources_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Entering any cell moves the selection to column 1 of the same row. isInCopyMode
                // is true only while that selection change runs.
                isInCopyMode = true;
                dgNorms.SelectionMode = DataGridViewSelectionMode.CellSelect;
                dgNorms.Rows[e.RowIndex].Cells[1].Selected = true;
                isInCopyMode = false;
            }
            catch
            {
            }
        }

        private void dgvCurTaskResources_DoubleClick(object sender, EventArgs e)
        {
        }

        private void dgvPrjResources_DoubleClick(object sender, EventArgs e)
        {
        }
        private void dgNorms_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Records the clicked header so that dgNorms_Sorted reacts only when column 1 was
            // clicked.
            Cnt = e.ColumnIndex;
        }

        private void dgNorms_Sorted(object sender, EventArgs e)
        {
            try
            {
                if (Cnt != 1)
                    return;

                int i = 0;
                try
                {
                    // The first call adds the column. Later calls throw because the name exists,
                    // and the empty catch makes this step run only once.
                    ProBIDMDI.dsProject.Norms.Columns.Add("L1", typeof(string), "");
                }
                catch { }
                // Cell 0 holds the BOQ id and cell 1 the resource id, and together they locate the
                // Norms row that receives the resource name. Rows where a lookup fails, such as
                // the blank new row, are skipped.
                foreach (DataGridViewRow row in dgNorms.Rows)
                {
                    try
                    {
                        ProjectDataSet.ResourcesRow ResRow = ProBIDMDI.dsProject.Resources.FindByResId(Convert.ToInt32(row.Cells[1].Value));
                        i = Convert.ToInt32(row.Cells[0].Value);
                        ProBIDMDI.dsProject.Norms.FindByBoqIdResId(i, Convert.ToInt32(row.Cells[1].Value))["L1"] = ResRow.ResItem;
                    }
                    catch
                    {
                    }
                }
                System.Data.DataView tmpDv = ProBIDMDI.dsProject.Norms.DefaultView;
                // The Norms view is sorted by resource name before the current task's resources
                // are reloaded.
                tmpDv.Sort = "L1 Asc";
                CurrentTasksResourcesLoad();
            }
            catch
            {
            }
        }

        private void dgNorms_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
        }

        private void chkfromProject_CheckedChanged(object sender, EventArgs e)
        {
            ChkPrj_Mast();
        }
        private void ChkPrj_Mast()
        {
            // While checked, the filter keeps only "P" entries. Project resources missing from the
            // list are added as "M", so the filter hides them.
            if (chkfromProject.Checked)
            {
                foreach (ProjectDataSet.ResourcesRow drRes in ProBIDMDI.dsProject.Resources.Rows)
                {
                    if (dsMRes.Resource.FindByResId(drRes.ResId) != null)
                    {
                        dsMRes.Resource.FindByResId(drRes.ResId).MorP = "P";
                    }
                    else
                    {
                        dsMRes.Resource.AddResourceRow(drRes.ResId, drRes.ResItem, "M");
                    }
                }
                DataView tmpDv = dsMRes.Resource.DefaultView;
                tmpDv.Sort = "ResItem Asc";
                tmpDv.RowFilter = "MorP='P'";
                ResId.DataSource = tmpDv;
            }
            else
            {
                // Unchecking removes the filter on the same default view and does not rebind it.
                DataView tmpDv = dsMRes.Resource.DefaultView;
                tmpDv.Sort = "ResItem Asc";
                tmpDv.RowFilter = "";
            }

        }

        private void addTasksFromMapExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "Excel Files (*.xls;*.xlsx)|*.xls;*.xlsx";
                // The Documents and Settings folder for the current user is used when it exists,
                // otherwise the fixed fallback folder.
                System.IO.DirectoryInfo dr = new System.IO.DirectoryInfo(@"C:\Documents and Settings\" + System.Environment.UserName + @"\My Documents");
                if (dr.Exists)
                    dlg.InitialDirectory = @"C:\Documents and Settings\" + System.Environment.UserName + @"\My Documents";
                else
                    dlg.InitialDirectory = @"C:\My Documents";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // The path is handed over through the static field before the mapping form is
                    // created.
                    MapExcel.sFilePath = dlg.FileName;
                    MapExcel fm = new MapExcel();
                    fm.ShowDialog(this);
                    // The tree is reloaded after the mapping form closes, whatever its result.
                    LoadTreeView();
                }
            }
            catch
            {
            }
        }

        private void assignToCurrentTaskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataRowView tmpboqdrv = (DataRowView)boqDataTableBindingSource.Current;
                ProjectDataSet.BoqRow Bdr = ProBIDMDI.dsProject.Boq.FindByBoqId(Convert.ToInt32(tmpboqdrv["BoqId"]));
                // The resource id is read from the first cell of the row that holds the first
                // selected cell.
                ProjectDataSet.ResourcesRow tmpResRow = ProBIDMDI.dsProject.Resources.FindByResId(Convert.ToInt32(dgvPrjResources.Rows[dgvPrjResources.SelectedCells[0].RowIndex].Cells[0].Value));
                // Each BOQ and resource pair may have only one norm, so a repeated pair gets a
                // message instead of a new row.
                if (ProBIDMDI.dsProject.Norms.FindByBoqIdResId(Bdr.BoqId, tmpResRow.ResId) == null)
                    ProBIDMDI.dsProject.Norms.AddNormsRow(Bdr, tmpResRow, 0, "");
                else
                    ProBIDMDI.iMsgBox("Allready exists!");
            }
            catch { }
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // Flips the button's checked state by hand, then rebuilds the tree.
            if (toolStripButton6.Checked)
            {
                toolStripButton6.Checked = false;
            }
            else
            {
                toolStripButton6.Checked = true;
            }
            LoadTreeView();
        }
        private void dvgGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }
    }
}
