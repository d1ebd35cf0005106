namespace ProBIDplus
{
    partial class MaterialRate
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
            this.lblResource = new System.Windows.Forms.Label();
            this.txtResource = new System.Windows.Forms.TextBox();
            this.lblBasicCost = new System.Windows.Forms.Label();
            this.txtBasicCost = new System.Windows.Forms.TextBox();
            this.lblOther = new System.Windows.Forms.Label();
            this.txtOther = new System.Windows.Forms.TextBox();
            this.lblLead = new System.Windows.Forms.Label();
            this.txtLead = new System.Windows.Forms.TextBox();
            this.lblLeadRate = new System.Windows.Forms.Label();
            this.txtLeadRate = new System.Windows.Forms.TextBox();
            this.lblRate = new System.Windows.Forms.Label();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.lblSiteRate = new System.Windows.Forms.Label();
            this.txtSiteRate = new System.Windows.Forms.TextBox();
            this.lblNormsQty = new System.Windows.Forms.Label();
            this.txtNormsQty = new System.Windows.Forms.TextBox();
            this.lblTaskCost = new System.Windows.Forms.Label();
            this.txtTaskCost = new System.Windows.Forms.TextBox();
            this.btnCalculate = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblResource
            // 
            this.lblResource.AutoSize = true;
            this.lblResource.Location = new System.Drawing.Point(12, 18);
            this.lblResource.Name = "lblResource";
            this.lblResource.Text = "Material";
            // 
            // txtResource
            // 
            this.txtResource.Location = new System.Drawing.Point(190, 15);
            this.txtResource.Name = "txtResource";
            this.txtResource.ReadOnly = true;
            this.txtResource.Size = new System.Drawing.Size(120, 20);
            this.txtResource.TabIndex = 0;
            // 
            // lblBasicCost
            // 
            this.lblBasicCost.AutoSize = true;
            this.lblBasicCost.Location = new System.Drawing.Point(12, 46);
            this.lblBasicCost.Name = "lblBasicCost";
            this.lblBasicCost.Text = "Basic cost";
            // 
            // txtBasicCost
            // 
            this.txtBasicCost.Location = new System.Drawing.Point(190, 43);
            this.txtBasicCost.Name = "txtBasicCost";
            this.txtBasicCost.Size = new System.Drawing.Size(120, 20);
            this.txtBasicCost.TabIndex = 1;
            // 
            // lblOther
            // 
            this.lblOther.AutoSize = true;
            this.lblOther.Location = new System.Drawing.Point(12, 74);
            this.lblOther.Name = "lblOther";
            this.lblOther.Text = "Other charges (loading, taxes...)";
            // 
            // txtOther
            // 
            this.txtOther.Location = new System.Drawing.Point(190, 71);
            this.txtOther.Name = "txtOther";
            this.txtOther.Size = new System.Drawing.Size(120, 20);
            this.txtOther.TabIndex = 2;
            // 
            // lblLead
            // 
            this.lblLead.AutoSize = true;
            this.lblLead.Location = new System.Drawing.Point(12, 102);
            this.lblLead.Name = "lblLead";
            this.lblLead.Text = "Lead (km)";
            // 
            // txtLead
            // 
            this.txtLead.Location = new System.Drawing.Point(190, 99);
            this.txtLead.Name = "txtLead";
            this.txtLead.Size = new System.Drawing.Size(120, 20);
            this.txtLead.TabIndex = 3;
            // 
            // lblLeadRate
            // 
            this.lblLeadRate.AutoSize = true;
            this.lblLeadRate.Location = new System.Drawing.Point(12, 130);
            this.lblLeadRate.Name = "lblLeadRate";
            this.lblLeadRate.Text = "Lead rate (per unit per km)";
            // 
            // txtLeadRate
            // 
            this.txtLeadRate.Location = new System.Drawing.Point(190, 127);
            this.txtLeadRate.Name = "txtLeadRate";
            this.txtLeadRate.Size = new System.Drawing.Size(120, 20);
            this.txtLeadRate.TabIndex = 4;
            // 
            // lblRate
            // 
            this.lblRate.AutoSize = true;
            this.lblRate.Location = new System.Drawing.Point(12, 158);
            this.lblRate.Name = "lblRate";
            this.lblRate.Text = "Rate at source";
            // 
            // txtRate
            // 
            this.txtRate.Location = new System.Drawing.Point(190, 155);
            this.txtRate.Name = "txtRate";
            this.txtRate.ReadOnly = true;
            this.txtRate.Size = new System.Drawing.Size(120, 20);
            this.txtRate.TabIndex = 5;
            // 
            // lblSiteRate
            // 
            this.lblSiteRate.AutoSize = true;
            this.lblSiteRate.Location = new System.Drawing.Point(12, 186);
            this.lblSiteRate.Name = "lblSiteRate";
            this.lblSiteRate.Text = "Rate at site (with lead)";
            // 
            // txtSiteRate
            // 
            this.txtSiteRate.Location = new System.Drawing.Point(190, 183);
            this.txtSiteRate.Name = "txtSiteRate";
            this.txtSiteRate.ReadOnly = true;
            this.txtSiteRate.Size = new System.Drawing.Size(120, 20);
            this.txtSiteRate.TabIndex = 6;
            // 
            // lblNormsQty
            // 
            this.lblNormsQty.AutoSize = true;
            this.lblNormsQty.Location = new System.Drawing.Point(12, 214);
            this.lblNormsQty.Name = "lblNormsQty";
            this.lblNormsQty.Text = "Coefficient in current task";
            // 
            // txtNormsQty
            // 
            this.txtNormsQty.Location = new System.Drawing.Point(190, 211);
            this.txtNormsQty.Name = "txtNormsQty";
            this.txtNormsQty.ReadOnly = true;
            this.txtNormsQty.Size = new System.Drawing.Size(120, 20);
            this.txtNormsQty.TabIndex = 7;
            // 
            // lblTaskCost
            // 
            this.lblTaskCost.AutoSize = true;
            this.lblTaskCost.Location = new System.Drawing.Point(12, 242);
            this.lblTaskCost.Name = "lblTaskCost";
            this.lblTaskCost.Text = "Cost per target quantity";
            // 
            // txtTaskCost
            // 
            this.txtTaskCost.Location = new System.Drawing.Point(190, 239);
            this.txtTaskCost.Name = "txtTaskCost";
            this.txtTaskCost.ReadOnly = true;
            this.txtTaskCost.Size = new System.Drawing.Size(120, 20);
            this.txtTaskCost.TabIndex = 8;
            // 
            // btnCalculate
            // 
            this.btnCalculate.Location = new System.Drawing.Point(73, 272);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(75, 23);
            this.btnCalculate.TabIndex = 9;
            this.btnCalculate.Text = "&Calculate";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(154, 272);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(235, 272);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // MaterialRate
            // 
            this.AcceptButton = this.btnCalculate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(322, 307);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCalculate);
            this.Controls.Add(this.txtTaskCost);
            this.Controls.Add(this.lblTaskCost);
            this.Controls.Add(this.txtNormsQty);
            this.Controls.Add(this.lblNormsQty);
            this.Controls.Add(this.txtSiteRate);
            this.Controls.Add(this.lblSiteRate);
            this.Controls.Add(this.txtRate);
            this.Controls.Add(this.lblRate);
            this.Controls.Add(this.txtLeadRate);
            this.Controls.Add(this.lblLeadRate);
            this.Controls.Add(this.txtLead);
            this.Controls.Add(this.lblLead);
            this.Controls.Add(this.txtOther);
            this.Controls.Add(this.lblOther);
            this.Controls.Add(this.txtBasicCost);
            this.Controls.Add(this.lblBasicCost);
            this.Controls.Add(this.txtResource);
            this.Controls.Add(this.lblResource);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MaterialRate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Material Rate";
            this.Load += new System.EventHandler(this.MaterialRate_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblResource;
        private System.Windows.Forms.TextBox txtResource;
        private System.Windows.Forms.Label lblBasicCost;
        private System.Windows.Forms.TextBox txtBasicCost;
        private System.Windows.Forms.Label lblOther;
        private System.Windows.Forms.TextBox txtOther;
        private System.Windows.Forms.Label lblLead;
        private System.Windows.Forms.TextBox txtLead;
        private System.Windows.Forms.Label lblLeadRate;
        private System.Windows.Forms.TextBox txtLeadRate;
        private System.Windows.Forms.Label lblRate;
        private System.Windows.Forms.TextBox txtRate;
        private System.Windows.Forms.Label lblSiteRate;
        private System.Windows.Forms.TextBox txtSiteRate;
        private System.Windows.Forms.Label lblNormsQty;
        private System.Windows.Forms.TextBox txtNormsQty;
        private System.Windows.Forms.Label lblTaskCost;
        private System.Windows.Forms.TextBox txtTaskCost;
        private System.Windows.Forms.Button btnCalculate;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
