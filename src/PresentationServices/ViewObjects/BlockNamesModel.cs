/*
 * View model for a block name entry: a print name, a note, the owning BlockID, a date range and a
 * broadcast time text. FromDTO and ToDTO convert between this model and BlockNamesDTO. They fold
 * the DTO's StartTime and EndTime into one "HH:mm - HH:mm" string and parse it back by fixed
 * character positions. The model supports reading and setting its ID through ObjectModel, but has
 * no code.
 */
using System;
using TVAMS.DataTranslationServices;
using System.ComponentModel;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.UTIL;
using DevExpress.XtraEditors;

namespace TVAMS.PresentationServices.ViewObjects
{
    /// <summary>
    /// Model: BlockNamesModel
    /// </summary>
    public class BlockNamesModel :ObjectModel
    {
        #region Public properties
        [Description("ID")]
        public Guid ID { get; set; }
        [Description("Tên khi in")]
        public String Name { get; set; }
        [Description("Ghi chú")]
        public String Description { get; set; }
        [Description("BlockID")]
        public Guid BlockID { get; set; }
        [Description("Ngày bắt đầu")]
        public DateTime StartDate { get; set; }
        [Description("Ngày kết thúc")]
        public DateTime EndDate { get; set; }
        [Description("Thời gian phát sóng")]
        public String BroadcastTime { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// A new instance gets a fresh ID and an empty BlockID, so it is not linked to a block
        /// until BlockID is set.
        /// </summary>
        public BlockNamesModel()
        {
            ID = Guid.NewGuid();
            Name = "";
            Description = "";
            BlockID = Guid.Empty;
            StartDate = DateTime.Today;
            EndDate = DateTimeUtil.GetLastDateOfMonth(DateTime.Today);
            // This default keeps the fixed 13-character layout that ToDTO parses.
            BroadcastTime = "00:00 - 00:00";
        }
        #endregion

        #region DTO translation
        public static BlockNamesModel FromDTO(BlockNamesDTO dto)
        {
            BlockNamesModel model = new BlockNamesModel();
            model.ID = dto.ID;
            model.Name = dto.Name;
            model.Description = dto.Description;
            model.BlockID = dto.BlockID;
            model.StartDate = dto.StartDate;
            model.EndDate = dto.EndDate;
            // The custom format 0,0 pads each number to at least two digits. For example, 8:05 to
            // 9:30 becomes "08:05 - 09:30", the exact layout ToDTO reads back.
            model.BroadcastTime = String.Format("{0:0,0}:{1:0,0} - {2:0,0}:{3:0,0}", dto.StartTime.Hour, dto.StartTime.Minute, dto.EndTime.Hour, dto.EndTime.Minute);
            return model;
        }

        public static BlockNamesDTO ToDTO(BlockNamesModel model)
        {
            BlockNamesDTO dto = new BlockNamesDTO();
            dto.ID = model.ID;
            dto.Name = model.Name;
            dto.Description = model.Description;
            dto.BlockID = model.BlockID;
            dto.StartDate = model.StartDate;
            dto.EndDate = model.EndDate;
            // Only the year, month and day of FixedDate are used, so both stored times share one
            // reference date and only their hour and minute carry meaning.
            DateTime dateValue = DateTimeUtil.FixedDate;
            // Parsing relies on fixed positions: hours at 0–1 and 8–9, minutes at 3–4 and 11–12,
            // so "08:30 - 09:15" gives 8:30 and 9:15. A shorter or non-numeric string makes
            // Substring or int.Parse throw, and an hour above 23 makes the DateTime constructor
            // throw.
            DateTime start = new DateTime(dateValue.Year, dateValue.Month, dateValue.Day, int.Parse(model.BroadcastTime.Substring(0, 2)), int.Parse(model.BroadcastTime.Substring(3, 2)), 0);
            DateTime end = new DateTime(dateValue.Year, dateValue.Month, dateValue.Day, int.Parse(model.BroadcastTime.Substring(8, 2)), int.Parse(model.BroadcastTime.Substring(11, 2)), 0);
            dto.StartTime = start;
            dto.EndTime = end;
            return dto;
        }
        #endregion

        #region override methods
        public override Guid GetID()
        {
            return ID;
        }

        public override void SetID(Guid id)
        {
            ID = id;
        }

        /// <summary>
        /// This model has no code, so both GetCode and SetCode throw NotSupportedException.
        /// </summary>
        public override string GetCode()
        {
            throw new NotSupportedException();
        }

        public override void SetCode(string code)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
