namespace ProBIDplus
{
    partial class frmSumandNorm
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
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.SummeryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.NormsQueryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.SummeryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NormsQueryBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // SummeryBindingSource
            // 
            this.SummeryBindingSource.DataMember = "Summery";
            this.SummeryBindingSource.DataSource = typeof(ProBIDplus.SummeryDataSet);
            // 
            // NormsQueryBindingSource
            // 
            this.NormsQueryBindingSource.DataMember = "NormsQuery";
            this.NormsQueryBindingSource.DataSource = typeof(ProBIDplus.NormsQueryDataSet);
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "SummeryDataSet_Summery";
            reportDataSource1.Value = this.SummeryBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            reportDataSource2.Name = "NormsQueryDataSet_NormsQuery";
            reportDataSource2.Value = this.NormsQueryBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(733, 611);
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.reportViewer1_RenderingComplete);
            this.reportViewer1.RenderingBegin += new System.ComponentModel.CancelEventHandler(this.reportViewer1_RenderingBegin);
            this.reportViewer1.ReportError += new Microsoft.Reporting.WinForms.ReportErrorEventHandler(this.reportViewer1_ReportError);
            // 
            // frmSumandNorm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(733, 611);
            this.Controls.Add(this.reportViewer1);
            this.Name = "frmSumandNorm";
            this.Text = "Summary and Norms Report";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSumandNorm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSumandNorm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.SummeryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NormsQueryBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource SummeryBindingSource;
        private System.Windows.Forms.BindingSource NormsQueryBindingSource;
    }
}
