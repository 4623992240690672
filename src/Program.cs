using System;
using System.Windows.Forms;

namespace TVAMS
{
    /// <summary>
    /// Entry point. Not named Program: TVAMS.Program would hide BusinessRuleServices.Program (the
    /// TV-programme class) in every TVAMS.* namespace. Opens the database named in config.xml,
    /// then runs the main window, whose constructor shows the login and checks the licence.
    /// </summary>
    static class EntryPoint
    {
        [STAThread]
        static void Main()
        {
            // The designers set UseVisualStyleBackColor, so they expect visual styles.
            Application.EnableVisualStyles();
            DataAccessServices.DBAccess.StartDB();
            Application.Run(new MainFrm());
        }
    }
}
