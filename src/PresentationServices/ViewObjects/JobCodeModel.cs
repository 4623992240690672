/*
 * Editable view of a job code (ID, code, name and description), copied one field at a time to and
 * from JobCodeDTO. ToDTO passes Code through Util.StandardString, while FromDTO copies it
 * unchanged, so the stored form is the standardized one and a round trip can change what the user
 * typed. GetCode and SetCode expose Code as the object's ObjectModel code.
 */
using System;
using System.ComponentModel;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.UTIL;

namespace TVAMS.PresentationServices.ViewObjects
{
    ///<summary>
    ///<para>Class cac thuoc tinh cua object</para>
    ///</summary>
    public class JobCodeModel : ObjectModel 
    {
        #region Element
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Mã")]
        public string Code { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("Mô tả")]
        public string Description { get; set; }

       
     
        #endregion

        public JobCodeModel()
        {
            // A new model gets a fresh Guid and empty strings, so no field starts null.
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            Description = "";

        }

        public static JobCodeModel FromDTO(JobCodeDTO dto)
        {
            JobCodeModel result = new JobCodeModel();
            result.ID = dto.ID;
            result.Code = dto.Code;
            result.Name = dto.Name;
            result.Description = dto.Description;
            return result;
        }

        public static JobCodeDTO ToDTO(JobCodeModel model)
        {
            JobCodeDTO result = new JobCodeDTO();
            result.ID = model.ID;
            // Only Code is standardized before saving. Name and Description are passed as entered.
            result.Code = Util.StandardString(model.Code);
            result.Name = model.Name;
            result.Description = model.Description;
           
            return result;
        }

        #region ObjectModel Members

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
        #endregion
    }
}
