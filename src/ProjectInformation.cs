/*
 * Collects or edits the details of one project in a two-tab dialog and writes them into the shared
 * ProBIDMDI project dataset. TenderInformation_Load picks the mode. With no open project
 * (ProBIDMDI.ProjectName empty) it starts a new one. Otherwise it fills every box from ProjectInfo
 * row 0 and locks the name and folder. btnNext_Click then checks the name, derives the project
 * folder and .pbd save path, and asks before replacing an existing folder for a new project. It
 * then saves the chosen folder to AppConfig.xml, copies the boxes into ProjectInfo with defaults
 * for blanks, and updates three Misc rows. State is shared through ProBIDMDI static members, and
 * failures are appended to Log.txt with a numeric tag for each call site.
 */
namespace ProBIDplus
{
    using System;
    using System.IO;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing.Imaging;
    using System.Data.OleDb;
    using System.Text;
    
    /// <summary>
    /// Fixed-size form, 752 by 450, centred on screen. Next is the accept button and Close is the
    /// cancel button, so Enter runs btnNext_Click and Escape runs btnCancle_Click.
    /// </summary>
    public class ProjectInformation : System.Windows.Forms.Form
    {
        #region Designer

        protected internal System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Group on the first tab that holds the name, folder, start date, duration, defect period,
        /// location, full name, client and JV partner inputs.
        /// </summary>
        private System.Windows.Forms.GroupBox grbProjTenderSuggestion;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.Button btnBrose;
        private System.Windows.Forms.TextBox txtDeffectLiablityProBIDMDI;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtProjFullName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtClientAddress;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtJV_Partner;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtDuration;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtProjectLocation;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtClientorEmployer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNameofProject;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtRiskAnalysys;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtSpecialCondition;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.TextBox txtPriceBrief;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label16;
        private Label label19;
        /// <summary>
        /// Read-only display of the folder new projects are created under. It changes only through
        /// btnBrose_Click or, for an open project, TenderInformation_Load.
        /// </summary>
        private TextBox txtUserPrjFolderPath;
        private Label label20;
        /// <summary>
        /// Background worker whose progress handler drives the MDI parent's status-bar progress
        /// bar.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgSave;
        private System.Windows.Forms.ToolTip toolTip1;
        private Button btnSec;


