/*
 * View model for a customer group, whose Description attributes supply the display caption of each
 * property. Status is held as a display string taken from _status, and FromDTO and ToDTO convert
 * it to and from the DTO's short code.
 */
using System;
using System.ComponentModel;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace TVAMS.PresentationServices.ViewObjects
{
    public class CustomerGroupModel : ObjectModel
    {

        [Description("ID")]
        public Guid ID
        { 
            get; 
            set; 
        }

        [Description("Tên")]
        public string Name
        { 
            get; 
            set; 
        }

        [Description("Mã")]
        public string Code
        { 
            get; 
            set; 
        }

        [Description("Tình trạng")]
        public string Status
        {
            get;
            set;
        }

        [Description("Mô tả")]
        public string Description
        { 
            get; 
            set; 
        }

        public CustomerGroupModel()
        {
            this.ID = Guid.NewGuid();
            Name = "";
            Code = "";
            // New groups start in the second status entry, whose leading digit is 1.
            Status = _status[1];
            Description = "";
        }

        #region Converter
        public static CustomerGroupModel FromDTO(CustomerGroupDTO dto)
        {
            CustomerGroupModel model = new CustomerGroupModel();

            model.ID = dto.ID;
            model.Name = dto.Name;
            model.Code = dto.Code;
            // dto.Status indexes _status directly, so only 0 and 1 are accepted; any other value
            // throws IndexOutOfRangeException.
            model.Status = _status[dto.Status];
            model.Description = dto.Description;                                                

            return model;        
        }

        public static CustomerGroupDTO ToDTO(CustomerGroupModel model)
        {
            CustomerGroupDTO dto = new CustomerGroupDTO();

            dto.ID = model.ID;
            dto.Name = model.Name;
            dto.Code = model.Code;
            dto.Description = model.Description;
            // The code is the first character's digit value; for example, '1' minus '0' gives 1.
            // Status must be non-empty and begin with a digit.
            dto.Status = (short)(model.Status[0] - '0');  

            return dto;
        }
        #endregion//Converter

        public static string[] GetStatusDic()
        {
            return _status;
        }

        #region Implement ObjectModel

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

        /// <summary>
        /// Each entry's leading digit equals its index, which lets FromDTO index by code and ToDTO
        /// read the code back from the first character. GetStatusDic hands out this same array.
        /// </summary>
        protected static string[] _status = new string[] { "0-Ngưng giao dịch", "1-Còn giao dịch" };
    }
}
