/*
 * Carries two DateTime values, Date and Now, as an ObjectDTO. The constructors create an empty
 * instance, copy both values from another instance, or take both values directly.
 */
using System;

using TVAMS.DataTranslationServices;
using TVAMS.UTIL;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class F1TimeDTO : ObjectDTO
    {
        /// <summary>
        /// Both fields are DateTime.MinValue when the parameterless constructor is used.
        /// </summary>
        private DateTime _date;
        private DateTime _now;
        #region Properties

        #region Date
        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }
        #endregion
        #region Now
        public DateTime Now
        {
            get { return _now; }
            set { _now = value; }
        }
        #endregion
        #endregion

        #region Contructures
        /// <summary>
        /// F1Time
        /// </summary>
        public F1TimeDTO()
            : base()
        {
        }

        /// <summary>
        /// F1Time
        /// </summary>
        /// <param name="obj">Object cần copy</param>
        public F1TimeDTO(F1TimeDTO obj)
        {
            // Both members are value types, so the copy shares no state with obj afterwards.
            _date = obj._date;
            _now = obj._now;
        }

        /// <summary>
        /// F1Time
        /// </summary>
        /// <param name="date">Date</param>
        /// <param name="now">Now</param>
        public F1TimeDTO(DateTime date, DateTime now)
        {
            _date = date;
            _now = now;
        }
        #endregion
    }
}
