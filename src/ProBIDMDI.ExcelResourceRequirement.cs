/*
 * Builds an Excel report of resource requirements, and also wires up the background worker that
 * runs the detail RA report. XLResourceRequirementReport starts Excel through COM interop and
 * formats a title block and a seven-column heading row. It then writes one section per resource
 * category (Labour, LumpSum, Machinery, Material) from the project dataset's Resources table, with
 * each row's Required quantity summed from matching Norms and Boq rows. Progress goes to the
 * BackgroundWorker passed in, the workbook is saved beside SavePath, and Excel is shown. The menu
 * click handler checks the login and the active Analyzer form before starting dgwXLDetailRA, whose
 * three handlers drive the status strip's progress bar and text.
 */
namespace ProBIDplus {
    using Excel = Microsoft.Office.Interop.Excel;
    using ProBIDplus.Properties;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Management;
    using System.Reflection;
    using System.Security.Permissions;
    using System.Windows.Forms;

    public partial class ProBIDMDI : Form {

        /// <summary>
        /// Fills a fresh worksheet from top to bottom, with xlRow as the running row cursor.
        /// Progress is reported as 10, 15, 20 and 25 during setup, then each category loop adds its
        /// own share as it goes.
        /// </summary>
        protected internal void XLResourceRequirementReport(string path, BackgroundWorker worker, DoWorkEventArgs e) {

            worker.ReportProgress(10);
            Excel.Application xlApp;
            // Starts a separate Excel process through COM. It stays running after this method
            // returns, because the finished workbook is handed over by making Excel visible at the
            // end.
            xlApp = new Excel.Application();
            if (xlApp == null)
                iMsgBox("Excel could't started");

            Excel._Workbook xlWorkBook;
            Excel._Worksheet xlWorkSheet;
            Excel.Range range;

            Excel.Workbooks workbooks = xlApp.Workbooks;

            // xlWBATWorksheet creates a workbook holding one worksheet, which get_Item(1) then
            // fetches; sheet indexes start at 1.
            xlWorkBook = workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);

            worker.ReportProgress(15);
            Excel.Sheets worksheets = xlWorkBook.Worksheets;
            xlWorkSheet = (Excel._Worksheet)worksheets.get_Item(1);
            xlWorkSheet.Name = "ReqOfResources";
            if (xlWorkSheet == null) {
                iMsgBox("ERROR: worksheet == null");
            }

            // Row 1 is merged across A:G and styled before any text is written. The title then
            // goes into A1, the top-left cell, which is the cell where a merged area keeps its
            // value.
            range = xlWorkSheet.get_Range("A" + "1", "G" + "1");
            range.Merge(7);
            range.Select();
            range.Font.Bold = true;
            range.Font.Name = "Arial";
            range.Font.Size = 10;
            range.Font.Italic = true;
            range.Font.Underline = true;
            range.Font.ColorIndex = 3;
            range.WrapText = true;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range.Borders.Weight = Excel.XlBorderWeight.xlThin;
            range.Borders.Value = 0;
            // Sets columns A through G to width 10 as a baseline. The heading code below widens A
            // to 40, B to 25 and G to 12.
            range.Cells.ColumnWidth = 10;

            //Title
            range = xlWorkSheet.get_Range("A1", Type.Missing);
            // CurrencyLabel is put into the title so the reader knows the unit of the Rate column.
            range.Value2 = "Requirement of Resources (Rates in " + CurrencyLabel + ")";

            range = xlWorkSheet.get_Range("A2", "G2");
            range.Merge(7);
            range.Select();
            range.Font.Bold = true;
            range.Font.Name = "Arial";
            range.Font.Size = 15;
            range.Font.ColorIndex = 11;
            range.WrapText = true;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.Interior.ColorIndex = 2;
            range.Borders.Weight = Excel.XlBorderWeight.xlThin;
            range.Borders.Value = 0;

            worker.ReportProgress(20);

