using System.Windows.Forms;

namespace ProBIDplus
{
    /// <summary>
    /// Start page of the demo version (shown instead of the Start Up page).
    /// </summary>
    public partial class Login : Form
    {
        public Login()
        {
            InitializeComponent();
        }
    }
}
