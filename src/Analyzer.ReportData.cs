/*
 * Builds the bid report datasets from the project dataset, which is held in static fields on
 * ProBIDMDI. The norms pass walks tasks in MySrNo order and joins each task's norms to their
 * resources. It writes one NormsQuery row per norm and queues one Summery row per task. The queued
 * rows are added only after all tasks are totalled, because each row's percent share needs the
 * final contract amount. CreateBudget reads the ContractAmount that the norms pass sets, and
 * CreateMethodology reads the dsRpSummery it fills, so the norms pass has to run first.
 * EvalFormula rebuilds the current task's norms from other tasks' norms, and the two checkers
 * limit each norm's computed quantity and require every task to have at least one norm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Xml;

namespace ProBIDplus
{
    public partial class Analyzer : Form
    {
        /// <summary>
        /// Rebuilds NormsQuery and Summery from scratch and recomputes the admin, profit, contract
        /// and direct-cost totals. A failing norm shows a message and the loop moves on to the next
        /// norm. A failure outside the norm loop shows a message and ends the pass, leaving the
        /// datasets and totals partly filled.
        /// </summary>
        protected internal void CreateNormsQry()
        {
            // tCost and tCommitment first hold one norm's values, then are reused after the norm
            // loop for task-level figures.
            decimal amtRes = 0, amtFuel = 0, amtLead = 0, amtMhMaint = 0, amtMhRunning = 0, amtWorkCommitment = 0, tCost = 0, tCommitment = 0;
            decimal qtyMh = 0, amtContract = 0, amtDirectCost = 0;
            // Each action adds one Summery row once the rounded contract total is known, since the
            // row's percent-of-contract column divides by that total.
            List<Action<double>> addSummery = new List<Action<double>>();
            // strRef starts as "?" so the first task opens a new section unless its own trimmed,
            // lowercased section text is exactly "?".
            int cntBoq = 0, cntNorm = 0; string strRef = "?"; int cntSection = 0;
            try
            {
                //Reset Admin Projects Budget

                ProBIDMDI.amtAdminFixed = 0;
                // These three totals are built with += inside the loop, so they must be zeroed
                // here or a second run would add onto the first run's values.
                ProBIDMDI.amtAdminRunning = 0;
                ProBIDMDI.amtOperationProfit = 0;

                // New dataset objects replace the previous report data, so rows from an earlier
                // run never mix with this one.
                ProBIDMDI.dsRpNorms = new NormsQueryDataSet();
                ProBIDMDI.dsRpSummery = new SummeryDataSet();

                // The task counter cntBoq follows this sort, so report task numbers match MySrNo
                // order rather than the table's insertion order.
                ProBIDMDI.dsProject.Boq.DefaultView.Sort = "MySrNo Asc";
                // flgBindData stays false while rows are built and is set back to true after the
                // try/catch on both the success and the failure path.
                flgBindData = false;
                GC.Collect();
                foreach (DataRowView drv in ProBIDMDI.dsProject.Boq.DefaultView)
                {
                    // The sorted view only supplies the order; the typed row is fetched by id so
                    // its typed columns can be used.
                    ProjectDataSet.BoqRow boq = ProBIDMDI.dsProject.Boq.FindByBoqId(Convert.ToInt32(drv["BOQId"]));
                    // RAQty is a divisor in every rate below. Values of zero or less are replaced
                    // by 1 in the project dataset itself, so the change stays after the report is
                    // built.
                    if (boq.RAQty <= 0)
                    {
                        boq.RAQty = 1;
                    }

                    flgBindData = false;
                    cntBoq++;//Task Counter
                    // Machine-hour and direct-cost-per-unit accumulators are per task and restart
                    // for each task.
                    qtyMh = 0;
                    amtWorkCommitment = 0;
                    // A section counts as new only when its trimmed, lowercased text differs from
                    // the previous task's. For example, sections A, A, B, A get numbers 1, 1, 2,
                    // 3.
                    if (boq.Section.ToString().Trim().ToLower() != strRef)
                    {
                        cntSection++;//Section Counter
                        strRef = boq.Section.ToString().Trim().ToLower();
                    }

                    DataRow[] drs = ProBIDMDI.dsProject.Norms.Select("BoqId='" + boq.BoqId.ToString().Trim() + "'");
                    // ComRate sums, over the task's norms, the marked-up cost per unit of RAQty.
                    // It is rounded after the norm loop.
                    decimal ComRate = 0;
                    foreach (DataRow drn in drs)
                    {
                        ProjectDataSet.NormsRow NormsRow = (ProjectDataSet.NormsRow)drn;
                        // Any exception for one norm, including a resource id with no matching row
                        // (FindByResId returns null), ends up in the catch below, and only that
                        // norm is skipped.
                        try
                        {
                            ProjectDataSet.ResourcesRow ResRow = ProBIDMDI.dsProject.Resources.FindByResId(NormsRow.ResId);
                            cntNorm = cntNorm + 1;//Norms Row
                            // FinalQty scales the coefficient from RAQty units to the task
                            // quantity. For example, NormsQty 2, Quantity 100 and RAQty 10 give
                            // 20.
                            double FinalQty = Convert.ToDouble(NormsRow.NormsQty * Convert.ToDecimal(boq.Quantity) / boq.RAQty);
                            // Costs here are for one RAQty batch. For example, rate 50 ×
                            // coefficient 2 = 100, fuel 3 × LPH 4 × 2 = 24, and lead rate 1 × 2 ×
                            // lead 5 = 10, which gives a tCost of 134.
                            amtRes = ResRow.ResRate * NormsRow.NormsQty;// pComm
                            amtFuel = ProBIDMDI.Fuel * ResRow.ResLPH * NormsRow.NormsQty;
                            amtLead = ResRow.LeadRate * NormsRow.NormsQty * ResRow.Lead;
                            tCost = amtRes + amtFuel + amtLead;
                            // The direct cost per task unit is kept apart from the marked-up rate;
                            // it later drives the overhead and direct-cost totals. With RAQty 10
                            // this adds 13.4.
                            amtWorkCommitment += tCost / boq.RAQty;
                            // The markup factor is 1 plus the three task percentages. For example,
                            // 5, 3 and 10 give 1.18, so a tCost of 134 becomes 158.12.
                            tCommitment = tCost * ((1 + boq.AdminFixed / 100) + (boq.AdminRuning / 100) + (boq.OperatingProfit / 100));
                            // This adds the marked-up cost per task unit, which is 15.812 in the
                            // running example.
                            ComRate += tCommitment / boq.RAQty;

                            //-------------------------------------------
                            //Transportation Norms
                            amtMhMaint = 0;
                            amtMhRunning = 0;
                            decimal amtMachineMaintenance = 0;
                            if (ResRow["ResCat"].ToString().Trim().ToLower() == "machinery")
                            {

                                // This is the depreciation per unit of ResLife. For example, 20%
                                // of a basic cost of 100000 over a life of 2000 gives 10. It is
                                // double arithmetic, so a ResLife of zero gives infinity or NaN
                                // rather than an exception; the decimal conversion on
                                // amtMachineMaintenance then throws and the norm is skipped.
                                double amtAssetMachineDepreciation = Convert.ToDouble((Convert.ToDouble(ResRow.Depreciation) / 100) * Convert.ToDouble(ResRow.ResBasicCost) / Convert.ToDouble(ResRow.ResLife));
                                // The maintenance share of depreciation, for example 10 × 50% = 5.
                                double amtMaintenanceRate = amtAssetMachineDepreciation * Convert.ToDouble(ResRow.MaintanceComp) / 100;
                                // If this block fails, amtMhMaint and amtMhRunning stay 0 for this
                                // norm and the rest of the norm is still processed.
                                try
                                {
                                    // This compounds the basic cost over EquipmentLife periods.
                                    // For example, 100000 at 10% for 2 periods gives 121000.
                                    double equipmentFinalCost = Convert.ToDouble(ResRow.ResBasicCost) * Math.Pow((1 + (Convert.ToDouble(ResRow.InterestRate) / 100)), Convert.ToDouble(ResRow.EquipmentLife));
                                    // The interest added by compounding is spread over ResLife and
                                    // rounded to 2 places: (121000 − 100000) / 2000 = 10.5.
                                    double depreciationInterestPerYear = Math.Round((equipmentFinalCost - Convert.ToDouble(ResRow.ResBasicCost)) / Convert.ToDouble(ResRow.ResLife), 2);
                                    // The machine's rate left after interest and maintenance,
                                    // times FinalQty: 20 × (50 − (10.5 + 5)) = 690.
                                    amtMhMaint = Convert.ToDecimal(FinalQty * (Convert.ToDouble(ResRow["ResRate"]) - (depreciationInterestPerYear + amtMaintenanceRate)));
                                    // 20 × 10.5 = 210 in the running example.
                                    amtMhRunning = Convert.ToDecimal(FinalQty * depreciationInterestPerYear);
                                }
                                catch
                                {
                                }
                                // 20 × 5 = 100 in the running example.
                                amtMachineMaintenance = Convert.ToDecimal(FinalQty * amtMaintenanceRate);
                                // This sums LPH per task unit over machinery norms only. After the
                                // loop it is multiplied by the task quantity to give qtyAssetCost.
                                qtyMh += (ResRow.ResLPH * NormsRow.NormsQty / boq.RAQty);

                            }

                            //-------------------------------------------

                            // Image Code -------------
                            byte[] imgBytes = null;
                            // The typed Image accessor throws when the column is null; the empty
                            // catch then leaves imgBytes as null, so the row is still added.
                            try
                            {
                                imgBytes = ResRow.Image;
                            }
                            catch
                            {
                            }
                            // The shared name field is trimmed and length-checked in place on
                            // every norm, before it is copied into each report row.
                            ProBIDMDI.strFullName = ProBIDMDI.strFullName.Trim();
                            if (ProBIDMDI.strFullName.Length > 150)
                            {
                                ProBIDMDI.strFullName = ProBIDMDI.strFullName.Substring(150 - 1);
                            }
                            //----------- Image Code


                            if (boq.IsActivityBriefNull())
                            {
                                boq.ActivityBrief = "";
                            }
                            if (boq.IsPriceDescriptionNull())
                            {
                                boq.PriceDescription = "";
                            }


                            //Norms Table
                            var rptLPH = ResRow.ResCat.ToLower() != "machinery" ? 0 : ResRow.ResLPH;
                            // If adding the row fails, the empty catch drops the row with no
                            // message, while the totals above still include this norm.
                            try
                            {
                                // The ContractAmount passed here is the value from before this
                                // pass; it is overwritten on every row once the new total is
                                // known.
                                ProBIDMDI.dsRpNorms.NormsQuery.AddNormsQueryRow(ProBIDMDI.strFullName, Convert.ToInt32(ProBIDMDI.Duration), cntBoq,
                                    ResRow.ResCat, ResRow.ResRate, ResRow.ResUnit, ResRow.ResItem, ResRow.Lead, ResRow.LeadRate, rptLPH,
                                    cntSection, boq.Section, boq.RAQty, boq.ActivityBrief, boq.PriceDescription, NormsRow.NormsQty, NormsRow.NormsRemarks,
                                    boq.Unit, boq.Quantity, boq.Method, boq.AdminFixed, boq.OperatingProfit, boq.AdminRuning, ProBIDMDI.Fuel,
                                    amtLead, tCost, tCommitment, Convert.ToDecimal(FinalQty), imgBytes, ResRow.ResPeak,
                                    amtMhMaint, amtMhRunning, amtMachineMaintenance, Convert.ToDecimal(ProBIDMDI.ContractAmount), ProBIDMDI.RiskFactor,
                                    1,
                                    "1", "1", "1", ProBIDMDI.Fuel, 1, ResRow.ResRate * Convert.ToDecimal(FinalQty));

                            }
                            catch
                            {

                            }
                        }

                        catch (Exception ex)
                        {
                            // One message appears for each failing norm, so a task with several
                            // bad norms shows several dialogs.
                            ProBIDMDI.iMsgBox("Create Norms Err: " + ex.Message);
                        }

                    }//----------------------------------
                    //-----Assignment Completed

                    ComRate = Math.Round(ComRate, 2);
                    decimal amtTasks = 0;
                    // Quantity is read through its string form; an empty string leaves the task
                    // amount at 0.
                    if (boq.Quantity.ToString().Trim() != "") amtTasks = Convert.ToDecimal(boq.Quantity.ToString().Trim());
                    // For example, ComRate 15.812 rounds to 15.81, and 15.81 × Quantity 100 gives
                    // 1581.
                    decimal amtTaskCommit = Math.Round(ComRate * amtTasks, 4);
                    // This is the machinery LPH total for the whole task quantity.
                    decimal qtyAssetCost = qtyMh * amtTasks;
                    // The contract total is the sum of the marked-up task amounts.
                    amtContract += amtTaskCommit;
                    //----------------------------------

                    tCommitment = Math.Round(amtWorkCommitment * boq.Quantity, 4);

                    //-------------------------
                    ProBIDMDI.amtAdminFixed += Convert.ToDouble(Math.Round(tCommitment * boq.AdminFixed / 100, 4));
                    ProBIDMDI.amtAdminRunning += Convert.ToDouble(Math.Round(tCommitment * boq.AdminRuning / 100, 4));
                    ProBIDMDI.amtOperationProfit += Convert.ToDouble(Math.Round(tCommitment * boq.OperatingProfit / 100, 4));
                    //-------------------------

                    amtDirectCost += tCommitment;
                    // This is the same product as amtTaskCommit, kept as a double for the
                    // percent-of-contract calculation.
                    double tCommitmentPer = Convert.ToDouble((ComRate * amtTasks));
                    tCommitmentPer = Math.Round(tCommitmentPer, 4);
                    // Reading a null PriceRef through the typed accessor throws, and the catch
                    // stores an empty string. This lets the deferred summary row call
                    // PriceRef.ToString().
                    try
                    {
                        string tmp = boq.PriceRef;
                    }
                    catch
                    {
                        boq.PriceRef = "";
                    }
                    //Task Contract
                    int rowBoq = cntBoq, rowSection = cntSection;
                    // The share is task amount × 100 / contract, rounded to 2 places. For example,
                    // 1581 × 100 / 50000 gives 3.16. A contract of 0 gives 0 instead of a
                    // division.
                    addSummery.Add(contract => ProBIDMDI.dsRpSummery.Summery.AddSummeryRow(rowBoq, rowSection, boq.Section, boq.PriceRef.ToString(),
                        boq.ActivityBrief, boq.PriceDescription, boq.Unit, boq.Quantity, ComRate, Convert.ToDecimal(Math.Round(tCommitmentPer, 2)), contract == 0 ? 0 : Convert.ToDecimal(Math.Round(((tCommitmentPer * 100) / contract), 2)),
                        ProBIDMDI.strFullName, "", "", "", qtyAssetCost, ProBIDMDI.Fuel, 1));

                }
                // The contract total is rounded to a whole number before it is used for the
                // summary shares and stored for the other report builders.
                ProBIDMDI.ContractAmount = Convert.ToDouble(Math.Round(amtContract, 0));//Its is Retaining the Contract Amt
                // The queued actions run in task order, so Summery rows come out in MySrNo order.
                foreach (Action<double> addRow in addSummery) addRow(ProBIDMDI.ContractAmount);
                // This replaces the earlier ContractAmount written into every NormsQuery row with
                // the new total.
                foreach (NormsQueryDataSet.NormsQueryRow normsRow in ProBIDMDI.dsRpNorms.NormsQuery) normsRow.ContactAmount = Convert.ToDecimal(ProBIDMDI.ContractAmount);
                // DirectCost is stored as a whole number.
                ProBIDMDI.DirectCost = Convert.ToDouble(Math.Round(amtDirectCost, 0));
            }
            catch (Exception ex)
            {
                // After a failure here, the contract amount, direct cost and Summery rows may not
                // be updated, while the overhead totals hold whatever was added before the
                // failure.
                ProBIDMDI.iMsgBox("Create Norms Err: " + ex.Message);
            }
            flgBindData = true;
        }

        /// <summary>
        /// Same pass as CreateNormsQry, but ComRate is rounded to 4 places instead of 2. It also
        /// totals cost per resource category into ResAmt.
        /// </summary>
        protected internal void CreateNormsQryMajor()
        {
            decimal amtRes = 0, amtFuel = 0, amtLead = 0, amtMhMaint = 0, amtMhRunning = 0, amtWorkCommitment = 0, tCost = 0, tCommitment = 0;
            // The four category totals are only used to build ResAmt at the end.
            decimal qtyMh = 0, amtLabour = 0, amtLumpsum = 0, amtMaterial = 0, amtMachine = 0, amtContract = 0, amtDirectCost = 0;
            List<Action<double>> addSummery = new List<Action<double>>();
            int cntBoq = 0, cntNorm = 0; string strRef = "?"; int cntSection = 0;
            // The per-norm and per-task arithmetic below matches CreateNormsQry step for step,
            // including the RAQty guard and the deferred Summery rows.
            try
            {
                //Reset Admin Projects Budget

                ProBIDMDI.amtAdminFixed = 0;
                ProBIDMDI.amtAdminRunning = 0;
                ProBIDMDI.amtOperationProfit = 0;

                ProBIDMDI.dsRpNorms = new NormsQueryDataSet();
                ProBIDMDI.dsRpSummery = new SummeryDataSet();

                ProBIDMDI.dsProject.Boq.DefaultView.Sort = "MySrNo Asc";
                
                flgBindData = false;
                GC.Collect();
                foreach (DataRowView drv in ProBIDMDI.dsProject.Boq.DefaultView)
                {
                    ProjectDataSet.BoqRow boq = ProBIDMDI.dsProject.Boq.FindByBoqId(Convert.ToInt32(drv["BOQId"]));
                    if (boq.RAQty <= 0)
                    {
                        boq.RAQty = 1;
                    }

                    flgBindData = false;
                    cntBoq++;//Task Counter
                    qtyMh = 0;
                    amtWorkCommitment = 0;
                    if (boq.Section.ToString().Trim().ToLower() != strRef)
                    {
                        cntSection++;//Section Counter
                        strRef = boq.Section.ToString().Trim().ToLower();
                    }

                    DataRow[] drs = ProBIDMDI.dsProject.Norms.Select("BoqId='" + boq.BoqId.ToString().Trim() + "'");
                    decimal ComRate = 0;
                    foreach (DataRow drn in drs)
                    {
                        ProjectDataSet.NormsRow NormsRow = (ProjectDataSet.NormsRow)drn;
                        try
                        {
                            ProjectDataSet.ResourcesRow ResRow = ProBIDMDI.dsProject.Resources.FindByResId(NormsRow.ResId);
                            cntNorm = cntNorm + 1;//Norms Row
                            // For example, NormsQty 2, Quantity 100 and RAQty 10 give a FinalQty
                            // of 20.
                            double FinalQty = Convert.ToDouble(NormsRow.NormsQty * Convert.ToDecimal(boq.Quantity) / boq.RAQty);
                            amtRes = ResRow.ResRate * NormsRow.NormsQty;// pComm
                            amtFuel = ProBIDMDI.Fuel * ResRow.ResLPH * NormsRow.NormsQty;
                            amtLead = ResRow.LeadRate * NormsRow.NormsQty * ResRow.Lead;
                            tCost = amtRes + amtFuel + amtLead;
                            amtWorkCommitment += tCost / boq.RAQty;
                            // This markup factor is the same one used in CreateNormsQry, applied
                            // to this norm's cost.
                            tCommitment = tCost * ((1 + boq.AdminFixed / 100) + (boq.AdminRuning / 100) + (boq.OperatingProfit / 100));
                            ComRate += tCommitment / boq.RAQty;


                            //-------------------------------------------
                            //Transportation Norms
                            amtMhMaint = 0;
                            amtMhRunning = 0;
                            decimal amtMachineMaintenance = 0;


                            if (ResRow["ResCat"].ToString().Trim().ToLower() == "machinery")
                            {

                                // Depreciation and maintenance are worked out as in
                                // CreateNormsQry, so a zero ResLife causes the decimal conversion
                                // to throw and the norm to be skipped.
                                double amtAssetMachineDepreciation = Convert.ToDouble((Convert.ToDouble(ResRow.Depreciation) / 100) * Convert.ToDouble(ResRow.ResBasicCost) / Convert.ToDouble(ResRow.ResLife));
                                double amtMaintenanceRate = amtAssetMachineDepreciation * Convert.ToDouble(ResRow.MaintanceComp) / 100;
                                try
                                {
                                    double equipmentFinalCost = Convert.ToDouble(ResRow.ResBasicCost) * Math.Pow((1 + (Convert.ToDouble(ResRow.InterestRate) / 100)), Convert.ToDouble(ResRow.EquipmentLife));
                                    double depreciationInterestPerYear = Math.Round((equipmentFinalCost - Convert.ToDouble(ResRow.ResBasicCost)) / Convert.ToDouble(ResRow.ResLife), 2);
                                    amtMhMaint = Convert.ToDecimal(FinalQty * (Convert.ToDouble(ResRow["ResRate"]) - (depreciationInterestPerYear + amtMaintenanceRate)));
                                    amtMhRunning = Convert.ToDecimal(FinalQty * depreciationInterestPerYear);
                                }
                                catch
                                {
                                }
                                amtMachineMaintenance = Convert.ToDecimal(FinalQty * amtMaintenanceRate);
                                qtyMh += (ResRow.ResLPH * NormsRow.NormsQty / boq.RAQty);

                            }

                            //-------------------------------------------

                            // Image Code -------------
                            byte[] imgBytes = null;
                            try
                            {
                                imgBytes = ResRow.Image;
                            }
                            catch
                            {
                            }
                            ProBIDMDI.strFullName = ProBIDMDI.strFullName.Trim();
                            if (ProBIDMDI.strFullName.Length > 150)
                            {
                                ProBIDMDI.strFullName = ProBIDMDI.strFullName.Substring(150 - 1);
                            }
                            //----------- Image Code


                            if (boq.IsActivityBriefNull())
                            {
                                boq.ActivityBrief = "";
                            }
                            if (boq.IsPriceDescriptionNull())
                            {
                                boq.PriceDescription = "";
                            }


                           
                            //Norms Table
                            var rptLPH = ResRow.ResCat.ToLower() != "machinery" ? 0 : ResRow.ResLPH;
                            // A row that fails to add is dropped silently, but the category totals
                            // below still include it.
                            try
                            {
                                ProBIDMDI.dsRpNorms.NormsQuery.AddNormsQueryRow(ProBIDMDI.strFullName, Convert.ToInt32(ProBIDMDI.Duration), cntBoq,
                                    ResRow.ResCat, ResRow.ResRate, ResRow.ResUnit, ResRow.ResItem, ResRow.Lead, ResRow.LeadRate, rptLPH,
                                    cntSection, boq.Section, boq.RAQty, boq.ActivityBrief, boq.PriceDescription, NormsRow.NormsQty, NormsRow.NormsRemarks,
                                    boq.Unit, boq.Quantity, boq.Method, boq.AdminFixed, boq.OperatingProfit, boq.AdminRuning, ProBIDMDI.Fuel,
                                    amtLead, tCost, tCommitment, Convert.ToDecimal(FinalQty), imgBytes, ResRow.ResPeak,
                                    amtMhMaint, amtMhRunning, amtMachineMaintenance, Convert.ToDecimal(ProBIDMDI.ContractAmount), ProBIDMDI.RiskFactor,
                                    1,
                                    "1", "1", "1", ProBIDMDI.Fuel, 1, ResRow.ResRate * Convert.ToDecimal(FinalQty));

                            }
                            catch
                            {

                            }
                            // Each category collects ResRate × FinalQty, without fuel, lead or
                            // markup. The comparison is lowercase only, so a category with extra
                            // spaces, or any other category, is left out of all four totals.
                            if (ResRow.ResCat.ToLower() == "lumpsum") amtLumpsum += ResRow.ResRate * Convert.ToDecimal(FinalQty);
                            else if (ResRow.ResCat.ToLower() == "labour") amtLabour += ResRow.ResRate * Convert.ToDecimal(FinalQty);
                            else if (ResRow.ResCat.ToLower() == "material") amtMaterial += ResRow.ResRate * Convert.ToDecimal(FinalQty);
                            else if (ResRow.ResCat.ToLower() == "machinery") amtMachine += ResRow.ResRate * Convert.ToDecimal(FinalQty);

                        }

                        catch (Exception ex)
                        {
                            ProBIDMDI.iMsgBox("Create Norms Err: " + ex.Message);
                        }

                    }//----------------------------------
                    //-----Assignment Completed

                    ComRate = Math.Round(ComRate, 4);//Rate /unit
                    decimal amtTasks = 0;
                    if (boq.Quantity.ToString().Trim() != "") amtTasks = Convert.ToDecimal(boq.Quantity.ToString().Trim());
                    decimal amtTaskCommit = Math.Round(ComRate * amtTasks, 4);
                    decimal qtyAssetCost = qtyMh * amtTasks;
                    amtContract += amtTaskCommit;

                    //----------------------------------

                    tCommitment = Math.Round(amtWorkCommitment * boq.Quantity, 4);

                    //-------------------------
                    ProBIDMDI.amtAdminFixed += Convert.ToDouble(Math.Round(tCommitment * boq.AdminFixed / 100, 4));
                    ProBIDMDI.amtAdminRunning += Convert.ToDouble(Math.Round(tCommitment * boq.AdminRuning / 100, 4));
                    ProBIDMDI.amtOperationProfit += Convert.ToDouble(Math.Round(tCommitment * boq.OperatingProfit / 100, 4));
                    //-------------------------

                    amtDirectCost += tCommitment;
                    double tCommitmentPer = Convert.ToDouble((ComRate * amtTasks));
                    tCommitmentPer = Math.Round(tCommitmentPer, 4);
                    try
                    {
                        string tmp = boq.PriceRef;
                    }
                    catch
                    {
                        boq.PriceRef = "";
                    }
                    //Task Contract
                    int rowBoq = cntBoq, rowSection = cntSection;
                    // The captured locals are fresh on each iteration, so every queued row uses
                    // its own task's rate, amount and counters.
                    addSummery.Add(contract => ProBIDMDI.dsRpSummery.Summery.AddSummeryRow(rowBoq, rowSection, boq.Section, boq.PriceRef.ToString(),
                        boq.ActivityBrief, boq.PriceDescription, boq.Unit, boq.Quantity, ComRate, Convert.ToDecimal(Math.Round(tCommitmentPer, 2)), contract == 0 ? 0 : Convert.ToDecimal(Math.Round(((tCommitmentPer * 100) / contract), 2)),
                        ProBIDMDI.strFullName, "", "", "", qtyAssetCost, ProBIDMDI.Fuel, 1));

                }
                ProBIDMDI.ContractAmount = Convert.ToDouble(Math.Round(amtContract, 0));//Its is Retaining the Contract Amt
                foreach (Action<double> addRow in addSummery) addRow(ProBIDMDI.ContractAmount);
                foreach (NormsQueryDataSet.NormsQueryRow normsRow in ProBIDMDI.dsRpNorms.NormsQuery) normsRow.ContactAmount = Convert.ToDecimal(ProBIDMDI.ContractAmount);
                // The fields are joined in the order labour;lumpsum;machine;material, which
                // differs from the order they are declared in. Each uses decimal.ToString with the
                // current culture.
                ResAmt = amtLabour.ToString() + ";" + amtLumpsum.ToString() + ";" + amtMachine.ToString() + ";" + amtMaterial.ToString();
                ProBIDMDI.DirectCost = Convert.ToDouble(Math.Round(amtDirectCost, 0));
                
            }
            catch (Exception ex)
            {
                ProBIDMDI.iMsgBox("Create Norms Err: " + ex.Message);
            }
            flgBindData = true;

        }
        /// <summary>
        /// Refreshes the percent and contract boxes from values that CalcPercent is called to set,
        /// then opens the Budget dialog modally with the MDI parent as owner. Any exception closes
        /// nothing and shows no message.
        /// </summary>
        protected internal void prjBudget()
        {
            try
            {
                CalcPercent();

                txtPercentage.Text = Math.Round((double)ProBIDMDI.PercentofCurTask, 4).ToString(ProBIDMDI.FormationCode);
                // ContractAmount is rounded to a whole number and then formatted with the shared
                // format string.
                txtCA.Text = ((double)(Math.Round(ProBIDMDI.ContractAmount, 0))).ToString(ProBIDMDI.FormationCode);

                Budget budget = new Budget();

                budget.ShowDialog(this.MdiParent);
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Builds the budget report from the project's BudgetData rows, scaling each row by the
        /// contract amount relative to BudgetNormPerBaseCost. Rows that fail or scale to zero are
        /// left out.
        /// </summary>
        protected internal void CreateBudget()
        {
            try
            {
                String strdesc = "";
                System.Data.DataSet myds;
                // If the config file is missing or has no BudgetNormLabel, the empty catch leaves
                // strdesc empty and the budget is still built.
                try
                {
                    myds = new System.Data.DataSet();
                    XmlReaderSettings settings = new XmlReaderSettings();
                    // DTDs are rejected and no resolver is set, so the reader does not fetch
                    // external entities while loading the config.
                    settings.DtdProcessing = DtdProcessing.Prohibit;
                    settings.XmlResolver = null;
                    using (XmlReader reader = XmlReader.Create(ProBIDMDI.strApplicationPath + "AppConfig.xml", settings))
                    {
                        myds.ReadXml(reader);
                    }
                    // Only the first row of the first table is read.
                    strdesc = myds.Tables[0].Rows[0]["BudgetNormLabel"].ToString();
                    myds = null;
                }
                catch
                {

                }
                BudgetDataSet myBudget = new BudgetDataSet();
                foreach (ProjectDataSet.BudgetDataRow dtrow in ProBIDMDI.dsProject.BudgetData.Rows)
                {
                    try
                    {
                        // The multiple is rounded to a whole number using decimal's default
                        // to-even rounding. For example, Per10Mil 1, contract 25,000,000 and base
                        // 10,000,000 give 2.5, which rounds to 2. A base of 0 throws, and the row
                        // is skipped by the catch.
                        decimal multiple = Math.Round(dtrow.Per10Mil * Convert.ToDecimal(ProBIDMDI.ContractAmount) / Convert.ToDecimal(ProBIDMDI.BudgetNormPerBaseCost));
                        decimal amt;
                        // Only the "admin running" head can scale with Duration, and only when its
                        // Per10Mil differs from the base cost. For example, multiple 2, rate 1000,
                        // depreciation 1 and duration 12 give 24000, not 2000.
                        if (dtrow.Head.ToString().ToLower() == "admin running")
                        {
                            if (Convert.ToDouble(dtrow.Per10Mil) == ProBIDMDI.BudgetNormPerBaseCost)
                            {

                                amt = multiple * dtrow.RatePerCost * dtrow.Depreciation;
                            }
                            else
                            {

                                amt = multiple * dtrow.RatePerCost * dtrow.Depreciation * Convert.ToDecimal(ProBIDMDI.Duration);
                            }
                        }
                        else
                        {

                            amt = multiple * dtrow.RatePerCost * dtrow.Depreciation;
                        }
                        // This is the row's share of the contract in percent. A contract of 0
                        // throws here and the row is skipped.
                        decimal per = amt / Convert.ToDecimal(ProBIDMDI.ContractAmount) * 100;
                        // Rows whose multiple rounds to 0 or less are not added.
                        if (multiple > 0)
                            myBudget.BudgetData.AddBudgetDataRow(dtrow.Id, dtrow.Root,
                            dtrow.SubRoot, dtrow.Head, dtrow.SubHead, dtrow.SubSubHead, dtrow.Description, dtrow.Unit,
                            dtrow.Per10Mil, dtrow.RatePerCost, dtrow.PerMonth, dtrow.RatePerMo, dtrow.Depreciation, amt, per,
                            Convert.ToDecimal(ProBIDMDI.ContractAmount), Convert.ToDecimal(ProBIDMDI.Duration),
                            "", "", strdesc.Trim(), amt, 1, multiple);

                    }
                    catch
                    {

                    }
                }
                ProBIDMDI.dsRpBudget = new BudgetDataSet();
                ProBIDMDI.dsRpBudget = myBudget;
                myBudget.Dispose();
            }
            catch
            {

            }

        }
        /// <summary>
        /// Builds the methodology report from the costliest tasks in the summary report. It takes
        /// the first MethodTOPNPercent percent of Summery rows by Cost and adds one Method row per
        /// norm of each matching task. Any exception ends the method with no message and leaves
        /// dsrpMeth unchanged.
        /// </summary>
        protected internal void CreateMethodology()
        {
            try
            {
                int TOPN = Convert.ToInt32(ProBIDMDI.MethodTOPNPercent);
                string strRef = "?";
                SummeryDataSet dtSummery = new SummeryDataSet();
                // dtSummery refers to the shared summary dataset, so the sort set below also
                // changes that dataset's default view.
                dtSummery = ProBIDMDI.dsRpSummery;
                DataView dv1 = dtSummery.Tables[0].DefaultView;
                dv1.Sort = "Cost Desc";
                int cntrows = 1;
                // Integer division truncates. For example, 15 rows at 30% give 450 / 100 = 4
                // tasks; fewer rows or a small percent can give 0, which adds nothing.
                int cntTOPN = Convert.ToInt32((dtSummery.Summery.Rows.Count * TOPN) / 100);
                //--------------
                MethodDataSet ds = new MethodDataSet();
                int cntBoq = 0; int cntSection = 0;
                int cntNorm = 0;
                // An empty ProjectInfo table throws here and ends the method.
                ProjectDataSet.ProjectInfoRow projectInfoRow = (ProjectDataSet.ProjectInfoRow)ProBIDMDI.dsProject.ProjectInfo.Rows[0];


                foreach (DataRowView drv in dv1)
                {
                    // cntrows starts at 1, so exactly cntTOPN summary rows are visited.
                    if (cntrows > cntTOPN) break;
                    // The task is found by the summary row's MySrNo value; if no task matches, the
                    // row still counts toward the limit.
                    DataRow[] foundrow = ProBIDMDI.dsProject.Boq.Select("MySrNo='" + drv["MySrNo"].ToString().Trim() + "'");
                    if (foundrow.Length > 0)
                    {

                        ProjectDataSet.BoqRow boq = (ProjectDataSet.BoqRow)foundrow[0];
                        string boqid = boq.BoqId.ToString().Trim();
                        cntBoq = cntBoq + 1;
                        double TaskCost = 0;
                        double FinalQty4AP = 0;
                        double amtFuel = 0;
                        double amtLead = 0;
                        double amtLeadHours = 0;
                        // RAQty is used as the divisor here without the guard against values of
                        // zero or less that the norms pass applies.
                        double TaskQty = Convert.ToDouble(boq.RAQty);
                        if (boq.Section.ToString().Trim().ToLower() != strRef)
                        {
                            cntSection = cntSection + 1;//Section Counter
                            strRef = boq.Section.ToString().Trim().ToLower();
                        }

                        DataRow[] drs = ProBIDMDI.dsProject.Norms.Select("BoqId='" + boqid + "'");
                        foreach (DataRow drn in drs)
                        {

                            ProjectDataSet.NormsRow NormsRow = (ProjectDataSet.NormsRow)drn;
                            ProjectDataSet.ResourcesRow ResRow = ProBIDMDI.dsProject.Resources.FindByResId(Convert.ToInt32(NormsRow["ResId"]));
                            // Norms whose resource id has no Resources row are skipped without a
                            // message.
                            if (ResRow != null)
                            {
                                cntNorm = cntNorm + 1;//Norms Row
                                TaskCost = Convert.ToDouble(ResRow.ResRate);
                                FinalQty4AP = Convert.ToDouble(NormsRow.NormsQty.ToString());
                                amtFuel = Convert.ToDouble(ResRow.ResLPH);
                                amtLead = Convert.ToDouble(ResRow.LeadRate);
                                amtLeadHours = Convert.ToDouble(ResRow.Lead);
                                double FinalQty = Convert.ToDouble(FinalQty4AP * Convert.ToDouble(boq.Quantity) / TaskQty);

                                decimal TPRCost = 0;
                                // If reading or setting Predecessors throws, the catch stores an
                                // empty string and TPRCost stays 0 for this norm.
                                try
                                {
                                    if ((object)boq.Predecessors == null)
                                    {
                                        boq.Predecessors = "";
                                    }

                                    decimal pResPeak = 0;
                                    decimal pLph = 0;
                                    decimal pLeadCost = 0;
                                    decimal pLeadHours = 0;
                                    decimal pComm = 0;
                                    decimal pMaint = 0;
                                    decimal pTlic = 0;

                                    pLph = ResRow.ResLPH;
                                    pResPeak = ResRow.ResPeak;
                                    //---------------------------
                                    pLeadCost = ResRow.LeadRate;
                                    pLeadHours = ResRow.Lead;
                                    pComm = ResRow.ResRate * NormsRow.NormsQty;// pComm
                                    pTlic = ProBIDMDI.Fuel * pLph * NormsRow.NormsQty;
                                    pMaint = pLeadCost * NormsRow.NormsQty * pLeadHours;

                                    // This is the same unmarked cost per RAQty batch as tCost in
                                    // the norms pass: rate, fuel and lead.
                                    TPRCost = pComm + pTlic + pMaint;

                                }
                                catch
                                {
                                    boq.Predecessors = "";
                                }

                                // The weather and conclusion columns get fixed placeholder text.
                                // The task's duration is the whole number of days between
                                // StartDate and FinishDate.
                                ds.Method.AddMethodRow(cntNorm, projectInfoRow.PrjName, projectInfoRow.PrjLocation, projectInfoRow.ClientName, projectInfoRow.ClientAddress,
                                projectInfoRow.PrjBrief, Convert.ToInt32(ProBIDMDI.Duration), projectInfoRow.SpecialConditions, projectInfoRow.RiskAnalysis,
                                    "USER TO ADD HERE  site weather", "USER TO ADD HERE Report Conclusion", Convert.ToInt32(boq.FinishDate.Subtract(boq.StartDate).Days), boq.PriceRef, boq.MySrNo, ResRow.ResCat, ResRow.ResRate, ResRow.ResUnit,
                                    ResRow.ResItem, ResRow.Lead, ResRow.ResLPH, cntSection, boq.Section, boq.RAQty, boq.ActivityBrief, boq.PriceDescription,
                                    NormsRow.NormsQty, NormsRow.NormsRemarks, boq.Unit, boq.Quantity.ToString(),
                                    boq.Method, Convert.ToDecimal(FinalQty), boq.Predecessors, boq.StartDate, boq.FinishDate,
                                    ProBIDMDI.MobilizationDuration, "", "", ProBIDMDI.MethodologyHeader, TPRCost, ResRow.ResPeak, 1);

                            }

                        }
                    }
                    // The counter advances once per summary row, whether or not a task was found
                    // for it.
                    cntrows++;
                }
                ProBIDMDI.dsrpMeth = new MethodDataSet();
                ProBIDMDI.dsrpMeth = ds;
                ds.Dispose();
            }


            catch
            {
            }
        }

        /// <summary>
        /// After confirmation, parses txtFormula and rebuilds the current task's norms from other
        /// tasks' norms. Spaces are removed and the text is split on '+'. Each term is "[MySrNo]"
        /// followed by * or / and a number. For every norm of the named task, NormsQty × value /
        /// RAQty (or NormsQty / value / RAQty) is added to a per-resource total. For example,
        /// "[3]*5+[5]/2" with resource 7 at coefficient 4, RAQty 2 in task 3 and coefficient 6,
        /// RAQty 1 in task 5 gives 10 + 3 = 13.
        /// </summary>
        protected internal void EvalFormula()
        {
            if (ProBIDMDI.wContMsgBox("Do you want to Evaluate Formula?") == DialogResult.Yes)
            {
                Hashtable ht = new Hashtable();
                try
                {
                    string strFormula = txtFormula.Text.Replace(" ", "");
                    string[] strSplit;
                    strSplit = strFormula.Split('+');
                    foreach (string strCell in strSplit)
                    {
                        double dblResult = 0;
                        // The operator is the single character right after the last ']'. Any
                        // character other than * or / reaches the default case and throws.
                        string strArithOP = strCell.Substring(strCell.LastIndexOf(']') + 1, 1);
                        // The number is the text after the last occurrence of the operator
                        // character.
                        double dblValue = Convert.ToDouble(strCell.Substring(strCell.LastIndexOf(strArithOP) + 1, strCell.Length - strCell.LastIndexOf(strArithOP) - 1));
                        // The task number is the text between the first character and the last
                        // ']'.
                        int MySrNo = Convert.ToInt32(strCell.Substring(1, strCell.LastIndexOf(']') - 1));
                        DataRow[] boqs = ProBIDMDI.dsProject.Boq.Select("MySrNo='" + MySrNo + "'");
                        DataRow drboq = null;
                        if (boqs.Length > 0)
                        {
                            drboq = (DataRow)boqs[0];
                            DataRow[] norms = ProBIDMDI.dsProject.Norms.Select("BoqId='" + drboq["BoqId"] + "'");
                            foreach (DataRow drNorm in norms)
                            {
                                ProjectDataSet.NormsRow norm = (ProjectDataSet.NormsRow)drNorm;

                                dblResult = 0;
                                // The hashtable keys by ResId, so the same resource reached
                                // through several terms or tasks is summed into one coefficient.
                                if (ht.Contains(norm.ResId))
                                    dblResult = (double)ht[norm.ResId];
                                switch (strArithOP)
                                {
                                    case "*":
                                        dblResult = dblResult + (Convert.ToDouble(norm.NormsQty) * dblValue / Convert.ToDouble(drboq["RAQty"]));
                                        break;
                                    case "/":
                                        dblResult = dblResult + (Convert.ToDouble(norm.NormsQty) / dblValue / Convert.ToDouble(drboq["RAQty"]));
                                        break;
                                    default:
                                        throw new ArgumentException("Formula Error");
                                }
                                if (ht.Contains(norm.ResId))
                                    ht[norm.ResId] = dblResult;
                                else
                                    ht.Add(norm.ResId, dblResult);
                            }
                        }
                        else
                        {
                            // A term naming an MySrNo with no task stops the whole evaluation
                            // before any norm is changed.
                            throw new ArgumentException("There is no task(S)");
                        }
                    }
                    // The target is the task currently selected in the grid. Its existing norms
                    // are removed only after every term has been parsed and totalled.
                    DataRowView drv = (DataRowView)boqDataTableBindingSource.Current;
                    DataRow[] omits = ProBIDMDI.dsProject.Norms.Select("BoqId='" + drv["BoqID"] + "'");
                    if (omits.Length > 0)
                    {
                        foreach (DataRow omit in omits)
                        {
                            ProjectDataSet.NormsRow norm = (ProjectDataSet.NormsRow)omit;
                            // Rows.Remove takes the rows out of the table at once rather than
                            // marking them deleted.
                            ProBIDMDI.dsProject.Norms.Rows.Remove(norm);
                        }
                    }

                    foreach (DictionaryEntry de in ht)
                    {
                        ProjectDataSet.ResourcesRow drres = ProBIDMDI.dsProject.Resources.FindByResId(Convert.ToInt32(de.Key));
                        ProjectDataSet.BoqRow drboq = ProBIDMDI.dsProject.Boq.FindByBoqId(Convert.ToInt32(drv["BoqID"]));
                        // Each resource gets one new norm on the current task with the summed
                        // coefficient and empty remarks.
                        ProBIDMDI.dsProject.Norms.AddNormsRow(drboq, drres, Convert.ToDecimal(de.Value), "");
                    }
                }
                catch
                {
                    // Every failure, including the messages thrown above, is rethrown as a plain
                    // "Formula Error" to the caller, and the refresh below is skipped.
                    throw new ArgumentException("Formula Error");
                }
                // The norms have changed, so the current task's resource list is reloaded and
                // CalculateRA is called.
                CurrentTasksResourcesLoad();
                CalculateRA();
            }
        }


        //================================//
        //        Checker Part            //
        //================================//
        public Boolean CheckQuantities()
        {
            // Checks every task. It stops at the first task with no norms, or with a norm whose
            // Quantity × NormsQty / RAQty is over 60,000,000, then selects grid row MySrNo − 1,
            // shows a message and returns false. An exception in the loop is swallowed, and the
            // method then returns true.
            Boolean retVal = true;
            try
            {
                foreach (ProjectDataSet.BoqRow r in ProBIDMDI.dsProject.Boq.Rows)
                {
                    double TaskQty = Convert.ToDouble(r.RAQty);
                    double ItemQty = Convert.ToDouble(r.Quantity);
                    DataRow[] rows = ProBIDMDI.dsProject.Norms.Select("BOQId='" + r.BoqId.ToString() + "'");
                    if (rows.Length > 0)
                    {
                        foreach (DataRow d in rows)
                        {
                            double Qty = Convert.ToDouble(d["NormsQty"]);
                            // For example, Quantity 1000, coefficient 100000 and RAQty 1 give
                            // 100,000,000, which fails. The values are doubles, so an RAQty of 0
                            // with a positive product gives infinity and also fails.
                            if (((ItemQty * Qty) / TaskQty) > 60000000)
                            {
                                curPosition = r.MySrNo;
                                // Positions are zero-based while MySrNo is used as if one-based,
                                // so this selects the row at MySrNo − 1 in the binding source's
                                // current order.
                                boqDataTableBindingSource.Position = curPosition - 1;
                                ProjectDataSet.ResourcesRow dr = ProBIDMDI.dsProject.Resources.FindByResId(Convert.ToInt32(d["ResID"]));
                                ProBIDMDI.iMsgBox("\n1. Due to MS Project limitation, any calculated value of any Resource cannot " +
                                        " exceed 65,000,000 in a single task.\n\n2. Task No. " + r.MySrNo + " , Resource " + dr.ResItem +
                                        " with a value of " + Convert.ToDecimal(d["NormsQty"]).ToString(ProBIDMDI.FormationCode_Coeff) + " units " + dr.ResUnit + " when calculated exceeded 65,000,000 as per the formula below.\n\n\tTask Table Quantity ÷ Target_Qty " +
                                        " X Assignment Table Coefficient NOT to EXCEED 65,000,000.\n\n3. To rectify this do either of the following methods:\n\nMethod1:\nReduce the “Resource1” coefficient to a lower value, where in the formula is satisfied.\n\nMethod 2:\nSplit the Resource in to two or more similar Resources so as to make each such resource respecting the formula.\n\n[For Example: Reduce “Resource1” to half coefficient and introduce “Resource2” to the balance coefficient value to make your Task costs]\n\nMethod 3:\nIntroduce a similar resource having higher value and reduce the coefficient to a lower value.\n\n\t[For Example: Remove Resource “Lump Sum $1” with coefficient 70,000,000 and introduce Resource “Lump Sum $100” with coefficient 700,000 ]");

                                retVal = false;
                                return retVal;

                            }
                        }
                    }
                    else
                    {
                        curPosition = r.MySrNo;
                        boqDataTableBindingSource.Position = curPosition - 1;
                        ProBIDMDI.iMsgBox("Each Task should have at least one Resource.");
                        retVal = false;
                        return retVal;
                    }
                }

            }
            catch
            {
            }
            return retVal;

        }
        public Boolean CheckQuantities4Task()
        {
            // Applies the same two checks to the task selected in the grid only. A failure is
            // reported through an exception message shown by wMsgBox, and the method returns
            // false. Any other exception, such as no current row, is shown the same way, but the
            // method returns true.
            Boolean retVal = true;
            try
            {

                DataRowView dv = (DataRowView)this.boqDataTableBindingSource.Current;
                ProjectDataSet.BoqRow r = (ProjectDataSet.BoqRow)dv.Row;
                double TaskQty = Convert.ToDouble(r.RAQty);
                double ItemQty = Convert.ToDouble(r.Quantity);
                DataRow[] rows = ProBIDMDI.dsProject.Norms.Select("BOQId='" + r.BoqId.ToString() + "'");
                if (rows.Length > 0)
                {
                    foreach (DataRow d in rows)
                    {
                        double Qty = Convert.ToDouble(d["NormsQty"]);
                        // The limit and the arithmetic are the same as in CheckQuantities:
                        // Quantity × NormsQty / RAQty must not be over 60,000,000.
                        if (((ItemQty * Qty) / TaskQty) > 60000000)
                        {
                            retVal = false;
                            throw new ArgumentException("Task Quantity x Assignment Coefficient  ÷ Target Qty < 60,000,000.");
                        }
                    }
                }
                else
                {
                    retVal = false;
                    throw new ArgumentException("Atleast one coefficient required.");
                }
            }
            catch (Exception ex)
            {
                ProBIDMDI.wMsgBox(ex.Message);
            }
            return retVal;
        }
       
    }
}
