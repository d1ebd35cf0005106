using System;
using System.Windows.Forms;

namespace ProBIDplus
{
    /// <summary>
    /// Lead charge of a material: carriage over the lead distance at the lead rate (per unit of
    /// material and unit of distance), per unit and for a quantity.
    /// </summary>
    public partial class LeadCalculator : Form
    {
        public LeadCalculator()
        {
            InitializeComponent();
            txtQuantity.Text = "1";
        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            decimal lead, leadRate, qty;
            if (txtLead.Text.Trim() == "" || txtLeadRate.Text.Trim() == "" || txtQuantity.Text.Trim() == "")
            {
                ProBIDMDI.iMsgBox("Enter All Fields .....");
                return;
            }
            if (!decimal.TryParse(txtLead.Text.Trim(), out lead) || !decimal.TryParse(txtLeadRate.Text.Trim(), out leadRate)
                || !decimal.TryParse(txtQuantity.Text.Trim(), out qty))
            {
                ProBIDMDI.iMsgBox("Invalid Data");
                return;
            }
            // Example: lead 12 km at 3.50 per unit per km gives 42.00 per unit; 10 units give 420.00.
            txtCharge.Text = (lead * leadRate).ToString(ProBIDMDI.FormationCode);
            txtTotal.Text = (lead * leadRate * qty).ToString(ProBIDMDI.FormationCode);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
