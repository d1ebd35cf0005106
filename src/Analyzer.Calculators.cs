/*
 * Three calculators work on the project resource picked in a resource grid. Each one asks for
 * numbers through AskValues, writes the result into that ResourcesRow in ProBIDMDI.dsProject,
 * marks the project unsaved and reloads the current-task resources so the grids show the new
 * values. AskValues builds its dialog at run time and copies numbers back into the caller's array
 * only after every field parses, so on cancel the array keeps its starting values. Any exception
 * inside a calculator is caught and shown as a message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ProBIDplus
{
    /// <summary>
    /// The Analyzer's tools on the selected resource: output, carriage and rent calculators, and
    /// the Evaluate Formula button.
    /// </summary>
    public partial class Analyzer : Form
    {
        /// <summary>
        /// Output of a machine per hour from its capacity, cycle time and efficiency; kept in the
        /// resource's ResOutPut (the Output column).
        /// </summary>
        protected internal void OutputCalculator()
        {
            try
            {
                // flgCurrOrProject true means the current-task grid, otherwise the project grid.
                DataGridView dgv = flgCurrOrProject ? dgvCurTaskResources : dgvPrjResources;
                ProjectDataSet.ResourcesRow rw = SelectedResource(dgv);
                // Defaults: capacity 1, cycle 1 minute, efficiency 100%.
                decimal[] v = { 1, 1, 100 };
                if (!AskValues("Output Calculator - " + rw.ResItem, new string[] { "Capacity per cycle", "Cycle time (minutes)", "Efficiency (%)" }, v))
                    return;
                // Capacity times cycles per hour times efficiency, evaluated left to right. For
                // example, 2 per cycle, a 5-minute cycle and 80% give 2*60=120, /5=24, *80=1920,
                // /100=19.2. A cycle time of 0 throws DivideByZeroException, which the catch below
                // shows.
                decimal output = v[0] * 60 / v[1] * v[2] / 100;
                // ResOutPut holds text, formatted with the coefficient format.
                rw.ResOutPut = output.ToString(ProBIDMDI.FormationCode_Coeff);
                ProBIDMDI.isSaved = false;
                CurrentTasksResourcesLoad();
                ProBIDMDI.iMsgBox("Output of " + rw.ResItem + " : " + rw.ResOutPut + " per hour");
            }
            catch (Exception ex)
            {
                ProBIDMDI.iMsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Carriage by a hauling machine over a lead: trips and output per hour, and the carriage
        /// cost per unit from the machine's calculated rate (rate + fuel) as the grid shows it.
        /// </summary>
        protected internal void CarriageCalculator()
        {
            try
            {
                DataGridView dgv = flgCurrOrProject ? dgvCurTaskResources : dgvPrjResources;
                ProjectDataSet.ResourcesRow rw = SelectedResource(dgv);
                // The rate is read from the grid cell before the dialog opens, so the cost uses
                // the calculated rate as displayed in the grid, not a recomputed one.
                decimal calcRate = Convert.ToDecimal(dgv.Rows[dgv.SelectedCells[0].RowIndex].Cells[flgCurrOrProject ? "ColCalcRate" : "prjCalcRate"].Value);
                decimal[] v = { 1, 1, 20, 10 };
                if (!AskValues("Carriage Calculator - " + rw.ResItem, new string[] { "Capacity per trip", "Lead (km)", "Average speed (km/h)", "Loading and unloading (minutes)" }, v))
                    return;
                // One trip takes the loading time plus travel out and back in minutes. For
                // example, a 5 km lead at 20 km/h and 10 minutes loading gives 2*5/20*60=30, so 40
                // minutes and 60/40=1.5 trips per hour. A speed of 0 or a zero total throws and is
                // caught.
                decimal trips = 60 / (v[3] + 2 * v[1] / v[2] * 60);
                decimal output = trips * v[0];
                rw.ResOutPut = output.ToString(ProBIDMDI.FormationCode_Coeff);
                ProBIDMDI.isSaved = false;
                CurrentTasksResourcesLoad();
                // Cost per unit is the hourly rate over hourly output. With capacity 10 the output
                // is 15, so a rate of 600 gives 40.
                ProBIDMDI.iMsgBox("Trips per hour : " + trips.ToString(ProBIDMDI.FormationCode_Coeff) + "\nOutput per hour : " + rw.ResOutPut +
                    "\nCarriage cost per unit : " + (calcRate / output).ToString(ProBIDMDI.FormationCode) + " " + ProBIDMDI.CurrencyLabel);
            }
            catch (Exception ex)
            {
                ProBIDMDI.iMsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Ownership cost (rent) of a machine of the current task: its ownership figures are
        /// edited, and the current-task grid works out the rent as it always does (CalcRent).
        /// </summary>
        protected internal void RentCalculator(string strFor)
        {
            try
            {
                // strRentfor is kept lowercase in a field. "p" selects the project grid, and any
                // other value selects the current-task grid.
                strRentfor = strFor.ToLower();
                ProjectDataSet.ResourcesRow rw = SelectedResource(strRentfor == "p" ? dgvPrjResources : dgvCurTaskResources);
                // The dialog is pre-filled with the resource's present ownership figures.
                decimal[] v = { rw.ResBasicCost, rw.Depreciation, rw.ResLife, rw.MaintanceComp, rw.InterestRate, rw.EquipmentLife };
                if (!AskValues("Rent Calculator - " + rw.ResItem, new string[] { "Basic cost", "Depreciation (%)", "Life (years)", "Maintenance (% of depreciation)", "Interest rate (%)", "Interest period (years)" }, v))
                    return;
                // The fields are written only after OK, so cancelling leaves the row untouched.
                rw.ResBasicCost = v[0];
                rw.Depreciation = v[1];
                rw.ResLife = v[2];
                rw.MaintanceComp = v[3];
                rw.InterestRate = v[4];
                rw.EquipmentLife = v[5];
                ProBIDMDI.isSaved = false;
                CurrentTasksResourcesLoad();
                // The rent is read back from the reloaded current-task grid, matching ResId in
                // column 0. If the resource is not listed there, no message appears.
                foreach (DataGridViewRow dr in dgvCurTaskResources.Rows)
                    if (Convert.ToInt32(dr.Cells[0].Value) == rw.ResId)
                        ProBIDMDI.iMsgBox("Rent of " + rw.ResItem + " : " + Convert.ToDecimal(dr.Cells["CalcRent"].Value).ToString(ProBIDMDI.FormationCode) + " " + ProBIDMDI.CurrencyLabel);
            }
            catch (Exception ex)
            {
                ProBIDMDI.iMsgBox(ex.Message);
            }
        }

        private void btnFormula_Click(object sender, EventArgs e)
        {
            try
            {
                EvalFormula();
            }
            catch (Exception ex)
            {
                ProBIDMDI.wMsgBox(ex.Message);
            }
        }

        /// <summary>The project resource of the selected row of the given resource grid.</summary>
        private ProjectDataSet.ResourcesRow SelectedResource(DataGridView dgv)
        {
            // Column 0 holds ResId, and the row is that of the first selected cell. With no cell
            // selected this throws, and the calling calculator's catch reports it.
            return ProBIDMDI.dsProject.Resources.FindByResId(Convert.ToInt32(dgv.Rows[dgv.SelectedCells[0].RowIndex].Cells[0].Value));
        }

        /// <summary>
        /// Asks the values in a plain dialog, showing the given ones; false when cancelled. An empty
        /// or non-numeric field is refused with its message.
        /// </summary>
        private bool AskValues(string title, string[] captions, decimal[] values)
        {
            using (Form frm = new Form())
            {
                frm.Text = title;
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.MinimizeBox = frm.MaximizeBox = frm.ShowInTaskbar = false;
                // Each caption takes 28 pixels of height, plus 50 for the buttons. Three captions
                // give 134.
                frm.ClientSize = new Size(320, 28 * captions.Length + 50);
                TextBox[] txt = new TextBox[captions.Length];
                for (int i = 0; i < captions.Length; i++)
                {
                    frm.Controls.Add(new Label { Text = captions[i], Location = new Point(12, 15 + 28 * i), Size = new Size(190, 20) });
                    // The values are shown with the current culture, the same culture TryParse
                    // reads back.
                    txt[i] = new TextBox { Name = "txt" + i, Text = values[i].ToString(), Location = new Point(205, 12 + 28 * i), Size = new Size(100, 20) };
                    frm.Controls.Add(txt[i]);
                }
                Button btnOk = new Button { Text = "OK", Location = new Point(149, 28 * captions.Length + 15), Size = new Size(75, 23) };
                Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(230, 28 * captions.Length + 15), Size = new Size(75, 23) };
                // OK has no DialogResult of its own, so this handler can refuse bad input and keep
                // the dialog open. Setting frm.DialogResult closes it.
                btnOk.Click += delegate
                {
                    // Values are parsed into a separate array, so the caller's array changes only
                    // when every field is valid.
                    decimal[] read = new decimal[txt.Length];
                    for (int i = 0; i < txt.Length; i++)
                    {
                        if (txt[i].Text.Trim() == "")
                        {
                            ProBIDMDI.iMsgBox("Enter All Fields .....");
                            txt[i].Focus();
                            return;
                        }
                        if (!decimal.TryParse(txt[i].Text.Trim(), out read[i]))
                        {
                            ProBIDMDI.iMsgBox("Invalid Data");
                            txt[i].Focus();
                            return;
                        }
                    }
                    read.CopyTo(values, 0);
                    frm.DialogResult = DialogResult.OK;
                };
                frm.Controls.Add(btnOk);
                frm.Controls.Add(btnCancel);
                // Enter presses OK and Esc presses Cancel.
                frm.AcceptButton = btnOk;
                frm.CancelButton = btnCancel;
                // Closing the window any other way also returns false.
                return frm.ShowDialog(this) == DialogResult.OK;
            }
        }
    }
}
