/*
 * Holds a price header with its code, name, status and description, together with lists of its
 * price details and ad types. The copy constructor copies the plain fields and the AdTypes
 * reference, and the four-argument constructor sets everything except ID and Code.
 */
using System;
using System.Collections.Generic;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class PriceDTO : ObjectDTO
    {
        /// <summary>
        /// Id
        /// </summary>
        private Guid _iD;
        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        /// <summary>
        /// Code
        /// </summary>
        private string _code;
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// Name
        /// </summary>
        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Status
        /// </summary>
        private Int16 _status;
        public Int16 Status
        {
            get { return _status; }
            set { _status = value; }
        }


        /// <summary>
        /// Description
        /// </summary>
        private string _description;
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Price Details
        /// </summary>
        private IList<PriceDetailDTO> _priceDetails;
        /// <summary>
        /// No constructor fills this list, so it is null until a caller assigns it.
        /// </summary>
        public IList<PriceDetailDTO> PriceDetails
        {
            get { return _priceDetails; }
            set { _priceDetails = value; }
        }

        /// <summary>
        /// Ad types
        /// </summary>
        private IList<AdTypeDTO> _adTypes;
        public IList<AdTypeDTO> AdTypes
        {
            get { return _adTypes; }
            set { _adTypes = value; }
        }
        #region 3 Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public PriceDTO() { }

        /// <summary>
        /// The AdTypes list is shared, not duplicated: adding to the copy's AdTypes also changes
        /// obj's. A null obj throws NullReferenceException.
        /// </summary>
        public PriceDTO(PriceDTO obj)
        {
            _iD = obj._iD;
            _code = obj._code;
            _name = obj._name;
            _status = obj._status;
            _description = obj._description;
            _adTypes = obj._adTypes;
         }


        /// <summary>
        /// ID stays Guid.Empty and Code stays null until a caller sets them.
        /// </summary>
        public PriceDTO(string name, Int16 status, string description, IList<AdTypeDTO> adTypes)
        {
            _name = name;
            _status = status;
            _description = description;
            _adTypes = adTypes;
        }
        #endregion
    }
}
