using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ProBIDplus
{
    /// <summary>
    /// Main Form (Main Desktop)
    /// </summary>
    partial class ProBIDMDI
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void uploadDataToPMSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProBIDActual.ActWorks dsWorks = new ProBIDActual.ActWorks();

            #region GetFileData
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.InitialDirectory = SavePath.Substring(0, SavePath.LastIndexOf("\\"));
                ofd.Filter = "Microsoft Project(*.mpp)|*.mpp";
                if (ofd.ShowDialog(objAnalyzer) == DialogResult.OK)
                {
                    string newfilename = ofd.FileName.Substring(ofd.FileName.LastIndexOf('\\') + 1, ofd.FileName.LastIndexOf('.') - ofd.FileName.LastIndexOf('\\') - 1);

                }

                object miss = System.Reflection.Missing.Value;
                System.Diagnostics.Process[] procs = System.Diagnostics.Process.GetProcessesByName("WinProj");
                foreach (System.Diagnostics.Process proc in procs)
                {
                    proc.Kill();
                }

                objMSP = new MSProject.ApplicationClass();
                try
                {
                    objMSP.FileCloseAll(MSProject.PjSaveType.pjSave);
                }
                catch { }

                SyncMSPPath = (SavePath.Substring(0, SavePath.LastIndexOf('.'))) + ".mpp";
                objMSP.FileOpen(SyncMSPPath, false, miss, miss, miss, miss, miss, miss, miss, miss, miss, MSProject.PjPoolOpen.pjPoolReadWrite, miss, miss, miss, miss);
                objMSP.OptionsView(miss, 1, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss);
                objMSP.ViewApply("Gantt Chart", miss, miss);
                objMSP.TableApply("Entry");

                decimal itr = Convert.ToDecimal(objMSP.ActiveProject.Tasks.Count) / 40;
                GC.Collect();
              
                decimal ProgressValue = 20 + itr;
    
                foreach (MSProject.Task pTask in objMSP.ActiveProject.Tasks)
                {
                    try
                    {
                        ProgressValue = ProgressValue + itr;
                        if (ProgressValue > 55)
                            ProgressValue = 55;
                        ProjectDataSet.BoqRow boq = dsProject.Boq.FindByBoqId(System.Convert.ToInt32(pTask.Number11));
                        if (boq != null)
                        {
                            foreach (MSProject.Assignment pAssign in pTask.Assignments)
                            {
                                DateTime sStart = System.Convert.ToDateTime(pAssign.Start);
                                object dtFinish = pAssign.Finish;
                                MSProject.TimeScaleValues TsVaues = pAssign.TimeScaleData(sStart, dtFinish, MSProject.PjAssignmentTimescaledData.pjAssignmentTimescaledActualWork, MSProject.PjTimescaleUnit.pjTimescaleDays, 1);
                                DataRow[] res = dsProject.Resources.Select("ResItem='" + pAssign.ResourceName.Trim().Replace("'", "''") + "'");

                                int j = 0;
                                foreach (MSProject.TimeScaleValue TsValue in TsVaues)
                                {
                                    try
                                    {
                                        decimal act = 0;
                                       
                                        try
                                        {
                                            act = System.Convert.ToDecimal(TsValue.Value);   
                                        }
                                        catch{}
                                         dsWorks.Actuals.AddActualsRow(boq.BoqId, Convert.ToInt32(res[0]["resid"]), sStart.AddDays(j), act, 0, "", 1);                                      
                                        
                                        GC.Collect();
                                        j++;
                                       
                                     }
                                    catch{}
                                }
                            }
                        }
                    }
                    catch{}
                }
            }
            catch{}
            #endregion
            #region Add_Project
            var dsService = new ProBIDplus.PMSToPBM.ProbidService();

            var boqSelected = dsProject.Boq.FindByBoqId(4);
            var pmsData = new PMS_PBMDataSet();
            var dsPrj = (ProjectDataSet.ProjectInfoRow)(dsProject.ProjectInfo.Rows[0]);

            int prjId = 0;
            try
            {
                if (dsPrj.Number1 > 0)
                    prjId = Convert.ToInt32(dsPrj.Number1);
            }
            catch { }
            
            prjId =
                dsService.AddProject(prjId, dsPrj.PrjName, dsPrj.PrjName, "", dsPrj.PrjStartDate,
                                     dsPrj.PrjStartDate.AddMonths(
                                         Convert.ToInt32(dsPrj.DurationMonths)),
                                     (int)dsPrj.DurationMonths,
                                     dsPrj.ClientName, dsPrj.ClientAddress,
                                     dsPrj.PrjLocation, dsPrj.PrjStartDate, Convert.ToDecimal(ContractAmount), "",0
                                     );
            dsPrj.Number1 = Convert.ToDouble(prjId);
            foreach (ProjectDataSet.ResourcesRow rsc in dsProject.Resources.Rows)
            {
                try
                {
                    dsService.AddResources(rsc.ResId, rsc.ResItem, rsc.ResUnit, rsc.ResRate, rsc.ResCat, rsc.Lead,
                                           rsc.ResRemarks,
                                           rsc.Image, rsc.LeadRate, rsc.MakeOrBrand, rsc.Image, rsc.ResLPH, 0,
                                           rsc.ResOutPut, rsc.ResBasicCost, rsc.ResMainCost, rsc.ResInterCost,
                                           rsc.Depreciation,
                                           rsc.MaintanceComp, rsc.InterestRate, rsc.EquipmentLife, rsc.ResPeak);
                }
                catch { }
            }

            #endregion

            #region Add_Version

            var dtview = dsProject.Boq.DefaultView;
        
            dtview.Sort = "Section";
            string SecName = "";
            int secid = 0;
            foreach (DataRowView dv in dtview)   
            {
                var objDataRow = (ProjectDataSet.BoqRow) dv.Row;

                if (SecName.Trim() != objDataRow.Section.Trim())
                {
                    try
                    {
                        secid = dsService.AddSection(objDataRow.Section.Trim(), prjId);
                        SecName = objDataRow.Section.Trim();
                    }
                    catch{}
                 }
                try
                {
                    dsService.AddBOQ(objDataRow.BoqId, secid, objDataRow.MySrNo, objDataRow.PriceRef,
                                     objDataRow.ActivityBrief, objDataRow.PriceDescription, objDataRow.RAQty,
                                     objDataRow.Unit, objDataRow.Quantity, objDataRow.Duration, objDataRow.Method.Trim(), "",
                                     objDataRow.LinkTo,
                                     objDataRow.LinkStatus, Convert.ToDateTime(objDataRow.StartDate),
                                     Convert.ToDateTime(objDataRow.FinishDate),
                                     objDataRow.Predecessors, objDataRow.Successor, objDataRow.Formula,
                                     objDataRow.AdminFixed, objDataRow.AdminRuning,
                                     objDataRow.OperatingProfit,prjId);
                }
                catch { }
              DataRow[] dtMem = dsProject.Norms.Select("BoQId='" + objDataRow.BoqId+ "'");
              int newBoqId = 0;
                        foreach (DataRow dr in dtMem)
                        {
                            ProjectDataSet.NormsRow norms = (ProjectDataSet.NormsRow)dr;
                            try
                            {
                                newBoqId = dsService.AddNorms(norms.BoqId, norms.ResId, norms.NormsQty,
                                                       norms.NormsRemarks,  prjId);
                            }
                            catch{}
                        
                            ProBIDActual.ActWorks.ActualsRow[] actual = 
                                (ProBIDActual.ActWorks.ActualsRow[])dsWorks.Actuals.Select("BoqId=" + 
                                norms.BoqId.ToString()+"and ResId="+norms.ResId.ToString());
                            foreach (ProBIDActual.ActWorks.ActualsRow act in actual)
                            {  try
                                {
                                dsService.AddActuals(newBoqId, act.ActWork, 0, act.Dt);
                                }catch{}
                             }
                      }
            }
           
            #endregion
        }


        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProBIDFile objProF = new ProBIDFile();
            ProjectDataSet dsToSave = new ProjectDataSet();
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = strUserFolderPath;
            ofd.Filter = "ProBID Project Data Files (*.pbd)|*.pbd";
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                System.IO.FileInfo fl = new System.IO.FileInfo(ofd.FileName);
                if (fl.Exists)
                {

                    try
                    {
                        objProF = PBFDeserialize(ofd.FileName);
                        dsToSave = objProF.Data;
                        LoadMaster();
                        foreach (ProjectDataSet.ResourcesRow rsc in dsProject.Resources.Rows)
                        {
                            try
                            {
                                if (!dsMaster.Resources.Rows.Contains(rsc.ResId))
                                {
                                    dsMaster.Resources.AddResourcesRow(rsc.ResId, rsc.ResItem, rsc.ResUnit,
                                                           rsc.ResRate, rsc.ResCat, rsc.Lead, rsc.ResRemarks,
                                                           rsc.Image, rsc.LeadRate, rsc.MakeOrBrand, rsc.LeafLet,
                                                           rsc.ResLPH,
                                                           rsc.ResLife, rsc.ResOutPut, rsc.ResBasicCost,
                                                           rsc.ResMainCost, rsc.ResInterCost, rsc.Depreciation,
                                                           rsc.MaintanceComp, rsc.InterestRate, rsc.EquipmentLife,
                                                           rsc.ResPeak);
                                }
                            }
                            catch
                            {
                            }   
                            
                            try
                            {
                                ProjectDataSet.ResourcesRow rRow = dsToSave.Resources.FindByResId(rsc.ResId);
                                if (rRow!= null)
                                {
                                    rsc.ResItem = rRow.ResItem;
                                    rsc.ResRate = rRow.ResRate;
                                    rsc.ResUnit = rRow.ResUnit;
                                    rsc.ResLPH = rRow.ResLPH;
                                    rsc.Lead = rRow.Lead;
                                    rsc.LeadRate = rRow.LeadRate;
                                    rsc.Image = rRow.Image;
                                    rsc.ResInterCost = rRow.ResInterCost;
                                    rsc.ResMainCost = rRow.ResMainCost;
                                    rsc.ResCat = rRow.ResCat;
                                    rsc.ResRemarks = rRow.ResRemarks;
                                    rsc.MaintanceComp = rRow.MaintanceComp;
                                }
                            }
                            catch{}

                            
                        }
                        dsToSave.Dispose();
                        iMsgBox("Resources Values changed succussfully");
                    }
                    catch {}
                  }
            }
        }

        private void autoLinkTasksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProBIDFile objProF = new ProBIDFile();
            ProjectDataSet dsToSave = new ProjectDataSet();
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = strUserFolderPath;
            ofd.Filter = "ProBID Project Data Files (*.pbd)|*.pbd";
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                System.IO.FileInfo fl = new System.IO.FileInfo(ofd.FileName);
                if (fl.Exists)
                {

                    try
                    {
                        
                        objProF = PBFDeserialize(ofd.FileName);
                        dsToSave = objProF.Data;

                        foreach (ProjectDataSet.BoqRow boq in dsProject.Boq.Rows)
                        {
                            DataRow[] dtTemp = dsToSave.Boq.Select("ActivityBrief LIKE '%" + boq.ActivityBrief.Trim().Replace("'", "''") + "%'");
                            if (dtTemp.Length > 0)
                            {
                                DataRow[] dtMem = dsToSave.Norms.Select("BoqID='" + dtTemp[0]["BoqID"].ToString() + "'");
                                objAnalyzer.ClearNorms(boq.BoqId);
                                foreach (DataRow dr in dtMem)
                                {
                                    ProjectDataSet.NormsRow norms = (ProjectDataSet.NormsRow)dr;
                                    try
                                    {
                                        objAnalyzer.AddNewNorm(norms.ResId, norms.NormsQty, norms.NormsRemarks, boq.BoqId);
                                    }
                                    catch{}
                                }
                                boq.RAQty = Convert.ToDecimal(dtTemp[0]["RAQty"]);
                            }
                        }
                             objAnalyzer.CurrentTasksResourcesLoad();
                             objAnalyzer.del_UnusedResources();
                             objAnalyzer.Refresh();                   
                             dsToSave.Dispose();
                    }

                    catch { }
                }
            }
        }


        private void testToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                string txt = "";
                #region Adddata

                foreach (MasterDataSet.ResourcesRow rsc in dsMaster.Resources.Rows)
                {
                    try
                    {
                        if (rsc.ResId > 3150)
                        {
                            SqlParameter[] parms = new SqlParameter[10];

                            parms[0] = new SqlParameter("@ResId ", rsc.ResId);
                            parms[1] = new SqlParameter("@ResItem", rsc.ResItem.Trim());
                            parms[2] = new SqlParameter("@ResUnit", rsc.ResUnit.Trim());
                            parms[3] = new SqlParameter("@ResRate", rsc.ResRate);
                            parms[4] = new SqlParameter("@ResCat", rsc.ResCat);

                            byte[] imageBytes = null;

                            try
                            {
                                imageBytes = rsc.Image;
                            }
                            catch
                            {
                                imageBytes = (byte[])dsMaster.Resources.FindByResId(151).Image;
                            }

                            parms[5] = new SqlParameter("@Image ", imageBytes);
                            parms[6] = new SqlParameter("@LeadRate", rsc.LeadRate);
                            parms[7] = new SqlParameter("@Lead", rsc.Lead);
                            parms[8] = new SqlParameter("@ResLPH", rsc.ResLPH);
                            parms[9] = new SqlParameter("@ResID1", SqlDbType.Int);
                            parms[9].Direction = ParameterDirection.Output;
                            
                            PBMBusinessLayer.ExecuteNonQuery(strProBIDConection, "[PBspInsertResouces]", parms);
                            txt = txt + "/n" + rsc.ResId.ToString();

                        }

                    }
                    catch { }
                }
                #endregion


                #region MS Project

                OpenFileDialog ofd = new OpenFileDialog();
                ofd.InitialDirectory = SavePath.Substring(0, SavePath.LastIndexOf("\\"));
                ofd.Filter = "Microsoft Project(*.mpp)|*.mpp";
                if (ofd.ShowDialog(objAnalyzer) == DialogResult.OK)
                {
                    string newfilename = ofd.FileName.Substring(ofd.FileName.LastIndexOf('\\') + 1, ofd.FileName.LastIndexOf('.') - ofd.FileName.LastIndexOf('\\') - 1);

                }
                else
                {
                    return;
                }

                object miss = System.Reflection.Missing.Value;
                System.Diagnostics.Process[] procs = System.Diagnostics.Process.GetProcessesByName("WinProj");
                foreach (System.Diagnostics.Process proc in procs)
                {
                    proc.Kill();
                }

                objMSP = new MSProject.ApplicationClass();
                try
                {
                    objMSP.FileCloseAll(MSProject.PjSaveType.pjSave);
                }
                catch { }

                SyncMSPPath = ofd.FileName;
                objMSP.FileOpen(SyncMSPPath, false, miss, miss, miss, miss, miss, miss, miss, miss, miss, MSProject.PjPoolOpen.pjPoolReadWrite, miss, miss, miss, miss);
                objMSP.OptionsView(miss, 1, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss);
                objMSP.ViewApply("Gantt Chart", miss, miss);
                objMSP.TableApply("Entry");

                decimal itr = Convert.ToDecimal(objMSP.ActiveProject.Tasks.Count) / 40;
                GC.Collect();
              
                decimal ProgressValue = 20 + itr;
             
                foreach (MSProject.Task pTask in objMSP.ActiveProject.Tasks)
                {
                    try
                    {
                        ProgressValue = ProgressValue + itr;
                        if (ProgressValue > 55)
                            ProgressValue = 55;
                        ProjectDataSet.BoqRow boq = dsProject.Boq.FindByBoqId(System.Convert.ToInt32(pTask.Number11));
                        if (boq != null)
                        {
                            boq.Duration = System.Convert.ToInt32(System.Convert.ToDouble(pTask.Duration) / 480);
                            boq.StartDate=Convert.ToDateTime(pTask.Start);
                            boq.FinishDate=Convert.ToDateTime(pTask.Finish);
                            boq.Predecessors = pTask.Predecessors;
                            foreach (MSProject.Assignment pAssign in pTask.Assignments)
                            {

                                object dtStart = pAssign.Start;
                                object dtFinish = pAssign.Finish;
                                var strResource = pAssign.ResourceName;
                                var vActual = pAssign.WorkVariance;

                                MSProject.TimeScaleValues TsVaues = pAssign.TimeScaleData(dtStart, dtFinish, MSProject.PjAssignmentTimescaledData.pjAssignmentTimescaledActualWork, MSProject.PjTimescaleUnit.pjTimescaleDays, 1);

                                string strVal = null;

                                foreach (MSProject.TimeScaleValue TsValue in TsVaues)
                                {
                                    strVal = strVal + TsValue.Value.ToString() + "\t";
                                    GC.Collect();
                                }

                            }
                        }

                    }
                    catch{}
                }

                #region Peak
                try
                {
                    string par = GetPeakUnits(ref objMSP);
                    var peakParts = par.Split(';');
                     itr = (peakParts.Length / 30);
                   
                    ProgressValue = 60 + itr;
                    foreach (string peakPart in peakParts)
                    {
                        try
                        {
                            ProgressValue = ProgressValue + itr;
                            if (ProgressValue > 95)
                                ProgressValue = 95;
                            string[] peakOne = peakPart.Split('#');
                            GC.Collect();

                            DataRow[] dtTemp = dsProject.Resources.Select("ResItem='" + peakOne[0].Trim().Replace("'", "''") + "'");
                            if (dtTemp.Length > 0)
                            {
                                ProjectDataSet.ResourcesRow res = (ProjectDataSet.ResourcesRow)dtTemp[0];
                                res.ResPeak = Convert.ToDecimal(Convert.ToDouble(peakOne[1]));
                            }
                        }
                        catch{}
                    }
                }
                catch {}
                #endregion
                #endregion

                iMsgBox("Your project has been synchronised from MS Project");
                objAnalyzer.RefreshControls();
                objAnalyzer.CurrentTasksResourcesLoad();
                objMDI.DisableAnalyzer();
                try
                {
                    objAnalyzer.tvBOQTree.SelectedNode = objAnalyzer.tvBOQTree.Nodes.Find(objAnalyzer.curPosition.ToString(), true)[0];
                }
                catch 
                {
                    GC.Collect();
                }

            }
            catch { }
        }

        private void standardsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (UserLoginCk)
            {
                try
                {
                    Password fpwd = new Password();
                    if (fpwd.ShowDialog(this) == DialogResult.Yes)
                    {
                        var fstand = new Standards_Creation();
                        fstand.ShowDialog(this);

                    }
                    else
                    {
                        fpwd.Close();
                    }
                }
                catch { }
            }
            OmsUpload objOmsUpload = new OmsUpload();
            objOmsUpload.Show();
            
        }
        /// <summary>
        /// Projects to XML
        /// </summary>
        private void xMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                dsProject.WriteXml(SavePath.Replace(".pbd", "_OMS.pbd"), System.Data.XmlWriteMode.WriteSchema);
                iMsgBox(SavePath.Replace(".pbd", "_OMS") + "\nFile Saved");
            }
            catch
            {
            }
        }


        private void tsProgressBar_Click(object sender, EventArgs e)
        {

        }


    }
}
