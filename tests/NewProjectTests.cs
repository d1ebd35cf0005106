/*
 * Exercises project creation and opening through the program's forms, working in a temporary copy
 * of its settings. The constructor loads the settings and master data itself, writes a master
 * file, and shows the main window with its start-up worker detached. Drive starts a timer for one
 * call, and each tick answers the newest message box, recording its text. Otherwise it hands the
 * newest modal window to the next step, and the call must consume every step. On, C and Click find
 * windows, controls and private click handlers, and the tests check the data sets held statically
 * in ProBIDMDI.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;

namespace ProBIDplus.Tests
{
    /// <summary>
    /// New project (Tasks Selection, Compose, Map with Excel, the project password) and the shipped
    /// sample projects, through the program's forms in a copy of its folder. Modal windows are
    /// answered by a timer; message boxes are recorded and answered OK/Yes.
    /// </summary>
    public class NewProjectTests : IDisposable
    {
        static readonly Type MsgForm = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
        readonly List<string> messages = new List<string>();
        /// <summary>
        /// oldPath is captured when the test object is built, before the constructor changes the
        /// path, and restored in Dispose.
        /// </summary>
        readonly string bin = AppDomain.CurrentDomain.BaseDirectory, dir, oldPath = ProBIDMDI.strApplicationPath;
        readonly ProBIDMDI mdi;

        public NewProjectTests()
        {
            MonoPaintErrors.PassOver();
            // A fresh folder per test ending in the platform separator, deleted with its contents
            // in Dispose.
            dir = Path.Combine(Path.GetTempPath(), "newprj" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            foreach (string f in new[] { "AppConfig.xml", "temp.xml", "Log.txt" })
                File.Copy(Path.Combine(bin, f), dir + f);
            ProBIDMDI.strApplicationPath = dir;
            ProBIDMDI.strUserFolderPath = dir;
            // Settings and master are read here directly, and the master file written next is
            // built from the same data.
            ProBIDMDI.dsAppConfig = new DataSet();
            ProBIDMDI.dsAppConfig.ReadXml(dir + "AppConfig.xml");
            ProBIDMDI.dsMaster = new MasterDataSet();
            ProBIDMDI.dsMaster.ReadXml(dir + "temp.xml");
            ProBIDMDI.PMFSerialize(dir + "ProBIDMaster.pbm", new ProBIDMasterFile { Data = ProBIDMDI.dsMaster });
            ProBIDMDI.dsProject = new ProjectDataSet();
            ProBIDMDI.ProjectName = "";
            ProBIDMDI.strPassword = "";
            // The main window is shown (MDI children load only in a visible parent) without its
            // start-up worker: the settings and master above stand in for what it loads.
            mdi = new ProBIDMDI();
            BackgroundWorker bg = (BackgroundWorker)typeof(ProBIDMDI).GetField("bgDataLoad", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(mdi);
            // Delegates made for the same handler method on the same instance compare equal, so -=
            // detaches the worker's handlers and running it does nothing.
            bg.DoWork -= (DoWorkEventHandler)Delegate.CreateDelegate(typeof(DoWorkEventHandler), mdi, "bgDataLoad_DoWork");
            bg.RunWorkerCompleted -= (RunWorkerCompletedEventHandler)Delegate.CreateDelegate(typeof(RunWorkerCompletedEventHandler), mdi, "bgDataLoad_RunWorkerCompleted");
            // Compose and Analyzer objects exist before the main window is shown, so the tests
            // reach them through ProBIDMDI.
            ProBIDMDI.objCompose = new Compose();
            ProBIDMDI.objAnalyzer = new Analyzer();
            mdi.Show();
        }

        public void Dispose()
        {
            ProBIDMDI.strApplicationPath = oldPath;
            ProBIDMDI.flgPassword = false;
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
            mdi.Dispose();
            // Lets messages still queued for the disposed windows run before their folder is
            // deleted.
            Application.DoEvents();
            Directory.Delete(dir, true);
        }

        void Drive(Action run, params Func<Form, bool>[] steps)
        {
            // next counts consumed steps; this timer lives only for the one call.
            int next = 0;
            bool busy = false;
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // Newest visible modal window, message box or not.
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (top == null) return;
                if (MsgForm.IsInstanceOfType(top))
                {
                    // A result already set means the box is closing; it is skipped so its text is
                    // not recorded twice.
                    if (top.DialogResult != DialogResult.None) return;
                    messages.Add((string)MsgForm.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(top));
                    MessageBoxButtons b = (MessageBoxButtons)MsgForm.GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(top);
                    // Yes only for YesNo boxes; every other kind gets OK.
                    top.DialogResult = b == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
                }
                else if (!busy && next < steps.Length)
                {
                    busy = true;
                    // The step runs on the window's own thread; busy keeps later ticks from
                    // starting another step until it returns, and a step returning false is
                    // retried on the next tick.
                    top.BeginInvoke(new Action(() => { try { if (steps[next](top)) next++; } finally { busy = false; } }));
                }
            };
            t.Start();
            // run is synchronous, so the ticks fire inside its modal loops; stopping in finally
            // keeps the timer from outliving a failing call.
            try { run(); }
            finally { t.Stop(); }
            // Fails unless every step was consumed, listing the message boxes seen.
            Assert.True(steps.Length == next, string.Join(" / ", messages));
        }

        static Func<Form, bool> On<T>(Action<T> act) where T : Form
        {
            // A step that waits until the top window is a T, then acts on it.
            return f => { if (!(f is T)) return false; act((T)f); return true; };
        }

        static T C<T>(Control f, string name) where T : Control
        {
            // Searches nested controls too; an absent name throws on the empty result.
            return (T)f.Controls.Find(name, true)[0];
        }

        static void Click(Control f, string button)
        {
            // Calls the form's private name_Click handler with the form itself as sender.
            f.GetType().GetMethod(button + "_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
        }

        static Func<Form, bool> Secure(string pwd, string confirm)
        {
            return On<SetSecurity>(s => { C<TextBox>(s, "txtPassword").Text = pwd; C<TextBox>(s, "txtConfirm").Text = confirm; Click(s, "btnOK"); });
        }

        // Selects the master tasks with the given codes in Compose's master list.
        static void SelectMaster(Compose c, params string[] codes)
        {
            DataGridView g = C<DataGridView>(c, "dgvMaster");
            g.ClearSelection();
            foreach (DataGridViewRow r in g.Rows)
                r.Selected = codes.Contains(((DataRowView)r.DataBoundItem)["PriceRef"].ToString());
        }

        static DataRow[] Norms(int boqId)
        {
            // Filters with a DataTable expression built from the id.
            return ProBIDMDI.dsProject.Norms.Select("BoqId=" + boqId);
        }

        [Fact]
        public void AutoTasksLeadThroughComposeToTheAnalyzer()
        {
            ProBIDMDI.ProjectName = "Alpha";
            TasksSelection ts = new TasksSelection();
            ts.Show();
            // Automatic creation of three tasks; btnCreate must fill the project and hand it to
            // Compose.
            C<RadioButton>(ts, "rbAutomatic").Checked = true;
            C<RadioButton>(ts, "rbAutoTasks").Checked = true;
            C<NumericUpDown>(ts, "nddNoOfTasks").Value = 3;
            Click(ts, "btnCreate");

            Compose c = ProBIDMDI.objCompose;
            Assert.Equal("Tasks in project: 3", C<Label>(c, "lblCount").Text);
            // Each automatic task carries exactly one norm, with ResId 155.
            Assert.All(ProBIDMDI.dsProject.Boq.Rows.Cast<ProjectDataSet.BoqRow>(), b => Assert.Equal(155, (int)Norms(b.BoqId).Single()["ResId"]));
            SelectMaster(c, "RD-02");
            Click(c, "btnAdd");
            Click(c, "btnAnalyzer");

            Assert.True(ProBIDMDI.isPrjAnalyzed);
            Assert.Equal("Analyzer-Alpha", ProBIDMDI.objAnalyzer.Text);
            // Three automatic tasks plus RD-02 give four task nodes.
            Assert.Equal(4, TaskNodes());

            // Edit > Add/Remove Task goes back to Compose; the Analyzer comes back with the new task.
            mdi.GetType().GetMethod("addRemoveTaskBoqToolStripMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mdi, new object[] { null, EventArgs.Empty });
            Assert.True(c.Visible);
            Assert.False(ProBIDMDI.objAnalyzer.Visible);
            SelectMaster(c, "RD-03");
            Click(c, "btnAdd");
            Click(c, "btnAnalyzer");
            Assert.True(ProBIDMDI.objAnalyzer.Visible);
            // RD-03 added on the way back gives five.
            Assert.Equal(5, TaskNodes());
        }

        static int TaskNodes()
        {
            // Counts the nodes two levels below the first root.
            return ProBIDMDI.objAnalyzer.tvBOQTree.Nodes[0].Nodes.Cast<TreeNode>().Sum(n => n.Nodes.Count);
        }

        [Fact]
        public void ComposeAddsRemovesCopiesAndEditsTasksWithTheirNormsAndResources()
        {
            Compose c = ProBIDMDI.objCompose;
            c.Show();
            SelectMaster(c, "RD-07", "BR-02");
            Click(c, "btnAdd");
            ProjectDataSet.BoqRow prime = ProBIDMDI.dsProject.Boq.Cast<ProjectDataSet.BoqRow>().Single(b => b.PriceRef == "RD-07");
            MasterDataSet.BoqRow master = ProBIDMDI.dsMaster.Boq.Cast<MasterDataSet.BoqRow>().Single(b => b.PriceRef == "RD-07");
            // Norms are copied from the master task in the same order, compared as
            // "ResId:NormsQty" pairs.
            Assert.Equal(ProBIDMDI.dsMaster.Norms.Select("BoqId=" + master.BoqId).Select(n => n["ResId"] + ":" + n["NormsQty"]),
                Norms(prime.BoqId).Select(n => n["ResId"] + ":" + n["NormsQty"]));
            // Every norm's resource was brought into the project's Resources table.
            Assert.All(ProBIDMDI.dsProject.Norms.Rows.Cast<DataRow>(), n => Assert.NotNull(ProBIDMDI.dsProject.Resources.FindByResId((int)n["ResId"])));

            DataGridView g = C<DataGridView>(c, "dgvProject");
            // The row is made current first; values typed into the grid must then reach the bound
            // BoqRow.
            g.CurrentCell = g.Rows[0].Cells["colPSection"];
            g.Rows[0].Cells["colPSection"].Value = "Surfacing";
            g.Rows[0].Cells["colPUnit"].Value = "M2";
            Assert.Equal("Surfacing", prime.Section);
            Assert.Equal("M2", prime.Unit);

            // Sets the Analyzer position that SelectItem reads; the current row must then be
            // BR-02.
            ProBIDMDI.objAnalyzer.curPosition = 2;
            c.SelectItem();
            Assert.Equal("BR-02", ((DataRowView)g.CurrentRow.DataBoundItem)["PriceRef"]);
            c.copy();
            Assert.Equal(2, ProBIDMDI.dsProject.Boq.Select("PriceRef='BR-02'").Length);
            int copyId = ProBIDMDI.dsProject.Boq.Select("PriceRef='BR-02'").Max(r => (int)r["BoqId"]);
            // The copy has the highest BR-02 id; its norm count is compared with that of the row
            // one id below it.
            Assert.Equal(Norms(copyId - 1).Length, Norms(copyId).Length);

            g.ClearSelection();
            g.CurrentCell = g.Rows[0].Cells["colPDesc"];
            g.Rows[0].Selected = true;
            int primeId = prime.BoqId;
            // Removing the selected first row, RD-07, drops its norms too and leaves BR-02 and its
            // copy.
            Click(c, "btnRemove");
            Assert.Null(ProBIDMDI.dsProject.Boq.FindByBoqId(primeId));
            Assert.Empty(Norms(primeId));
            Assert.Equal("Tasks in project: 2", C<Label>(c, "lblCount").Text);
        }

        [Fact]
        public void MapExcelAddsATaskForEachSheetRowWithADescription()
        {
            // Tab-separated sheet under an .xls name: a header, two tasks, and a row of empty
            // cells between them that must not become a task.
            File.WriteAllText(dir + "boq.xls", "Sl No\tDescription\tUnit\tQty\n1\tSite clearance\tSqm\t1200\n\t\t\t\n2\tPCC 1:4:8\tCum\t45.5\n");
            MapExcel.sFilePath = dir + "boq.xls";
            DialogResult r = DialogResult.None;
            Drive(() => r = new MapExcel().ShowDialog(), On<MapExcel>(m => Click(m, "btnOK")));

            Assert.Equal(DialogResult.OK, r);
            ProjectDataSet.BoqRow[] rows = ProBIDMDI.dsProject.Boq.Cast<ProjectDataSet.BoqRow>().ToArray();
            Assert.Equal(new[] { "1|Site clearance|Sqm|1200", "2|PCC 1:4:8|Cum|45.5" },
                rows.Select(b => b.PriceRef + "|" + b.PriceDescription + "|" + b.Unit + "|" + b.Quantity.ToString("0.##")));
            Assert.All(rows, b => Assert.Equal(155, (int)Norms(b.BoqId).Single()["ResId"]));

            // Back ends the dialog with No and adds nothing, leaving the two tasks.
            Drive(() => r = new MapExcel().ShowDialog(), On<MapExcel>(m => Click(m, "btnBack")));
            Assert.Equal(DialogResult.No, r);
            Assert.Equal(2, ProBIDMDI.dsProject.Boq.Rows.Count);
        }

        [Fact]
        public void ProjectPasswordIsSetTwiceAgreeingAndAskedOnOpen()
        {
            ProjectInformation info = new ProjectInformation();
            Drive(() => info.ShowDialog(),
                On<ProjectInformation>(p => { C<TextBox>(p, "txtNameofProject").Text = "Locked"; p.BeginInvoke(new Action(() => Click(p, "btnSec"))); }),
                Secure("abc", "abd"), Secure("abc", "abc"),
                On<ProjectInformation>(p => Click(p, "btnNext")));
            // Only the mismatch raises a box.
            Assert.Equal(new[] { "The passwords do not match!" }, messages);
            // The password is kept in ProjectInfo's Text1.
            Assert.Equal("abc", ((ProjectDataSet.ProjectInfoRow)ProBIDMDI.dsProject.ProjectInfo.Rows[0]).Text1);

            // One task is added and the project written with BinaryFormatter to the save path now
            // held in ProBIDMDI; the data set is then emptied, so opening must read it back.
            ProBIDMDI.dsProject.Boq.AddBoqRow(1, "Group1", 1, "", "Task 1", "Task 1", 1, "Cum", 1, 5, "", null, 0, "N",
                DateTime.Today, DateTime.Today.AddDays(5), "", "", "", 0, 0, 0);
            Directory.CreateDirectory(ProBIDMDI.strProjectPath);
            using (FileStream fs = new FileStream(ProBIDMDI.SavePath, FileMode.Create))
                new BinaryFormatter().Serialize(fs, new ProBIDFile { Data = ProBIDMDI.dsProject });
            ProBIDMDI.dsProject = new ProjectDataSet();

            // The wrong password is refused with a message, and the Password window comes again
            // for the right one.
            Drive(() => mdi.openProject(),
                On<Password>(p => { C<TextBox>(p, "txtPassword").Text = "abd"; Click(p, "btnOk"); }),
                On<Password>(p => { C<TextBox>(p, "txtPassword").Text = "abc"; Click(p, "btnOk"); }));
            Assert.Equal("Invalid Password!", messages.Last());
            Assert.Equal("Analyzer-Locked", ProBIDMDI.objAnalyzer.Text);
            // The opened project holds the one saved task.
            Assert.Equal(1, ProBIDMDI.dsProject.Boq.Rows.Count);

            // The next new project made without Security has no password.
            Drive(() => mdi.NewProject(), On<ProjectInformation>(p => { C<TextBox>(p, "txtNameofProject").Text = "Open"; Click(p, "btnNext"); }));
            // A project created after the locked one, without Security, must not keep its
            // password.
            Assert.Equal("", ((ProjectDataSet.ProjectInfoRow)ProBIDMDI.dsProject.ProjectInfo.Rows[0]).Text1);
        }

        [Fact]
        public void EveryStartUpSampleOpensAndDefaultSettingsLoadsTheDefaultProject()
        {
            // Samples are looked for in the test binaries' Samples folder, exactly one .pbd per
            // type.
            ProBIDMDI.strSamplePjrPath = bin + Path.DirectorySeparatorChar;
            foreach (string type in new[] { "HighWay", "Bridge", "Building", "Dam", "Canal", "Tunnel" })
            {
                string name = Path.GetFileName(Directory.GetFiles(Path.Combine(bin, "Samples", type), "*.pbd").Single());
                StartUp start = new StartUp();
                start.MdiParent = mdi;
                // Each link handler is called with null sender and args and must open a file
                // dialog.
                Drive(() => start.GetType().GetMethod("lnk" + type + "_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(start, new object[] { null, null }),
                    f =>
                    {
                        if (!f.GetType().FullName.Contains("CommonDialog")) return false;
                        // Only the file name is typed, so Open finds it only in the folder the
                        // dialog already shows for that type.
                        f.Controls.OfType<ComboBox>().First(b => b.DropDownStyle == ComboBoxStyle.DropDown).Text = name;
                        f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                        return true;
                    });
                // The project takes the file name without extension; each sample has more than
                // five tasks, and none has a norm whose resource is missing.
                Assert.Equal(Path.GetFileNameWithoutExtension(name), ProBIDMDI.ProjectName);
                Assert.True(ProBIDMDI.dsProject.Boq.Rows.Count > 5);
                Assert.All(ProBIDMDI.dsProject.Norms.Rows.Cast<DataRow>(), n => Assert.NotNull(ProBIDMDI.dsProject.Resources.FindByResId((int)n["ResId"])));
            }

            // Default.pbd is put in the application folder, where the reset reads it.
            File.Copy(Path.Combine(bin, "Default.pbd"), dir + "Default.pbd");
            // Norms go before Boq so no norm row is left under a removed task; with both empty,
            // the 31 rows counted after btnDefault can only come from the default project.
            ProBIDMDI.dsMaster.Norms.Clear();
            ProBIDMDI.dsMaster.Boq.Clear();
            Drive(() => new AppSettings().ShowDialog(), On<AppSettings>(a => Click(a, "btnDefault")));
            Assert.Equal(31, ProBIDMDI.dsMaster.Boq.Rows.Count);
        }
    }
}
