/*
 * A view model for an employee, exposing ID, code, name and contact fields. The static FromDTO and
 * ToDTO methods copy every field one to one between this model and EmployeeDTO. The ObjectModel
 * key methods map to ID and Code, so the generic controllers can load and save it.
 */
using System;
using System.ComponentModel;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace TVAMS.PresentationServices.ViewObjects
{
    public class EmployeeModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Mã")]
        public string Code { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("Address")]
        public string Address { get; set; }

        [Description("Phone")]
        public string Phone { get; set; }

        [Description("Description")]
        public string Description { get; set; }

       
        /// <summary>
        /// Starts with a new random Guid and empty strings, so a fresh model has a unique ID and no
        /// null text.
        /// </summary>
        public EmployeeModel()
        {
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            Address = "";
            Phone = "";
            Description = "";
        }
        /// <summary>
        /// Overwrites every default with the DTO's values, nulls included; dto must not be null.
        /// </summary>
        public static EmployeeModel FromDTO(EmployeeDTO dto)
        {
            EmployeeModel model = new EmployeeModel();
            model.ID = dto.ID;
            model.Code = dto.Code;
            model.Name = dto.Name;
            model.Address = dto.Address;
            model.Phone = dto.Phone;
            model.Description = dto.Description;
            return model;
        }
        /// <summary>
        /// Mirrors FromDTO field by field; model must not be null.
        /// </summary>
        public static EmployeeDTO ToDTO(EmployeeModel model)
        {
            EmployeeDTO dto = new EmployeeDTO();
            dto.ID = model.ID;
            dto.Code = model.Code;
            dto.Name = model.Name;
            dto.Address = model.Address;
            dto.Phone = model.Phone;
            dto.Description = model.Description;
            return dto;
        }

        public override Guid GetID()
        {
            return ID;
        }

        /// <summary>
        /// Replaces the Guid generated by the constructor, as UIDetailCtrl.Save does before an
        /// update.
        /// </summary>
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
