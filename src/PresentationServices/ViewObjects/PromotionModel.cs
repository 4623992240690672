/*
 * Holds the promotion form's values and converts them to and from PromotionDTO. AdStyle is shown
 * as one entry of the static _adStyles list and stored as its number, the entry's first character.
 * ToDTO always clears the contract, section and program links, because the model has no fields for
 * them.
 */
using System;
using System.ComponentModel;

namespace TVAMS.PresentationServices.ViewObjects
{
    /// <summary>
    /// :class:`TVAMS.BusinessServices.UIController.UIPromotionCtrl`: Definition of modal behavior of promotion
    /// :class:`TVAMS.BusinessServices.UCController.UCDefautPromotionCtrl`: Definition of control  behavior of promotion
    /// :class:`TVAMS.PreSentationServices.ViewObjects.PromotionModel`: Presentation model of promotion 
    /// :class:`TVAMS.DataTransactionServices.PromotionDT`: Consist of methods access data base.  
    /// :class:`TVAMS.BusinessServices.BusinessRuleServices.Promotion`: Consist of methods work as mediator between database and application.
    /// </summary>
    public class PromotionModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Mã")]
        public string Code { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("Hiệu lực từ")]
        public DateTime ValidFrom { get; set; }

        [Description("Hiệu lực đến")]
        public DateTime ValidTo { get; set; }

        [Description("Nội dung")]
        public string Content { get; set; }

        [Description("Chiết khấu")]
        public decimal Discount { get; set; }

        [Description("Giá trị")]
        public int Value { get; set; }

        [Description("Chiết khấu ưu tiên")]
        public decimal PriorityDiscount { get; set; }

        [Description("Hình thức")]
        public string AdStyle { get; set; }

        /// <summary>
        /// Ten entries, numbered 0 to 9, and each entry's position equals its prefix. ToDTO reads
        /// only one character, so a tenth-plus number such as "10-..." would be read as 1.
        /// </summary>
        protected static string[] _adStyles = new string[]{            
            "0-TVC",
            "1-Key logo",
            "2-Bảng chữ",
            "3-Popup",
            "4-Gạt",
            "5-Tự giới thiệu",
            "6-Thông tin công cộng",
            "7-Trailer",
            "8-TVHS",
            "9-Tất cả"
        };

        /// <summary>
        /// Returns the shared static array, not a copy.
        /// </summary>
        public static string[] GetAdStyleDic()
        {
            return _adStyles;
        }

        public PromotionModel()
        {
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            ValidFrom = DateTime.Today;
            ValidTo = UTIL.DateTimeUtil.GetLastDateOfMonth(DateTime.Today);
            Content = "";
            Discount= 0;
            Value = 0;
            PriorityDiscount = 0;
            // A new promotion starts with the last entry, index 9. Its validity runs from today to
            // the last date of the month given by DateTimeUtil.
            AdStyle = _adStyles[9];
            
        }
        public static PromotionModel FromDTO(TVAMS.DataTranslationServices.DataTranslationObjects.PromotionDTO dto)
        {
            PromotionModel model = new PromotionModel();
            model.ID = dto.ID;
            model.Code = dto.Code;
            model.Name = dto.Name;
            model.ValidFrom = dto.ValidFrom;
            model.ValidTo = dto.ValidTo;
            model.Content = dto.Content;
            model.Discount = dto.Discount;
            model.Value = dto.Value;
            model.PriorityDiscount = dto.PriorityDiscount;
            // There is no range check here: a stored AdStyle outside 0 to 9 makes the array
            // indexer throw IndexOutOfRangeException.
            model.AdStyle = _adStyles[dto.AdStyle];
            return model;
        }
        public static TVAMS.DataTranslationServices.DataTranslationObjects.PromotionDTO ToDTO(PromotionModel model)
        {
            TVAMS.DataTranslationServices.DataTranslationObjects.PromotionDTO dto = new TVAMS.DataTranslationServices.DataTranslationObjects.PromotionDTO();
            dto.ID = model.ID;
            dto.Code = model.Code;
            dto.Name = model.Name;
            dto.ValidFrom = model.ValidFrom;
            dto.ValidTo = model.ValidTo;
            dto.Content = model.Content;
            dto.Discount = model.Discount;
            dto.Value = model.Value;
            dto.PriorityDiscount = model.PriorityDiscount;
            // Parses the first character; for example, "3-Popup" gives 3. An empty AdStyle throws
            // IndexOutOfRangeException, and a non-digit throws FormatException.
            dto.AdStyle = short.Parse(model.AdStyle[0].ToString());
            // These three links are always written as Guid.Empty, since the model carries no value
            // for them.
            dto.ContractID = Guid.Empty;
            dto.SectionID = Guid.Empty;
            dto.ProgramID = Guid.Empty;
            return dto;
        }

        public override Guid GetID()
        {
            return ID;
        }

        public override void SetID(Guid id)
        {
            ID = id;
        }

        public override string GetCode()
        {
            return Code;
        }

        public override void SetCode(string code)
        {
            Code = code;

        }
    }
}
