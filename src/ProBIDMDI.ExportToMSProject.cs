/*
 * Writes the project as an MS Project .mpp file beside SavePath, driving MS Project through COM
 * from a BackgroundWorker and reporting percentages through worker.ReportProgress.
 * ExporttoMSProject does it in one pass: it ends running WinProj processes, starts a new project,
 * sets calendar and options, creates one resource per Resources row plus Fuel, adds mobilization
 * and overhead tasks, then section, heading and activity tasks per Boq row, and closing tasks.
 * ExporttoMSProject_old has the same setup but hands the work to AddNewCols,
 * AddResourcesToProject, AddResource and TransferTasks. Both use shared fields such as objMSP,
 * stDate, fnDate and Exporting.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Web.Services;


using System.Management;
using System.Web;

using MSProject;

using System.Linq;
#endregion

namespace ProBIDplus
{
    public partial class ProBIDMDI : System.Windows.Forms.Form
    {

        #region Export to MS Project
        /// <summary>
        /// Populates the Project environment with the current Data.
        /// </summary>
        private void ExporttoMSProject(string path, System.ComponentModel.BackgroundWorker worker,
            System.ComponentModel.DoWorkEventArgs e)
        {
            // Exporting to MS Project
            try
            {
                // Exporting stays true from here until just before FileNew; an early return or an
                // exception before that point leaves it true.
                Exporting = true;
                DataRow r = dsProject.ProjectInfo.Rows[0];
                stDate = (DateTime)r["PrjStartDate"];
                fnDate = stDate.AddMonths(Convert.ToInt32(r["DurationMonths"]));

                // Check whether the dates are Valid or not ?
                if (2050 <= fnDate.Year || 1984 >= stDate.Year)
                {
                    // Reached when the finish year, start plus DurationMonths, is 2050 or later or
                    // the start year is 1984 or earlier; e.g. a start year of 2046 with 48 months
                    // reaches 2050 and is refused. The return comes before any process is ended or
                    // MS Project is started.
                    wMsgBox(" Invalid date. \n This is not a valid date, or it is outside the range for dates, which is 01 January 1984 through 31 December 2049.\n Type a date in the correct format: for example, 15-06-00 or 15 June 2000.");
                    return;
                }

                // Kill already open MS Project applications
                Process[] prcCollection;
                // Every process named WinProj is ended before the COM instance is created, so no
                // other instance holds the .mpp that is deleted further down.
                prcCollection = Process.GetProcessesByName("WinProj");

                foreach (Process prc in prcCollection)
                {
                    prc.Kill();
                }
                // The .mpp path is SavePath with its last extension replaced, e.g. road.pbd
                // becomes road.mpp; a SavePath without any dot makes Substring throw, which ends
                // in the outer catch.
                string PrjPath = SavePath.Substring(0, SavePath.LastIndexOf('.')) + ".mpp";


                // Initialise MS Project Object
                objMSP = new MSProject.ApplicationClass();
                // Progress runs 1 to 5 during setup, about 5 to 25 across the resources, 26 to 30
                // for the fixed tasks, 31 to 98 across the Boq rows and 100 at the end.
                worker.ReportProgress(1);
                if (objMSP == null)
                {
                    iMsgBox("MS Project could not loaded!");
                    return;
                }
                try
                {
                    // Closes, with saving, any documents the new instance already has open; a
                    // failure here is ignored.
                    objMSP.FileCloseAll(MSProject.PjSaveType.pjSave);
                }
                catch { }



                // Delete, if MS project file already exists.
                FileInfo objFile;
                objFile = new FileInfo(PrjPath);
                // The old file is removed first so that FileSaveAs below writes a new one at the
                // same path.
                if (objFile.Exists) objFile.Delete();

                Exporting = false;
                worker.ReportProgress(2);
                objMSP.FileNew(false, "", MissingValue, MissingValue);
              
                objMSP.TimescaleNonWorking(1, MissingValue, 0, MissingValue);

                objMSP.TimescaleEdit((int)MSProject.PjTimescaleUnit.pjTimescaleMonths, 7, 60, 137, MissingValue,
                       MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, 60, MissingValue,
                       MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue,
                       MissingValue, MissingValue);
               
                worker.ReportProgress(3);
                // In this method ProjName is used only in the closing message.
                ProjName = strFullName;
                // Set Project Calandar
                

                objMSP.BaseCalendarEditDays("Standard", stDate.ToShortDateString(), fnDate.ToShortDateString(), 7, true, MissingValue, MissingValue,
                       MissingValue, MissingValue, MissingValue, MissingValue, false, MissingValue, MissingValue, MissingValue, MissingValue);

                // Edit Project Summary Details
                
                objMSP.ProjectSummaryInfo(MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, stDate.ToShortDateString(), fnDate.ToShortDateString(), MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue);

                // Arguments given as System.Reflection.Missing.Value stand for omitted optional
                // COM parameters, so only the explicit values change a setting.
                objMSP.OptionsGeneral(System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
System.Reflection.Missing.Value, false, System.Reflection.Missing.Value,
System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
System.Reflection.Missing.Value, System.Reflection.Missing.Value,
System.Reflection.Missing.Value, System.Reflection.Missing.Value, false);


                // Save file as the Project name.
                objMSP.FileSaveAs(PrjPath, MSProject.PjFileFormat.pjMPP, MissingValue, false, MissingValue, MissingValue, MissingValue, 
                    MissingValue, MissingValue, "MSProject.MPP", MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, 
                    MissingValue, MissingValue, MissingValue, MissingValue);
               
                // Assignment units are set to decimal form before any task gets resources; the
                // bracketed amounts later written into ResourceNames are plain decimals.
                objMSP.OptionsSchedule(MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, 
                    MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, 
                    MSProject.PjAssignmentUnits.pjDecimalAssignmentUnits, MissingValue, MissingValue, MissingValue, MissingValue);

                objMSP.OptionsView(MissingValue, 1, MissingValue, MissingValue, MissingValue,MissingValue, "", MissingValue, 
                       0, MissingValue, MissingValue, false, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, 
                       MissingValue, MissingValue);

                objMSP.OptionsEdit(MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, 1, 1, 0, 1, 1, true, MissingValue, 1, MissingValue, 5, 12, true, MissingValue, true);

                worker.ReportProgress(4);
                ProjectDataSet.ResourcesDataTable tblRes = dsProject.Resources;
                DataView dvRes = new DataView(tblRes); // not the DefaultView the Analyzer's grid shows: this runs on the worker
                dvRes.Sort = "ResItem Asc";
                // myRes maps each ResId to the ID MS Project gives the new resource; Fuel is
                // stored under key 0.
                System.Collections.Hashtable myRes = new System.Collections.Hashtable();
                MSProject.Resource objRes = null;

                worker.ReportProgress(4);
                double j = 20;
               // k spreads 20 progress points over the resources, e.g. 40 resources give k = 0.5
               // so progress climbs from 5 to 24.5; with no resources k is infinite but the loop
               // never runs.
               double k = Math.Round(Convert.ToDouble(j / dsProject.Resources.Rows.Count), 4);
                GC.Collect();
                int i = 0;
                double l = 5;
                worker.ReportProgress(5);
                int counter = 0;

                foreach (System.Data.DataRow drRes in dsProject.Resources.Rows)
                {
                    ProjectDataSet.ResourcesRow RRes = (ProjectDataSet.ResourcesRow)drRes;
                    counter++;



                    // Set Progress bar status
                    worker.ReportProgress(Convert.ToInt32(l));
                    l += k;
                    // Add Resource
                    i++;
                    try
                    {

                        try
                        {
                            // Add the Resource Names

                            objRes = objMSP.ActiveProject.Resources.Add(MspResourceName(RRes.ResItem));
                            // With isflgAllres every resource becomes a material resource:
                            // material rows are priced as ResRate plus Lead times LeadRate (e.g.
                            // 100 + 5 * 2 = 110), other categories at ResRate, and only material
                            // and lumpsum keep commas in their label.
                            if (isflgAllres)
                            {
                                objRes.Type = MSProject.PjResourceTypes.pjResourceTypeMaterial;

                                if (RRes.ResCat.ToLower() == "material")
                                    objRes.StandardRate = (object)(RRes.ResRate + RRes.Lead * RRes.LeadRate);
                                else
                                    objRes.StandardRate = (object)(RRes.ResRate);

                                if (RRes.ResCat.ToLower() == "material" || RRes.ResCat.ToLower() == "lumpsum")
                                    objRes.MaterialLabel = RRes.ResUnit;
                                else
                                    objRes.MaterialLabel = RRes.ResUnit.Replace(",", " ");
                            }
                            else
                            {
                                // Without isflgAllres only material and lumpsum become material
                                // resources; the rest are work resources whose MaxUnits is this
                                // ResId's CPWDBoq CQty rounded up, e.g. 2.3 gives "3", or "10"
                                // when no such row exists.
                                if (RRes.ResCat.ToLower() == "material" || RRes.ResCat.ToLower() == "lumpsum")
                                {
                                    objRes.Type = MSProject.PjResourceTypes.pjResourceTypeMaterial;
                                    if (RRes.ResCat.ToLower() == "material")
                                        objRes.StandardRate = (object)(RRes.ResRate + RRes.Lead * RRes.LeadRate);
                                    else
                                        objRes.StandardRate = (object)(RRes.ResRate);
                                    objRes.MaterialLabel = RRes.ResUnit.Replace(",", " ");

                                }
                                else
                                {
                                    objRes.Type = MSProject.PjResourceTypes.pjResourceTypeWork;
                                    DataRow[] drHres = dsProject.CPWDBoq.Select("CBId='" + RRes.ResId.ToString() + "'");
                                    string maxUnits = "10";
                                    if (drHres.Length > 0)
                                        maxUnits = Math.Ceiling(Convert.ToDouble(drHres[0]["CQty"])).ToString();
                                    objRes.MaxUnits = maxUnits;
                                    objRes.StandardRate = RRes.ResRate;
                                }
                            }

                        }
                        catch { }


                        // A ResId already in myRes makes Hashtable.Add throw; the outer catch
                        // drops that mapping and the loop goes on.
                        myRes.Add(RRes.ResId, objRes.ID); // Store the MS Project Resource ID for future use 
                    }
                    catch
                    {

                    }

                }


                worker.ReportProgress(26);

                // Add a resource "Fuel"
                objRes = objMSP.ActiveProject.Resources.Add("Fuel");
                objRes.Type = MSProject.PjResourceTypes.pjResourceTypeMaterial;
                objRes.MaterialLabel = "Ltr.";
                // Fuel is priced at the Fuel field, the rate the Options dialog stores, and is
                // added after all table resources so it gets the next resource ID.
                objRes.StandardRate = Fuel;

                myRes.Add(0, objRes.ID);


                // Add fixed cost

                Double wb = 1;

                worker.ReportProgress(27);

                MSProject.Task objTask;
                // The mobilization block comes first: a level 1 task "S1: Mobilization" with WBS 1
                // starting on stDate, then DateOfStart, AdminFixed and AdminRunning at level 2
                // with WBS 1.1, 1.2 and 1.3 as wb grows by 0.1.
                objTask = objMSP.ActiveProject.Tasks.Add("S" + wb + ": Mobilization");
                objTask.WBS = wb.ToString();
                objTask.Duration = MobilizationDuration.ToString();
                objTask.Start = stDate;
                objTask.OutlineLevel = 1;


                objTask = objMSP.ActiveProject.Tasks.Add("DateOfStart");
                // A zero duration makes DateOfStart a milestone.
                objTask.Duration = 0;
                wb += 0.1;
                objTask.WBS = wb.ToString();
                objTask.OutlineLevel = 2;


                worker.ReportProgress(28);


                objTask = objMSP.ActiveProject.Tasks.Add("AdminFixed");
                // AdminFixed lasts 15 percent of Duration*24 and carries amtAdminFixed as its
                // fixed cost; e.g. Duration 10 gives 10*24*15/100 = 36.
                objTask.Duration = (Duration * 24 * 15 / 100).ToString();
                objTask.FixedCost = amtAdminFixed;
                wb += 0.1;
                objTask.OutlineLevel = 2;
                objTask.WBS = wb.ToString();

                worker.ReportProgress(29);
                objTask = objMSP.ActiveProject.Tasks.Add("AdminRunning");
                objTask.Duration = (Duration * 24 * 50 / 100).ToString();
                // In a fresh file the tasks so far have IDs 1 Mobilization, 2 DateOfStart, 3
                // AdminFixed and 4 AdminRunning, so "3" makes AdminRunning follow AdminFixed.
                objTask.Predecessors = "3";
                objTask.FixedCost = amtAdminRunning;
                wb += 0.1;
                objTask.OutlineLevel = 2;
                objTask.WBS = wb.ToString();





                // boqSection holds the section of the last Boq row seen; a change of value starts
                // a new section task.
                string boqSection = "";
                MSProject.Task objMile = null;

                worker.ReportProgress(30);

                #region "Transfer Tasks and Resources"

                //Transfer Tasks and Resources
                //Set mytask object for transferring tasks, the tasks need to be declared as a 
                //variable so that we can access them to set the task properties '
                //Section starts with 30% and ends with 98% completion

                j = 50;
                // m spreads 50 progress points over the Boq rows from a start of 31, e.g. 100 rows
                // give 0.5 per row, ending near 80.5 before the jump to 98.
                double m = Convert.ToDouble(j / dsProject.Boq.Rows.Count);
                int bgTP = 1;
                int maxOL1ID = 0;
                int maxOL2ID = 1;
                bool isPred = true;
                k++;

                GC.Collect();

                l = 31;
                int PrjID = 1;
                int SectTP = 0;
                int AMCTP = 2;
                int sn2 = 1;
                int SMCTP = 1;
                short OL = 1;

                // Outdents AdminRunning, the last task added, before the sections are appended.
                objTask.OutlineOutdent();

                // Get MilestoneVecter in order to create the WBS numbers for Sections

                int k1 = 1;
                // Boq rows are visited in MySrNo order, so a section's rows must be consecutive
                // there; a section name that comes back after another one opens a second section
                // task.
                DataView dv = new DataView(dsProject.Boq);
                dv.Sort = "MySrNo";

                foreach (System.Data.DataRowView drBoqForSV in dv)
                {
                    try
                    {
                        ProjectDataSet.BoqRow RBoqForSV = (ProjectDataSet.BoqRow)drBoqForSV.Row;

                        // Progress is capped at 98, the value reported after the loop.
                        if (l > 98) l = 98;
                        worker.ReportProgress(Convert.ToInt32(l));
                        l += m;

                        // A new section adds a level 1 task "S{k1}: Section" lasting Duration*30,
                        // linked start-to-start with a 15 day lag to PrjID: the first section to
                        // task 1, Mobilization, each later one to the previous section task. OL
                        // becomes 2 and SMCTP restarts at 1 for the headings.
                        if (RBoqForSV.Section != boqSection)
                        {
                            OL = 1;

                            objMile = objMSP.ActiveProject.Tasks.Add("S" + k1 + ": " + RBoqForSV.Section);
                            objMile.Duration = (Duration * 30).ToString();
                            objMile.OutlineLevel = OL;

                            objMile.Predecessors = PrjID.ToString() + "SS15d";
                            PrjID = objMile.ID;
                            isPred = true;
                            boqSection = RBoqForSV.Section;
                            AMCTP++;
                            OL = 2;
                            SMCTP = 1;
                            sn2 = 1;
                            k1++;

                        }

                        // MorthBoq rows whose MUnit equals this row's BoQID become heading tasks,
                        // each one level deeper than the last: two headings go at levels 2 and 3
                        // and the activity at level 4. Without headings OL keeps the value left by
                        // the previous row.
                        DataRow[] drHeadBoq = dsProject.MorthBoq.Select("MUnit='" + RBoqForSV["BoQID"].ToString() + "'");

                        if (drHeadBoq.Length > 0)
                        {
                            string Vect = "SS";
                            OL = 2;
                            int k2 = 1;

                            foreach (System.Data.DataRow drb2 in drHeadBoq)
                            {

                                ProjectDataSet.MorthBoqRow RBoqHead = (ProjectDataSet.MorthBoqRow)drb2;
                                // Headings are numbered within the section, e.g. S3.1 and S3.2 in
                                // the third section, and each is linked start-to-start with a 15
                                // day lag to task 2, DateOfStart.
                                objMile = objMSP.ActiveProject.Tasks.Add("S" + (k1 - 1) + "." + SMCTP + ": " + RBoqHead.MBoq.ToString());
                                objMile.Duration = (Duration * 30).ToString();
                                objMile.OutlineLevel = OL;
                                objMile.Predecessors = "2SS15d";
                                isPred = true;
                                boqSection = RBoqForSV.Section;
                                Vect = Vect + "S";

                                OL++;
                                SMCTP++;
                                sn2 = 1;
                                k2++;
                            }

                        }

                        // The activity task is named after ActivityBrief without line breaks and
                        // keeps the Boq unit in Text1.
                        objTask = objMSP.ActiveProject.Tasks.Add(RBoqForSV.ActivityBrief.Replace("\n", ""));
                        maxOL1ID = objTask.ID;
                        bgTP++;
                        objTask.Text1 = RBoqForSV.Unit;
                        objTask.OutlineLevel = OL;

                        Task[] t = new Task[1];
                        t[0] = objTask;

                        // isPred is true right after a section or heading task, so the first
                        // activity under one stays unlinked; each later activity is linked
                        // start-to-start with LagDays lag to the task whose ID is one less, e.g.
                        // task 12 gets "11SS{LagDays}d".
                        if (!isPred)
                        {
                            objTask.Predecessors = (maxOL1ID - 1).ToString() + "SS" + LagDays + "d";
                            maxOL2ID++;
                        }
                        isPred = false;
                        sn2++;

                        // Add Resources
                        DataRow[] drNorms = dsProject.Norms.Select("BoqId='" + RBoqForSV.BoqId.ToString() + "'");
                        // MachQty gathers the fuel for all machinery norms of this row; RNameByQty
                        // builds the ResourceNames text as "Name[amount],Name[amount]".
                        bool isMach = false;
                        double MachQty = 0;
                        int k3 = 1;
                        string RNameByQty = "";

                        bool blnNoRes = true;

                        foreach (System.Data.DataRow drResource in drNorms)
                        {

                            ProjectDataSet.NormsRow RResource = (ProjectDataSet.NormsRow)drResource;


                            try
                            {
                                // A ResId with no Resources row gives null here, and the exception
                                // is swallowed by the catch below, so that norm is skipped and the
                                // next one is tried.
                                ProjectDataSet.ResourcesRow RRes = dsProject.Resources.FindByResId(RResource.ResId);
                                if (RRes.ResCat.ToLower() == "machinery")
                                {
                                    // Fuel grows by NormsQty * ResLPH scaled by Quantity / RAQty,
                                    // e.g. 2 * 8 * (50 / 10) = 80.
                                    MachQty += Convert.ToDouble(RResource.NormsQty * RRes.ResLPH * (RBoqForSV.Quantity / RBoqForSV.RAQty));
                                    isMach = true;
                                }

                                object IntResId = myRes[RRes.ResId];

                                if (RRes.ResCat.ToLower() == "machinery" || RRes.ResCat.ToLower() == "labour")
                                {
                                    // Without isflgAllres, machinery and labour amounts come from
                                    // HelpBoq's HQty for this BoqId and ResId; when no such row
                                    // exists drHvect[0] throws and the norm is skipped.
                                    System.Data.DataRow[] drHvect = dsProject.HelpBoq.Select("BoqId='" + RResource.BoqId.ToString() + "' " +
                                        "and HId='" + RResource.ResId.ToString() + "'");

                                    if (!isflgAllres)
                                    {
                                        if (blnNoRes)
                                        {
                                            RNameByQty = MspResourceName(RRes.ResItem) + "[" + drHvect[0]["HQty"].ToString() + "]";
                                            blnNoRes = false;
                                        }
                                        else
                                        {
                                            RNameByQty = RNameByQty + "," + MspResourceName(RRes.ResItem) + "[" + drHvect[0]["HQty"].ToString() + "]";
                                            blnNoRes = false;
                                        }
                                    }
                                    
                                    // With isflgAllres they use the norm scaled by Quantity /
                                    // RAQty, as other categories always do, e.g. NormsQty 2,
                                    // Quantity 50 and RAQty 10 give "[10]".
                                    if (isflgAllres)
                                    {
                                        if (blnNoRes)
                                        {
                                            RNameByQty = MspResourceName(RRes.ResItem) + "[" + (RResource.NormsQty * (RBoqForSV.Quantity / RBoqForSV.RAQty)).ToString() + "]";
                                            blnNoRes = false;
                                        }
                                        else
                                        {
                                            RNameByQty = RNameByQty + "," + MspResourceName(RRes.ResItem) + "[" + (RResource.NormsQty * (RBoqForSV.Quantity / RBoqForSV.RAQty)).ToString() + "]";
                                        }
                                    }
                                }
                                else
                                {
                                    if (blnNoRes)
                                    {
                                        RNameByQty = MspResourceName(RRes.ResItem) + "[" + (RResource.NormsQty * (RBoqForSV.Quantity / RBoqForSV.RAQty)).ToString() + "]";
                                        blnNoRes = false;
                                    }
                                    else
                                    {
                                        RNameByQty = RNameByQty + "," + MspResourceName(RRes.ResItem) + "[" + (RResource.NormsQty * (RBoqForSV.Quantity / RBoqForSV.RAQty)).ToString() + "]";
                                        blnNoRes = false;
                                    }
                                }

                            }
                            catch
                            {
                                // No resource withIdentifier
                            }
                            k3++;

                        }
                        try
                        {
                            // Machinery adds one Fuel entry with the summed MachQty after the
                            // other resources.
                            if (isMach)
                            {
                                if (blnNoRes)
                                {
                                    RNameByQty = "Fuel[" + MachQty.ToString() + "]";
                                    blnNoRes = false;
                                }
                                else
                                {
                                    RNameByQty = RNameByQty + ",Fuel[" + MachQty.ToString() + "]";
                                    blnNoRes = false;
                                }
                            }
                            // Names here go through MspResourceName just as when the resources
                            // were created, so they refer to the same resources. If any assignment
                            // in this block throws, the rest of it, including dates, duration and
                            // numbers, is skipped for this task.
                            objTask.ResourceNames = RNameByQty;

                            objTask.Start = RBoqForSV.StartDate;
                            objTask.Finish = RBoqForSV.FinishDate;

                            objTask.Duration = RBoqForSV.Duration.ToString();


                            // Number1 keeps the Boq Quantity and Number11 the BoqId in the task's
                            // custom number fields.
                            objTask.Number1 = Convert.ToDouble(RBoqForSV.Quantity);
                            objTask.Number11 = Convert.ToDouble(RBoqForSV.BoqId);
                        }
                        catch
                        {

                        }
                    }
                    catch
                    {

                    }

                }
                #endregion



                // wb goes from 1.3 to 2, so the closing tasks get WBS 2.1 and 2.2.
                wb = Math.Round(wb + 1);
                worker.ReportProgress(98);


                // Add fixed cost

                MSProject.Task objTask2;

                objTask2 = objMSP.ActiveProject.Tasks.Add("Operating Profit");
                // Operating Profit lasts 50 percent of Duration*24, ends on stDate plus
                // Duration*24 days and carries amtOperationProfit as its fixed cost.
                objTask2.Duration = (Duration * 24 * 50 / 100).ToString();
                objTask2.OutlineLevel = 2;
                objTask2.Finish = stDate.AddDays(Duration * 24);
                wb += 0.1;
                objTask2.WBS = wb.ToString();
                objTask2.FixedCost = amtOperationProfit;


                MSProject.Task objTask1;
                objTask1 = objMSP.ActiveProject.Tasks.Add("End of Project");
                objTask1.Finish = stDate.AddDays(Duration * 24);
                // Operating Profit is tied finish-to-finish to the zero-duration End of Project
                // task, which also finishes on stDate plus Duration*24 days.
                objTask2.Predecessors = objTask1.ID + "FF";
                objTask1.OutlineLevel = 2;
                objTask1.Duration = 0;

                objMSP.OptionsSchedule(System.Reflection.Missing.Value, System.Reflection.Missing.Value,
System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, "1",
 System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);

                wb += 0.1;
                objTask1.WBS = wb.ToString();

                // Schedules are recalculated with all links in place, then MS Project is shown.
                objMSP.CalculateAll();

                objMSP.Visible = true;


                worker.ReportProgress(100);



                // The file is saved on close and the instance quits only after this call returns.
                iMsgBox("Your project file " + ProjName + " created/modified at " + PrjPath + " path");

                objMSP.FileClose(MSProject.PjSaveType.pjSave, System.Reflection.Missing.Value);
                objMSP.Quit(MSProject.PjSaveType.pjSave);

            }

            catch
            {
                // Any exception not handled inside, such as from a SavePath without a dot, ends
                // the export here with this one message.
                iMsgBox("Exporting to MS Project failed retry");
            }

        }
        /// <summary>
        /// Same setup as ExporttoMSProject, but columns, resources and tasks are added by
        /// AddNewCols, AddResourcesToProject and TransferTasks; afterwards it marks the project
        /// exported and records the export in Misc row 41.
        /// </summary>
        private void ExporttoMSProject_old(string path, System.ComponentModel.BackgroundWorker worker,
            System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // Progress moves in fixed steps from 10 to 95, and the finally block below always
                // reports 100.
                worker.ReportProgress(10);
                try
                {
                    // Exporting to MS Project
                    try
                    {
                        Exporting = true;
                        # region "Export to MS Project"

                        // Kill already open MS Project applications
                        Process[] prcCollection;
                        prcCollection = Process.GetProcessesByName("WinProj");

                        foreach (Process prc in prcCollection)
                        {
                            prc.Kill();
                        }
                        // Here running WinProj processes are ended and the path is computed before
                        // the date check, so a refused date still ends them.
                        string PrjPath = SavePath.Substring(0, SavePath.LastIndexOf('.')) + ".mpp";


                        // Check whether the dates are Valid or not ?
                        DataRow r = dsProject.ProjectInfo.Rows[0];
                        stDate = (DateTime)r["PrjStartDate"];
                        fnDate = stDate.AddMonths(Convert.ToInt32(r["DurationMonths"]));

                        if (2050 <= fnDate.Year || 1984 >= stDate.Year)
                        {
                            wMsgBox(" Invalid date. \n This is not a valid date, or it is outside the range for dates, which is 01 January 1984 through 31 December 2049.\n Type a date in the correct format: for example, 15-06-00 or 15 June 2000.");
                            return;
                        }


                        // Initialise MS Project Object
                        objMSP = new MSProject.ApplicationClass();
                        worker.ReportProgress(20);
                        if (objMSP == null)
                        {
                            iMsgBox("MS Project could not loaded!");
                            return;
                        }
                        try
                        {
                            objMSP.FileCloseAll(MSProject.PjSaveType.pjSave);
                        }
                        catch { }


                        // Delete, if MS project file already exists.
                        FileInfo objFile;
                        objFile = new FileInfo(PrjPath);
                        if (objFile.Exists) objFile.Delete();

                        Exporting = false;
                        worker.ReportProgress(25);
                        objMSP.FileNew(false, "", MissingValue, MissingValue);
                        objMSP.TimescaleNonWorking(1, MissingValue, 0, MissingValue);



                        objMSP.TimescaleEdit((int)MSProject.PjTimescaleUnit.pjTimescaleMonths, 7, 60, 137, MissingValue,
                               MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, 60, MissingValue,
                               MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue,
                               MissingValue, MissingValue);

                        worker.ReportProgress(30);
                        ProjName = strFullName;
                        // Set Project Calandar


                        objMSP.BaseCalendarEditDays("Standard", stDate.ToShortDateString(), fnDate.ToShortDateString(), 7, true, MissingValue, MissingValue,
                               MissingValue, MissingValue, MissingValue, MissingValue, false, MissingValue, MissingValue, MissingValue, MissingValue);

                        // Edit Project Summary Details

                        objMSP.ProjectSummaryInfo(MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, stDate.ToShortDateString(), fnDate.ToShortDateString(), MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue);

                        objMSP.OptionsGeneral(System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
System.Reflection.Missing.Value, false, System.Reflection.Missing.Value,
System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
System.Reflection.Missing.Value, System.Reflection.Missing.Value,
System.Reflection.Missing.Value, System.Reflection.Missing.Value, false);

                        objMSP.ZoomTimescale("30bme", MissingValue, MissingValue, MissingValue);
                        // Save file as the Project name.
                        objMSP.FileSaveAs(PrjPath, MSProject.PjFileFormat.pjMPP, MissingValue, false, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, "MSProject.MPP", MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue);


                        objMSP.OptionsSchedule(MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MSProject.PjAssignmentUnits.pjDecimalAssignmentUnits, MissingValue, MissingValue, MissingValue, MissingValue);
                        objMSP.OptionsView(MissingValue, 1, MissingValue, MissingValue, MissingValue, MissingValue, "", MissingValue, 0, MissingValue, MissingValue, false, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue);
                        objMSP.OptionsEdit(MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, 1, 1, 0, 1, 1, true, MissingValue, 1, MissingValue, 5, 12, true, MissingValue, true);

                        worker.ReportProgress(35);
                        // Columns go in first, then resources, which AddResourcesToProject writes
                        // on the Resource Sheet before switching back to the Gantt Chart view that
                        // TransferTasks then works in.
                        AddNewCols();

                        worker.ReportProgress(40);
                        AddResourcesToProject();

                        worker.ReportProgress(60);
                        TransferTasks();
                        objMSP.Visible = true;

                        worker.ReportProgress(80);
                        // Saved on close, then the instance quits and objMSP is cleared;
                        // isPrjExported is set only when every step up to here succeeded.
                        objMSP.FileClose(MSProject.PjSaveType.pjSave, System.Reflection.Missing.Value);
                        worker.ReportProgress(85);
                        objMSP.Quit(MSProject.PjSaveType.pjSave);
                        worker.ReportProgress(90);
                        objMSP = null;
                        isPrjExported = true;
                        worker.ReportProgress(95);
                        iMsgBox("Your project file " + ProjName + " created/modified at " + PrjPath + " path");
                        DataSet reg = new DataSet();
                        reg.ReadXml(strApplicationPath + "AppConfig.xml");
                        // When Misc row 41 is absent it is added with Constant "E" and
                        // fromMSProjectToolStripMenuItem is enabled; when present the item is
                        // enabled only for Constant "e" in any case, otherwise left as it is.
                        DataRow[] drMisc = dsProject.Misc.Select("MId='41'");

                        if (drMisc.Length < 1)
                        {
                            dsProject.Misc.AddMiscRow(41, "E", 0);
                            fromMSProjectToolStripMenuItem.Enabled = true;
                        }
                        else
                        {
                            if (drMisc[0]["Constant"].ToString().ToLower() == "e")
                            {
                                fromMSProjectToolStripMenuItem.Enabled = true;
                            }
                        }


                        reg = null;

                        #endregion
                    }
                    catch
                    {
                        // On failure MS Project is quit without saving; anything thrown here, such
                        // as when objMSP is null, is swallowed by the outer catch.
                        iMsgBox("Exporting to MS Project failed retry");
                        objMSP.Quit(MSProject.PjSaveType.pjDoNotSave);
                    }
                }

                finally
                {
                    worker.ReportProgress(100);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Adds three columns to the Entry table, Number1 titled Quantity, Text1 titled Unit and
        /// Fixed Cost, the fields that hold a Boq quantity, unit and fixed cost in the exported
        /// tasks, then reapplies view and edit options.
        /// </summary>
        private void AddNewCols()
        {


            objMSP.SelectTaskColumn("Name", MissingValue, MissingValue, MissingValue);

            //Quantity
            objMSP.TableEdit("&Entry", true, MissingValue, MissingValue, "", "", "Number1", "Quantity", 10,
                2, true, true, 255, 1, 1, 1, MissingValue, MissingValue);

            //Unit
            objMSP.TableEdit("&Entry", true, MissingValue, MissingValue, "", "", "Text1", "Unit", 5, 2, true, true,
                255, 1, 1, 2, MissingValue, MissingValue);

            //Fixed Cost column
            objMSP.TableEdit("&Entry", true, MissingValue, MissingValue, "", "", "Fixed Cost", "", 10, 2,
                true, true, 255, 1, 5, 1, MissingValue, MissingValue);

            objMSP.OptionsView(MissingValue, 1, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, 0, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue);
            objMSP.OptionsEdit(MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, MissingValue, 1, 1, 0, 1, 1, true, MissingValue, 1, MissingValue, 5, 12, true, MissingValue, MissingValue);


        }

        /// <summary>
        /// The name a resource gets in MS Project: commas, which separate the names in a task's
        /// Resource Names field, become spaces, and the ends are trimmed.
        /// </summary>
        internal static string MspResourceName(string resItem)
        {
            // E.g. "Steel, bars " becomes "Steel  bars", with two spaces left inside.
            return resItem.Replace(",", " ").Trim();
        }

        /// <summary>
        /// Builds the resource sheet row by row: resources no norm uses are deleted from
        /// dsProject.Resources itself, the rest are renamed, priced with lead and written to
        /// consecutive sheet rows from 1, and Fuel takes the row after them.
        /// </summary>
        private void AddResourcesToProject()
        {

            ///Sorting Resources
            ProjectDataSet.ResourcesDataTable tblRes = dsProject.Resources;
            // Sorting DefaultView sets the order for everything bound to that view, and the sort
            // stays after this method returns.
            DataView dvRes = tblRes.DefaultView;
            dvRes.Sort = "ResItem Asc";
            // The Resource Sheet stays the active view for all AddResource calls until the Gantt
            // Chart is applied at the end.
            objMSP.ViewApply("Resource Sheet", MissingValue, MissingValue);
            double ResRate;
            double LeadRate;
            double LeadMiles;
            double TotResRate;
            string RName;

            int i = 1;

            foreach (System.Data.DataRowView drRes in dvRes)
            {
                DataRow[] drNorms = dsProject.Tables["Norms"].Select("ResId='" + drRes["ResId"].ToString() + "'");

                // A resource with no Norms row is removed from the project data, not just left out
                // of the export.
                if (drNorms.Length == 0)
                {
                    dsProject.Resources.Rows.Remove(drRes.Row);
                }
                else
                {
                    ResRate = Convert.ToDouble(drRes["ResRate"]);
                    LeadRate = Convert.ToDouble(drRes["LeadRate"]);
                    LeadMiles = Convert.ToDouble(drRes["Lead"]);
                    // Price includes lead: e.g. ResRate 100, Lead 5 and LeadRate 2 give 110, sent
                    // as "110.00".
                    TotResRate = ResRate + LeadMiles * LeadRate;

                    // Brackets become parentheses and commas semicolons, the characters that
                    // ResourceNames text uses for amounts and separators, and the new name is
                    // written back into the ResItem column.
                    RName = drRes["ResItem"].ToString().Replace('[', '(').Replace(',', ';');
                    RName = RName.Replace(']', ')');
                    drRes["ResItem"] = RName;

                    // Every resource goes in as type Material with ResCat as its Group; i counts
                    // only kept resources, so sheet rows have no gaps.
                    AddResource(i, RName, "Material", TotResRate.ToString("##0.00"), drRes["ResCat"].ToString(), drRes["ResUnit"].ToString());
                    i++;
                }
            }


            AddResource(i, "Fuel", "Material", Fuel.ToString(), "Material", "Ltr.");
            objMSP.ViewApply("Gantt Chart", MissingValue, MissingValue);



        }
        /// <summary>
        /// Fills one Resource Sheet row by selecting each field and then setting it; a failure on
        /// Material Label is ignored, while failures on the other fields reach the caller.
        /// </summary>
        private void AddResource(int Row, string Name, string Type, string StandardRate,
            string Group, string MaterialLabel)
        {

            objMSP.SelectResourceField(Row, "Name", false, MissingValue, MissingValue, MissingValue, MissingValue);
            objMSP.SetResourceField("Name", Name, MissingValue, MissingValue, Row, MissingValue);
            objMSP.SelectResourceField(Row, "Type", false, MissingValue, MissingValue, MissingValue, MissingValue);
            objMSP.SetResourceField("Type", Type, MissingValue, MissingValue, Row, MissingValue);

            objMSP.SelectResourceField(Row, "Standard Rate", false, MissingValue, MissingValue, MissingValue, MissingValue);
            objMSP.SetResourceField("Standard Rate", StandardRate, MissingValue, MissingValue, Row, MissingValue);

            objMSP.SelectResourceField(Row, "Group", false, MissingValue, MissingValue, MissingValue, MissingValue);
            objMSP.SetResourceField("Group", Group, MissingValue, MissingValue, Row, MissingValue);

            try
            {
                objMSP.SelectResourceField(Row, "Material Label", false, MissingValue, MissingValue, MissingValue, MissingValue);
                objMSP.SetResourceField("Material Label", MaterialLabel, MissingValue, MissingValue, Row, MissingValue);
            }
            catch { }

        }

        #endregion
    }
}
