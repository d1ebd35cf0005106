/*
 * Checks the typed old password against the loaded config, then validates the new one and stores
 * it both in AppConfig.xml and in the in-memory ProBIDMDI.dsAppConfig. Checks run in order (old,
 * non-empty new, confirmation), and the first failure shows a message and focuses that box.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ProBIDplus
{
    /// <summary>
    /// Changes the administrator password (AppConfig.xml, Settings AdminPassword) that Password checks.
    /// </summary>
    public partial class ChangePassword1 : Form
    {
        public ChangePassword1()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Exact, case-sensitive comparison with no trimming, while the emptiness check
                // below trims, so a new password of spaces alone is refused.
                if (txtOld.Text != ProBIDMDI.dsAppConfig.Tables[0].Rows[0]["AdminPassword"].ToString())
                {
                    ProBIDMDI.wMsgBox("Old password is not correct!");
                    txtOld.Focus();
                }
                else if (txtNew.Text.Trim() == "")
                {
                    ProBIDMDI.wMsgBox("New password should not be empty!");
                    txtNew.Focus();
                }
                else if (txtNew.Text != txtConfirm.Text)
                {
                    ProBIDMDI.wMsgBox("New password and confirmation do not match!");
                    txtConfirm.Focus();
                }
                else
                {
                    // The file is read again so that settings other forms wrote to it are kept.
                    DataSet appConfData = new DataSet();
                    appConfData.ReadXml(ProBIDMDI.strApplicationPath + "AppConfig.xml");
                    appConfData.Tables[0].Rows[0]["AdminPassword"] = txtNew.Text;
                    appConfData.WriteXml(ProBIDMDI.strApplicationPath + "AppConfig.xml");
                    // Memory is updated only after WriteXml succeeds, so a failed write leaves the
                    // old password in force.
                    ProBIDMDI.dsAppConfig.Tables[0].Rows[0]["AdminPassword"] = txtNew.Text;
                    ProBIDMDI.iMsgBox("Password changed.");
                    // Setting DialogResult closes the modal dialog.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Any exception shows its message and leaves the dialog open.
                ProBIDMDI.eMsgBox(ex.Message);
            }
        }
    }
}
