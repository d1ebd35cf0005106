namespace ProBIDplus
{
    partial class NormsSearch
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.HelpProvider helpProvider;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NormsSearch));
            this.dgvTasks = new System.Windows.Forms.DataGridView();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.dgvResource = new System.Windows.Forms.DataGridView();
            this.ResId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Resources = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.cmbStandard = new System.Windows.Forms.ComboBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.chkTaskCode = new System.Windows.Forms.CheckBox();
            this.lblSearch = new System.Windows.Forms.Label();
            this.gbResources = new System.Windows.Forms.GroupBox();
            this.chkIncImg = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.btnCopy = new System.Windows.Forms.Button();
            this.grbLoad = new System.Windows.Forms.GroupBox();
            this.rbProject = new System.Windows.Forms.RadioButton();
            this.rbStandards = new System.Windows.Forms.RadioButton();
            this.btnLoad = new System.Windows.Forms.Button();
            this.bgGen = new System.ComponentModel.BackgroundWorker();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            helpProvider = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResource)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbResources.SuspendLayout();
            this.grbLoad.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // helpProvider
            // 
            helpProvider.HelpNamespace = "probid.chm";
            // 
            // dgvTasks
            // 
            this.dgvTasks.AllowUserToDeleteRows = false;
            this.dgvTasks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTasks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            helpProvider.SetHelpKeyword(this.dgvTasks, "SearchNorms.html");
            helpProvider.SetHelpNavigator(this.dgvTasks, System.Windows.Forms.HelpNavigator.Topic);
            this.dgvTasks.Location = new System.Drawing.Point(0, 53);
            this.dgvTasks.Name = "dgvTasks";
            this.dgvTasks.ReadOnly = true;
            this.dgvTasks.RowHeadersWidth = 10;
            this.dgvTasks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            helpProvider.SetShowHelp(this.dgvTasks, true);
            this.dgvTasks.Size = new System.Drawing.Size(447, 441);
            this.dgvTasks.TabIndex = 1;
            this.dgvTasks.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTasks_CellLeave);
            this.dgvTasks.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTasks_CellEnter);
            this.dgvTasks.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvTasks_DataBindingComplete);
            this.dgvTasks.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTasks_CellContentClick);
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            helpProvider.SetHelpKeyword(this.txtSearch, "SearchNorms.html");
            helpProvider.SetHelpNavigator(this.txtSearch, System.Windows.Forms.HelpNavigator.Topic);
            this.txtSearch.Location = new System.Drawing.Point(63, 30);
            this.txtSearch.MaxLength = 2000;
            this.txtSearch.Name = "txtSearch";
            helpProvider.SetShowHelp(this.txtSearch, true);
            this.txtSearch.Size = new System.Drawing.Size(381, 20);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // dgvResource
            // 
            this.dgvResource.AllowUserToAddRows = false;
            this.dgvResource.AllowUserToDeleteRows = false;
            this.dgvResource.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvResource.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResource.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ResId,
            this.Resources,
            this.Unit,
            this.Qty,
            this.Remarks});
            helpProvider.SetHelpKeyword(this.dgvResource, "SearchNorms.html");
            helpProvider.SetHelpNavigator(this.dgvResource, System.Windows.Forms.HelpNavigator.Topic);
            this.dgvResource.Location = new System.Drawing.Point(3, 62);
            this.dgvResource.Name = "dgvResource";
            this.dgvResource.ReadOnly = true;
            this.dgvResource.RowHeadersWidth = 20;
            helpProvider.SetShowHelp(this.dgvResource, true);
            this.dgvResource.Size = new System.Drawing.Size(505, 321);
            this.dgvResource.TabIndex = 6;
            // 
            // ResId
            // 
            this.ResId.HeaderText = "ResId";
            this.ResId.MinimumWidth = 2;
            this.ResId.Name = "ResId";
            this.ResId.ReadOnly = true;
            this.ResId.Visible = false;
            this.ResId.Width = 2;
            // 
            // Resources
            // 
            this.Resources.HeaderText = "Resources";
            this.Resources.Name = "Resources";
            this.Resources.ReadOnly = true;
            this.Resources.Width = 250;
            // 
            // Unit
            // 
            this.Unit.HeaderText = "Unit";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 60;
            // 
            // Qty
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle1;
            this.Qty.HeaderText = "Coefficient";
            this.Qty.Name = "Qty";
            this.Qty.ReadOnly = true;
            this.Qty.Width = 60;
            // 
            // Remarks
            // 
            this.Remarks.HeaderText = "Remarks";
            this.Remarks.Name = "Remarks";
            this.Remarks.ReadOnly = true;
            this.Remarks.Width = 120;
            // 
            // txtDesc
            // 
            this.txtDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDesc.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            helpProvider.SetHelpKeyword(this.txtDesc, "SearchNorms.html");
            helpProvider.SetHelpNavigator(this.txtDesc, System.Windows.Forms.HelpNavigator.Topic);
            this.txtDesc.Location = new System.Drawing.Point(74, 15);
            this.txtDesc.MaxLength = 2000;
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.ReadOnly = true;
            this.txtDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            helpProvider.SetShowHelp(this.txtDesc, true);
            this.txtDesc.Size = new System.Drawing.Size(431, 44);
            this.txtDesc.TabIndex = 10;
            // 
            // txtPath
            // 
            this.txtPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            helpProvider.SetHelpKeyword(this.txtPath, "SearchNorms.html");
            helpProvider.SetHelpNavigator(this.txtPath, System.Windows.Forms.HelpNavigator.Topic);
            this.txtPath.Location = new System.Drawing.Point(154, 31);
            this.txtPath.MaxLength = 200;
            this.txtPath.Name = "txtPath";
            helpProvider.SetShowHelp(this.txtPath, true);
            this.txtPath.Size = new System.Drawing.Size(268, 20);
            this.txtPath.TabIndex = 3;
            // 
            // cmbStandard
            // 
            this.cmbStandard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStandard.FormattingEnabled = true;
            helpProvider.SetHelpKeyword(this.cmbStandard, "SearchNorms.html");
            helpProvider.SetHelpNavigator(this.cmbStandard, System.Windows.Forms.HelpNavigator.Topic);
            this.cmbStandard.Items.AddRange(new object[] {
            "MOSRTH",
            "CPWD",
            "MASTER",
            "APSDB"});
            this.cmbStandard.Location = new System.Drawing.Point(154, 8);
            this.cmbStandard.Name = "cmbStandard";
            helpProvider.SetShowHelp(this.cmbStandard, true);
            this.cmbStandard.Size = new System.Drawing.Size(113, 21);
            this.cmbStandard.TabIndex = 2;
            this.cmbStandard.SelectedIndexChanged += new System.EventHandler(this.cmbStandard_SelectedIndexChanged);
            this.cmbStandard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbStandard_KeyPress);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.chkTaskCode);
            this.splitContainer1.Panel1.Controls.Add(this.dgvTasks);
            this.splitContainer1.Panel1.Controls.Add(this.lblSearch);
            this.splitContainer1.Panel1.Controls.Add(this.txtSearch);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gbResources);
            this.splitContainer1.Panel2.Controls.Add(this.grbLoad);
            this.splitContainer1.Size = new System.Drawing.Size(969, 521);
            this.splitContainer1.SplitterDistance = 451;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // chkTaskCode
            // 
            this.chkTaskCode.AutoSize = true;
            this.chkTaskCode.Location = new System.Drawing.Point(67, 11);
            this.chkTaskCode.Name = "chkTaskCode";
            this.chkTaskCode.Size = new System.Drawing.Size(100, 17);
            this.chkTaskCode.TabIndex = 2;
            this.chkTaskCode.Text = "Use Task Code";
            this.chkTaskCode.UseVisualStyleBackColor = true;
            this.chkTaskCode.CheckedChanged += new System.EventHandler(this.chkTaskCode_CheckedChanged);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.Location = new System.Drawing.Point(10, 33);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(47, 13);
            this.lblSearch.TabIndex = 1;
            this.lblSearch.Text = "Search";
            // 
            // gbResources
            // 
            this.gbResources.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbResources.Controls.Add(this.chkIncImg);
            this.gbResources.Controls.Add(this.btnClose);
            this.gbResources.Controls.Add(this.label4);
            this.gbResources.Controls.Add(this.btnCopy);
            this.gbResources.Controls.Add(this.dgvResource);
            this.gbResources.Controls.Add(this.txtDesc);
            this.gbResources.Location = new System.Drawing.Point(3, 76);
            this.gbResources.Name = "gbResources";
            this.gbResources.Size = new System.Drawing.Size(511, 441);
            this.gbResources.TabIndex = 1;
            this.gbResources.TabStop = false;
            // 
            // chkIncImg
            // 
            this.chkIncImg.AutoSize = true;
            this.chkIncImg.Location = new System.Drawing.Point(139, 394);
            this.chkIncImg.Name = "chkIncImg";
            this.chkIncImg.Size = new System.Drawing.Size(96, 17);
            this.chkIncImg.TabIndex = 11;
            this.chkIncImg.Text = "Include Image ";
            this.chkIncImg.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(429, 391);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Description";
            // 
            // btnCopy
            // 
            this.btnCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopy.Location = new System.Drawing.Point(240, 391);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(181, 23);
            this.btnCopy.TabIndex = 9;
            this.btnCopy.Text = "&Set Assignments to Current Task";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // grbLoad
            // 
            this.grbLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grbLoad.Controls.Add(this.rbProject);
            this.grbLoad.Controls.Add(this.rbStandards);
            this.grbLoad.Controls.Add(this.btnLoad);
            this.grbLoad.Controls.Add(this.txtPath);
            this.grbLoad.Controls.Add(this.cmbStandard);
            this.grbLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbLoad.Location = new System.Drawing.Point(2, 3);
            this.grbLoad.Name = "grbLoad";
            this.grbLoad.Size = new System.Drawing.Size(509, 67);
            this.grbLoad.TabIndex = 0;
            this.grbLoad.TabStop = false;
            this.grbLoad.Text = "Choose";
            // 
            // rbProject
            // 
            this.rbProject.AutoSize = true;
            this.rbProject.Location = new System.Drawing.Point(12, 36);
            this.rbProject.Name = "rbProject";
            this.rbProject.Size = new System.Drawing.Size(102, 17);
            this.rbProject.TabIndex = 7;
            this.rbProject.Text = "Previous Project";
            this.rbProject.UseVisualStyleBackColor = true;
            this.rbProject.CheckedChanged += new System.EventHandler(this.rbStandards_CheckedChanged);
            // 
            // rbStandards
            // 
            this.rbStandards.AutoSize = true;
            this.rbStandards.Checked = true;
            this.rbStandards.Location = new System.Drawing.Point(12, 12);
            this.rbStandards.Name = "rbStandards";
            this.rbStandards.Size = new System.Drawing.Size(76, 17);
            this.rbStandards.TabIndex = 6;
            this.rbStandards.TabStop = true;
            this.rbStandards.Text = "Standards ";
            this.rbStandards.UseVisualStyleBackColor = true;
            this.rbStandards.CheckedChanged += new System.EventHandler(this.rbStandards_CheckedChanged);
            // 
            // btnLoad
            // 
            this.btnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoad.Location = new System.Drawing.Point(427, 28);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(78, 23);
            this.btnLoad.TabIndex = 5;
            this.btnLoad.Text = "&Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // bgGen
            // 
            this.bgGen.WorkerReportsProgress = true;
            this.bgGen.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgGen_DoWork);
            this.bgGen.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgGen_RunWorkerCompleted);
            this.bgGen.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgGen_ProgressChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStatus,
            this.tsProgressBar});
            this.statusStrip1.Location = new System.Drawing.Point(0, 499);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(969, 22);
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
            this.tsProgressBar.Size = new System.Drawing.Size(180, 16);
            this.tsProgressBar.Visible = false;
            // 
            // NormsSearch
            // 
            this.AcceptButton = this.btnCopy;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(969, 521);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            helpProvider.SetHelpKeyword(this, "SearchNorms.html");
            helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(975, 546);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(975, 546);
            this.Name = "NormsSearch";
            helpProvider.SetShowHelp(this, true);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Norms Search";
            this.Load += new System.EventHandler(this.NormsSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResource)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbResources.ResumeLayout(false);
            this.gbResources.PerformLayout();
            this.grbLoad.ResumeLayout(false);
            this.grbLoad.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgvTasks;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.GroupBox grbLoad;
        private System.Windows.Forms.ComboBox cmbStandard;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.DataGridView dgvResource;
        private System.Windows.Forms.GroupBox gbResources;
        private System.Windows.Forms.TextBox txtDesc;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.RadioButton rbProject;
        private System.Windows.Forms.RadioButton rbStandards;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Resources;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remarks;
        private System.Windows.Forms.CheckBox chkTaskCode;
        private System.Windows.Forms.CheckBox chkIncImg;
        private System.ComponentModel.BackgroundWorker bgGen;
        private System.Windows.Forms.StatusStrip statusStrip1;
        protected internal System.Windows.Forms.ToolStripStatusLabel tsStatus;
        protected internal System.Windows.Forms.ToolStripProgressBar tsProgressBar;
    }
}
