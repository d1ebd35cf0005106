/*
 * Shows the start page of the MDI application: a fixed-size child window whose links create or
 * open a project, browse installed sample projects by category, or quit. Each project link first
 * checks the static login flag on ProBIDMDI and, when it is false, calls LoginVersionCheck
 * instead. Create and Open build a fresh Analyzer as an MDI child and ask the parent form to run
 * the project step, hiding this page only when that step returns true. Sample links go through
 * Sample_Projects, which picks a .pbd file, stores its path and name in static fields and opens
 * it. On closing, the form puts a new StartUp instance into the static slot so the page can be
 * shown again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
namespace ProBIDplus
{
    public class StartUp : System.Windows.Forms.Form
    {
        private LinkLabel lnkDam;
        private LinkLabel lnkHighWay;
        private LinkLabel lnkBuilding;
        /// <summary>
        /// Links each control to the Create.html topic of ProBID.chm, so F1 on any link opens that
        /// page.
        /// </summary>
        protected internal HelpProvider helpProvider;
        private LinkLabel lnkBtnCreate;
        private LinkLabel lnkBridge;
        private LinkLabel lnkCanal;
        private LinkLabel lnkExit;
        private SplitContainer splitContainer1;
        private LinkLabel lnkBtnOpen;
        private LinkLabel lnkTunnel;
        private LinkLabel linkLabel1;
        private System.ComponentModel.IContainer components = null;

        public StartUp()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Runs when the form first loads. It restores normal window state and asks the MDI parent
        /// to enable its analyzer and login features, and it logs any failure instead of showing
        /// it.
        /// </summary>
        private void StartUp_Load(object sender, EventArgs e)
        {
            try
            {
                WindowState = FormWindowState.Normal;
                ProBIDMDI.objMDI.EnableAnalyzer();
                ProBIDMDI.objMDI.LoginEanable();
            }
            catch (Exception ex)
            {

                // Appends to Log.txt by reading the whole file, adding the message with tag 8 and
                // the date text, and writing the file back. The other handlers repeat this pattern
                // with tags 5, 6 and 7, so each logged entry can be traced to its handler.
                StreamReader LogReader = new StreamReader(ProBIDMDI.strApplicationPath + "Log.txt");
                string EventLogString = LogReader.ReadToEnd() + " \n ";
                LogReader.Close();
                EventLogString = EventLogString + " \n 8 \t " + ex.Message.ToString() + "\t Date:" + DateTime.Today.ToLongTimeString();
                StreamWriter LogWriter = new StreamWriter(ProBIDMDI.strApplicationPath + "Log.txt");
                LogWriter.Write(EventLogString);
                LogWriter.Close();
            }
        }

        private void lnkBtnCreate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Without a login the click only triggers LoginVersionCheck, and no Analyzer is
                // created.
                if (ProBIDMDI.UserLoginCk)
                {

                    // A new Analyzer replaces any earlier one in the static slot and gets the same
                    // MDI parent before NewProject runs.
                    ProBIDMDI.objAnalyzer = new Analyzer();
                    ProBIDMDI.objAnalyzer.MdiParent = this.MdiParent;
                    ProBIDMDI objMDI;
                    objMDI = (ProBIDMDI)this.MdiParent;
                    // The page is hidden only when NewProject returns true, so a cancelled create
                    // leaves the start page on screen.
                    if (objMDI.NewProject() == true)
                        this.Hide();


                }
                else
                {
                    ProBIDMDI.objMDI.LoginVersionCheck();
                }
            }
            catch (Exception ex)
            {

                StreamReader LogReader = new StreamReader(ProBIDMDI.strApplicationPath + "Log.txt");
                string EventLogString = LogReader.ReadToEnd() + " \n ";
                LogReader.Close();
                EventLogString = EventLogString + " \n 5 \t " + ex.Message.ToString() + "\t Date:" + DateTime.Today.ToLongTimeString();
                StreamWriter LogWriter = new StreamWriter(ProBIDMDI.strApplicationPath + "Log.txt");
                LogWriter.Write(EventLogString);
                LogWriter.Close();
            }
        }

        /// <summary>
        /// Follows the same flow as Create but calls OpenFile. This handler has no try/catch, so an
        /// exception raised here goes to the caller.
        /// </summary>
        private void lnkBtnOpen_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (ProBIDMDI.UserLoginCk)
            {

                ProBIDMDI.objAnalyzer = new Analyzer();
                ProBIDMDI.objAnalyzer.MdiParent = this.MdiParent;
                ProBIDMDI objMDI;
                objMDI = (ProBIDMDI)this.MdiParent;
                if (objMDI.OpenFile() == true)
                    this.Hide();

            }
            else
            {
                ProBIDMDI.objMDI.LoginVersionCheck();
            }
        }

        /// <summary>
        /// Each category link passes its own subfolder under strSamplePjrPath to Sample_Projects,
        /// behind the same login check as Create.
        /// </summary>
        private void lnkHighWay_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (ProBIDMDI.UserLoginCk)
            {
                Sample_Projects(ProBIDMDI.strSamplePjrPath + "Samples\\HighWay");

            }
            else
            {
                ProBIDMDI.objMDI.LoginVersionCheck();
            }



        }

        private void lnkBridge_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            if (ProBIDMDI.UserLoginCk)
            {
                Sample_Projects(ProBIDMDI.strSamplePjrPath + "Samples\\Bridge");

            }
            else
            {
                ProBIDMDI.objMDI.LoginVersionCheck();
            }
        }

        private void lnkBuilding_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (ProBIDMDI.UserLoginCk)
            {
                Sample_Projects(ProBIDMDI.strSamplePjrPath + "Samples\\Building");

            }
            else
            {
                ProBIDMDI.objMDI.LoginVersionCheck();
            }
        }

        private void lnkDam_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            if (ProBIDMDI.UserLoginCk)
            {
                Sample_Projects(ProBIDMDI.strSamplePjrPath + "Samples\\Dam");

            }
            else
            {
                ProBIDMDI.objMDI.LoginVersionCheck();
            }
        }

        private void lnkCanal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (ProBIDMDI.UserLoginCk)
            {
                Sample_Projects(ProBIDMDI.strSamplePjrPath + "Samples\\Canal");

            }
            else
            {
                ProBIDMDI.objMDI.LoginVersionCheck();
            }
        }

        private void lnkTunnel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (ProBIDMDI.UserLoginCk)
            {
                Sample_Projects(ProBIDMDI.strSamplePjrPath + "Samples\\Tunnel");

            }
            else
            {
                ProBIDMDI.objMDI.LoginVersionCheck();
            }
        }

        /// <summary>
        /// Closing the MDI parent window is how this link quits the application.
        /// </summary>
        private void lnkExit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                ProBIDMDI.objMDI.Close();
            }
            catch (Exception ex)
            {

                StreamReader LogReader = new StreamReader(ProBIDMDI.strApplicationPath + "Log.txt");
                string EventLogString = LogReader.ReadToEnd() + " \n ";
                LogReader.Close();
                EventLogString = EventLogString + " \n 6 \t " + ex.Message.ToString() + "\t Date:" + DateTime.Today.ToLongTimeString();
                StreamWriter LogWriter = new StreamWriter(ProBIDMDI.strApplicationPath + "Log.txt");
                LogWriter.Write(EventLogString);
                LogWriter.Close();
            }
        }

        /// <summary>
        /// A closed form is disposed, so a fresh StartUp that has not been shown is created and
        /// parented to the MDI form for later reuse. The menu item's check mark is cleared to
        /// match.
        /// </summary>
        private void StartUp_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                ProBIDMDI.objMDI.startUpToolStripMenuItem.Checked = false;
                ProBIDMDI.objStartUp = new StartUp();
                ProBIDMDI.objStartUp.MdiParent = ProBIDMDI.objMDI;
            }
            catch (Exception ex)
            {

                StreamReader LogReader = new StreamReader(ProBIDMDI.strApplicationPath + "Log.txt");
                string EventLogString = LogReader.ReadToEnd() + " \n ";
                LogReader.Close();
                EventLogString = EventLogString + " \n 7 \t " + ex.Message.ToString() + "\t Date:" + DateTime.Today.ToLongTimeString();
                StreamWriter LogWriter = new StreamWriter(ProBIDMDI.strApplicationPath + "Log.txt");
                LogWriter.Write(EventLogString);
                LogWriter.Close();
            }
        }



        /// <summary>
        /// The designer makes this Close link invisible and disabled, so this handler runs only if
        /// those settings change.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens a sample project from the FilePath folder. If that folder does not exist, the user
        /// is only told to reinstall.
        /// </summary>
        private void Sample_Projects(string FilePath)
        {

            DirectoryInfo myDirectoryInfo = new DirectoryInfo(FilePath);
            if (myDirectoryInfo.Exists)
            {
                OpenFileDialog myFolderBrowserDialog = new OpenFileDialog();
                myFolderBrowserDialog.InitialDirectory = FilePath;
                // The dialog starts in the sample folder and lists only .pbd files.
                myFolderBrowserDialog.Filter = "LORRABEX ProBID Files(*.pbd)|*.pbd";

                if (myFolderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    ProBIDMDI.SavePath = myFolderBrowserDialog.FileName;
                    // The project name is the file name without folder or extension. For
                    // "D:\Dam\Weir.pbd", the last backslash is at 6 and the dot at 11, so the
                    // substring starts at 7 with length 11-6-1=4, giving "Weir".
                    ProBIDMDI.ProjectName = myFolderBrowserDialog.FileName.Substring(((myFolderBrowserDialog.FileName.LastIndexOf('\\')) + 1), myFolderBrowserDialog.FileName.LastIndexOf('.') - myFolderBrowserDialog.FileName.LastIndexOf('\\') - 1);
                    ProBIDMDI.objAnalyzer = new Analyzer();

                    ProBIDMDI.objAnalyzer.MdiParent = this.MdiParent;

                    ProBIDMDI objMDI;
                    objMDI = (ProBIDMDI)this.MdiParent;

                    // Unlike Create and Open, no return value is checked here. The page always
                    // closes, which runs StartUp_FormClosing and its replacement step.
                    objMDI.openProject();
                    this.Close();

                }
            }
            else
            {
                ProBIDMDI.iMsgBox("Samples were not installed. To resolve this reinstall full version of ProBID+.");
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: action links sit in the left panel of a fixed splitter and sample
        /// category links in the right. Every link shares the help topic, and this method wires the
        /// LinkClicked, Load and FormClosing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartUp));
            this.lnkDam = new System.Windows.Forms.LinkLabel();
            this.lnkHighWay = new System.Windows.Forms.LinkLabel();
            this.lnkBuilding = new System.Windows.Forms.LinkLabel();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.lnkBtnCreate = new System.Windows.Forms.LinkLabel();
            this.lnkExit = new System.Windows.Forms.LinkLabel();
            this.lnkBtnOpen = new System.Windows.Forms.LinkLabel();
            this.lnkBridge = new System.Windows.Forms.LinkLabel();
            this.lnkCanal = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lnkTunnel = new System.Windows.Forms.LinkLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lnkDam
            // 
            this.lnkDam.AutoSize = true;
            this.lnkDam.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkDam.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.helpProvider.SetHelpKeyword(this.lnkDam, "Create.html");
            this.helpProvider.SetHelpNavigator(this.lnkDam, System.Windows.Forms.HelpNavigator.Topic);
            this.lnkDam.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkDam.LinkColor = System.Drawing.Color.Maroon;
            this.lnkDam.Location = new System.Drawing.Point(63, 178);
            this.lnkDam.Name = "lnkDam";
            this.helpProvider.SetShowHelp(this.lnkDam, true);
            this.lnkDam.Size = new System.Drawing.Size(104, 17);
            this.lnkDam.TabIndex = 4;
            this.lnkDam.TabStop = true;
            this.lnkDam.Text = "Dam Projects";
            this.lnkDam.VisitedLinkColor = System.Drawing.Color.White;
            this.lnkDam.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDam_LinkClicked);
            // 
            // lnkHighWay
            // 
            this.lnkHighWay.AutoSize = true;
            this.lnkHighWay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkHighWay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.helpProvider.SetHelpKeyword(this.lnkHighWay, "Create.html");
            this.helpProvider.SetHelpNavigator(this.lnkHighWay, System.Windows.Forms.HelpNavigator.Topic);
            this.lnkHighWay.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkHighWay.LinkColor = System.Drawing.Color.Maroon;
            this.lnkHighWay.Location = new System.Drawing.Point(63, 121);
            this.lnkHighWay.Name = "lnkHighWay";
            this.helpProvider.SetShowHelp(this.lnkHighWay, true);
            this.lnkHighWay.Size = new System.Drawing.Size(132, 17);
            this.lnkHighWay.TabIndex = 1;
            this.lnkHighWay.TabStop = true;
            this.lnkHighWay.Text = "Highway Projects";
            this.lnkHighWay.VisitedLinkColor = System.Drawing.Color.White;
            this.lnkHighWay.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHighWay_LinkClicked);
            // 
            // lnkBuilding
            // 
            this.lnkBuilding.AutoSize = true;
            this.lnkBuilding.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkBuilding.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.helpProvider.SetHelpKeyword(this.lnkBuilding, "Create.html");
            this.helpProvider.SetHelpNavigator(this.lnkBuilding, System.Windows.Forms.HelpNavigator.Topic);
            this.lnkBuilding.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkBuilding.LinkColor = System.Drawing.Color.Maroon;
            this.lnkBuilding.Location = new System.Drawing.Point(63, 159);
            this.lnkBuilding.Name = "lnkBuilding";
            this.helpProvider.SetShowHelp(this.lnkBuilding, true);
            this.lnkBuilding.Size = new System.Drawing.Size(130, 17);
            this.lnkBuilding.TabIndex = 3;
            this.lnkBuilding.TabStop = true;
            this.lnkBuilding.Text = "Building Projects";
            this.lnkBuilding.VisitedLinkColor = System.Drawing.Color.White;
            this.lnkBuilding.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkBuilding_LinkClicked);
            // 
            // helpProvider
            // 
            this.helpProvider.HelpNamespace = "ProBID.chm";
            // 
            // lnkBtnCreate
            // 
            this.lnkBtnCreate.AutoSize = true;
            this.lnkBtnCreate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkBtnCreate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.helpProvider.SetHelpKeyword(this.lnkBtnCreate, "Create.html");
            this.helpProvider.SetHelpNavigator(this.lnkBtnCreate, System.Windows.Forms.HelpNavigator.Topic);
            this.lnkBtnCreate.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkBtnCreate.LinkColor = System.Drawing.Color.Maroon;
            this.lnkBtnCreate.Location = new System.Drawing.Point(23, 151);
            this.lnkBtnCreate.Name = "lnkBtnCreate";
            this.helpProvider.SetShowHelp(this.lnkBtnCreate, true);
            this.lnkBtnCreate.Size = new System.Drawing.Size(127, 17);
            this.lnkBtnCreate.TabIndex = 0;
            this.lnkBtnCreate.TabStop = true;
            this.lnkBtnCreate.Text = "Create Project...";
            this.lnkBtnCreate.VisitedLinkColor = System.Drawing.Color.White;
            this.lnkBtnCreate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkBtnCreate_LinkClicked);
            // 
            // lnkExit
            // 
            this.lnkExit.AutoSize = true;
            this.lnkExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.helpProvider.SetHelpKeyword(this.lnkExit, "Create.html");
            this.helpProvider.SetHelpNavigator(this.lnkExit, System.Windows.Forms.HelpNavigator.Topic);
            this.lnkExit.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkExit.LinkColor = System.Drawing.Color.Maroon;
            this.lnkExit.Location = new System.Drawing.Point(23, 194);
            this.lnkExit.Name = "lnkExit";
            this.helpProvider.SetShowHelp(this.lnkExit, true);
            this.lnkExit.Size = new System.Drawing.Size(123, 17);
            this.lnkExit.TabIndex = 3;
            this.lnkExit.TabStop = true;
            this.lnkExit.Text = "Quit Application";
            this.lnkExit.VisitedLinkColor = System.Drawing.Color.White;
            this.lnkExit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkExit_LinkClicked);
            // 
            // lnkBtnOpen
            // 
            this.lnkBtnOpen.AutoSize = true;
            this.lnkBtnOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkBtnOpen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.helpProvider.SetHelpKeyword(this.lnkBtnOpen, "Create.html");
            this.helpProvider.SetHelpNavigator(this.lnkBtnOpen, System.Windows.Forms.HelpNavigator.Topic);
            this.lnkBtnOpen.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkBtnOpen.LinkColor = System.Drawing.Color.Maroon;
            this.lnkBtnOpen.Location = new System.Drawing.Point(23, 172);
            this.lnkBtnOpen.Name = "lnkBtnOpen";
            this.helpProvider.SetShowHelp(this.lnkBtnOpen, true);
            this.lnkBtnOpen.Size = new System.Drawing.Size(118, 17);
            this.lnkBtnOpen.TabIndex = 1;
            this.lnkBtnOpen.TabStop = true;
            this.lnkBtnOpen.Text = "Open Project...";
            this.lnkBtnOpen.VisitedLinkColor = System.Drawing.Color.White;
            this.lnkBtnOpen.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkBtnOpen_LinkClicked);
            // 
            // lnkBridge
            // 
            this.lnkBridge.AutoSize = true;
            this.lnkBridge.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkBridge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.helpProvider.SetHelpKeyword(this.lnkBridge, "Create.html");
            this.helpProvider.SetHelpNavigator(this.lnkBridge, System.Windows.Forms.HelpNavigator.Topic);
            this.lnkBridge.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkBridge.LinkColor = System.Drawing.Color.Maroon;
            this.lnkBridge.Location = new System.Drawing.Point(63, 140);
            this.lnkBridge.Name = "lnkBridge";
            this.helpProvider.SetShowHelp(this.lnkBridge, true);
            this.lnkBridge.Size = new System.Drawing.Size(119, 17);
            this.lnkBridge.TabIndex = 2;
            this.lnkBridge.TabStop = true;
            this.lnkBridge.Text = "Bridge Projects";
            this.lnkBridge.VisitedLinkColor = System.Drawing.Color.White;
            this.lnkBridge.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkBridge_LinkClicked);
            // 
            // lnkCanal
            // 
            this.lnkCanal.AutoSize = true;
            this.lnkCanal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkCanal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.helpProvider.SetHelpKeyword(this.lnkCanal, "Create.html");
            this.helpProvider.SetHelpNavigator(this.lnkCanal, System.Windows.Forms.HelpNavigator.Topic);
            this.lnkCanal.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkCanal.LinkColor = System.Drawing.Color.Maroon;
            this.lnkCanal.Location = new System.Drawing.Point(63, 197);
            this.lnkCanal.Name = "lnkCanal";
            this.helpProvider.SetShowHelp(this.lnkCanal, true);
            this.lnkCanal.Size = new System.Drawing.Size(113, 17);
            this.lnkCanal.TabIndex = 5;
            this.lnkCanal.TabStop = true;
            this.lnkCanal.Text = "Canal Projects";
            this.lnkCanal.VisitedLinkColor = System.Drawing.Color.White;
            this.lnkCanal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCanal_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Enabled = false;
            this.linkLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.helpProvider.SetHelpKeyword(this.linkLabel1, "Create.html");
            this.helpProvider.SetHelpNavigator(this.linkLabel1, System.Windows.Forms.HelpNavigator.Topic);
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel1.LinkColor = System.Drawing.Color.Maroon;
            this.linkLabel1.Location = new System.Drawing.Point(23, 217);
            this.linkLabel1.Name = "linkLabel1";
            this.helpProvider.SetShowHelp(this.linkLabel1, true);
            this.linkLabel1.Size = new System.Drawing.Size(48, 17);
            this.linkLabel1.TabIndex = 4;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Close";
            this.linkLabel1.Visible = false;
            this.linkLabel1.VisitedLinkColor = System.Drawing.Color.White;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // lnkTunnel
            // 
            this.lnkTunnel.AutoSize = true;
            this.lnkTunnel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkTunnel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.helpProvider.SetHelpKeyword(this.lnkTunnel, "Create.html");
            this.helpProvider.SetHelpNavigator(this.lnkTunnel, System.Windows.Forms.HelpNavigator.Topic);
            this.lnkTunnel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkTunnel.LinkColor = System.Drawing.Color.Maroon;
            this.lnkTunnel.Location = new System.Drawing.Point(63, 216);
            this.lnkTunnel.Name = "lnkTunnel";
            this.helpProvider.SetShowHelp(this.lnkTunnel, true);
            this.lnkTunnel.Size = new System.Drawing.Size(122, 17);
            this.lnkTunnel.TabIndex = 6;
            this.lnkTunnel.TabStop = true;
            this.lnkTunnel.Text = "Tunnel Projects";
            this.lnkTunnel.VisitedLinkColor = System.Drawing.Color.White;
            this.lnkTunnel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkTunnel_LinkClicked);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.linkLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.lnkExit);
            this.splitContainer1.Panel1.Controls.Add(this.lnkBtnOpen);
            this.splitContainer1.Panel1.Controls.Add(this.lnkBtnCreate);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lnkTunnel);
            this.splitContainer1.Panel2.Controls.Add(this.lnkCanal);
            this.splitContainer1.Panel2.Controls.Add(this.lnkDam);
            this.splitContainer1.Panel2.Controls.Add(this.lnkHighWay);
            this.splitContainer1.Panel2.Controls.Add(this.lnkBuilding);
            this.splitContainer1.Panel2.Controls.Add(this.lnkBridge);
            this.splitContainer1.Size = new System.Drawing.Size(539, 339);
            this.splitContainer1.SplitterDistance = 172;
            this.splitContainer1.TabIndex = 1;
            // 
            // StartUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CancelButton = this.lnkCanal;
            this.ClientSize = new System.Drawing.Size(539, 339);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.helpProvider.SetHelpKeyword(this, "Create.html");
            this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(549, 363);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(545, 363);
            this.Name = "StartUp";
            this.helpProvider.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Start Up";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StartUp_FormClosing);
            this.Load += new System.EventHandler(this.StartUp_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }


    }
}
