/*
 * Handles the main window's tool, report, admin, help and tree-sort menu items; most first check
 * UserLoginCk and otherwise only show the "Dongle Missing or Invalid Dongle" message. Tool items
 * act only when the active MDI child is named "Analyzer", and their "Compose" cases do nothing.
 * They start an external program from strApplicationPath, open a modal dialog, or call a method on
 * that Analyzer form. The report items share flgRp_gen, flgProgress and strNameRp_gen as a busy
 * guard, so one report runs at a time. Admin items require the Password dialog to return Yes, and
 * on the "lan" version the refresh and sort items merge Resources, Norms and Boq rows from SQL
 * Server into dsMaster.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace ProBIDplus
{
    public partial class ProBIDMDI : System.Windows.Forms.Form
    {
        /// <summary>
        /// Toggles the external cou.exe tool. Every running process named "cou" is ended first, and
        /// then the check state of unitConverterToolStripMenuItem2 picks the branch. Unchecked
        /// starts a new instance and checks the item; checked only unchecks it, so the second click
        /// leaves the tool closed. Any exception is swallowed, including the NullReferenceException
        /// raised when no MDI child is active, so the click then does nothing.
        /// </summary>
        private void unitConverterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With the login check false, nothing below runs; only the message is shown.
            if (UserLoginCk)
            {
                try
                {
                    Form ActiveFormName = this.ActiveMdiChild;

                    switch (ActiveFormName.Name)
                    {
                        case "Analyzer":
                            // GetProcessesByName takes the process name without the ".exe"
                            // extension and returns an empty array when none are running, so the
                            // loop is then skipped.
                            System.Diagnostics.Process[] processCollection = System.Diagnostics.Process.GetProcessesByName("cou");
                            foreach (System.Diagnostics.Process p in processCollection)
                            {
                                p.Kill();
                            }
                            // The kill above already ran, so the checked branch needs no stop step
                            // of its own. Clearing the check is all that remains.
                            if (!unitConverterToolStripMenuItem2.Checked)
                            {
                                System.Diagnostics.Process cou = new System.Diagnostics.Process();

                                // strApplicationPath is joined to the file name with no separator,
                                // so it must already end with one for the path to resolve.
                                cou = System.Diagnostics.Process.Start(ProBIDMDI.strApplicationPath + "cou.exe");
                                unitConverterToolStripMenuItem2.Checked = true;
                            }
                            else
                            {   //running
                                unitConverterToolStripMenuItem2.Checked = false;
                            }
                            break;

                        case "Compose":
                            break;
                    }
                }
                catch
                {
                }
            }
            else
            {
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }

        /// <summary>
        /// Toggles a read-only view of "Steel Manual Book.xls" in Excel, like the unit converter.
        /// Every process named "Excel" is ended first, including Excel windows that were opened
        /// outside this program. Unchecked opens the workbook through Office interop and checks the
        /// item; checked only unchecks it. Any error, such as a missing file or missing Excel, is
        /// swallowed.
        /// </summary>
        private void steelTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserLoginCk)
            {
                try
                {
                    Form ActiveFormName = this.ActiveMdiChild;

                    switch (ActiveFormName.Name)
                    {
                        case "Analyzer":
                            System.Diagnostics.Process[] processCollection = System.Diagnostics.Process.GetProcessesByName("Excel");
                            foreach (System.Diagnostics.Process p in processCollection)
                            {
                                p.Kill();
                            }

                            if (!steelTableToolStripMenuItem1.Checked)
                            {
                                // Creating ApplicationClass starts a new Excel process through
                                // COM; the kill loop above has just cleared any earlier instance.
                                Excel.Application app = new Excel.ApplicationClass();
                                Excel.Workbooks workBooks = app.Workbooks;
                                // In Workbooks.Open the third argument (true) is ReadOnly, the
                                // fifth is the workbook's open password and the seventh (false) is
                                // IgnoreReadOnlyRecommended; Type.Missing leaves every other
                                // option at Excel's default.
                                Excel.Workbook workBook = workBooks.Open(ProBIDMDI.strApplicationPath + "Steel Manual Book.xls", Type.Missing, true, Type.Missing, "<workbook-password>", Type.Missing, false, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                                // An Excel instance started through interop stays hidden until
                                // Visible is set.
                                app.Visible = true;
                                steelTableToolStripMenuItem1.Checked = true;

                            }
                            else
                            {   //running
                                steelTableToolStripMenuItem1.Checked = false;
                            }
                            break;

                        case "Compose":
                            break;
                    }
                }
                catch
                {
                }
            }
            else
            {
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }

        /// <summary>
        /// Toggles the external calculator.exe in the same kill-then-toggle way as the unit
        /// converter. Unlike the two tools above, an exception here is shown in a MessageBox rather
        /// than swallowed.
        /// </summary>
        private void areaCalculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserLoginCk)
            {
                try
                {
                    Form ActiveFormName = this.ActiveMdiChild;

                    switch (ActiveFormName.Name)
                    {
                        case "Analyzer":
                            System.Diagnostics.Process[] processCollection = System.Diagnostics.Process.GetProcessesByName("calculator");
                            foreach (System.Diagnostics.Process p in processCollection)
                            {
                                p.Kill();
                            }
                            if (!areaCalculatorToolStripMenuItem1.Checked)
                            {
                                // The Process built here is replaced at once by the one Start
                                // returns. Neither is used after this block.
                                System.Diagnostics.Process AreaRateAnalysis = new System.Diagnostics.Process();
                                AreaRateAnalysis = System.Diagnostics.Process.Start(ProBIDMDI.strApplicationPath + "calculator.exe");
                                areaCalculatorToolStripMenuItem1.Checked = true;
                            }
                            else
                            {   //running
                                areaCalculatorToolStripMenuItem1.Checked = false;
                            }
                            break;

                        case "Compose":
                            break;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }

        /// <summary>
        /// Opens the EWBalncing dialog modally, owned by this form, only when the active child is
        /// named "Analyzer"; any exception text goes through iMsgBox.
        /// </summary>
        private void eWBalancingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserLoginCk)
            {
                try
                {
                    Form ActiveFormName = this.ActiveMdiChild;

                    switch (ActiveFormName.Name)
                    {
                        case "Analyzer":
                            EWBalncing objEW = new EWBalncing();
                            objEW.ShowDialog(this);
                            break;

                        case "Compose":
                            break;
                    }
                }
                catch (Exception ex)
                {
                    iMsgBox(ex.Message);
                }
            }
            else
            {
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }

        /// <summary>
        /// Runs OutputCalculator on the active Analyzer form. The name check comes before the cast,
        /// so the cast to Analyzer only happens for a child named "Analyzer", and any
        /// InvalidCastException or other error is swallowed.
        /// </summary>
        private void outputCalculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserLoginCk)
            {
                try
                {
                    Form ActiveFormName = this.ActiveMdiChild;

                    switch (ActiveFormName.Name)
                    {
                        case "Analyzer":
                            Analyzer ObjAnalyzer;
                            ObjAnalyzer = (Analyzer)this.ActiveMdiChild;
                            ObjAnalyzer.OutputCalculator();
                            break;

                        case "Compose":
                            break;
                    }
                }
                catch
                {
                }
            }
            else
            {
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }

        /// <summary>
        /// Runs RentCalculator on the active Analyzer form with the literal argument "c"; any
        /// errors are swallowed like those of the other calculators.
        /// </summary>
        private void rentCalculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserLoginCk)
            {
                try
                {
                    Form ActiveFormName = this.ActiveMdiChild;

                    switch (ActiveFormName.Name)
                    {
                        case "Analyzer":
                            Analyzer ObjAnalyzer;
                            ObjAnalyzer = (Analyzer)this.ActiveMdiChild;
                            ObjAnalyzer.RentCalculator("c");
                            break;

                        case "Compose":
                            break;
                    }
                }
                catch
                {
                }
            }
            else
            {
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }

        /// <summary>
        /// Runs CarriageCalculator on the active Analyzer form; errors are swallowed.
        /// </summary>
        private void carriageCalculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserLoginCk)
            {
                try
                {
                    Form ActiveFormName = this.ActiveMdiChild;

                    switch (ActiveFormName.Name)
                    {
                        case "Analyzer":

                            Analyzer ObjAnalyzer;
                            ObjAnalyzer = (Analyzer)this.ActiveMdiChild;
                            ObjAnalyzer.CarriageCalculator();
                            break;

                        case "Compose":
                            break;
                    }
                }
                catch
                {
                }

            }
            else
            {
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }

        /// <summary>
        /// Runs the budget on the active Analyzer form. Unlike the calculators, it stores that form
        /// in the shared objAnalyzer field, which tsRefresh and the sort items use later.
        /// </summary>
        private void tsbBudget_Click(object sender, EventArgs e)
        {
            if (UserLoginCk)
            {
                try
                {
                    Form ActiveFormName = this.ActiveMdiChild;

                    switch (ActiveFormName.Name)
                    {
                        case "Analyzer":
                            objAnalyzer = (Analyzer)ActiveFormName;
                            // CalculateRA runs before prjBudget on the same form. If CalculateRA
                            // throws, prjBudget is skipped and the error is swallowed.
                            objAnalyzer.CalculateRA();
                            objAnalyzer.prjBudget();
                            break;
                        case "Compose":
                            break;
                    }
                }
                catch
                {
                }
            }
            else
            {
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }

        /// <summary>
        /// Runs the resources-based budget report behind two guards. flgProgress is tested first
        /// and, while set, only a warning is shown. flgRp_gen is then tested and, when cleared,
        /// means another report is running. Both flags, the progress panel and strNameRp_gen are
        /// set before the report and restored after it on both the success and the error path.
        /// </summary>
        private void resourcesBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!flgProgress)
            {
                if (UserLoginCk)
                {
                    try
                    {
                        // flgRp_gen true means no report is running. Clearing it before the report
                        // lets a click made during the run land in the else branch.
                        if (flgRp_gen)
                        {
                            flgRp_gen = false;
                            flgProgress = true;
                            pnlProgress.Visible = true;
                            strNameRp_gen = "Resources Based";
                            // IsresourceBased is static and is set true here but not reset on any
                            // path in this method.
                            ProBIDMDI.IsresourceBased = true;
                            // If the report throws, the catch below resets flgRp_gen and
                            // flgProgress and hides the panel.
                            this.rptDCBudgetResBased();
                            flgRp_gen = true;
                            pnlProgress.Visible = false;
                            flgProgress = false;
                            strNameRp_gen = "";

                        }
                        else
                        {
                            // strNameRp_gen holds the running report's name. The wording changes
                            // only when that name matches this item.
                            if (strNameRp_gen == "Resources Based")
                                iMsgBox("Wait! already " + strNameRp_gen + " Report generating ......");
                            else
                                iMsgBox("Wait! " + strNameRp_gen + " Report generating ......");
                        }
                    }
                    catch (Exception ex)
                    {
                        flgRp_gen = true;
                        pnlProgress.Visible = false;
                        flgProgress = false;
                        strNameRp_gen = "";
                        iMsgBox(ex.Message);
                    }
                }
                else
                {
                    iMsgBox("Dongle Missing or Invalid Dongle");
                }
            }
            else
            {
                wMsgBox("Wait! This process is already running...");
            }
        }

        /// <summary>
        /// This uses only the flgRp_gen guard, with no progress panel. If rptDCBudgetTaskBased
        /// throws, the catch resets flgRp_gen so later reports can run.
        /// </summary>
        private void taskBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserLoginCk)
            {
                try
                {

                    // flgProgress is not set here, so during this report a click on the
                    // resources-based item passes its first guard and stops at the flgRp_gen
                    // message instead.
                    if (flgRp_gen)
                    {
                        flgRp_gen = false;
                        strNameRp_gen = "Task Based";
                        this.rptDCBudgetTaskBased();
                        flgRp_gen = true;
                        strNameRp_gen = "";
                    }
                    else
                    {
                        // "Task Based" is the name stored above, so a second click on this item
                        // gets the "already" wording.
                        if (strNameRp_gen == "Task Based")
                            iMsgBox("Wait! already " + strNameRp_gen + " Report generating ......");
                        else
                            iMsgBox("Wait! " + strNameRp_gen + " Report generating ......");

                    }
                }
                catch
                {
                    flgRp_gen = true;
                    strNameRp_gen = "";
                }
            }
            else
            {
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }

        /// <summary>
        /// Opens the server configuration form as a non-modal MDI child of this window, but only
        /// after the Password dialog returns Yes. This item skips the UserLoginCk check, so it
        /// works without a valid login, and all errors are swallowed.
        /// </summary>
        private void lanSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Password objPwd = new Password();
                if (objPwd.ShowDialog(this) == DialogResult.Yes)
                {
                    ServerConfiguaration objServerConfig = new ServerConfiguaration();
                    objServerConfig.MdiParent = this;
                    objServerConfig.Show();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the Activity window modally after the Password dialog returns Yes. LoadMaster runs
        /// before the window opens, and dsMaster is disposed only after it closes. objWind is
        /// created outside the try so the catch can reuse that same instance.
        /// </summary>
        private void activityToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (UserLoginCk)
            {
                Activity objWind = new Activity();
                // pwdOk records that the password was accepted. The catch uses it to retry only in
                // that case, never after a refused password.
                bool pwdOk = false;
                try
                {
                    Password objPwd = new Password();

                    if (objPwd.ShowDialog(this) == DialogResult.Yes)
                    {
                        pwdOk = true;
                        LoadMaster();
                        objWind.ShowDialog(this);
                        dsMaster.Dispose();
                    }
                    else
                    {
                        // Any result other than Yes just closes the password dialog, and nothing
                        // else opens.
                        objPwd.Close();
                    }
                }
                catch
                {
                    // If loading or showing fails after the password was accepted, the master
                    // data is loaded and the Activity window opened once more.
                    if (pwdOk)
                    try
                    {
                        LoadMaster();
                        objWind.ShowDialog(this);
                        dsMaster.Dispose();
                    }
                    catch { }
                }
            }
            else
            {
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }

        /// <summary>
        /// Opens the Resources window modally after the Password dialog returns Yes. The order is
        /// LoadMaster, then the dialog, then dsMaster.Dispose, and unlike the Activity item there
        /// is no retry. Any error is swallowed.
        /// </summary>
        private void resourcesToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (UserLoginCk)
            {
                try
                {
                    Password objPwd = new Password();
                    if (objPwd.ShowDialog(this) == DialogResult.Yes)
                    {
                        Resources objResources = new Resources();
                        LoadMaster();
                        objResources.ShowDialog(this);
                        dsMaster.Dispose();
                    }
                    else
                    {
                        objPwd.Close();
                    }
                }
                catch
                {
                }
            }
            else
            {
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }

        /// <summary>
        /// Opens ChangePassword1 modally. Only UserLoginCk gates it, with no Password prompt first.
        /// </summary>
        private void newUserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserLoginCk)
            {
                try
                {
                    ChangePassword1 objPwd = new ChangePassword1();
                    objPwd.ShowDialog(this);
                }
                catch
                {
                }
            }
            else
            {
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }

        /// <summary>
        /// Opens the SplitMSPTasks dialog modally when the active child is named "Analyzer"; any
        /// exception text goes through iMsgBox.
        /// </summary>
        private void tsbSplitTasks_Click(object sender, EventArgs e)
        {
            if (UserLoginCk)
            {
                try
                {
                    Form ActiveFormName = this.ActiveMdiChild;
                    switch (ActiveFormName.Name)
                    {
                        case "Analyzer":
                            SplitMSPTasks objSplit = new SplitMSPTasks();
                            objSplit.ShowDialog(this);
                            break;
                        case "Compose":
                            break;
                    }
                }
                catch (Exception ex)
                {
                    iMsgBox(ex.Message);
                }
            }
            else
            {
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }

        /// <summary>
        /// After a Yes/No confirmation, stores the active Analyzer in objAnalyzer, shows the
        /// progress bar and status text, and starts bgwClearLinks. The method returns without
        /// waiting for the worker.
        /// </summary>
        private void tsbClearLinks_Click(object sender, EventArgs e)
        {
            if (UserLoginCk)
            {
                try
                {
                    Form ActiveFormName = this.ActiveMdiChild;
                    switch (ActiveFormName.Name)
                    {
                        case "Analyzer":
                            if (wContMsgBox("Do you want to remove all links") == DialogResult.Yes)
                            {
                                objAnalyzer = (Analyzer)ActiveFormName;
                                tsProgressBar.Visible = true;
                                tsStatus.Text = "Wait! breaking the task links....";
                                // RunWorkerAsync throws InvalidOperationException if the worker is
                                // already busy. The empty catch swallows it, so a second confirmed
                                // click during a run does nothing more.
                                bgwClearLinks.RunWorkerAsync();
                            }
                            break;
                        // Any child not named "Analyzer" falls here and is cast to Compose. A
                        // child that is not a Compose raises an InvalidCastException, which is
                        // swallowed, and objCompose is left unchanged.
                        default:
                            objCompose = (Compose)ActiveFormName;
                            break;
                    }
                }
                catch
                {
                }
            }
            else
            {
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }

        /// <summary>
        /// Hides every MDI child named "StartUp" and unchecks its menu item. It then starts a new
        /// project when SavePath is null, or otherwise sets isPrjCreated and opens
        /// ProjectInformation modally without an owner. There is no try here, so an exception
        /// propagates to the caller.
        /// </summary>
        private void tsbProjInfo_Click(object sender, EventArgs e)
        {
            if (UserLoginCk)
            {
                foreach (Form frm in this.MdiChildren)
                {
                    if (frm.Name == "StartUp")
                    {
                        frm.Hide();
                        startUpToolStripMenuItem.Checked = false;
                    }
                }
                if (SavePath == null)
                {
                    NewProject();
                }
                else
                {
                    isPrjCreated = true;
                    ProjectInformation objProInfo = new ProjectInformation();
                    objProInfo.ShowDialog();
                }
            }
            else
            {
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }

        /// <summary>
        /// Moves focus to the Analyzer form's tvBOQTree. There is no login check, and nothing
        /// happens, without any message, when no Analyzer child is active.
        /// </summary>
        private void treeViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Form ActiveFormName = this.ActiveMdiChild;
                switch (ActiveFormName.Name)
                {
                    case "Analyzer":
                        Analyzer ObjAnalyzer;
                        ObjAnalyzer = (Analyzer)this.ActiveMdiChild;
                        ObjAnalyzer.tvBOQTree.Focus();
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the AboutBox modally, owned by this form, and swallows any error.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                AboutBox objABox = new AboutBox();
                objABox.ShowDialog(this);
            }
            catch { }
        }

        /// <summary>
        /// Reloads the tree of the Analyzer held in objAnalyzer, which is the form last stored by
        /// the budget or clear-links items. When the field is null, the exception is swallowed and
        /// nothing happens.
        /// </summary>
        private void tsRefresh_Click(object sender, EventArgs e)
        {
            if (UserLoginCk)
            {
                try
                {
                    objAnalyzer.LoadTreeView();
                }
                catch
                {
                }
            }
            else
            {
                iMsgBox("Dongle Missing or Invalid Dongle");
            }
        }

        /// <summary>
        /// Takes the executable's directory, cut up to and including its last backslash, appends
        /// ProBID.chm and lets the shell open it. The call is outside any try, so a missing file
        /// throws to the caller.
        /// </summary>
        private void indexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(System.Windows.Forms.Application.ExecutablePath.Substring(0, System.Windows.Forms.Application.ExecutablePath.LastIndexOf("\\") + 1) + "ProBID.chm");
        }

        private void searchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the same ProBID.chm with HelpNavigator.Find, which shows the help search pane
            // with the given text as its search parameter.
            Help.ShowHelp(this, System.Windows.Forms.Application.ExecutablePath.Substring(0, System.Windows.Forms.Application.ExecutablePath.LastIndexOf("\\") + 1) + "ProBID.chm", HelpNavigator.Find, "AEC Logic");
        }

        /// <summary>
        /// Drops the references to the start-up, Compose and Analyzer forms when the main window
        /// closes.
        /// </summary>
        private void ProBIDMDI_FormClosed(object sender, FormClosedEventArgs e)
        {
            objStartUp = null;
            objCompose = null;
            objAnalyzer = null;
        }

        /// <summary>
        /// This is the same merge as LandataRefresh, run after RefreshControls. Any exception is
        /// shown.
        /// </summary>
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // RefreshControls runs on every version and comes before the server merge. When
                // objAnalyzer is null, the exception is shown and no merge happens.
                objAnalyzer.RefreshControls();

                // The version string must equal "lan" exactly after trimming, and the comparison
                // is case-sensitive.
                if (strVersion.ToString().Trim() == "lan")
                {
                    System.Data.SqlClient.SqlConnection CN = new System.Data.SqlClient.SqlConnection(strProBIDConection);
                    try
                    {
                        // A failed Open is swallowed here, and the first ExecuteReader below then
                        // throws on the closed connection.
                        CN.Open();
                    }
                    catch
                    {
                    }
                    try
                    {

                    System.Data.SqlClient.SqlCommand CMD = new System.Data.SqlClient.SqlCommand("Select * from Resources", CN);
                    System.Data.SqlClient.SqlDataReader DR = CMD.ExecuteReader();
                    while (DR.Read())
                    {
                        try
                        {
                            // Each resource row is upserted by ResId. A row whose values fail to
                            // convert is skipped by the catch just below, and the loop moves on.
                            int ResId = System.Convert.ToInt32(DR["ResId"]);
                            MasterDataSet.ResourcesRow RR = dsMaster.Resources.FindByResId(ResId);
                            if (RR == null)
                            {
                                dsMaster.Resources.AddResourcesRow(ResId, DR["ResItem"].ToString(),
                                        DR["ResUnit"].ToString(), System.Convert.ToDecimal(DR["ResRate"]),
                                        DR["ResCat"].ToString(), System.Convert.ToDecimal(DR["Lead"]),
                                        DR["ResRemarks"].ToString(),
                                        (byte[])DR["Image"], System.Convert.ToDecimal(DR["LeadRate"]),
                                        DR["MakeOrBrand"].ToString(),
                                        (byte[])DR["LeafLet"], System.Convert.ToDecimal(DR["ResLPH"]), System.Convert.ToDecimal(DR["ResLife"]),
                                        DR["ResOutPut"].ToString(), 1, 1, 1, 1, 1, 1, 1, 1);
                            }
                            else
                            {
                                RR.ResItem = DR["ResItem"].ToString();
                                RR.ResUnit = DR["ResUnit"].ToString();
                                RR.ResRate = System.Convert.ToDecimal(DR["ResRate"]);
                                RR.ResCat = DR["ResCat"].ToString();
                                RR.Lead = System.Convert.ToDecimal(DR["Lead"]);
                                RR.Image = (byte[])DR["Image"];
                                RR.LeadRate = System.Convert.ToDecimal(DR["LeadRate"]);
                                RR.MakeOrBrand = DR["MakeOrBrand"].ToString();
                                RR.ResLPH = System.Convert.ToDecimal(DR["ResLPH"]);
                                RR.ResLife = System.Convert.ToDecimal(DR["ResLife"]);
                            }
                        }
                        catch { }
                    }
                    // The reader is closed before the next command runs on CN. A SqlConnection
                    // allows only one open reader unless multiple active result sets are enabled.
                    DR.Close();

                    System.Data.SqlClient.SqlCommand CM = new System.Data.SqlClient.SqlCommand("Select * from Norms", CN);
                    System.Data.SqlClient.SqlDataAdapter DA = new System.Data.SqlClient.SqlDataAdapter(CM);
                    System.Data.SqlClient.SqlDataAdapter DAA = new System.Data.SqlClient.SqlDataAdapter(
                        "PBspNormsItems", strProBIDConection);
                    DataSet objDataSt = new DataSet();
                    MasterDataSet objMD = new MasterDataSet();
                    DA.Fill(objDataSt);
                    // objMD.Norms receives the rows from "PBspNormsItems", and the Boq loop below
                    // rebuilds dsMaster.Norms from them.
                    DAA.Fill(objMD.Norms);

                    System.Data.SqlClient.SqlCommand CMMND = new System.Data.SqlClient.SqlCommand("Select * from Boq", CN);
                    System.Data.SqlClient.SqlDataReader DRR = CMMND.ExecuteReader();
                    // All local norms are cleared before the Boq loop, so after the merge only Boq
                    // rows returned by the server have norms again.
                    dsMaster.Norms.Rows.Clear();

                    while (DRR.Read())
                    {
                        int BoqID = System.Convert.ToInt32(DRR["BoqID"]);
                        MasterDataSet.BoqRow BR = dsMaster.Boq.FindByBoqId(BoqID);
                        if (BR == null)
                        {
                            MasterDataSet.BoqRow BRR = dsMaster.Boq.AddBoqRow(BoqID, DRR["Section"].ToString(),
                                System.Convert.ToInt32(DRR["MysrNo"]), DRR["PriceRef"].ToString(), DRR["ActivityBrief"].ToString(), DRR["PriceDescription"].ToString(),
                                System.Convert.ToInt32(DRR["RAQty"]), DRR["Unit"].ToString(),
                                System.Convert.ToDecimal(DRR["Quantity"]), System.Convert.ToInt32(DRR["Duration"]),
                                DRR["Method"].ToString(), null, System.Convert.ToInt32(DRR["LinkTo"]),
                                DRR["LinkStatus"].ToString(), (DateTime)DRR["StartDate"], (DateTime)DRR["StartDate"],
                                "", "", "", 5, 10, 10);

                            int I = objMD.Tables[0].Rows.Count;
                            DataRow[] foundRow = objMD.Tables[0].Select("BoqId='" + BoqID + "'");
                            if (foundRow.Length > 0)
                            {
                                foreach (DataRow DrR in foundRow)
                                {
                                    int ResIDD = System.Convert.ToInt32(DrR["ResID"]);
                                    decimal NormsQty = System.Convert.ToDecimal(DrR["NormsQty"]);
                                    string NormsRemarks = DrR["NormsRemarks"].ToString();

                                    MasterDataSet.ResourcesRow RRR = dsMaster.Resources.FindByResId(ResIDD);
                                    dsMaster.Norms.AddNormsRow(BRR, RRR, NormsQty, NormsRemarks);
                                }
                            }
                            else // if item not found then put blank norms
                            {
                                MasterDataSet.ResourcesRow RRR = dsMaster.Resources.FindByResId(155);
                                dsMaster.Norms.AddNormsRow(BRR, RRR, 1, "");
                            }

                        }
                        else
                        {
                            try
                            {
                                BR.ActivityBrief = DRR["ActivityBrief"].ToString();
                                BR.PriceDescription = DRR["PriceDescription"].ToString();
                                BR.Unit = DRR["Unit"].ToString();
                                BR.Quantity = System.Convert.ToDecimal(DRR["Quantity"]);

                                DataRow[] foundRow = objMD.Tables["Norms"].Select("BoqId='" + BR.BoqId.ToString() + "'");
                                if (foundRow.Length > 0)
                                {
                                    foreach (DataRow DrR in foundRow)
                                    {
                                        int ResIDD = System.Convert.ToInt32(DrR["ResID"]);
                                        decimal NormsQty = System.Convert.ToDecimal(DrR["NormsQty"]);
                                        string NormsRemarks = DrR["NormsRemarks"].ToString();

                                        MasterDataSet.ResourcesRow RRR = dsMaster.Resources.FindByResId(ResIDD);
                                        dsMaster.Norms.AddNormsRow(BR, RRR, NormsQty, NormsRemarks);
                                    }
                                }
                                else // if item not found then put blank norms
                                {
                                    MasterDataSet.ResourcesRow RRR = dsMaster.Resources.FindByResId(155);
                                    dsMaster.Norms.AddNormsRow(BR, RRR, 1, "");
                                }
                            }
                            catch { }

                        }
                    }

                    // The finally below disposes CN whether the merge finishes or throws. An
                    // exception then reaches the outer catch and is shown.
                    DRR.Close();
                    }
                    finally
                    {
                        CN.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                iMsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Switches the tree to serial-number order when that item is not already checked, and a
        /// click on an already checked item does nothing. The four order items on this menu and on
        /// the Analyzer's menu are kept so that only the serial-number item is checked. The tree is
        /// reloaded with LoadTreeView, and on the "lan" version a LandataRefresh then follows. Any
        /// exception is swallowed.
        /// </summary>
        private void sortBySlNoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!sortBySlNoToolStripMenuItem.Checked)
                {
                    sortBySlNoToolStripMenuItem.Checked = true;
                    sortByActivityToolStripMenuItem.Checked = false;
                    sortByGroupToolStripMenuItem.Checked = false;
                    objAnalyzer.sortBySlNoToolStripMenuItem.Checked = true;
                    objAnalyzer.sortByGroupToolStripMenuItem.Checked = false;
                    objAnalyzer.sortByActivityToolStripMenuItem.Checked = false;
                    objAnalyzer.sortByTaskCodeToolStripMenuItem.Checked = false;
                    // In this handler, the Analyzer's check states are set before the tree reload.
                    // The group and activity handlers reload first.
                    objAnalyzer.LoadTreeView();
                    sortByTaskCodeToolStripMenuItem.Checked = false;

                    if (strVersion.ToString().Trim() == "lan")
                    {
                        // The merge runs after the tree reload, so the tree is built from dsMaster
                        // as it was before the merge.
                        LandataRefresh();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Merges the server's Resources, Norms and Boq tables into dsMaster in a fixed order.
        /// Resources are upserted first because each norm added later is linked to the ResourcesRow
        /// found by FindByResId. Norms are then read into a separate MasterDataSet, objMD, and
        /// dsMaster.Norms is emptied. Finally, Boq rows are upserted and each one's norms are
        /// re-added from objMD. Errors outside the per-row catches end the merge and are shown
        /// through iMsgBox.
        /// </summary>
        private void LandataRefresh()
        {
            // If Open fails, the failure is swallowed here. The first ExecuteReader then throws on
            // the closed connection, and the catch below shows that error.
            System.Data.SqlClient.SqlConnection CN = new System.Data.SqlClient.SqlConnection(strProBIDConection);
            try
            {
                CN.Open();
            }
            catch
            {
            }
            try
            {

            System.Data.SqlClient.SqlCommand CMD = new System.Data.SqlClient.SqlCommand("Select * from Resources", CN);
            System.Data.SqlClient.SqlDataReader DR = CMD.ExecuteReader();
            // Each resource row is wrapped in its own try. A DBNull in a decimal column, or in the
            // Image or LeafLet column, makes Convert.ToDecimal or the byte[] cast throw, and only
            // that row is skipped.
            while (DR.Read())
            {
                try
                {
                    int ResId = System.Convert.ToInt32(DR["ResId"]);
                    MasterDataSet.ResourcesRow RR = dsMaster.Resources.FindByResId(ResId);
                    if (RR == null)
                    {
                        // A new resource gets every server column plus eight trailing values fixed
                        // at 1, which are not read from the server.
                        dsMaster.Resources.AddResourcesRow(ResId, DR["ResItem"].ToString(),
                                DR["ResUnit"].ToString(), System.Convert.ToDecimal(DR["ResRate"]),
                                DR["ResCat"].ToString(), System.Convert.ToDecimal(DR["Lead"]), DR["ResRemarks"].ToString(),
                                (byte[])DR["Image"], System.Convert.ToDecimal(DR["LeadRate"]),
                                DR["MakeOrBrand"].ToString(),
                                (byte[])DR["LeafLet"], System.Convert.ToDecimal(DR["ResLPH"]), System.Convert.ToDecimal(DR["ResLife"]),
                                DR["ResOutPut"].ToString(), 1, 1, 1, 1, 1, 1, 1, 1);
                    }
                    else
                    {
                        // An existing resource gets only these ten columns from the server;
                        // ResRemarks, LeafLet and ResOutPut keep their local values.
                        RR.ResItem = DR["ResItem"].ToString();
                        RR.ResUnit = DR["ResUnit"].ToString();
                        RR.ResRate = System.Convert.ToDecimal(DR["ResRate"]);
                        RR.ResCat = DR["ResCat"].ToString();
                        RR.Lead = System.Convert.ToDecimal(DR["Lead"]);
                        RR.Image = (byte[])DR["Image"];
                        RR.LeadRate = System.Convert.ToDecimal(DR["LeadRate"]);
                        RR.MakeOrBrand = DR["MakeOrBrand"].ToString();
                        RR.ResLPH = System.Convert.ToDecimal(DR["ResLPH"]);
                        RR.ResLife = System.Convert.ToDecimal(DR["ResLife"]);
                    }
                }
                catch { }
            }
            // This must run before the Boq reader opens on the same connection, which allows one
            // open reader at a time.
            DR.Close();

            System.Data.SqlClient.SqlCommand CM = new System.Data.SqlClient.SqlCommand("Select * from Norms", CN);
            System.Data.SqlClient.SqlDataAdapter DA = new System.Data.SqlClient.SqlDataAdapter(CM);
            // DAA gets its own connection from the connection string. SqlDataAdapter.Fill opens
            // and closes that connection itself, so it does not depend on CN.
            System.Data.SqlClient.SqlDataAdapter DAA = new System.Data.SqlClient.SqlDataAdapter(
                "PBspNormsItems", strProBIDConection);
            DataSet objDataSt = new DataSet();
            MasterDataSet objMD = new MasterDataSet();
            DA.Fill(objDataSt);
            // objMD.Norms is the source that every later Select reads. dsMaster itself is not
            // filled here.
            DAA.Fill(objMD.Norms);

            System.Data.SqlClient.SqlCommand CMMND = new System.Data.SqlClient.SqlCommand("Select * from Boq", CN);
            System.Data.SqlClient.SqlDataReader DRR = CMMND.ExecuteReader();
            // The clear happens before any Boq row is read. Each Boq row then adds its norms back,
            // so a norm not returned for some BoqId is dropped from dsMaster.
            dsMaster.Norms.Rows.Clear();

            while (DRR.Read())
            {
                // There is no per-row catch in this loop. A conversion error on a new Boq row ends
                // the whole refresh, and DRR is then closed along with the connection.
                int BoqID = System.Convert.ToInt32(DRR["BoqID"]);
                MasterDataSet.BoqRow BR = dsMaster.Boq.FindByBoqId(BoqID);
                if (BR == null)
                {
                    // A new Boq row takes its fields from the server row. Both date arguments
                    // receive StartDate, and the trailing "", "", "", 5, 10, 10 are fixed values.
                    MasterDataSet.BoqRow BRR = dsMaster.Boq.AddBoqRow(BoqID, DRR["Section"].ToString(),
                        System.Convert.ToInt32(DRR["MysrNo"]), DRR["PriceRef"].ToString(), DRR["ActivityBrief"].ToString(), DRR["PriceDescription"].ToString(),
                        System.Convert.ToInt32(DRR["RAQty"]), DRR["Unit"].ToString(),
                        System.Convert.ToDecimal(DRR["Quantity"]), System.Convert.ToInt32(DRR["Duration"]),
                        DRR["Method"].ToString(), null, System.Convert.ToInt32(DRR["LinkTo"]),
                        DRR["LinkStatus"].ToString(), (DateTime)DRR["StartDate"], (DateTime)DRR["StartDate"],
                        "", "", "", 5, 10, 10);

                    int I = objMD.Tables[0].Rows.Count;
                    // The filter quotes the id as a string; BoqID 42 gives BoqId='42', and the
                    // expression engine compares it with the column's value. Each matching row
                    // adds one norm, linked to the new Boq row.
                    DataRow[] foundRow = objMD.Tables[0].Select("BoqId='" + BoqID + "'");
                    if (foundRow.Length > 0)
                    {
                        foreach (DataRow DrR in foundRow)
                        {
                            int ResIDD = System.Convert.ToInt32(DrR["ResID"]);
                            // NormsQty is read as a decimal, so a fractional quantity is kept.
                            decimal NormsQty = System.Convert.ToDecimal(DrR["NormsQty"]);
                            string NormsRemarks = DrR["NormsRemarks"].ToString();

                            // FindByResId returns null when that resource is not in dsMaster, for
                            // example when its row was skipped in the resource loop above.
                            MasterDataSet.ResourcesRow RRR = dsMaster.Resources.FindByResId(ResIDD);
                            dsMaster.Norms.AddNormsRow(BRR, RRR, NormsQty, NormsRemarks);
                        }
                    }
                    else // if item not found then put blank norms
                    {
                        // Every Boq row with no matching norms gets one norm instead, with
                        // quantity 1 and empty remarks, linked to the resource whose ResId is 155.
                        MasterDataSet.ResourcesRow RRR = dsMaster.Resources.FindByResId(155);
                        dsMaster.Norms.AddNormsRow(BRR, RRR, 1, "");
                    }

                }
                else
                {
                    // An existing Boq row has only four fields updated before its norms are
                    // rebuilt. Because this branch has its own try, a failure partway through
                    // leaves that row with the norms added so far, and the loop continues.
                    try
                    {
                        BR.ActivityBrief = DRR["ActivityBrief"].ToString();
                        BR.PriceDescription = DRR["PriceDescription"].ToString();
                        BR.Unit = DRR["Unit"].ToString();
                        BR.Quantity = System.Convert.ToDecimal(DRR["Quantity"]);

                        // This branch looks up objMD's table by the name "Norms", while the
                        // new-row branch uses Tables[0].
                        DataRow[] foundRow = objMD.Tables["Norms"].Select("BoqId='" + BR.BoqId.ToString() + "'");
                        if (foundRow.Length > 0)
                        {
                            foreach (DataRow DrR in foundRow)
                            {
                                int ResIDD = System.Convert.ToInt32(DrR["ResID"]);
                                decimal NormsQty = System.Convert.ToDecimal(DrR["NormsQty"]);
                                string NormsRemarks = DrR["NormsRemarks"].ToString();

                                MasterDataSet.ResourcesRow RRR = dsMaster.Resources.FindByResId(ResIDD);
                                dsMaster.Norms.AddNormsRow(BR, RRR, NormsQty, NormsRemarks);
                            }
                        }
                        else // if item not found then put blank norms
                        {
                            MasterDataSet.ResourcesRow RRR = dsMaster.Resources.FindByResId(155);
                            dsMaster.Norms.AddNormsRow(BR, RRR, 1, "");
                        }
                    }
                    catch { }
                }
            }

            // Reached only when every Boq row was read without an uncaught error. On any other
            // path, the disposal in finally closes the reader along with the connection.
            DRR.Close();
            }
            catch (Exception ex)
            {
                // Failures are shown rather than swallowed, including the closed-connection error
                // left by a failed Open.
                iMsgBox(ex.Message);
            }
            finally
            {
                // The connection is disposed on every path, whether the merge finished or threw.
                CN.Dispose();
            }
        }

        /// <summary>
        /// Switches to group order through LoadTreeView_SortBySlNo when that item is not already
        /// checked. The reload comes first, so if it throws, the exception is swallowed and no
        /// check state has changed. The "lan" merge follows the check updates.
        /// </summary>
        private void sortByGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!sortByGroupToolStripMenuItem.Checked)
                {
                    objAnalyzer.LoadTreeView_SortBySlNo();
                    sortBySlNoToolStripMenuItem.Checked = false;
                    sortByActivityToolStripMenuItem.Checked = false;
                    sortByGroupToolStripMenuItem.Checked = true;
                    objAnalyzer.sortBySlNoToolStripMenuItem.Checked = false;
                    objAnalyzer.sortByGroupToolStripMenuItem.Checked = true;
                    objAnalyzer.sortByActivityToolStripMenuItem.Checked = false;
                    objAnalyzer.sortByTaskCodeToolStripMenuItem.Checked = false;
                    sortByTaskCodeToolStripMenuItem.Checked = false;

                    // As in the other sort items, the merge is skipped on any version other than
                    // "lan" and its errors are shown through iMsgBox.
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
        /// Switches to activity order through LoadTreeView_SortByActive when that item is not
        /// already checked. The reload comes first, then only the activity item is checked on both
        /// menus, and on the "lan" version LandataRefresh runs last.
        /// </summary>
        private void sortByActivityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!sortByActivityToolStripMenuItem.Checked)
                {
                    objAnalyzer.LoadTreeView_SortByActive();
                    sortBySlNoToolStripMenuItem.Checked = false;
                    sortByActivityToolStripMenuItem.Checked = true;
                    sortByGroupToolStripMenuItem.Checked = false;
                    objAnalyzer.sortBySlNoToolStripMenuItem.Checked = false;
                    objAnalyzer.sortByGroupToolStripMenuItem.Checked = false;
                    objAnalyzer.sortByActivityToolStripMenuItem.Checked = true;
                    objAnalyzer.sortByTaskCodeToolStripMenuItem.Checked = false;
                    sortByTaskCodeToolStripMenuItem.Checked = false;
                    // When this merge fails, the new sort order and check states stay in place;
                    // only the server data is left unmerged.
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

    }
}
