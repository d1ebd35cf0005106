/*
 * Shows the program's name and version, both read at run time: the name from application settings
 * and the version from this assembly's metadata.
 */
using System;
using System.Windows.Forms;

namespace ProBIDplus
{
    /// <summary>
    /// Help > About: the program's name and version.
    /// </summary>
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            this.Text = "About " + Properties.Settings.Default.ProductName;
            lblProductName.Text = Properties.Settings.Default.ProductName;
            lblVersion.Text = "Version " + typeof(AboutBox).Assembly.GetName().Version;
        }
    }
}
