namespace ProBIDplus
{
    partial class Options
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
            this.lblFuel = new System.Windows.Forms.Label();
            this.txtFuel = new System.Windows.Forms.TextBox();
            this.lblAdminFixed = new System.Windows.Forms.Label();
            this.txtAdminFixed = new System.Windows.Forms.TextBox();
            this.chkAdminFixed = new System.Windows.Forms.CheckBox();
            this.lblAdminRunning = new System.Windows.Forms.Label();
            this.txtAdminRunning = new System.Windows.Forms.TextBox();
            this.chkAdminRunning = new System.Windows.Forms.CheckBox();
            this.lblOperatingProfit = new System.Windows.Forms.Label();
            this.txtOperatingProfit = new System.Windows.Forms.TextBox();
            this.chkOperatingProfit = new System.Windows.Forms.CheckBox();
            this.lblAmountDecimals = new System.Windows.Forms.Label();
            this.nudAmountDecimals = new System.Windows.Forms.NumericUpDown();
            this.lblCoeffDecimals = new System.Windows.Forms.Label();
            this.nudCoeffDecimals = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudAmountDecimals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCoeffDecimals)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFuel
            // 
            this.lblFuel.AutoSize = true;
            this.lblFuel.Location = new System.Drawing.Point(12, 18);
            this.lblFuel.Name = "lblFuel";
            this.lblFuel.Text = "Fuel rate (per litre)";
            // 
            // txtFuel
            // 
            this.txtFuel.Location = new System.Drawing.Point(190, 15);
            this.txtFuel.Name = "txtFuel";
            this.txtFuel.Size = new System.Drawing.Size(90, 20);
            this.txtFuel.TabIndex = 0;
            // 
            // lblAdminFixed
            // 
            this.lblAdminFixed.AutoSize = true;
            this.lblAdminFixed.Location = new System.Drawing.Point(12, 46);
            this.lblAdminFixed.Name = "lblAdminFixed";
            this.lblAdminFixed.Text = "Admin fixed (%)";
            // 
            // txtAdminFixed
            // 
            this.txtAdminFixed.Location = new System.Drawing.Point(190, 43);
            this.txtAdminFixed.Name = "txtAdminFixed";
            this.txtAdminFixed.Size = new System.Drawing.Size(90, 20);
            this.txtAdminFixed.TabIndex = 1;
            // 
            // chkAdminFixed
            // 
            this.chkAdminFixed.AutoSize = true;
            this.chkAdminFixed.Location = new System.Drawing.Point(290, 45);
            this.chkAdminFixed.Name = "chkAdminFixed";
            this.chkAdminFixed.TabIndex = 2;
            this.chkAdminFixed.Text = "Same for all tasks";
            this.chkAdminFixed.UseVisualStyleBackColor = true;
            this.chkAdminFixed.CheckedChanged += new System.EventHandler(this.chkConstant_CheckedChanged);
            // 
            // lblAdminRunning
            // 
            this.lblAdminRunning.AutoSize = true;
            this.lblAdminRunning.Location = new System.Drawing.Point(12, 74);
            this.lblAdminRunning.Name = "lblAdminRunning";
            this.lblAdminRunning.Text = "Admin running (%)";
            // 
            // txtAdminRunning
            // 
            this.txtAdminRunning.Location = new System.Drawing.Point(190, 71);
            this.txtAdminRunning.Name = "txtAdminRunning";
            this.txtAdminRunning.Size = new System.Drawing.Size(90, 20);
            this.txtAdminRunning.TabIndex = 3;
            // 
            // chkAdminRunning
            // 
            this.chkAdminRunning.AutoSize = true;
            this.chkAdminRunning.Location = new System.Drawing.Point(290, 73);
            this.chkAdminRunning.Name = "chkAdminRunning";
            this.chkAdminRunning.TabIndex = 4;
            this.chkAdminRunning.Text = "Same for all tasks";
            this.chkAdminRunning.UseVisualStyleBackColor = true;
            this.chkAdminRunning.CheckedChanged += new System.EventHandler(this.chkConstant_CheckedChanged);
            // 
            // lblOperatingProfit
            // 
            this.lblOperatingProfit.AutoSize = true;
            this.lblOperatingProfit.Location = new System.Drawing.Point(12, 102);
            this.lblOperatingProfit.Name = "lblOperatingProfit";
            this.lblOperatingProfit.Text = "Operating profit (%)";
            // 
            // txtOperatingProfit
            // 
            this.txtOperatingProfit.Location = new System.Drawing.Point(190, 99);
            this.txtOperatingProfit.Name = "txtOperatingProfit";
            this.txtOperatingProfit.Size = new System.Drawing.Size(90, 20);
            this.txtOperatingProfit.TabIndex = 5;
            // 
            // chkOperatingProfit
            // 
            this.chkOperatingProfit.AutoSize = true;
            this.chkOperatingProfit.Location = new System.Drawing.Point(290, 101);
            this.chkOperatingProfit.Name = "chkOperatingProfit";
            this.chkOperatingProfit.TabIndex = 6;
            this.chkOperatingProfit.Text = "Same for all tasks";
            this.chkOperatingProfit.UseVisualStyleBackColor = true;
            this.chkOperatingProfit.CheckedChanged += new System.EventHandler(this.chkConstant_CheckedChanged);
            // 
            // lblAmountDecimals
            // 
            this.lblAmountDecimals.AutoSize = true;
            this.lblAmountDecimals.Location = new System.Drawing.Point(12, 130);
            this.lblAmountDecimals.Name = "lblAmountDecimals";
            this.lblAmountDecimals.Text = "Decimal places in amounts";
            // 
            // nudAmountDecimals
            // 
            this.nudAmountDecimals.Location = new System.Drawing.Point(190, 127);
            this.nudAmountDecimals.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.nudAmountDecimals.Name = "nudAmountDecimals";
            this.nudAmountDecimals.Size = new System.Drawing.Size(50, 20);
            this.nudAmountDecimals.TabIndex = 7;
            // 
            // lblCoeffDecimals
            // 
            this.lblCoeffDecimals.AutoSize = true;
            this.lblCoeffDecimals.Location = new System.Drawing.Point(12, 158);
            this.lblCoeffDecimals.Name = "lblCoeffDecimals";
            this.lblCoeffDecimals.Text = "Decimal places in coefficients";
            // 
            // nudCoeffDecimals
            // 
            this.nudCoeffDecimals.Location = new System.Drawing.Point(190, 155);
            this.nudCoeffDecimals.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.nudCoeffDecimals.Name = "nudCoeffDecimals";
            this.nudCoeffDecimals.Size = new System.Drawing.Size(50, 20);
            this.nudCoeffDecimals.TabIndex = 8;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(250, 188);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(331, 188);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // Options
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(414, 223);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.nudCoeffDecimals);
            this.Controls.Add(this.lblCoeffDecimals);
            this.Controls.Add(this.nudAmountDecimals);
            this.Controls.Add(this.lblAmountDecimals);
            this.Controls.Add(this.chkOperatingProfit);
            this.Controls.Add(this.txtOperatingProfit);
            this.Controls.Add(this.lblOperatingProfit);
            this.Controls.Add(this.chkAdminRunning);
            this.Controls.Add(this.txtAdminRunning);
            this.Controls.Add(this.lblAdminRunning);
            this.Controls.Add(this.chkAdminFixed);
            this.Controls.Add(this.txtAdminFixed);
            this.Controls.Add(this.lblAdminFixed);
            this.Controls.Add(this.txtFuel);
            this.Controls.Add(this.lblFuel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Options";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.Options_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudAmountDecimals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCoeffDecimals)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFuel;
        private System.Windows.Forms.TextBox txtFuel;
        private System.Windows.Forms.Label lblAdminFixed;
        private System.Windows.Forms.TextBox txtAdminFixed;
        private System.Windows.Forms.CheckBox chkAdminFixed;
        private System.Windows.Forms.Label lblAdminRunning;
        private System.Windows.Forms.TextBox txtAdminRunning;
        private System.Windows.Forms.CheckBox chkAdminRunning;
        private System.Windows.Forms.Label lblOperatingProfit;
        private System.Windows.Forms.TextBox txtOperatingProfit;
        private System.Windows.Forms.CheckBox chkOperatingProfit;
        private System.Windows.Forms.Label lblAmountDecimals;
        private System.Windows.Forms.NumericUpDown nudAmountDecimals;
        private System.Windows.Forms.Label lblCoeffDecimals;
        private System.Windows.Forms.NumericUpDown nudCoeffDecimals;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
