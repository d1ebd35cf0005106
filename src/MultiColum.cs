using System;
using System.Data;
using System.Windows.Forms;

namespace ProBIDplus
{
    /// <summary>
    /// Resource picker of the norms grid: master or project resources in several columns, with a
    /// category choice and a search on the name. The chosen resource id goes back to the Analyzer
    /// in ResIdOfMCol, with DialogResult OK.
    /// </summary>
    public partial class MultiColum : Form
    {
        private DataView dvRes;

        public MultiColum()
        {
            InitializeComponent();
        }

        private void MultiColum_Load(object sender, EventArgs e)
        {
            // The caller sizes it like the norms grid; it keeps room for a few rows.
            this.Size = new System.Drawing.Size(Math.Max(Width, MinimumSize.Width), Math.Max(Height, MinimumSize.Height));
            cmbCategory.SelectedIndex = 0;
            LoadResources();
        }

        private void LoadResources()
        {
            try
            {
                dvRes = new DataView(rbMaster.Checked ? (DataTable)ProBIDMDI.dsMaster.Resources : ProBIDMDI.dsProject.Resources);
                dvRes.Sort = "ResItem Asc";
                dgvResources.DataSource = dvRes;
                txtSearch_TextChanged(null, null);
                // The norm's present resource, if any, starts selected.
                foreach (DataGridViewRow dr in dgvResources.Rows)
                    if (Convert.ToInt32(dr.Cells[0].Value) == ProBIDMDI.objAnalyzer.ResIdOfMCol)
                        dgvResources.CurrentCell = dr.Cells[1];
            }
            catch (Exception ex)
            {
                ProBIDMDI.iMsgBox(ex.Message);
            }
        }

        private void rbMaster_CheckedChanged(object sender, EventArgs e)
        {
            LoadResources();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            if (dvRes == null)
                return;
            string filter = "ResItem LIKE '%" + txtSearch.Text.Trim().Replace("'", "''") + "%'";
            if (cmbCategory.SelectedIndex > 0)
                filter += " AND ResCat = '" + cmbCategory.Text + "'";
            dvRes.RowFilter = filter;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dgvResources.CurrentRow == null)
            {
                ProBIDMDI.iMsgBox("Select a resource");
                return;
            }
            ProBIDMDI.objAnalyzer.ResIdOfMCol = Convert.ToInt32(dgvResources.CurrentRow.Cells[0].Value);
            this.DialogResult = DialogResult.OK;
        }

        private void dgvResources_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                btnOK_Click(sender, e);
        }
    }
}
