namespace ProBIDplus
{
    partial class Resources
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
            this.bsResources = new System.Windows.Forms.BindingSource(this.components);
            this.dgvResources = new System.Windows.Forms.DataGridView();
            this.colResId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colResItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colResUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colResCat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colResRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLead = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLeadRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colResLPH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMakeOrBrand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colResRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bsResources)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResources)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // bsResources
            // 
            // 
            // dgvResources
            // 
            this.dgvResources.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colResId,
            this.colResItem,
            this.colResUnit,
            this.colResCat,
            this.colResRate,
            this.colLead,
            this.colLeadRate,
            this.colResLPH,
            this.colMakeOrBrand,
            this.colResRemarks});
            this.dgvResources.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResources.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvResources.AllowUserToAddRows = false;
            this.dgvResources.AllowUserToDeleteRows = false;
            this.dgvResources.TabIndex = 0;
            this.dgvResources.Name = "dgvResources";
            this.dgvResources.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvResources_DataError);
            // 
            // colResId
            // 
            this.colResId.DataPropertyName = "ResId";
            this.colResId.HeaderText = "Id";
            this.colResId.Name = "colResId";
            this.colResId.Width = 50;
            this.colResId.ReadOnly = true;
            // 
            // colResItem
            // 
            this.colResItem.DataPropertyName = "ResItem";
            this.colResItem.HeaderText = "Resource";
            this.colResItem.Name = "colResItem";
            this.colResItem.Width = 220;
            // 
            // colResUnit
            // 
            this.colResUnit.DataPropertyName = "ResUnit";
            this.colResUnit.HeaderText = "Unit";
            this.colResUnit.Name = "colResUnit";
            this.colResUnit.Width = 60;
            // 
            // colResCat
            // 
            this.colResCat.DataPropertyName = "ResCat";
            this.colResCat.HeaderText = "Category";
            this.colResCat.Name = "colResCat";
            this.colResCat.Width = 90;
            // 
            // colResRate
            // 
            this.colResRate.DataPropertyName = "ResRate";
            this.colResRate.HeaderText = "Rate";
            this.colResRate.Name = "colResRate";
            this.colResRate.Width = 80;
            // 
            // colLead
            // 
            this.colLead.DataPropertyName = "Lead";
            this.colLead.HeaderText = "Lead";
            this.colLead.Name = "colLead";
            this.colLead.Width = 60;
            // 
            // colLeadRate
            // 
            this.colLeadRate.DataPropertyName = "LeadRate";
            this.colLeadRate.HeaderText = "Lead Rate";
            this.colLeadRate.Name = "colLeadRate";
            this.colLeadRate.Width = 70;
            // 
            // colResLPH
            // 
            this.colResLPH.DataPropertyName = "ResLPH";
            this.colResLPH.HeaderText = "Fuel (LPH)";
            this.colResLPH.Name = "colResLPH";
            this.colResLPH.Width = 70;
            // 
            // colMakeOrBrand
            // 
            this.colMakeOrBrand.DataPropertyName = "MakeOrBrand";
            this.colMakeOrBrand.HeaderText = "Make/Brand";
            this.colMakeOrBrand.Name = "colMakeOrBrand";
            this.colMakeOrBrand.Width = 100;
            // 
            // colResRemarks
            // 
            this.colResRemarks.DataPropertyName = "ResRemarks";
            this.colResRemarks.HeaderText = "Remarks";
            this.colResRemarks.Name = "colResRemarks";
            this.colResRemarks.Width = 150;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnNew);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Size = new System.Drawing.Size(784, 36);
            this.pnlButtons.TabIndex = 1;
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(8, 6);
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 0;
            this.btnNew.Size = new System.Drawing.Size(95, 23);
            this.btnNew.Text = "&New Resource";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Name = "btnNew";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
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
            // Resources
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 480);
            this.CancelButton = this.btnClose;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.Name = "Resources";
            this.Text = "Master Resources";
            this.Controls.Add(this.dgvResources);
            this.Controls.Add(this.pnlButtons);
            this.Load += new System.EventHandler(this.Resources_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsResources)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResources)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bsResources;
        private System.Windows.Forms.DataGridView dgvResources;
        private System.Windows.Forms.DataGridViewTextBoxColumn colResId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colResItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colResUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colResCat;
        private System.Windows.Forms.DataGridViewTextBoxColumn colResRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLead;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLeadRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colResLPH;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMakeOrBrand;
        private System.Windows.Forms.DataGridViewTextBoxColumn colResRemarks;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
