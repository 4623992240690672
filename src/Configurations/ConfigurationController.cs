/*
 * Keeps a static list of configuration objects. LoadConfigs replaces the list with new BookRules,
 * DailyScheduleRules and ReportConfiguration instances, then LoadSettings calls Load on each one
 * in that order. GetValue reads one value by code from the business-rule Configuration class and
 * does not use the list.
 */
using System.Collections.Generic;

using System.Xml.Serialization;

using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.BusinessServices;

namespace TVAMS.Configurations
{
    class ConfigurationController
    {
        private static IList<Config> _configs = new List<Config>();

        public static IList<Config> Configs
        {
            get { return ConfigurationController._configs; }
        }

        public static string GetValue(string code)
        {
           return TVAMS.BusinessServices.BusinessRuleServices.Configuration.GetValue(code, "");
        }
        

        public static void LoadConfigs()
        {
            // A new list is created rather than the old one cleared, so a list obtained earlier
            // from Configs keeps its old items.
            _configs = new List<Config>();

            _configs.Add(new BookRules());
            _configs.Add(new DailyScheduleRules());
            _configs.Add(new ReportConfiguration());    
            
            LoadSettings();
        }

        public static void LoadSettings()
        {
            for (int i = 0; i < _configs.Count; i++)
            {
                _configs[i].Load();
            }
        }
    }
}
