/*
 * A flat transfer object for one ad code, carrying the fields of a Price, SubBlock_Price,
 * AdType_Price and PriceDetail together with an edit status. AdCode fills it when loading and
 * reads it back when saving.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// Tầm quảng bá
    /// </summary>
    public class AdCodeDTO : ObjectDTO
    {
        #region--Member---
        /// <summary>
        /// The four record IDs here (PriceDetailID, AdType_PriceID, PriceID, SubBlock_PriceID) let
        /// SpitAdCodeDTO reload the stored records on update and delete.
        /// </summary>
        protected System.Guid _priceDetailID; 
        protected int _unit;
        protected short _priceType;
        protected int _minDur;
        protected int _maxDur;
        protected decimal _amount;
        protected System.Guid _adType_PriceID;
        protected System.Guid _adTypeID;
        /// <summary>
        /// On insert, SpitAdCodeDTO sets this to the newly made Price ID.
        /// </summary>
        protected System.Guid _priceID;
        protected System.DateTime _fromDate;
        protected System.DateTime _toDate;
        protected System.Guid _subBlockID;
        protected System.Guid _subBlock_PriceID;
        /// <summary>
        /// Uses the AdCode codes: 0 unchanged, 1 new, 2 update, 3 delete; other values make
        /// SaveAdCode return false without writing.
        /// </summary>
        protected int _status;
        #endregion
        #region ---Properties---
        public System.Guid PriceDetailID
        {
            get { return _priceDetailID; }
            set { _priceDetailID = value; }
        }
        public int Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }
        public short PriceType
        {
            get { return _priceType; }
            set { _priceType = value; }
        }
        public int MinDur
        {
            get { return _minDur; }
            set { _minDur = value; }
        }
        public int MaxDur
        {
            get { return _maxDur; }
            set { _maxDur = value; }
        }
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        public System.Guid AdType_PriceID
        {
            get { return _adType_PriceID; }
            set { _adType_PriceID = value; }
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
        public System.DateTime FromDate
        {
            get { return _fromDate; }
            set { _fromDate = value; }
        }
        public System.DateTime ToDate
        {
            get { return _toDate; }
            set { _toDate = value; }
        }
        public System.Guid SubBlockID
        {
            get { return _subBlockID; }
            set { _subBlockID = value; }
        }
        public System.Guid SubBlock_PriceID
        {
            get { return _subBlock_PriceID; }
            set { _subBlock_PriceID = value; }
        }
        public int Status
        {
            get { return _status; }
            set { _status = value; }
        }
        #endregion
    }
}
