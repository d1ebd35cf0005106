using System;
using System.Windows.Forms;

namespace ProBIDplus
{
    /// <summary>
    /// Rate of the Analyzer's current material (CurrentRes) built up from its basic cost, other
    /// charges and lead: the rate at source becomes the resource's rate, the lead and lead rate
    /// are kept beside it, so that its calculated rate is the rate at site.
    /// </summary>
    public partial class MaterialRate : Form
    {
        private Analyzer objA;
        private ProjectDataSet.ResourcesRow resRow;
        private decimal basic, other, lead, leadRate;

        public MaterialRate()
        {
            InitializeComponent();
        }

        private void MaterialRate_Load(object sender, EventArgs e)
        {
            try
            {
                objA = ProBIDMDI.objAnalyzer;
                resRow = ProBIDMDI.dsProject.Resources.FindByResId(objA.CurrentRes);
                txtResource.Text = resRow.ResItem + " (" + resRow.ResUnit + ")";
                // A rate not yet built up here counts as all basic cost.
                decimal basicCost = resRow.ResBasicCost > 0 && resRow.ResBasicCost <= resRow.ResRate ? resRow.ResBasicCost : resRow.ResRate;
                txtBasicCost.Text = basicCost.ToString(ProBIDMDI.FormationCode_Coeff);
                txtOther.Text = (resRow.ResRate - basicCost).ToString(ProBIDMDI.FormationCode_Coeff);
                txtLead.Text = resRow.Lead.ToString(ProBIDMDI.FormationCode_Coeff);
                txtLeadRate.Text = resRow.LeadRate.ToString(ProBIDMDI.FormationCode_Coeff);
                txtNormsQty.Text = objA.NormsQtyVal.ToString(ProBIDMDI.FormationCode_Coeff);
                Calculate();
            }
            catch (Exception ex)
            {
                ProBIDMDI.iMsgBox(ex.Message);
            }
        }

        /// <summary>Reads the inputs and shows the rates; false (with its message) on an empty or non-numeric field.</summary>
        private bool Calculate()
        {
            TextBox[] inputs = { txtBasicCost, txtOther, txtLead, txtLeadRate };
            foreach (TextBox txt in inputs)
            {
                if (txt.Text.Trim() == "")
                {
                    ProBIDMDI.iMsgBox("Enter All Fields .....");
                    txt.Focus();
                    return false;
                }
            }
            if (!decimal.TryParse(txtBasicCost.Text.Trim(), out basic) || !decimal.TryParse(txtOther.Text.Trim(), out other)
                || !decimal.TryParse(txtLead.Text.Trim(), out lead) || !decimal.TryParse(txtLeadRate.Text.Trim(), out leadRate))
            {
                ProBIDMDI.iMsgBox("Invalid Data");
                return false;
            }
            // Example: basic 200 + other 20 = 220 at source; lead 10 km at 3 gives 250 at site.
            decimal siteRate = basic + other + lead * leadRate;
            txtRate.Text = (basic + other).ToString(ProBIDMDI.FormationCode);
            txtSiteRate.Text = siteRate.ToString(ProBIDMDI.FormationCode);
            txtTaskCost.Text = (siteRate * objA.NormsQtyVal).ToString(ProBIDMDI.FormationCode);
            return true;
        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            Calculate();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Calculate())
                    return;
                resRow.ResBasicCost = basic;
                resRow.ResRate = basic + other;
                resRow.Lead = lead;
                resRow.LeadRate = leadRate;
                ProBIDMDI.isSaved = false;
                objA.CalculateRA();
                objA.CalcPercent();
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ProBIDMDI.iMsgBox(ex.Message);
            }
        }
    }
}
