/*
 * A Windows Forms main window whose many static fields hold process-wide state: shared typed
 * datasets, folder paths, cost, duration and risk settings, number-format strings and project
 * status flags, all visible to the rest of the assembly. The constructor shows a splash form on a
 * separate thread for about two seconds, then builds the controls and stores the instance in
 * objMDI. EnableAnalyzer sets the menus and toolbars to a state where most project, report,
 * navigation and save commands are disabled but open, new and start-up stay enabled. CheckExports
 * can enable the command for reading from an external project, based on a row in dsProject.Misc.
 * The public key and leave handlers can be attached to any TextBox to limit typing to numbers and
 * to rewrite the text when focus leaves.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Management;
using System.Reflection;
using System.Threading;
using System.Web;
using System.Windows.Forms;

namespace ProBIDplus
{
    public partial class ProBIDMDI : System.Windows.Forms.Form
    {
        private System.DateTime stDate;
        private System.DateTime fnDate;
        private string ProjName;
        #region Global Declarations

        private int AddCnt;

        /// <summary>
        /// Type.Missing is the value .NET passes for an omitted optional parameter in COM interop
        /// calls, so a shared instance can be handed to calls that take many optional arguments.
        /// </summary>
        private object MissingValue = System.Type.Missing;
        #endregion

        /// <summary>
        /// These datasets are created once, when the type is first used, and every instance and
        /// caller shares them; CheckExports reads dsProject.Misc and may add a row to it.
        /// </summary>
        internal static MasterDataSet dsMaster= new MasterDataSet();
        internal static ProjectDataSet dsProject = new ProjectDataSet();
        internal static bool IsLogin;
        /// <summary>
        /// Static initializers run in textual order, so strApplicationPath is set before
        /// strReportsPath and strSamplePjrPath read it. Because the trailing backslash is always
        /// appended, file names can be joined directly; for a startup folder of C:\App this gives
        /// C:\App\ and C:\App\Reports\.
        /// </summary>
        internal static string strApplicationPath = System.Windows.Forms.Application.StartupPath + "\\";
        internal static string strReportsPath = strApplicationPath + "Reports\\";
        internal static string strSamplePjrPath = strApplicationPath;
        internal static string strProBIDConection;
        internal static System.Data.DataSet dsAppConfig;
        /// <summary>
        /// Set at the end of the constructor, after InitializeComponent, so it stays null until the
        /// first instance is fully built; a later instance would overwrite it.
        /// </summary>
        internal static ProBIDMDI objMDI;
        internal static string tempProjectName="";
        internal static double ContractAmount;
        internal static double PercentofCurTask;
        internal static double amtAdminFixed;
        internal static double amtAdminRunning;
        internal static double amtOperationProfit;
        internal static double DirectCost;
        internal static double BudgetNormPerBaseCost;
        public static bool isflgAllres=true;
        internal static decimal DH = Convert.ToDecimal(1920);
        public static Analyzer objAnalyzer = new Analyzer();
        public static Compose objCompose = new Compose();
        public static StartUp objStartUp = new StartUp();
        public static NormsQueryDataSet dsRpNorms;
        public static SummeryDataSet dsRpSummery;
        public static BudgetDataSet dsRpBudget;
        public static MachMobDataSet dsRpMachMob;
        public static MethodDataSet dsrpMeth;
        internal static ArrayList arrValueChance = new ArrayList();
        internal static ArrayList arrValueChanceCaption = new ArrayList();
		
        public static string CurrentDBName = "", CurrentRpName = "", CurrentReport = "";
        public static bool isinCompose = false;
        internal static double MarketRate=0;
        internal static double LPH=0;
        internal static double RAQty = 0;
        internal static bool flgTimer = false;
        internal static string strServer = string.Empty, ResName = string.Empty, BudgetNormperMillion = string.Empty;
        internal static string ProjectName = string.Empty;
        internal static double Duration = 30;
        internal static string SavePath = string.Empty;
        internal static decimal NoSection = 1;
        internal static int WidthTrv = 10;
        internal static string StrTypeText = "";
        internal static string sUnit = string.Empty;
        internal static string strProjectPath = string.Empty;
        internal static string ProjectId = string.Empty;
        internal static string strFullName = string.Empty;
        internal static DateTime StartDate;
        internal static string strUserFolderPath = string.Empty;
        internal static decimal MethodTOPNPercent;
        internal static string MethodologyHeader;
 
        internal static int AdminFixedDuration = 5;
        internal static decimal AdminFixed;
        internal static decimal AdminRunning;
        internal static decimal OperatingProfit;
        internal static  decimal BOQMinDuration = 5;
        internal static decimal Fuel;
        internal static decimal Depreciation;
        internal static decimal MaintenanceComp;
        internal static decimal IntrestRate;
        internal static decimal EquipmentLife;
        internal static decimal LagDays;
        internal static decimal MinDuraton;
        internal static decimal MobilizationDuration;
        internal static bool isPrjExported;
        internal static bool isPrjSynchronized;
        internal static bool isPrjCreated;
        internal static bool isPrjAnalyzed;
        internal static bool IsresourceBased;
        internal static decimal XraAmt4Risk;
        internal static decimal BestWC;
        internal static decimal NormalBC;
        internal static decimal PoorWC;
        internal static decimal RiskFactor;
        public static bool UserLoginCk = true;
        public static bool isSaved = true;
        public static bool IsNewComp = false;
        public static bool IsYesNoCancell = false;

        /// <summary>
        /// As constants, these values are copied into the code that uses them at compile time, so a
        /// change only takes effect in code that is rebuilt.
        /// </summary>
        public const string strVersion = "standalone";
        public const string strStudent = "G";

        internal static bool flgPassword = false;
        internal static string strPassword = "";

        
        internal static string NormsPath = "";
        /// <summary>
        /// Shared currency text; it is a plain static, so any code can change it for the rest of
        /// the process.
        /// </summary>
        internal static string CurrencyLabel = "INR";



        public const string DongleKey = "DONGLE-KEY-PLACEHOLDER";
        /// <summary>
        /// The inline comments tie these two fields to the Save Report click: the flag starts true
        /// and the name starts empty.
        /// </summary>
        internal static bool flgRp_gen = true; //- for Save Report Click

        internal static string strNameRp_gen = ""; //- for Save Report Click
       /// <summary>
       /// Standard .NET numeric format strings: with an en-US culture, 1234.5 formatted with "N2"
       /// gives "1,234.50" (group separators, two decimals), and with "F2" gives "1234.50" (two
       /// decimals, no separators). Other cultures change the separators.
       /// </summary>
       internal static  string FormationCode = "N2";
       internal static string FormationCode_Coeff = "F2";
        internal static string FormationCode_Percent = "F2";
       internal static bool flgProgress = false;

       /// <summary>
       /// limtVal is the numeric form of the limit in msglimt: 10 crores at 10,000,000 per crore is
       /// 100,000,000. The two values must be changed together.
       /// </summary>
       internal static string msglimt = "This version is limited to a Contract  Amount of RS.10 Crores only";
       internal static double limtVal = 100000000;

        protected internal static bool Exporting = false;

        /// <summary>
        /// This flag is a string, not a bool, so code that checks it must compare text (for example
        /// against "false") rather than test it directly.
        /// </summary>
        public static string WoterMarkes = "false";

        public static bool isWebLic = false;

        /// <summary>
        /// Private instance state kept by the form: the MSProject.Application reference and a TPR
        /// data table held for this window's operations.
        /// </summary>
        private MSProject.Application objMSP;
        private TPRDataSet.TPRDataTable dsTPR;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStrip tsFile;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsMenu;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolStripMenuItem indexToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsRefresh;
        private System.Windows.Forms.ToolTip ToolTip;
        /// <summary>
        /// Each BackgroundWorker runs its own long operation off the UI thread; progress can be
        /// shown through the protected internal tsStatus, tsProgressBar and pnlProgress.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgDataLoad;
        private System.Windows.Forms.ToolStripMenuItem previousToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lastToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem projectInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem budgetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToMSProjectNewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem synchroniseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem splitMSPTasksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearAllLinksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fromMSProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toMSProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem costSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resourcesSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem materialSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manpowerSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem machinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem machineryMobilizationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem detailRAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem riskAnalysisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem methodologyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tenderPriceRecommendationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem budgetIndirectCostToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem budgetDirectCostToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem analyzeWithExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cashFlowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resourcesBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem taskBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem costSummaryToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem machinerySummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resourcesSummaryToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem detailRAToolStripMenuItem1;
        protected internal System.Windows.Forms.ToolStripMenuItem startUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inVisibleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rAQuantityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem normsQuantityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem marketRateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem linkAssignmentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newBOQToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.ToolStripButton printToolStripButton;
        private System.Windows.Forms.ToolStripButton tsbProjInfo;
        private System.Windows.Forms.ToolStripButton tsbOptions;
        private System.Windows.Forms.ToolStripButton tsbBudget;
        private System.Windows.Forms.ToolStripButton tsbExportToMSP;
        private System.Windows.Forms.ToolStripButton tsbSynFromMSP;
        private System.Windows.Forms.ToolStripButton tsbSynToMSP;
        private System.Windows.Forms.ToolStripButton tsbSplitTasks;
        private System.Windows.Forms.ToolStripButton tsbClearLinks;
        private System.Windows.Forms.ToolStripPanel tspProBID;
        private System.Windows.Forms.ToolStrip tsNavigator;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbFormView;
        private System.Windows.Forms.ToolStripButton tsbGridView;
        private System.Windows.Forms.ToolStrip tsReports;
        private System.Windows.Forms.ToolStripButton tsbCostSummary;
        private System.Windows.Forms.ToolStripButton tsbResSummary;
        private System.Windows.Forms.ToolStripButton tsbMaterialSummary;
        private System.Windows.Forms.ToolStripButton tsbManpowerSummary;
        private System.Windows.Forms.ToolStripButton tsbMachinerySummary;
        private System.Windows.Forms.ToolStripButton tsbMachineryMobilization;
        private System.Windows.Forms.ToolStripButton tsbDetailRA;
        private System.Windows.Forms.ToolStripButton tsbRiskAnalysis;
        private System.Windows.Forms.ToolStripButton tsbMethodology;
        private System.Windows.Forms.ToolStripButton tsbPriceSuggestion;
        private System.Windows.Forms.ToolStripButton tsbIndirectBudget;
        private System.Windows.Forms.ToolStripButton tsvCashFlow;
        protected internal System.Windows.Forms.ToolStripStatusLabel tsStatus;
        protected internal System.Windows.Forms.ToolStripProgressBar tsProgressBar;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem1;
        private System.Windows.Forms.ToolStripButton bnMoveFirst;
        private System.Windows.Forms.ToolStripButton bnMovePrevious;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator3;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator4;
        private System.Windows.Forms.ToolStripButton bnMoveNext;
        private System.Windows.Forms.ToolStripButton bnMoveLast;
        /// <summary>
        /// bnProBIDNavigator and bnCurPosition are protected internal, so code elsewhere in the
        /// assembly can drive record navigation and read the current position; EnableAnalyzer
        /// disables the navigator.
        /// </summary>
        protected internal System.Windows.Forms.BindingNavigator bnProBIDNavigator;
        protected internal System.Windows.Forms.ToolStripTextBox bnCurPosition;
        private System.ComponentModel.BackgroundWorker bgwExporttoMSP;
        private System.ComponentModel.BackgroundWorker bgwSynMSP;
        private System.Windows.Forms.ToolStripMenuItem lanSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem administrationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem activityToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem resourcesToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem newUserToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripMenuItem viewMenu;
        private System.Windows.Forms.ToolStripMenuItem toolBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem standardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem navigatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem projectsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiLockToolBars;
        private System.Windows.Forms.ToolStripMenuItem boqTasksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem treeViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem normsAssignmentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.ComponentModel.BackgroundWorker bgwClearLinks;
        public System.Windows.Forms.ToolStrip tsProjects;
        private System.ComponentModel.BackgroundWorker bgwOpen;
        private System.Windows.Forms.ToolStripMenuItem billToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem plantMachineryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addRemoveTaskBoqToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker bgwXLCostSummery;
        private System.ComponentModel.BackgroundWorker bgwMachinerySummery;
        private System.ComponentModel.BackgroundWorker bwgXLResourcesSummery;
        private System.ComponentModel.BackgroundWorker dgwXLDetailRA;
        private System.Windows.Forms.ToolStripMenuItem uploadOldDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveMasterResourceToolStripMenuItem;
        protected internal System.Windows.Forms.ToolStripMenuItem resourceTableToolStripMenuItem;
        protected internal System.Windows.Forms.ToolStripMenuItem linkToToolStripMenuItem;
        protected internal System.Windows.Forms.ToolStripMenuItem searchSimilarTaskToolStripMenuItem;
        protected internal System.Windows.Forms.ToolStripMenuItem evalateFormulaToolStripMenuItem;
        protected internal System.Windows.Forms.ToolStripMenuItem resourceImageToolStripMenuItem;
        protected internal System.Windows.Forms.ToolStripMenuItem leftPanToolStripMenuItem;
        /// <summary>
        /// tmServerCk is protected internal, so code elsewhere in the assembly can start or stop
        /// it.
        /// </summary>
        protected internal System.Windows.Forms.Timer tmServerCk;
        protected internal System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem convertDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem machineryGraphToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem materialGraphToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem summaryGraphToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem masterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resourcesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem projectResourcesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addCurrentProjectToMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowsMenu1;
        private System.Windows.Forms.ToolStripMenuItem calculatorToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem leadCalculatorToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem unitConverterToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem steelTableToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem areaCalculatorToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem eWBalancingToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem outputCalculatorToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem carriageCalculatorToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem rentCalculatorToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem searchSimilarTaskBOQToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem applicationSettingsToolStripMenuItem;
        protected internal System.Windows.Forms.ToolStripMenuItem gridViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem licenceAgrementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tutorialsToolStripMenuItem;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.ToolStripMenuItem feeBackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setCurrentsRatesSetToDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editUnitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addTaskToMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OH_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem sortBySlNoToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem sortByGroupToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem sortByActivityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateNowToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox1;
        protected internal System.Windows.Forms.Panel pnlProgress;
        private System.Windows.Forms.ToolStripMenuItem uploadDataToPMSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem getMyMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoLinkTasksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem sortByTaskCodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem standardsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xMLToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private bool configRequired = false;
        /// <summary>
        /// alAdditionalTasks is created with the form, so it is never null but starts empty;
        /// SyncMSPPath starts as an empty string.
        /// </summary>
        private System.Collections.ArrayList alAdditionalTasks = new System.Collections.ArrayList();
        private string SyncMSPPath = "";
        private System.ComponentModel.IContainer components = null;

        #region Form Methods

        /// <summary>
        /// The splash form runs on its own thread so it can show before the main window's controls
        /// are built. The calling thread then sleeps for fixed times, so construction always takes
        /// at least three seconds.
        /// </summary>
        public ProBIDMDI()
        {
            System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(DoSplash));
            t.Start();
            // Two seconds of splash time, then Abort ends the splash thread, which is still
            // blocked in ShowDialog, by raising ThreadAbortException on it.
            System.Threading.Thread.Sleep(2000);
            t.Abort();
            // A further one-second pause after the abort, before InitializeComponent creates this
            // form's menus, toolbars and other controls.
            System.Threading.Thread.Sleep(1000);
            InitializeComponent();
            // Assigned last, so objMDI only ever refers to a window whose controls already exist.
            objMDI = this;
        }

        /// <summary>
        /// The Welcome form is created on the splash thread, and ShowDialog runs a modal message
        /// loop there. The call returns only when the dialog closes or the thread is aborted.
        /// </summary>
        private void DoSplash()
        {
            Welcome w = new Welcome();
            w.ShowDialog();
        }

        /// <summary>
        /// Pairs with DisableWindowMenu; both only switch toolStripMenuItem4 and touch no other
        /// menu.
        /// </summary>
        protected internal void EnableWindowMenu()
        {
            this.toolStripMenuItem4.Enabled = true;            
        }
        /// <summary>
        /// Can turn on the import-from-project menu command based on the Misc row with MId 41 in
        /// the shared dsProject. It never turns the command off.
        /// </summary>
        protected internal void CheckExports()
        {
            try
            {
                DataSet ds = new DataSet();
                // ReadXml throws if AppConfig.xml is missing or malformed. The empty catch then
                // ends the method before the Misc lookup, so the menu and dsProject stay as they
                // were.
                ds.ReadXml(strApplicationPath + "AppConfig.xml");
                // Select takes a filter expression; this one returns every Misc row whose MId
                // equals 41, and only the first match is checked below.
                DataRow[] dr = dsProject.Misc.Select("MId='41'");

                // With no matching row, a default row is added to dsProject.Misc through
                // AddMiscRow, and the command is enabled as well.
                if (dr.Length < 1)
                {
                    dsProject.Misc.AddMiscRow(41, "N", 0);
                    fromMSProjectToolStripMenuItem.Enabled = true;
                }
                else
                {
                    // The comparison ignores case, so a Constant of "E" or "e" and of "S" or "s"
                    // enables the command. Any other value, such as "N", or DBNull (which becomes
                    // an empty string), leaves Enabled unchanged.
                    if (dr[0]["Constant"].ToString().ToLower() == "e")
                    {
                        fromMSProjectToolStripMenuItem.Enabled = true;                    
                    }     
                    if (dr[0]["Constant"].ToString().ToLower() == "s")
                    {
                        fromMSProjectToolStripMenuItem.Enabled = true;                        
                    }     
                   
                }                  
                ds = null;
            }
            catch { }
        }
        
        /// <summary>
        /// Switches toolStripMenuItem4 off; EnableAnalyzer separately disables windowsMenu1, which
        /// is a different item.
        /// </summary>
        protected internal void DisableWindowMenu()
        {
            this.toolStripMenuItem4.Enabled = false ;    

        }
        /// <summary>
        /// Turns on the administration menu and its activity, resources and new-user items. Nothing
        /// shown here turns them back off.
        /// </summary>
        public void EnableCompose()
        {
            administrationToolStripMenuItem.Enabled = true;
            activityToolStripMenuItem1.Enabled = true ;
            resourcesToolStripMenuItem2.Enabled =true;
            newUserToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// KeyPress filter for decimal text boxes. Setting e.Handled to true drops the key. Digits
        /// and control keys such as backspace are accepted. Every other key is dropped, except a
        /// decimal point, which is accepted when the box has none or when the selected text
        /// contains the existing one, so typing replaces it. With text "12.5" and nothing selected,
        /// "." is dropped; with the "." selected, it is accepted. The minus sign is always dropped,
        /// so negative numbers cannot be typed.
        /// </summary>
        public void txtDouble_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            // Because '.' is neither a digit nor a control character, decimal points always take
            // this first branch, and an empty box accepts a leading "." here.
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;//We got the data say No to loading the data to application.
                //Check whether it is a decimal point
                if (e.KeyChar.ToString() == ".")
                {
                    //Check whether a decimal point already exists in the textbox
                    //if so accept it only when it replaces the selected one.
                    if (txt.Text.ToString().Contains("."))
                    {
                        if (txt.SelectedText.Contains("."))
                        {
                            e.Handled = false;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else  //If not set it in the textbox.
                    {
                        e.Handled = false;
                    }
                }
            }
            else //Data got for load to the application.
            {
                //Check try to load two decimal points.
                if (e.KeyChar == '.' && txt.Text.ToString().Contains("."))
                    e.Handled = true; //We got the data say not to load the data to application.

                //Check trying to load the decimal point to the starting point of the character.
                if (e.KeyChar == '.' && txt.Text.ToString().Length == 0)
                    e.Handled = true; //We got the data say not to load the data to application.

                //We got the data say not to load the data to application.
                if (Char.IsLetter(e.KeyChar))
                    e.Handled = true;
            }

        }

        /// <summary>
        /// KeyPress filter for integer text boxes: numeric characters and backspace are kept and
        /// every other key is dropped. This includes control characters such as Ctrl+C or Ctrl+V,
        /// and the decimal point and minus sign.
        /// </summary>
        public void txtInt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Char.IsNumber accepts any Unicode numeric character, not just 0-9; for example, '½'
            // or a superscript digit passes here. txtInt_Leave then resets such text to "0"
            // because Convert.ToInt32 cannot parse it.
            if (!Char.IsNumber(e.KeyChar))
            {
                // "\b" is backspace, the only non-numeric key let through, so the user can delete
                // characters.
                if (e.KeyChar.ToString() != "\b")
                {
                    e.Handled = true;//We got the data say No to loading the data to application.
                }
            }
        }

        public void txtText_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
            }
            catch { }
        }

        /// <summary>
        /// Leave handler that rewrites a decimal box to two decimal places. Text that cannot be
        /// parsed falls back to "0.00", so after focus leaves the box always holds a formatted
        /// number.
        /// </summary>
        public void txtDouble_Leave(object sender, System.EventArgs e)
        {
            TextBox txt = sender as TextBox;
            try
            {
                // Parsing and formatting use the current culture. In en-US, "3.456" becomes
                // "3.46", ".5" becomes "0.50", and "7" becomes "7.00"; an empty box throws
                // FormatException and is set to "0.00" below.
                txt.Text = Convert.ToDouble(txt.Text).ToString("#0.00");
            }
            catch
            {
                txt.Text = "0.00";
            }
        }

        /// <summary>
        /// Leave handler that normalizes an integer box; any value that fails to convert becomes
        /// "0".
        /// </summary>
        public void txtInt_Leave(object sender, System.EventArgs e)
        {
            TextBox txt = sender as TextBox;
            try
            {
                // "007" becomes "7". "12.5" throws FormatException, and a value above
                // Int32.MaxValue throws OverflowException; both reach the catch and become "0".
                txt.Text = Convert.ToInt32(txt.Text).ToString();
            }
            catch
            {
                txt.Text = "0";
            }
        }

        /// <summary>
        /// Runs on every key release and caps a percentage box at 100. Values of 100 or less,
        /// including negative ones, are left as typed.
        /// </summary>
        public void txtPercent_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            TextBox txt = sender as TextBox;
            try
            {
                // "150" parses to 150, which is over 100, so the text is replaced with "100.00";
                // "99.5" is left alone.
                if (Convert.ToDouble(txt.Text) > 100)
                {
                    txt.Text = "100.00";
                }
            }
            catch
            {
                // Text that cannot be parsed, such as an empty box after backspace or a lone ".",
                // throws here. Focus is kept on the box and the text is left unchanged.
                txt.Focus();
            }
        }

        /// <summary>
        /// Puts the menus and toolbars into a reduced state: the file open and new commands and the
        /// start-up item are enabled, the hidden-item entry is made invisible, and the project,
        /// view, tools, report, budget, export, navigation and save commands are disabled. It
        /// enables nothing beyond those listed, so another routine must re-enable the rest before
        /// those commands can be used.
        /// </summary>
        public void EnableAnalyzer()
        {
            this.openToolStripMenuItem.Enabled = true;
            this.openToolStripButton.Enabled = true;
            this.newToolStripButton.Enabled = true;
            this.toolStripMenuItem6.Enabled = true;

            this.inVisibleToolStripMenuItem.Visible = false;
            this.startUpToolStripMenuItem.Enabled = true;
            this.toolBarToolStripMenuItem.Enabled = false;
            this.tsmiLockToolBars.Enabled = false;
            this.boqTasksToolStripMenuItem.Enabled = false;
            this.treeViewToolStripMenuItem.Enabled = false;
            this.normsAssignmentsToolStripMenuItem.Enabled = false;

            this.viewMenu.Enabled = false;

            this.toolsMenu.Enabled = false;
            this.optionsToolStripMenuItem.Enabled = false;
            this.previousToolStripMenuItem.Enabled = false;
            this.nextToolStripMenuItem.Enabled = false;
            this.lastToolStripMenuItem.Enabled = false;
            this.refreshToolStripMenuItem.Enabled = false;
            this.searchToolStripMenuItem1.Enabled = false;
            this.deleteToolStripMenuItem.Enabled = false;
            this.toolStripMenuItem3.Enabled = false;
            this.resourcesSummaryToolStripMenuItem.Enabled = false;
            this.materialSummaryToolStripMenuItem.Enabled = false;
            this.manpowerSummaryToolStripMenuItem.Enabled = false;
            this.machinToolStripMenuItem.Enabled = false;
            this.machineryMobilizationToolStripMenuItem.Enabled = false;
            this.detailRAToolStripMenuItem.Enabled = false;
            this.riskAnalysisToolStripMenuItem.Enabled = false;
            this.methodologyToolStripMenuItem.Enabled = false;
            this.tenderPriceRecommendationToolStripMenuItem.Enabled = false;
            this.budgetDirectCostToolStripMenuItem.Enabled = false;
            this.budgetIndirectCostToolStripMenuItem.Enabled = false;
            this.cashFlowToolStripMenuItem.Enabled = false;
            this.windowsMenu1.Enabled = false;
            this.toolStripMenuItem8.Enabled = false;


            this.optionsToolStripMenuItem.Enabled = false;
            this.optionsToolStripMenuItem1.Enabled = false;
            this.budgetToolStripMenuItem.Enabled = false;
            this.exportToMSProjectNewToolStripMenuItem.Enabled =false ;
            this.synchroniseToolStripMenuItem.Enabled =false ;
            this.splitMSPTasksToolStripMenuItem.Enabled=false;

            // Disabling a whole ToolStrip disables every button on it, so the report and project
            // toolbars are turned off as a group rather than button by button.
            this.tsReports.Enabled=false ;
            this.tsProjects.Enabled=false;
            tsNavigator.Enabled = false;
            // The binding navigator is disabled along with tsNavigator, so record moves and
            // position edits are unavailable in this state.
            this.bnProBIDNavigator.Enabled = false;
            this.saveToolStripButton.Enabled = false;
            this.saveToolStripMenuItem.Enabled = false;
            this.saveAsToolStripMenuItem.Enabled = false;
            this.toolStripMenuItem2.Enabled = false;

            // Save and save-as are disabled above, and start-up is enabled again here as the last
            // step, so it is enabled when the method returns.
            this.startUpToolStripMenuItem.Enabled = true;
            this.setCurrentsRatesSetToDatabaseToolStripMenuItem.Enabled = false;
        }
        #endregion
    }
}
