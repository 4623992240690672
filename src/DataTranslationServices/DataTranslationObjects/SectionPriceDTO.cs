/*
 * Links three Guids for a section, a block and a price under a Guid ID, with a note. The
 * properties only read and write their fields, and the constructors give an empty object, a copy,
 * or one filled from everything but the ID.
 */
namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    using System;

    public class SectionPriceDTO : ObjectDTO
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

        private Guid _sectionID;
        public Guid SectionID
        {
            get
            {
                return _sectionID;
            }
            set
            {
                _sectionID = value;
            }
        }

        private Guid _blockID;
        public Guid BlockID
        {
            get
            {
                return _blockID;
            }
            set
            {
                _blockID = value;
            }
        }

        private Guid _priceID;
        public Guid PriceID
        {
            get
            {
                return _priceID;
            }
            set
            {
                _priceID = value;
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
        /// No ID is generated here; it stays at the Guid default.
        /// </summary>
        public SectionPriceDTO()
        {

        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="obj"></param>
        public SectionPriceDTO(SectionPriceDTO obj)
        {
            // All five fields are copied, ID included, so a null obj throws
            // NullReferenceException.
            this._iD = obj._iD;
            this._sectionID = obj._sectionID;
            this._blockID = obj._blockID;
            this._priceID = obj._priceID;
            this._note = obj._note;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SectionPriceDTO(Guid sectionID,Guid blockID,Guid priceID,string note)
        {
            // ID is not among the arguments and keeps the Guid default until it is set.
            this._sectionID = sectionID;
            this._blockID = blockID;
            this._priceID = priceID;
            this._note = note;
        }
    }

}