            ////Title
            range = xlWorkSheet.get_Range("A2", Type.Missing);
            // Row 2 holds strFullName in larger blue text over the same merged A:G span.
            range.Value2 = strFullName;

            ////Report Heading
            range = xlWorkSheet.get_Range("A" + "3", "G" + "3");
            range.Select();
            range.Font.Bold = true;
            range.Font.ColorIndex = 11;
            range.Borders.Value = 1;
            range.Font.Size = 8;
            range.Name = "Arial";
            //Data Heading
            //Resource Item
            range = xlWorkSheet.get_Range("A" + "3", Missing.Value);
            range.Cells.ColumnWidth = 40;
            range.Value2 = "Resource Item";

            //Make/Brands
            range = xlWorkSheet.get_Range("B" + 3, Missing.Value);
            range.ColumnWidth = 25;
            range.Value2 = "Make/Brand";

            //Unit
            range = xlWorkSheet.get_Range("C" + 3, Missing.Value);
            range.ColumnWidth = 10;
            range.Value2 = "Units";

            //Rate
            range = xlWorkSheet.get_Range("D" + 3, Missing.Value);
            range.ColumnWidth = 10;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            // EntireColumn.NumberFormat formats all of column D, data rows included, with two
            // decimals. Each data cell below still sets its own format, which takes precedence for
            // that cell.
            range.EntireColumn.NumberFormat = "#,#0.00";
            range.Value2 = "Rate";

            //Lead
            range = xlWorkSheet.get_Range("E" + 3, Missing.Value);
            range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            range.ColumnWidth = 10;
            // Column E gets a three-decimal column format, but every data cell in E later sets
            // "#,#0.00", so the data rows show two decimals.
            range.EntireColumn.NumberFormat = "#,#0.000";
            range.Value2 = "Lead";

            //Fuel
            range = xlWorkSheet.get_Range("F" + 3, Missing.Value);
            range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            range.ColumnWidth = 10;
            range.EntireColumn.NumberFormat = "#,#0.00";
            range.Value2 = "Fuel";

            //Required
            range = xlWorkSheet.get_Range("G" + 3, Missing.Value);
            range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            range.ColumnWidth = 12;
            range.EntireColumn.NumberFormat = "#,#0.00";
            range.Value2 = "Required";

            worker.ReportProgress(25);
            //Labour Heading/
            int xlRow = 4;
            // DefaultView is the table's shared view, so the Sort and RowFilter set here also
            // apply to anything else bound to it until the filter is cleared near the end.
            DataView dvLabour = ProBIDMDI.dsProject.Resources.DefaultView;
            dvLabour.Sort = "ResItem Asc";
            dvLabour.RowFilter = "ResCat='Labour'";
            range = xlWorkSheet.get_Range("A" + xlRow, "G" + xlRow);
            range.Merge(7);
            range.Select();
            range.Font.ColorIndex = 11;
            range.Font.Bold = true;
            range.Font.Name = "Arial";
            range.Font.Size = 8;
            range.Interior.ColorIndex = 15;
            range.WrapText = true;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            range.Value2 = "Labour";

