/*
 * Loads three shared ProBIDMDI settings into text boxes when the form loads and writes them back
 * when OK is clicked. Both numbers are parsed before any setting is assigned, so a non-numeric
 * entry leaves all three settings unchanged, shows a message and keeps the dialog open for another
 * try.
 */
using System;
using System.Windows.Forms;

namespace ProBIDplus
{
    /// <summary>
    /// Shows the inputs the Methodology report is built from (share of costliest tasks, heading,
    /// mobilization duration) and keeps what the user changes.
    /// </summary>
    public partial class frmSyncInputs : Form
    {
        public frmSyncInputs()
        {
            InitializeComponent();
        }

        private void frmSyncInputs_Load(object sender, EventArgs e)
        {
            txtTOPNPercent.Text = ProBIDMDI.MethodTOPNPercent.ToString();
            txtHeader.Text = ProBIDMDI.MethodologyHeader;
            txtMobDuration.Text = ProBIDMDI.MobilizationDuration.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToDecimal parses with the current culture and throws on an empty box or
                // on text such as "ten"; the catch below handles both cases.
                decimal TOPN = Convert.ToDecimal(txtTOPNPercent.Text);
                decimal MobDuration = Convert.ToDecimal(txtMobDuration.Text);
                ProBIDMDI.MethodTOPNPercent = TOPN;
                ProBIDMDI.MobilizationDuration = MobDuration;
                ProBIDMDI.MethodologyHeader = txtHeader.Text;
                // Assigning DialogResult closes a modal dialog; the catch path never sets it.
                this.DialogResult = DialogResult.OK;
            }
            catch
            {
                ProBIDMDI.wMsgBox("Percentage and duration must have numeric values");
            }
        }
    }
}
