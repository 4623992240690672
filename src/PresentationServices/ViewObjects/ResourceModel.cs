/*
 * Mirrors ResourceDTO field by field for display, with each property's Description attribute
 * giving its caption. FromDTO and ToDTO copy all five values straight across without any lookups,
 * and the GetID, SetID, GetCode and SetCode overrides read and write ID and Code directly.
 */
using System;

using BusinessObjects;
using BusinessObjects.BusinessRules;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using DataAccessServices;
using TVAMS.PresentationServices.Forms;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.Security;
using DataTranslationServices;
using System.Xml.Serialization;

namespace TVAMS.PresentationServices.ViewObjects
{
    public class ResourceModel : ObjectModel
    {
        #region ID
        [System.ComponentModel.Description("ID")]
        public Guid ID
        {
            get;
            set;
        }
        #endregion
        #region Code
        [System.ComponentModel.Description("Mã")]
        public string Code
        {
            get;
            set;
        }
        #endregion
        #region Name
        [System.ComponentModel.Description("Tên")]
        public string Name
        {
            get;
            set;
        }
        #endregion
        #region Description
        [System.ComponentModel.Description("Mô tả")]
        public string Description
        {
            get;
            set;
        }
        #endregion
        #region Type
        [System.ComponentModel.Description("Type")]
        public int Type
        {
            get;
            set;
        }
        #endregion
        /// <summary>
        /// A new model gets a fresh ID, empty strings and a Type of 0.
        /// </summary>
        public ResourceModel()
        {
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            Description = "";
            Type = 0;
        }
        /// <summary>
        /// There is no null check here, so a null dto throws NullReferenceException on the first
        /// property read.
        /// </summary>
        public static ResourceModel FromDTO(ResourceDTO dto)
        {
            ResourceModel model = new ResourceModel();
            model.ID = dto.ID;
            model.Code = dto.Code;
            model.Name = dto.Name;
            model.Description = dto.Description;
            model.Type = dto.Type;
            return model;
        }
        public static ResourceDTO ToDTO(ResourceModel model)
        {
            ResourceDTO dto = new ResourceDTO();
            dto.ID = model.ID;
            dto.Code = model.Code;
            dto.Name = model.Name;
            dto.Description = model.Description;
            dto.Type = model.Type;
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
