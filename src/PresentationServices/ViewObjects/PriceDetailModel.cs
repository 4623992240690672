/*
 * Holds one price row for display and editing and converts it to and from PriceDetailDTO.
 * PriceType is shown as a _priceType label whose leading digit is the stored code. AdType uses
 * AdTypeModel's style labels, so both fields travel as short codes in the DTO and as text in the
 * model. Updated holds one of the ACTION_ constants, and neither conversion copies it, so a model
 * built by FromDTO starts at ACTION_NOTHING.
 */
using System;
using System.ComponentModel;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.UTIL;
using TVAMS.BusinessServices.BusinessRuleServices;
using System.Windows.Forms;
namespace TVAMS.PresentationServices.ViewObjects
{
    public class PriceDetailModel : ObjectModel
    {
        public static int ACTION_ADD = 1;
        public static int ACTION_UPDATE = 2;
        public static int ACTION_DEL = 3;
        public static int ACTION_NOTHING = 0;

        /// <summary>
        /// Each label's leading digit equals its index; ToDTO reads that digit back as the stored
        /// code.
        /// </summary>
        protected static string[] _priceType = { "0-Bằng đơn giá", 
                                                 "1-Quy tắc tam xuất",
                                                 "2-Quy tắc tam xuất (làm tròn cận trên)"};


        #region
        [Description("ID")]
        public Guid ID
        {
            get;
            set;
        }
        [Description("Mức giá")]
        public int Unit
        {
            get;
            set;
        }

        [Description("T/L min")]
        public int MinDur
        {
            get;
            set;
        }

        [Description("T/L max")]
        public int MaxDur
        {
            get;
            set;
        }

        [Description("Đơn giá")]
        public decimal Amount
        {
            get;
            set;
        }

        [Description("Cách tính tiền")]
        public string PriceType
        {
            get;
            set;
        }

        [Description("Loại QC")]
        public string AdType
        {
            get;
            set;
        }


        [Description("Từ")]
        public DateTime FromDate
        {
            get;
            set;
        }

        [Description("Đến")]
        public DateTime ToDate
        {
            get;
            set;
        }

        [Description("ID Loại QC")]
        public Guid AdType_PriceID
        {
            get;
            set;
        }

        [Description("Updated")]
        public int Updated
        {
            get;
            set;
        }
        #endregion
        #region Static Methods
        public static string[] GetPriceTypeDictionary()
        {
            return _priceType;
        }
        #endregion


        public PriceDetailModel()
        {
            ID = Guid.NewGuid();
            Unit = 0;
            MinDur = 0;
            MaxDur = 0;
            Amount = 0;
            PriceType = _priceType[0];
            AdType_PriceID = Guid.Empty;
            FromDate = DateTime.Today;
            // By default the row is valid from today to the same day one year later, both at
            // midnight.
            ToDate = DateTime.Today.AddYears(1);
            Updated = ACTION_NOTHING;
        }

        public static PriceDetailModel FromDTO(PriceDetailDTO dto)
        {
            PriceDetailModel model = new PriceDetailModel();
            model.ID = dto.ID;
            model.Unit = dto.Unit;
            model.MinDur = dto.MinDur;
            model.MaxDur = dto.MaxDur;
            model.Amount = dto.Amount;
            // The style code becomes its label, so 4 gives "4-Gạt". A code outside 0 to 9 throws
            // IndexOutOfRangeException from AdTypeModel.GetStyle.
            model.AdType = AdTypeModel.GetStyle(dto.AdType);
            model.FromDate = dto.FromDate;
            model.ToDate = dto.ToDate;
            // The range check runs before the lookup, so a bad stored code raises this message
            // instead of an index error.
            if (dto.PriceType < 0 || dto.PriceType >= _priceType.Length)
                throw new Exception("Can't find correct value of price's type");
            model.PriceType = _priceType[(int)dto.PriceType];
            model.AdType_PriceID = dto.AdType_PriceID;           
            return model;
        }

        public static PriceDetailDTO ToDTO(PriceDetailModel model)
        {
            PriceDetailDTO dto = new PriceDetailDTO();
            dto.ID = model.ID;
            dto.Unit = model.Unit;
            dto.MinDur = model.MinDur;
            dto.MaxDur = model.MaxDur;
            dto.Amount = model.Amount;
            // Reverses the lookup in FromDTO: "4-Gạt" gives 4, and a null or empty AdType gives 0.
            dto.AdType = AdTypeModel.GetStyle(model.AdType);
            dto.FromDate = model.FromDate;
            dto.ToDate = model.ToDate;
            // First character minus '0', so the "2-…" label gives 2; this is the same index
            // FromDTO looked up.
            dto.PriceType = (short)(model.PriceType[0] - '0');
            dto.AdType_PriceID = model.AdType_PriceID;
            return dto;
        }

        #region Implementation of ObjectModel (for search)
        public override Guid GetID()
        {
            return ID;
        }

        public override void SetID(Guid id)
        {
            this.ID = id;
        }

        /// <summary>
        /// The model has no code field, so any search path that reads or sets a code here fails
        /// with NotSupportedException.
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
