/*
 * Handles the Analyzer form's norms grid and the grid of resources for the current task. It adds
 * and removes norm rows for a BOQ item. When a norm refers to a resource the project data set
 * lacks, it first copies that resource from the master data set. It rebuilds the current-task grid
 * with rates and editable columns that depend on the resource category. Edits in either resource
 * grid are written back to the project's Resources rows, mark the project unsaved, and run
 * CalculateRA and CalcPercent before the percentage and contract amount boxes are refreshed.
 * flgIsFormLoad, flgBindData and isflgCur_Nor are switched around programmatic grid changes, and
 * most methods discard every exception without any message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace ProBIDplus
{
    public partial class Analyzer : Form
    {
        /// <summary>
        /// Runs only when isflgNor_Cur is true and the form is not in copy mode. It reads ResId
        /// from the row of the first selected cell, shows that resource's image and stores the row
        /// index in index. It then selects the matching row in the current-task grid and in the
        /// project resource grid.
        /// </summary>
        private void dgNorms_CellEnter(object sender, DataGridViewCellEventArgs e) // to Show Image for the resource by combobox
        {
            // Kept false for the whole body. The catch below is empty and falls through, so the
            // reset to true at the end runs even when a step throws.
            isflgCur_Nor = false;
            try
            {
                if (isflgNor_Cur == true)
                {
                    if (!isInCopyMode)
                    {
                        if (dgNorms.SelectedCells.Count > 0)
                        {
                            // A new or blank norms row has no ResId, so both the null check and
                            // the blank-text check must pass before Convert.ToInt32 is called.
                            if (dgNorms.Rows[dgNorms.SelectedCells[0].RowIndex].Cells["ResId"].Value != null)
                            {
                                if (dgNorms.Rows[dgNorms.SelectedCells[0].RowIndex].Cells["ResId"].Value.ToString().Trim() != "")
                                {
                                    int iID = Convert.ToInt32(dgNorms.Rows[dgNorms.SelectedCells[0].RowIndex].Cells["ResId"].Value);
                                    SetResImage(iID);
                                    index = e.RowIndex;
                                    // based on the resource id move the bottom current
                                    dgvCurTaskResources.Rows[e.RowIndex].Cells[1].Selected = true;
                                    // The line above picks the current-task row by e.RowIndex.
                                    // That matches only while both grids list the same resources
                                    // in the same order, as CurrentTasksResourcesLoad builds them.
                                    // The project grid is scanned by the id in column 0 instead,
                                    // and the first match wins.
                                    foreach (DataGridViewRow dr in dgvPrjResources.Rows)
                                    {
                                        if (iID == Convert.ToInt32(dr.Cells[0].Value)) // set ResID in prj Resource
                                        {
                                            dr.Cells[1].Selected = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            { }
            isflgCur_Nor = true;
        }

        /// <summary>
        /// Acts only on a FormatException from an edited cell: the current cell is reset to the
        /// text "0.00". Any other exception type leaves the cell and the event arguments untouched.
        /// </summary>
        private void dgvCurTaskResources_DataError(object sender, DataGridViewDataErrorEventArgs e) // To Update the Value text to 00.00
        {
            if (e.Exception.GetType() == typeof(System.FormatException))
            {
                dgvCurTaskResources.CurrentCell.Value = "0.00";
                e.Cancel = false;
            }
        }

        /// <summary>
        /// LoadMaster is called before the modal NormsSearch dialog opens, and dsMaster is disposed
        /// after the dialog closes. The master data set is therefore filled for the span of the
        /// dialog. A failure in any step is ignored.
        /// </summary>
        protected internal void SearchNorms()
        {
            try
            {
                objProBIDMDI.LoadMaster();
               NormsSearch frmNs = new NormsSearch();
               frmNs.ShowDialog(this);
               ProBIDMDI.dsMaster.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the Activity form modally with this form as owner. Exceptions from creating or
        /// showing it are ignored.
        /// </summary>
        protected internal void AdminActivity()
        {
            try
            {
               Activity frmActivity = new Activity();
               frmActivity.ShowDialog(this);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes into the RAQty column of the BOQ row that is current in
        /// boqDataTableBindingSource. If no row is current, the cast gives null, the indexer
        /// throws, and the value is dropped without notice.
        /// </summary>
        protected internal void setRAQty(decimal RAQty)
        {
            try
            {
                DataRowView drv = (DataRowView)boqDataTableBindingSource.Current;
                drv["RAQty"] = RAQty;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Links the current BOQ row to resource ResId with the given quantity and remarks. If the
        /// project lacks that resource, it is copied from the master data set, which is loaded just
        /// for the copy and disposed after it. Otherwise the existing project row is reused.
        /// </summary>
        protected internal void AddNewNorm(int ResId, decimal Quantity, string Remarks)
        {
            try
            {
                DataRowView dr = (DataRowView)boqDataTableBindingSource.Current;

                ProjectDataSet.ResourcesRow rwRes;
                // Contains searches the primary key of the project's Resources table. The copy
                // path is taken only for ids not yet in the project, so one resource is never
                // added twice.
                if (ProBIDMDI.dsProject.Resources.Rows.Contains(ResId) == false)
                {
                    objProBIDMDI.LoadMaster();
                    MasterDataSet.ResourcesRow rm = ProBIDMDI.dsMaster.Resources.FindByResId(ResId);
                    byte[] img = null;
                    byte[] ll = null;
                    // Only the Image and LeafLet reads are guarded here, and each is left null
                    // when the master row has none. If ResId is not in master, rm is null and this
                    // catch absorbs that. The next statement then reads rm.ResId, so the outer
                    // catch ends the method with no norm added.
                    try
                    {
                        if (rm.IsImageNull() == true)
                            img = null;
                        else
                            img = rm.Image;

                        if (rm.IsLeafLetNull() == true)
                            ll = null;
                        else
                            ll = rm.LeafLet;
                    }
                    catch
                    { }
                    rwRes = ProBIDMDI.dsProject.Resources.AddResourcesRow(rm.ResId, rm.ResItem,
                    rm.ResUnit, rm.ResRate, rm.ResCat, rm.Lead, rm.ResRemarks, img, rm.LeadRate,
                    rm.MakeOrBrand, ll, rm.ResLPH, rm.ResLife, rm.ResOutPut, rm.ResBasicCost, rm.ResMainCost,
                    rm.ResInterCost, rm.Depreciation,rm.MaintanceComp,rm.InterestRate,rm.EquipmentLife,rm.ResPeak);
                    ProBIDMDI.dsMaster.Dispose();
                }
                else
                {
                    rwRes = ProBIDMDI.dsProject.Resources.FindByResId(ResId); 
                }
                // The BOQ id comes from the row currently selected in the binding source. This
                // overload therefore depends on the BOQ navigation having already moved to the
                // target item.
                ProjectDataSet.BoqRow bq = ProBIDMDI.dsProject.Boq.FindByBoqId(Convert.ToInt32(dr["BoqId"]));
                ProBIDMDI.dsProject.Norms.AddNormsRow(bq, rwRes, Quantity, Remarks);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Works like the other AddNewNorm, but the BOQ row is given by CurrID rather than the
        /// binding source. Master reads are not guarded, so an unknown ResId goes straight to the
        /// empty catch. flgBindData is false while rows are added, which makes
        /// dgvPrjResources_DataBindingComplete skip its restyle pass. It stays false if any step
        /// throws.
        /// </summary>
        protected internal void AddNewNorm(int ResId, decimal Quantity, string Remarks, int CurrID)
        {
            try
            {
                flgBindData = false;

                ProjectDataSet.ResourcesRow rwRes;
                if (ProBIDMDI.dsProject.Resources.Rows.Contains(ResId) == false)
                {
                    objProBIDMDI.LoadMaster();

                    MasterDataSet.ResourcesRow rm = ProBIDMDI.dsMaster.Resources.FindByResId(ResId);
                    byte[] img;
                    byte[] ll;
                    if (rm.IsImageNull() == true)
                        img = null;
                    else
                        img = rm.Image;

                    if (rm.IsLeafLetNull() == true)
                        ll = null;
                    else
                        ll = rm.LeafLet;

                    rwRes = ProBIDMDI.dsProject.Resources.AddResourcesRow(rm.ResId, rm.ResItem,
                        rm.ResUnit, rm.ResRate, rm.ResCat, rm.Lead, rm.ResRemarks, img, rm.LeadRate,
                        rm.MakeOrBrand, ll, rm.ResLPH, rm.ResLife, rm.ResOutPut, rm.ResBasicCost, rm.ResMainCost,
                    rm.ResInterCost, rm.Depreciation, rm.MaintanceComp, rm.InterestRate, rm.EquipmentLife, rm.ResPeak);

                    ProBIDMDI.dsMaster.Dispose();
                }
                else
                {
                    rwRes = ProBIDMDI.dsProject.Resources.FindByResId(ResId);
                }
                
                // CurrID is already an int, so the conversion changes nothing. FindByBoqId looks
                // the row up by primary key.
                ProjectDataSet.BoqRow bq = ProBIDMDI.dsProject.Boq.FindByBoqId(Convert.ToInt32(CurrID));
           
                ProBIDMDI.dsProject.Norms.AddNormsRow(bq, rwRes, Quantity, Remarks);

                flgBindData = true;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Removes every norm of the BOQ row that is current in the binding source. Rows.Remove
        /// takes them out of the table outright, rather than marking them for deletion as
        /// DataRow.Delete would.
        /// </summary>
        protected internal void ClearNorms()
        {
            try
            {
                DataRowView dr = (DataRowView)boqDataTableBindingSource.Current;
                // The filter is built as text. For example, BoqId 42 gives "BOQId=42". Select
                // returns a separate array, so removing rows inside the loop does not disturb the
                // iteration.
                DataRow[] drLastData = ProBIDMDI.dsProject.Norms.Select("BOQId=" + dr["BoqId"].ToString());
                foreach (DataRow DelRow in drLastData)
                    ProBIDMDI.dsProject.Norms.Rows.Remove(DelRow);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same removal as the other overload, but the BOQ id is passed in. It does not depend on
        /// the binding source position.
        /// </summary>
        protected internal void ClearNorms(int CurrID)
        {
            try
            {
                DataRow[] drLastData = ProBIDMDI.dsProject.Norms.Select("BOQId=" + CurrID.ToString());

                foreach (DataRow DelRow in drLastData)
                    ProBIDMDI.dsProject.Norms.Rows.Remove(DelRow);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Any edit in the norms grid marks the project unsaved and recomputes via CalculateRA,
        /// then CalcPercent. The percentage is capped at 100 and shown to four decimals; the
        /// contract amount is shown rounded to whole units. For example, 37.123456 shows as 37.1235
        /// and 104.2 shows as 100.
        /// </summary>
        private void dgNorms_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                ProBIDMDI.isSaved = false;
                CalculateRA();
                CalcPercent();
                if (ProBIDMDI.PercentofCurTask > 100)
                    ProBIDMDI.PercentofCurTask = 100;
                txtPercentage.Text = Math.Round(ProBIDMDI.PercentofCurTask, 4).ToString(ProBIDMDI.FormationCode);
                txtCA.Text = Math.Round(ProBIDMDI.ContractAmount, 0).ToString(ProBIDMDI.FormationCode);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns IsCheckQty after a reset. If IsAlreadyCheckQty was true, IsCheckQty is cleared
        /// first, so the result is false. Otherwise the BOQ tree gets focus and IsCheckQty is
        /// returned unchanged. In both branches IsAlreadyCheckQty ends false.
        /// </summary>
        public bool CheckCoefficent()
        {
            if (IsAlreadyCheckQty == true)
            {
                IsCheckQty = false;
                IsAlreadyCheckQty = false; // this is true only if the user selects yes or no in the message box
            }
            else
            {
                tvBOQTree.Focus();
                IsAlreadyCheckQty = false;
            }
            return IsCheckQty;
        }

        /// <summary>
        /// Rebuilds the current-task grid from the norms grid when flgIsFormLoad is false. Each
        /// norms row with a ResID gets a project resource, copied from dsMaster if missing. Its
        /// rate and category are pushed back into the norms row, and a 13-value row is appended
        /// with a calculated rate by category. A second pass then locks and greys columns by
        /// category. LoadMaster is not called here, so copying needs dsMaster to already hold data.
        /// </summary>
        protected internal void CurrentTasksResourcesLoad()
        {
            try
            {
                if (flgIsFormLoad == false)
                {
                    // Cleared first so repeated calls do not pile up rows. flgBindData stays false
                    // until the rebuild finishes, and stays false if the outer catch is reached.
                    dgvCurTaskResources.Rows.Clear();
                    flgBindData = false;
                    MasterDataSet.ResourcesRow rm;

                    foreach (DataGridViewRow dr in dgNorms.Rows)
                    {
                        ProjectDataSet.ResourcesRow rn;

                        if (dr.Cells["ResID"].Value != null)
                        {
                            
                            // This per-row try means a resource that fails to load or calculate is
                            // left out of the grid while the other rows are still added.
                            try
                            {
                                if (ProBIDMDI.dsProject.Resources.Rows.Contains(Convert.ToInt32(dr.Cells["ResID"].Value)) == false)
                                {
                                    rm = ProBIDMDI.dsMaster.Resources.FindByResId(Convert.ToInt32(dr.Cells["ResID"].Value));
                                    byte[] img;
                                    byte[] ll;
                                    if (rm.IsImageNull() == true)
                                        img = null;
                                    else
                                        img = rm.Image;

                                    if (rm.IsLeafLetNull() == true)
                                        ll = null;
                                    else
                                        ll = rm.LeafLet;

                                    rn = ProBIDMDI.dsProject.Resources.AddResourcesRow(rm.ResId, rm.ResItem,
                                    rm.ResUnit, rm.ResRate, rm.ResCat, rm.Lead, rm.ResRemarks, img, rm.LeadRate,
                                    rm.MakeOrBrand, ll, rm.ResLPH, rm.ResLife, rm.ResOutPut, rm.ResBasicCost, rm.ResMainCost,
                                    rm.ResInterCost, rm.Depreciation, rm.MaintanceComp, rm.InterestRate, rm.EquipmentLife, rm.ResPeak);
                                }
                                else
                                {
                                    rn = ProBIDMDI.dsProject.Resources.FindByResId(Convert.ToInt32(dr.Cells["ResID"].Value));
                                }

                                DataGridViewRowCollection col = dgvCurTaskResources.Rows;

                                // Slot layout as filled below: 0 id, 1 item, 2 make or brand, 3
                                // category, 4 unit, 5 rate, 6 ResLPH, 7 lead, 8 lead rate, 9
                                // output, 10 calculated rate, 11 the machinery figure q9, 12
                                // remarks.
                                object[] rowobj = new object[13];

                                rowobj[0] = rn.ResId;
                                rowobj[1] = rn.ResItem;
                                rowobj[2] = "";
                                // Typed DataSet properties throw StrongTypingException when the
                                // column holds DBNull. The defaults set just before each guarded
                                // read stay in place for null fields.
                                try
                                {
                                    rowobj[2] = rn.MakeOrBrand;
                                }
                                catch
                                {
                                }
                                rowobj[3] = rn.ResCat;
                                rowobj[4] = rn.ResUnit;
                                rowobj[5] = rn.ResRate;

                                // flgIsFormLoad is true while cells of dgNorms are written. Any
                                // nested call to this method or to
                                // dgvPrjResources_CellValueChanged during that time does nothing.
                                flgIsFormLoad = true;
                                // The rate is written back as text with two decimals. For example,
                                // 12.5 becomes "12.50" and 0.456 becomes "0.46". The cell is then
                                // greyed.
                                dr.Cells[5].Value = rn.ResRate.ToString("#0.00"); // for column sorting and rate update when will normsgrid
                                dr.Cells[5].Style.BackColor = System.Drawing.Color.DarkGray;
                                dr.Cells[5].Style.ForeColor = System.Drawing.Color.Black;

                                dr.Cells[3].Value = rn.ResCat; // if null value in catogory column in norm table it is not possible to get the value and chnage the color for the column 

                                flgIsFormLoad = false;

                                rowobj[6] = 0;
                                try
                                {
                                    rowobj[6] = rn.ResLPH;
                                }
                                catch {}

                                rowobj[7] = 0;
                                rowobj[8] = 0;
                                rowobj[9] = "";
                                try
                                {
                                    rowobj[7] = rn.Lead;
                                    rowobj[8] = rn.LeadRate;
                                    rowobj[9] = rn.ResOutPut;
                                }
                                catch { }

                                rowobj[10] = 0;
                                rowobj[11] = 0;
                                // Category is compared case-insensitively. A null ResCat throws,
                                // and the per-row catch then drops the resource from the grid.
                                if (rn.ResCat.ToLower() == "machinery")
                                {
                                    double q2, q3, q4, q5, q6, q7, q8, q9;

                                    q2 = q3 = 0;
                                    // Machinery rate is ResRate plus ResLPH times the global
                                    // ProBIDMDI.Fuel. For example, rate 500, ResLPH 4 and Fuel 90
                                    // give 500 + 360 = 860.
                                    rowobj[10] = rn.ResRate + rn.ResLPH * ProBIDMDI.Fuel;
                                    try
                                    {
                                        // These assignments change the project's Resources row,
                                        // not just the grid. Lead values are zeroed for machinery,
                                        // and ResLife 0 becomes 1 so the divisions below never
                                        // divide by zero.
                                        rn.LeadRate = 0;
                                        rn.Lead = 0;
                                        if (rn.ResLife == 0)
                                            rn.ResLife = 1;

                                        // Maintenance
                                        q3 = (double)(rn.Depreciation * rn.ResBasicCost / rn.ResLife);
                                        q2 = q3 * Convert.ToDouble(rn.MaintanceComp);
                                    }
                                    catch 
                                    {
                                        // This exception is caught by the per-row catch below, so
                                        // the message is never shown and the resource is left out
                                        // of the grid.
                                        throw new Exception("All Rate or Quntity or Lead must have numeric values");
                                    }

                                    // Slot 11 stays 0 when ResBasicCost is 0. For example,
                                    // Depreciation 10, basic cost 100000, ResLife 10,
                                    // MaintanceComp 20, InterestRate 5 and EquipmentLife 2 give q4
                                    // = 1000, q6 = 200, q7 = 110250, q8 = 1025, so q9 = 2225.
                                    if (rn.ResBasicCost != 0)
                                    {
                                        //AC ownership
                                        q4 = Convert.ToDouble(rn.Depreciation) /100 * Convert.ToDouble(rn.ResBasicCost)/ Convert.ToDouble(rn.ResLife);

                                        //interest & INs
                                        q5 = Convert.ToDouble(rn.Depreciation) /100;
                                        q6 = q5 * (Convert.ToDouble(rn.MaintanceComp) / 100) * Convert.ToDouble(rn.ResBasicCost) / Convert.ToDouble(rn.ResLife);

                                        // Convert.ToInt16 rounds EquipmentLife to the nearest
                                        // whole number, with halves going to the even neighbour
                                        // (2.5 gives 2). Only whole-year compounding is applied.
                                        q7 = Convert.ToDouble(rn.ResBasicCost) * Math.Pow(1 + Convert.ToDouble(rn.InterestRate) / 100, Convert.ToInt16(rn.EquipmentLife));

                                        q8 = (q7 - Convert.ToDouble(rn.ResBasicCost)) / Convert.ToDouble(rn.ResLife);
                                        q9 = Convert.ToDouble(q8) + q4 + q6;
                                        rowobj[11] = q9;
                                    }
                                }
                                else if (rn.ResCat.ToLower() == "material")
                                {
                                    // Material rate is ResRate plus Lead times LeadRate. For
                                    // example, 300 + 12 × 5 = 360. ResLPH is zeroed in the project
                                    // row.
                                    rowobj[10] = rn.ResRate + rn.Lead * rn.LeadRate;
                                  
                                    rn.ResLPH = 0; // added in Aug 201 to avoid error in reports
                                }
                                else
                                {
                                    // For any other category, fuel and lead values are zeroed in
                                    // the project row, and the calculated rate is the plain
                                    // ResRate.
                                    rn.ResLPH = 0; 
                                    rn.LeadRate = 0; 
                                    rn.Lead=0;
                                    rowobj[10] = rn.ResRate;
                                }

                                rowobj[12] = rn.ResRemarks;

                                // isflgCur_Nor is false only while the row is appended.
                                isflgCur_Nor = false;
                                col.Add(rowobj);
                                isflgCur_Nor = true;
                            }
                            catch
                            {
                            }                            
                        }
                        
                    }
                    flgBindData = true;
                    // Styling pass: ColCalcRate is always read-only and grey. Machinery leaves
                    // only Fuel editable among Lead, LeadRate, Fuel and CalcRent. Material leaves
                    // Lead and LeadRate editable. Other categories lock all four. A null Category
                    // value throws into the outer catch and stops styling for the remaining rows.
                    foreach (DataGridViewRow dr in dgvCurTaskResources.Rows)
                    {
                        if (dr != null)
                        {
                            string strCategory = dr.Cells["Category"].Value.ToString();
                            dr.Cells["ColCalcRate"].ReadOnly = true;
                            dr.Cells["ColCalcRate"].Style.BackColor = System.Drawing.Color.DarkGray;
                            dr.Cells["ColCalcRate"].Style.ForeColor = System.Drawing.Color.Black;
                            if (strCategory.ToLower() == "machinery")
                            {
                                dr.Cells["Lead"].ReadOnly = true;
                                dr.Cells["Lead"].Style.BackColor = System.Drawing.Color.DarkGray;
                                dr.Cells["Lead"].Style.ForeColor = System.Drawing.Color.Black;
                                dr.Cells["LeadRate"].ReadOnly = true;
                                dr.Cells["LeadRate"].Style.BackColor = System.Drawing.Color.DarkGray;
                                dr.Cells["LeadRate"].Style.ForeColor = System.Drawing.Color.Black;
                                dr.Cells["CalcRent"].ReadOnly = true;
                                dr.Cells["CalcRent"].Style.BackColor = System.Drawing.Color.DarkGray;
                                dr.Cells["CalcRent"].Style.ForeColor = System.Drawing.Color.Black;
                                dr.Cells["Fuel"].ReadOnly = false;
                            }
                            else if (strCategory.ToLower() == "material")
                            {
                                dr.Cells["Lead"].ReadOnly = false;
                                dr.Cells["LeadRate"].ReadOnly = false;
                                dr.Cells["Fuel"].ReadOnly = true;
                                dr.Cells["Fuel"].Style.BackColor = System.Drawing.Color.DarkGray;
                                dr.Cells["Fuel"].Style.ForeColor = System.Drawing.Color.Black;
                                dr.Cells["CalcRent"].ReadOnly = true;
                                dr.Cells["CalcRent"].Style.BackColor = System.Drawing.Color.DarkGray;
                                dr.Cells["CalcRent"].Style.ForeColor = System.Drawing.Color.Black;
                            }
                            else
                            {
                                dr.Cells["Lead"].ReadOnly = true;
                                dr.Cells["Lead"].Style.BackColor = System.Drawing.Color.DarkGray;
                                dr.Cells["Lead"].Style.ForeColor = System.Drawing.Color.Black;
                                dr.Cells["LeadRate"].ReadOnly = true;
                                dr.Cells["LeadRate"].Style.BackColor = System.Drawing.Color.DarkGray;
                                dr.Cells["LeadRate"].Style.ForeColor = System.Drawing.Color.Black;
                                dr.Cells["Fuel"].ReadOnly = true;
                                dr.Cells["Fuel"].Style.BackColor = System.Drawing.Color.DarkGray;
                                dr.Cells["Fuel"].Style.ForeColor = System.Drawing.Color.Black;
                                dr.Cells["CalcRent"].ReadOnly = true;
                                dr.Cells["CalcRent"].Style.BackColor = System.Drawing.Color.DarkGray;
                                dr.Cells["CalcRent"].Style.ForeColor = System.Drawing.Color.Black;
                            }
                        }
                    }                  

                }
            }
            catch
            {
            }
        }

        private void tbProject_Click(object sender, EventArgs e)
        {
        }

        
        private void dataGridView1_DataError_1(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Binds CurProjectResources to the Resources table's DefaultView, sorted by ResItem
        /// ascending with no filter. DefaultView is the table's shared view, so this sort and
        /// filter also apply wherever else that view is used.
        /// </summary>
        protected internal void CurrentPrj()
        {
            dvCurProjResources = ProBIDMDI.dsProject.Resources.DefaultView;
            dvCurProjResources.Sort = "ResItem asc";
            dvCurProjResources.RowFilter = "";
            CurProjectResources.DataSource = dvCurProjResources;
        }

        /// <summary>
        /// Any data error in the project resource grid clears IsCheckQty. Nothing else is done with
        /// the error.
        /// </summary>
        private void dgvPrjResources_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            IsCheckQty = false;
        }

        private void dgvCurTaskResources_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Copies an edited current-task cell into the project's Resources row found by the RId
        /// cell. The lower-cased column name picks the field, and columns not listed change no
        /// data. The project is then recalculated, and the grid is rebuilt through
        /// CurrentTasksResourcesLoad, which reapplies the category formulas to the new values.
        /// </summary>
        private void dgvCurTaskResources_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            
            ProBIDMDI.isSaved = false;

            try
            {
                if (dgvCurTaskResources.Rows.Count > 0)
                {
                    // The cast needs the RId cell to hold a boxed int, as rowobj[0] stores ResId.
                    // If anything else is there, the catch skips both the write and the
                    // recalculation.
                    int iResID = (int)dgvCurTaskResources.Rows[e.RowIndex].Cells["RId"].Value;
                    ProjectDataSet.ResourcesRow rw = ProBIDMDI.dsProject.Resources.FindByResId(iResID);
                   
                    // For example, a column named "MRate" becomes "mrate" and writes ResRate.
                    switch (dgvCurTaskResources.Columns[e.ColumnIndex].Name.ToLower())
                    {
                        case "makeorbrand":
                            rw.MakeOrBrand = dgvCurTaskResources.Rows[e.RowIndex].Cells["MakeOrBrand"].Value.ToString();
                            break;
                        case "fuel":
                            // Convert.ToDecimal throws FormatException on blank or non-numeric
                            // text. The field is then left unchanged and nothing is recalculated.
                            rw.ResLPH = Convert.ToDecimal(dgvCurTaskResources.Rows[e.RowIndex].Cells["Fuel"].Value);
                            break;
                        case "unit":
                            rw.ResUnit = dgvCurTaskResources.Rows[e.RowIndex].Cells["Unit"].Value.ToString();
                            break;
                        case "mrate":                            
                            rw.ResRate = Convert.ToDecimal(dgvCurTaskResources.Rows[e.RowIndex].Cells["MRate"].Value);
                            break;
                        case "output":
                            rw.ResOutPut = dgvCurTaskResources.Rows[e.RowIndex].Cells["Output"].Value.ToString();
                            break;
                        case "remarks":
                            rw.ResRemarks = dgvCurTaskResources.Rows[e.RowIndex].Cells["Remarks"].Value.ToString();
                            break;
                        case "lead":
                            rw.Lead = Convert.ToDecimal(dgvCurTaskResources.Rows[e.RowIndex].Cells["Lead"].Value);
                            break;
                        case "leadrate":
                            rw.LeadRate = Convert.ToDecimal(dgvCurTaskResources.Rows[e.RowIndex].Cells["LeadRate"].Value);
                            break;
                    }

                }
                CalculateRA();
                CalcPercent();
                if (ProBIDMDI.PercentofCurTask > 100)
                    ProBIDMDI.PercentofCurTask = 100;
                txtPercentage.Text = Math.Round(ProBIDMDI.PercentofCurTask, 4).ToString(ProBIDMDI.FormationCode);
                txtCA.Text = Math.Round(ProBIDMDI.ContractAmount, 0).ToString(ProBIDMDI.FormationCode);
                CurrentTasksResourcesLoad();
            }
            catch
            {
            }
        }

        /// <summary>
        /// isSaved is cleared on every change, including those made by the binding pass. The
        /// recalculation runs only while flgIsFormLoad is false, which skips the prjCalcRate writes
        /// made by dgvPrjResources_DataBindingComplete.
        /// </summary>
        private void dgvPrjResources_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            
            ProBIDMDI.isSaved = false;

            if (flgIsFormLoad == false)
            {
                try
                {
                    CalculateRA();
                    CalcPercent();
                    if (ProBIDMDI.PercentofCurTask > 100)
                        ProBIDMDI.PercentofCurTask = 100;
                    txtPercentage.Text = Math.Round(ProBIDMDI.PercentofCurTask, 4).ToString(ProBIDMDI.FormationCode);
                    txtCA.Text = Math.Round(ProBIDMDI.ContractAmount, 0).ToString(ProBIDMDI.FormationCode);
                    CurrentTasksResourcesLoad();
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Runs only when flgBindData is true. For each project resource row, it recomputes
        /// prjCalcRate with the same category formulas as CurrentTasksResourcesLoad, using the grid
        /// cells and the FormationCode_Coeff format. It also locks and greys columns by category.
        /// flgIsFormLoad is true throughout and is reset in the catch, so an error does not leave
        /// later edits ignored.
        /// </summary>
        private void dgvPrjResources_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                if (flgBindData == true)
                {
                    flgIsFormLoad = true;
                    string cat;
                    foreach (DataGridViewRow dr in dgvPrjResources.Rows)
                    {
                        // A row whose category cell is null throws here, and the catch stops
                        // processing for all remaining rows.
                        cat = dr.Cells["prjCategory"].Value.ToString();
                        if (cat.ToLower() == "machinery")
                        {
                            dr.Cells["prjLead"].ReadOnly = true;
                            dr.Cells["prjLead"].Style.BackColor = Color.DarkGray;
                            dr.Cells["prjLead"].Style.ForeColor = Color.Black;
                            dr.Cells["prjLeadRate"].ReadOnly = true;
                            dr.Cells["prjLeadRate"].Style.BackColor = Color.DarkGray;
                            dr.Cells["prjLeadRate"].Style.ForeColor = Color.Black;
                            dr.Cells["prjFuel"].ReadOnly = false;
                            // The output column is editable for machinery, locked for categories
                            // other than material, and left unchanged for material.
                            dr.Cells["pjrOutPut"].ReadOnly = false;
                            dr.Cells["prjCalcRate"].ReadOnly = true;
                            dr.Cells["prjCalcRate"].Style.BackColor = Color.DarkGray;
                            dr.Cells["prjCalcRate"].Style.ForeColor = Color.Black;
                            // Same machinery rule as in CurrentTasksResourcesLoad. For example,
                            // prjRate 500 and prjFuel 4 with Fuel 90 give 860, formatted with
                            // FormationCode_Coeff.
                            dr.Cells["prjCalcRate"].Value = (Convert.ToDecimal(dr.Cells["prjRate"].Value) + Convert.ToDecimal(dr.Cells["prjFuel"].Value) * ProBIDMDI.Fuel).ToString(ProBIDMDI.FormationCode_Coeff);

                        }
                        else if (cat.ToLower() == "material")
                        {
                            dr.Cells["prjLead"].ReadOnly = false;
                            dr.Cells["prjLeadRate"].ReadOnly = false;
                            dr.Cells["prjFuel"].ReadOnly = true;
                            dr.Cells["prjFuel"].Style.BackColor = Color.DarkGray;
                            dr.Cells["prjCalcRate"].ReadOnly = true;
                            dr.Cells["prjCalcRate"].Style.BackColor = Color.DarkGray;
                            dr.Cells["prjCalcRate"].Style.ForeColor = Color.Black;
                            // Material rate from the grid cells. For example, prjRate 300, prjLead
                            // 12 and prjLeadRate 5 give 360.
                            dr.Cells["prjCalcRate"].Value = (Convert.ToDecimal(dr.Cells["prjRate"].Value) + Convert.ToDecimal(dr.Cells["prjLead"].Value) * Convert.ToDecimal(dr.Cells["prjLeadRate"].Value)).ToString(ProBIDMDI.FormationCode_Coeff);
                        }
                        else
                        {
                            dr.Cells["prjLead"].ReadOnly = true;
                            dr.Cells["prjLead"].Style.BackColor = Color.DarkGray;
                            dr.Cells["prjLeadRate"].ReadOnly = true;
                            dr.Cells["prjLeadRate"].Style.BackColor = Color.DarkGray;
                            dr.Cells["prjFuel"].ReadOnly = true;
                            dr.Cells["prjFuel"].Style.BackColor = Color.DarkGray;
                            dr.Cells["pjrOutPut"].ReadOnly = true;
                            dr.Cells["pjrOutPut"].Style.BackColor = Color.DarkGray;
                            dr.Cells["prjCalcRate"].ReadOnly = true;
                            dr.Cells["prjCalcRate"].Style.BackColor = Color.DarkGray;
                            dr.Cells["prjCalcRate"].Style.ForeColor = Color.Black;
                            dr.Cells["prjCalcRate"].Value = (Convert.ToDecimal(dr.Cells["prjRate"].Value)).ToString(ProBIDMDI.FormationCode_Coeff);

                        }
                    }

                    flgIsFormLoad = false;

                }
            }
            catch
            {
                flgIsFormLoad = false;
            }
        }

        /// <summary>
        /// Shared Leave handler; the box that lost focus is identified by its Name. The three
        /// percentage boxes become 0 when blank or above 100 and are then stored in the current BOQ
        /// row. Quantity and RAQty are stored as entered, but a blank value shows a message,
        /// returns focus to the box and stops the handler. Afterwards the box is reformatted and
        /// the project recalculated.
        /// </summary>
        private void txtOperationProfit_Leave(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.TextBox txtBox = (System.Windows.Forms.TextBox)sender;

                try
                {
                    // Normalizes the typed number before the checks below. Its failures are
                    // ignored.
                    ProBIDMDI.objMDI.txtDouble_Leave(sender, e); // to convert .12 to 0.12 
                }
                catch
                { }

                if (txtRAQty.Text == "")
                    txtRAQty.Text = "1.00";
                if (Convert.ToDouble(txtRAQty.Text) <= 0 || txtRAQty.Text == "")
                    txtRAQty.Text = "1.00";

                DataRowView dr = (DataRowView)boqDataTableBindingSource.Current;

                try
                {
                    double q1 = 0;

                    switch (txtBox.Name)
                    {
                        case "txtAdminFixed":
                            if (txtBox.Text.Trim() == "")
                                txtBox.Text = q1.ToString(ProBIDMDI.FormationCode_Coeff);
                            else
                                if (Convert.ToDouble(txtBox.Text) > 100)
                                txtBox.Text = q1.ToString(ProBIDMDI.FormationCode_Coeff) ;
                            // For example, "120" becomes 0 formatted with FormationCode_Coeff,
                            // while "45" is kept. The text is then stored in the BOQ row.
                            dr["AdminFixed"] = txtBox.Text;
                            break;
                        case "txtAdminRunning":
                            if (txtBox.Text.Trim() == "")
                                txtBox.Text = q1.ToString(ProBIDMDI.FormationCode_Coeff);
                            else
                                if (Convert.ToDouble(txtBox.Text) > 100)
                                txtBox.Text = q1.ToString(ProBIDMDI.FormationCode_Coeff) ;
                            dr["AdminRuning"] = txtBox.Text;
                            break;
                        case "txtOperationProfit":
                            if (txtBox.Text.Trim() == "")
                                txtBox.Text = q1.ToString(ProBIDMDI.FormationCode_Coeff);
                            else
                                if (Convert.ToDouble(txtBox.Text) > 100)
                                txtBox.Text = q1.ToString(ProBIDMDI.FormationCode_Coeff) ;
                            dr["OperatingProfit"] = txtBox.Text;
                            break;
                        case "txtRAQty":
                            if (txtBox.Text.Trim() == "" || txtBox.Text.Trim() == "0")
                            {
                                // Clearing the static IsCheckQty and returning early skips the BOQ
                                // write and the recalculation.
                                Analyzer.IsCheckQty = false;
                                ProBIDMDI.iMsgBox("RAQty should not allow empty or zero value");
                                txtBox.Focus();
                                return;
                            }
                            else
                                dr["RAQty"] = txtBox.Text;
                            break;
                        case "txtQuantity":
                            if (txtBox.Text.Trim() == "")
                            {
                                Analyzer.IsCheckQty = false;
                                ProBIDMDI.iMsgBox("Quantity should not be empty");
                                txtBox.Focus();
                                return;
                            }
                            else
                                dr["Quantity"] = txtBox.Text;
                            break;
                    }

                    try
                    {
                        // Reformats the box with FormationCode_Coeff. For example, text that
                        // cannot be parsed becomes "0.00".
                        txtBox.Text = Convert.ToDouble(txtBox.Text).ToString(ProBIDMDI.FormationCode_Coeff);
                    }
                    catch
                    {
                        txtBox.Text = "0.00";
                    }

                    CalculateRA();
                    CalcPercent();
                    if (ProBIDMDI.PercentofCurTask > 100)
                        ProBIDMDI.PercentofCurTask = 100;
                    txtPercentage.Text = Math.Round(ProBIDMDI.PercentofCurTask, 4).ToString(ProBIDMDI.FormationCode);
                    txtCA.Text = Math.Round(ProBIDMDI.ContractAmount, 0).ToString(ProBIDMDI.FormationCode);
                }
                catch (Exception)
                {
                    // Any failure while storing a value or recalculating returns focus to the same
                    // box.
                    txtBox.Focus();
                }
            }
            catch
            { 
            }
        }

        /// <summary>
        /// Unlike the change handlers, this calls neither CalculateRA nor the cap at 100. It only
        /// recomputes the percentage and shows it next to the contract amount.
        /// </summary>
        private void Percentage_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                CalcPercent();
                txtPercentage.Text = Math.Round(ProBIDMDI.PercentofCurTask, 4).ToString(ProBIDMDI.FormationCode);
                txtCA.Text = Math.Round(ProBIDMDI.ContractAmount, 0).ToString(ProBIDMDI.FormationCode);
            }
            catch
            {
            }
        }
    }
}
