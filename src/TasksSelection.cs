/*
 * Shows the form that decides how the tasks of a new project are created once the user presses
 * Next. Next clears the BOQ table and makes sure resource 155 is copied from the master dataset
 * into the project. Excel mapping closes running Excel processes, asks for a workbook and runs
 * MapExcel on it. Auto creation generates a chosen number of tasks, each with one norm on that
 * resource, while manual selection adds nothing more. Unless the user cancels the file choice or
 * MapExcel returns No, the Compose form is shown, the analyzer is enabled and this form closes.
 * Back clears the project name and returns to ProjectInformation.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.CodeDom.Compiler;
using System.Drawing.Drawing2D;
using System.IO;

namespace ProBIDplus
{
    public class TasksSelection : Form
    {
        private GroupBox gbProcedure;
        private GroupBox gbAutomatic;
        private RadioButton rbManual;
        private RadioButton rbAutomatic;
        private RadioButton rbAutoTasks;
        private RadioButton rbMapExcel;
        private Button btnBack;
        private Button btnCreate;
        private NumericUpDown nddNoOfTasks;
        private HelpProvider helpProvider1;
        private System.ComponentModel.IContainer components = null;

        public TasksSelection()
        {
            InitializeComponent();
        }
        bool istrue = false;
        private void TasksSelection_Load(object sender, EventArgs e)
        {
            this.Focus();
        }
        private void btnBack_Click(object sender, EventArgs e)
        {
            // The project name is cleared before the user goes back to the project information
            // step.
            ProBIDMDI.ProjectName = string.Empty;
            ProjectInformation objProject = new ProjectInformation();
            objProject.MdiParent = this.MdiParent;
            objProject.Show();
            this.Close();
        }

        private void rbAutomatic_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAutomatic.Checked == true)
                gbAutomatic.Enabled = true;
            else
                gbAutomatic.Enabled = false;
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            ProBIDMDI.isSaved = false;
            ProBIDMDI.isPrjAnalyzed = false;
            // The form is hidden rather than closed, so cancelled paths can Show it again.
            this.Hide();
            bool flag = true;
            // The BOQ table is emptied on every Next, including for manual selection.
            ProBIDMDI.dsProject.Boq.Rows.Clear();
            // This row is replaced by the existing project row when resource 155 is already
            // present. Auto-created norms use it as their resource.
            ProjectDataSet.ResourcesRow prjresRow = ProBIDMDI.dsProject.Resources.NewResourcesRow();

            try
            {
                ProBIDMDI.objMDI.LoadMaster();
                MasterDataSet.ResourcesRow resRow = ProBIDMDI.dsMaster.Resources.FindByResId(Convert.ToInt32(155));
                // Rows.Contains looks the id up by the table's primary key.
                if (!ProBIDMDI.dsProject.Resources.Rows.Contains(resRow.ResId))
                {
                    prjresRow.ResId = resRow.ResId;
                    // The typed Image property throws on a DBNull value, so the null state is
                    // tested first.
                    if (resRow.IsImageNull())
                        prjresRow.Image = null;
                    else
                        prjresRow.Image = resRow.Image;
                    prjresRow.ResCat = resRow.ResCat;
                    prjresRow.ResItem = resRow.ResItem;
                    prjresRow.ResRate = resRow.ResRate;
                    prjresRow.ResRemarks = resRow.ResRemarks;
                    prjresRow.ResUnit = resRow.ResUnit;
                    prjresRow.Depreciation = resRow.Depreciation;
                    prjresRow.EquipmentLife = resRow.EquipmentLife;
                    prjresRow.InterestRate = resRow.InterestRate;
                    prjresRow.Lead = resRow.Lead;
                    prjresRow.LeadRate = resRow.LeadRate;
                    prjresRow.LeafLet = resRow.LeafLet;
                    prjresRow.MaintanceComp = resRow.MaintanceComp;
                    prjresRow.MakeOrBrand = resRow.MakeOrBrand;
                    prjresRow.ResBasicCost = resRow.ResBasicCost;
                    prjresRow.ResInterCost = resRow.ResInterCost;
                    prjresRow.ResLPH = resRow.ResLPH;
                    prjresRow.ResMainCost = resRow.ResMainCost;
                    prjresRow.ResOutPut = resRow.ResOutPut;
                    prjresRow.ResPeak = resRow.ResPeak;
                    ProBIDMDI.dsProject.Resources.AddResourcesRow(prjresRow);
                }
                else
                {
                    prjresRow = ProBIDMDI.dsProject.Resources.FindByResId(155);
                }
                ProBIDMDI.dsMaster.Dispose();
            }
            catch { }
            if (rbAutomatic.Checked == true)
            {
                if (rbMapExcel.Checked == true)
                {
                    // Every process named Excel is killed after the warning, and a kill that fails
                    // is ignored.
                    System.Diagnostics.Process[] p = System.Diagnostics.Process.GetProcessesByName("Excel");
                    if (p.Length > 0)
                    {
                        ProBIDMDI.CrMsgBox(ProBIDplus.Properties.Settings.Default.ProductName + " shall close all open Excel files" + System.Environment.NewLine + "You may save your files before clicking OK");
                        foreach (System.Diagnostics.Process process in p)
                        {
                            try { process.Kill(); }
                            catch { }
                        }
                    }
                    OpenFileDialog dlg = new OpenFileDialog();
                    dlg.Filter = "Excel Files (*.xls;*.xlsx)|*.xls;*.xlsx";
                    System.IO.DirectoryInfo dr = new System.IO.DirectoryInfo(@"C:\Documents and Settings\" + System.Environment.UserName + @"\My Documents");
                    if (dr.Exists)
                        dlg.InitialDirectory = @"C:\Documents and Settings\" + System.Environment.UserName + @"\My Documents";
                    else
                        dlg.InitialDirectory = @"C:\My Documents";
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        MapExcel.sFilePath = dlg.FileName;
                        MapExcel fm = new MapExcel();
                        try
                        {
                            // MapExcel returning No re-shows this form and stops the move to
                            // Compose. Any other result continues.
                            if (fm.ShowDialog(this) == DialogResult.No)
                            {
                                this.Show();
                                flag = false;
                            }
                        }
                        catch { }
                    }
                    else
                    {
                        this.Show();
                        flag = false;
                    }
                }
                else
                {
                    // Norms are cleared as well, so no earlier norm points at a removed task.
                    ProBIDMDI.dsProject.Boq.Rows.Clear();
                    ProBIDMDI.dsProject.Norms.Rows.Clear();
                    // The count runs from 1 to the control value inclusive (1 to 5000, default
                    // 10). For 3, this creates "Task 1" to "Task 3" in "Group1", each with a norm
                    // on prjresRow and a value of 1.
                    for (int i = 1; i <= nddNoOfTasks.Value; i++)
                    {
                        ProjectDataSet.BoqRow BRow = ProBIDMDI.dsProject.Boq.AddBoqRow(i, "Group1", i, "", "Task " + i.ToString(), "Task " + i.ToString(),
                            1, "CUM.", Convert.ToDecimal(1), 5, "", null, 0, "N", DateTime.Today, DateTime.Today.AddDays(5), "", "", ""
                            , ProBIDMDI.AdminFixed, ProBIDMDI.AdminRunning
                            , ProBIDMDI.OperatingProfit);

                        ProBIDMDI.dsProject.Norms.AddNormsRow(BRow, prjresRow, 1, "");
                    }
                }
            }
            if (flag)
            {
                // If Show throws, for example on a Compose instance that was already disposed, a
                // new Compose is created and the MDI parents are set again.
                try
                {
                    ProBIDMDI.objCompose.Show();
                    ProBIDMDI.objCompose.MdiParent = ProBIDMDI.objMDI;
                }
                catch (Exception)
                {

                    ProBIDMDI.objCompose = new Compose();
                    ProBIDMDI.objCompose.MdiParent = ProBIDMDI.objMDI;
                    ProBIDMDI.objAnalyzer.MdiParent = ProBIDMDI.objMDI;
                    ProBIDMDI.objStartUp.MdiParent = ProBIDMDI.objMDI;
                }
                ProBIDMDI.IsNewComp = true;
                ProBIDMDI.objCompose.Show();
                ProBIDMDI.objMDI.EnableAnalyzer();
                ProBIDMDI.objMDI.ComposeDisables();
                this.Close();
            }
        }

        private void rbAutoTasks_CheckedChanged(object sender, EventArgs e)
        {
            // The task count can be edited only while auto task creation is selected.
            if (rbAutoTasks.Checked == true)
                nddNoOfTasks.Enabled = true;
            else
                nddNoOfTasks.Enabled = false;
        }

        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txt = (TextBox)(sender);
            // Every key that is not a digit is suppressed, backspace included.
            if (!char.IsNumber(e.KeyChar))
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar == 0)
                {
                    e.Handled = true;
                }
            }
        }

        private void TasksSelection_Shown(object sender, EventArgs e)
        {
            this.Focus();
            // Focus goes to Next once the form is on screen.
            btnCreate.Focus();
        }
        private void nddNoOfTasks_ValueChanged(object sender, EventArgs e)
        {
        }

        private void nddNoOfTasks_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Non-digit keys are suppressed except backspace, so the count can still be corrected.
            if (!char.IsNumber(e.KeyChar))
            {
                e.Handled = true;

                if (e.KeyChar.ToString() == "\b")
                {
                    e.Handled = false;
                }
            }
        }

        private void TasksSelection_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only during an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed-size window with Next as the accept button and Back as the cancel
        /// button. Manual selection and Excel mapping start checked, while the automatic group and
        /// the task count start disabled until their radio handlers enable them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksSelection));
            this.gbProcedure = new System.Windows.Forms.GroupBox();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnCreate = new System.Windows.Forms.Button();
            this.rbManual = new System.Windows.Forms.RadioButton();
            this.rbAutomatic = new System.Windows.Forms.RadioButton();
            this.gbAutomatic = new System.Windows.Forms.GroupBox();
            this.nddNoOfTasks = new System.Windows.Forms.NumericUpDown();
            this.rbAutoTasks = new System.Windows.Forms.RadioButton();
            this.rbMapExcel = new System.Windows.Forms.RadioButton();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.gbProcedure.SuspendLayout();
            this.gbAutomatic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nddNoOfTasks)).BeginInit();
            this.SuspendLayout();
            // 
            // gbProcedure
            // 
            this.gbProcedure.Controls.Add(this.btnBack);
            this.gbProcedure.Controls.Add(this.btnCreate);
            this.gbProcedure.Controls.Add(this.rbManual);
            this.gbProcedure.Controls.Add(this.rbAutomatic);
            this.gbProcedure.Controls.Add(this.gbAutomatic);
            this.gbProcedure.Location = new System.Drawing.Point(3, 3);
            this.gbProcedure.Name = "gbProcedure";
            this.gbProcedure.Size = new System.Drawing.Size(363, 174);
            this.gbProcedure.TabIndex = 0;
            this.gbProcedure.TabStop = false;
            this.gbProcedure.Text = "Tasks Selection / Creation";
            // 
            // btnBack
            // 
            this.btnBack.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBack.Location = new System.Drawing.Point(199, 144);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.TabIndex = 7;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new System.Drawing.Point(280, 144);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(75, 23);
            this.btnCreate.TabIndex = 6;
            this.btnCreate.Text = "Next";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // rbManual
            // 
            this.rbManual.AutoSize = true;
            this.rbManual.Checked = true;
            this.helpProvider1.SetHelpKeyword(this.rbManual, "Create.html");
            this.helpProvider1.SetHelpNavigator(this.rbManual, System.Windows.Forms.HelpNavigator.Topic);
            this.rbManual.Location = new System.Drawing.Point(12, 126);
            this.rbManual.Name = "rbManual";
            this.helpProvider1.SetShowHelp(this.rbManual, true);
            this.rbManual.Size = new System.Drawing.Size(107, 17);
            this.rbManual.TabIndex = 5;
            this.rbManual.TabStop = true;
            this.rbManual.Text = "&Manual Selection";
            this.rbManual.UseVisualStyleBackColor = true;
            // 
            // rbAutomatic
            // 
            this.rbAutomatic.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.rbAutomatic, "Create.html");
            this.helpProvider1.SetHelpNavigator(this.rbAutomatic, System.Windows.Forms.HelpNavigator.Topic);
            this.rbAutomatic.Location = new System.Drawing.Point(12, 28);
            this.rbAutomatic.Name = "rbAutomatic";
            this.helpProvider1.SetShowHelp(this.rbAutomatic, true);
            this.rbAutomatic.Size = new System.Drawing.Size(119, 17);
            this.rbAutomatic.TabIndex = 1;
            this.rbAutomatic.Text = "&Automatic Selection";
            this.rbAutomatic.UseVisualStyleBackColor = true;
            this.rbAutomatic.CheckedChanged += new System.EventHandler(this.rbAutomatic_CheckedChanged);
            // 
            // gbAutomatic
            // 
            this.gbAutomatic.Controls.Add(this.nddNoOfTasks);
            this.gbAutomatic.Controls.Add(this.rbAutoTasks);
            this.gbAutomatic.Controls.Add(this.rbMapExcel);
            this.gbAutomatic.Enabled = false;
            this.gbAutomatic.Location = new System.Drawing.Point(12, 51);
            this.gbAutomatic.Name = "gbAutomatic";
            this.gbAutomatic.Size = new System.Drawing.Size(343, 69);
            this.gbAutomatic.TabIndex = 2;
            this.gbAutomatic.TabStop = false;
            // 
            // nddNoOfTasks
            // 
            this.nddNoOfTasks.Enabled = false;
            this.helpProvider1.SetHelpKeyword(this.nddNoOfTasks, "Create.html");
            this.helpProvider1.SetHelpNavigator(this.nddNoOfTasks, System.Windows.Forms.HelpNavigator.Topic);
            this.nddNoOfTasks.Location = new System.Drawing.Point(209, 38);
            this.nddNoOfTasks.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.nddNoOfTasks.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nddNoOfTasks.Name = "nddNoOfTasks";
            this.helpProvider1.SetShowHelp(this.nddNoOfTasks, true);
            this.nddNoOfTasks.Size = new System.Drawing.Size(68, 20);
            this.nddNoOfTasks.TabIndex = 4;
            this.nddNoOfTasks.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nddNoOfTasks.ValueChanged += new System.EventHandler(this.nddNoOfTasks_ValueChanged);
            this.nddNoOfTasks.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nddNoOfTasks_KeyPress);
            // 
            // rbAutoTasks
            // 
            this.rbAutoTasks.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.rbAutoTasks, "Create.html");
            this.helpProvider1.SetHelpNavigator(this.rbAutoTasks, System.Windows.Forms.HelpNavigator.Topic);
            this.rbAutoTasks.Location = new System.Drawing.Point(17, 42);
            this.rbAutoTasks.Name = "rbAutoTasks";
            this.helpProvider1.SetShowHelp(this.rbAutoTasks, true);
            this.rbAutoTasks.Size = new System.Drawing.Size(121, 17);
            this.rbAutoTasks.TabIndex = 3;
            this.rbAutoTasks.Text = "Auto &Tasks Creation";
            this.rbAutoTasks.UseVisualStyleBackColor = true;
            this.rbAutoTasks.CheckedChanged += new System.EventHandler(this.rbAutoTasks_CheckedChanged);
            // 
            // rbMapExcel
            // 
            this.rbMapExcel.AutoSize = true;
            this.rbMapExcel.Checked = true;
            this.helpProvider1.SetHelpKeyword(this.rbMapExcel, "Create.html");
            this.helpProvider1.SetHelpNavigator(this.rbMapExcel, System.Windows.Forms.HelpNavigator.Topic);
            this.rbMapExcel.Location = new System.Drawing.Point(17, 19);
            this.rbMapExcel.Name = "rbMapExcel";
            this.helpProvider1.SetShowHelp(this.rbMapExcel, true);
            this.rbMapExcel.Size = new System.Drawing.Size(97, 17);
            this.rbMapExcel.TabIndex = 2;
            this.rbMapExcel.TabStop = true;
            this.rbMapExcel.Text = "Map with &Excel";
            this.rbMapExcel.UseVisualStyleBackColor = true;
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "ProBID.chm";
            // 
            // TasksSelection
            // 
            this.AcceptButton = this.btnCreate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnBack;
            this.ClientSize = new System.Drawing.Size(369, 180);
            this.Controls.Add(this.gbProcedure);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.helpProvider1.SetHelpKeyword(this, "Create.html");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(375, 212);
            this.MinimumSize = new System.Drawing.Size(375, 212);
            this.Name = "TasksSelection";
            this.helpProvider1.SetShowHelp(this, true);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tasks Selection";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.TasksSelection_Load);
            this.Shown += new System.EventHandler(this.TasksSelection_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TasksSelection_FormClosing);
            this.gbProcedure.ResumeLayout(false);
            this.gbProcedure.PerformLayout();
            this.gbAutomatic.ResumeLayout(false);
            this.gbAutomatic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nddNoOfTasks)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
