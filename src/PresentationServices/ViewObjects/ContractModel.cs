/*
 * Holds the contract form's values and converts between them and ContractDTO. FromDTO replaces
 * each stored customer, employee, block and contract-type ID with a display text built by
 * ObjectModel.ToCode. It also turns the numeric SignSource and Status into entries of the static
 * dictionaries. ToDTO reverses this: it extracts codes with GetCodeFrom, looks up their IDs, and
 * reads the number back from the first character of each dictionary entry. GetContractSections
 * loads the contract's sections through ContractSection and DataMapper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using TVAMS.BusinessServices.BusinessRuleServices;


namespace TVAMS.PresentationServices.ViewObjects
{
    /// <summary>
    /// :class:`TVAMS.BusinessServices.UIController.UIContractCtrl`: Definition of modal behavior of contract. 
    /// :class:`TVAMS.BusinessServices.UCController.UCDefautContractCtrl`: Definition of control  behavior of contract. 
    /// :class:`TVAMS.PreSentationServices.ViewObjects.ContractModel`: Presentation model of contract. 
    /// :class:`TVAMS.DataTransactionServices.ContractDT`: Consist of methods access data base.  
    /// :class:`TVAMS.BusinessServices.BusinessRuleServices.Contract`: Consist of methods work as mediator between database and application.
    /// </summary>
    public class ContractModel : ObjectModel
    {
        /// <summary>
        /// The kind of this contract as FromDTO loaded it: true for GRP, false for spot.
        /// </summary>
        public bool IsRating;
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Số HĐ")]
        public string Code { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("Khách hàng")]
        public string CustomerCode { get; set; }

        [Description("NV quản lý")]
        public string EmployeeCode { get; set; }

        [Description("Block tài trợ")]
        public string BlockCode { get; set; }

        [Description("Loại hợp đồng")]
        public string ContractTypeCode { get; set; }

        [Description("Ngày ký")]
        public DateTime SignDate { get; set; }

        [Description("Hiệu lực từ")]
        public DateTime ValidFrom { get; set; }

        [Description("Hiệu lực đến")]
        public DateTime ValidTo { get; set; }

        [Description("Đơn vị ký")]
        public string SignSource { get; set; }

        [Description("Trạng thái")]
        public string Status { get; set; }

        [Description("Nội dung")]
        public string Content { get; set; }

        [Description("Mô tả")]
        public string Description { get; set; }

        [Description("ContractSectionID")]
        public Guid ContractSectionID { get; set; }

        /// <summary>
        /// Shared by every call to GetContractSections. It is refilled in place, not replaced.
        /// </summary>
        protected IList<ContractSectionModel> _contractSections = new List<ContractSectionModel>();

        /// <summary>
        /// Clears the list and fills it again with the sections of this contract.
        /// </summary>
        public IList<ContractSectionModel> GetContractSections()
        {
            // Each call returns the same list object, so a list returned earlier also shows the
            // new contents.
            _contractSections.Clear();
            IList<DataTranslationServices.DataTranslationObjects.ContractSectionDTO> contracts = ContractSection.GetContractSectionByContractID(ID);
            for (int i = 0; i < contracts.Count; i++)
            {
                // The cast throws InvalidCastException if the mapper returns a model of another
                // type.
                _contractSections.Add((ContractSectionModel)DataMapper.Mapper.FromDTO(contracts[i]));
            }

            return _contractSections;
        }

        /// <summary>
        /// Each entry starts with its stored number and a dash. ToDTO reads that first digit, so an
        /// entry's position must equal its prefix and stay a single digit. This also holds for
        /// _status and _cType.
        /// </summary>
        protected static string[] _signSource = new string[] { 
            "0-Đài truyền hình",
            "1-Đài truyền hình"
        };

        protected static string[] _status = new string[]{
            "0-Đang thực hiện",
            "1-Kết thúc"
        };

        protected static string[] _cType = new string[]{
            "0-HĐ spot",
            "1-HĐ GRP"            
        };

        /// <summary>
        /// Returns the shared static array, not a copy, so writing into it changes the values every
        /// ContractModel uses. The same holds for the other two dictionaries.
        /// </summary>
        public static string[] GetSigSourceDictionary()
        {
            return _signSource;
        }

        public static string[] GetStatusDictionary()
        {
            return _status;
        }

        public static string[] GetCTypeDic()
        {
            return _cType;
        }

        /// <summary>
        /// A new contract gets a fresh ID, today's sign date, the first and last date of the
        /// current month from DateTimeUtil as its validity, and entry 0 of both SignSource and
        /// Status.
        /// </summary>
        public ContractModel()
        {
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            CustomerCode = "";
            EmployeeCode = "";
            BlockCode = ""; 
            ContractTypeCode = "";
            SignDate = DateTime.Today;
            ValidFrom = UTIL.DateTimeUtil.GetFirstDateOfMonth(DateTime.Today);
            ValidTo = UTIL.DateTimeUtil.GetLastDateOfMonth(DateTime.Today);
            SignSource = _signSource[0];
            Status = _status[0];
            Content = "";
            Description = "";
            _contractSections.Clear();
        }

        public static ContractModel FromDTO(TVAMS.DataTranslationServices.DataTranslationObjects.ContractDTO dto)
        {
            ContractModel model = new ContractModel();
            model.ID = dto.ID;
            model.Name = dto.Code;
            model.Code = dto.Code;            
            // Each lookup that returns null leaves the matching code as the "" set by the
            // constructor, so a missing customer, employee, block or type shows as blank.
            DataTranslationServices.DataTranslationObjects.CustomerDTO cus = Customer.GetCustomerByID(dto.CustomerID);
            if (cus != null)
                model.CustomerCode = ObjectModel.ToCode(cus.Code, cus.Name);

            DataTranslationServices.DataTranslationObjects.EmployeeDTO employee = Employee.GetEmployeeByID(dto.EmployeeID);
            if (employee != null)
                model.EmployeeCode = ObjectModel.ToCode(employee.Code, employee.Name);
                        
            DataTranslationServices.DataTranslationObjects.BlockDTO block = Block.GetBlockByID(dto.BlockID);
            if (block != null)
                model.BlockCode = ObjectModel.ToCode(block.Code, block.Name);
            
            DataTranslationServices.DataTranslationObjects.ContractTypeDTO conType = ContractType.GetContractTypeByID(dto.ContractTypeID);
            
            if (conType != null)
                model.ContractTypeCode = ObjectModel.ToCode(conType.Code, conType.Name);

            model.SignDate = dto.SignDate;
            model.ValidFrom = dto.ValidFrom;
            model.ValidTo = dto.ValidTo;
            // SignSource must index the two-entry dictionary; for example, a stored 2 throws.
            // Status is checked the same way below.
            if (dto.SignSource < 0 || dto.SignSource >= _signSource.Length)
                throw new Exception("Can't find correct value of Contract's sigsource");
            model.SignSource = _signSource[dto.SignSource];

            if (dto.Status < 0 || dto.Status >= _status.Length)
                throw new Exception("Can't find correct value fo Contract's status");
            model.Status = _status[dto.Status];

            model.Content = dto.Content;
            model.Description = dto.Description;
            // ContractSectionID is copied from the contract type. If the type is not found, it
            // stays Guid.Empty from default initialization.
            DataTranslationServices.DataTranslationObjects.ContractTypeDTO cType = ContractType.GetContractTypeByID(dto.ContractTypeID);
            if (cType != null)
            {
                model.ContractSectionID = cType.ContractSectionID;
            }
            model.IsRating = dto.CType;
            return model;
        }

        /// <summary>
        /// Only the code part of each display text is used for the lookups. When a lookup finds
        /// nothing, the DTO's ID field keeps whatever the new ContractDTO starts with.
        /// </summary>
        public static DataTranslationServices.DataTranslationObjects.ContractDTO ToDTO(ContractModel model)
        {
            DataTranslationServices.DataTranslationObjects.ContractDTO dto = new DataTranslationServices.DataTranslationObjects.ContractDTO();
            dto.ID = model.ID;
            dto.Code = TVAMS.UTIL.Util.StandardString(model.Code);
            dto.Name = model.Code;

            DataTranslationServices.DataTranslationObjects.CustomerDTO cus = Customer.GetCustomerByCode(ObjectModel.GetCodeFrom(model.CustomerCode));
            if (cus != null)
                dto.CustomerID = cus.ID;

            DataTranslationServices.DataTranslationObjects.EmployeeDTO employee = Employee.GetEmployeeByCode(ObjectModel.GetCodeFrom(model.EmployeeCode));
            if (employee != null)
                dto.EmployeeID = employee.ID;

            DataTranslationServices.DataTranslationObjects.BlockDTO block = Block.GetBlockByCode(ObjectModel.GetCodeFrom(model.BlockCode));            
            if (block != null)
                dto.BlockID = block.ID;
            
            DataTranslationServices.DataTranslationObjects.ContractTypeDTO conType = ContractType.GetContractTypeByCode(ObjectModel.GetCodeFrom(model.ContractTypeCode));
            
            if (conType != null)
                dto.ContractTypeID = conType.ID;

            dto.SignDate = model.SignDate;
            dto.ValidFrom = model.ValidFrom;
            dto.ValidTo = model.ValidTo;
            // '0' has character code 48, so "1-..." gives 1. An empty SignSource or Status throws
            // IndexOutOfRangeException.
            dto.SignSource = (short)(model.SignSource[0] - 48);
            dto.Status = (short)(model.Status[0] - 48);
            dto.Content = model.Content;
            dto.Description = model.Description;
            // The kind (spot or GRP) is not on the form and is changed only by Chuyển đổi hợp đồng,
            // so a save keeps the stored one instead of writing spot back.
            DataTranslationServices.DataTranslationObjects.ContractDTO stored = Contract.GetContractByID(model.ID);
            if (stored != null)
                dto.CType = stored.CType;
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
