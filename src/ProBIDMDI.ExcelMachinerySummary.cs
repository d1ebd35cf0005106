/*
 * Builds an Excel worksheet through COM interop that lists machinery resources with their required
 * hours, number of units and cost, and reports progress through a BackgroundWorker as it goes.
 * XLMachineryRequirementReport writes a merged title row and a project-name row, then a header
 * row, then one row per Machinery resource. Hours come from the Norms and Boq tables. After the
 * data rows come total-cost, fuel-required and fuel-cost rows, then the workbook is saved beside
 * SavePath and Excel is shown. The menu click handler checks the login flag and the active
 * Analyzer child before starting bwgXLResourcesSummery. That worker's DoWork calls
 * XLResourceRequirementReport, and its progress and completion handlers drive tsProgressBar and
 * tsStatus. Both paths share form state such as dsProject, CurrencyLabel, strFullName, Fuel,
 * SavePath and objAnalyzer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;
namespace ProBIDplus
{
	public partial class ProBIDMDI : Form
	{

		#region "Machinery Summary"
		/// <summary>
		/// Runs on the worker thread and reports progress in steps from 10 up to 100. The data loop
		/// fills the 30 to 80 band.
		/// </summary>
		private void XLMachineryRequirementReport(string path, BackgroundWorker worker, DoWorkEventArgs e)
		{
            worker.ReportProgress(10);
            // Starts a new Excel instance through COM. It is never closed here; at the end it is
            // made visible and left to the user.
            Excel.Application xlApp = new Excel.ApplicationClass();
            if (xlApp == null)
                iMsgBox("Excel could't started");
            Excel.Workbook xlWorkBook;
            Excel.Worksheet xlWorkSheet;
            Excel.Workbooks wb = xlApp.Workbooks;
            // The xlWBATWorksheet template gives a workbook with a single worksheet, and
            // get_Item(1) then picks that sheet up.
            xlWorkBook = wb.Add(Excel.XlWBATemplate.xlWBATWorksheet);
            Excel.Sheets wss = xlWorkBook.Worksheets;
            worker.ReportProgress(15);
            xlWorkSheet = (Excel.Worksheet)wss.get_Item(1);
            if (xlWorkSheet == null)
            {
                iMsgBox("ERROR: worksheet == null");
            }
            xlWorkSheet.Name = "Machinery Summary";
            Excel.Range range = xlWorkSheet.get_Range("A1", "I1");
            range.Merge(10);
            // Set the Font to Bold
            range.Select();
            range.Font.Bold = true;
            range.Font.Name = "Arial";
            range.Font.Size = 10;
            range.Font.Italic = true;
            range.Font.Underline = true;
            range.Font.ColorIndex = 3;
            range.WrapText = true;
            // Set the Alignment
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range.Borders.Weight = 1;
            worker.ReportProgress(20);
            range.Cells.RowHeight = 28;
            // The text and width are set through A1 alone because a merged area shows the value of
            // its top-left cell.
            range = xlWorkSheet.get_Range("A1",Missing.Value);
            range.Cells.ColumnWidth = 30;
            range.Value2 = "Requirement of Machinery (Costs/Rates in " + CurrencyLabel + ")";
            range = xlWorkSheet.get_Range("A2", "I2");
            range.Merge(10);
            // Set the Font to Bold
            range.Select();
            range.Font.Bold = true;
            range.Font.Name = "Arial";
            range.Font.Size = 15;
            range.Font.ColorIndex = 3;
            range.WrapText = true;
            // Set the Alignment
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.Borders.Weight = 1;
            range.Cells.RowHeight  = 30;
            range = xlWorkSheet.get_Range("A2", Missing.Value);
            range.Cells.ColumnWidth = 30;
            range.Value2 = strFullName;
            // Row 3 is the header row. It is not merged, so each header is written to its own cell
            // from A to I. The same widths are set again for every data row below.
            range = xlWorkSheet.get_Range("A3", "I3");
            range.Rows.AutoFit();
            // Set the Font to Bold
            range.Select();
            range.Font.Bold = true;
            range.Font.Name = "Arial";
            range.Font.Size = 10;
            range.WrapText = true;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            worker.ReportProgress(25);
            range.Borders.Weight = 1;
            range = xlWorkSheet.get_Range("A3", Missing.Value);
            range.Cells.ColumnWidth = 30;
            range.Value2 = "Item";
            range = xlWorkSheet.get_Range("B3", Missing.Value);
            range.Cells.ColumnWidth =  15;
            range.Value2 = "Make/Brand";
            range = xlWorkSheet.get_Range("C3", Missing.Value);
            range.Cells.ColumnWidth = 10;
            range.Value2 = "OutPut";
            range = xlWorkSheet.get_Range("D3", Missing.Value);
            range.Cells.ColumnWidth = 10;
            range.Value2 = "Basic Cost";
            range = xlWorkSheet.get_Range("E3", Missing.Value);
            range.Cells.ColumnWidth = 10;
            range.Value2 = "Unit";
            range = xlWorkSheet.get_Range("F3", Missing.Value);
            range.Cells.ColumnWidth = 10;
            range.Value2 = "ReqHrs";
            range = xlWorkSheet.get_Range("G3", Missing.Value);
            range.Cells.ColumnWidth = 10;
            range.Value2 = "Life";
            range = xlWorkSheet.get_Range("H3", Missing.Value);
            range.Cells.ColumnWidth = 10;
            range.Value2 = "NosReq";
            range = xlWorkSheet.get_Range("I3", Missing.Value);
            range.Cells.ColumnWidth = 15;
            range.Value2 = "TotalCost";
            worker.ReportProgress(30);
            // Data rows start at row 4. iStartRow keeps that first row for the SUM formula written
            // after the loop.
            int RowCount = 4;
            double TotalQty = 0;
            double TotCost = 0;
            double sum = 0;
            // This is the table's shared default view, so the sort and filter set here affect
            // every other user of it until RowFilter is cleared near the end.
            DataView ResourceDataView = dsProject.Resources.DefaultView;
            ResourceDataView.Sort = "ResItem Asc";
            ResourceDataView.RowFilter = "ResCat='Machinery'";
            int cnt = 0;
            // totRow is the divisor for progress. When it is zero the loop body never runs, so
            // there is no division by zero.
            int totRow = ResourceDataView.Count;
            int iStartRow = RowCount;
            foreach (DataRowView aResource_loopVariable in ResourceDataView)
            {
                var aResource = aResource_loopVariable;
                TotalQty = 0;
                ProjectDataSet.ResourcesRow aRow = (ProjectDataSet.ResourcesRow)aResource.Row;
                TotCost = 0;
                // Uses integer division, so the loop maps onto 30 to 79. For example, cnt 3 of
                // totRow 8 gives 300/8 = 37, then 37/2 = 18, then 30 + 18 = 48.
                worker.ReportProgress(30+Convert.ToInt16(((cnt*100)/totRow)/2));
                // Finds every norm that uses this resource. The trimmed ResId is placed inside a
                // quoted filter expression.
                DataRow[] resFilter = dsProject.Norms.Select("ResId='" + aRow.ResId.ToString().Trim() + "'");
                foreach (DataRow aRow1 in resFilter)
                {
                    ProjectDataSet.NormsRow NormRow = (ProjectDataSet.NormsRow)aRow1;
                    // Takes the first Boq row whose BoqId matches the norm. If none matches,
                    // divFilter[0] throws and the exception ends the worker, surfacing in
                    // RunWorkerCompleted as e.Error.
                    DataRow[] divFilter = dsProject.Boq.Select("BoqId='" + NormRow.BoqId.ToString().Trim() + "'");
                    DataRow aBOQRow = divFilter[0];
                    // Each norm adds Quantity × NormsQty / RAQty, rounded to 2 places before
                    // summing. For example, Quantity 120, NormsQty 0.5 and RAQty 10 add 6.00
                    // hours. An RAQty of zero gives a double Infinity or NaN rather than an
                    // exception.
                    TotalQty = TotalQty + Math.Round(Convert.ToDouble(aBOQRow["Quantity"]) * Convert.ToDouble(NormRow["NormsQty"]) / Convert.ToDouble(aBOQRow["RAQty"]), 2);
                }
                // TotCost is hours × ResLPH, rounded to 2 places. For example, 6 hours at a ResLPH
                // of 250 gives 1500. It is checked against a trimmed, lower-cased ResCat.
                if (aRow.ResCat.ToString().Trim().ToLower() == "machinery")
                    TotCost = TotCost + Math.Round(TotalQty * Convert.ToDouble(aRow.ResLPH), 2);
                range = xlWorkSheet.get_Range("A" + RowCount.ToString(), "I" + RowCount.ToString());
                range.Select();
                range.Font.Bold = false;
                range.Font.Name = "Arial";
                range.Font.Size = 8;
                range.WrapText = true;
                range.Rows.AutoFit();
                range.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                range = xlWorkSheet.get_Range("A" + RowCount.ToString(), Missing.Value);
                range.Cells.ColumnWidth =  30;
                range.Value2 = aRow.ResItem;
                range = xlWorkSheet.get_Range("B" + RowCount.ToString(), Missing.Value);
                range.Cells.ColumnWidth = 15;
                range.Value2 = aRow.MakeOrBrand;
                range = xlWorkSheet.get_Range("C" + RowCount.ToString(), Missing.Value);
                range.Cells.ColumnWidth = 10;
                range.Value2 = aRow.ResOutPut;
                range = xlWorkSheet.get_Range("D" + RowCount.ToString(), Missing.Value);
                range.Cells.ColumnWidth = 10;
                range.NumberFormat = "#,#0.00";
                range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                // ResBasicCost goes through its string form before conversion. It is written as
                // text shaped by "#,#.00": 1234.5 becomes "1,234.50", and 0 becomes ".00" because
                // "#" prints no zero integer digit.
                var BasicCost = Convert.ToDouble(aRow["ResBasicCost"].ToString());
                range.Value2 = BasicCost.ToString("#,#.00");
                range = xlWorkSheet.get_Range("E" + RowCount.ToString(), Missing.Value);
                range.Cells.ColumnWidth =  10;
                range.Value2 = aRow.ResUnit.ToString();
                range = xlWorkSheet.get_Range("F" + RowCount.ToString(), Missing.Value);
                range.Cells.ColumnWidth = 10;
                range.NumberFormat = "#,#0.00";
                range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                // Column F carries the hours totalled from the norms loop above. Column H's
                // formula divides this value.
                range.Value2 = TotalQty.ToString("#,#.00");
                range = xlWorkSheet.get_Range("G" + RowCount.ToString(), Missing.Value);
                range.Cells.ColumnWidth = 10;
                range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                range.NumberFormat = "#,#0.00";
                var life = Convert.ToDouble(aRow["ResLife"]);
                range.Value2 = life.ToString("#,#.00");
                range = xlWorkSheet.get_Range("H" + RowCount.ToString(), Missing.Value);
                range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                range.NumberFormat = "#,#0.00";
                range.Cells.ColumnWidth =  10;
                // NosReq is computed by Excel as F / G, that is hours divided by life. For
                // example, F 6 and G 2 give 3. A life of zero shows #DIV/0! in the sheet.
                range.Formula = "=F" + RowCount + "/G" + RowCount.ToString();
                range = xlWorkSheet.get_Range("I" + RowCount.ToString(), Missing.Value);
                range.Cells.ColumnWidth = 15;
                range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                range.NumberFormat = "#,#0.00";
                // TotalCost is computed by Excel as H × D. For example, 3 units at a basic cost of
                // 1,000 give 3,000.
                range.Formula = "=H" + RowCount + "*D" + RowCount.ToString();
                RowCount++;
                cnt++;
                // sum gathers TotCost (hours × ResLPH) across resources. It is written later as
                // the "Fuel Reqd." figure and is separate from the TotalCost column.
                if (aRow.ResCat.ToString().Trim().ToLower() == "machinery")
                    sum = sum + TotCost;
            }
            worker.ReportProgress(85);
            // The row right after the last data row holds the total-cost line.
            range = xlWorkSheet.get_Range("A" + RowCount.ToString(), "I" + RowCount.ToString());
            range.Select();
            range.Font.Bold = false;
            range.Font.Name = "Arial";
            range.Rows.AutoFit();
            range.Font.Size = 8;
            range.WrapText = true;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            range = xlWorkSheet.get_Range("H" + RowCount.ToString(), Missing.Value);
            range.Cells.ColumnWidth = 10;
            range.Value2 = "Total Cost : ";
            range = xlWorkSheet.get_Range("I" + RowCount.ToString(), Missing.Value);
            range.Cells.ColumnWidth = 15;
            range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            range.Borders.Weight = 1;
            range.NumberFormat = "#,#0.00";
            range.Formula = "=SUM(I" + iStartRow + ":I" + (RowCount - 1).ToString () + ")";
            RowCount++;
            range = xlWorkSheet.get_Range("A" + RowCount.ToString(), "I" + RowCount.ToString());
            range.Select();
            range.Font.Bold = false;
            range.Font.Name = "Arial";
            range.Rows.AutoFit();
            range.Font.Size = 8;
            range.WrapText = true;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            worker.ReportProgress(90); 
            range = xlWorkSheet.get_Range("H" + RowCount.ToString(), Missing.Value);
            range.Cells.ColumnWidth = 10;
            // This label's value comes from sum, the accumulated hours × ResLPH figure. It is
            // written as formatted text, not a formula.
            range.Value2 = "Fuel Reqd. : ";
            range = xlWorkSheet.get_Range("I" + RowCount.ToString(), Missing.Value);
            range.Cells.ColumnWidth =  15;
            range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            range.Borders.Weight = 1;
            range.NumberFormat = "#,#0.00";
            range.Value2 = sum.ToString("#,#.00");
            RowCount++;
            range = xlWorkSheet.get_Range("A" + RowCount.ToString(), "I" + RowCount.ToString());
            range.Select();
            range.Font.Bold = false;
            range.Rows.AutoFit();
            range.Font.Name = "Arial";
            range.Font.Size = 8;
            range.WrapText = true;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            worker.ReportProgress(95);  
            range = xlWorkSheet.get_Range("H" + RowCount.ToString(), Missing.Value);
            range.Cells.ColumnWidth = 10;
            range.Value2 = "Fuel Cost : ";
            range = xlWorkSheet.get_Range("I" + RowCount.ToString(), Missing.Value);
            range.Cells.ColumnWidth = 15;
            range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            var fu = Convert.ToDouble(Fuel);
            range.Borders.Weight = 1;
            range.NumberFormat = "#,#0.00";
            range.Value2  = fu.ToString("#,#.00");
            RowCount++;
            // Landscape, centred page with margins given in points. This applies only to printing.
            xlWorkSheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
            xlWorkSheet.PageSetup.CenterHorizontally = true;
            xlWorkSheet.PageSetup.LeftMargin = 25;
            xlWorkSheet.PageSetup.BottomMargin = 10;
            xlWorkSheet.PageSetup.TopMargin = 10;
            xlWorkSheet.PageSetup.RightMargin = 10;
            worker.ReportProgress(100);
            // Clears the filter so the shared default view shows all resources again. The ResItem
            // sort set earlier stays in place.
            ResourceDataView.RowFilter = "";
            object misValue = Missing.Value;
            try
            {
                // Saves as MachinerySummary.xls in the folder part of SavePath, meaning everything
                // up to and including its last backslash. With no backslash, LastIndexOf gives -1,
                // the prefix is empty and only the bare file name is used. Any exception from
                // SaveAs is swallowed, so Excel is still shown with the unsaved workbook.
                xlWorkBook.SaveAs(SavePath.Substring(0, SavePath.LastIndexOf("\\") + 1) + "MachinerySummary.xls", misValue, misValue, misValue, false, misValue, Excel.XlSaveAsAccessMode.xlExclusive, misValue, misValue, misValue, misValue, misValue);
            }
            catch
            {
            }
            try
            {
                // Hands the workbook to the user by showing Excel. A failure here is reported
                // through iMsgBox rather than ending the worker.
                xlApp.Visible = true;
            }
            catch (Exception ex)
            {
                iMsgBox(ex.Message);
            }
            // Turns off the wait cursor once the sheet is shown.
            this.UseWaitCursor = false;
		}

		/// <summary>
		/// Acts only when UserLoginCk is set and the active MDI child is named "Analyzer" and
		/// passes CheckQuantities. Any other child name falls through the switch and does nothing.
		/// With no active child, reading Name throws NullReferenceException, which the catch shows
		/// through iMsgBox.
		/// </summary>
		private void resourcesSummaryToolStripMenuItem1_Click(object sender, EventArgs e)
		{ 
            if (UserLoginCk)
            {
                try
                {
                    object frm = this.ActiveMdiChild;
                    Form frmAnalyzer = (Form)frm;
                    switch (frmAnalyzer.Name)
                    {
                        case "Analyzer":
                            if (!((Analyzer)frmAnalyzer).CheckQuantities())
                            {
                                break;
                            }
                            // The IsBusy check keeps a second RunWorkerAsync from being started,
                            // since that call throws while the worker is still running.
                            if (bwgXLResourcesSummery.IsBusy == false)
                            {
                                // objAnalyzer keeps the analyzer form for the worker. The progress
                                // bar and status text are reset before the background run starts.
                                objAnalyzer = (Analyzer)frm;
                                tsProgressBar.Value = 0;
                                tsProgressBar.Visible = true;
                                tsStatus.Text = "Wait!  Report generating ...... ";
                                tsStatus.Visible = true;
                                bwgXLResourcesSummery.RunWorkerAsync();
                            }
                            else
                            {
                                wMsgBox("Wait! This process is already running...");
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    iMsgBox(ex.Message);
                }
            }
            else
            {
                // Without a valid login, cancellation of any running report is requested and a
                // message is shown instead of starting a new one.
                this.bwgXLResourcesSummery.CancelAsync();
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
		}
        /// <summary>
        /// Runs on a thread-pool thread and passes an empty path to XLResourceRequirementReport.
        /// Anything it throws is delivered to RunWorkerCompleted as e.Error.
        /// </summary>
        private void bwgXLResourcesSummery_DoWork(System.Object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bw1 = sender as BackgroundWorker;
            this.XLResourceRequirementReport("", bw1, e);
        }
        private void bwgXLResourcesSummery_ProgressChanged(System.Object sender, ProgressChangedEventArgs e)
        {
            // Shows each reported percentage. At 100 the bar drops back to 0 so a finished run
            // leaves it empty.
            tsProgressBar.Value = e.ProgressPercentage;
            if (e.ProgressPercentage == 100)
                tsProgressBar.Value = 0;
        }
        /// <summary>
        /// Hides the progress bar and status text whether the run succeeded or not. An error from
        /// DoWork is shown by its message only.
        /// </summary>
        private void bwgXLResourcesSummery_RunWorkerCompleted(System.Object sender, RunWorkerCompletedEventArgs e)
        {
            tsProgressBar.Visible = false;
            tsStatus.Text = "Ready. ";
            tsStatus.Visible = false;
            if (e.Error != null)
                iMsgBox(e.Error.Message);
        }
		#endregion
	}
}
