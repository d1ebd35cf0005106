using System;
using System.Windows.Forms;

namespace ProBIDplus
{
    /// <summary>
    /// The splash the main window shows on its own thread while it starts. It closes itself just
    /// before the main window aborts its thread: under Mono the abort waits until the thread's
    /// message loop wakes, which a running timer makes sure of.
    /// </summary>
    public partial class Welcome : Form
    {
        public Welcome()
        {
            InitializeComponent();
        }

        private void tmrClose_Tick(object sender, EventArgs e)
        {
            tmrClose.Stop();
            Close();
        }
    }
}
