/*
 * These tests run MS Project jobs against a small project, each with a fresh fixture. The fixture
 * creates a unique temporary folder with copied config files and points the program's static
 * application path at it. It starts a timer that answers dialogs, opens the main window and waits
 * for its background load, then builds a project from up to three master items and opens it in the
 * Analyzer. Each test exports to Road.mpp through the main window's handler and reads or edits
 * that file through the MSProject interop objects. It then runs a synchronise, split or cash flow
 * handler through Drive, with step functions that fill the modal windows those handlers open.
 * Dispose restores the static state and disposes every open form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ProBIDplus.Tests
{
    /// <summary>
    /// MS Project jobs on a three-task project open in the Analyzer, run through the main
    /// window's handlers; the schedule goes through the MS Project stand-in. Dialogs are answered by a timer.
    /// </summary>
    public class MSProjectTests : IDisposable
    {
        /// <summary>
        /// The non-public message box form type, used to recognise message boxes and to read their
        /// text and buttons by reflection.
        /// </summary>
        static readonly Type MsgForm = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
        /// <summary>
        /// Texts of every message box answered, in order; asserts and failure messages read them.
        /// </summary>
        readonly List<string> messages = new List<string>();
        readonly string dir, oldPath, mpp;
        readonly ProBIDMDI mdi;
        /// <summary>
        /// Passed for each optional COM parameter that is left unset.
        /// </summary>
        readonly object M = Missing.Value;
        /// <summary>
        /// A queue of handlers for modal windows other than message boxes: the front step returns
        /// true once it has dealt with a window and is then removed, while false leaves it for a
        /// later tick.
        /// </summary>
        readonly List<Func<Form, bool>> steps = new List<Func<Form, bool>>();
        /// <summary>
        /// Remembers boxes already answered, so one that is still closing is not recorded twice.
        /// </summary>
        readonly HashSet<Form> answered = new HashSet<Form>();
        readonly Timer answer;

        public MSProjectTests()
        {
            MonoPaintErrors.PassOver();
            string bin = Path.GetDirectoryName(new Uri(typeof(ProBIDMDI).Assembly.CodeBase).LocalPath);
            // The trailing slash matters because the paths below are built by plain concatenation.
            dir = Path.Combine(Path.GetTempPath(), "msp" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(dir);
            foreach (string f in new[] { "AppConfig.xml", "temp.xml", "Log.txt" })
                File.Copy(Path.Combine(bin, f), dir + f);
            oldPath = ProBIDMDI.strApplicationPath;
            ProBIDMDI.strApplicationPath = dir;
            // Started before the main window exists so boxes raised during its start-up are
            // answered too.
            answer = StartAnswering();
            ProBIDMDI.objCompose = new Compose();
            ProBIDMDI.objStartUp = new StartUp();
            mdi = new ProBIDMDI();
            mdi.Show();
            // Tasks are composed from dsMaster below, so the master data must finish loading
            // first.
            Drive(() => { }, () => !((System.ComponentModel.BackgroundWorker)typeof(ProBIDMDI).GetField("bgDataLoad", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(mdi)).IsBusy
                && mdi.tsStatus.Text.StartsWith("Ready"));
            ProBIDMDI.dsProject = new ProjectDataSet();
            ProjectDataSet.ProjectInfoRow info = ProBIDMDI.dsProject.ProjectInfo.NewProjectInfoRow();
            info.PrjName = "Road";
            info.PrjStartDate = new DateTime(2027, 1, 4);
            info.DurationMonths = 6;
            ProBIDMDI.dsProject.ProjectInfo.AddProjectInfoRow(info);
            Compose compose = new Compose();
            // Take yields fewer than three tasks if fewer master items have more than one norm.
            foreach (MasterDataSet.BoqRow m in ProBIDMDI.dsMaster.Boq.Cast<MasterDataSet.BoqRow>().Where(b => b.GetNormsRows().Length > 1).Take(3))
            {
                ProjectDataSet.BoqRow row = compose.AddTask(m);
                // Each norm's work then comes to 10 x NormsQty.
                row.Quantity = 10 * row.RAQty;
                row.Duration = 20;
                // Starts are spaced 10 days per BoqId; finishing 19 days after the start makes the
                // 20 days inclusive.
                row.StartDate = info.PrjStartDate.AddDays(10 * row.BoqId);
                row.FinishDate = row.StartDate.AddDays(19);
            }
            compose.Dispose();
            ProBIDMDI.ProjectName = "Road";
            ProBIDMDI.SavePath = dir.Replace('/', '\\') + "Road.pbd";
            ProBIDMDI.strProjectPath = dir.Replace('/', '\\').TrimEnd('\\');
            mpp = dir + "Road.mpp";
            // Shown, activated and pumped so it is the active child when the menu handlers run.
            ProBIDMDI.objAnalyzer = new Analyzer { MdiParent = mdi };
            ProBIDMDI.objAnalyzer.Show();
            ProBIDMDI.objAnalyzer.Activate();
            Application.DoEvents();
        }

        /// <summary>
        /// xUnit makes a new instance per test and disposes it afterwards, so the static state is
        /// reset here for the next fixture.
        /// </summary>
        public void Dispose()
        {
            answer.Stop();
            ProBIDMDI.strApplicationPath = oldPath;
            ProBIDMDI.flgProgress = false;
            ProBIDMDI.isSaved = true;
            // Forms are disposed newest first, and ToArray is needed because disposing changes
            // OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToArray()) f.Dispose();
        }

        // Answers message boxes (Yes/OK) and hands other modal windows to the current steps, all test long.
        Timer StartAnswering()
        {
            // Keeps a second step from being posted while the one sent by BeginInvoke has not yet
            // run.
            bool busy = false;
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // The last visible modal form is the one opened most recently; Welcome is never
                // answered.
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !(f is Welcome));
                if (top == null) return;
                if (MsgForm.IsInstanceOfType(top))
                {
                    // Ticks come every 100 ms, often before a box has closed, so boxes that are
                    // answered or closing are skipped.
                    if (top.DialogResult != DialogResult.None || answered.Contains(top)) return;
                    answered.Add(top);
                    messages.Add((string)MsgForm.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(top));
                    MessageBoxButtons b = (MessageBoxButtons)MsgForm.GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(top);
                    // Every question is accepted: Yes for Yes/No boxes, OK otherwise.
                    DialogResult r = b == MessageBoxButtons.YesNo || b == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
                    // The box may belong to another thread, so its result is set on that thread.
                    if (top.InvokeRequired) top.BeginInvoke(new Action(() => top.DialogResult = r)); else top.DialogResult = r;
                }
                else if (!busy && steps.Count > 0)
                {
                    busy = true;
                    // The step runs on the window's own thread; finally clears busy even when a
                    // step throws, so answering goes on.
                    top.BeginInvoke(new Action(() => { try { if (steps[0](top)) steps.RemoveAt(0); } finally { busy = false; } }));
                }
            };
            t.Start();
            return t;
        }

        // Runs an action whose modal windows the steps handle, and waits until done() holds.
        void Drive(Action run, Func<bool> done, params Func<Form, bool>[] todo)
        {
            // Steps are queued before run so they are ready for the first window it opens.
            steps.AddRange(todo);
            run();
            // Pumping messages here lets the timer tick and the handler's windows work on this
            // thread; the wait is capped at 60 seconds.
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!(done() && steps.Count == 0) && DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            // On timeout the message box texts are shown, telling what the program reported.
            Assert.True(done() && steps.Count == 0, "job did not finish: " + string.Join(" | ", messages));
        }

        /// <summary>
        /// Returns false for windows that are not file dialogs, so they stay queued; otherwise it
        /// types the path into the editable combo and presses Save or Open.
        /// </summary>
        static Func<Form, bool> FileDialog(string path)
        {
            return f =>
            {
                if (!f.GetType().FullName.Contains("CommonDialog")) return false;
                f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                f.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                return true;
            };
        }

        void Menu(string handler)
        {
            typeof(ProBIDMDI).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mdi, new object[] { null, EventArgs.Empty });
        }

        void Export()
        {
            // Done once the progress flag is cleared and Road.mpp exists.
            Drive(() => Menu("tsbExportToMSP_Click"), () => !ProBIDMDI.flgProgress && File.Exists(mpp));
        }

        MSProject.Application OpenMpp(string path = null)
        {
            // Each call starts a new application instance on the file.
            MSProject.Application app = new MSProject.ApplicationClass();
            app.FileOpen(path ?? mpp, false, M, M, M, M, M, M, M, M, M, MSProject.PjPoolOpen.pjPoolReadWrite, M, M, M, M);
            return app;
        }

        static MSProject.Task TaskOf(MSProject.Application app, ProjectDataSet.BoqRow row)
        {
            // Number11 holds the task's BoqId; Single throws unless exactly one task matches.
            return app.ActiveProject.Tasks.Cast<MSProject.Task>().Single(t => t.Number11 == row.BoqId);
        }

        [Fact]
        public void ExportWritesTheTasksResourcesAndAssignmentsBesideTheProject()
        {
            Export();
            MSProject.Application app = OpenMpp();
            foreach (ProjectDataSet.BoqRow row in ProBIDMDI.dsProject.Boq.Rows)
            {
                MSProject.Task t = TaskOf(app, row);
                // Duration is in minutes: 20 days x 480 = 9600.
                Assert.Equal(20 * 480.0, Convert.ToDouble(t.Duration));
                Assert.Equal((double)row.Quantity, t.Number1);
                // Uses the first norm whose ResId is not 155; its assignment's work must be
                // NormsQty x Quantity / RAQty, here 10 x NormsQty.
                ProjectDataSet.NormsRow norm = row.GetNormsRows().First(n => n.ResId != 155);
                string res = norm.ResourcesRow.ResItem;
                Assert.Contains(t.Assignments.Cast<MSProject.Assignment>(), a => a.ResourceName == res
                    && Math.Abs(Convert.ToDouble(a.Work) - (double)(norm.NormsQty * row.Quantity / row.RAQty)) < 1e-6);
            }
            Assert.Contains(app.ActiveProject.Resources.Cast<MSProject.Resource>(), r => r.Name == "Fuel");
        }

        [Fact]
        public void SynchroniseFromMSProjectBringsBackAChangedDuration()
        {
            Export();
            ProjectDataSet.BoqRow row = (ProjectDataSet.BoqRow)ProBIDMDI.dsProject.Boq.Rows[1];
            MSProject.Application app = OpenMpp();
            // Saved on close so the file on disk carries the 35-day duration.
            TaskOf(app, row).Duration = "35d";
            app.FileClose(MSProject.PjSaveType.pjSave, M);
            Drive(() => Menu("tsbSynFromMSP_Click"), () => !ProBIDMDI.flgProgress, FileDialog(mpp));
            Assert.DoesNotContain(messages, m => m.StartsWith("The MSP file did not match"));
            Assert.Equal(35, row.Duration);
            // As in the set-up, a 35-day task finishes 34 days after it starts.
            Assert.Equal(34, (row.FinishDate.Date - row.StartDate.Date).TotalDays);

            string other = dir + "Other.mpp"; // the file the user picks is the one read
            File.Copy(mpp, other);
            app = OpenMpp(other);
            TaskOf(app, row).Duration = "40d";
            app.FileClose(MSProject.PjSaveType.pjSave, M);
            Drive(() => Menu("tsbSynFromMSP_Click"), () => !ProBIDMDI.flgProgress, FileDialog(other));
            Assert.Equal(40, row.Duration);

            string damaged = dir + "Damaged.mpp"; // a file that cannot be read: the error is shown
            File.WriteAllText(damaged, "TASK\tbroken\n");
            Drive(() => Menu("tsbSynFromMSP_Click"), () => !ProBIDMDI.flgProgress, FileDialog(damaged));
            // After the failed read, the duration keeps the 40 from the previous synchronisation.
            Assert.StartsWith("An error occurred: ", messages.Last());
            Assert.Equal(40, row.Duration);
        }

        [Fact]
        public void SynchroniseToMSProjectWritesTheProjectsNewQuantity()
        {
            Export();
            ProjectDataSet.BoqRow row = (ProjectDataSet.BoqRow)ProBIDMDI.dsProject.Boq.Rows[0];
            // The quantity becomes 77 RA quantities, which must reach the task's Number1.
            row.Quantity = 77 * row.RAQty;
            Drive(() => Menu("tsbSynToMSP_Click"), () => !ProBIDMDI.flgProgress && File.Exists(mpp));
            Assert.Equal((double)row.Quantity, TaskOf(OpenMpp(), row).Number1);
        }

        [Fact]
        public void SplitTasksMakesASummaryOfPartsThatStillSynchronises()
        {
            Export();
            ProjectDataSet.BoqRow row = (ProjectDataSet.BoqRow)ProBIDMDI.dsProject.Boq.Rows[2];
            // The task's name is read from the export so its item can be found in the split list.
            string name = TaskOf(OpenMpp(), row).Name;
            // done is always true, so Drive waits only for the step to be used.
            Drive(() => Menu("tsbSplitTasks_Click"), () => true, f =>
            {
                if (!(f is SplitMSPTasks)) return false;
                CheckedListBox list = (CheckedListBox)f.Controls.Find("clbTasks", true)[0];
                list.SetItemChecked(list.Items.Cast<string>().ToList().FindIndex(s => s.Contains(name)), true);
                ((NumericUpDown)f.Controls.Find("nudParts", true)[0]).Value = 4;
                ((Button)f.Controls.Find("btnSplit", true)[0]).PerformClick();
                return true;
            });
            MSProject.Application app = OpenMpp();
            MSProject.Task summary = TaskOf(app, row);
            Assert.True((bool)summary.Summary);
            MSProject.Task[] parts = app.ActiveProject.Tasks.Cast<MSProject.Task>().Where(t => t.Name.StartsWith(name + " - Part")).ToArray();
            Assert.Equal(4, parts.Length);
            // A 20-day task split into 4 parts gives 5 x 480 = 2400 minutes each, while the
            // summary keeps 9600.
            Assert.All(parts, p => Assert.Equal(5 * 480.0, Convert.ToDouble(p.Duration)));
            Assert.Equal(20 * 480.0, Convert.ToDouble(summary.Duration));
            // Closes this instance without writing the file.
            app.Quit(MSProject.PjSaveType.pjDoNotSave);
            Drive(() => Menu("tsbSynFromMSP_Click"), () => !ProBIDMDI.flgProgress, FileDialog(mpp));
            // Synchronising reads the summary's 20 days back into the task.
            Assert.Equal(20, row.Duration);
        }
        [Fact]
        public void CashFlowWritesTheMonthlyCumulativeCostsOfTheSchedule()
        {
            Export();
            // Waits until CashFlow.xls exists and the window has closed; the steps fill the cash
            // flow window first, then the file dialog that picks Road.mpp.
            Drive(() => Menu("tsvCashFlow_Click"), () => File.Exists(dir + "CashFlow.xls") && !Application.OpenForms.OfType<CashFlow>().Any(), f =>
            {
                if (!(f is CashFlow)) return false;
                ((NumericUpDown)f.Controls.Find("nddMbRecovery", true)[0]).Value = 15;
                // The click is posted rather than called, so the step returns and clears busy; a
                // direct click would hold busy while its file dialog waited for the next step.
                f.BeginInvoke(new Action(((Button)f.Controls.Find("btnCashFlow", true)[0]).PerformClick));
                return true;
            }, FileDialog(mpp));
            Assert.DoesNotContain(messages, m => m.StartsWith("The MSP file did not match"));
            // The row's first cell is "S1: " plus the first task's section; the cells after it are
            // the months.
            string[] section = File.ReadAllLines(dir + "CashFlow.xls").Select(l => l.Split('\t')).First(l => l[0] == "S1: " + ((ProjectDataSet.BoqRow)ProBIDMDI.dsProject.Boq.Rows[0]).Section);
            // The export puts Operating Profit (a fixed cost) under the last section, here the only one.
            double expected = ProBIDMDI.amtOperationProfit;
            // Cost per norm: quantity x rate, plus lead x lead rate for materials, plus LPH x Fuel
            // for machinery.
            foreach (ProjectDataSet.NormsRow n in ProBIDMDI.dsProject.Norms.Rows)
            {
                ProjectDataSet.ResourcesRow r = n.ResourcesRow;
                double qty = (double)(n.NormsQty * n.BoqRow.Quantity / n.BoqRow.RAQty);
                expected += qty * (double)(r.ResCat.ToLower() == "material" ? r.ResRate + r.Lead * r.LeadRate : r.ResRate);
                if (r.ResCat.ToLower() == "machinery") expected += qty * (double)(r.ResLPH * ProBIDMDI.Fuel);
            }
            // Blank cells are dropped; the last month holds the cumulative total of all costs.
            double[] months = section.Skip(1).Where(v => v != "").Select(double.Parse).ToArray();
            Assert.True(months.Length > 1);
            Assert.Equal(expected, months.Last(), 2);

            // The next cash flow window starts from the settings kept, and saves a changed one in place.
            CashFlow again = new CashFlow();
            NumericUpDown recovery = (NumericUpDown)again.Controls.Find("nddMbRecovery", true)[0];
            // Load is invoked by reflection because this window is never shown.
            typeof(CashFlow).GetMethod("CashFlow_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(again, new object[] { again, EventArgs.Empty });
            Assert.Equal(15m, recovery.Value);
            recovery.Value = 12;
            typeof(CashFlow).GetMethod("Save", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(again, null);
            // Save writes the changed recovery into the Misc row with MId 21 in place.
            Assert.Equal(12.0, Convert.ToDouble(ProBIDMDI.dsProject.Misc.FindByMId(21)["Value"]));
        }
    }
}
