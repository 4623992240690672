/*
 * Holds one block row as typed properties for the layers that read and write blocks. It has no
 * logic: every property reads or writes its backing field directly, with no validation or change
 * tracking. Until the properties are set, a new instance has Guid.Empty for its IDs,
 * DateTime.MinValue for its dates, zero for its numbers, false for IsGolden and null for its
 * strings.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class BlockDTO : ObjectDTO
    {
        #region Local Variables

        private Guid _iD;
        private string _code;
        private string _name;
        /// <summary>
        /// DaySessionID, BlockGroupID, PriorityPolicyID and PriceID hold keys only; the related
        /// objects are not loaded here.
        /// </summary>
        private Guid _daySessionID;
        private Guid _blockGroupID;
        private Guid _priorityPolicyID;
        private Guid _priceID;
        private string _printedName;
        /// <summary>
        /// A plain int; no unit or bound is checked here.
        /// </summary>
        private int _maxBookDuration;
        /// <summary>
        /// Nothing ensures ValidFrom is not after ValidTo, so callers that need a valid range must
        /// check it themselves.
        /// </summary>
        private DateTime _validFrom;
        private DateTime _validTo;
        /// <summary>
        /// Status and Discount are shorts, so a discount holds whole numbers only.
        /// </summary>
        private short _status;
        private short _discount;
        private string _description;
        private bool _isGolden;
        /// <summary>
        /// StartTime and EndTime are stored apart from ValidFrom and ValidTo, and no relation among
        /// the four is enforced.
        /// </summary>
        private DateTime _startTime;
        private DateTime _endTime;
        /// <summary>
        /// Spelled Chanel, matching ChanelID in the other DTOs.
        /// </summary>
        private Guid _chanelID;

        #endregion

        #region Constructor

        public BlockDTO()
        {
        }

        #endregion

        #region Gets/Sets

        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public Guid DaySessionID
        {
            get { return _daySessionID; }
            set { _daySessionID = value; }
        }

        public Guid BlockGroupID
        {
            get { return _blockGroupID; }
            set { _blockGroupID = value; }
        }

        public Guid PriorityPolicyID
        {
            get { return _priorityPolicyID; }
            set { _priorityPolicyID = value; }
        }

        public Guid PriceID
        {
            get { return _priceID; }
            set { _priceID = value; }
        }

        public string PrintedName
        {
            get { return _printedName; }
            set { _printedName = value; }
        }

        public int MaxBookDuration
        {
            get { return _maxBookDuration; }
            set { _maxBookDuration = value; }
        }

        public DateTime ValidFrom
        {
            get { return _validFrom; }
            set { _validFrom = value; }
        }

        public DateTime ValidTo
        {
            get { return _validTo; }
            set { _validTo = value; }
        }

        public short Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public short Discount
        {
            get { return _discount; }
            set { _discount = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public bool IsGolden
        {
            get { return _isGolden; }
            set { _isGolden = value; }
        }

        public DateTime StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        public DateTime EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        public Guid ChanelID
        {
            get { return _chanelID; }
            set { _chanelID = value; }
        }

        #endregion
    }
}
