/*
 * Clicking Send appends one entry, a header line with date, name and e-mail, then the remarks and
 * a blank line, to FeedBack.txt. On success the modal dialog closes with OK; on any failure the
 * error is shown and the dialog stays open.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ProBIDplus
{
    /// <summary>
    /// Help > Feedback: the user's name, e-mail and remarks, added to FeedBack.txt beside the program.
    /// </summary>
    public partial class FeedBack : Form
    {
        public FeedBack()
        {
            InitializeComponent();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                // Passing true makes the writer append, so earlier entries are kept.
                StreamWriter sw = new StreamWriter(ProBIDMDI.strApplicationPath + "FeedBack.txt", true);
                sw.WriteLine("Date:" + DateTime.Now.ToString() + "\tName:" + txtName.Text.Trim() + "\tE-mail:" + txtEmail.Text.Trim());
                sw.WriteLine(txtRemarks.Text.Trim());
                sw.WriteLine();
                sw.Close();
                ProBIDMDI.iMsgBox("Thank you for your feedback.");
                // This line is reached only if the write succeeded. Setting DialogResult closes
                // the modal dialog.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ProBIDMDI.eMsgBox(ex.Message);
            }
        }
    }
}
