/*
 * Holds a Guid ID, a name and a note as properties that only read and write their fields.
 */
namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    using System;

    public class MarketDTO : ObjectDTO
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

        private string _name;
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        private string _note;
        public string Note
        {
            get
            {
                return _note;
            }
            set
            {
                _note = value;
            }
        }

        /// <summary>
        /// This is the only constructor, so ID starts at the Guid default and every value is set
        /// through the properties afterwards.
        /// </summary>
        public MarketDTO(){}
    }

}
