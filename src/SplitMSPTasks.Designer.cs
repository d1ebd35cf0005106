namespace ProBIDplus
{
    partial class SplitMSPTasks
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
            this.lblFile = new System.Windows.Forms.Label();
            this.clbTasks = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nudParts = new System.Windows.Forms.NumericUpDown();
            this.btnSplit = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudParts)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFile
            // 
            this.lblFile.AutoEllipsis = true;
            this.lblFile.Location = new System.Drawing.Point(12, 9);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(460, 20);
            this.lblFile.TabIndex = 0;
            // 
            // clbTasks
            // 
            this.clbTasks.CheckOnClick = true;
            this.clbTasks.FormattingEnabled = true;
            this.clbTasks.Location = new System.Drawing.Point(12, 32);
            this.clbTasks.Name = "clbTasks";
            this.clbTasks.Size = new System.Drawing.Size(460, 274);
            this.clbTasks.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 322);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Split each chosen task into";
            // 
            // nudParts
            // 
            this.nudParts.Location = new System.Drawing.Point(170, 319);
            this.nudParts.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudParts.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.nudParts.Name = "nudParts";
            this.nudParts.Size = new System.Drawing.Size(60, 20);
            this.nudParts.TabIndex = 3;
            this.nudParts.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // btnSplit
            // 
            this.btnSplit.Location = new System.Drawing.Point(316, 316);
            this.btnSplit.Name = "btnSplit";
            this.btnSplit.Size = new System.Drawing.Size(75, 25);
            this.btnSplit.TabIndex = 4;
            this.btnSplit.Text = "&Split";
            this.btnSplit.UseVisualStyleBackColor = true;
            this.btnSplit.Click += new System.EventHandler(this.btnSplit_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(397, 316);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // SplitMSPTasks
            // 
            this.AcceptButton = this.btnSplit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(484, 353);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSplit);
            this.Controls.Add(this.nudParts);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.clbTasks);
            this.Controls.Add(this.lblFile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SplitMSPTasks";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Split MSP Tasks";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SplitMSPTasks_FormClosed);
            this.Load += new System.EventHandler(this.SplitMSPTasks_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudParts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.CheckedListBox clbTasks;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudParts;
        private System.Windows.Forms.Button btnSplit;
        private System.Windows.Forms.Button btnClose;
    }
}
