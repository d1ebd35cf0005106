/*
 * Declares the fields of Analyzer, a Windows Forms window: nested split panels, tab pages, grids,
 * text boxes, tool strips, context menus, binding sources and several background workers, plus a
 * few state fields that other code reads or sets. Most controls are private. The members marked
 * protected internal or public can be reached from outside the class. The state fields hold a
 * reference to a ProBIDMDI object, an integer BOQ id, a Microsoft Project interop application, a
 * file dialog and two resource values. The Dispose override releases the form's component
 * container before the base Form cleanup runs.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using Microsoft.Office.Interop.Excel;
using Excel1 = Microsoft.Office.Interop.Excel;
using System.Data.Odbc;
using MSProject1 = MSProject;
using Microsoft.Reporting.WinForms;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Management;
using System.IO.IsolatedStorage;
using System.Resources;

namespace ProBIDplus
{
    public partial class Analyzer : Form
    {
        /// <summary>
        /// Six SplitContainer fields are declared here, numbered 1 through 6. Each has two panels
        /// and a movable splitter. Numbers 4 and 5 are protected internal, so derived forms and
        /// other code in the same assembly can adjust their splitter distance or collapse a panel;
        /// the others are private.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel pnlFormView;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        /// <summary>
        /// These two TabPage fields only show when they are added to a TabControl's TabPages
        /// collection; declaring them does not place them.
        /// </summary>
        private System.Windows.Forms.TabPage tbProject;
        private System.Windows.Forms.TabPage tbCurrent;
        private System.Windows.Forms.Panel pnlGridView;
        private System.Windows.Forms.SplitContainer splitContainer6;
        private System.Windows.Forms.GroupBox grbBOQ;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// The private text boxes can be read and written only inside Analyzer. Any code outside
        /// the form has to go through other members to change what they show.
        /// </summary>
        private System.Windows.Forms.TextBox txtDesc;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TableLayoutPanel tblBoq1;
        /// <summary>
        /// This text box and the others marked protected internal can be reached by derived classes
        /// and by any code in the same assembly. Renaming or narrowing them can break callers
        /// outside this class.
        /// </summary>
        protected internal System.Windows.Forms.TextBox txtSrNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtActivityBrief;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Text on a TextBox is always a string. Code that reads this field as a quantity has to
        /// parse it, and empty or non-numeric text must be handled by that caller.
        /// </summary>
        protected internal System.Windows.Forms.TextBox txtRAQty;
        private System.Windows.Forms.TextBox txtSection;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPriceRef;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// This field, like txtAmount below, is private, so only this form can change the displayed
        /// rate and amount.
        /// </summary>
        private System.Windows.Forms.TextBox txtRARate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtUnit;
        private System.Windows.Forms.TextBox txtQuantity;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblAmount;
        /// <summary>
        /// The norms grid is protected internal. Other code in the assembly can read its rows,
        /// change its DataSource or handle its events directly.
        /// </summary>
        protected internal System.Windows.Forms.DataGridView dgNorms;
        /// <summary>
        /// Toolbar buttons raise Click only while they are Enabled and their ToolStrip is visible.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tvtsHidePin;
        private System.Windows.Forms.ToolStripButton tvtsExpand;
        private System.Windows.Forms.ToolStripButton tvtsCollapse;
        private System.Windows.Forms.ToolStripButton tvtsRefresh;
        /// <summary>
        /// A BackgroundWorker runs its DoWork handler on a thread-pool thread. Controls must not be
        /// touched inside DoWork, only in ProgressChanged or RunWorkerCompleted, which run on the
        /// thread that started it when that is the UI thread. Calling RunWorkerAsync while IsBusy
        /// is true throws InvalidOperationException.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgAnalyzerLoad;
        private System.Windows.Forms.PictureBox pbResource;
        /// <summary>
        /// A BindingSource holds the current position for every control bound through it. Changing
        /// its DataSource, Filter or Sort moves that position, and all controls bound to it follow.
        /// </summary>
        private System.Windows.Forms.BindingSource boqDataTableBindingSource;
        protected internal System.Windows.Forms.TreeView tvBOQTree;
        private System.Windows.Forms.BindingSource normsBindingSource;
        private System.Windows.Forms.BindingSource resourcesBindingSource;
        /// <summary>
        /// These two BindingSource fields use Pascal-case names, unlike the other fields, but they
        /// work the same way as the other binding sources.
        /// </summary>
        private System.Windows.Forms.BindingSource CurTaskResources;
        private System.Windows.Forms.BindingSource CurProjectResources;
        /// <summary>
        /// This project-resources grid is private, while the current-task grid further down is
        /// protected internal.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvPrjResources;
        /// <summary>
        /// Each BackgroundWorker field is a separate instance. Different workers can run at the
        /// same time, but one worker cannot run twice at once.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwReports;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        /// <summary>
        /// The eight workers declared from here through bgwRiskAnalsis each carry their own DoWork,
        /// ProgressChanged and RunWorkerCompleted handlers. Any state these handlers share on the
        /// form is touched from worker threads and must not be a control.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwCostSummery;
        private System.ComponentModel.BackgroundWorker bgwSave;
        private System.ComponentModel.BackgroundWorker bgwResSummy;
        private System.ComponentModel.BackgroundWorker bgwMaterialSummry;
        private System.ComponentModel.BackgroundWorker bgwManpowerSummary;
        private System.ComponentModel.BackgroundWorker bgwMachineySummery;
        private System.ComponentModel.BackgroundWorker bgwDetailRA;
        private System.ComponentModel.BackgroundWorker bgwRiskAnalsis;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnAssigNorm;
        /// <summary>
        /// This worker is declared apart from the block above but follows the same
        /// single-run-at-a-time rule.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwPNM;
        /// <summary>
        /// This grid is protected internal, so code outside the form can read or change the
        /// resources shown for the current task.
        /// </summary>
        protected internal System.Windows.Forms.DataGridView dgvCurTaskResources;
        /// <summary>
        /// This TabControl is protected internal. Outside code can switch its SelectedIndex, which
        /// raises the control's selection events.
        /// </summary>
        protected internal System.Windows.Forms.TabControl tbforNorms;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label14;
        protected internal System.Windows.Forms.TextBox txtStart;
        protected internal System.Windows.Forms.TextBox txtDuration;
        protected internal System.Windows.Forms.TextBox txtFinish;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label13;
        protected internal System.Windows.Forms.TextBox txtAdminFixed;
        protected internal System.Windows.Forms.TextBox txtOperationProfit;
        protected internal System.Windows.Forms.TextBox txtAdminRunning;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblMethodology;
        /// <summary>
        /// Although its name starts with "lbl", this field is a Button. It takes focus and raises
        /// Click like any button, not like a Label.
        /// </summary>
        protected internal System.Windows.Forms.Button lblCurrency;
        protected internal System.Windows.Forms.TextBox txtPercentage;
        protected internal System.Windows.Forms.TextBox txtCA;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.GroupBox gbCopyNorms;
        private System.Windows.Forms.Button btnCopy;
        /// <summary>
        /// Although its name starts with "rb", this field is a CheckBox. Its Checked state is
        /// independent and is not grouped with other controls the way radio buttons are.
        /// </summary>
        protected internal System.Windows.Forms.CheckBox rbLink;
        private System.Windows.Forms.Button btnLeftHide;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnFormula;
        private System.Windows.Forms.Button btnNormsSearch;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnBotHide;
        protected internal System.Windows.Forms.SplitContainer splitContainer5;
        protected internal System.Windows.Forms.SplitContainer splitContainer4;
        /// <summary>
        /// A ToolTip shows text for a control only after SetToolTip has been called for that
        /// control.
        /// </summary>
        private System.Windows.Forms.ToolTip ttpShow;
        /// <summary>
        /// NumericUpDown.Value is a decimal kept between Minimum and Maximum. Setting Value outside
        /// that range throws ArgumentOutOfRangeException, so callers that write it from data must
        /// clamp first.
        /// </summary>
        protected internal System.Windows.Forms.NumericUpDown nddLink;
        /// <summary>
        /// A ContextMenuStrip opens on right-click only for controls whose ContextMenuStrip
        /// property is set to it. Its items raise Click like toolbar buttons.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsTreeview;
        private System.Windows.Forms.ToolStripMenuItem tsmEditToMaster;
        private System.Windows.Forms.ToolStripMenuItem tsmEditToPrj;
        private System.Windows.Forms.ContextMenuStrip cmsNorms;
        private System.Windows.Forms.ToolStripMenuItem tsmAddRes;
        private System.Windows.Forms.ToolStripMenuItem tsmLink;
        private System.Windows.Forms.ToolStripMenuItem tsmNormSear;
        private System.Windows.Forms.ToolStripMenuItem tsmEvalu;
        private System.Windows.Forms.ContextMenuStrip cmbResourcesTools;
        private System.Windows.Forms.ToolStripMenuItem tsmArea;
        private System.Windows.Forms.ToolStripMenuItem tsmCutFill;
        private System.Windows.Forms.ToolStripMenuItem tsmCollap;
        private System.Windows.Forms.ToolStripMenuItem tsExpand;
        private System.Windows.Forms.ToolStripMenuItem tsmRefresh;
        private System.Windows.Forms.ToolStripMenuItem tsmAuto;
        private System.Windows.Forms.ToolStripMenuItem tsmOutPut;
        private System.Windows.Forms.ToolStripMenuItem tsmCarry;
        private System.Windows.Forms.ToolStripMenuItem tsmRent;
        private System.Windows.Forms.ToolStripMenuItem tsm;
        private System.Windows.Forms.DataGridView dgActualNorms;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripMenuItem tsmRemove;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Grid column fields let code address a column directly instead of by index or name
        /// string.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn adminRuningDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn operatingProfitDataGridViewTextBoxColumn;
        private System.Windows.Forms.ContextMenuStrip CmbTaskWise;
        private System.Windows.Forms.ToolStripMenuItem setSimilarTaskToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip cmsMater;
        private System.Windows.Forms.ToolStripMenuItem tsmEdit;
        private System.Windows.Forms.ToolStripMenuItem removeTaskToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem formViewToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.TextBox txtFormula;
        /// <summary>
        /// A HelpProvider shows help for a control only after its help string, keyword or navigator
        /// has been set for that control.
        /// </summary>
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// This private grid sits alongside the two tab pages declared just above.
        /// </summary>
        private System.Windows.Forms.DataGridView dvgGrid;
        private System.Windows.Forms.ToolStripMenuItem materialRateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setRateToDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem marketRateAndCalcRateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addSubSectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addParentSectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reNameToolStripMenuItem;
        /// <summary>
        /// The sort menu items declared public, together with sortByTaskCodeToolStripMenuItem, can
        /// be checked, enabled or clicked by any code holding a reference to the form.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem sortBySlNoToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem sortByGroupToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem sortByActivityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setAllLeadsZeroToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip cmsNormsAsign;
        private System.Windows.Forms.ToolStripMenuItem resourcesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        protected internal System.Windows.Forms.TextBox txtMethod;
        private System.Windows.Forms.DataGridViewTextBoxColumn RID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Resource;
        private System.Windows.Forms.DataGridViewTextBoxColumn MakeOrBrand;
        private System.Windows.Forms.DataGridViewTextBoxColumn Category;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fuel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lead;
        private System.Windows.Forms.DataGridViewTextBoxColumn LeadRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Output;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCalcRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CalcRent;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remarks;
        private System.Windows.Forms.ToolStripMenuItem autoCopyLinkToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn BoqID;
        /// <summary>
        /// In a DataGridViewComboBoxColumn, every cell value must match one of the column's items,
        /// or its DataSource value member. Otherwise the grid raises DataError when it formats the
        /// cell.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn ResId;
        private System.Windows.Forms.DataGridViewTextBoxColumn NormsQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResCatAs;
        private System.Windows.Forms.DataGridViewTextBoxColumn NormsRemarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgNormMRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResIDCat;
        private System.Windows.Forms.CheckBox chkfromProject;
        private System.Windows.Forms.ToolStripMenuItem addTasksFromMapExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem assignToCurrentTaskToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoCopyLinkToolStripMenuItem1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrjResId;
        private System.Windows.Forms.DataGridViewTextBoxColumn prjResources;
        private System.Windows.Forms.DataGridViewTextBoxColumn prjCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn prjMakeOrBrand;
        private System.Windows.Forms.DataGridViewTextBoxColumn prjUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn prjRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn prjFuel;
        private System.Windows.Forms.DataGridViewTextBoxColumn prjLead;
        private System.Windows.Forms.DataGridViewTextBoxColumn prjLeadRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn prjRemarks;
        /// <summary>
        /// An image column shows its column's default image when a cell value is null.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn prjImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn pjrOutput;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn pjrCalRent;
        private System.Windows.Forms.DataGridViewTextBoxColumn prjCalcRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Task_Res;
        public System.Windows.Forms.ToolStripMenuItem sortByTaskCodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.DataGridViewTextBoxColumn boqIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn mySrNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceRefDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn sectionDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn activityBriefDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceDescriptionDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantityDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn rAQtyDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn methodDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn adminFixedDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn durationDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn startDateDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn finishDateDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn linkToDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewImageColumn imageDataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn linkStatusDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn predecessorsDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn successorDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn formulaDataGridViewTextBoxColumn1;

        /// <summary>
        /// This field is public and stays null until some code assigns it. Every use before that
        /// would throw NullReferenceException.
        /// </summary>
        public ProBIDMDI objProBIDMDI;
        /// <summary>
        /// A DataView does not copy its table's rows. Its RowFilter and Sort only change which rows
        /// of the underlying DataTable are shown and in what order.
        /// </summary>
        private System.Data.DataView dvCurProjResources;
        
        /// <summary>
        /// Public and an int, this field starts at 0 until it is assigned. Code that treats 0 as
        /// "no BOQ" depends on that default.
        /// </summary>
        public int CurBOQID;
        /// <summary>
        /// MSProject1 is an alias for the MSProject namespace, so this field holds a Microsoft
        /// Project COM Application object. It is null until assigned.
        /// </summary>
        private MSProject1.Application objMSP;
        /// <summary>
        /// ShowDialog on an OpenFileDialog returns DialogResult.OK only when the user picks a file.
        /// Callers should check that result before reading FileName.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog ofdMSP;
        /// <summary>
        /// This string is null until set, and it is visible to derived classes and to the rest of
        /// the assembly.
        /// </summary>
        protected internal string ResAmt;
        /// <summary>
        /// This field defaults to 0 and is visible to derived classes and to the rest of the
        /// assembly.
        /// </summary>
        protected internal int CurrentRes;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when Dispose() is called directly and false when the call comes
            // from the finalizer. Managed objects such as the component container are released
            // only in the first case, and only if the container was ever created.
            if (disposing && (components != null))
            {
                // Disposing the container disposes every component added to it, such as timers,
                // tooltips or background workers placed there.
                components.Dispose();
            }
            // The base Form cleanup must run in both cases so the window handle and the form's own
            // resources are released.
            base.Dispose(disposing);
        }
    }
}
