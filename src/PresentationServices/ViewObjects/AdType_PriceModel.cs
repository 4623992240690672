/*
 * Holds one ad-type price record for the presentation layer and converts it field by field to and
 * from AdType_PriceDTO of the data translation layer. A new model starts with a fresh random ID,
 * empty strings, and Guid.Empty for both AdTypeID and PriceID, so unset links read as Guid.Empty
 * rather than null. The ObjectModel overrides let generic code read and write ID and Code without
 * knowing this type. Each property carries a Description attribute with its caption.
 */
using System;
using System.ComponentModel;

namespace TVAMS.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen model for the price list of one ad type.
    /// </summary>
    public class AdType_PriceModel : ObjectModel
    {
        #region Members
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Mã")]
        public string Code { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("Loại quảng cáo")]
        public Guid AdTypeID { get; set; }

        [Description("Bảng giá")]
        public Guid PriceID { get; set; }

        [Description("Mô tả")]
        public string Description { get; set; }

        #endregion

        #region Construtor
        public AdType_PriceModel()
        {
            // Every new model gets its own random ID, and FromDTO and SetID replace it when a
            // stored record is loaded.
            this.ID = Guid.NewGuid();
            this.Code = "";
            this.Name = "";
            this.AdTypeID = Guid.Empty;
            this.PriceID = Guid.Empty;
            this.Description = "";
        }
        #endregion

        #region Data conversion
        /// <summary>
        /// A null dto throws NullReferenceException on the first read; otherwise the copied dto.ID
        /// overrides the one the constructor generated.
        /// </summary>
        public static AdType_PriceModel FromDTO(TVAMS.DataTranslationServices.DataTranslationObjects.AdType_PriceDTO dto)
        {
            AdType_PriceModel model = new AdType_PriceModel();
            model.ID = dto.ID;
            model.Code = dto.Code;
            model.Name = dto.Name;
            model.AdTypeID = dto.AdTypeID;
            model.PriceID = dto.PriceID;
            model.Description = dto.Description;
            return model;
        }

        /// <summary>
        /// Each call builds a separate DTO holding all six values, and a null model throws
        /// NullReferenceException.
        /// </summary>
        public static TVAMS.DataTranslationServices.DataTranslationObjects.AdType_PriceDTO ToDTO(AdType_PriceModel model)
        {
            TVAMS.DataTranslationServices.DataTranslationObjects.AdType_PriceDTO dto = new TVAMS.DataTranslationServices.DataTranslationObjects.AdType_PriceDTO();
            dto.ID = model.ID;
            dto.Code = model.Code;
            dto.Name = model.Name;
            dto.AdTypeID = model.AdTypeID;
            dto.PriceID = model.PriceID;
            dto.Description = model.Description;
            return dto;
        }
        #endregion

        #region ObjectModel
        public override Guid GetID()
        {
            return this.ID;
        }

        public override void SetID(Guid id)
        {
            this.ID = id;
        }

        public override string GetCode()
        {
            return this.Code;
        }

        public override void SetCode(string code)
        {
            this.Code = code;
        }
        #endregion
    }
}
