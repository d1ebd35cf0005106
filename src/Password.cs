/*
 * The label is chosen on load from ProBIDMDI.flgPassword, and the same flag decides on OK which
 * single password the text is compared with; a mismatch leaves the dialog open with the text
 * selected for retyping.
 */
using System;
using System.Windows.Forms;

namespace ProBIDplus
{
    /// <summary>
    /// Asks the project password (ProBIDMDI.flgPassword set; answers OK) or the administrator
    /// password kept in AppConfig.xml (answers Yes).
    /// </summary>
    public partial class Password : Form
    {
        public Password()
        {
            InitializeComponent();
        }

        private void Password_Load(object sender, EventArgs e)
        {
            if (ProBIDMDI.flgPassword)
                lblPassword.Text = "Project Password :";
            else
                lblPassword.Text = "Administrator Password :";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string pwd = txtPassword.Text;
            // Whitespace-only input is refused before either comparison.
            if (pwd.Trim() == "")
            {
                ProBIDMDI.wMsgBox("Please enter the password!");
                txtPassword.Focus();
                return;
            }
            if (ProBIDMDI.flgPassword)
            {
                ProjectDataSet.ProjectInfoRow row = (ProjectDataSet.ProjectInfoRow)ProBIDMDI.dsProject.ProjectInfo.Rows[0];
                // The stored project password is trimmed but the typed one is not, so spaces
                // around the entry make it fail; the administrator check compares both untrimmed.
                if (pwd == row.Text1.Trim())
                {
                    DialogResult = DialogResult.OK;
                    return;
                }
            }
            else if (pwd == ProBIDMDI.dsAppConfig.Tables[0].Rows[0]["AdminPassword"].ToString())
            {
                DialogResult = DialogResult.Yes;
                return;
            }
            ProBIDMDI.wMsgBox("Invalid Password!");
            txtPassword.SelectAll();
            txtPassword.Focus();
        }
    }
}
