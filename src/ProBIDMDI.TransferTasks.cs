/*
 * Exports the project's bill of quantities (BOQ) into a running Microsoft Project instance through
 * COM automation, one task row at a time. TransferTasks writes the fixed rows Mobilization,
 * DateOfStart, AdminFixed and AdminRunning. It then hands the BOQ rows to BeforeSynchronization or
 * AfterSynchronization, depending on isPrjExported, and closes with Operating Profit and End of
 * Project. All methods share a row counter passed by ref, and the row number doubles as the task
 * ID inside Predecessors text such as "2SS+3". On the AfterSynchronization path, rows without
 * predecessors are held in alAdditionalTasks and inserted later by InsertPredecessors, with AddCnt
 * counting the inserted rows.
 */
using System;
using System.Collections;

using System.Windows.Forms;
using System.Data;
using MSProject;


namespace ProBIDplus
{
    public partial class ProBIDMDI : System.Windows.Forms.Form
    {
        #region CODE
        /// <summary>
        /// Builds the schedule top to bottom. Each write selects a row and field with
        /// SelectTaskField, then calls SetTaskField for the same row. Every Missing.Value fills an
        /// optional COM parameter, so Project uses its own default for it.
        /// </summary>
        private void TransferTasks()
        {
            // A failure at any step is shown and rethrown; rows already written before it remain
            // in Project.
            try
            {
                DataRow dr = dsProject.ProjectInfo.Rows[0];
                
                DateTime enDate = stDate;
                int iDateOFStartId = 0;
                enDate.AddMonths(Convert.ToInt32(Duration));


                // Rows are numbered from 1, so Mobilization is row 1 and starts at stDate.
                // Predecessors text written later relies on row numbers matching task IDs.
                int iRow = 1;
                object omissing = System.Reflection.Missing.Value;

                (objMSP as _MSProject).OptionsView(omissing, 1, omissing, omissing, omissing, omissing, omissing, omissing, omissing, omissing, omissing, omissing, omissing, omissing, omissing, omissing, omissing, omissing, omissing, omissing);

                (objMSP as _MSProject).SelectTaskField(iRow, "Name", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value,System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                (objMSP as _MSProject).SetTaskField("Name", "Mobilization", System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

                (objMSP as _MSProject).SelectTaskField(iRow, "Start", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                (objMSP as _MSProject).SetTaskField("Start", stDate.ToShortDateString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

                (objMSP as _MSProject).SelectTaskField(iRow, "Duration", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                (objMSP as _MSProject).SetTaskField("Duration", MobilizationDuration.ToString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

                // Kept so the final selection can go back to the row just after Mobilization.
                int iMobilizaId = iRow;

                iRow++;

                (objMSP as _MSProject).SelectTaskField(iRow, "Name", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                (objMSP as _MSProject).SetTaskField("Name", "DateOfStart", System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

                (objMSP as _MSProject).SelectTaskField(iRow, "Duration", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                (objMSP as _MSProject).SetTaskField("Duration", "0", System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

                // DateOfStart is the zero-duration row 2. A BOQ task that is not chained to
                // another row is linked to it start-to-start with LagDays of lag.
                iDateOFStartId = iRow;

                // OutlineIndent acts on the current selection, which is still the DateOfStart row
                // at this point, because AdminFixed has not been selected yet.
                iRow++;

                (objMSP as _MSProject).OutlineIndent(1);

                (objMSP as _MSProject).SelectTaskField(iRow, "Name", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                (objMSP as _MSProject).SetTaskField("Name", "AdminFixed", System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

                (objMSP as _MSProject).SelectTaskField(iRow, "Fixed Cost", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                (objMSP as _MSProject).SetTaskField("Fixed Cost", amtAdminFixed.ToString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

                (objMSP as _MSProject).SelectTaskField(iRow, "Duration", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                (objMSP as _MSProject).SetTaskField("Duration", AdminFixedDuration.ToString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

                // AdminRunning fills the rest of the project, treating Duration as months of 30
                // days. For example, Duration 6 and AdminFixedDuration 20 give 6*30-20 = 160.
                // Operating Profit below uses the same figure.
                iRow++;

                (objMSP as _MSProject).SelectTaskField(iRow, "Name", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                (objMSP as _MSProject).SetTaskField("Name", "AdminRunning", System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

                (objMSP as _MSProject).SelectTaskField(iRow, "Fixed Cost", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                (objMSP as _MSProject).SetTaskField("Fixed Cost", amtAdminRunning.ToString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

                (objMSP as _MSProject).SelectTaskField(iRow, "Duration", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                (objMSP as _MSProject).SetTaskField("Duration", (Duration * 30 - AdminFixedDuration).ToString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

                // BeforeSynchronization lays out every BOQ row in sort order. AfterSynchronization
                // places only rows that carry predecessors and queues the rest for insertion.
                iRow++;

                // Synchronize Operation
                if (!isPrjExported)
                    this.BeforeSynchronization(ref iRow, iDateOFStartId);
                else
                {
                    // Reset first, because AfterSynchronization adds one per queued task and
                    // InsertPredecessors adds one per heading row it inserts.
                    this.AddCnt = 0;
                    this.AfterSynchronization(ref iRow, iDateOFStartId);
                    // The iRow returned by AfterSynchronization counts only rows it wrote
                    // directly, so adding AddCnt moves Operating Profit below the inserted rows.
                    // For example, 20 plus two queued tasks and one new heading gives 23.
                    iRow = iRow + this.AddCnt;
                }

                (objMSP as _MSProject).SelectTaskField(iRow, "Name", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                (objMSP as _MSProject).SetTaskField("Name", "Operating Profit", System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

                (objMSP as _MSProject).SelectTaskField(iRow, "Fixed Cost", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                (objMSP as _MSProject).SetTaskField("Fixed Cost", amtOperationProfit.ToString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

                (objMSP as _MSProject).SelectTaskField(iRow, "Duration", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                (objMSP as _MSProject).SetTaskField("Duration", (Duration * 30 - AdminFixedDuration).ToString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

                // End of Project, written next, is a zero-duration row like DateOfStart.
                iRow++;

                (objMSP as _MSProject).SelectTaskField(iRow, "Name", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                (objMSP as _MSProject).SetTaskField("Name", "End of Project", System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

                (objMSP as _MSProject).SelectTaskField(iRow, "Duration", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                (objMSP as _MSProject).SetTaskField("Duration", "0", System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

                // After the last row, the selection returns to the Name cell of iMobilizaId + 1,
                // the DateOfStart row.
                iRow++;

                (objMSP as _MSProject).SelectTaskField(iMobilizaId + 1, "Name", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            }
            catch (Exception ex)
            {
                // The message is shown here, then rethrown with its original stack, so the caller
                // still has to handle it.
                iMsgBox(ex.Message);
                throw;
            }
        }

        

        /// <summary>
        /// Writes every BOQ row, sorted by MySrNo. A heading row is written whenever the normalized
        /// section changes, followed by one task row per BOQ row with duration, a start-to-start
        /// predecessor, quantity, unit and resource text. iRow ends one past the last task row.
        /// </summary>
        private void BeforeSynchronization(ref int iRow, int iDateOFStartId)
        {
            // The seed "!" matches no normalized section unless one is literally "!", so the first
            // BOQ row opens a group.
            string sCurrSection = "!";
            int iGroupStartRow = iRow;

            DataView dv = dsProject.Boq.DefaultView;
            dv.Sort = "MySrNo";

            foreach (DataRowView drv in dv)
            {
                ProjectDataSet.BoqRow drBOQ = (ProjectDataSet.BoqRow)drv.Row;

                // Sections are compared upper-cased and trimmed, so "Earth " and "EARTH" share a
                // group. An empty value becomes "Blank Section", and the heading shows this
                // normalized text.
                string sSection = drBOQ["Section"].ToString().ToUpper().Trim();
                if (sSection == null || sSection == "")
                    sSection = "Blank Section";

                bool bCreatedGroup = false;

                // The heading is written and outdented, and its row is remembered so the task
                // right under it can be recognized.
                if (sSection != sCurrSection)
                {
                    sCurrSection = sSection;
                    (objMSP as _MSProject).SelectTaskField(iRow, "Name", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value,System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                    (objMSP as _MSProject).SetTaskField("Name", sSection, System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

                    (objMSP as _MSProject).OutlineOutdent(1);
                    iGroupStartRow = iRow;
                    bCreatedGroup = true;
                    iRow++;
                }

                (objMSP as _MSProject).SelectTaskField(iRow, "Name", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                (objMSP as _MSProject).SetTaskField("Name", drBOQ["ActivityBrief"].ToString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

                (objMSP as _MSProject).SelectTaskField(iRow, "Duration", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                // Durations below 5 are raised to 5 in the data row itself, so the dataset keeps
                // the new value. For example, 3 becomes 5.
                if (Convert.ToDouble(drBOQ["Duration"]) < 5)
                    drBOQ["Duration"] = 5;
                (objMSP as _MSProject).SetTaskField("Duration", drBOQ["Duration"].ToString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

                (objMSP as _MSProject).SelectTaskField(iRow, "Predecessors", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                
                // Only the first task under a newly written heading is indented and linked to
                // DateOfStart, for example "2SS+5" for LagDays 5. Every other task starts LagDays
                // after the row directly above it, chaining the tasks of a section.
                if (iRow - 1 == iGroupStartRow && bCreatedGroup)
                {
                    (objMSP as _MSProject).OutlineIndent(1);
                    (objMSP as _MSProject).SetTaskField("Predecessors", iDateOFStartId.ToString() + "SS+" + LagDays.ToString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);
                }
                else
                {
                    (objMSP as _MSProject).SetTaskField("Predecessors", (iRow - 1).ToString() + "SS+" + LagDays.ToString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);
                }

                (objMSP as _MSProject).SelectTaskField(iRow, "Number1", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                (objMSP as _MSProject).SetTaskField("Number1", drBOQ["Quantity"].ToString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

                (objMSP as _MSProject).SelectTaskField(iRow, "Text1", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                (objMSP as _MSProject).SetTaskField("Text1", drBOQ["Unit"].ToString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

                // Norms are matched to this BOQ row by BoqId. Each norm's resource is the first
                // Resources row with its ResID, and a norm with no matching resource adds nothing.
                DataRow[] drNorms = dsProject.Norms.Select("BoqID='" + drBOQ["BoqId"].ToString() + "'");

                string s = "";

                bool bFuel = false;
                double dFuel = 0;

                foreach (DataRow drN in drNorms)
                {
                    DataRow[] drres = dsProject.Resources.Select("ResID='" + drN["ResID"].ToString() + "'");

                    if (drres.Length > 0)
                    {
                        DataRow drRes = drres[0];
                        // Each resource is written as ResItem[amount], where amount =
                        // |round(NormsQty * Quantity / RAQty, 2)| in single precision. For
                        // example, 0.5 * 100 / 10 gives "[5],". With RAQty zero, the float
                        // division raises nothing, and the amount prints as Infinity or NaN.
                        s += drRes["ResItem"].ToString() + "[" + (Math.Abs( Math.Round((Convert.ToSingle(drN["NormsQty"])*Convert.ToSingle(drBOQ["Quantity"])/ Convert.ToSingle(drBOQ["RAQty"])),2))).ToString() + "]" + ",";


                        // Only resources whose trimmed ResCat is "machinery" in any letter case
                        // and whose ResLPH is non-zero add fuel, NormsQty * ResLPH * Quantity /
                        // RAQty, rounded per norm. For example, 0.2 * 8 * 100 / 10 adds 16.
                        if (drRes["ResCat"].ToString().Trim().ToLower() == "machinery" && Convert.ToSingle(drRes["ResLPH"]) != 0)
                        {
                            dFuel = dFuel + Math.Abs(Math.Round((Convert.ToDouble(drN["NormsQty"]) * Convert.ToDouble(drRes["ResLPH"]) * Convert.ToSingle(drBOQ["Quantity"]) / Convert.ToSingle(drBOQ["RAQty"])), 2));
                            bFuel = true;
                        }
                    }
                } 

                // Rounding the sum again trims float residue from adding rounded parts, such as
                // 0.1 + 0.2 becoming 0.30000000000000004.
                dFuel =Math.Round(dFuel,2) ; 

                if (bFuel)
                {
                    // Fuel is one combined entry after all resources, and the text passed to
                    // Project keeps its trailing comma.
                    s = s + "Fuel[" + dFuel + "]" + ",";
                }

                (objMSP as _MSProject).SelectTaskField(iRow, "Resource Names", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);

                (objMSP as _MSProject).SetTaskField("Resource Names", s, System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

                // Advancing here places the next BOQ row, or Operating Profit in TransferTasks,
                // directly below this task.
                iRow++;
            }
        }

        /// <summary>
        /// Places only BOQ rows that have a Predecessors value, under section headings, using their
        /// stored Start and Finish dates. Every other row is queued in alAdditionalTasks, and
        /// InsertPredecessors then writes the stored links and inserts the queued rows at their
        /// sorted positions.
        /// </summary>
        private void AfterSynchronization(ref int iRow, int iDateOFStartId)
        {
            // A new list on each call. InsertPredecessors recognizes queued rows by calling
            // Contains on it with the same row objects.
            this.alAdditionalTasks = new ArrayList();

            // Set to the first heading's row so InsertPredecessors can walk the layout from there.
            // It stays 0 if no BOQ row has predecessors.
            int iOprStartId = 0;

            int iGroupStartRow = iRow;
            string sCurrSection = "!";
            bool bCreatedGroup = false;

            DataView dv = dsProject.Boq.DefaultView;
            dv.Sort = "MySrNo";

            foreach (DataRowView drv in dv)
            {
                ProjectDataSet.BoqRow drBOQ = (ProjectDataSet.BoqRow)drv.Row;

                string sSection = drBOQ["Section"].ToString().ToUpper().Trim();

                // Grouping looks only at rows with predecessors, so a queued row between two rows
                // of one section does not split their group.
                if (drBOQ["Predecessors"].ToString() != "")
                {
                    if (sSection == null || sSection == "")
                        sSection = "Blank Section";

                    if (sSection != sCurrSection)
                    {
                        // The "!" seed marks the first heading, whose row becomes the start row
                        // for InsertPredecessors.
                        if (sCurrSection == "!")
                            iOprStartId = iRow;

                        // Comparison uses the normalized section, but the heading text written
                        // below is the raw Section value.
                        sCurrSection = sSection;

                        (objMSP as _MSProject).SelectTaskField(iRow, "Name", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                        (objMSP as _MSProject).SetTaskField("Name", drBOQ["Section"].ToString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

                        (objMSP as _MSProject).OutlineOutdent(1);
                        iGroupStartRow = iRow;
                        bCreatedGroup = true;
                        iRow++;

                    }

                } 

                // A row without predecessors is not written now. It adds one to AddCnt for the row
                // InsertPredecessors will later insert for it.
                if (drBOQ["Predecessors"].ToString() != "")
                {
                        this.InsertTasksInMSP(ref objMSP, drBOQ, ref iRow, iDateOFStartId, false);
                }
                else 
                {
                    this.AddCnt++;
                    this.alAdditionalTasks.Add(drBOQ);
                }

                // The indent runs after InsertTasksInMSP, so it applies to the task just written
                // under a new heading, once per heading.
                if (bCreatedGroup)
                {
                    (objMSP as _MSProject).OutlineIndent(1);
                    bCreatedGroup = false;
                }
            }

            // Links are written only after every placed row exists, starting at the first heading
            // row.
            this.InsertPredecessors(ref objMSP, iOprStartId, iDateOFStartId);
        }

        /// <summary>
        /// Writes one BOQ row into row iRow and advances iRow by one. With IsAdditional true, a
        /// blank row is inserted at iRow first, pushing the rows from there down by one. Duration
        /// is written as stored, without the minimum of 5 applied in BeforeSynchronization.
        /// </summary>
        private void InsertTasksInMSP(ref MSProject.Application objMSP, DataRow drBOQ, ref int iRow, int iDateOFStartId, bool IsAdditional)
        {
            if (IsAdditional)
            {
                (objMSP as _MSProject).SelectRow(iRow, false, System.Reflection.Missing.Value, System.Reflection.Missing.Value,System.Reflection.Missing.Value);
                (objMSP as _MSProject).RowInsert( );
            }

            (objMSP as _MSProject).SelectTaskField(iRow, "Name", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            (objMSP as _MSProject).SetTaskField("Name", drBOQ["ActivityBrief"].ToString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

            (objMSP as _MSProject).SelectTaskField(iRow, "Duration", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            (objMSP as _MSProject).SetTaskField("Duration", drBOQ["Duration"].ToString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow,System.Reflection.Missing.Value);

            (objMSP as _MSProject).SelectTaskField(iRow, "Predecessors", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            // A row with stored predecessors gets its saved Start and Finish, and its Predecessors
            // text is left for InsertPredecessors. A row without them is linked start-to-start to
            // DateOfStart with LagDays of lag.
            if (drBOQ["Predecessors"].ToString() != "")
            {
                (objMSP as _MSProject).SelectTaskField(iRow, "Start", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);

                // The casts fail when StartDate or FinishDate is not a DateTime, DBNull included.
                // Any exception from the casts or the two SetTaskField calls lands in the catch
                // below.
                try
                {
                    (objMSP as _MSProject).SetTaskField("Start", ((DateTime)drBOQ["StartDate"]).ToShortDateString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);


                    (objMSP as _MSProject).SelectTaskField(iRow, "Finish", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);

                    (objMSP as _MSProject).SetTaskField("Finish", ((DateTime)drBOQ["FinishDate"]).ToShortDateString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);
                }
                catch
                {
                    // A failure to cast or set the dates is reported as a regional date-format
                    // mismatch. TransferTasks shows it and passes it on, so the export stops unsaved.
                    throw new System.InvalidCastException("Your project is having different date format than your system regional settings.\nThe project file has " + drBOQ["StartDate"].ToString() + " format. You need to change shortdate pattern from Control Panal>>Regional and Language options>>Customize>>Date Tab>>Short Date Format and Apply.\nThen rerun your command.");
                }
            }
            else
            {
                (objMSP as _MSProject).SetTaskField("Predecessors", iDateOFStartId.ToString() + "SS+" + LagDays.ToString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);
            }

            (objMSP as _MSProject).SelectTaskField(iRow, "Number1", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            (objMSP as _MSProject).SetTaskField("Number1", drBOQ["Quantity"].ToString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

            (objMSP as _MSProject).SelectTaskField(iRow, "Text1", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            (objMSP as _MSProject).SetTaskField("Text1", drBOQ["Unit"].ToString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

            // Resource and fuel text follows the same formulas as in BeforeSynchronization. Here
            // the fuel total is rounded only when it is printed.
            DataRow[] drNorms = dsProject.Norms.Select("BoqID='" + drBOQ["BoqId"].ToString() + "'");

            string s = "";

            bool bFuel = false;
            double dFuel = 0;

            foreach (DataRow drN in drNorms)
            {
                DataRow[] drres = dsProject.Resources.Select("ResID='" + drN["ResID"].ToString() + "'");

                if (drres.Length > 0)
                {
                    DataRow drRes = drres[0];
                    s += drRes["ResItem"].ToString() + "[" + (Math.Abs(Math.Round((Convert.ToSingle(drN["NormsQty"]) * Convert.ToSingle(drBOQ["Quantity"]) / Convert.ToSingle(drBOQ["RAQty"])), 2))).ToString() + "]" + ",";


                    if (drRes["ResCat"].ToString().Trim().ToLower() == "machinery" && Convert.ToSingle(drRes["ResLPH"]) != 0)
                    {
                        dFuel = dFuel + Math.Abs(Math.Round((Convert.ToSingle(drN["NormsQty"]) * Convert.ToDouble(drRes["ResLPH"]) * Convert.ToSingle(drBOQ["Quantity"]) / Convert.ToSingle(drBOQ["RAQty"])), 2));
                        bFuel = true;
                    }
                }
            }

            if (bFuel)
            {
                s = s + "Fuel[" + Math.Round(dFuel, 2) + "]" + ",";
            }

            (objMSP as _MSProject).SelectTaskField(iRow, "Resource Names", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            (objMSP as _MSProject).SetTaskField("Resource Names", s, System.Reflection.Missing.Value, System.Reflection.Missing.Value, iRow, System.Reflection.Missing.Value);

            // Because the counter advances here, InsertPredecessors needs no increment of its own
            // after inserting a row.
            iRow++;
        }

        /// <summary>
        /// Makes two passes over the same sorted BOQ view, starting from the first heading row that
        /// AfterSynchronization wrote. The first pass writes stored Predecessors text into rows
        /// already placed. The second inserts the queued rows, plus a heading where a section
        /// change begins at a queued row.
        /// </summary>
        private void InsertPredecessors(ref MSProject.Application objMSP, int iPDRow, int iDateOFStartId) 
        {
            string sCurrSection = "!";
            int iGroupStartRow = iPDRow;

            DataView dv = dsProject.Boq.DefaultView;
            dv.Sort = "MySrNo";
            foreach (System.Data.DataRowView drv in dv)
            {
                ProjectDataSet.BoqRow drBOQ = (ProjectDataSet.BoqRow)drv.Row;

                // Pass one follows AfterSynchronization's layout: it skips queued rows and steps
                // over one heading at each section change. For example, starting at 5, heading X
                // is 5, A is 6, B is 7, heading Y is 8, and C is 9.
                if (!this.alAdditionalTasks.Contains(drBOQ))
                {
                    string sSection = drBOQ["Section"].ToString().ToUpper().Trim();
                    if (sSection == null || sSection == "")
                        sSection = "Blank Section";
                    if (sSection != sCurrSection)
                    {
                        iPDRow++;
                        sCurrSection = sSection;
                    }

                    (objMSP as _MSProject).SelectTaskField(iPDRow, "Predecessors", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                    // A Predecessors value that Project rejects is ignored, and the loop moves on
                    // to the next row.
                    try
                    {
                        (objMSP as _MSProject).SetTaskField("Predecessors", drBOQ["Predecessors"].ToString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iPDRow, System.Reflection.Missing.Value);
                    }
                    catch
                    {
                    }

                    iPDRow++;
                }
            }

            // Pass two restarts at the first heading and now compares sections across all rows,
            // queued ones included.
            sCurrSection = "!";
            iPDRow = iGroupStartRow;
            foreach (DataRowView drv in dv)
            {
                ProjectDataSet.BoqRow drBOQ = (ProjectDataSet.BoqRow)drv.Row;

                string sSection = drBOQ["Section"].ToString().ToUpper().Trim();
                if (sSection == null || sSection == "")
                    sSection = "Blank Section";

                if (sSection != sCurrSection)
                {

                    // When a section change begins at a queued row, a heading row with the raw
                    // Section text is inserted at iPDRow, outdented and counted in AddCnt. Insert
                    // errors are ignored, but the outdent still runs. When the change begins at a
                    // placed row, the heading written earlier is stepped over.
                    if (this.alAdditionalTasks.Contains(drBOQ))
                    {
                        try
                        {
                            (objMSP as _MSProject).SelectRow(iPDRow, false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                            (objMSP as _MSProject).RowInsert();

                            (objMSP as _MSProject).SelectTaskField(iPDRow, "Name", false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                            (objMSP as _MSProject).SetTaskField("Name", drBOQ["Section"].ToString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, iPDRow, System.Reflection.Missing.Value);
                        }
                        catch
                        {
                        }
                        (objMSP as _MSProject).OutlineOutdent(1);
                        this.AddCnt++;
                    }

                    iPDRow++;
                    sCurrSection = sSection;
                }

                // A queued row gets a new row at iPDRow, a DateOfStart link because its
                // Predecessors text is empty, and one indent level.
                if (this.alAdditionalTasks.Contains(drBOQ))
                {
                    this.InsertTasksInMSP(ref objMSP, drBOQ, ref iPDRow,iDateOFStartId, true); ;
                    (objMSP as _MSProject).OutlineIndent(1);
                }
                else
                {
                    // A row already written is stepped over here; InsertTasksInMSP moves the
                    // counter past an inserted row itself.
                    iPDRow++;
                }
            }
        }

        #endregion

    }
}