            //Data
            worker.ReportProgress(30);
            xlRow++;
            int i = 0;
            // M is only used inside the loop, so a category with no rows never reaches the
            // division in the progress formula.
            int M = dvLabour.Count;
            double dblval;
            string oStr;
            double dblQty;
            DataRow[] rowsNorms;
            ProjectDataSet.NormsRow rowNorms;
            DataRow[] rowsBoq;
            ProjectDataSet.BoqRow rowBoq;
            ProjectDataSet.ResourcesRow rowRes;
            foreach (DataRowView drv in dvLabour) {
                i++;
                // Labour fills the 25–50 band using integer arithmetic. For example, with M = 8
                // and i = 3: 300 / 8 = 37, 37 / 4 = 9, giving 34; the last row gives 25 + 25 = 50.
                worker.ReportProgress(25 + Convert.ToInt16((i * 100 / M) / 4));
                // Text style is applied to A:F of the data row; column G is formatted on its own
                // below.
                range = xlWorkSheet.get_Range("A" + xlRow, "F" + xlRow);
                range.Select();
                range.Font.Bold = false;
                range.WrapText = true;
                range.Font.Size = 8;
                range.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                range.Name = "Arial";

                //Resource Item
                range = xlWorkSheet.get_Range("A" + xlRow, Missing.Value);
                range.Value2 = drv["ResItem"];
                //Make/Brand
                range = xlWorkSheet.get_Range("B" + xlRow, Missing.Value);
                range.Value2 = drv["MakeOrBrand"];
                //Unit
                range = xlWorkSheet.get_Range("C" + xlRow, Missing.Value);
                range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                range.Value2 = drv["ResUnit"];
                //Rate
                range = xlWorkSheet.get_Range("D" + xlRow, Missing.Value);
                range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                range.NumberFormat = "#,#0.00";
                dblval = System.Convert.ToDouble(drv["ResRate"]);
                // "#,#.00" adds thousands separators and always shows two decimals but no leading
                // zero. So 1234.5 becomes "1,234.50", 0.5 becomes ".50" and 0 becomes ".00"; the
                // result is written as a string.
                oStr = dblval.ToString("#,#.00");
                range.Value2 = oStr;
                //Lead
                range = xlWorkSheet.get_Range("E" + xlRow, Missing.Value);
                range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                range.NumberFormat = "#,#0.00";
                dblval = System.Convert.ToDouble(drv["Lead"]);
                oStr = dblval.ToString("#,#.00");
                range.Value2 = oStr;
                //Fuel
                range = xlWorkSheet.get_Range("F" + xlRow, Missing.Value);
                range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                range.NumberFormat = "#,#0.00";
                // The ResLPH column feeds the Fuel column.
                dblval = System.Convert.ToDouble(drv["ResLPH"]);
                oStr = dblval.ToString("#,#.00");
                range.Value2 = oStr;
                //Required
                range = xlWorkSheet.get_Range("G" + xlRow, Missing.Value);
                range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                dblQty = 0;
                // Required is the sum, over every Norms row for this resource, of Boq Quantity ×
                // NormsQty / Boq RAQty. For example, two norms with (50 × 2 / 10) and (120 × 0.5 /
                // 4) give 10 + 15 = 25.
                rowsNorms = ProBIDMDI.dsProject.Norms.Select("ResId='" + drv["ResId"].ToString().Trim() + "'");
                foreach (DataRow var in rowsNorms) {
                    rowNorms = (ProjectDataSet.NormsRow)var;
                    // Each Norms row is joined to its Boq row by BoqId, trimmed the same way as
                    // ResId above.
                    rowsBoq = ProBIDMDI.dsProject.Boq.Select("BoqId='" + rowNorms["BoqId"].ToString().Trim() + "'");
                    // Only the first matching Boq row is used, and the lookup expects at least one
                    // match for every norm.
                    rowBoq = (ProjectDataSet.BoqRow)rowsBoq[0];
                    dblQty = dblQty + Convert.ToDouble(rowBoq.Quantity) * Convert.ToDouble(rowNorms.NormsQty) / Convert.ToDouble(rowBoq.RAQty);
                }
                range.NumberFormat = "#,#0.00";
                // Math.Round uses round-half-to-even by default, so 12.5 becomes 12 and 13.5
                // becomes 14. The formatted text therefore always ends in ".00".
                oStr = Math.Round(dblQty).ToString("#,#.00");
                range.Value2 = oStr;

                // Advancing after each data row leaves xlRow pointing at the next section's
                // heading row.
                xlRow++;
            }

            //LumpSum Heading/
            dvLabour = ProBIDMDI.dsProject.Resources.DefaultView;
            dvLabour.Sort = "ResItem Asc";
            dvLabour.RowFilter = "ResCat='LumpSum'";
            range = xlWorkSheet.get_Range("A" + xlRow, "G" + xlRow);
            range.Select();
            range.Merge(7);
            range.Font.Bold = true;
            range.Font.Name = "Arial";
            range.Font.Size = 8;
            range.WrapText = true;
            range.Interior.ColorIndex = 15;
            range.Font.ColorIndex = 11;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            range.Value2 = "LumpSum";
            //Data
            xlRow++;
            i = 0;
            M = dvLabour.Count;

