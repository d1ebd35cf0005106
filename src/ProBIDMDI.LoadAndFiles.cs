/*
 * Drives the main MDI window's start-up, project file handling and background jobs. On load the
 * form attaches its child windows and starts bgDataLoad. That worker reads the master data file
 * and AppConfig.xml into shared fields on a worker thread. Its completion handler then either
 * opens a project named on the command line or shows the entry window for the current edition.
 * Projects and master data are stored with BinaryFormatter through the serialize helpers, while
 * OpenFile, NewProject and LoginVersionCheck switch which child windows are visible. The other
 * BackgroundWorker handlers forward clear-links, export and sync work, show their progress on
 * tsProgressBar and reset the status bar when done.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using System.Management;
using Microsoft.Office.Interop.Excel;

using System.Data.OleDb;

namespace ProBIDplus
{
    public partial class ProBIDMDI : Form
    {
        /// <summary>
        /// Turns off the entries that open or create a project, turns off the start-up item and
        /// hides inVisibleToolStripMenuItem. It turns on the view, tools, report, navigation,
        /// export and save entries used while working on a loaded project.
        /// tenderPriceRecommendationToolStripMenuItem is the one report entry left off.
        /// </summary>
        public void DisableAnalyzer()
        {
            openToolStripMenuItem.Enabled = false;
            openToolStripButton.Enabled = false;
            newToolStripButton.Enabled = false;
            toolStripMenuItem6.Enabled = false;
            inVisibleToolStripMenuItem.Visible = false;
            startUpToolStripMenuItem.Enabled = false;
            lanSettingsToolStripMenuItem.Enabled = false;
           
            

            toolBarToolStripMenuItem.Enabled = true;
            tsmiLockToolBars.Enabled = true;
            boqTasksToolStripMenuItem.Enabled = true;
            treeViewToolStripMenuItem.Enabled = true;
            normsAssignmentsToolStripMenuItem.Enabled = true;
            viewMenu.Enabled = true;
            toolsMenu.Enabled = true;
            optionsToolStripMenuItem.Enabled = true;
            optionsToolStripMenuItem1.Enabled = true;
            
            previousToolStripMenuItem.Enabled = true;
            nextToolStripMenuItem.Enabled = true;
            lastToolStripMenuItem.Enabled = true;
            refreshToolStripMenuItem.Enabled = true;
            
            searchToolStripMenuItem1.Enabled = true;
            deleteToolStripMenuItem.Enabled = true;
            toolStripMenuItem3.Enabled = true;
            costSummaryToolStripMenuItem.Enabled = true;
            resourcesSummaryToolStripMenuItem.Enabled = true;
            materialSummaryToolStripMenuItem.Enabled = true;
            manpowerSummaryToolStripMenuItem.Enabled = true;
            machinToolStripMenuItem.Enabled = true;
            machineryMobilizationToolStripMenuItem.Enabled = true;
            detailRAToolStripMenuItem.Enabled = true;
            riskAnalysisToolStripMenuItem.Enabled = true;
            methodologyToolStripMenuItem.Enabled = true;
            tenderPriceRecommendationToolStripMenuItem.Enabled = false;
            budgetDirectCostToolStripMenuItem.Enabled = true;
            budgetIndirectCostToolStripMenuItem.Enabled = true;
            cashFlowToolStripMenuItem.Enabled = true;
            windowsMenu1.Enabled = true;
            optionsToolStripMenuItem1.Enabled = true;
                        
            budgetToolStripMenuItem.Enabled = true;
            exportToMSProjectNewToolStripMenuItem.Enabled = true;
            synchroniseToolStripMenuItem.Enabled = true;
            splitMSPTasksToolStripMenuItem.Enabled = true;
            toolStripMenuItem2.Enabled = true;
            toolStripMenuItem8.Enabled = true;

           
            tsReports.Enabled = true;
            tsProjects.Enabled = true;
            tsNavigator.Enabled = true;
            bnProBIDNavigator.Enabled = true;
            
            saveToolStripButton.Enabled = true;
            saveToolStripMenuItem.Enabled = true;
            saveAsToolStripMenuItem.Enabled = true;
            setCurrentsRatesSetToDatabaseToolStripMenuItem.Enabled = true;
            
        }

        /// <summary>
        /// Turns off the same open and new entries as DisableAnalyzer, plus toolStripMenuItem2. It
        /// leaves every other menu as it is.
        /// </summary>
        public void ComposeDisables()
        {
            openToolStripMenuItem.Enabled = false;
            openToolStripButton.Enabled = false;
            newToolStripButton.Enabled = false;
            toolStripMenuItem6.Enabled = false;
            toolStripMenuItem2.Enabled = false;
            startUpToolStripMenuItem.Enabled = false;
        }

        public void LoginDisable()
        {
            startUpToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Undoes LoginDisable and also turns toolStripMenuItem4 on.
        /// </summary>
        public void LoginEanable()
        {
            startUpToolStripMenuItem.Enabled = true;
            toolStripMenuItem4.Enabled = true;
        }


        protected internal static void  DisableAll()
        {
        }


        /// <summary>
        /// Runs when the main window loads. Every failure is swallowed, so an exception while
        /// attaching a child window leaves the window open without ever starting the background
        /// load.
        /// </summary>
        private void ProBIDMDI_Load(object sender, EventArgs e)
        {
            try
            {

                // The three long-lived child windows get this form as their MDI parent before
                // anything shows them. objStartUp is shown later, by
                // bgDataLoad_RunWorkerCompleted.
                objAnalyzer.MdiParent = this;


                    objCompose.MdiParent = this;


                    objStartUp.MdiParent = this;



                    // The progress bar and status text stay up until bgDataLoad_RunWorkerCompleted
                    // hides them. RunWorkerAsync returns at once, so the lines after it run while
                    // the data is still loading.
                    tsProgressBar.Visible = true;
                    tsStatus.Text = "Configuring the data...";

                    bgDataLoad.RunWorkerAsync();

                    // The LAN settings entry is hidden first and shown again only for the lan
                    // edition, so no other edition sees it.
                    lanSettingsToolStripMenuItem.Visible = false;

                    if (strVersion.ToLower() == "lan")
                    {
                        lanSettingsToolStripMenuItem.Visible = true;

                    }

                    // EnableAnalyzer runs straight after the worker starts, before any master data
                    // or settings have been read.
                    EnableAnalyzer();
                


            }
            catch { }
        }


        /// <summary>
        /// Writes the whole project object graph to path with BinaryFormatter. FileMode.Create
        /// replaces any existing file, so each save starts from an empty file.
        /// </summary>
        static void PBFSerialize(string path, ProBIDFile af)
        {
            FileStream writerFileStream =
                 new FileStream(path, FileMode.Create);
            BinaryFormatter binary = new BinaryFormatter();
            binary.Serialize(writerFileStream, af);
            writerFileStream.Close();
        }


        /// <summary>
        /// Reads a project written by PBFSerialize. With OpenOrCreate, a path that does not exist
        /// becomes a new empty file, and Deserialize then fails on it. The error goes back to the
        /// caller, and the finally closes the stream on both the success and the failure path.
        /// </summary>
        protected internal static ProBIDFile PBFDeserialize(string path)
        {
            ProBIDFile af = new ProBIDFile();
            FileStream readerFileStream = null;

            try
            {
                readerFileStream = new FileStream(path, FileMode.OpenOrCreate);


                BinaryFormatter binary = new BinaryFormatter();
                af = (ProBIDFile)binary.Deserialize(readerFileStream);
                readerFileStream.Close();
                return af;
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                if (readerFileStream != null)
                {
                    readerFileStream.Close();
                }
            }
        }

        /// <summary>
        /// Works like PBFSerialize but for the master data wrapper. It is internal so that other
        /// classes can save master data.
        /// </summary>
        internal static void PMFSerialize(string path, ProBIDMasterFile mf)
        {
            FileStream writerFileStream =
                 new FileStream(path, FileMode.Create);
            BinaryFormatter binary = new BinaryFormatter();
            binary.Serialize(writerFileStream, mf);
            writerFileStream.Close();
        }


        /// <summary>
        /// Reads the master file written by PMFSerialize. The using block closes the stream even
        /// when Deserialize throws, and the exception passes to the caller; the first edition case
        /// of bgDataLoad_DoWork answers it with a restore from temp.xml.
        /// </summary>
        static ProBIDMasterFile PMFDeserialize(string path)
        {
            ProBIDMasterFile mf = new ProBIDMasterFile();
            using (FileStream readerFileStream = new FileStream(path, FileMode.OpenOrCreate))
            {
                BinaryFormatter binary = new BinaryFormatter();
                mf = (ProBIDMasterFile)binary.Deserialize(readerFileStream);
            }
            return mf;


        }

        /// <summary>
        /// Reads a project stored as the RateAnalysis.ProBIDFile type instead of ProBIDFile, so
        /// callers can load files of that shape.
        /// </summary>
        protected internal static RateAnalysis.ProBIDFile OldPBFDeserialize(string path)
        {
            RateAnalysis.ProBIDFile af = new RateAnalysis.ProBIDFile();
            FileStream readerFileStream = new FileStream(path, FileMode.OpenOrCreate);
            BinaryFormatter binary = new BinaryFormatter();
            af = (RateAnalysis.ProBIDFile)binary.Deserialize(readerFileStream);
            readerFileStream.Close();
            return af;
        }

        /// <summary>
        /// The master-data counterpart of OldPBFDeserialize; it returns a
        /// RateAnalysis.ProBIDMasterFile.
        /// </summary>
        protected internal static RateAnalysis.ProBIDMasterFile OldPBMFDeserialize(string path)
        {
            RateAnalysis.ProBIDMasterFile mf = new RateAnalysis.ProBIDMasterFile();
            FileStream readerFileStream = new FileStream(path, FileMode.OpenOrCreate);
            BinaryFormatter binary = new BinaryFormatter();
            mf = (RateAnalysis.ProBIDMasterFile)binary.Deserialize(readerFileStream);
            readerFileStream.Close();
            return mf;
        }

        # region Load Master

        /// <summary>
        /// Reloads dsMaster from ProBIDMaster.pbm in the application folder, on the calling thread.
        /// The empty MasterDataSet assigned first is replaced by the file's data. A read error
        /// propagates to the caller.
        /// </summary>
        protected internal void LoadMaster()
        {
            dsMaster = new MasterDataSet();
            ProBIDMasterFile mf = new ProBIDMasterFile();
            mf = PMFDeserialize(strApplicationPath + @"ProBIDMaster.pbm");
            dsMaster = mf.Data;
        }

        # endregion

        /// <summary>
        /// Runs on the worker thread started in ProBIDMDI_Load. It loads master data according to
        /// the edition, copies the first row of AppConfig.xml into the shared settings fields and
        /// reports 25, 50, 75 and 100 percent along the way. Any exception is logged under tag 2,
        /// and the settings after the failing line stay unread.
        /// </summary>
        private void bgDataLoad_DoWork(object sender, DoWorkEventArgs e)
        {
           

            try
            {
                // ReportProgress throws unless bgDataLoad has WorkerReportsProgress set; such an
                // exception would land in the outer catch before anything loads.
                BackgroundWorker worker = sender as BackgroundWorker;
                worker.ReportProgress(25);

            
                
                ProBIDMasterFile mf = new ProBIDMasterFile();

                dsAppConfig = new DataSet();
                // AppConfig.xml must hold at least one table with at least one row, because every
                // setting below is read from Tables[0].Rows[0]. A missing column or a value that
                // cannot be converted throws into the outer catch.
                dsAppConfig.ReadXml(strApplicationPath + "AppConfig.xml");

                strProBIDConection = dsAppConfig.Tables[0].Rows[0]["Connection"].ToString();


                // The first case compares the lowered edition against the constant strVersion
                // itself, and lan and demo are the other two cases. A value that matches none of
                // them loads no master data here.
                switch (strVersion.ToLower())
                {
                    case strVersion:

                        
                        tmServerCk.Enabled = false;

                        try
                        {
                        // Each successful load also writes the master data to temp.xml. The catch
                        // below uses that copy as a fallback when ProBIDMaster.pbm cannot be read.
                        mf = PMFDeserialize(strApplicationPath + @"ProBIDMaster.pbm");
                        dsMaster = mf.Data;
                        dsMaster.WriteXml(strApplicationPath + "temp.xml");


                        }
                        catch (Exception er)
                        {
                            // A log entry is appended by reading all of Log.txt and writing it
                            // back with the new text added. The digit after the line break (1
                            // here, 2 to 4 elsewhere) tells which handler logged it. If Log.txt
                            // cannot be opened, that exception leaves this catch.
                            StreamReader Logread = new StreamReader(strApplicationPath + "Log.txt");
                            string strErrorMsg = Logread.ReadToEnd() + " \n ";
                            Logread.Close();
                            strErrorMsg = strErrorMsg + " \n 1 \t " + er.Message.ToString() + "\t Date:" + DateTime.Today.ToLongTimeString();

                            StreamWriter sw = new StreamWriter(strApplicationPath + "Log.txt");
                            sw.Write(strErrorMsg);
                            sw.Close();

                            // Recovery step: the dataset is refilled from the temp.xml copy and
                            // written back as a new ProBIDMaster.pbm, so the next start reads a
                            // valid file.
                            dsMaster.ReadXml(strApplicationPath + "temp.xml");

                            ProBIDMasterFile toSave = new ProBIDMasterFile();
                            toSave.Data = dsMaster;
                            PMFSerialize(strApplicationPath + @"ProBIDMaster.pbm", toSave);
                        }
                        break;
                    case "lan":
                        try
                        {
                            // The lan edition reads no master file here. It enables tmServerCk
                            // instead, and configRequired stays false, so no server setup dialog
                            // follows.
                            configRequired = false;
                            tmServerCk.Enabled = true;

                            break;
                        }
                        catch
                        {
                            // Choosing Retry sets configRequired, which makes
                            // bgDataLoad_RunWorkerCompleted ask for the password and then the
                            // server configuration.
                            if (MessageBox.Show("Your LAN connection has been disconnected, please check your LAN Settings.", "ProBID+", MessageBoxButtons.RetryCancel) == System.Windows.Forms.DialogResult.Retry) configRequired = true;
                            break;
                        }
                        
                   // The demo edition loads master data the same way as the first case but has no
                   // temp.xml fallback, so a read failure here jumps to the outer catch.
                   case "demo":

                        tmServerCk.Enabled = false;

                        mf = PMFDeserialize(strApplicationPath + @"ProBIDMaster.pbm");
                        dsMaster = mf.Data;
                        dsMaster.WriteXml(strApplicationPath + "temp.xml");
                        break;
                        
                }
               
                worker.ReportProgress(50);
                MethodTOPNPercent = Convert.ToDecimal(dsAppConfig.Tables[0].Rows[0]["NPercentage"]);


                // The Path setting is combined with the application folder. If Path is rooted,
                // Path.Combine returns it alone and the application folder is dropped.
                strUserFolderPath = Path.Combine(strApplicationPath, dsAppConfig.Tables[0].Rows[0]["Path"].ToString());

                MethodologyHeader = dsAppConfig.Tables[0].Rows[0]["MethodName"].ToString();
                AdminFixed = Convert.ToDecimal(dsAppConfig.Tables[0].Rows[0]["AdminFixed"]);
                AdminRunning = Convert.ToDecimal(dsAppConfig.Tables[0].Rows[0]["AdminRunning"]);
                OperatingProfit = Convert.ToDecimal(dsAppConfig.Tables[0].Rows[0]["OperatingProfit"]);
                Fuel = Convert.ToDecimal(dsAppConfig.Tables[0].Rows[0]["FuelRate"]);
                BudgetNormPerBaseCost = Convert.ToDouble(dsAppConfig.Tables[0].Rows[0]["NormPerMillion"]);
                Depreciation = Convert.ToDecimal(dsAppConfig.Tables[0].Rows[0]["Depreciation"]);
                MaintenanceComp = Convert.ToDecimal(dsAppConfig.Tables[0].Rows[0]["MaintenanceComp"]);
                IntrestRate = Convert.ToDecimal(dsAppConfig.Tables[0].Rows[0]["IntrestRate"]);
                EquipmentLife = Convert.ToDecimal(dsAppConfig.Tables[0].Rows[0]["EquipmentLife"]);
                LagDays = Convert.ToDecimal(dsAppConfig.Tables[0].Rows[0]["LagDays"]);
                MinDuraton = Convert.ToDecimal(dsAppConfig.Tables[0].Rows[0]["BOQMinDuration"]);
                MobilizationDuration = Convert.ToDecimal(dsAppConfig.Tables[0].Rows[0]["MobDuration"]);
                XraAmt4Risk = Convert.ToDecimal(dsAppConfig.Tables[0].Rows[0]["ExtraAmt4Risk"]);
                BestWC = Convert.ToDecimal(dsAppConfig.Tables[0].Rows[0]["BestVChance"]);
                NormalBC = Convert.ToDecimal(dsAppConfig.Tables[0].Rows[0]["NormalVChance"]);
                PoorWC = Convert.ToDecimal(dsAppConfig.Tables[0].Rows[0]["PoorVChance"]);
                RiskFactor = Convert.ToDecimal(dsAppConfig.Tables[0].Rows[0]["RiskFactor"]);

                CurrencyLabel = dsAppConfig.Tables[0].Rows[0]["CurrencyLabel"].ToString();
                BudgetNormperMillion = dsAppConfig.Tables[0].Rows[0]["BudgetNormLabel"].ToString();

               

                worker.ReportProgress(75);
                // The two lists are filled in step. Index 0, 1 and 2 hold the best, normal and
                // worst case value together with its caption.
                arrValueChance.Add(BestWC);
                arrValueChance.Add(NormalBC);
                arrValueChance.Add(PoorWC);

                arrValueChanceCaption.Add("Best Case Value chance");
                arrValueChanceCaption.Add("Normal Case Value chance");
                arrValueChanceCaption.Add("Worst Case Value chance");

                // A new, empty project dataset is created for the session.
                dsProject = new ProjectDataSet();


                DataRow drPrj = dsProject.ProjectInfo.NewRow();


                worker.ReportProgress(100);

                
            }
            catch(Exception er)
            {
                StreamReader Logread = new StreamReader(strApplicationPath + "Log.txt");
                string strErrorMsg = Logread.ReadToEnd() + " \n ";
                Logread.Close();
                strErrorMsg = strErrorMsg + " \n 2 \t " + er.Message.ToString() + "\t Date:" + DateTime.Today.ToLongTimeString();

                StreamWriter sw = new StreamWriter(strApplicationPath + "Log.txt");
                sw.Write(strErrorMsg);
                sw.Close();
            }
           
        }

        /// <summary>
        /// Runs on the UI thread for each ReportProgress call, so the bar steps through 25, 50, 75
        /// and 100.
        /// </summary>
        private void bgDataLoad_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            tsProgressBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs on the UI thread after bgDataLoad_DoWork, whether or not that method logged an
        /// error. It first handles a LAN setup request, then clears the progress display and
        /// decides which window the user sees first.
        /// </summary>
        private void bgDataLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (configRequired)
            {
                try
                {
                    // The server configuration dialog opens only if the password dialog returns
                    // Yes. A No from the configuration dialog closes the application.
                    Password pwd = new Password();
                    if (pwd.ShowDialog(this) == System.Windows.Forms.DialogResult.Yes)
                    {
                        ServerConfiguaration Config = new ServerConfiguaration();
                        if (Config.ShowDialog(this) == DialogResult.No)
                        {
                            System.Windows.Forms.Application.Exit();
                        }
                    }
                }
                catch
                {
                }

            }

            this.tsStatus.Text = "Ready";
            this.tsProgressBar.Visible = false;
            pnlProgress.Visible = false;

            // SavePath is cleared so that only a path given on the command line can trigger
            // openProject below.
            SavePath = "";

            try
            {
                string strLog = " ";
                // GetCommandLineArgs puts the program path at index 0, so a second entry is taken
                // as the project path to open. Any later entries are only logged.
                string[] arguments = System.Environment.GetCommandLineArgs();
                strLog = strLog + "Length : " + arguments.Length.ToString();
                if (arguments.Length > 1)
                {
                    string strData = " ";
                    SavePath = arguments[1];

                    foreach (string strArguments in arguments)
                    {
                        strData = strData + " : /n" + strArguments;
                    }

                    strLog = strLog + "Length : " + strData.ToString();
                }
                else
                {
                    strLog = strLog + "Length : " + arguments[0].ToString();
                }
                try
                {
                        // strLog always starts with a space and a length label, so this test
                        // always passes and the argument list is logged under tag 2 on each start.
                        if (strLog.Length > 1)
                        {
                            StreamReader Logread = new StreamReader(strApplicationPath + "Log.txt");
                            string strErrorMsg = Logread.ReadToEnd() + " \n ";
                            Logread.Close();
                            strErrorMsg = strErrorMsg + " \n 2 \t " + strLog.ToString() + "\t Date:" + DateTime.Today.ToLongTimeString();

                            StreamWriter sw = new StreamWriter(strApplicationPath + "Log.txt");
                            sw.Write(strErrorMsg);
                            sw.Close();
                        }
                }
                catch
                {
                    throw;
                }
                

              


                // With a command-line path the project opens directly. Otherwise the first window
                // depends on the edition: the start page for the first case, a Client window for
                // lan, or a Login window for demo.
                if (SavePath != "")
                {
                    openProject();
                }
               else 
               {
                switch (strVersion.ToLower())
                {
                    case strVersion:
                            objStartUp.Show();
                        break;
                    case "lan":
                            Client objClient = new Client();
                            objClient.MdiParent = this;
                            objClient.Show();
                        break;
                    case "demo":
                       
                            Login objLogin = new Login();
                            objLogin.MdiParent = this;
                            objLogin.Show();

                        break;

                }

                    
                }
               
            }
            catch
            {
            }

        }

        /// <summary>
        /// ClearAllNormsLinks receives the worker and the event args so it can report progress and
        /// see a cancel request. e.Cancel is set afterwards only if a cancel was requested, and
        /// bgwClearLinks_RunWorkerCompleted then reports it.
        /// </summary>
        private void bgwClearLinks_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            this.ClearAllNormsLinks(string.Empty, worker, e);

            if ((worker.CancellationPending == true))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// At 100 percent the bar goes back to 0, so the next job starts from an empty bar.
        /// </summary>
        private void bgwClearLinks_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            tsProgressBar.Value = e.ProgressPercentage;

            
            if (e.ProgressPercentage == 100) tsProgressBar.Value = 0;
        }

        /// <summary>
        /// Runs on the UI thread. Cancelled is checked before Error, so a cancelled run shows only
        /// the cancel message.
        /// </summary>
        private void bgwClearLinks_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            
            if ((e.Cancelled == true))
            {
                iMsgBox("Operation was canceled");
            }

            else if (!(e.Error == null))
            {
                string strProgress;  
                strProgress = String.Format("An error occurred: {0}", e.Error.Message);

                

                iMsgBox(strProgress);
            }
            

            tsStatus.Text = "Ready";
            tsProgressBar.Visible = false;
        

        }


        private void bgwOpen_DoWork(object sender, DoWorkEventArgs e)
        {
            
            
           
        }

        private void bgwOpen_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
           

        }


        private void bgwOpen_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
           
            

        }

        /// <summary>
        /// Exceptions from ExporttoMSProject are caught here, so they never reach
        /// bgwExporttoMSP_RunWorkerCompleted as e.Error. Only a cancel request still changes how
        /// the run ends.
        /// </summary>
        private void bgwExporttoMSP_DoWork(object sender, DoWorkEventArgs e)
        {
            
            BackgroundWorker worker = sender as BackgroundWorker;
            try
            {
                this.ExporttoMSProject(string.Empty, worker, e);
            }
            catch { }
            if ((worker.CancellationPending == true))
            {
                e.Cancel = true;

            } 
            
        }

        private void bgwExporttoMSP_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            tsProgressBar.Value = e.ProgressPercentage;


            if (e.ProgressPercentage == 100) tsProgressBar.Value = 0;

        }


        /// <summary>
        /// Clears the busy state used during the export (flgProgress, pnlProgress and the
        /// Analyzer's opacity) before reporting a cancel or an error. An Opacity of 100 leaves the
        /// Analyzer fully opaque, because Form.Opacity treats any value above 1 as 1.
        /// </summary>
        private void bgwExporttoMSP_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                tsStatus.Text = "Ready";

                tsProgressBar.Visible = false;
                flgProgress = false;
                pnlProgress.Visible = false;
                objAnalyzer.Opacity = 100;

                this.tsStatus.Text = "Ready";

                if ((e.Cancelled == true))
                {
                    iMsgBox("Operation was canceled");
                }

                else if (!(e.Error == null))
                {
                    string strProgress;
                    strProgress = String.Format("An error occurred: {0}", e.Error.Message);



                    iMsgBox(strProgress);
                    tsStatus.Visible = false;
                }
            }
            catch
            {
                
            }
            

        }

        /// <summary>
        /// Exceptions from SyncMSProject are not caught here, so they reach
        /// bgwSynMSP_RunWorkerCompleted as e.Error.
        /// </summary>
        private void bgwSynMSP_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            this.SyncMSProject(string.Empty, worker, e);
            if ((worker.CancellationPending == true))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Reports a cancel or an error first, then clears the same busy state as the export
        /// handler.
        /// </summary>
        private void bgwSynMSP_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if ((e.Cancelled == true))
                {
                    iMsgBox("Operation was canceled");
                }

                else if (!(e.Error == null))
                {
                    string strProgress;
                    strProgress = String.Format("An error occurred: {0}", e.Error.Message);



                    iMsgBox(strProgress);
                }



                tsStatus.Text = "Ready";
                tsProgressBar.Visible = false;


                flgProgress = false;
                pnlProgress.Visible = false;
                objAnalyzer.Opacity = 100;



                // After every sync, including a cancelled or failed one, the Analyzer reloads its
                // tree, then the current project, then the task resources. It then shows whatever
                // the sync left in the project data.
                objAnalyzer.LoadTreeView();
                objAnalyzer.CurrentPrj();
                objAnalyzer.CurrentTasksResourcesLoad(); 
            
            }
            catch
            {
            }

        }

        /// <summary>
        /// Starts a blank project. The name, password and dataset are reset before the
        /// ProjectInformation dialog opens, so the dialog works on an empty ProjectDataSet. The
        /// method returns true once the dialog closes, whatever the user chose, and false only if
        /// showing it threw (logged under tag 3).
        /// </summary>
        protected internal bool NewProject()
        {
            isPrjCreated = false;


            ProjectName = string.Empty;
            strPassword = "";



            dsProject = new ProjectDataSet();

            bool bRet = false;
            try
            {
                // StartUp is hidden rather than closed, so the same instance can be shown again. A
                // failure here is ignored so that the dialog still opens.
                Form[] MDIChildFrm = MdiChildren;



                foreach (var frm in MDIChildFrm)
                {

                    if (frm.Name == "StartUp")
                    {
                        frm.Hide();
                    }

                }
            }
            catch { }
            try
            {
                
                ProjectInformation PrjInfo = new ProjectInformation();
                PrjInfo.ShowDialog();
                bRet = true;

            }
            catch (Exception er)
            {
                StreamReader Logread = new StreamReader(strApplicationPath + "Log.txt");
                string strErrorMsg = Logread.ReadToEnd() + " \n ";
                Logread.Close();
                strErrorMsg = strErrorMsg + " \n 3 \t " + er.Message.ToString() + "\t Date:" + DateTime.Today.ToLongTimeString();

                StreamWriter sw = new StreamWriter(strApplicationPath + "Log.txt");
                sw.Write(strErrorMsg);
                sw.Close();
            }

            return bRet;

        }

        /// <summary>
        /// Menu handler for a new project. It hides StartUp and Compose and unchecks the start-up
        /// entry before calling NewProject; the result of NewProject is not used.
        /// </summary>
        private void ShowNewForm(object sender, EventArgs e)
        {
            
            Form[] MDIChildFrm = MdiChildren;



            foreach (var frm in MDIChildFrm)
            {

                if (frm.Name == "StartUp")
                {
                    frm.Hide();
                    startUpToolStripMenuItem.Checked = false;

                }
                if (frm.Name == "Compose")
                {
                    frm.Hide();
                }

            }
            NewProject();
        }
        /// <summary>
        /// Lets a logged-in user choose a .pbd project and opens it through openProject. It returns
        /// true whenever UserLoginCk is set, even if the dialog was cancelled. Without a login it
        /// prompts through LoginVersionCheck and returns false, and it also returns false when
        /// anything throws (logged under tag 4).
        /// </summary>
        protected internal bool OpenFile()
        {
            bool bRet = false;
            try
            {

                if (UserLoginCk)
                {
                    Form[] MDIChildFrm = MdiChildren;

                    foreach (var frm in MDIChildFrm)
                    {

                        if (frm.Name == "StartUp")
                        {
                            objStartUp.Hide();
                            startUpToolStripMenuItem.Checked = false;
                        }

                    }


                    OpenFileDialog OFD = new OpenFileDialog();

                    OFD.InitialDirectory = strUserFolderPath;
                    OFD.Filter = "ProBID Project Data Files (*.pbd)|*.pbd";


                    

                    if (OFD.ShowDialog(this) == DialogResult.OK)
                    {
                        OFD.FileName = OFD.FileName.Replace('/', '\\'); // a dialog on Linux gives slashes
                        SavePath = OFD.FileName;

                        FileInfo fi = new FileInfo(SavePath);
                        // ProjectName is the file name up to its last dot, so Bridge.v2.pbd gives
                        // Bridge.v2. A name with no dot makes Substring throw, which ends in the
                        // tag 4 log entry.
                        ProjectName = fi.Name.Substring(0, fi.Name.LastIndexOf('.'));

                        openProject();

                        // After openProject, the folder of the chosen file, including its trailing
                        // backslash, becomes the start folder for the next dialog. For example,
                        // C:\Jobs\Bridge.pbd gives C:\Jobs\.
                        strUserFolderPath = OFD.FileName.Substring(0, OFD.FileName.LastIndexOf('\\') + 1);
                      
                        
                    }
                    else
                    {
                        // On cancel the check mark is cleared just before the test below, so a new
                        // StartUp is created and shown as an MDI child.
                        startUpToolStripMenuItem.Checked = false;
                        try
                        {
                            if (startUpToolStripMenuItem.Checked == false)
                            {
                                objStartUp = new StartUp();
                                objStartUp.MdiParent = this;
                                objStartUp.Show();
                                startUpToolStripMenuItem.Checked = true;
                            }
                            else
                            {
                                MDIChildFrm = MdiChildren;

                                foreach (var frm in MDIChildFrm)
                                {

                                    if (frm.Name == "StartUp")
                                    {
                                        frm.Hide();
                                        startUpToolStripMenuItem.Checked = false;
                                    }

                                }
                            }
                        }
                        catch (Exception er)
                        {
                            iMsgBox(er.Message);
                        }
                    }



                    startUpToolStripMenuItem.Checked = false;
                    bRet = true;
                }
                else
                {
                    
                    iMsgBox("");
                    LoginVersionCheck();
                }


            }
            catch (Exception er)
            {
                
                
                StreamReader Logread = new StreamReader(strApplicationPath + "Log.txt");
                string strErrorMsg = Logread.ReadToEnd() + " \n ";
                Logread.Close();
                strErrorMsg = strErrorMsg + " \n 4 \t " + er.Message.ToString() + "\t Date:" + DateTime.Today.ToLongTimeString();

                StreamWriter sw = new StreamWriter(strApplicationPath + "Log.txt");
                sw.Write(strErrorMsg);
                sw.Close();
            }
            return bRet;

        }

        /// <summary>
        /// Shows the login route for the current edition. The lan and demo cases hide any child
        /// whose Name is exactly client or login, then show a new Client or Login window. The first
        /// case only shows a message.
        /// </summary>
        protected internal void LoginVersionCheck()
        {
            Form[] MDIChildFrm;

            switch (strVersion.ToLower())
            {
                case strVersion:
                    iMsgBox("Dongle Missing or Invalid Dongle");
                    break;
                case "lan":

                    MDIChildFrm = MdiChildren;

                    foreach (var frm in MDIChildFrm)
                    {

                        if (frm.Name == "client")
                        {
                            frm.Hide();
                        }

                    }

                    Client ClientLogin = new Client();
                    ClientLogin.MdiParent = this;
                    ClientLogin.Show();

                    break;

                case "demo":

                    MDIChildFrm = MdiChildren;

                    foreach (var frm in MDIChildFrm)
                    {

                        if (frm.Name == "login")
                        {
                            frm.Hide();
                        }

                    }

                    Login loginfrm = new Login();
                    loginfrm.MdiParent = this;
                    loginfrm.Show();

                    break;

            }
        }

        /// <summary>
        /// Clearing Checked first means a new StartUp is always created and shown. A new instance
        /// is needed because OpenFile(object, EventArgs) closes the previous one, and closing a
        /// modeless form disposes it.
        /// </summary>
        protected internal void EnableStartUP()
        {


            startUpToolStripMenuItem.Checked = false;
            try
            {
                if (startUpToolStripMenuItem.Checked == false)
                {
                    objStartUp = new StartUp();
                    objStartUp.MdiParent = this;
                    objStartUp.Show();
                    startUpToolStripMenuItem.Checked = true;
                }
                else
                {
                    Form[] MDIChildFrm = MdiChildren;

                    foreach (var frm in MDIChildFrm)
                    {

                        if (frm.Name == "StartUp")
                        {
                            objStartUp.Hide();
                            startUpToolStripMenuItem.Checked = false;
                        }

                    }
                }
            }
            catch (Exception er)
            {
                iMsgBox(er.Message);
            }


        }

        /// <summary>
        /// Menu and toolbar handler for opening a project. StartUp and Compose are closed here, not
        /// hidden, so any later display of the start page must build a new StartUp, as
        /// EnableStartUP does.
        /// </summary>
        protected internal void OpenFile(object sender, EventArgs e)
        {
            

            if (UserLoginCk)
            {
                Form[] MDIChildFrm = MdiChildren;

                // MdiChildren returns an array copy, so closing forms inside the loop does not
                // change which forms the loop visits.
                foreach (var frm in MDIChildFrm)
                {

                    if (frm.Name == "StartUp")
                    {
                        frm.Close();
                        startUpToolStripMenuItem.Checked = false;
                    }
                    if (frm.Name == "Compose")
                    {
                        frm.Close();
                        startUpToolStripMenuItem.Checked = false;
                    }

                }
                // File > Close disposes the Analyzer; the project opens in a new one, as the Start Up page's link does.
                if (objAnalyzer.IsDisposed)
                {
                    objAnalyzer = new Analyzer();
                    objAnalyzer.MdiParent = this;
                }
                OpenFile();

            }
            else
            {
                // Without a login, the login window for the current edition is shown instead of
                // the file dialog.
                LoginVersionCheck();
            }
        }

        
    }
}
