namespace ProBIDplus
{
    partial class Compose
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grbMaster = new System.Windows.Forms.GroupBox();
            this.dgvMaster = new System.Windows.Forms.DataGridView();
            this.colMSection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMRef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNorms = new System.Windows.Forms.DataGridView();
            this.colNRes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNCat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlMaster = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.grbProject = new System.Windows.Forms.GroupBox();
            this.dgvProject = new System.Windows.Forms.DataGridView();
            this.colPSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPSection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPRef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlProject = new System.Windows.Forms.Panel();
            this.lblCount = new System.Windows.Forms.Label();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAnalyzer = new System.Windows.Forms.Button();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.grbMaster.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNorms)).BeginInit();
            this.pnlMaster.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            this.grbProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProject)).BeginInit();
            this.pnlProject.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.grbMaster);
            this.splitContainer1.Panel2.Controls.Add(this.grbProject);
            this.splitContainer1.Size = new System.Drawing.Size(984, 561);
            this.splitContainer1.SplitterDistance = 480;
            this.splitContainer1.TabIndex = 0;
            // 
            // grbMaster
            // 
            this.grbMaster.Controls.Add(this.dgvMaster);
            this.grbMaster.Controls.Add(this.dgvNorms);
            this.grbMaster.Controls.Add(this.pnlMaster);
            this.grbMaster.Controls.Add(this.pnlSearch);
            this.grbMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbMaster.Location = new System.Drawing.Point(0, 0);
            this.grbMaster.Name = "grbMaster";
            this.grbMaster.Size = new System.Drawing.Size(480, 561);
            this.grbMaster.TabIndex = 0;
            this.grbMaster.TabStop = false;
            this.grbMaster.Text = "Master Library Tasks";
            // 
            // dgvMaster
            // 
            this.dgvMaster.AllowUserToAddRows = false;
            this.dgvMaster.AllowUserToDeleteRows = false;
            this.dgvMaster.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvMaster.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMSection,
            this.colMRef,
            this.colMDesc,
            this.colMUnit});
            this.dgvMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMaster.Location = new System.Drawing.Point(3, 46);
            this.dgvMaster.Name = "dgvMaster";
            this.dgvMaster.ReadOnly = true;
            this.dgvMaster.RowHeadersWidth = 20;
            this.dgvMaster.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMaster.Size = new System.Drawing.Size(474, 338);
            this.dgvMaster.TabIndex = 1;
            this.dgvMaster.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMaster_CellDoubleClick);
            this.dgvMaster.SelectionChanged += new System.EventHandler(this.dgvMaster_SelectionChanged);
            // 
            // colMSection
            // 
            this.colMSection.DataPropertyName = "Section";
            this.colMSection.HeaderText = "Group";
            this.colMSection.Name = "colMSection";
            this.colMSection.ReadOnly = true;
            this.colMSection.Width = 90;
            // 
            // colMRef
            // 
            this.colMRef.DataPropertyName = "PriceRef";
            this.colMRef.HeaderText = "Task Code";
            this.colMRef.Name = "colMRef";
            this.colMRef.ReadOnly = true;
            this.colMRef.Width = 70;
            // 
            // colMDesc
            // 
            this.colMDesc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colMDesc.DataPropertyName = "PriceDescription";
            this.colMDesc.HeaderText = "Task";
            this.colMDesc.Name = "colMDesc";
            this.colMDesc.ReadOnly = true;
            // 
            // colMUnit
            // 
            this.colMUnit.DataPropertyName = "Unit";
            this.colMUnit.HeaderText = "Unit";
            this.colMUnit.Name = "colMUnit";
            this.colMUnit.ReadOnly = true;
            this.colMUnit.Width = 50;
            // 
            // dgvNorms
            // 
            this.dgvNorms.AllowUserToAddRows = false;
            this.dgvNorms.AllowUserToDeleteRows = false;
            this.dgvNorms.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvNorms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNRes,
            this.colNUnit,
            this.colNCat,
            this.colNQty,
            this.colNRate});
            this.dgvNorms.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvNorms.Location = new System.Drawing.Point(3, 384);
            this.dgvNorms.Name = "dgvNorms";
            this.dgvNorms.ReadOnly = true;
            this.dgvNorms.RowHeadersVisible = false;
            this.dgvNorms.Size = new System.Drawing.Size(474, 140);
            this.dgvNorms.TabIndex = 2;
            // 
            // colNRes
            // 
            this.colNRes.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNRes.HeaderText = "Resource";
            this.colNRes.Name = "colNRes";
            this.colNRes.ReadOnly = true;
            // 
            // colNUnit
            // 
            this.colNUnit.HeaderText = "Unit";
            this.colNUnit.Name = "colNUnit";
            this.colNUnit.ReadOnly = true;
            this.colNUnit.Width = 50;
            // 
            // colNCat
            // 
            this.colNCat.HeaderText = "Category";
            this.colNCat.Name = "colNCat";
            this.colNCat.ReadOnly = true;
            this.colNCat.Width = 75;
            // 
            // colNQty
            // 
            this.colNQty.HeaderText = "Coefficient";
            this.colNQty.Name = "colNQty";
            this.colNQty.ReadOnly = true;
            this.colNQty.Width = 75;
            // 
            // colNRate
            // 
            this.colNRate.HeaderText = "Rate";
            this.colNRate.Name = "colNRate";
            this.colNRate.ReadOnly = true;
            this.colNRate.Width = 75;
            // 
            // pnlMaster
            // 
            this.pnlMaster.Controls.Add(this.btnAdd);
            this.pnlMaster.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMaster.Location = new System.Drawing.Point(3, 524);
            this.pnlMaster.Name = "pnlMaster";
            this.pnlMaster.Size = new System.Drawing.Size(474, 34);
            this.pnlMaster.TabIndex = 3;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(346, 5);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(125, 24);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "&Add to Project >>";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.txtSearch);
            this.pnlSearch.Controls.Add(this.lblSearch);
            this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSearch.Location = new System.Drawing.Point(3, 16);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(474, 30);
            this.pnlSearch.TabIndex = 0;
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(3, 8);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(44, 13);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Text = "Search:";
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.Location = new System.Drawing.Point(53, 5);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(418, 20);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // grbProject
            // 
            this.grbProject.Controls.Add(this.dgvProject);
            this.grbProject.Controls.Add(this.pnlProject);
            this.grbProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbProject.Location = new System.Drawing.Point(0, 0);
            this.grbProject.Name = "grbProject";
            this.grbProject.Size = new System.Drawing.Size(500, 561);
            this.grbProject.TabIndex = 0;
            this.grbProject.TabStop = false;
            this.grbProject.Text = "Project Tasks";
            // 
            // dgvProject
            // 
            this.dgvProject.AllowUserToAddRows = false;
            this.dgvProject.AllowUserToDeleteRows = false;
            this.dgvProject.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvProject.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPSrNo,
            this.colPSection,
            this.colPRef,
            this.colPDesc,
            this.colPUnit,
            this.colPQty});
            this.dgvProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProject.Location = new System.Drawing.Point(3, 16);
            this.dgvProject.Name = "dgvProject";
            this.dgvProject.RowHeadersWidth = 20;
            this.dgvProject.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProject.Size = new System.Drawing.Size(494, 508);
            this.dgvProject.TabIndex = 0;
            this.dgvProject.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProject_CellEndEdit);
            // 
            // colPSrNo
            // 
            this.colPSrNo.DataPropertyName = "MySrNo";
            this.colPSrNo.HeaderText = "Sl No";
            this.colPSrNo.Name = "colPSrNo";
            this.colPSrNo.ReadOnly = true;
            this.colPSrNo.Width = 45;
            // 
            // colPSection
            // 
            this.colPSection.DataPropertyName = "Section";
            this.colPSection.HeaderText = "Group";
            this.colPSection.Name = "colPSection";
            this.colPSection.Width = 90;
            // 
            // colPRef
            // 
            this.colPRef.DataPropertyName = "PriceRef";
            this.colPRef.HeaderText = "Task Code";
            this.colPRef.Name = "colPRef";
            this.colPRef.ReadOnly = true;
            this.colPRef.Width = 70;
            // 
            // colPDesc
            // 
            this.colPDesc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPDesc.DataPropertyName = "PriceDescription";
            this.colPDesc.HeaderText = "Task";
            this.colPDesc.Name = "colPDesc";
            this.colPDesc.ReadOnly = true;
            // 
            // colPUnit
            // 
            this.colPUnit.DataPropertyName = "Unit";
            this.colPUnit.HeaderText = "Unit";
            this.colPUnit.Name = "colPUnit";
            this.colPUnit.Width = 50;
            // 
            // colPQty
            // 
            this.colPQty.DataPropertyName = "Quantity";
            this.colPQty.HeaderText = "Quantity";
            this.colPQty.Name = "colPQty";
            this.colPQty.ReadOnly = true;
            this.colPQty.Width = 70;
            // 
            // pnlProject
            // 
            this.pnlProject.Controls.Add(this.lblCount);
            this.pnlProject.Controls.Add(this.btnCopy);
            this.pnlProject.Controls.Add(this.btnRemove);
            this.pnlProject.Controls.Add(this.btnAnalyzer);
            this.pnlProject.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlProject.Location = new System.Drawing.Point(3, 524);
            this.pnlProject.Name = "pnlProject";
            this.pnlProject.Size = new System.Drawing.Size(494, 34);
            this.pnlProject.TabIndex = 1;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(3, 10);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(95, 13);
            this.lblCount.TabIndex = 0;
            this.lblCount.Text = "Tasks in project: 0";
            // 
            // btnCopy
            // 
            this.btnCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopy.Location = new System.Drawing.Point(200, 5);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(80, 24);
            this.btnCopy.TabIndex = 1;
            this.btnCopy.Text = "&Copy Task";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.Location = new System.Drawing.Point(286, 5);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(95, 24);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Text = "&Remove Task";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAnalyzer
            // 
            this.btnAnalyzer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnalyzer.Location = new System.Drawing.Point(387, 5);
            this.btnAnalyzer.Name = "btnAnalyzer";
            this.btnAnalyzer.Size = new System.Drawing.Size(104, 24);
            this.btnAnalyzer.TabIndex = 3;
            this.btnAnalyzer.Text = "A&nalyzer >>";
            this.btnAnalyzer.UseVisualStyleBackColor = true;
            this.btnAnalyzer.Click += new System.EventHandler(this.btnAnalyzer_Click);
            // 
            // Compose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.ControlBox = false;
            this.Controls.Add(this.splitContainer1);
            this.Name = "Compose";
            this.Text = "Compose";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.VisibleChanged += new System.EventHandler(this.Compose_VisibleChanged);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.grbMaster.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNorms)).EndInit();
            this.pnlMaster.ResumeLayout(false);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.grbProject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProject)).EndInit();
            this.pnlProject.ResumeLayout(false);
            this.pnlProject.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox grbMaster;
        private System.Windows.Forms.DataGridView dgvMaster;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMSection;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMRef;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMUnit;
        private System.Windows.Forms.DataGridView dgvNorms;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNRes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNCat;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNRate;
        private System.Windows.Forms.Panel pnlMaster;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Panel pnlSearch;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.GroupBox grbProject;
        private System.Windows.Forms.DataGridView dgvProject;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPSrNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPSection;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPRef;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPQty;
        private System.Windows.Forms.Panel pnlProject;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnAnalyzer;
    }
}
