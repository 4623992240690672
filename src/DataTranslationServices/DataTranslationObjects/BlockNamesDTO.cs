/*
 * Carries one block-name record as an ObjectDTO with plain get/set properties: an ID, name,
 * description, the related block's ID, and date and time bounds. Three constructors set it up in
 * different ways. The default one gives a new GUID and fixed-date times, the copy one duplicates
 * another instance's fields, and the value one takes every field except the ID.
 */
using System;

using TVAMS.UTIL;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class BlockNamesDTO : ObjectDTO
    {

        #region Local Variable

        private Guid _iD;
        private string _name;
        private string _description;
        private Guid _blockID;
        private DateTime _startDate;
        private DateTime _endDate;
        private DateTime _startTime;
        private DateTime _endTime;

        #endregion

        #region Properties

        public Guid ID
        {
            set { _iD = value; }
            get { return _iD; }
        }

        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }

        public string Description
        {
            set { _description = value; }
            get { return _description; }
        }

        public Guid BlockID
        {
            set { _blockID = value; }
            get { return _blockID; }
        }

        public DateTime StartDate
        {
            set { _startDate = value; }
            get { return _startDate; }
        }

        public DateTime EndDate
        {
            set { _endDate = value; }
            get { return _endDate; }
        }

        public DateTime StartTime
        {
            set { _startTime = value; }
            get { return _startTime; }
        }

        public DateTime EndTime
        {
            set { _endTime = value; }
            get { return _endTime; }
        }

        #endregion

        #region Customize

        /// <summary>
        /// Only this constructor sets StartTime and EndTime to DateTimeUtil.FixedDate. StartDate
        /// and EndDate keep DateTime.MinValue until they are assigned.
        /// </summary>
        public BlockNamesDTO()
        {
            this.ID = Guid.NewGuid();
            this.StartTime = DateTimeUtil.FixedDate;
            this.EndTime = DateTimeUtil.FixedDate;
        }

        /// <summary>
        /// obj must not be null. Each field is copied directly, including the ID, so the copy has
        /// the same identity as obj.
        /// </summary>
        public BlockNamesDTO (BlockNamesDTO obj)
        {
            this._iD = obj._iD;
            this._name = obj._name;
            this._description = obj._description;
            this._blockID = obj._blockID;
            this._startDate = obj._startDate;
            this._endDate = obj._endDate;
            this._startTime = obj._startTime;
            this._endTime = obj._endTime;
        }

        /// <summary>
        /// Does not chain to the default constructor, so ID stays Guid.Empty until it is assigned.
        /// </summary>
        public BlockNamesDTO(string name, string description, Guid blockID, DateTime startDate, DateTime endDate, DateTime startTime, DateTime endTime)
        {
            this._name = name;
            this._description = description;
            this._blockID = blockID;
            this._startDate = startDate;
            this._endDate = endDate;
            this._startTime = startTime;
            this._endTime = endTime;
        }
        #endregion
    }
}
