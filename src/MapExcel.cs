/*
 * Reads the first worksheet of an Excel file into a grid once, then serves every later lookup from
 * that copy through Cell rather than from Excel. The user picks which letter columns hold the
 * code, description, unit and quantity, and which row range to take. The match button records a
 * master BoqId for a sheet row, passed back through the static MAch fields. The Map button then
 * appends one BOQ task per described row, copying master norms for matched rows and adding a
 * single default norm where none result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace ProBIDplus
{
    /// <summary>
    /// Maps the rows of an Excel sheet (sFilePath) to project tasks: the user names the columns that
    /// hold the serial number, description, unit and quantity and the rows to take. A row matched with
    /// a master task (through NormsSearch) takes that task's norms, the others the placeholder resource 155.
    /// </summary>
    public partial class MapExcel : Form
    {
        /// <summary>
        /// Read only in Load, so it must be assigned before the form is shown.
        /// </summary>
        internal static string sFilePath = "";
        /// <summary>
        /// True only while the match dialog is open; the finally block in btnMatch_Click always
        /// resets it.
        /// </summary>
        internal static bool IsMapMachWord = false;
        internal static string MAchWd = "";
        /// <summary>
        /// Reset to 0 before each search; a value above 0 after an OK result is taken as the chosen
        /// master BoqId.
        /// </summary>
        internal static int MAchId = 0;

        /// <summary>
        /// Holds a Row column with the 1-based sheet row, then columns A to Z as strings. Table row
        /// i-1 is sheet row i because reading starts at row 1 and adds every row, empty or not.
        /// </summary>
        private DataTable dtSheet = new DataTable();
        /// <summary>
        /// Maps a 1-based sheet row to a master BoqId; matching the same row again overwrites the
        /// earlier entry.
        /// </summary>
        private Dictionary<int, int> matches = new Dictionary<int, int>();
        /// <summary>
        /// Only these 26 columns are read from the sheet or offered in the combo boxes.
        /// </summary>
        private const string Letters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";

        public MapExcel()
        {
            InitializeComponent();
        }

        private void MapExcel_Load(object sender, EventArgs e)
        {
            try
            {
                lblFile.Text = "File: " + sFilePath;
                // The description box gets no empty choice because import needs it; the others may
                // be left blank, and Cell then yields "" for them.
                cmbSrNo.Items.Add("");
                cmbUnit.Items.Add("");
                cmbQty.Items.Add("");
                foreach (char c in Letters)
                {
                    cmbSrNo.Items.Add(c.ToString());
                    cmbDesc.Items.Add(c.ToString());
                    cmbUnit.Items.Add(c.ToString());
                    cmbQty.Items.Add(c.ToString());
                }
                cmbSrNo.SelectedItem = "A";
                cmbDesc.SelectedItem = "B";
                cmbUnit.SelectedItem = "C";
                cmbQty.SelectedItem = "D";
                ReadSheet();
                dgvSheet.DataSource = dtSheet;
                dgvSheet.Columns[0].Width = 40;
                // Both boxes have a Minimum of 1, so Max(1, ...) keeps Maximum from falling below
                // it when the sheet is empty.
                nudStart.Maximum = nudEnd.Maximum = Math.Max(1, dtSheet.Rows.Count);
                nudEnd.Value = nudEnd.Maximum;
                // A first row whose quantity is not a number is taken for the heading row.
                decimal d;
                // For example, a row 1 reading "Qty" in the quantity column fails the parse, so
                // import starts at row 2.
                if (dtSheet.Rows.Count > 1 && !decimal.TryParse(Cell(1, cmbQty.Text), out d))
                    nudStart.Value = 2;
            }
            catch (Exception ex)
            {
                ProBIDMDI.eMsgBox("Invalid Data File\n" + ex.Message);
                // Setting DialogResult closes the modal form, so an unreadable file returns No to
                // the caller.
                DialogResult = DialogResult.No;
            }
        }

        /// <summary>
        /// Reads columns A-Z of the first sheet down to the last row before ten empty ones.
        /// </summary>
        private void ReadSheet()
        {
            Excel.Application xlApp = new Excel.ApplicationClass();
            try
            {
                Excel.Workbooks wbs = xlApp.Workbooks;
                // The third argument opens the workbook read-only.
                Excel.Workbook wb = wbs.Open(sFilePath, Type.Missing, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                Excel.Worksheet ws = (Excel.Worksheet)wb.Worksheets.get_Item(1);
                dtSheet.Columns.Add("Row", typeof(int));
                foreach (char c in Letters)
                    dtSheet.Columns.Add(c.ToString(), typeof(string));
                int blank = 0;
                // Stops after ten consecutive empty rows, and any non-empty row resets the count.
                // For example, data in rows 1 to 7 with row 4 empty keeps row 4 and adds rows 8 to
                // 17 before stopping.
                for (int r = 1; blank < 10; r++)
                {
                    DataRow dr = dtSheet.NewRow();
                    dr["Row"] = r;
                    bool empty = true;
                    foreach (char c in Letters)
                    {
                        object v = ws.get_Range(c.ToString() + r.ToString(), Type.Missing).Value2;
                        if (v != null && v.ToString().Trim() != "")
                        {
                            dr[c.ToString()] = v.ToString().Trim();
                            empty = false;
                        }
                    }
                    dtSheet.Rows.Add(dr);
                    blank = empty ? blank + 1 : 0;
                }
                // The last ten rows added are always the empty run that ended the loop, so
                // removing them leaves the table ending at the last non-empty row. A sheet with no
                // data ends with no rows.
                for (int i = 0; i < 10; i++)
                    dtSheet.Rows.RemoveAt(dtSheet.Rows.Count - 1);
                wbs.Close();
            }
            finally
            {
                // Quit runs in finally so the Excel instance is closed even when reading throws.
                xlApp.Quit();
            }
        }

        private string Cell(int row, string column)
        {
            // Rows are 1-based; an unset column or out-of-range row gives "", and an unfilled cell
            // (DBNull) also gives "".
            if (column == "" || row < 1 || row > dtSheet.Rows.Count)
                return "";
            return dtSheet.Rows[row - 1][column].ToString();
        }

        /// <summary>
        /// Opens the master search (NormsSearch in its map mode) on the description of the selected row;
        /// the master task chosen there gives that row its norms.
        /// </summary>
        private void btnMatch_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSheet.CurrentRow == null)
                    return;
                // The grid index is 0-based; adding 1 gives the sheet row used by Cell and as the
                // key in matches.
                int row = dgvSheet.CurrentRow.Index + 1;
                IsMapMachWord = true;
                MAchWd = Cell(row, cmbDesc.Text);
                MAchId = 0;
                NormsSearch search = new NormsSearch();
                if (search.ShowDialog(this) == DialogResult.OK && MAchId > 0)
                {
                    matches[row] = MAchId;
                    // The colour only marks a matched row; nothing removes an entry once made.
                    dgvSheet.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                }
            }
            catch
            {
            }
            finally
            {
                IsMapMachWord = false;
            }
        }

        /// <summary>
        /// Adds one task per row with a description, as TasksSelection's automatic path adds them.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbDesc.Text == "")
                {
                    ProBIDMDI.wMsgBox("Select the column of the description.");
                    return;
                }
                ProjectDataSet ds = ProBIDMDI.dsProject;
                ProjectDataSet.ResourcesRow res155 = Compose.ProjectResource(155);
                // Numbering continues from the current maxima, so if the highest BoqId is 12 the
                // first imported task gets 13. An empty Boq table starts at 1.
                int id = ds.Boq.Rows.Count == 0 ? 0 : Convert.ToInt32(ds.Boq.Compute("MAX(BoqId)", ""));
                int sr = ds.Boq.Rows.Count == 0 ? 0 : Convert.ToInt32(ds.Boq.Compute("MAX(MySrNo)", ""));
                for (int r = (int)nudStart.Value; r <= (int)nudEnd.Value; r++)
                {
                    string desc = Cell(r, cmbDesc.Text);
                    // Skipped rows consume neither an id nor a serial number.
                    if (desc == "")
                        continue;
                    decimal qty;
                    // A missing or non-numeric quantity becomes 1.
                    if (!decimal.TryParse(Cell(r, cmbQty.Text), out qty))
                        qty = 1;
                    id++;
                    sr++;
                    ProjectDataSet.BoqRow BRow = ds.Boq.AddBoqRow(id, "Group1", sr, Cell(r, cmbSrNo.Text), desc, desc,
                        1, Cell(r, cmbUnit.Text), qty, 5, "", null, 0, "N", DateTime.Today, DateTime.Today.AddDays(5), "", "", "",
                        ProBIDMDI.AdminFixed, ProBIDMDI.AdminRunning, ProBIDMDI.OperatingProfit);
                    int masterId;
                    if (matches.TryGetValue(r, out masterId))
                    {
                        // Each master norm's resource is turned into a project resource; norms for
                        // which that gives null are skipped.
                        foreach (DataRow n in ProBIDMDI.dsMaster.Norms.Select("BoqId=" + masterId.ToString()))
                        {
                            ProjectDataSet.ResourcesRow res = Compose.ProjectResource(Convert.ToInt32(n["ResId"]));
                            if (res != null)
                                ds.Norms.AddNormsRow(BRow, res, Convert.ToDecimal(n["NormsQty"]), n["NormsRemarks"].ToString());
                        }
                        MasterDataSet.BoqRow mRow = ProBIDMDI.dsMaster.Boq.FindByBoqId(masterId);
                        if (mRow != null)
                            BRow.RAQty = mRow.RAQty;
                    }
                    // Checking by the new BoqId covers unmatched rows and also matched rows whose
                    // master norms were all skipped.
                    if (ds.Norms.Select("BoqId=" + id.ToString()).Length == 0)
                        ds.Norms.AddNormsRow(BRow, res155, 1, "");
                }
                // Marks the project as changed.
                ProBIDMDI.isSaved = false;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Reads the whole log and writes it back with the new message appended at the end.
                StreamReader Logread = new StreamReader(ProBIDMDI.strApplicationPath + "Log.txt");
                string strErrorMsg = Logread.ReadToEnd() + " \n ";
                Logread.Close();
                strErrorMsg = strErrorMsg + " \n 31 \t " + ex.Message.ToString() + "\t Date:" + DateTime.Today.ToLongTimeString();
                StreamWriter sw = new StreamWriter(ProBIDMDI.strApplicationPath + "Log.txt");
                sw.Write(strErrorMsg);
                sw.Close();
                ProBIDMDI.eMsgBox(ex.Message);
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // The form's CancelButton is btnBack, so Esc also ends here with No.
            DialogResult = DialogResult.No;
        }
    }
}
