/*
 * View model for one customer, converting between CustomerDTO and display strings for a grid or
 * form. The numeric Status and Kind codes become strings such as "1-…" from fixed arrays, and
 * ToDTO recovers each code from the first character. The customer group is shown as a code string
 * and resolved back through CustomerGroup lookups in both directions.
 */
using System;
using System.ComponentModel;
using TVAMS.UTIL;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace TVAMS.PresentationServices.ViewObjects
{
    public class CustomerModel : ObjectModel
    {
        /// <summary>
        /// The index of each entry equals its stored code, and each entry starts with that digit;
        /// both FromDTO and ToDTO rely on this.
        /// </summary>
        protected static string[] _status = new string[] { "0-Ngưng giao dịch", "1-Còn giao dịch" };
        protected static string[] _kinds = new string[] { "0-Khách hàng", "1-Chủ sản phẩm", "2-Chủ sản phẩm có ký HĐ" };
      
        [Description("ID")]
        public Guid ID { get; set; }
        [Description("Mã")]
        public string Code { get; set; }
        [Description("Tên")]
        public string Name { get; set; }
        [Description("Tên khi in")]
        public string PrintedName { get; set; }
        [Description("Loại KH")]
        public string Kind { get; set; }
        [Description("Tình trạng")]
        public string Status { get; set; }
        [Description("Địa chỉ")]
        public string Address { get; set; }
        [Description("Điện thoại")]
        public string Phone { get; set; }
        [Description("Fax")]
        public string Fax { get; set; }
        [Description("Mã số thuế")]
        public string TaxCode { get; set; }
        [Description("Mô tả")]
        public string Description { get; set; }
        [Description("Khách hàng cha")]
        public string CustomerGroupCode { get; set; }
        [Description("ERP")]
        public string ERPCode { get; set; }

        /// <summary>
        /// Returns the shared static array itself, so a change made by a caller would affect every
        /// CustomerModel.
        /// </summary>
        public static string[] GetStatusDictionary()
        {
            return _status;
        }

        public static string[] GetKindsDictionary()
        {
            return _kinds;
        }

        /// <summary>
        /// Defaults are a fresh ID, kind index 2 and status index 1, with all text fields empty
        /// rather than null.
        /// </summary>
        public CustomerModel()
        {
            this.ID = Guid.NewGuid();
            this.Code = "";
            this.Name = "";
            this.PrintedName = "";
            this.Address = "";
            this.Kind = _kinds[2];
            this.Status = _status[1];
            this.Phone = "";
            this.Fax = "";
            this.TaxCode = "";
            this.Description = "";
            this.CustomerGroupCode = "";
            this.ERPCode = "";
            
        }

        /// <summary>
        /// Throws on a status or kind outside its array; example: Status 2 with two status entries
        /// fails the check 2 &gt;= 2.
        /// </summary>
        public static CustomerModel FromDTO(CustomerDTO cusDTO)
        {
            CustomerModel cusModel = new CustomerModel();
            cusModel.ID = cusDTO.ID;
            cusModel.Code = cusDTO.Code;
            cusModel.Name = cusDTO.Name;
            cusModel.Phone = cusDTO.Phone;
            cusModel.PrintedName = cusDTO.PrintedName;
            if (cusDTO.Status < 0 || cusDTO.Status >= _status.Length)
            {
                throw new Exception("Can't find correct value of customer's satus");
            }
            else
            {
                cusModel.Status = _status[cusDTO.Status];
            }
            if (cusDTO.Kind < 0 || cusDTO.Kind >= _kinds.Length)
            {
                throw new Exception("Can't find correct value of customer's kind");
            }
            else
            {
                cusModel.Kind = _kinds[cusDTO.Kind];
            }
            cusModel.TaxCode = cusDTO.TaxCode;
            cusModel.Fax = cusDTO.Fax;
            cusModel.Description = cusDTO.Description;
            cusModel.Address = cusDTO.Address;
            CustomerGroupDTO cusGrpOwner = CustomerGroup.GetCustomerGroupByID(cusDTO.CustomerGroupID);
            // When no group is found, CustomerGroupCode stays empty, as set by the constructor.
            if (cusGrpOwner != null)
            {
                cusModel.CustomerGroupCode = ToCode(cusGrpOwner.Code, cusGrpOwner.Name);
            }
            cusModel.ERPCode = cusDTO.ERPCode;
            return cusModel;
        }

        /// <summary>
        /// Reverses FromDTO; a Status or Kind string that is empty throws an index error at its
        /// first character.
        /// </summary>
        public static CustomerDTO ToDTO(CustomerModel cusModel)
        {
            CustomerDTO cusDTO = new CustomerDTO();
            cusDTO.ID = cusModel.ID;
            cusDTO.Code = Util.StandardString(cusModel.Code);
            cusDTO.Name = cusModel.Name;
            cusDTO.Phone = cusModel.Phone;
            cusDTO.PrintedName = cusModel.PrintedName;
            // Subtracting 48, the code of '0', turns the leading digit into its number: "1-Còn
            // giao dịch" starts with '1' (49), giving 1; only one digit is read, which covers
            // these arrays.
            cusDTO.Status = (short)(cusModel.Status[0] - 48);
            cusDTO.Kind = (short)(cusModel.Kind[0] - 48);
            cusDTO.TaxCode = cusModel.TaxCode;
            cusDTO.Fax = cusModel.Fax;
            cusDTO.Description = cusModel.Description;
            cusDTO.Address = cusModel.Address;
            // The group is found by the code part taken from the display string; if no group
            // matches, CustomerGroupID keeps the value a new CustomerDTO starts with.
            CustomerGroupDTO cusGrpOwner = CustomerGroup.GetCustomerGroupByCode(GetCodeFrom(cusModel.CustomerGroupCode));
            if (cusGrpOwner != null)
            {
                cusDTO.CustomerGroupID = cusGrpOwner.ID;
            }
            cusDTO.ERPCode = cusModel.ERPCode;
            return cusDTO;
        }

        /// <summary>
        /// These overrides give ObjectModel access to the ID and Code properties.
        /// </summary>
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
       
    }
}
