/*
 * Holds the booking limits and the daily-schedule switch as settings that are read from the
 * configuration table by Configuration.GetValue and written back by Configuration.Save. The values
 * sit in static fields, so every BookRules instance and the shared Settings instance see the same
 * numbers. Load must run before the properties return stored values, and Save writes back whatever
 * the properties hold at that moment. The Category and Description attributes group and label the
 * properties for a property grid.
 */
using System.ComponentModel;

namespace TVAMS.Configurations
{
    [DefaultProperty("Book rules")]
    internal class BookRules : Config
    {
        #region IConfig Members

        /// <summary>
        /// Name of this settings group, fixed text.
        /// </summary>
        public string Name
        {
            get { return "Book rules"; }
        }

        #endregion

        #region Const
        /// <summary>
        /// These strings are the keys of the rows in the configuration table; Load and Save use the
        /// same key for each property.
        /// </summary>
        public const string MAXTIMEOFADAY = "MAXTIMEOFADAY";
        public const string MAXSPOTSOFATAPEINADAY = "MAXSPOTSOFATAPEINADAY";
        public const string RANGE1 = "RANGE1";
        public const string RANGE2 = "RANGE2";
        public const string NEXTSPOT1 = "NEXTSPOT1";
        public const string NEXTSPOT2 = "NEXTSPOT2";
        public const string SHOWDAILYSCHEDULE = "SHOWDAILYSCHEDULE";
        #endregion

        #region Members

        /// <summary>
        /// The backing store for the properties
        /// </summary>
        private static int _MaxTimeOfADay;
        /// <summary>
        /// Until Load runs, each int is 0 and _ShowDailySchedule is false, as for any static field.
        /// </summary>
        private static int _MaxSpotsOfATapeInADay;
        private static int _Range1;
        private static int _Range2;
        private static int _NextSpot1;
        private static int _NextSpot2;
        private static bool _ShowDailySchedule;
        #endregion

        /// <summary>
        /// Load the settings from the configurations table
        /// </summary>
        public void Load()
        {
            // "0" and "false" are passed as the default values. A stored value that is not a whole
            // number makes int.Parse throw FormatException, and Load stops there, leaving the
            // fields after it unchanged.
            _MaxTimeOfADay = int.Parse(TVAMS.BusinessServices.BusinessRuleServices.Configuration.GetValue(MAXTIMEOFADAY, "0"));
            _MaxSpotsOfATapeInADay = int.Parse(TVAMS.BusinessServices.BusinessRuleServices.Configuration.GetValue(MAXSPOTSOFATAPEINADAY, "0"));
            _Range1 = int.Parse(TVAMS.BusinessServices.BusinessRuleServices.Configuration.GetValue(RANGE1, "0"));
            _Range2 = int.Parse(TVAMS.BusinessServices.BusinessRuleServices.Configuration.GetValue(RANGE2, "0"));
            _NextSpot1 = int.Parse(TVAMS.BusinessServices.BusinessRuleServices.Configuration.GetValue(NEXTSPOT1, "0"));
            _NextSpot2 = int.Parse(TVAMS.BusinessServices.BusinessRuleServices.Configuration.GetValue(NEXTSPOT2, "0"));
            // bool.Parse accepts "true" or "false" in any letter case, which matches the text that
            // Save writes through bool.ToString.
            _ShowDailySchedule = bool.Parse(TVAMS.BusinessServices.BusinessRuleServices.Configuration.GetValue(SHOWDAILYSCHEDULE, "false"));
        }
        public void Save()
        {
            // Every key is saved with an empty second argument, and all seven are written on each
            // call even when a value is unchanged.
            TVAMS.BusinessServices.BusinessRuleServices.Configuration.Save(MAXTIMEOFADAY, "", _MaxTimeOfADay.ToString());
            TVAMS.BusinessServices.BusinessRuleServices.Configuration.Save(MAXSPOTSOFATAPEINADAY, "", _MaxSpotsOfATapeInADay.ToString());
            TVAMS.BusinessServices.BusinessRuleServices.Configuration.Save(RANGE1, "", _Range1.ToString());
            TVAMS.BusinessServices.BusinessRuleServices.Configuration.Save(RANGE2, "", _Range2.ToString());
            TVAMS.BusinessServices.BusinessRuleServices.Configuration.Save(NEXTSPOT1, "", _NextSpot1.ToString());
            TVAMS.BusinessServices.BusinessRuleServices.Configuration.Save(NEXTSPOT2, "", _NextSpot2.ToString());
            TVAMS.BusinessServices.BusinessRuleServices.Configuration.Save(SHOWDAILYSCHEDULE, "", _ShowDailySchedule.ToString());
        }

        #region Properties
        /// <summary>
        /// The setters change only the static field; nothing is stored until Save is called.
        /// </summary>
        [Category("Book")]
        [Description("Max Time Of A Day")]
        public int MaxTimeOfADay
        {
            get { return _MaxTimeOfADay; }
            set { _MaxTimeOfADay = value; }
        }

        [Category("Book")]
        [Description("Max Spots Of A Tape In A Day")]
        public int MaxSpotsOfATapeInADay
        {
            get { return _MaxSpotsOfATapeInADay; }
            set { _MaxSpotsOfATapeInADay = value; }
        }

        [Category("Book")]
        [Description("Range 1")]
        public int Range1
        {
            get { return _Range1; }
            set { _Range1 = value; }
        }

        [Category("Book")]
        [Description("Range 2")]
        public int Range2
        {
            get { return _Range2; }
            set { _Range2 = value; }
        }

        [Category("Book")]
        [Description("Next Spot 1")]
        public int NextSpot1
        {
            get { return _NextSpot1; }
            set { _NextSpot1 = value; }
        }

        [Category("Book")]
        [Description("Next Spot 2")]
        public int NextSpot2
        {
            get { return _NextSpot2; }
            set { _NextSpot2 = value; }
        }

        [Category("Book")]
        [Description("Show Daily Schedule")]
        public bool ShowDailySchedule
        {
            get { return _ShowDailySchedule; }
            set { _ShowDailySchedule = value; }
        }

        #endregion

        /// <summary>
        /// An instance used to expose the settings
        /// </summary>
        private static BookRules _settings = new BookRules();

        /// <summary>
        /// An instance used to expose the settings
        /// </summary>
        public static BookRules Settings
        {
            // Created when the class is first used; it shares the static fields with any other
            // instance.
            get { return _settings; }
        }

    }
}
