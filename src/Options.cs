/*
 * Shows the fuel rate, the three overheads and the decimal places of amounts and coefficients, and
 * saves them on OK. Each overhead's Misc row, created if absent, decides on load whether its box
 * shows a stored constant or the current project average. On OK, all four numbers must parse
 * before anything is written; the values then go to ProBIDMDI, ProjectInfo, Misc and, for constant
 * overheads, to every Boq row, and the analyzer is told to reformat.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ProBIDplus
{
    /// <summary>
    /// Project options that the rate analysis reads: the fuel rate, the overhead percentages (one
    /// value for every task when "Same for all tasks" is ticked, kept in the project's Misc rows
    /// 31-33) and the number formats. Kept when confirmed with OK.
    /// </summary>
    public partial class Options : Form
    {
        /// <summary>
        /// Parallel arrays indexed 0 to 2 for AdminFixed, AdminRunning and OperatingProfit:
        /// txtOverheads[i], chkOverheads[i], MiscIds[i] and BoqColumns[i] belong together, so their
        /// orders must stay aligned.
        /// </summary>
        private TextBox[] txtOverheads;
        private CheckBox[] chkOverheads;
        private static readonly int[] MiscIds = { 31, 32, 33 };
        private static readonly string[] BoqColumns = { "AdminFixed", "AdminRuning", "OperatingProfit" };

        public Options()
        {
            InitializeComponent();
            txtOverheads = new TextBox[] { txtAdminFixed, txtAdminRunning, txtOperatingProfit };
            chkOverheads = new CheckBox[] { chkAdminFixed, chkAdminRunning, chkOperatingProfit };
        }

        private DataRow MiscRow(int i)
        {
            // Takes the first row with that MId; when none exists one is added with Constant "n"
            // and Value 0, so just opening the dialog can add rows to Misc.
            DataRow[] rows = ProBIDMDI.dsProject.Misc.Select("MId='" + MiscIds[i] + "'");
            return rows.Length > 0 ? rows[0] : ProBIDMDI.dsProject.Misc.AddMiscRow(MiscIds[i], "n", 0);
        }

        private void Options_Load(object sender, EventArgs e)
        {
            try
            {
                txtFuel.Text = ProBIDMDI.Fuel.ToString(ProBIDMDI.FormationCode_Coeff);
                decimal[] averages = { ProBIDMDI.AdminFixed, ProBIDMDI.AdminRunning, ProBIDMDI.OperatingProfit };
                for (int i = 0; i < 3; i++)
                {
                    DataRow dr = MiscRow(i);
                    chkOverheads[i].Checked = dr["Constant"].ToString().ToLower() == "y";
                    // A constant overhead (Constant "y" in any case) shows its stored Value, any
                    // other the project average; e.g. with FormationCode_Coeff "F3" an average of
                    // 12.5 shows as 12.500.
                    txtOverheads[i].Text = (chkOverheads[i].Checked ? Convert.ToDecimal(dr["Value"]) : averages[i]).ToString(ProBIDMDI.FormationCode_Coeff);
                    txtOverheads[i].Enabled = chkOverheads[i].Checked;
                }
                // FormationCode "N2" gives 2; a value above the control's Maximum (4 for amounts,
                // 6 for coefficients) throws and ends in the catch below.
                nudAmountDecimals.Value = Convert.ToDecimal(ProBIDMDI.FormationCode.Substring(1));
                nudCoeffDecimals.Value = Convert.ToDecimal(ProBIDMDI.FormationCode_Coeff.Substring(1));
            }
            catch (Exception ex)
            {
                ProBIDMDI.iMsgBox(ex.Message);
            }
        }

        private void chkConstant_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < 3; i++)
                txtOverheads[i].Enabled = chkOverheads[i].Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabled overhead boxes still hold the averages shown on load, so they must
                // parse too; the loop stops at the first empty or unparsable box and gives it the
                // focus.
                TextBox[] inputs = { txtFuel, txtAdminFixed, txtAdminRunning, txtOperatingProfit };
                decimal[] values = new decimal[4];
                for (int i = 0; i < 4; i++)
                {
                    if (inputs[i].Text.Trim() == "")
                    {
                        ProBIDMDI.iMsgBox("Enter All Fields .....");
                        inputs[i].Focus();
                        return;
                    }
                    if (!decimal.TryParse(inputs[i].Text.Trim(), out values[i]))
                    {
                        ProBIDMDI.iMsgBox("Invalid Data");
                        inputs[i].Focus();
                        return;
                    }
                }
                ProBIDMDI.Fuel = values[0];
                ProBIDMDI.dsProject.ProjectInfo.Rows[0]["FuelValue"] = values[0];
                Analyzer objA = ProBIDMDI.objAnalyzer;
                TextBox[] analyzerBoxes = { objA.txtAdminFixed, objA.txtAdminRunning, objA.txtOperationProfit };
                for (int i = 0; i < 3; i++)
                {
                    DataRow dr = MiscRow(i);
                    dr["Constant"] = chkOverheads[i].Checked ? "y" : "n";
                    // The analyzer's matching box is editable only while the overhead is not
                    // constant, the reverse of this dialog's own boxes.
                    analyzerBoxes[i].Enabled = !chkOverheads[i].Checked;
                    if (!chkOverheads[i].Checked)
                        continue;
                    // A constant overhead is written to every task, as the task band would.
                    dr["Value"] = values[i + 1];
                    foreach (ProjectDataSet.BoqRow boq in ProBIDMDI.dsProject.Boq.Rows)
                        boq[BoqColumns[i]] = values[i + 1];
                }
                // E.g. 2 amount decimals and 3 coefficient decimals give "N2" and "F3". If any
                // step above throws, the writes already done stay in place.
                ProBIDMDI.FormationCode = "N" + nudAmountDecimals.Value;
                ProBIDMDI.FormationCode_Coeff = "F" + nudCoeffDecimals.Value;
                objA.ChangeFormation();
                ProBIDMDI.isSaved = false;
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ProBIDMDI.iMsgBox(ex.Message);
            }
        }
    }
}
