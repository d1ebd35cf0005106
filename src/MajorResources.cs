using System;
using System.Windows.Forms;

namespace ProBIDplus
{
    /// <summary>
    /// Asks the share of the contract amount that makes a resource major in the Major Resource
    /// Summary (ProBIDMDI.RiskFactor, read from AppConfig.xml at start) and keeps it for this run.
    /// </summary>
    public partial class MajorResources : Form
    {
        public MajorResources()
        {
            InitializeComponent();
        }

        private void MajorResources_Load(object sender, EventArgs e)
        {
            txtRiskFactor.Text = ProBIDMDI.RiskFactor.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                ProBIDMDI.RiskFactor = Convert.ToDecimal(txtRiskFactor.Text);
                this.DialogResult = DialogResult.OK;
            }
            catch
            {
                ProBIDMDI.wMsgBox("The share must have a numeric value");
            }
        }
    }
}
