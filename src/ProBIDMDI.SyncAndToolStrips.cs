/*
 * Drives MS Project through COM interop, both to lay out report views and to copy a schedule back
 * into the project DataSet, and also holds the shared message-box helpers, toolbar toggles and
 * menu handlers. Both sync methods follow one path: end every running WinProj process, start a new
 * instance into objMSP, open the .mpp file, apply Gantt Chart with the Entry table, write task
 * durations, dates and predecessors into Boq rows, then copy peak units from GetPeakUnits into
 * Resources rows and refresh the Analyzer. Both run on a BackgroundWorker and report progress as
 * they go. The menu handlers act only when UserLoginCk is true and branch on the active MDI
 * child's Name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Management;
using System.Reflection;
using System.Xml.Serialization;
using System.Diagnostics;

namespace ProBIDplus
{
    public partial class ProBIDMDI : Form
    {
        /// <summary>
        /// Applies five views in turn and gives each one the same TimescaleEdit argument list, so a
        /// timescale change has to be repeated in all five calls. Only Gantt Chart and Resource
        /// Usage get a page header, each set while that view is active, built as ProjName, a line
        /// break and a title. The view names keep their &amp; markers as written. Resource Graph is
        /// still the active view when the method returns.
        /// </summary>
        private void FormatReourceSheet()
        {
            objMSP.ViewApply("&Gantt Chart", MissingValue, MissingValue);
            objMSP.FilePageSetupHeader(System.Reflection.Missing.Value, MSProject.PjAlignment.pjCenter, ProjName + "\nMonthly Schedule");
            objMSP.TimescaleEdit(0, 255,
		        60,35,
                System.Reflection.Missing.Value,System.Reflection.Missing.Value,
		        1,
                        1,
                        System.Reflection.Missing.Value,System.Reflection.Missing.Value, 
                        System.Reflection.Missing.Value,
                        true,true,
                        System.Reflection.Missing.Value,System.Reflection.Missing.Value,
                        System.Reflection.Missing.Value,System.Reflection.Missing.Value,
                        System.Reflection.Missing.Value,System.Reflection.Missing.Value,
                        System.Reflection.Missing.Value,1);
            // Runs while Gantt Chart is the active view, so it edits bar style "1" of that view.
            objMSP.GanttBarStyleEdit("1", System.Reflection.Missing.Value, System.Reflection.Missing.Value, 9, 0, 1, 
		        System.Reflection.Missing.Value, 8, 5, 9, 0, 1, System.Reflection.Missing.Value, System.Reflection.Missing.Value, 
                System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, 
                System.Reflection.Missing.Value, "Finish", System.Reflection.Missing.Value );            

            #region commentedresoursesheet
            //#Resource Requirement - By Usage
            objMSP.ViewApply("Resource &Usage", MissingValue, MissingValue);
            objMSP.TimescaleEdit(0, 255,
                60, 35,
                System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                1,
                        1,
                        System.Reflection.Missing.Value, System.Reflection.Missing.Value, 
                        System.Reflection.Missing.Value,
                        true, true,
                        System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                        System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                        System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                        System.Reflection.Missing.Value, 1);
            // The same header pattern as the Gantt Chart: the project name on the first line and
            // the title on the second.
            objMSP.FilePageSetupHeader(System.Reflection.Missing.Value,
                        MSProject.PjAlignment.pjCenter, ProjName + "\nMonthly Requirement Of Resources");
            objMSP.ViewApply("Tas&k Usage", MissingValue, MissingValue);
            objMSP.TimescaleEdit(0, 255,
                60, 35,
                System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                1,
                        1,
                        System.Reflection.Missing.Value, System.Reflection.Missing.Value, 
                        System.Reflection.Missing.Value,
                        true, true,
                        System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                        System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                        System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                        System.Reflection.Missing.Value, 1);

            // Tracking Gantt and Resource Graph get the timescale only and no header.
            objMSP.ViewApply("Tracking Ga&ntt", MissingValue, MissingValue);
            objMSP.TimescaleEdit(0, 255,
                60, 35,
                System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                1,
                          1,
                          System.Reflection.Missing.Value, System.Reflection.Missing.Value, 
                          System.Reflection.Missing.Value, 
                          true, true,
                          System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                          System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                          System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                          System.Reflection.Missing.Value, 1);
            objMSP.ViewApply("Resource Gr&aph", MissingValue, MissingValue);
            objMSP.TimescaleEdit(0, 255,
                60, 35,
                System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                1,
                          1,
                          System.Reflection.Missing.Value, System.Reflection.Missing.Value, 
                          System.Reflection.Missing.Value, 
                          true, true,
                          System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                          System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                          System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                          System.Reflection.Missing.Value, 1);
            #endregion
        }


        #region "OldSyncCode"
        /// <summary>
        /// Reads the schedule back by selecting cells in the Entry table rather than reading task
        /// objects. It assumes sheet rows match the Boq rows sorted by MySrNo, plus one extra row
        /// before each new section. Any exception, including a failed cast or date parse, ends the
        /// whole method through the outer empty catch, with no message.
        /// </summary>
        private void SyncMSProject_Old(string path, BackgroundWorker worker, DoWorkEventArgs e)
        {
            try
            {
                worker.ReportProgress(10);

                // Missing.Value fills every optional COM argument the calls below leave at its
                // default.
                object MyName = System.Reflection.Missing.Value;
                // Throws InvalidCastException unless the active child is an Analyzer; the outer
                // catch then ends the sync silently.
                Analyzer objA = (Analyzer)ActiveMdiChild;
                // Ends every running WinProj process, with any unsaved work in it, before starting
                // a fresh instance.
                System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcessesByName("WinProj");
                foreach (Process p in processes)
                {
                    p.Kill();
                }

                objMSP = new MSProject.ApplicationClass();

                // Saves and closes anything the new instance has open; a failure here is ignored.
                try { objMSP.FileCloseAll(MSProject.PjSaveType.pjSave); }
                catch { }
                // The .mpp path is SavePath with its extension replaced, e.g. "Road.prj" becomes
                // "Road.mpp". With no '.' in SavePath, LastIndexOf gives -1, Substring throws and
                // the outer catch ends the sync.
                SyncMSPPath = SavePath.Substring(0, SavePath.LastIndexOf('.')) + ".mpp";
                worker.ReportProgress(15);

                objMSP.FileOpen(SyncMSPPath, false, MyName, MyName, MyName, MyName,
                    MyName, MyName, MyName, MyName, MyName, MSProject.PjPoolOpen.pjPoolReadWrite, MyName,
                    MyName, MyName, MyName);
                worker.ReportProgress(18);
                objMSP.OptionsView(MyName, 1, MyName, MyName, MyName, MyName, MyName,
                    MyName, MyName, MyName, MyName, MyName, MyName, MyName, MyName, MyName,
                    MyName, MyName, MyName, MyName);

                objMSP.ViewApply("Gantt Chart", MyName, MyName);
                objMSP.TableApply("Entry");

                worker.ReportProgress(20);
                short i = 5;
                GC.Collect();
                // Expanding all subtasks keeps every task on its own row, so the row index i below
                // lines up with the Boq order.
                objMSP.SelectTaskColumn("Name");
                objMSP.OutlineShowSubTasks();

                // "?" only marks "no section yet", so the first row always counts as a section
                // change.
                string LastSec = "?";

                worker.ReportProgress(22);

                // Progress runs 22 + cntr*100/cnt/2 in integer arithmetic. With cnt = 40 and cntr
                // = 10: 1000/40 = 25, /2 = 12, so 34 is reported, and the last row reports 72.
                int cntr = 0, cnt = dsProject.Tables[0].Rows.Count;
                DataView DefaultView = dsProject.Boq.DefaultView;
                DefaultView.Sort = "MySrNo";
                foreach (DataRowView rwv in DefaultView)
                {
                    ProjectDataSet.BoqRow row = (ProjectDataSet.BoqRow)rwv.Row;
                    cntr++;
                    Int16 cnt1 = Convert.ToInt16((cntr * 100) / cnt / 2);
                    worker.ReportProgress(22 + cnt1);
                    string Sec = row["Section"].ToString().ToUpper().Trim();
                    if (Sec == null || Sec == "") Sec = "Blank Section";
                    // Each section change moves i one extra row. With i = 5 at the start, the
                    // first Boq row is read from row 6, and a row that starts a new section skips
                    // one more.
                    if (Sec != LastSec) { i++; LastSec = Sec; }
                    try
                    {
                        // Selecting a field whose column is not in the table throws. The catch
                        // adds that column to the Entry table, reapplies the table and selects
                        // again. The same pattern repeats for Predecessors, Start and Finish.
                        objMSP.SelectTaskField(i, "Duration");
                    }
                    catch
                    {
                        objMSP.SelectTaskColumn("Name");
                        objMSP.TableEdit("&Entry", true,
                        MyName, MyName, "",
                        "", "Duration", "",
                        10, 2, true,
                        true, 255,
                        1, 1, 1,
                        MyName, MyName);
                        objMSP.TableApply("&Entry");

                        objMSP.SelectTaskField(i, "Duration");
                    }
                    double i1 = 0;
                    try
                    {
                        // Duration text has "d" and "?" removed before parsing, e.g. "12d?"
                        // becomes 12. Text that still won't parse leaves i1 at 0.
                        i1 = Convert.ToDouble(objMSP.ActiveCell.Text.Replace("d", "").Replace("?", "").Trim());
                    }
                    catch { }
                    // Math.Round rounds halves to even, so 2.5 days is stored as 2.
                    row["Duration"] = Convert.ToInt32(Math.Round(i1, 0));

                    try
                    {
                        objMSP.SelectTaskField(i, "Predecessors");
                    }
                    catch
                    {
                        objMSP.SelectTaskColumn("Name");
                        objMSP.TableEdit("&Entry", true,
                        MyName, MyName, "",
                        "", "Predecessors", "",
                        10, 2, true,
                        true, 255,
                        1, 1, 1,
                        MyName, MyName);
                        objMSP.TableApply("&Entry");

                        objMSP.SelectTaskField(i, "Predecessors");
                    }

                    // Predecessors are copied as the cell text, exactly as the sheet shows it.
                    row["Predecessors"] = objMSP.ActiveCell.Text;

                    string DateOrder = objMSP.DateOrder.ToString();
                    char DateSeparator = Convert.ToChar(objMSP.DateSeparator);

                    try
                    {
                        objMSP.SelectTaskField(i, "Start");
                    }
                    catch
                    {
                        objMSP.SelectTaskColumn("Name");
                        objMSP.TableEdit("&Entry", true,
                            MyName, MyName, "",
                            "", "Start", "",
                            10, 2, true,
                            true, 255,
                            1, 1, 1,
                            MyName, MyName);
                        objMSP.TableApply("&Entry");

                        objMSP.SelectTaskField(i, "Start");
                    }
                    string dt = objMSP.ActiveCell.Text;

                    // Convert.ToDateTime parses with the current culture. A date it cannot parse
                    // throws, and the outer catch ends the sync.
                    row["StartDate"] = Convert.ToDateTime(dt);

                    try
                    {
                        objMSP.SelectTaskField(i, "Finish");
                    }
                    catch
                    {
                        objMSP.SelectTaskColumn("Name");
                        objMSP.TableEdit("&Entry", true,
                         MyName, MyName, "",
                         "", "Finish", "",
                         10, 2, true,
                         true, 255,
                         1, 1, 1,
                         MyName, MyName);
                        objMSP.TableApply("&Entry");

                        objMSP.SelectTaskField(i, "Finish");
                    }
                    dt = objMSP.ActiveCell.Text;
                    
                    GC.Collect();
                    row["FinishDate"] = Convert.ToDateTime(dt);
                    // Moves to the next sheet row for the next Boq row in the same section.
                    i++;
                }
                
                try
                {
                    try
                    {
                        // The returned text is split on ';' into entries and each entry on '#'
                        // into a resource name and a peak value.
                        string PkU = GetPeakUnits(ref objMSP);
                        string[] PkUnt = PkU.Split(';');
                        cntr = 0; cnt = PkUnt.Length;
                        foreach (string RU in PkUnt)
                        {
                            try
                            {
                                cntr++;
                                // Progress is 68 plus half the percentage done, capped at 99. With
                                // 10 entries, the 5th gives 68 + 500/10/2 = 93.
                                int v = (68 + Convert.ToInt16((cntr * 100) / cnt / 2));
                                if (v >= 99) worker.ReportProgress(99); else worker.ReportProgress(v);
                                string[] RUU = RU.Split('#');
                                GC.Collect();
                                // The name is compared as the export wrote it, with commas as
                                // spaces and trimmed. Only the first matching resource is updated.
                                DataRow[] RUrw = dsProject.Resources.Select().Where(r => MspResourceName(r["ResItem"].ToString()) == RUU[0].Trim()).ToArray();
                                if (RUrw.Length > 0)
                                {
                                    ProjectDataSet.ResourcesRow resrow = (ProjectDataSet.ResourcesRow)RUrw[0];
                                    // The peak is parsed as a double in the current culture, then
                                    // stored as a decimal. An entry with no '#' or a bad number is
                                    // skipped by the inner catch.
                                    resrow.ResPeak = Convert.ToDecimal(Convert.ToDouble(RUU[1]));
                                }
                            }
                            catch { }
                        }
                        iMsgBox("Your project has been synchronised from MS Project");
                        try
                        {
                            GC.Collect();
                            objAnalyzer.RefreshControls();
                            objAnalyzer.CurrentTasksResourcesLoad();
                            objMDI.DisableAnalyzer();
                            try
                            {
                                // Reselects the tree node keyed by the Analyzer's curPosition.
                                // When Find returns no node, indexing [0] throws and the catch
                                // leaves the selection as it is.
                                objAnalyzer.tvBOQTree.SelectedNode = objAnalyzer.tvBOQTree.Nodes.Find(objA.curPosition.ToString(), true)[0];
                            }
                            catch
                            {
                                GC.Collect();
                            }
                        }
                        catch { GC.Collect(); }
                    }
                    catch
                    {
                        // Reached when GetPeakUnits or anything else in the peak-units block
                        // throws. Errors inside the refresh block are caught without a message.
                        iMsgBox("1. Remote server busy ! \n2. Do either of the following to solve \n    a) Retry the Command \n    b) Close the ProBID+ project and reopen and press your command");
                    }
                }
                finally
                {
                    // The finally block reports 100 even when the peak-units step failed.
                    worker.ReportProgress(100);
                }

                // Marks every change made above as unchanged, so the synced values are treated as
                // the baseline.
                dsProject.AcceptChanges();
                isPrjSynchronized = true;
                // Saves the .mpp and closes the instance; objMSP is cleared after this.
                objMSP.Quit(MSProject.PjSaveType.pjSave);
                objMSP = null;
                worker.ReportProgress(100);
                GC.Collect();


                DataSet dsConfig = new DataSet();
                dsConfig.ReadXml(strApplicationPath + @"AppConfig.xml");

                // The Misc row with MId 41 controls the "from MS Project" menu item. If no such
                // row exists, one is added with "S" and the item is enabled. An existing row
                // enables it only when its Constant is "s" in either case, and otherwise the
                // item's state is left as it is.
                DataRow[] rows = dsProject.Misc.Select("MId='41'");
                if (rows.Length < 1)
                {
                    dsProject.Misc.AddMiscRow(41, "S", 0);
                    fromMSProjectToolStripMenuItem.Enabled = true;
                }
                else
                {
                    if (rows[0]["Constant"].ToString().ToLower() == "s")
                    {
                        fromMSProjectToolStripMenuItem.Enabled = true;
                    }
                }

                dsConfig = null;
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Reads each task object directly and matches it to its Boq row by the BoqId held in the
        /// task's Number11 field. Expects SyncMSPPath to be set already, because it is not derived
        /// here. Every DataSet and UI change is marshalled to the window's thread with Invoke.
        /// </summary>
        private void SyncMSProject(string path, BackgroundWorker worker, DoWorkEventArgs e)
        {
            // The final catch rethrows, so an exception leaves the method and BackgroundWorker
            // hands it on through RunWorkerCompletedEventArgs.Error.
            try
            {
                worker.ReportProgress(10);

                object MyName = System.Reflection.Missing.Value;
                Analyzer objA = (Analyzer)ActiveMdiChild;
                System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcessesByName("WinProj");
                foreach (Process p in processes)
                {
                    p.Kill();
                }

                objMSP = new MSProject.ApplicationClass();

                try { objMSP.FileCloseAll(MSProject.PjSaveType.pjSave); }
                catch { }

                worker.ReportProgress(5);

                // Opens the file with a read-write resource pool; a missing file throws out of the
                // method.
                objMSP.FileOpen(SyncMSPPath, false, MyName, MyName, MyName, MyName,
                    MyName, MyName, MyName, MyName, MyName, MSProject.PjPoolOpen.pjPoolReadWrite, MyName,
                    MyName, MyName, MyName);


                worker.ReportProgress(8);
                objMSP.OptionsView(MyName, 1, MyName, MyName, MyName, MyName, MyName,
                    MyName, MyName, MyName, MyName, MyName, MyName, MyName, MyName, MyName,
                    MyName, MyName, MyName, MyName);

                objMSP.ViewApply("Gantt Chart", MyName, MyName);
                objMSP.TableApply("Entry");

                worker.ReportProgress(10);

                // Each task advances progress by Tasks.Count/40 in decimal, starting from 20 and
                // capped at 55. With 40 tasks the step is 1: the first task reports 22, and from
                // the 35th on the report stays at 55.
                decimal cnt0 = Convert.ToDecimal(objMSP.ActiveProject.Tasks.Count) / 40;
                GC.Collect();
                decimal cntr = 20 + cnt0;
                // A task whose fields throw on read, such as an empty entry, is skipped by the
                // inner catch and the loop goes on.
                foreach (MSProject.Task objTask in objMSP.ActiveProject.Tasks)
                {
                    try
                    {
                        cntr += cnt0;
                        if (cntr > 55) cntr = 55;
                        worker.ReportProgress(Convert.ToInt32(cntr));

                        // Number11 is a double in the interop, so it is converted to an int key. A
                        // task with no matching BoqId gives null and changes no Boq row.
                        ProjectDataSet.BoqRow row = dsProject.Boq.FindByBoqId(Convert.ToInt32(objTask.Number11));
                        if (row != null)
                        {
                            // The rows feed the Analyzer's grid, so they are written on the window's thread.
                            // Interop Duration is in minutes, and 480 minutes is one 8-hour day.
                            // For example, 2400 / 480 = 5 days. Convert.ToInt32 rounds halves to
                            // even.
                            Invoke((MethodInvoker)delegate
                            {
                                row.Duration = Convert.ToInt32(Convert.ToDouble(objTask.Duration) / 480);
                                row.StartDate = Convert.ToDateTime(objTask.Start);
                                row.FinishDate = Convert.ToDateTime(objTask.Finish);
                                row.Predecessors = objTask.Predecessors;
                            });
                        }

                        foreach (MSProject.Assignment objAssignment in objTask.Assignments)
                        {
                            object objwork = objAssignment.Work;
                            object objst = objAssignment.Start;
                            object objend = objAssignment.Finish;
                        }
                    }
                    catch { }
                }

                // Run on the window's thread, like the row writes, so the accepted state matches
                // what the Analyzer grid has shown.
                Invoke((MethodInvoker)delegate { dsProject.Boq.AcceptChanges(); });
                worker.ReportProgress(60);
                try
                {
                    string PkU = GetPeakUnits(ref objMSP);
                    string[] PkUnt = PkU.Split(';');
                    // The length is divided as an int before it becomes a decimal, so fewer than
                    // 30 entries give a step of 0 and progress stays at 60. With 90 entries the
                    // step is 3, the first entry reports 63, and the cap is 95.
                    cnt0 = PkUnt.Length/30;
                    cntr = 60 + cnt0;
                    foreach (string RU in PkUnt)
                    {
                        try
                        {
                            cntr += cnt0;
                            if (cntr > 95) cntr = 95;
                            worker.ReportProgress(Convert.ToInt32(cntr));
                            string[] RUU = RU.Split('#');
                            GC.Collect();
                            // Resources are matched by name as the export wrote it, through
                            // MspResourceName on ResItem, against the trimmed name part. Only the
                            // first match is updated.
                            DataRow[] RUrw = dsProject.Resources.Select().Where(r => MspResourceName(r["ResItem"].ToString()) == RUU[0].Trim()).ToArray();
                            if (RUrw.Length > 0)
                            {
                                ProjectDataSet.ResourcesRow resrow = (ProjectDataSet.ResourcesRow)RUrw[0];
                                Invoke((MethodInvoker)delegate { resrow.ResPeak = Convert.ToDecimal(Convert.ToDouble(RUU[1])); });
                            }
                        }
                        catch { }
                    }
                }
                catch { }
                // The message, the Analyzer refresh and the reselection of the tree node all run
                // on the window's thread. The message box blocks this worker until the user closes
                // it.
                Invoke((MethodInvoker)delegate
                {
                    iMsgBox("Your project has been synchronised from MS Project");
                    objAnalyzer.RefreshControls();
                    objAnalyzer.CurrentTasksResourcesLoad();
                    objMDI.DisableAnalyzer();
                    try
                    {
                        objAnalyzer.tvBOQTree.SelectedNode = objAnalyzer.tvBOQTree.Nodes.Find(objA.curPosition.ToString(), true)[0];
                    }
                    catch
                    {
                        GC.Collect();
                    }
                });

                worker.ReportProgress(100);
            }
            catch { throw; }
        }

        /// <summary>
        /// All of these helpers show a box captioned with the ProductName setting and differ only
        /// in their buttons and icon. The OK-only boxes return DialogResult.OK. The Yes/No and
        /// OK/Cancel ones return the button the caller should test.
        /// </summary>
        public static DialogResult iMsgBox(string Text)
        {
            return MessageBox.Show(Text, Properties.Settings.Default.ProductName,
                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static DialogResult eMsgBox(string Text)
        {
            return MessageBox.Show(Text, Properties.Settings.Default.ProductName,
                          MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult wMsgBox(string Text)
        {
            return MessageBox.Show(Text, Properties.Settings.Default.ProductName,
                         MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// A warning that asks to continue: the caller tests for DialogResult.Yes or No.
        /// </summary>
        public static DialogResult wContMsgBox(string Text)
        {
            return MessageBox.Show(Text, Properties.Settings.Default.ProductName,
                         MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
        }

        public static DialogResult wContMsgBoxOkCancel(string Text)
        {
            return MessageBox.Show(Text, Properties.Settings.Default.ProductName,
                         MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
        }

        public static DialogResult eContMsgBox(string Text)
        {
            return MessageBox.Show(Text, Properties.Settings.Default.ProductName,
                         MessageBoxButtons.YesNo, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Shows the same box as eMsgBox: OK button and Error icon.
        /// </summary>
        public static DialogResult CrMsgBox(string Text)
        {
            return MessageBox.Show(Text, Properties.Settings.Default.ProductName,
                          MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult qMsgBox(string Text)
        {
            return MessageBox.Show(Text, Properties.Settings.Default.ProductName,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static DialogResult qMsgBoxOKCancel(string Text)
        {
            return MessageBox.Show(Text, Properties.Settings.Default.ProductName,
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Does nothing when the login check passes; otherwise it shows the dongle message.
        /// </summary>
        public void createProject()
        {
            if (UserLoginCk == true)
            {
            }
            else
            { iMsgBox("Dongle Missing or Invalid Dongle"); }
        }

        #region "ToolStrips"

        /// <summary>
        /// Shows the File toolbar when the menu item is checked and hides it when it is not.
        /// </summary>
        private void standardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tsFile.Visible = standardToolStripMenuItem.Checked;
        }

        private void navigatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tsNavigator.Visible = navigatorToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Visibility follows reportsToolStripMenuItem, not tsmiReports.
        /// </summary>
        private void tsmiReports_Click(object sender, EventArgs e)
        {
            tsReports.Visible = reportsToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Checked shows the move grips on all four toolbars and unchecked hides them. The status
        /// strip follows the same flag, and it is set after the try, so it changes even when a grip
        /// change has failed.
        /// </summary>
        private void tsmiLockToolBars_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (tsmiLockToolBars.Checked)
                {
                    tsNavigator.GripStyle = ToolStripGripStyle.Visible;
                    tsFile.GripStyle = ToolStripGripStyle.Visible;
                    tsReports.GripStyle = ToolStripGripStyle.Visible;
                    tsProjects.GripStyle = ToolStripGripStyle.Visible;
                }
                else
                {
                    tsNavigator.GripStyle = ToolStripGripStyle.Hidden;
                    tsFile.GripStyle = ToolStripGripStyle.Hidden;
                    tsReports.GripStyle = ToolStripGripStyle.Hidden;
                    tsProjects.GripStyle = ToolStripGripStyle.Hidden;
                }
            }
            catch (Exception ex) { iMsgBox(ex.Message); }
            statusStrip.Visible = tsmiLockToolBars.Checked;
        }
        #endregion

        #region "ToolStripButtonEventHandlers"
        private void StatusBarToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// An exception raised during the click is shown as a warning with its message; the other
        /// three move buttons below work the same way.
        /// </summary>
        private void bnMoveFirst_Click(object sender, EventArgs e)
        {
            try
            {
                bnMoveFirst.PerformClick();
            }
            catch (Exception ex)
            {
                wMsgBox(ex.Message);
            }
        }

        private void bnMovePrevious_Click(object sender, EventArgs e)
        {
            try
            {
                bnMovePrevious.PerformClick();
            }
            catch (Exception ex)
            {
                wMsgBox(ex.Message);
            }
        }

        private void bnMoveNext_Click(object sender, EventArgs e)
        {
            try
            {
                bnMoveNext.PerformClick();
            }
            catch (Exception ex)
            {
                wMsgBox(ex.Message);
            }
           
        }

        private void bnMoveLast_Click(object sender, EventArgs e)
        {
            try
            {
                bnMoveLast.PerformClick();
            }
            catch (Exception ex)
            {
                wMsgBox(ex.Message);
            }
        }
        #endregion

        #region "AnalyzerEventHandlers"

        /// <summary>
        /// With no active MDI child, ActiveMdiChild.Name throws and the empty catch ignores the
        /// click. In an Analyzer the click moves focus to its serial-number box.
        /// </summary>
        private void boqTasksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserLoginCk == true)
            {
                try
                {
                    switch (ActiveMdiChild.Name)
                    {
                        case "Analyzer":
                            Analyzer objA = (Analyzer)ActiveMdiChild;
                            objA.txtSrNo.Focus();
                            break;
                        default:
                            break;
                    }
                }
                catch { }
            }
            else
            { iMsgBox("Dongle Missing or Invalid Dongle"); }
        }
        
        /// <summary>
        /// Saves only when the active child is an Analyzer; any error during the save is ignored
        /// without a message.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserLoginCk == true)
            {
                try
                {
                    switch (ActiveMdiChild.Name)
                    {
                        case "Analyzer":
                            Analyzer objA = (Analyzer)ActiveMdiChild;
                            objA.SaveProject();
                            break;
                        default:
                            break;
                    }
                }
                catch { }
            }
            else
            { iMsgBox("Dongle Missing or Invalid Dongle"); }
        }


        /// <summary>
        /// Opens a new, non-modal LeadCalculator only from an Analyzer. Errors here, including
        /// having no active child, are shown as a message rather than ignored.
        /// </summary>
        private void leadCalculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserLoginCk == true)
            {
                try
                {
                    Form f = ActiveMdiChild;
                    switch (f.Name)
                    {
                        case "Analyzer":
                            LeadCalculator objLC = new LeadCalculator();
                            objLC.Show();
                            break;
                        case "Compose":

                            break;
                        default:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    iMsgBox(ex.Message);
                }
            }
            else
            { iMsgBox("Dongle Missing or Invalid Dongle"); }
        }
        
        
        /// <summary>
        /// Uses the shared objAnalyzer field rather than the active child, once the active child's
        /// name has been checked.
        /// </summary>
        private void normsQuantityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserLoginCk == true)
            {
                try
                {
                    switch (ActiveMdiChild.Name)
                    {
                        case "Analyzer":
                            objAnalyzer.dgNorms.Focus();
                            if (objAnalyzer.dgNorms.SelectedCells.Count > 0)
                            {
                                // Moves the current cell to column 2 of the first selected cell's
                                // row and opens the editor. BeginEdit(false) leaves the existing
                                // text unselected.
                                int Rw = objAnalyzer.dgNorms.SelectedCells[0].RowIndex;
                                objAnalyzer.dgNorms.SelectedCells[0].Selected = false;
                                objAnalyzer.dgNorms.CurrentCell = objAnalyzer.dgNorms.Rows[Rw].Cells[2];
                                objAnalyzer.dgNorms.BeginEdit(false);
                            }
                            break;
                        default:
                            break;
                    }
                }
                catch { }
            }
            else
            { iMsgBox("Dongle Missing or Invalid Dongle"); }
        }

        private void budgetToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the norms search of the active Analyzer; errors are ignored without a message.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (UserLoginCk == true)
            {
                try
                {
                    Form f = ActiveMdiChild;
                    switch (f.Name)
                    {
                        case "Analyzer":
                            Analyzer objA = (Analyzer)ActiveMdiChild;
                            objA.SearchNorms();
                            break;
                        case "Compose":
                            break;
                        default:
                            break;
                    }

                }
                catch { }
            }
            else
            { iMsgBox("Dongle Missing or Invalid Dongle"); }
        }

        private void optionsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (UserLoginCk == true)
            {
                try
                {
                    Form f = ActiveMdiChild;
                    switch (f.Name)
                    {
                        case "Analyzer":
                            // The Options dialog is modal and owned by the active child.
                            // CalculateRA and CalcPercent run again only after it closes.
                            Options objOp = new Options();
                            if (ActiveMdiChild == null)
                                objOp.ShowDialog(this);
                            else
                                objOp.ShowDialog(ActiveMdiChild);
                            Analyzer objA = (Analyzer)ActiveMdiChild;
                            objA.CalculateRA();
                            objA.CalcPercent();

                            break;
                        case "Compose":
                            break;
                        default:
                            break;
                    }
                }
                catch { }
            }
            else
            { iMsgBox("Dongle Missing or Invalid Dongle"); }
        }
        #endregion

        #region "SpecifiReportChecks"
        /// <summary>
        /// Has no catch, so exceptions reach the caller. With no active child, f.Name throws. Any
        /// form not named "Analyzer" is cast to Compose, which throws InvalidCastException if it is
        /// not one.
        /// </summary>
        private void rptSummaryCost()
        {
            Form f = ActiveMdiChild;
            switch (f.Name)
            {
                case "Analyzer":
                    Analyzer objAnalyzer = (Analyzer)f;
                    // Recalculates the percentages and rebuilds the norms query before the report
                    // form is shown.
                    objAnalyzer.CalcPercent();
                    objAnalyzer.CreateNormsQry();
                    frmRpNormsQuarry objfrm = new frmRpNormsQuarry();
                    objfrm.Show();
                    break;
                default:
                    Compose objCompose = (Compose)f;
                    break;
            }
        }

        private void rptSummaryBill()
        {
            Form f = ActiveMdiChild;
            switch (f.Name)
            {
                case "Analyzer":
                    Analyzer objAnalyzer = (Analyzer)f;
                    // Recalculates before the summary form is opened; objAnalyzer here is a local
                    // that hides the shared field.
                    objAnalyzer.CalculateRA();
                    frmRpSum object_form_rpSum = new frmRpSum();
                    object_form_rpSum.Show();
                    objAnalyzer = null;

                    break;
                default:
                    Compose objCompose = (Compose)f;
                    break;
            }
        }

        /// <summary>
        /// Unlike the two methods above, this one assigns the shared objAnalyzer or objCompose
        /// field, so that field keeps the active child after the call.
        /// </summary>
        private void rptTenderPriceSuggestion()
        {
            Form f = ActiveMdiChild;
            switch (f.Name)
            {
                case "Analyzer":
                    objAnalyzer = (Analyzer)f;
                    objAnalyzer.CalculateRA();
                    // Runs only after CalculateRA has finished on the shared objAnalyzer.
                    tenderpricerecommendation();
                    break;
                default:
                    objCompose = (Compose)f;
                    break;
            }
        }
        #endregion
    }
}
