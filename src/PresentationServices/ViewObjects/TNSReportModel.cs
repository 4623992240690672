/*
 * Plain data holder for one report row. It holds channel, campaign, brand, ad code, duration,
 * start time, TVC name, broadcast status and PIB, plus a Matched flag. Every property is a bare
 * get/set over a field with no validation. Strings start as null, the ints start at zero and
 * Matched starts false.
 */
namespace TVAMS.PresentationServices.ViewObjects
{
    internal class TNSReportModel
    {
        private string _tV;
        private string _campaign;
        private string _brandName;
        private string _adCode;
        /// <summary>
        /// Duration is held as a whole number, while StartTime is kept as text rather than a time
        /// value.
        /// </summary>
        private int _dur;
        private string _startTime;
        private string _TVCName;
        private int _broadcastStatus;
        private string _PIB;

        public string TV
        {
            get { return _tV; }
            set { _tV = value; }
        }

        public string Campaign
        {
            get { return _campaign; }
            set { _campaign = value; }
        }

        public string BrandName
        {
            get { return _brandName; }
            set { _brandName = value; }
        }

        public string AdCode
        {
            get { return _adCode; }
            set { _adCode = value; }
        }

        public int Dur
        {
            get { return _dur; }
            set { _dur = value; }
        }

        public string StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        public string TVCName
        {
            get { return _TVCName; }
            set { _TVCName = value; }
        }

        public int BroadcastStatus
        {
            get { return _broadcastStatus; }
            set { _broadcastStatus = value; }
        }

        public string PIB
        {
            get { return _PIB; }
            set { _PIB = value; }
        }

        /// <summary>
        /// Matched is the only auto-property and starts false on each new instance.
        /// </summary>
        public bool Matched { get; set; }

        public TNSReportModel()
        {
        }
    }
}
