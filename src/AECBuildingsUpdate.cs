using System;
using System.Windows.Forms;

namespace ProESTPlus
{
    /// <summary>
    /// Help > Update Now: shows the version that is running.
    /// </summary>
    public partial class AECBuildingsUpdate : Form
    {
        public AECBuildingsUpdate()
        {
            InitializeComponent();
            lblVersion.Text = ProBIDplus.Properties.Settings.Default.ProductName + " version " + typeof(AECBuildingsUpdate).Assembly.GetName().Version + " is running.";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
