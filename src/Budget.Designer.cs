namespace ProBIDplus
{
    partial class Budget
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Budget));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.lblIndirectCost = new System.Windows.Forms.Label();
            this.btnDeleteRow = new System.Windows.Forms.Button();
            this.btnAddRow = new System.Windows.Forms.Button();
            this.btnCalculator = new System.Windows.Forms.Button();
            this.lblDuration = new System.Windows.Forms.Label();
            this.chkAllowNewRow = new System.Windows.Forms.CheckBox();
            this.lblCA = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tvBudget = new System.Windows.Forms.TreeView();
            this.cmTreeView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsTVAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAddChild = new System.Windows.Forms.ToolStripMenuItem();
            this.tsTVDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsTVRename = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvBudget = new System.Windows.Forms.DataGridView();
            this.cmGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Blank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Per10Mil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QtyPerCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RatePerCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Depreciation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Percent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.cmTreeView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBudget)).BeginInit();
            this.cmGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.lblCurrency);
            this.splitContainer1.Panel1.Controls.Add(this.lblIndirectCost);
            this.splitContainer1.Panel1.Controls.Add(this.btnDeleteRow);
            this.splitContainer1.Panel1.Controls.Add(this.btnAddRow);
            this.splitContainer1.Panel1.Controls.Add(this.btnCalculator);
            this.splitContainer1.Panel1.Controls.Add(this.lblDuration);
            this.splitContainer1.Panel1.Controls.Add(this.chkAllowNewRow);
            this.splitContainer1.Panel1.Controls.Add(this.lblCA);
            this.splitContainer1.Panel1.Controls.Add(this.lblTotal);
            this.splitContainer1.Panel1.Controls.Add(this.btnReport);
            this.splitContainer1.Panel1.Controls.Add(this.btnCancel);
            this.splitContainer1.Panel1MinSize = 20;
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(882, 466);
            this.splitContainer1.SplitterDistance = 62;
            this.splitContainer1.TabIndex = 11;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrency.Location = new System.Drawing.Point(634, 45);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(243, 13);
            this.lblCurrency.TabIndex = 16;
            this.lblCurrency.Text = "Total";
            this.lblCurrency.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblIndirectCost
            // 
            this.lblIndirectCost.AutoSize = true;
            this.lblIndirectCost.Location = new System.Drawing.Point(2, 22);
            this.lblIndirectCost.Name = "lblIndirectCost";
            this.lblIndirectCost.Size = new System.Drawing.Size(66, 13);
            this.lblIndirectCost.TabIndex = 100;
            this.lblIndirectCost.Text = "Indirect Cost";
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.helpProvider1.SetHelpKeyword(this.btnDeleteRow, "Budget.html#delete");
            this.helpProvider1.SetHelpNavigator(this.btnDeleteRow, System.Windows.Forms.HelpNavigator.Topic);
            this.btnDeleteRow.Location = new System.Drawing.Point(696, 22);
            this.btnDeleteRow.Name = "btnDeleteRow";
            this.helpProvider1.SetShowHelp(this.btnDeleteRow, true);
            this.btnDeleteRow.Size = new System.Drawing.Size(62, 21);
            this.btnDeleteRow.TabIndex = 3;
            this.btnDeleteRow.Text = "&Delete";
            this.btnDeleteRow.UseVisualStyleBackColor = true;
            this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
            // 
            // btnAddRow
            // 
            this.btnAddRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.helpProvider1.SetHelpKeyword(this.btnAddRow, "Budget.html#Add");
            this.helpProvider1.SetHelpNavigator(this.btnAddRow, System.Windows.Forms.HelpNavigator.Topic);
            this.btnAddRow.Location = new System.Drawing.Point(634, 22);
            this.btnAddRow.Name = "btnAddRow";
            this.helpProvider1.SetShowHelp(this.btnAddRow, true);
            this.btnAddRow.Size = new System.Drawing.Size(62, 21);
            this.btnAddRow.TabIndex = 2;
            this.btnAddRow.Text = "&Add";
            this.btnAddRow.UseVisualStyleBackColor = true;
            this.btnAddRow.Click += new System.EventHandler(this.btnAddRow_Click);
            // 
            // btnCalculator
            // 
            this.btnCalculator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCalculator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.helpProvider1.SetHelpKeyword(this.btnCalculator, "Budget.html#calculator");
            this.helpProvider1.SetHelpNavigator(this.btnCalculator, System.Windows.Forms.HelpNavigator.Topic);
            this.btnCalculator.Location = new System.Drawing.Point(758, 22);
            this.btnCalculator.Name = "btnCalculator";
            this.helpProvider1.SetShowHelp(this.btnCalculator, true);
            this.btnCalculator.Size = new System.Drawing.Size(62, 21);
            this.btnCalculator.TabIndex = 4;
            this.btnCalculator.Text = "&Calculator";
            this.btnCalculator.UseVisualStyleBackColor = true;
            this.btnCalculator.Click += new System.EventHandler(this.btnCalculator_Click);
            // 
            // lblDuration
            // 
            this.lblDuration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDuration.AutoSize = true;
            this.lblDuration.Location = new System.Drawing.Point(633, 2);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Size = new System.Drawing.Size(91, 13);
            this.lblDuration.TabIndex = 11;
            this.lblDuration.Text = "Duration(Months):";
            // 
            // chkAllowNewRow
            // 
            this.chkAllowNewRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAllowNewRow.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.chkAllowNewRow, "Budget.html#Allownewrows");
            this.helpProvider1.SetHelpNavigator(this.chkAllowNewRow, System.Windows.Forms.HelpNavigator.Topic);
            this.chkAllowNewRow.Location = new System.Drawing.Point(752, 3);
            this.chkAllowNewRow.Name = "chkAllowNewRow";
            this.helpProvider1.SetShowHelp(this.chkAllowNewRow, true);
            this.chkAllowNewRow.Size = new System.Drawing.Size(106, 17);
            this.chkAllowNewRow.TabIndex = 0;
            this.chkAllowNewRow.Text = "Allow New Rows";
            this.chkAllowNewRow.UseVisualStyleBackColor = true;
            this.chkAllowNewRow.CheckedChanged += new System.EventHandler(this.chkAllowNewRow_CheckedChanged);
            // 
            // lblCA
            // 
            this.lblCA.AutoSize = true;
            this.lblCA.Location = new System.Drawing.Point(3, 2);
            this.lblCA.Name = "lblCA";
            this.lblCA.Size = new System.Drawing.Size(166, 13);
            this.lblCA.TabIndex = 100;
            this.lblCA.Text = "ProBID+ Calculated  Project Cost:";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(3, 45);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(31, 13);
            this.lblTotal.TabIndex = 100;
            this.lblTotal.Text = "Total";
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(856, -1);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(21, 21);
            this.btnReport.TabIndex = 1;
            this.btnReport.Text = "Report";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.helpProvider1.SetHelpKeyword(this.btnCancel, "Budget.html#exit");
            this.helpProvider1.SetHelpNavigator(this.btnCancel, System.Windows.Forms.HelpNavigator.Topic);
            this.btnCancel.Location = new System.Drawing.Point(820, 22);
            this.btnCancel.Name = "btnCancel";
            this.helpProvider1.SetShowHelp(this.btnCancel, true);
            this.btnCancel.Size = new System.Drawing.Size(62, 21);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "E&xit";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.tvBudget);
            this.splitContainer2.Panel2.Controls.Add(this.dgvBudget);
            this.splitContainer2.Size = new System.Drawing.Size(882, 400);
            this.splitContainer2.SplitterDistance = 133;
            this.splitContainer2.TabIndex = 0;
            // 
            // tvBudget
            // 
            this.tvBudget.AllowDrop = true;
            this.tvBudget.ContextMenuStrip = this.cmTreeView;
            this.tvBudget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider1.SetHelpKeyword(this.tvBudget, "Budget.html#total");
            this.helpProvider1.SetHelpNavigator(this.tvBudget, System.Windows.Forms.HelpNavigator.Topic);
            this.tvBudget.HideSelection = false;
            this.tvBudget.Location = new System.Drawing.Point(0, 0);
            this.tvBudget.Name = "tvBudget";
            this.helpProvider1.SetShowHelp(this.tvBudget, true);
            this.tvBudget.ShowNodeToolTips = true;
            this.tvBudget.Size = new System.Drawing.Size(133, 400);
            this.tvBudget.TabIndex = 1;
            this.tvBudget.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvBudget_AfterLabelEdit);
            this.tvBudget.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvBudget_AfterSelect);
            this.tvBudget.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvBudget_NodeMouseClick);
            // 
            // cmTreeView
            // 
            this.cmTreeView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsTVAdd,
            this.tsAddChild,
            this.tsTVDelete,
            this.tsTVRename});
            this.cmTreeView.Name = "cmTreeView";
            this.cmTreeView.Size = new System.Drawing.Size(166, 92);
            // 
            // tsTVAdd
            // 
            this.tsTVAdd.Name = "tsTVAdd";
            this.tsTVAdd.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A)));
            this.tsTVAdd.Size = new System.Drawing.Size(165, 22);
            this.tsTVAdd.Text = "&Add";
            this.tsTVAdd.Click += new System.EventHandler(this.tsTVAdd_Click);
            // 
            // tsAddChild
            // 
            this.tsAddChild.Name = "tsAddChild";
            this.tsAddChild.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.H)));
            this.tsAddChild.Size = new System.Drawing.Size(165, 22);
            this.tsAddChild.Text = "Add C&hild";
            this.tsAddChild.Click += new System.EventHandler(this.tsAddChild_Click);
            // 
            // tsTVDelete
            // 
            this.tsTVDelete.Name = "tsTVDelete";
            this.tsTVDelete.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D)));
            this.tsTVDelete.Size = new System.Drawing.Size(165, 22);
            this.tsTVDelete.Text = "&Delete";
            this.tsTVDelete.Click += new System.EventHandler(this.tsTVDelete_Click);
            // 
            // tsTVRename
            // 
            this.tsTVRename.Name = "tsTVRename";
            this.tsTVRename.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.tsTVRename.Size = new System.Drawing.Size(165, 22);
            this.tsTVRename.Text = "&Rename";
            this.tsTVRename.Click += new System.EventHandler(this.tsTVRename_Click);
            // 
            // dgvBudget
            // 
            this.dgvBudget.AllowUserToAddRows = false;
            this.dgvBudget.CausesValidation = false;
            this.dgvBudget.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvBudget.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvBudget.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBudget.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Description,
            this.Unit,
            this.Blank,
            this.Per10Mil,
            this.QtyPerCost,
            this.RatePerCost,
            this.Depreciation,
            this.Amount,
            this.Percent,
            this.ID});
            this.dgvBudget.ContextMenuStrip = this.cmGrid;
            this.dgvBudget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider1.SetHelpKeyword(this.dgvBudget, "Budget.html#Allownewrows");
            this.helpProvider1.SetHelpNavigator(this.dgvBudget, System.Windows.Forms.HelpNavigator.Topic);
            this.dgvBudget.Location = new System.Drawing.Point(0, 0);
            this.dgvBudget.Name = "dgvBudget";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBudget.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBudget.RowHeadersWidth = 20;
            this.dgvBudget.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.helpProvider1.SetShowHelp(this.dgvBudget, true);
            this.dgvBudget.Size = new System.Drawing.Size(745, 400);
            this.dgvBudget.TabIndex = 6;
            this.dgvBudget.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBudget_CellValueChanged);
            this.dgvBudget.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvBudget_UserDeletingRow);
            this.dgvBudget.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvBudget_CellBeginEdit);
            this.dgvBudget.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBudget_CellValidated);
            this.dgvBudget.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBudget_RowLeave);
            this.dgvBudget.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvBudget_CellValidating);
            this.dgvBudget.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBudget_CellEndEdit);
            this.dgvBudget.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvBudget_DataError);
            // 
            // cmGrid
            // 
            this.cmGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cToolStripMenuItem,
            this.addToolStripMenuItem});
            this.cmGrid.Name = "cmGrid";
            this.cmGrid.Size = new System.Drawing.Size(117, 48);
            // 
            // cToolStripMenuItem
            // 
            this.cToolStripMenuItem.Name = "cToolStripMenuItem";
            this.cToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.cToolStripMenuItem.Text = "Delete";
            this.cToolStripMenuItem.Click += new System.EventHandler(this.cToolStripMenuItem_Click);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.addToolStripMenuItem.Text = "Add";
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "ProBID.chm");
            // 
            // Description
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle2.NullValue = "Enter Text............ ............. ............";
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Description.DefaultCellStyle = dataGridViewCellStyle2;
            this.Description.HeaderText = "Indirect Resource";
            this.Description.MaxInputLength = 150;
            this.Description.Name = "Description";
            this.Description.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Description.Width = 180;
            // 
            // Unit
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle3.NullValue = "Nr";
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Unit.DefaultCellStyle = dataGridViewCellStyle3;
            this.Unit.HeaderText = "Unit";
            this.Unit.MaxInputLength = 25;
            this.Unit.Name = "Unit";
            this.Unit.Width = 50;
            // 
            // Blank
            // 
            this.Blank.HeaderText = "c";
            this.Blank.Name = "c";
            this.Blank.ReadOnly = true;
            this.Blank.Visible = false;
            this.Blank.Width = 5;
            // 
            // Per10Mil
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle4.Format = "#,#0.00";
            dataGridViewCellStyle4.NullValue = "0.00";
            this.Per10Mil.DefaultCellStyle = dataGridViewCellStyle4;
            this.Per10Mil.HeaderText = "Coeff. / 100 Cr. Project";
            this.Per10Mil.MaxInputLength = 20;
            this.Per10Mil.Name = "Per10Mil";
            this.Per10Mil.Width = 110;
            // 
            // QtyPerCost
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle5.Format = "#,#0";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.QtyPerCost.DefaultCellStyle = dataGridViewCellStyle5;
            this.QtyPerCost.HeaderText = "Coeff./ Current Project";
            this.QtyPerCost.Name = "QtyPerCost";
            this.QtyPerCost.ReadOnly = true;
            this.QtyPerCost.Width = 110;
            // 
            // RatePerCost
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Format = "#,#0.0000";
            dataGridViewCellStyle6.NullValue = "1";
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.RatePerCost.DefaultCellStyle = dataGridViewCellStyle6;
            this.RatePerCost.HeaderText = "Rate";
            this.RatePerCost.MaxInputLength = 20;
            this.RatePerCost.Name = "RatePerCost";
            this.RatePerCost.Width = 70;
            // 
            // Depreciation
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Format = "#0.0000%";
            dataGridViewCellStyle7.NullValue = "0.001";
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Depreciation.DefaultCellStyle = dataGridViewCellStyle7;
            this.Depreciation.HeaderText = "Factor(%)";
            this.Depreciation.MaxInputLength = 20;
            this.Depreciation.Name = "Depreciation";
            this.Depreciation.Width = 70;
            // 
            // Amount
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle8.Format = "#,#0.00";
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle8;
            this.Amount.HeaderText = "Amount";
            this.Amount.MaxInputLength = 20;
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            // 
            // Percent
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle9.Format = "#,#0.0000%";
            this.Percent.DefaultCellStyle = dataGridViewCellStyle9;
            this.Percent.HeaderText = "%age";
            this.Percent.MaxInputLength = 20;
            this.Percent.Name = "Percent";
            this.Percent.ReadOnly = true;
            this.Percent.Width = 50;
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.MaxInputLength = 20;
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // Budget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(882, 466);
            this.Controls.Add(this.splitContainer1);
            this.helpProvider1.SetHelpKeyword(this, "Budget.html");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Budget";
            this.helpProvider1.SetShowHelp(this, true);
            this.Text = "Budget";
            this.Load += new System.EventHandler(this.Budget_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Budget_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.cmTreeView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBudget)).EndInit();
            this.cmGrid.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button btnDeleteRow;
        private System.Windows.Forms.Button btnAddRow;
        private System.Windows.Forms.Button btnCalculator;
        private System.Windows.Forms.Label lblDuration;
        private System.Windows.Forms.CheckBox chkAllowNewRow;
        private System.Windows.Forms.Label lblCA;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TreeView tvBudget;
        private System.Windows.Forms.ContextMenuStrip cmTreeView;
        private System.Windows.Forms.ToolStripMenuItem tsTVAdd;
        private System.Windows.Forms.ToolStripMenuItem tsAddChild;
        private System.Windows.Forms.ToolStripMenuItem tsTVDelete;
        private System.Windows.Forms.ToolStripMenuItem tsTVRename;
        private System.Windows.Forms.DataGridView dgvBudget;
        private System.Windows.Forms.ContextMenuStrip cmGrid;
        private System.Windows.Forms.ToolStripMenuItem cToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.Label lblIndirectCost;
        private System.Windows.Forms.Label lblCurrency;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Blank;
        private System.Windows.Forms.DataGridViewTextBoxColumn Per10Mil;
        private System.Windows.Forms.DataGridViewTextBoxColumn QtyPerCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn RatePerCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn Depreciation;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Percent;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
    }
}
