using System;
using System.Windows.Forms;

namespace ProBIDplus
{
    public partial class EWBalncing
    {
        /// <summary>
        /// Balances cut and fill over the grid's rows (the last row is the grid's new row). Each
        /// row's suitable cut (cut x % / 100) first serves its own fill; a shortfall is the net fill
        /// to import, a surplus (column 6) is offered to other rows. Each shortfall, row by row,
        /// draws on the nearest surplus whose chainage lies within the economical lead
        /// (cmbSelChai); what it still lacks is borrow fill. Surplus left over goes to disposal,
        /// as does the unsuitable part of the cut.
        /// </summary>
        private void Calculation()
        {
            int n = dgvInput.Rows.Count - 1;
            double lead = Convert.ToDouble(cmbSelChai.Text);
            double[] chainage = new double[n];
            double[] need = new double[n];
            double[] spare = new double[n];

            for (int i = 0; i < n; i++)
            {
                DataGridViewRow row = dgvInput.Rows[i];
                chainage[i] = Convert.ToDouble(row.Cells[0].Value);
                double cut = Convert.ToDouble(row.Cells[1].Value);
                double fill = Convert.ToDouble(row.Cells[2].Value);
                double suitable = cut * Convert.ToDouble(row.Cells[3].Value) / 100;
                need[i] = Math.Max(fill - suitable, 0);
                spare[i] = Math.Max(suitable - fill, 0);
                row.Cells[4].Value = Math.Round(suitable, 3);
                row.Cells[5].Value = Math.Round(need[i], 3);
                row.Cells[6].Value = Math.Round(spare[i], 3);
                row.Cells[10].Value = Math.Round(cut - suitable, 3);
            }

            for (int i = 0; i < n; i++)
            {
                double got = 0;
                while (got < need[i])
                {
                    // The nearest row with surplus within the lead; on equal distance the earlier row.
                    int k = -1;
                    for (int j = 0; j < n; j++)
                    {
                        double d = Math.Abs(chainage[j] - chainage[i]);
                        if (spare[j] > 0 && d <= lead && (k < 0 || d < Math.Abs(chainage[k] - chainage[i])))
                            k = j;
                    }
                    if (k < 0)
                        break;
                    double take = Math.Min(spare[k], need[i] - got);
                    spare[k] -= take;
                    got += take;
                }
                dgvInput.Rows[i].Cells[7].Value = Math.Round(got, 3);
                dgvInput.Rows[i].Cells[8].Value = Math.Round(need[i] - got, 3);
            }

            for (int i = 0; i < n; i++)
                dgvInput.Rows[i].Cells[9].Value = Math.Round(spare[i], 3);
        }
    }
}
