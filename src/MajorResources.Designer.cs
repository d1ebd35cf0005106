namespace ProBIDplus
{
    partial class MajorResources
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
            this.lblLabour = new System.Windows.Forms.Label();
            this.txtLabour = new System.Windows.Forms.TextBox();
            this.lblLumpsum = new System.Windows.Forms.Label();
            this.txtLumpsum = new System.Windows.Forms.TextBox();
            this.lblMachinery = new System.Windows.Forms.Label();
            this.txtMachinery = new System.Windows.Forms.TextBox();
            this.lblMaterial = new System.Windows.Forms.Label();
            this.txtMaterial = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblLabour
            // 
            this.lblLabour.AutoSize = true;
            this.lblLabour.Location = new System.Drawing.Point(12, 18);
            this.lblLabour.Name = "lblLabour";
            this.lblLabour.Text = "Labour amount:";
            // 
            // txtLabour
            // 
            this.txtLabour.Location = new System.Drawing.Point(190, 15);
            this.txtLabour.Name = "txtLabour";
            this.txtLabour.Size = new System.Drawing.Size(150, 20);
            this.txtLabour.TabIndex = 0;
            // 
            // lblLumpsum
            // 
            this.lblLumpsum.AutoSize = true;
            this.lblLumpsum.Location = new System.Drawing.Point(12, 48);
            this.lblLumpsum.Name = "lblLumpsum";
            this.lblLumpsum.Text = "Lumpsum amount:";
            // 
            // txtLumpsum
            // 
            this.txtLumpsum.Location = new System.Drawing.Point(190, 45);
            this.txtLumpsum.Name = "txtLumpsum";
            this.txtLumpsum.Size = new System.Drawing.Size(150, 20);
            this.txtLumpsum.TabIndex = 1;
            // 
            // lblMachinery
            // 
            this.lblMachinery.AutoSize = true;
            this.lblMachinery.Location = new System.Drawing.Point(12, 78);
            this.lblMachinery.Name = "lblMachinery";
            this.lblMachinery.Text = "Machinery amount:";
            // 
            // txtMachinery
            // 
            this.txtMachinery.Location = new System.Drawing.Point(190, 75);
            this.txtMachinery.Name = "txtMachinery";
            this.txtMachinery.Size = new System.Drawing.Size(150, 20);
            this.txtMachinery.TabIndex = 2;
            // 
            // lblMaterial
            // 
            this.lblMaterial.AutoSize = true;
            this.lblMaterial.Location = new System.Drawing.Point(12, 108);
            this.lblMaterial.Name = "lblMaterial";
            this.lblMaterial.Text = "Material amount:";
            // 
            // txtMaterial
            // 
            this.txtMaterial.Location = new System.Drawing.Point(190, 105);
            this.txtMaterial.Name = "txtMaterial";
            this.txtMaterial.Size = new System.Drawing.Size(150, 20);
            this.txtMaterial.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(184, 140);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(265, 140);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            // 
            // MajorResources
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(354, 175);
            this.Controls.Add(this.lblLabour);
            this.Controls.Add(this.txtLabour);
            this.Controls.Add(this.lblLumpsum);
            this.Controls.Add(this.txtLumpsum);
            this.Controls.Add(this.lblMachinery);
            this.Controls.Add(this.txtMachinery);
            this.Controls.Add(this.lblMaterial);
            this.Controls.Add(this.txtMaterial);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MajorResources";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Major Resource Summary";
            this.Load += new System.EventHandler(this.MajorResources_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblLabour;
        private System.Windows.Forms.TextBox txtLabour;
        private System.Windows.Forms.Label lblLumpsum;
        private System.Windows.Forms.TextBox txtLumpsum;
        private System.Windows.Forms.Label lblMachinery;
        private System.Windows.Forms.TextBox txtMachinery;
        private System.Windows.Forms.Label lblMaterial;
        private System.Windows.Forms.TextBox txtMaterial;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
