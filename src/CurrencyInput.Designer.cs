namespace ProBIDplus
{
    partial class CurrencyInput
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CurrencyInput));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvInput = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblChangeFrom = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.txtConvRate = new System.Windows.Forms.TextBox();
            this.lblChangeToCurrency = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblLable = new System.Windows.Forms.Label();
            this.txtChangeToLabel = new System.Windows.Forms.TextBox();
            this.txtCurrentLabel = new System.Windows.Forms.TextBox();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInput)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.dgvInput);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.lblChangeFrom);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.txtConvRate);
            this.panel1.Controls.Add(this.lblChangeToCurrency);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.lblLable);
            this.panel1.Controls.Add(this.txtChangeToLabel);
            this.panel1.Controls.Add(this.txtCurrentLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(284, 279);
            this.panel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(5, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(108, 13);
            this.label2.TabIndex = 125;
            this.label2.Text = "Change Currency ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(28, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 13);
            this.label1.TabIndex = 124;
            this.label1.Text = "at an exchange rate of";
            // 
            // dgvInput
            // 
            this.dgvInput.AllowUserToAddRows = false;
            this.dgvInput.AllowUserToDeleteRows = false;
            this.dgvInput.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInput.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dgvInput.Location = new System.Drawing.Point(8, 86);
            this.dgvInput.Name = "dgvInput";
            this.dgvInput.RowHeadersVisible = false;
            this.dgvInput.RowHeadersWidth = 5;
            this.dgvInput.Size = new System.Drawing.Size(267, 153);
            this.dgvInput.TabIndex = 0;
            this.dgvInput.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dvgCat_DataError);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(210, 247);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(65, 23);
            this.btnClose.TabIndex = 114;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblChangeFrom
            // 
            this.lblChangeFrom.AutoSize = true;
            this.lblChangeFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChangeFrom.Location = new System.Drawing.Point(204, 63);
            this.lblChangeFrom.Name = "lblChangeFrom";
            this.lblChangeFrom.Size = new System.Drawing.Size(35, 13);
            this.lblChangeFrom.TabIndex = 113;
            this.lblChangeFrom.Text = "INR =";
            this.lblChangeFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(139, 247);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(65, 23);
            this.button1.TabIndex = 112;
            this.button1.Text = "Con&vert";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtConvRate
            // 
            this.txtConvRate.Location = new System.Drawing.Point(147, 60);
            this.txtConvRate.MaxLength = 10;
            this.txtConvRate.Name = "txtConvRate";
            this.txtConvRate.Size = new System.Drawing.Size(54, 20);
            this.txtConvRate.TabIndex = 111;
            this.txtConvRate.Text = "1.000";
            this.txtConvRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtConvRate.Leave += new System.EventHandler(this.txtConvRate_Leave);
            this.txtConvRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtConvRate_KeyPress);
            // 
            // lblChangeToCurrency
            // 
            this.lblChangeToCurrency.AutoSize = true;
            this.lblChangeToCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChangeToCurrency.Location = new System.Drawing.Point(240, 64);
            this.lblChangeToCurrency.Name = "lblChangeToCurrency";
            this.lblChangeToCurrency.Size = new System.Drawing.Size(35, 13);
            this.lblChangeToCurrency.TabIndex = 110;
            this.lblChangeToCurrency.Text = "1 INR";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(91, 38);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(16, 13);
            this.label16.TabIndex = 109;
            this.label16.Text = "to";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLable
            // 
            this.lblLable.AutoSize = true;
            this.lblLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLable.Location = new System.Drawing.Point(28, 38);
            this.lblLable.Name = "lblLable";
            this.lblLable.Size = new System.Drawing.Size(27, 13);
            this.lblLable.TabIndex = 108;
            this.lblLable.Text = "from";
            // 
            // txtChangeToLabel
            // 
            this.txtChangeToLabel.Location = new System.Drawing.Point(112, 35);
            this.txtChangeToLabel.MaxLength = 3;
            this.txtChangeToLabel.Name = "txtChangeToLabel";
            this.txtChangeToLabel.Size = new System.Drawing.Size(32, 20);
            this.txtChangeToLabel.TabIndex = 107;
            this.txtChangeToLabel.Text = "INR";
            this.txtChangeToLabel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtChangeToLabel.TextChanged += new System.EventHandler(this.txtChangeToLabel_TextChanged);
            // 
            // txtCurrentLabel
            // 
            this.txtCurrentLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurrentLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrentLabel.Location = new System.Drawing.Point(56, 38);
            this.txtCurrentLabel.MaxLength = 3;
            this.txtCurrentLabel.Name = "txtCurrentLabel";
            this.txtCurrentLabel.ReadOnly = true;
            this.txtCurrentLabel.Size = new System.Drawing.Size(32, 13);
            this.txtCurrentLabel.TabIndex = 106;
            this.txtCurrentLabel.Text = "INR";
            this.txtCurrentLabel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Column1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column1.HeaderText = "Resource Category";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 150;
            // 
            // Column2
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "E3";
            dataGridViewCellStyle2.NullValue = "1";
            this.Column2.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column2.HeaderText = "Add-on Factor";
            this.Column2.Name = "Column2";
            // 
            // CurrencyInput
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(284, 279);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(292, 313);
            this.MinimumSize = new System.Drawing.Size(292, 313);
            this.Name = "CurrencyInput";
            this.Text = "Currency Manager";
            this.Load += new System.EventHandler(this.CurrencyInput_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInput)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblChangeFrom;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txtConvRate;
        private System.Windows.Forms.Label lblChangeToCurrency;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblLable;
        private System.Windows.Forms.TextBox txtChangeToLabel;
        private System.Windows.Forms.TextBox txtCurrentLabel;
        private System.Windows.Forms.DataGridView dgvInput;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    }
}
