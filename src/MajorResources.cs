using System;
using System.Windows.Forms;

namespace ProBIDplus
{
    /// <summary>
    /// Asks the labour, lumpsum, machinery and material amounts of the Major Resource Summary and
    /// keeps them in the Analyzer's ResAmt as "labour;lumpsum;machinery;material".
    /// </summary>
    public partial class MajorResources : Form
    {
        public MajorResources()
        {
            InitializeComponent();
        }

        private void MajorResources_Load(object sender, EventArgs e)
        {
            string[] Amt = (ProBIDMDI.objAnalyzer.ResAmt ?? "0;0;0;0").Split(';');
            txtLabour.Text = Amt[0];
            txtLumpsum.Text = Amt[1];
            txtMachinery.Text = Amt[2];
            txtMaterial.Text = Amt[3];
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                ProBIDMDI.objAnalyzer.ResAmt = Convert.ToDecimal(txtLabour.Text) + ";" + Convert.ToDecimal(txtLumpsum.Text) + ";"
                    + Convert.ToDecimal(txtMachinery.Text) + ";" + Convert.ToDecimal(txtMaterial.Text);
                this.DialogResult = DialogResult.OK;
            }
            catch
            {
                ProBIDMDI.wMsgBox("All amounts must have numeric values");
            }
        }
    }
}
