using System;
using System.Windows.Forms;

namespace eFundSolution
{
    static class Program
    {
        /// <summary>
        /// The main window is the MDI container that opens the MIS entry and report screens.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new frmMainContainer());
        }//End of Main
    }//End of Class Program
}//End of Namespace
