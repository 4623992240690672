/*
 * Holds three yes/no rules for arranging spots in the daily schedule and exposes them as
 * properties through the shared Settings instance. Load reads each rule from the configuration
 * store with "false" as the default and parses it. Save writes each current value back through
 * Configuration.Save. The values live in static fields, so every instance, including Settings,
 * reads and writes the same three flags, and they stay false until Load runs.
 */
using System.ComponentModel;
using TVAMS.BusinessServices.BusinessRuleServices;

namespace TVAMS.Configurations
{
    [DefaultProperty("Daily Schedule rules")]
    internal class DailyScheduleRules : Config
    {
        #region IConfig Members

        public string Name
        {
            get { return "Daily Schedule rules"; }
        }

        #endregion

        #region Const
        /// <summary>
        /// These are the keys passed to Configuration.Save when the rules are written.
        /// </summary>
        public const string ALLOWMOVESPOTSINBLOCK = "ALLOWMOVESPOTSINBLOCK";
        public const string ALLOW2NEARSPOTSSAMETAPE = "ALLOW2NEARSPOTSSAMETAPE";
        public const string ALLOW2NEARSPOTSSAMEPRODUCTCATEGORY = "ALLOW2NEARSPOTSSAMEPRODUCTCATEGORY";
        #endregion

        #region Members

        /// <summary>
        /// The backing store for the properties
        /// </summary>
        private static bool _AllowMoveSpotsInBlock;
        private static bool _Allow2NearSpotsSameTape;
        private static bool _Allow2NearSpotsSameProductCategory;
        #endregion

        /// <summary>
        /// Load the settings from the configurations table
        /// </summary>
        public void Load()
        {
            // bool.Parse accepts "true" or "false" in any letter case. It throws FormatException
            // for any other stored text, so one bad value stops the rest of Load.
            _AllowMoveSpotsInBlock = bool.Parse(TVAMS.BusinessServices.BusinessRuleServices.Configuration.GetValue("AllowMoveSpotsInBlock", "false"));
            _Allow2NearSpotsSameTape = bool.Parse(TVAMS.BusinessServices.BusinessRuleServices.Configuration.GetValue("Allow2NearSpotsSameTape", "false"));
            _Allow2NearSpotsSameProductCategory = bool.Parse(TVAMS.BusinessServices.BusinessRuleServices.Configuration.GetValue("Allow2NearSpotsSameProductCategory", "false"));
        }
        public void Save()
        {
            // bool.ToString stores each value as "True" or "False".
            TVAMS.BusinessServices.BusinessRuleServices.Configuration.Save(ALLOWMOVESPOTSINBLOCK, "", _AllowMoveSpotsInBlock.ToString());
            TVAMS.BusinessServices.BusinessRuleServices.Configuration.Save(ALLOW2NEARSPOTSSAMETAPE, "", _Allow2NearSpotsSameTape.ToString());
            TVAMS.BusinessServices.BusinessRuleServices.Configuration.Save(ALLOW2NEARSPOTSSAMEPRODUCTCATEGORY, "", _Allow2NearSpotsSameProductCategory.ToString());
        }

        #region Properties
        /// <summary>
        /// DisplayName, Category and Description set the label, group and help text a PropertyGrid
        /// shows for this rule. All three rules share the "Sort spots" group.
        /// </summary>
        [DisplayName("Cho phép di chuyển spot qua CUT khác trong cùng 1 Block")]
        [Category("Sort spots")]
        [Description("Allow Move Spots In Block")]
        public bool AllowMoveSpotsInBlock
        {
            get { return _AllowMoveSpotsInBlock; }
            set
            {
                // This only changes the in-memory static flag; nothing reaches the store until
                // Save is called.
                _AllowMoveSpotsInBlock = value; 
            }
        }

        [DisplayName("Cho phép 2 spot cùng mã băng sắp cạnh nhau")]
        [Category("Sort spots")]
        [Description("Allow 2 Near Spots are Same Tape")]
        public bool Allow2NearSpotsSameTape
        {
            get { return _Allow2NearSpotsSameTape; }
            set
            {
                _Allow2NearSpotsSameTape = value; 
            }
        }

        [DisplayName("Cho phép 2 spot cùng nhóm sản phẩm sắp cạnh nhau")]
        [Category("Sort spots")]
        [Description("Allow 2 Near Spots are Same Product Category")]
        public bool Allow2NearSpotsSameProductCategory
        {
            get { return _Allow2NearSpotsSameProductCategory; }
            set
            {
                _Allow2NearSpotsSameProductCategory = value; 
            }
        }

        #endregion

        /// <summary>
        /// An instance used to expose the settings
        /// </summary>
        private static DailyScheduleRules _settings = new DailyScheduleRules();

        /// <summary>
        /// An instance used to expose the settings
        /// </summary>
        public static DailyScheduleRules Settings
        {
            // Returns the one instance created when the class is first used. Because the fields
            // are static, it is a handle to the shared values rather than their owner.
            get { return _settings; }
        }

    }
}
