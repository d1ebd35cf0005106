using System.Windows.Forms;

namespace ProBIDplus
{
    /// <summary>
    /// Start page of the LAN version (shown instead of the Start Up page).
    /// </summary>
    public partial class Client : Form
    {
        public Client()
        {
            InitializeComponent();
        }
    }
}
