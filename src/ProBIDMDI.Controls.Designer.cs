namespace ProBIDplus {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    
    public partial class ProBIDMDI : Form {
        
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProBIDMDI));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editUnitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addTaskToMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.boqTasksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.treeViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normsAssignmentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.standardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.navigatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.projectsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.OH_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLockToolBars = new System.Windows.Forms.ToolStripMenuItem();
            this.resourceTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linkToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchSimilarTaskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.evalateFormulaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resourceImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leftPanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.previousToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lastToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortBySlNoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortByGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortByActivityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortByTaskCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addRemoveTaskBoqToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsMenu1 = new System.Windows.Forms.ToolStripMenuItem();
            this.calculatorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.leadCalculatorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.unitConverterToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.steelTableToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.areaCalculatorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.eWBalancingToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.outputCalculatorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.carriageCalculatorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.rentCalculatorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.searchSimilarTaskBOQToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadDataToPMSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoLinkTasksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.projectInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.budgetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToMSProjectNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.synchroniseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fromMSProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toMSProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitMSPTasksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllLinksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.costSummaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resourcesSummaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.materialSummaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manpowerSummaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.machinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.machineryMobilizationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detailRAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.riskAnalysisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.methodologyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tenderPriceRecommendationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.budgetIndirectCostToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.budgetDirectCostToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resourcesBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taskBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.analyzeWithExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.costSummaryToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.machinerySummaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resourcesSummaryToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.detailRAToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cashFlowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.plantMachineryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.billToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.machineryGraphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.materialGraphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.summaryGraphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.startUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.administrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activityToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.resourcesToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.newUserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadOldDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveMasterResourceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.convertDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.masterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resourcesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.projectResourcesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addCurrentProjectToMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applicationSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setCurrentsRatesSetToDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getMyMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.standardsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.indexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.licenceAgrementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tutorialsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feeBackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateNowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lanSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inVisibleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rAQuantityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normsQuantityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.marketRateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linkAssignmentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newBOQToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsFile = new System.Windows.Forms.ToolStrip();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tsRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.bgDataLoad = new System.ComponentModel.BackgroundWorker();
            this.tsProjects = new System.Windows.Forms.ToolStrip();
            this.tsbProjInfo = new System.Windows.Forms.ToolStripButton();
            this.tsbOptions = new System.Windows.Forms.ToolStripButton();
            this.tsbBudget = new System.Windows.Forms.ToolStripButton();
            this.tsbExportToMSP = new System.Windows.Forms.ToolStripButton();
            this.tsbSynFromMSP = new System.Windows.Forms.ToolStripButton();
            this.tsbSynToMSP = new System.Windows.Forms.ToolStripButton();
            this.tsbSplitTasks = new System.Windows.Forms.ToolStripButton();
            this.tsbClearLinks = new System.Windows.Forms.ToolStripButton();
            this.tspProBID = new System.Windows.Forms.ToolStripPanel();
            this.tsReports = new System.Windows.Forms.ToolStrip();
            this.tsbCostSummary = new System.Windows.Forms.ToolStripButton();
            this.tsbResSummary = new System.Windows.Forms.ToolStripButton();
            this.tsbMaterialSummary = new System.Windows.Forms.ToolStripButton();
            this.tsbManpowerSummary = new System.Windows.Forms.ToolStripButton();
            this.tsbMachinerySummary = new System.Windows.Forms.ToolStripButton();
            this.tsbMachineryMobilization = new System.Windows.Forms.ToolStripButton();
            this.tsbDetailRA = new System.Windows.Forms.ToolStripButton();
            this.tsbRiskAnalysis = new System.Windows.Forms.ToolStripButton();
            this.tsbMethodology = new System.Windows.Forms.ToolStripButton();
            this.tsbPriceSuggestion = new System.Windows.Forms.ToolStripButton();
            this.tsbIndirectBudget = new System.Windows.Forms.ToolStripButton();
            this.tsvCashFlow = new System.Windows.Forms.ToolStripButton();
            this.bnProBIDNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem1 = new System.Windows.Forms.ToolStripLabel();
            this.bnMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.bnMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bnCurPosition = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bnMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bnMoveLast = new System.Windows.Forms.ToolStripButton();
            this.tsNavigator = new System.Windows.Forms.ToolStrip();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbFormView = new System.Windows.Forms.ToolStripButton();
            this.tsbGridView = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bgwExporttoMSP = new System.ComponentModel.BackgroundWorker();
            this.bgwSynMSP = new System.ComponentModel.BackgroundWorker();
            this.bgwClearLinks = new System.ComponentModel.BackgroundWorker();
            this.bgwOpen = new System.ComponentModel.BackgroundWorker();
            this.tmServerCk = new System.Windows.Forms.Timer(this.components);
            this.bgwXLCostSummery = new System.ComponentModel.BackgroundWorker();
            this.bgwMachinerySummery = new System.ComponentModel.BackgroundWorker();
            this.bwgXLResourcesSummery = new System.ComponentModel.BackgroundWorker();
            this.dgwXLDetailRA = new System.ComponentModel.BackgroundWorker();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.pnlProgress = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip.SuspendLayout();
            this.tsFile.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.tsProjects.SuspendLayout();
            this.tspProBID.SuspendLayout();
            this.tsReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bnProBIDNavigator)).BeginInit();
            this.bnProBIDNavigator.SuspendLayout();
            this.tsNavigator.SuspendLayout();
            this.pnlProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.toolStripMenuItem8,
            this.viewMenu,
            this.toolsMenu,
            this.windowsMenu1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.administrationToolStripMenuItem,
            this.helpMenu,
            this.lanSettingsToolStripMenuItem,
            this.inVisibleToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1021, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem6,
            this.openToolStripMenuItem,
            this.toolStripSeparator3,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripMenuItem7,
            this.toolStripSeparator4,
            this.toolStripSeparator5,
            this.exitToolStripMenuItem,
            this.xMLToolStripMenuItem});
            this.fileMenu.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(37, 20);
            this.fileMenu.Text = "&File";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Image = global::ProBIDplus.Properties.Resources.NewDocumentHS;
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.toolStripMenuItem6.Size = new System.Drawing.Size(146, 22);
            this.toolStripMenuItem6.Text = "&New";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.ShowNewForm);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
            this.openToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.OpenFile);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(143, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.saveAsToolStripMenuItem.Text = "Save &As";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.SaveAsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Alt)));
            this.toolStripMenuItem7.Size = new System.Drawing.Size(146, 22);
            this.toolStripMenuItem7.Text = "&Close ";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(143, 6);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(143, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.exitToolStripMenuItem.Text = "&Quit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolsStripMenuItem_Click);
            // 
            // xMLToolStripMenuItem
            // 
            this.xMLToolStripMenuItem.Name = "xMLToolStripMenuItem";
            this.xMLToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.xMLToolStripMenuItem.Text = "OMS File";
            this.xMLToolStripMenuItem.Click += new System.EventHandler(this.xMLToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.editGroupToolStripMenuItem,
            this.editUnitToolStripMenuItem,
            this.reToolStripMenuItem,
            this.addTaskToMasterToolStripMenuItem});
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(39, 20);
            this.toolStripMenuItem8.Text = "&Edit";
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Alt)));
            this.addToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.addToolStripMenuItem.Text = "Add/Remove  Task";
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addRemoveTaskBoqToolStripMenuItem_Click);
            // 
            // editGroupToolStripMenuItem
            // 
            this.editGroupToolStripMenuItem.Name = "editGroupToolStripMenuItem";
            this.editGroupToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.editGroupToolStripMenuItem.Text = "Edit Group";
            this.editGroupToolStripMenuItem.Click += new System.EventHandler(this.addRemoveTaskBoqToolStripMenuItem_Click);
            // 
            // editUnitToolStripMenuItem
            // 
            this.editUnitToolStripMenuItem.Name = "editUnitToolStripMenuItem";
            this.editUnitToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.editUnitToolStripMenuItem.Text = "Edit Unit";
            this.editUnitToolStripMenuItem.Click += new System.EventHandler(this.addRemoveTaskBoqToolStripMenuItem_Click);
            // 
            // reToolStripMenuItem
            // 
            this.reToolStripMenuItem.Name = "reToolStripMenuItem";
            this.reToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.reToolStripMenuItem.Text = "Remove Task";
            this.reToolStripMenuItem.Click += new System.EventHandler(this.reToolStripMenuItem_Click);
            // 
            // addTaskToMasterToolStripMenuItem
            // 
            this.addTaskToMasterToolStripMenuItem.Name = "addTaskToMasterToolStripMenuItem";
            this.addTaskToMasterToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.addTaskToMasterToolStripMenuItem.Text = "Add Task to Master";
            this.addTaskToMasterToolStripMenuItem.Click += new System.EventHandler(this.addTaskToMasterToolStripMenuItem_Click);
            // 
            // viewMenu
            // 
            this.viewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.boqTasksToolStripMenuItem,
            this.toolStripMenuItem5,
            this.treeViewToolStripMenuItem,
            this.normsAssignmentsToolStripMenuItem,
            this.toolBarToolStripMenuItem,
            this.toolStripMenuItem1,
            this.OH_MenuItem,
            this.tsmiLockToolBars,
            this.resourceTableToolStripMenuItem,
            this.linkToToolStripMenuItem,
            this.searchSimilarTaskToolStripMenuItem,
            this.evalateFormulaToolStripMenuItem,
            this.resourceImageToolStripMenuItem,
            this.leftPanToolStripMenuItem});
            this.viewMenu.Name = "viewMenu";
            this.viewMenu.Size = new System.Drawing.Size(44, 20);
            this.viewMenu.Text = "&View";
            // 
            // boqTasksToolStripMenuItem
            // 
            this.boqTasksToolStripMenuItem.Name = "boqTasksToolStripMenuItem";
            this.boqTasksToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.boqTasksToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.boqTasksToolStripMenuItem.Text = "&Tree View";
            this.boqTasksToolStripMenuItem.Click += new System.EventHandler(this.treeViewToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Enabled = false;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(202, 22);
            this.toolStripMenuItem5.Text = "Grid View";
            this.toolStripMenuItem5.Visible = false;
            this.toolStripMenuItem5.Click += new System.EventHandler(this.gridViewToolStripMenuItem_Click);
            // 
            // treeViewToolStripMenuItem
            // 
            this.treeViewToolStripMenuItem.Name = "treeViewToolStripMenuItem";
            this.treeViewToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.treeViewToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.treeViewToolStripMenuItem.Text = "Ta&sks";
            this.treeViewToolStripMenuItem.Click += new System.EventHandler(this.boqTasksToolStripMenuItem_Click);
            // 
            // normsAssignmentsToolStripMenuItem
            // 
            this.normsAssignmentsToolStripMenuItem.Name = "normsAssignmentsToolStripMenuItem";
            this.normsAssignmentsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.normsAssignmentsToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.normsAssignmentsToolStripMenuItem.Text = "&Assignment Table";
            this.normsAssignmentsToolStripMenuItem.Click += new System.EventHandler(this.normsQuantityToolStripMenuItem_Click);
            // 
            // toolBarToolStripMenuItem
            // 
            this.toolBarToolStripMenuItem.CheckOnClick = true;
            this.toolBarToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.standardToolStripMenuItem,
            this.navigatorToolStripMenuItem,
            this.reportsToolStripMenuItem,
            this.projectsToolStripMenuItem});
            this.toolBarToolStripMenuItem.Enabled = false;
            this.toolBarToolStripMenuItem.Name = "toolBarToolStripMenuItem";
            this.toolBarToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.toolBarToolStripMenuItem.Text = "&Tool Bars ...";
            this.toolBarToolStripMenuItem.Visible = false;
            this.toolBarToolStripMenuItem.Click += new System.EventHandler(this.ToolBarToolStripMenuItem_Click);
            // 
            // standardToolStripMenuItem
            // 
            this.standardToolStripMenuItem.Checked = true;
            this.standardToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.standardToolStripMenuItem.Name = "standardToolStripMenuItem";
            this.standardToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.standardToolStripMenuItem.Text = "Standard";
            this.standardToolStripMenuItem.Click += new System.EventHandler(this.standardToolStripMenuItem_Click);
            // 
            // navigatorToolStripMenuItem
            // 
            this.navigatorToolStripMenuItem.Checked = true;
            this.navigatorToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.navigatorToolStripMenuItem.Name = "navigatorToolStripMenuItem";
            this.navigatorToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.navigatorToolStripMenuItem.Text = "Navigator";
            this.navigatorToolStripMenuItem.Click += new System.EventHandler(this.navigatorToolStripMenuItem_Click);
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.Checked = true;
            this.reportsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.reportsToolStripMenuItem.Text = "Reports";
            this.reportsToolStripMenuItem.Click += new System.EventHandler(this.tsmiReports_Click);
            // 
            // projectsToolStripMenuItem
            // 
            this.projectsToolStripMenuItem.Checked = true;
            this.projectsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.projectsToolStripMenuItem.Enabled = false;
            this.projectsToolStripMenuItem.Name = "projectsToolStripMenuItem";
            this.projectsToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.projectsToolStripMenuItem.Text = "Projects";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.toolStripMenuItem1.Size = new System.Drawing.Size(202, 22);
            this.toolStripMenuItem1.Text = "&Resource Table";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // OH_MenuItem
            // 
            this.OH_MenuItem.Checked = true;
            this.OH_MenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.OH_MenuItem.Name = "OH_MenuItem";
            this.OH_MenuItem.Size = new System.Drawing.Size(202, 22);
            this.OH_MenuItem.Text = "Overheads panel";
            this.OH_MenuItem.Click += new System.EventHandler(this.overHeadsToolStripMenuItem_Click);
            // 
            // tsmiLockToolBars
            // 
            this.tsmiLockToolBars.Checked = true;
            this.tsmiLockToolBars.CheckOnClick = true;
            this.tsmiLockToolBars.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiLockToolBars.Enabled = false;
            this.tsmiLockToolBars.Image = global::ProBIDplus.Properties.Resources.ProtectFormHS;
            this.tsmiLockToolBars.Name = "tsmiLockToolBars";
            this.tsmiLockToolBars.Size = new System.Drawing.Size(202, 22);
            this.tsmiLockToolBars.Text = "Lock Toolbars";
            this.tsmiLockToolBars.Visible = false;
            this.tsmiLockToolBars.Click += new System.EventHandler(this.tsmiLockToolBars_CheckedChanged);
            // 
            // resourceTableToolStripMenuItem
            // 
            this.resourceTableToolStripMenuItem.Checked = true;
            this.resourceTableToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.resourceTableToolStripMenuItem.Name = "resourceTableToolStripMenuItem";
            this.resourceTableToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.resourceTableToolStripMenuItem.Text = "Resource Table View";
            this.resourceTableToolStripMenuItem.Click += new System.EventHandler(this.resourceTableToolStripMenuItem_Click);
            // 
            // linkToToolStripMenuItem
            // 
            this.linkToToolStripMenuItem.Checked = true;
            this.linkToToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.linkToToolStripMenuItem.Name = "linkToToolStripMenuItem";
            this.linkToToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.linkToToolStripMenuItem.Text = "Link To Tool";
            this.linkToToolStripMenuItem.Click += new System.EventHandler(this.linkToToolStripMenuItem_Click);
            // 
            // searchSimilarTaskToolStripMenuItem
            // 
            this.searchSimilarTaskToolStripMenuItem.Checked = true;
            this.searchSimilarTaskToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.searchSimilarTaskToolStripMenuItem.Name = "searchSimilarTaskToolStripMenuItem";
            this.searchSimilarTaskToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.searchSimilarTaskToolStripMenuItem.Text = "Search Similar Task Tool";
            this.searchSimilarTaskToolStripMenuItem.Click += new System.EventHandler(this.searchSimilarTaskToolStripMenuItem_Click);
            // 
            // evalateFormulaToolStripMenuItem
            // 
            this.evalateFormulaToolStripMenuItem.Checked = true;
            this.evalateFormulaToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.evalateFormulaToolStripMenuItem.Name = "evalateFormulaToolStripMenuItem";
            this.evalateFormulaToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.evalateFormulaToolStripMenuItem.Text = "Evaluate Formula Tool";
            this.evalateFormulaToolStripMenuItem.Click += new System.EventHandler(this.evalateFormulaToolStripMenuItem_Click);
            // 
            // resourceImageToolStripMenuItem
            // 
            this.resourceImageToolStripMenuItem.Checked = true;
            this.resourceImageToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.resourceImageToolStripMenuItem.Name = "resourceImageToolStripMenuItem";
            this.resourceImageToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.resourceImageToolStripMenuItem.Text = "Resource Image";
            this.resourceImageToolStripMenuItem.Click += new System.EventHandler(this.resourceImageToolStripMenuItem_Click);
            // 
            // leftPanToolStripMenuItem
            // 
            this.leftPanToolStripMenuItem.Checked = true;
            this.leftPanToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.leftPanToolStripMenuItem.Name = "leftPanToolStripMenuItem";
            this.leftPanToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.leftPanToolStripMenuItem.Text = "Right Panel Tools Box";
            this.leftPanToolStripMenuItem.Click += new System.EventHandler(this.leftPanToolStripMenuItem_Click);
            // 
            // toolsMenu
            // 
            this.toolsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem,
            this.previousToolStripMenuItem,
            this.nextToolStripMenuItem,
            this.lastToolStripMenuItem,
            this.refreshToolStripMenuItem,
            this.searchToolStripMenuItem1,
            this.deleteToolStripMenuItem,
            this.addRemoveTaskBoqToolStripMenuItem,
            this.gridViewToolStripMenuItem,
            this.refreshToolStripMenuItem1});
            this.toolsMenu.Name = "toolsMenu";
            this.toolsMenu.Size = new System.Drawing.Size(61, 20);
            this.toolsMenu.Text = "Re&cords";
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.DataContainer_MoveFirstHS;
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.optionsToolStripMenuItem.Text = "&First";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.bnMoveFirst_Click);
            // 
            // previousToolStripMenuItem
            // 
            this.previousToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.DataContainer_MovePreviousHS;
            this.previousToolStripMenuItem.Name = "previousToolStripMenuItem";
            this.previousToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.previousToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.previousToolStripMenuItem.Text = "Pre&vious";
            this.previousToolStripMenuItem.Click += new System.EventHandler(this.bnMovePrevious_Click);
            // 
            // nextToolStripMenuItem
            // 
            this.nextToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.DataContainer_MoveNextHS;
            this.nextToolStripMenuItem.Name = "nextToolStripMenuItem";
            this.nextToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.nextToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.nextToolStripMenuItem.Text = "Ne&xt";
            this.nextToolStripMenuItem.Click += new System.EventHandler(this.bnMoveNext_Click);
            // 
            // lastToolStripMenuItem
            // 
            this.lastToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.DataContainer_MoveLastHS;
            this.lastToolStripMenuItem.Name = "lastToolStripMenuItem";
            this.lastToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.lastToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.lastToolStripMenuItem.Text = "La&st";
            this.lastToolStripMenuItem.Click += new System.EventHandler(this.bnMoveLast_Click);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortBySlNoToolStripMenuItem,
            this.sortByGroupToolStripMenuItem,
            this.sortByActivityToolStripMenuItem,
            this.sortByTaskCodeToolStripMenuItem});
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.refreshToolStripMenuItem.Text = "&Sort";
            // 
            // sortBySlNoToolStripMenuItem
            // 
            this.sortBySlNoToolStripMenuItem.Checked = true;
            this.sortBySlNoToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sortBySlNoToolStripMenuItem.Name = "sortBySlNoToolStripMenuItem";
            this.sortBySlNoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Alt)));
            this.sortBySlNoToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.sortBySlNoToolStripMenuItem.Text = "Sort By Sl No";
            this.sortBySlNoToolStripMenuItem.Click += new System.EventHandler(this.sortBySlNoToolStripMenuItem_Click);
            // 
            // sortByGroupToolStripMenuItem
            // 
            this.sortByGroupToolStripMenuItem.Name = "sortByGroupToolStripMenuItem";
            this.sortByGroupToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Shift)));
            this.sortByGroupToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.sortByGroupToolStripMenuItem.Text = "Sort By Group";
            this.sortByGroupToolStripMenuItem.Click += new System.EventHandler(this.sortByGroupToolStripMenuItem_Click);
            // 
            // sortByActivityToolStripMenuItem
            // 
            this.sortByActivityToolStripMenuItem.Name = "sortByActivityToolStripMenuItem";
            this.sortByActivityToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Control)));
            this.sortByActivityToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.sortByActivityToolStripMenuItem.Text = "Sort By Activity";
            this.sortByActivityToolStripMenuItem.Click += new System.EventHandler(this.sortByActivityToolStripMenuItem_Click);
            // 
            // sortByTaskCodeToolStripMenuItem
            // 
            this.sortByTaskCodeToolStripMenuItem.Name = "sortByTaskCodeToolStripMenuItem";
            this.sortByTaskCodeToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.sortByTaskCodeToolStripMenuItem.Text = "Sort By Task Code";
            this.sortByTaskCodeToolStripMenuItem.Click += new System.EventHandler(this.sortByTaskCodeToolStripMenuItem_Click);
            // 
            // searchToolStripMenuItem1
            // 
            this.searchToolStripMenuItem1.Enabled = false;
            this.searchToolStripMenuItem1.Image = global::ProBIDplus.Properties.Resources.ZoomHS;
            this.searchToolStripMenuItem1.Name = "searchToolStripMenuItem1";
            this.searchToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.searchToolStripMenuItem1.Size = new System.Drawing.Size(208, 22);
            this.searchToolStripMenuItem1.Text = "Searc&h";
            this.searchToolStripMenuItem1.Visible = false;
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Enabled = false;
            this.deleteToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.DeleteHS;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.deleteToolStripMenuItem.Text = "&Delete";
            this.deleteToolStripMenuItem.Visible = false;
            // 
            // addRemoveTaskBoqToolStripMenuItem
            // 
            this.addRemoveTaskBoqToolStripMenuItem.Enabled = false;
            this.addRemoveTaskBoqToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.AddRemove;
            this.addRemoveTaskBoqToolStripMenuItem.Name = "addRemoveTaskBoqToolStripMenuItem";
            this.addRemoveTaskBoqToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Alt)));
            this.addRemoveTaskBoqToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.addRemoveTaskBoqToolStripMenuItem.Text = "Add/Remove Task";
            this.addRemoveTaskBoqToolStripMenuItem.Visible = false;
            this.addRemoveTaskBoqToolStripMenuItem.Click += new System.EventHandler(this.addRemoveTaskBoqToolStripMenuItem_Click);
            // 
            // gridViewToolStripMenuItem
            // 
            this.gridViewToolStripMenuItem.Enabled = false;
            this.gridViewToolStripMenuItem.Name = "gridViewToolStripMenuItem";
            this.gridViewToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.gridViewToolStripMenuItem.Text = "Grid View";
            this.gridViewToolStripMenuItem.Visible = false;
            this.gridViewToolStripMenuItem.Click += new System.EventHandler(this.gridViewToolStripMenuItem_Click);
            // 
            // refreshToolStripMenuItem1
            // 
            this.refreshToolStripMenuItem1.Image = global::ProBIDplus.Properties.Resources.RefreshDocViewHS;
            this.refreshToolStripMenuItem1.Name = "refreshToolStripMenuItem1";
            this.refreshToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.refreshToolStripMenuItem1.Size = new System.Drawing.Size(208, 22);
            this.refreshToolStripMenuItem1.Text = "Refresh";
            this.refreshToolStripMenuItem1.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // windowsMenu1
            // 
            this.windowsMenu1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.calculatorToolStripMenuItem1,
            this.leadCalculatorToolStripMenuItem1,
            this.unitConverterToolStripMenuItem2,
            this.steelTableToolStripMenuItem1,
            this.areaCalculatorToolStripMenuItem1,
            this.eWBalancingToolStripMenuItem1,
            this.outputCalculatorToolStripMenuItem1,
            this.carriageCalculatorToolStripMenuItem1,
            this.rentCalculatorToolStripMenuItem1,
            this.searchSimilarTaskBOQToolStripMenuItem,
            this.uploadDataToPMSToolStripMenuItem,
            this.testToolStripMenuItem,
            this.autoLinkTasksToolStripMenuItem,
            this.testToolStripMenuItem1});
            this.windowsMenu1.Name = "windowsMenu1";
            this.windowsMenu1.Size = new System.Drawing.Size(48, 20);
            this.windowsMenu1.Text = "T&ools";
            // 
            // calculatorToolStripMenuItem1
            // 
            this.calculatorToolStripMenuItem1.Image = global::ProBIDplus.Properties.Resources.Calculator;
            this.calculatorToolStripMenuItem1.Name = "calculatorToolStripMenuItem1";
            this.calculatorToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.calculatorToolStripMenuItem1.Size = new System.Drawing.Size(271, 22);
            this.calculatorToolStripMenuItem1.Text = "Calculator ";
            this.calculatorToolStripMenuItem1.Click += new System.EventHandler(this.calculatorToolStripMenuItem_Click);
            // 
            // leadCalculatorToolStripMenuItem1
            // 
            this.leadCalculatorToolStripMenuItem1.Image = global::ProBIDplus.Properties.Resources.RadialChartHS;
            this.leadCalculatorToolStripMenuItem1.Name = "leadCalculatorToolStripMenuItem1";
            this.leadCalculatorToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.leadCalculatorToolStripMenuItem1.Size = new System.Drawing.Size(271, 22);
            this.leadCalculatorToolStripMenuItem1.Text = "&Lead Calculator";
            this.leadCalculatorToolStripMenuItem1.Click += new System.EventHandler(this.leadCalculatorToolStripMenuItem_Click);
            // 
            // unitConverterToolStripMenuItem2
            // 
            this.unitConverterToolStripMenuItem2.Image = global::ProBIDplus.Properties.Resources.UnitsConverter;
            this.unitConverterToolStripMenuItem2.Name = "unitConverterToolStripMenuItem2";
            this.unitConverterToolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.unitConverterToolStripMenuItem2.Size = new System.Drawing.Size(271, 22);
            this.unitConverterToolStripMenuItem2.Text = "&Unit Converter";
            this.unitConverterToolStripMenuItem2.Click += new System.EventHandler(this.unitConverterToolStripMenuItem_Click);
            // 
            // steelTableToolStripMenuItem1
            // 
            this.steelTableToolStripMenuItem1.Image = global::ProBIDplus.Properties.Resources.steel;
            this.steelTableToolStripMenuItem1.Name = "steelTableToolStripMenuItem1";
            this.steelTableToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.steelTableToolStripMenuItem1.Size = new System.Drawing.Size(271, 22);
            this.steelTableToolStripMenuItem1.Text = "&Steel Table ";
            this.steelTableToolStripMenuItem1.Click += new System.EventHandler(this.steelTableToolStripMenuItem_Click);
            // 
            // areaCalculatorToolStripMenuItem1
            // 
            this.areaCalculatorToolStripMenuItem1.Image = global::ProBIDplus.Properties.Resources.Area;
            this.areaCalculatorToolStripMenuItem1.Name = "areaCalculatorToolStripMenuItem1";
            this.areaCalculatorToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.areaCalculatorToolStripMenuItem1.Size = new System.Drawing.Size(271, 22);
            this.areaCalculatorToolStripMenuItem1.Text = "&Area Calculator";
            this.areaCalculatorToolStripMenuItem1.Click += new System.EventHandler(this.areaCalculatorToolStripMenuItem_Click);
            // 
            // eWBalancingToolStripMenuItem1
            // 
            this.eWBalancingToolStripMenuItem1.Image = global::ProBIDplus.Properties.Resources.EW;
            this.eWBalancingToolStripMenuItem1.Name = "eWBalancingToolStripMenuItem1";
            this.eWBalancingToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.eWBalancingToolStripMenuItem1.Size = new System.Drawing.Size(271, 22);
            this.eWBalancingToolStripMenuItem1.Text = "CUT - FILL Volum&e Balancing ";
            this.eWBalancingToolStripMenuItem1.Click += new System.EventHandler(this.eWBalancingToolStripMenuItem_Click);
            // 
            // outputCalculatorToolStripMenuItem1
            // 
            this.outputCalculatorToolStripMenuItem1.Image = global::ProBIDplus.Properties.Resources.OutPUt;
            this.outputCalculatorToolStripMenuItem1.Name = "outputCalculatorToolStripMenuItem1";
            this.outputCalculatorToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.outputCalculatorToolStripMenuItem1.Size = new System.Drawing.Size(271, 22);
            this.outputCalculatorToolStripMenuItem1.Text = "&Output Calculator";
            this.outputCalculatorToolStripMenuItem1.Click += new System.EventHandler(this.outputCalculatorToolStripMenuItem_Click);
            // 
            // carriageCalculatorToolStripMenuItem1
            // 
            this.carriageCalculatorToolStripMenuItem1.Image = global::ProBIDplus.Properties.Resources.Carriage;
            this.carriageCalculatorToolStripMenuItem1.Name = "carriageCalculatorToolStripMenuItem1";
            this.carriageCalculatorToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.carriageCalculatorToolStripMenuItem1.Size = new System.Drawing.Size(271, 22);
            this.carriageCalculatorToolStripMenuItem1.Text = "&Carriage Calculator";
            this.carriageCalculatorToolStripMenuItem1.Click += new System.EventHandler(this.carriageCalculatorToolStripMenuItem_Click);
            // 
            // rentCalculatorToolStripMenuItem1
            // 
            this.rentCalculatorToolStripMenuItem1.Image = global::ProBIDplus.Properties.Resources.Rent;
            this.rentCalculatorToolStripMenuItem1.Name = "rentCalculatorToolStripMenuItem1";
            this.rentCalculatorToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.rentCalculatorToolStripMenuItem1.Size = new System.Drawing.Size(271, 22);
            this.rentCalculatorToolStripMenuItem1.Text = "&Rent Calculator";
            this.rentCalculatorToolStripMenuItem1.Click += new System.EventHandler(this.rentCalculatorToolStripMenuItem_Click);
            // 
            // searchSimilarTaskBOQToolStripMenuItem
            // 
            this.searchSimilarTaskBOQToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.Search;
            this.searchSimilarTaskBOQToolStripMenuItem.Name = "searchSimilarTaskBOQToolStripMenuItem";
            this.searchSimilarTaskBOQToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F11 | System.Windows.Forms.Keys.Alt)));
            this.searchSimilarTaskBOQToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.searchSimilarTaskBOQToolStripMenuItem.Text = "Search Similar &Task";
            this.searchSimilarTaskBOQToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // uploadDataToPMSToolStripMenuItem
            // 
            this.uploadDataToPMSToolStripMenuItem.Enabled = false;
            this.uploadDataToPMSToolStripMenuItem.Name = "uploadDataToPMSToolStripMenuItem";
            this.uploadDataToPMSToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.uploadDataToPMSToolStripMenuItem.Text = "Upload data to PMS";
            this.uploadDataToPMSToolStripMenuItem.Visible = false;
            this.uploadDataToPMSToolStripMenuItem.Click += new System.EventHandler(this.uploadDataToPMSToolStripMenuItem_Click);
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.testToolStripMenuItem.Text = "Set Resource from Exists Project";
            this.testToolStripMenuItem.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // 
            // autoLinkTasksToolStripMenuItem
            // 
            this.autoLinkTasksToolStripMenuItem.Name = "autoLinkTasksToolStripMenuItem";
            this.autoLinkTasksToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.autoLinkTasksToolStripMenuItem.Text = "Set Norms from Existing Project";
            this.autoLinkTasksToolStripMenuItem.Click += new System.EventHandler(this.autoLinkTasksToolStripMenuItem_Click);
            // 
            // testToolStripMenuItem1
            // 
            this.testToolStripMenuItem1.Enabled = false;
            this.testToolStripMenuItem1.Name = "testToolStripMenuItem1";
            this.testToolStripMenuItem1.Size = new System.Drawing.Size(271, 22);
            this.testToolStripMenuItem1.Text = "Test";
            this.testToolStripMenuItem1.Visible = false;
            this.testToolStripMenuItem1.Click += new System.EventHandler(this.testToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.projectInfoToolStripMenuItem,
            this.optionsToolStripMenuItem1,
            this.budgetToolStripMenuItem,
            this.exportToMSProjectNewToolStripMenuItem,
            this.synchroniseToolStripMenuItem,
            this.splitMSPTasksToolStripMenuItem,
            this.clearAllLinksToolStripMenuItem});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(56, 20);
            this.toolStripMenuItem2.Text = "Pro&ject";
            // 
            // projectInfoToolStripMenuItem
            // 
            this.projectInfoToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.ProBid;
            this.projectInfoToolStripMenuItem.Name = "projectInfoToolStripMenuItem";
            this.projectInfoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.projectInfoToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.projectInfoToolStripMenuItem.Text = "Project &Info";
            this.projectInfoToolStripMenuItem.Click += new System.EventHandler(this.tsbProjInfo_Click);
            // 
            // optionsToolStripMenuItem1
            // 
            this.optionsToolStripMenuItem1.Image = global::ProBIDplus.Properties.Resources.propertiesORoptions;
            this.optionsToolStripMenuItem1.Name = "optionsToolStripMenuItem1";
            this.optionsToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.optionsToolStripMenuItem1.Size = new System.Drawing.Size(247, 22);
            this.optionsToolStripMenuItem1.Text = "&Options ...";
            this.optionsToolStripMenuItem1.Click += new System.EventHandler(this.optionsToolStripMenuItem1_Click);
            // 
            // budgetToolStripMenuItem
            // 
            this.budgetToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.coins;
            this.budgetToolStripMenuItem.Name = "budgetToolStripMenuItem";
            this.budgetToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.budgetToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.budgetToolStripMenuItem.Text = "Indirect &Budget";
            this.budgetToolStripMenuItem.Click += new System.EventHandler(this.tsbBudget_Click);
            // 
            // exportToMSProjectNewToolStripMenuItem
            // 
            this.exportToMSProjectNewToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.MSP;
            this.exportToMSProjectNewToolStripMenuItem.Name = "exportToMSProjectNewToolStripMenuItem";
            this.exportToMSProjectNewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.exportToMSProjectNewToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.exportToMSProjectNewToolStripMenuItem.Text = "&Export To MS Project New";
            this.exportToMSProjectNewToolStripMenuItem.Click += new System.EventHandler(this.tsbExportToMSP_Click);
            // 
            // synchroniseToolStripMenuItem
            // 
            this.synchroniseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fromMSProjectToolStripMenuItem,
            this.toMSProjectToolStripMenuItem});
            this.synchroniseToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.SychronizeListHS;
            this.synchroniseToolStripMenuItem.Name = "synchroniseToolStripMenuItem";
            this.synchroniseToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.synchroniseToolStripMenuItem.Text = "&Synchronise";
            // 
            // fromMSProjectToolStripMenuItem
            // 
            this.fromMSProjectToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.MSPFrom;
            this.fromMSProjectToolStripMenuItem.Name = "fromMSProjectToolStripMenuItem";
            this.fromMSProjectToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.fromMSProjectToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.fromMSProjectToolStripMenuItem.Text = "&From MS Project";
            this.fromMSProjectToolStripMenuItem.Click += new System.EventHandler(this.tsbSynFromMSP_Click);
            // 
            // toMSProjectToolStripMenuItem
            // 
            this.toMSProjectToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.MSPTo;
            this.toMSProjectToolStripMenuItem.Name = "toMSProjectToolStripMenuItem";
            this.toMSProjectToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.toMSProjectToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.toMSProjectToolStripMenuItem.Text = "&To MS Project";
            this.toMSProjectToolStripMenuItem.Click += new System.EventHandler(this.tsbSynToMSP_Click);
            // 
            // splitMSPTasksToolStripMenuItem
            // 
            this.splitMSPTasksToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.SplitTask;
            this.splitMSPTasksToolStripMenuItem.Name = "splitMSPTasksToolStripMenuItem";
            this.splitMSPTasksToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.splitMSPTasksToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.splitMSPTasksToolStripMenuItem.Text = "S&plit MSP Tasks";
            this.splitMSPTasksToolStripMenuItem.Click += new System.EventHandler(this.tsbSplitTasks_Click);
            // 
            // clearAllLinksToolStripMenuItem
            // 
            this.clearAllLinksToolStripMenuItem.Enabled = false;
            this.clearAllLinksToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.ClearLinks;
            this.clearAllLinksToolStripMenuItem.Name = "clearAllLinksToolStripMenuItem";
            this.clearAllLinksToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.clearAllLinksToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.clearAllLinksToolStripMenuItem.Text = "&Clear All Links";
            this.clearAllLinksToolStripMenuItem.Visible = false;
            this.clearAllLinksToolStripMenuItem.Click += new System.EventHandler(this.tsbClearLinks_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.costSummaryToolStripMenuItem,
            this.resourcesSummaryToolStripMenuItem,
            this.materialSummaryToolStripMenuItem,
            this.manpowerSummaryToolStripMenuItem,
            this.machinToolStripMenuItem,
            this.machineryMobilizationToolStripMenuItem,
            this.detailRAToolStripMenuItem,
            this.riskAnalysisToolStripMenuItem,
            this.methodologyToolStripMenuItem,
            this.tenderPriceRecommendationToolStripMenuItem,
            this.budgetIndirectCostToolStripMenuItem,
            this.budgetDirectCostToolStripMenuItem,
            this.analyzeWithExcelToolStripMenuItem,
            this.cashFlowToolStripMenuItem,
            this.plantMachineryToolStripMenuItem,
            this.billToolStripMenuItem,
            this.machineryGraphToolStripMenuItem,
            this.materialGraphToolStripMenuItem,
            this.summaryGraphToolStripMenuItem});
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(59, 20);
            this.toolStripMenuItem3.Text = "Re&ports";
            // 
            // costSummaryToolStripMenuItem
            // 
            this.costSummaryToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.CostSummary1;
            this.costSummaryToolStripMenuItem.Name = "costSummaryToolStripMenuItem";
            this.costSummaryToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F2 | System.Windows.Forms.Keys.Shift)));
            this.costSummaryToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.costSummaryToolStripMenuItem.Text = "Cost Summary";
            this.costSummaryToolStripMenuItem.Click += new System.EventHandler(this.tsbCostSummary_Click);
            // 
            // resourcesSummaryToolStripMenuItem
            // 
            this.resourcesSummaryToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.ResRpt;
            this.resourcesSummaryToolStripMenuItem.Name = "resourcesSummaryToolStripMenuItem";
            this.resourcesSummaryToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F3 | System.Windows.Forms.Keys.Shift)));
            this.resourcesSummaryToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.resourcesSummaryToolStripMenuItem.Text = "Resources Summary";
            this.resourcesSummaryToolStripMenuItem.Click += new System.EventHandler(this.tsbResSummary_Click);
            // 
            // materialSummaryToolStripMenuItem
            // 
            this.materialSummaryToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.MaterialRpt;
            this.materialSummaryToolStripMenuItem.Name = "materialSummaryToolStripMenuItem";
            this.materialSummaryToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Shift)));
            this.materialSummaryToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.materialSummaryToolStripMenuItem.Text = "Material Summary";
            this.materialSummaryToolStripMenuItem.Click += new System.EventHandler(this.tsbMaterialSummary_Click);
            // 
            // manpowerSummaryToolStripMenuItem
            // 
            this.manpowerSummaryToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.ManPowRpt;
            this.manpowerSummaryToolStripMenuItem.Name = "manpowerSummaryToolStripMenuItem";
            this.manpowerSummaryToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Shift)));
            this.manpowerSummaryToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.manpowerSummaryToolStripMenuItem.Text = "Manpower Summary";
            this.manpowerSummaryToolStripMenuItem.Click += new System.EventHandler(this.tsbManpowerSummary_Click);
            // 
            // machinToolStripMenuItem
            // 
            this.machinToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.MachRpt;
            this.machinToolStripMenuItem.Name = "machinToolStripMenuItem";
            this.machinToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F6 | System.Windows.Forms.Keys.Shift)));
            this.machinToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.machinToolStripMenuItem.Text = "Machinery Summary";
            this.machinToolStripMenuItem.Click += new System.EventHandler(this.tsbMachinerySummary_Click);
            // 
            // machineryMobilizationToolStripMenuItem
            // 
            this.machineryMobilizationToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.mach_mobilisation;
            this.machineryMobilizationToolStripMenuItem.Name = "machineryMobilizationToolStripMenuItem";
            this.machineryMobilizationToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F7 | System.Windows.Forms.Keys.Shift)));
            this.machineryMobilizationToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.machineryMobilizationToolStripMenuItem.Text = "Machinery Mobilization";
            this.machineryMobilizationToolStripMenuItem.Click += new System.EventHandler(this.tsbMachineryMobilization_Click);
            // 
            // detailRAToolStripMenuItem
            // 
            this.detailRAToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.GRAPH11;
            this.detailRAToolStripMenuItem.Name = "detailRAToolStripMenuItem";
            this.detailRAToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F8 | System.Windows.Forms.Keys.Shift)));
            this.detailRAToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.detailRAToolStripMenuItem.Text = "Detail Rate Analysis";
            this.detailRAToolStripMenuItem.Click += new System.EventHandler(this.tsbDetailRA_Click);
            // 
            // riskAnalysisToolStripMenuItem
            // 
            this.riskAnalysisToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.risks;
            this.riskAnalysisToolStripMenuItem.Name = "riskAnalysisToolStripMenuItem";
            this.riskAnalysisToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F9 | System.Windows.Forms.Keys.Shift)));
            this.riskAnalysisToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.riskAnalysisToolStripMenuItem.Text = "Major Resource Summary";
            this.riskAnalysisToolStripMenuItem.Click += new System.EventHandler(this.tsbRiskAnalysis_Click);
            // 
            // methodologyToolStripMenuItem
            // 
            this.methodologyToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.methodology4;
            this.methodologyToolStripMenuItem.Name = "methodologyToolStripMenuItem";
            this.methodologyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F10 | System.Windows.Forms.Keys.Shift)));
            this.methodologyToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.methodologyToolStripMenuItem.Text = "Methodology";
            this.methodologyToolStripMenuItem.Click += new System.EventHandler(this.tsbMethodology_Click);
            // 
            // tenderPriceRecommendationToolStripMenuItem
            // 
            this.tenderPriceRecommendationToolStripMenuItem.Enabled = false;
            this.tenderPriceRecommendationToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.suggestion2;
            this.tenderPriceRecommendationToolStripMenuItem.Name = "tenderPriceRecommendationToolStripMenuItem";
            this.tenderPriceRecommendationToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F11 | System.Windows.Forms.Keys.Shift)));
            this.tenderPriceRecommendationToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.tenderPriceRecommendationToolStripMenuItem.Text = "Tender Price Recommendation";
            this.tenderPriceRecommendationToolStripMenuItem.Visible = false;
            this.tenderPriceRecommendationToolStripMenuItem.Click += new System.EventHandler(this.tsbPriceSuggestion_Click);
            // 
            // budgetIndirectCostToolStripMenuItem
            // 
            this.budgetIndirectCostToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.Dollar;
            this.budgetIndirectCostToolStripMenuItem.Name = "budgetIndirectCostToolStripMenuItem";
            this.budgetIndirectCostToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F12 | System.Windows.Forms.Keys.Shift)));
            this.budgetIndirectCostToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.budgetIndirectCostToolStripMenuItem.Text = "Budget Indirect Cost";
            this.budgetIndirectCostToolStripMenuItem.Click += new System.EventHandler(this.tsbIndirectBudget_Click);
            // 
            // budgetDirectCostToolStripMenuItem
            // 
            this.budgetDirectCostToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resourcesBasedToolStripMenuItem,
            this.taskBasedToolStripMenuItem});
            this.budgetDirectCostToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.BudgetDC;
            this.budgetDirectCostToolStripMenuItem.Name = "budgetDirectCostToolStripMenuItem";
            this.budgetDirectCostToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.budgetDirectCostToolStripMenuItem.Text = "Budget Direct Cost";
            // 
            // resourcesBasedToolStripMenuItem
            // 
            this.resourcesBasedToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.Res;
            this.resourcesBasedToolStripMenuItem.Name = "resourcesBasedToolStripMenuItem";
            this.resourcesBasedToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F2 | System.Windows.Forms.Keys.Alt)));
            this.resourcesBasedToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.resourcesBasedToolStripMenuItem.Text = "Resources Based";
            this.resourcesBasedToolStripMenuItem.Click += new System.EventHandler(this.resourcesBasedToolStripMenuItem_Click);
            // 
            // taskBasedToolStripMenuItem
            // 
            this.taskBasedToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.Task;
            this.taskBasedToolStripMenuItem.Name = "taskBasedToolStripMenuItem";
            this.taskBasedToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F3 | System.Windows.Forms.Keys.Alt)));
            this.taskBasedToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.taskBasedToolStripMenuItem.Text = "Task Based";
            this.taskBasedToolStripMenuItem.Click += new System.EventHandler(this.taskBasedToolStripMenuItem_Click);
            // 
            // analyzeWithExcelToolStripMenuItem
            // 
            this.analyzeWithExcelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.costSummaryToolStripMenuItem1,
            this.machinerySummaryToolStripMenuItem,
            this.resourcesSummaryToolStripMenuItem1,
            this.detailRAToolStripMenuItem1});
            this.analyzeWithExcelToolStripMenuItem.Enabled = false;
            this.analyzeWithExcelToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.EXCEL;
            this.analyzeWithExcelToolStripMenuItem.Name = "analyzeWithExcelToolStripMenuItem";
            this.analyzeWithExcelToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.analyzeWithExcelToolStripMenuItem.Text = "Analyze with Excel";
            this.analyzeWithExcelToolStripMenuItem.Visible = false;
            // 
            // costSummaryToolStripMenuItem1
            // 
            this.costSummaryToolStripMenuItem1.Enabled = false;
            this.costSummaryToolStripMenuItem1.Name = "costSummaryToolStripMenuItem1";
            this.costSummaryToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Alt)));
            this.costSummaryToolStripMenuItem1.Size = new System.Drawing.Size(226, 22);
            this.costSummaryToolStripMenuItem1.Text = "Cost Summary";
            this.costSummaryToolStripMenuItem1.Visible = false;
            this.costSummaryToolStripMenuItem1.Click += new System.EventHandler(this.costSummaryToolStripMenuItem1_Click);
            // 
            // machinerySummaryToolStripMenuItem
            // 
            this.machinerySummaryToolStripMenuItem.Enabled = false;
            this.machinerySummaryToolStripMenuItem.Name = "machinerySummaryToolStripMenuItem";
            this.machinerySummaryToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F6 | System.Windows.Forms.Keys.Alt)));
            this.machinerySummaryToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.machinerySummaryToolStripMenuItem.Text = "Machinery Summary";
            this.machinerySummaryToolStripMenuItem.Visible = false;
            this.machinerySummaryToolStripMenuItem.Click += new System.EventHandler(this.machinerySummaryToolStripMenuItem_Click);
            // 
            // resourcesSummaryToolStripMenuItem1
            // 
            this.resourcesSummaryToolStripMenuItem1.Enabled = false;
            this.resourcesSummaryToolStripMenuItem1.Name = "resourcesSummaryToolStripMenuItem1";
            this.resourcesSummaryToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F7 | System.Windows.Forms.Keys.Alt)));
            this.resourcesSummaryToolStripMenuItem1.Size = new System.Drawing.Size(226, 22);
            this.resourcesSummaryToolStripMenuItem1.Text = "Resources Summary";
            this.resourcesSummaryToolStripMenuItem1.Visible = false;
            this.resourcesSummaryToolStripMenuItem1.Click += new System.EventHandler(this.resourcesSummaryToolStripMenuItem1_Click);
            // 
            // detailRAToolStripMenuItem1
            // 
            this.detailRAToolStripMenuItem1.Enabled = false;
            this.detailRAToolStripMenuItem1.Name = "detailRAToolStripMenuItem1";
            this.detailRAToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F8 | System.Windows.Forms.Keys.Alt)));
            this.detailRAToolStripMenuItem1.Size = new System.Drawing.Size(226, 22);
            this.detailRAToolStripMenuItem1.Text = "Detail RA";
            this.detailRAToolStripMenuItem1.Visible = false;
            this.detailRAToolStripMenuItem1.Click += new System.EventHandler(this.detailRAToolStripMenuItem1_Click);
            // 
            // cashFlowToolStripMenuItem
            // 
            this.cashFlowToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.GRAPH04;
            this.cashFlowToolStripMenuItem.Name = "cashFlowToolStripMenuItem";
            this.cashFlowToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F10 | System.Windows.Forms.Keys.Alt)));
            this.cashFlowToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.cashFlowToolStripMenuItem.Text = "Cash Flow";
            this.cashFlowToolStripMenuItem.Click += new System.EventHandler(this.tsvCashFlow_Click);
            // 
            // plantMachineryToolStripMenuItem
            // 
            this.plantMachineryToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.Plant;
            this.plantMachineryToolStripMenuItem.Name = "plantMachineryToolStripMenuItem";
            this.plantMachineryToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.F2 | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Alt)));
            this.plantMachineryToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.plantMachineryToolStripMenuItem.Text = "Plant && Machinery";
            this.plantMachineryToolStripMenuItem.Click += new System.EventHandler(this.plantMachineryToolStripMenuItem_Click);
            // 
            // billToolStripMenuItem
            // 
            this.billToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.Fuel;
            this.billToolStripMenuItem.Name = "billToolStripMenuItem";
            this.billToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.F3 | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Alt)));
            this.billToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.billToolStripMenuItem.Text = "Fuel Consumption Summary";
            this.billToolStripMenuItem.Click += new System.EventHandler(this.billToolStripMenuItem_Click_1);
            // 
            // machineryGraphToolStripMenuItem
            // 
            this.machineryGraphToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.MachGrph;
            this.machineryGraphToolStripMenuItem.Name = "machineryGraphToolStripMenuItem";
            this.machineryGraphToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.machineryGraphToolStripMenuItem.Text = "Machinery Graph";
            this.machineryGraphToolStripMenuItem.Click += new System.EventHandler(this.machineryGraphToolStripMenuItem_Click);
            // 
            // materialGraphToolStripMenuItem
            // 
            this.materialGraphToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.Matrial;
            this.materialGraphToolStripMenuItem.Name = "materialGraphToolStripMenuItem";
            this.materialGraphToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.materialGraphToolStripMenuItem.Text = "Material Graph";
            this.materialGraphToolStripMenuItem.Click += new System.EventHandler(this.materialGraphToolStripMenuItem_Click);
            // 
            // summaryGraphToolStripMenuItem
            // 
            this.summaryGraphToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.Summary;
            this.summaryGraphToolStripMenuItem.Name = "summaryGraphToolStripMenuItem";
            this.summaryGraphToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.summaryGraphToolStripMenuItem.Text = "Summary Graph";
            this.summaryGraphToolStripMenuItem.Click += new System.EventHandler(this.summaryGraphToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Checked = true;
            this.toolStripMenuItem4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startUpToolStripMenuItem});
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.toolStripMenuItem4.Size = new System.Drawing.Size(63, 20);
            this.toolStripMenuItem4.Text = "Window";
            // 
            // startUpToolStripMenuItem
            // 
            this.startUpToolStripMenuItem.Checked = true;
            this.startUpToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.startUpToolStripMenuItem.Name = "startUpToolStripMenuItem";
            this.startUpToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.startUpToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.startUpToolStripMenuItem.Text = "Start Up";
            this.startUpToolStripMenuItem.Click += new System.EventHandler(this.startUpToolStripMenuItem_Click);
            // 
            // administrationToolStripMenuItem
            // 
            this.administrationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.activityToolStripMenuItem1,
            this.resourcesToolStripMenuItem2,
            this.newUserToolStripMenuItem,
            this.uploadOldDataToolStripMenuItem,
            this.saveMasterResourceToolStripMenuItem,
            this.convertDatabaseToolStripMenuItem,
            this.masterToolStripMenuItem,
            this.addCurrentProjectToMasterToolStripMenuItem,
            this.applicationSettingsToolStripMenuItem,
            this.setCurrentsRatesSetToDatabaseToolStripMenuItem,
            this.getMyMasterToolStripMenuItem,
            this.backupToolStripMenuItem,
            this.standardsToolStripMenuItem});
            this.administrationToolStripMenuItem.Name = "administrationToolStripMenuItem";
            this.administrationToolStripMenuItem.Size = new System.Drawing.Size(98, 20);
            this.administrationToolStripMenuItem.Text = "A&dministration";
            // 
            // activityToolStripMenuItem1
            // 
            this.activityToolStripMenuItem1.Image = global::ProBIDplus.Properties.Resources.AddRemove;
            this.activityToolStripMenuItem1.Name = "activityToolStripMenuItem1";
            this.activityToolStripMenuItem1.Size = new System.Drawing.Size(232, 22);
            this.activityToolStripMenuItem1.Text = "Add/Edit &Task";
            this.activityToolStripMenuItem1.Click += new System.EventHandler(this.activityToolStripMenuItem1_Click);
            // 
            // resourcesToolStripMenuItem2
            // 
            this.resourcesToolStripMenuItem2.Image = global::ProBIDplus.Properties.Resources.AddRemove;
            this.resourcesToolStripMenuItem2.Name = "resourcesToolStripMenuItem2";
            this.resourcesToolStripMenuItem2.Size = new System.Drawing.Size(232, 22);
            this.resourcesToolStripMenuItem2.Text = "Add/Edit &Resources";
            this.resourcesToolStripMenuItem2.Click += new System.EventHandler(this.resourcesToolStripMenuItem2_Click);
            // 
            // newUserToolStripMenuItem
            // 
            this.newUserToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.ChangePwd;
            this.newUserToolStripMenuItem.Name = "newUserToolStripMenuItem";
            this.newUserToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.newUserToolStripMenuItem.Text = "Change &Password";
            this.newUserToolStripMenuItem.Click += new System.EventHandler(this.newUserToolStripMenuItem_Click);
            // 
            // uploadOldDataToolStripMenuItem
            // 
            this.uploadOldDataToolStripMenuItem.Enabled = false;
            this.uploadOldDataToolStripMenuItem.Name = "uploadOldDataToolStripMenuItem";
            this.uploadOldDataToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.uploadOldDataToolStripMenuItem.Text = "Upload Old data";
            this.uploadOldDataToolStripMenuItem.Visible = false;
            this.uploadOldDataToolStripMenuItem.Click += new System.EventHandler(this.uploadOldDataToolStripMenuItem_Click);
            // 
            // saveMasterResourceToolStripMenuItem
            // 
            this.saveMasterResourceToolStripMenuItem.Enabled = false;
            this.saveMasterResourceToolStripMenuItem.Name = "saveMasterResourceToolStripMenuItem";
            this.saveMasterResourceToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.saveMasterResourceToolStripMenuItem.Text = "Save Master Resource";
            this.saveMasterResourceToolStripMenuItem.Visible = false;
            this.saveMasterResourceToolStripMenuItem.Click += new System.EventHandler(this.saveMasterResourceToolStripMenuItem_Click);
            // 
            // convertDatabaseToolStripMenuItem
            // 
            this.convertDatabaseToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.Convert;
            this.convertDatabaseToolStripMenuItem.Name = "convertDatabaseToolStripMenuItem";
            this.convertDatabaseToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.convertDatabaseToolStripMenuItem.Text = "Currency Manager";
            this.convertDatabaseToolStripMenuItem.Click += new System.EventHandler(this.convertDatabaseToolStripMenuItem_Click);
            // 
            // masterToolStripMenuItem
            // 
            this.masterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resourcesToolStripMenuItem,
            this.projectResourcesToolStripMenuItem});
            this.masterToolStripMenuItem.Enabled = false;
            this.masterToolStripMenuItem.Name = "masterToolStripMenuItem";
            this.masterToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.masterToolStripMenuItem.Text = "Master";
            this.masterToolStripMenuItem.Visible = false;
            // 
            // resourcesToolStripMenuItem
            // 
            this.resourcesToolStripMenuItem.Enabled = false;
            this.resourcesToolStripMenuItem.Name = "resourcesToolStripMenuItem";
            this.resourcesToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.resourcesToolStripMenuItem.Text = "Resources";
            this.resourcesToolStripMenuItem.Visible = false;
            // 
            // projectResourcesToolStripMenuItem
            // 
            this.projectResourcesToolStripMenuItem.Enabled = false;
            this.projectResourcesToolStripMenuItem.Name = "projectResourcesToolStripMenuItem";
            this.projectResourcesToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.projectResourcesToolStripMenuItem.Text = "Project Resources";
            this.projectResourcesToolStripMenuItem.Visible = false;
            // 
            // addCurrentProjectToMasterToolStripMenuItem
            // 
            this.addCurrentProjectToMasterToolStripMenuItem.Enabled = false;
            this.addCurrentProjectToMasterToolStripMenuItem.Name = "addCurrentProjectToMasterToolStripMenuItem";
            this.addCurrentProjectToMasterToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.addCurrentProjectToMasterToolStripMenuItem.Text = "Add Current Project to Master";
            this.addCurrentProjectToMasterToolStripMenuItem.Visible = false;
            // 
            // applicationSettingsToolStripMenuItem
            // 
            this.applicationSettingsToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.Settings;
            this.applicationSettingsToolStripMenuItem.Name = "applicationSettingsToolStripMenuItem";
            this.applicationSettingsToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.applicationSettingsToolStripMenuItem.Text = "Application settings";
            this.applicationSettingsToolStripMenuItem.Click += new System.EventHandler(this.applicationSettingsToolStripMenuItem_Click);
            // 
            // setCurrentsRatesSetToDatabaseToolStripMenuItem
            // 
            this.setCurrentsRatesSetToDatabaseToolStripMenuItem.Name = "setCurrentsRatesSetToDatabaseToolStripMenuItem";
            this.setCurrentsRatesSetToDatabaseToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.setCurrentsRatesSetToDatabaseToolStripMenuItem.Text = "Reset Resources to Master";
            this.setCurrentsRatesSetToDatabaseToolStripMenuItem.Click += new System.EventHandler(this.setCurrentsRatesSetToDatabaseToolStripMenuItem_Click);
            // 
            // getMyMasterToolStripMenuItem
            // 
            this.getMyMasterToolStripMenuItem.Name = "getMyMasterToolStripMenuItem";
            this.getMyMasterToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.getMyMasterToolStripMenuItem.Text = "Restore";
            this.getMyMasterToolStripMenuItem.Click += new System.EventHandler(this.getMyMasterToolStripMenuItem_Click);
            // 
            // backupToolStripMenuItem
            // 
            this.backupToolStripMenuItem.Name = "backupToolStripMenuItem";
            this.backupToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.backupToolStripMenuItem.Text = "Backup";
            this.backupToolStripMenuItem.Click += new System.EventHandler(this.backupToolStripMenuItem_Click);
            // 
            // standardsToolStripMenuItem
            // 
            this.standardsToolStripMenuItem.Name = "standardsToolStripMenuItem";
            this.standardsToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.standardsToolStripMenuItem.Text = "Standards Creation";
            this.standardsToolStripMenuItem.Click += new System.EventHandler(this.standardsToolStripMenuItem_Click);
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.indexToolStripMenuItem,
            this.searchToolStripMenuItem,
            this.toolStripSeparator8,
            this.aboutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.licenceAgrementToolStripMenuItem,
            this.tutorialsToolStripMenuItem,
            this.feeBackToolStripMenuItem,
            this.updateNowToolStripMenuItem});
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Size = new System.Drawing.Size(44, 20);
            this.helpMenu.Text = "&Help";
            // 
            // indexToolStripMenuItem
            // 
            this.indexToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("indexToolStripMenuItem.Image")));
            this.indexToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.indexToolStripMenuItem.Name = "indexToolStripMenuItem";
            this.indexToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.indexToolStripMenuItem.Text = "&Index";
            this.indexToolStripMenuItem.Click += new System.EventHandler(this.indexToolStripMenuItem_Click);
            // 
            // searchToolStripMenuItem
            // 
            this.searchToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("searchToolStripMenuItem.Image")));
            this.searchToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            this.searchToolStripMenuItem.ShowShortcutKeys = false;
            this.searchToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.searchToolStripMenuItem.Text = "&Search";
            this.searchToolStripMenuItem.Click += new System.EventHandler(this.searchToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(181, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = global::ProBIDplus.Properties.Resources.ProBid;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.aboutToolStripMenuItem.Text = "&About  ProBID+ 2009";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)));
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.copyToolStripMenuItem.Text = "Copy ";
            this.copyToolStripMenuItem.Visible = false;
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click_1);
            // 
            // licenceAgrementToolStripMenuItem
            // 
            this.licenceAgrementToolStripMenuItem.Name = "licenceAgrementToolStripMenuItem";
            this.licenceAgrementToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.licenceAgrementToolStripMenuItem.Text = "License Agreement ";
            this.licenceAgrementToolStripMenuItem.Click += new System.EventHandler(this.licenceAgrementToolStripMenuItem_Click);
            // 
            // tutorialsToolStripMenuItem
            // 
            this.tutorialsToolStripMenuItem.Name = "tutorialsToolStripMenuItem";
            this.tutorialsToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.tutorialsToolStripMenuItem.Text = "Tutorials";
            this.tutorialsToolStripMenuItem.Click += new System.EventHandler(this.tutorialsToolStripMenuItem_Click);
            // 
            // feeBackToolStripMenuItem
            // 
            this.feeBackToolStripMenuItem.Name = "feeBackToolStripMenuItem";
            this.feeBackToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.feeBackToolStripMenuItem.Text = "Feedback";
            this.feeBackToolStripMenuItem.Click += new System.EventHandler(this.feeBackToolStripMenuItem_Click);
            // 
            // updateNowToolStripMenuItem
            // 
            this.updateNowToolStripMenuItem.Name = "updateNowToolStripMenuItem";
            this.updateNowToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.updateNowToolStripMenuItem.Text = "Update Now";
            this.updateNowToolStripMenuItem.Click += new System.EventHandler(this.updateNowToolStripMenuItem_Click);
            // 
            // lanSettingsToolStripMenuItem
            // 
            this.lanSettingsToolStripMenuItem.Name = "lanSettingsToolStripMenuItem";
            this.lanSettingsToolStripMenuItem.Size = new System.Drawing.Size(87, 20);
            this.lanSettingsToolStripMenuItem.Text = "LAN Settings";
            this.lanSettingsToolStripMenuItem.Click += new System.EventHandler(this.lanSettingsToolStripMenuItem_Click);
            // 
            // inVisibleToolStripMenuItem
            // 
            this.inVisibleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rAQuantityToolStripMenuItem,
            this.normsQuantityToolStripMenuItem,
            this.marketRateToolStripMenuItem,
            this.linkAssignmentsToolStripMenuItem,
            this.newBOQToolStripMenuItem});
            this.inVisibleToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.inVisibleToolStripMenuItem.Name = "inVisibleToolStripMenuItem";
            this.inVisibleToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.inVisibleToolStripMenuItem.Text = "InVisible";
            // 
            // rAQuantityToolStripMenuItem
            // 
            this.rAQuantityToolStripMenuItem.Name = "rAQuantityToolStripMenuItem";
            this.rAQuantityToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Y | System.Windows.Forms.Keys.Alt)));
            this.rAQuantityToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.rAQuantityToolStripMenuItem.Text = "Taget Quantity";
            this.rAQuantityToolStripMenuItem.Click += new System.EventHandler(this.rAQuantityToolStripMenuItem_Click);
            // 
            // normsQuantityToolStripMenuItem
            // 
            this.normsQuantityToolStripMenuItem.Name = "normsQuantityToolStripMenuItem";
            this.normsQuantityToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Alt)));
            this.normsQuantityToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.normsQuantityToolStripMenuItem.Text = "Norms Quantity";
            this.normsQuantityToolStripMenuItem.Click += new System.EventHandler(this.normsQuantityToolStripMenuItem_Click);
            // 
            // marketRateToolStripMenuItem
            // 
            this.marketRateToolStripMenuItem.Name = "marketRateToolStripMenuItem";
            this.marketRateToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Alt)));
            this.marketRateToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.marketRateToolStripMenuItem.Text = "Market Rate";
            this.marketRateToolStripMenuItem.Click += new System.EventHandler(this.marketRateToolStripMenuItem_Click);
            // 
            // linkAssignmentsToolStripMenuItem
            // 
            this.linkAssignmentsToolStripMenuItem.Name = "linkAssignmentsToolStripMenuItem";
            this.linkAssignmentsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Alt)));
            this.linkAssignmentsToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.linkAssignmentsToolStripMenuItem.Text = "Link Coefficients";
            this.linkAssignmentsToolStripMenuItem.Click += new System.EventHandler(this.linkAssignmentsToolStripMenuItem_Click);
            // 
            // newBOQToolStripMenuItem
            // 
            this.newBOQToolStripMenuItem.Name = "newBOQToolStripMenuItem";
            this.newBOQToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Alt)));
            this.newBOQToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.newBOQToolStripMenuItem.Text = "New BOQ";
            this.newBOQToolStripMenuItem.Click += new System.EventHandler(this.newBOQToolStripMenuItem_Click);
            // 
            // tsFile
            // 
            this.tsFile.Dock = System.Windows.Forms.DockStyle.None;
            this.tsFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripButton,
            this.saveToolStripButton,
            this.newToolStripButton,
            this.printToolStripButton,
            this.tsRefresh,
            this.toolStripButton1});
            this.tsFile.Location = new System.Drawing.Point(560, 0);
            this.tsFile.Name = "tsFile";
            this.tsFile.Size = new System.Drawing.Size(104, 25);
            this.tsFile.TabIndex = 1;
            this.tsFile.Text = "ToolStrip";
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripButton.Image")));
            this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Black;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.openToolStripButton.Text = "Open";
            this.openToolStripButton.ToolTipText = "Open Ctrl+O";
            this.openToolStripButton.Click += new System.EventHandler(this.OpenFile);
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Black;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.saveToolStripButton.Text = "Save";
            this.saveToolStripButton.ToolTipText = "Save   Ctrl+S";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripButton.Image")));
            this.newToolStripButton.ImageTransparentColor = System.Drawing.Color.Black;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.newToolStripButton.Text = "New";
            this.newToolStripButton.ToolTipText = "New   Ctrl+N";
            this.newToolStripButton.Click += new System.EventHandler(this.ShowNewForm);
            // 
            // printToolStripButton
            // 
            this.printToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.printToolStripButton.Image = global::ProBIDplus.Properties.Resources.Help;
            this.printToolStripButton.ImageTransparentColor = System.Drawing.Color.Black;
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.printToolStripButton.Text = "Help";
            this.printToolStripButton.Click += new System.EventHandler(this.indexToolStripMenuItem_Click);
            // 
            // tsRefresh
            // 
            this.tsRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsRefresh.Enabled = false;
            this.tsRefresh.Image = global::ProBIDplus.Properties.Resources.Refresh2;
            this.tsRefresh.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsRefresh.Name = "tsRefresh";
            this.tsRefresh.Size = new System.Drawing.Size(23, 20);
            this.tsRefresh.Text = "Refresh";
            this.tsRefresh.Visible = false;
            this.tsRefresh.Click += new System.EventHandler(this.tsRefresh_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Enabled = false;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Visible = false;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStatus,
            this.tsProgressBar,
            this.toolStripStatusLabel1});
            this.statusStrip.Location = new System.Drawing.Point(0, 474);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1021, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            this.statusStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.statusStrip_ItemClicked);
            // 
            // tsStatus
            // 
            this.tsStatus.Name = "tsStatus";
            this.tsStatus.Size = new System.Drawing.Size(39, 17);
            this.tsStatus.Text = "Status";
            this.tsStatus.Click += new System.EventHandler(this.toolStripStatusLabel_Click);
            // 
            // tsProgressBar
            // 
            this.tsProgressBar.Name = "tsProgressBar";
            this.tsProgressBar.Size = new System.Drawing.Size(150, 16);
            this.tsProgressBar.Click += new System.EventHandler(this.tsProgressBar_Click);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(118, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // bgDataLoad
            // 
            this.bgDataLoad.WorkerReportsProgress = true;
            this.bgDataLoad.WorkerSupportsCancellation = true;
            this.bgDataLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgDataLoad_DoWork);
            this.bgDataLoad.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgDataLoad_ProgressChanged);
            this.bgDataLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgDataLoad_RunWorkerCompleted);
            // 
            // tsProjects
            // 
            this.tsProjects.Dock = System.Windows.Forms.DockStyle.None;
            this.tsProjects.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbProjInfo,
            this.tsbOptions,
            this.tsbBudget,
            this.tsbExportToMSP,
            this.tsbSynFromMSP,
            this.tsbSynToMSP,
            this.tsbSplitTasks,
            this.tsbClearLinks});
            this.tsProjects.Location = new System.Drawing.Point(184, 0);
            this.tsProjects.Name = "tsProjects";
            this.tsProjects.Size = new System.Drawing.Size(173, 25);
            this.tsProjects.TabIndex = 8;
            // 
            // tsbProjInfo
            // 
            this.tsbProjInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbProjInfo.Image = global::ProBIDplus.Properties.Resources.ProjectInfo;
            this.tsbProjInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbProjInfo.Name = "tsbProjInfo";
            this.tsbProjInfo.Size = new System.Drawing.Size(23, 22);
            this.tsbProjInfo.Text = "Project Info Alt+1";
            this.tsbProjInfo.Click += new System.EventHandler(this.tsbProjInfo_Click);
            // 
            // tsbOptions
            // 
            this.tsbOptions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbOptions.Image = global::ProBIDplus.Properties.Resources.propertiesORoptions;
            this.tsbOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOptions.Name = "tsbOptions";
            this.tsbOptions.Size = new System.Drawing.Size(23, 22);
            this.tsbOptions.Text = "Options Alt+2";
            this.tsbOptions.Click += new System.EventHandler(this.optionsToolStripMenuItem1_Click);
            // 
            // tsbBudget
            // 
            this.tsbBudget.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbBudget.Image = global::ProBIDplus.Properties.Resources.coins;
            this.tsbBudget.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBudget.Name = "tsbBudget";
            this.tsbBudget.Size = new System.Drawing.Size(23, 22);
            this.tsbBudget.Text = "Indirect Budget Alt+3";
            this.tsbBudget.Click += new System.EventHandler(this.tsbBudget_Click);
            // 
            // tsbExportToMSP
            // 
            this.tsbExportToMSP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbExportToMSP.Image = global::ProBIDplus.Properties.Resources.MSP;
            this.tsbExportToMSP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExportToMSP.Name = "tsbExportToMSP";
            this.tsbExportToMSP.Size = new System.Drawing.Size(23, 22);
            this.tsbExportToMSP.Text = "Export to MSP Alt+4";
            this.tsbExportToMSP.Click += new System.EventHandler(this.tsbExportToMSP_Click);
            // 
            // tsbSynFromMSP
            // 
            this.tsbSynFromMSP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSynFromMSP.Image = global::ProBIDplus.Properties.Resources.MSPFrom;
            this.tsbSynFromMSP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSynFromMSP.Name = "tsbSynFromMSP";
            this.tsbSynFromMSP.Size = new System.Drawing.Size(23, 22);
            this.tsbSynFromMSP.Text = "&Synchronise From MS Project Alt+5";
            this.tsbSynFromMSP.Click += new System.EventHandler(this.tsbSynFromMSP_Click);
            // 
            // tsbSynToMSP
            // 
            this.tsbSynToMSP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSynToMSP.Image = global::ProBIDplus.Properties.Resources.MSPTo;
            this.tsbSynToMSP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSynToMSP.Name = "tsbSynToMSP";
            this.tsbSynToMSP.Size = new System.Drawing.Size(23, 22);
            this.tsbSynToMSP.Text = "Synchronise To MS Project Alt+6";
            this.tsbSynToMSP.Click += new System.EventHandler(this.tsbSynToMSP_Click);
            // 
            // tsbSplitTasks
            // 
            this.tsbSplitTasks.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSplitTasks.Image = global::ProBIDplus.Properties.Resources.SplitTask;
            this.tsbSplitTasks.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSplitTasks.Name = "tsbSplitTasks";
            this.tsbSplitTasks.Size = new System.Drawing.Size(23, 22);
            this.tsbSplitTasks.Text = "Split Tasks Alt+7";
            this.tsbSplitTasks.Click += new System.EventHandler(this.tsbSplitTasks_Click);
            // 
            // tsbClearLinks
            // 
            this.tsbClearLinks.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbClearLinks.Enabled = false;
            this.tsbClearLinks.Image = global::ProBIDplus.Properties.Resources.ClearLinks;
            this.tsbClearLinks.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClearLinks.Name = "tsbClearLinks";
            this.tsbClearLinks.Size = new System.Drawing.Size(23, 20);
            this.tsbClearLinks.Text = "Clear All Links Alt+8";
            this.tsbClearLinks.Visible = false;
            this.tsbClearLinks.Click += new System.EventHandler(this.tsbClearLinks_Click);
            // 
            // tspProBID
            // 
            this.tspProBID.Controls.Add(this.tsProjects);
            this.tspProBID.Controls.Add(this.bnProBIDNavigator);
            this.tspProBID.Controls.Add(this.tsFile);
            this.tspProBID.Controls.Add(this.tsReports);
            this.tspProBID.Dock = System.Windows.Forms.DockStyle.Top;
            this.tspProBID.Location = new System.Drawing.Point(0, 24);
            this.tspProBID.Name = "tspProBID";
            this.tspProBID.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.tspProBID.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tspProBID.Size = new System.Drawing.Size(1021, 25);
            // 
            // tsReports
            // 
            this.tsReports.Dock = System.Windows.Forms.DockStyle.None;
            this.tsReports.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbCostSummary,
            this.tsbResSummary,
            this.tsbMaterialSummary,
            this.tsbManpowerSummary,
            this.tsbMachinerySummary,
            this.tsbMachineryMobilization,
            this.tsbDetailRA,
            this.tsbRiskAnalysis,
            this.tsbMethodology,
            this.tsbPriceSuggestion,
            this.tsbIndirectBudget,
            this.tsvCashFlow});
            this.tsReports.Location = new System.Drawing.Point(664, 0);
            this.tsReports.Name = "tsReports";
            this.tsReports.Size = new System.Drawing.Size(265, 25);
            this.tsReports.TabIndex = 10;
            // 
            // tsbCostSummary
            // 
            this.tsbCostSummary.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCostSummary.Image = global::ProBIDplus.Properties.Resources.CostSummary1;
            this.tsbCostSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCostSummary.Name = "tsbCostSummary";
            this.tsbCostSummary.Size = new System.Drawing.Size(23, 22);
            this.tsbCostSummary.Text = "Cost Summary Shift+F2";
            this.tsbCostSummary.Click += new System.EventHandler(this.tsbCostSummary_Click);
            // 
            // tsbResSummary
            // 
            this.tsbResSummary.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbResSummary.Image = global::ProBIDplus.Properties.Resources.ResRpt;
            this.tsbResSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbResSummary.Name = "tsbResSummary";
            this.tsbResSummary.Size = new System.Drawing.Size(23, 22);
            this.tsbResSummary.Text = "Resources Summary Shift+F3";
            this.tsbResSummary.Click += new System.EventHandler(this.tsbResSummary_Click);
            // 
            // tsbMaterialSummary
            // 
            this.tsbMaterialSummary.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMaterialSummary.Image = global::ProBIDplus.Properties.Resources.MaterialRpt;
            this.tsbMaterialSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMaterialSummary.Name = "tsbMaterialSummary";
            this.tsbMaterialSummary.Size = new System.Drawing.Size(23, 22);
            this.tsbMaterialSummary.Text = "Material Summary Shift+F4";
            this.tsbMaterialSummary.Click += new System.EventHandler(this.tsbMaterialSummary_Click);
            // 
            // tsbManpowerSummary
            // 
            this.tsbManpowerSummary.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbManpowerSummary.Image = global::ProBIDplus.Properties.Resources.ManPowRpt;
            this.tsbManpowerSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbManpowerSummary.Name = "tsbManpowerSummary";
            this.tsbManpowerSummary.Size = new System.Drawing.Size(23, 22);
            this.tsbManpowerSummary.Text = "Manpower Summary Shift+F5";
            this.tsbManpowerSummary.Click += new System.EventHandler(this.tsbManpowerSummary_Click);
            // 
            // tsbMachinerySummary
            // 
            this.tsbMachinerySummary.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMachinerySummary.Image = global::ProBIDplus.Properties.Resources.MachRpt;
            this.tsbMachinerySummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMachinerySummary.Name = "tsbMachinerySummary";
            this.tsbMachinerySummary.Size = new System.Drawing.Size(23, 22);
            this.tsbMachinerySummary.Text = "Machinery Summary Shift+F6";
            this.tsbMachinerySummary.Click += new System.EventHandler(this.tsbMachinerySummary_Click);
            // 
            // tsbMachineryMobilization
            // 
            this.tsbMachineryMobilization.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMachineryMobilization.Image = global::ProBIDplus.Properties.Resources.mach_mobilisation;
            this.tsbMachineryMobilization.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMachineryMobilization.Name = "tsbMachineryMobilization";
            this.tsbMachineryMobilization.Size = new System.Drawing.Size(23, 22);
            this.tsbMachineryMobilization.Text = "Machinery Mobilization Shift+F7";
            this.tsbMachineryMobilization.Click += new System.EventHandler(this.tsbMachineryMobilization_Click);
            // 
            // tsbDetailRA
            // 
            this.tsbDetailRA.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDetailRA.Image = global::ProBIDplus.Properties.Resources.GRAPH11;
            this.tsbDetailRA.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDetailRA.Name = "tsbDetailRA";
            this.tsbDetailRA.Size = new System.Drawing.Size(23, 22);
            this.tsbDetailRA.Text = "Detail RA Shift+F8";
            this.tsbDetailRA.Click += new System.EventHandler(this.tsbDetailRA_Click);
            // 
            // tsbRiskAnalysis
            // 
            this.tsbRiskAnalysis.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRiskAnalysis.Image = global::ProBIDplus.Properties.Resources.risks;
            this.tsbRiskAnalysis.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRiskAnalysis.Name = "tsbRiskAnalysis";
            this.tsbRiskAnalysis.Size = new System.Drawing.Size(23, 22);
            this.tsbRiskAnalysis.Text = "Major Resource Summary Shift+F9";
            this.tsbRiskAnalysis.Click += new System.EventHandler(this.tsbRiskAnalysis_Click);
            // 
            // tsbMethodology
            // 
            this.tsbMethodology.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMethodology.Image = global::ProBIDplus.Properties.Resources.methodology4;
            this.tsbMethodology.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMethodology.Name = "tsbMethodology";
            this.tsbMethodology.Size = new System.Drawing.Size(23, 22);
            this.tsbMethodology.Text = "Methodology Shift+F10";
            this.tsbMethodology.Click += new System.EventHandler(this.tsbMethodology_Click);
            // 
            // tsbPriceSuggestion
            // 
            this.tsbPriceSuggestion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPriceSuggestion.Enabled = false;
            this.tsbPriceSuggestion.Image = global::ProBIDplus.Properties.Resources.suggestion2;
            this.tsbPriceSuggestion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPriceSuggestion.Name = "tsbPriceSuggestion";
            this.tsbPriceSuggestion.Size = new System.Drawing.Size(23, 22);
            this.tsbPriceSuggestion.Text = "Tender Price Recommendation Shift+F11";
            this.tsbPriceSuggestion.Visible = false;
            this.tsbPriceSuggestion.Click += new System.EventHandler(this.tsbPriceSuggestion_Click);
            // 
            // tsbIndirectBudget
            // 
            this.tsbIndirectBudget.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbIndirectBudget.Image = global::ProBIDplus.Properties.Resources.Dollar;
            this.tsbIndirectBudget.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbIndirectBudget.Name = "tsbIndirectBudget";
            this.tsbIndirectBudget.Size = new System.Drawing.Size(23, 22);
            this.tsbIndirectBudget.Text = "Indirect Budget Cost Shift+F12";
            this.tsbIndirectBudget.Click += new System.EventHandler(this.tsbIndirectBudget_Click);
            // 
            // tsvCashFlow
            // 
            this.tsvCashFlow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsvCashFlow.Image = global::ProBIDplus.Properties.Resources.GRAPH04;
            this.tsvCashFlow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsvCashFlow.Name = "tsvCashFlow";
            this.tsvCashFlow.Size = new System.Drawing.Size(23, 22);
            this.tsvCashFlow.Text = "Cash Flow Alt+F10";
            this.tsvCashFlow.Click += new System.EventHandler(this.tsvCashFlow_Click);
            // 
            // bnProBIDNavigator
            // 
            this.bnProBIDNavigator.AddNewItem = null;
            this.bnProBIDNavigator.CountItem = this.bindingNavigatorCountItem1;
            this.bnProBIDNavigator.DeleteItem = null;
            this.bnProBIDNavigator.Dock = System.Windows.Forms.DockStyle.None;
            this.bnProBIDNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bnMoveFirst,
            this.bnMovePrevious,
            this.bindingNavigatorSeparator3,
            this.bnCurPosition,
            this.bindingNavigatorCountItem1,
            this.bindingNavigatorSeparator4,
            this.bnMoveNext,
            this.bnMoveLast});
            this.bnProBIDNavigator.Location = new System.Drawing.Point(357, 0);
            this.bnProBIDNavigator.MoveFirstItem = this.bnMoveFirst;
            this.bnProBIDNavigator.MoveLastItem = this.bnMoveLast;
            this.bnProBIDNavigator.MoveNextItem = this.bnMoveNext;
            this.bnProBIDNavigator.MovePreviousItem = this.bnMovePrevious;
            this.bnProBIDNavigator.Name = "bnProBIDNavigator";
            this.bnProBIDNavigator.PositionItem = this.bnCurPosition;
            this.bnProBIDNavigator.Size = new System.Drawing.Size(203, 25);
            this.bnProBIDNavigator.TabIndex = 11;
            this.bnProBIDNavigator.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.bnProBIDNavigator_ItemClicked);
            this.bnProBIDNavigator.Click += new System.EventHandler(this.bnProBIDNavigator_Click);
            this.bnProBIDNavigator.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.bnProBIDNavigator_KeyPress);
            this.bnProBIDNavigator.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bnProBIDNavigator_MouseClick);
            // 
            // bindingNavigatorCountItem1
            // 
            this.bindingNavigatorCountItem1.Name = "bindingNavigatorCountItem1";
            this.bindingNavigatorCountItem1.Size = new System.Drawing.Size(35, 22);
            this.bindingNavigatorCountItem1.Text = "of {0}";
            this.bindingNavigatorCountItem1.ToolTipText = "Total number of items";
            // 
            // bnMoveFirst
            // 
            this.bnMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bnMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bnMoveFirst.Image")));
            this.bnMoveFirst.Name = "bnMoveFirst";
            this.bnMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bnMoveFirst.Size = new System.Drawing.Size(23, 22);
            this.bnMoveFirst.Text = "Move first";
            // 
            // bnMovePrevious
            // 
            this.bnMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bnMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bnMovePrevious.Image")));
            this.bnMovePrevious.Name = "bnMovePrevious";
            this.bnMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bnMovePrevious.Size = new System.Drawing.Size(23, 22);
            this.bnMovePrevious.Text = "Move previous";
            // 
            // bindingNavigatorSeparator3
            // 
            this.bindingNavigatorSeparator3.Name = "bindingNavigatorSeparator3";
            this.bindingNavigatorSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // bnCurPosition
            // 
            this.bnCurPosition.AccessibleName = "Position";
            this.bnCurPosition.AutoSize = false;
            this.bnCurPosition.Name = "bnCurPosition";
            this.bnCurPosition.Size = new System.Drawing.Size(50, 21);
            this.bnCurPosition.Text = "0";
            this.bnCurPosition.ToolTipText = "Current position";
            // 
            // bindingNavigatorSeparator4
            // 
            this.bindingNavigatorSeparator4.Name = "bindingNavigatorSeparator4";
            this.bindingNavigatorSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // bnMoveNext
            // 
            this.bnMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bnMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bnMoveNext.Image")));
            this.bnMoveNext.Name = "bnMoveNext";
            this.bnMoveNext.RightToLeftAutoMirrorImage = true;
            this.bnMoveNext.Size = new System.Drawing.Size(23, 22);
            this.bnMoveNext.Text = "Move next";
            // 
            // bnMoveLast
            // 
            this.bnMoveLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bnMoveLast.Image = ((System.Drawing.Image)(resources.GetObject("bnMoveLast.Image")));
            this.bnMoveLast.Name = "bnMoveLast";
            this.bnMoveLast.RightToLeftAutoMirrorImage = true;
            this.bnMoveLast.Size = new System.Drawing.Size(23, 22);
            this.bnMoveLast.Text = "Move last";
            // 
            // tsNavigator
            // 
            this.tsNavigator.Dock = System.Windows.Forms.DockStyle.None;
            this.tsNavigator.Enabled = false;
            this.tsNavigator.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbDelete,
            this.tsbFormView,
            this.tsbGridView});
            this.tsNavigator.Location = new System.Drawing.Point(676, 24);
            this.tsNavigator.Name = "tsNavigator";
            this.tsNavigator.Size = new System.Drawing.Size(72, 25);
            this.tsNavigator.TabIndex = 10;
            this.tsNavigator.Text = "toolStrip1";
            // 
            // tsbDelete
            // 
            this.tsbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDelete.Image = global::ProBIDplus.Properties.Resources.DeleteHS;
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(23, 22);
            this.tsbDelete.Text = "Delete Ctrl+Del";
            // 
            // tsbFormView
            // 
            this.tsbFormView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFormView.Image = global::ProBIDplus.Properties.Resources.ArrangeWindowsHS;
            this.tsbFormView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFormView.Name = "tsbFormView";
            this.tsbFormView.Size = new System.Drawing.Size(23, 22);
            this.tsbFormView.Text = "Form View Ctrl+Alt+F";
            // 
            // tsbGridView
            // 
            this.tsbGridView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbGridView.Image = global::ProBIDplus.Properties.Resources.ShowGridlinesHS;
            this.tsbGridView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGridView.Name = "tsbGridView";
            this.tsbGridView.Size = new System.Drawing.Size(23, 22);
            this.tsbGridView.Text = "Grid View Ctrl+Alt+G";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(23, 23);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 23);
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 23);
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 23);
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 6);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(100, 21);
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 6);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 23);
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 23);
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 6);
            // 
            // bgwExporttoMSP
            // 
            this.bgwExporttoMSP.WorkerReportsProgress = true;
            this.bgwExporttoMSP.WorkerSupportsCancellation = true;
            this.bgwExporttoMSP.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwExporttoMSP_DoWork);
            this.bgwExporttoMSP.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwExporttoMSP_ProgressChanged);
            this.bgwExporttoMSP.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwExporttoMSP_RunWorkerCompleted);
            // 
            // bgwSynMSP
            // 
            this.bgwSynMSP.WorkerReportsProgress = true;
            this.bgwSynMSP.WorkerSupportsCancellation = true;
            this.bgwSynMSP.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSynMSP_DoWork);
            this.bgwSynMSP.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwExporttoMSP_ProgressChanged);
            this.bgwSynMSP.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSynMSP_RunWorkerCompleted);
            // 
            // bgwClearLinks
            // 
            this.bgwClearLinks.WorkerReportsProgress = true;
            this.bgwClearLinks.WorkerSupportsCancellation = true;
            this.bgwClearLinks.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwClearLinks_DoWork);
            this.bgwClearLinks.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwClearLinks_ProgressChanged);
            this.bgwClearLinks.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwClearLinks_RunWorkerCompleted);
            // 
            // bgwOpen
            // 
            this.bgwOpen.WorkerSupportsCancellation = true;
            this.bgwOpen.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwOpen_DoWork);
            this.bgwOpen.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwOpen_ProgressChanged);
            this.bgwOpen.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwOpen_RunWorkerCompleted);
            // 
            // tmServerCk
            // 
            this.tmServerCk.Enabled = true;
            this.tmServerCk.Interval = 4000;
            this.tmServerCk.Tick += new System.EventHandler(this.tmServerCk_Tick);
            // 
            // bgwXLCostSummery
            // 
            this.bgwXLCostSummery.WorkerReportsProgress = true;
            this.bgwXLCostSummery.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwXLCostSummery_DoWork);
            this.bgwXLCostSummery.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwXLCostSummery_ProgressChanged);
            this.bgwXLCostSummery.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwXLCostSummery_RunWorkerCompleted);
            // 
            // bgwMachinerySummery
            // 
            this.bgwMachinerySummery.WorkerReportsProgress = true;
            this.bgwMachinerySummery.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwMachinerySummery_DoWork);
            this.bgwMachinerySummery.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwMachinerySummery_ProgressChanged);
            this.bgwMachinerySummery.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwMachinerySummery_RunWorkerCompleted);
            // 
            // bwgXLResourcesSummery
            // 
            this.bwgXLResourcesSummery.WorkerReportsProgress = true;
            this.bwgXLResourcesSummery.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwgXLResourcesSummery_DoWork);
            this.bwgXLResourcesSummery.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwgXLResourcesSummery_ProgressChanged);
            this.bwgXLResourcesSummery.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwgXLResourcesSummery_RunWorkerCompleted);
            // 
            // dgwXLDetailRA
            // 
            this.dgwXLDetailRA.WorkerReportsProgress = true;
            this.dgwXLDetailRA.DoWork += new System.ComponentModel.DoWorkEventHandler(this.dgwXLDetailRA_DoWork);
            this.dgwXLDetailRA.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.dgwXLDetailRA_ProgressChanged);
            this.dgwXLDetailRA.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.dgwXLDetailRA_RunWorkerCompleted);
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "ProBID.chm";
            // 
            // pnlProgress
            // 
            this.pnlProgress.BackColor = System.Drawing.Color.Transparent;
            this.pnlProgress.Controls.Add(this.pictureBox1);
            this.pnlProgress.Location = new System.Drawing.Point(345, 170);
            this.pnlProgress.Name = "pnlProgress";
            this.pnlProgress.Size = new System.Drawing.Size(320, 244);
            this.pnlProgress.TabIndex = 15;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::ProBIDplus.Properties.Resources.progress;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(320, 244);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // ProBIDMDI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1021, 496);
            this.Controls.Add(this.pnlProgress);
            this.Controls.Add(this.tspProBID);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.tsNavigator);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "ProBIDMDI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AEC Budget";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProBIDMDI_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProBIDMDI_FormClosed);
            this.Load += new System.EventHandler(this.ProBIDMDI_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.tsFile.ResumeLayout(false);
            this.tsFile.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tsProjects.ResumeLayout(false);
            this.tsProjects.PerformLayout();
            this.tspProBID.ResumeLayout(false);
            this.tspProBID.PerformLayout();
            this.tsReports.ResumeLayout(false);
            this.tsReports.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bnProBIDNavigator)).EndInit();
            this.bnProBIDNavigator.ResumeLayout(false);
            this.bnProBIDNavigator.PerformLayout();
            this.tsNavigator.ResumeLayout(false);
            this.tsNavigator.PerformLayout();
            this.pnlProgress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
