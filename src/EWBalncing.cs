/*
 * Reads chainage, cut and fill values from a chosen row range of an Excel sheet into a grid, works
 * out each row's surplus or shortfall, covers shortfalls from nearby surpluses, and writes the
 * grid to a formatted Excel sheet. The handlers run in sequence: btnBrowse puts a path in txtPath,
 * btnOK starts Excel and opens that workbook, button2 copies the chosen columns into dgvInput,
 * btnAnaly computes and allocates, and btnsave writes through SaveToExcel. The Excel objects
 * xlObj, wbs, wb, s1 and wsXL are fields that one handler sets and later handlers use, so button2
 * depends on btnOK having run, and btnsave reuses wb whenever fName is non-empty. Many handlers
 * end in an empty catch, so a failed step leaves the form as far as it got.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.IO;
using System.Diagnostics;
using System.Collections;

namespace ProBIDplus
{
    public partial class EWBalncing : Form
    {
        /// <summary>
        /// Passed wherever an Excel interop call takes an optional argument that should keep
        /// Excel's default.
        /// </summary>
        public Object oMV = System.Reflection.Missing.Value;
        /// <summary>
        /// The sheet being read or written; button2 points it at the active sheet, and btnsave
        /// points it at a newly added sheet before SaveToExcel runs.
        /// </summary>
        private Excel.Worksheet wsXL; 
        Excel.Workbooks wbs;
        /// <summary>
        /// Set to a new Excel instance by btnOK and by the fresh-workbook paths of btnsave; button2
        /// needs it to be non-null.
        /// </summary>
        Excel.Application  xlObj; 
        /// <summary>
        /// Set only when btnOK opens an existing file or when btnsave creates a new workbook;
        /// btnsave's reuse path adds its output sheet here.
        /// </summary>
        Excel.Workbook  wb;
        Excel.Sheets s1;

        #region  "Variables"

        /// <summary>
        /// RequairedQty, AvailbleQty and DistanceArry hold one double per grid row, rebuilt on
        /// every btnAnaly run and indexed by row number; the allocation pass changes the first two
        /// in place.
        /// </summary>
        ArrayList RequairedQty, AvailbleQty, DistanceArry, limits, EdArr, StArr;

        /// <summary>
        /// NoChainage is the index of the grid's last row as btnAnaly sets it, so its loops run
        /// 0..NoChainage inclusive; b and f are overwritten on each loop pass.
        /// </summary>
        int NoChainage, b, f;

        double[] ArrDista;

        /// <summary>
        /// An empty fName means no workbook has been opened, and btnsave then builds a new workbook
        /// instead of adding a sheet to wb.
        /// </summary>
        string fName;

        #endregion  "Variables"
        
        #region  "wndn controls"

        private Button btnOK;

        private Button btnBrowse;

        private Label label2;

        private GroupBox groupBox1;

        private Button button2;

        private Label label6;

        private Label label7;

        /// <summary>
        /// Percentage of fill treated as suitable; button2 copies it into column 3 of each row, and
        /// btnAnaly multiplies by it and divides by 100.
        /// </summary>
        private TextBox txtPresent;

        private Label label3;

        private Label label5;

        private Label label4;

        /// <summary>
        /// cmbStarPt and cmbEndPt hold sheet row numbers, and cmbChain, cmbCut and cmbFil hold
        /// column letters; button2 joins a letter and a row number into an address such as "B5".
        /// </summary>
        private ComboBox cmbEndPt;

        private ComboBox cmbCut;

        private ComboBox cmbStarPt;

        private ComboBox cmbFil;

        private ComboBox cmbChain;

        private Button btnClose;

        private Button btnExport;

        private TextBox txtPath;

        private Button btnsave;

        private GroupBox groupBox2;

        /// <summary>
        /// button2 fills columns 0-3, btnAnaly reads columns 2, 3 and 4 and writes 6-10, and
        /// SaveToExcel exports every column except 6.
        /// </summary>
        private DataGridView dgvInput;

        private Button btnAnaly;


        private Label label1;

        private ComboBox cmbSelChai;



        private SplitContainer splitContainer1;

        private Panel panel1;

        private DataGridViewTextBoxColumn Column1;

        private DataGridViewTextBoxColumn Column3;

        private DataGridViewTextBoxColumn Column4;

        private DataGridViewTextBoxColumn Column11;

        private DataGridViewTextBoxColumn Column6;

        private DataGridViewTextBoxColumn Column5;

        private DataGridViewTextBoxColumn Column7;

        private DataGridViewTextBoxColumn Column9;

        private DataGridViewTextBoxColumn Column10;

        private DataGridViewTextBoxColumn Column12;

        private DataGridViewTextBoxColumn Column2;

        private System.ComponentModel.IContainer components = null;

        #endregion  "wndn controls"

        #region "Form Events"

        public EWBalncing()
        {
            InitializeComponent();
        }

        private void frmEWBalncing_Load(object sender, System.EventArgs e)
        {

            try
            {
                // Typing the columns as double makes the grid parse edits as numbers, and a failed
                // parse raises dgvInput_DataError; every column except 0 also shows three
                // decimals.
                dgvInput.Columns[0].ValueType = typeof(double);
                dgvInput.Columns[1].ValueType = typeof(double);
                dgvInput.Columns[1].DefaultCellStyle.Format = "#0.000";

                dgvInput.Columns[2].ValueType = typeof(double);
                dgvInput.Columns[2].DefaultCellStyle.Format = "#0.000";
                dgvInput.Columns[3].ValueType = typeof(double);
                dgvInput.Columns[3].DefaultCellStyle.Format = "#0.000";

                dgvInput.Columns[4].ValueType = typeof(double);
                dgvInput.Columns[4].DefaultCellStyle.Format = "#0.000";

                dgvInput.Columns[6].ValueType = typeof(double);
                dgvInput.Columns[6].DefaultCellStyle.Format = "#0.000";

                dgvInput.Columns[7].ValueType = typeof(double);
                dgvInput.Columns[7].DefaultCellStyle.Format = "#0.000";
                dgvInput.Columns[8].ValueType = typeof(double);
                dgvInput.Columns[8].DefaultCellStyle.Format = "#0.000";

                dgvInput.Columns[9].ValueType = typeof(double);
                dgvInput.Columns[9].DefaultCellStyle.Format = "#0.000";

                dgvInput.Columns[10].ValueType = typeof(double);
                dgvInput.Columns[10].DefaultCellStyle.Format = "#0.000";

                dgvInput.Columns[5].ValueType = typeof(double);
                dgvInput.Columns[5].DefaultCellStyle.Format = "#0.000";

                // Both input groups and the analysis button start hidden; btnExport later shows
                // groupBox2, and btnOK swaps it for groupBox1.
                groupBox2.Visible = false;
                btnAnaly.Visible = false;
                groupBox1.Visible = false;

                // With btnClose as the cancel button, pressing Esc closes the form.
                this.CancelButton = btnClose;
                fName = "";

            }
            catch
            {

            }
        }

        private void button2_Click(object sender, System.EventArgs e)
        {

            try
            {


                // Reads from whichever sheet is active in the workbook btnOK opened; if btnOK has
                // not run, xlObj is null, and the catch below shows the invalid-file message.
                wsXL = (Excel.Worksheet)xlObj.ActiveSheet;

                Excel.Range aRange;

                // The row range is inclusive, so start 5 and end 9 give limit 4 and five grid
                // rows. Convert.ToInt16 throws on text or on values above 32767, which also lands
                // in the catch.
                int limit = (Convert.ToInt16(cmbEndPt.Text) - Convert.ToInt16(cmbStarPt.Text));

                int ss = Convert.ToInt16(cmbStarPt.Text);

                for (int r = 0; r <= limit; r++)
                {
                    dgvInput.Rows.Add();

                    aRange = wsXL.get_Range(cmbChain.Text + (ss).ToString(), System.Reflection.Missing.Value);
                    dgvInput.Rows[r].Cells[0].Value = System.Convert.ToDouble(aRange.Value2);

                    aRange = wsXL.get_Range(cmbCut.Text + (ss).ToString(), System.Reflection.Missing.Value);
                    dgvInput.Rows[r].Cells[1].Value = System.Convert.ToDouble(aRange.Value2);

                    aRange = wsXL.get_Range(cmbFil.Text + (ss).ToString(), System.Reflection.Missing.Value);
                    dgvInput.Rows[r].Cells[2].Value = System.Convert.ToDouble(aRange.Value2);

                    // Every imported row gets the same percentage from txtPresent.
                    dgvInput.Rows[r].Cells[3].Value = System.Convert.ToDouble(txtPresent.Text);

                    // The sheet row moves one step each pass while r indexes the grid row, so
                    // sheet row ss maps to grid row ss minus the start row.
                    ss = ss + 1;
                }

                groupBox1.Visible = false;
                btnAnaly.Visible = false;
                btnsave.Visible = true;
                // Calculation runs after the import, and btnExport and btnsave only become visible
                // once that call returns.
                Calculation();

                btnExport.Visible = true;
                Show();
            }
            catch
            {
                ProBIDMDI.iMsgBox("Invalid Data File ");
            }

        }

        private void btnExport_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Returns the form to file selection: the grid is emptied and groupBox2 shown
                // again, while the Excel objects from the previous file stay in their fields.
                btnExport.Visible = false;
                btnAnaly.Visible = false;
                dgvInput.Rows.Clear();
                groupBox2.Visible = true;
            }
            catch
            {

            }
        }

        private void btnsave_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A count above one means at least one row besides the last grid row, which
                // SaveToExcel never exports.
                if (dgvInput.Rows.Count > 1)
                {

                    // When a workbook was opened through btnOK, the result goes on a new sheet in
                    // that workbook; otherwise a separate Excel instance and workbook are created.
                    if (fName != "")
                    {



                        s1 = wb.Sheets;
                        // Sheets.Add with all four arguments left at default inserts a new sheet
                        // before the active one and returns it, and SaveToExcel writes to that
                        // sheet through wsXL.
                        wsXL = (Microsoft.Office.Interop.Excel.Worksheet)s1.Add(System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);

                        SaveToExcel();

                        // Making Excel visible hands the unsaved workbook to the user; nothing
                        // here saves it to disk.
                        xlObj.Visible = true;
                        ProBIDMDI.iMsgBox("Saved Succuesfully ");




                    }
                    else
                    {

                        // A new Excel instance is started; Excel windows already open are left alone.
                        xlObj = new Excel.Application();

                        wbs = xlObj.Workbooks;
                        wb = wbs.Add(oMV);

                        s1 = wb.Sheets;
                        wsXL = (Microsoft.Office.Interop.Excel.Worksheet)s1.Add(System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);

                        SaveToExcel();

                        xlObj.Visible = true;

                        ProBIDMDI.iMsgBox("Saved Succuesfully ");













                    }


                }

            }
            catch
            {

                // Any exception from the first attempt, including one thrown by SaveToExcel on the
                // reuse path, triggers a second attempt in a brand-new Excel instance and
                // workbook. A failure in this retry is ignored without a message.
                try
                {


                    // A new Excel instance is started; Excel windows already open are left alone.
                    xlObj = new Excel.Application();

                    wbs = xlObj.Workbooks;
                    wb = wbs.Add(oMV);

                    s1 = wb.Sheets;
                    wsXL = (Microsoft.Office.Interop.Excel.Worksheet)s1.Add(System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);

                    SaveToExcel();

                    xlObj.Visible = true;

                    ProBIDMDI.iMsgBox("Saved Succuesfully ");




                }
                catch
                {



                }


            }

        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {

            Close();



        }

        /// <summary>
        /// For each row, computes the suitable volume and the surplus or shortfall, then draws each
        /// row's requirement from rows whose cumulative distance stays under 1000, nearest first.
        /// Donor balances shrink as they are used, so earlier rows take from them first.
        /// </summary>
        private void btnAnaly_Click(object sender, System.EventArgs e)
        {

            try
            {
                RequairedQty = new ArrayList();
                AvailbleQty = new ArrayList();
                DistanceArry = new ArrayList();
                limits = new ArrayList();

                // NoChainage is Count - 1, so both loops include the grid's last row.
                NoChainage = (dgvInput.Rows.Count - 1);

                for (int i = 0; i <= NoChainage; i++)
                {
                    b = i;
                    f=i+1;
	
                    double cutVol = System.Convert.ToDouble(dgvInput.Rows[i].Cells[4].Value);

                    double fillVolume = System.Convert.ToDouble(dgvInput.Rows[i].Cells[3].Value);
                    double presentVolume = System.Convert.ToDouble(txtPresent.Text);

                    // For example, fill 200 at 50 percent gives SutVol 100.
                    double SutVol = fillVolume * presentVolume / 100;

                    dgvInput.Rows[i].Cells[6].Value = SutVol;

                    // With SutVol 100 and cut 60, columns 8 and 10 get 40 and column 7 gets 0.
                    // With cut 130, column 7 gets 30 and columns 8 and 10 get 0. When cut equals
                    // SutVol, neither branch runs and the three cells keep their earlier contents.
                    if (cutVol < SutVol)
                    {

                        dgvInput.Rows[i].Cells[8].Value = Math.Round(SutVol - cutVol, 3);
                        dgvInput.Rows[i].Cells[10].Value = Math.Round(SutVol - cutVol, 3);
                        dgvInput.Rows[i].Cells[7].Value = (int)0;

                    }

                    if (cutVol > SutVol)
                    {
                        dgvInput.Rows[i].Cells[8].Value = (int)0;
                        dgvInput.Rows[i].Cells[10].Value = (int)0;
                        dgvInput.Rows[i].Cells[7].Value = Math.Round(cutVol - SutVol, 3);
                    }



                    // The per-row lists are filled from the cells just written: AvailbleQty comes
                    // from column 8 and RequairedQty from column 7. A null cell converts to 0.
                    double availQty = System.Convert.ToDouble(dgvInput.Rows[i].Cells[8].Value);
                    double reqQty = System.Convert.ToDouble(dgvInput.Rows[i].Cells[7].Value);
                    double distanc = System.Convert.ToDouble(dgvInput.Rows[i].Cells[2].Value);

                    AvailbleQty.Add(availQty);
                    RequairedQty.Add(reqQty);
                    DistanceArry.Add(distanc);

                }

                int up = 0;
                int dwn = 0;


                for (int i = 0; i <= NoChainage; i++)
                {
                    b = i;
                    f=i+1;

                    // Only rows with a non-zero requirement look for donors; rows with nothing
                    // required keep their column 9 value.
                    if ((double)RequairedQty[i] != 0)
                    {

                        double up1000 = 0;


                        ArrayList arups = new ArrayList();

                        // Finds the upper end of the search window. The distances of row i and the
                        // rows after it are summed until the total reaches 1000 or the last row is
                        // reached. With distances 400, 400, 400 starting at row 0, the total
                        // reaches 1200 at row 2, so up is 2.
                        for (int n = i; n <= NoChainage; n++)
                        {
                            arups.Add(n);
                            up1000 = up1000 + (double)DistanceArry[n];
                            if (up1000 >= 1000)
                            {
                                up = n;
                                break;
                            }
                            if (n == NoChainage)
                            {
                                up = NoChainage;
                                break;
                            }

                        }


                        // The lower end is found the same way by walking down to row 0. Row i's
                        // own distance counts toward both totals.
                        up1000 = 0;
                        dwn = 0;
                        ArrayList arrdwn = new ArrayList();
                        for (int n = i; n >= 0; n--)
                        {
                            arrdwn.Add(n);

                            up1000 = up1000 + (double) DistanceArry[n];

                            if (up1000 >= 1000)
                            {
                                dwn = n;
                                break;

                            }
                            if (n == 0)
                            {
                                dwn = 0;
                                break;
                            }
                        }

                        string finalstringans = "";

                        // Each pass checks one row below and one row above, moving outward, so up
                        // - dwn + 1 passes are always enough. The n1 >= dwn and n2 <= up guards
                        // skip indexes that fall outside the window, including -1 and values past
                        // the last row.
                        int cnt = (up - dwn);

                        int n1 = i - 1;
                        int n2 = i + 1;

                        ArrayList arChain = new ArrayList();
                        string anstring = "";

                        for (int r = 0; r <= cnt; r++)
                        {
	
                            finalstringans = finalstringans + System.Convert.ToString(n1) + "-" +
                                             n2 + "GG";

                            // At equal steps from row i, the lower row is tried before the upper
                            // one.
                            if (n1 >= dwn)
                            {
                                if (((double)AvailbleQty[n1] != 0))
                                {

                                    // A donor with less than the remaining requirement is emptied
                                    // completely. Its amount is logged as C followed by its
                                    // 1-based row number, and its column 10 is set to 0.
                                    if ((double)RequairedQty[i] > (double) AvailbleQty[n1])
                                    {
                                        RequairedQty[i] = (double) RequairedQty[i] -
                                                           (double) AvailbleQty[n1];
                                        anstring = anstring + "C" + (n1 + 1) +
                                                   " - " + (double) AvailbleQty[n1] + " ";


                                        AvailbleQty[n1] = 0.0;
                                        dgvInput.Rows[n1].Cells[10].Value = 0.0;
                                    }
                                    else if ((double)RequairedQty[i] <= (double)AvailbleQty[n1])
                                    {
                                        double zz1;

                                        // zz1 is taken before the update, so it is the whole
                                        // remaining requirement. That is the amount drawn, and
                                        // this value is what goes into the text.
                                        zz1 = (double) RequairedQty[i];

                                        // A donor that can cover the rest keeps the difference,
                                        // the requirement drops to 0, and the break ends the
                                        // search for row i. For example, needing 50 with 30 below
                                        // and 40 above logs "C2 - 30 C4-20 " and leaves 20 in the
                                        // upper donor.
                                        AvailbleQty[n1] = (double) AvailbleQty[n1] -
                                                           (double) RequairedQty[i];
                                        RequairedQty[i] = 0.0;
                                        dgvInput.Rows[n1].Cells[10].Value = AvailbleQty[n1];
                                        anstring = anstring + "C" + (n1 + 1) +"-"+
                                                   zz1 + " ";
                                        break;
                                    }

                                }


                            }
                            if (n2 <= up)
                            {

                                if (((double)AvailbleQty[n2] != 0))
                                {
	

                                    // Mirrors the lower-side logic for the row above, with the
                                    // same logging and column 10 updates.
                                    if ((double) RequairedQty[i] > (double) AvailbleQty[n2])
                                    {
                                        RequairedQty[i] = (double) RequairedQty[i] -
                                                           (double) AvailbleQty[n2];
                                        anstring = anstring + "C" + (n2 + 1) +
                                                   " - " +(double) AvailbleQty[n2] + " ";


                                        AvailbleQty[n2] = 0.0;
                                        dgvInput.Rows[n2].Cells[10].Value = 0.0;
                                    }
                                    else if ((double)RequairedQty[i] <= (double)AvailbleQty[n2])
                                    {
                                        double zz1;

                                        zz1 = (double) RequairedQty[i];

                                        AvailbleQty[n2] = (double) AvailbleQty[n2] -
                                                           (double) RequairedQty[i];
                                        RequairedQty[i] = 0.0;
                                        dgvInput.Rows[n2].Cells[10].Value = AvailbleQty[n2];
                                        anstring = anstring + "C" + (n2 + 1) +"-"+
                                                   zz1 + " ";
                                        break;
                                    }

                                }


                            }
                            // Moves both probes one step further out for the next pass.
                            n2 = n2 + 1;
                            n1 = n1 - 1;
                        }
                        // Column 9 holds the donor list for row i; column 7 keeps its original
                        // requirement, since only the in-memory list was reduced.
                        dgvInput.Rows[i].Cells[9].Value = anstring;


                    }
                }
            }
            catch
            {

            }



        }

        private void btnBrowse_Click(object sender, System.EventArgs e)
        {

            try
            {
                OpenFileDialog fPath = new OpenFileDialog();
                fPath.Filter = "Excel Files (*.xls;*.xlsx)|*.xls;*.xlsx";
                // Starts the dialog in the per-user documents folder under the older profile
                // layout when it exists, and otherwise in a fixed folder on C:.
                DirectoryInfo di = new DirectoryInfo("C:\\Documents and Settings\\" + Environment.UserName + "\\My Documents");
                if (di.Exists)
                    fPath.InitialDirectory = "C:\\Documents and Settings\\" + Environment.UserName + "\\My Documents";
                else
                    fPath.InitialDirectory = "C:\\My Documents";

                if (fPath.ShowDialog(this) == DialogResult.OK)
                {
                    // Only a confirmed choice updates txtPath; cancelling leaves the earlier path
                    // in place.
                    txtPath.Text = fPath.FileName;
                }
            }
            catch
            {

            }

        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {

            try
            {
                // A new Excel instance is started; Excel windows already open are left alone.
                xlObj = new Excel.Application();

                wbs = xlObj.Workbooks;
                // fName is recorded before the existence check, so btnsave sees it as non-empty
                // even when the file turns out to be missing.
                fName = txtPath.Text;
                FileInfo fl = new FileInfo(fName);
                xlObj.Visible = true;
                // Closes any workbooks in the new instance before opening the chosen file.
                wbs.Close();
                if (fl.Exists == true)
                {
                    // The third argument of Workbooks.Open is ReadOnly, so false opens the file
                    // for editing.
                    wb = wbs.Open(fName, oMV, false, oMV, oMV, oMV, oMV, oMV, oMV, oMV, oMV, oMV, oMV, oMV, oMV);
                    Show();
                    groupBox2.Visible = false;
                    groupBox1.Visible = true;
                }
                else
                {
                    // For a missing file, Excel is hidden and quit, and wb keeps its earlier
                    // value. If that value is null, s1 = wb.Worksheets throws and the empty catch
                    // ends the handler.
                    xlObj.Visible = false;
                    ProBIDMDI.iMsgBox("Invalid File");
                    Show();
                    groupBox2.Visible = true;
                    groupBox1.Visible = false;
                    xlObj.Quit();
                }
                // These lines run after either branch, so whenever wb is usable they leave
                // groupBox1 showing and groupBox2 hidden.
                s1 = wb.Worksheets;
                groupBox2.Visible = false;
                groupBox1.Visible = true;
                Show();
                ProBIDMDI.iMsgBox("Please select suitable columns of Excel sheet as shown in left bottom corner of the Ew Balancing Form…! ");

            }
            catch
            {
            }



        }

        private void dgvInput_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            try
            {

                double kk1;
                kk1 = 0;

                // An emptied cell becomes 0, and a value that cannot convert to double is also
                // replaced with 0.
                if (dgvInput.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
                {
                    dgvInput.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
                }
                else
                {
                    try
                    {
                        kk1 = System.Convert.ToDouble(dgvInput.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    }
                    catch
                    {
                        dgvInput.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
                    }
                }


                // Column 3 holds a percentage, so values above 100 are capped at 100; negative
                // values are not changed.
                if (e.ColumnIndex == 3)
                {
                    if (System.Convert.ToDouble(dgvInput.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) > 100)
                    {
                        dgvInput.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 100;
                    }
                }


            }
            catch
            {

            }

            // Kept in its own try block so Calculation still runs if the checks above throw.
            try
            {
                Calculation();
            }
            catch
            {

            }



        }

        /// <summary>
        /// Cancelling keeps the cell in edit mode with the rejected text until the user fixes it.
        /// </summary>
        private void dgvInput_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            ProBIDMDI.iMsgBox("Invalid Data");
            e.Cancel = true;
        }

        /// <summary>
        /// Writes a title row, a header row, one row per grid row except the last, and a totals
        /// row. Any failure leaves the sheet partly written and is passed on to the caller.
        /// </summary>
        private void SaveToExcel()
        {
            try
            {

                // Renaming fails if the workbook already has a sheet with this name, and that
                // exception reaches btnsave's retry.
                wsXL.Name = "CUT FILL Volume Balancing ";


                // Row 1 becomes a single merged title cell across A to K.
                Excel.Range aRange = wsXL.get_Range("A1", "K1");
                aRange.Cells.ColumnWidth = 10;
                aRange.Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
                aRange.Borders.Weight = Excel.XlBorderWeight.xlThick;
                aRange.Borders.LineStyle = Excel.XlLineStyle.xlDouble;
                aRange.Borders.LineStyle = Excel.XlBordersIndex.xlEdgeTop;
                aRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                aRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                aRange.Merge(9);
                aRange.Font.Bold = true;
                aRange.Font.Name = "Albertus Extra Bold";
                aRange.Font.Size = 15;
                aRange.Font.Italic = true;
                aRange.Font.ColorIndex = 2;
                aRange.Interior.Color = 40;
                aRange.Value2 = "CUT - FILL Volume Balancing Tool";


                // Styles the header row as a block; the next lines fill in each column's caption.
                aRange = wsXL.get_Range("A2", "K2");
                aRange.Font.Name = "Arial";
                aRange.Font.Size = 9;
                aRange.Font.ColorIndex = 2;
                aRange.WrapText = true;
                aRange.Font.Bold = true;
                aRange.Interior.ColorIndex = 16;


                aRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                aRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;


                aRange = wsXL.get_Range("A2", System.Type.Missing);
                aRange.Value2 = "Sl No";
                aRange = wsXL.get_Range("B2", System.Type.Missing);
                aRange.Value2 = "Chainage";
                aRange = wsXL.get_Range("C2", System.Type.Missing);
                aRange.Value2 = "Cut Volume";
                aRange = wsXL.get_Range("D2", System.Type.Missing);
                aRange.Value2 = "Fill Volume ";
                aRange = wsXL.get_Range("E2", System.Type.Missing);
                aRange.Value2 = "% of Suitable Cut Volume ";
                aRange = wsXL.get_Range("F2", System.Type.Missing);
                aRange.Value2 = "Suitable Cut Volume";
                aRange = wsXL.get_Range("G2", System.Type.Missing);
                aRange.Value2 = "Net Fill to Import";

                aRange = wsXL.get_Range("H2", System.Type.Missing);
                aRange.Value2 = "Fill Availability within Economical Lead";
                aRange = wsXL.get_Range("I2", System.Type.Missing);
                aRange.Value2 = "Barrow Fill";
                aRange = wsXL.get_Range("J2", System.Type.Missing);
                aRange.Value2 = "Suitable Cut to disposal area";
                aRange = wsXL.get_Range("K2", System.Type.Missing);
                aRange.Value2 = "Unsuitable cut to disposal area";

                aRange = wsXL.get_Range("H2", "J2");

                aRange.Interior.ColorIndex = 46;



                // lim excludes the grid's last row from export. With 5 grid rows, lim is 4 and
                // grid rows 0-3 go to sheet rows 3-6.
                int lim = dgvInput.Rows.Count - 1;
                int m = 3;
                for (int i = 0; i < lim; i++)
                {
                    // Column A gets a 1-based serial number. B to G take grid cells 0-5, and H to
                    // K take cells 7-10, so cell 6 is not exported.
                    aRange = wsXL.get_Range("A" + (m).ToString(), System.Type.Missing);
                    aRange.Value2 = i + 1;
                    aRange = wsXL.get_Range("B" + (m).ToString(), System.Type.Missing);
                    aRange.Value2 = dgvInput.Rows[i].Cells[0].Value;
                    aRange = wsXL.get_Range("C" + (m).ToString(), System.Type.Missing);
                    aRange.Value2 = dgvInput.Rows[i].Cells[1].Value;
                    aRange = wsXL.get_Range("D" + (m).ToString(), System.Type.Missing);
                    aRange.Value2 = dgvInput.Rows[i].Cells[2].Value;
                    aRange = wsXL.get_Range("E" + (m).ToString(), System.Type.Missing);
                    aRange.Value2 = dgvInput.Rows[i].Cells[3].Value;

                    aRange = wsXL.get_Range("F" + (m).ToString(), System.Type.Missing);
                    aRange.Value2 = dgvInput.Rows[i].Cells[4].Value;
                    aRange = wsXL.get_Range("G" + (m).ToString(), System.Type.Missing);
                    aRange.Value2 = dgvInput.Rows[i].Cells[5].Value;
                    aRange = wsXL.get_Range("H" + (m).ToString(), System.Type.Missing);
                    aRange.Value2 = dgvInput.Rows[i].Cells[7].Value;
                    aRange = wsXL.get_Range("I" + (m).ToString(), System.Type.Missing);
                    aRange.Value2 = dgvInput.Rows[i].Cells[8].Value;
                    aRange = wsXL.get_Range("J" + (m).ToString(), System.Type.Missing);
                    aRange.Value2 = dgvInput.Rows[i].Cells[9].Value;
                    aRange = wsXL.get_Range("K" + (m).ToString(), System.Type.Missing);
                    aRange.Value2 = dgvInput.Rows[i].Cells[10].Value;
                    m = m + 1;
                }

                // The totals row sits right after the data; with lim 4 it is row 7, and each
                // formula sums rows 3 to 6.
                int xx = lim + 3;
                aRange = wsXL.get_Range("A" + (xx).ToString(), "K" + (xx).ToString());
                aRange.Cells.ColumnWidth = 10;
                aRange.Font.ColorIndex = 0;
                aRange.Interior.ColorIndex = 40;
                aRange.Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
                aRange.Borders.Weight = Excel.XlBorderWeight.xlThick;
                aRange.Borders.LineStyle = Excel.XlLineStyle.xlDouble;
                aRange.Borders.LineStyle = Excel.XlBordersIndex.xlEdgeTop;
                aRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                aRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;


                aRange = wsXL.get_Range("A" + (xx).ToString(), "B" + (xx).ToString());
                aRange.Cells.ColumnWidth = 10;
                // Freezes panes in Excel's active window, not at a point chosen for this sheet.
                aRange.Application.ActiveWindow.FreezePanes = true;
                aRange.Merge(2);
                aRange.Value2 = "Total :";
                aRange = wsXL.get_Range("B" + (xx).ToString(), System.Type.Missing);
                // Columns B to D and F to K get SUM formulas; column E, the percentage, has no
                // total.
                aRange.Formula = "=SUM(B3:B" + (xx - 1) + ")";
                aRange = wsXL.get_Range("C" + (xx).ToString(), System.Type.Missing);
                aRange.Formula = "=SUM(C3:C" + (xx - 1) + ")";
                aRange = wsXL.get_Range("D" + (xx).ToString(), System.Type.Missing);
                aRange.Formula = "=SUM(D3:D" + (xx - 1) + ")";
                aRange = wsXL.get_Range("F" + (xx).ToString(), System.Type.Missing);
                aRange.Formula = "=SUM(F3:F" + (xx - 1) + ")";
                aRange = wsXL.get_Range("G" + (xx).ToString(), System.Type.Missing);
                aRange.Formula = "=SUM(G3:G" + (xx - 1) + ")";
                aRange = wsXL.get_Range("H" + (xx).ToString(), System.Type.Missing);
                aRange.Formula = "=SUM(H3:H" + (xx - 1) + ")";
                aRange = wsXL.get_Range("I" + (xx).ToString(), System.Type.Missing);
                aRange.Formula = "=SUM(I3:I" + (xx - 1) + ")";
                aRange = wsXL.get_Range("J" + (xx).ToString(), System.Type.Missing);
                aRange.Formula = "=SUM(J3:J" + (xx - 1) + ")";
                aRange = wsXL.get_Range("k" + (xx).ToString(), System.Type.Missing);
                aRange.Formula = "=SUM(k3:k" + (xx - 1) + ")";



            }
            catch
            {
                // The bare throw passes the original exception and stack trace on to btnsave.
                throw;
            }

        }

        private void cmbSelChai_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Recalculates whenever another chainage is selected; exceptions are ignored.
                Calculation();
            }
            catch
            {


            }
        }

        private void txtDou_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Input filtering for decimal text boxes is delegated to a shared handler on the MDI
            // parent.
            ProBIDMDI.objMDI.txtDouble_KeyPress(sender, e);
        }

        private void cmbChain_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // char.IsNumber lets digits through, including other Unicode numeric characters,
                // and suppresses everything else, including backspace.
                if (char.IsNumber(e.KeyChar) == true)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch
            {

            }
        }

        private void cmbEndPt_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            try
            {
                if (char.IsNumber(e.KeyChar) == true)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch
            {

            }

        }

        private void cmbCut_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Every typed character is suppressed, so this box can only be changed by picking from
            // its list.
            e.Handled = true;

        }

        private void dgvInput_MouseHover(System.Object sender, System.EventArgs e)
        {
            // Empties the system clipboard for every application each time the pointer rests over
            // the grid.
            Clipboard.Clear();
        }

        private void dgvInput_CellLeave(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                // Applies the same null-to-zero and 100 cap as CellEndEdit when focus leaves a
                // cell, but does not recalculate.
                if (dgvInput.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
                {
                    dgvInput.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
                }

                if (e.ColumnIndex == 3)
                {
                    if (System.Convert.ToDouble(dgvInput.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) > 100)
                    {
                        dgvInput.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 100;
                    }
                }
            }
            catch
            {

            }
        }

        private void txtDou_Leave(System.Object sender, System.EventArgs e)
        {
            ProBIDMDI.objMDI.txtDouble_Leave(sender, e);
        }

        private void txtPresent_KeyUp(object sender, KeyEventArgs e)
        {
            // Percentage handling for txtPresent is delegated to the MDI parent's shared handler.
            ProBIDMDI.objMDI.txtPercent_KeyUp(sender, e);
        }

        #endregion	"Form Events"

        #region "Dispose"

        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal: components owns the designer-created components and is
            // released before the base Form cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion "Dispose"
    }
}
