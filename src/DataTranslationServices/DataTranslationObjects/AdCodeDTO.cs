/*
 * Carries the pricing data of one ad code: links to a price detail, ad type, price and sub-block
 * with their joint price IDs, plus unit, price type, duration bounds, amount and a date range.
 * Each property has a public static COL_ string that holds the same name as the property. Status
 * records which pending change the object stands for, using the STATUS_ constants, and a new
 * instance starts marked for adding.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// Lop DTO cho AdCode, su dung
    /// </summary>
    public class AdCodeDTO : ObjectDTO
    {
        /// <summary>
        /// The constructor sets Status to 1, so an object stays marked for adding until some code
        /// sets another of these values.
        /// </summary>
        public const Int32 STATUS_NORMAL = 0;  // nghia la ko thay doi
        public const Int32 STATUS_ADD = 1;     // Add
        public const Int32 STATUS_UPDATE = 2;    //Update
        public const Int32 STATUS_DELETE = 3;    //Delete

        /// <summary>
        /// The COL_ names are static fields that are neither const nor readonly, so a change made
        /// anywhere is seen by every user of the class.
        /// </summary>
        public static string COL_ID = "ID";
        /// <summary>
        /// Id
        /// </summary>
        private Guid _iD;
        /// <summary>
        /// Guid properties stay Guid.Empty until set; nothing here checks them.
        /// </summary>
        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public static string COL_PriceDetailID = "PriceDetailID";
        /// <summary>
        ///  ID pricedetails
        /// </summary>
        private Guid _priceDetailID;
        public Guid PriceDetailID
        {
            get { return _priceDetailID; }
            set { _priceDetailID = value; }
        }

        public static string COL_Unit = "Unit";
        private Int32 _unit;
        public Int32 Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }


        public static string COL_PriceType = "PriceType";
        private Int16 _priceType;
        public Int16 PriceType
        {
            get { return _priceType; }
            set { _priceType = value; }
        }
        
        /// <summary>
        /// MinDur and MaxDur are plain ints; nothing here checks that MinDur is at most MaxDur or
        /// that either is positive.
        /// </summary>
        public static string COL_MinDur = "MinDur";
        private Int32 _minDur;
        public Int32 MinDur
        {
            get { return _minDur; }
            set { _minDur = value; }
        }

        public static string COL_MaxDur = "MaxDur";
        private Int32 _maxDur;
        public Int32 MaxDur
        {
            get { return _maxDur; }
            set { _maxDur = value; }
        }


        public static string COL_Amount = "Amount";
        private decimal _amount;
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        public static string COL_AdType_PriceID = "AdType_PriceID";
        private Guid _adType_PriceID;
        public Guid AdType_PriceID
        {
            get { return _adType_PriceID; }
            set { _adType_PriceID = value; }
        }

        public static string COL_AdTypeID = "AdTypeID";
        /// <summary>
        /// ID to Ad_type
        /// </summary>
        private Guid _adTypeID;
        public Guid AdTypeID
        {
            get { return _adTypeID; }
            set { _adTypeID = value; }
        }

        public static string COL_PriceID = "PriceID";
        /// <summary>
        ///  ID to Price
        /// </summary>
        private Guid _priceID;
        public Guid PriceID
        {
            get { return _priceID; }
            set { _priceID = value; }

        }

        /// <summary>
        /// FromDate and ToDate hold DateTime.MinValue until set, and their order is not checked.
        /// </summary>
        public static string COL_FromDate = "FromDate";
        private DateTime _fromDate;
        public DateTime FromDate
        {
            get { return _fromDate; }
            set { _fromDate = value; }
        }

        public static string COL_ToDate = "ToDate";
        private DateTime _toDate;
        public DateTime ToDate
        {
            get { return _toDate; }
            set { _toDate = value; }
        }

        public static string COL_Status = "Status";
        private Int32 _status;
        public Int32 Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public static string COL_SubBlockID = "SubBlockID";
        private Guid _subBlockID;
        public Guid SubBlockID
        {
            get { return _subBlockID; }
            set { _subBlockID = value; }
        }

        public static string COL_SubBlock_PriceID = "SubBlock_PriceID";
        private Guid _subBlock_PriceID;
        public Guid SubBlock_PriceID
        {
            get { return _subBlock_PriceID; }
            set { _subBlock_PriceID = value; }
        }    // SubBlock_PriceID

        /// <summary>
        /// Without this line Status would start at 0, the int default, which is STATUS_NORMAL;
        /// setting STATUS_ADD marks a newly built code as one still to be added.
        /// </summary>
        public AdCodeDTO() {
            _status = STATUS_ADD;
        }
    }
}