            foreach (DataRowView drv in dvLabour) {
                // This loop reads the typed ResourcesRow properties instead of columns by name. On
                // a generated typed dataset, those getters throw StrongTypingException when a
                // column holds DBNull.
                rowRes = (ProjectDataSet.ResourcesRow)drv.Row;
                i++;
                // LumpSum fills the 50–75 band; with i = M the added term is 25, so the bar
                // reaches 75.
                worker.ReportProgress(50 + Convert.ToInt16((i * 100 / M) / 4));
                range = xlWorkSheet.get_Range("A" + xlRow, "F" + xlRow);
                range.WrapText = true;
                range.Select();
                range.Font.Bold = false;
                range.Font.Size = 8;
                range.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                range.Name = "Arial";

                //Resource Item
                range = xlWorkSheet.get_Range("A" + xlRow, Missing.Value);
                range.Value2 = rowRes.ResItem;
                //Make/Brand
                range = xlWorkSheet.get_Range("B" + xlRow, Missing.Value);
                range.Value2 = rowRes.MakeOrBrand;
                //Unit
                range = xlWorkSheet.get_Range("C" + xlRow, Missing.Value);
                range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                range.Value2 = rowRes.ResUnit;
                //Rate
                range = xlWorkSheet.get_Range("D" + xlRow, Missing.Value);
                range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                range.NumberFormat = "#,#0.00";
                dblval = System.Convert.ToDouble(rowRes.ResRate);
                oStr = dblval.ToString("#,#.00");
                range.Value2 = oStr;
                //Lead
                range = xlWorkSheet.get_Range("E" + xlRow, Missing.Value);
                range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                range.NumberFormat = "#,#0.00";
                dblval = System.Convert.ToDouble(rowRes.Lead);
                oStr = dblval.ToString("#,#.00");
                range.Value2 = oStr;
                //Fuel
                range = xlWorkSheet.get_Range("F" + xlRow, Missing.Value);
                range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                range.NumberFormat = "#,#0.00";
                dblval = System.Convert.ToDouble(rowRes.ResLPH);
                oStr = dblval.ToString("#,#.00");
                range.Value2 = oStr;
                //Required
                range = xlWorkSheet.get_Range("G" + xlRow, Missing.Value);
                range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                dblQty = 0;
                // The Required calculation is the same per-norm sum as in the Labour section,
                // using typed ResId and BoqId.
                rowsNorms = ProBIDMDI.dsProject.Norms.Select("ResId='" + rowRes.ResId.ToString().Trim() + "'");
                foreach (DataRow var in rowsNorms) {
                    rowNorms = (ProjectDataSet.NormsRow)var;
                    rowsBoq = ProBIDMDI.dsProject.Boq.Select("BoqId='" + rowNorms.BoqId.ToString().Trim() + "'");
                    rowBoq = (ProjectDataSet.BoqRow)rowsBoq[0];
                    // Quantity and RAQty are read by column name here, while NormsQty uses the
                    // typed property.
                    dblQty = dblQty + System.Convert.ToDouble(rowBoq["Quantity"]) * System.Convert.ToDouble(rowNorms.NormsQty) / System.Convert.ToDouble(rowBoq["RAQty"]);
                }
                range.NumberFormat = "#,#0.00";
                oStr = Math.Round(dblQty).ToString("#,#.00");
                range.Value2 = oStr;

                xlRow++;
            }


