/*
 * Exercises the Analyzer window on projects built from the master library, in a temporary copy of
 * the program's seed files. The constructor starts a timer whose ticks call AnswerDialogs, then
 * shows the main window and pumps messages until its data-load worker finishes. A test queues
 * answers with Answer before it triggers a menu handler. AnswerDialogs applies the head of that
 * queue to the topmost modal window, or else answers message boxes by default. Press posts each
 * click for later so the timer keeps ticking. Projects come from MakeProject and open through
 * Open. Results are read through reflection on the Analyzer's private fields and compared with
 * Expected.Rate.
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
    /// The Analyzer's jobs on the main window and a project made from the master library,
    /// in a copy of the program's folder; modal dialogs and message boxes are answered by a timer.
    /// </summary>
    public class AnalyzerTests : IDisposable
    {
        /// <summary>
        /// The nonpublic window class that MessageBox shows; its private text and button fields are
        /// read through reflection.
        /// </summary>
        static readonly Type MsgForm = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
        /// <summary>
        /// Answers are tried first in, first out. The head is removed only when it accepts a
        /// window, so an answer waits for its dialog.
        /// </summary>
        readonly Queue<Func<Form, bool>> answers = new Queue<Func<Form, bool>>();
        readonly List<string> messages = new List<string>();
        /// <summary>
        /// The original program path is restored in Dispose, and the temporary folder is deleted
        /// there.
        /// </summary>
        readonly string dir, oldPath = ProBIDMDI.strApplicationPath;
        readonly ProBIDMDI mdi;
        /// <summary>
        /// The full name is needed because System.Threading, also imported, has its own Timer.
        /// </summary>
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

        public AnalyzerTests()
        {
            MonoPaintErrors.PassOver();
            // The test host's base directory is taken as the folder holding the program's seed
            // files.
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            dir = Path.Combine(Path.GetTempPath(), "analyzer" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            foreach (string f in new[] { "AppConfig.xml", "temp.xml", "Log.txt" })
                System.IO.File.Copy(Path.Combine(bin, f), dir + f);
            ProBIDMDI.strApplicationPath = dir;
            ProBIDMDI.dsMaster = new MasterDataSet();
            ProBIDMDI.dsMaster.ReadXml(dir + "temp.xml");
            ProBIDMDI.PMFSerialize(dir + "ProBIDMaster.pbm", new ProBIDMasterFile { Data = ProBIDMDI.dsMaster });
            // The timer starts before the main window is created, so dialogs shown while it is
            // built and loaded are answered too.
            timer.Tick += (s, e) => AnswerDialogs();
            timer.Start();
            mdi = new ProBIDMDI();
            // Fresh Analyzer, Compose and StartUp instances replace any left in the statics by an
            // earlier test.
            ProBIDMDI.objAnalyzer = new Analyzer();
            ProBIDMDI.objCompose = new Compose();
            ProBIDMDI.objStartUp = new StartUp();
            bool loaded = false;
            // Reads the private worker field and waits for its completion event. Pump fails the
            // constructor if the event has not fired within 20 seconds.
            Get<System.ComponentModel.BackgroundWorker>(mdi, "bgDataLoad").RunWorkerCompleted += (s, e) => loaded = true;
            mdi.Show();
            Pump(() => loaded);
            // Set after loading has finished, so tests start with the user folder pointing at the
            // temporary folder.
            ProBIDMDI.strUserFolderPath = dir;
        }

        public void Dispose()
        {
            timer.Dispose();
            // The static flags that the Quit test changes are reset before the forms are disposed.
            ProBIDMDI.isSaved = true;
            ProBIDMDI.IsYesNoCancell = true;
            // Disposes every open form, the main window included.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
            Application.DoEvents();
            ProBIDMDI.strApplicationPath = oldPath;
            Directory.Delete(dir, true);
        }

        // ---- harness -------------------------------------------------------------------------

        static void Pump(Func<bool> until, int ms = 20000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            // Processes messages every 20 ms until the condition holds or the time runs out. The
            // last check below lets a success on the final iteration pass.
            while (!until() && DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(20); }
            Assert.True(until(), "timed out");
        }

        void AnswerDialogs()
        {
            // The newest visible modal window is the one waiting for input.
            Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal);
            // A window whose click is still posted, or that already has a result, is left alone;
            // otherwise its text would be recorded twice or it would be answered twice.
            if (f == null || f == pressing || f.DialogResult != DialogResult.None) return;
            bool box = MsgForm.IsInstanceOfType(f);
            // Every box's text is recorded, including boxes answered by a queued entry.
            if (box) messages.Add((string)MsgForm.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
            // The queued answer is tried first; if it does not match this window, the default
            // below applies. For example, Answer(File(copy), Reply(DialogResult.OK)) fills the
            // save dialog and then answers the box that follows.
            if (answers.Count > 0 && answers.Peek()(f)) { answers.Dequeue(); return; }
            if (box)
            {
                var b = (MessageBoxButtons)MsgForm.GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                // By default, boxes with only an OK button get OK and all others get Yes. Other
                // modal windows with no matching answer stay open until one is queued.
                f.DialogResult = b == MessageBoxButtons.OK ? DialogResult.OK : DialogResult.Yes;
            }
        }

        /// <summary>
        /// The window whose posted click has not run yet. It is static because Press is static.
        /// </summary>
        static Form pressing;

        /// <summary>
        /// Clicks a dialog's button after the timer's tick: Mono does not tick a timer again while its handler
        /// runs, so a message box the click opens would not be answered.
        /// </summary>
        static void Press(Form f, Button b)
        {
            // Marks the window before the click is posted, so AnswerDialogs leaves it alone until
            // the click runs.
            pressing = f;
            // pressing is cleared just before the click, so if the click leaves the window open, a
            // later tick can still answer it.
            f.BeginInvoke(new Action(() => { pressing = null; b.PerformClick(); }));
        }

        /// <summary>Queues answers to the next modal dialogs, in order.</summary>
        void Answer(params Func<Form, bool>[] a) { foreach (var x in a) answers.Enqueue(x); }

        /// <summary>
        /// Lists every nested control depth first, each parent before its children.
        /// </summary>
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        static Func<Form, bool> Click(string text, string type = null, string fill = null) => f =>
        {
            // type, when given, restricts the answer to windows of that class name. fill types
            // into the first text box found.
            if (type != null && f.GetType().Name != type) return false;
            if (fill != null) All(f).OfType<TextBox>().First().Text = fill;
            // Access-key ampersands are removed, so a button captioned "&OK" matches "OK".
            var b = All(f).OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "") == text);
            if (b == null) return false;
            Press(f, b);
            return true;
        };

        static Func<Form, bool> Reply(DialogResult r) => f =>
        {
            // Only message boxes accept this answer; any other window leaves it queued.
            if (!MsgForm.IsInstanceOfType(f)) return false;
            f.DialogResult = r;
            return true;
        };

        /// <summary>Answers a file dialog with the given path.</summary>
        static Func<Form, bool> File(string path) => f =>
        {
            // The combo box named fileNameComboBox is tried first; otherwise the first drop-down
            // combo box is used.
            var box = All(f).OfType<ComboBox>().FirstOrDefault(c => c.Name == "fileNameComboBox") ?? All(f).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            if (box == null) return false;
            box.Text = path;
            // The click is posted through Press, so the dialog closes after the tick handler has
            // returned.
            Press(f, All(f).OfType<Button>().First(b => new[] { "Open", "Save" }.Contains(b.Text.Replace("&", ""))));
            return true;
        };

        static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        static T Get<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>
        /// The current Analyzer; Open replaces it, so each use reads the newest one.
        /// </summary>
        static Analyzer An => ProBIDMDI.objAnalyzer;

        /// <summary>
        /// A project of four master tasks (one twice), resources of every category, saved by the
        /// program's own writer.
        /// </summary>
        string MakeProject(string name, string password = "")
        {
            // A new dataset is built from scratch. Adding master task 3 twice gives four tasks,
            // which the open test expects to show as tree nodes 1 to 4.
            ProBIDMDI.dsProject = new ProjectDataSet();
            var compose = new Compose();
            foreach (int id in new[] { 1, 3, 5, 3 })
                compose.AddTask(ProBIDMDI.dsMaster.Boq.FindByBoqId(id));
            foreach (ProjectDataSet.BoqRow r in ProBIDMDI.dsProject.Boq.Rows)
                r.Quantity = 1000 * r.BoqId;
            ProBIDMDI.dsProject.ProjectInfo.AddProjectInfoRow(name, DateTime.Today, 12, "12", "Client", "Address", "Site",
                DateTime.Today, 0, "", "", "", "", "", password, "", "", 0, 0, 0, 90m);
            string folder = Path.Combine(dir, name);
            // The project folder is recreated, so a second project with the same name starts
            // empty.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, name + ".pbd");
            Call(mdi, "PBFSerialize", path, new ProBIDFile { Data = ProBIDMDI.dsProject });
            // Returned with backslashes, in the form the program's own paths take.
            return path.Replace('/', '\\');
        }

        /// <summary>Opens a project as the Start Up page's Open link does.</summary>
        void Open(string path)
        {
            // A visible Analyzer is closed first, with isinCompose raised only for the duration of
            // that Close call.
            if (An != null && !An.IsDisposed && An.Visible) { ProBIDMDI.isinCompose = true; An.Close(); ProBIDMDI.isinCompose = false; }
            ProBIDMDI.SavePath = path;
            ProBIDMDI.ProjectName = Path.GetFileNameWithoutExtension(path);
            // A new Analyzer becomes an MDI child of the main window before openProject fills it.
            ProBIDMDI.objAnalyzer = new Analyzer();
            ProBIDMDI.objAnalyzer.MdiParent = mdi;
            mdi.openProject();
            Application.DoEvents();
        }

        void OpenNew(string name = "Road") { Open(MakeProject(name)); }

        /// <summary>
        /// Reads the project file back with the program's own reader, to check what was written.
        /// </summary>
        static ProjectDataSet Saved(string path) => ProBIDMDI.PBFDeserialize(path).Data;

        /// <summary>Moves to a task as the navigator does.</summary>
        static void Go(int position)
        {
            // Setting the binding source position fires the same navigation as the navigator.
            // Positions start at 0, so Go(2) moves to the third task, BoqId 3.
            Get<BindingSource>(An, "boqDataTableBindingSource").Position = position;
            Application.DoEvents();
        }

        /// <summary>
        /// NumberStyles.Any accepts group separators and currency symbols under the current
        /// culture, so formatted text such as "1,234.50" parses.
        /// </summary>
        static decimal Num(string s) => decimal.Parse(s, System.Globalization.NumberStyles.Any);

        /// <summary>
        /// Unlike Click, this matches the window's class, the text box and the button by their
        /// names.
        /// </summary>
        static Func<Form, bool> Fill(string type, string box, string text, string button) => f =>
        {
            if (f.GetType().Name != type) return false;
            All(f).OfType<TextBox>().First(t => t.Name == box).Text = text;
            Press(f, All(f).OfType<Button>().First(b => b.Name == button));
            return true;
        };

        T Field<T>(string name) => Get<T>(An, name);

        ProjectDataSet.BoqRow Task(int boqId) => ProBIDMDI.dsProject.Boq.FindByBoqId(boqId);

        /// <summary>
        /// Norm quantities are sorted by ResId, so two tasks' arrays compare position by position.
        /// </summary>
        decimal[] NormQty(int boqId) => ProBIDMDI.dsProject.Norms.Select("BoqId=" + boqId, "ResId").Select(r => (decimal)r["NormsQty"]).ToArray();

        /// <summary>
        /// The task's rate as computed by Expected.Rate, which the tests compare with the
        /// Analyzer's output.
        /// </summary>
        decimal Rate(int boqId) => Expected.Rate(Task(boqId));

        // ---- A: project -------------------------------------------------------------------

        [Fact]
        public void OpenProject_AlsoWithItsPassword()
        {
            // Forward slashes are used here; after opening, the user folder path is expected in
            // backslash form with a trailing backslash.
            string road = MakeProject("Road").Replace('\\', '/'); // as a user types it into the dialog here
            Answer(File(road));
            Call(ProBIDMDI.objStartUp, "lnkBtnOpen_LinkClicked", null, null);
            Assert.Equal(Path.GetDirectoryName(road).Replace('/', '\\') + "\\", ProBIDMDI.strUserFolderPath);
            Assert.True(An.Visible);
            Assert.Equal("Analyzer", mdi.ActiveMdiChild.Name);
            Assert.Equal("Analyzer-Road", An.Text);
            Assert.Equal(new[] { "1", "2", "3", "4" }, Enumerable.Range(1, 4).Select(i => An.tvBOQTree.Nodes.Find(i.ToString(), true)[0].Name));

            string secret = MakeProject("Secret", "pw1");
            // "wrong" is refused with "Invalid Password!", then "pw1" opens the project.
            Answer(Fill("Password", "txtPassword", "wrong", "btnOk"), Fill("Password", "txtPassword", "pw1", "btnOk"));
            Open(secret);
            Assert.Contains("Invalid Password!", messages);
            Assert.True(An.Visible);
            Assert.Equal("Secret", ProBIDMDI.ProjectName);
        }

        [Fact]
        public void SaveAndSaveAs_WriteTheProjectFile()
        {
            OpenNew();
            Task(1).Quantity = 1234;
            An.SaveProject();
            // SaveProject writes on the bgwSave worker; messages are pumped until the worker is
            // idle.
            Pump(() => !Field<System.ComponentModel.BackgroundWorker>("bgwSave").IsBusy);
            Assert.Equal(1234m, Saved(ProBIDMDI.SavePath).Boq.FindByBoqId(1).Quantity);
            long written = new FileInfo(ProBIDMDI.SavePath).Length;
            ProBIDMDI.dsProject.Norms.Clear(); // a smaller project replaces the whole file
            An.SaveProject();
            Pump(() => !Field<System.ComponentModel.BackgroundWorker>("bgwSave").IsBusy);
            Assert.True(new FileInfo(ProBIDMDI.SavePath).Length < written);

            Task(1).Quantity = 4321;
            string copy = dir + "Copy.pbd"; // as a user types it into the dialog here
            // The save-as dialog is answered with the path, then the box that follows is answered
            // with OK. The project is expected to move into a folder named after the file:
            // Copy\Copy.pbd.
            Answer(File(copy), Reply(DialogResult.OK));
            Call(mdi, "SaveAsToolStripMenuItem_Click", mdi, EventArgs.Empty);
            Assert.EndsWith("Copy" + "\\" + "Copy.pbd", ProBIDMDI.SavePath);
            Assert.Equal(4321m, Saved(ProBIDMDI.SavePath).Boq.FindByBoqId(1).Quantity);
            Assert.Equal("Analyzer-Copy", An.Text);

            ProBIDMDI.SavePath = dir; // a folder: writing fails, and the project is not called saved
            ProBIDMDI.isSaved = false;
            messages.Clear();
            An.SaveProject();
            // Waits for the failure message, which shows the save attempt has ended.
            Pump(() => messages.Count > 0);
            Assert.False(ProBIDMDI.isSaved);
            Assert.DoesNotContain("Project saved", messages);
        }

        [Fact]
        public void CloseAsksToSave_YesSavesAndCancelKeepsTheProject()
        {
            OpenNew();
            string path = ProBIDMDI.SavePath;
            Task(2).Quantity = 777;
            ProBIDMDI.isSaved = false;
            // Cancel on the save question leaves the Analyzer open.
            Answer(Reply(DialogResult.Cancel));
            Call(mdi, "toolStripMenuItem7_Click", mdi, EventArgs.Empty);
            Assert.False(An.IsDisposed);

            ProBIDMDI.SavePath = dir; // Yes, but the file cannot be written: the project stays open
            Answer(Reply(DialogResult.Yes));
            Call(mdi, "toolStripMenuItem7_Click", mdi, EventArgs.Empty);
            Assert.False(An.IsDisposed);
            ProBIDMDI.SavePath = path;

            // Yes saves the project, closes the Analyzer and empties the project dataset.
            Answer(Reply(DialogResult.Yes));
            Call(mdi, "toolStripMenuItem7_Click", mdi, EventArgs.Empty);
            Assert.True(An.IsDisposed);
            Assert.Contains("Project saved", messages);
            Assert.Equal(777m, Saved(path).Boq.FindByBoqId(2).Quantity);
            Assert.Equal(0, ProBIDMDI.dsProject.Boq.Rows.Count);
        }

        [Fact]
        public void Quit_AsksForTheOpenProjectAndEnds()
        {
            OpenNew();
            ProBIDMDI.isSaved = false;
            // With unsaved changes and this flag cleared, closing the main window asks to save.
            // The answer No lets it close without saving.
            ProBIDMDI.IsYesNoCancell = false;
            Answer(Reply(DialogResult.No));
            mdi.Close();
            Application.DoEvents();
            Assert.True(mdi.IsDisposed);
            Assert.Contains(messages, m => m.StartsWith("Do you want to save the changes"));
        }

        [Fact]
        public void OmsFile_WritesTheProjectAsXml()
        {
            OpenNew();
            Call(mdi, "xMLToolStripMenuItem_Click", mdi, EventArgs.Empty);
            var oms = new ProjectDataSet();
            // The OMS copy is named by replacing ".pbd" with "_OMS.pbd" and is read as XML.
            oms.ReadXml(ProBIDMDI.SavePath.Replace(".pbd", "_OMS.pbd"));
            Assert.Equal(4, oms.Boq.Rows.Count);
            Assert.Equal(ProBIDMDI.dsProject.Norms.Rows.Count, oms.Norms.Rows.Count);
        }

        [Fact]
        public void StartUpPage_ShowsAndHides()
        {
            Call(mdi, "startUpToolStripMenuItem_Click", mdi, EventArgs.Empty);
            bool first = ProBIDMDI.objStartUp.Visible;
            Call(mdi, "startUpToolStripMenuItem_Click", mdi, EventArgs.Empty);
            Assert.NotEqual(first, ProBIDMDI.objStartUp.Visible);
            // The menu item's tick follows the page's visibility after each toggle.
            Assert.Equal(ProBIDMDI.objStartUp.Visible, mdi.startUpToolStripMenuItem.Checked);
        }

        [Fact]
        public void ProjectInformation_EditsTheOpenProject()
        {
            OpenNew();
            // Text1 holds the project's password; editing the other information must keep it.
            ProBIDMDI.dsProject.ProjectInfo[0].Text1 = "pw1"; // the project's password
            Answer(Fill("ProjectInformation", "txtProjFullName", "Ring Road Phase 2", "btnNext"));
            Call(mdi, "tsbProjInfo_Click", mdi, EventArgs.Empty);
            Assert.Equal("Ring Road Phase 2", ProBIDMDI.dsProject.ProjectInfo[0].PrjName);
            Assert.Equal("pw1", ProBIDMDI.dsProject.ProjectInfo[0].Text1);
        }

        [Fact]
        public void ChangeFolder_IsKeptInAppConfig()
        {
            string folder = dir + "Bids";
            Directory.CreateDirectory(folder);
            ProBIDMDI.strUserFolderPath = folder;
            // The folder dialog is answered with OK, keeping the folder set just above, which must
            // then be written to the Settings table of AppConfig.xml.
            Answer(Click("OK"));
            Call(new ProjectInformation(), "btnBrose_Click", null, EventArgs.Empty);
            var config = new DataSet();
            config.ReadXml(dir + "AppConfig.xml");
            Assert.Equal(folder, config.Tables["Settings"].Rows[0]["Path"]);
        }

        // ---- B: working in the Analyzer -----------------------------------------------------

        [Fact]
        public void NavigateTasks_RecomputesRateAmountShareAndContract()
        {
            OpenNew();
            Go(2);
            // For example, with rates r1 to r4 and quantities 1000 to 4000, total = r1·1000 + … +
            // r4·4000. Task 3's amount is r3·3000, and its share is r3·3000·100 / total, to 2
            // decimals.
            decimal total = ProBIDMDI.dsProject.Boq.Cast<ProjectDataSet.BoqRow>().Sum(b => Rate(b.BoqId) * b.Quantity);
            Assert.Equal(3, An.CurBOQID);
            Assert.Equal(Rate(3), Num(Field<TextBox>("txtRARate").Text));
            Assert.Equal(Rate(3) * 3000, Num(Field<TextBox>("txtAmount").Text));
            Assert.Equal(Math.Round(total), Num(An.txtCA.Text));
            Assert.Equal(Math.Round(Rate(3) * 3000 * 100 / total, 2), Math.Round(Num(An.txtPercentage.Text), 2));
            Assert.Equal(NormQty(3).Length, Field<DataGridView>("dgActualNorms").Rows.Count);
            Assert.Equal(NormQty(3).Length, An.dgvCurTaskResources.Rows.Count);

            // The total is computed with the second norm of task 1 set to zero. That norm is then
            // blanked, and CalcPercent must give the same rounded contract amount.
            DataRow blank = ProBIDMDI.dsProject.Norms.Select("BoqId=1")[1]; // a blank quantity counts as zero
            blank["NormsQty"] = 0m;
            total = ProBIDMDI.dsProject.Boq.Cast<ProjectDataSet.BoqRow>().Sum(b => Rate(b.BoqId) * b.Quantity);
            blank["NormsQty"] = DBNull.Value;
            An.CalcPercent();
            Assert.Equal(Math.Round(total), (decimal)ProBIDMDI.ContractAmount);
        }

        /// <summary>
        /// Texts of the leaf tasks under the root's sections, allowing one level of sub-heading.
        /// </summary>
        string[] Leaves() => Field<TreeView>("tvBOQTree").Nodes[0].Nodes.Cast<TreeNode>()
            .SelectMany(n => n.Nodes.Count == 0 ? new[] { n } : n.Nodes.Cast<TreeNode>()).Select(n => n.Text).ToArray();

        [Fact]
        public void SortTheTree_FourWays()
        {
            OpenNew();
            Task(3).PriceRef = "RD-00"; // its task code now sorts it first
            string[] Sections() => An.tvBOQTree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
            mdi.sortByGroupToolStripMenuItem.PerformClick();
            Assert.Equal(new[] { "1. Earthwork", "2. Sub-base and Base" }, Sections());
            // Sorted by group, task 4 sits beside task 2, the other copy of the same master task,
            // ahead of task 3.
            Assert.Equal(new[] { "1. Clearing and grubbing", "2. Embankment construction", "4. Embankment construction", "3. Granular sub-base" }, Leaves());
            An.sortBySlNoToolStripMenuItem.PerformClick(); // the Analyzer's own item ticks Sl No in the main menu
            Assert.True(mdi.sortBySlNoToolStripMenuItem.Checked && !mdi.sortByGroupToolStripMenuItem.Checked);
            mdi.sortByGroupToolStripMenuItem.PerformClick();
            Assert.Equal(new[] { "1. Earthwork", "2. Sub-base and Base" }, Sections());
            mdi.sortByActivityToolStripMenuItem.PerformClick();
            Assert.True(An.sortByActivityToolStripMenuItem.Checked);
            Assert.Equal(new[] { "Earthwork", "Sub-base and Base" }, Sections());
            mdi.sortByTaskCodeToolStripMenuItem.PerformClick();
            Assert.Equal(new[] { "3. Granular sub-base", "1. Clearing and grubbing", "2. Embankment construction", "4. Embankment construction" }, Leaves());
            mdi.sortBySlNoToolStripMenuItem.PerformClick();
            Assert.True(An.sortBySlNoToolStripMenuItem.Checked && !An.sortByGroupToolStripMenuItem.Checked);
            // Sorting by serial number gives three sections, with Earthwork split around the
            // sub-base. Substring(3) removes a number prefix such as "1. ".
            Assert.Equal(new[] { "Earthwork", "Sub-base and Base", "Earthwork" }, Sections().Select(s => s.Substring(3)));
        }

        [Fact]
        public void TreeHeadings_AddRenameDelete()
        {
            OpenNew();
            var tree = An.tvBOQTree;
            tree.SelectedNode = tree.Nodes.Find("2", true)[0];
            // The heading dialog takes the name; the new parent heading is numbered "1." in the
            // tree.
            Answer(Fill("TextBox_Text", "txtSection", "Borrow areas", "btnOk"));
            Call(An, "addParentSectionToolStripMenuItem_Click", An, EventArgs.Empty);
            Assert.Equal("Borrow areas", ProBIDMDI.dsProject.MorthBoq[0].MBoq);
            Assert.Equal("1. Borrow areas", tree.Nodes.Find("2", true)[0].Parent.Text);

            tree.SelectedNode = tree.Nodes.Find("2", true)[0].Parent;
            Answer(Fill("TextBox_Text", "txtSection", "Borrow pits", "btnOk"));
            Call(An, "reNameToolStripMenuItem_Click", An, EventArgs.Empty);
            Assert.Equal("Borrow pits", ProBIDMDI.dsProject.MorthBoq[0].MBoq);

            tree.SelectedNode = tree.Nodes.Find("2", true)[0].Parent;
            Call(An, "deleteToolStripMenuItem_Click", An, EventArgs.Empty);
            Assert.Equal(0, ProBIDMDI.dsProject.MorthBoq.Rows.Count);
        }

        [Fact]
        public void EditQuantityAndOverheads_RecomputesTheTask()
        {
            OpenNew();
            Go(1);
            Field<TextBox>("txtQuantity").Text = "500";
            // The same Leave handler serves all three boxes; the sender decides which task field
            // it updates.
            Call(An, "txtOperationProfit_Leave", Field<TextBox>("txtQuantity"), EventArgs.Empty);
            An.txtAdminFixed.Text = "10";
            Call(An, "txtOperationProfit_Leave", An.txtAdminFixed, EventArgs.Empty);
            An.txtOperationProfit.Text = "150";
            Call(An, "txtOperationProfit_Leave", An.txtOperationProfit, EventArgs.Empty);
            Assert.Equal(500m, Task(2).Quantity);
            Assert.Equal(10m, Task(2).AdminFixed);
            // The 150 entered is not kept: the task's OperatingProfit stays 0, while the quantity
            // and admin value are stored.
            Assert.Equal(0m, Task(2).OperatingProfit);
            Assert.Equal(Rate(2), Num(Field<TextBox>("txtRARate").Text));
            Assert.Equal(Rate(2) * 500, Num(Field<TextBox>("txtAmount").Text));
        }

        [Fact]
        public void LinkCoefficients_CopiesTheNormsOfTheLinkedTask()
        {
            OpenNew();
            Go(3);
            // Go(3) selects task 4, and curPosition is set to 4 as a tree click would.
            An.curPosition = 4; // as a click on the tree's node 4 sets it
            An.rbLink.Checked = true;
            An.nddLink.Value = 1;
            Call(An, "btnCopy_Click", An, EventArgs.Empty);
            // Linking to task 1 marks task 4 as linked, copies task 1's norms and RAQty, and
            // recomputes task 4's rate.
            Assert.Equal("TRUE", Task(4).LinkStatus);
            Assert.Equal(1, Task(4).LinkTo);
            Assert.Equal(NormQty(1), NormQty(4));
            Assert.Equal(Task(1).RAQty, Task(4).RAQty);
            Assert.Equal(NormQty(4).Length, An.dgNorms.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            Assert.Equal(Rate(4), Num(Field<TextBox>("txtRARate").Text));

            // The link survives opening the linked task from an unlinked one; the source's overheads reach it
            // when the source is opened again.
            Go(0);
            An.txtAdminFixed.Text = "7";
            Call(An, "txtOperationProfit_Leave", An.txtAdminFixed, EventArgs.Empty);
            Go(1);
            Go(0);
            Go(3);
            Assert.Equal("TRUE", Task(4).LinkStatus);
            Assert.Equal(7m, Task(4).AdminFixed);
            Assert.Equal(Rate(4), Num(Field<TextBox>("txtRARate").Text));
        }

        [Fact]
        public void AutoCopyLink_LinksTasksWithTheSameDescription()
        {
            OpenNew();
            var grid = Field<DataGridView>("dvgGrid");
            grid.ClearSelection();
            // Row 1 is task 2. Its duplicate, task 4, has the same description, so confirming
            // links task 4 to task 2.
            grid.Rows[1].Selected = true;
            Answer(Reply(DialogResult.Yes));
            Call(An, "autoCopyLinkToolStripMenuItem_Click", An, EventArgs.Empty);
            Assert.Equal("TRUE", Task(4).LinkStatus);
            Assert.Equal(2, Task(4).LinkTo);
            Assert.Contains(messages, m => m.Contains("Link to 4"));
        }

        [Fact]
        public void SimilarMasterTask_ReplacesTheNorms()
        {
            OpenNew();
            // Task 1 is left with a single norm made by AddNewNorm, so the search must replace it
            // with all the master's norms for BoqId 1.
            An.ClearNorms(1);
            An.AddNewNorm(6, 99, "", 1);
            Call(An, "tsmNormSear_Click", An, EventArgs.Empty);
            var master = ProBIDMDI.dsMaster.Norms.Select("BoqId=1", "ResId").Select(r => (decimal)r["NormsQty"]).ToArray();
            Assert.Equal(master, NormQty(1));
        }

        [Fact]
        public void GridAndFormView_Toggle()
        {
            OpenNew();
            // Sorting by task code switches the Analyzer to grid view.
            mdi.sortByTaskCodeToolStripMenuItem.PerformClick();
            Assert.True(An.isGridView);
            Call(An, "formViewToolStripMenuItem_Click", An, EventArgs.Empty);
            Assert.False(An.isGridView);
            Assert.False(Field<GroupBox>("groupBox2").Visible);
            // The form-view panel's own context menu switches back, showing groupBox2 and the full
            // tree of four tasks again.
            Field<Panel>("pnlFormView").ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "Form View").PerformClick();
            Assert.True(Field<GroupBox>("groupBox2").Visible);
            Assert.Equal(4, Leaves().Length);
        }

        [Fact]
        public void ViewMenu_ShowsAndHidesThePanels()
        {
            OpenNew();
            Call(An, "formViewToolStripMenuItem_Click", An, EventArgs.Empty);
            // Each entry pairs a menu handler with a check of its panel. Every panel starts shown,
            // hides after one call and shows again after the next.
            var panels = new (string item, Func<bool> shown)[]
            {
                ("resourceTableToolStripMenuItem_Click", () => !Field<SplitContainer>("splitContainer3").Panel2Collapsed),
                ("linkToToolStripMenuItem_Click", () => Field<GroupBox>("gbCopyNorms").Visible),
                ("searchSimilarTaskToolStripMenuItem_Click", () => Field<Button>("btnNormsSearch").Visible),
                ("evalateFormulaToolStripMenuItem_Click", () => Field<GroupBox>("groupBox1").Visible),
                ("overHeadsToolStripMenuItem_Click", () => Field<TableLayoutPanel>("tableLayoutPanel6").Visible),
                ("resourceImageToolStripMenuItem_Click", () => !An.splitContainer5.Panel2Collapsed),
                ("leftPanToolStripMenuItem_Click", () => !An.splitContainer4.Panel2Collapsed),
            };
            foreach (var p in panels)
            {
                Assert.True(p.shown(), p.item);
                Call(mdi, p.item, mdi, EventArgs.Empty);
                Assert.False(p.shown(), p.item);
                Call(mdi, p.item, mdi, EventArgs.Empty);
                Assert.True(p.shown(), p.item);
            }
        }

        [Fact]
        public void RemoveTask_DropsItAndItsNorms()
        {
            OpenNew();
            mdi.sortByGroupToolStripMenuItem.PerformClick();
            // Go(1) selects task 2, which the menu then removes together with its norms.
            Go(1);
            Call(mdi, "reToolStripMenuItem_Click", mdi, EventArgs.Empty);
            Assert.Null(Task(2));
            Assert.Empty(NormQty(2));
            Assert.Equal(3, ProBIDMDI.dsProject.Boq.Rows.Count);
            // After the removal, the remaining leaves are renumbered, and the node named "2" now
            // selects task 3.
            Assert.Equal(new[] { "1. Clearing and grubbing", "3. Embankment construction", "2. Granular sub-base" }, Leaves());
            An.tvBOQTree.Focus();
            An.tvBOQTree.SelectedNode = An.tvBOQTree.Nodes.Find("2", true)[0];
            Assert.Equal(3, An.CurBOQID);
            Assert.Equal(Rate(3), Num(Field<TextBox>("txtRARate").Text));

            mdi.sortByTaskCodeToolStripMenuItem.PerformClick();
            // Under task-code sort, position 0 is task 1, and removing it leaves two tasks.
            Go(0);
            Call(mdi, "reToolStripMenuItem_Click", mdi, EventArgs.Empty);
            Assert.Equal(new[] { "2. Embankment construction", "1. Granular sub-base" }, Leaves());
        }

        [Fact]
        public void ValuesAndNormsFromAnotherProject()
        {
            OpenNew("Other");
            // The other project gets a changed rate for resource 6 and a changed norm on task 1,
            // and is saved. The Road project must then take both from it.
            ProBIDMDI.dsProject.Resources.FindByResId(6).ResRate = 600;
            ((ProjectDataSet.NormsRow)ProBIDMDI.dsProject.Norms.Select("BoqId=1 and ResId=6")[0]).NormsQty = 12;
            Call(mdi, "PBFSerialize", ProBIDMDI.SavePath, new ProBIDFile { Data = ProBIDMDI.dsProject });
            string other = ProBIDMDI.SavePath;

            OpenNew();
            Answer(File(other), Reply(DialogResult.OK));
            Call(mdi, "testToolStripMenuItem_Click", mdi, EventArgs.Empty);
            // This menu copies resource values from the chosen project, answering its closing box
            // with OK.
            Assert.Equal(600m, ProBIDMDI.dsProject.Resources.FindByResId(6).ResRate);
            Answer(File(other));
            Call(mdi, "autoLinkTasksToolStripMenuItem_Click", mdi, EventArgs.Empty);
            // This menu copies norm quantities from the chosen project; task 1's norm for resource
            // 6 must become 12.
            Assert.Equal(12m, ((ProjectDataSet.NormsRow)ProBIDMDI.dsProject.Norms.Select("BoqId=1 and ResId=6")[0]).NormsQty);
        }

        [Fact]
        public void Refresh_ReloadsTheTree()
        {
            OpenNew();
            mdi.sortByTaskCodeToolStripMenuItem.PerformClick();
            // A task is added to the project data without going through the Analyzer, so only the
            // refresh can show it.
            new Compose().AddTask(ProBIDMDI.dsMaster.Boq.FindByBoqId(5));
            Call(mdi, "refreshToolStripMenuItem_Click", mdi, EventArgs.Empty);
            Assert.NotEmpty(An.tvBOQTree.Nodes.Find("5", true));
            // After the refresh, the norms grid and the rate must match the current task.
            Assert.Equal(NormQty(An.CurBOQID).Length, An.dgNorms.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            Assert.Equal(Rate(An.CurBOQID), Num(Field<TextBox>("txtRARate").Text));
        }

        [Fact]
        public void UploadOldData_AddsTheOldMastersNewResources()
        {
            OpenNew();
            // An older-format master holding one new material resource, saved as
            // RateAnalysis.ProBIDMasterFile.
            dsProject.NewDataSet old = new dsProject.NewDataSet();
            old.Resources.AddResourcesRow(7, "Quarry dust", "Cum", 450, "Material", 0, 0, "", 0, 0, "", 0, 0, 0, "", null, new byte[0]);
            string path = Path.Combine(dir, "OldMaster.pbd");
            using (FileStream fs = System.IO.File.Create(path))
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(fs, new RateAnalysis.ProBIDMasterFile { Data = old });
            // The administrator password is answered first, then the file dialog; the resource
            // must join the in-memory master with its rate of 450.
            Answer(Fill("Password", "txtPassword", "admin", "btnOk"), File(path));
            Call(mdi, "uploadOldDataToolStripMenuItem_Click", mdi, EventArgs.Empty);
            Assert.Equal(450m, ((MasterDataSet.ResourcesRow)ProBIDMDI.dsMaster.Resources.Select("ResItem='Quarry dust'").Single()).ResRate);
        }
    }
}
