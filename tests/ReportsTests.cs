/*
 * Runs each Reports menu item end to end on a small project and checks the data sets, tabs and
 * files it produces. The constructor copies the program's config files into a fresh temp directory
 * and points the static ProBIDMDI.strApplicationPath there. It then builds fresh static data sets
 * and forms, shows the MDI form and waits for its background load. Next it builds a five-task
 * project in ProBIDMDI.dsProject and shows an Analyzer on it. Drive is the core helper: a UI timer
 * answers message boxes and hands other modal forms to step callbacks, while the test pumps
 * messages until a condition holds or 60 seconds pass. Report adds to Drive: it calls a private
 * menu handler and returns the viewer's tabs. Because the flags, paths and data sets are static,
 * Dispose restores the path and resets the report flags so that one test's state cannot block the
 * next.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ProBIDplus.Tests
{
    /// <summary>
    /// The Reports menu: each item run through its handler on a project of five
    /// master tasks, answering its dialogs, until its viewer shows the data set the job filled.
    /// </summary>
    public class ReportsTests : IDisposable
    {
        /// <summary>
        /// The non-public form class that MessageBox shows; Drive recognizes message boxes by this
        /// type and reads their private text and button fields through reflection.
        /// </summary>
        static readonly Type MsgForm = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
        /// <summary>
        /// Every message-box text Drive answers, in order; the constructor clears it last, so tests
        /// see only their own messages.
        /// </summary>
        readonly List<string> messages = new List<string>();
        /// <summary>
        /// dir is the per-test temp folder, ending in '/' so file names can be appended directly;
        /// oldPath is the static application path that Dispose puts back.
        /// </summary>
        readonly string dir, oldPath;
        readonly ProBIDMDI mdi;

        public ReportsTests()
        {
            // Runs before any form is created.
            MonoPaintErrors.PassOver();
            // The folder holding the program assembly, taken from its CodeBase URI as a local
            // path.
            string bin = Path.GetDirectoryName(new Uri(typeof(ProBIDMDI).Assembly.CodeBase).LocalPath);
            // A GUID in "N" format (32 hex digits, no hyphens) makes the folder unique for each
            // test instance.
            dir = Path.Combine(Path.GetTempPath(), "rpt" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(dir);
            // File.Copy throws if any of the three files is missing from the program folder, so
            // setup fails at once.
            foreach (string f in new[] { "AppConfig.xml", "temp.xml", "Log.txt" })
                File.Copy(Path.Combine(bin, f), dir + f);
            // The old value is kept for Dispose; from here on the static path names the temp copy.
            oldPath = ProBIDMDI.strApplicationPath;
            ProBIDMDI.strApplicationPath = dir;
            ProBIDMDI.dsMaster = new MasterDataSet(); // as at the program's start: the master is read into it from temp.xml
            ProBIDMDI.objCompose = new Compose();
            ProBIDMDI.objStartUp = new StartUp();
            mdi = new ProBIDMDI();
            mdi.Show();
            // With a no-op action, this only waits for the bgDataLoad worker to go idle and the
            // status bar to read "Ready…". Boxes shown during the load are answered, and Drive's
            // assertion fails setup if this takes over 60 seconds.
            Drive(() => { }, () => !((System.ComponentModel.BackgroundWorker)Field(mdi, "bgDataLoad")).IsBusy && mdi.tsStatus.Text.StartsWith("Ready"));
            // Windows opened at start-up are hidden, not closed; Dispose still disposes them as
            // MDI children.
            foreach (Form f in mdi.MdiChildren) f.Hide();

            ProBIDMDI.dsProject = new ProjectDataSet();
            ProjectDataSet.ProjectInfoRow info = ProBIDMDI.dsProject.ProjectInfo.NewProjectInfoRow();
            info.PrjName = "Road";
            info.PrjStartDate = new DateTime(2027, 1, 4);
            info.DurationMonths = 6;
            // The remaining text columns get empty strings, so no text field of the info row is
            // left as DBNull.
            info.ClientName = info.ClientAddress = info.PrjLocation = info.PrjBrief = info.SpecialConditions = info.RiskAnalysis = "";
            ProBIDMDI.dsProject.ProjectInfo.AddProjectInfoRow(info);
            Compose compose = new Compose();
            // The first five master tasks in table order become project tasks; AddTask returns the
            // new project row.
            foreach (MasterDataSet.BoqRow m in ProBIDMDI.dsMaster.Boq.Cast<MasterDataSet.BoqRow>().Take(5))
            {
                ProjectDataSet.BoqRow row = compose.AddTask(m);
                // Gives each task a distinct quantity: with RAQty 1 and BoqId 3 this is 13.
                row.Quantity = 10 * row.RAQty + row.BoqId;
                // Start dates are staggered by 10 days per BoqId, and each task spans 19 days; the
                // methodology test expects 19 back as TaskDuration.
                row.StartDate = info.PrjStartDate.AddDays(10 * row.BoqId);
                row.FinishDate = row.StartDate.AddDays(19);
            }
            compose.Dispose();
            ProBIDMDI.ProjectName = "Road";
            ProBIDMDI.SavePath = dir.Replace('/', '\\') + "Road.pbd";
            ProBIDMDI.strProjectPath = dir.Replace('/', '\\').TrimEnd('\\');
            // Left false so the methodology report asks its synchronization question, which that
            // test expects.
            ProBIDMDI.isPrjSynchronized = false;
            // The Analyzer is made an MDI child and activated because the tests below compare
            // report behaviour with and without it as the active window.
            ProBIDMDI.objAnalyzer = new Analyzer { MdiParent = mdi };
            ProBIDMDI.objAnalyzer.Show();
            ProBIDMDI.objAnalyzer.Activate();
            Application.DoEvents();
            // Drops any texts collected during setup.
            messages.Clear();
        }

        public void Dispose()
        {
            ProBIDMDI.strApplicationPath = oldPath;
            // Puts the static report flags back to their idle state (not generating, report free),
            // which is exactly what Report waits for, so a failed test cannot leave the next one
            // waiting.
            ProBIDMDI.flgProgress = false;
            ProBIDMDI.flgRp_gen = true;
            // Disposes the top-level viewers and dialogs but not the MDI form or Welcome; ToArray
            // takes a snapshot because disposing changes OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != mdi && f.MdiParent == null && !(f is Welcome)).ToArray()) f.Dispose();
            foreach (Form f in mdi.MdiChildren) { f.WindowState = FormWindowState.Normal; f.Dispose(); }
            mdi.Dispose();
        }

        /// <summary>
        /// Reads an instance field, public or not, by name; an unknown name makes GetField return
        /// null and GetValue throw.
        /// </summary>
        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        // Runs an action, answers message boxes (Yes/OK, or No when the text starts with a "no:" answer)
        // and the steps' windows, and waits until done() holds.
        void Drive(Action run, Func<bool> done, params Func<Form, bool>[] steps)
        {
            // next is the index of the step still waiting for its form; busy keeps a second step
            // from starting while one is queued or running.
            int next = 0;
            bool busy = false;
            // A Windows Forms timer ticks on the UI thread only while messages are pumped, either
            // by the wait loop below or by the nested loop of a modal dialog opened inside run, so
            // the dialogs get answered without blocking.
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // Takes the most recently opened visible modal form, other than Welcome, as the
                // one to answer.
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !(f is Welcome));
                // A form whose DialogResult is already set is closing, so it is not answered
                // twice.
                if (top == null || top.DialogResult != DialogResult.None) return;
                if (MsgForm.IsInstanceOfType(top))
                {
                    string text = (string)MsgForm.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(top);
                    messages.Add(text);
                    MessageBoxButtons b = (MessageBoxButtons)MsgForm.GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(top);
                    // Yes/No boxes get Yes and any other button layout gets OK; setting
                    // DialogResult closes the modal box.
                    top.DialogResult = b == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
                }
                else if (!busy && next < steps.Length)
                {
                    busy = true;
                    // The step runs later on the form's thread, so the tick returns at once. A
                    // step returns false when the form is not yet the one it wants, leaving next
                    // unchanged so it is tried again on a later tick; busy is cleared in finally
                    // even if the step throws.
                    top.BeginInvoke(new Action(() => { try { if (steps[next](top)) next++; } finally { busy = false; } }));
                }
            };
            t.Start();
            try
            {
                run();
                // Pumps messages every 20 ms until done() holds, for at most 60 seconds.
                DateTime end = DateTime.Now.AddSeconds(60);
                while (!done() && DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            }
            finally { t.Stop(); }
            // Every step must have accepted a form; the collected message texts go into the
            // failure text.
            Assert.True(steps.Length == next, "steps done " + next + ": " + string.Join(" | ", messages));
            Assert.True(done(), "job did not finish: " + string.Join(" | ", messages));
        }

        /// <summary>
        /// Takes name/value pairs of controls found anywhere in the form, sets their Text, then
        /// clicks the first direct child button captioned exactly "OK". It returns true so Drive
        /// advances; a name that isn't found makes Find(...)[0] throw.
        /// </summary>
        static Func<Form, bool> Fill(params string[] nameValues)
        {
            return f =>
            {
                for (int i = 0; i < nameValues.Length; i += 2)
                    f.Controls.Find(nameValues[i], true)[0].Text = nameValues[i + 1];
                f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                return true;
            };
        }

        void Menu(string handler)
        {
            // Calls the private click handler as the menu would, with a null sender and
            // EventArgs.Empty; exceptions arrive wrapped in TargetInvocationException.
            typeof(ProBIDMDI).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mdi, new object[] { null, EventArgs.Empty });
        }

        Form Viewer(string type)
        {
            // The last visible open form with that type name, or null; Report's done condition
            // relies on the null.
            return Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == type && f.Visible);
        }

        // Runs a report from its menu handler and returns its viewer's tabs ("source (n rows)").
        List<TabPage> Report(string handler, string viewer, params Func<Form, bool>[] steps)
        {
            // The report counts as finished when its viewer is visible, flgRp_gen is back to true
            // and flgProgress is false.
            Drive(() => Menu(handler), () => Viewer(viewer) != null && ProBIDMDI.flgRp_gen && !ProBIDMDI.flgProgress, steps);
            Application.DoEvents();
            // reportViewer1 is found at any depth, and its single TabControl must be a direct
            // child; Single throws if there are none or several.
            return Viewer(viewer).Controls.Find("reportViewer1", true)[0].Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>().ToList();
        }

        /// <summary>
        /// Rows("X", 5) gives "X (5 rows)".
        /// </summary>
        static string Rows(string source, int n) { return source + " (" + n + " rows)"; }

        /// <summary>
        /// Each case gives the handler, the viewer type, the report name and whether the summary
        /// tab and the norms tab are expected.
        /// </summary>
        [Theory]
        [InlineData("tsbCostSummary_Click", "frmRpSum", "Cost Summary", true, false)]
        [InlineData("tsbResSummary_Click", "frmSumandNorm", "Resource Summary", true, true)]
        [InlineData("tsbMaterialSummary_Click", "frmRpNormsQuarry", "Material Summary", false, true)]
        [InlineData("tsbManpowerSummary_Click", "frmRpNormsQuarry", "Manpower Summary", false, true)]
        [InlineData("tsbMachinerySummary_Click", "frmRpNormsQuarry", "Machinery Summary", false, true)]
        [InlineData("tsbDetailRA_Click", "frmSumandNorm", "Detail RA", true, true)]
        [InlineData("resourcesBasedToolStripMenuItem_Click", "frmRpNormsQuarry", "Budget Resource Based", false, true)]
        [InlineData("plantMachineryToolStripMenuItem_Click", "frmRpNormsQuarry", "Plant and Machinery", false, true)]
        [InlineData("billToolStripMenuItem_Click_1", "frmSumandNorm", "Fuel Consumption Summary - Bill wise", true, true)]
        [InlineData("machineryGraphToolStripMenuItem_Click", "frmRpNormsQuarry", "rpMachineryGrap", false, true)]
        [InlineData("materialGraphToolStripMenuItem_Click", "frmRpNormsQuarry", "rpMaterialGraph", false, true)]
        [InlineData("summaryGraphToolStripMenuItem_Click", "frmRpSum", "rpSummaryGraph", true, false)]
        public void ReportShowsTheProjectsTasksAndNorms(string handler, string viewer, string report, bool tasks, bool norms)
        {
            List<TabPage> tabs = Report(handler, viewer);

            // The static CurrentReport holds the embedded report resource name.
            Assert.Equal("ProBIDplus." + report + ".rdlc", ProBIDMDI.CurrentReport);
            // The viewer's title text begins with the report name, followed by four spaces and
            // further text.
            Assert.Equal(report, Viewer(viewer).Controls.Find("reportViewer1", true)[0].Controls[1].Controls[0].Text.Split(new[] { "    " }, StringSplitOptions.None)[0]);
            List<string> shown = tabs.Select(p => p.Text).ToList();
            // One summary row for each of the five tasks.
            if (tasks) Assert.Contains(Rows("SummeryDataSet_Summery", 5), shown);
            if (norms) Assert.Contains(Rows("NormsQueryDataSet_NormsQuery", ProBIDMDI.dsProject.Norms.Count), shown);
        }

        [Fact]
        public void CostSummaryAmountsAreRateTimesCoefficientTimesQuantity()
        {
            Report("tsbCostSummary_Click", "frmRpSum");

            ProjectDataSet.BoqRow boq = ProBIDMDI.dsProject.Boq.FindByBoqId(1);
            decimal rate = 0;
            // Rebuilds task 1's rate from its norms. Each norm costs rate × qty plus fuel × LPH ×
            // qty plus lead rate × qty × lead, then is marked up by the three overhead percentages
            // and divided by RAQty. For example, a cost of 100 with overheads 5 + 3 + 7 becomes
            // 115, and with RAQty 1 it adds 115.
            foreach (ProjectDataSet.NormsRow n in boq.GetChildRows("Boq_Norms"))
            {
                ProjectDataSet.ResourcesRow r = ProBIDMDI.dsProject.Resources.FindByResId(n.ResId);
                decimal cost = r.ResRate * n.NormsQty + ProBIDMDI.Fuel * r.ResLPH * n.NormsQty + r.LeadRate * n.NormsQty * r.Lead;
                rate += cost * (1 + (boq.AdminFixed + boq.AdminRuning + boq.OperatingProfit) / 100) / boq.RAQty;
                // Exactly one norms-query row must exist for task 1 and each resource item.
                NormsQueryDataSet.NormsQueryRow q = ProBIDMDI.dsRpNorms.NormsQuery.Cast<NormsQueryDataSet.NormsQueryRow>().Single(x => x.MySrNo == 1 && x.ResItem == r.ResItem);
                // The requirement scales the norm by the task quantity per RA unit: 0.5 × 13 / 1 =
                // 6.5.
                Assert.Equal(n.NormsQty * boq.Quantity / boq.RAQty, q.ResReqd);
                Assert.Equal(r.ResRate * n.NormsQty * boq.Quantity / boq.RAQty, q.Number3);
            }
            SummeryDataSet.SummeryRow s = ProBIDMDI.dsRpSummery.Summery.Cast<SummeryDataSet.SummeryRow>().Single(x => x.MySrNo == 1);
            Assert.Equal(Math.Round(rate, 2), s.RARate);
            // The cost uses the rate already rounded to two places, then rounds again.
            Assert.Equal(Math.Round(Math.Round(rate, 2) * boq.Quantity, 2), s.Cost);
            // The grid is reached through the viewer's first control chain; its first row must
            // show the same cost.
            DataGridView grid = Viewer("frmRpSum").Controls.Find("reportViewer1", true)[0].Controls[0].Controls[0].Controls.OfType<DataGridView>().Single();
            Assert.Equal(s.Cost, grid.Rows[0].Cells["Cost"].Value);
        }

        [Fact]
        public void SecondReportWhileOneIsGeneratingGetsTheWaitMessage()
        {
            // Both handlers run back to back in one action, so the second starts while the first
            // is still generating.
            Drive(() => { Menu("tsbCostSummary_Click"); Menu("tsbMaterialSummary_Click"); },
                () => Viewer("frmRpSum") != null && ProBIDMDI.flgRp_gen && !ProBIDMDI.flgProgress);

            // The second report is refused with the wait message alone and opens no viewer.
            Assert.Equal(new[] { "Wait! This process is already running..." }, messages);
            Assert.Null(Viewer("frmRpNormsQuarry"));
        }

        [Fact]
        public void CostSummaryAndPlantReportsOutsideTheAnalyzerLeaveTheOthersFree()
        {
            // Shift+F2 and Shift+Alt+F2 still reach these two items from the start page.
            ProBIDMDI.objAnalyzer.Hide();
            // The start page is shown and activated in place of the Analyzer.
            ProBIDMDI.objStartUp.Show();
            ProBIDMDI.objStartUp.Activate();
            // done() is true at once, so nothing is pumped after run; any box the handlers show
            // would still be answered inside its own modal loop.
            Drive(() => { Menu("tsbCostSummary_Click"); Menu("plantMachineryToolStripMenuItem_Click"); }, () => true);
            Assert.Empty(messages);
            Assert.True(ProBIDMDI.flgRp_gen);

            ProBIDMDI.objStartUp.Dispose(); // with no window open, the error is shown and reports stay free
            ProBIDMDI.objAnalyzer.Dispose();
            // Both windows are gone now; messages may hold an error, but never the wait text.
            Drive(() => { Menu("tsbCostSummary_Click"); Menu("plantMachineryToolStripMenuItem_Click"); }, () => true);
            Assert.True(ProBIDMDI.flgRp_gen);
            Assert.DoesNotContain(messages, m => m.StartsWith("Wait!"));
        }

        [Fact]
        public void ExcelCostSummarySubtotalsEverySectionAlsoALeadingBlankOne()
        {
            // An empty section on task 1 makes it a leading blank section.
            ProBIDMDI.dsProject.Boq.FindByBoqId(1).Section = "";
            // Rebuilds the report data sets from the edited project before the summary is written.
            ProBIDMDI.objAnalyzer.CreateNormsQry();
            ProBIDMDI.dsRpSummery.WriteXml(dir + "Summery.xml"); // the summary the report reads beside the program
            string xls = dir + "SummaryCost.xls";
            System.ComponentModel.BackgroundWorker worker = (System.ComponentModel.BackgroundWorker)Field(mdi, "bgwXLCostSummery");
            // Waits until the .xls exists and the bgwXLCostSummery worker has stopped.
            Drive(() => Menu("costSummaryToolStripMenuItem1_Click"), () => File.Exists(xls) && !worker.IsBusy);

            // The .xls is read as tab-separated text; subtotal rows are those with more than seven
            // cells whose seventh cell contains "Total :".
            string[][] subtotals = File.ReadAllLines(xls).Select(l => l.Split('\t')).Where(r => r.Length > 7 && r[6].Contains("Total :")).ToArray();
            Assert.Equal("Blank Section Sub Total :", subtotals[0][6]);
            // Every subtotal's eighth cell (column H) must be a =SUM(Hn:Hm) formula.
            Assert.All(subtotals, r => Assert.Matches(@"^=SUM\(H\d+:H\d+\)$", r[7]));
        }

        [Fact]
        public void MajorResourceSummaryKeepsTheRowsReachingTheContractShare()
        {
            string shown = null;
            // The first step records the share shown, then enters "x"; the resulting error box is
            // answered, and the dialog stays open for the second step to enter 0.005.
            List<TabPage> tabs = Report("tsbRiskAnalysis_Click", "frmRpNormsQuarry",
                f => { shown = f.Controls.Find("txtRiskFactor", true)[0].Text; return Fill("txtRiskFactor", "x")(f); },
                Fill("txtRiskFactor", "0.005"));

            Assert.Equal("The share must have a numeric value", messages[0]);
            NormsQueryDataSet.NormsQueryRow[] rows = ProBIDMDI.dsRpNorms.NormsQuery.Cast<NormsQueryDataSet.NormsQueryRow>().ToArray();
            // ResAmt is a semicolon-separated list whose third entry must equal the machinery
            // total of rate × requirement.
            string[] amt = ProBIDMDI.objAnalyzer.ResAmt.Split(';');
            Assert.Equal(rows.Where(r => r.ResCat == "Machinery").Sum(r => r.ResRate * r.ResReqd), Convert.ToDecimal(amt[2]));
            // The share entered (0.005), not the one shown from AppConfig.xml (0.02), decides the rows kept.
            Assert.Equal("0.02", shown);
            // A row is kept when its amount reaches 0.5 % of the contract: with a contract of
            // 1,000,000 the threshold is 5,000.
            int kept = rows.Count(r => r.ResRate * r.ResReqd >= r.ContactAmount * 0.005m);
            // The share must really filter: more rows than at 2 %, and fewer than all.
            Assert.True(kept > rows.Count(r => r.ResRate * r.ResReqd >= r.ContactAmount * 0.02m) && kept < rows.Length);
            Assert.Equal(Rows("NormsQueryDataSet_NormsQuery", kept), tabs[0].Text);
        }

        [Fact]
        public void MethodologyUsesTheInputsGivenAndReachesItsViewer()
        {
            List<TabPage> tabs = Report("tsbMethodology_Click", "frmRpMethod", Fill("txtTOPNPercent", "100", "txtMobDuration", "45"));

            // The only box is the synchronization question, shown because isPrjSynchronized is
            // false and answered Yes.
            Assert.Equal("Have you synchronized durations from MS Project?", messages.Single());
            Assert.Equal(Rows("MethodDataSet_Method", ProBIDMDI.dsProject.Norms.Count), tabs[0].Text);
            MethodDataSet.MethodRow m = ProBIDMDI.dsrpMeth.Method[0];
            Assert.Equal(45m, m.MobDuration);
            // 19 is FinishDate minus StartDate as set in the constructor.
            Assert.Equal(19, m.TaskDuration);
        }

        [Fact]
        public void BudgetReportsShowTheBudgetHeadsScaledToTheContract()
        {
            // Copies the master budget heads into the project by value through ItemArray.
            foreach (MasterDataSet.BudgetDataRow m in ProBIDMDI.dsMaster.BudgetData.Rows)
                ProBIDMDI.dsProject.BudgetData.Rows.Add(m.ItemArray);
            List<TabPage> tabs = Report("tsbIndirectBudget_Click", "FrmRpBudget");
            BudgetDataSet.BudgetDataRow b = ProBIDMDI.dsRpBudget.BudgetData[0];
            Assert.Equal(Rows("BudgetDataSet_BudgetData", ProBIDMDI.dsRpBudget.BudgetData.Count), tabs[0].Text);
            Assert.True(b.Multiple > 0);
            // Multiple = Per10Mil × contract / norm base cost, rounded by decimal Math.Round (ties
            // to even). For example, 2 × 50,000,000 / 10,000,000 = 10.
            Assert.Equal(Math.Round(b.Per10Mil * (decimal)ProBIDMDI.ContractAmount / (decimal)ProBIDMDI.BudgetNormPerBaseCost), b.Multiple);

            tabs = Report("taskBasedToolStripMenuItem_Click", "frmtaskbase");
            // The task-based report shows the norms tab, then the budget tab.
            Assert.Equal(new[] { Rows("NormsQueryDataSet_NormsQuery", ProBIDMDI.dsProject.Norms.Count), Rows("BudgetDataSet_BudgetData", ProBIDMDI.dsRpBudget.BudgetData.Count) },
                tabs.Select(p => p.Text));

            ProBIDMDI.objAnalyzer.Dispose(); // with no Analyzer both reports fail, and reports stay open to the user
            Drive(() => { Menu("resourcesBasedToolStripMenuItem_Click"); Menu("taskBasedToolStripMenuItem_Click"); }, () => true);
            // Both failed runs leave the flags idle and the progress panel hidden.
            Assert.True(ProBIDMDI.flgRp_gen && !ProBIDMDI.flgProgress && !mdi.pnlProgress.Visible);
        }

        [Fact]
        public void IndirectBudgetRecomputesAnEditedHeadAndItsRowsAddUpToTheTotal()
        {
            foreach (MasterDataSet.BudgetDataRow m in ProBIDMDI.dsMaster.BudgetData.Rows)
                ProBIDMDI.dsProject.BudgetData.Rows.Add(m.ItemArray);
            DataGridView grid = null;
            string total = null;
            double sum = 0;
            int items = 0;
            // Finishes once the step has captured the grid; the step returns false for any modal
            // form that is not the Budget window.
            Drive(() => Menu("tsbBudget_Click"), () => grid != null, f =>
            {
                if (!(f is Budget)) return false;
                grid = (DataGridView)f.Controls.Find("dgvBudget", true)[0];
                // The column-8 total of all real rows is taken before the edit, along with the
                // total label.
                sum = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Sum(r => Convert.ToDouble(r.Cells[7].Value));
                total = f.Controls.Find("lblTotal", true)[0].Text;
                DataGridViewRow row = grid.Rows[0];
                // Setting Value does not end an edit, so CellEndEdit is invoked directly to
                // recompute the row.
                row.Cells[3].Value = 10.0;
                typeof(Budget).GetMethod("dgvBudget_CellEndEdit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { grid, new DataGridViewCellEventArgs(3, 0) });
                // An item named as one already in the budget is not stored again, and the user is told.
                ((CheckBox)f.Controls.Find("chkAllowNewRow", true)[0]).Checked = true;
                // The new row is found by its "Enter Text" placeholder in the first cell.
                DataGridViewRow added = grid.Rows.Cast<DataGridViewRow>().Single(r => "Enter Text".Equals(r.Cells[0].Value));
                added.Cells[0].Value = ProBIDMDI.dsProject.BudgetData[ProBIDMDI.dsProject.BudgetData.Count - 1].Description;
                items = ProBIDMDI.dsProject.BudgetData.Count;
                // RowLeave is invoked directly as if the user had left the duplicate row; items
                // holds the count from just before.
                typeof(Budget).GetMethod("dgvBudget_RowLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { grid, new DataGridViewCellEventArgs(0, added.Index) });
                f.Close();
                return true;
            });

            // The grid stays readable after the dialog has closed.
            DataGridViewRow edited = grid.Rows[0];
            ProjectDataSet.BudgetDataRow data = ProBIDMDI.dsProject.BudgetData.Select("Id='" + edited.Cells["ID"].Value + "'").Cast<ProjectDataSet.BudgetDataRow>().Single();
            Assert.Equal(10m, data.Per10Mil);
            // Expected quantity: 10 × contract / norm base cost, rounded. Its amount is multiplied
            // by the project duration only for the "admin running" head, otherwise by 1.
            double qty = Math.Round(10 * ProBIDMDI.ContractAmount / ProBIDMDI.BudgetNormPerBaseCost);
            double months = data.Head.ToLower() == "admin running" ? ProBIDMDI.Duration : 1;
            // The edited row's amount must equal qty × rate per cost × depreciation × months to
            // six decimal places.
            Assert.Equal(qty * (double)data.RatePerCost * (double)data.Depreciation * months, Convert.ToDouble(edited.Cells[7].Value), 6);
            Assert.True(sum > 0);
            // "#,#" groups digits by the current culture; for example, 1234567 prints as
            // "1,234,567" with a comma separator.
            Assert.StartsWith("Budget Total Amount in INR (" + sum.ToString("#,#") + ")", total);
            Assert.Equal(items, ProBIDMDI.dsProject.BudgetData.Count);
            Assert.Contains(messages, m => m.EndsWith("is already in the budget; give this item another description."));
        }

        [Fact]
        public void MachineryMobilizationReadsTheExportedScheduleIntoItsViewer()
        {
            string mpp = dir + "Road.mpp";
            // The export writes Road.mpp into the temp folder; the run ends when the file exists
            // and progress is off.
            Drive(() => Menu("tsbExportToMSP_Click"), () => !ProBIDMDI.flgProgress && File.Exists(mpp));
            messages.Clear();
            // The step waits for the file-open dialog (a form whose type name contains
            // "CommonDialog"), types the schedule path into its editable combo box and clicks
            // Open.
            List<TabPage> tabs = Report("tsbMachineryMobilization_Click", "frmReports", f =>
            {
                if (!f.GetType().FullName.Contains("CommonDialog")) return false;
                f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = mpp;
                f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                return true;
            });

            // One mobilization row is expected for each machinery resource.
            int machines = ProBIDMDI.dsProject.Resources.Select("ResCat='Machinery'").Length;
            Assert.Equal(Rows("MachMobDataSet_MachMob", machines), tabs[0].Text);
            MachMobDataSet.MachMobRow m = ProBIDMDI.dsRpMachMob.MachMob[0];
            // Apostrophes are doubled for the DataTable filter; the row's requirement must equal
            // the sum over its item's norms-query rows.
            Assert.Equal(ProBIDMDI.dsRpNorms.NormsQuery.Select("ResItem='" + m.ResItem.Replace("'", "''") + "'").Sum(r => (decimal)r["ResReqd"]), m.ResReqd);
        }
    }
}
