using System;
using System.Windows.Forms;

namespace eFundSolution
{
    public partial class frmMainContainer : Form
    {
        public frmMainContainer()
        {
            InitializeComponent();
        }

        private void mnuMisEntry_Click(object sender, EventArgs e)
        {
            frmMisEntryChild frmMis = new frmMisEntryChild(this);
            frmMis.Show();
        }//End of mnuMisEntry

        /// <summary>
        /// The report window comes back to a main window of its own on Back, so this one is only
        /// hidden.
        /// </summary>
        private void mnuReports_Click(object sender, EventArgs e)
        {
            frmReport frmRpt = new frmReport();
            frmRpt.Show();
            this.Hide();
        }//End of mnuReports

        /// <summary>
        /// After Back the shown main window is not the one the program started with, so closing
        /// any main window ends the program.
        /// </summary>
        private void frmMainContainer_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }//End of frmMainContainer_FormClosed
    }//End of Class frmMainContainer
}//End of Namespace
