using System;
using System.Windows.Forms;
using RENRILIA.Base.Base;

namespace RENRILIA.OA.WinWorker
{
    public static class Program
    {
        /// <summary>
        /// Runs the program for the operator whose ID is the first argument (there is no
        /// sign-in screen).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(Start(args[0]));
        }

        /// <summary>
        /// Loads the reference data from the server and makes the main window, which shows the
        /// employee list as its child when it opens.
        /// </summary>
        public static Form Start(string operatorID)
        {
            Helper.operatorID = operatorID;
            Helper.memoryDB = WCFLayer.Proxy.GetMemoryDB();
            Form main = new Form();
            main.IsMdiContainer = true;
            main.Text = "员工档案";
            main.ClientSize = new System.Drawing.Size(1270, 980);
            frmEmployeeListOA list = new frmEmployeeListOA();
            list.MdiParent = main;
            main.Load += delegate { list.Show(); };
            return main;
        }
    }
}
