/*
 * Checks the start-up load and the project file format against a temporary copy of the settings
 * and master files. The start-up worker body is invoked directly, and the settings, master data
 * and files it reads or writes are checked afterwards. The constructor points the static
 * application path at the copy and empties dsMaster; Dispose restores the path. One test instead
 * runs the whole program as a separate process with a sample project and looks for its window.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace ProBIDplus.Tests
{
    /// <summary>
    /// The start-up load (settings and master library) and the project file, through the main
    /// window's own methods, in a copy of the program's folder.
    /// </summary>
    public class StartupLoadTests : IDisposable
    {
        readonly string dir, oldPath;

        public StartupLoadTests()
        {
            MonoPaintErrors.PassOver();
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            // Each test gets its own folder under the temporary path, so master files written by
            // one test are never read by another.
            dir = Path.Combine(Path.GetTempPath(), "start" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            foreach (string f in new[] { "AppConfig.xml", "temp.xml", "Log.txt" })
                File.Copy(Path.Combine(bin, f), dir + f);
            oldPath = ProBIDMDI.strApplicationPath;
            ProBIDMDI.strApplicationPath = dir;
            // The master is emptied so the rows counted after StartUp come only from this load.
            ProBIDMDI.dsMaster = new MasterDataSet();
        }

        public void Dispose()
        {
            ProBIDMDI.strApplicationPath = oldPath;
        }

        // Runs the main window's start-up worker body as bgDataLoad runs it.
        static void StartUp()
        {
            using (ProBIDMDI mdi = new ProBIDMDI())
                typeof(ProBIDMDI).GetMethod("bgDataLoad_DoWork", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(mdi, new object[] { new BackgroundWorker { WorkerReportsProgress = true }, new DoWorkEventArgs(null) });
        }

        /// <summary>
        /// Reads an XML master file from the test folder into a new data set.
        /// </summary>
        MasterDataSet Read(string file)
        {
            MasterDataSet m = new MasterDataSet();
            m.ReadXml(dir + file);
            return m;
        }

        [Fact]
        public void AProjectNamedOnTheCommandLineOpensInTheAnalyzer()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            // Copies the whole bin folder without overwriting, so the program runs from dir using
            // the settings the constructor copied.
            foreach (string f in Directory.GetFiles(bin))
                if (!File.Exists(dir + Path.GetFileName(f))) File.Copy(f, dir + Path.GetFileName(f));
            // Runs the executable under mono, passing the sample project's path as its only
            // argument.
            Process program = Process.Start(new ProcessStartInfo("mono", "\"" + dir + "ProBIDplus.exe\" \"" + Path.Combine(bin, "Samples", "Bridge", "River Bridge.pbd") + "\"") { UseShellExecute = false });
            try
            {
                // The main window's title names the open Analyzer; xdotool finds it on the test's display.
                bool open = false;
                // Polls every half second for up to a minute; the search exits with code 0 once a
                // matching window exists.
                for (DateTime end = DateTime.Now.AddSeconds(60); !open && DateTime.Now < end; System.Threading.Thread.Sleep(500))
                    using (Process find = Process.Start(new ProcessStartInfo("xdotool", "search --name \"Analyzer-River Bridge\"") { UseShellExecute = false, RedirectStandardOutput = true }))
                    {
                        // The output is read before waiting so that a full pipe cannot stall the
                        // search process.
                        find.StandardOutput.ReadToEnd();
                        find.WaitForExit();
                        open = find.ExitCode == 0;
                    }
                Assert.True(open, "no window shows Analyzer-River Bridge");
            }
            finally { program.Kill(); program.WaitForExit(); }
        }

        [Fact]
        public void FirstStartReadsTheSettingsAndWritesTheMasterFileFromTempXml()
        {
            // These are cleared first, so the values asserted below must come from AppConfig.xml.
            ProBIDMDI.CurrencyLabel = "";
            ProBIDMDI.Fuel = 0;
            StartUp();

            Assert.Equal("INR", ProBIDMDI.CurrencyLabel);
            Assert.Equal(90m, ProBIDMDI.Fuel);
            Assert.Equal(7m, ProBIDMDI.OperatingProfit);
            Assert.Equal(25m, ProBIDMDI.MethodTOPNPercent);
            Assert.Equal(10000000d, ProBIDMDI.BudgetNormPerBaseCost);
            Assert.Equal(Path.Combine(ProBIDMDI.strApplicationPath, "Projects"), ProBIDMDI.strUserFolderPath);
            // No ProBIDMaster.pbm was copied, so the master comes from temp.xml and is then
            // written as the binary master file, which must hold the same norms.
            MasterDataSet shipped = Read("temp.xml");
            Assert.Equal(shipped.Boq.Count, ProBIDMDI.dsMaster.Boq.Count);
            Assert.Equal("Lumpsum", ProBIDMDI.dsMaster.Resources.FindByResId(155).ResCat);
            using (FileStream fs = File.OpenRead(dir + "ProBIDMaster.pbm"))
            {
                MasterDataSet onDisk = ((ProBIDMasterFile)new BinaryFormatter().Deserialize(fs)).Data;
                Assert.Equal(shipped.Norms.Count, onDisk.Norms.Count);
            }
        }

        [Fact]
        public void LaterStartLoadsTheMasterFileAndRefreshesTempXml()
        {
            MasterDataSet m = Read("temp.xml");
            // Task 1 is removed before the master file is written. Afterwards both dsMaster and
            // the rewritten temp.xml lack task 1, showing the master file was read and copied back
            // to temp.xml.
            m.Boq.RemoveBoqRow(m.Boq.FindByBoqId(1));
            ProBIDMDI.PMFSerialize(dir + "ProBIDMaster.pbm", new ProBIDMasterFile { Data = m });
            StartUp();

            Assert.Equal(m.Boq.Count, ProBIDMDI.dsMaster.Boq.Count);
            Assert.Null(Read("temp.xml").Boq.FindByBoqId(1));
        }

        [Fact]
        public void ProjectFileIsWrittenAndReadBack()
        {
            MasterDataSet m = Read("temp.xml");
            ProjectDataSet p = new ProjectDataSet();
            // Imports two tasks with their norms and resources; a resource used by both tasks is
            // imported only once.
            foreach (MasterDataSet.BoqRow b in m.Boq.Select("PriceRef IN ('RD-03', 'BR-06')"))
            {
                p.Boq.ImportRow(b);
                foreach (MasterDataSet.NormsRow n in m.Norms.Select("BoqId=" + b.BoqId))
                {
                    if (p.Resources.FindByResId(n.ResId) == null) p.Resources.ImportRow(m.Resources.FindByResId(n.ResId));
                    p.Norms.ImportRow(n);
                }
            }
            ProjectDataSet.ProjectInfoRow info = p.ProjectInfo.NewProjectInfoRow();
            info.PrjName = "Ring Road";
            info.Text1 = "pw1";
            p.ProjectInfo.AddProjectInfoRow(info);
            p.Misc.AddMiscRow(41, "N", 0);
            string file = dir + "Ring Road.pbd";
            // PBFSerialize is private and static, so it is invoked by reflection; PBFDeserialize
            // is called directly.
            typeof(ProBIDMDI).GetMethod("PBFSerialize", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { file, new ProBIDFile { Data = p } });

            ProjectDataSet back = ProBIDMDI.PBFDeserialize(file).Data;
            Assert.Equal(2, back.Boq.Count);
            Assert.Equal(p.Norms.Count, back.Norms.Count);
            // The norms row found by its BoqId and ResId pair must still reach its task and
            // resource through the relations after the round trip.
            ProjectDataSet.NormsRow roller = back.Norms.FindByBoqIdResId(3, 55);
            Assert.Equal(1.2m, roller.NormsQty);
            Assert.Equal("RD-03", roller.BoqRow.PriceRef);
            Assert.Equal("Machinery", roller.ResourcesRow.ResCat);
            Assert.Equal("pw1", ((ProjectDataSet.ProjectInfoRow)back.ProjectInfo.Rows[0]).Text1);
            Assert.Equal("N", back.Misc.FindByMId(41).Constant);
        }
    }
}
