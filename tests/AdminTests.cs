/*
 * Drives the main window's administration, file and help menu handlers against a private copy of
 * the program's seed files. The constructor points ProBIDMDI's static paths and datasets at a
 * fresh temporary folder and writes a master file there. Dispose restores the saved statics and
 * deletes the folder. Drive runs a blocking call while a WinForms timer works on the topmost
 * window. Each step is applied in order, and message boxes are recorded and answered. MasterOnDisk
 * reads the saved master back, so each test checks what was actually written rather than only the
 * in-memory data.
 */
using System;
using System.Collections.Generic;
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
    /// Administration, old files and help dialogs, run through the main window's menu handlers in a
    /// copy of the program's folder. Modal windows are answered by a timer (message boxes get Yes/OK).
    /// </summary>
    public class AdminTests : IDisposable
    {
        /// <summary>
        /// The nonpublic window class that MessageBox shows, found by name; Drive reads its private
        /// text and button fields through reflection.
        /// </summary>
        static readonly Type MsgForm = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
        /// <summary>
        /// Collects the text of every message box across all Drive calls in one test, in order.
        /// Counts therefore run from the start of the test: the password test expects 2 messages
        /// after its first Drive and 3 after its second.
        /// </summary>
        readonly List<string> messages = new List<string>();
        /// <summary>
        /// These captured values let Dispose put back the process-wide statics that each test
        /// changes, so later tests start from the program's own state.
        /// </summary>
        readonly string dir, oldPath = ProBIDMDI.strApplicationPath, oldSavePath = ProBIDMDI.SavePath;
        readonly MasterDataSet oldMaster = ProBIDMDI.dsMaster;
        readonly ProjectDataSet oldProject = ProBIDMDI.dsProject;
        readonly DataSet oldConfig = ProBIDMDI.dsAppConfig;

        public AdminTests()
        {
            MonoPaintErrors.PassOver();
            // CodeBase is a URI; LocalPath turns it into a file path, so bin is the folder of the
            // program's assembly, where the seed files are copied from.
            string bin = Path.GetDirectoryName(new Uri(typeof(ProBIDMDI).Assembly.CodeBase).LocalPath);
            // The "N" format gives 32 hex digits without hyphens, which makes the folder unique
            // per test instance. The trailing separator lets later code join file names with a
            // plain +.
            dir = Path.Combine(Path.GetTempPath(), "admin" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            foreach (string f in new[] { "AppConfig.xml", "temp.xml", "Log.txt" })
                File.Copy(Path.Combine(bin, f), dir + f);
            ProBIDMDI.strApplicationPath = dir;
            ProBIDMDI.dsAppConfig = new DataSet();
            ProBIDMDI.dsAppConfig.ReadXml(dir + "AppConfig.xml");
            ProBIDMDI.dsMaster = new MasterDataSet();
            ProBIDMDI.dsMaster.ReadXml(dir + "temp.xml");
            // Writes ProBIDMaster.pbm from temp.xml, so handlers that load or overwrite the master
            // find a file, and MasterOnDisk has a baseline to read.
            ProBIDMDI.PMFSerialize(dir + "ProBIDMaster.pbm", new ProBIDMasterFile { Data = ProBIDMDI.dsMaster });
            ProBIDMDI.dsProject = new ProjectDataSet();
            // With flgPassword false, the Password dialog checks the administrator password. The
            // first password test shows it answering Yes for "admin".
            ProBIDMDI.flgPassword = false;
        }

        public void Dispose()
        {
            ProBIDMDI.strApplicationPath = oldPath;
            ProBIDMDI.SavePath = oldSavePath;
            ProBIDMDI.dsMaster = oldMaster;
            ProBIDMDI.dsProject = oldProject;
            ProBIDMDI.dsAppConfig = oldConfig;
            ProBIDMDI.flgPassword = false;
            // Only forms owned by this thread are disposed. A form whose InvokeRequired is true
            // would need a cross-thread call.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToArray()) f.Dispose();
            // Lets the messages queued by the disposals be handled before the folder is removed.
            Application.DoEvents();
            Directory.Delete(dir, true);
        }

        // Runs code that opens modal windows; each step acts on the window on top once it is the
        // step's type. Message boxes are recorded and answered Yes (or OK); after a minute the
        // windows are closed so that a stuck job fails instead of hanging.
        void Drive(Action run, params Func<Form, bool>[] steps)
        {
            // next is the index of the step still waiting. It advances only when that step accepts
            // the window on top.
            int next = 0;
            // busy stops a second tick from posting the same step again while the first posting
            // has not yet run, which could otherwise happen within 100 ms.
            bool busy = false;
            // After this deadline every tick closes the top window, so run returns and the final
            // assertion fails instead of the test hanging.
            DateTime giveUp = DateTime.Now.AddSeconds(60);
            // This is the Windows Forms timer, so its Tick runs on this thread whenever a message
            // loop pumps. The modal loop inside run does that while run blocks.
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // OpenForms lists forms in the order they opened, so the last visible form owned
                // by this thread is the newest window. The splash is skipped.
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !f.InvokeRequired && !(f is Welcome));
                if (top == null) return;
                if (DateTime.Now > giveUp)
                    top.Close();
                else if (MsgForm.IsInstanceOfType(top))
                {
                    // A box that has been answered but is not yet closed keeps its DialogResult.
                    // Skipping it stops its text from being recorded twice.
                    if (top.DialogResult != DialogResult.None) return;
                    messages.Add((string)MsgForm.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(top));
                    MessageBoxButtons b = (MessageBoxButtons)MsgForm.GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(top);
                    // Yes/No and Yes/No/Cancel boxes get Yes; every other button set gets OK. For
                    // example, "Invalid Password!" is answered OK.
                    top.DialogResult = b == MessageBoxButtons.YesNo || b == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
                }
                else if (!busy && next < steps.Length)
                {
                    busy = true;
                    // The step is posted to run after this handler returns, so a step that opens
                    // another modal window does not block later ticks. A step that returns false
                    // leaves next unchanged and is tried again on the next tick. The finally block
                    // clears busy even if the step throws.
                    top.BeginInvoke(new Action(() => { try { if (steps[next](top)) next++; } finally { busy = false; } }));
                }
            };
            t.Start();
            // The finally block stops the timer even when run throws, so no ticks act on the next
            // Drive's windows.
            try { run(); }
            finally { t.Stop(); }
            // Each step must have found its window; a dialog that never appeared fails the test
            // here.
            Assert.Equal(steps.Length, next);
        }

        static Func<Form, bool> On<T>(Action<T> act) where T : Form
        {
            // Returns false for any other window type, which makes Drive wait until a window of
            // type T is on top.
            return f => { if (!(f is T)) return false; act((T)f); return true; };
        }

        static T C<T>(Control f, string name) where T : Control
        {
            // Searches nested containers as well; if no control has that name, indexing [0]
            // throws.
            return (T)f.Controls.Find(name, true)[0];
        }

        static void Click(Control f, string button)
        {
            C<Button>(f, button).PerformClick();
        }

        static Func<Form, bool> Pass(string pwd)
        {
            // Types a password into the Password dialog and clicks OK.
            return On<Password>(p => { C<TextBox>(p, "txtPassword").Text = pwd; Click(p, "btnOk"); });
        }

        // Types a path into a file dialog and confirms it.
        static Func<Form, bool> FileDialog(string path)
        {
            return f =>
            {
                // File dialogs are recognised by a type name containing "CommonDialog". The first
                // drop-down combo box is taken as the file-name box.
                if (!f.GetType().FullName.Contains("CommonDialog")) return false;
                f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                f.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                return true;
            };
        }

        static void Menu(ProBIDMDI mdi, string handler)
        {
            // Calls the private menu handler directly with a null sender, as a menu click would
            // invoke it.
            typeof(ProBIDMDI).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mdi, new object[] { null, EventArgs.Empty });
        }

        MasterDataSet MasterOnDisk()
        {
            using (FileStream fs = File.OpenRead(dir + "ProBIDMaster.pbm"))
                return ((ProBIDMasterFile)new BinaryFormatter().Deserialize(fs)).Data;
        }

        [Fact]
        public void PasswordRefusesEmptyAndWrongAndAnswersYesOrOkForTheRightOne()
        {
            // The first step clicks OK with an empty box, then "wrong" is tried, then "admin".
            // This produces the two messages in that order and a Yes result.
            DialogResult r = DialogResult.None;
            Drive(() => r = new Password().ShowDialog(),
                On<Password>(p => Click(p, "btnOk")),
                Pass("wrong"), Pass("admin"));
            Assert.Equal(DialogResult.Yes, r);
            Assert.Equal(new[] { "Please enter the password!", "Invalid Password!" }, messages);

            // The project's Text1 holds its own password. With flgPassword set, "admin" now brings
            // one more message and "site9" is accepted with OK instead of Yes.
            ProjectDataSet.ProjectInfoRow info = ProBIDMDI.dsProject.ProjectInfo.NewProjectInfoRow();
            info.Text1 = "site9";
            ProBIDMDI.dsProject.ProjectInfo.AddProjectInfoRow(info);
            ProBIDMDI.flgPassword = true;
            Drive(() => r = new Password().ShowDialog(), Pass("admin"), Pass("site9"));
            Assert.Equal(DialogResult.OK, r);
            Assert.Equal(3, messages.Count);
        }

        [Fact]
        public void ActivityAddsAMasterTaskWithANormAndSavesTheMaster()
        {
            ProBIDMDI mdi = new ProBIDMDI();
            int resId = 0;
            // The Activity editor opens only after the administrator password; its new task is
            // expected to be saved with the brief "New Task".
            Drive(() => Menu(mdi, "activityToolStripMenuItem1_Click"), Pass("admin"), On<Activity>(a =>
            {
                Click(a, "btnNewTask");
                // The second master resource is used, and its id is kept to find the norm again in
                // the master read back from disk.
                resId = ((MasterDataSet.ResourcesRow)ProBIDMDI.dsMaster.Resources.Rows[1]).ResId;
                C<ComboBox>(a, "cmbResource").SelectedValue = resId;
                C<TextBox>(a, "txtQty").Text = "2.5";
                Click(a, "btnAddNorm");
                Click(a, "btnSave");
                a.Close();
            }));
            MasterDataSet.BoqRow task = MasterOnDisk().Boq.Cast<MasterDataSet.BoqRow>().Single(b => b.ActivityBrief == "New Task");
            Assert.Equal(2.5m, task.GetNormsRows().Single(n => n.ResId == resId).NormsQty);
        }

        [Fact]
        public void ResourcesAddsAMasterResourceAndSavesTheMaster()
        {
            ProBIDMDI mdi = new ProBIDMDI();
            Drive(() => Menu(mdi, "resourcesToolStripMenuItem2_Click"), Pass("admin"), On<Resources>(r =>
            {
                Click(r, "btnNew");
                DataGridView g = C<DataGridView>(r, "dgvResources");
                // The name is typed into the cell's editing control after BeginEdit, as a user
                // would, instead of setting the cell value directly.
                g.CurrentCell = g.CurrentRow.Cells["colResItem"];
                g.BeginEdit(true);
                g.EditingControl.Text = "Quarry dust";
                Click(r, "btnSave");
                r.Close();
            }));
            Assert.Single(MasterOnDisk().Resources.Select("ResItem='Quarry dust'"));
        }

        [Fact]
        public void ChangePasswordWritesTheNewAdministratorPassword()
        {
            ProBIDMDI mdi = new ProBIDMDI();
            // Changing the password needs no Password step; the old password is typed into the
            // dialog itself.
            Drive(() => Menu(mdi, "newUserToolStripMenuItem_Click"), On<ChangePassword1>(c =>
            {
                C<TextBox>(c, "txtOld").Text = "admin";
                C<TextBox>(c, "txtNew").Text = "s3cret";
                C<TextBox>(c, "txtConfirm").Text = "s3cret";
                Click(c, "btnOk");
            }));
            DataSet ds = new DataSet();
            ds.ReadXml(dir + "AppConfig.xml");
            // The new password must reach the Settings table of AppConfig.xml on disk. The
            // Password dialog then refuses "admin" and accepts "s3cret" with Yes.
            Assert.Equal("s3cret", ds.Tables["Settings"].Rows[0]["AdminPassword"].ToString());
            DialogResult r = DialogResult.None;
            Drive(() => r = new Password().ShowDialog(), Pass("admin"), Pass("s3cret"));
            Assert.Equal(DialogResult.Yes, r);
        }

        [Fact]
        public void StandardBookIsCreatedAndApplicationSettingsLoadsItIntoTheMaster()
        {
            ProBIDMDI mdi = new ProBIDMDI();
            Drive(() => Menu(mdi, "standardsToolStripMenuItem_Click"), Pass("admin"), On<Standards_Creation>(s =>
            {
                C<TextBox>(s, "txtName").Text = "Roads";
                DataGridView g = C<DataGridView>(s, "dgvTasks");
                // Ticking rows 0 and 2 selects two tasks, so the Roads.pbd book must hold exactly
                // 2.
                g.Rows[0].Cells[0].Value = true;
                g.Rows[2].Cells[0].Value = true;
                Click(s, "btnCreate");
            }));
            Assert.Equal(2, ProBIDMDI.PBFDeserialize(dir + "Roads.pbd").Data.Boq.Count);

            Drive(() => Menu(mdi, "applicationSettingsToolStripMenuItem_Click"), Pass("admin"), On<AppSettings>(a =>
            {
                ComboBox cmb = C<ComboBox>(a, "cmbStandard");
                cmb.SelectedIndex = cmb.FindStringExact("Roads");
                Click(a, "btnOk");
            }));
            // Choosing the Roads standard replaces the master file on disk with that book's 2
            // tasks.
            Assert.Equal(2, MasterOnDisk().Boq.Count);
        }

        [Fact]
        public void CurrencyManagerConvertsTheMasterRates()
        {
            ProBIDMDI mdi = new ProBIDMDI();
            // Picks the first material resource with a positive rate. Converting at 2 must halve
            // it: a rate of 450 becomes 225.
            MasterDataSet.ResourcesRow mat = ProBIDMDI.dsMaster.Resources.Cast<MasterDataSet.ResourcesRow>().First(x => x.ResCat.Trim().ToLower() == "material" && x.ResRate > 0);
            Drive(() => Menu(mdi, "convertDatabaseToolStripMenuItem_Click"), Pass("admin"), On<CurrencyInput>(c =>
            {
                C<TextBox>(c, "txtConvRate").Text = "2";
                C<TextBox>(c, "txtChangeToLabel").Text = "USD";
                Click(c, "button1");
            }));
            Assert.Equal(mat.ResRate / 2, MasterOnDisk().Resources.FindByResId(mat.ResId).ResRate);

            // The settings file gone during a conversion: nothing is converted or saved.
            Drive(() => Menu(mdi, "convertDatabaseToolStripMenuItem_Click"), Pass("admin"), On<CurrencyInput>(c =>
            {
                C<TextBox>(c, "txtConvRate").Text = "2";
                // The settings file is deleted after the dialog opened and before its button is
                // clicked.
                File.Delete(dir + "AppConfig.xml");
                Click(c, "button1");
                c.Close();
            }));
            Assert.Contains("AppConfig.xml", messages.Last());
            // The rate on disk and in memory stays at half of the original, not a quarter, which
            // shows the second conversion changed nothing.
            Assert.Equal(mat.ResRate / 2, MasterOnDisk().Resources.FindByResId(mat.ResId).ResRate);
            Assert.Equal(mat.ResRate / 2, ProBIDMDI.dsMaster.Resources.FindByResId(mat.ResId).ResRate);
        }

        [Fact]
        public void ResetResourcesToMasterWritesTheProjectRates()
        {
            ProBIDMDI mdi = new ProBIDMDI();
            MasterDataSet.ResourcesRow m = (MasterDataSet.ResourcesRow)ProBIDMDI.dsMaster.Resources.Rows[0];
            // The master's first resource is copied into the project and then given a new rate,
            // which the menu must write into the master file.
            ProBIDMDI.dsProject.Resources.ImportRow(m);
            ProBIDMDI.dsProject.Resources.FindByResId(m.ResId).ResRate = 123.45m;
            Drive(() => Menu(mdi, "setCurrentsRatesSetToDatabaseToolStripMenuItem_Click"), Pass("admin"));
            Assert.Equal(123.45m, MasterOnDisk().Resources.FindByResId(m.ResId).ResRate);
        }

        [Fact]
        public void AddToMasterCopiesAProjectTaskWithItsNorms()
        {
            ProBIDMDI mdi = new ProBIDMDI();
            MasterDataSet.BoqRow m = (MasterDataSet.BoqRow)ProBIDMDI.dsMaster.Boq.Rows[1];
            // The second master task is imported together with its norms and their resources, so
            // AddToMaster finds everything it copies.
            ProBIDMDI.dsProject.Boq.ImportRow(m);
            foreach (MasterDataSet.NormsRow n in m.GetNormsRows())
            {
                ProBIDMDI.dsProject.Resources.ImportRow(ProBIDMDI.dsMaster.Resources.FindByResId(n.ResId));
                ProBIDMDI.dsProject.Norms.ImportRow(n);
            }
            int max = ProBIDMDI.dsMaster.Boq.Cast<MasterDataSet.BoqRow>().Max(b => b.BoqId);
            new Analyzer().AddToMaster(m.BoqId, max);
            // The copy is expected under the next id after the highest master BoqId.
            MasterDataSet.BoqRow added = MasterOnDisk().Boq.FindByBoqId(max + 1);
            Assert.Equal(m.ActivityBrief, added.ActivityBrief);
            Assert.Equal(m.GetNormsRows().Length, added.GetNormsRows().Length);
        }

        [Fact]
        public void BackupThenRestoreBringsTheMasterBack()
        {
            ProBIDMDI mdi = new ProBIDMDI();
            // Back.pbm already exists with other content, so the backup must overwrite it; the
            // overwrite question is answered Yes by Drive.
            File.WriteAllText(dir + "Back.pbm", "an older backup");
            Drive(() => Menu(mdi, "backupToolStripMenuItem_Click"), Pass("admin"), FileDialog(dir + "Back.pbm"));
            Assert.Contains(messages, m => m.Contains("Back.pbm"));
            // The backup must be a byte-for-byte copy of the master file.
            Assert.Equal(File.ReadAllBytes(dir + "ProBIDMaster.pbm"), File.ReadAllBytes(dir + "Back.pbm"));

            int tasks = ProBIDMDI.dsMaster.Boq.Count;
            // One task is deleted and the master saved, so the restore must bring the count back
            // both on disk and in memory.
            ProBIDMDI.dsMaster.Boq.Rows[0].Delete();
            ProBIDMDI.dsMaster.AcceptChanges();
            ProBIDMDI.PMFSerialize(dir + "ProBIDMaster.pbm", new ProBIDMasterFile { Data = ProBIDMDI.dsMaster });
            Drive(() => Menu(mdi, "getMyMasterToolStripMenuItem_Click"), Pass("admin"), FileDialog(dir + "Back.pbm"));
            Assert.Equal(tasks, MasterOnDisk().Boq.Count);
            Assert.Equal(tasks, ProBIDMDI.dsMaster.Boq.Count);
        }

        [Fact]
        public void OpeningAnOldVersionProjectConvertsIt()
        {
            // Builds a project in the older dsProject format, with one resource, one task, one
            // norm and one general-information row, and saves it as RateAnalysis.ProBIDFile.
            dsProject.NewDataSet old = new dsProject.NewDataSet();
            old.Resources.AddResourcesRow(7, "Mason", "Day", 450, "Labour", 0, 0, "", 0, 0, "", 0, 0, 0, "", null, null);
            old.BOQ.AddBOQRow(1, "Earthwork", "1.1", "Excavation", "Excavation in soil", 10, "Cum", 250, 5, "Manual", 0, "FALSE", "01-04-2009", "06-04-2009", "", "");
            old.Norms.AddNormsRow(1, 7, 1.5m, "");
            old.GenInfo.AddGenInfoRow("Old Road", "01-04-2009", 12, "12 months", "Client", "Addr", "Town", "01-03-2009", 0, "", "", "", "", "");
            // Built with a backslash, as the program's own paths are; the assertions below expect
            // the files in dir.
            string path = dir.TrimEnd('/') + "\\Old.pbd";
            using (FileStream fs = File.Create(path))
                new BinaryFormatter().Serialize(fs, new RateAnalysis.ProBIDFile { Data = old });

            ProBIDMDI mdi = new ProBIDMDI();
            ProBIDMDI.SavePath = path;
            // A NullReferenceException from openProject is swallowed; the test checks only the
            // converted file, its backup and the message.
            Drive(() => { try { mdi.openProject(); } catch (NullReferenceException) { } });
            Assert.Contains(messages, m => m.Contains("earlier version"));
            // Before the file is rewritten, a copy of the old file is kept with "_old" added
            // before the extension.
            Assert.True(File.Exists(dir + "Old_old.pbd"));
            ProjectDataSet converted = ProBIDMDI.PBFDeserialize(path).Data;
            // The converted file must carry the old task's brief, the norm quantity and the
            // project name taken from the old general-information row.
            Assert.Equal("Excavation", converted.Boq[0].ActivityBrief);
            Assert.Equal(1.5m, converted.Norms[0].NormsQty);
            Assert.Equal("Old Road", converted.ProjectInfo[0].PrjName);

            string upper = dir.TrimEnd('/') + "\\Older.PBD"; // an upper-case extension keeps its backup too
            using (FileStream fs = File.Create(upper))
                new BinaryFormatter().Serialize(fs, new RateAnalysis.ProBIDFile { Data = old });
            ProBIDMDI.SavePath = upper;
            ProBIDMDI.dsProject = new ProjectDataSet(); // as closing the first project leaves it
            Drive(() => { try { mdi.openProject(); } catch (NullReferenceException) { } });
            Assert.True(File.Exists(dir + "Older_old.PBD"));
            Assert.Equal("Old Road", ProBIDMDI.PBFDeserialize(upper).Data.ProjectInfo[0].PrjName);
        }

        [Fact]
        public void HelpMenuShowsAboutFeedbackAndUpdate()
        {
            ProBIDMDI mdi = new ProBIDMDI();
            string version = null;
            // The version label must read "Version " followed by the program assembly's version.
            Drive(() => Menu(mdi, "aboutToolStripMenuItem_Click"), On<AboutBox>(a => { version = C<Label>(a, "lblVersion").Text; Click(a, "btnOk"); }));
            Assert.Equal("Version " + typeof(AboutBox).Assembly.GetName().Version, version);

            Drive(() => Menu(mdi, "feeBackToolStripMenuItem_Click"), On<FeedBack>(f =>
            {
                C<TextBox>(f, "txtName").Text = "Ravi";
                C<TextBox>(f, "txtEmail").Text = "ravi@example.com";
                C<TextBox>(f, "txtRemarks").Text = "Add a crane resource.";
                Click(f, "btnSend");
            }));
            // The feedback form writes FeedBack.txt into the program folder, holding the typed
            // e-mail and remarks.
            string saved = File.ReadAllText(dir + "FeedBack.txt");
            Assert.Contains("ravi@example.com", saved);
            Assert.Contains("Add a crane resource.", saved);

            // The update window is not modal, so it is found among the open forms instead of
            // through Drive.
            Menu(mdi, "updateNowToolStripMenuItem_Click");
            ProESTPlus.AECBuildingsUpdate u = Application.OpenForms.OfType<ProESTPlus.AECBuildingsUpdate>().Single();
            Assert.Contains(typeof(AboutBox).Assembly.GetName().Version.ToString(), C<Label>(u, "lblVersion").Text);
        }
    }
}
