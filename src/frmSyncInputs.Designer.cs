namespace ProBIDplus
{
    partial class frmSyncInputs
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
            this.lblTOPNPercent = new System.Windows.Forms.Label();
            this.txtTOPNPercent = new System.Windows.Forms.TextBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.txtHeader = new System.Windows.Forms.TextBox();
            this.lblMobDuration = new System.Windows.Forms.Label();
            this.txtMobDuration = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTOPNPercent
            // 
            this.lblTOPNPercent.AutoSize = true;
            this.lblTOPNPercent.Location = new System.Drawing.Point(12, 18);
            this.lblTOPNPercent.Name = "lblTOPNPercent";
            this.lblTOPNPercent.Text = "Top costliest tasks (%):";
            // 
            // txtTOPNPercent
            // 
            this.txtTOPNPercent.Location = new System.Drawing.Point(190, 15);
            this.txtTOPNPercent.Name = "txtTOPNPercent";
            this.txtTOPNPercent.Size = new System.Drawing.Size(150, 20);
            this.txtTOPNPercent.TabIndex = 0;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Location = new System.Drawing.Point(12, 48);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Text = "Methodology heading:";
            // 
            // txtHeader
            // 
            this.txtHeader.Location = new System.Drawing.Point(190, 45);
            this.txtHeader.Name = "txtHeader";
            this.txtHeader.Size = new System.Drawing.Size(150, 20);
            this.txtHeader.TabIndex = 1;
            // 
            // lblMobDuration
            // 
            this.lblMobDuration.AutoSize = true;
            this.lblMobDuration.Location = new System.Drawing.Point(12, 78);
            this.lblMobDuration.Name = "lblMobDuration";
            this.lblMobDuration.Text = "Mobilization duration (days):";
            // 
            // txtMobDuration
            // 
            this.txtMobDuration.Location = new System.Drawing.Point(190, 75);
            this.txtMobDuration.Name = "txtMobDuration";
            this.txtMobDuration.Size = new System.Drawing.Size(150, 20);
            this.txtMobDuration.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(184, 110);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(265, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            // 
            // frmSyncInputs
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(354, 145);
            this.Controls.Add(this.lblTOPNPercent);
            this.Controls.Add(this.txtTOPNPercent);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.txtHeader);
            this.Controls.Add(this.lblMobDuration);
            this.Controls.Add(this.txtMobDuration);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSyncInputs";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Methodology Inputs";
            this.Load += new System.EventHandler(this.frmSyncInputs_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTOPNPercent;
        private System.Windows.Forms.TextBox txtTOPNPercent;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.TextBox txtHeader;
        private System.Windows.Forms.Label lblMobDuration;
        private System.Windows.Forms.TextBox txtMobDuration;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
