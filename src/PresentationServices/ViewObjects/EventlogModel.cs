namespace TVAMS.PresentationServices.ViewObjects
{
    /// <summary>
    /// Plain data holder for one broadcast log row; the time is also split into hour, minute and
    /// second fields.
    /// </summary>
    public class EventlogModel
    {
        private string _broadcastTime;
        private string _tapeCode;
        private string _tapeName;
        private string _dur;
        private int _hTime;
        private int _mTime;
        private int _sTime;
        private string _Start_end_Time;
        private int _flagOk;
        private int _broadcastStatus;

        public string BroadcastTime
        {
            get { return _broadcastTime; }
            set { _broadcastTime = value; }
        }

        public string TapeCode
        {
            get { return _tapeCode; }
            set { _tapeCode = value; }
        }

        public string TapeName
        {
            get { return _tapeName; }
            set { _tapeName = value; }
        }

        public string Dur
        {
            get { return _dur; }
            set { _dur = value; }
        }

        public int HTime
        {
            get { return _hTime; }
            set { _hTime = value; }
        }

        public int MTime
        {
            get { return _mTime; }
            set { _mTime = value; }
        }

        public int STime
        {
            get { return _sTime; }
            set { _sTime = value; }
        }

        public string StartEndTime
        {
            get { return _Start_end_Time; }
            set { _Start_end_Time = value; }
        }

        public int FlagOk
        {
            get { return _flagOk; }
            set { _flagOk = value; }
        }

        public int BroadcastStatus
        {
            get { return _broadcastStatus; }
            set { _broadcastStatus = value; }
        }
    }
}
