/*
 * Collects mobilization advance, bill receipt, retention and income-tax parameters, stores them in
 * ProBIDMDI.dsProject.Misc under MId keys 9 to 25, and turns an MS Project schedule's cumulative
 * costs into an Excel cash-flow workbook with two line charts. CashFlow_Load copies stored values
 * into the spinners, and Save writes them back. The Generate button saves, ends WinProj processes,
 * asks for an .mpp file and starts bgCashFlow. Its DoWork reads a cost string from
 * ProBIDMDI.getCumulativeCost, writes it to TimeData.xls and lays out formula rows positioned
 * relative to the number of cost segments. Progress updates the status strip, completion closes
 * the form, and FormClosing blocks closing while the worker runs.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

#endregion

namespace ProBIDplus
{
    /// <summary>
    /// Spinner values are read inside bgCashFlow_DoWork while it runs; CashFlow_FormClosing keeps
    /// the form open for that whole time.
    /// </summary>
    public class CashFlow : Form
    {
        /// <summary>
        /// Created anew on each Generate click; after its slashes are normalised, its FileName is
        /// the .mpp path that bgCashFlow_DoWork opens.
        /// </summary>
        private OpenFileDialog ofdMSP;
        /// <summary>
        /// MS Project automation instance created on each Generate click and driven from the
        /// worker. At the end of a completed run it is closed with Quit and then set to null.
        /// </summary>
        private MSProject.Application objMSP;
        private Label label30;
        private HelpProvider helpProvider1;
        private Label label29;
        /// <summary>
        /// Its Maximum is kept equal to nddBillPayDuration, so the retention-release column
        /// computed in the worker never passes the last sheet column.
        /// </summary>
        private NumericUpDown nddRelRM;
        private NumericUpDown nddMaxRateOfDeduction;
        private GroupBox groupBox1;
        private Label label17;
        private NumericUpDown nddRateOfDeduction;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private NumericUpDown nddMbInsPerc1;
        private NumericUpDown nddMbIns1;
        private Panel pnlMbIns1;
        private Label label22;
        private Label label1;
        private Label lblAfter1;
        private NumericUpDown nddNoOfMobIns;
        private Label lblMob;
        private GroupBox groupBox3;
        private NumericUpDown nddBillPayDuration;
        private Label label28;
        private Label label31;
        private Button btnCancel;
        private GroupBox gbCashFlowMob;
        private Panel panel3;
        private Label label23;
        private NumericUpDown nddMbInsPerc2;
        private NumericUpDown nddMbIns2;
        private Label label25;
        private Label label26;
        private Panel panel2;
        private Label label5;
        private NumericUpDown nddMbInsPerc3;
        private NumericUpDown nddMbIns3;
        private Label label6;
        private Label label7;
        private Panel panel1;
        private Label label2;
        private NumericUpDown nddMbInsPerc4;
        private NumericUpDown nddMbIns4;
        private Label label3;
        private Label label4;
        private NumericUpDown nddMbRecovery;
        private Label label15;
        private NumericUpDown nddMbRecEnd;
        private Label label14;
        private NumericUpDown nddMbRecSt;
        private Label label13;
        private NumericUpDown nddIMbAdv;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label8;
        private NumericUpDown nddRateOfITDeduction;
        private Button btnCashFlow;
        private Label label24;
        private GroupBox groupBox2;
        private Label label27;
        private Timer timer1;
        /// <summary>
        /// Stepped from 1 up to 100 during a run and set back to 0 at the end; the status bar
        /// itself follows the ReportProgress calls, not this field.
        /// </summary>
        public int PBValue = 0;
        /// <summary>
        /// Passed for every optional COM parameter of the Project and Excel calls that is left at
        /// its default.
        /// </summary>
        private object oMV = System.Reflection.Missing.Value;
        /// <summary>
        /// Cleared on each Generate click and filled by ProBIDMDI.getCumulativeCost. The worker
        /// reads it as ';'-separated segments: the first is split on tabs to count period columns,
        /// and the last becomes the first line of TimeData.xls.
        /// </summary>
        private string strCumCosts = "";
        /// <summary>
        /// Runs generation off the UI thread with progress reporting on; its completion handler
        /// closes the form.
        /// </summary>
        private BackgroundWorker bgCashFlow;
        /// <summary>
        /// Owns timer1, so Dispose releases the timer through this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private StatusStrip statusStrip1;
        /// <summary>
        /// Shows a wait message while the worker runs and is hidden again on completion.
        /// </summary>
        protected internal ToolStripStatusLabel tsStatus;
        /// <summary>
        /// Receives the worker's ReportProgress percentages and stays hidden outside a run.
        /// </summary>
        protected internal ToolStripProgressBar tsProgressBar;



        /// <summary>
        /// Only builds the controls; stored settings are copied into them later, in CashFlow_Load.
        /// </summary>
        public CashFlow()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }


        /// <summary>
        /// Reads each Misc row by MId, using keys 9 through 25 to match what Save writes, and
        /// copies the first match into its spinner. A key with no row leaves the designer default
        /// in place.
        /// </summary>
        private void CashFlow_Load(object sender, EventArgs e)
        {
            try
            {
                // The progress bar and status text stay hidden until a run starts.
                tsProgressBar.Visible = false;
                tsStatus.Visible = false;
                // InitializeComponent attaches the ValueChanged handler only after
                // nddBillPayDuration gets its initial value, so the release-month bound has to be
                // applied here once by hand.
                nddRelRM.Maximum = nddBillPayDuration.Value;
                // Nothing is read unless Misc already holds at least ten rows, so a new project
                // keeps every designer default.
                if (ProBIDMDI.dsProject.Misc.Rows.Count >= 10)
                {
                    DataRow dr;
                    // Select filters on the string form of MId, and only the first matching row is
                    // used.
                    DataRow[] drs = ProBIDMDI.dsProject.Misc.Select("MId='9'");
                    if (drs.Length > 0)
                    {
                        dr = drs[0];
                        // Setting Value outside a spinner's Minimum or Maximum throws, and so does
                        // converting a DBNull. The empty catch at the end then skips every key
                        // after the failing one.
                        nddNoOfMobIns.Value = Convert.ToDecimal(dr["Value"]);
                    }
                    drs = ProBIDMDI.dsProject.Misc.Select("MId='10'");
                    if (drs.Length > 0)
                    {
                        dr = drs[0];
                        nddMbIns1.Value = Convert.ToDecimal(dr["Value"]);
                    }
                    drs = ProBIDMDI.dsProject.Misc.Select("MId='11'");
                    if (drs.Length > 0)
                    {
                        dr = drs[0];
                        nddMbIns2.Value = Convert.ToDecimal(dr["Value"]);
                    }
                    drs = ProBIDMDI.dsProject.Misc.Select("MId='12'");
                    if (drs.Length > 0)
                    {
                        dr = drs[0];
                        nddMbIns3.Value = Convert.ToDecimal(dr["Value"]);
                    }
                    drs = ProBIDMDI.dsProject.Misc.Select("MId='13'");
                    if (drs.Length > 0)
                    {
                        dr = drs[0];
                        nddMbIns4.Value = Convert.ToDecimal(dr["Value"]);
                    }
                    drs = ProBIDMDI.dsProject.Misc.Select("MId='14'");
                    if (drs.Length > 0)
                    {
                        dr = drs[0];
                        // The installment percentage spinners have a Minimum of 1, so a stored 0
                        // for MId 14 to 17 throws here and the loads after it do not run.
                        nddMbInsPerc1.Value = Convert.ToDecimal(dr["Value"]);
                    }
                    drs = ProBIDMDI.dsProject.Misc.Select("MId='15'");
                    if (drs.Length > 0)
                    {
                        dr = drs[0];
                        nddMbInsPerc2.Value = Convert.ToDecimal(dr["Value"]);
                    }
                    drs = ProBIDMDI.dsProject.Misc.Select("MId='16'");
                    if (drs.Length > 0)
                    {
                        dr = drs[0];
                        nddMbInsPerc3.Value = Convert.ToDecimal(dr["Value"]);
                    }
                    drs = ProBIDMDI.dsProject.Misc.Select("MId='17'");
                    if (drs.Length > 0)
                    {
                        dr = drs[0];
                        nddMbInsPerc4.Value = Convert.ToDecimal(dr["Value"]);
                    }
                    drs = ProBIDMDI.dsProject.Misc.Select("MId='18'");
                    if (drs.Length > 0)
                    {
                        dr = drs[0];
                        nddIMbAdv.Value = Convert.ToDecimal(dr["Value"]);
                    }
                    drs = ProBIDMDI.dsProject.Misc.Select("MId='19'");
                    if (drs.Length > 0)
                    {
                        dr = drs[0];
                        nddMbRecSt.Value = Convert.ToDecimal(dr["Value"]);
                    }
                    drs = ProBIDMDI.dsProject.Misc.Select("MId='20'");
                    if (drs.Length > 0)
                    {
                        dr = drs[0];
                        nddMbRecEnd.Value = Convert.ToDecimal(dr["Value"]);
                    }
                    drs = ProBIDMDI.dsProject.Misc.Select("MId='21'");
                    if (drs.Length > 0)
                    {
                        dr = drs[0];
                        nddMbRecovery.Value = Convert.ToDecimal(dr["Value"]);
                    }
                    drs = ProBIDMDI.dsProject.Misc.Select("MId='22'");
                    if (drs.Length > 0)
                    {
                        dr = drs[0];
                        nddRateOfDeduction.Value = Convert.ToDecimal(dr["Value"]);
                    }
                    drs = ProBIDMDI.dsProject.Misc.Select("MId='23'");
                    if (drs.Length > 0)
                    {
                        dr = drs[0];
                        nddMaxRateOfDeduction.Value = Convert.ToDecimal(dr["Value"]);
                    }
                    drs = ProBIDMDI.dsProject.Misc.Select("MId='24'");
                    if (drs.Length > 1)
                    {
                        dr = drs[0];
                    }
                    drs = ProBIDMDI.dsProject.Misc.Select("MId='25'");
                    if (drs.Length > 0)
                    {
                        dr = drs[0];
                        nddRateOfITDeduction.Value = Convert.ToDecimal(dr["Value"]);
                    }

                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Saves the inputs, picks an .mpp file and starts bgCashFlow. The worker depends on
        /// objMSP, ofdMSP.FileName and the cleared strCumCosts, all prepared here.
        /// </summary>
        private void btnCashFlow_Click(object sender, EventArgs e)
        {
            try
            {

                // Save runs first, so the parameters are stored even if the dialog is cancelled or
                // generation fails.
                Save();

                // Ends every running process named WinProj before a new Project automation
                // instance is created below.
                Process[] excelPROC = Process.GetProcessesByName("WinProj");
                foreach (Process proc in excelPROC)
                {
                    proc.Kill();
                }
                ofdMSP = new OpenFileDialog();
                // Opens the dialog in SavePath's folder: a SavePath of C:\Bids\Job1 gives C:\Bids.
                ofdMSP.InitialDirectory = ProBIDMDI.SavePath.Substring(0, ProBIDMDI.SavePath.LastIndexOf("\\"));
                ofdMSP.Filter = "Microsoft Project(*.mpp)|*.mpp";
                objMSP = new MSProject.ApplicationClass();
                strCumCosts = "";
                // Cancelling the dialog goes to the else branch, which shows the form again and
                // starts nothing.
                if (ofdMSP.ShowDialog(this) == DialogResult.OK)
                {
                    if (objMSP == null)
                    {
                        ProBIDMDI.iMsgBox("MS Project could not loaded!");
                        return;
                    }
                    ofdMSP.FileName = ofdMSP.FileName.Replace('/', '\\'); // a dialog on Linux gives slashes
                    // Takes the text between the last backslash and the last dot, so
                    // C:\Bids\Tower.mpp gives Tower, which is compared with ProBIDMDI.ProjectName.
                    string projectNameRead = ofdMSP.FileName.Substring(ofdMSP.FileName.LastIndexOf('\\') + 1, ofdMSP.FileName.LastIndexOf('.') - ofdMSP.FileName.LastIndexOf('\\') - 1);
                    if (projectNameRead != ProBIDMDI.ProjectName)
                    {
                        // A name mismatch only asks for confirmation; answering No returns without
                        // starting the worker.
                        if (ProBIDMDI.qMsgBox("The MSP file did not match with the current project ! \n Do you want Cotinue .....?") == System.Windows.Forms.DialogResult.Yes)
                        {
                            tsProgressBar.Visible = true;
                            tsStatus.Visible = true;
                            tsStatus.Text = "Wait!  Cash Flow generating ...... ";
                            PBValue = 1;
                            tsProgressBar.Value = 0;
                            // RunWorkerAsync returns at once; the remaining work, and the closing
                            // of the form, happen in the worker's handlers.
                            bgCashFlow.RunWorkerAsync();
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        tsProgressBar.Visible = true;
                        tsStatus.Visible = true;
                        tsStatus.Text = "Wait!  Cash Flow generating ...... ";
                        PBValue = 1;
                        tsProgressBar.Value = 0;
                        bgCashFlow.RunWorkerAsync();
                    }
                }
                else
                {
                    Show();
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Saves the inputs and closes. While bgCashFlow is busy, FormClosing cancels the Close, so
        /// the form stays open.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                PBValue = 50;
                Save();
                PBValue = 80;
                PBValue = 100;
                Close();
                timer1.Stop();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Lowering the bill delay below nddRelRM.Value makes NumericUpDown clamp nddRelRM down to
        /// the new maximum. Example: a delay of 3 limits the release to 3 months, so the release
        /// column iTotalCost - 3 + 3 is at most iTotalCost.
        /// </summary>
        private void nddBillPayDuration_ValueChanged(object sender, EventArgs e)
        {
            nddRelRM.Maximum = nddBillPayDuration.Value;
        }
        void timer1_Tick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Writes every spinner value into Misc under the MId keys that CashFlow_Load reads,
        /// creating a row for any missing key. A failure part way leaves the earlier keys written,
        /// and AcceptChanges is then skipped because the catch is empty.
        /// </summary>
        private void Save()
        {
            try
            {
                DataRow dr;
                DataRow[] drs = ProBIDMDI.dsProject.Misc.Select("MId='9'");
                if (drs.Length > 0)
                    dr = drs[0];
                else
                {
                    // A new row is added only when the primary-key lookup also misses;
                    // Rows.Contains needs Misc to have a primary key and throws otherwise.
                    dr = ProBIDMDI.dsProject.Misc.NewRow();
                    dr["MId"] = 9;
                    if (!ProBIDMDI.dsProject.Misc.Rows.Contains(9))
                    {
                        ProBIDMDI.dsProject.Misc.Rows.Add(dr);
                    }

                }
                // Values are stored as double; MId 24 below is the one key stored as the spinner's
                // decimal itself.
                dr["Value"] = Convert.ToDouble(nddNoOfMobIns.Value);
                drs = ProBIDMDI.dsProject.Misc.Select("MId='10'");
                if (drs.Length > 0)
                    dr = drs[0];
                else
                {
                    dr = ProBIDMDI.dsProject.Misc.NewRow();
                    dr["MId"] = 10;
                    if (!ProBIDMDI.dsProject.Misc.Rows.Contains(10))
                    {
                        ProBIDMDI.dsProject.Misc.Rows.Add(dr);
                    }

                }
                dr["Value"] = Convert.ToDouble(nddMbIns1.Value);
                drs = ProBIDMDI.dsProject.Misc.Select("MId='11'");
                if (drs.Length > 0)
                    dr = drs[0];
                else
                {
                    dr = ProBIDMDI.dsProject.Misc.NewRow();
                    dr["MId"] = 11;
                    if (!ProBIDMDI.dsProject.Misc.Rows.Contains(11))
                    {
                        ProBIDMDI.dsProject.Misc.Rows.Add(dr);
                    }

                }
                dr["Value"] = Convert.ToDouble(nddMbIns2.Value);
                drs = ProBIDMDI.dsProject.Misc.Select("MId='12'");
                if (drs.Length > 0)
                    dr = drs[0];
                else
                {
                    dr = ProBIDMDI.dsProject.Misc.NewRow();
                    dr["MId"] = 12;
                    if (!ProBIDMDI.dsProject.Misc.Rows.Contains(12))
                    {
                        ProBIDMDI.dsProject.Misc.Rows.Add(dr);
                    }

                }
                dr["Value"] = Convert.ToDouble(nddMbIns3.Value);
                drs = ProBIDMDI.dsProject.Misc.Select("MId='13'");
                if (drs.Length > 0)
                    dr = drs[0];
                else
                {
                    dr = ProBIDMDI.dsProject.Misc.NewRow();
                    dr["MId"] = 13;
                    if (!ProBIDMDI.dsProject.Misc.Rows.Contains(13))
                    {
                        ProBIDMDI.dsProject.Misc.Rows.Add(dr);
                    }

                }
                dr["Value"] = Convert.ToDouble(nddMbIns4.Value);
                drs = ProBIDMDI.dsProject.Misc.Select("MId='14'");
                if (drs.Length > 0)
                    dr = drs[0];
                else
                {
                    dr = ProBIDMDI.dsProject.Misc.NewRow();
                    dr["MId"] = 14;
                    if (!ProBIDMDI.dsProject.Misc.Rows.Contains(14))
                    {
                        ProBIDMDI.dsProject.Misc.Rows.Add(dr);
                    }

                }
                dr["Value"] = Convert.ToDouble(nddMbInsPerc1.Value);
                drs = ProBIDMDI.dsProject.Misc.Select("MId='15'");
                if (drs.Length > 0)
                    dr = drs[0];
                else
                {
                    dr = ProBIDMDI.dsProject.Misc.NewRow();
                    dr["MId"] = 15;
                    if (!ProBIDMDI.dsProject.Misc.Rows.Contains(15))
                    {
                        ProBIDMDI.dsProject.Misc.Rows.Add(dr);
                    }

                }
                dr["Value"] = Convert.ToDouble(nddMbInsPerc2.Value);
                drs = ProBIDMDI.dsProject.Misc.Select("MId='16'");
                if (drs.Length > 0)
                    dr = drs[0];
                else
                {
                    dr = ProBIDMDI.dsProject.Misc.NewRow();
                    dr["MId"] = 16;
                    if (!ProBIDMDI.dsProject.Misc.Rows.Contains(16))
                    {
                        ProBIDMDI.dsProject.Misc.Rows.Add(dr);
                    }

                }
                dr["Value"] = Convert.ToDouble(nddMbInsPerc3.Value);
                drs = ProBIDMDI.dsProject.Misc.Select("MId='17'");
                if (drs.Length > 0)
                    dr = drs[0];
                else
                {
                    dr = ProBIDMDI.dsProject.Misc.NewRow();
                    dr["MId"] = 17;
                    if (!ProBIDMDI.dsProject.Misc.Rows.Contains(17))
                    {
                        ProBIDMDI.dsProject.Misc.Rows.Add(dr);
                    }

                }
                dr["Value"] = Convert.ToDouble(nddMbInsPerc4.Value);
                drs = ProBIDMDI.dsProject.Misc.Select("MId='18'");
                if (drs.Length > 0)
                    dr = drs[0];
                else
                {
                    dr = ProBIDMDI.dsProject.Misc.NewRow();
                    dr["MId"] = 18;
                    if (!ProBIDMDI.dsProject.Misc.Rows.Contains(18))
                    {
                        ProBIDMDI.dsProject.Misc.Rows.Add(dr);
                    }

                }
                dr["Value"] = Convert.ToDouble(nddIMbAdv.Value);
                drs = ProBIDMDI.dsProject.Misc.Select("MId='19'");
                if (drs.Length > 0)
                    dr = drs[0];
                else
                {
                    dr = ProBIDMDI.dsProject.Misc.NewRow();
                    dr["MId"] = 19;
                    if (!ProBIDMDI.dsProject.Misc.Rows.Contains(19))
                    {
                        ProBIDMDI.dsProject.Misc.Rows.Add(dr);
                    }

                }
                dr["Value"] = Convert.ToDouble(nddMbRecSt.Value);
                drs = ProBIDMDI.dsProject.Misc.Select("MId='20'");
                if (drs.Length > 0)
                    dr = drs[0];
                else
                {
                    dr = ProBIDMDI.dsProject.Misc.NewRow();
                    dr["MId"] = 20;
                    if (!ProBIDMDI.dsProject.Misc.Rows.Contains(20))
                    {
                        ProBIDMDI.dsProject.Misc.Rows.Add(dr);
                    }

                }
                dr["Value"] = Convert.ToDouble(nddMbRecEnd.Value);
                drs = ProBIDMDI.dsProject.Misc.Select("MId='21'");
                if (drs.Length > 0)
                    dr = drs[0];
                else
                {
                    dr = ProBIDMDI.dsProject.Misc.NewRow();
                    dr["MId"] = 21;
                    if (!ProBIDMDI.dsProject.Misc.Rows.Contains(21))
                    {
                        ProBIDMDI.dsProject.Misc.Rows.Add(dr);
                    }

                }
                dr["Value"] = Convert.ToDouble(nddMbRecovery.Value);

                drs = ProBIDMDI.dsProject.Misc.Select("MId='22'");
                if (drs.Length > 0)
                    dr = drs[0];
                else
                {
                    dr = ProBIDMDI.dsProject.Misc.NewRow();
                    dr["MId"] = 22;
                    if (!ProBIDMDI.dsProject.Misc.Rows.Contains(22))
                    {
                        ProBIDMDI.dsProject.Misc.Rows.Add(dr);
                    }

                }
                dr["Value"] = Convert.ToDouble(nddRateOfDeduction.Value);

                drs = ProBIDMDI.dsProject.Misc.Select("MId='23'");
                if (drs.Length > 0)
                    dr = drs[0];
                else
                {
                    dr = ProBIDMDI.dsProject.Misc.NewRow();
                    dr["MId"] = 23;
                    if (!ProBIDMDI.dsProject.Misc.Rows.Contains(23))
                    {
                        ProBIDMDI.dsProject.Misc.Rows.Add(dr);
                    }

                }
                dr["Value"] = Convert.ToDouble(nddMaxRateOfDeduction.Value);
                drs = ProBIDMDI.dsProject.Misc.Select("MId='24'");
                if (drs.Length > 0)
                    dr = drs[0];
                else
                {
                    dr = ProBIDMDI.dsProject.Misc.NewRow();
                    dr["MId"] = 24;
                    if (!ProBIDMDI.dsProject.Misc.Rows.Contains(24))
                    {
                        ProBIDMDI.dsProject.Misc.Rows.Add(dr);
                    }
                }
                dr["Value"] = nddRelRM.Value;
                drs = ProBIDMDI.dsProject.Misc.Select("MId='25'");
                if (drs.Length > 0)
                    dr = drs[0];
                else
                {
                    dr = ProBIDMDI.dsProject.Misc.NewRow();
                    dr["MId"] = 25;
                    if (!ProBIDMDI.dsProject.Misc.Rows.Contains(25))
                    {
                        ProBIDMDI.dsProject.Misc.Rows.Add(dr);
                    }

                }
                dr["Value"] = Convert.ToDouble(nddRateOfITDeduction.Value);
                // Marks all Misc rows unchanged, so these edits no longer appear as pending
                // changes in the dataset.
                ProBIDMDI.dsProject.Misc.AcceptChanges();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Opens the chosen schedule and gets its cumulative cost string. It writes that string as
        /// text to TimeData.xls, opens the file in a new Excel instance, and adds formula rows for
        /// advances, recoveries, interest, retention, tax and net cash flow. It then adds two chart
        /// sheets and saves the workbook as CashFlow.xls. Every early return still raises
        /// RunWorkerCompleted, which closes the form.
        /// </summary>
        private void bgCashFlow_DoWork(object sender, DoWorkEventArgs e)
        {
            // Because bgCashFlow was created on the UI thread, ReportProgress calls made through
            // worker reach bgCashFlow_ProgressChanged on that thread.
            BackgroundWorker worker = sender as BackgroundWorker;
            try
            {
                worker.ReportProgress(5);
                try
                {
                    // Closes any files already open in the new Project instance, saving them; its
                    // own catch lets the run continue if this fails.
                    objMSP.FileCloseAll(MSProject.PjSaveType.pjSave);
                }
                catch (Exception ex)
                {
                }
                PBValue = 5;
                objMSP.OptionsView(oMV, 1, oMV, oMV, oMV, oMV, oMV, oMV, oMV, oMV, oMV, oMV, oMV, oMV, oMV, oMV, oMV, oMV, oMV, oMV);
                // Opens the chosen .mpp with read-only set to false and the resource pool in
                // read-write mode.
                objMSP.FileOpen((object)(ofdMSP.FileName), false, oMV, oMV, oMV, oMV, oMV, oMV, oMV, oMV, oMV, MSProject.PjPoolOpen.pjPoolReadWrite, oMV, oMV, oMV, oMV);
                PBValue = 7;
                worker.ReportProgress(10);
                try
                {
                    // If this call throws, the user sees a busy-server message and the run ends
                    // without a workbook.
                    strCumCosts = ProBIDMDI.getCumulativeCost(ref objMSP);
                }
                catch (Exception ex)
                {
                    // Confirming the message first writes ProBIDMDI.dsProject to SavePath, wrapped
                    // in a ProBIDFile and serialized with BinaryFormatter; strProjectPath is
                    // created first if it is missing.
                    if (ProBIDMDI.iMsgBox("1. Remote server busy ! \n2. Do either of the following to solve \n    a) Retry the Command \n    b) Close the ProBID+ project and reopen and press your command") == System.Windows.Forms.DialogResult.OK)
                    {
                        ProBIDFile oWriter = new ProBIDFile();
                        oWriter.Data = ProBIDMDI.dsProject;
                        DirectoryInfo Pdir = new DirectoryInfo(ProBIDMDI.strProjectPath);
                        if (!Pdir.Exists)
                            Pdir.Create();
                        FileStream fs = new FileStream(ProBIDMDI.SavePath, FileMode.Create);
                        BinaryFormatter bf = new BinaryFormatter();
                        bf.Serialize(fs, oWriter);
                        fs.Close();
                        return;
                    }
                    return;
                }
                PBValue = 15;
                Int32 iBillPayDuration;
                string[] workingTimeData;
                string[] addPeriods;
                string potsString;
                int iLastIndex;
                int iTotalCost;
                // Convert.ToInt32 rounds the three-decimal spinner value to the nearest integer,
                // with ties going to even, so 1.5 and 2.5 both give 2.
                iBillPayDuration = Convert.ToInt32(nddBillPayDuration.Value);
                char[] splitter1 = new char[] { ';' };
                workingTimeData = strCumCosts.Split(splitter1);
                // iLastIndex counts the ';' segments and anchors every row offset used below.
                iLastIndex = workingTimeData.Length;
                addPeriods = workingTimeData[0].Split(new string[] { "\t" }, StringSplitOptions.None);
                // Sheet column count is the tab fields of the first segment plus the extra months
                // for late bill receipt; 13 fields and a 2-month delay give 14.
                iTotalCost = addPeriods.Length + iBillPayDuration - 1;
                potsString = workingTimeData[iLastIndex - 1];
                // Once the span reaches 255 columns, generation stops here with a message box and
                // no workbook.
                if (iTotalCost >= 255)
                {
                    ProBIDMDI.iMsgBox("");
                    return;
                }

                // Excel windows already open are left alone; the workbook below gets an instance of its own.
                worker.ReportProgress(20);
                string strReadFilename = "";
                // TimeData.xls is written as plain text next to SavePath and then opened by Excel
                // as a workbook.
                strReadFilename = ProBIDMDI.SavePath.Substring(0, ProBIDMDI.SavePath.LastIndexOf("\\") + 1) + "TimeData.xls";
                FileStream fs1 = new FileStream(strReadFilename, FileMode.Create);
                StreamWriter swFile = new StreamWriter(fs1);
                PBValue = 20;
                // Row 1 gets the last segment, followed by segments 0 to iLastIndex-2, with a
                // "Total CumulativeCosts" line before the final one and "Out Flow" after it. With
                // one line per segment and iLastIndex 6, the totals label lands on row 6, the last
                // segment on row 7 and "Out Flow" on row 8; the formulas below address these rows.
                swFile.WriteLine(potsString);
                for (int i = 0; i < iLastIndex - 1; i++)
                {
                    try
                    {
                        if (i == iLastIndex - 2)
                            swFile.WriteLine("Total CumulativeCosts");
                        swFile.WriteLine(workingTimeData[i]);
                    }
                    catch
                    {
                    }
                }
                swFile.WriteLine("Out Flow");
                // The writer and stream are closed before Excel opens the same file.
                swFile.Close();
                fs1.Close();
                fs1.Dispose();
                fs1 = null;
                PBValue = 25;
                // A separate Excel instance hosts the workbook and stays hidden until it is made
                // visible near the end.
                Excel.Application oApp = new Excel.ApplicationClass();
                Excel.Workbooks oBooks = oApp.Workbooks;
                Excel.Workbook oWorkbook = oBooks.Open(strReadFilename, Missing.Value, false, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                PBValue = 30;
                Excel.Sheets oSheets = oWorkbook.Worksheets;
                // Excel names the sheet of an opened text file after that file, so the sheet is
                // fetched as "TimeData".
                Excel.Worksheet oWorksheet = (Excel.Worksheet)oSheets["TimeData"];
                DataView dv = ProBIDMDI.dsProject.Boq.DefaultView;
                Excel.Range rg = oWorksheet.get_Range(oWorksheet.Cells[1, (iTotalCost - iBillPayDuration)], oWorksheet.Cells[1, (iTotalCost - iBillPayDuration)]);
                worker.ReportProgress(40);
                // Rewrites row 1 from column nddMbIns1+3 onward so each header date is one month
                // after the date to its left; a cell that does not parse as a date is skipped.
                // Example: nddMbIns1 = 1 starts at column 4 and rewrites columns 5 to iTotalCost.
                for (int iCount = (Convert.ToInt32(nddMbIns1.Value) + 3); iCount < iTotalCost; iCount++)
                {
                    try
                    {
                        rg = oWorksheet.get_Range(oWorksheet.Cells[1, iCount], oWorksheet.Cells[1, iCount]);
                        rg.NumberFormat = "m/d/yyyy";
                        DateTime dTimedate = Convert.ToDateTime(rg.Text);
                        rg = oWorksheet.get_Range(oWorksheet.Cells[1, (iCount + 1)], oWorksheet.Cells[1, (iCount + 1)]);
                        rg.Value2 = dTimedate.AddMonths(1).Date.ToShortDateString();
                    }
                    catch
                    {
                    }
                }
                PBValue = 32;
                worker.ReportProgress(50);
                // FillRight copies the column at iTotalCost - iBillPayDuration across to
                // iTotalCost for rows 2 to iLastIndex+2, extending the cost rows into the
                // late-receipt months. Example: iTotalCost 14 and a 2-month delay copy column 12
                // into columns 13 and 14.
                rg = oWorksheet.get_Range(oWorksheet.Cells[2, (iTotalCost - iBillPayDuration)], oWorksheet.Cells[(iLastIndex + 2), iTotalCost]);
                rg.FillRight();
                PBValue = 35;
                // From here, rows are placed relative to iLastIndex: total on +0, out flow on +2,
                // month counter on +3, then gross bills, advance, deduction, net advance,
                // interest, retention, release, receivables, income tax, in flow and cash flow on
                // +4 to +14. This sum covers rows 2 to iLastIndex-1, so B6 = SUM(B2:B5) when
                // iLastIndex is 6.
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex, 2], oWorksheet.Cells[iLastIndex, 2]);
                rg.Formula = "=Sum(B2:B" + (iLastIndex - 1).ToString() + ")";
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex, 2], oWorksheet.Cells[iLastIndex, iTotalCost]);
                rg.FillRight();
                rg.Font.Bold = true;
                PBValue = 40;
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 2, 2], oWorksheet.Cells[iLastIndex + 2, 2]);
                // Out flow per column is the total row minus the row just below it: with
                // iLastIndex 6, B8 = B6 - B7, filled right.
                rg.Formula = "=B" + iLastIndex + "-B" + (iLastIndex + 1).ToString();
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 2, 2], oWorksheet.Cells[iLastIndex + 2, iTotalCost]);
                rg.FillRight();
                rg.Font.Bold = true;
                // Month counter: column A holds 0, and each later column adds 1 to its left
                // neighbour.
                rg = oWorksheet.get_Range("A" + (iLastIndex + 3), Missing.Value);
                rg.Font.Bold = true;
                rg.Value2 = 0;
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 3, 2], oWorksheet.Cells[iLastIndex + 3, 2]);
                rg.Formula = "=A" + (iLastIndex + 3) + "+1";
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 3, 2], oWorksheet.Cells[iLastIndex + 3, iTotalCost]);
                rg.FillRight();
                rg.Font.Bold = true;
                PBValue = 50;
                rg = oWorksheet.get_Range("A" + (iLastIndex + 4), Missing.Value);
                rg.Value2 = "Gross Amount From RA Bills";
                // Gross bills start iBillPayDuration columns to the right but refer to column B of
                // the total row, so FillRight shifts the reference: with a 2-month delay, D = B6,
                // E = C6 and so on.
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 4, 2 + iBillPayDuration], oWorksheet.Cells[iLastIndex + 4, 2 + iBillPayDuration]);
                rg.Formula = "=B" + iLastIndex;
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 4, 2 + iBillPayDuration], oWorksheet.Cells[iLastIndex + 4, iTotalCost]);
                rg.FillRight();
                rg = oWorksheet.get_Range("A" + (iLastIndex + 5), Missing.Value);
                rg.Value2 = "Mobilization Adv.";
                // Each installment writes the running total of percentages so far into column 2 +
                // its month. Example: a contract of 1,000,000 with three 5% installments at months
                // 1, 2 and 4 puts 50,000 in C, 100,000 in D and 150,000 in F. The count spinner
                // has decimals, so a count of 2.5 passes only the first two tests.
                if (nddNoOfMobIns.Value >= 1)
                {
                    rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 5, 2 + Convert.ToInt32(nddMbIns1.Value)], oWorksheet.Cells[iLastIndex + 5, 2 + Convert.ToInt32(nddMbIns1.Value)]);
                    rg.Value2 = ProBIDMDI.ContractAmount * Convert.ToDouble(nddMbInsPerc1.Value) / 100;
                }
                if (nddNoOfMobIns.Value >= 2)
                {
                    rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 5, 2 + Convert.ToInt32(nddMbIns2.Value)], oWorksheet.Cells[iLastIndex + 5, 2 + Convert.ToInt32(nddMbIns2.Value)]);
                    rg.Value2 = ProBIDMDI.ContractAmount * Convert.ToDouble(nddMbInsPerc1.Value + nddMbInsPerc2.Value) / 100;
                }
                if (nddNoOfMobIns.Value >= 3)
                {
                    rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 5, 2 + Convert.ToInt32(nddMbIns3.Value)], oWorksheet.Cells[iLastIndex + 5, 2 + Convert.ToInt32(nddMbIns3.Value)]);
                    rg.Value2 = ProBIDMDI.ContractAmount * Convert.ToDouble(nddMbInsPerc1.Value + nddMbInsPerc2.Value + nddMbInsPerc3.Value) / 100;
                }
                if (nddNoOfMobIns.Value >= 4)
                {
                    rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 5, 2 + Convert.ToInt32(nddMbIns4.Value)], oWorksheet.Cells[iLastIndex + 5, 2 + Convert.ToInt32(nddMbIns4.Value)]);
                    rg.Value2 = ProBIDMDI.ContractAmount * Convert.ToDouble(nddMbInsPerc1.Value + nddMbInsPerc2.Value + nddMbInsPerc3.Value + nddMbInsPerc4.Value) / 100;
                }
                worker.ReportProgress(70);
                // Fills empty or zero advance cells with the left neighbour's value, or with 0
                // when there are no installments, so the row holds the cumulative advance in every
                // month. In the example above, E gets 100,000 and G onward gets 150,000.
                for (int iCount = (Convert.ToInt32(nddMbIns1.Value) + 2); iCount <= iTotalCost; iCount++)
                {
                    Excel.Range rExdata = null;
                    rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 5, iCount], oWorksheet.Cells[iLastIndex + 5, iCount]);
                    if (rg.Value2 == null || rg.Value2.ToString() == "" || rg.Value2.ToString() == "0")
                    {
                        rExdata = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 5, (iCount - 1)], oWorksheet.Cells[iLastIndex + 5, (iCount - 1)]);
                        if (nddNoOfMobIns.Value == 0) rg.Value2 = 0; else rg.Value2 = rExdata.Value2;
                    }
                }
                rg = oWorksheet.get_Range("A" + (iLastIndex + 6), Missing.Value);
                rg.Value2 = "Deduction Mob Adv";
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 6, 3], oWorksheet.Cells[iLastIndex + 6, 3]);
                // Each month's deduction is the previous deduction plus nddMbRecovery percent of
                // that month's rise in gross bills. A rise from 200,000 to 300,000 at 20% adds
                // 20,000.
                rg.Formula = "=((C" + (iLastIndex + 4) + "-B" + (iLastIndex + 4) + ")*" + nddMbRecovery.Value.ToString() + "/100)+B" + (iLastIndex + 6);
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 6, 3], oWorksheet.Cells[iLastIndex + 6, iTotalCost]);
                rg.FillRight();
                Excel.Range r1;
                PBValue = 60;
                // Works left to right. A deduction that reaches the advance is replaced by the
                // advance value. Outside the recovery window the formula is cleared, giving 0
                // before the start threshold and the full advance past the end. Example: a
                // contract of 1,000,000 with 20% and 80% gives thresholds of 200,000 and 800,000,
                // so gross of 150,000 yields 0 and gross of 850,000 yields the whole advance. Each
                // deduction formula reads the cell to its left, so later columns build on the
                // replaced values.
                for (int iCount = 2; iCount <= iTotalCost; iCount++)
                {
                    double dMbRecSt = ProBIDMDI.ContractAmount * Convert.ToDouble(nddMbRecSt.Value) / 100;
                    double dMbRecEnd = ProBIDMDI.ContractAmount * Convert.ToDouble(nddMbRecEnd.Value) / 100;
                    r1 = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 6, iCount], oWorksheet.Cells[iLastIndex + 6, iCount]);
                    Excel.Range r2;
                    r2 = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 5, iCount], oWorksheet.Cells[iLastIndex + 5, iCount]);
                    Excel.Range r3 = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 4, iCount], oWorksheet.Cells[iLastIndex + 4, iCount]);
                    if (Convert.ToDouble(r1.Value2) >= Convert.ToDouble(r2.Value2))
                        r1.Value2 = r2.Value2;
                    if (Convert.ToDouble(r3.Value2) <= dMbRecSt || Convert.ToDouble(r3.Value2) >= dMbRecEnd)
                    {
                        r1.Formula = "";
                        if (Convert.ToDouble(r3.Value2) >= dMbRecEnd) r1.Value2 = r2.Value2; else r1.Value2 = 0;
                    }
                }
                PBValue = 65;
                rg = oWorksheet.get_Range("A" + (iLastIndex + 7), Missing.Value);
                rg.Value2 = "Net Mobilization Advance";
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 7, 2], oWorksheet.Cells[iLastIndex + 7, 2]);
                // Net advance in each column is the advance row minus the deduction row.
                rg.Formula = "=B" + (iLastIndex + 5) + "-B" + (iLastIndex + 6);
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 7, 2], oWorksheet.Cells[iLastIndex + 7, iTotalCost]);
                rg.FillRight();
                rg = oWorksheet.get_Range("A" + (iLastIndex + 8), Missing.Value);
                rg.Value2 = "Interest on Net Mob Advance";
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 8, 3], oWorksheet.Cells[iLastIndex + 8, 3]);
                // Interest accumulates monthly, with the annual rate converted by a twelfth root.
                // A net advance of 100,000 at 10% adds about 100,000 × (1.1^(1/12) − 1) ≈ 797 to
                // the previous column's total.
                rg.Formula = "=(B" + (iLastIndex + 7) + "*(1+(" + nddIMbAdv.Value.ToString() + "/100))^(1/12)-B" + (iLastIndex + 7) + ")+B" + (iLastIndex + 8);
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 8, 3], oWorksheet.Cells[iLastIndex + 8, iTotalCost]);
                rg.FillRight();
                PBValue = 70;
                worker.ReportProgress(85);
                rg = oWorksheet.get_Range("A" + (iLastIndex + 9), Missing.Value);
                rg.Value2 = "Retention Money";
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 9, 2], oWorksheet.Cells[iLastIndex + 9, 2]);
                // Retention is nddRateOfDeduction percent of the gross bill in the same column; 6%
                // of 300,000 is 18,000.
                rg.Formula = "=B" + (iLastIndex + 4) + "*" + nddRateOfDeduction.Value + "/100";
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 9, 2], oWorksheet.Cells[iLastIndex + 9, iTotalCost]);
                rg.FillRight();
                // Caps each retention cell at nddMaxRateOfDeduction percent of the contract
                // amount, writing the cap as a value over the formula; 5% of 1,000,000 caps at
                // 50,000.
                for (int iCount = 2; iCount <= iTotalCost; iCount++)
                {
                    double DYMaxRateOfDeduction = ProBIDMDI.ContractAmount * Convert.ToDouble(nddMaxRateOfDeduction.Value) / 100;
                    rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 9, iCount], oWorksheet.Cells[iLastIndex + 9, iCount]);
                    if (Convert.ToDouble(rg.Value2) > DYMaxRateOfDeduction) rg.Value2 = DYMaxRateOfDeduction;
                }
                rg = oWorksheet.get_Range("A" + (iLastIndex + 10), Missing.Value);
                rg.Value2 = "Release of Retention Money";
                // The release cell sits nddRelRM months after the last cost column and takes the
                // retention value of that same column. When nddRelRM differs from the bill delay,
                // the value is copied right to the last column. Example: iTotalCost 14, a delay of
                // 2 and a release after 1 month put it in column 13 and copy it into column 14.
                r1 = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 9, iTotalCost - iBillPayDuration + Convert.ToInt32(nddRelRM.Value)], oWorksheet.Cells[iLastIndex + 9, iTotalCost - iBillPayDuration + Convert.ToInt32(nddRelRM.Value)]);
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 10, iTotalCost - iBillPayDuration + Convert.ToInt32(nddRelRM.Value)], oWorksheet.Cells[iLastIndex + 10, iTotalCost - iBillPayDuration + Convert.ToInt32(nddRelRM.Value)]);
                rg.Value2 = r1.Value2;
                if (nddRelRM.Value != nddBillPayDuration.Value)
                {
                    rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 10, iTotalCost - iBillPayDuration + Convert.ToInt32(nddRelRM.Value)], oWorksheet.Cells[iLastIndex + 10, iTotalCost]);
                    rg.FillRight();
                }
                PBValue = 72;
                worker.ReportProgress(90);
                rg = oWorksheet.get_Range("A" + (iLastIndex + 11), Missing.Value);
                rg.Value2 = "Total Recivables";
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 11, 2], oWorksheet.Cells[iLastIndex + 11, 2]);
                // Receivables in each column are gross bills + net advance − interest − retention
                // + release.
                rg.Formula = "=B" + (iLastIndex + 4) + "+B" + (iLastIndex + 7) + "-B" + (iLastIndex + 8) + "-B" + (iLastIndex + 9) + "+B" + (iLastIndex + 10);
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 11, 2], oWorksheet.Cells[iLastIndex + 11, iTotalCost]);
                rg.FillRight();
                rg = oWorksheet.get_Range("A" + (iLastIndex + 12), Missing.Value);
                rg.Value2 = "Deduct Income Tax";
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 12, 2], oWorksheet.Cells[iLastIndex + 12, 2]);
                // Income tax is nddRateOfITDeduction percent of receivables; in flow, on the next
                // row, is receivables minus that tax.
                rg.Formula = "=B" + (iLastIndex + 11) + "*" + nddRateOfITDeduction.Value + "/100";
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 12, 2], oWorksheet.Cells[iLastIndex + 12, iTotalCost]);
                rg.FillRight();
                PBValue = 75;
                rg = oWorksheet.get_Range("A" + (iLastIndex + 13), Missing.Value);
                rg.Value2 = "In Flow";
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 13, 2], oWorksheet.Cells[iLastIndex + 13, 2]);
                rg.Formula = "=B" + (iLastIndex + 11) + "-B" + (iLastIndex + 12);
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 13, 2], oWorksheet.Cells[iLastIndex + 13, iTotalCost]);
                rg.FillRight();
                rg = oWorksheet.get_Range("A" + (iLastIndex + 14), Missing.Value);
                rg.Value2 = "Cash Flow";
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 14, 2], oWorksheet.Cells[iLastIndex + 14, 2]);
                // Cash flow is in flow minus the out flow row at iLastIndex+2.
                rg.Formula = "=B" + (iLastIndex + 13) + "-B" + (iLastIndex + 2);
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 14, 2], oWorksheet.Cells[iLastIndex + 14, iTotalCost]);
                rg.Font.Bold = true;
                rg.FillRight();
                PBValue = 78;
                oWorksheet.Columns.NumberFormat = "#,#0";
                oWorksheet.Columns.AutoFit();
                rg = oWorksheet.get_Range(oWorksheet.Cells[1, 2], oWorksheet.Cells[1, iTotalCost]);
                // Row 1 holds the dates, so it gets a date format after the sheet-wide number
                // format is applied.
                rg.NumberFormat = "[$-409]d-mmm-yy;@";
                // Writing the label to this range fills every cell in it; columns B onward are
                // then overwritten with =B1 filled right, so this chart row carries the dates.
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 20, 1], oWorksheet.Cells[iLastIndex + 20, iTotalCost]);
                rg.Interior.ColorIndex = 15;
                rg.Font.Bold = true;
                rg.Value2 = "All costs are in " + ProBIDMDI.CurrencyLabel;
                rg = oWorksheet.get_Range(oWorksheet.Cells[1, 2], oWorksheet.Cells[1, 2]);
                rg.NumberFormat = "[$-409]d-mmm-yy;@";
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 20, 2], oWorksheet.Cells[iLastIndex + 20, iTotalCost]);
                rg.Formula = "=B1";
                rg.NumberFormat = "[$-409]d-mmm-yy;@";
                rg.FillRight();
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 21, 1], oWorksheet.Cells[iLastIndex + 21, iTotalCost]);
                rg.Value2 = "Out Flow";
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 2, 2], oWorksheet.Cells[iLastIndex + 2, 2]);
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 21, 2], oWorksheet.Cells[iLastIndex + 21, iTotalCost]);
                // Rows +21 to +23 copy out flow, in flow and cash flow by reference, so the Cash
                // Flow chart can use four adjacent rows.
                rg.Formula = "=B" + (iLastIndex + 2);
                rg.FillRight();
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 22, 1], oWorksheet.Cells[iLastIndex + 22, iTotalCost]);
                rg.Value2 = "In Flow";
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 13, 2], oWorksheet.Cells[iLastIndex + 13, 2]);
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 22, 2], oWorksheet.Cells[iLastIndex + 22, iTotalCost]);
                rg.Formula = "=B" + (iLastIndex + 13);
                rg.FillRight();
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 23, 1], oWorksheet.Cells[iLastIndex + 23, iTotalCost]);
                rg.Value2 = "Cash Flow";
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 14, 2], oWorksheet.Cells[iLastIndex + 14, 2]);
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 23, 2], oWorksheet.Cells[iLastIndex + 23, iTotalCost]);
                rg.Formula = "=B" + (iLastIndex + 14);
                rg.FillRight();
                PBValue = 80;
                // Rows +25 and +26 pair the dates with the total cumulative costs to feed the
                // S-Curve chart.
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 25, 1], oWorksheet.Cells[iLastIndex + 25, iTotalCost]);
                rg.NumberFormat = "[$-409]d-mmm-yy;@";
                rg.Value2 = "Months";
                rg = oWorksheet.get_Range(oWorksheet.Cells[1, 2], oWorksheet.Cells[1, 2]);
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 25, 2], oWorksheet.Cells[iLastIndex + 25, iTotalCost]);
                rg.NumberFormat = "[$-409]d-mmm-yy;@";
                rg.Formula = "=B1";
                rg.FillRight();
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 26, 1], oWorksheet.Cells[iLastIndex + 26, iTotalCost]);
                rg.Value2 = "Total Cumulative Costs";
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex, 2], oWorksheet.Cells[iLastIndex, 2]);
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 26, 2], oWorksheet.Cells[iLastIndex + 26, iTotalCost]);
                rg.Formula = "=B" + iLastIndex;
                rg.FillRight();
                PBValue = 82;
                // The styling calls that follow act on whichever chart is active, so they must
                // come after Charts.Add, SetSourceData and Location for the same chart.
                oApp.Charts.Add(Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                oApp.ActiveChart.ChartType = Excel.XlChartType.xlLineMarkers;
                PBValue = 84;
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 20, 1], oWorksheet.Cells[iLastIndex + 23, iTotalCost]);
                PBValue = 85;
                oApp.ActiveChart.SetSourceData(rg, Excel.XlRowCol.xlRows);
                oApp.ActiveChart.Location(Excel.XlChartLocation.xlLocationAsNewSheet, "Cash Flow");
                oApp.ActiveChart.Legend.Position = Excel.XlLegendPosition.xlLegendPositionBottom;
                oApp.ActiveChart.HasLegend = true;
                oApp.ActiveChart.Legend.Select();
                oApp.ActiveChart.HasDataTable = false;
                oApp.ActiveChart.HasTitle = true;
                // Both chart titles carry ProBIDMDI.CurrencyLabel, the same label written into the
                // chart block.
                oApp.ActiveChart.ChartTitle.Text = "Cash Flow (" + ProBIDMDI.CurrencyLabel + ")";
                oApp.ActiveChart.ChartTitle.Font.Bold = true;
                oApp.ActiveChart.ChartTitle.Font.Size = 14;
                oApp.ActiveChart.ChartTitle.Font.ColorIndex = 11;
                oApp.ActiveChart.PlotArea.Select();
                oApp.ActiveChart.PlotArea.Border.ColorIndex = 16;
                oApp.ActiveChart.PlotArea.Border.Weight = Excel.XlBorderWeight.xlThin;
                oApp.ActiveChart.PlotArea.Border.LineStyle = Excel.XlLineStyle.xlContinuous;
                oApp.ActiveChart.PlotArea.Fill.TwoColorGradient(Microsoft.Office.Core.MsoGradientStyle.msoGradientFromCorner, 3);
                oApp.ActiveChart.PlotArea.Fill.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;
                oApp.ActiveChart.PlotArea.Fill.BackColor.SchemeColor = 24;
                PBValue = 86;
                oApp.ActiveChart.ChartArea.Select();
                oApp.ActiveChart.ChartArea.Border.ColorIndex = 1;
                oApp.ActiveChart.ChartArea.Border.Weight = Excel.XlBorderWeight.xlHairline;
                oApp.ActiveChart.ChartArea.Border.LineStyle = Excel.XlLineStyle.xlContinuous;
                oApp.ActiveChart.ChartArea.Shadow = false;
                oApp.ActiveChart.ChartArea.Fill.PresetTextured(Microsoft.Office.Core.MsoPresetTexture.msoTextureNewsprint);
                oApp.ActiveChart.ChartArea.Fill.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;
                PBValue = 90;
                oApp.Charts.Add(Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                oApp.ActiveChart.ChartType = Excel.XlChartType.xlLineMarkers;
                rg = oWorksheet.get_Range(oWorksheet.Cells[iLastIndex + 25, 1], oWorksheet.Cells[iLastIndex + 26, iTotalCost]);
                oApp.ActiveChart.SetSourceData(rg, Excel.XlRowCol.xlRows);
                oApp.ActiveChart.Location(Excel.XlChartLocation.xlLocationAsNewSheet, "S-Curve");
                oApp.ActiveChart.Legend.Position = Excel.XlLegendPosition.xlLegendPositionBottom;
                oApp.ActiveChart.HasLegend = true;
                oApp.ActiveChart.Legend.Select();
                oApp.ActiveChart.HasDataTable = false;
                oApp.ActiveChart.HasTitle = true;
                oApp.ActiveChart.ChartTitle.Text = "S-Curve (" + ProBIDMDI.CurrencyLabel + ")";
                oApp.ActiveChart.ChartTitle.Font.Bold = true;
                oApp.ActiveChart.ChartTitle.Font.Size = 14;
                oApp.ActiveChart.ChartTitle.Font.ColorIndex = 11;
                worker.ReportProgress(95);
                PBValue = 95;
                oApp.ActiveChart.PlotArea.Select();
                oApp.ActiveChart.PlotArea.Border.ColorIndex = 16;
                oApp.ActiveChart.PlotArea.Border.Weight = Excel.XlBorderWeight.xlThin;
                oApp.ActiveChart.PlotArea.Border.LineStyle = Excel.XlLineStyle.xlContinuous;
                oApp.ActiveChart.PlotArea.Fill.TwoColorGradient(Microsoft.Office.Core.MsoGradientStyle.msoGradientFromCorner, 3);
                oApp.ActiveChart.PlotArea.Fill.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;
                oApp.ActiveChart.PlotArea.Fill.BackColor.SchemeColor = 24;
                PBValue = 96;
                oApp.ActiveChart.ChartArea.Select();
                oApp.ActiveChart.ChartArea.Border.ColorIndex = 1;
                oApp.ActiveChart.ChartArea.Border.Weight = Excel.XlBorderWeight.xlHairline;
                oApp.ActiveChart.ChartArea.Border.LineStyle = Excel.XlLineStyle.xlContinuous;
                oApp.ActiveChart.ChartArea.Shadow = false;
                oApp.ActiveChart.ChartArea.Fill.PresetTextured(Microsoft.Office.Core.MsoPresetTexture.msoTextureNewsprint);
                oApp.ActiveChart.ChartArea.Fill.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;
                PBValue = 98;
                // The workbook is made visible here, before it is saved.
                oApp.Visible = true;
                // The Project file is saved and closed, then the instance quits without any
                // further saving.
                objMSP.FileClose(MSProject.PjSaveType.pjSave, false);
                objMSP.Quit(MSProject.PjSaveType.pjDoNotSave);
                FileInfo fi;
                // Deletes any earlier CashFlow.xls beside SavePath before the workbook is saved
                // under that name.
                fi = new FileInfo(ProBIDMDI.SavePath.Substring(0, ProBIDMDI.SavePath.LastIndexOf("\\") + 1) + "CashFlow.xls");
                if (fi.Exists)
                    fi.Delete();
                PBValue = 100;
                try
                {
                    // If SaveAs throws, the exception is swallowed, and the only result is the
                    // visible, unsaved workbook.
                    oApp.ActiveWorkbook.SaveAs(ProBIDMDI.SavePath.Substring(0, ProBIDMDI.SavePath.LastIndexOf("\\") + 1) + "CashFlow.xls", oMV, oMV, oMV, false, oMV, Excel.XlSaveAsAccessMode.xlExclusive, oMV, oMV, oMV, oMV, oMV);
                }
                catch (Exception ex)
                {
                }
                objMSP = null;
                // The temporary TimeData.xls is deleted after the workbook has been saved under
                // the new name.
                fi = new FileInfo(ProBIDMDI.SavePath.Substring(0, ProBIDMDI.SavePath.LastIndexOf("\\") + 1) + "TimeData.xls");
                if (fi.Exists)
                    fi.Delete();
                PBValue = 0;
                // Reporting 100 makes the progress handler reset the bar to 0.
                worker.ReportProgress(100);
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                // Any other failure is shown to the user; the run then ends, and
                // RunWorkerCompleted still closes the form.
                ProBIDMDI.iMsgBox(ex.Message);
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }

            }
        }


        /// <summary>
        /// Runs on the UI thread for each ReportProgress call; a value of 100 counts as done, and
        /// the bar drops back to 0.
        /// </summary>
        private void bgCashFlow_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            tsProgressBar.Value = e.ProgressPercentage;
            if (e.ProgressPercentage == 100)
                tsProgressBar.Value = 0;
        }

         /// <summary>
         /// Hides the status items and closes the form after every run, whether it finished or
         /// returned early.
         /// </summary>
         private void bgCashFlow_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                tsProgressBar.Visible = false;
                tsStatus.Text = "Ready !";
                tsStatus.Visible = false;
                    Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Puts focus in the installment-count spinner when the dialog first appears.
        /// </summary>
        private void CashFlow_Shown(object sender, EventArgs e)
        {
            nddNoOfMobIns.Focus();
        }

        private void nddIMbAdv_ValueChanged(object sender, EventArgs e)
        {

        }

        private void nddMbRecSt_ValueChanged(object sender, EventArgs e)
        {

        }

        private void nddMbRecEnd_ValueChanged(object sender, EventArgs e)
        {

        }

        private void nddMbRecovery_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Refuses every close request while bgCashFlow is running; once the worker is done, the
        /// form closes itself from RunWorkerCompleted.
        /// </summary>
        private void CashFlow_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (bgCashFlow.IsBusy)
                {
                    e.Cancel = true;
                }
            }
            catch
            {
            }
        }    


        #region InitializeComponent
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns timer1, so the timer is disposed along with it.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Spinners get three decimal places, the installment count is limited
        /// to 4 to match the four installment rows, and installment percentages have a minimum of
        /// 1. ValueChanged and worker handlers are attached after the initial values are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashFlow));
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.nddRelRM = new System.Windows.Forms.NumericUpDown();
            this.nddMaxRateOfDeduction = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.nddRateOfDeduction = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.nddMbInsPerc1 = new System.Windows.Forms.NumericUpDown();
            this.nddMbIns1 = new System.Windows.Forms.NumericUpDown();
            this.pnlMbIns1 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblAfter1 = new System.Windows.Forms.Label();
            this.nddNoOfMobIns = new System.Windows.Forms.NumericUpDown();
            this.lblMob = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.nddBillPayDuration = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbCashFlowMob = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.nddMbInsPerc2 = new System.Windows.Forms.NumericUpDown();
            this.nddMbIns2 = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.nddMbInsPerc3 = new System.Windows.Forms.NumericUpDown();
            this.nddMbIns3 = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.nddMbInsPerc4 = new System.Windows.Forms.NumericUpDown();
            this.nddMbIns4 = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.nddMbRecovery = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.nddMbRecEnd = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.nddMbRecSt = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.nddIMbAdv = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnCashFlow = new System.Windows.Forms.Button();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.nddRateOfITDeduction = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.bgCashFlow = new System.ComponentModel.BackgroundWorker();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.nddRelRM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMaxRateOfDeduction)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nddRateOfDeduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbInsPerc1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbIns1)).BeginInit();
            this.pnlMbIns1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nddNoOfMobIns)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nddBillPayDuration)).BeginInit();
            this.gbCashFlowMob.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbInsPerc2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbIns2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbInsPerc3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbIns3)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbInsPerc4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbIns4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbRecovery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbRecEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbRecSt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddIMbAdv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddRateOfITDeduction)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label30, "2025");
            this.helpProvider1.SetHelpNavigator(this.label30, System.Windows.Forms.HelpNavigator.TopicId);
            this.label30.Location = new System.Drawing.Point(255, 60);
            this.label30.Name = "label30";
            this.helpProvider1.SetShowHelp(this.label30, true);
            this.label30.Size = new System.Drawing.Size(148, 13);
            this.label30.TabIndex = 100;
            this.label30.Text = "month(s) of project completion";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label29, "2025");
            this.helpProvider1.SetHelpNavigator(this.label29, System.Windows.Forms.HelpNavigator.TopicId);
            this.label29.Location = new System.Drawing.Point(146, 60);
            this.label29.Name = "label29";
            this.helpProvider1.SetShowHelp(this.label29, true);
            this.label29.Size = new System.Drawing.Size(29, 13);
            this.label29.TabIndex = 100;
            this.label29.Text = "After";
            // 
            // nddRelRM
            // 
            this.nddRelRM.DecimalPlaces = 3;
            this.nddRelRM.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.nddRelRM, "CashFlows.html#ReleaseRM");
            this.helpProvider1.SetHelpNavigator(this.nddRelRM, System.Windows.Forms.HelpNavigator.Topic);
            this.nddRelRM.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nddRelRM.Location = new System.Drawing.Point(193, 56);
            this.nddRelRM.Name = "nddRelRM";
            this.helpProvider1.SetShowHelp(this.nddRelRM, true);
            this.nddRelRM.Size = new System.Drawing.Size(60, 20);
            this.nddRelRM.TabIndex = 16;
            this.nddRelRM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nddRelRM.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nddMaxRateOfDeduction
            // 
            this.nddMaxRateOfDeduction.DecimalPlaces = 3;
            this.nddMaxRateOfDeduction.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.nddMaxRateOfDeduction, "CashFlows.html#Maxrateofdeduction");
            this.helpProvider1.SetHelpNavigator(this.nddMaxRateOfDeduction, System.Windows.Forms.HelpNavigator.Topic);
            this.nddMaxRateOfDeduction.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nddMaxRateOfDeduction.Location = new System.Drawing.Point(193, 34);
            this.nddMaxRateOfDeduction.Name = "nddMaxRateOfDeduction";
            this.helpProvider1.SetShowHelp(this.nddMaxRateOfDeduction, true);
            this.nddMaxRateOfDeduction.Size = new System.Drawing.Size(60, 20);
            this.nddMaxRateOfDeduction.TabIndex = 15;
            this.nddMaxRateOfDeduction.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nddMaxRateOfDeduction.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.nddRelRM);
            this.groupBox1.Controls.Add(this.nddMaxRateOfDeduction);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.nddRateOfDeduction);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.ForeColor = System.Drawing.Color.Navy;
            this.helpProvider1.SetHelpKeyword(this.groupBox1, "2025");
            this.helpProvider1.SetHelpNavigator(this.groupBox1, System.Windows.Forms.HelpNavigator.TopicId);
            this.groupBox1.Location = new System.Drawing.Point(1, 238);
            this.groupBox1.Name = "groupBox1";
            this.helpProvider1.SetShowHelp(this.groupBox1, true);
            this.groupBox1.Size = new System.Drawing.Size(537, 80);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Retention Money (RM)";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label17, "2025");
            this.helpProvider1.SetHelpNavigator(this.label17, System.Windows.Forms.HelpNavigator.TopicId);
            this.label17.Location = new System.Drawing.Point(255, 39);
            this.label17.Name = "label17";
            this.helpProvider1.SetShowHelp(this.label17, true);
            this.label17.Size = new System.Drawing.Size(110, 13);
            this.label17.TabIndex = 100;
            this.label17.Text = "% of Project Cost (PC)";
            // 
            // nddRateOfDeduction
            // 
            this.nddRateOfDeduction.DecimalPlaces = 3;
            this.nddRateOfDeduction.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.nddRateOfDeduction, "CashFlows.html#rateofdeduction");
            this.helpProvider1.SetHelpNavigator(this.nddRateOfDeduction, System.Windows.Forms.HelpNavigator.Topic);
            this.nddRateOfDeduction.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nddRateOfDeduction.Location = new System.Drawing.Point(193, 12);
            this.nddRateOfDeduction.Name = "nddRateOfDeduction";
            this.helpProvider1.SetShowHelp(this.nddRateOfDeduction, true);
            this.nddRateOfDeduction.Size = new System.Drawing.Size(60, 20);
            this.nddRateOfDeduction.TabIndex = 14;
            this.nddRateOfDeduction.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nddRateOfDeduction.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label18, "2025");
            this.helpProvider1.SetHelpNavigator(this.label18, System.Windows.Forms.HelpNavigator.TopicId);
            this.label18.Location = new System.Drawing.Point(255, 18);
            this.label18.Name = "label18";
            this.helpProvider1.SetShowHelp(this.label18, true);
            this.label18.Size = new System.Drawing.Size(61, 13);
            this.label18.TabIndex = 100;
            this.label18.Text = "% of RA Bill";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label19, "2025");
            this.helpProvider1.SetHelpNavigator(this.label19, System.Windows.Forms.HelpNavigator.TopicId);
            this.label19.Location = new System.Drawing.Point(8, 60);
            this.label19.Name = "label19";
            this.helpProvider1.SetShowHelp(this.label19, true);
            this.label19.Size = new System.Drawing.Size(66, 13);
            this.label19.TabIndex = 100;
            this.label19.Text = "Release RM";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label20, "2025");
            this.helpProvider1.SetHelpNavigator(this.label20, System.Windows.Forms.HelpNavigator.TopicId);
            this.label20.Location = new System.Drawing.Point(8, 39);
            this.label20.Name = "label20";
            this.helpProvider1.SetShowHelp(this.label20, true);
            this.label20.Size = new System.Drawing.Size(117, 13);
            this.label20.TabIndex = 100;
            this.label20.Text = "Max Rate of Deduction";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label21, "2025");
            this.helpProvider1.SetHelpNavigator(this.label21, System.Windows.Forms.HelpNavigator.TopicId);
            this.label21.Location = new System.Drawing.Point(8, 16);
            this.label21.Name = "label21";
            this.helpProvider1.SetShowHelp(this.label21, true);
            this.label21.Size = new System.Drawing.Size(94, 13);
            this.label21.TabIndex = 100;
            this.label21.Text = "Rate of Deduction";
            // 
            // nddMbInsPerc1
            // 
            this.nddMbInsPerc1.DecimalPlaces = 3;
            this.helpProvider1.SetHelpKeyword(this.nddMbInsPerc1, "CashFlows.html#after");
            this.helpProvider1.SetHelpNavigator(this.nddMbInsPerc1, System.Windows.Forms.HelpNavigator.Topic);
            this.nddMbInsPerc1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nddMbInsPerc1.Location = new System.Drawing.Point(247, -1);
            this.nddMbInsPerc1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nddMbInsPerc1.Name = "nddMbInsPerc1";
            this.helpProvider1.SetShowHelp(this.nddMbInsPerc1, true);
            this.nddMbInsPerc1.Size = new System.Drawing.Size(60, 20);
            this.nddMbInsPerc1.TabIndex = 2;
            this.nddMbInsPerc1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nddMbInsPerc1.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // nddMbIns1
            // 
            this.nddMbIns1.DecimalPlaces = 3;
            this.helpProvider1.SetHelpKeyword(this.nddMbIns1, "CashFlows.html#after");
            this.helpProvider1.SetHelpNavigator(this.nddMbIns1, System.Windows.Forms.HelpNavigator.Topic);
            this.nddMbIns1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nddMbIns1.Location = new System.Drawing.Point(34, 0);
            this.nddMbIns1.Name = "nddMbIns1";
            this.helpProvider1.SetShowHelp(this.nddMbIns1, true);
            this.nddMbIns1.Size = new System.Drawing.Size(60, 20);
            this.nddMbIns1.TabIndex = 1;
            this.nddMbIns1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nddMbIns1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // pnlMbIns1
            // 
            this.pnlMbIns1.Controls.Add(this.label22);
            this.pnlMbIns1.Controls.Add(this.nddMbInsPerc1);
            this.pnlMbIns1.Controls.Add(this.nddMbIns1);
            this.pnlMbIns1.Controls.Add(this.label1);
            this.pnlMbIns1.Controls.Add(this.lblAfter1);
            this.pnlMbIns1.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.pnlMbIns1, "2025");
            this.helpProvider1.SetHelpNavigator(this.pnlMbIns1, System.Windows.Forms.HelpNavigator.TopicId);
            this.pnlMbIns1.Location = new System.Drawing.Point(158, 14);
            this.pnlMbIns1.Name = "pnlMbIns1";
            this.helpProvider1.SetShowHelp(this.pnlMbIns1, true);
            this.pnlMbIns1.Size = new System.Drawing.Size(369, 20);
            this.pnlMbIns1.TabIndex = 1;
            this.pnlMbIns1.TabStop = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.label22, "2025");
            this.helpProvider1.SetHelpNavigator(this.label22, System.Windows.Forms.HelpNavigator.TopicId);
            this.label22.Location = new System.Drawing.Point(310, 2);
            this.label22.Name = "label22";
            this.helpProvider1.SetShowHelp(this.label22, true);
            this.label22.Size = new System.Drawing.Size(44, 13);
            this.label22.TabIndex = 100;
            this.label22.Text = "% of PC";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.label1, "2025");
            this.helpProvider1.SetHelpNavigator(this.label1, System.Windows.Forms.HelpNavigator.TopicId);
            this.label1.Location = new System.Drawing.Point(97, 4);
            this.label1.Name = "label1";
            this.helpProvider1.SetShowHelp(this.label1, true);
            this.label1.Size = new System.Drawing.Size(144, 13);
            this.label1.TabIndex = 100;
            this.label1.Text = "month(s) of start for an amt of";
            // 
            // lblAfter1
            // 
            this.lblAfter1.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.lblAfter1, "2025");
            this.helpProvider1.SetHelpNavigator(this.lblAfter1, System.Windows.Forms.HelpNavigator.TopicId);
            this.lblAfter1.Location = new System.Drawing.Point(3, 5);
            this.lblAfter1.Name = "lblAfter1";
            this.helpProvider1.SetShowHelp(this.lblAfter1, true);
            this.lblAfter1.Size = new System.Drawing.Size(29, 13);
            this.lblAfter1.TabIndex = 100;
            this.lblAfter1.Text = "After";
            // 
            // nddNoOfMobIns
            // 
            this.nddNoOfMobIns.DecimalPlaces = 3;
            this.nddNoOfMobIns.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.nddNoOfMobIns, "CashFlows.html#noofinstallments");
            this.helpProvider1.SetHelpNavigator(this.nddNoOfMobIns, System.Windows.Forms.HelpNavigator.Topic);
            this.nddNoOfMobIns.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nddNoOfMobIns.Location = new System.Drawing.Point(99, 13);
            this.nddNoOfMobIns.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nddNoOfMobIns.Name = "nddNoOfMobIns";
            this.helpProvider1.SetShowHelp(this.nddNoOfMobIns, true);
            this.nddNoOfMobIns.Size = new System.Drawing.Size(60, 20);
            this.nddNoOfMobIns.TabIndex = 0;
            this.nddNoOfMobIns.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nddNoOfMobIns.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // lblMob
            // 
            this.lblMob.AutoSize = true;
            this.lblMob.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.lblMob, "2025");
            this.helpProvider1.SetHelpNavigator(this.lblMob, System.Windows.Forms.HelpNavigator.TopicId);
            this.lblMob.Location = new System.Drawing.Point(8, 15);
            this.lblMob.Name = "lblMob";
            this.helpProvider1.SetShowHelp(this.lblMob, true);
            this.lblMob.Size = new System.Drawing.Size(89, 13);
            this.lblMob.TabIndex = 100;
            this.lblMob.Text = "No of Instalments";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.nddBillPayDuration);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.ForeColor = System.Drawing.Color.Navy;
            this.helpProvider1.SetHelpKeyword(this.groupBox3, "2025");
            this.helpProvider1.SetHelpNavigator(this.groupBox3, System.Windows.Forms.HelpNavigator.TopicId);
            this.groupBox3.Location = new System.Drawing.Point(1, 194);
            this.groupBox3.Name = "groupBox3";
            this.helpProvider1.SetShowHelp(this.groupBox3, true);
            this.groupBox3.Size = new System.Drawing.Size(537, 41);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Receipt of RA Bills";
            // 
            // nddBillPayDuration
            // 
            this.nddBillPayDuration.DecimalPlaces = 3;
            this.nddBillPayDuration.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.nddBillPayDuration, "CashFlows.html#");
            this.helpProvider1.SetHelpNavigator(this.nddBillPayDuration, System.Windows.Forms.HelpNavigator.Topic);
            this.nddBillPayDuration.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nddBillPayDuration.Location = new System.Drawing.Point(42, 16);
            this.nddBillPayDuration.Name = "nddBillPayDuration";
            this.helpProvider1.SetShowHelp(this.nddBillPayDuration, true);
            this.nddBillPayDuration.Size = new System.Drawing.Size(60, 20);
            this.nddBillPayDuration.TabIndex = 13;
            this.nddBillPayDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nddBillPayDuration.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nddBillPayDuration.ValueChanged += new System.EventHandler(this.nddBillPayDuration_ValueChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label28, "2025");
            this.helpProvider1.SetHelpNavigator(this.label28, System.Windows.Forms.HelpNavigator.TopicId);
            this.label28.Location = new System.Drawing.Point(106, 20);
            this.label28.Name = "label28";
            this.helpProvider1.SetShowHelp(this.label28, true);
            this.label28.Size = new System.Drawing.Size(169, 13);
            this.label28.TabIndex = 100;
            this.label28.Text = "months of end of current month bill\r\n";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label31, "2025");
            this.helpProvider1.SetHelpNavigator(this.label31, System.Windows.Forms.HelpNavigator.TopicId);
            this.label31.Location = new System.Drawing.Point(8, 19);
            this.label31.Name = "label31";
            this.helpProvider1.SetShowHelp(this.label31, true);
            this.label31.Size = new System.Drawing.Size(29, 13);
            this.label31.TabIndex = 100;
            this.label31.Text = "After";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.helpProvider1.SetHelpKeyword(this.btnCancel, "2025");
            this.helpProvider1.SetHelpNavigator(this.btnCancel, System.Windows.Forms.HelpNavigator.TopicId);
            this.btnCancel.Location = new System.Drawing.Point(470, 359);
            this.btnCancel.Name = "btnCancel";
            this.helpProvider1.SetShowHelp(this.btnCancel, true);
            this.btnCancel.Size = new System.Drawing.Size(68, 23);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "&Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gbCashFlowMob
            // 
            this.gbCashFlowMob.Controls.Add(this.panel3);
            this.gbCashFlowMob.Controls.Add(this.panel2);
            this.gbCashFlowMob.Controls.Add(this.panel1);
            this.gbCashFlowMob.Controls.Add(this.nddMbRecovery);
            this.gbCashFlowMob.Controls.Add(this.label15);
            this.gbCashFlowMob.Controls.Add(this.nddMbRecEnd);
            this.gbCashFlowMob.Controls.Add(this.label14);
            this.gbCashFlowMob.Controls.Add(this.nddMbRecSt);
            this.gbCashFlowMob.Controls.Add(this.label13);
            this.gbCashFlowMob.Controls.Add(this.nddIMbAdv);
            this.gbCashFlowMob.Controls.Add(this.label12);
            this.gbCashFlowMob.Controls.Add(this.label11);
            this.gbCashFlowMob.Controls.Add(this.label10);
            this.gbCashFlowMob.Controls.Add(this.label9);
            this.gbCashFlowMob.Controls.Add(this.label8);
            this.gbCashFlowMob.Controls.Add(this.pnlMbIns1);
            this.gbCashFlowMob.Controls.Add(this.nddNoOfMobIns);
            this.gbCashFlowMob.Controls.Add(this.lblMob);
            this.gbCashFlowMob.ForeColor = System.Drawing.Color.Navy;
            this.helpProvider1.SetHelpKeyword(this.gbCashFlowMob, "2025");
            this.helpProvider1.SetHelpNavigator(this.gbCashFlowMob, System.Windows.Forms.HelpNavigator.TopicId);
            this.gbCashFlowMob.Location = new System.Drawing.Point(1, 0);
            this.gbCashFlowMob.Name = "gbCashFlowMob";
            this.helpProvider1.SetShowHelp(this.gbCashFlowMob, true);
            this.gbCashFlowMob.Size = new System.Drawing.Size(537, 189);
            this.gbCashFlowMob.TabIndex = 0;
            this.gbCashFlowMob.TabStop = false;
            this.gbCashFlowMob.Text = "Mobilization";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label23);
            this.panel3.Controls.Add(this.nddMbInsPerc2);
            this.panel3.Controls.Add(this.nddMbIns2);
            this.panel3.Controls.Add(this.label25);
            this.panel3.Controls.Add(this.label26);
            this.panel3.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.panel3, "2025");
            this.helpProvider1.SetHelpNavigator(this.panel3, System.Windows.Forms.HelpNavigator.TopicId);
            this.panel3.Location = new System.Drawing.Point(158, 36);
            this.panel3.Name = "panel3";
            this.helpProvider1.SetShowHelp(this.panel3, true);
            this.panel3.Size = new System.Drawing.Size(369, 20);
            this.panel3.TabIndex = 3;
            this.panel3.TabStop = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.label23, "2025");
            this.helpProvider1.SetHelpNavigator(this.label23, System.Windows.Forms.HelpNavigator.TopicId);
            this.label23.Location = new System.Drawing.Point(310, 2);
            this.label23.Name = "label23";
            this.helpProvider1.SetShowHelp(this.label23, true);
            this.label23.Size = new System.Drawing.Size(44, 13);
            this.label23.TabIndex = 100;
            this.label23.Text = "% of PC";
            // 
            // nddMbInsPerc2
            // 
            this.nddMbInsPerc2.DecimalPlaces = 3;
            this.helpProvider1.SetHelpKeyword(this.nddMbInsPerc2, "CashFlows.html#after");
            this.helpProvider1.SetHelpNavigator(this.nddMbInsPerc2, System.Windows.Forms.HelpNavigator.Topic);
            this.nddMbInsPerc2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nddMbInsPerc2.Location = new System.Drawing.Point(247, -1);
            this.nddMbInsPerc2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nddMbInsPerc2.Name = "nddMbInsPerc2";
            this.helpProvider1.SetShowHelp(this.nddMbInsPerc2, true);
            this.nddMbInsPerc2.Size = new System.Drawing.Size(60, 20);
            this.nddMbInsPerc2.TabIndex = 4;
            this.nddMbInsPerc2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nddMbInsPerc2.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // nddMbIns2
            // 
            this.nddMbIns2.DecimalPlaces = 3;
            this.helpProvider1.SetHelpKeyword(this.nddMbIns2, "CashFlows.html#after");
            this.helpProvider1.SetHelpNavigator(this.nddMbIns2, System.Windows.Forms.HelpNavigator.Topic);
            this.nddMbIns2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nddMbIns2.Location = new System.Drawing.Point(34, 0);
            this.nddMbIns2.Name = "nddMbIns2";
            this.helpProvider1.SetShowHelp(this.nddMbIns2, true);
            this.nddMbIns2.Size = new System.Drawing.Size(60, 20);
            this.nddMbIns2.TabIndex = 3;
            this.nddMbIns2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nddMbIns2.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.label25, "2025");
            this.helpProvider1.SetHelpNavigator(this.label25, System.Windows.Forms.HelpNavigator.TopicId);
            this.label25.Location = new System.Drawing.Point(97, 4);
            this.label25.Name = "label25";
            this.helpProvider1.SetShowHelp(this.label25, true);
            this.label25.Size = new System.Drawing.Size(138, 13);
            this.label25.TabIndex = 100;
            this.label25.Text = "months of start for an amt of";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.label26, "2025");
            this.helpProvider1.SetHelpNavigator(this.label26, System.Windows.Forms.HelpNavigator.TopicId);
            this.label26.Location = new System.Drawing.Point(3, 5);
            this.label26.Name = "label26";
            this.helpProvider1.SetShowHelp(this.label26, true);
            this.label26.Size = new System.Drawing.Size(29, 13);
            this.label26.TabIndex = 100;
            this.label26.Text = "After";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.nddMbInsPerc3);
            this.panel2.Controls.Add(this.nddMbIns3);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label7);
            this.panel2.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.panel2, "2025");
            this.helpProvider1.SetHelpNavigator(this.panel2, System.Windows.Forms.HelpNavigator.TopicId);
            this.panel2.Location = new System.Drawing.Point(158, 58);
            this.panel2.Name = "panel2";
            this.helpProvider1.SetShowHelp(this.panel2, true);
            this.panel2.Size = new System.Drawing.Size(369, 20);
            this.panel2.TabIndex = 3;
            this.panel2.TabStop = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.label5, "2025");
            this.helpProvider1.SetHelpNavigator(this.label5, System.Windows.Forms.HelpNavigator.TopicId);
            this.label5.Location = new System.Drawing.Point(310, 2);
            this.label5.Name = "label5";
            this.helpProvider1.SetShowHelp(this.label5, true);
            this.label5.Size = new System.Drawing.Size(44, 13);
            this.label5.TabIndex = 100;
            this.label5.Text = "% of PC";
            // 
            // nddMbInsPerc3
            // 
            this.nddMbInsPerc3.DecimalPlaces = 3;
            this.helpProvider1.SetHelpKeyword(this.nddMbInsPerc3, "CashFlows.html#after");
            this.helpProvider1.SetHelpNavigator(this.nddMbInsPerc3, System.Windows.Forms.HelpNavigator.Topic);
            this.nddMbInsPerc3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nddMbInsPerc3.Location = new System.Drawing.Point(247, -1);
            this.nddMbInsPerc3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nddMbInsPerc3.Name = "nddMbInsPerc3";
            this.helpProvider1.SetShowHelp(this.nddMbInsPerc3, true);
            this.nddMbInsPerc3.Size = new System.Drawing.Size(60, 20);
            this.nddMbInsPerc3.TabIndex = 6;
            this.nddMbInsPerc3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nddMbInsPerc3.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // nddMbIns3
            // 
            this.nddMbIns3.DecimalPlaces = 3;
            this.helpProvider1.SetHelpKeyword(this.nddMbIns3, "CashFlows.html#after");
            this.helpProvider1.SetHelpNavigator(this.nddMbIns3, System.Windows.Forms.HelpNavigator.Topic);
            this.nddMbIns3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nddMbIns3.Location = new System.Drawing.Point(34, 0);
            this.nddMbIns3.Name = "nddMbIns3";
            this.helpProvider1.SetShowHelp(this.nddMbIns3, true);
            this.nddMbIns3.Size = new System.Drawing.Size(60, 20);
            this.nddMbIns3.TabIndex = 5;
            this.nddMbIns3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nddMbIns3.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.label6, "2025");
            this.helpProvider1.SetHelpNavigator(this.label6, System.Windows.Forms.HelpNavigator.TopicId);
            this.label6.Location = new System.Drawing.Point(97, 4);
            this.label6.Name = "label6";
            this.helpProvider1.SetShowHelp(this.label6, true);
            this.label6.Size = new System.Drawing.Size(138, 13);
            this.label6.TabIndex = 100;
            this.label6.Text = "months of start for an amt of";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.label7, "2025");
            this.helpProvider1.SetHelpNavigator(this.label7, System.Windows.Forms.HelpNavigator.TopicId);
            this.label7.Location = new System.Drawing.Point(3, 5);
            this.label7.Name = "label7";
            this.helpProvider1.SetShowHelp(this.label7, true);
            this.label7.Size = new System.Drawing.Size(29, 13);
            this.label7.TabIndex = 100;
            this.label7.Text = "After";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.nddMbInsPerc4);
            this.panel1.Controls.Add(this.nddMbIns4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.panel1, "2025");
            this.helpProvider1.SetHelpNavigator(this.panel1, System.Windows.Forms.HelpNavigator.TopicId);
            this.panel1.Location = new System.Drawing.Point(158, 81);
            this.panel1.Name = "panel1";
            this.helpProvider1.SetShowHelp(this.panel1, true);
            this.panel1.Size = new System.Drawing.Size(369, 20);
            this.panel1.TabIndex = 4;
            this.panel1.TabStop = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.label2, "2025");
            this.helpProvider1.SetHelpNavigator(this.label2, System.Windows.Forms.HelpNavigator.TopicId);
            this.label2.Location = new System.Drawing.Point(310, 2);
            this.label2.Name = "label2";
            this.helpProvider1.SetShowHelp(this.label2, true);
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 100;
            this.label2.Text = "% of PC";
            // 
            // nddMbInsPerc4
            // 
            this.nddMbInsPerc4.DecimalPlaces = 3;
            this.helpProvider1.SetHelpKeyword(this.nddMbInsPerc4, "CashFlows.html#after");
            this.helpProvider1.SetHelpNavigator(this.nddMbInsPerc4, System.Windows.Forms.HelpNavigator.Topic);
            this.nddMbInsPerc4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nddMbInsPerc4.Location = new System.Drawing.Point(247, -1);
            this.nddMbInsPerc4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nddMbInsPerc4.Name = "nddMbInsPerc4";
            this.helpProvider1.SetShowHelp(this.nddMbInsPerc4, true);
            this.nddMbInsPerc4.Size = new System.Drawing.Size(60, 20);
            this.nddMbInsPerc4.TabIndex = 8;
            this.nddMbInsPerc4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nddMbInsPerc4.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // nddMbIns4
            // 
            this.nddMbIns4.DecimalPlaces = 3;
            this.helpProvider1.SetHelpKeyword(this.nddMbIns4, "CashFlows.html#after");
            this.helpProvider1.SetHelpNavigator(this.nddMbIns4, System.Windows.Forms.HelpNavigator.Topic);
            this.nddMbIns4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nddMbIns4.Location = new System.Drawing.Point(34, 0);
            this.nddMbIns4.Name = "nddMbIns4";
            this.helpProvider1.SetShowHelp(this.nddMbIns4, true);
            this.nddMbIns4.Size = new System.Drawing.Size(60, 20);
            this.nddMbIns4.TabIndex = 7;
            this.nddMbIns4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nddMbIns4.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.label3, "2025");
            this.helpProvider1.SetHelpNavigator(this.label3, System.Windows.Forms.HelpNavigator.TopicId);
            this.label3.Location = new System.Drawing.Point(97, 4);
            this.label3.Name = "label3";
            this.helpProvider1.SetShowHelp(this.label3, true);
            this.label3.Size = new System.Drawing.Size(138, 13);
            this.label3.TabIndex = 100;
            this.label3.Text = "months of start for an amt of";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.label4, "2025");
            this.helpProvider1.SetHelpNavigator(this.label4, System.Windows.Forms.HelpNavigator.TopicId);
            this.label4.Location = new System.Drawing.Point(3, 5);
            this.label4.Name = "label4";
            this.helpProvider1.SetShowHelp(this.label4, true);
            this.label4.Size = new System.Drawing.Size(29, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "After";
            // 
            // nddMbRecovery
            // 
            this.nddMbRecovery.DecimalPlaces = 3;
            this.nddMbRecovery.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.nddMbRecovery, "CashFlows.html#mobrecoveryat");
            this.helpProvider1.SetHelpNavigator(this.nddMbRecovery, System.Windows.Forms.HelpNavigator.Topic);
            this.nddMbRecovery.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nddMbRecovery.Location = new System.Drawing.Point(192, 166);
            this.nddMbRecovery.Name = "nddMbRecovery";
            this.helpProvider1.SetShowHelp(this.nddMbRecovery, true);
            this.nddMbRecovery.Size = new System.Drawing.Size(60, 20);
            this.nddMbRecovery.TabIndex = 12;
            this.nddMbRecovery.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nddMbRecovery.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nddMbRecovery.ValueChanged += new System.EventHandler(this.nddMbRecovery_ValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label15, "2025");
            this.helpProvider1.SetHelpNavigator(this.label15, System.Windows.Forms.HelpNavigator.TopicId);
            this.label15.Location = new System.Drawing.Point(255, 168);
            this.label15.Name = "label15";
            this.helpProvider1.SetShowHelp(this.label15, true);
            this.label15.Size = new System.Drawing.Size(61, 13);
            this.label15.TabIndex = 100;
            this.label15.Text = "% of RA Bill";
            // 
            // nddMbRecEnd
            // 
            this.nddMbRecEnd.DecimalPlaces = 3;
            this.nddMbRecEnd.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.nddMbRecEnd, "CashFlows.html#mobrecoveryendbefore");
            this.helpProvider1.SetHelpNavigator(this.nddMbRecEnd, System.Windows.Forms.HelpNavigator.Topic);
            this.nddMbRecEnd.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nddMbRecEnd.Location = new System.Drawing.Point(192, 145);
            this.nddMbRecEnd.Name = "nddMbRecEnd";
            this.helpProvider1.SetShowHelp(this.nddMbRecEnd, true);
            this.nddMbRecEnd.Size = new System.Drawing.Size(60, 20);
            this.nddMbRecEnd.TabIndex = 11;
            this.nddMbRecEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nddMbRecEnd.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.nddMbRecEnd.ValueChanged += new System.EventHandler(this.nddMbRecEnd_ValueChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label14, "2025");
            this.helpProvider1.SetHelpNavigator(this.label14, System.Windows.Forms.HelpNavigator.TopicId);
            this.label14.Location = new System.Drawing.Point(255, 147);
            this.label14.Name = "label14";
            this.helpProvider1.SetShowHelp(this.label14, true);
            this.label14.Size = new System.Drawing.Size(88, 13);
            this.label14.TabIndex = 100;
            this.label14.Text = "% of PC Progress";
            // 
            // nddMbRecSt
            // 
            this.nddMbRecSt.DecimalPlaces = 3;
            this.nddMbRecSt.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.nddMbRecSt, "CashFlows.html#mobrecoverystartafter");
            this.helpProvider1.SetHelpNavigator(this.nddMbRecSt, System.Windows.Forms.HelpNavigator.Topic);
            this.nddMbRecSt.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nddMbRecSt.Location = new System.Drawing.Point(192, 124);
            this.nddMbRecSt.Name = "nddMbRecSt";
            this.helpProvider1.SetShowHelp(this.nddMbRecSt, true);
            this.nddMbRecSt.Size = new System.Drawing.Size(60, 20);
            this.nddMbRecSt.TabIndex = 10;
            this.nddMbRecSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nddMbRecSt.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nddMbRecSt.ValueChanged += new System.EventHandler(this.nddMbRecSt_ValueChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label13, "2025");
            this.helpProvider1.SetHelpNavigator(this.label13, System.Windows.Forms.HelpNavigator.TopicId);
            this.label13.Location = new System.Drawing.Point(255, 127);
            this.label13.Name = "label13";
            this.helpProvider1.SetShowHelp(this.label13, true);
            this.label13.Size = new System.Drawing.Size(88, 13);
            this.label13.TabIndex = 100;
            this.label13.Text = "% of PC Progress";
            // 
            // nddIMbAdv
            // 
            this.nddIMbAdv.DecimalPlaces = 3;
            this.nddIMbAdv.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.nddIMbAdv, "CashFlows.html");
            this.helpProvider1.SetHelpNavigator(this.nddIMbAdv, System.Windows.Forms.HelpNavigator.Topic);
            this.nddIMbAdv.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nddIMbAdv.Location = new System.Drawing.Point(192, 103);
            this.nddIMbAdv.Name = "nddIMbAdv";
            this.helpProvider1.SetShowHelp(this.nddIMbAdv, true);
            this.nddIMbAdv.Size = new System.Drawing.Size(60, 20);
            this.nddIMbAdv.TabIndex = 9;
            this.nddIMbAdv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nddIMbAdv.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nddIMbAdv.ValueChanged += new System.EventHandler(this.nddIMbAdv_ValueChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label12, "2025");
            this.helpProvider1.SetHelpNavigator(this.label12, System.Windows.Forms.HelpNavigator.TopicId);
            this.label12.Location = new System.Drawing.Point(255, 107);
            this.label12.Name = "label12";
            this.helpProvider1.SetShowHelp(this.label12, true);
            this.label12.Size = new System.Drawing.Size(15, 13);
            this.label12.TabIndex = 100;
            this.label12.Text = "%";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label11, "2025");
            this.helpProvider1.SetHelpNavigator(this.label11, System.Windows.Forms.HelpNavigator.TopicId);
            this.label11.Location = new System.Drawing.Point(8, 167);
            this.label11.Name = "label11";
            this.helpProvider1.SetShowHelp(this.label11, true);
            this.label11.Size = new System.Drawing.Size(125, 13);
            this.label11.TabIndex = 100;
            this.label11.Text = "Mobilization Recovery @";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label10, "2025");
            this.helpProvider1.SetHelpNavigator(this.label10, System.Windows.Forms.HelpNavigator.TopicId);
            this.label10.Location = new System.Drawing.Point(8, 147);
            this.label10.Name = "label10";
            this.helpProvider1.SetShowHelp(this.label10, true);
            this.label10.Size = new System.Drawing.Size(167, 13);
            this.label10.TabIndex = 100;
            this.label10.Text = "Mobilization Recovery End Before";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label9, "2025");
            this.helpProvider1.SetHelpNavigator(this.label9, System.Windows.Forms.HelpNavigator.TopicId);
            this.label9.Location = new System.Drawing.Point(8, 126);
            this.label9.Name = "label9";
            this.helpProvider1.SetShowHelp(this.label9, true);
            this.label9.Size = new System.Drawing.Size(161, 13);
            this.label9.TabIndex = 100;
            this.label9.Text = "Mobilization Recovery Start After";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label8, "2025");
            this.helpProvider1.SetHelpNavigator(this.label8, System.Windows.Forms.HelpNavigator.TopicId);
            this.label8.Location = new System.Drawing.Point(8, 105);
            this.label8.Name = "label8";
            this.helpProvider1.SetShowHelp(this.label8, true);
            this.label8.Size = new System.Drawing.Size(161, 13);
            this.label8.TabIndex = 100;
            this.label8.Text = "Interest on Mobilization Advance";
            // 
            // btnCashFlow
            // 
            this.helpProvider1.SetHelpKeyword(this.btnCashFlow, "CashFlows.html#after");
            this.helpProvider1.SetHelpNavigator(this.btnCashFlow, System.Windows.Forms.HelpNavigator.Topic);
            this.btnCashFlow.Location = new System.Drawing.Point(355, 359);
            this.btnCashFlow.Name = "btnCashFlow";
            this.helpProvider1.SetShowHelp(this.btnCashFlow, true);
            this.btnCashFlow.Size = new System.Drawing.Size(109, 23);
            this.btnCashFlow.TabIndex = 18;
            this.btnCashFlow.Text = "&Generate CashFlow";
            this.btnCashFlow.UseVisualStyleBackColor = true;
            this.btnCashFlow.Click += new System.EventHandler(this.btnCashFlow_Click);
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "ProBID.chm";
            // 
            // nddRateOfITDeduction
            // 
            this.nddRateOfITDeduction.DecimalPlaces = 3;
            this.nddRateOfITDeduction.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.nddRateOfITDeduction, "CashFlows.html#rateofdeduction");
            this.helpProvider1.SetHelpNavigator(this.nddRateOfITDeduction, System.Windows.Forms.HelpNavigator.Topic);
            this.nddRateOfITDeduction.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nddRateOfITDeduction.Location = new System.Drawing.Point(192, 11);
            this.nddRateOfITDeduction.Name = "nddRateOfITDeduction";
            this.helpProvider1.SetShowHelp(this.nddRateOfITDeduction, true);
            this.nddRateOfITDeduction.Size = new System.Drawing.Size(60, 20);
            this.nddRateOfITDeduction.TabIndex = 17;
            this.nddRateOfITDeduction.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nddRateOfITDeduction.Value = new decimal(new int[] {
            21,
            0,
            0,
            65536});
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label24, "2025");
            this.helpProvider1.SetHelpNavigator(this.label24, System.Windows.Forms.HelpNavigator.TopicId);
            this.label24.Location = new System.Drawing.Point(258, 18);
            this.label24.Name = "label24";
            this.helpProvider1.SetShowHelp(this.label24, true);
            this.label24.Size = new System.Drawing.Size(61, 13);
            this.label24.TabIndex = 100;
            this.label24.Text = "% of RA Bill";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.nddRateOfITDeduction);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.ForeColor = System.Drawing.Color.Navy;
            this.helpProvider1.SetHelpKeyword(this.groupBox2, "2025");
            this.helpProvider1.SetHelpNavigator(this.groupBox2, System.Windows.Forms.HelpNavigator.TopicId);
            this.groupBox2.Location = new System.Drawing.Point(1, 321);
            this.groupBox2.Name = "groupBox2";
            this.helpProvider1.SetShowHelp(this.groupBox2, true);
            this.groupBox2.Size = new System.Drawing.Size(537, 36);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "IT Deductions";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.helpProvider1.SetHelpKeyword(this.label27, "2025");
            this.helpProvider1.SetHelpNavigator(this.label27, System.Windows.Forms.HelpNavigator.TopicId);
            this.label27.Location = new System.Drawing.Point(8, 16);
            this.label27.Name = "label27";
            this.helpProvider1.SetShowHelp(this.label27, true);
            this.label27.Size = new System.Drawing.Size(107, 13);
            this.label27.TabIndex = 100;
            this.label27.Text = "Rate of IT Deduction";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // bgCashFlow
            // 
            this.bgCashFlow.WorkerReportsProgress = true;
            this.bgCashFlow.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgCashFlow_DoWork);
            this.bgCashFlow.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgCashFlow_RunWorkerCompleted);
            this.bgCashFlow.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgCashFlow_ProgressChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStatus,
            this.tsProgressBar});
            this.statusStrip1.Location = new System.Drawing.Point(0, 385);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(545, 22);
            this.statusStrip1.TabIndex = 55;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsStatus
            // 
            this.tsStatus.Name = "tsStatus";
            this.tsStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // tsProgressBar
            // 
            this.tsProgressBar.Name = "tsProgressBar";
            this.tsProgressBar.Size = new System.Drawing.Size(150, 16);
            this.tsProgressBar.Visible = false;
            // 
            // CashFlow
            // 
            this.AcceptButton = this.btnCashFlow;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(545, 407);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.gbCashFlowMob);
            this.Controls.Add(this.btnCashFlow);
            this.Controls.Add(this.groupBox2);
            this.helpProvider1.SetHelpKeyword(this, "Cashflow.html");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CashFlow";
            this.helpProvider1.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cash Flow";
            this.Load += new System.EventHandler(this.CashFlow_Load);
            this.Shown += new System.EventHandler(this.CashFlow_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CashFlow_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.nddRelRM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMaxRateOfDeduction)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nddRateOfDeduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbInsPerc1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbIns1)).EndInit();
            this.pnlMbIns1.ResumeLayout(false);
            this.pnlMbIns1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nddNoOfMobIns)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nddBillPayDuration)).EndInit();
            this.gbCashFlowMob.ResumeLayout(false);
            this.gbCashFlowMob.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbInsPerc2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbIns2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbInsPerc3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbIns3)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbInsPerc4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbIns4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbRecovery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbRecEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddMbRecSt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddIMbAdv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nddRateOfITDeduction)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
