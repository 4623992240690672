/*
 * Holds file paths derived once from the application's startup folder: settings, config, help
 * folder and license file.
 */
using System.Windows.Forms;


namespace TVAMS.Global
{
    public class Global
    {
        public static string RefPath = Application.StartupPath;
        public static string Settings = RefPath + @"\settings.xml";
        public static string Config = RefPath + @"\config.xml";
        public static string HelpFiles = RefPath + @"\Helps";
        public static string License = RefPath + @"\TVAMS.License";
    }
}
