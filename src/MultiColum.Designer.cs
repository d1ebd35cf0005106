namespace ProBIDplus
{
    partial class MultiColum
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
            this.pnlTop = new System.Windows.Forms.Panel();
            this.rbMaster = new System.Windows.Forms.RadioButton();
            this.rbProject = new System.Windows.Forms.RadioButton();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.dgvResources = new System.Windows.Forms.DataGridView();
            this.colResId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colResItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colResCat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colResUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colResRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMakeOrBrand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResources)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.rbMaster);
            this.pnlTop.Controls.Add(this.rbProject);
            this.pnlTop.Controls.Add(this.cmbCategory);
            this.pnlTop.Controls.Add(this.lblSearch);
            this.pnlTop.Controls.Add(this.txtSearch);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(584, 30);
            this.pnlTop.TabIndex = 0;
            // 
            // rbMaster
            // 
            this.rbMaster.AutoSize = true;
            this.rbMaster.Checked = true;
            this.rbMaster.Location = new System.Drawing.Point(8, 6);
            this.rbMaster.Name = "rbMaster";
            this.rbMaster.TabIndex = 0;
            this.rbMaster.TabStop = true;
            this.rbMaster.Text = "Master";
            this.rbMaster.UseVisualStyleBackColor = true;
            this.rbMaster.CheckedChanged += new System.EventHandler(this.rbMaster_CheckedChanged);
            // 
            // rbProject
            // 
            this.rbProject.AutoSize = true;
            this.rbProject.Location = new System.Drawing.Point(75, 6);
            this.rbProject.Name = "rbProject";
            this.rbProject.TabIndex = 1;
            this.rbProject.Text = "Project";
            this.rbProject.UseVisualStyleBackColor = true;
            // 
            // cmbCategory
            // 
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.Items.AddRange(new object[] {
            "All",
            "Labour",
            "Material",
            "Machinery",
            "Lumpsum"});
            this.cmbCategory.Location = new System.Drawing.Point(160, 4);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(100, 21);
            this.cmbCategory.TabIndex = 2;
            this.cmbCategory.SelectedIndexChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(272, 8);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Text = "Search";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(320, 5);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(180, 20);
            this.txtSearch.TabIndex = 3;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // dgvResources
            // 
            this.dgvResources.AllowUserToAddRows = false;
            this.dgvResources.AllowUserToDeleteRows = false;
            this.dgvResources.AutoGenerateColumns = false;
            this.dgvResources.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colResId,
            this.colResItem,
            this.colResCat,
            this.colResUnit,
            this.colResRate,
            this.colMakeOrBrand});
            this.dgvResources.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvResources.MultiSelect = false;
            this.dgvResources.Name = "dgvResources";
            this.dgvResources.ReadOnly = true;
            this.dgvResources.RowHeadersVisible = false;
            this.dgvResources.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvResources.TabIndex = 1;
            this.dgvResources.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResources_CellDoubleClick);
            // 
            // colResId
            // 
            this.colResId.DataPropertyName = "ResId";
            this.colResId.HeaderText = "Id";
            this.colResId.Name = "colResId";
            this.colResId.Width = 45;
            // 
            // colResItem
            // 
            this.colResItem.DataPropertyName = "ResItem";
            this.colResItem.HeaderText = "Resource";
            this.colResItem.Name = "colResItem";
            this.colResItem.Width = 220;
            // 
            // colResCat
            // 
            this.colResCat.DataPropertyName = "ResCat";
            this.colResCat.HeaderText = "Category";
            this.colResCat.Name = "colResCat";
            this.colResCat.Width = 80;
            // 
            // colResUnit
            // 
            this.colResUnit.DataPropertyName = "ResUnit";
            this.colResUnit.HeaderText = "Unit";
            this.colResUnit.Name = "colResUnit";
            this.colResUnit.Width = 60;
            // 
            // colResRate
            // 
            this.colResRate.DataPropertyName = "ResRate";
            this.colResRate.HeaderText = "Rate";
            this.colResRate.Name = "colResRate";
            this.colResRate.Width = 80;
            // 
            // colMakeOrBrand
            // 
            this.colMakeOrBrand.DataPropertyName = "MakeOrBrand";
            this.colMakeOrBrand.HeaderText = "Make/Brand";
            this.colMakeOrBrand.Name = "colMakeOrBrand";
            this.colMakeOrBrand.Width = 100;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnOK);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(584, 32);
            this.pnlBottom.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(425, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(505, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // MultiColum
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(584, 262);
            this.Controls.Add(this.dgvResources);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(520, 260);
            this.Name = "MultiColum";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Resources";
            this.Load += new System.EventHandler(this.MultiColum_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResources)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.RadioButton rbMaster;
        private System.Windows.Forms.RadioButton rbProject;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.DataGridView dgvResources;
        private System.Windows.Forms.DataGridViewTextBoxColumn colResId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colResItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colResCat;
        private System.Windows.Forms.DataGridViewTextBoxColumn colResUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colResRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMakeOrBrand;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
