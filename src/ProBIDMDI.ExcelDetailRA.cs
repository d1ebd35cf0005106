/*
 * Builds a rate-analysis report in a new Excel workbook, one block of rows per bill-of-quantities
 * row in dsProject. For each BOQ row it gathers the resources linked through the Norms table and
 * groups them into labour, lump-sum, machinery and material lists. It then writes one costed line
 * per resource, a subtotal per non-empty group, a grand total, a direct cost per unit and a final
 * rate that adds the overhead, contingency and profit fractions. Layout moves down the sheet
 * through the shared RowNo counter. Progress goes to the BackgroundWorker that runs the method. At
 * the end the workbook is shown and saved next to SavePath.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using Excel = Microsoft.Office.Interop.Excel;


namespace ProBIDplus
{
    public partial class ProBIDMDI : Form
    {
        /// <summary>
        /// Runs as background work: progress goes through worker.ReportProgress, so the worker must
        /// have WorkerReportsProgress enabled or that call throws InvalidOperationException. Every
        /// value in the sheet comes from form members: dsProject, Fuel, CurrencyLabel, strFullName,
        /// the Admin and profit fractions, and SavePath.
        /// </summary>
        protected internal  void XLDetailRAReport(string path, System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e)
        {
            // Turns the wait cursor on for the length of the export; the last line of the method
            // turns it off again.
            this.UseWaitCursor = true;


            // Starts a separate Excel process through COM interop; the workbook built below lives
            // in that instance.
            Excel.Application xlApp = new Excel.Application();
            
            if (xlApp == null)
                iMsgBox("Excel could't started");

            Excel._Workbook xlWorkBook;
            Excel._Worksheet xlWorkSheet;

            // The xlWBATWorksheet template creates a workbook with exactly one worksheet, so item
            // 1 is the sheet all rows are written to.
            xlWorkBook = xlApp.Workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
            xlWorkSheet = (Excel._Worksheet)xlWorkBook.Worksheets.get_Item(1);
            if (xlWorkSheet == null)
            {
                iMsgBox("ERROR: worksheet == null");
            }
            xlWorkSheet.Name = "DetailedRA";
            // Row 1 spans the report's ten columns A to J; Merge with a nonzero argument merges
            // across each row of the range, which for a single row gives one wide title cell.
            Excel.Range v = xlWorkSheet.get_Range("A1", "J1");
            v.Merge(10);
            v.Select();
            v.Font.Bold = true;
            v.Font.Name = "Arial";
            v.Font.Size = 10;
            v.Font.Italic = true;
            v.Font.Underline = true;
            v.Font.ColorIndex = 3;
            v.WrapText = true;
            v.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            v.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            v.Cells.RowHeight = 28;
            // After merging, the text goes into the top-left cell A1. ColumnWidth set through a
            // cell applies to the whole column, so column A's width here is changed again by later
            // rows.
            v = xlWorkSheet.get_Range("A1", Type.Missing);
            v.Cells.ColumnWidth = 30.0;
            v.Value2 =  "Rate Analysis (costs/rates are in " + CurrencyLabel + ")";

            // Row 2 repeats the same merged layout in a larger font and shows strFullName under
            // the title.
            v = xlWorkSheet.get_Range("A2", "J2");
            v.Merge(10);
            v.Select();
            v.Font.Bold = true;
            v.Font.Name = "Arial";
            v.Font.Size = 15;
            v.Font.ColorIndex = 3;
            v.WrapText = true;
            v.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            v.Cells.RowHeight = 30;
            v = xlWorkSheet.get_Range("A2", Type.Missing);
            v.Cells.ColumnWidth = 30.0;
            v.Value2 = strFullName;

            // These four lists are rebuilt for every BOQ row and fix the order of the sections:
            // labour, lump sum, machinery, material, whatever order the Norms rows come in.
            List<ProjectDataSet.ResourcesRow> arrLabour, arrMachine, arrMaterial, arrLumpsum;
            double ActualRAQty = 0;
            // RowNo is the next sheet row to write. It starts at 3, below the two title rows, and
            // each block of output advances it. SrNo numbers the BOQ blocks from 1 in loop order,
            // not from any stored id.
            int RowNo = 3;
            int SrNo = 1;
            int recordsProcessed = 0;
            int totRecords = dsProject.Boq.Rows.Count;

            // The three fractions are summed once. For example, 0.10 site overheads + 0.05
            // contingencies + 0.10 profit gives 0.25, which later raises each direct cost by 25%.
            double AdminCost = System.Convert.ToDouble(AdminFixed + AdminRunning + OperatingProfit);

            // One report block per Boq row, in table order. With no Boq rows the loop body never
            // runs, so the division by totRecords in the progress line is never reached with zero.
            foreach (ProjectDataSet.BoqRow drBoq in dsProject.Boq.Rows)
            {
                recordsProcessed++;
                // Maps this loop onto the 25 to 50 percent band of the progress bar using integer
                // division. With 10 records, the 3rd gives 300/10 = 30, then 30/4 = 7, reporting
                // 32; the last gives 100/4 = 25, reporting 50.
                worker.ReportProgress((25) + System.Convert.ToInt16(((recordsProcessed * 100 / totRecords) / 4)));

                int BoqId = drBoq.BoqId;
                arrLabour = new List<ProjectDataSet.ResourcesRow>();
                arrMachine = new List<ProjectDataSet.ResourcesRow>();
                arrMaterial = new List<ProjectDataSet.ResourcesRow>();
                arrLumpsum = new List<ProjectDataSet.ResourcesRow>();
                // DataTable.Select filters Norms on this BOQ's id, written as a quoted string
                // literal in the filter expression, giving every norm row that links a resource to
                // the item.
                System.Data.DataRow[] drNorms = dsProject.Norms.Select("Boqid='" + drBoq.BoqId.ToString().Trim() + "'");
                // RAQty is the quantity the analysis is priced for; the grand total is later
                // divided by it to get the cost per unit.
                ActualRAQty = System.Convert.ToDouble(drBoq.RAQty);
                foreach (System.Data.DataRow drNorm in drNorms)
                {
                    ProjectDataSet.NormsRow drN = (ProjectDataSet.NormsRow)drNorm;
                    // A norm whose ResId has no matching resource row gives null and is skipped,
                    // so it adds nothing to any total.
                    ProjectDataSet.ResourcesRow dr = dsProject.Resources.FindByResId(drN.ResId);
                    if (dr != null)
                    {
                        // The category is trimmed and lower-cased before matching, so "Labour "
                        // and "LABOUR" both land in the labour list. Any other category matches no
                        // case and is left out of the report and all totals.
                        switch (dr.ResCat.ToString().Trim().ToLower())
                        {
                            case "labour":
                                arrLabour.Add(dr);
                                break;
                            case "lumpsum":
                                arrLumpsum.Add(dr);
                                break;
                            case "machinery":
                                arrMachine.Add(dr);
                                break;
                            case "material":
                                arrMaterial.Add(dr);
                                break;
                        }
                    }
                }

                // First header row of the block: bold Arial 10 across A to J.
                v = xlWorkSheet.get_Range("A" + RowNo.ToString(), "J" + RowNo.ToString());
                v.Select();
                v.Font.Bold = true;
                v.Font.Name = "Arial";
                v.Font.Size = 10;
                v.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

                // Column A carries the running serial number, e.g. "SrNo :1" for the first BOQ
                // row.
                v = xlWorkSheet.get_Range("A" + RowNo.ToString(), Type.Missing);
                v.Cells.ColumnWidth = 30.0;
                v.Value2 = "SrNo :" + SrNo.ToString();

                // The activity brief is merged over B to F with wrapping so long text stays within
                // those five columns.
                v = xlWorkSheet.get_Range("B" + RowNo.ToString(), "F" + RowNo.ToString());
                v.Merge(5);
                v.WrapText = true;
                v.Value2 = drBoq.ActivityBrief;

                // Column H states the basis of the analysis, read through the row indexer as raw
                // text, e.g. "RateAnalysis for 10 cum" for an RAQty of 10 and a unit of cum.
                v = xlWorkSheet.get_Range("H" + RowNo.ToString(), "H" + RowNo.ToString());
                v.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                v.Value2 = "RateAnalysis for " + drBoq["RaQty"].ToString() + " " + drBoq["Unit"].ToString();
                // Each RowNo increment closes a finished sheet row; the next range addresses are
                // built from the new value.
                RowNo++;

                v = xlWorkSheet.get_Range("A" + RowNo.ToString(), "J" + RowNo.ToString());
                v.Select();
                v.Font.Name = "Arial";
                v.Font.Size = 10;
                v.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                v.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                v.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;

                // Label cell for the description line; setting width 15 here narrows all of column
                // A until the heading row sets it back to 30.
                v = xlWorkSheet.get_Range("A" + RowNo.ToString(), Type.Missing);
                v.Font.Bold = true;
                v.Cells.ColumnWidth = 15.0;
                v.Value2 = "Description : ";

                // The price description sits in B without merging, so unless it wraps it spills
                // visually over the empty cells to its right.
                v = xlWorkSheet.get_Range("B" + RowNo.ToString(), Type.Missing);
                v.Font.Bold = false;
                v.Value2 = drBoq.PriceDescription;
                RowNo++;

                v = xlWorkSheet.get_Range("A" + RowNo.ToString(), "J" + RowNo.ToString());
                v.Select();
                v.Font.Name = "Arial";
                v.Font.Size = 10;
                v.WrapText = true;
                v.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                v.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                v.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

                v = xlWorkSheet.get_Range("A" + RowNo.ToString(), Type.Missing);
                v.Font.Bold = true;
                v.Cells.ColumnWidth = 15.0;
                v.Value2 = "Method      : ";
                v.WrapText = true;

                // The method text is merged across B to J with wrapping so it can use the full
                // report width below its label in A.
                v = xlWorkSheet.get_Range("B" + RowNo.ToString(), "J" + RowNo.ToString());
                v.Merge(9);
                v.WrapText = true;
                v.Value2 = drBoq.Method;
                RowNo++;
                // Column-heading row for the resource lines: bold size 8, centred, with hairline
                // borders over all ten cells.
                v = xlWorkSheet.get_Range("A" + RowNo.ToString(), "J" + RowNo.ToString());
                v.Select();
                v.Font.Name = "Arial";
                v.Font.Bold = true;
                v.Font.Size = 8;
                v.WrapText = true;
                v.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                v.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                v.Borders.Weight = Excel.XlBorderWeight.xlHairline;

                // These widths are the layout the resource lines use: A 30, B 5, C 8, D 8, E 10, F
                // 8, G 12, H 8, I 8, J 20. The detail rows reassign the same values, so the last
                // assignment leaves the same widths.
                v = xlWorkSheet.get_Range("A" + RowNo.ToString(), Type.Missing);
                v.Cells.ColumnWidth = 30.0;
                v.Value2 = "Item";

                v = xlWorkSheet.get_Range("B" + RowNo.ToString(), Type.Missing);
                v.Cells.ColumnWidth = 5.0;
                v.Value2 = "Unit";

                v = xlWorkSheet.get_Range("C" + RowNo.ToString(), Type.Missing);
                v.Cells.ColumnWidth = 8.0;
                v.Value2 = "Quantity";

                v = xlWorkSheet.get_Range("D" + RowNo.ToString(), Type.Missing);
                v.Cells.ColumnWidth = 8.0;
                v.Value2 = "Rate/Unit";

                v = xlWorkSheet.get_Range("E" + RowNo.ToString(), Type.Missing);
                v.Cells.ColumnWidth = 10.0;
                v.Value2 = "CarriageRate";

                v = xlWorkSheet.get_Range("F" + RowNo.ToString(), Type.Missing);
                v.Cells.ColumnWidth = 8.0;
                v.Value2 = "Lead        (Km)";

                v = xlWorkSheet.get_Range("G" + RowNo.ToString(), Type.Missing);
                v.Cells.ColumnWidth = 12.0;
                v.Value2 = "Kpl/Lph (Ltr/hr)";

                v = xlWorkSheet.get_Range("H" + RowNo.ToString(), Type.Missing);
                v.Cells.ColumnWidth = 8.0;
                v.Value2 = "FuelCost";

                v = xlWorkSheet.get_Range("I" + RowNo.ToString(), Type.Missing);
                v.Cells.ColumnWidth = 8.0;
                v.Value2 = "TotalCost";

                v = xlWorkSheet.get_Range("J" + RowNo.ToString(), Type.Missing);
                v.Cells.ColumnWidth = 20.0;
                v.Value2 = "Remarks";
                RowNo++;

                // Per-BOQ accumulators: one grand total and one subtotal per category, all
                // starting at zero for each block.
                double dblTotalCost = 0;
                double dblLabCost = 0;
                double dblMatCost = 0;
                double dblEqpCost = 0;
                double dblLumpsumCost = 0;

                // A section, with its title row, detail lines and subtotal row, is written only
                // when the category has at least one resource; empty categories leave no rows at
                // all.
                if (arrLabour.Count > 0)
                {
                    v = xlWorkSheet.get_Range("A" + RowNo.ToString(), "J" + RowNo.ToString());
                    v.Select();
                    v.Merge(10);
                    v.Font.Bold = true;
                    v.Borders.Weight = Excel.XlBorderWeight.xlHairline;
                    v.Font.Name = "Arial";
                    v.Font.Size = 8;
                    v.WrapText = true;
                    v.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                    v.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                    v.Value2 = "Labour";
                    // Each section title row is merged across A to J and bordered, and RowNo moves
                    // past it before the detail lines.
                    RowNo++;

                    foreach (ProjectDataSet.ResourcesRow drR in arrLabour)
                    {
                        // Fetches the norm for this BOQ and resource by its two-part key, to read
                        // the quantity and remarks that belong to this pairing.
                        ProjectDataSet.NormsRow drN = dsProject.Norms.FindByBoqIdResId(drBoq.BoqId, drR.ResId);
                        // Resets the whole row to plain size-8 Arial before the cells are filled,
                        // since the title row above was bold.
                        v = xlWorkSheet.get_Range("A" + RowNo.ToString(), "J" + RowNo.ToString());
                        v.Select();
                        v.Font.Name = "Arial";
                        v.Font.Bold = false;
                        v.Font.Size = 8;
                        v.WrapText = true;
                        v.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                        v.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

                        v = xlWorkSheet.get_Range("A" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 30.0;
                        v.Value2 = drR.ResItem;


                        v = xlWorkSheet.get_Range("B" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 5.0;
                        v.Value2 = drR.ResUnit;

                        v = xlWorkSheet.get_Range("C" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 8.0;
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        v.NumberFormat = "#,#0.00";
                        // Numbers are rounded to two places and written as formatted text. With
                        // the "#,#.00" pattern a zero value prints as ".00", because #
                        // placeholders drop a leading zero digit.
                        v.Value2 = System.Math.Round(System.Convert.ToDouble(drN.NormsQty), 2).ToString("#,#.00");

                        v = xlWorkSheet.get_Range("D" + RowNo.ToString(), Type.Missing);
                        v.NumberFormat = "#,#0.00";
                        v.Cells.ColumnWidth = 8.0;
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        v.Value2 = System.Math.Round(System.Convert.ToDouble(drR.ResRate), 2).ToString("#,#.00");

                        v = xlWorkSheet.get_Range("E" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 10.0;
                        v.NumberFormat = "#,#0.00";
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        v.Value2 = System.Math.Round(System.Convert.ToDouble(drR.LeadRate), 2).ToString("#,#.00");

                        v = xlWorkSheet.get_Range("F" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 8.0;
                        v.NumberFormat = "#,#0.000";
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        // The lead is rounded to two places but formatted with three decimals, so
                        // e.g. 4.5678 becomes 4.57 and is shown as "4.570".
                        v.Value2 = System.Math.Round(System.Convert.ToDouble(drR.Lead), 2).ToString("#,#.000");

                        v = xlWorkSheet.get_Range("G" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 12.0;
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        v.NumberFormat = "#,#0.00";
                        v.Value2 = System.Math.Round(System.Convert.ToDouble(drR.ResLPH), 2).ToString("#,#.00");

                        v = xlWorkSheet.get_Range("H" + RowNo.ToString(), Type.Missing);
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        v.Cells.ColumnWidth = 8.0;
                        // Resource cost = fuel + quantity × (hauling + rate), where fuel =
                        // quantity × litres per hour × Fuel and hauling = Lead × LeadRate. For
                        // example, qty 2, LPH 1.5, Fuel 90 give fuel 270; Lead 10 × LeadRate 3 =
                        // 30; rate 100 gives 2 × 130 = 260; total 530.
                        double dblFuelCost = System.Convert.ToDouble(drN.NormsQty * drR.ResLPH * Fuel);
                        double dblHaulingCost = System.Convert.ToDouble(drR.Lead * drR.LeadRate);
                        double dblResCost = dblFuelCost + (System.Convert.ToDouble(drN.NormsQty) * (dblHaulingCost + System.Convert.ToDouble(drR.ResRate)));

                        // Each line cost is rounded to two places before being added, so subtotals
                        // equal the sum of the printed figures. Two lines of 1.234 add up to 2.46,
                        // not the 2.47 that rounding the raw sum 2.468 would give.
                        dblTotalCost += System.Math.Round(dblResCost, 2);
                        dblLabCost += System.Math.Round(dblResCost, 2);
                        v.NumberFormat = "#,#0.00";
                        v.Value2 = System.Math.Round(dblFuelCost, 2).ToString("#,#.00");


                        v = xlWorkSheet.get_Range("I" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 8.0;
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        v.NumberFormat = "#,#0.00";
                        v.Value2 = System.Math.Round(dblResCost, 2).ToString("#,#.00");

                        v = xlWorkSheet.get_Range("J" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 20.0;
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                        // Remarks are read through the column indexer, so a DBNull value becomes
                        // an empty string here.
                        v.Value2 = drN["NormsRemarks"].ToString();
                        RowNo++;

                    }

                    v = xlWorkSheet.get_Range("A" + RowNo.ToString(), "J" + RowNo.ToString());
                    v.Select();
                    v.Font.Bold = true;
                    v.Font.Name = "Arial";
                    v.Font.Size = 8;
                    v.WrapText = true;
                    v.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

                    v = xlWorkSheet.get_Range("G" + RowNo.ToString(), "H" + RowNo.ToString());
                    v.Cells.ColumnWidth = 8.0;
                    v.WrapText = true;
                    v.Font.Bold = true;
                    v.Merge(2);
                    v.Value2 = "Labour Total...";

                    v = xlWorkSheet.get_Range("I" + RowNo.ToString(), Type.Missing);
                    v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    v.WrapText = true;
                    v.Font.Bold = false;
                    v.Borders.Weight = Excel.XlBorderWeight.xlHairline;
                    v.Cells.ColumnWidth = 8.0;
                    v.NumberFormat = "#,#0.00";
                    // The labour subtotal is the sum of the already-rounded line costs, rounded
                    // again only for display.
                    v.Value2 = System.Math.Round(dblLabCost, 2).ToString("#,#.00");
                    RowNo++;
                }

                // Lump-sum resources are costed with the same fuel, hauling and rate formula as
                // labour, and their lines add to both dblTotalCost and dblLumpsumCost.
                if (arrLumpsum.Count > 0)
                {
                    v = xlWorkSheet.get_Range("A" + RowNo.ToString(), "J" + RowNo.ToString());
                    v.Merge(10);
                    v.Select();
                    v.Font.Bold = true;
                    v.Borders.Weight = Excel.XlBorderWeight.xlHairline;
                    v.Font.Name = "Arial";
                    v.Font.Size = 8;
                    v.WrapText = true;
                    v.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                    v.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                    v.Value2 = "LumpSum";
                    RowNo++;

                    // Same line layout as the labour section, columns A to J, one row per lump-sum
                    // resource.
                    foreach (ProjectDataSet.ResourcesRow drR in arrLumpsum)
                    {
                        ProjectDataSet.NormsRow drN = dsProject.Norms.FindByBoqIdResId(drBoq.BoqId, drR.ResId);
                        v = xlWorkSheet.get_Range("A" + RowNo.ToString(), "J" + RowNo.ToString());
                        v.Select();
                        v.Font.Name = "Arial";
                        v.Font.Bold = false;
                        v.Font.Size = 8;
                        v.WrapText = true;
                        v.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                        v.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

                        v = xlWorkSheet.get_Range("A" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 30.0;
                        v.Value2 = drR.ResItem;

                        v = xlWorkSheet.get_Range("B" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 5.0;
                        v.Value2 = drR.ResUnit;

                        v = xlWorkSheet.get_Range("C" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 8.0;
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        v.NumberFormat = "#,#0.00";
                        v.Value2 = System.Math.Round(System.Convert.ToDouble(drN.NormsQty), 2).ToString("#,#.00");

                        v = xlWorkSheet.get_Range("D" + RowNo.ToString(), Type.Missing);
                        v.NumberFormat = "#,#0.00";
                        v.Cells.ColumnWidth = 8.0;
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        v.Value2 = System.Math.Round(System.Convert.ToDouble(drR.ResRate), 2).ToString("#,#.00");

                        v = xlWorkSheet.get_Range("E" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 10.0;
                        v.NumberFormat = "#,#0.00";
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        v.Value2 = System.Math.Round(System.Convert.ToDouble(drR.LeadRate), 2).ToString("#,#.00");

                        v = xlWorkSheet.get_Range("F" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 8.0;
                        v.NumberFormat = "#,#0.000";
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        v.Value2 = System.Math.Round(System.Convert.ToDouble(drR.Lead), 2).ToString("#,#.000");

                        v = xlWorkSheet.get_Range("G" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 12.0;
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        v.NumberFormat = "#,#0.00";
                        v.Value2 = System.Math.Round(System.Convert.ToDouble(drR.ResLPH), 2).ToString("#,#.00");

                        v = xlWorkSheet.get_Range("H" + RowNo.ToString(), Type.Missing);
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        v.Cells.ColumnWidth = 8.0;
                        double dblFuelCost = System.Convert.ToDouble(drN.NormsQty * drR.ResLPH * Fuel);
                        // Lead and LeadRate are each converted to double before multiplying; the
                        // other sections multiply first and convert the product. The formula is
                        // otherwise the same.
                        double dblHaulingCost = System.Convert.ToDouble(drR.Lead) * System.Convert.ToDouble(drR.LeadRate);
                        double dblResCost = dblFuelCost + (System.Convert.ToDouble(drN.NormsQty) * (dblHaulingCost + System.Convert.ToDouble(drR.ResRate)));
                        dblTotalCost += System.Math.Round(dblResCost, 2);
                        dblLumpsumCost += System.Math.Round(dblResCost, 2);
                        v.NumberFormat = "#,#0.00";
                        v.Value2 = System.Math.Round(dblFuelCost, 2).ToString("#,#.00");


                        v = xlWorkSheet.get_Range("I" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 8.0;
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        v.NumberFormat = "#,#0.00";
                        v.Value2 = System.Math.Round(dblResCost, 2).ToString("#,#.00");

                        v = xlWorkSheet.get_Range("J" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 20.0;
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                        // Remarks here come from the typed NormsRemarks property rather than the
                        // column indexer used for labour.
                        v.Value2 = drN.NormsRemarks;
                        RowNo++;
                    }

                    v = xlWorkSheet.get_Range("A" + RowNo.ToString(), "J" + RowNo.ToString());
                    v.Select();
                    v.Font.Bold = true;
                    v.Font.Name = "Arial";
                    v.Font.Size = 8;
                    v.WrapText = true;
                    v.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;


                    v = xlWorkSheet.get_Range("G" + RowNo.ToString(), "H" + RowNo.ToString());
                    v.Cells.ColumnWidth = 8.0;
                    v.Merge(2);
                    v.Font.Bold = true;
                    v.Value2 = "LumpSum Total...";

                    v = xlWorkSheet.get_Range("I" + RowNo.ToString(), Type.Missing);
                    v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    v.Font.Bold = false;
                    v.Borders.Weight = Excel.XlBorderWeight.xlHairline;
                    v.Cells.ColumnWidth = 8.0;
                    v.NumberFormat = "#,#0.00";
                    v.Value2 = System.Math.Round(dblLumpsumCost, 2).ToString("#,#.00");
                    RowNo++;
                }

                // Machinery section, same structure and cost formula as the labour section; its
                // lines add to dblEqpCost and the grand total.
                if (arrMachine.Count > 0)
                {
                    v = xlWorkSheet.get_Range("A" + RowNo.ToString(), "J" + RowNo.ToString());
                    v.Merge(10);
                    v.Select();
                    v.Borders.Weight = Excel.XlBorderWeight.xlHairline;
                    v.Font.Bold = true;
                    v.Font.Name = "Arial";
                    v.Font.Size = 8;
                    v.WrapText = true;
                    v.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                    v.Value2 = "Machinery";
                    RowNo++;

                    foreach (ProjectDataSet.ResourcesRow drR in arrMachine)
                    {
                        // Norm lookup by BOQ and resource, as in the other sections, for this
                        // machine's quantity and remarks.
                        ProjectDataSet.NormsRow drN = dsProject.Norms.FindByBoqIdResId(drBoq.BoqId, drR.ResId);
                        v = xlWorkSheet.get_Range("A" + RowNo.ToString(), "J" + RowNo.ToString());
                        v.Select();
                        v.Font.Name = "Arial";
                        v.Font.Bold = false;
                        v.Font.Size = 8;
                        v.WrapText = true;
                        v.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                        v.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

                        v = xlWorkSheet.get_Range("A" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 30.0;
                        v.Value2 = drR.ResItem;


                        v = xlWorkSheet.get_Range("B" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 5.0;
                        v.Value2 = drR.ResUnit;

                        v = xlWorkSheet.get_Range("C" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 8.0;
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        v.NumberFormat = "#,#0.00";
                        v.Value2 = System.Math.Round(System.Convert.ToDouble(drN.NormsQty), 2).ToString("#,#.00");

                        v = xlWorkSheet.get_Range("D" + RowNo.ToString(), Type.Missing);
                        v.NumberFormat = "#,#0.00";
                        v.Cells.ColumnWidth = 8.0;
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        v.Value2 = System.Math.Round(System.Convert.ToDouble(drR.ResRate), 2).ToString("#,#.00");

                        v = xlWorkSheet.get_Range("E" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 10.0;
                        v.NumberFormat = "#,#0.00";
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        v.Value2 = System.Math.Round(System.Convert.ToDouble(drR.LeadRate), 2).ToString("#,#.00");

                        v = xlWorkSheet.get_Range("F" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 8.0;
                        v.NumberFormat = "#,#0.000";
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        v.Value2 = System.Math.Round(System.Convert.ToDouble(drR.Lead), 2).ToString("#,#.000");

                        v = xlWorkSheet.get_Range("G" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 12.0;
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        v.NumberFormat = "#,#0.00";
                        v.Value2 = System.Math.Round(System.Convert.ToDouble(drR.ResLPH), 2).ToString("#,#.00");

                        v = xlWorkSheet.get_Range("H" + RowNo.ToString(), Type.Missing);
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        v.Cells.ColumnWidth = 8.0;
                        double dblFuelCost = System.Convert.ToDouble(drN.NormsQty * drR.ResLPH * Fuel);
                        double dblHaulingCost = System.Convert.ToDouble(drR.Lead * drR.LeadRate);
                        double dblResCost = dblFuelCost + (System.Convert.ToDouble(drN.NormsQty) * (dblHaulingCost + System.Convert.ToDouble(drR.ResRate)));

                        // Rounded line cost goes into both the grand total and the machinery
                        // subtotal, keeping the two consistent with the printed lines.
                        dblTotalCost += System.Math.Round(dblResCost, 2);
                        dblEqpCost += System.Math.Round(dblResCost, 2);
                        v.NumberFormat = "#,#0.00";
                        v.Value2 = System.Math.Round(dblFuelCost, 2).ToString("#,#.00");


                        v = xlWorkSheet.get_Range("I" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 8.0;
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        v.NumberFormat = "#,#0.00";
                        v.Value2 = System.Math.Round(dblResCost, 2).ToString("#,#.00");

                        v = xlWorkSheet.get_Range("J" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 20.0;
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                        v.Value2 = drN.NormsRemarks;
                        RowNo++;

                    }

                    v = xlWorkSheet.get_Range("A" + RowNo.ToString(), "J" + RowNo.ToString());
                    v.Select();
                    v.Font.Bold = true;
                    v.Font.Name = "Arial";
                    v.Font.Size = 8;
                    v.WrapText = true;
                    v.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;


                    v = xlWorkSheet.get_Range("G" + RowNo.ToString(), "H" + RowNo.ToString());
                    v.Cells.ColumnWidth = 8.0;
                    v.Merge(2);
                    v.Font.Bold = true;
                    v.Value2 = "Machinery Total...";

                    v = xlWorkSheet.get_Range("I" + RowNo.ToString(), Type.Missing);
                    v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    v.Font.Bold = false;
                    v.Borders.Weight = Excel.XlBorderWeight.xlHairline;
                    v.Cells.ColumnWidth = 8.0;
                    v.NumberFormat = "#,#0.00";
                    v.Value2 = System.Math.Round(dblEqpCost, 2).ToString("#,#.00");
                    RowNo++;
                }
                // Material section, the last of the four, with the same layout and cost formula;
                // its lines add to dblMatCost and the grand total.
                if (arrMaterial.Count > 0)
                {
                    v = xlWorkSheet.get_Range("A" + RowNo.ToString(), "J" + RowNo.ToString());
                    v.Select();
                    v.Borders.Weight = Excel.XlBorderWeight.xlHairline;
                    v.Merge(10);
                    v.Font.Bold = true;
                    v.Font.Name = "Arial";
                    v.Font.Size = 8;
                    v.WrapText = true;
                    v.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                    v.Value2 = "Material";
                    RowNo++;


                    foreach (ProjectDataSet.ResourcesRow drR in arrMaterial)
                    {
                        // Norm lookup for the material line, supplying the quantity used in
                        // columns C and H and in the cost.
                        ProjectDataSet.NormsRow drN = dsProject.Norms.FindByBoqIdResId(drBoq.BoqId, drR.ResId);
                        v = xlWorkSheet.get_Range("A" + RowNo.ToString(), "J" + RowNo.ToString());
                        v.Select();
                        v.Font.Name = "Arial";
                        v.Font.Bold = false;
                        v.Font.Size = 8;
                        v.WrapText = true;
                        v.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                        v.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

                        v = xlWorkSheet.get_Range("A" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 30.0;
                        v.Value2 = drR.ResItem;

                        v = xlWorkSheet.get_Range("B" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 5.0;
                        v.Value2 = drR.ResUnit;

                        v = xlWorkSheet.get_Range("C" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 8.0;
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        v.NumberFormat = "#,#0.00";
                        v.Value2 = System.Math.Round(System.Convert.ToDouble(drN.NormsQty), 2).ToString("#,#.00");

                        v = xlWorkSheet.get_Range("D" + RowNo.ToString(), Type.Missing);
                        v.NumberFormat = "#,#0.00";
                        v.Cells.ColumnWidth = 8.0;
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        v.Value2 = System.Math.Round(System.Convert.ToDouble(drR.ResRate), 2).ToString("#,#.00");

                        v = xlWorkSheet.get_Range("E" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 10.0;
                        v.NumberFormat = "#,#0.00";
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        v.Value2 = System.Math.Round(System.Convert.ToDouble(drR.LeadRate), 2).ToString("#,#.00");

                        v = xlWorkSheet.get_Range("F" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 8.0;
                        v.NumberFormat = "#,#0.000";
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        v.Value2 = System.Math.Round(System.Convert.ToDouble(drR.Lead), 2).ToString("#,#.000");

                        v = xlWorkSheet.get_Range("G" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 12.0;
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        v.NumberFormat = "#,#0.00";
                        v.Value2 = System.Math.Round(System.Convert.ToDouble(drR.ResLPH), 2).ToString("#,#.00");

                        v = xlWorkSheet.get_Range("H" + RowNo.ToString(), Type.Missing);
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        v.Cells.ColumnWidth = 8.0;
                        double dblFuelCost = System.Convert.ToDouble(drN.NormsQty * drR.ResLPH * Fuel);
                        double dblHaulingCost = System.Convert.ToDouble(drR.Lead * drR.LeadRate);
                        double dblResCost = dblFuelCost + (System.Convert.ToDouble(drN.NormsQty) * (dblHaulingCost + System.Convert.ToDouble(drR.ResRate)));

                        // Material line cost, rounded to two places, is added to the grand total
                        // and the material subtotal.
                        dblTotalCost += System.Math.Round(dblResCost, 2);
                        dblMatCost += System.Math.Round(dblResCost, 2);
                        v.NumberFormat = "#,#0.00";
                        v.Value2 = System.Math.Round(dblFuelCost, 2).ToString("#,#.00");


                        v = xlWorkSheet.get_Range("I" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 8.0;
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        v.NumberFormat = "#,#0.00";
                        v.Value2 = System.Math.Round(dblResCost, 2).ToString("#,#.00");

                        v = xlWorkSheet.get_Range("J" + RowNo.ToString(), Type.Missing);
                        v.Cells.ColumnWidth = 20.0;
                        v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                        // Remarks for material lines are read through the typed property and
                        // converted with ToString.
                        v.Value2 = drN.NormsRemarks.ToString();
                        RowNo++;

                    }

                    v = xlWorkSheet.get_Range("A" + RowNo.ToString(), "J" + RowNo.ToString());
                    v.Select();
                    v.Font.Bold = true;
                    v.Font.Name = "Arial";
                    v.Font.Size = 8;
                    v.WrapText = true;
                    v.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;




                    // Material subtotal label merged over G and H like the other section
                    // subtotals.
                    v = xlWorkSheet.get_Range("G" + RowNo.ToString(), "H" + RowNo.ToString());
                    v.Cells.ColumnWidth = 8.0;
                    v.Font.Bold = true;
                    v.Merge(2);
                    v.Value2 = "Material Total...";

                    v = xlWorkSheet.get_Range("I" + RowNo.ToString(), Type.Missing);
                    v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    v.Font.Bold = false;
                    v.Borders.Weight = Excel.XlBorderWeight.xlHairline;
                    v.Cells.ColumnWidth = 8.0;
                    v.NumberFormat = "#,#0.00";
                    v.Value2 = System.Math.Round(dblMatCost, 2).ToString("#,#.00");
                    RowNo++;
                }

                // Grand total row, written even when every section was empty, in which case it
                // shows the zero total as ".00".
                v = xlWorkSheet.get_Range("A" + RowNo.ToString(), "J" + RowNo.ToString());
                v.Select();
                v.Font.Bold = true;
                v.Font.Name = "Arial";
                v.Font.Size = 8;
                v.WrapText = true;
                v.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

                // Here the "Total..." label sits in H alone rather than a merged G:H pair, with
                // the amount in I.
                v = xlWorkSheet.get_Range("H" + RowNo.ToString(), Type.Missing);
                v.Cells.ColumnWidth = 8.0;
                v.Font.Bold = true;
                v.Value2 = "Total...";

                v = xlWorkSheet.get_Range("I" + RowNo.ToString(), Type.Missing);
                v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                v.Font.Bold = false;
                v.Borders.Weight = Excel.XlBorderWeight.xlHairline;
                v.Cells.ColumnWidth = 8.0;
                v.NumberFormat = "#,#0.00";
                v.Value2 = System.Math.Round(dblTotalCost, 2).ToString("#,#.00");
                RowNo++;


                // Cost per unit of the analysed quantity: a total of 530 for an RAQty of 10 gives
                // 53.00. Because the division is in double, an RAQty of zero gives infinity, or
                // NaN when the total is also zero, instead of throwing.
                double dblDirectCost = dblTotalCost / ActualRAQty;

                v = xlWorkSheet.get_Range("A" + RowNo.ToString(), "J" + RowNo.ToString());
                v.Select();
                v.Font.Bold = true;
                v.Font.Name = "Arial";
                v.Font.Size = 8;
                v.WrapText = true;
                v.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

                v = xlWorkSheet.get_Range("G" + RowNo.ToString(), "H" + RowNo.ToString());
                v.Merge(2);
                v.Cells.ColumnWidth = 8.0;
                v.Font.Bold = true;
                v.Value2 = "Direct Cost/Unit...";
                v = xlWorkSheet.get_Range("I" + RowNo.ToString(), Type.Missing);
                v.Cells.ColumnWidth = 8.0;
                v.Borders.Weight = Excel.XlBorderWeight.xlHairline;
                v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                v.NumberFormat = "#,#0.00";
                v.Font.Bold = false;
                v.Value2 = System.Math.Round(dblDirectCost, 2).ToString("#,#.00");
                RowNo++;

                v = xlWorkSheet.get_Range("A" + RowNo.ToString(), "J" + RowNo.ToString());
                v.Select();
                v.Font.Bold = true;
                v.Font.Name = "Arial";
                v.Font.Size = 8;
                v.WrapText = true;
                v.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

                // A to G are merged in a smaller font for a note of the three percentages; each
                // fraction is multiplied by 100 and printed with default number formatting.
                v = xlWorkSheet.get_Range("A" + RowNo.ToString(), "G" + RowNo.ToString());
                v.Font.Size = 7;
                v.Merge(7);
                v.Font.Bold = false;
                v.Value2 = "Site Overheads @ " + (AdminFixed * 100).ToString() + "%" + "   Contingencis @ " + (AdminRunning * 100).ToString() +
                    "%" + "   Operating Profit @ " + (OperatingProfit * 100).ToString() + "%";
                v = xlWorkSheet.get_Range("H" + RowNo.ToString(), Type.Missing);
                v.Cells.ColumnWidth = 8.0;
                v.Font.Bold = true;
                // The rate label repeats the currency named in the title row.
                v.Value2 = "Rate (" + CurrencyLabel + ")";
                v = xlWorkSheet.get_Range("I" + RowNo.ToString(), Type.Missing);
                v.Cells.ColumnWidth = 8.0;
                v.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                v.Borders.Weight = Excel.XlBorderWeight.xlHairline;
                v.NumberFormat = "#,#0.00";
                // Final rate = direct cost × (1 + AdminCost). A direct cost of 53 with AdminCost
                // 0.25 gives 53 × 0.25 + 53 = 66.25. The value is not rounded first, so only the
                // "#,#.00" format cuts it to two places.
                double dblCost = ((dblDirectCost * System.Convert.ToDouble(AdminCost)) + dblDirectCost);
                v.Value2 = dblCost.ToString("#,#.00");
                v = xlWorkSheet.get_Range("J" + RowNo.ToString(), Type.Missing);
                v.Font.Bold = false;
                v.Cells.ColumnWidth = 20.0;
                // Column J names the unit the rate applies to, e.g. "Per cum".
                v.Value2 = "Per " + drBoq.Unit.ToString();
                RowNo++;


                v = xlWorkSheet.get_Range("B" + RowNo.ToString(), "D" + RowNo.ToString());
                // After the rate row RowNo already points at the next row. Adding 3 more leaves
                // three empty rows, so a block ending on row 20 makes the next one start on row
                // 24.
                RowNo = RowNo + 3;
                // Moves to the next serial number shown in the following block's "SrNo :" cell.
                SrNo++;
            }
            // Page setup is applied once after all blocks are written: landscape, centred
            // horizontally, margins in points.
            xlWorkSheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
            xlWorkSheet.PageSetup.CenterHorizontally = true;
            xlWorkSheet.PageSetup.LeftMargin = 25.0;
            xlWorkSheet.PageSetup.BottomMargin = 10.0;
            xlWorkSheet.PageSetup.TopMargin = 10.0;
            xlWorkSheet.PageSetup.RightMargin = 10.0;
            try
            {
                // The Excel window is made visible before saving, so the user sees the finished
                // sheet even if the save below fails.
                xlApp.Visible = true;
                object misValue = System.Reflection.Missing.Value;
                try
                {
                    // The file goes into the folder part of SavePath, up to and including the last
                    // backslash, under the fixed name SummaryCost.xls. For "dir\\name" that gives
                    // "dir\\SummaryCost.xls"; with no backslash, LastIndexOf returns -1 and the
                    // name alone is used. The fifth argument turns off the read-only
                    // recommendation.
                    xlApp.ActiveWorkbook.SaveAs(SavePath.Substring(0, SavePath.LastIndexOf("\\") + 1) + "SummaryCost.xls", misValue, misValue, misValue, false,
                        misValue, Excel.XlSaveAsAccessMode.xlExclusive,
                        misValue, misValue, misValue, misValue, misValue);
                }
                catch
                {
                }

                // Clearing the local reference does not close Excel; the instance stays running
                // and visible with the workbook open.
                xlApp = null;
            }
            catch (Exception ex)
            {
                // Errors from making Excel visible or preparing the save are shown to the user;
                // exceptions from SaveAs itself are caught by the inner empty handler and never
                // reach this point.
                iMsgBox(ex.Message);
            }
            // Restores the normal cursor once the export has finished.
            this.UseWaitCursor = false;
        }
    }
}
