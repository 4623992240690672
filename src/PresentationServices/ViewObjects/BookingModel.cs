/*
 * Plain holder of display text for one booking row, with every value, including the spot number
 * and time of day, kept as a string. The properties only read and write their backing fields, with
 * no validation, conversion or DTO mapping. Unlike the other view models, it neither derives from
 * ObjectModel nor carries Description captions.
 */
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.UTIL;

namespace TVAMS.PresentationServices.ViewObjects
{
    public class BookingModel
    {
        private string _daySessionName;
        public string DaySessionName
        {
            get { return _daySessionName; }
            set { _daySessionName = value; }
        }
        private string _printedName;
        public string PrintedName
        {
            get { return _printedName; }
            set { _printedName = value; }
        }
        private string _subBlockName;
        public string SubBlockName
        {
            get { return _subBlockName; }
            set { _subBlockName = value; }
        }
        private string _spotNumber;
        public string SpotNumber
        {
            get { return _spotNumber; }
            set { _spotNumber = value; }
        }
        private string _dayTime;
        public string DayTime
        {
            get { return _dayTime; }
            set { _dayTime = value; }
        }
        
    }
}
