/*
 * Holds one contract-type record for the presentation layer and maps it both ways to
 * ContractTypeDTO, copying ID, Code, Name, ContractSectionID and Description one to one. The
 * constructor leaves no string null and sets ContractSectionID to Guid.Empty, which is how a type
 * with no section reads. The ObjectModel overrides let shared screens identify and label the
 * record through the base type.
 */
using System;
using System.ComponentModel;

namespace TVAMS.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen model for a contract type.
    /// </summary>
    public class ContractTypeModel : ObjectModel
    {
        #region Members
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Mã")]
        public string Code { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("Điều khoản")]
        public Guid ContractSectionID { get; set; }

        [Description("Mô tả")]
        public string Description { get; set; }

        #endregion

        #region Construtor
        public ContractTypeModel()
        {
            this.ID = Guid.NewGuid();
            this.Code = "";
            this.Name = "";
            this.ContractSectionID = Guid.Empty;
            this.Description = "";
        }
        #endregion

        #region Data conversion
        /// <summary>
        /// Goes through the constructor, so a throwaway random ID is made and then replaced by
        /// dto.ID; a null dto throws NullReferenceException.
        /// </summary>
        public static ContractTypeModel FromDTO(TVAMS.DataTranslationServices.DataTranslationObjects.ContractTypeDTO dto)
        {
            ContractTypeModel model = new ContractTypeModel();
            model.ID = dto.ID;
            model.Code = dto.Code;
            model.Name = dto.Name;
            model.ContractSectionID = dto.ContractSectionID;
            model.Description = dto.Description;
            return model;
        }

        /// <summary>
        /// Produces a new DTO on each call, so later edits to the model do not reach a DTO that was
        /// already returned.
        /// </summary>
        public static TVAMS.DataTranslationServices.DataTranslationObjects.ContractTypeDTO ToDTO(ContractTypeModel model)
        {
            TVAMS.DataTranslationServices.DataTranslationObjects.ContractTypeDTO dto = new TVAMS.DataTranslationServices.DataTranslationObjects.ContractTypeDTO();
            dto.ID = model.ID;
            dto.Code = model.Code;
            dto.Name = model.Name;
            dto.ContractSectionID = model.ContractSectionID;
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
