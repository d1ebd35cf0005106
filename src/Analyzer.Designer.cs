namespace ProBIDplus
{
    partial class Analyzer
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pnlFormView = new System.Windows.Forms.Panel();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.tbProject = new System.Windows.Forms.TabPage();
            this.tbCurrent = new System.Windows.Forms.TabPage();
            this.pnlGridView = new System.Windows.Forms.Panel();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.grbBOQ = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tblBoq1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtSrNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtActivityBrief = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtRAQty = new System.Windows.Forms.TextBox();
            this.txtSection = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPriceRef = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRARate = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtUnit = new System.Windows.Forms.TextBox();
            this.txtQuantity = new System.Windows.Forms.TextBox();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.dgNorms = new System.Windows.Forms.DataGridView();
            this.tvtsHidePin = new System.Windows.Forms.ToolStripButton();
            this.tvtsExpand = new System.Windows.Forms.ToolStripButton();
            this.tvtsCollapse = new System.Windows.Forms.ToolStripButton();
            this.tvtsRefresh = new System.Windows.Forms.ToolStripButton();
            this.bgAnalyzerLoad = new System.ComponentModel.BackgroundWorker();
            this.pbResource = new System.Windows.Forms.PictureBox();
            this.boqDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tvBOQTree = new System.Windows.Forms.TreeView();
            this.normsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.resourcesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CurTaskResources = new System.Windows.Forms.BindingSource(this.components);
            this.CurProjectResources = new System.Windows.Forms.BindingSource(this.components);
            this.dgvPrjResources = new System.Windows.Forms.DataGridView();
            this.bgwReports = new System.ComponentModel.BackgroundWorker();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.bgwCostSummery = new System.ComponentModel.BackgroundWorker();
            this.bgwSave = new System.ComponentModel.BackgroundWorker();
            this.bgwResSummy = new System.ComponentModel.BackgroundWorker();
            this.bgwMaterialSummry = new System.ComponentModel.BackgroundWorker();
            this.bgwManpowerSummary = new System.ComponentModel.BackgroundWorker();
            this.bgwMachineySummery = new System.ComponentModel.BackgroundWorker();
            this.bgwDetailRA = new System.ComponentModel.BackgroundWorker();
            this.bgwRiskAnalsis = new System.ComponentModel.BackgroundWorker();
            this.button2 = new System.Windows.Forms.Button();
            this.btnAssigNorm = new System.Windows.Forms.Button();
            this.bgwPNM = new System.ComponentModel.BackgroundWorker();
            this.dgvCurTaskResources = new System.Windows.Forms.DataGridView();
            this.tbforNorms = new System.Windows.Forms.TabControl();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label14 = new System.Windows.Forms.Label();
            this.txtStart = new System.Windows.Forms.TextBox();
            this.txtDuration = new System.Windows.Forms.TextBox();
            this.txtFinish = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtAdminFixed = new System.Windows.Forms.TextBox();
            this.txtOperationProfit = new System.Windows.Forms.TextBox();
            this.txtAdminRunning = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblMethodology = new System.Windows.Forms.Label();
            this.lblCurrency = new System.Windows.Forms.Button();
            this.txtPercentage = new System.Windows.Forms.TextBox();
            this.txtCA = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.gbCopyNorms = new System.Windows.Forms.GroupBox();
            this.btnCopy = new System.Windows.Forms.Button();
            this.rbLink = new System.Windows.Forms.CheckBox();
            this.btnLeftHide = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFormula = new System.Windows.Forms.Button();
            this.btnNormsSearch = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnBotHide = new System.Windows.Forms.Button();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.ttpShow = new System.Windows.Forms.ToolTip(this.components);
            this.nddLink = new System.Windows.Forms.NumericUpDown();
            this.cmsTreeview = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmEditToMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEditToPrj = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsNorms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmAddRes = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLink = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmNormSear = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEvalu = new System.Windows.Forms.ToolStripMenuItem();
            this.cmbResourcesTools = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmArea = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCutFill = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCollap = new System.Windows.Forms.ToolStripMenuItem();
            this.tsExpand = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAuto = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmOutPut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCarry = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRent = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm = new System.Windows.Forms.ToolStripMenuItem();
            this.dgActualNorms = new System.Windows.Forms.DataGridView();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tsmRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.adminRuningDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operatingProfitDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CmbTaskWise = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.setSimilarTaskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMater = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.removeTaskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ResItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtFormula = new System.Windows.Forms.TextBox();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dvgGrid = new System.Windows.Forms.DataGridView();
            this.materialRateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setRateToDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.marketRateAndCalcRateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addSubSectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addParentSectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortBySlNoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortByGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortByActivityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setAllLeadsZeroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsNormsAsign = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.resourcesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtMethod = new System.Windows.Forms.TextBox();
            this.RID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Resource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MakeOrBrand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fuel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lead = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LeadRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Output = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCalcRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CalcRent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.autoCopyLinkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BoqID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResId = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.NormsQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResCatAs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NormsRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgNormMRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResIDCat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkfromProject = new System.Windows.Forms.CheckBox();
            this.addTasksFromMapExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.assignToCurrentTaskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoCopyLinkToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.PrjResId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prjResources = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prjCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prjMakeOrBrand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prjUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prjRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prjFuel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prjLead = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prjLeadRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prjRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prjImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.pjrOutput = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pjrCalRent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prjCalcRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Task_Res = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sortByTaskCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.boqIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mySrNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceRefDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sectionDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.activityBriefDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceDescriptionDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantityDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rAQtyDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.methodDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adminFixedDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.durationDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startDateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.finishDateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.linkToDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imageDataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.linkStatusDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.predecessorsDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.successorDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.formulaDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvCurProjResources = new System.Data.DataView();
            this.ofdMSP = new System.Windows.Forms.OpenFileDialog();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnlGridView.SuspendLayout();
            this.pnlFormView.SuspendLayout();
            this.grbBOQ.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tblBoq1.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tbforNorms.SuspendLayout();
            this.tbCurrent.SuspendLayout();
            this.tbProject.SuspendLayout();
            this.gbCopyNorms.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.cmsTreeview.SuspendLayout();
            this.cmsNorms.SuspendLayout();
            this.cmsNormsAsign.SuspendLayout();
            this.cmbResourcesTools.SuspendLayout();
            this.cmsMater.SuspendLayout();
            this.CmbTaskWise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.boqDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgNorms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.normsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgActualNorms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurTaskResources)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrjResources)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurProjectResources)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resourcesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurTaskResources)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvCurProjResources)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.tvBOQTree);
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.Controls.Add(this.pnlFormView);
            this.splitContainer1.Size = new System.Drawing.Size(1000, 680);
            this.splitContainer1.SplitterDistance = 170;
            this.splitContainer1.TabIndex = 0;
            // 
            // tvBOQTree
            // 
            this.tvBOQTree.ContextMenuStrip = this.cmsTreeview;
            this.tvBOQTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvBOQTree.HideSelection = false;
            this.tvBOQTree.Location = new System.Drawing.Point(0, 25);
            this.tvBOQTree.Name = "tvBOQTree";
            this.tvBOQTree.Size = new System.Drawing.Size(170, 655);
            this.tvBOQTree.TabIndex = 1;
            this.tvBOQTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvBOQTree_AfterSelect);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tvtsHidePin,
            this.tvtsExpand,
            this.tvtsCollapse,
            this.tvtsRefresh,
            this.toolStripButton6,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(170, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tvtsHidePin
            // 
            this.tvtsHidePin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tvtsHidePin.Name = "tvtsHidePin";
            this.tvtsHidePin.Size = new System.Drawing.Size(23, 22);
            this.tvtsHidePin.Text = "Pin";
            this.tvtsHidePin.Click += new System.EventHandler(this.tvtsHidePin_Click);
            // 
            // tvtsExpand
            // 
            this.tvtsExpand.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tvtsExpand.Name = "tvtsExpand";
            this.tvtsExpand.Size = new System.Drawing.Size(23, 22);
            this.tvtsExpand.Text = "Expand";
            this.tvtsExpand.Click += new System.EventHandler(this.tvtsExpand_Click);
            // 
            // tvtsCollapse
            // 
            this.tvtsCollapse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tvtsCollapse.Name = "tvtsCollapse";
            this.tvtsCollapse.Size = new System.Drawing.Size(23, 22);
            this.tvtsCollapse.Text = "Collapse";
            this.tvtsCollapse.Click += new System.EventHandler(this.tvtsCollapse_Click);
            // 
            // tvtsRefresh
            // 
            this.tvtsRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tvtsRefresh.Name = "tvtsRefresh";
            this.tvtsRefresh.Size = new System.Drawing.Size(23, 22);
            this.tvtsRefresh.Text = "Refresh";
            this.tvtsRefresh.Click += new System.EventHandler(this.tvtsRefresh_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton6.Text = "Flat";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "Sl No";
            this.toolStripButton1.Click += new System.EventHandler(this.sortBySlNoToolStripMenuItem_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "Group";
            this.toolStripButton2.Click += new System.EventHandler(this.sortByGroupToolStripMenuItem_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "Activity";
            this.toolStripButton3.Click += new System.EventHandler(this.sortByActivityToolStripMenuItem_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Text = "Task Code";
            this.toolStripButton4.Click += new System.EventHandler(this.sortByTaskCodeToolStripMenuItem_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pnlGridView);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(826, 680);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Tasks";
            this.groupBox2.Visible = false;
            // 
            // pnlGridView
            // 
            this.pnlGridView.Controls.Add(this.dvgGrid);
            this.pnlGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGridView.Location = new System.Drawing.Point(3, 16);
            this.pnlGridView.Name = "pnlGridView";
            this.pnlGridView.Size = new System.Drawing.Size(820, 661);
            this.pnlGridView.TabIndex = 0;
            // 
            // dvgGrid
            // 
            this.dvgGrid.AutoGenerateColumns = false;
            this.dvgGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvgGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.boqIdDataGridViewTextBoxColumn1,
            this.mySrNoDataGridViewTextBoxColumn1,
            this.priceRefDataGridViewTextBoxColumn1,
            this.sectionDataGridViewTextBoxColumn1,
            this.activityBriefDataGridViewTextBoxColumn1,
            this.priceDescriptionDataGridViewTextBoxColumn1,
            this.unitDataGridViewTextBoxColumn1,
            this.quantityDataGridViewTextBoxColumn1,
            this.rAQtyDataGridViewTextBoxColumn1,
            this.methodDataGridViewTextBoxColumn1,
            this.adminFixedDataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn9,
            this.durationDataGridViewTextBoxColumn1,
            this.startDateDataGridViewTextBoxColumn1,
            this.finishDateDataGridViewTextBoxColumn1,
            this.linkToDataGridViewTextBoxColumn1,
            this.imageDataGridViewImageColumn1,
            this.linkStatusDataGridViewTextBoxColumn1,
            this.predecessorsDataGridViewTextBoxColumn1,
            this.successorDataGridViewTextBoxColumn1,
            this.formulaDataGridViewTextBoxColumn1});
            this.dvgGrid.ContextMenuStrip = this.cmsMater;
            this.dvgGrid.DataSource = this.boqDataTableBindingSource;
            this.dvgGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvgGrid.Location = new System.Drawing.Point(0, 0);
            this.dvgGrid.Name = "dvgGrid";
            this.dvgGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgGrid.Size = new System.Drawing.Size(820, 661);
            this.dvgGrid.TabIndex = 0;
            this.dvgGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvgGrid_CellEndEdit);
            this.dvgGrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvgGrid_CellEnter);
            this.dvgGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dvgGrid_DataError);
            // 
            // boqIdDataGridViewTextBoxColumn1
            // 
            this.boqIdDataGridViewTextBoxColumn1.DataPropertyName = "BoqId";
            this.boqIdDataGridViewTextBoxColumn1.HeaderText = "BoqId";
            this.boqIdDataGridViewTextBoxColumn1.Name = "boqIdDataGridViewTextBoxColumn1";
            this.boqIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // mySrNoDataGridViewTextBoxColumn1
            // 
            this.mySrNoDataGridViewTextBoxColumn1.DataPropertyName = "MySrNo";
            this.mySrNoDataGridViewTextBoxColumn1.HeaderText = "Sl No";
            this.mySrNoDataGridViewTextBoxColumn1.Name = "mySrNoDataGridViewTextBoxColumn1";
            // 
            // priceRefDataGridViewTextBoxColumn1
            // 
            this.priceRefDataGridViewTextBoxColumn1.DataPropertyName = "PriceRef";
            this.priceRefDataGridViewTextBoxColumn1.HeaderText = "Task Code";
            this.priceRefDataGridViewTextBoxColumn1.Name = "priceRefDataGridViewTextBoxColumn1";
            // 
            // sectionDataGridViewTextBoxColumn1
            // 
            this.sectionDataGridViewTextBoxColumn1.DataPropertyName = "Section";
            this.sectionDataGridViewTextBoxColumn1.HeaderText = "Section";
            this.sectionDataGridViewTextBoxColumn1.Name = "sectionDataGridViewTextBoxColumn1";
            // 
            // activityBriefDataGridViewTextBoxColumn1
            // 
            this.activityBriefDataGridViewTextBoxColumn1.DataPropertyName = "ActivityBrief";
            this.activityBriefDataGridViewTextBoxColumn1.HeaderText = "Activity Brief";
            this.activityBriefDataGridViewTextBoxColumn1.Name = "activityBriefDataGridViewTextBoxColumn1";
            // 
            // priceDescriptionDataGridViewTextBoxColumn1
            // 
            this.priceDescriptionDataGridViewTextBoxColumn1.DataPropertyName = "PriceDescription";
            this.priceDescriptionDataGridViewTextBoxColumn1.HeaderText = "Description";
            this.priceDescriptionDataGridViewTextBoxColumn1.Name = "priceDescriptionDataGridViewTextBoxColumn1";
            // 
            // unitDataGridViewTextBoxColumn1
            // 
            this.unitDataGridViewTextBoxColumn1.DataPropertyName = "Unit";
            this.unitDataGridViewTextBoxColumn1.HeaderText = "Unit";
            this.unitDataGridViewTextBoxColumn1.Name = "unitDataGridViewTextBoxColumn1";
            // 
            // quantityDataGridViewTextBoxColumn1
            // 
            this.quantityDataGridViewTextBoxColumn1.DataPropertyName = "Quantity";
            this.quantityDataGridViewTextBoxColumn1.HeaderText = "Quantity";
            this.quantityDataGridViewTextBoxColumn1.Name = "quantityDataGridViewTextBoxColumn1";
            // 
            // rAQtyDataGridViewTextBoxColumn1
            // 
            this.rAQtyDataGridViewTextBoxColumn1.DataPropertyName = "RAQty";
            this.rAQtyDataGridViewTextBoxColumn1.HeaderText = "Target Qty";
            this.rAQtyDataGridViewTextBoxColumn1.Name = "rAQtyDataGridViewTextBoxColumn1";
            // 
            // methodDataGridViewTextBoxColumn1
            // 
            this.methodDataGridViewTextBoxColumn1.DataPropertyName = "Method";
            this.methodDataGridViewTextBoxColumn1.HeaderText = "Method";
            this.methodDataGridViewTextBoxColumn1.Name = "methodDataGridViewTextBoxColumn1";
            // 
            // adminFixedDataGridViewTextBoxColumn1
            // 
            this.adminFixedDataGridViewTextBoxColumn1.DataPropertyName = "AdminFixed";
            this.adminFixedDataGridViewTextBoxColumn1.HeaderText = "Admin Fixed %";
            this.adminFixedDataGridViewTextBoxColumn1.Name = "adminFixedDataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "AdminRuning";
            this.dataGridViewTextBoxColumn7.HeaderText = "Admin Running %";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "OperatingProfit";
            this.dataGridViewTextBoxColumn9.HeaderText = "Operating Profit %";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            // 
            // durationDataGridViewTextBoxColumn1
            // 
            this.durationDataGridViewTextBoxColumn1.DataPropertyName = "Duration";
            this.durationDataGridViewTextBoxColumn1.HeaderText = "Duration";
            this.durationDataGridViewTextBoxColumn1.Name = "durationDataGridViewTextBoxColumn1";
            // 
            // startDateDataGridViewTextBoxColumn1
            // 
            this.startDateDataGridViewTextBoxColumn1.DataPropertyName = "StartDate";
            this.startDateDataGridViewTextBoxColumn1.HeaderText = "Start";
            this.startDateDataGridViewTextBoxColumn1.Name = "startDateDataGridViewTextBoxColumn1";
            // 
            // finishDateDataGridViewTextBoxColumn1
            // 
            this.finishDateDataGridViewTextBoxColumn1.DataPropertyName = "FinishDate";
            this.finishDateDataGridViewTextBoxColumn1.HeaderText = "Finish";
            this.finishDateDataGridViewTextBoxColumn1.Name = "finishDateDataGridViewTextBoxColumn1";
            // 
            // linkToDataGridViewTextBoxColumn1
            // 
            this.linkToDataGridViewTextBoxColumn1.DataPropertyName = "LinkTo";
            this.linkToDataGridViewTextBoxColumn1.HeaderText = "Link To";
            this.linkToDataGridViewTextBoxColumn1.Name = "linkToDataGridViewTextBoxColumn1";
            // 
            // imageDataGridViewImageColumn1
            // 
            this.imageDataGridViewImageColumn1.DataPropertyName = "Image";
            this.imageDataGridViewImageColumn1.HeaderText = "Image";
            this.imageDataGridViewImageColumn1.Name = "imageDataGridViewImageColumn1";
            this.imageDataGridViewImageColumn1.Visible = false;
            // 
            // linkStatusDataGridViewTextBoxColumn1
            // 
            this.linkStatusDataGridViewTextBoxColumn1.DataPropertyName = "LinkStatus";
            this.linkStatusDataGridViewTextBoxColumn1.HeaderText = "Link Status";
            this.linkStatusDataGridViewTextBoxColumn1.Name = "linkStatusDataGridViewTextBoxColumn1";
            // 
            // predecessorsDataGridViewTextBoxColumn1
            // 
            this.predecessorsDataGridViewTextBoxColumn1.DataPropertyName = "Predecessors";
            this.predecessorsDataGridViewTextBoxColumn1.HeaderText = "Predecessors";
            this.predecessorsDataGridViewTextBoxColumn1.Name = "predecessorsDataGridViewTextBoxColumn1";
            // 
            // successorDataGridViewTextBoxColumn1
            // 
            this.successorDataGridViewTextBoxColumn1.DataPropertyName = "Successor";
            this.successorDataGridViewTextBoxColumn1.HeaderText = "Successor";
            this.successorDataGridViewTextBoxColumn1.Name = "successorDataGridViewTextBoxColumn1";
            // 
            // formulaDataGridViewTextBoxColumn1
            // 
            this.formulaDataGridViewTextBoxColumn1.DataPropertyName = "Formula";
            this.formulaDataGridViewTextBoxColumn1.HeaderText = "Formula";
            this.formulaDataGridViewTextBoxColumn1.Name = "formulaDataGridViewTextBoxColumn1";
            // 
            // pnlFormView
            // 
            this.pnlFormView.Controls.Add(this.splitContainer4);
            this.pnlFormView.ContextMenuStrip = this.cmsMater;
            this.pnlFormView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFormView.Location = new System.Drawing.Point(0, 0);
            this.pnlFormView.Name = "pnlFormView";
            this.pnlFormView.Size = new System.Drawing.Size(826, 680);
            this.pnlFormView.TabIndex = 0;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer4.Panel2.Controls.Add(this.splitContainer5);
            this.splitContainer4.Size = new System.Drawing.Size(826, 680);
            this.splitContainer4.SplitterDistance = 600;
            this.splitContainer4.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.grbBOQ);
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new System.Drawing.Size(600, 680);
            this.splitContainer2.SplitterDistance = 250;
            this.splitContainer2.TabIndex = 0;
            // 
            // grbBOQ
            // 
            this.grbBOQ.Controls.Add(this.splitContainer6);
            this.grbBOQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbBOQ.Location = new System.Drawing.Point(0, 0);
            this.grbBOQ.Name = "grbBOQ";
            this.grbBOQ.Size = new System.Drawing.Size(600, 230);
            this.grbBOQ.TabIndex = 0;
            this.grbBOQ.TabStop = false;
            this.grbBOQ.Text = "Task";
            // 
            // splitContainer6
            // 
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.Location = new System.Drawing.Point(0, 0);
            this.splitContainer6.Name = "splitContainer6";
            this.splitContainer6.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer6.Panel2.Controls.Add(this.tableLayoutPanel7);
            this.splitContainer6.Size = new System.Drawing.Size(594, 231);
            this.splitContainer6.SplitterDistance = 330;
            this.splitContainer6.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tblBoq1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label15, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtDesc, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(330, 211);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.SetColumnSpan(this.tblBoq1, 2);
            // 
            // tblBoq1
            // 
            this.tblBoq1.ColumnCount = 4;
            this.tblBoq1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tblBoq1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblBoq1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tblBoq1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblBoq1.Controls.Add(this.label2, 0, 0);
            this.tblBoq1.Controls.Add(this.txtSrNo, 1, 0);
            this.tblBoq1.Controls.Add(this.label5, 2, 0);
            this.tblBoq1.Controls.Add(this.txtPriceRef, 3, 0);
            this.tblBoq1.Controls.Add(this.label3, 0, 1);
            this.tblBoq1.Controls.Add(this.txtActivityBrief, 1, 1);
            this.tblBoq1.Controls.Add(this.label4, 0, 2);
            this.tblBoq1.Controls.Add(this.txtSection, 1, 2);
            this.tblBoq1.Controls.Add(this.label6, 2, 2);
            this.tblBoq1.Controls.Add(this.txtUnit, 3, 2);
            this.tblBoq1.Controls.Add(this.label7, 0, 3);
            this.tblBoq1.Controls.Add(this.txtQuantity, 1, 3);
            this.tblBoq1.Controls.Add(this.label8, 2, 3);
            this.tblBoq1.Controls.Add(this.txtRAQty, 3, 3);
            this.tblBoq1.Controls.Add(this.label9, 0, 4);
            this.tblBoq1.Controls.Add(this.txtRARate, 1, 4);
            this.tblBoq1.Controls.Add(this.lblAmount, 2, 4);
            this.tblBoq1.Controls.Add(this.txtAmount, 3, 4);
            this.tblBoq1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblBoq1.Location = new System.Drawing.Point(0, 0);
            this.tblBoq1.Name = "tblBoq1";
            this.tblBoq1.RowCount = 5;
            this.tblBoq1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblBoq1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblBoq1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblBoq1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblBoq1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblBoq1.Size = new System.Drawing.Size(324, 135);
            this.tblBoq1.TabIndex = 0;
            this.tblBoq1.SetColumnSpan(this.txtActivityBrief, 3);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel6, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 3;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(260, 211);
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 6;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel3.Controls.Add(this.label14, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtStart, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label16, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtDuration, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.label13, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtFinish, 5, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(254, 30);
            this.tableLayoutPanel3.TabIndex = 0;
            this.tableLayoutPanel3.AutoSize = true;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 6;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel6.Controls.Add(this.label10, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.txtAdminFixed, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.label11, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.txtAdminRunning, 3, 0);
            this.tableLayoutPanel6.Controls.Add(this.label12, 4, 0);
            this.tableLayoutPanel6.Controls.Add(this.txtOperationProfit, 5, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(254, 30);
            this.tableLayoutPanel6.TabIndex = 0;
            this.tableLayoutPanel6.AutoSize = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.label17, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtPercentage, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label18, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtCA, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblMethodology, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtMethod, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblCurrency, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(254, 90);
            this.tableLayoutPanel2.TabIndex = 0;
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.txtMethod, 3);
            this.tableLayoutPanel2.SetColumnSpan(this.lblCurrency, 4);
            // 
            // txtDesc
            // 
            this.txtDesc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.boqDataTableBindingSource, "PriceDescription", true));
            this.txtDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDesc.Multiline = true;
            this.txtDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(100, 20);
            this.txtDesc.TabIndex = 0;
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label15.AutoSize = true;
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(64, 13);
            this.label15.TabIndex = 1;
            this.label15.Text = "Description";
            // 
            // txtSrNo
            // 
            this.txtSrNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.boqDataTableBindingSource, "MySrNo", true));
            this.txtSrNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSrNo.Name = "txtSrNo";
            this.txtSrNo.Size = new System.Drawing.Size(100, 20);
            this.txtSrNo.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Sl No";
            // 
            // txtActivityBrief
            // 
            this.txtActivityBrief.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.boqDataTableBindingSource, "ActivityBrief", true));
            this.txtActivityBrief.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtActivityBrief.Name = "txtActivityBrief";
            this.txtActivityBrief.Size = new System.Drawing.Size(100, 20);
            this.txtActivityBrief.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 13);
            this.label8.TabIndex = 5;
            this.label8.Text = "Target Qty";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Activity";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Quantity";
            // 
            // txtRAQty
            // 
            this.txtRAQty.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.boqDataTableBindingSource, "RAQty", true));
            this.txtRAQty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRAQty.Name = "txtRAQty";
            this.txtRAQty.Size = new System.Drawing.Size(100, 20);
            this.txtRAQty.TabIndex = 8;
            this.txtRAQty.Leave += new System.EventHandler(this.txtOperationProfit_Leave);
            // 
            // txtSection
            // 
            this.txtSection.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.boqDataTableBindingSource, "Section", true));
            this.txtSection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSection.Name = "txtSection";
            this.txtSection.Size = new System.Drawing.Size(100, 20);
            this.txtSection.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Section";
            // 
            // txtPriceRef
            // 
            this.txtPriceRef.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.boqDataTableBindingSource, "PriceRef", true));
            this.txtPriceRef.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPriceRef.Name = "txtPriceRef";
            this.txtPriceRef.Size = new System.Drawing.Size(100, 20);
            this.txtPriceRef.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Unit";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Task Code";
            // 
            // txtRARate
            // 
            this.txtRARate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRARate.Name = "txtRARate";
            this.txtRARate.ReadOnly = true;
            this.txtRARate.Size = new System.Drawing.Size(100, 20);
            this.txtRARate.TabIndex = 14;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 13);
            this.label9.TabIndex = 15;
            this.label9.Text = "Rate";
            // 
            // txtUnit
            // 
            this.txtUnit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.boqDataTableBindingSource, "Unit", true));
            this.txtUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Size = new System.Drawing.Size(100, 20);
            this.txtUnit.TabIndex = 16;
            // 
            // txtQuantity
            // 
            this.txtQuantity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.boqDataTableBindingSource, "Quantity", true));
            this.txtQuantity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(100, 20);
            this.txtQuantity.TabIndex = 17;
            this.txtQuantity.Leave += new System.EventHandler(this.txtOperationProfit_Leave);
            // 
            // txtAmount
            // 
            this.txtAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(100, 20);
            this.txtAmount.TabIndex = 18;
            // 
            // lblAmount
            // 
            this.lblAmount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAmount.AutoSize = true;
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(64, 13);
            this.lblAmount.TabIndex = 19;
            this.lblAmount.Text = "Amount";
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label17.AutoSize = true;
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(64, 13);
            this.label17.TabIndex = 20;
            this.label17.Text = "% of Contract";
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label18.AutoSize = true;
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(64, 13);
            this.label18.TabIndex = 21;
            this.label18.Text = "Contract Amount";
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label14.AutoSize = true;
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 13);
            this.label14.TabIndex = 22;
            this.label14.Text = "Start";
            // 
            // txtStart
            // 
            this.txtStart.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.boqDataTableBindingSource, "StartDate", true));
            this.txtStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new System.Drawing.Size(100, 20);
            this.txtStart.TabIndex = 23;
            // 
            // txtDuration
            // 
            this.txtDuration.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.boqDataTableBindingSource, "Duration", true));
            this.txtDuration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDuration.Name = "txtDuration";
            this.txtDuration.Size = new System.Drawing.Size(100, 20);
            this.txtDuration.TabIndex = 24;
            // 
            // txtFinish
            // 
            this.txtFinish.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.boqDataTableBindingSource, "FinishDate", true));
            this.txtFinish.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFinish.Name = "txtFinish";
            this.txtFinish.Size = new System.Drawing.Size(100, 20);
            this.txtFinish.TabIndex = 25;
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label16.AutoSize = true;
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(64, 13);
            this.label16.TabIndex = 26;
            this.label16.Text = "Duration";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label13.AutoSize = true;
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(64, 13);
            this.label13.TabIndex = 27;
            this.label13.Text = "Finish";
            // 
            // txtAdminFixed
            // 
            this.txtAdminFixed.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.boqDataTableBindingSource, "AdminFixed", true));
            this.txtAdminFixed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAdminFixed.Name = "txtAdminFixed";
            this.txtAdminFixed.Size = new System.Drawing.Size(100, 20);
            this.txtAdminFixed.TabIndex = 28;
            this.txtAdminFixed.Leave += new System.EventHandler(this.txtOperationProfit_Leave);
            // 
            // txtOperationProfit
            // 
            this.txtOperationProfit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.boqDataTableBindingSource, "OperatingProfit", true));
            this.txtOperationProfit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOperationProfit.Name = "txtOperationProfit";
            this.txtOperationProfit.Size = new System.Drawing.Size(100, 20);
            this.txtOperationProfit.TabIndex = 29;
            this.txtOperationProfit.Leave += new System.EventHandler(this.txtOperationProfit_Leave);
            // 
            // txtAdminRunning
            // 
            this.txtAdminRunning.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.boqDataTableBindingSource, "AdminRuning", true));
            this.txtAdminRunning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAdminRunning.Name = "txtAdminRunning";
            this.txtAdminRunning.Size = new System.Drawing.Size(100, 20);
            this.txtAdminRunning.TabIndex = 30;
            this.txtAdminRunning.Leave += new System.EventHandler(this.txtOperationProfit_Leave);
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 13);
            this.label11.TabIndex = 31;
            this.label11.Text = "Admin Running %";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(64, 13);
            this.label10.TabIndex = 32;
            this.label10.Text = "Admin Fixed %";
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label12.AutoSize = true;
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(64, 13);
            this.label12.TabIndex = 33;
            this.label12.Text = "Operating Profit %";
            // 
            // lblMethodology
            // 
            this.lblMethodology.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMethodology.AutoSize = true;
            this.lblMethodology.Name = "lblMethodology";
            this.lblMethodology.Size = new System.Drawing.Size(64, 13);
            this.lblMethodology.TabIndex = 34;
            this.lblMethodology.Text = "Method";
            // 
            // txtPercentage
            // 
            this.txtPercentage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPercentage.Name = "txtPercentage";
            this.txtPercentage.ReadOnly = true;
            this.txtPercentage.Size = new System.Drawing.Size(100, 20);
            this.txtPercentage.TabIndex = 35;
            this.txtPercentage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Percentage_MouseClick);
            // 
            // txtCA
            // 
            this.txtCA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCA.Name = "txtCA";
            this.txtCA.ReadOnly = true;
            this.txtCA.Size = new System.Drawing.Size(100, 20);
            this.txtCA.TabIndex = 36;
            this.txtCA.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Percentage_MouseClick);
            // 
            // txtMethod
            // 
            this.txtMethod.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.boqDataTableBindingSource, "Method", true));
            this.txtMethod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMethod.Name = "txtMethod";
            this.txtMethod.Size = new System.Drawing.Size(100, 20);
            this.txtMethod.TabIndex = 37;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(248, 23);
            this.lblCurrency.TabIndex = 38;
            this.lblCurrency.Text = "All rates/amounts are in";
            this.lblCurrency.UseVisualStyleBackColor = true;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer3.Panel1.Controls.Add(this.tabControl1);
            this.splitContainer3.Panel1.Controls.Add(this.panel1);
            this.splitContainer3.Panel2.Controls.Add(this.tbforNorms);
            this.splitContainer3.Size = new System.Drawing.Size(600, 446);
            this.splitContainer3.SplitterDistance = 220;
            this.splitContainer3.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 30);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(600, 190);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgNorms);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(592, 164);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Assignments";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgActualNorms);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(592, 164);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "Resource units for Project Qty";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgNorms
            // 
            this.dgNorms.AutoGenerateColumns = false;
            this.dgNorms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgNorms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BoqID,
            this.ResId,
            this.NormsQty,
            this.ResCatAs,
            this.ResIDCat,
            this.dgNormMRate,
            this.NormsRemarks});
            this.dgNorms.ContextMenuStrip = this.cmsNorms;
            this.dgNorms.DataSource = this.normsBindingSource;
            this.dgNorms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgNorms.Location = new System.Drawing.Point(0, 0);
            this.dgNorms.Name = "dgNorms";
            this.dgNorms.Size = new System.Drawing.Size(592, 164);
            this.dgNorms.TabIndex = 0;
            this.dgNorms.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgNorms_CellEnter);
            this.dgNorms.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgNorms_CellValueChanged);
            this.dgNorms.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgNorms_ColumnHeaderMouseClick);
            this.dgNorms.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgNorms_DataError);
            this.dgNorms.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgNorms_RowLeave);
            this.dgNorms.SelectionChanged += new System.EventHandler(this.dgNorms_SelectionChanged);
            this.dgNorms.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgNorms_SortCompare);
            this.dgNorms.Sorted += new System.EventHandler(this.dgNorms_Sorted);
            this.dgNorms.DoubleClick += new System.EventHandler(this.dgNorms_DoubleClick);
            this.dgNorms.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgNorms_MouseDoubleClick);
            // 
            // BoqID
            // 
            this.BoqID.DataPropertyName = "BoqId";
            this.BoqID.HeaderText = "BoqId";
            this.BoqID.Name = "BoqID";
            this.BoqID.Visible = false;
            // 
            // ResId
            // 
            this.ResId.DataPropertyName = "ResId";
            this.ResId.ContextMenuStrip = this.cmsNormsAsign;
            this.ResId.DisplayMember = "ResItem";
            this.ResId.ValueMember = "ResId";
            this.ResId.HeaderText = "Resource";
            this.ResId.Name = "ResId";
            this.ResId.Width = 250;
            // 
            // NormsQty
            // 
            this.NormsQty.DataPropertyName = "NormsQty";
            this.NormsQty.HeaderText = "Coefficient";
            this.NormsQty.Name = "NormsQty";
            // 
            // ResCatAs
            // 
            this.ResCatAs.HeaderText = "Category";
            this.ResCatAs.Name = "ResCatAs";
            this.ResCatAs.ReadOnly = true;
            // 
            // ResIDCat
            // 
            this.ResIDCat.HeaderText = "Res Id";
            this.ResIDCat.Name = "ResIDCat";
            this.ResIDCat.ReadOnly = true;
            this.ResIDCat.Width = 50;
            // 
            // dgNormMRate
            // 
            this.dgNormMRate.HeaderText = "Rate";
            this.dgNormMRate.Name = "dgNormMRate";
            this.dgNormMRate.ReadOnly = true;
            // 
            // NormsRemarks
            // 
            this.NormsRemarks.DataPropertyName = "NormsRemarks";
            this.NormsRemarks.HeaderText = "Remarks";
            this.NormsRemarks.Name = "NormsRemarks";
            // 
            // dgActualNorms
            // 
            this.dgActualNorms.AllowUserToAddRows = false;
            this.dgActualNorms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgActualNorms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ResItem,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn2});
            this.dgActualNorms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgActualNorms.Location = new System.Drawing.Point(0, 0);
            this.dgActualNorms.Name = "dgActualNorms";
            this.dgActualNorms.ReadOnly = true;
            this.dgActualNorms.Size = new System.Drawing.Size(592, 164);
            this.dgActualNorms.TabIndex = 0;
            // 
            // ResItem
            // 
            this.ResItem.HeaderText = "Resource";
            this.ResItem.Name = "ResItem";
            this.ResItem.Width = 250;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Coefficient";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.HeaderText = "Quantity for Project Qty";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "Amount";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Remarks";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAssigNorm);
            this.panel1.Controls.Add(this.chkfromProject);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.btnLeftHide);
            this.panel1.Controls.Add(this.btnBotHide);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 30);
            this.panel1.TabIndex = 0;
            // 
            // btnAssigNorm
            // 
            this.btnAssigNorm.Location = new System.Drawing.Point(3, 3);
            this.btnAssigNorm.Name = "btnAssigNorm";
            this.btnAssigNorm.Size = new System.Drawing.Size(380, 24);
            this.btnAssigNorm.TabIndex = 0;
            this.btnAssigNorm.Text = "Resource units to perform Target Qty";
            this.btnAssigNorm.UseVisualStyleBackColor = true;
            // 
            // chkfromProject
            // 
            this.chkfromProject.AutoSize = true;
            this.chkfromProject.Location = new System.Drawing.Point(392, 7);
            this.chkfromProject.Name = "chkfromProject";
            this.chkfromProject.Size = new System.Drawing.Size(90, 17);
            this.chkfromProject.TabIndex = 1;
            this.chkfromProject.Text = "From Project";
            this.chkfromProject.UseVisualStyleBackColor = true;
            this.chkfromProject.CheckedChanged += new System.EventHandler(this.chkfromProject_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(490, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(20, 24);
            this.button1.TabIndex = 2;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(512, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(20, 24);
            this.button2.TabIndex = 2;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(534, 3);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(20, 24);
            this.button3.TabIndex = 2;
            this.button3.Text = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            // 
            // btnLeftHide
            // 
            this.btnLeftHide.Location = new System.Drawing.Point(556, 3);
            this.btnLeftHide.Name = "btnLeftHide";
            this.btnLeftHide.Size = new System.Drawing.Size(20, 24);
            this.btnLeftHide.TabIndex = 2;
            this.btnLeftHide.Text = "btnLeftHide";
            this.btnLeftHide.UseVisualStyleBackColor = true;
            this.btnLeftHide.Visible = false;
            // 
            // btnBotHide
            // 
            this.btnBotHide.Location = new System.Drawing.Point(578, 3);
            this.btnBotHide.Name = "btnBotHide";
            this.btnBotHide.Size = new System.Drawing.Size(20, 24);
            this.btnBotHide.TabIndex = 2;
            this.btnBotHide.Text = "btnBotHide";
            this.btnBotHide.UseVisualStyleBackColor = true;
            this.btnBotHide.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(600, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(20, 24);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Visible = false;
            // 
            // tbforNorms
            // 
            this.tbforNorms.Controls.Add(this.tbCurrent);
            this.tbforNorms.Controls.Add(this.tbProject);
            this.tbforNorms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbforNorms.Location = new System.Drawing.Point(0, 0);
            this.tbforNorms.Name = "tbforNorms";
            this.tbforNorms.SelectedIndex = 0;
            this.tbforNorms.Size = new System.Drawing.Size(600, 222);
            this.tbforNorms.TabIndex = 0;
            // 
            // tbCurrent
            // 
            this.tbCurrent.Controls.Add(this.dgvCurTaskResources);
            this.tbCurrent.Location = new System.Drawing.Point(4, 22);
            this.tbCurrent.Name = "tbCurrent";
            this.tbCurrent.Size = new System.Drawing.Size(592, 196);
            this.tbCurrent.TabIndex = 0;
            this.tbCurrent.Text = "Current Task Resources";
            this.tbCurrent.UseVisualStyleBackColor = true;
            // 
            // tbProject
            // 
            this.tbProject.Controls.Add(this.dgvPrjResources);
            this.tbProject.Location = new System.Drawing.Point(4, 22);
            this.tbProject.Name = "tbProject";
            this.tbProject.Size = new System.Drawing.Size(592, 196);
            this.tbProject.TabIndex = 0;
            this.tbProject.Text = "Project Resources";
            this.tbProject.UseVisualStyleBackColor = true;
            this.tbProject.Click += new System.EventHandler(this.tbProject_Click);
            // 
            // dgvCurTaskResources
            // 
            this.dgvCurTaskResources.AllowUserToAddRows = false;
            this.dgvCurTaskResources.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCurTaskResources.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RID,
            this.Resource,
            this.MakeOrBrand,
            this.Category,
            this.Unit,
            this.MRate,
            this.Fuel,
            this.Lead,
            this.LeadRate,
            this.Output,
            this.ColCalcRate,
            this.CalcRent,
            this.Remarks});
            this.dgvCurTaskResources.ContextMenuStrip = this.cmbResourcesTools;
            this.dgvCurTaskResources.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCurTaskResources.Location = new System.Drawing.Point(0, 0);
            this.dgvCurTaskResources.Name = "dgvCurTaskResources";
            this.dgvCurTaskResources.Size = new System.Drawing.Size(592, 196);
            this.dgvCurTaskResources.TabIndex = 0;
            this.dgvCurTaskResources.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCurTaskResources_CellEnter);
            this.dgvCurTaskResources.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCurTaskResources_CellValueChanged);
            this.dgvCurTaskResources.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvCurTaskResources_DataError);
            this.dgvCurTaskResources.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCurTaskResources_RowLeave);
            this.dgvCurTaskResources.DoubleClick += new System.EventHandler(this.dgvCurTaskResources_DoubleClick);
            // 
            // RID
            // 
            this.RID.HeaderText = "Res Id";
            this.RID.Name = "RID";
            this.RID.ReadOnly = true;
            // 
            // Resource
            // 
            this.Resource.HeaderText = "Resource";
            this.Resource.Name = "Resource";
            this.Resource.ReadOnly = true;
            // 
            // MakeOrBrand
            // 
            this.MakeOrBrand.HeaderText = "Make/Brand";
            this.MakeOrBrand.Name = "MakeOrBrand";
            // 
            // Category
            // 
            this.Category.HeaderText = "Category";
            this.Category.Name = "Category";
            this.Category.ReadOnly = true;
            // 
            // Unit
            // 
            this.Unit.HeaderText = "Unit";
            this.Unit.Name = "Unit";
            // 
            // MRate
            // 
            this.MRate.HeaderText = "Rate";
            this.MRate.Name = "MRate";
            // 
            // Fuel
            // 
            this.Fuel.HeaderText = "Fuel (l/h)";
            this.Fuel.Name = "Fuel";
            // 
            // Lead
            // 
            this.Lead.HeaderText = "Lead";
            this.Lead.Name = "Lead";
            // 
            // LeadRate
            // 
            this.LeadRate.HeaderText = "Lead Rate";
            this.LeadRate.Name = "LeadRate";
            // 
            // Output
            // 
            this.Output.HeaderText = "Output";
            this.Output.Name = "Output";
            // 
            // ColCalcRate
            // 
            this.ColCalcRate.HeaderText = "Calc Rate";
            this.ColCalcRate.Name = "ColCalcRate";
            this.ColCalcRate.ReadOnly = true;
            // 
            // CalcRent
            // 
            this.CalcRent.HeaderText = "Calc Rent";
            this.CalcRent.Name = "CalcRent";
            this.CalcRent.ReadOnly = true;
            // 
            // Remarks
            // 
            this.Remarks.HeaderText = "Remarks";
            this.Remarks.Name = "Remarks";
            // 
            // dgvPrjResources
            // 
            this.dgvPrjResources.AllowUserToAddRows = false;
            this.dgvPrjResources.AutoGenerateColumns = false;
            this.dgvPrjResources.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrjResources.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PrjResId,
            this.prjResources,
            this.prjCategory,
            this.prjMakeOrBrand,
            this.prjUnit,
            this.prjRate,
            this.prjFuel,
            this.prjLead,
            this.prjLeadRate,
            this.prjRemarks,
            this.prjImage,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewImageColumn2,
            this.pjrOutput,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.pjrCalRent,
            this.prjCalcRate,
            this.Task_Res});
            this.dgvPrjResources.ContextMenuStrip = this.cmbResourcesTools;
            this.dgvPrjResources.DataSource = this.CurProjectResources;
            this.dgvPrjResources.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPrjResources.Location = new System.Drawing.Point(0, 0);
            this.dgvPrjResources.Name = "dgvPrjResources";
            this.dgvPrjResources.Size = new System.Drawing.Size(592, 196);
            this.dgvPrjResources.TabIndex = 0;
            this.dgvPrjResources.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPrjResources_CellValueChanged);
            this.dgvPrjResources.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvPrjResources_DataBindingComplete);
            this.dgvPrjResources.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvPrjResources_DataError);
            this.dgvPrjResources.DoubleClick += new System.EventHandler(this.dgvPrjResources_DoubleClick);
            // 
            // PrjResId
            // 
            this.PrjResId.DataPropertyName = "ResId";
            this.PrjResId.HeaderText = "Res Id";
            this.PrjResId.Name = "PrjResId";
            this.PrjResId.ReadOnly = true;
            // 
            // prjResources
            // 
            this.prjResources.DataPropertyName = "ResItem";
            this.prjResources.HeaderText = "Resource";
            this.prjResources.Name = "prjResources";
            // 
            // prjCategory
            // 
            this.prjCategory.DataPropertyName = "ResCat";
            this.prjCategory.HeaderText = "Category";
            this.prjCategory.Name = "prjCategory";
            this.prjCategory.ReadOnly = true;
            // 
            // prjMakeOrBrand
            // 
            this.prjMakeOrBrand.DataPropertyName = "MakeOrBrand";
            this.prjMakeOrBrand.HeaderText = "Make/Brand";
            this.prjMakeOrBrand.Name = "prjMakeOrBrand";
            // 
            // prjUnit
            // 
            this.prjUnit.DataPropertyName = "ResUnit";
            this.prjUnit.HeaderText = "Unit";
            this.prjUnit.Name = "prjUnit";
            // 
            // prjRate
            // 
            this.prjRate.DataPropertyName = "ResRate";
            this.prjRate.HeaderText = "Rate";
            this.prjRate.Name = "prjRate";
            // 
            // prjFuel
            // 
            this.prjFuel.DataPropertyName = "ResLPH";
            this.prjFuel.HeaderText = "Fuel (l/h)";
            this.prjFuel.Name = "prjFuel";
            // 
            // prjLead
            // 
            this.prjLead.DataPropertyName = "Lead";
            this.prjLead.HeaderText = "Lead";
            this.prjLead.Name = "prjLead";
            // 
            // prjLeadRate
            // 
            this.prjLeadRate.DataPropertyName = "LeadRate";
            this.prjLeadRate.HeaderText = "Lead Rate";
            this.prjLeadRate.Name = "prjLeadRate";
            // 
            // prjRemarks
            // 
            this.prjRemarks.DataPropertyName = "ResRemarks";
            this.prjRemarks.HeaderText = "Remarks";
            this.prjRemarks.Name = "prjRemarks";
            // 
            // prjImage
            // 
            this.prjImage.DataPropertyName = "Image";
            this.prjImage.HeaderText = "Image";
            this.prjImage.Name = "prjImage";
            this.prjImage.Visible = false;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "ResLife";
            this.dataGridViewTextBoxColumn11.HeaderText = "Life";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.DataPropertyName = "LeafLet";
            this.dataGridViewImageColumn2.HeaderText = "LeafLet";
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.Visible = false;
            // 
            // pjrOutput
            // 
            this.pjrOutput.DataPropertyName = "ResOutPut";
            this.pjrOutput.HeaderText = "Output";
            this.pjrOutput.Name = "pjrOutput";
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "ResBasicCost";
            this.dataGridViewTextBoxColumn13.HeaderText = "Basic Cost";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "ResMainCost";
            this.dataGridViewTextBoxColumn14.HeaderText = "Maintenance Cost";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "ResInterCost";
            this.dataGridViewTextBoxColumn15.HeaderText = "Interest Cost";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "Depreciation";
            this.dataGridViewTextBoxColumn16.HeaderText = "Depreciation";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "MaintanceComp";
            this.dataGridViewTextBoxColumn17.HeaderText = "Maintenance %";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "InterestRate";
            this.dataGridViewTextBoxColumn18.HeaderText = "Interest Rate";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            // 
            // pjrCalRent
            // 
            this.pjrCalRent.HeaderText = "Calc Rent";
            this.pjrCalRent.Name = "pjrCalRent";
            this.pjrCalRent.ReadOnly = true;
            // 
            // prjCalcRate
            // 
            this.prjCalcRate.HeaderText = "Calc Rate";
            this.prjCalcRate.Name = "prjCalcRate";
            this.prjCalcRate.ReadOnly = true;
            // 
            // Task_Res
            // 
            this.Task_Res.HeaderText = "Task";
            this.Task_Res.Name = "Task_Res";
            this.Task_Res.ReadOnly = true;
            this.Task_Res.Visible = false;
            // 
            // adminRuningDataGridViewTextBoxColumn
            // 
            this.adminRuningDataGridViewTextBoxColumn.DataPropertyName = "AdminRuning";
            this.adminRuningDataGridViewTextBoxColumn.HeaderText = "AdminRuning";
            this.adminRuningDataGridViewTextBoxColumn.Name = "adminRuningDataGridViewTextBoxColumn";
            // 
            // operatingProfitDataGridViewTextBoxColumn
            // 
            this.operatingProfitDataGridViewTextBoxColumn.DataPropertyName = "OperatingProfit";
            this.operatingProfitDataGridViewTextBoxColumn.HeaderText = "OperatingProfit";
            this.operatingProfitDataGridViewTextBoxColumn.Name = "operatingProfitDataGridViewTextBoxColumn";
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer5.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer5.Panel1.Controls.Add(this.btnNormsSearch);
            this.splitContainer5.Panel1.Controls.Add(this.gbCopyNorms);
            this.splitContainer5.Panel2.Controls.Add(this.pbResource);
            this.splitContainer5.Size = new System.Drawing.Size(222, 680);
            this.splitContainer5.SplitterDistance = 330;
            this.splitContainer5.TabIndex = 0;
            // 
            // gbCopyNorms
            // 
            this.gbCopyNorms.Controls.Add(this.rbLink);
            this.gbCopyNorms.Controls.Add(this.nddLink);
            this.gbCopyNorms.Controls.Add(this.btnCopy);
            this.gbCopyNorms.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbCopyNorms.Location = new System.Drawing.Point(0, 0);
            this.gbCopyNorms.Name = "gbCopyNorms";
            this.gbCopyNorms.Size = new System.Drawing.Size(222, 80);
            this.gbCopyNorms.TabIndex = 0;
            this.gbCopyNorms.TabStop = false;
            this.gbCopyNorms.Text = "Link Coefficients";
            // 
            // rbLink
            // 
            this.rbLink.AutoSize = true;
            this.rbLink.Location = new System.Drawing.Point(8, 22);
            this.rbLink.Name = "rbLink";
            this.rbLink.Size = new System.Drawing.Size(60, 17);
            this.rbLink.TabIndex = 0;
            this.rbLink.Text = "Link To";
            this.rbLink.UseVisualStyleBackColor = true;
            this.rbLink.CheckedChanged += new System.EventHandler(this.rbLink_CheckedChanged);
            // 
            // nddLink
            // 
            this.nddLink.Enabled = false;
            this.nddLink.Location = new System.Drawing.Point(80, 20);
            this.nddLink.Name = "nddLink";
            this.nddLink.Size = new System.Drawing.Size(70, 20);
            this.nddLink.TabIndex = 1;
            // 
            // btnCopy
            // 
            this.btnCopy.Enabled = false;
            this.btnCopy.Location = new System.Drawing.Point(8, 48);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(142, 24);
            this.btnCopy.TabIndex = 2;
            this.btnCopy.Text = "Link";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnNormsSearch
            // 
            this.btnNormsSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnNormsSearch.Location = new System.Drawing.Point(0, 80);
            this.btnNormsSearch.Name = "btnNormsSearch";
            this.btnNormsSearch.Size = new System.Drawing.Size(222, 24);
            this.btnNormsSearch.TabIndex = 1;
            this.btnNormsSearch.Text = "Similar Task Norms";
            this.btnNormsSearch.UseVisualStyleBackColor = true;
            this.btnNormsSearch.Click += new System.EventHandler(this.tsmNormSear_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtFormula);
            this.groupBox1.Controls.Add(this.btnFormula);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 104);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(222, 100);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Evaluate Formula";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "e.g. [1]*2+[3]/4";
            // 
            // txtFormula
            // 
            this.txtFormula.Location = new System.Drawing.Point(8, 40);
            this.txtFormula.Name = "txtFormula";
            this.txtFormula.Size = new System.Drawing.Size(200, 20);
            this.txtFormula.TabIndex = 1;
            // 
            // btnFormula
            // 
            this.btnFormula.Location = new System.Drawing.Point(8, 66);
            this.btnFormula.Name = "btnFormula";
            this.btnFormula.Size = new System.Drawing.Size(100, 24);
            this.btnFormula.TabIndex = 2;
            this.btnFormula.Text = "Evaluate";
            this.btnFormula.UseVisualStyleBackColor = true;
            this.btnFormula.Click += new System.EventHandler(this.btnFormula_Click);
            // 
            // pbResource
            // 
            this.pbResource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbResource.Location = new System.Drawing.Point(0, 0);
            this.pbResource.Name = "pbResource";
            this.pbResource.Size = new System.Drawing.Size(222, 346);
            this.pbResource.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbResource.TabIndex = 0;
            this.pbResource.TabStop = false;
            this.pbResource.DoubleClick += new System.EventHandler(this.pbResource_DoubleClick);
            // 
            // cmsTreeview
            // 
            this.cmsTreeview.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEditToPrj,
            this.tsmEditToMaster,
            this.toolStripMenuItem2,
            this.tsExpand,
            this.tsmCollap,
            this.tsmRefresh,
            this.addSubSectionToolStripMenuItem,
            this.addParentSectionToolStripMenuItem,
            this.reNameToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.toolStripMenuItem1,
            this.autoCopyLinkToolStripMenuItem1,
            this.addTasksFromMapExcelToolStripMenuItem});
            this.cmsTreeview.Name = "cmsTreeview";
            this.cmsTreeview.Size = new System.Drawing.Size(220, 290);
            // 
            // tsmEditToPrj
            // 
            this.tsmEditToPrj.Name = "tsmEditToPrj";
            this.tsmEditToPrj.Size = new System.Drawing.Size(200, 22);
            this.tsmEditToPrj.Text = "Edit to Project";
            this.tsmEditToPrj.Click += new System.EventHandler(this.tsmEditToPrj_Click);
            // 
            // tsmEditToMaster
            // 
            this.tsmEditToMaster.Name = "tsmEditToMaster";
            this.tsmEditToMaster.Size = new System.Drawing.Size(200, 22);
            this.tsmEditToMaster.Text = "Edit to Master";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortBySlNoToolStripMenuItem,
            this.sortByGroupToolStripMenuItem,
            this.sortByActivityToolStripMenuItem,
            this.sortByTaskCodeToolStripMenuItem});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(200, 22);
            this.toolStripMenuItem2.Text = "Sort";
            // 
            // sortBySlNoToolStripMenuItem
            // 
            this.sortBySlNoToolStripMenuItem.Checked = true;
            this.sortBySlNoToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sortBySlNoToolStripMenuItem.Name = "sortBySlNoToolStripMenuItem";
            this.sortBySlNoToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.sortBySlNoToolStripMenuItem.Text = "Sort by Sl No";
            this.sortBySlNoToolStripMenuItem.Click += new System.EventHandler(this.sortBySlNoToolStripMenuItem_Click);
            // 
            // sortByGroupToolStripMenuItem
            // 
            this.sortByGroupToolStripMenuItem.Name = "sortByGroupToolStripMenuItem";
            this.sortByGroupToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.sortByGroupToolStripMenuItem.Text = "Sort by Group";
            this.sortByGroupToolStripMenuItem.Click += new System.EventHandler(this.sortByGroupToolStripMenuItem_Click);
            // 
            // sortByActivityToolStripMenuItem
            // 
            this.sortByActivityToolStripMenuItem.Name = "sortByActivityToolStripMenuItem";
            this.sortByActivityToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.sortByActivityToolStripMenuItem.Text = "Sort by Activity";
            this.sortByActivityToolStripMenuItem.Click += new System.EventHandler(this.sortByActivityToolStripMenuItem_Click);
            // 
            // sortByTaskCodeToolStripMenuItem
            // 
            this.sortByTaskCodeToolStripMenuItem.Name = "sortByTaskCodeToolStripMenuItem";
            this.sortByTaskCodeToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.sortByTaskCodeToolStripMenuItem.Text = "Sort by Task Code";
            this.sortByTaskCodeToolStripMenuItem.Click += new System.EventHandler(this.sortByTaskCodeToolStripMenuItem_Click);
            // 
            // tsExpand
            // 
            this.tsExpand.Name = "tsExpand";
            this.tsExpand.Size = new System.Drawing.Size(200, 22);
            this.tsExpand.Text = "Expand All";
            this.tsExpand.Click += new System.EventHandler(this.tvtsExpand_Click);
            // 
            // tsmCollap
            // 
            this.tsmCollap.Name = "tsmCollap";
            this.tsmCollap.Size = new System.Drawing.Size(200, 22);
            this.tsmCollap.Text = "Collapse All";
            this.tsmCollap.Click += new System.EventHandler(this.tvtsCollapse_Click);
            // 
            // tsmRefresh
            // 
            this.tsmRefresh.Name = "tsmRefresh";
            this.tsmRefresh.Size = new System.Drawing.Size(200, 22);
            this.tsmRefresh.Text = "Refresh";
            this.tsmRefresh.Click += new System.EventHandler(this.tvtsRefresh_Click);
            // 
            // addSubSectionToolStripMenuItem
            // 
            this.addSubSectionToolStripMenuItem.Name = "addSubSectionToolStripMenuItem";
            this.addSubSectionToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.addSubSectionToolStripMenuItem.Text = "Add Sub Section";
            this.addSubSectionToolStripMenuItem.Click += new System.EventHandler(this.addSubSectionToolStripMenuItem_Click);
            // 
            // addParentSectionToolStripMenuItem
            // 
            this.addParentSectionToolStripMenuItem.Name = "addParentSectionToolStripMenuItem";
            this.addParentSectionToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.addParentSectionToolStripMenuItem.Text = "Add Parent Section";
            this.addParentSectionToolStripMenuItem.Click += new System.EventHandler(this.addParentSectionToolStripMenuItem_Click);
            // 
            // reNameToolStripMenuItem
            // 
            this.reNameToolStripMenuItem.Name = "reNameToolStripMenuItem";
            this.reNameToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.reNameToolStripMenuItem.Text = "Rename";
            this.reNameToolStripMenuItem.Click += new System.EventHandler(this.reNameToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(200, 22);
            this.toolStripMenuItem1.Text = "Remove Task";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click_1);
            // 
            // autoCopyLinkToolStripMenuItem1
            // 
            this.autoCopyLinkToolStripMenuItem1.Name = "autoCopyLinkToolStripMenuItem1";
            this.autoCopyLinkToolStripMenuItem1.Size = new System.Drawing.Size(200, 22);
            this.autoCopyLinkToolStripMenuItem1.Text = "Auto Copy/Link";
            this.autoCopyLinkToolStripMenuItem1.Click += new System.EventHandler(this.autoCopyLinkToolStripMenuItem_Click);
            // 
            // addTasksFromMapExcelToolStripMenuItem
            // 
            this.addTasksFromMapExcelToolStripMenuItem.Name = "addTasksFromMapExcelToolStripMenuItem";
            this.addTasksFromMapExcelToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.addTasksFromMapExcelToolStripMenuItem.Text = "Add Tasks from Map Excel";
            this.addTasksFromMapExcelToolStripMenuItem.Click += new System.EventHandler(this.addTasksFromMapExcelToolStripMenuItem_Click);
            // 
            // cmsNorms
            // 
            this.cmsNorms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAddRes,
            this.tsmLink,
            this.tsmNormSear,
            this.tsmEvalu,
            this.tsmRemove});
            this.cmsNorms.Name = "cmsNorms";
            this.cmsNorms.Size = new System.Drawing.Size(200, 114);
            // 
            // tsmAddRes
            // 
            this.tsmAddRes.Name = "tsmAddRes";
            this.tsmAddRes.Size = new System.Drawing.Size(200, 22);
            this.tsmAddRes.Text = "Add Resource to Master";
            this.tsmAddRes.Click += new System.EventHandler(this.tsmAddRes_Click);
            // 
            // tsmLink
            // 
            this.tsmLink.Name = "tsmLink";
            this.tsmLink.Size = new System.Drawing.Size(200, 22);
            this.tsmLink.Text = "Link";
            this.tsmLink.Click += new System.EventHandler(this.tsmLink_Click);
            // 
            // tsmNormSear
            // 
            this.tsmNormSear.Name = "tsmNormSear";
            this.tsmNormSear.Size = new System.Drawing.Size(200, 22);
            this.tsmNormSear.Text = "Similar Task Norms";
            this.tsmNormSear.Click += new System.EventHandler(this.tsmNormSear_Click);
            // 
            // tsmEvalu
            // 
            this.tsmEvalu.Name = "tsmEvalu";
            this.tsmEvalu.Size = new System.Drawing.Size(200, 22);
            this.tsmEvalu.Text = "Evaluate";
            this.tsmEvalu.Click += new System.EventHandler(this.tsmEvalu_Click);
            // 
            // tsmRemove
            // 
            this.tsmRemove.Name = "tsmRemove";
            this.tsmRemove.Size = new System.Drawing.Size(200, 22);
            this.tsmRemove.Text = "Remove";
            // 
            // cmsNormsAsign
            // 
            this.cmsNormsAsign.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resourcesToolStripMenuItem});
            this.cmsNormsAsign.Name = "cmsNormsAsign";
            this.cmsNormsAsign.Size = new System.Drawing.Size(200, 26);
            // 
            // resourcesToolStripMenuItem
            // 
            this.resourcesToolStripMenuItem.Name = "resourcesToolStripMenuItem";
            this.resourcesToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.resourcesToolStripMenuItem.Text = "Resources...";
            this.resourcesToolStripMenuItem.Click += new System.EventHandler(this.resourcesToolStripMenuItem_Click);
            // 
            // cmbResourcesTools
            // 
            this.cmbResourcesTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm,
            this.tsmArea,
            this.tsmCutFill,
            this.tsmAuto,
            this.materialRateToolStripMenuItem,
            this.setRateToDatabaseToolStripMenuItem,
            this.marketRateAndCalcRateToolStripMenuItem,
            this.setAllLeadsZeroToolStripMenuItem,
            this.assignToCurrentTaskToolStripMenuItem});
            this.cmbResourcesTools.Name = "cmbResourcesTools";
            this.cmbResourcesTools.Size = new System.Drawing.Size(220, 202);
            this.cmbResourcesTools.Opening += new System.ComponentModel.CancelEventHandler(this.cmbResourcesTools_Opening);
            // 
            // tsm
            // 
            this.tsm.Name = "tsm";
            this.tsm.Size = new System.Drawing.Size(200, 22);
            this.tsm.Text = "Lead Calculator";
            this.tsm.Click += new System.EventHandler(this.tsm_Click);
            // 
            // tsmArea
            // 
            this.tsmArea.Name = "tsmArea";
            this.tsmArea.Size = new System.Drawing.Size(200, 22);
            this.tsmArea.Text = "Area Calculator";
            this.tsmArea.Click += new System.EventHandler(this.tsmArea_Click);
            // 
            // tsmCutFill
            // 
            this.tsmCutFill.Name = "tsmCutFill";
            this.tsmCutFill.Size = new System.Drawing.Size(200, 22);
            this.tsmCutFill.Text = "Cut/Fill Balancing";
            this.tsmCutFill.Click += new System.EventHandler(this.tsmCutFill_Click);
            // 
            // tsmAuto
            // 
            this.tsmAuto.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmOutPut,
            this.tsmCarry,
            this.tsmRent});
            this.tsmAuto.Name = "tsmAuto";
            this.tsmAuto.Size = new System.Drawing.Size(200, 22);
            this.tsmAuto.Text = "Calculators";
            // 
            // tsmOutPut
            // 
            this.tsmOutPut.Name = "tsmOutPut";
            this.tsmOutPut.Size = new System.Drawing.Size(200, 22);
            this.tsmOutPut.Text = "Output";
            this.tsmOutPut.Click += new System.EventHandler(this.tsmOutPut_Click);
            // 
            // tsmCarry
            // 
            this.tsmCarry.Name = "tsmCarry";
            this.tsmCarry.Size = new System.Drawing.Size(200, 22);
            this.tsmCarry.Text = "Carriage";
            this.tsmCarry.Click += new System.EventHandler(this.tsmCarry_Click);
            // 
            // tsmRent
            // 
            this.tsmRent.Name = "tsmRent";
            this.tsmRent.Size = new System.Drawing.Size(200, 22);
            this.tsmRent.Text = "Rent";
            this.tsmRent.Click += new System.EventHandler(this.tsmRent_Click);
            // 
            // materialRateToolStripMenuItem
            // 
            this.materialRateToolStripMenuItem.Name = "materialRateToolStripMenuItem";
            this.materialRateToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.materialRateToolStripMenuItem.Text = "Material Rate";
            this.materialRateToolStripMenuItem.Click += new System.EventHandler(this.materialRateToolStripMenuItem_Click);
            // 
            // setRateToDatabaseToolStripMenuItem
            // 
            this.setRateToDatabaseToolStripMenuItem.Name = "setRateToDatabaseToolStripMenuItem";
            this.setRateToDatabaseToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.setRateToDatabaseToolStripMenuItem.Text = "Set Rate to Database";
            this.setRateToDatabaseToolStripMenuItem.Click += new System.EventHandler(this.setRateToDatabaseToolStripMenuItem_Click);
            // 
            // marketRateAndCalcRateToolStripMenuItem
            // 
            this.marketRateAndCalcRateToolStripMenuItem.Name = "marketRateAndCalcRateToolStripMenuItem";
            this.marketRateAndCalcRateToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.marketRateAndCalcRateToolStripMenuItem.Text = "Market Rate && Calc Rate";
            this.marketRateAndCalcRateToolStripMenuItem.Click += new System.EventHandler(this.marketRateAndCalcRateToolStripMenuItem_Click);
            // 
            // setAllLeadsZeroToolStripMenuItem
            // 
            this.setAllLeadsZeroToolStripMenuItem.Name = "setAllLeadsZeroToolStripMenuItem";
            this.setAllLeadsZeroToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.setAllLeadsZeroToolStripMenuItem.Text = "Set All Leads Zero";
            this.setAllLeadsZeroToolStripMenuItem.Click += new System.EventHandler(this.setAllLeadsZeroToolStripMenuItem_Click);
            // 
            // assignToCurrentTaskToolStripMenuItem
            // 
            this.assignToCurrentTaskToolStripMenuItem.Name = "assignToCurrentTaskToolStripMenuItem";
            this.assignToCurrentTaskToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.assignToCurrentTaskToolStripMenuItem.Text = "Assign to Current Task";
            this.assignToCurrentTaskToolStripMenuItem.Click += new System.EventHandler(this.assignToCurrentTaskToolStripMenuItem_Click);
            // 
            // cmsMater
            // 
            this.cmsMater.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEdit,
            this.removeTaskToolStripMenuItem,
            this.addToMasterToolStripMenuItem,
            this.autoCopyLinkToolStripMenuItem,
            this.formViewToolStripMenuItem});
            this.cmsMater.Name = "cmsMater";
            this.cmsMater.Size = new System.Drawing.Size(180, 114);
            // 
            // tsmEdit
            // 
            this.tsmEdit.Name = "tsmEdit";
            this.tsmEdit.Size = new System.Drawing.Size(200, 22);
            this.tsmEdit.Text = "Edit";
            this.tsmEdit.Click += new System.EventHandler(this.tsmEdit_Click);
            // 
            // removeTaskToolStripMenuItem
            // 
            this.removeTaskToolStripMenuItem.Name = "removeTaskToolStripMenuItem";
            this.removeTaskToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.removeTaskToolStripMenuItem.Text = "Remove Task";
            this.removeTaskToolStripMenuItem.Click += new System.EventHandler(this.removeTaskToolStripMenuItem_Click);
            // 
            // addToMasterToolStripMenuItem
            // 
            this.addToMasterToolStripMenuItem.Name = "addToMasterToolStripMenuItem";
            this.addToMasterToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.addToMasterToolStripMenuItem.Text = "Add to Master";
            this.addToMasterToolStripMenuItem.Click += new System.EventHandler(this.addToMasterToolStripMenuItem_Click);
            // 
            // autoCopyLinkToolStripMenuItem
            // 
            this.autoCopyLinkToolStripMenuItem.Name = "autoCopyLinkToolStripMenuItem";
            this.autoCopyLinkToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.autoCopyLinkToolStripMenuItem.Text = "Auto Copy/Link";
            this.autoCopyLinkToolStripMenuItem.Click += new System.EventHandler(this.autoCopyLinkToolStripMenuItem_Click);
            // 
            // formViewToolStripMenuItem
            // 
            this.formViewToolStripMenuItem.Name = "formViewToolStripMenuItem";
            this.formViewToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.formViewToolStripMenuItem.Text = "Form View";
            this.formViewToolStripMenuItem.Click += new System.EventHandler(this.formViewToolStripMenuItem_Click);
            // 
            // CmbTaskWise
            // 
            this.CmbTaskWise.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setSimilarTaskToolStripMenuItem});
            this.CmbTaskWise.Name = "CmbTaskWise";
            this.CmbTaskWise.Size = new System.Drawing.Size(180, 26);
            // 
            // setSimilarTaskToolStripMenuItem
            // 
            this.setSimilarTaskToolStripMenuItem.Name = "setSimilarTaskToolStripMenuItem";
            this.setSimilarTaskToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.setSimilarTaskToolStripMenuItem.Text = "Set Similar Task";
            this.setSimilarTaskToolStripMenuItem.Click += new System.EventHandler(this.setSimilarTaskToolStripMenuItem_Click);
            // 
            // boqDataTableBindingSource
            // 
            this.boqDataTableBindingSource.DataSource = typeof(ProBIDplus.ProjectDataSet.BoqDataTable);
            this.boqDataTableBindingSource.CurrentChanged += new System.EventHandler(this.boqDataTableBindingSource_CurrentChanged);
            this.boqDataTableBindingSource.CurrentItemChanged += new System.EventHandler(this.boqDataTableBindingSource_CurrentItemChanged);
            this.boqDataTableBindingSource.DataSourceChanged += new System.EventHandler(this.boqDataTableBindingSource_DataSourceChanged);
            // 
            // normsBindingSource
            // 
            this.normsBindingSource.DataSourceChanged += new System.EventHandler(this.normsBindingSource_DataSourceChanged);
            this.normsBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.normsBindingSource_ListChanged);
            // 
            // bgAnalyzerLoad
            // 
            this.bgAnalyzerLoad.WorkerReportsProgress = true;
            this.bgAnalyzerLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgAnalyzerLoad_DoWork);
            this.bgAnalyzerLoad.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgAnalyzerLoad_ProgressChanged);
            this.bgAnalyzerLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgAnalyzerLoad_RunWorkerCompleted);
            // 
            // bgwReports
            // 
            this.bgwReports.WorkerReportsProgress = true;
            this.bgwReports.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwReports_DoWork);
            this.bgwReports.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwReports_ProgressChanged);
            this.bgwReports.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwReports_RunWorkerCompleted);
            // 
            // bgwCostSummery
            // 
            this.bgwCostSummery.WorkerReportsProgress = true;
            this.bgwCostSummery.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCostSummery_DoWork);
            this.bgwCostSummery.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwCostSummery_ProgressChanged);
            this.bgwCostSummery.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwCostSummery_RunWorkerCompleted);
            // 
            // bgwSave
            // 
            this.bgwSave.WorkerReportsProgress = true;
            this.bgwSave.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSave_DoWork);
            this.bgwSave.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwSave_ProgressChanged);
            this.bgwSave.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSave_RunWorkerCompleted);
            // 
            // bgwResSummy
            // 
            this.bgwResSummy.WorkerReportsProgress = true;
            this.bgwResSummy.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwResSummy_DoWork);
            this.bgwResSummy.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwResSummy_ProgressChanged);
            this.bgwResSummy.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwResSummy_RunWorkerCompleted);
            // 
            // bgwMaterialSummry
            // 
            this.bgwMaterialSummry.WorkerReportsProgress = true;
            this.bgwMaterialSummry.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwMaterialSummry_DoWork);
            this.bgwMaterialSummry.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwMaterialSummry_ProgressChanged);
            this.bgwMaterialSummry.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwMaterialSummry_RunWorkerCompleted);
            // 
            // bgwManpowerSummary
            // 
            this.bgwManpowerSummary.WorkerReportsProgress = true;
            this.bgwManpowerSummary.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwManpowerSummary_DoWork);
            this.bgwManpowerSummary.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwManpowerSummary_ProgressChanged);
            this.bgwManpowerSummary.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwManpowerSummary_RunWorkerCompleted);
            // 
            // bgwMachineySummery
            // 
            this.bgwMachineySummery.WorkerReportsProgress = true;
            this.bgwMachineySummery.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwMachineySummery_DoWork);
            this.bgwMachineySummery.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwMachineySummery_ProgressChanged);
            this.bgwMachineySummery.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwMachineySummery_RunWorkerCompleted);
            // 
            // bgwDetailRA
            // 
            this.bgwDetailRA.WorkerReportsProgress = true;
            this.bgwDetailRA.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwDetailRA_DoWork);
            this.bgwDetailRA.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwDetailRA_ProgressChanged);
            this.bgwDetailRA.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwDetailRA_RunWorkerCompleted);
            // 
            // bgwRiskAnalsis
            // 
            this.bgwRiskAnalsis.WorkerReportsProgress = true;
            this.bgwRiskAnalsis.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwRiskAnalsis_DoWork);
            this.bgwRiskAnalsis.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwRiskAnalsis_ProgressChanged);
            this.bgwRiskAnalsis.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwRiskAnalsis_RunWorkerCompleted);
            // 
            // bgwPNM
            // 
            this.bgwPNM.WorkerReportsProgress = true;
            this.bgwPNM.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwPNM_DoWork);
            this.bgwPNM.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwPNM_ProgressChanged);
            this.bgwPNM.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwPNM_RunWorkerCompleted);
            // 
            // ofdMSP
            // 
            this.ofdMSP.Filter = "MS Project files (*.mpp)|*.mpp";
            // 
            // Analyzer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.splitContainer1);
            this.Name = "Analyzer";
            this.Text = "Analyzer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Analyzer_FormClosing);
            this.Load += new System.EventHandler(this.Analyzer_Load);
            this.CmbTaskWise.ResumeLayout(false);
            this.cmsMater.ResumeLayout(false);
            this.cmbResourcesTools.ResumeLayout(false);
            this.cmsNormsAsign.ResumeLayout(false);
            this.cmsNorms.ResumeLayout(false);
            this.cmsTreeview.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbCopyNorms.ResumeLayout(false);
            this.gbCopyNorms.PerformLayout();
            this.tbProject.ResumeLayout(false);
            this.tbCurrent.ResumeLayout(false);
            this.tbforNorms.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.tblBoq1.ResumeLayout(false);
            this.tblBoq1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.grbBOQ.ResumeLayout(false);
            this.pnlFormView.ResumeLayout(false);
            this.pnlGridView.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer5.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer6.ResumeLayout(false);
            this.splitContainer6.Panel2.ResumeLayout(false);
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer4.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvCurProjResources)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurTaskResources)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resourcesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurProjectResources)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrjResources)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurTaskResources)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgActualNorms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.normsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgNorms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.boqDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
