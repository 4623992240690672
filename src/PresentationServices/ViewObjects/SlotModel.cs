/*
 * Converts between the stored SlotDTO and a display-oriented SlotModel. FromDTO turns the
 * sub-block, price and priority policy IDs into display codes fetched through the business
 * services, and turns the numeric week day into a label from _daysInWeek. ToDTO reverses this: it
 * pulls each code out with ObjectModel.GetCodeFrom, looks the record up by name or code, and finds
 * the week day index by matching the label. DayInWeek and SubBlockID carry the raw values
 * alongside the display fields, and neither direction copies Note.
 */
using System;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;

namespace TVAMS.PresentationServices.ViewObjects
{
    public class SlotModel : ObjectModel
    {
        #region Properties
        [System.ComponentModel.Description("ID")]
        public Guid ID { get; set; }
        [System.ComponentModel.Description("Block con")]
        public string SubBlockCode { get; set; }
        [System.ComponentModel.Description("Giá")]
        public string PriceCode { get; set; }
        [System.ComponentModel.Description("Giá ưu tiên")]
        public string PriorityPolicyCode { get; set; }
        [System.ComponentModel.Description("Ngày trong tuần")]
        public string WeekDay { get; set; }
        [System.ComponentModel.Description("DayInWeek")]
        public short DayInWeek { get; set; }
        [System.ComponentModel.Description("Ngày bắt đầu")]
        public DateTime StartDate { get; set; }
        [System.ComponentModel.Description("Ngày kết thúc")]
        public DateTime EndDate { get; set; }
        [System.ComponentModel.Description("IssueDate")]
        public DateTime IssueDate { get; set; }
        [System.ComponentModel.Description("Ghi chú")]
        public string Description { get; set; }
        [System.ComponentModel.Description("SubBlockID")]
        public Guid SubBlockID { get; set; }
        [System.ComponentModel.Description("Note")]
        public string Note { get; set; }
        #endregion
        #region Ctor
        /// <summary>
        /// A new model gets a fresh ID and empty strings so it can be shown before any lookup runs,
        /// and SubBlockID starts as Guid.Empty, which ToDTO treats as unset.
        /// </summary>
        public SlotModel()
        {
            this.ID = Guid.NewGuid();
            this.SubBlockCode = "";
            this.PriceCode = "";
            this.PriorityPolicyCode = "";
            this.WeekDay = "";
            this.StartDate = DateTime.Today;
            this.EndDate = DateTime.Today;
            this.IssueDate = DateTime.Today;
            this.DayInWeek = 0;
            this.Description = "";
            this.SubBlockID = System.Guid.Empty;
        }
        #endregion
        #region Static Methods
        /// <summary>
        /// Returns the shared static array itself, so a caller that writes into it changes the
        /// labels that FromDTO and ToDTO use.
        /// </summary>
        public static string[] GetDaysDic()
        {
            return SlotModel._daysInWeek;
        }
        public static SlotModel FromDTO(SlotDTO dto)
        {
            SlotModel model = new SlotModel();
            model.ID = dto.ID;
            // When a lookup returns null, the matching code field keeps the empty string set by
            // the constructor.
            SubBlockDTO subBlockDTO = SubBlock.GetSubBlockByID(dto.SubBlockID);
            if (subBlockDTO != null)
                model.SubBlockCode = ObjectModel.ToCode(subBlockDTO.Name, "");
            PriceDTO priceDTO = Price.GetPriceByID(dto.PriceID);
            if (priceDTO != null)
                model.PriceCode = ObjectModel.ToCode(priceDTO.Code, priceDTO.Name);
            PriorityPolicyDTO priorityPolicyDTO = PriorityPolicy.GetPriorityByID(dto.PriorityPolicyID);
            if (priorityPolicyDTO != null)
                model.PriorityPolicyCode = ObjectModel.ToCode(priorityPolicyDTO.Code, priorityPolicyDTO.Name);
            // dto.WeekDay indexes the label array directly, so it must lie between 0 and 6, and
            // any other value throws IndexOutOfRangeException; for example, 1 gives "2-Thứ hai".
            model.WeekDay = SlotModel._daysInWeek[(int)dto.WeekDay];
            model.StartDate = dto.StartDate;
            model.EndDate = dto.EndDate;
            model.IssueDate = dto.IssueDate;
            model.DayInWeek = dto.WeekDay;
            model.Description = dto.Description;
            model.SubBlockID = dto.SubBlockID;
            return model;
        }
        public static SlotDTO ToDTO(SlotModel model)
        {
            SlotDTO result = new SlotDTO();
            result.ID = model.ID;
            // Sub-blocks are matched by name, while prices and priority policies are matched by
            // code, mirroring FromDTO, which built SubBlockCode from the name alone.
            SubBlockDTO subBlockDTO = SubBlock.GetSubBlockByName(ObjectModel.GetCodeFrom(model.SubBlockCode));
            if (subBlockDTO != null)
                result.SubBlockID = subBlockDTO.ID;
            PriceDTO priceDTO = Price.GetPriceByCode(ObjectModel.GetCodeFrom(model.PriceCode));
            if (priceDTO != null)
                result.PriceID = priceDTO.ID;
            PriorityPolicyDTO priorityPolicyDTO = PriorityPolicy.GetPriorityPolicyByCode(ObjectModel.GetCodeFrom(model.PriorityPolicyCode));
            if (priorityPolicyDTO != null)
                result.PriorityPolicyID = priorityPolicyDTO.ID;
            // Every label is compared, and if WeekDay matches none of them, result.WeekDay keeps
            // whatever value the new SlotDTO already held.
            for (short index = 0; index < SlotModel._daysInWeek.Length; index++)
            {
                if (model.WeekDay == SlotModel._daysInWeek[(int)index])
                    result.WeekDay = index;
            }
            result.StartDate = model.StartDate;
            result.EndDate = model.EndDate;
            result.IssueDate = model.IssueDate;
            result.Description = model.Description;
            // If the name lookup found nothing, the model's stored SubBlockID is used, so a slot
            // keeps its sub-block link even when its code does not resolve.
            if (result.SubBlockID == Guid.Empty)
                result.SubBlockID = model.SubBlockID;
            return result;
        }
        #endregion
        #region Processing
        public override Guid GetID() { return ID; }
        public override void SetID(Guid id) { ID = id; }

        /// <summary>
        /// Slots expose no code through the ObjectModel base, so both GetCode and SetCode throw,
        /// and callers must identify a slot by its ID.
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
        #region Variables
        /// <summary>
        /// The order of these labels is the week day number used by FromDTO and ToDTO, and each
        /// label begins with a digit one higher than its index.
        /// </summary>
        protected static string[] _daysInWeek = new string[] { "1-Chủ nhật", "2-Thứ hai", "3-Thứ ba", "4-Thứ tư", "5-Thứ năm", "6-Thứ sáu", "7-Thứ bảy" };
        public enum SlotNote
        {
            Create,
            Update,
            Delete,
            None
        }
        #endregion
    }
}
