/*
 * Carries one AdType_Price row between layers as plain properties over private fields, listed in
 * the same column order that AdType_PriceDT uses.
 */
using System;


namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class AdType_PriceDTO : ObjectDTO
    {
        System.Guid _iD;
        string _name;
        string _code;
        System.Guid _adTypeID;
        System.Guid _priceID;
        string _description;
        
        public System.Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        public System.Guid AdTypeID
        {
            get { return _adTypeID; }
            set { _adTypeID = value; }
        }
        public System.Guid PriceID
        {
            get { return _priceID; }
            set { _priceID = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
		
		
  
        public AdType_PriceDTO()
            : base()
        {
        }
        /// <summary>
        /// Copies all six fields from another instance, so the new object starts equal to obj; obj
        /// must not be null.
        /// </summary>
        public AdType_PriceDTO(AdType_PriceDTO obj)
            : base()
        {
            this._iD = obj._iD;
            this._name = obj._name;
            this._code = obj._code;
            this._adTypeID = obj._adTypeID;
            this._priceID = obj._priceID;
            this._description = obj._description;
        }


        /// <summary>
        /// Takes every field except the ID, which stays Guid.Empty until it is set through the ID
        /// property.
        /// </summary>
        public AdType_PriceDTO(string name, string code, System.Guid adTypeID, System.Guid priceID, string description)
            : base()
        {
            this._name = name;
            this._code = code;
            this._adTypeID = adTypeID;
            this._priceID = priceID;
            this._description = description;
        }
    }
}
