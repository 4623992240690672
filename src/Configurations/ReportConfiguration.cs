/*
 * Holds the printing settings for signatures and headers on two report layouts: signer position,
 * signer name and certifying company for one, and a department and a signer on each side of the
 * daily schedule for the other. Every value sits in a static field, so all instances and the
 * shared Settings object see the same data. The instance properties carry Category, DisplayName
 * and Description attributes, which lets a property grid edit those statics directly. Load fills
 * each field from BusinessRuleServices.Configuration by key, passing a built-in default, and Save
 * writes every field back under the same keys.
 */
using System;
using System.ComponentModel;
using TVAMS.BusinessServices.BusinessRuleServices;
using BusinessRuleServices = TVAMS.BusinessServices.BusinessRuleServices;

namespace TVAMS.Configurations
{
    internal class ReportConfiguration : Config
    {
        /// <summary>
        /// Each public constant is the configuration key for the static field declared after it,
        /// and Load and Save use the same constant so that reading and writing meet on one key.
        /// </summary>
        public const String BOOKSIGNERPOS = "BookSignerPos";
        /// <summary>
        /// Static, so every instance's BookSignerPos property reads and writes this one value.
        /// </summary>
        private static String _BookSignerPos;

        public const String BOOKSIGNERNAME = "BookSignerName";
        private static String _BookSignerName;

        public const String BOOKCOMPANY = "BookCompany";
        private static String _BookCompany;

        #region Lich ngay

        /// <summary>
        /// The daily schedule keys follow the same pattern as the keys above: one key constant and
        /// one static backing field per setting.
        /// </summary>
        public const String DAILYSCHLEFTDEPART = "DAILYSCHLEFTDEPART";
        private static string _DailySchLeftDepart;

        public const String DAILYSCHLEFTSIGN = "DAILYSCHLEFTSIGN";
        private static string _DailySchLeftSign;

        public const String DAILYSCHRIGHTDEPART = "DAILYSCHRIGHTDEPART";
        private static string _DailySchRightDepart;

        public const String DAILYSCHRIGHTSIGN = "DAILYSCHRIGHTSIGN";
        private static string _DailySchRightSign;

        /// <summary>
        /// Category groups the four daily schedule properties together in a property grid, and
        /// DisplayName and Description supply the label and help text shown there.
        /// </summary>
        [Category("Lịch ngày")]
        [DisplayName("Bên trái: phòng")]
        [Description("Bên trái: phòng")]
        public string DailySchLeftDepart
        {
            // The getter and setter go straight to the static field, so an edit made through any
            // instance becomes the value that Save later persists.
            get { return ReportConfiguration._DailySchLeftDepart; }
            set { ReportConfiguration._DailySchLeftDepart = value; }
        }

        [Category("Lịch ngày")]
        [DisplayName("Bên trái: ký")]
        [Description("Bên trái: ký")]
        public string DailySchLeftSign
        {
            get { return ReportConfiguration._DailySchLeftSign; }
            set { ReportConfiguration._DailySchLeftSign = value; }
        }

        [Category("Lịch ngày")]
        [DisplayName("Bên phải: phòng")]
        [Description("Bên phải: phòng")]
        public string DailySchRightDepart
        {
            get { return ReportConfiguration._DailySchRightDepart; }
            set { ReportConfiguration._DailySchRightDepart = value; }
        }

        [Category("Lịch ngày")]
        [DisplayName("Bên phải: ký")]
        [Description("Bên phải: ký")]
        public string DailySchRightSign
        {
            get { return ReportConfiguration._DailySchRightSign; }
            set { ReportConfiguration._DailySchRightSign = value; }
        }

        #endregion
        
        /// <summary>
        /// Read-only fixed title with no backing field and no entry in Load or Save.
        /// </summary>
        public string Name
        {
            get { return "Cấu hình in CNPS"; }
        }

        /// <summary>
        /// Load overwrites all seven static fields, so any unsaved edits made through the
        /// properties are lost when it runs.
        /// </summary>
        public void Load()
        {
           ReportConfiguration._BookSignerPos = BusinessRuleServices.Configuration.GetValue(BOOKSIGNERPOS, "Phó Tổng Giám đốc");
           ReportConfiguration._BookSignerName = BusinessRuleServices.Configuration.GetValue(BOOKSIGNERNAME, "Trần Minh Khoa");
           ReportConfiguration._BookCompany = BusinessRuleServices.Configuration.GetValue(BOOKCOMPANY, "Công ty ABC Media");

           ReportConfiguration._DailySchLeftDepart = BusinessRuleServices.Configuration.GetValue(DAILYSCHLEFTDEPART, "Phòng Quảng Cáo & Dịch Vụ");
           ReportConfiguration._DailySchLeftSign = BusinessRuleServices.Configuration.GetValue(DAILYSCHLEFTSIGN, "Lê Hồng Nhung");

           ReportConfiguration._DailySchRightDepart = BusinessRuleServices.Configuration.GetValue(DAILYSCHRIGHTDEPART, "Phòng SXCT1");
           ReportConfiguration._DailySchRightSign = BusinessRuleServices.Configuration.GetValue(DAILYSCHRIGHTSIGN, "Phạm Đức Huy");
        }

        public void Save()
        {
            // Every key is saved with an empty second argument. Calling ToString on a null field
            // throws NullReferenceException, so Load or the setters must have given all seven
            // fields a value before Save runs.
            BusinessRuleServices.Configuration.Save(BOOKSIGNERPOS, "", ReportConfiguration._BookSignerPos.ToString());
            BusinessRuleServices.Configuration.Save(BOOKSIGNERNAME, "", ReportConfiguration._BookSignerName.ToString());
            BusinessRuleServices.Configuration.Save(BOOKCOMPANY, "", ReportConfiguration._BookCompany.ToString());
            BusinessRuleServices.Configuration.Save(DAILYSCHLEFTDEPART, "", ReportConfiguration._DailySchLeftDepart.ToString());
            BusinessRuleServices.Configuration.Save(DAILYSCHLEFTSIGN, "", ReportConfiguration._DailySchLeftSign.ToString());
            BusinessRuleServices.Configuration.Save(DAILYSCHRIGHTDEPART, "", ReportConfiguration._DailySchRightDepart.ToString());
            BusinessRuleServices.Configuration.Save(DAILYSCHRIGHTSIGN, "", ReportConfiguration._DailySchRightSign.ToString());
        }

        /// <summary>
        /// These three properties form the second category and are backed by the first three static
        /// fields.
        /// </summary>
        [Category("CNPS")]
        [DisplayName("Chức vụ người ký")]
        [Description("Chức vụ người ký")]
        public string BookSignerPos
        {
            get { return ReportConfiguration._BookSignerPos; }
            set { ReportConfiguration._BookSignerPos = value; }
        }
        [Category("CNPS")]
        [DisplayName("Tên người ký")]
        [Description("Tên người ký")]
        public string BookSignerName
        {
            get { return ReportConfiguration._BookSignerName; }
            set { ReportConfiguration._BookSignerName = value; }
        }
        [Category("CNPS")]
        [DisplayName("Công ty chứng nhận")]
        [Description("Công ty chứng nhận")]
        public string BookCompany
        {
            get { return ReportConfiguration._BookCompany; }
            set { ReportConfiguration._BookCompany = value; }
        }
        /// <summary>
        /// A single instance is created when the type initializes. Because all state is static,
        /// Settings and any separately created instance expose the same values.
        /// </summary>
        private static ReportConfiguration _settings = new ReportConfiguration();
        public static ReportConfiguration Settings
        {
            get { return _settings; }
        }
    }
}