            //Machinery Heading/
            dvLabour = ProBIDMDI.dsProject.Resources.DefaultView;
            // The filter switches to Machinery on the same shared DefaultView; rows again come out
            // sorted by ResItem.
            dvLabour.Sort = "ResItem Asc";
            dvLabour.RowFilter = "ResCat='Machinery'";
            range = xlWorkSheet.get_Range("A" + xlRow, "G" + xlRow);
            range.Merge(7);
            range.Select();
            range.Font.Bold = true;
            range.Font.Name = "Arial";
            range.Font.Size = 8;
            range.Interior.ColorIndex = 15;
            range.Font.ColorIndex = 11;
            range.WrapText = true;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            range.Value2 = "Machinery";
            //Data
            xlRow++;
            i = 0;
            M = dvLabour.Count;

            foreach (DataRowView drv in dvLabour) {
                i++;
                rowRes = (ProjectDataSet.ResourcesRow)drv.Row;
                // Progress here is computed from a base of 25, the same band the Labour loop used.
                worker.ReportProgress(25 + Convert.ToInt16((i * 100 / M) / 4));
                range = xlWorkSheet.get_Range("A" + xlRow, "F" + xlRow);
                range.WrapText = true;
                range.Select();
                range.Font.Bold = false;
                range.Font.Size = 8;
                range.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                range.Name = "Arial";

                //Resource Item
                range = xlWorkSheet.get_Range("A" + xlRow, Missing.Value);
                range.Value2 = rowRes.ResItem;
                //Make/Brand
                range = xlWorkSheet.get_Range("B" + xlRow, Missing.Value);
                range.Value2 = rowRes.MakeOrBrand;
                //Unit
                range = xlWorkSheet.get_Range("C" + xlRow, Missing.Value);
                range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                range.Value2 = rowRes.ResUnit;
                //Rate
                range = xlWorkSheet.get_Range("D" + xlRow, Missing.Value);
                range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                range.NumberFormat = "#,#0.00";
                dblval = Convert.ToDouble(rowRes["ResRate"]);
                oStr = dblval.ToString("#,#.00");
                range.Value2 = oStr;
                //Lead
                range = xlWorkSheet.get_Range("E" + xlRow, Missing.Value);
                range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                range.NumberFormat = "#,#0.00";
                dblval = Convert.ToDouble(rowRes.Lead);
                oStr = dblval.ToString("#,#.00");
                range.Value2 = oStr;
                //Fuel
                range = xlWorkSheet.get_Range("F" + xlRow, Missing.Value);
                range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                range.NumberFormat = "#,#0.00";
                dblval = Convert.ToDouble(rowRes.ResLPH);
                oStr = dblval.ToString("#,#.00");
                range.Value2 = oStr;
                //Required
                range = xlWorkSheet.get_Range("G" + xlRow, Missing.Value);
                range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                dblQty = 0;
                // Same norms-times-BOQ sum as the earlier sections, applied to machinery
                // resources.
                rowsNorms = ProBIDMDI.dsProject.Norms.Select("ResId='" + rowRes.ResId.ToString().Trim() + "'");
                foreach (DataRow var in rowsNorms) {
                    rowNorms = (ProjectDataSet.NormsRow)var;
                    rowsBoq = ProBIDMDI.dsProject.Boq.Select("BoqId='" + rowNorms.BoqId.ToString().Trim() + "'");
                    rowBoq = (ProjectDataSet.BoqRow)rowsBoq[0];
                    dblQty = dblQty + System.Convert.ToDouble(rowBoq["Quantity"]) * System.Convert.ToDouble(rowNorms.NormsQty) / System.Convert.ToDouble(rowBoq["RAQty"]);
                }
                range.NumberFormat = "#,#0.00";
                oStr = Math.Round(dblQty).ToString("#,#.00");
                range.Value2 = oStr;

                xlRow++;
            }


