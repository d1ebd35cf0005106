namespace ProBIDplus
{
    partial class Activity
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
            this.components = new System.ComponentModel.Container();
            this.bsBoq = new System.Windows.Forms.BindingSource(this.components);
            this.bsNorms = new System.Windows.Forms.BindingSource(this.components);
            this.dgvTasks = new System.Windows.Forms.DataGridView();
            this.colBoqId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colActivityBrief = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPriceDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRAQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNorms = new System.Windows.Forms.DataGridView();
            this.colResId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNormsQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNormsRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlNorm = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbResource = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.btnAddNorm = new System.Windows.Forms.Button();
            this.btnRemoveNorm = new System.Windows.Forms.Button();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnNewTask = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bsBoq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNorms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNorms)).BeginInit();
            this.pnlNorm.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // bsBoq
            // 
            this.bsBoq.CurrentChanged += new System.EventHandler(this.bsBoq_CurrentChanged);
            // 
            // bsNorms
            // 
            // 
            // dgvTasks
            // 
            this.dgvTasks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBoqId,
            this.colSection,
            this.colActivityBrief,
            this.colPriceDescription,
            this.colUnit,
            this.colRAQty});
            this.dgvTasks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTasks.MultiSelect = false;
            this.dgvTasks.AllowUserToAddRows = false;
            this.dgvTasks.AllowUserToDeleteRows = false;
            this.dgvTasks.TabIndex = 0;
            this.dgvTasks.Name = "dgvTasks";
            this.dgvTasks.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            // 
            // colBoqId
            // 
            this.colBoqId.DataPropertyName = "BoqId";
            this.colBoqId.HeaderText = "Id";
            this.colBoqId.Name = "colBoqId";
            this.colBoqId.Width = 50;
            this.colBoqId.ReadOnly = true;
            // 
            // colSection
            // 
            this.colSection.DataPropertyName = "Section";
            this.colSection.HeaderText = "Section";
            this.colSection.Name = "colSection";
            this.colSection.Width = 120;
            // 
            // colActivityBrief
            // 
            this.colActivityBrief.DataPropertyName = "ActivityBrief";
            this.colActivityBrief.HeaderText = "Activity Brief";
            this.colActivityBrief.Name = "colActivityBrief";
            this.colActivityBrief.Width = 200;
            // 
            // colPriceDescription
            // 
            this.colPriceDescription.DataPropertyName = "PriceDescription";
            this.colPriceDescription.HeaderText = "Description";
            this.colPriceDescription.Name = "colPriceDescription";
            this.colPriceDescription.Width = 250;
            // 
            // colUnit
            // 
            this.colUnit.DataPropertyName = "Unit";
            this.colUnit.HeaderText = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.Width = 60;
            // 
            // colRAQty
            // 
            this.colRAQty.DataPropertyName = "RAQty";
            this.colRAQty.HeaderText = "RA Qty";
            this.colRAQty.Name = "colRAQty";
            this.colRAQty.Width = 70;
            // 
            // dgvNorms
            // 
            this.dgvNorms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colResId,
            this.colNormsQty,
            this.colNormsRemarks});
            this.dgvNorms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNorms.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvNorms.Size = new System.Drawing.Size(784, 180);
            this.dgvNorms.AllowUserToAddRows = false;
            this.dgvNorms.AllowUserToDeleteRows = false;
            this.dgvNorms.TabIndex = 1;
            this.dgvNorms.Name = "dgvNorms";
            this.dgvNorms.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            this.dgvNorms.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvNorms_CellFormatting);
            // 
            // colResId
            // 
            this.colResId.DataPropertyName = "ResId";
            this.colResId.HeaderText = "Resource";
            this.colResId.Name = "colResId";
            this.colResId.Width = 300;
            this.colResId.ReadOnly = true;
            // 
            // colNormsQty
            // 
            this.colNormsQty.DataPropertyName = "NormsQty";
            this.colNormsQty.HeaderText = "Coefficient";
            this.colNormsQty.Name = "colNormsQty";
            this.colNormsQty.Width = 100;
            // 
            // colNormsRemarks
            // 
            this.colNormsRemarks.DataPropertyName = "NormsRemarks";
            this.colNormsRemarks.HeaderText = "Remarks";
            this.colNormsRemarks.Name = "colNormsRemarks";
            this.colNormsRemarks.Width = 250;
            // 
            // pnlNorm
            // 
            this.pnlNorm.Controls.Add(this.label1);
            this.pnlNorm.Controls.Add(this.cmbResource);
            this.pnlNorm.Controls.Add(this.label2);
            this.pnlNorm.Controls.Add(this.txtQty);
            this.pnlNorm.Controls.Add(this.btnAddNorm);
            this.pnlNorm.Controls.Add(this.btnRemoveNorm);
            this.pnlNorm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlNorm.Size = new System.Drawing.Size(784, 36);
            this.pnlNorm.TabIndex = 2;
            this.pnlNorm.Name = "pnlNorm";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Resource :";
            this.label1.Name = "label1";
            // 
            // cmbResource
            // 
            this.cmbResource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResource.Location = new System.Drawing.Point(75, 7);
            this.cmbResource.Size = new System.Drawing.Size(300, 21);
            this.cmbResource.TabIndex = 1;
            this.cmbResource.Name = "cmbResource";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(385, 11);
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Coefficient :";
            this.label2.Name = "label2";
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(455, 7);
            this.txtQty.Size = new System.Drawing.Size(80, 20);
            this.txtQty.TabIndex = 3;
            this.txtQty.Text = "1";
            this.txtQty.Name = "txtQty";
            // 
            // btnAddNorm
            // 
            this.btnAddNorm.Location = new System.Drawing.Point(545, 6);
            this.btnAddNorm.Size = new System.Drawing.Size(75, 23);
            this.btnAddNorm.TabIndex = 4;
            this.btnAddNorm.Text = "&Add Norm";
            this.btnAddNorm.UseVisualStyleBackColor = true;
            this.btnAddNorm.Name = "btnAddNorm";
            this.btnAddNorm.Click += new System.EventHandler(this.btnAddNorm_Click);
            // 
            // btnRemoveNorm
            // 
            this.btnRemoveNorm.Location = new System.Drawing.Point(626, 6);
            this.btnRemoveNorm.Size = new System.Drawing.Size(75, 23);
            this.btnRemoveNorm.TabIndex = 5;
            this.btnRemoveNorm.Size = new System.Drawing.Size(90, 23);
            this.btnRemoveNorm.Text = "&Remove Norm";
            this.btnRemoveNorm.UseVisualStyleBackColor = true;
            this.btnRemoveNorm.Name = "btnRemoveNorm";
            this.btnRemoveNorm.Click += new System.EventHandler(this.btnRemoveNorm_Click);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnNewTask);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Size = new System.Drawing.Size(784, 36);
            this.pnlButtons.TabIndex = 3;
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnNewTask
            // 
            this.btnNewTask.Location = new System.Drawing.Point(8, 6);
            this.btnNewTask.Size = new System.Drawing.Size(75, 23);
            this.btnNewTask.TabIndex = 0;
            this.btnNewTask.Text = "&New Task";
            this.btnNewTask.UseVisualStyleBackColor = true;
            this.btnNewTask.Name = "btnNewTask";
            this.btnNewTask.Click += new System.EventHandler(this.btnNewTask_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(616, 6);
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(697, 6);
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Activity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 520);
            this.CancelButton = this.btnClose;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.Name = "Activity";
            this.Text = "Master Tasks";
            this.Controls.Add(this.dgvTasks);
            this.Controls.Add(this.dgvNorms);
            this.Controls.Add(this.pnlNorm);
            this.Controls.Add(this.pnlButtons);
            this.Load += new System.EventHandler(this.Activity_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsBoq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNorms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNorms)).EndInit();
            this.pnlNorm.ResumeLayout(false);
            this.pnlNorm.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bsBoq;
        private System.Windows.Forms.BindingSource bsNorms;
        private System.Windows.Forms.DataGridView dgvTasks;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBoqId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSection;
        private System.Windows.Forms.DataGridViewTextBoxColumn colActivityBrief;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPriceDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRAQty;
        private System.Windows.Forms.DataGridView dgvNorms;
        private System.Windows.Forms.DataGridViewTextBoxColumn colResId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNormsQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNormsRemarks;
        private System.Windows.Forms.Panel pnlNorm;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbResource;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.Button btnAddNorm;
        private System.Windows.Forms.Button btnRemoveNorm;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnNewTask;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
