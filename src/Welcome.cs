using System.Windows.Forms;

namespace ProBIDplus
{
    /// <summary>
    /// The splash the main window shows on its own thread while it starts.
    /// </summary>
    public partial class Welcome : Form
    {
        public Welcome()
        {
            InitializeComponent();
        }
    }
}
