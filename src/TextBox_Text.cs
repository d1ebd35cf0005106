/*
 * Collects one line of text in a borderless dialog. OK stores the trimmed text in
 * ProBIDMDI.StrTypeText and sets DialogResult to Yes, or shows a message if the text is blank.
 * Cancel carries DialogResult.Cancel. On load the dialog places itself next to the analyzer's tree
 * view.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace ProBIDplus
{
	public class TextBox_Text : Form
	{
		public TextBox_Text()
		{
			// This call is required by the Windows Form Designer

            InitializeComponent();
		}
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextBox_Text));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtSection = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Location = new System.Drawing.Point(2, -3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(204, 54);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.txtSection);
            this.panel1.Location = new System.Drawing.Point(6, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(192, 32);
            this.panel1.TabIndex = 1;
            // 
            // txtSection
            // 
            this.txtSection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSection.Location = new System.Drawing.Point(4, 4);
            this.txtSection.Name = "txtSection";
            this.txtSection.Size = new System.Drawing.Size(180, 20);
            this.txtSection.TabIndex = 0;
            this.txtSection.Tag = "";
            this.toolTip1.SetToolTip(this.txtSection, "Type Text Here");
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(98, 57);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(52, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(14, 57);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(53, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Can";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // TextBox_Text
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(208, 55);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(20, 50);
            this.Name = "TextBox_Text";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Type Text Here";
            this.Load += new System.EventHandler(this.TextBox_Load);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        private Panel panel1;
        private TextBox txtSection;
        public GroupBox groupBox1;
        private Button btnOk;
        private ToolTip toolTip1;
        private Button btnCancel;

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as blank, and only the trimmed text is stored.
            if (txtSection.Text.Trim() != "" && txtSection.Text != null)
            {
                ProBIDMDI.StrTypeText = txtSection.Text.Trim();
                this.DialogResult = DialogResult.Yes;
            }
            else
                ProBIDMDI.iMsgBox("Enter All Fields .....");

        }

        private void TextBox_Load(object sender, EventArgs e)
        {
            // ProBIDMDI.objAnalyzer must exist before load. The dialog sits 10 px right of and 120
            // px below the tree view, and its width is WidthTrv plus 5.
            this.Location = new Point(ProBIDMDI.objAnalyzer.tvBOQTree.Location.X + 10, ProBIDMDI.objAnalyzer.tvBOQTree.Location.Y + 120);
            this.Size = new Size(ProBIDMDI.WidthTrv + 5, this.Height);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {

        }
	}
}
