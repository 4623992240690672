/*
 * Holds a date, a decimal Rtg and text values for timebands, programs, Bprograms, target, market
 * and channel, exposed as get/set properties that only touch their fields. The constructors build
 * a new instance with a fresh ID, copy another instance, or take every value except the ID.
 */
namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    using System;

    public class ByMinutesDTO : ObjectDTO
    {

        /// <summary>
        /// Primary key
        /// </summary>
        private Guid _iD;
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

        private DateTime _date;
        public DateTime Date
        {
            get
            {
                return _date;
            }
            set
            {
                _date = value;
            }
        }

        private string _timebands;
        public string Timebands
        {
            get
            {
                return _timebands;
            }
            set
            {
                _timebands = value;
            }
        }

        private string _programs;
        public string Programs
        {
            get
            {
                return _programs;
            }
            set
            {
                _programs = value;
            }
        }

        private string _bprograms;
        public string Bprograms
        {
            get
            {
                return _bprograms;
            }
            set
            {
                _bprograms = value;
            }
        }

        private decimal _rtg;
        public decimal Rtg
        {
            get
            {
                return _rtg;
            }
            set
            {
                _rtg = value;
            }
        }

        private string _target;
        public string Target
        {
            get
            {
                return _target;
            }
            set
            {
                _target = value;
            }
        }

        /// <summary>
        /// market and channel lack the underscore prefix of the other fields, and the constructors
        /// assign them directly. This behaves the same as going through the properties, since the
        /// setters only assign.
        /// </summary>
        string market;
        public string Market
        {
            get
            {
                return market;
            }
            set
            {
                market = value;
            }
        }

        string channel;
        public string Channel
        {
            get
            {
                return channel;
            }
            set
            {
                channel = value;
            }
        }
        /// <summary>
        /// Each object built this way gets its own new Guid as ID.
        /// </summary>
        public ByMinutesDTO()
        {
            ID = Guid.NewGuid();

        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="obj"></param>
        public ByMinutesDTO(ByMinutesDTO obj)
        {
            // All nine fields are copied, ID included, so the copy has the same ID as obj. A null
            // obj throws NullReferenceException.
            this._iD = obj._iD;
            this._date = obj._date;
            this._timebands = obj._timebands;
            this._programs = obj._programs;
            this._bprograms = obj._bprograms;
            this._rtg = obj._rtg;
            this._target = obj._target;
            this.market = obj.market;
            this.channel = obj.channel;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ByMinutesDTO(DateTime date,string timebands,string programs,string bprograms,decimal rtg,string target,string market,string channel)
        {
            // ID is not assigned here, so it keeps the Guid default until a caller sets it.
            this._date = date;
            this._timebands = timebands;
            this._programs = programs;
            this._bprograms = bprograms;
            this._rtg = rtg;
            this._target = target;
            this.market = market;
            this.channel = channel;
        }
    }

}