            //Material Heading/
            dvLabour = ProBIDMDI.dsProject.Resources.DefaultView;
            dvLabour.Sort = "ResItem Asc";
            // DataView filter comparisons follow the table's CaseSensitive setting, which is false
            // by default, so 'material' also matches 'Material' unless the dataset turns case
            // sensitivity on.
            dvLabour.RowFilter = "ResCat='material'";
            range = xlWorkSheet.get_Range("A" + xlRow, "G" + xlRow);
            range.Merge(7);
            range.Select();
            range.Font.ColorIndex = 11;
            range.Interior.ColorIndex = 15;
            range.Font.Bold = true;
            range.Font.Name = "Arial";
            range.Font.Size = 8;
            range.WrapText = true;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            range.Value2 = "Material";
            //Data
            xlRow++;
            i = 0;
            M = dvLabour.Count;

            foreach (DataRowView drv in dvLabour) {
                i++;
                rowRes = (ProjectDataSet.ResourcesRow)drv.Row;
                // Material fills the 75–100 band and reports 100 on its last row.
                worker.ReportProgress(75 + Convert.ToInt16((i * 100 / M) / 4));
                range = xlWorkSheet.get_Range("A" + xlRow, "F" + xlRow);
                range.Select();
                range.WrapText = true;
                range.Font.Bold = false;
                range.Font.Size = 8;
                range.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                range.Name = "Arial";

                //Resource Item
                range = xlWorkSheet.get_Range("A" + xlRow, Missing.Value);
                range.Value2 = rowRes.ResItem;
                //Make/Brand
                range = xlWorkSheet.get_Range("B" + xlRow, Missing.Value);
                range.Value2 = rowRes.MakeOrBrand;
                //Unit
                range = xlWorkSheet.get_Range("C" + xlRow, Missing.Value);
                range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                range.Value2 = rowRes.ResUnit;
                //Rate
                range = xlWorkSheet.get_Range("D" + xlRow, Missing.Value);
                range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                range.NumberFormat = "#,#0.00";
                dblval = System.Convert.ToDouble(rowRes["ResRate"]);
                oStr = dblval.ToString("#,#.00");
                range.Value2 = oStr;
                //Lead
                range = xlWorkSheet.get_Range("E" + xlRow, Missing.Value);
                range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                range.NumberFormat = "#,#0.00";
                dblval = Convert.ToDouble(rowRes.Lead);
                oStr = dblval.ToString("#,#.00");
                range.Value2 = oStr;
                //Fuel
                range = xlWorkSheet.get_Range("F" + xlRow, Missing.Value);
                range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                range.NumberFormat = "#,#0.00";
                dblval = System.Convert.ToDouble(rowRes["ResLPH"]);
                oStr = dblval.ToString("#,#.00");
                range.Value2 = oStr;
                //Required
                range = xlWorkSheet.get_Range("G" + xlRow, Missing.Value);
                range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                dblQty = 0;
                // Same Required calculation as the other three sections, for material resources.
                rowsNorms = ProBIDMDI.dsProject.Norms.Select("ResId='" + rowRes.ResId.ToString().Trim() + "'");
                foreach (DataRow var in rowsNorms) {
                    rowNorms = (ProjectDataSet.NormsRow)var;
                    rowsBoq = ProBIDMDI.dsProject.Boq.Select("BoqId='" + rowNorms.BoqId.ToString().Trim() + "'");
                    rowBoq = (ProjectDataSet.BoqRow)rowsBoq[0];
                    dblQty = dblQty + System.Convert.ToDouble(rowBoq["Quantity"]) * System.Convert.ToDouble(rowNorms.NormsQty) / System.Convert.ToDouble(rowBoq["RAQty"]);
                }
                range.NumberFormat = "#,#0.00";
                oStr = Math.Round(dblQty).ToString("#,#.00");
                range.Value2 = oStr;

                xlRow++;
            }
            // Clearing the filter lets the shared DefaultView show every resource again; the
            // ResItem ascending sort is left in place.
            dvLabour.RowFilter = "";

            //Page Setup
            xlWorkSheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
            xlWorkSheet.PageSetup.CenterHorizontally = true;
            xlWorkSheet.PageSetup.LeftMargin = 25;
            xlWorkSheet.PageSetup.BottomMargin = 10;
            xlWorkSheet.PageSetup.TopMargin = 10;
            xlWorkSheet.PageSetup.RightMargin = 10;

