/*
 * Shows each project resource, sorted by ResItem, with its stored market rate and a calculated
 * rate from CalcRate, and lets the user edit market rates and pick which rate applies. Editing a
 * market-rate cell recomputes that row's calculated cell, and grid column 0 holds ResId for
 * finding the dataset row again. OK checks every row before writing any, then updates the shared
 * project dataset and reruns the analyzer.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ProBIDplus
{
    /// <summary>
    /// The project's resources with their market rate (the resource rate) beside the calculated
    /// rate (rate + lead for materials, rate + fuel for machinery). For each the user chooses the
    /// rate the project uses: the market rate is then taken as all-in (its lead and fuel set to
    /// zero); the calculated rate keeps them.
    /// </summary>
    public partial class MarketRateCalRate : Form
    {
        public MarketRateCalRate()
        {
            InitializeComponent();
        }

        private static decimal CalcRate(ProjectDataSet.ResourcesRow r, decimal rate)
        {
            // The category is trimmed and lower-cased, so " Material " matches. Any other category
            // returns the rate unchanged.
            switch (r.ResCat.Trim().ToLower())
            {
                case "machinery":
                    // For example, rate 500, ResLPH 4 and Fuel 90 give 500 + 360 = 860.
                    return rate + r.ResLPH * ProBIDMDI.Fuel;
                case "material":
                    return rate + r.Lead * r.LeadRate;
                default:
                    return rate;
            }
        }

        private void MarketRateCalRate_Load(object sender, EventArgs e)
        {
            try
            {
                DataRow[] rows = ProBIDMDI.dsProject.Resources.Select("", "ResItem Asc");
                foreach (ProjectDataSet.ResourcesRow r in rows)
                {
                    decimal calc = CalcRate(r, r.ResRate);
                    // The Use column starts as "Calc Rate" only when lead or fuel adds something.
                    // A resource with nothing added starts as "Market Rate".
                    dgvRates.Rows.Add(r.ResId, r.ResItem, r.ResCat, r.ResUnit, r.ResRate.ToString(ProBIDMDI.FormationCode_Coeff),
                        calc.ToString(ProBIDMDI.FormationCode_Coeff), calc != r.ResRate ? "Calc Rate" : "Market Rate");
                }
            }
            catch (Exception ex)
            {
                ProBIDMDI.iMsgBox(ex.Message);
            }
        }

        private void dgvRates_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            decimal rate;
            // Only edits to the market-rate column that parse as a decimal update the calculated
            // cell. Other input leaves it as it was.
            if (e.RowIndex >= 0 && e.ColumnIndex == colMarketRate.Index && decimal.TryParse(Convert.ToString(dgvRates.Rows[e.RowIndex].Cells[e.ColumnIndex].Value), out rate))
                dgvRates.Rows[e.RowIndex].Cells[colCalcRate.Index].Value = CalcRate(ProBIDMDI.dsProject.Resources.FindByResId(Convert.ToInt32(dgvRates.Rows[e.RowIndex].Cells[0].Value)), rate).ToString(ProBIDMDI.FormationCode_Coeff);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a cell still being edited so the loop below reads its value.
                dgvRates.EndEdit();
                // Indexed by grid row index, so the second pass reuses the parsed values.
                decimal[] rates = new decimal[dgvRates.Rows.Count];
                foreach (DataGridViewRow dr in dgvRates.Rows)
                {
                    string s = Convert.ToString(dr.Cells[colMarketRate.Index].Value).Trim();
                    if (s == "")
                    {
                        ProBIDMDI.iMsgBox("Enter All Fields .....");
                        return;
                    }
                    if (!decimal.TryParse(s, out rates[dr.Index]))
                    {
                        ProBIDMDI.iMsgBox("Invalid Data");
                        return;
                    }
                }
                // Runs only after every row passed, so one blank or invalid row leaves the dataset
                // untouched.
                foreach (DataGridViewRow dr in dgvRates.Rows)
                {
                    ProjectDataSet.ResourcesRow r = ProBIDMDI.dsProject.Resources.FindByResId(Convert.ToInt32(dr.Cells[0].Value));
                    r.ResRate = rates[dr.Index];
                    // Any other Use value keeps the stored Lead and ResLPH.
                    if (Convert.ToString(dr.Cells[colUse.Index].Value) == "Market Rate")
                    {
                        r.Lead = 0;
                        r.ResLPH = 0;
                    }
                }
                ProBIDMDI.isSaved = false;
                Analyzer objA = ProBIDMDI.objAnalyzer;
                objA.CurrentTasksResourcesLoad();
                objA.CalculateRA();
                objA.CalcPercent();
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // If a write or analyzer step throws, the message is shown and DialogResult stays
                // unset, so the dialog remains open.
                ProBIDMDI.iMsgBox(ex.Message);
            }
        }
    }
}
