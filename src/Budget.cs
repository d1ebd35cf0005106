/*
 * Edits the project's indirect-cost budget as a tree of budget heads beside a grid of the
 * BudgetData items that sit under the selected node. Each node's full path maps, segment by
 * segment, onto the Root, SubRoot, Head, SubHead and SubSubHead columns of ProBIDMDI.dsProject.
 * FillGrid, the RowLeave insert, node delete and node rename all rely on that same five-level
 * scheme. Grid edits are written into the shared data set as cells finish editing or rows are
 * left, and most commands clear ProBIDMDI.isSaved. WriteReport and WriteRows lay the same data out
 * as a formatted Excel worksheet, read from the project XML file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using Excel = Microsoft.Office.Interop.Excel;



namespace ProBIDplus
{
    public partial class Budget : Form
    {
        #region Global Declaration
        /// <summary>
        /// Set by AddTreeNode and AddChild once a placeholder node is added and its label edit
        /// begun. tvBudget_AfterLabelEdit reads it to treat the finished label as a new head,
        /// stores a BudgetHead row for it and clears the flag.
        /// </summary>
        private Boolean isNewNode = false;
        /// <summary>
        /// Set by tsTVRename_Click before it opens the selected node's label editor.
        /// tvBudget_AfterLabelEdit then treats the edit as a rename, carries the new name into
        /// BudgetHead and BudgetData, and clears the flag.
        /// </summary>
        private Boolean isRenaming = false;
        /// <summary>
        /// Full path of the node last chosen by left click or keyboard, seeded with the root path
        /// on load. Both grid delete commands refill the grid from it. Being static, it is shared
        /// by every Budget form instance.
        /// </summary>
        private static string CurrentSelection = "";
        /// <summary>
        /// Number of the last worksheet row written. WriteReport and WriteRows increment it before
        /// each row, so the next row always goes to cntRow + 1, and WriteReport leaves it on the
        /// last row it filled.
        /// </summary>
        private int cntRow = 0;
        private Excel.Application xlObj = new Excel.Application();
        /// <summary>
        /// Scratch Excel range shared by WriteReport and WriteRows. Each step points it at the next
        /// cell or row span before formatting or filling it.
        /// </summary>
        private Excel.Range rg;
        /// <summary>
        /// Raised by dgvBudget_CellValidating after it turns a typed percentage into a fraction.
        /// dgvBudget_DataError consumes it once, so the error that follows is passed over without a
        /// message.
        /// </summary>
        bool isFormattedValue = false;
        
        #endregion


        #region construction codes
        //==========Constructor==========================================
        public Budget()
        {
            
            InitializeComponent();
        }

        private void Budget_Load(object sender, EventArgs e)
        {
            // The catch is empty, so any exception skips the remaining setup steps without a
            // message.
            try
            {
                tvBudget.LabelEdit = false;
                lblCurrency.Text = "All rates/amounts are in " + ProBIDMDI.CurrencyLabel;
                this.Text ="Overheads Budget/Indirect Cost Budget-"+ ProBIDMDI.ProjectName;
                TreeNode budgetNode = new TreeNode("Budget");
                tvBudget.Nodes.Add(budgetNode);
                // The tree is built from BudgetHead as a parent-link table. The root's children
                // are the rows whose Head is "3", and AddNodes recurses from each row's BHId.
                AddNodes(ref budgetNode, "3");
                tvBudget.Focus();
                budgetNode.Expand();                              
                // Seeds CurrentSelection with the root path "Budget", so a grid delete made before
                // any node is clicked refills the whole-budget view.
                CurrentSelection = budgetNode.FullPath;
                dgvBudget.Columns[3].HeaderText = ProBIDMDI.BudgetNormperMillion;
                // Columns 3 to 6 (Per10Mil, QtyPerCost, RatePerCost, Depreciation) are typed
                // double. The grid then parses entered text as numbers and applies the numeric
                // formats set in the designer. Text it cannot parse ends up in
                // dgvBudget_DataError.
                dgvBudget.Columns[3].ValueType = typeof(double);
                dgvBudget.Columns[4].ValueType = typeof(double);
                dgvBudget.Columns[5].ValueType = typeof(double);
                dgvBudget.Columns[6].ValueType = typeof(double);
                lblDuration.Text = "Duration(Months):" + ProBIDMDI.Duration.ToString();
                tvBudget.ExpandAll();
                tvBudget.SelectedNode = budgetNode;
                lblIndirectCost.ForeColor = Color.Red;
                // With the one-segment path "Budget", FillGrid filters on Root only, so every item
                // under the root is listed at start.
                FillGrid(budgetNode.FullPath);
            }
            catch 
            { 
            }
        }

        private void btnAddRow_Click(object sender, EventArgs e)
        {
            try
            {
                ProBIDMDI.isSaved = false;
                // While the tree has focus the Add button does nothing, although isSaved has
                // already been cleared. With any other control focused it appends a template row.
                if (tvBudget.Focused)
                { }
                else
                    Add_Row();
            }
            catch { }
        }

        /// <summary>
        /// Appends a template row with starting text and string defaults for Per10Mil, rate and
        /// factor. Cell 9 (ID) stays null, which is how dgvBudget_RowLeave recognises the row as
        /// not yet stored. Every template starts with the description "Enter Text", so leaving a
        /// second untouched template row meets RowLeave's duplicate-description check.
        /// </summary>
        private void Add_Row()
        {
            dgvBudget.Rows.Add();
            dgvBudget.Rows[dgvBudget.Rows.Count - 1].Cells[0].Value = "Enter Text";
            dgvBudget.Rows[dgvBudget.Rows.Count - 1].Cells[1].Value = "Nr";
            dgvBudget.Rows[dgvBudget.Rows.Count - 1].Cells[3].Value = "0.00";
            dgvBudget.Rows[dgvBudget.Rows.Count - 1].Cells[5].Value = "1.00";
            dgvBudget.Rows[dgvBudget.Rows.Count - 1].Cells[6].Value = "0.01";

        }
        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            ProBIDMDI.isSaved = false;
            try
            {
                
                // Only fully selected rows are in SelectedRows, and each one is matched to
                // BudgetData by its hidden ID cell. A selected row whose ID is still null throws
                // at ToString, which lands in the catch and shows the selection hint. Rows removed
                // before that point stay removed.
                foreach (DataGridViewRow dr in dgvBudget.SelectedRows)
                {
                    DataRow[] rows = ProBIDMDI.dsProject.BudgetData.Select("Id='" + dr.Cells["ID"].Value.ToString() + "'");
                    if (rows.Length > 0)
                    {
                        ProjectDataSet.BudgetDataRow r = (ProjectDataSet.BudgetDataRow)rows[0];
                        ProBIDMDI.dsProject.BudgetData.RemoveBudgetDataRow(r);
                    }
                }
                // The grid is rebuilt from the stored data for the current node, so deleted rows
                // leave the view only through this refill.
                FillGrid(CurrentSelection);
            }
            catch
            {
                ProBIDMDI.iMsgBox("Select entire row and then click your Command");
            }
        }

        private void btnCalculator_Click(object sender, EventArgs e)
        {
            try
            {
                // Ends every running process named "Calc" before starting a fresh one from a fixed
                // system path. Any failure, such as a missing file, is ignored.
                System.Diagnostics.Process[] calcs = System.Diagnostics.Process.GetProcessesByName("Calc");

                foreach (System.Diagnostics.Process one in calcs)
                {
                    one.Kill();
                }
                System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
                myProcess = System.Diagnostics.Process.Start("C:/WINDOWS/system32/Calc.exe");
            }
            catch { }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
            catch { }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow dr = ProBIDMDI.dsProject.BudgetData.NewRow();
                DataRow ld = ProBIDMDI.dsProject.BudgetData.Rows[ProBIDMDI.dsProject.BudgetData.Rows.Count - 1];
                // The new ID is one more than the ID on the table's last row: a last row with ID
                // 41 gives "42". With an empty table the indexer throws and the catch ends the
                // method.
                dr["ID"] = (Convert.ToInt32(ld["ID"]) + 1).ToString();
                
                //new rows will added  manually
                this.dgvBudget.AllowUserToAddRows = false;
                //end of new rows added manually
                
                
            }
            catch { }
        }

        private void WriteReport(ref Excel._Worksheet rxlWS) 
        {
            try
            {
                
                // Writes the budget into rxlWS as an indented outline: SubRoot, Head, SubHead and
                // SubSubHead headings with detail rows under them, then a grand total and an
                // overheads share. Each heading row gets a column C formula dividing the sum of
                // its column J amounts by cell $D$3.
                System.Collections.Hashtable shtProjectParameter = new System.Collections.Hashtable();
                
                // The project XML is loaded four times so each level gets its own table and
                // DefaultView. A single view would share one RowFilter and Sort, and setting the
                // inner filters would disturb the outer loops while they enumerate.
                DataSet dsSubRootReport = new DataSet();
                DataSet dsHeadReport = new DataSet();
                DataSet dsSubHeadReport = new DataSet();
                DataSet dsSubSubHeadReport = new DataSet();
                dsSubRootReport.ReadXml(ProBIDMDI.strProjectPath + "myProject.xml");
                dsHeadReport.ReadXml(ProBIDMDI.strProjectPath + "myProject.xml");
                dsSubHeadReport.ReadXml(ProBIDMDI.strProjectPath + "myProject.xml");
                dsSubSubHeadReport.ReadXml(ProBIDMDI.strProjectPath + "myProject.xml");
                ArrayList arSubRoot = new ArrayList();
                ArrayList arHead = new ArrayList();
                ArrayList arSubHead = new ArrayList();
                ArrayList arSubSubHead = new ArrayList();
                // Sorted ascending by SubRoot, so rows with an empty SubRoot come first and are
                // written as plain detail rows before any heading.
                DataView dvSubRoot = dsSubRootReport.Tables["Data"].DefaultView;
                dvSubRoot.Sort = "SubRoot Asc";
                DataView dvHead = dsHeadReport.Tables["Data"].DefaultView;
                DataView dvSubHead = dsSubHeadReport.Tables["Data"].DefaultView;
                DataView dvSubSubHead = dsSubSubHeadReport.Tables["Data"].DefaultView;

                // Each *CaRow holds the first row beneath the heading just written (heading row +
                // 1). Once that heading's children are written, the heading row gets the share
                // formula and the variable goes back to 0, so each heading gets its formula once.
                int sCaRow = 0;
                int hCaRow = 0;
                int shCaRow = 0;
                int sShtProCntRow = 0;
                int shtProCntRow = 0;
                // First row of the report body, used by the grand total. If cntRow is 5 on entry,
                // the total sums J6 down to the row above the total line.
                sShtProCntRow = cntRow + 1;
                
                foreach (DataRowView dr in dvSubRoot)
                {
                    // Rows without a SubRoot are written straight out. The first one also marks
                    // where a share range would start, though the closing formula further down
                    // runs only for named SubRoots.
                    if (dr["SubRoot"].ToString().Trim() == "")
                    {
                        if (sCaRow == 0)
                            sCaRow = cntRow + 1;
                        WriteRows(ref rxlWS, dr);
                    }

                    // arSubRoot, arHead, arSubHead and arSubSubHead each collect names across the
                    // whole report, not per parent. A name therefore gets a heading only the first
                    // time it is met.
                    if (!arSubRoot.Contains(dr["SubRoot"].ToString()) && dr["SubRoot"].ToString().Trim() != "")
                     {
                        cntRow++;
                        sCaRow = cntRow+1;
                        rg = rxlWS.get_Range("A" + cntRow.ToString(), "J" + cntRow.ToString());
                        rg.Select();
                        rg.Font.Name = "Arial";
                        rg.Font.Bold = true;
                        rg.Font.Size = 12;
                        rg.Font.ColorIndex = 9;
                        rg.WrapText = true;
                        rg.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                        rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

                        // Heading text goes into column A after the A:J span is styled. Indents
                        // grow with depth: 2 for Head, 4 for SubHead and 6 for SubSubHead, while
                        // WriteRows indents detail rows by 8.
                        rg = rxlWS.get_Range("A" + cntRow.ToString(), Type.Missing);
                        rg.Value2 = dr["SubRoot"].ToString();
                        
                        arSubRoot.Add(dr["SubRoot"].ToString());
                        //for heads
                        dvHead.RowFilter = "SubRoot='" + dr["SubRoot"].ToString() + "'";
                        // The Head view is re-filtered on each new SubRoot, so it lists only that
                        // SubRoot's rows, sorted by Head.
                        dvHead.Sort="Head Asc";
                        foreach (DataRowView drH in dvHead)
                        {
                            // Rows of this SubRoot with no Head are detail rows sitting directly
                            // under the SubRoot heading.
                            if (drH["Head"].ToString().Trim() == "")
                            {
                                
                                WriteRows(ref rxlWS, drH);
                            }
                            if (!arHead.Contains(drH["Head"].ToString()) && drH["Head"].ToString().Trim() != "")
                            {
                                
                                cntRow++;
                                hCaRow = cntRow + 1;
                                rg = rxlWS.get_Range("A" + cntRow.ToString(), "J" + cntRow.ToString());
                                rg.Select();
                                rg.Font.Name = "Arial";
                                rg.Font.Bold = true;
                                rg.Font.ColorIndex = 25;
                                rg.Font.Size = 10;
                                rg.WrapText = true;
                                rg.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                                rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

                                rg = rxlWS.get_Range("A" + cntRow.ToString(), Type.Missing);
                                rg.InsertIndent(2);
                                rg.Value2 = drH["Head"].ToString();

                                arHead.Add(drH["Head"].ToString());
                                // Narrowed to the current SubRoot and Head pair, so the SubHead
                                // loop sees only that branch.
                                dvSubHead.RowFilter = "SubRoot='" + dr["SubRoot"].ToString() + "' and Head='" + drH["Head"].ToString() + "'";
                                dvSubHead.Sort = "SubHead asc";
                                foreach (DataRowView drSH in dvSubHead)
                                {
                                    if (!arSubHead.Contains(drSH["SubHead"].ToString()) && drSH["SubHead"].ToString().Trim()!="")
                                    {
                                        cntRow++;
                                        shCaRow = cntRow + 1;
                                        rg = rxlWS.get_Range("A" + cntRow.ToString(), "J" + cntRow.ToString());
                                        rg.Select();
                                        rg.Font.Name = "Arial";
                                        rg.Font.Bold = true;
                                        rg.Font.ColorIndex = 51;
                                        rg.Font.Size = 9;
                                        rg.WrapText = true;
                                        rg.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                                        rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

                                        rg = rxlWS.get_Range("A" + cntRow.ToString(), Type.Missing);
                                        rg.InsertIndent(4);
                                        rg.Value2 = drSH["SubHead"].ToString();
                                        arSubHead.Add(drSH["SubHead"].ToString());
                                        // Narrowed to the full SubRoot, Head and SubHead branch.
                                        // Every row in this view is written by WriteRows, and a
                                        // SubSubHead heading is emitted before the first row of
                                        // each new SubSubHead name.
                                        dvSubSubHead.RowFilter = "SubRoot='" + dr["SubRoot"].ToString()
                                            + "' and Head='" + drH["Head"].ToString()
                                            + "' and SubHead='" + drSH["SubHead"].ToString()
                                            + "'";
                                        dvSubSubHead.Sort = "SubSubHead Asc";
                                        foreach (DataRowView drSsh in dvSubSubHead)
                                        {
                                            if (!arSubSubHead.Contains(drSsh["SubSubHead"].ToString()))
                                            {
                                                arSubSubHead.Add(drSsh["SubSubHead"].ToString());
                                                cntRow++;
                                                rg = rxlWS.get_Range("A" + cntRow.ToString(), "J" + cntRow.ToString());
                                                rg.Select();
                                                rg.Font.Name = "Arial";
                                                rg.Font.Bold = true;
                                                rg.Font.Size = 8;
                                                rg.Font.Color=56;
                                                rg.WrapText = true;
                                                rg.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                                                rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

                                                rg = rxlWS.get_Range("A" + cntRow.ToString(), Type.Missing);
                                                rg.InsertIndent(6);
                                                rg.Value2 = drSsh["SubSubHead"].ToString();
                                            }
                                            // Runs for every row of the branch. Given the
                                            // ascending sort, each heading is followed by all the
                                            // rows that share its SubSubHead.
                                            WriteRows(ref rxlWS, drSsh);

                                        }
                                    }
                                    // A row whose SubHead is empty belongs directly to the Head
                                    // and is written as detail.
                                    if (drSH["SubHead"].ToString().Trim() == "") 
                                        WriteRows(ref rxlWS, drSH);
                                    // Closes the SubHead heading. With the heading on row 20 and
                                    // details on rows 21 to 24, C20 gets =(SUM(J21:J24)/$D$3) and
                                    // D20 gets "of CA". Heading rows leave column J empty, so the
                                    // sum counts only detail amounts.
                                    if (shCaRow > 0)
                                    {
                                        shtProCntRow = shCaRow - 1;
                                        rg = rxlWS.get_Range("C" + shtProCntRow.ToString(), Type.Missing);
                                        rg.Select();
                                        rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                                        rg.NumberFormat = "#0.000%";
                                        rg.Value2 = "=(SUM(J" + shCaRow.ToString() + ":J" + cntRow.ToString() + ")/$D$3)";
                                        rg = rxlWS.get_Range("D" + shtProCntRow.ToString(), Type.Missing);
                                        rg.Select();
                                        rg.Value2 = "of CA";
                                        shCaRow = 0;
                                    }
                                }
                                
                            }
                            
                            // Same closing step for the Head heading. It runs after all of the
                            // Head's SubHeads and detail rows, so its sum covers them.
                            if (hCaRow > 0)
                            {
                                shtProCntRow = hCaRow - 1;
                                rg = rxlWS.get_Range("C" + shtProCntRow.ToString(), Type.Missing);
                                rg.Select();
                                rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                                rg.NumberFormat = "#0.000%";
                                rg.Value2 = "=(SUM(J" + hCaRow.ToString() + ":J" + cntRow.ToString() + ")/$D$3)";
                                rg = rxlWS.get_Range("D" + shtProCntRow.ToString(), Type.Missing);
                                rg.Select();
                                rg.Value2 = "of CA";
                                hCaRow = 0;
                            }
                        }
                    }
                    
                    // The same share formula for the SubRoot heading. It runs after each data row
                    // of dvSubRoot that has a SubRoot, but the reset to 0 means each heading gets
                    // it only once.
                    if (sCaRow > 0 && dr["SubRoot"].ToString().Trim() != "")
                    {
                        shtProCntRow = sCaRow - 1;
                        rg = rxlWS.get_Range("C" + shtProCntRow.ToString(), Type.Missing);
                        rg.Select();
                        rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                        rg.NumberFormat = "#0.000%";
                        rg.Value2 = "=(SUM(J" + sCaRow.ToString() + ":J" + cntRow.ToString() + ")/$D$3)";
                        rg = rxlWS.get_Range("D" + shtProCntRow.ToString(), Type.Missing);
                        rg.Select();
                        rg.Value2 = "of CA";
                        sCaRow = 0;
                    }
                }
                cntRow++;
                rg = rxlWS.get_Range("A" + cntRow.ToString(), "J" + cntRow.ToString());
                rg.Select();
                rg.Font.Name = "Arial";
                rg.Font.Bold = true;
                rg.Font.Size = 9;
                rg.Font.ColorIndex = 9;
                rg.WrapText = true;
                rg.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                rg = rxlWS.get_Range("I" + cntRow.ToString(), Type.Missing);
                rg.Value2 = "Total:";
                rg = rxlWS.get_Range("J" + cntRow.ToString(), Type.Missing);
                rg.NumberFormat = "#,#0";
                rg.Value2 = "=SUM(J" + sShtProCntRow.ToString() + ":J" + (cntRow - 1).ToString() + ")";

                // Leaves one blank row, then writes the overheads share. With the total on row 41,
                // cntRow ends at 43 and I43 gets =J41/$D$3.
                cntRow++;
                cntRow++;
                
                rg = rxlWS.get_Range("A" + cntRow.ToString(), "J" + cntRow.ToString());
                rg.Select();
                rg.Font.Name = "Arial";
                rg.Font.Bold = true;
                rg.Font.Size = 10;
                rg.Font.ColorIndex = 9;
                rg.WrapText = true;
                rg.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                rg = rxlWS.get_Range("F" + cntRow.ToString(), "H" + cntRow.ToString());
                rg.Merge(3);
                rg.Value2 = "Budgeting Overheads :";
                rg = rxlWS.get_Range("I" + cntRow.ToString(), Type.Missing);
                rg.NumberFormat = "#0.000%";
                rg.Value2 = "=J"+(cntRow-2).ToString()+"/$D$3";
                rg= rxlWS.get_Range("J"+cntRow.ToString(),Type.Missing);
                rg.HorizontalAlignment=Excel.XlHAlign.xlHAlignLeft;
                rg.Value2 = " Of CA";

            }
            catch{ }
                
        }
        private void WriteRows(ref Excel._Worksheet rxlWs,DataRowView dr)
        { 
            try
            {
                // Writes one detail row at cntRow + 1. The text columns come from the data row,
                // column D holds =(C*$D$3)/10000000 and column J holds the amount formula. Values
                // from the data row are written as strings through ToString.
                cntRow++;
                rg = rxlWs.get_Range("A" + cntRow.ToString(), "J" + cntRow.ToString());
                rg.Select();
                rg.Font.Name = "Arial";

                rg.Font.Size = 8;
                
                rg.WrapText = true;
                rg.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

                rg = rxlWs.get_Range("A" + cntRow.ToString(), Type.Missing);
                rg.InsertIndent(8);
                rg.Value2 = dr["Description"].ToString();

                rg = rxlWs.get_Range("B" + cntRow.ToString(), Type.Missing);
                rg.Value2 = dr["Unit"].ToString();
                rg = rxlWs.get_Range("C" + cntRow.ToString(), Type.Missing);
                rg.Value2 = dr["Per10Mil"].ToString();
                rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rg.NumberFormat = "#,#0.00";
                rg = rxlWs.get_Range("D" + cntRow.ToString(), Type.Missing);
                rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rg.NumberFormat = "#,#0.00";
                // Column D derives the quantity inside the sheet from C and $D$3, so a new value
                // in D3 recomputes every row. For example, C = 2 and D3 = 50,000,000 give 10.
                rg.Value2 = "=(C" + cntRow.ToString() + "*$D$3)/10000000";
                rg = rxlWs.get_Range("E" + cntRow.ToString(), Type.Missing);
                rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rg.NumberFormat = "#,#0.00";
                rg.Value2 = dr["RatePerCost"].ToString();
                rg = rxlWs.get_Range("F" + cntRow.ToString(), Type.Missing);
                rg.NumberFormat = "#,#0.00";
                rg.Value2 = dr["PerMonth"].ToString();
                rg = rxlWs.get_Range("G" + cntRow.ToString(), Type.Missing);
                rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rg.NumberFormat = "#,#0";
                rg = rxlWs.get_Range("H" + cntRow.ToString(), Type.Missing);
                rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rg.NumberFormat = "#,#0";
                rg.Value2 = dr["RatePerMo"].ToString();
                rg = rxlWs.get_Range("I" + cntRow.ToString(), Type.Missing);
                rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rg.NumberFormat ="#0%";
                rg.Value2 = dr["Depreciation"].ToString();
                rg = rxlWs.get_Range("J" + cntRow.ToString(), Type.Missing);
                rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rg.NumberFormat = "#,#0";
                // J = (D*E + D*G*H) * I, times Duration for admin running items that are not
                // lump sum. Column G is only formatted here and never filled, so that
                // term depends on whatever is already in G.
                string strDur = "";
                // Mirrors FillGrid's amount rule, with Head compared case-insensitively. With
                // Duration 24, an admin running row on sheet row 12 ends its formula in "*I12*24".
                // A row whose Per10Mil equals BudgetNormPerBaseCost gets no duration factor.
                if (dr["Head"].ToString().ToLower() == "admin running" &&
                    Convert.ToDouble(dr["Per10Mil"]) != ProBIDMDI.BudgetNormPerBaseCost)
                    strDur = "*" + ProBIDMDI.Duration.ToString();
                rg.Value2 = "=((D" + cntRow.ToString() + "*E" + cntRow.ToString() + ")+(D" +
                    cntRow.ToString() + "*G" + cntRow.ToString() + "*H" + cntRow.ToString() +
                    "))*I" + cntRow.ToString() + strDur;
            }
            catch{ }

        }
        #endregion
        #region Tree View Events

        private void AddNodes(ref TreeNode tn, string Id)
        {
            try
            {
                // Selects the BudgetHead rows whose Head equals Id, adds each as a child labelled
                // with its Text, and recurses with that row's BHId. Each call has its own catch,
                // so a failure in one subtree ends only that call, and the loop above goes on to
                // the next sibling.
                DataRow[] drH = ProBIDMDI.dsProject.BudgetHead.Select("Head='" + Id + "'");
                foreach (ProjectDataSet.BudgetHeadRow dr in drH)
                {
                    TreeNode sn = new TreeNode(dr.Text);
                    tn.Nodes.Add(sn);
                    AddNodes(ref sn, dr.BHId.ToString());
                }
            }
            catch { }
        }
        private void AddTreeNode()
        {
            try
            {
                if (tvBudget.SelectedNode != null)
                {
                    string strFullPath = tvBudget.SelectedNode.FullPath;
                    string[] ArrFullPath = strFullPath.Split(new char[] {'\\'});
                    // Only nodes at levels 3 and 4 (paths of 4 or 5 segments) get a sibling:
                    // "Budget\A\B\C" adds a node beside C under B. Shallower nodes use Add Child
                    // instead. The cap keeps paths within the five columns FillGrid filters on.
                    if ( ArrFullPath.Length>3 && ArrFullPath.Length<=5)
                    {
                        TreeNode parNode;
                        TreeNode addNode;
                        if (tvBudget.SelectedNode.Parent != null)
                        {
                            parNode = tvBudget.SelectedNode.Parent;
                            addNode = new TreeNode("Type Here");
                            parNode.Nodes.Add(addNode);
                        }
                        else
                        {
                            addNode = new TreeNode("Type Text Here");
                            tvBudget.Nodes.Add(addNode);
                        }
                        // Label editing is enabled only for this edit, and tvBudget_AfterLabelEdit
                        // turns it off again.
                        tvBudget.LabelEdit = true;
                        addNode.BeginEdit();
                        tvBudget.SelectedNode = addNode;
                        // Refilling for the placeholder path empties the grid. FillGrid first
                        // unchecks chkAllowNewRow, so checking it again fires CheckedChanged and
                        // appends one template row.
                        FillGrid(addNode.FullPath);
                        chkAllowNewRow.Checked = true;
                        // Set after BeginEdit. The edit ends only when the user finishes it, so
                        // AfterLabelEdit runs later and sees the flag.
                        isNewNode = true;
                    }
                    else
                    {
                        isNewNode = false;
                        ProBIDMDI.iMsgBox("Unable to Add Node here");
                    }
                }
            }
            catch { }

        }
        private void AddChild()
        {
            try
            {
                // Writes the whole project data set to a fixed file path before adding. A failure
                // there is ignored, and adding goes on.
                try { ProBIDMDI.dsProject.WriteXml(@"C:\prj.xml"); }
                catch { }
                if (tvBudget.SelectedNode != null)
                {
                    string strFullPath = tvBudget.SelectedNode.FullPath;
                    string[] ArrFullPath = strFullPath.Split(new char[] {'\\'});
                    // Children can be added under nodes at levels 1 to 3 (2 to 4 segments), so a
                    // new child lands at level 2 to 4 and paths stay within five segments. Unlike
                    // AddTreeNode, this leaves the selection and the grid on the parent.
                    if (ArrFullPath.Length>1 && ArrFullPath.Length<=4)
                    {

                        TreeNode parNode = tvBudget.SelectedNode;
                        TreeNode addNode = new TreeNode("Type Here");
                        parNode.Nodes.Add(addNode);
                        parNode.Expand();
                        tvBudget.LabelEdit = true;
                        addNode.BeginEdit();
                        isNewNode = true;
                    }
                    else
                    {
                        isNewNode = false;
                        ProBIDMDI.iMsgBox("Unable to Add Node here");
                    }
                }
            }
            catch { }

        }

        private void FillGrid(string FullPath)
        {
            try
            {
                // Unchecking here is what lets a later Checked = true fire CheckedChanged and
                // append a template row, since the event fires only on a change.
                chkAllowNewRow.Checked = false;
                string strFullPath = FullPath;
                // Apostrophes are doubled before splitting, so a node name containing one stays
                // inside its quoted literal in the filter.
                string[] ArrFullPath = strFullPath.Replace("'", "''").Split(new char[] {'\\'});
                string dvFilter = "";
                
                // Segments map in order onto Root, SubRoot, Head, SubHead and SubSubHead, and
                // deeper columns are left unconstrained, so a node lists its own items plus all
                // items beneath it. "Budget\A" gives "Root='Budget' and SubRoot='A'". A path
                // longer than five segments leaves the filter empty, which lists every row.
                switch (ArrFullPath.Length)
                {
                    case 1:
                        dvFilter = "Root='" + ArrFullPath[0] + "'";
                        break;

                    case 2:
                        dvFilter = "Root='" + ArrFullPath[0] + "' and " +
                            "SubRoot='" + ArrFullPath[1] + "'";
                        break;

                    case 3:
                        dvFilter = "Root='" + ArrFullPath[0] + "' and " +
                            "SubRoot='" + ArrFullPath[1] + "' and " +
                            "Head='" + ArrFullPath[2] + "'";
                        break;
                    case 4:
                        dvFilter = "Root='" + ArrFullPath[0] + "' and " +
                            "SubRoot='" + ArrFullPath[1] + "' and " +
                            "Head='" + ArrFullPath[2] + "' and " +
                            "SubHead='" + ArrFullPath[3] + "'";
                        break;
                    case 5:
                        dvFilter = "Root='" + ArrFullPath[0] + "' and " +
                            "SubRoot='" + ArrFullPath[1] + "' and " +
                            "Head='" + ArrFullPath[2] + "' and " +
                            "SubHead='" + ArrFullPath[3] + "' and " +
                            "SubSubHead='" + ArrFullPath[4] + "'";
                        break;

                }

                // The filter and sort are set on the shared BudgetData DefaultView, so they stay
                // in force for any other code that reads that view.
                DataView dv = ProBIDMDI.dsProject.BudgetData.DefaultView;

                dv.RowFilter = dvFilter;
                dv.Sort = "Description Asc";
                // Grid rows are rebuilt from scratch on each call, so template rows not yet
                // stored, which have no ID, are dropped.
                dgvBudget.Rows.Clear();
                double sumLaborVal = 0;
                foreach (DataRowView dr in dv)
                {
                    // Ten values in grid column order: description, unit, the hidden "c" column,
                    // Per10Mil, QtyPerCost, rate, factor, amount, share and ID.
                    object[] objrow = new object[10];
                    try
                    {
                        objrow[0] = dr["Description"].ToString();
                        objrow[1] = dr["Unit"].ToString();
                        double dPer10 = Convert.ToDouble(dr["Per10Mil"]);
                        objrow[2] = 0;
                        objrow[3] = dPer10;
                        // Quantity is rounded to a whole number. If BudgetNormPerBaseCost were
                        // 100, Per10Mil 2 and ContractAmount 50,000 would give round(2 × 50,000 /
                        // 100) = 1,000.
                        double dQtyPerCost = Math.Round(Convert.ToDouble(dr["Per10Mil"]) * ProBIDMDI.ContractAmount / ProBIDMDI.BudgetNormPerBaseCost);
                        objrow[4] = dQtyPerCost;
                        double dRatePerCost = Convert.ToDouble(dr["RatePerCost"]);
                        objrow[5] = dRatePerCost;
                        double dDep = Convert.ToDouble(dr["Depreciation"]);
                        double dAmount;
                        // Amount is quantity × rate × factor. "admin running" items
                        // (case-insensitive) are also multiplied by Duration, unless Per10Mil
                        // equals BudgetNormPerBaseCost, the lump-sum case. With the figures above,
                        // rate 3 and factor 0.5 give 1,500, or 18,000 with a Duration of 12.
                        if (dr["Head"].ToString().ToLower() == "admin running")
                        {
                            if(Convert.ToDouble(dr["Per10Mil"])== ProBIDMDI.BudgetNormPerBaseCost)
                                dAmount = dQtyPerCost * dRatePerCost * dDep;
                            else
                                dAmount = dQtyPerCost * dRatePerCost * dDep*ProBIDMDI.Duration;
                        }
                        else
                            dAmount = dQtyPerCost * dRatePerCost * dDep;
                        objrow[6] = dDep;
                        // The total adds the rounded amounts, while the share in column 8 uses the
                        // unrounded amount over ContractAmount. In double arithmetic a zero
                        // ContractAmount yields infinity or NaN, not an exception.
                        sumLaborVal += Math.Round(dAmount, 0);
                        objrow[7] = Math.Round(dAmount, 0);
                        objrow[8] = dAmount / ProBIDMDI.ContractAmount;
                        objrow[9] = dr["ID"].ToString();
                    }
                    catch 
                    {
                      // If a stored value will not convert, the row's ID is reported. The row is
                      // still added with the cells filled up to that point and the rest left null.
                      ProBIDMDI.iMsgBox(dr["ID"].ToString()); 
                    }
                    dgvBudget.Rows.Add(objrow);
                }
                // The label quotes the path, the total of the rounded amounts, and that total's
                // share of ContractAmount and of DirectCost.
                lblTotal.Text = FullPath + " Total Amount in " + ProBIDMDI.CurrencyLabel + " (" + sumLaborVal.ToString("#,#") + ") : " +
                    (sumLaborVal / ProBIDMDI.ContractAmount).ToString("#0.000%") + " of Project Cost; (" +
                    (sumLaborVal / ProBIDMDI.DirectCost).ToString("#0.000%") + " of DC)";

                // The overheads percentage is the sum of AdminFixed, AdminRunning and
                // OperatingProfit. The amount beside it sums the matching amt* values.
                lblCA.Text = "ProBID+ Calculated Amounts in " + ProBIDMDI.CurrencyLabel +
                    " :DC = " + ProBIDMDI.DirectCost.ToString("#,#") +
                    "; Over Heads = " + (ProBIDMDI.AdminFixed+ProBIDMDI.AdminRunning+ProBIDMDI.OperatingProfit) +"%(" + 
                    ((double)(ProBIDMDI.amtAdminFixed + 
                    ProBIDMDI.amtAdminRunning + ProBIDMDI.amtOperationProfit)).ToString("#,#") +
                    "); and Project Cost = " + ProBIDMDI.ContractAmount.ToString("#,#");
                lblIndirectCost.Text = "Match Overheads to:- Admin Fixed Cost: " + ProBIDMDI.amtAdminFixed.ToString("#,#")+
                    "     Admin Running: " + ProBIDMDI.amtAdminRunning.ToString("#,#") +
                    "     Operating Profit: " + ProBIDMDI.amtOperationProfit.ToString("#,#");
            }
            catch { }
        }
        private void deleteNode(string where, string Hwhere)
        {
            try
            {
                // Both matches are taken before anything is removed. Only the first BudgetHead
                // match goes, every matching BudgetData row goes, and then the selected node
                // leaves the tree with its subtree. Rows.Remove takes rows out of the table
                // outright instead of marking them deleted.
                DataRow[] drs = ProBIDMDI.dsProject.BudgetData.Select(where);
                DataRow[] dmrs = ProBIDMDI.dsProject.BudgetHead.Select(Hwhere);
                if (dmrs.Length > 0)
                    ProBIDMDI.dsProject.BudgetHead.Rows.Remove(dmrs[0]);
                foreach (DataRow dr in drs)
                {
                    ProBIDMDI.dsProject.BudgetData.Rows.Remove(dr);
                }
                // The tree node is removed last, so if a table removal throws, the node stays in
                // the tree.
                tvBudget.SelectedNode.Remove();
            }
            catch { }

        }
        #endregion
        #region Tree View Context Menu Events

        private void tsTVAdd_Click(object sender, EventArgs e)
        {
            try
            {
                AddTreeNode();
                // isSaved is cleared even when AddTreeNode refused to add the node.
                ProBIDMDI.isSaved = false;
            }
            catch { }
        }

        private void tvBudget_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Label editing is turned off at once, so a later click on a node does not open an
            // editor. Which branch below runs depends on the flags set by the menu commands.
            tvBudget.LabelEdit = false;
            ProBIDMDI.isSaved = false;
            try
            {
                if (isNewNode)
                {
                    // A null label means the edit ended without a change. No BudgetHead row is
                    // added, and the node keeps its placeholder text.
                    if (e.Label != null)
                    {
                        string strFullPath = e.Node.FullPath;
                        string[] ArrFullPath = strFullPath.Split(new char[] {'\\'});
                        // The parent's BudgetHead row is found by its text, and the new name is
                        // checked against every Text in the table. Names are kept unique here and
                        // in the rename branch, so a name identifies one head, which the name-only
                        // lookups in delete and rename depend on.
                        DataRow[] drhCheck1 = ProBIDMDI.dsProject.BudgetHead.Select("Text='" +
                            e.Node.Parent.Text.Trim().Replace("'", "''") + "'");
                        DataRow[] drhCheck = ProBIDMDI.dsProject.BudgetHead.Select("Text='" +
                            e.Label.Trim().Replace("'", "''") + "'");
                        int BHId = 0;
                        // The new BHId is one more than the largest existing one: IDs 1, 4 and 7
                        // give 8, and an empty table gives 1.
                        foreach (DataRow dr in ProBIDMDI.dsProject.BudgetHead.Rows)
                        {
                            if (BHId <= Convert.ToInt32(dr["BHId"]))
                            {
                                BHId = Convert.ToInt32(dr["BHId"]);
                            }
                        }
                        if (drhCheck.Length <= 0)
                        {
                            DataRow dparId = drhCheck1[0];
                            DataRow drh = ProBIDMDI.dsProject.BudgetHead.NewRow();
                            drh["BHID"] = BHId + 1;
                            drh["Text"] = e.Label.Trim();
                            // The new row's Head holds the parent's BHID, the same link AddNodes
                            // follows when it builds the tree.
                            drh["Head"] = dparId["BHID"].ToString().Trim();
                            ProBIDMDI.dsProject.BudgetHead.Rows.Add(drh);
                            e.Node.Text = e.Label;
                            e.CancelEdit = false;
                            e.Node.Parent.Expand();
                        }
                        else
                        {
                            // A duplicate name removes the placeholder node instead of saving it.
                            e.Node.Remove();
                            ProBIDMDI.iMsgBox("Already Exists");
                        }
                    }
                    isNewNode = false;
                }
                if (isRenaming)
                {
                    // The rename targets the selected node, the one tsTVRename_Click began
                    // editing. Its Text still holds the old name here because the new label has
                    // not been applied yet.
                    string strOldValue = tvBudget.SelectedNode.Text;
                    string strNewValue;
                    
                    try
                    {
                        // A null label (no change) makes Trim throw. The catch turns it into an
                        // empty name, which cancels the edit below.
                        strNewValue = e.Label.Trim();
                        
                    }
                    catch
                    {
                        strNewValue = "";
                    }

                    if (strNewValue.Length > 0)
                    {
                        if (strOldValue != strNewValue)
                        {
                            // A new name already used by any head is refused, which keeps head
                            // names unique.
                            DataRow[] drh = ProBIDMDI.dsProject.BudgetHead.Select("Text='" + strNewValue.Replace("'", "''") + "'");
                            if (drh.Length <= 0)
                            {
                                int lvl = tvBudget.SelectedNode.Level;
                                // The old name as a filter literal, apostrophes doubled.
                                string strOldLiteral = strOldValue.Replace("'", "''");
                                string strWhereCluse = "Root=''";
                                // The node's level picks the BudgetData column that holds this
                                // name. Renaming level-3 node "X" to "Y" changes SubHead from 'X'
                                // to 'Y' on every matching row, and changes the BudgetHead row's
                                // Text the same way. Level 0 keeps the "Root=''" default.
                                switch (lvl)
                                {
                                    case 0:
                                        ProBIDMDI.iMsgBox("It can not be edited!!!");
                                        break;
                                    case 1:
                                        strWhereCluse = "SubRoot='" + strOldLiteral + "'";
                                        break;
                                    case 2:
                                        strWhereCluse = "Head='" + strOldLiteral + "'";
                                        break;
                                    case 3:
                                        strWhereCluse = "SubHead='" + strOldLiteral + "'";
                                        break;
                                    case 4:
                                        strWhereCluse = "SubSubHead='" + strOldLiteral + "'";
                                        break;
                                }
                                DataRow[] drsBD = ProBIDMDI.dsProject.BudgetData.Select(strWhereCluse);

                                DataRow[] drsH = ProBIDMDI.dsProject.BudgetHead.Select("Text='" + strOldLiteral + "'");
                                if (drsH.Length > 0)
                                {
                                    DataRow drH = drsH[0];
                                    drH["Text"] = strNewValue;
                                }
                                lvl = tvBudget.SelectedNode.Level;
                                strWhereCluse = "Root=''";
                                foreach (DataRow dr in drsBD)
                                {
                                    switch (lvl)
                                    {
                                        case 1:
                                            dr["SubRoot"] = strNewValue;
                                            break;
                                        case 2:
                                            dr["Head"] = strNewValue;
                                            break;
                                        case 3:
                                            dr["SubHead"] = strNewValue;
                                            break;
                                        case 4:
                                            dr["SubSubHead"] = strNewValue;
                                            break;
                                    }

                                }
                                // Leaving CancelEdit false lets the tree show the new label.
                                e.CancelEdit = false;


                            }
                            else
                            {
                                ProBIDMDI.iMsgBox("Alredy Exist!!!");
                                e.CancelEdit = true;
                            }
                        }
                    }
                    else
                    {
                        // An empty name cancels the edit, and the node keeps its old text.
                        e.CancelEdit = true;
                    }
                    tvBudget.LabelEdit = false;
                    isRenaming = false;
                }
            }
            catch { }

        }

        /// <summary>
        /// Mouse selection is handled in NodeMouseClick. This handler refills and records
        /// CurrentSelection only for keyboard moves.
        /// </summary>
        private void tvBudget_AfterSelect(object sender, TreeViewEventArgs e)
        { 
            try
            {
                if (e.Action == TreeViewAction.ByKeyboard)
                {
                    CurrentSelection = e.Node.FullPath;
                    FillGrid(e.Node.FullPath);
                }

                
            }
            catch{ }
        }

        private void tsAddChild_Click(object sender, EventArgs e)
        {
            try
            {
                AddChild();
                ProBIDMDI.isSaved = false;
            }
            catch { }
        }

        private void tvBudget_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                // Only left clicks move the grid and CurrentSelection. Right clicks leave them
                // alone, so the context menu commands act on tvBudget.SelectedNode as it already
                // was.
                if (e.Button == MouseButtons.Left)
                {
                    // Turning LabelEdit off here keeps a click on the selected node from opening a
                    // label editor.
                    tvBudget.LabelEdit = false;
                    CurrentSelection = e.Node.FullPath;
                    FillGrid(e.Node.FullPath);
                }
            }
            catch { }

        }

        private void tsTVDelete_Click(object sender, EventArgs e)
        {
            try
            {
                ProBIDMDI.isSaved = false;
                string strFullPath = tvBudget.SelectedNode.FullPath;
                // Apostrophes are doubled before the names go into filter literals.
                string[] ArrFullPath = strFullPath.Replace("'", "''").Split(new char[] {'\\'});
                string strWhereClause = "";
                string strHwhere = "";
                // Only nodes at levels 3 and 4 (4 or 5 segments) can be deleted. Matching uses the
                // node's own name alone: every BudgetData row whose SubHead (or SubSubHead) has
                // that name is removed, along with the BudgetHead row with that Text.
                switch (ArrFullPath.Length)
                {
                    case 1:
                        ProBIDMDI.iMsgBox("Unable to Delete  Root Node");
                        break;

                    case 2:
                        ProBIDMDI.iMsgBox("Unable to Delete  Node");
                        break;

                    case 3:
                        ProBIDMDI.iMsgBox("Unable to Delete  Node");
                        break;

                    case 4:
                        strWhereClause = "SubHead='" + ArrFullPath[3] + "'";
                        strHwhere = "Text='" + ArrFullPath[3] + "'";
                        deleteNode(strWhereClause, strHwhere);
                        break;

                    case 5:
                        strWhereClause = "SubSubHead='" + ArrFullPath[4] + "'";
                        strHwhere = "Text='" + ArrFullPath[4] + "'";
                        deleteNode(strWhereClause, strHwhere);
                        break;

                }
                // The grid is refilled for whichever node is selected after the removal.
                // CurrentSelection is left as it was.
                FillGrid(tvBudget.SelectedNode.FullPath);
            }
            catch { }

        }
        

        private void tsTVRename_Click(object sender, EventArgs e)
        {
            try
            {
                ProBIDMDI.isSaved = false;
                string strFullPath = tvBudget.SelectedNode.FullPath;
                string[] ArrFullPath = strFullPath.Split(new char[] {'\\'});
                // As with delete, only nodes at levels 3 and 4 can be renamed. For those, the flag
                // is set and the label editor opened, and tvBudget_AfterLabelEdit finishes the
                // work.
                switch (ArrFullPath.Length)
                {
                    case 1:
                        ProBIDMDI.iMsgBox("Unable to Rename  Root Node");
                        break;

                    case 2:
                        ProBIDMDI.iMsgBox("Unable to Rename  Node");
                        break;

                    case 3:
                        ProBIDMDI.iMsgBox("Unable to Rename  Node");
                        break;
                    default:
                        isRenaming = true;
                        tvBudget.LabelEdit = true;
                        tvBudget.SelectedNode.BeginEdit();
                        break;
                }
            }
            catch { }
        }

        #endregion
        #region Data Grid View Events

        private void dgvBudget_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            ProBIDMDI.isSaved = false;
            try
            {
                DataGridViewRow dr = dgvBudget.Rows[e.RowIndex];
                // Column 3 is Per10Mil. A change there shows the new quantity at once, unrounded:
                // with the FillGrid example figures, Per10Mil 2 shows 1,000.
                if (e.ColumnIndex == 3)
                {
                    double Per10Mil = Convert.ToDouble(dr.Cells["Per10Mil"].Value);
                    double QtyPerCost = Per10Mil * ProBIDMDI.ContractAmount / ProBIDMDI.BudgetNormPerBaseCost;
                    dr.Cells["QtyPerCost"].Value = QtyPerCost;
                    if(dr.Cells["RatePerCost"].Value.ToString().Trim()=="")
                        dr.Cells["RatePerCost"].Value=1;
                    // Equality with BudgetNormPerBaseCost is the lump-sum case the amount rules
                    // test, which is why the warning says Duration will not apply.
                    if (Per10Mil == ProBIDMDI.BudgetNormPerBaseCost)
                    {
                        ProBIDMDI.wMsgBox("This coefficient has no duration effect on the Amount.\nBut takes as lumpsum percentage of Contract Amount(CA).");
                    }
                }
                if (dr.Cells["Depreciation"].Value==null)
                    dr.Cells["Depreciation"].Value=1;
                // Only rows already stored, which have an ID, are written back here. Rows without
                // an ID are stored by dgvBudget_RowLeave.
                if (dr.Cells["ID"].Value != null)
                {
                    
                    if (!dgvBudget.Rows[e.RowIndex].IsNewRow)
                    {
                        string strID = dr.Cells["ID"].Value.ToString();
                        DataRow[] rows = ProBIDMDI.dsProject.BudgetData.Select("ID='" + strID + "'");
                        if (rows.Length > 0)
                        {
                            DataRow row = rows[0];
                            try
                            {
                                // All editable cells are copied into the BudgetData row, and
                                // PerMonth and RatePerMo are reset to 0. WriteRows reads those two
                                // columns into the report.
                                row["Description"] = dr.Cells["Description"].Value.ToString();
                                row["Unit"] = dr.Cells["Unit"].Value.ToString();
                                row["Per10Mil"] = Convert.ToDouble(dr.Cells["Per10Mil"].Value);
                                row["RatePerCost"] = Convert.ToDouble(dr.Cells["RatePerCost"].Value);
                                row["Depreciation"] = Convert.ToDouble(dr.Cells["Depreciation"].Value);
                                row["PerMonth"] = 0;
                                row["RatePerMo"] = 0;
                                double Per10Mil = Convert.ToDouble(dr.Cells["Per10Mil"].Value);
                                double dQtyPerCost = Math.Round(Convert.ToDouble(dr.Cells["Per10Mil"].Value) * ProBIDMDI.ContractAmount / ProBIDMDI.BudgetNormPerBaseCost);
                                double dRatePerCost = Convert.ToDouble(dr.Cells["RatePerCost"].Value);
                                double dDep = Convert.ToDouble(dr.Cells["Depreciation"].Value);
                                double dAmount;
                                if (row["Head"].ToString().ToLower() == "admin running")
                                {
                                    if (Convert.ToDouble(row["Per10Mil"]) == ProBIDMDI.BudgetNormPerBaseCost)

                                        dAmount = dQtyPerCost * dRatePerCost * dDep;
                                    else
                                        dAmount = dQtyPerCost * dRatePerCost * dDep * ProBIDMDI.Duration;
                                }
                                else
                                    dAmount = dQtyPerCost * dRatePerCost * dDep;
                                // The quantity is shown rounded, but the amount is written
                                // unrounded. The next FillGrid shows the amount rounded.
                                dr.Cells[4].Value = dQtyPerCost;
                                dr.Cells[7].Value = dAmount;
                                dr.Cells[8].Value = (dAmount / ProBIDMDI.ContractAmount);
                                
                            }
                            catch { }
                        }
                    }
                }
                // Restores the percent display that dgvBudget_CellBeginEdit swapped out while
                // column 6 was being edited.
                dgvBudget.Columns[6].DefaultCellStyle.Format = "#0.0000%";
                dgvBudget.Refresh();

            }
            catch { }
        }

        private void dgvBudget_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                // The flag marks an error from the grid's own parse of a percentage that
                // dgvBudget_CellValidating already converted. That error is let through once, and
                // the flag is cleared.
                if (isFormattedValue)
                {
                    e.Cancel = false;
                    isFormattedValue = false;
                }
                else
                {
                    DataGridViewRow dr = dgvBudget.Rows[e.RowIndex];
                    // On stored rows, bad input is reported. On the grid's own new row, an error
                    // raised while all four entry cells are still null is cancelled without a
                    // message.
                    if (!dr.IsNewRow)
                        ProBIDMDI.iMsgBox("Input string may not be correctly formatted!");
                    else
                        if (dr.Cells["Description"].Value == null && dr.Cells["Unit"].Value == null &&
                        dr.Cells["Per10Mil"].Value == null && dr.Cells["Depreciation"].Value == null)
                        {
                            e.Cancel = true;
                        }
                }
            }
            catch{}
        }

        /// <summary>
        /// Context-menu version of btnDeleteRow_Click. It matches by the same hidden ID and refills
        /// from CurrentSelection, but removes through Rows.Remove instead of the typed
        /// RemoveBudgetDataRow.
        /// </summary>
        private void cToolStripMenuItem_Click(object sender,EventArgs e)
        {
            ProBIDMDI.isSaved = false;
            try
            {
                
                foreach (DataGridViewRow dr in dgvBudget.SelectedRows)
                {
                    DataRow[] rows = ProBIDMDI.dsProject.BudgetData.Select("ID='" + dr.Cells["ID"].Value.ToString() + "'");
                    if (rows.Length > 0)
                    {
                        DataRow r = rows[0];
                        ProBIDMDI.dsProject.BudgetData.Rows.Remove(r);
                    }
                }
                FillGrid(CurrentSelection);
            }
            catch
            {
                ProBIDMDI.iMsgBox("Select entire row and then click your Command");
            }
        }

        private void dgvBudget_CellBeginEdit(object sender,DataGridViewCellCancelEventArgs e)
        {
            // Column 6 normally shows the factor as a percentage. During editing it shows the
            // plain fraction: 0.015 appears as "1.5000%" and is edited as "0.015000".
            // dgvBudget_CellEndEdit restores the percent format.
            if (e.ColumnIndex == 6)
                dgvBudget.Columns[6].DefaultCellStyle.Format = "#0.000000";
        }

        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProBIDMDI.isSaved = false;
            // A row is added only through chkAllowNewRow_CheckedChanged, so nothing is appended
            // when the box is already checked. FillGrid unchecks it on every refill.
            this.chkAllowNewRow.Checked = true;
        }

        /// <summary>
        /// Leaving a row with no ID (cell 9) but with a description stores it as a new BudgetData
        /// row. Its path fields come from the selected tree node, and the new ID is copied back
        /// into the grid. A description already present anywhere in the table is not added again,
        /// and the user is told so.
        /// </summary>
        private void dgvBudget_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            
            try
            {
                DataGridViewRow dr = dgvBudget.Rows[e.RowIndex];
                // A row with an ID is already stored. A row without a description is skipped and
                // stays only in the grid.
                if(dr.Cells[9].Value==null)
                    if(dr.Cells["Description"].Value!=null)
                    {
                        try
                        {
                            // The duplicate check spans the whole BudgetData table, not just the
                            // current node, and doubles apostrophes for the filter.
                            DataRow[] drCheck = ProBIDMDI.dsProject.BudgetData.Select("Description='" + dr.Cells["Description"].Value.ToString().Replace("'", "''") + "'");
                            if (drCheck.Length == 0)
                            {
                                int lvl = 0;
                                string ROOT = "Budget";
                            string SROOT = "";
                            string HEAD = "";
                            string SHEAD = "";
                            string SSHEAD = "";
                            try{
                           // Path fields come from the selected node and its ancestors according
                           // to its level. At level 0 they all stay empty under Root "Budget". The
                           // catch guards the walk up the parents and keeps the fields already
                           // set.
                           lvl= tvBudget.SelectedNode.Level;
                            switch (lvl)
                            {
                                case 1:
                                    SROOT = tvBudget.SelectedNode.Text;
                                    break;
                                case 2:
                                    SROOT = tvBudget.SelectedNode.Parent.Text;
                                    HEAD = tvBudget.SelectedNode.Text;
                                    break;
                                case 3:
                                    SROOT = tvBudget.SelectedNode.Parent.Parent.Text;
                                    HEAD = tvBudget.SelectedNode.Parent.Text;
                                    SHEAD = tvBudget.SelectedNode.Text;
                                    break;
                                case 4:
                                    SROOT = tvBudget.SelectedNode.Parent.Parent.Parent.Text;
                                    HEAD = tvBudget.SelectedNode.Parent.Parent.Text;
                                    SHEAD = tvBudget.SelectedNode.Parent.Text;
                                    SSHEAD = tvBudget.SelectedNode.Text;
                                    break;
                            }
                        }catch{}
                            // The new ID is one more than the largest existing one: 3, 9 and 12
                            // give 13, and an empty table gives 1.
                            int ID = 0;
                            foreach (DataRow drLast in ProBIDMDI.dsProject.BudgetData.Rows)
                            {
                                if (ID <= Convert.ToInt32(drLast["ID"]))
                                {
                                    ID = Convert.ToInt32(drLast["ID"]);
                                }
                            }
                            DataRow drNew = ProBIDMDI.dsProject.BudgetData.NewRow();
                            drNew["ID"] = ID + 1;
                            drNew["Root"] = ROOT;
                            drNew["SubRoot"] = SROOT;
                            drNew["Head"] = HEAD;
                            drNew["SubHead"] = SHEAD;
                            drNew["SubSubHead"] = SSHEAD;
                            string Desc = dr.Cells["Description"].Value.ToString().Trim();

                            // Text is cut to the grid columns' MaxInputLength: 150 characters for
                            // the description and 25 for the unit.
                            if (Desc.Length > 150)
                            {
                                Desc = Desc.Remove(150);

                            }
                            drNew["Description"] = Desc;
                            if (dr.Cells["Unit"].Value != null)
                            {
                                string Unit = dr.Cells["Unit"].Value.ToString().Trim();
                                    if(Unit.Length>25)
                                    {
                                        Unit = Unit.Remove(25);
                                        
                                    }
                                    drNew["Unit"]=Unit;
                            }
                                
                            else
                                drNew["Unit"] = "Nr.";
                            // A missing Per10Mil or rate is stored as 0, a missing factor as 1,
                            // and a missing unit as "Nr.".
                            if (dr.Cells["Per10Mil"].Value != null)
                            {
                                drNew["Per10Mil"] = Convert.ToDouble(dr.Cells["Per10Mil"].Value);
                            }
                            else
                                drNew["Per10Mil"] = 0;
                            if (dr.Cells["RatePerCost"].Value != null)
                            {
                                drNew["RatePerCost"] = Convert.ToDouble(dr.Cells["RatePerCost"].Value);
                            }
                            else
                                drNew["RatePerCost"] = 0;
                            if (dr.Cells["Depreciation"].Value != null)
                            {
                                drNew["Depreciation"] = Convert.ToDouble(dr.Cells["Depreciation"].Value);
                            }
                            else
                                drNew["Depreciation"] = 1;
                            if (dr.Cells["Id"].Value == null)
                            {

                                // The ID is written back into the grid, so a later RowLeave does
                                // not insert the row again and dgvBudget_CellEndEdit can write
                                // edits through.
                                dr.Cells["Id"].Value = drNew["ID"];
                            }

                            drNew["RatePerMo"] = 0;
                            drNew["PerMonth"] = 0;
                            ProBIDMDI.dsProject.BudgetData.Rows.Add(drNew);
                            // The displayed amount and share come from the grid cells by the same
                            // rule as FillGrid, and are left unrounded.
                            double Per10Mil = Convert.ToDouble(dr.Cells["Per10Mil"].Value);
                            double dQtyPerCost = System.Math.Round(Per10Mil * ProBIDMDI.ContractAmount / ProBIDMDI.BudgetNormPerBaseCost);
                            dr.Cells["Per10Mil"].Value = Per10Mil;
                            double dRatePerCost = Convert.ToDouble(dr.Cells["RatePerCost"].Value);
                            double dDep = Convert.ToDouble(dr.Cells["Depreciation"].Value);
                            double dAmount;
                            
                            if (drNew["Head"].ToString().ToLower() == "admin running")
                            {
                                if (Convert.ToDouble(drNew["Per10Mil"]) == ProBIDMDI.BudgetNormPerBaseCost)

                                    dAmount = dQtyPerCost * dRatePerCost * dDep;
                                else
                                    dAmount = dQtyPerCost * dRatePerCost * dDep * ProBIDMDI.Duration;
                            }
                            else
                                dAmount = dQtyPerCost * dRatePerCost * dDep;
                            dr.Cells["Amount"].Value = dAmount;
                            dr.Cells["Percent"].Value = (dAmount / ProBIDMDI.ContractAmount);
                        }
                            else
                                ProBIDMDI.iMsgBox("\"" + dr.Cells["Description"].Value.ToString().Trim() + "\" is already in the budget; give this item another description.");
                        }
                        catch(Exception)
                        { throw; }
                    }
                
                
                    // Runs on every row leave and goes over all rows, recomputing the rounded
                    // QtyPerCost from Per10Mil. A row whose ID is still null throws at the ID
                    // lookup and is skipped by the inner catch, so only stored rows are refreshed.
                    foreach(DataGridViewRow drNew in dgvBudget.Rows)
                    {
                        try{
                        double Per10Mil = Convert.ToDouble(drNew.Cells["Per10Mil"].Value);
                                double dQtyPerCost = System.Math.Round(Per10Mil * ProBIDMDI.ContractAmount / ProBIDMDI.BudgetNormPerBaseCost);
                                double dRatePerCost = Convert.ToDouble(drNew.Cells["RatePerCost"].Value);
                                double dDep = Convert.ToDouble(drNew.Cells["Depreciation"].Value);
                                double dAmount;
                                string strID = drNew.Cells["ID"].Value.ToString();
                                DataRow[] rows = ProBIDMDI.dsProject.BudgetData.Select("ID='" + strID + "'");
                                if (rows.Length > 0)
                                {
                                    DataRow row = rows[0];
                                    if (row["Head"].ToString().ToLower() == "admin running")
                                    {
                                        if (Convert.ToDouble(row["Per10Mil"]) == ProBIDMDI.BudgetNormPerBaseCost)
                                            dAmount = dQtyPerCost * dRatePerCost * dDep;
                                        else
                                            dAmount = dQtyPerCost * dRatePerCost * dDep * ProBIDMDI.Duration;
                                    }
                                    else
                                        dAmount = dQtyPerCost * dRatePerCost * dDep;
                                }
                            
                            
                        
                        drNew.Cells["QtyPerCost"].Value = dQtyPerCost;
                        }catch{}
                    }
                }
            
            catch { }
        }

        private void chkAllowNewRow_CheckedChanged(object sender, EventArgs e)
        {
            // Only a change to checked appends a row. Unchecking does nothing.
            if(chkAllowNewRow.Checked)
                Add_Row();
        }
        
        private void dgvBudget_CellValueChanged(object sender,DataGridViewCellEventArgs e )
        {
            // Also fires for value changes made in code, such as Add_Row's defaults.
            ProBIDMDI.isSaved = false;
        } 
        private void dgvBudget_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                
                ProBIDMDI.isSaved = false;
                DataGridViewRow dr = e.Row;
                // Column 8 (share) is filled only on rows that FillGrid loaded or RowLeave stored.
                // A row without it has nothing in BudgetData to remove.
                if (dr.Cells[8].Value != null)
                {
                    DataRow[] drBudget = ProBIDMDI.dsProject.BudgetData.Select("ID='" +
                        e.Row.Cells["ID"].Value.ToString() + "'");
                    if (drBudget.Length > 0)
                        ProBIDMDI.dsProject.BudgetData.Rows.Remove(drBudget[0]);
                }
                
            }
            catch (Exception)
            { 
            }
        }

        private void dgvBudget_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                DataGridViewRow dr = dgvBudget.Rows[e.RowIndex];
                // Columns 5 and 6 (rate and factor) accept a trailing percent sign: "12.5%"
                // becomes 0.125 in the cell. Text with no percent sign, or with more than one, is
                // left to the grid's normal parsing. The number is read in the current culture.
                if (e.ColumnIndex == 5 || e.ColumnIndex == 6)
                {
                    string strFormattedValue = e.FormattedValue.ToString();
                    if (strFormattedValue.LastIndexOf("%") == strFormattedValue.Length - 1 &&
                        strFormattedValue.IndexOf("%") == strFormattedValue.LastIndexOf("%")) 
                    {
                        double prsnt = Convert.ToDouble(strFormattedValue.Replace("%", ""));
                        dr.Cells[e.ColumnIndex].Value= prsnt / 100d;
                        isFormattedValue = true;
                    }
                }
                // Description and unit cannot be blank on existing rows. Cancelling keeps the user
                // in the cell.
                if ((e.ColumnIndex == 0 || e.ColumnIndex == 1) && !dr.IsNewRow)
                {
                    if (e.FormattedValue.ToString().Trim() == "")
                    {
                        ProBIDMDI.wMsgBox("Text Value cannot be NULL");
                        e.Cancel = true;
                    }
                }
            }
            catch { }
        }

        private void dgvBudget_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void Budget_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.lblCA.Focus();
        }

        
    }
    #endregion
}
