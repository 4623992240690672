/*
 * Holds one record of a tape code, section, time and CNPS text under a Guid ID as plain get/set
 * properties, with no validation or conversion. Unset fields keep their defaults: Guid.Empty,
 * DateTime.MinValue and null strings.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// Every property reads and writes its backing field directly, so values are stored exactly as
    /// assigned.
    /// </summary>
    public class CNPSNODTO
    {
        private Guid _iD;
        private string _section;
        private string _tapeCode;
        private DateTime _time;
        private string _cNPS;

        public Guid ID
        {
            get
            {
                return _iD;
            }
            set
            {
                _iD = value;
            }
        }

        public string Section
        {
            get
            {
                return _section;
            }
            set
            {
                _section = value;
            }
        }

        public string TapeCode
        {
            get
            {
                return _tapeCode;
            }
            set
            {
                _tapeCode = value;
            }
        }

        public DateTime Time
        {
            get
            {
                return _time;
            }
            set
            {
                _time = value;
            }
        }

        public string CNPS
        {
            get
            {
                return _cNPS;
            }
            set
            {
                _cNPS = value;
            }
        }
    }
}
