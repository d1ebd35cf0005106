/*
 * Converts every stored rate in the shared master dataset to a new currency and then records the
 * new currency in AppConfig.xml. On load the form shows the current label, reads the configured
 * label from the settings file and fills a five-row grid of add-on factors. On Convert, resource
 * rates and lumpsum norm quantities are divided by the exchange rate and scaled by their
 * category's factor. Budget rates are divided by the same rate, and the budget base cost is
 * rounded to one significant digit. The settings are then written and the master is serialized.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace ProBIDplus
{
    public partial class CurrencyInput : Form
    {
        public CurrencyInput()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Any exception in this handler is swallowed, so a missing or malformed AppConfig.xml
        /// leaves the form with whatever was filled before the failure, for example both labels set
        /// but an empty grid.
        /// </summary>
        private void CurrencyInput_Load(object sender, EventArgs e)
        {
            try
            {
                txtCurrentLabel.Text = ProBIDMDI.CurrencyLabel;
                txtChangeToLabel.Text = ProBIDMDI.CurrencyLabel;
                lblChangeFrom.Text = ProBIDMDI.CurrencyLabel + " =";
                dgvInput.Columns[1].ValueType = typeof(Double);
                txtConvRate.Text = "1.0000";
                DataSet appConfData = new DataSet();
                // Only the first row of the Settings table is read, and its CurrencyLabel replaces
                // the current label as the default target currency.
                appConfData.ReadXml(ProBIDMDI.strApplicationPath + "AppConfig.xml"); DataRow row = appConfData.Tables["Settings"].Rows[0];
                txtChangeToLabel.Text = row["CurrencyLabel"].ToString();
                txtChangeToLabel.Text = row["CurrencyLabel"].ToString();
                dgvInput.Columns[1].ValueType = typeof(Double);
                dgvInput.Columns[1].DefaultCellStyle.Format = "#0.000";
                // Rows are added in a fixed order because button1_Click reads factors by row
                // index: 0 Labour, 1 Lumpsum, 2 Material, 3 Machinery, 4 Fuel. Reordering or
                // inserting rows here shifts which factor each category receives.
                dgvInput.Rows.Add();
                dgvInput.Rows[0].Cells[0].Value = "Labour";
                dgvInput.Rows[0].Cells[1].Value = "5.000";
                dgvInput.Rows.Add();
                dgvInput.Rows[1].Cells[0].Value = "Lumpsum";
                dgvInput.Rows[1].Cells[1].Value = "1.000";
                dgvInput.Rows.Add();
                dgvInput.Rows[2].Cells[0].Value = "Material";
                dgvInput.Rows[2].Cells[1].Value = "1.000";
                dgvInput.Rows.Add();
                dgvInput.Rows[3].Cells[0].Value = "Machinery";
                dgvInput.Rows[3].Cells[1].Value = "1.000";
                dgvInput.Rows.Add();
                dgvInput.Rows[4].Cells[0].Value = "Fuel";
                dgvInput.Rows[4].Cells[1].Value = "0.500";
            }
            catch
            {
            }

        }
        /// <summary>
        /// Factors are read before the confirmation prompt, so a cell that cannot be parsed raises
        /// an exception that the outer handler shows as a message, and nothing is converted.
        /// Answering No returns before any data changes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Cells set at load hold strings such as "5.000", so each value is parsed with the
                // invariant culture.
                Double labourAdon = Convert.ToDouble(dgvInput.Rows[0].Cells[1].Value, CultureInfo.InvariantCulture);
                Double lumpsumAdon = Convert.ToDouble(dgvInput.Rows[1].Cells[1].Value, CultureInfo.InvariantCulture);
                Double matrialAdon = Convert.ToDouble(dgvInput.Rows[2].Cells[1].Value, CultureInfo.InvariantCulture);
                Double machAdon = Convert.ToDouble(dgvInput.Rows[3].Cells[1].Value, CultureInfo.InvariantCulture);
                Double fuelAdon = Convert.ToDouble(dgvInput.Rows[4].Cells[1].Value, CultureInfo.InvariantCulture);
                Int64 baseCost = 0;
                string perM = "";

                string strZeros;

                if (MessageBox.Show("The entire database shall be converted to " + txtChangeToLabel.Text + ". This action cannot be reversed if you click YES.\n\nAre you sure to convert?", "LORRABEX ProBID+", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    GC.Collect();
                    // The rate is parsed with the current culture, which accepts the group
                    // separators that txtConvRate_Leave adds. A rate of 0.000 makes the division
                    // below give infinity or NaN, and Convert.ToInt64 then throws, so the error is
                    // reported before any row is touched.
                    Double conRate = Convert.ToDouble(txtConvRate.Text);
                    baseCost = Convert.ToInt64(ProBIDMDI.BudgetNormPerBaseCost / conRate);
                    // The converted base cost is cut to its leading digit followed by zeros. With
                    // 10000000 and a rate of 3, 3333333.33 rounds to 3333333, which has 7 digits,
                    // so six zeros follow the 3 and give 3000000. perM is then the whole millions,
                    // 3, and any base cost below 1000000 gives 0.
                    strZeros = "";
                    for (int i = 1; i < baseCost.ToString().Length; i++) strZeros += "0";
                    baseCost = Convert.ToInt64(baseCost.ToString()[0] + strZeros);
                    perM = Convert.ToInt32(baseCost / 1000000).ToString();
                    // Categories are compared trimmed and case-insensitively. Lumpsum resources
                    // keep their own rates, and the norms that use them are scaled instead.
                    foreach (MasterDataSet.ResourcesRow row in ProBIDMDI.dsMaster.Resources.Rows)
                    {
                        if (row.ResCat.ToString().Trim().ToLower() != "lumpsum")
                        {
                            Double rate, lead, basic;
                            rate = Convert.ToDouble(row.ResRate);
                            lead = Convert.ToDouble(row.LeadRate);
                            basic = Convert.ToDouble(row.ResBasicCost);
                            rate = rate / conRate;
                            lead = lead / conRate;
                            basic = basic / conRate;
                            // Labour takes the labour factor and has its lead rate cleared, while
                            // its basic cost is left as stored. Material applies the material
                            // factor to all three values, and every other category applies the
                            // machinery factor.
                            if (row.ResCat.ToString().Trim().ToLower() == "labour")
                            {
                                row.ResRate = Convert.ToDecimal(rate * labourAdon);
                                row.LeadRate = Convert.ToDecimal(0);
                            }
                            else if (row.ResCat.ToString().Trim().ToLower() == "material")
                            {
                                row.ResRate = Convert.ToDecimal(rate * matrialAdon);
                                row.LeadRate = Convert.ToDecimal(lead * matrialAdon);
                                row.ResBasicCost = Convert.ToDecimal(basic * matrialAdon);
                            }
                            else
                            {
                                row.ResRate = Convert.ToDecimal(rate * machAdon);
                                row.LeadRate = Convert.ToDecimal(lead * machAdon);
                                row.ResBasicCost = Convert.ToDecimal(basic * machAdon);
                            }
                        }
                        else
                        {
                            // Each norm row whose ResId text equals this resource's trimmed ResId
                            // is rescaled. For example, a quantity of 2 with factor 1 and a rate
                            // of 4 becomes 0.5.
                            DataRow[] arr1 = ProBIDMDI.dsMaster.Norms.Select("ResId='" + row["ResId"].ToString().Trim() + "'");
                            foreach (DataRow s1 in arr1)
                            {
                                Double normsQty;
                                normsQty = Convert.ToDouble(s1["NormsQty"]);
                                normsQty = normsQty * lumpsumAdon / conRate;
                                s1["NormsQty"] = normsQty;
                            }
                        }
                    }
                    // Both values are rounded to whole numbers before they are compared. Budget
                    // rows whose Per10Mil equals the old base cost take the new rounded base cost.
                    // Every other row has its RatePerCost divided by the exchange rate.
                    foreach (MasterDataSet.BudgetDataRow s2 in ProBIDMDI.dsMaster.BudgetData.Rows)
                    {
                        Double Per10Mil;
                        Per10Mil = Convert.ToDouble(s2.Per10Mil);
                        if (Convert.ToInt64(Per10Mil) != Convert.ToInt64(ProBIDMDI.BudgetNormPerBaseCost))
                        {
                            Double rate;
                            rate = Convert.ToDouble(s2.RatePerCost);
                            rate = rate / conRate;
                            s2.RatePerCost = Convert.ToDecimal(rate);
                        }
                        else
                        {
                            s2.Per10Mil = baseCost;
                        }
                    }
                }
                else
                {
                    return;
                }

                string oldLabel = ProBIDMDI.CurrencyLabel, oldNormLabel = ProBIDMDI.BudgetNormperMillion;
                try
                {
                    // Settings are written only after the dataset has been rescaled. If they
                    // cannot be written, the master is read back from its file and the labels are
                    // put back, so nothing is converted and nothing is saved.
                    DataSet appConfData = new DataSet();
                    appConfData.ReadXml(ProBIDMDI.strApplicationPath + "AppConfig.xml");
                    DataRow row = appConfData.Tables["Settings"].Rows[0];
                    ProBIDMDI.CurrencyLabel = txtChangeToLabel.Text;
                    // With the target label USD and a perM of 3, the norm label becomes
                    // Coefft./USD 3 Million, and NormPerMillion stores the rounded base cost, for
                    // example 3000000.
                    ProBIDMDI.BudgetNormperMillion = "Coefft./" + ProBIDMDI.CurrencyLabel + " " + perM + " Million";
                    row["CurrencyLabel"] = txtChangeToLabel.Text;
                    row["NormPerMillion"] = baseCost.ToString();
                    row["BudgetNormLabel"] = ProBIDMDI.BudgetNormperMillion;
                    appConfData.Tables["Settings"].AcceptChanges();
                    appConfData.WriteXml(ProBIDMDI.strApplicationPath + "AppConfig.xml");

                }
                catch (Exception ex)
                {
                    ProBIDMDI.objMDI.LoadMaster();
                    ProBIDMDI.CurrencyLabel = oldLabel;
                    ProBIDMDI.BudgetNormperMillion = oldNormLabel;
                    ProBIDMDI.iMsgBox(ex.Message);
                    return;
                }

                // The converted master is saved to ProBIDMaster.pbm only after the settings were
                // written. An exception at this step is ignored, and the success message below
                // still appears.
                try
                {
                    ProBIDMasterFile mf = new ProBIDMasterFile();
                    mf.Data = ProBIDMDI.dsMaster;
                    ProBIDMDI.PMFSerialize(ProBIDMDI.strApplicationPath + @"ProBIDMaster.pbm", mf);
                }
                catch
                {
                }
                ProBIDMDI.iMsgBox("Rate Convertion Succeeded.\nYou may have to adjust rates and costs in resource table, fuel in Project/Options and in Indirect Budget according to the project local resources.");
                // The form closes only on this path; a settings failure returns and an error in
                // the outer handler leaves it open.
                Close();
            }
            catch (Exception ex)
            {
                ProBIDMDI.iMsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Key handling is passed to the shared handler on the MDI form.
        /// </summary>
        private void txtConvRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            ProBIDMDI.objMDI.txtDouble_KeyPress(sender, e);
        }

        /// <summary>
        /// Reformats the rate when focus leaves the box, so 1234.5 becomes 1,234.500 in a culture
        /// with comma groups and point decimals. Text that cannot be parsed is replaced by 0.000.
        /// </summary>
        private void txtConvRate_Leave(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            try
            {
                txt.Text = Convert.ToDouble(txt.Text).ToString("#,#0.000#");
            }
            catch
            {
                txt.Text = "0.000";
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Handling DataError with an empty body keeps the grid from showing its default error
        /// dialog when typed text cannot be converted to Double.
        /// </summary>
        private void dvgCat_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Keeps the right-hand side of the rate sentence in step with the target label, so typing
        /// USD shows 1 USD.
        /// </summary>
        private void txtChangeToLabel_TextChanged(object sender, EventArgs e)
        {
            try
            {
                lblChangeToCurrency.Text = "1 " + txtChangeToLabel.Text;
            }
            catch
            {
            }

        }


    }
}
