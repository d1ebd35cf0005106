/*
 * Sends bill items from the shared master dataset to a SQL Server database through stored
 * procedures, and matches resource names in an Excel workbook against the resources held there.
 * The connection string comes from OmsConnection in the first row of the first table of the
 * application config. The first button posts each bill item's task name, fetches the resource list
 * into a local DataSet, then opens the workbook and writes match results beside each row of
 * Sheet3. The second button posts a fuller set of bill item fields to the same task procedure.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Reflection;

using Excel = Microsoft.Office.Interop.Excel;

namespace ProBIDplus
{
    public partial class OmsUpload : Form
    {
        public OmsUpload()
        {
            InitializeComponent();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string strDb = "OMS_Add_MasterTasks";
            int id;
            int failed = 0;
            string lastError = "";
            string connectionString = ProBIDMDI.dsAppConfig.Tables[0].Rows[0]["OmsConnection"].ToString();
            // One connection serves every row. The first Open succeeds, and later calls throw
            // because the connection is already open, which the inner empty catch absorbs.
            using (SqlConnection cn = new SqlConnection(connectionString))
            {
                foreach (MasterDataSet.BoqRow row in ProBIDMDI.dsMaster.Boq.Rows)
                {
                    // A failure on one bill item is counted and its message kept, so the loop goes
                    // on with the remaining items and only the last message is shown.
                    try
                    {
                        using (SqlCommand cmdDb = new SqlCommand(strDb, cn))
                        {
                            cmdDb.CommandType = CommandType.StoredProcedure;
                            cmdDb.Parameters.AddWithValue("@TaskName", row.ActivityBrief.Trim());
                            cmdDb.Parameters.AddWithValue("@TaskID", 0);
                            // @TaskID is read back after the call. A null result makes the int
                            // cast throw, which counts that item as failed.
                            cmdDb.Parameters["@TaskID"].Direction = ParameterDirection.Output;
                            try
                            {
                                cn.Open();
                            }
                            catch
                            {
                            }
                            cmdDb.ExecuteNonQuery();
                            id = (int)cmdDb.Parameters["@TaskID"].Value;
                        }
                    }
                    catch (Exception ex)
                    {
                        failed++;
                        lastError = ex.Message;
                    }
                }
            }
            if (failed > 0)
                MessageBox.Show(failed + " bill item(s) could not be sent: " + lastError);

            strDb = "OMS_Get_Resource_ByResName";
            DataSet ds = new DataSet();
            using (SqlConnection cn = new SqlConnection(connectionString))
            {
                using (SqlCommand cmd = new SqlCommand(strDb, cn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    // An empty @ResName is passed, and the rows returned become the lookup table
                    // for the matching below. Fill still runs if Open failed, because the adapter
                    // opens a closed connection itself.
                    cmd.Parameters.AddWithValue("@ResName", "");
                    try
                    {
                        cn.Open();
                    }
                    catch
                    {
                    }
                    using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                    {
                        sda.Fill(ds);
                    }

                }
            }
            // A new Excel instance is started; Excel windows already open are left alone.

            Excel.Application excel = new Excel.Application();
            string filename = @"E:\Projects\AEC MAN\ProBID_OMS\oms.xls";
            object Nothing = Missing.Value;
            // The workbook is opened writable and shown. Nothing here saves or closes it, so the
            // results stay in the open Excel window.
            excel.Visible = true;
            Excel.Workbook workbook = excel.Workbooks.Open(filename, Nothing, false, Nothing,
            Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
            Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

            Excel.Sheets excelSheets = workbook.Worksheets;

            Excel.Worksheet xmlExcel = (Excel.Worksheet)excelSheets.get_Item("Sheet3");
            int i = 3;
            // Rows 1 to 4499 are scanned, with an integer expected in column A and the resource
            // name in column B. An empty B cell has a null Value2, so ToString throws and the
            // catch skips that row, as it does for a non-numeric A value or any other failure.
            for (int j = 1; j < 4500; j++)
            {
                
                try
                {
                    i = j;
                    int resId = Convert.ToInt32(xmlExcel.get_Range("A" + i.ToString(), Nothing).Value2);
                    string resStr = xmlExcel.get_Range("B" + i.ToString(), Nothing).Value2.ToString();
                    // Matching falls through three tiers. An exact name writes the ResourceID to
                    // F, 1 to H and exact to G. Otherwise a substring LIKE match writes to I, J
                    // and K. Otherwise each space-separated word is tried in turn, and the first
                    // word with any match writes to L, M and N. Each tier uses only the first
                    // matching row; for B = Steel bar with a name containing only Steel, N reads
                    // Search By- Steel.
                    DataRow[] res = ds.Tables[0].Select("ResourceName='" + resStr.ToString() + "'");

                    if (res.Length == 0)
                    {
                        DataRow[] res3 = ds.Tables[0].Select("ResourceName Like '%" + resStr.ToString() + "%'");
                        if (res3.Length == 0)
                        {
                            string[] arr = resStr.Split(' ');
                            foreach (string item in arr)
                            {
                                DataRow[] res5 = ds.Tables[0].Select("ResourceName Like '%" + item.ToString() + "%'");
                                if (res5.Length > 0)
                                {

                                    xmlExcel.get_Range("L" + i.ToString(), Nothing).Value2 = res5[0]["ResourceID"].ToString();
                                    xmlExcel.get_Range("N" + i.ToString(), Nothing).Value2 = "Search By- " + item;
                                    xmlExcel.get_Range("M" + i.ToString(), Nothing).Value2 = "0";
                                    break;
                                }
                            }
                        }
                        else
                        {
                            xmlExcel.get_Range("I" + i.ToString(), Nothing).Value2 = res3[0]["ResourceID"].ToString();
                            xmlExcel.get_Range("K" + i.ToString(), Nothing).Value2 = "0";
                            xmlExcel.get_Range("J" + i.ToString(), Nothing).Value2 = "Nearly";
                        }
                    }
                    else
                    {
                        xmlExcel.get_Range("F" + i.ToString(), Nothing).Value2 = res[0]["ResourceID"].ToString();
                        xmlExcel.get_Range("H" + i.ToString(), Nothing).Value2 = "1";
                        xmlExcel.get_Range("G" + i.ToString(), Nothing).Value2 = "exact";
                    }

                }
                catch
                {
                }

            }

        }

        /// <summary>
        /// The grid is bound directly to the master Resources table, so edits made in it change the
        /// shared dataset.
        /// </summary>
        private void OmsUpload_Load(object sender, EventArgs e)
        {
            dataGridView1.DataSource = ProBIDMDI.dsMaster.Resources;
        }

        /// <summary>
        /// Posts each bill item with its description, unit, section, reference and quantity to the
        /// same task procedure as btnAdd_Click. It shares one connection and counts failures per
        /// item in the same way.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string strDb = "OMS_Add_MasterTasks";
            string strDb2 = "OMS_InsUpdate_ProductionCoeefItems";
            string strDb3 = "OMS_InsUpdate_Unit";
            int id;
            int failed = 0;
            string lastError = "";
            string connectionString = ProBIDMDI.dsAppConfig.Tables[0].Rows[0]["OmsConnection"].ToString();
            using (SqlConnection cn = new SqlConnection(connectionString))
            {
                foreach (MasterDataSet.BoqRow row in ProBIDMDI.dsMaster.Boq.Rows)
                {
                    try
                    {
                        using (SqlCommand cmdDb = new SqlCommand(strDb, cn))
                        {
                            cmdDb.CommandType = CommandType.StoredProcedure;
                            cmdDb.Parameters.AddWithValue("@TaskName", row.ActivityBrief.Trim());
                            cmdDb.Parameters.AddWithValue("@TaskDesc", row.PriceDescription.Trim());
                            cmdDb.Parameters.AddWithValue("@UnitName", row.Unit.Trim());
                            cmdDb.Parameters.AddWithValue("@SecName", row.Section.Trim());
                            cmdDb.Parameters.AddWithValue("@TaskRef", row.PriceRef.Trim());
                            cmdDb.Parameters.AddWithValue("@TQty", row.RAQty);
                            try
                            {
                                cn.Open();
                            }
                            catch
                            {
                            }
                            // ExecuteNonQuery returns the number of affected rows here, not a task
                            // id.
                            id = cmdDb.ExecuteNonQuery();
                        }
                    }
                    catch (Exception ex)
                    {
                        failed++;
                        lastError = ex.Message;
                    }
                }
            }
            if (failed > 0)
                MessageBox.Show(failed + " bill item(s) could not be sent: " + lastError);

        }
    }
}
