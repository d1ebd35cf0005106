/*
 * Runs the Tools menu jobs and resource dialogs on a project that the program itself opens. The
 * constructor gives each test a temp copy of the program's config files and helper programs, fresh
 * static data sets and forms, and a shown MDI form, then waits for the start-up load while closing
 * its message boxes. OpenProject builds a three-task project, writes it with the private
 * PBFSerialize, opens it through openProject and moves the Analyzer to the task wanted.
 * WithDialogs runs an action while a UI timer hands each newly opened modal dialog to the next
 * step and cancels any extra ones. The calculator tests then check the values the dialogs store
 * back into the project's rows. Dispose restores the static path and disposes every open form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ProBIDplus.Tests
{
    /// <summary>
    /// The Tools jobs and resource dialogs, run through
    /// the menu handlers on a project opened by the program, answering their dialogs as a user.
    /// </summary>
    public class ToolsTests : IDisposable
    {
        /// <summary>
        /// The non-public form class MessageBox shows, used to tell message boxes from other
        /// dialogs and to read their private text.
        /// </summary>
        static readonly Type MsgForm = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
        readonly string dir, oldPath;
        readonly ProBIDMDI mdi;

        public ToolsTests()
        {
            MonoPaintErrors.PassOver();
            string bin = Path.GetDirectoryName(new Uri(typeof(ProBIDMDI).Assembly.CodeBase).LocalPath);
            dir = Path.Combine(Path.GetTempPath(), "tools" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(dir);
            // Copies only the files that exist, so the two helper programs are optional; without
            // them the tool-start tests fail on their Checked assertion.
            foreach (string f in new[] { "AppConfig.xml", "temp.xml", "Log.txt", "cou.exe", "calculator.exe" })
                if (File.Exists(Path.Combine(bin, f)))
                    File.Copy(Path.Combine(bin, f), dir + f);
            oldPath = ProBIDMDI.strApplicationPath;
            ProBIDMDI.strApplicationPath = dir;
            // A fresh start, as the program's static forms and master are at its first start.
            ProBIDMDI.dsMaster = new MasterDataSet();
            // Unlike ReportsTests, the Analyzer here is created without an MDI parent.
            ProBIDMDI.objAnalyzer = new Analyzer();
            ProBIDMDI.objCompose = new Compose();
            ProBIDMDI.objStartUp = new StartUp();
            mdi = new ProBIDMDI();
            mdi.Show();
            // The start-up reads the test host's arguments as a project to open; its message is answered.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += delegate
            {
                // Only message boxes are answered, with OK; ToList takes a snapshot before they
                // close.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType() == MsgForm).ToList())
                    f.DialogResult = DialogResult.OK;
            };
            t.Start();
            System.ComponentModel.BackgroundWorker load = Get<System.ComponentModel.BackgroundWorker>(mdi, "bgDataLoad");
            DateTime end = DateTime.Now.AddSeconds(60);
            // Waits up to 60 seconds for the load worker to stop and the status to read exactly
            // "Ready"; running out of time is not asserted here.
            while ((load.IsBusy || mdi.tsStatus.Text != "Ready") && DateTime.Now < end)
                Pump(100);
            // A further 300 ms lets late start-up boxes be answered before the timer stops.
            Pump(300);
            t.Stop();
        }

        public void Dispose()
        {
            ProBIDMDI.strApplicationPath = oldPath;
            // Marks the project as saved before every open form, the MDI form included, is
            // disposed.
            ProBIDMDI.isSaved = true;
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
        }

        /// <summary>
        /// Pumps messages for the given milliseconds, sleeping 10 ms between passes, so timers and
        /// queued invokes run.
        /// </summary>
        static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
        }

        static object Call(object o, string method, params object[] args)
        {
            // Calls an instance method, public or not, by name; overloaded names make GetMethod
            // throw AmbiguousMatchException.
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        static T Get<T>(object o, string field) where T : class
        {
            // Reads an instance field by name; "as T" gives null if the value is not a T.
            return o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o) as T;
        }

        /// <summary>
        /// Searches nested controls too; IndexOutOfRangeException if none has the name.
        /// </summary>
        static Control Find(Form f, string name) { return f.Controls.Find(name, true)[0]; }

        static Button ButtonText(Form f, string text)
        {
            // Searches the whole control tree and ignores '&' mnemonic markers, so a caption of
            // "&OK" matches "OK".
            Button btn = AllControls(f).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == text);
            Assert.True(btn != null, "no button " + text + " on " + f.GetType().FullName + " " + f.Text);
            return btn;
        }

        static IEnumerable<Control> AllControls(Control c)
        {
            // Yields every descendant depth-first, each parent before its children.
            foreach (Control x in c.Controls) { yield return x; foreach (Control y in AllControls(x)) yield return y; }
        }

        /// <summary>
        /// Runs the action; each modal dialog it opens (forms and message boxes) is handed in turn to
        /// the next step (one more is cancelled). Returns the message box texts and form names seen.
        /// </summary>
        static List<string> WithDialogs(Action act, params Action<Form>[] steps)
        {
            List<string> messages = new List<string>();
            // Forms open before act are marked as seen, so only dialogs opened by act are handled,
            // and each one only once.
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            int next = 0;
            Exception error = null;
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || !f.Modal || seen.Contains(f))
                        continue;
                    seen.Add(f);
                    // A message box is recorded by its text, any other dialog by its Name.
                    messages.Add(f.GetType() == MsgForm ? (string)MsgForm.GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f) : f.Name);
                    if (next < steps.Length)
                    {
                        // The step is consumed when it is dispatched, not when it succeeds. It
                        // runs through BeginInvoke on the dialog's thread, so the tick returns
                        // while the dialog keeps its modal loop.
                        Action<Form> step = steps[next++];
                        f.BeginInvoke((Action)(() =>
                        {
                            try { step(f); }
                            catch (Exception e) { error = error ?? e; f.DialogResult = DialogResult.Cancel; }
                        }));
                    }
                    else
                        f.DialogResult = DialogResult.Cancel;
                }
            };
            t.Start();
            // act runs synchronously; the timer ticks inside the nested loops of the modal dialogs
            // it opens.
            try { act(); }
            finally { t.Stop(); }
            if (error != null)
                throw new Exception("dialog step failed", error);
            // Every step must have received a dialog.
            Assert.Equal(steps.Length, next);
            return messages;
        }

        static Action<Form> Answer(string button)
        {
            return f =>
            {
                // For a message box the button name is parsed as a DialogResult name, such as "OK"
                // or "Yes"; for other forms the button with that caption is clicked.
                if (f.GetType() == MsgForm)
                    f.DialogResult = (DialogResult)Enum.Parse(typeof(DialogResult), button);
                else
                    ButtonText(f, button).PerformClick();
            };
        }

        /// <summary>
        /// Sets each named control's Text from the name/value pairs, then clicks the button
        /// captioned okButton.
        /// </summary>
        static Action<Form> Fill(string okButton, params string[] nameValues)
        {
            return f =>
            {
                for (int i = 0; i < nameValues.Length; i += 2)
                    Find(f, nameValues[i]).Text = nameValues[i + 1];
                ButtonText(f, okButton).PerformClick();
            };
        }

        /// <summary>
        /// Opens a project of three master tasks (one with a material, one with machinery) made by
        /// Compose and written by PBFSerialize, through openProject; returns the Analyzer on the task given.
        /// </summary>
        Analyzer OpenProject(int taskNo = 1, string withCat = null)
        {
            ProBIDMDI.objMDI = mdi;
            MasterDataSet m = ProBIDMDI.dsMaster;
            // Finds the first master norm whose resource category matches cat in lowercase and
            // returns its task; First throws if the master has none.
            Func<string, int> taskWith = cat => m.Norms.Cast<MasterDataSet.NormsRow>()
                .First(n => m.Resources.FindByResId(n.ResId).ResCat.ToLower() == cat).BoqId;
            // The first master task, one with a material and one with machinery; Distinct drops
            // duplicates when they coincide, and the loop below tops the list up to three from the
            // master's other tasks in table order.
            List<int> ids = new List<int> { m.Boq.Cast<MasterDataSet.BoqRow>().First().BoqId, taskWith("material"), taskWith("machinery") };
            ids = ids.Distinct().ToList();
            foreach (MasterDataSet.BoqRow b in m.Boq.Rows)
                if (ids.Count < 3 && !ids.Contains(b.BoqId)) ids.Add(b.BoqId);

            ProBIDMDI.dsProject = new ProjectDataSet();
            ProjectDataSet.ProjectInfoRow info = ProBIDMDI.dsProject.ProjectInfo.NewProjectInfoRow();
            info.PrjName = "Tools Test";
            info.PrjStartDate = new DateTime(2026, 1, 1);
            info.DurationMonths = 12;
            // FuelValue is set by column name.
            info["FuelValue"] = 90m;
            info.Text1 = "";
            ProBIDMDI.dsProject.ProjectInfo.AddProjectInfoRow(info);
            Compose compose = new Compose();
            foreach (int id in ids)
                compose.AddTask(m.Boq.FindByBoqId(id)).Quantity = 1000;
            compose.Dispose();
            // dir loses its trailing '/' and the file name is joined with a backslash.
            ProBIDMDI.SavePath = dir.TrimEnd('/') + "\\ToolsTest.pbd";
            // The private static PBFSerialize writes the project, wrapped in a ProBIDFile, to
            // SavePath.
            typeof(ProBIDMDI).GetMethod("PBFSerialize", BindingFlags.Static | BindingFlags.NonPublic)
                .Invoke(null, new object[] { ProBIDMDI.SavePath, new ProBIDFile { Data = ProBIDMDI.dsProject } });

            // After openProject, ProBIDMDI.objAnalyzer is read as the Analyzer showing the opened
            // project.
            mdi.openProject();
            Pump(500);
            Analyzer a = ProBIDMDI.objAnalyzer;
            // The binding position is zero-based while taskNo and TaskOf give a 1-based MySrNo,
            // hence the minus one.
            Get<BindingSource>(a, "boqDataTableBindingSource").Position = (withCat == null ? taskNo : TaskOf(withCat)) - 1;
            Pump(300);
            return a;
        }

        static DataGridViewRow SelectResource(Analyzer a, string cat)
        {
            // The first current-task resource whose Category matches in lowercase; that row's
            // second cell becomes the only selection.
            DataGridViewRow row = a.dgvCurTaskResources.Rows.Cast<DataGridViewRow>()
                .First(r => r.Cells["Category"].Value.ToString().ToLower() == cat);
            a.dgvCurTaskResources.ClearSelection();
            row.Cells[1].Selected = true;
            return row;
        }

        static int TaskOf(string cat)
        {
            // MySrNo of the first project task that has a norm whose resource category is cat.
            return ProBIDMDI.dsProject.Boq.Cast<ProjectDataSet.BoqRow>().First(b => b.GetChildRows("Boq_Norms")
                .Any(n => ProBIDMDI.dsProject.Resources.FindByResId((int)n["ResId"]).ResCat.ToLower() == cat)).MySrNo;
        }

        [Fact]
        public void LeadCalculator_GivesLeadChargePerUnitAndTotal()
        {
            OpenProject();
            Call(mdi, "leadCalculatorToolStripMenuItem_Click", mdi, EventArgs.Empty);
            Form lc = Application.OpenForms.Cast<Form>().Last(f => f is LeadCalculator);
            // Lead 12 at rate 3.5 gives a charge of 42 per unit, and 420 for a quantity of 10,
            // both shown to two decimals.
            Find(lc, "txtLead").Text = "12";
            Find(lc, "txtLeadRate").Text = "3.5";
            Find(lc, "txtQuantity").Text = "10";
            ButtonText(lc, "Calculate").PerformClick();
            Assert.Equal("42.00", Find(lc, "txtCharge").Text);
            Assert.Equal("420.00", Find(lc, "txtTotal").Text);

            // An empty field makes Calculate show a warning box instead of computing.
            Find(lc, "txtLeadRate").Text = "";
            List<string> msg = WithDialogs(() => ButtonText(lc, "Calculate").PerformClick(), Answer("OK"));
            Assert.Equal("Enter All Fields .....", msg[0]);
            lc.Close();
        }

        void StartsToolBesideProgram(string handler, string item, string exe)
        {
            OpenProject();
            ToolStripMenuItem mi = Get<ToolStripMenuItem>(mdi, item);
            // Cleared first, so a checked item after the handler shows that the tool was started.
            mi.Checked = false;
            // No steps are given, so any dialog is cancelled; the texts seen go into the failure
            // message.
            List<string> msg = WithDialogs(() => Call(mdi, handler, mdi, EventArgs.Empty));
            Assert.True(mi.Checked, exe + " was not started from " + ProBIDMDI.strApplicationPath + " " + string.Join(" ", msg));
            Pump(500);
            int me = System.Diagnostics.Process.GetCurrentProcess().Id;
            bool found = false;
            // Linux /proc has one folder per process: cmdline holds its command line, and the
            // fourth space-separated field of stat is its parent process id.
            foreach (string d in Directory.GetDirectories("/proc"))
            {
                try
                {
                    // Only the program's own child process is ended.
                    if (!File.ReadAllText(d + "/cmdline").Contains(exe) || File.ReadAllText(d + "/stat").Split(' ')[3] != me.ToString())
                        continue;
                    found = true;
                    System.Diagnostics.Process.GetProcessById(int.Parse(Path.GetFileName(d))).Kill();
                }
                catch (Exception) { }
            }
            Assert.True(found);
            mi.Checked = false;
        }

        [Fact]
        public void UnitConverter_StartsCouBesideTheProgram()
        {
            StartsToolBesideProgram("unitConverterToolStripMenuItem_Click", "unitConverterToolStripMenuItem2", "cou.exe");
        }

        [Fact]
        public void AreaCalculator_StartsCalculatorBesideTheProgram()
        {
            StartsToolBesideProgram("areaCalculatorToolStripMenuItem_Click", "areaCalculatorToolStripMenuItem1", "calculator.exe");
        }

        [Fact]
        public void OutputCalculator_KeepsOutputPerHourInTheResource()
        {
            Analyzer a = OpenProject(withCat: "machinery");
            int id = Convert.ToInt32(SelectResource(a, "machinery").Cells[0].Value);
            // 2 per cycle, 3-minute cycles, 75 % efficiency: 2 x 20 x 0.75 = 30 per hour.
            List<string> msg = WithDialogs(() => Call(mdi, "outputCalculatorToolStripMenuItem_Click", mdi, EventArgs.Empty),
                Fill("OK", "txt0", "2", "txt1", "3", "txt2", "75"), Answer("OK"));
            // The output is stored as text with two decimals.
            Assert.Equal("30.00", ProBIDMDI.dsProject.Resources.FindByResId(id).ResOutPut);
            Assert.Contains("30.00 per hour", msg.Last());
        }

        [Fact]
        public void OutputCalculator_RefusesNonNumericField()
        {
            Analyzer a = OpenProject(withCat: "machinery");
            int id = Convert.ToInt32(SelectResource(a, "machinery").Cells[0].Value);
            string before = ProBIDMDI.dsProject.Resources.FindByResId(id).ResOutPut;
            // The step types "two" and clicks OK. The error box that opens is handed to
            // Answer("OK") while the step waits, and then the step cancels the dialog.
            List<string> msg = WithDialogs(() => a.OutputCalculator(), f =>
            {
                Find(f, "txt0").Text = "two";
                ButtonText(f, "OK").PerformClick();
                ButtonText(f, "Cancel").PerformClick();
            }, Answer("OK"));
            // msg[0] is the dialog's Name, so the error text is the second entry.
            Assert.Equal("Invalid Data", msg[1]);
            Assert.Equal(before, ProBIDMDI.dsProject.Resources.FindByResId(id).ResOutPut);
        }

        [Fact]
        public void CarriageCalculator_GivesTripsOutputAndCostPerUnit()
        {
            Analyzer a = OpenProject(withCat: "machinery");
            int id = Convert.ToInt32(SelectResource(a, "machinery").Cells[0].Value);
            ProjectDataSet.ResourcesRow r = ProBIDMDI.dsProject.Resources.FindByResId(id);
            // 10 per trip, 5 km at 25 km/h, 12 minutes loading: 60 / (12 + 24) trips = 16.67 per hour.
            List<string> msg = WithDialogs(() => Call(mdi, "carriageCalculatorToolStripMenuItem_Click", mdi, EventArgs.Empty),
                Fill("OK", "txt0", "10", "txt1", "5", "txt2", "25", "txt3", "12"), Answer("OK"));
            Assert.Equal("16.67", r.ResOutPut);
            // Cost per unit = (rate + LPH × fuel) / (60 / 36 × 10). For example, rate 500 and LPH
            // 5 at fuel 90 give 950 / 16.67 ≈ 57.00.
            decimal perUnit = (r.ResRate + r.ResLPH * ProBIDMDI.Fuel) / (60m / 36m * 10m);
            Assert.Contains("Carriage cost per unit : " + perUnit.ToString("N2"), msg.Last());
        }

        [Fact]
        public void RentCalculator_GivesOwnershipCostOfTheMachine()
        {
            Analyzer a = OpenProject(withCat: "machinery");
            int id = Convert.ToInt32(SelectResource(a, "machinery").Cells[0].Value);
            // 100000 at 10 % over 5 years, maintenance 50 %, 10 % interest for 2 years: 2000 + 1000 + 4200.
            List<string> msg = WithDialogs(() => Call(mdi, "rentCalculatorToolStripMenuItem_Click", mdi, EventArgs.Empty),
                Fill("OK", "txt0", "100000", "txt1", "10", "txt2", "5", "txt3", "50", "txt4", "10", "txt5", "2"), Answer("OK"));
            // The purchase price entered is kept as the resource's basic cost.
            Assert.Equal(100000m, ProBIDMDI.dsProject.Resources.FindByResId(id).ResBasicCost);
            Assert.Contains(" : 7,200.00", msg.Last());
        }

        [Fact]
        public void ResourcePicker_SetsTheNormsResource()
        {
            Analyzer a = OpenProject();
            // A master resource not yet in the project, so the change of resource is visible.
            int chosen = ProBIDMDI.dsMaster.Resources.Cast<MasterDataSet.ResourcesRow>()
                .First(r => ProBIDMDI.dsProject.Resources.FindByResId(r.ResId) == null).ResId;
            a.dgNorms.ClearSelection();
            // The third cell of the first norms row is selected, marking that norm as the one to
            // change.
            a.dgNorms.Rows[0].Cells[2].Selected = true;
            WithDialogs(() => Call(a, "resourcesToolStripMenuItem_Click", a, EventArgs.Empty), f =>
            {
                DataGridView g = (DataGridView)Find(f, "dgvResources");
                // The picker's current row is the one whose first cell holds the chosen id.
                g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells[0].Value) == chosen).Cells[1];
                ButtonText(f, "OK").PerformClick();
            });
            Assert.Equal(chosen, Convert.ToInt32(a.dgNorms.Rows[0].Cells[1].Value));
        }

        [Fact]
        public void MaterialRate_SetsRateLeadAndSiteRate()
        {
            Analyzer a = OpenProject(withCat: "material");
            int id = Convert.ToInt32(SelectResource(a, "material").Cells[0].Value);
            // The current task's BoqId, read from the Analyzer's binding source.
            int task = Convert.ToInt32(((DataRowView)Get<BindingSource>(a, "boqDataTableBindingSource").Current)["BoqId"]);
            ProBIDMDI.dsProject.Norms.FindByBoqIdResId(task, id).NormsQty = 0.25m; // a quarter unit of the material
            string qty = null;
            WithDialogs(() => Call(a, "materialRateToolStripMenuItem_Click", a, EventArgs.Empty),
                f => { qty = Find(f, "txtNormsQty").Text; Fill("OK", "txtBasicCost", "200", "txtOther", "20", "txtLead", "10", "txtLeadRate", "3")(f); });
            // The dialog shows the quantity in the program's coefficient format.
            Assert.Equal(0.25m.ToString(ProBIDMDI.FormationCode_Coeff), qty);
            ProjectDataSet.ResourcesRow r = ProBIDMDI.dsProject.Resources.FindByResId(id);
            // The rate is basic plus other: 200 + 20.
            Assert.Equal(220m, r.ResRate);
            Assert.Equal(10m, r.Lead);
            DataGridViewRow row = a.dgvCurTaskResources.Rows.Cast<DataGridViewRow>().First(x => Convert.ToInt32(x.Cells[0].Value) == id);
            // The calculated rate adds lead × lead rate: 220 + 10 × 3 = 250.
            Assert.Equal(250m, Convert.ToDecimal(row.Cells["ColCalcRate"].Value));
        }

        [Fact]
        public void MarketRate_ChosenForAMaterialDropsItsLead()
        {
            Analyzer a = OpenProject(withCat: "material");
            int id = Convert.ToInt32(SelectResource(a, "material").Cells[0].Value);
            ProjectDataSet.ResourcesRow r = ProBIDMDI.dsProject.Resources.FindByResId(id);
            // Lead 10 at rate 3 adds 30 to the calculated rate, which the dialog's grid must show.
            r.Lead = 10;
            r.LeadRate = 3;
            WithDialogs(() => Call(a, "marketRateAndCalcRateToolStripMenuItem_Click", a, EventArgs.Empty), f =>
            {
                DataGridView g = (DataGridView)Find(f, "dgvRates");
                DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(x => Convert.ToInt32(x.Cells[0].Value) == id);
                Assert.Equal(r.ResRate + 30, Convert.ToDecimal(row.Cells["colCalcRate"].Value));
                // Choosing the market rate of 260 must replace the rate and clear the lead.
                row.Cells["colMarketRate"].Value = "260";
                row.Cells["colUse"].Value = "Market Rate";
                ButtonText(f, "OK").PerformClick();
            });
            Assert.Equal(260m, r.ResRate);
            Assert.Equal(0m, r.Lead);
        }

        [Fact]
        public void SearchSimilarTask_SetsTheNormsOfTheCurrentTask()
        {
            Analyzer a = OpenProject();
            ProjectDataSet.BoqRow cur = ProBIDMDI.dsProject.Boq.FindByBoqId(Convert.ToInt32(((DataRowView)Get<BindingSource>(a, "boqDataTableBindingSource").Current)["BoqId"]));
            // Leaves only the first norm of the current task; AcceptChanges removes the deleted
            // rows for good.
            foreach (DataRow n in cur.GetChildRows("Boq_Norms").Skip(1))
                n.Delete();
            ProBIDMDI.dsProject.Norms.AcceptChanges();
            // The norms and the rate are set on the window's thread (this one), not on the dialog's worker.
            List<int> threads = new List<int>();
            // Records the thread of every norm-row change and of every rate-text change.
            ProBIDMDI.dsProject.Norms.RowChanged += (s, e) => threads.Add(Thread.CurrentThread.ManagedThreadId);
            Get<TextBox>(a, "txtRARate").TextChanged += (s, e) => threads.Add(Thread.CurrentThread.ManagedThreadId);
            List<string> shown = WithDialogs(() => a.SearchNorms(), f =>
            {
                DataGridView tasks = (DataGridView)Find(f, "dgvTasks");
                // The task chosen is the one whose description matches the current task, so its
                // master norms come back.
                DataGridViewRow row = tasks.Rows.Cast<DataGridViewRow>().First(r => r.Cells[2].Value.ToString() == cur.PriceDescription);
                tasks.CurrentCell = row.Cells[2];
                ButtonText(f, "Set Assignments to Current Task").PerformClick();
                // Waits for the dialog's bgGen worker to finish setting the norms.
                System.ComponentModel.BackgroundWorker bg = Get<System.ComponentModel.BackgroundWorker>(f, "bgGen");
                while (bg.IsBusy) Pump(100);
                // A previous project that has since moved: the error is shown, and the standards come back.
                Find(f, "txtPath").Text = dir + "Moved.pbd";
                ((RadioButton)Find(f, "rbProject")).Checked = true;
                ((RadioButton)Find(f, "rbStandards")).Checked = true;
                f.Close();
            }, Answer("OK"));
            // The error text is "Invalid File " with a trailing space.
            Assert.Contains("Invalid File ", shown);
            int masterNorms = ProBIDMDI.dsMaster.Norms.Select("BoqId=" + cur.BoqId).Length;
            // The current task has all its master norms again.
            Assert.Equal(masterNorms, cur.GetChildRows("Boq_Norms").Length);
            // Every recorded change happened on the test's own thread.
            Assert.Equal(new[] { Thread.CurrentThread.ManagedThreadId }, threads.Distinct());
            Assert.Equal(Expected.Rate(cur), Convert.ToDecimal(Get<TextBox>(a, "txtRARate").Text));
        }

        [Fact]
        public void EvaluateFormula_ButtonSetsNormsFromAnotherTask()
        {
            // The second task is made current.
            Analyzer a = OpenProject(2);
            ProjectDataSet.BoqRow first = ProBIDMDI.dsProject.Boq.Cast<ProjectDataSet.BoqRow>().First(b => b.MySrNo == 1);
            Get<TextBox>(a, "txtFormula").Text = "[1]*2";
            Button btn = Get<Button>(a, "btnFormula");
            // Button's protected OnClick is invoked directly to raise Click, and the confirmation
            // box is answered Yes.
            WithDialogs(() => typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(btn, new object[] { EventArgs.Empty }), Answer("Yes"));
            ProjectDataSet.BoqRow second = ProBIDMDI.dsProject.Boq.Cast<ProjectDataSet.BoqRow>().First(b => b.MySrNo == 2);
            foreach (ProjectDataSet.NormsRow n in first.GetChildRows("Boq_Norms"))
                Assert.Equal(n.NormsQty * 2 / first.RAQty, ProBIDMDI.dsProject.Norms.FindByBoqIdResId(second.BoqId, n.ResId).NormsQty);
            Assert.Equal(first.GetChildRows("Boq_Norms").Length, second.GetChildRows("Boq_Norms").Length);
            Assert.Equal(Expected.Rate(second), Convert.ToDecimal(Get<TextBox>(a, "txtRARate").Text));
        }

        [Fact]
        public void Options_KeepsFuelAndConstantOverheads()
        {
            Analyzer a = OpenProject();
            WithDialogs(() => Call(mdi, "optionsToolStripMenuItem1_Click", mdi, EventArgs.Empty), f =>
            {
                // The dialog opens showing the current fuel price.
                Assert.Equal(ProBIDMDI.Fuel, Convert.ToDecimal(Find(f, "txtFuel").Text));
                ((CheckBox)Find(f, "chkAdminFixed")).Checked = true;
                // Fuel 95 and admin fixed 6 % with the constant box checked.
                Fill("OK", "txtFuel", "95", "txtAdminFixed", "6")(f);
            });
            Assert.Equal(95m, ProBIDMDI.Fuel);
            Assert.Equal(95m, Convert.ToDecimal(ProBIDMDI.dsProject.ProjectInfo.Rows[0]["FuelValue"]));
            // The constant overhead is written to every task, and the Analyzer's field for it is
            // disabled.
            Assert.All(ProBIDMDI.dsProject.Boq.Cast<ProjectDataSet.BoqRow>(), b => Assert.Equal(6m, b.AdminFixed));
            Assert.False(a.txtAdminFixed.Enabled);
            Assert.Equal(6m, ProBIDMDI.AdminFixed);
        }
    }
}
