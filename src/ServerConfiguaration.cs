using System;
using System.Data;
using System.Windows.Forms;

namespace ProBIDplus
{
    /// <summary>
    /// LAN settings: the connection string of the master database, kept in AppConfig.xml (Settings, Connection).
    /// Answers No when the user gives up.
    /// </summary>
    public partial class ServerConfiguaration : Form
    {
        public ServerConfiguaration()
        {
            InitializeComponent();
        }

        private void ServerConfiguaration_Load(object sender, EventArgs e)
        {
            txtConnection.Text = ProBIDMDI.strProBIDConection;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet appConfData = new DataSet();
                appConfData.ReadXml(ProBIDMDI.strApplicationPath + "AppConfig.xml");
                appConfData.Tables[0].Rows[0]["Connection"] = txtConnection.Text.Trim();
                appConfData.WriteXml(ProBIDMDI.strApplicationPath + "AppConfig.xml");
                ProBIDMDI.dsAppConfig.Tables[0].Rows[0]["Connection"] = txtConnection.Text.Trim();
                ProBIDMDI.strProBIDConection = txtConnection.Text.Trim();
                DialogResult = DialogResult.Yes;
                Close();
            }
            catch (Exception ex)
            {
                ProBIDMDI.eMsgBox(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }
    }
}