        /// <summary>
        /// True while creating a project, and false when editing one or after Close is pressed.
        /// Decides whether an existing folder triggers the replace prompt and whether btnNext_Click
        /// moves on to task selection.
        /// </summary>
        private bool isNewProject;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only a disposing call releases the managed components; a call from the finalizer
            // path goes straight to the base class.
            if( disposing )
            {
                // components starts as null and is set in InitializeComponent, hence the check.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor. 
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectInformation));
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.grbProjTenderSuggestion = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtUserPrjFolderPath = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.btnBrose = new System.Windows.Forms.Button();
            this.txtDeffectLiablityProBIDMDI = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtProjFullName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtClientAddress = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtJV_Partner = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDuration = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtProjectLocation = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtClientorEmployer = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNameofProject = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtPriceBrief = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtRiskAnalysys = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtSpecialCondition = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.bgSave = new System.ComponentModel.BackgroundWorker();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnSec = new System.Windows.Forms.Button();
            this.grbProjTenderSuggestion.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "ProBID.chm";
            this.helpProvider1.Tag = "";
            // 
            // grbProjTenderSuggestion
            // 
            this.grbProjTenderSuggestion.CausesValidation = false;
            this.grbProjTenderSuggestion.Controls.Add(this.btnSec);
            this.grbProjTenderSuggestion.Controls.Add(this.label19);
            this.grbProjTenderSuggestion.Controls.Add(this.txtUserPrjFolderPath);
            this.grbProjTenderSuggestion.Controls.Add(this.label20);
            this.grbProjTenderSuggestion.Controls.Add(this.label16);
            this.grbProjTenderSuggestion.Controls.Add(this.label15);
            this.grbProjTenderSuggestion.Controls.Add(this.label12);
            this.grbProjTenderSuggestion.Controls.Add(this.dtpStartDate);
            this.grbProjTenderSuggestion.Controls.Add(this.btnBrose);
            this.grbProjTenderSuggestion.Controls.Add(this.txtDeffectLiablityProBIDMDI);
            this.grbProjTenderSuggestion.Controls.Add(this.label11);
            this.grbProjTenderSuggestion.Controls.Add(this.label10);
            this.grbProjTenderSuggestion.Controls.Add(this.txtProjFullName);
            this.grbProjTenderSuggestion.Controls.Add(this.label7);
            this.grbProjTenderSuggestion.Controls.Add(this.txtClientAddress);
            this.grbProjTenderSuggestion.Controls.Add(this.label8);
            this.grbProjTenderSuggestion.Controls.Add(this.txtJV_Partner);
            this.grbProjTenderSuggestion.Controls.Add(this.label9);
            this.grbProjTenderSuggestion.Controls.Add(this.txtDuration);
            this.grbProjTenderSuggestion.Controls.Add(this.label4);
            this.grbProjTenderSuggestion.Controls.Add(this.txtProjectLocation);
            this.grbProjTenderSuggestion.Controls.Add(this.label3);
            this.grbProjTenderSuggestion.Controls.Add(this.txtClientorEmployer);
            this.grbProjTenderSuggestion.Controls.Add(this.label2);
            this.grbProjTenderSuggestion.Controls.Add(this.txtNameofProject);
            this.grbProjTenderSuggestion.Controls.Add(this.label1);
            this.grbProjTenderSuggestion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider1.SetHelpKeyword(this.grbProjTenderSuggestion, "2032");
            this.helpProvider1.SetHelpNavigator(this.grbProjTenderSuggestion, System.Windows.Forms.HelpNavigator.TopicId);
            this.grbProjTenderSuggestion.Location = new System.Drawing.Point(3, 3);
            this.grbProjTenderSuggestion.Name = "grbProjTenderSuggestion";
            this.helpProvider1.SetShowHelp(this.grbProjTenderSuggestion, true);
            this.grbProjTenderSuggestion.Size = new System.Drawing.Size(724, 314);
            this.grbProjTenderSuggestion.TabIndex = 2;
            this.grbProjTenderSuggestion.TabStop = false;
            this.grbProjTenderSuggestion.Text = "Project Details";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.helpProvider1.SetHelpKeyword(this.label19, "2224");
            this.helpProvider1.SetHelpNavigator(this.label19, System.Windows.Forms.HelpNavigator.TopicId);
            this.label19.Location = new System.Drawing.Point(141, 48);
            this.label19.Name = "label19";
            this.helpProvider1.SetShowHelp(this.label19, true);
            this.label19.Size = new System.Drawing.Size(11, 13);
            this.label19.TabIndex = 79;
            this.label19.Text = "*";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtUserPrjFolderPath
            // 
            this.helpProvider1.SetHelpKeyword(this.txtUserPrjFolderPath, "ProjectDetails.html#nameofproject");
            this.helpProvider1.SetHelpNavigator(this.txtUserPrjFolderPath, System.Windows.Forms.HelpNavigator.Topic);
            this.txtUserPrjFolderPath.Location = new System.Drawing.Point(158, 49);
            this.txtUserPrjFolderPath.MaxLength = 200;
            this.txtUserPrjFolderPath.Multiline = true;
            this.txtUserPrjFolderPath.Name = "txtUserPrjFolderPath";
            this.txtUserPrjFolderPath.ReadOnly = true;
            this.txtUserPrjFolderPath.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.helpProvider1.SetShowHelp(this.txtUserPrjFolderPath, true);
            this.txtUserPrjFolderPath.Size = new System.Drawing.Size(463, 20);
            this.txtUserPrjFolderPath.TabIndex = 2;
            this.txtUserPrjFolderPath.TextChanged += new System.EventHandler(this.txtNameofProject_TextChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label20, "2032");
            this.helpProvider1.SetHelpNavigator(this.label20, System.Windows.Forms.HelpNavigator.TopicId);
            this.label20.Location = new System.Drawing.Point(10, 52);
            this.label20.Name = "label20";
            this.helpProvider1.SetShowHelp(this.label20, true);
            this.label20.Size = new System.Drawing.Size(103, 13);
            this.label20.TabIndex = 77;
            this.label20.Text = "Project File Location";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.helpProvider1.SetHelpKeyword(this.label16, "2224");
            this.helpProvider1.SetHelpNavigator(this.label16, System.Windows.Forms.HelpNavigator.TopicId);
            this.label16.Location = new System.Drawing.Point(141, 22);
            this.label16.Name = "label16";
            this.helpProvider1.SetShowHelp(this.label16, true);
            this.label16.Size = new System.Drawing.Size(11, 13);
            this.label16.TabIndex = 76;
            this.label16.Text = "*";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label15, "2032");
            this.helpProvider1.SetHelpNavigator(this.label15, System.Windows.Forms.HelpNavigator.TopicId);
            this.label15.Location = new System.Drawing.Point(199, 130);
            this.label15.Name = "label15";
            this.helpProvider1.SetShowHelp(this.label15, true);
            this.label15.Size = new System.Drawing.Size(42, 13);
            this.label15.TabIndex = 75;
            this.label15.Text = "Months";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label12, "2032");
            this.helpProvider1.SetHelpNavigator(this.label12, System.Windows.Forms.HelpNavigator.TopicId);
            this.label12.Location = new System.Drawing.Point(199, 105);
            this.label12.Name = "label12";
            this.helpProvider1.SetShowHelp(this.label12, true);
            this.label12.Size = new System.Drawing.Size(42, 13);
            this.label12.TabIndex = 74;
            this.label12.Text = "Months";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.CausesValidation = false;
            this.dtpStartDate.CustomFormat = "";
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.helpProvider1.SetHelpKeyword(this.dtpStartDate, "ProjectDetails.html#dayeofstart");
            this.helpProvider1.SetHelpNavigator(this.dtpStartDate, System.Windows.Forms.HelpNavigator.Topic);
            this.dtpStartDate.Location = new System.Drawing.Point(158, 74);
            this.dtpStartDate.Name = "dtpStartDate";
            this.helpProvider1.SetShowHelp(this.dtpStartDate, true);
            this.dtpStartDate.Size = new System.Drawing.Size(96, 20);
            this.dtpStartDate.TabIndex = 6;
            this.dtpStartDate.Value = new System.DateTime(2006, 12, 13, 0, 0, 0, 0);
            this.dtpStartDate.ValueChanged += new System.EventHandler(this.dtpStartDate_ValueChanged_1);
            this.dtpStartDate.Leave += new System.EventHandler(this.dtpStartDate_Leave);
            // 
            // btnBrose
            // 
            this.btnBrose.CausesValidation = false;
            this.btnBrose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.helpProvider1.SetHelpKeyword(this.btnBrose, "2032");
            this.helpProvider1.SetHelpNavigator(this.btnBrose, System.Windows.Forms.HelpNavigator.TopicId);
            this.btnBrose.Location = new System.Drawing.Point(632, 49);
            this.btnBrose.Name = "btnBrose";
            this.helpProvider1.SetShowHelp(this.btnBrose, true);
            this.btnBrose.Size = new System.Drawing.Size(86, 23);
            this.btnBrose.TabIndex = 3;
            this.btnBrose.Text = "C&hange Folder";
            this.btnBrose.UseVisualStyleBackColor = true;
            this.btnBrose.Click += new System.EventHandler(this.btnBrose_Click);
            // 
            // txtDeffectLiablityProBIDMDI
            // 
            this.txtDeffectLiablityProBIDMDI.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.txtDeffectLiablityProBIDMDI, "ProjectDetails.html#defectliabilityProBIDMDI");
            this.helpProvider1.SetHelpNavigator(this.txtDeffectLiablityProBIDMDI, System.Windows.Forms.HelpNavigator.Topic);
            this.txtDeffectLiablityProBIDMDI.Location = new System.Drawing.Point(158, 124);
            this.txtDeffectLiablityProBIDMDI.MaxLength = 4;
            this.txtDeffectLiablityProBIDMDI.Name = "txtDeffectLiablityProBIDMDI";
            this.helpProvider1.SetShowHelp(this.txtDeffectLiablityProBIDMDI, true);
            this.txtDeffectLiablityProBIDMDI.Size = new System.Drawing.Size(36, 20);
            this.txtDeffectLiablityProBIDMDI.TabIndex = 8;
            this.txtDeffectLiablityProBIDMDI.Text = "12";
            this.txtDeffectLiablityProBIDMDI.TextChanged += new System.EventHandler(this.txtNameofProject_TextChanged);
            this.txtDeffectLiablityProBIDMDI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBidBond_KeyPress);
            this.txtDeffectLiablityProBIDMDI.MouseHover += new System.EventHandler(this.txtNameofProject_MouseHover);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label11, "2032");
            this.helpProvider1.SetHelpNavigator(this.label11, System.Windows.Forms.HelpNavigator.TopicId);
            this.label11.Location = new System.Drawing.Point(10, 127);
            this.label11.Name = "label11";
            this.helpProvider1.SetShowHelp(this.label11, true);
            this.label11.Size = new System.Drawing.Size(109, 13);
            this.label11.TabIndex = 68;
            this.label11.Text = "Defect Liability Period";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label10, "2032");
            this.helpProvider1.SetHelpNavigator(this.label10, System.Windows.Forms.HelpNavigator.TopicId);
            this.label10.Location = new System.Drawing.Point(10, 77);
            this.label10.Name = "label10";
            this.helpProvider1.SetShowHelp(this.label10, true);
            this.label10.Size = new System.Drawing.Size(103, 13);
            this.label10.TabIndex = 66;
            this.label10.Text = "Date of Project Start";
            // 
            // txtProjFullName
            // 
            this.helpProvider1.SetHelpKeyword(this.txtProjFullName, "ProjectDetails.html#");
            this.helpProvider1.SetHelpNavigator(this.txtProjFullName, System.Windows.Forms.HelpNavigator.Topic);
            this.txtProjFullName.Location = new System.Drawing.Point(158, 174);
            this.txtProjFullName.MaxLength = 150;
            this.txtProjFullName.Name = "txtProjFullName";
            this.helpProvider1.SetShowHelp(this.txtProjFullName, true);
            this.txtProjFullName.Size = new System.Drawing.Size(560, 20);
            this.txtProjFullName.TabIndex = 10;
            this.txtProjFullName.TextChanged += new System.EventHandler(this.txtNameofProject_TextChanged);
            this.txtProjFullName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label7, "2032");
            this.helpProvider1.SetHelpNavigator(this.label7, System.Windows.Forms.HelpNavigator.TopicId);
            this.label7.Location = new System.Drawing.Point(10, 177);
            this.label7.Name = "label7";
            this.helpProvider1.SetShowHelp(this.label7, true);
            this.label7.Size = new System.Drawing.Size(139, 13);
            this.label7.TabIndex = 64;
            this.label7.Text = "Name of Project in Full Form";
            // 
            // txtClientAddress
            // 
            this.txtClientAddress.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.txtClientAddress, "ProjectDetails.html#clientaddress");
            this.helpProvider1.SetHelpNavigator(this.txtClientAddress, System.Windows.Forms.HelpNavigator.Topic);
            this.txtClientAddress.Location = new System.Drawing.Point(158, 224);
            this.txtClientAddress.MaxLength = 200;
            this.txtClientAddress.Multiline = true;
            this.txtClientAddress.Name = "txtClientAddress";
            this.txtClientAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.helpProvider1.SetShowHelp(this.txtClientAddress, true);
            this.txtClientAddress.Size = new System.Drawing.Size(560, 50);
            this.txtClientAddress.TabIndex = 12;
            this.txtClientAddress.Text = "Block 1; Example Street; Sample City";
            this.txtClientAddress.TextChanged += new System.EventHandler(this.txtNameofProject_TextChanged);
            this.txtClientAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label8, "2032");
            this.helpProvider1.SetHelpNavigator(this.label8, System.Windows.Forms.HelpNavigator.TopicId);
            this.label8.Location = new System.Drawing.Point(10, 228);
            this.label8.Name = "label8";
            this.helpProvider1.SetShowHelp(this.label8, true);
            this.label8.Size = new System.Drawing.Size(77, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "Client Address ";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // txtJV_Partner
            // 
            this.txtJV_Partner.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.txtJV_Partner, "ProjectDetails.html#jvpartner");
            this.helpProvider1.SetHelpNavigator(this.txtJV_Partner, System.Windows.Forms.HelpNavigator.Topic);
            this.txtJV_Partner.Location = new System.Drawing.Point(158, 280);
            this.txtJV_Partner.MaxLength = 200;
            this.txtJV_Partner.Name = "txtJV_Partner";
            this.helpProvider1.SetShowHelp(this.txtJV_Partner, true);
            this.txtJV_Partner.Size = new System.Drawing.Size(560, 20);
            this.txtJV_Partner.TabIndex = 13;
            this.txtJV_Partner.Text = "No JV Partner";
            this.txtJV_Partner.TextChanged += new System.EventHandler(this.txtNameofProject_TextChanged);
            this.txtJV_Partner.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label9, "2032");
            this.helpProvider1.SetHelpNavigator(this.label9, System.Windows.Forms.HelpNavigator.TopicId);
            this.label9.Location = new System.Drawing.Point(10, 284);
            this.label9.Name = "label9";
            this.helpProvider1.SetShowHelp(this.label9, true);
            this.label9.Size = new System.Drawing.Size(59, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "JV_Partner";
            // 
            // txtDuration
            // 
            this.txtDuration.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.txtDuration, "ProjectDetails.html#projectduration");
            this.helpProvider1.SetHelpNavigator(this.txtDuration, System.Windows.Forms.HelpNavigator.Topic);
            this.txtDuration.Location = new System.Drawing.Point(158, 99);
            this.txtDuration.MaxLength = 4;
            this.txtDuration.Name = "txtDuration";
            this.helpProvider1.SetShowHelp(this.txtDuration, true);
            this.txtDuration.Size = new System.Drawing.Size(36, 20);
            this.txtDuration.TabIndex = 7;
            this.txtDuration.Text = "30";
            this.txtDuration.TextChanged += new System.EventHandler(this.txtNameofProject_TextChanged);
            this.txtDuration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBidBond_KeyPress);
            this.txtDuration.MouseHover += new System.EventHandler(this.txtNameofProject_MouseHover);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label4, "2032");
            this.helpProvider1.SetHelpNavigator(this.label4, System.Windows.Forms.HelpNavigator.TopicId);
            this.label4.Location = new System.Drawing.Point(10, 102);
            this.label4.Name = "label4";
            this.helpProvider1.SetShowHelp(this.label4, true);
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Duration";
            // 
            // txtProjectLocation
            // 
            this.txtProjectLocation.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.txtProjectLocation, "ProjectDetails.html#projectlocation");
            this.helpProvider1.SetHelpNavigator(this.txtProjectLocation, System.Windows.Forms.HelpNavigator.Topic);
            this.txtProjectLocation.Location = new System.Drawing.Point(158, 149);
            this.txtProjectLocation.MaxLength = 200;
            this.txtProjectLocation.Name = "txtProjectLocation";
            this.helpProvider1.SetShowHelp(this.txtProjectLocation, true);
            this.txtProjectLocation.Size = new System.Drawing.Size(560, 20);
            this.txtProjectLocation.TabIndex = 9;
            this.txtProjectLocation.Text = "New Delhi";
            this.txtProjectLocation.TextChanged += new System.EventHandler(this.txtNameofProject_TextChanged);
            this.txtProjectLocation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label3, "2032");
            this.helpProvider1.SetHelpNavigator(this.label3, System.Windows.Forms.HelpNavigator.TopicId);
            this.label3.Location = new System.Drawing.Point(10, 152);
            this.label3.Name = "label3";
            this.helpProvider1.SetShowHelp(this.label3, true);
            this.label3.Size = new System.Drawing.Size(84, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Project Location";
            // 
            // txtClientorEmployer
            // 
            this.txtClientorEmployer.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.txtClientorEmployer, "ProjectDetails.html#clientemployer");
            this.helpProvider1.SetHelpNavigator(this.txtClientorEmployer, System.Windows.Forms.HelpNavigator.Topic);
            this.txtClientorEmployer.Location = new System.Drawing.Point(158, 199);
            this.txtClientorEmployer.MaxLength = 200;
            this.txtClientorEmployer.Name = "txtClientorEmployer";
            this.helpProvider1.SetShowHelp(this.txtClientorEmployer, true);
            this.txtClientorEmployer.Size = new System.Drawing.Size(560, 20);
            this.txtClientorEmployer.TabIndex = 11;
            this.txtClientorEmployer.Text = "Example Works Agency.........";
            this.txtClientorEmployer.TextChanged += new System.EventHandler(this.txtNameofProject_TextChanged);
            this.txtClientorEmployer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label2, "2032");
            this.helpProvider1.SetHelpNavigator(this.label2, System.Windows.Forms.HelpNavigator.TopicId);
            this.label2.Location = new System.Drawing.Point(10, 202);
            this.label2.Name = "label2";
            this.helpProvider1.SetShowHelp(this.label2, true);
            this.label2.Size = new System.Drawing.Size(81, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Client/Employer";
            // 
            // txtNameofProject
            // 
            this.helpProvider1.SetHelpKeyword(this.txtNameofProject, "ProjectDetails.html#nameofproject");
            this.helpProvider1.SetHelpNavigator(this.txtNameofProject, System.Windows.Forms.HelpNavigator.Topic);
            this.txtNameofProject.Location = new System.Drawing.Point(158, 24);
            this.txtNameofProject.MaxLength = 70;
            this.txtNameofProject.Name = "txtNameofProject";
            this.helpProvider1.SetShowHelp(this.txtNameofProject, true);
            this.txtNameofProject.Size = new System.Drawing.Size(358, 20);
            this.txtNameofProject.TabIndex = 1;
            this.txtNameofProject.Text = "New Project";
            this.txtNameofProject.TextChanged += new System.EventHandler(this.txtNameofProject_TextChanged);
            this.txtNameofProject.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNameofProject_KeyPress);
            this.txtNameofProject.MouseHover += new System.EventHandler(this.txtNameofProject_MouseHover);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label1, "2032");
            this.helpProvider1.SetHelpNavigator(this.label1, System.Windows.Forms.HelpNavigator.TopicId);
            this.label1.Location = new System.Drawing.Point(10, 27);
            this.label1.Name = "label1";
            this.helpProvider1.SetShowHelp(this.label1, true);
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name of Project";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtPriceBrief);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txtRiskAnalysys);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.txtSpecialCondition);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider1.SetHelpKeyword(this.groupBox1, "2033");
            this.helpProvider1.SetHelpNavigator(this.groupBox1, System.Windows.Forms.HelpNavigator.TopicId);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.helpProvider1.SetShowHelp(this.groupBox1, true);
            this.groupBox1.Size = new System.Drawing.Size(724, 314);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // txtPriceBrief
            // 
            this.txtPriceBrief.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.txtPriceBrief, "ProjectDetails.html#projectbrief");
            this.helpProvider1.SetHelpNavigator(this.txtPriceBrief, System.Windows.Forms.HelpNavigator.Topic);
            this.txtPriceBrief.Location = new System.Drawing.Point(115, 16);
            this.txtPriceBrief.Multiline = true;
            this.txtPriceBrief.Name = "txtPriceBrief";
            this.txtPriceBrief.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.helpProvider1.SetShowHelp(this.txtPriceBrief, true);
            this.txtPriceBrief.Size = new System.Drawing.Size(609, 95);
            this.txtPriceBrief.TabIndex = 17;
            this.txtPriceBrief.Text = resources.GetString("txtPriceBrief.Text");
            this.txtPriceBrief.TextChanged += new System.EventHandler(this.txtPriceBrief_TextChanged);
            this.txtPriceBrief.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label14, "2033");
            this.helpProvider1.SetHelpNavigator(this.label14, System.Windows.Forms.HelpNavigator.TopicId);
            this.label14.Location = new System.Drawing.Point(5, 20);
            this.label14.Name = "label14";
            this.helpProvider1.SetShowHelp(this.label14, true);
            this.label14.Size = new System.Drawing.Size(100, 13);
            this.label14.TabIndex = 52;
            this.label14.Text = "Project Brief/Scope";
            // 
            // txtRiskAnalysys
            // 
            this.txtRiskAnalysys.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.txtRiskAnalysys, "ProjectDetails.html#projectbrief");
            this.helpProvider1.SetHelpNavigator(this.txtRiskAnalysys, System.Windows.Forms.HelpNavigator.Topic);
            this.txtRiskAnalysys.Location = new System.Drawing.Point(115, 230);
            this.txtRiskAnalysys.Multiline = true;
            this.txtRiskAnalysys.Name = "txtRiskAnalysys";
            this.txtRiskAnalysys.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.helpProvider1.SetShowHelp(this.txtRiskAnalysys, true);
            this.txtRiskAnalysys.Size = new System.Drawing.Size(609, 76);
            this.txtRiskAnalysys.TabIndex = 19;
            this.txtRiskAnalysys.Text = resources.GetString("txtRiskAnalysys.Text");
            this.txtRiskAnalysys.TextChanged += new System.EventHandler(this.txtPriceBrief_TextChanged);
            this.txtRiskAnalysys.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label18, "2033");
            this.helpProvider1.SetHelpNavigator(this.label18, System.Windows.Forms.HelpNavigator.TopicId);
            this.label18.Location = new System.Drawing.Point(5, 233);
            this.label18.Name = "label18";
            this.helpProvider1.SetShowHelp(this.label18, true);
            this.label18.Size = new System.Drawing.Size(106, 13);
            this.label18.TabIndex = 50;
            this.label18.Text = "Site Local Conditions";
            // 
            // txtSpecialCondition
            // 
            this.txtSpecialCondition.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.txtSpecialCondition, "ProjectDetails.html#projectbrief");
            this.helpProvider1.SetHelpNavigator(this.txtSpecialCondition, System.Windows.Forms.HelpNavigator.Topic);
            this.txtSpecialCondition.Location = new System.Drawing.Point(115, 118);
            this.txtSpecialCondition.Multiline = true;
            this.txtSpecialCondition.Name = "txtSpecialCondition";
            this.txtSpecialCondition.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.helpProvider1.SetShowHelp(this.txtSpecialCondition, true);
            this.txtSpecialCondition.Size = new System.Drawing.Size(609, 105);
            this.txtSpecialCondition.TabIndex = 18;
            this.txtSpecialCondition.Text = resources.GetString("txtSpecialCondition.Text");
            this.txtSpecialCondition.TextChanged += new System.EventHandler(this.txtPriceBrief_TextChanged);
            this.txtSpecialCondition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.CausesValidation = false;
            this.helpProvider1.SetHelpKeyword(this.label13, "2033");
            this.helpProvider1.SetHelpNavigator(this.label13, System.Windows.Forms.HelpNavigator.TopicId);
            this.label13.Location = new System.Drawing.Point(5, 118);
            this.label13.Name = "label13";
            this.helpProvider1.SetShowHelp(this.label13, true);
            this.label13.Size = new System.Drawing.Size(108, 13);
            this.label13.TabIndex = 48;
            this.label13.Text = "Resource Information";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.helpProvider1.SetHelpKeyword(this.tabControl1, "ProjectDetails.html");
            this.helpProvider1.SetHelpNavigator(this.tabControl1, System.Windows.Forms.HelpNavigator.Topic);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.helpProvider1.SetShowHelp(this.tabControl1, true);
            this.tabControl1.Size = new System.Drawing.Size(742, 350);
            this.tabControl1.TabIndex = 16;
            // 
            // tabPage1
            // 
            this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage1.Controls.Add(this.grbProjTenderSuggestion);
            this.helpProvider1.SetHelpKeyword(this.tabPage1, "2224");
            this.helpProvider1.SetHelpNavigator(this.tabPage1, System.Windows.Forms.HelpNavigator.TopicId);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.helpProvider1.SetShowHelp(this.tabPage1, true);
            this.tabPage1.Size = new System.Drawing.Size(734, 324);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Project Information";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage2.Controls.Add(this.groupBox1);
            this.helpProvider1.SetHelpKeyword(this.tabPage2, "2224");
            this.helpProvider1.SetHelpNavigator(this.tabPage2, System.Windows.Forms.HelpNavigator.TopicId);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.helpProvider1.SetShowHelp(this.tabPage2, true);
            this.tabPage2.Size = new System.Drawing.Size(734, 324);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Methodology Information";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btnNext);
            this.panel1.Controls.Add(this.btnCancle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.helpProvider1.SetHelpKeyword(this.panel1, "2224");
            this.helpProvider1.SetHelpNavigator(this.panel1, System.Windows.Forms.HelpNavigator.TopicId);
            this.panel1.Location = new System.Drawing.Point(0, 356);
            this.panel1.Name = "panel1";
            this.helpProvider1.SetShowHelp(this.panel1, true);
            this.panel1.Size = new System.Drawing.Size(742, 58);
            this.panel1.TabIndex = 1;
            // 
            // btnNext
            // 
            this.helpProvider1.SetHelpKeyword(this.btnNext, "2033");
            this.helpProvider1.SetHelpNavigator(this.btnNext, System.Windows.Forms.HelpNavigator.TopicId);
            this.btnNext.Location = new System.Drawing.Point(574, 13);
            this.btnNext.Name = "btnNext";
            this.helpProvider1.SetShowHelp(this.btnNext, true);
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 15;
            this.btnNext.Text = "&Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.CausesValidation = false;
            this.btnCancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.helpProvider1.SetHelpKeyword(this.btnCancle, "2033");
            this.helpProvider1.SetHelpNavigator(this.btnCancle, System.Windows.Forms.HelpNavigator.TopicId);
            this.btnCancle.Location = new System.Drawing.Point(653, 13);
            this.btnCancle.Name = "btnCancle";
            this.helpProvider1.SetShowHelp(this.btnCancle, true);
            this.btnCancle.Size = new System.Drawing.Size(75, 23);
            this.btnCancle.TabIndex = 16;
            this.btnCancle.Text = "&Close";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // bgSave
            // 
            this.bgSave.WorkerReportsProgress = true;
            this.bgSave.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgSave_DoWork);
            this.bgSave.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgSave_RunWorkerCompleted);
            this.bgSave.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgSave_ProgressChanged);
            // 
            // btnSec
            // 
            this.btnSec.Location = new System.Drawing.Point(632, 78);
            this.btnSec.Name = "btnSec";
            this.btnSec.Size = new System.Drawing.Size(86, 23);
            this.btnSec.TabIndex = 80;
            this.btnSec.Text = "&Security";
            this.btnSec.UseVisualStyleBackColor = true;
            this.btnSec.Click += new System.EventHandler(this.btnSec_Click);
            // 
            // ProjectInformation
            // 
            this.AcceptButton = this.btnNext;
            this.CancelButton = this.btnCancle;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(742, 414);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.helpProvider1.SetHelpKeyword(this, "ProjectDetails.html");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(752, 450);
            this.MinimumSize = new System.Drawing.Size(752, 450);
            this.Name = "ProjectInformation";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Project Details - ProBID+";
            this.Load += new System.EventHandler(this.TenderInformation_Load);
            this.Shown += new System.EventHandler(this.ProjectInformation_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TenderInformation_FormClosing);
            this.grbProjTenderSuggestion.ResumeLayout(false);
            this.grbProjTenderSuggestion.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        
        /// <summary>
        /// Container that owns the tooltip; Dispose releases it through this field.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set true in btnNext_Click once saving may go ahead. It starts false, and nothing in this
        /// form sets it back.
        /// </summary>
        private bool isProjectContinue = false;

        public ProjectInformation()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void btnNext_Click(object sender, System.EventArgs e)
        {
            DirectoryInfo objDir;
            FileInfo objFile;
            try
            {
                // Only a zero-length name is rejected. The message box and refocus keep the form
                // open, because return skips the Close at the end of the method.
                if (txtNameofProject.Text.Length == 0)
                {
                    ProBIDMDI.iMsgBox("Name of Project should not be empty");
                    txtNameofProject.Focus();
                    return;
                }

                // With no project open, the project gets its own subfolder named after it. For
                // example, folder C:\Work and name Alpha give strProjectPath C:\Work\Alpha, with
                // the save file Alpha.pbd inside it.
                if (ProBIDMDI.ProjectName == string.Empty)
                {
                    ProBIDMDI.strProjectPath = ProBIDMDI.strUserFolderPath + "\\" + txtNameofProject.Text;
                    ProBIDMDI.SavePath = ProBIDMDI.strProjectPath + "\\\\" + txtNameofProject.Text + ".pbd";
                }
                else
                {
                    // For an open project, TenderInformation_Load has already set
                    // strUserFolderPath to the folder holding the .pbd file. That folder is used
                    // as the project folder without appending the name again.
                    ProBIDMDI.strProjectPath = ProBIDMDI.strUserFolderPath;
                    ProBIDMDI.SavePath = ProBIDMDI.strProjectPath + "\\\\" + txtNameofProject.Text + ".pbd";
                }
                objDir = new DirectoryInfo(ProBIDMDI.strProjectPath);
                objFile = new FileInfo(ProBIDMDI.SavePath);

                // An existing folder prompts only when creating a project. Declining refocuses the
                // name and returns with the form still open; editing always proceeds.
                if (objDir.Exists)
                {
                    if (isNewProject)
                    {
                        if (ProBIDMDI.wContMsgBox("The Project already exists, Do you want replace it") == DialogResult.Yes)
                        {
                            isProjectContinue = true;
                        }
                        else
                        {
                            txtNameofProject.Focus();
                            Show();
                            return;
                            
                        }
                    }
                    else
                    {
                        isProjectContinue = true;
                    }
                }
                else
                {
                    isProjectContinue = true;
                }
                if (isProjectContinue)
                {
                    ProBIDMDI.ProjectName = txtNameofProject.Text;
                    // Saves the folder by rereading AppConfig.xml, changing the Path column of
                    // Settings row 0 and writing the file back, so the choice persists for the
                    // next run. A missing file or table throws into the outer catch.
                    DataSet dsAppConfig = new DataSet();
                    dsAppConfig.ReadXml(ProBIDMDI.strApplicationPath + "AppConfig.xml");
                    DataRow drAppConfig = dsAppConfig.Tables["Settings"].Rows[0];
                    drAppConfig["Path"] = ProBIDMDI.strUserFolderPath.ToString();
                    dsAppConfig.WriteXml(ProBIDMDI.strApplicationPath + "AppConfig.xml");

                    ProjectDataSet.ProjectInfoRow objProjRow;
                    // Reuses the single ProjectInfo row when one exists, otherwise adds a new one.
                    // Every later write in this method goes to that row.
                    if (ProBIDMDI.dsProject.ProjectInfo.Rows.Count > 0)
                        objProjRow = ProBIDMDI.dsProject.ProjectInfo.Rows[0] as ProjectDataSet.ProjectInfoRow;
                    else
                    {
                        objProjRow = ProBIDMDI.dsProject.ProjectInfo.NewRow() as ProjectDataSet.ProjectInfoRow;
                        ProBIDMDI.dsProject.ProjectInfo.Rows.Add(objProjRow);
                    }
                    ProBIDMDI.ProjectId = "1";
                    ProBIDMDI.ProjectName = txtNameofProject.Text;
                    // tempProjectName is what TenderInformation_Load shows in the name box the
                    // next time this form opens for the project.
                    ProBIDMDI.tempProjectName = txtNameofProject.Text;
                    
                    // A blank full name falls back to the short name, so prjName is never written
                    // empty.
                    if (txtProjFullName.Text != "")
                    {
                        ProBIDMDI.strFullName = txtProjFullName.Text;
                        objProjRow["prjName"] = txtProjFullName.Text;
                    }
                    else
                    {
                        ProBIDMDI.strFullName = txtNameofProject.Text;
                        objProjRow["prjName"] = txtNameofProject.Text;
                    }

                    // Duration defaults to 30 months when blank. A non-numeric value such as "3a"
                    // makes Convert.ToInt32 throw after DurationMonths is already set. The outer
                    // catch then logs it and the form closes without the remaining fields being
                    // written.
                    if (txtDuration.Text.Trim() != "")
                    {
                        objProjRow["DurationMonths"] = txtDuration.Text;
                        ProBIDMDI.Duration = Convert.ToInt32(txtDuration.Text);
                    }
                    else
                    {
                        objProjRow["DurationMonths"] = "30";
                        ProBIDMDI.Duration = 30;
                    }
                    // Text1 stores the current password value; on editing an existing project,
                    // Load first sets strPassword from the stored Text1.
                    objProjRow["Text1"] = ProBIDMDI.strPassword;

                    // A blank defect liability period defaults to "12", the same value the box
                    // starts with.
                    if (txtDeffectLiablityProBIDMDI.Text.Trim() != "")
                        objProjRow["DeffectLiabilityPeriod"] = txtDeffectLiablityProBIDMDI.Text;
                    else
                        objProjRow["DeffectLiabilityPeriod"] = "12";

                    // Client name, address, location, brief and risk analysis store an empty
                    // string when only whitespace was entered, and the untrimmed text otherwise.
                    if (txtClientorEmployer.Text.Trim() == "")
                        objProjRow["ClientName"] = "";
                    else
                        objProjRow["ClientName"] = txtClientorEmployer.Text;

                    if (txtClientAddress.Text.Trim() != "")
                        objProjRow["ClientAddress"] = txtClientAddress.Text;
                    else
                        objProjRow["ClientAddress"] = "";

                    if (txtProjectLocation.Text.Trim() == "")
                        objProjRow["PrjLocation"] = "";
                    else
                        objProjRow["PrjLocation"] = txtProjectLocation.Text;

                    // BidBond is written as a fixed text, not taken from any input on this form.
                    objProjRow["BidBond"] = "1,000,000.00";

                    if (txtPriceBrief.Text.Trim() != "")
                        objProjRow["PrjBrief"] = txtPriceBrief.Text;
                    else
                        objProjRow["PrjBrief"] = "";

                    // Blank special conditions and a blank JV partner fall back to fixed
                    // placeholder texts instead of empty strings.
                    if (txtSpecialCondition.Text.Trim() != "")
                        objProjRow["SpecialConditions"] = txtSpecialCondition.Text;
                    else
                        objProjRow["SpecialConditions"] = "No Special Condition";

                    if (txtJV_Partner.Text.Trim() != "")
                        objProjRow["JV_Partner"] = txtJV_Partner.Text;
                    else
                        objProjRow["JV_Partner"] = "No JV Partner";

                    objProjRow["TenderStrategy"] = "";

                    if (txtRiskAnalysys.Text.Trim() != "")
                        objProjRow["RiskAnalysis"] = txtRiskAnalysys.Text;
                    else
                        objProjRow["RiskAnalysis"] = "";

                    // FuelValue is copied from the shared ProBIDMDI.Fuel value rather than from
                    // any input here.
                    objProjRow["FuelValue"] = ProBIDMDI.Fuel;

                    // A failure while storing the start date is logged with tag 11 and does not
                    // stop the save.
                    try
                    {
                        objProjRow["PrjStartDate"] = dtpStartDate.Value;
                    }
                    catch (Exception ex)
                    {
                        // Appends to Log.txt by reading the whole file, adding a line with the
                        // tag, the message and a time, and rewriting the file. If Log.txt is
                        // missing, the read throws into the outer catch.
                        StreamReader srReader = new StreamReader(ProBIDMDI.strApplicationPath + "Log.txt");
                        string LogEntry = srReader.ReadToEnd() + " \n ";
                        srReader.Close();
                        LogEntry = LogEntry + " \n 11 \t " + ex.Message.ToString() + "\t Date:" + DateTime.Today.ToLongTimeString();
                        StreamWriter swWriter = new StreamWriter(ProBIDMDI.strApplicationPath + "Log.txt");
                        swWriter.Write(LogEntry);
                        swWriter.Close();
                    }
                    
                    
                    
                    if (ProBIDMDI.dsProject.ProjectInfo.Rows.Count == 0)
                        ProBIDMDI.dsProject.ProjectInfo.Rows.Add(objProjRow);
                    
                    try
                    {
                        ProjectDataSet.MiscRow drMisc;
                        // Each Misc row keyed 421, 422 and 423 is looked up by MId and updated in
                        // place, or added when absent, so repeated saves never duplicate them.
                        // Rows 421 and 423 carry their value in Constant, and 422 in Value.
                        drMisc = ProBIDMDI.dsProject.Misc.FindByMId(421);
                        if (drMisc == null)
                            ProBIDMDI.dsProject.Misc.AddMiscRow(421, ProBIDMDI.CurrencyLabel, 1);
                        else
                            drMisc.Constant = ProBIDMDI.CurrencyLabel;
                        drMisc = ProBIDMDI.dsProject.Misc.FindByMId(422);
                        if (drMisc == null)
                            ProBIDMDI.dsProject.Misc.AddMiscRow(422, "NPM", Convert.ToDecimal(ProBIDMDI.BudgetNormPerBaseCost));
                        else
                            drMisc.Value = Convert.ToDecimal(ProBIDMDI.BudgetNormPerBaseCost);
                        drMisc = ProBIDMDI.dsProject.Misc.FindByMId(423);
                        if (drMisc == null)
                            ProBIDMDI.dsProject.Misc.AddMiscRow(423, ProBIDMDI.BudgetNormperMillion, 1);
                        else
                            drMisc.Constant = ProBIDMDI.BudgetNormperMillion;
                    }
                    catch (Exception ex)
                    {
                        // Same Log.txt append as above, tagged 10. A failed Misc update is logged
                        // and saving carries on.
                        StreamReader srReader = new StreamReader(ProBIDMDI.strApplicationPath + "Log.txt");
                        string LogEntry = srReader.ReadToEnd() + " \n ";
                        srReader.Close();
                        LogEntry = LogEntry + " \n 10 \t " + ex.Message.ToString() + "\t Date:" + DateTime.Today.ToLongTimeString();
                        StreamWriter swWriter = new StreamWriter(ProBIDMDI.strApplicationPath + "Log.txt");
                        swWriter.Write(LogEntry);
                        swWriter.Close();
                    }

                    // After a new-project save, the form simply closes when ProBIDMDI.isPrjCreated
                    // is set. Otherwise it reports OK, opens TasksSelection as a child of the main
                    // MDI window and closes. Editing an existing project goes straight to the
                    // final Close.
                    if (isNewProject)
                    {
                        if (ProBIDMDI.isPrjCreated)
                        {
                            this.Close();

                        }
                        else
                            if (isProjectContinue)
                            {
                                this.DialogResult = DialogResult.OK;
                                TasksSelection objTasks = new TasksSelection();
                                objTasks.MdiParent = ProBIDMDI.objMDI;
                                objTasks.Show();
                                this.Close();
                            }
                    }
                }
                else
                {
                    if (isProjectContinue)
                    {

                        ProBIDMDI vMDI = (ProBIDMDI)ProBIDMDI.objCompose.MdiParent;
                        ProBIDMDI.objAnalyzer.Show();
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // The logging itself is guarded: if Log.txt cannot be read or written, the message
                // of the logging error is shown in a box instead.
                try
                {
                    StreamReader srReader = new StreamReader(ProBIDMDI.strApplicationPath + "Log.txt");
                    string LogEntry = srReader.ReadToEnd() + " \n ";
                    srReader.Close();
                    LogEntry = LogEntry + " \n 9 \t " + ex.Message.ToString() + "\t Date:" + DateTime.Today.ToLongTimeString();
                    StreamWriter swWriter = new StreamWriter(ProBIDMDI.strApplicationPath + "Log.txt");
                    swWriter.Write(LogEntry);
                    swWriter.Close();
                }
                catch (Exception logEx)
                {
                    ProBIDMDI.iMsgBox(logEx.Message);
                }
            }
            // Every path that did not return early, including one that ended in a caught
            // exception, closes the form here.
            this.Close();
        }

        private void TenderInformation_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Assumes a new project until the check below finds one already open.
                isNewProject = true;
                
                toolTip1.SetToolTip(txtNameofProject, "Do not leave this blank");

                // The default start date is 90 days from today. For an open project, the stored
                // date replaces it below when it converts.
                dtpStartDate.Value = System.DateTime.Now.AddDays(90);
                
                // The title uses ProductName from the application settings, replacing the caption
                // set in InitializeComponent.
                this.Text = "Project Details-" + global::ProBIDplus.Properties.Settings.Default.ProductName;
                txtUserPrjFolderPath.Text = ProBIDMDI.strUserFolderPath;
                // Uses the in-memory config held by ProBIDMDI, not a fresh read of AppConfig.xml.
                DataRow drAppConfig = ProBIDMDI.dsAppConfig.Tables["Settings"].Rows[0];
                
                if (ProBIDMDI.ProjectName != string.Empty)
                {
                    // Editing mode: the button reads Ok, and the name box, folder box and Change
                    // Folder button are locked, since the .pbd path is derived from the name and
                    // folder.
                    btnNext.Text = "&Ok";
                    isNewProject = false;
                    txtNameofProject.Enabled = false;
                    btnBrose.Enabled = false;
                    txtUserPrjFolderPath.Enabled = false;
                    // Expects ProjectInfo to already hold row 0 whenever a project name is set;
                    // otherwise the indexer throws into the catch below.
                    DataRow rProjectInfo = ProBIDMDI.dsProject.ProjectInfo.Rows[0];
                    ProBIDMDI.strPassword = rProjectInfo["Text1"].ToString();
                    // Everything before the last backslash of SavePath becomes the user folder, so
                    // strUserFolderPath now points at the project's own folder. The change goes
                    // into the in-memory config row but is not written to AppConfig.xml here.
                    string strSelectedPath = ProBIDMDI.SavePath.Substring(0, ProBIDMDI.SavePath.LastIndexOf('\\'));
                    drAppConfig["Path"] = strSelectedPath;
                    ProBIDMDI.strUserFolderPath = drAppConfig["Path"].ToString();
                    txtUserPrjFolderPath.Text = ProBIDMDI.strUserFolderPath;
                    txtNameofProject.Text = ProBIDMDI.ProjectName;

                    // A name recorded by an earlier btnNext_Click replaces ProjectName in the box.
                    if(ProBIDMDI .tempProjectName !="")
                    {
                        txtNameofProject.Text = ProBIDMDI.tempProjectName;
                    }
                    txtProjFullName.Text = rProjectInfo["prjName"].ToString();
                    // A stored start date that cannot be converted is ignored, leaving the 90-day
                    // default.
                    try
                    {
                        dtpStartDate.Value = Convert.ToDateTime(rProjectInfo["PrjStartDate"]);
                    }
                    catch
                    {
                    }
                    txtDuration.Text = rProjectInfo["DurationMonths"].ToString();
                    txtDeffectLiablityProBIDMDI.Text = rProjectInfo["DeffectLiabilityPeriod"].ToString();
                    txtClientorEmployer.Text = rProjectInfo["ClientName"].ToString();
                    txtClientAddress.Text = rProjectInfo["ClientAddress"].ToString();
                    txtProjectLocation.Text = rProjectInfo["PrjLocation"].ToString();
                    txtPriceBrief.Text = rProjectInfo["PrjBrief"].ToString();
                    txtSpecialCondition.Text = rProjectInfo["SpecialConditions"].ToString();
                    txtJV_Partner.Text = rProjectInfo["JV_Partner"].ToString();
                    txtRiskAnalysys.Text = rProjectInfo["RiskAnalysis"].ToString();
                }
                else
                {
                    // With no project open, the MDI window menu and compose features are disabled
                    // while the details are entered.
                    ProBIDMDI.objMDI.DisableWindowMenu();
                    ProBIDMDI.objMDI.ComposeDisables();
                }
                // A Focus call during Load has no effect until the form is visible, so
                // ProjectInformation_Shown repeats it.
                txtNameofProject.Focus();
            }
            catch (Exception ex)
            {
                // Load failures are logged with tag 12, and the form keeps whatever was filled in
                // up to that point.
                StreamReader srReader = new StreamReader(ProBIDMDI.strApplicationPath + "Log.txt");
                string LogEntry = srReader.ReadToEnd() + " \n ";
                srReader.Close();
                LogEntry = LogEntry + " \n 12 \t " + ex.Message.ToString() + "\t Date:" + DateTime.Today.ToLongTimeString();
                StreamWriter swWriter = new StreamWriter(ProBIDMDI.strApplicationPath + "Log.txt");
                swWriter.Write(LogEntry);
                swWriter.Close();
            }
        }

        private void grbProjTenderSuggestion_Enter(object sender, System.EventArgs e)
        {
        }

        private void txtNameofProject_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void txtProjFullName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Lets the user pick the parent folder for new projects. It updates the display box and
        /// ProBIDMDI.strUserFolderPath and saves the folder to the Path column of AppConfig.xml.
        /// Cancelling the dialog changes nothing.
        /// </summary>
        private void btnBrose_Click(object sender, System.EventArgs e)
        {
            try
            {
                FolderBrowserDialog fbDialogue = new FolderBrowserDialog();
                fbDialogue.SelectedPath = ProBIDMDI.strUserFolderPath;
                bool vResult = true;
                do
                {
                    if (fbDialogue.ShowDialog() == DialogResult.OK)
                    {
                        txtUserPrjFolderPath.Text  = fbDialogue.SelectedPath;
                        ProBIDMDI.strUserFolderPath = fbDialogue.SelectedPath;
                        vResult = false;
                        DataSet dsAppConfig = new DataSet();
                        dsAppConfig.ReadXml(ProBIDMDI.strApplicationPath + "AppConfig.xml");
                        DataRow drAppConfig = dsAppConfig.Tables["Settings"].Rows[0];
                        drAppConfig["Path"] = ProBIDMDI.strUserFolderPath.ToString();
                        dsAppConfig.WriteXml(ProBIDMDI.strApplicationPath + "AppConfig.xml");                        
                    }
                    else
                    {
                        vResult = false;    
                    }
                } while (vResult);
                // btnBrose carries DialogResult.Cancel, so clicking it sets the form's
                // DialogResult. Resetting it to None keeps a modally shown form from closing.
                this.DialogResult = DialogResult.None;
            }
            catch
            {
            }
        }

        private void dtpStartDate_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }

        /// <summary>
        /// When the active MDI child is anything but Analyzer, the start-up form is shown again;
        /// with no active child, the MDI window re-enables start-up. Errors are ignored, and the
        /// form closes in every case.
        /// </summary>
        private void btnCancle_Click(object sender, System.EventArgs e)
        {
            isNewProject = false;
            try
            {
                Form objFomr2 = ProBIDMDI.objMDI.ActiveMdiChild;
                if (objFomr2 != null)
                {
                    switch (objFomr2.Name)
                    {
                        case "Analyzer":
                            break;
                        default:
                            ProBIDMDI.objStartUp.Show();
                            break;
                    }
                }
                else
                {
                    ProBIDMDI.objMDI.EnableStartUP();
                }
            }
            catch
            {
            }
            this.Close();
        }

        private void txtNameofProject_Enter(object sender, System.EventArgs e)
        {
        }

        private void btnNext_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if(txtNameofProject.Text=="" || txtProjFullName.Text=="")
                {
                    e.Cancel = true;
                    ProBIDMDI.iMsgBox("ProjectName and ProjectPath should not be empty!!!");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Closing while no project name is set, whether after Close or after a failure, re-enables
        /// the start-up screen.
        /// </summary>
        private void TenderInformation_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (ProBIDMDI.ProjectName.Trim() == "")
            {
                ProBIDMDI.objMDI.EnableStartUP();
            }
        }

        private void label8_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Forwards to the MDI window's integer key filter; wired to the duration and defect
        /// liability boxes.
        /// </summary>
        private void txtBidBond_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ProBIDMDI.objMDI.txtInt_KeyPress(sender, e);
        }

        private void bgSave_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
        }

        private void bgSave_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Expects the form to be an MDI child. A progress of 100 resets the status text to
            // Ready, zeroes the bar and hides it.
            ProBIDMDI vMDI = (ProBIDMDI)this.MdiParent;
            vMDI.tsProgressBar.Value = e.ProgressPercentage;
            if (e.ProgressPercentage == 100)
            {
                vMDI.tsStatus.Text = "Ready";
                vMDI.tsProgressBar.Value = 0;
                vMDI.tsProgressBar.Visible = false;
            }
        }

        private void bgSave_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void dtpStartDate_ValueChanged_1(object sender, System.EventArgs e)
        {
        }

        private void dtpSumDate_ValueChanged(object sender, System.EventArgs e)
        {
            ProBIDMDI.isSaved = false;
        }

        private void dtpSumDate_Leave(object sender, System.EventArgs e)
        {
        }

        private void dtpStartDate_Leave(object sender, System.EventArgs e)
        {
        }


        /// <summary>
        /// Any edit to the first-tab boxes marks the open project as unsaved through
        /// ProBIDMDI.isSaved.
        /// </summary>
        private void txtNameofProject_TextChanged(object sender, System.EventArgs e)
        {
            ProBIDMDI.isSaved = false;
        }

        /// <summary>
        /// Sets the same flag for the three multiline boxes on the methodology tab.
        /// </summary>
        private void txtPriceBrief_TextChanged(object sender, System.EventArgs e)
        {
            ProBIDMDI.isSaved = false;
        }

        /// <summary>
        /// Letters and digits are always accepted. Other keys are dropped while the box is blank;
        /// after that only underscore, backspace and space get through, so typing "-" after "Alpha"
        /// is dropped. The name becomes a folder and file name in btnNext_Click.
        /// </summary>
        private void txtNameofProject_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                TextBox txtTenderStatus = (TextBox)sender;
                if (!Char.IsLetter(e.KeyChar) && !Char.IsNumber(e.KeyChar))
                {

                    if (txtTenderStatus.Text.Trim() == "")
                        e.Handled = true;
                    else if (!(e.KeyChar.ToString() == "_" || e.KeyChar.ToString() == "\b" || e.KeyChar.ToString() == " "))
                        e.Handled = true;
                    else e.Handled = false;
                }
                else
                {
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Filter for the free-text boxes: non-alphanumeric keys are dropped when the box is blank
        /// or the caret is at position 0, so no field can begin with a typed space or symbol. For
        /// example, "," is accepted after "Delhi" but not in front of it.
        /// </summary>
        private void text_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                TextBox txtTenderStatus = (TextBox)sender;
                if (!Char.IsLetter(e.KeyChar) && !Char.IsNumber(e.KeyChar))
                {

                    if (txtTenderStatus.Text.Trim() == "")
                        e.Handled = true;
                    else if (txtTenderStatus.SelectionStart == 0)
                        e.Handled = true;
                    else e.Handled = false;
                }
                else
                {
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void ProjectInformation_Shown(object sender, System.EventArgs e)
        {
            txtNameofProject.Focus();
        }

        private void txtNameofProject_MouseHover(object sender, System.EventArgs e)
        {
            // Hovering over the name, duration or defect liability box empties the system
            // clipboard.
            Clipboard.Clear();
        }

        private void txtBidBond_MouseHover(object sender, System.EventArgs e)
        {
            Clipboard.Clear();
        }

        private void btnSec_Click(object sender, System.EventArgs e)
        {
            // Opens the security dialog modally, owned by this form.
            SetSecurity securityForm = new SetSecurity();
            securityForm.ShowDialog(this);
        }
    }

    #endregion
}
