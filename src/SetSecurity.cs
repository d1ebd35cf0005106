/*
 * Validates the new project password typed twice and, only when it is non-blank and both entries
 * agree, stores it in ProBIDMDI.strPassword and closes the dialog with OK.
 */
using System;
using System.Windows.Forms;

namespace ProBIDplus
{
    /// <summary>
    /// Asks the new project password twice; when both agree it becomes ProBIDMDI.strPassword, which
    /// ProjectInformation stores in ProjectInfo.Text1.
    /// </summary>
    public partial class SetSecurity : Form
    {
        public SetSecurity()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Blank or spaces-only input is rejected, but the match test below compares the
            // untrimmed texts.
            if (txtPassword.Text.Trim() == "")
            {
                ProBIDMDI.wMsgBox("Password should not be empty!");
                txtPassword.Focus();
            }
            else if (txtPassword.Text != txtConfirm.Text)
            {
                ProBIDMDI.wMsgBox("The passwords do not match!");
                // Only the confirmation box is cleared, so the user retypes just that entry.
                txtConfirm.Text = "";
                txtConfirm.Focus();
            }
            else
            {
                // The trimmed value is stored, so "abc " and "abc " match and save "abc".
                ProBIDMDI.strPassword = txtPassword.Text.Trim();
                DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