            Object oMissing = Missing.Value;
            try {
                // The file name keeps SavePath up to and including its last backslash. For
                // example, "C:\Jobs\Bid1.pbd" becomes "C:\Jobs\ResourceSummary.xls"; with no
                // backslash, LastIndexOf returns -1, so Substring(0, 0) leaves just the bare file
                // name. The workbook is saved in shared access mode.
                xlWorkBook.SaveAs(SavePath.Substring(0, SavePath.LastIndexOf(@"\") + 1) + @"ResourceSummary.xls", oMissing, oMissing, oMissing, false, oMissing, Excel.XlSaveAsAccessMode.xlShared, oMissing, oMissing, oMissing, oMissing, oMissing);
            } catch { }

            try {
                // Making Excel visible hands the open workbook to the user; if this fails, the
                // exception message is shown.
                xlApp.Visible = true;
            } catch (Exception e3) {
                iMsgBox(e3.Message);
            }
        }

        /// <summary>
        /// Starts the detail RA report on dgwXLDetailRA, but only when the user is logged in and
        /// the active MDI child is an Analyzer.
        /// </summary>
        private void detailRAToolStripMenuItem1_Click(object sender, EventArgs e) {
            // When UserLoginCk is false, the else branch asks the worker to cancel and reports the
            // dongle check failure.
            if (UserLoginCk) {
                try {
                    Form frm;
                    // If no MDI child is active, frm is null and frm.Name throws; the catch below
                    // shows that message.
                    frm = ActiveMdiChild;
                    // Any form name other than "Analyzer" falls to default and does nothing.
                    switch (frm.Name) {
                        case "Analyzer":
                            // CheckQuantities is called on the active form. objAnalyzer is only
                            // reassigned to the active form after that check passes.
                            if (((Analyzer)frm).CheckQuantities()) {
                                // The IsBusy check guards RunWorkerAsync, which throws
                                // InvalidOperationException if the worker is already running.
                                if (!dgwXLDetailRA.IsBusy) {
                                    objAnalyzer = (Analyzer)frm;
                                    // Resets and shows the progress bar and status text before the
                                    // worker starts, so the first progress report appears on a
                                    // clean bar.
                                    tsProgressBar.Value = 0;
                                    tsProgressBar.Visible = true;
                                    tsStatus.Text = "Wait!  Report generating ...... ";
                                    tsStatus.Visible = true;
                                    dgwXLDetailRA.RunWorkerAsync();
                                } else {
                                    wMsgBox("Wait! This process is already running...");
                                }
                            }
                            break;
                        default:
                            break;
                    }
                } catch (Exception rae) {
                    iMsgBox(rae.Message);
                }
            } else {
                dgwXLDetailRA.CancelAsync();
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. An exception thrown here is caught by BackgroundWorker and
        /// delivered to RunWorkerCompleted as e.Error.
        /// </summary>
        private void dgwXLDetailRA_DoWork(object sender, DoWorkEventArgs e) {
            BackgroundWorker worker = sender as BackgroundWorker;
            // Passes an empty string as the path argument along with the worker, which lets the
            // report send progress back.
            XLDetailRAReport("", worker, e);
        }

        /// <summary>
        /// Runs on the UI thread, so setting the progress bar value here is allowed.
        /// </summary>
        private void dgwXLDetailRA_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            tsProgressBar.Value = e.ProgressPercentage;
            // A report of 100 resets the bar to 0, so it reads empty once the work finishes.
            if (e.ProgressPercentage == 100)
                tsProgressBar.Value = 0;
        }

        /// <summary>
        /// Restores the status strip to its idle state whether the worker succeeded or threw, then
        /// shows any error message.
        /// </summary>
        private void dgwXLDetailRA_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            tsProgressBar.Visible = false;
            tsStatus.Text = "Ready. ";
            tsStatus.Visible = false;
            if (e.Error != null)
                iMsgBox(e.Error.Message);
        }
    }
}
