using System;
using System.ComponentModel;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.Context;
namespace TVAMS.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen model for a market. Name is used as its code in GetCode and SetCode.
    /// </summary>
    public class MarketModel : ObjectModel
    {
        #region Members
        /// <summary>
        /// ID
        /// </summary>
        [Description("ID")]
        public System.Guid ID { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        [Description("Name")]
        public string Name { get; set; }

        /// <summary>
        /// Note
        /// </summary>
        [Description("Note")]
        public string Note { get; set; }

        #endregion

        #region Construtor
        /// <summary>
        /// Constructor with no parameters
        /// </summary>
        public MarketModel()
        {
            this.ID = Guid.NewGuid();
            this.Name = "";
            this.Note = "";
        }
        #endregion

        #region Data conversion
        /// <summary>
        /// Convert from DTO to ViewObjectModel
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public static MarketModel FromDTO(TVAMS.DataTranslationServices.DataTranslationObjects.MarketDTO dto)
        {
            MarketModel model = new MarketModel();
            model.ID = dto.ID;
            model.Name = dto.Name;
            model.Note = dto.Note;
            return model;
        }

        /// <summary>
        ///  Convert ViewObjectModel -> DTO
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static TVAMS.DataTranslationServices.DataTranslationObjects.MarketDTO ToDTO(MarketModel model)
        {
            TVAMS.DataTranslationServices.DataTranslationObjects.MarketDTO dto = new TVAMS.DataTranslationServices.DataTranslationObjects.MarketDTO();
            dto.ID = model.ID;
            dto.Name = model.Name;
            dto.Note = model.Note;
            return dto;
        }
        #endregion

        #region ObjectModel
        /// <summary>
        /// Get ID
        /// </summary>
        /// <returns></returns>
        public override Guid GetID()
        {
            return this.ID;
        }

        /// <summary>
        /// Set ID
        /// </summary>
        /// <param name="id"></param>
        public override void SetID(Guid id)
        {
            this.ID = id;
        }

        /// <summary>
        /// Get code
        /// </summary>
        /// <returns></returns>
        public override string GetCode()
        {
            // Code lookups on markets therefore match on Name, so names need to be unique for
            // those lookups to find the right market.
            return this.Name;
        }

        /// <summary>
        /// Set code
        /// </summary>
        /// <param name="code"></param>
        public override void SetCode(string code)
        {
            this.Name = code;
        }
        #endregion

    }
}
