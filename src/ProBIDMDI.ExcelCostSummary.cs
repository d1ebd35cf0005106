/*
 * Handles menu and background-worker events of the MDI main window: switching the tree sort order,
 * opening report forms from the active Analyzer child, and exporting a cost summary, grouped by
 * section, to a new Excel workbook. For the Excel export, the menu handler checks the login flag,
 * the active child's quantities and that bgwXLCostSummery is idle. The worker's DoWork then calls
 * XLCostSummaryReport, whose ReportProgress calls move the status-bar progress bar until
 * RunWorkerCompleted hides it and shows any error. Two report items share flgRp_gen and
 * strNameRp_gen so that only one report is prepared at a time, and objAnalyzer holds the Analyzer
 * most handlers act on. A timer exits the application once flgTimer is set.
 */
namespace ProBIDplus
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using Excel = Microsoft.Office.Interop.Excel;

    public partial class ProBIDMDI : Form
    {
        /// <summary>
        /// Switches the tree view to task-code order only when that item is not already checked, so
        /// a repeat click does nothing. Both this form's sort items and the matching items on
        /// objAnalyzer are updated, leaving task code as the only checked sort item in each menu.
        /// Any exception, including one from a null objAnalyzer, is swallowed silently.
        /// </summary>
        private void sortByTaskCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!sortByTaskCodeToolStripMenuItem.Checked)
                {
                    objAnalyzer.LoadTreeView_SortByTaskCode();
                    sortBySlNoToolStripMenuItem.Checked = false;
                    sortByActivityToolStripMenuItem.Checked = false;
                    sortByTaskCodeToolStripMenuItem.Checked = true;
                    sortByGroupToolStripMenuItem.Checked = false;
                    objAnalyzer.sortBySlNoToolStripMenuItem.Checked = false;
                    objAnalyzer.sortByGroupToolStripMenuItem.Checked = false;
                    objAnalyzer.sortByActivityToolStripMenuItem.Checked = false;
                    objAnalyzer.sortByTaskCodeToolStripMenuItem.Checked = true;
                    if (strVersion.ToString().Trim() == "lan")
                    {
                        LandataRefresh();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs on the worker thread and passes the worker on so the report can post progress. An
        /// exception thrown here ends up in RunWorkerCompleted's e.Error instead of escaping to the
        /// form.
        /// </summary>
        private void bgwMachinerySummery_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;
            this.XLMachineryRequirementReport("", worker, e);
        }

        /// <summary>
        /// Raised on the UI thread for each ReportProgress call. At 100 the bar is reset to 0
        /// straight away, so a finished run leaves an empty bar ready for the next one.
        /// </summary>
        private void bgwMachinerySummery_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            this.tsProgressBar.Value = e.ProgressPercentage;
            if (e.ProgressPercentage == 100)
            {
                this.tsProgressBar.Value = 0;
            }
        }

        /// <summary>
        /// Hides the progress bar and status text whether the run succeeded or failed; only a
        /// failure adds a message box with the exception text.
        /// </summary>
        private void bgwMachinerySummery_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.tsProgressBar.Visible = false;
            this.tsStatus.Text = "Ready. ";
            this.tsStatus.Visible = false;
            if (e.Error != null)
                iMsgBox(e.Error.Message);
        }

        /// <summary>
        /// Follows the same pattern as the machinery worker: the cost summary is built on the
        /// worker thread, and its exceptions come back through RunWorkerCompleted.
        /// </summary>
        private void bgwXLCostSummery_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;
            this.XLCostSummaryReport("", worker, e);
        }

        private void bgwXLCostSummery_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            this.tsProgressBar.Value = e.ProgressPercentage;
            if (e.ProgressPercentage == 100)
            {
                this.tsProgressBar.Value = 0;
            }
        }

        /// <summary>
        /// Mirrors the machinery completion handler, so both workers leave the status strip in the
        /// same state when they end.
        /// </summary>
        private void bgwXLCostSummery_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.tsProgressBar.Visible = false;
            this.tsStatus.Text = "Ready. ";
            this.tsStatus.Visible = false;
            if (e.Error != null)
                iMsgBox(e.Error.Message);
        }

        /// <summary>
        /// Builds a "Summary Cost" sheet: title, project name and column headers in rows 1 to 3.
        /// One row follows for each BOQ item in MySrNo order, grouped under section header rows,
        /// with a SUM subtotal after each section, then a grand total row and a percent-of-total
        /// formula for each item. Rates and costs come from Summery.xml, matched on MySrNo, not
        /// from the BOQ table. Progress runs 10 to 25 for the headers, 25 to 75 for the item rows
        /// and 75 to 100 for the percentages. The path argument is not read; the output location
        /// comes from SavePath.
        /// </summary>
        private void XLCostSummaryReport(string path, System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e)
        {
            worker.ReportProgress(10);
            string currentSection = "";
            Excel.Application excelApp = new Excel.ApplicationClass();
            worker.ReportProgress(12);
            if (excelApp == null)
            {
                iMsgBox("Excel could not be started.\nCheck for Excel installed on your system.");
                return;
            }

            // The xlWBATWorksheet template gives a workbook with a single worksheet, which item 1
            // then fetches and renames.
            Excel._Workbook workbook = excelApp.Workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
            Excel._Worksheet sheet = (Excel._Worksheet)workbook.Worksheets.get_Item(1);
            if (sheet == null)
            {
                iMsgBox("ERROR: worksheet == null");
            }
            sheet.Name = "Summary Cost";

            // Row 1 is a title merged across A to I, the same nine columns that the headers in row
            // 3 and every item row use.
            Excel.Range range = sheet.get_Range("A1", "I1");
            range.Merge(9);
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
            range.Borders.Value = 1;
            worker.ReportProgress(15);
            range.Cells.RowHeight = 28;
            range.Cells.ColumnWidth = 10;
            // After merging, the text is written to A1 alone, the top-left cell that holds a
            // merged area's content.
            range = sheet.get_Range("A1", Type.Missing);
            range.Value2 = "Summary Cost (" + CurrencyLabel + ")";

            range = sheet.get_Range("A2", "I2");
            range.Merge(5);
            range.Select();
            range.Font.Bold = true;
            range.Font.Name = "Arial";
            range.Font.Size = 15;
            range.Font.ColorIndex = 11;
            range.WrapText = true;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.Borders.Weight = Excel.XlBorderWeight.xlThin;
            range.Borders.Value = 1;
            worker.ReportProgress(20);
            range.Cells.RowHeight = 25;
            // Row 2 carries strFullName, merged and written the same way as the title.
            range = sheet.get_Range("A2", Type.Missing);
            range.Value2 = strFullName;

            // These widths are only starting values; the item rows later reset some of them, such
            // as column A to 5 and column C to 10.
            range = sheet.get_Range("A3", "I3");
            range.Select();
            range.Borders.Weight = 1;
            range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.Font.Bold = true;
            range.Font.Size = 8;
            range.Font.Name = "Arial";
            range = sheet.get_Range("A3", Type.Missing);
            range.Cells.ColumnWidth = 6;
            range.Value2 = "Sr.No.";
            range = sheet.get_Range("B3", Type.Missing);
            range.ColumnWidth = 20;
            range.Value2 = "BOQ Brief";
            range = sheet.get_Range("C3", Type.Missing);
            range.ColumnWidth = 8;
            range.Value2 = "PriceRef.";
            range = sheet.get_Range("D3", Type.Missing);
            range.ColumnWidth = 40;
            range.Value2 = "Price Description";
            range = sheet.get_Range("E3", Type.Missing);
            range.ColumnWidth = 6;
            range.Value2 = "Unit";
            range = sheet.get_Range("F3", Type.Missing);
            range.ColumnWidth = 10;
            range.Value2 = "Quantity";
            range = sheet.get_Range("G3", Type.Missing);
            range.ColumnWidth = 10;
            range.Value2 = "RA Rate";
            range = sheet.get_Range("H3", Type.Missing);
            range.ColumnWidth = 15;
            range.Value2 = "Cost";
            range = sheet.get_Range("I3", Type.Missing);
            range.ColumnWidth = 8;
            range.Value2 = "%";
            worker.ReportProgress(25);

            // rowNo is always the next sheet row to write, and serialNo numbers items across all
            // sections without restarting. costByRow maps each item's sheet row to its cost for
            // the percentage pass, and totalCost adds up the same rounded costs for the grand
            // total.
            int serialNo = 1;
            int rowNo = 4;
            Hashtable costByRow = new Hashtable();
            double totalCost = 0d;
            string lastCell = "";
            // The subtotal formula is built in pieces. Writing a section header adds the first
            // item row and a colon, and closing the section adds lastCell ("H<row>)"). Example: a
            // header at row 4 gives "=SUM(H5:"; items in rows 5 to 7 leave lastCell as "H7)"; the
            // next section change writes "=SUM(H5:H7)" into H8.
            string subTotalFormula = "=SUM(H";
            string sectionName = "";
            int rowCount = 0;
            int totalRows = dsProject.Boq.Rows.Count;
            DataView boqView = dsProject.Boq.DefaultView;
            boqView.Sort = "MySrNo Asc";
            foreach (DataRowView rowView in boqView)
            {
                ProjectDataSet.BoqRow boqRow = (ProjectDataSet.BoqRow)rowView.Row;
                rowCount++;
                // Integer arithmetic maps the item loop onto 25 to 75. With 40 rows, row 20 gives
                // 20*100/40/2 = 25, which is reported as 50, and row 40 reports 75. The loop body
                // only runs when rows exist, so totalRows is never zero here.
                worker.ReportProgress(25 + Convert.ToInt16(rowCount * 100 / totalRows / 2));
                string section = boqRow["Section"].ToString().ToUpper().Trim();
                // Blank sections are grouped under the label "Blank Section". currentSection
                // starts empty, so the first rows always get a header row, blank section or not.
                if (section == null || section == "")
                {
                    section = "Blank Section";
                }
                // A change of section closes the previous one: "<name> Sub Total :" goes in G and
                // the finished SUM formula in H. The new section name then goes in column A on its
                // own row. Rows of the same section that are not next to each other in MySrNo
                // order get separate headers and subtotals.
                if (section != currentSection)
                {
                    // For the first section lastCell is still empty, but nothing is written
                    // because rowNo is still 4, and the formula is reset just below.
                    subTotalFormula += lastCell;
                    if (rowNo > 4)
                    {
                        range = sheet.get_Range("A" + rowNo.ToString(), "I" + rowNo.ToString());
                        range.Select();
                        range.Font.Bold = true;
                        range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        range.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                        range.Font.Size = 8;
                        range.Font.Name = "Arial";
                        range = sheet.get_Range("G" + rowNo.ToString(), Type.Missing);
                        range.Value2 = sectionName + " Sub Total :";
                        range = sheet.get_Range("H" + rowNo.ToString(), Type.Missing);
                        range.Value2 = subTotalFormula;
                        rowNo++;
                    }
                    subTotalFormula = "=SUM(H";
                    sectionName = section;
                    currentSection = section;
                    range = sheet.get_Range("A" + rowNo.ToString(), "A" + rowNo.ToString());
                    range.Select();
                    range.Font.Bold = true;
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                    range.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                    range.Font.Size = 8;
                    range.Font.Name = "Arial";
                    range.Value2 = section;
                    rowNo++;
                    subTotalFormula = subTotalFormula + rowNo.ToString() + ":";
                }

                range = sheet.get_Range("A" + rowNo.ToString(), "I" + rowNo.ToString());
                range.Select();
                range.Font.Bold = false;
                range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                range.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                range.Font.Size = 8;
                range.WrapText = true;
                range.Font.Name = "Arial";
                range = sheet.get_Range("A" + rowNo.ToString(), Type.Missing);
                range.Cells.ColumnWidth = 5;
                range.Value2 = serialNo;
                range = sheet.get_Range("B" + rowNo.ToString(), Type.Missing);
                range.ColumnWidth = 20;
                range.WrapText = true;
                range.Value2 = boqRow.ActivityBrief;
                range = sheet.get_Range("C" + rowNo.ToString(), Type.Missing);
                range.ColumnWidth = 10;
                range.Value2 = boqRow.PriceRef;
                range = sheet.get_Range("D" + rowNo.ToString(), Type.Missing);
                range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                range.ColumnWidth = 40;
                range.WrapText = true;
                range.Value2 = boqRow.PriceDescription;
                range = sheet.get_Range("E" + rowNo.ToString(), Type.Missing);
                range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                range.ColumnWidth = 6;
                range.Value2 = boqRow.Unit;
                range = sheet.get_Range("F" + rowNo.ToString(), Type.Missing);
                range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                range.NumberFormat = "#,#";
                range.ColumnWidth = 10;
                range.Value2 = boqRow.Quantity;

                // The summary dataset is read from Summery.xml under strApplicationPath again for
                // every item row and filtered on this item's MySrNo. The first match supplies
                // RARate and Cost, each rounded to three decimals. An item with no matching row
                // makes the [0] index throw, which ends the worker and is reported through
                // RunWorkerCompleted.
                SummeryDataSet summary = new SummeryDataSet();
                summary.ReadXml(strApplicationPath + "Summery.xml");
                DataRow[] summaryRows = summary.Summery.Select("MySrNo='" + boqRow.MySrNo.ToString() + "'");
                DataRow summaryRow = summaryRows[0];
                double raRate = Math.Round(Convert.ToDouble(summaryRow["RARate"]), 3);
                double cost = Math.Round(Convert.ToDouble(summaryRow["Cost"]), 3);
                // totalCost adds the rounded cost, so the grand total matches the sum of the
                // values written into column H.
                totalCost += Math.Round(cost, 3);

                range = sheet.get_Range("G" + rowNo.ToString(), Type.Missing);
                range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                range.NumberFormat = "#,#0.00";
                range.ColumnWidth = 10;
                range.Value2 = raRate;
                range = sheet.get_Range("H" + rowNo.ToString(), Type.Missing);
                range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                range.ColumnWidth = 15;
                range.NumberFormat = "#,#0";
                range.Value2 = cost;
                // Keys are sheet row numbers, which stay unique because rowNo only grows;
                // Hashtable.Add throws on a duplicate key.
                costByRow.Add(rowNo, cost);
                // lastCell always names the most recent item row, closing parenthesis included,
                // ready to finish the current section's formula.
                lastCell = "H" + rowNo.ToString() + ")";
                rowNo++;
                serialNo++;
            }

            // The last section has no following header to close it, so its subtotal is written
            // here, labelled "SubTotal :". Afterwards rowNo points at the grand total row, which
            // every percentage formula refers to.
            subTotalFormula += lastCell;
            range = sheet.get_Range("A" + rowNo.ToString(), "I" + rowNo.ToString());
            range.Select();
            range.Font.Bold = true;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
            range.Font.Size = 8;
            range.Font.Name = "Arial";
            range = sheet.get_Range("G" + rowNo.ToString(), Type.Missing);
            range.Value2 = sectionName + " SubTotal :";
            range = sheet.get_Range("H" + rowNo.ToString(), Type.Missing);
            range.Value2 = subTotalFormula;
            rowNo++;

            rowCount = 0;
            totalRows = costByRow.Count;
            // Hashtable order is not defined, but each entry writes only its own row's cell, so
            // the order does not change the result.
            foreach (DictionaryEntry entry in costByRow)
            {
                rowCount++;
                worker.ReportProgress(75 + Convert.ToInt16(rowCount * 100 / totalRows / 4));
                range = sheet.get_Range("I" + entry.Key.ToString(), Type.Missing);
                range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                range.NumberFormat = "#0.00%";
                range.ColumnWidth = 8;
                // percent is the share times 100. With a total of 20,000, a cost of 300 gives 1.5
                // and gets the title's colour index, while a cost of 150 gives 0.75 and keeps the
                // default colour. The colour is decided once here from the C# values, not by an
                // Excel rule.
                double percent = Convert.ToDouble(entry.Value) / totalCost * 100d;
                if (percent > 1d)
                {
                    range.Font.ColorIndex = 3;
                }
                range.Formula = "=H" + entry.Key.ToString() + "/$H$" + rowNo.ToString();
            }

            // The grand total goes into H as a fixed number, not a formula. Editing an item cost
            // in the workbook later updates its section subtotal and its own percentage, but not
            // this total.
            range = sheet.get_Range("A" + rowNo.ToString(), "I" + rowNo.ToString());
            range.Select();
            range.Borders.Weight = 1;
            range.Font.Bold = true;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
            range.Font.Size = 8;
            range.Font.Name = "Arial";
            range = sheet.get_Range("G" + rowNo.ToString(), Type.Missing);
            range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            range.NumberFormat = "#,#0.00";
            range.ColumnWidth = 10;
            range.Value2 = "SummaryCost...";
            range = sheet.get_Range("H" + rowNo.ToString(), Type.Missing);
            range.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            range.ColumnWidth = 15;
            range.NumberFormat = "#,#";
            range.Value2 = totalCost;

            // Page setup: landscape orientation, centred horizontally, left and right margins in
            // points.
            sheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
            sheet.PageSetup.CenterHorizontally = true;
            sheet.PageSetup.LeftMargin = 30d;
            sheet.PageSetup.RightMargin = 10d;
            this.UseWaitCursor = false;
            // Excel is shown before saving, so the sheet stays visible even if SaveAs fails; any
            // save error is swallowed. The file goes beside SavePath: everything up to and
            // including the last backslash, plus "SummaryCost.xls". With no backslash, LastIndexOf
            // returns -1 and the file name is used alone.
            excelApp.Visible = true;
            object missing = Type.Missing;
            try
            {
                ((Excel._Workbook)excelApp.ActiveWorkbook).SaveAs(SavePath.Substring(0, SavePath.LastIndexOf("\\") + 1) + "SummaryCost.xls", missing, missing, missing, false, missing, Excel.XlSaveAsAccessMode.xlExclusive, missing, missing, missing, missing, missing);
            }
            catch
            {
            }
            // Only the local reference is dropped; Excel stays open for the user, and nothing here
            // closes it or quits it.
            excelApp = null;
            worker.ReportProgress(100);
        }

        private void bnMoveFirst_Click_1(object sender, EventArgs e)
        {
        }

        private void statusStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void bnProBIDNavigator_Click(object sender, EventArgs e)
        {
        }

        private void bnProBIDNavigator_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void bnProBIDNavigator_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Recalculates RA values and the norms query on the active child before opening
        /// frmRpNormsQuarry. If that child is not an Analyzer, or there is none, the cast or call
        /// throws, the exception is swallowed and nothing opens.
        /// </summary>
        private void billToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Form activeMdiChild = base.ActiveMdiChild;
                objAnalyzer = (Analyzer)activeMdiChild;
                objAnalyzer.CalculateRA();
                objAnalyzer.CreateNormsQry();
                new frmRpNormsQuarry().Show();
            }
            catch
            {
            }
        }

        /// <summary>
        /// While the report is prepared, flgRp_gen is cleared and strNameRp_gen names the report;
        /// both are restored once norm.Show returns. Show does not wait for the form to close, so
        /// the guard covers only the work done in this handler. A failure restores both in the
        /// catch without a message. A click while the flag is cleared shows which report is in
        /// progress, with "already" in the wording when it is this one.
        /// </summary>
        private void billToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (flgRp_gen)
                {
                    flgRp_gen = false;
                    strNameRp_gen = "Fuel Consumption Summary";
                    Form activeMdiChild = base.ActiveMdiChild;
                    objAnalyzer = (Analyzer)activeMdiChild;
                    objAnalyzer.CalculateRA();
                    objAnalyzer.CalcPercent();
                    // CurrentRpName, CurrentReport and CurrentDBName are set before frmSumandNorm
                    // is created, and CreateNormsQry runs after that but before Show.
                    CurrentRpName = "Bill Summary-";
                    CurrentReport = "ProBIDplus.Fuel Consumption Summary - Bill wise.rdlc";
                    CurrentDBName = "normquarry";
                    frmSumandNorm norm = new frmSumandNorm();
                    objAnalyzer.CreateNormsQry();
                    norm.Show();
                    flgRp_gen = true;
                    strNameRp_gen = "";
                }
                else
                {
                    if (strNameRp_gen == "Fuel Consumption Summary")
                    {
                        iMsgBox("Wait! already " + strNameRp_gen + " Report generating ......");
                    }
                    else
                    {
                        iMsgBox("Wait! " + strNameRp_gen + " Report generating ......");
                    }
                }
            }
            catch
            {
                flgRp_gen = true;
                strNameRp_gen = "";
            }
        }

        /// <summary>
        /// Opens the Compose window over the Analyzer, but only when the active child is named
        /// "Analyzer" and CheckCoefficent returns true. The static Analyzer.IsCheckQty is set
        /// before that check runs. Compose is shown and its BOQ count set before the Analyzer is
        /// hidden and the master data loaded.
        /// </summary>
        private void addRemoveTaskBoqToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!UserLoginCk)
            {
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
            else
            {
                try
                {
                    Form activeMdiChild = base.ActiveMdiChild;
                    string name = activeMdiChild.Name;
                    if ((name != null) && (name == "Analyzer"))
                    {
                        objAnalyzer = (Analyzer)activeMdiChild;
                        Analyzer.IsCheckQty = true;
                        if (objAnalyzer.CheckCoefficent())
                        {
                            objCompose.MdiParent = this;
                            objCompose.Show();
                            objCompose.SetBOQCount();
                            this.EnableAnalyzer();
                            this.ComposeDisables();
                            objAnalyzer.Hide();
                            isPrjAnalyzed = true;
                            this.LoadMaster();
                            objCompose.SelectItem();
                        }
                    }
                }
                catch (ObjectDisposedException)
                {
                    objCompose = new Compose();
                    objCompose.MdiParent = this;
                    objCompose.Show();
                    objCompose.SetBOQCount();
                    this.EnableAnalyzer();
                    this.ComposeDisables();
                    objAnalyzer.Hide();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Copy works only on a Compose child. Any other child does nothing, and having no child at
        /// all raises an exception that the catch swallows.
        /// </summary>
        private void copyToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                Form activeMdiChild = base.ActiveMdiChild;
                string name = activeMdiChild.Name;
                if (name == null)
                {
                    return;
                }
                if (!(name == "Compose"))
                {
                    return;
                }
                Compose compose = (Compose)activeMdiChild;
                compose.copy();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Starts the Excel cost summary in the background only when the login check passes, the
        /// active child is an Analyzer whose CheckQuantities succeeds, and the worker is idle.
        /// objAnalyzer is pointed at that child, and its norms query is rebuilt on the UI thread
        /// before RunWorkerAsync.
        /// </summary>
        private void costSummaryToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (UserLoginCk)
            {
                try
                {
                    Form activeMdiChild = base.ActiveMdiChild;
                    string name = activeMdiChild.Name;
                    if ((name != null) && (name == "Analyzer"))
                    {
                        if (((Analyzer)activeMdiChild).CheckQuantities())
                        {
                            if (!this.bgwXLCostSummery.IsBusy)
                            {
                                objAnalyzer = (Analyzer)activeMdiChild;
                                objAnalyzer.CreateNormsQry();
                                this.tsProgressBar.Value = 0;
                                this.tsProgressBar.Visible = true;
                                this.tsStatus.Text = "Wait!  Report generating ...... ";
                                this.tsStatus.Visible = true;
                                this.bgwXLCostSummery.RunWorkerAsync();
                            }
                            else
                            {
                                wMsgBox("Wait! This process is already running...");
                            }
                        }
                    }
                }
                catch (Exception exception)
                {
                    iMsgBox(exception.Message);
                }
            }
            else
            {
                // When the login check fails, cancellation of any running cost summary is
                // requested before the message is shown.
                this.bgwXLCostSummery.CancelAsync();
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }

        /// <summary>
        /// Toggles objAnalyzer's link radio button; turning it on also moves focus to nddLink.
        /// Nothing here catches an exception from a null objAnalyzer.
        /// </summary>
        private void linkAssignmentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objAnalyzer.rbLink.Checked)
            {
                objAnalyzer.rbLink.Checked = false;
            }
            else
            {
                objAnalyzer.rbLink.Checked = true;
                objAnalyzer.nddLink.Focus();
            }
        }

        /// <summary>
        /// Uses the same checks as the cost summary, with two differences: a busy worker is asked
        /// to cancel before the warning, and no norms query is built before the worker starts.
        /// </summary>
        private void machinerySummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!UserLoginCk)
            {
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
            else
            {
                try
                {
                    Form activeMdiChild = base.ActiveMdiChild;
                    string name = activeMdiChild.Name;
                    if ((name != null) && (name == "Analyzer"))
                    {
                        if (((Analyzer)activeMdiChild).CheckQuantities())
                        {
                            if (this.bgwMachinerySummery.IsBusy)
                            {
                                this.bgwMachinerySummery.CancelAsync();
                                wMsgBox("Wait! This process is already running...");
                            }
                            else
                            {
                                objAnalyzer = (Analyzer)activeMdiChild;
                                this.tsProgressBar.Value = 0;
                                this.tsProgressBar.Visible = true;
                                this.tsStatus.Text = "Wait!  Report generating ...... ";
                                this.tsStatus.Visible = true;
                                this.bgwMachinerySummery.RunWorkerAsync();
                            }
                        }
                    }
                }
                catch (Exception exception)
                {
                    iMsgBox(exception.Message);
                }
            }
        }

        /// <summary>
        /// Puts objAnalyzer's resources grid into edit mode on column index 5 of the row that holds
        /// the first selected cell. BeginEdit(false) starts editing without selecting the cell's
        /// text. Only the active child's name is checked; the grid edited is always objAnalyzer's.
        /// </summary>
        private void marketRateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!UserLoginCk)
            {
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
            else
            {
                try
                {
                    Form activeMdiChild = base.ActiveMdiChild;
                    string name = activeMdiChild.Name;
                    int rowIndex = 0;
                    if ((name != null) && (name == "Analyzer"))
                    {
                        objAnalyzer.dgvCurTaskResources.Focus();
                        if (objAnalyzer.dgvCurTaskResources.SelectedCells.Count > 0)
                        {
                            rowIndex = objAnalyzer.dgvCurTaskResources.SelectedCells[0].RowIndex;
                            objAnalyzer.dgvCurTaskResources.SelectedCells[0].Selected = false;
                            objAnalyzer.dgvCurTaskResources.CurrentCell = objAnalyzer.dgvCurTaskResources.Rows[rowIndex].Cells[5];
                            objAnalyzer.dgvCurTaskResources.BeginEdit(false);
                        }
                    }
                }
                catch
                {
                }
            }
        }

        private void newBOQToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Uses the same flgRp_gen guard as the bill summary. Inside the try, only the branch
        /// without an Analyzer gives the flag back; an exception restores it and shows its message.
        /// </summary>
        private void plantMachineryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!UserLoginCk)
            {
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
            else
            {
                try
                {
                    if (flgRp_gen)
                    {
                        flgRp_gen = false;
                        strNameRp_gen = "Plant && Machinery";
                        Form activeMdiChild = base.ActiveMdiChild;
                        string name = activeMdiChild.Name;
                        if ((name != null) && (name == "Analyzer"))
                        {
                            Analyzer analyzer;
                            analyzer = (Analyzer)activeMdiChild;
                            analyzer.rptPNM();
                        }
                        else
                        {
                            // Shift+Alt+F2 still reaches this item from the start page and
                            // Compose; with no report started, the flag is given back.
                            flgRp_gen = true;
                            strNameRp_gen = "";
                        }
                    }
                    else if (strNameRp_gen == "Plant && Machinery")
                    {
                        iMsgBox("Wait! already " + strNameRp_gen + " Report generating ......");
                    }
                    else
                    {
                        iMsgBox("Wait! " + strNameRp_gen + " Report generating ......");
                    }
                }
                catch (Exception exception)
                {
                    flgRp_gen = true;
                    strNameRp_gen = "";
                    iMsgBox(exception.Message);
                }
            }
        }

        private void rAQuantityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Moves keyboard focus to objAnalyzer's RA quantity box, whichever child window is
            // active.
            objAnalyzer.txtRAQty.Focus();
        }

        /// <summary>
        /// Clears flgTimer before Application.Exit, so ticks that arrive while the application
        /// shuts down do not call Exit again.
        /// </summary>
        public void tmServet()
        {
            try
            {
                try
                {
                    flgTimer = false;
                    Application.Exit();
                }
                catch
                {
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The timer triggers the exit only after some other code has set flgTimer to true.
        /// </summary>
        private void tmServerCk_Tick(object sender, EventArgs e)
        {
            if (flgTimer)
            {
                this.tmServet();
            }
        }
    }
}
