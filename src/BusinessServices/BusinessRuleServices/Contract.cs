/*
 * Wraps a ContractDTO for rule-based validation and writes it through ContractDT, and also offers
 * static lookups and data operations for contracts. Reads arrive from ContractDT as jagged string
 * arrays, which UnPackFromStringArray turns into DTOs. Writes go the other way through
 * PackToStringArray. The instance methods Save and Update first call Validate against the rules
 * registered by the DTO constructor. They then write the row and a SecurityManager audit entry
 * inside one DBAccess transaction. Only the ObjectDTO constructor sets _obj, so Save and Update
 * depend on an instance built that way.
 */
namespace TVAMS.BusinessServices.BusinessRuleServices
{
    using System;
    using System.Collections.Generic;
    using global::BusinessObjects;
    using global::BusinessObjects.BusinessRules;
    using DataAccessServices;
    using global::DataTranslationServices;
    using PresentationServices.Forms;
    using Security;
    using TVAMS.Context;
    using TVAMS.DataTranslationServices.DataTranslationObjects;
    using TVAMS.DataTranslationServices.DT;
    using Action = TVAMS.Context.Action;

    /// <summary>
    /// Contract business object
    /// </summary>
    public class Contract : BusinessObject
    {
        #region member fields

        private Guid _iD;

        private string _code;

        private string _name;

        private Guid _customerID;

        private Guid _employeeID;

        private Guid _blockID;

        private Guid _contractTypeID;

        private DateTime _signDate;

        private DateTime _validFrom;

        private DateTime _validTo;

        private string _signSource;

        private short _status;

        private string _content;

        private string _description;

        /// <summary>
        /// The DTO that Save and Update pack and write, and whose Code and Name seed the uniqueness
        /// lookups. It is assigned only in the ObjectDTO constructor and stays null after the
        /// parameterless one.
        /// </summary>
        private ContractDTO _obj;

        #endregion

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Contract"/> class.
        /// </summary>
        public Contract()
        {            
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Contract"/> class through the value of the dto object.
        /// </summary>
        /// <param name="dto">The dto.</param>
        public Contract(ObjectDTO dto)
        {
            // The cast throws InvalidCastException if dto is another ObjectDTO type. A null dto
            // passes the cast but fails with NullReferenceException when _obj.Code is read below.
            this._obj = (ContractDTO)dto;
            this._dtoObj = dto;

            // Each rule names a property and a label used in its message. Code must be 1 to 50
            // characters and Name 1 to 255. Description allows 0 to 255, so an empty description
            // is accepted.
            AddRule(new ValidateRequired("Code", "Số hợp đồng"));
            AddRule(new ValidateRequired("Name", "Tên"));
            AddRule(new ValidateLength("Code", "Số hợp đồng", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 255));
            AddRule(new ValidateRequired("CustomerID", "Khách hàng"));
            AddRule(new ValidateRequired("ContractTypeID", "Loại hợp đồng"));
            AddRule(new ValidateRequired("EmployeeID", "Nhân viên quản lý"));
            // ValidFrom must be strictly less than ValidTo when compared as dates, so a contract
            // that starts and ends on the same day fails validation.
            AddRule(new ValidateCompare("ValidFrom", "ValidTo", "Ngày hiệu lực phải nhỏ hơn ngày kết thúc", ValidationOperator.LessThan, ValidationDataType.Date));            

            // Uniqueness rules look up the existing row once, at construction time, so an edit to
            // Code or Name made after this point is checked against the row found for the old
            // value. A null Code or Name is not looked up; the required rules report it.
            AddRule(new ValidateCode("Code", "ID", "Mã", this._obj.Code == null ? null : (ObjectDTO)GetAContractByCol(ContractColumns.Code, this._obj.Code)));
            AddRule(new ValidateCode("Name", "ID", "Tên", this._obj.Name == null ? null : (ObjectDTO)GetAContractByCol(ContractColumns.Name, this._obj.Name)));               
        }

        #endregion

        #region prvite utility methods

        /// <summary>
        /// Converts each row of a table into a ContractDTO, reading fixed column positions 0 to 14,
        /// so every row needs at least 15 entries. A null table yields an empty list rather than
        /// null. A short row raises an IndexOutOfRangeException, which the catch passes on.
        /// </summary>
        private static IList<ContractDTO> UnPackFromStringArray(string[][] table)
        {
            IList<ContractDTO> colDTO = new List<ContractDTO>();
            ContractDTO tempContractDTO = null;

            if (table == null)
            {
                return colDTO;
            }

            try
            {
                for (int i = 0; i < table.Length; i++)
                {                    
                    tempContractDTO = new ContractDTO();

                    // Column order: ID, Code, Name, CustomerID, EmployeeID, BlockID,
                    // ContractTypeID, SignDate, ValidFrom, ValidTo, SignSource, Status, Content,
                    // Description, CType. PackToStringArray writes the same order.
                    tempContractDTO.ID           = DBToVarConverter.ToGuid(table[i][0]);
                    tempContractDTO.Code         = DBToVarConverter.ToAnsiString(table[i][1]);
                    tempContractDTO.Name         = DBToVarConverter.ToString(table[i][2]);
                    tempContractDTO.CustomerID   = DBToVarConverter.ToGuid(table[i][3]);
                    tempContractDTO.EmployeeID   = DBToVarConverter.ToGuid(table[i][4]);
                    tempContractDTO.BlockID      = DBToVarConverter.ToGuid(table[i][5]);
                    tempContractDTO.ContractTypeID = DBToVarConverter.ToGuid(table[i][6]);                    
                    tempContractDTO.SignDate     = DBToVarConverter.ToDateTime(table[i][7]);
                    tempContractDTO.ValidFrom    = DBToVarConverter.ToDateTime(table[i][8]);
                    tempContractDTO.ValidTo      = DBToVarConverter.ToDateTime(table[i][9]);
                    // SignSource is read as a 16-bit integer here and written back with ToString,
                    // so both ends keep it numeric.
                    tempContractDTO.SignSource   = DBToVarConverter.ToInt16(table[i][10]);
                    tempContractDTO.Status       = DBToVarConverter.ToInt16(table[i][11]);
                    tempContractDTO.Content      = DBToVarConverter.ToString(table[i][12]);
                    tempContractDTO.Description  = DBToVarConverter.ToString(table[i][13]);
                    tempContractDTO.CType        = DBToVarConverter.ToBoolean(table[i][14]);                    

                    colDTO.Add(tempContractDTO);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return colDTO;
        }

        /// <summary>
        /// Builds the row format that ContractDT.Insert and UpdateByID accept. Guids become the
        /// standard hyphenated 36-character text, and booleans become "True" or "False". DateTime
        /// values are formatted with the current culture's default pattern, so the data layer must
        /// parse them in that same culture.
        /// </summary>
        private static string[] PackToStringArray(ContractDTO contract)
        {
            // Fifteen slots, one per column in the same order UnPackFromStringArray reads. Code
            // and Name must be non-null or ToString throws NullReferenceException before anything
            // is written; a null Content or Description is stored as NULL.
            string[] data = new string[15];

            data[0]  = contract.ID.ToString();
            data[1]  = contract.Code.ToString();
            data[2]  = contract.Name.ToString();
            data[3]  = contract.CustomerID.ToString();
            data[4]  = contract.EmployeeID.ToString();
            data[5]  = contract.BlockID.ToString();
            data[6]  = contract.ContractTypeID.ToString();
            data[7]  = contract.SignDate.ToString();
            data[8]  = contract.ValidFrom.ToString();
            data[9]  = contract.ValidTo.ToString();
            data[10] = contract.SignSource.ToString();
            data[11] = contract.Status.ToString();
            data[12] = contract.Content;
            data[13] = contract.Description;
            data[14] = contract.CType.ToString();
            
            return data;
        }

        /// <summary>
        /// Returns the first row matching col = value, or null when nothing matches. Which row
        /// counts as first is decided by the order ContractDT returns.
        /// </summary>
        private static ContractDTO GetAContractByCol(ContractColumns col, string value)
        {
            IList<ContractDTO> colDTOs;
            colDTOs = GetContractsByCol(col, value);
            if (colDTOs != null && colDTOs.Count > 0)
            {
                return colDTOs[0];
            }

            return null;
        }

        /// <summary>
        /// Loads every contract matching one column value, or all contracts when col is
        /// ContractColumns.All.
        /// </summary>
        private static IList<ContractDTO> GetContractsByCol(ContractColumns col, string value)
        {
            // A null value is allowed only with ContractColumns.All, as used by GetContractList.
            // Any other column with null throws here before the data layer is called.
            if (value == null && col != ContractColumns.All)
            {
                Exception ex = new Exception("The number of columns and their values is not equal");
                throw ex;
            }

            string[][] table = null;

            // ContractDT fills table through the out parameter. A null table becomes an empty list
            // in UnPackFromStringArray.
            ContractDT.GetContractsByCol(col, value, out table);
            return UnPackFromStringArray(table);
            
        }

        #endregion

        #region Methods

        /// <summary>
        /// Inserts the specified contract.
        /// </summary>
        /// <param name="obj">The contract.</param>
        /// <returns></returns>
        public static bool Insert(ContractDTO obj)
        {
            // Writes the DTO directly, with no rule validation, no transaction and no audit entry,
            // unlike the instance Save.
            string[] data = PackToStringArray(obj);
            return TVAMS.DataTranslationServices.DT.ContractDT.Insert(data);
        }

        /// <summary>
        /// Updates the by ID.
        /// </summary>
        /// <param name="iD">The I D.</param>
        /// <param name="obj">The contract.</param>
        /// <returns></returns>
        public static bool UpdateByID(Guid iD, ContractDTO obj)
        {
            // The target row is chosen by iD, while obj.ID is still packed into slot 0 of the
            // data. No validation or audit happens here.
            string[] data = PackToStringArray(obj);
            return ContractDT.UpdateByID(iD.ToString(), data);
        }

        /// <summary>
        /// Deletes the specified Contract by ID.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            // A contract that still has sections is not deleted. msg gets the user-facing text and
            // false is returned before any transaction starts.
            IList<ContractSectionDTO>listSection = ContractSection.GetContractSectionByContractID(id);
            if (listSection.Count > 0)
            {
                msg = "Bản phải xóa điều khoản của hợp đồng trước";
                return false;
            }

            // The delete and its audit entry commit together; if either returns false or throws,
            // both are rolled back (an exception is then passed on to the caller).
            DBAccess.BeginTrans();
            try
            {
                // The && short-circuits, so the audit entry is written only after a successful
                // delete. A false from either call falls through to the rollback below.
                if (ContractDT.DeleteByID(id.ToString())
                    && SecurityManager.Audit(ObjectCommand.Delete, "Contract", id, ""))
                {
                    DBAccess.CommitTrans();
                    return true;
                }
            }
            catch
            {
                DBAccess.RollbackTrans();
                throw;
            }

            DBAccess.RollbackTrans();
            return false;
        }    

        /// <summary>
        /// Gets the Contract's list.
        /// </summary>
        /// <returns></returns>
        public static IList<ObjectDTO> GetContractList()
        {
            // Passes null with ContractColumns.All, the one combination GetContractsByCol accepts
            // without a value. Each DTO is upcast to ObjectDTO in the returned order.
            IList<ContractDTO> colDTO = GetContractsByCol(ContractColumns.All, null);
            IList<ObjectDTO> ret = new List<ObjectDTO>();
            for (int i = 0; i < colDTO.Count; i++)
            {
                ret.Add((ObjectDTO)colDTO[i]);
            }

            return ret;
        }

        /// <summary>
        /// Gets a Contract by his code
        /// </summary>
        /// <param name="code">code of the Contract</param>
        /// <returns></returns>
        public static ContractDTO GetContractByCode(string code)
        {
            // A null code reaches GetContractsByCol with a non-All column and throws there.
            return GetAContractByCol(ContractColumns.Code, code);
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        /// <returns></returns>
        public bool Save()
        {
            // When any rule fails, false is returned without touching the database. Validate's
            // outcome is the only gate before writing.
            if (Validate())
            {
                string[] data = PackToStringArray(this._obj);

                DBAccess.BeginTrans();
                try
                {
                    // The audit is keyed by _obj.ID, which is packed into the row as is. The
                    // caller must therefore set the ID before calling Save.
                    if (ContractDT.Insert(data)
                        && SecurityManager.Audit(ObjectCommand.Create, "Contract", this._obj.ID, ""))
                    {
                        DBAccess.CommitTrans();
                        return true;
                    }
                }
                catch
                {
                    DBAccess.RollbackTrans();
                    throw;
                }

                DBAccess.RollbackTrans();
            }

            return false;
        }

        /// <summary>
        /// Updates this instance.
        /// </summary>
        /// <returns></returns>
        public bool Update()
        {            
            if (Validate())
            {

                // The stored row is read before writing so the audit can record old -> new values.
                // If the ID no longer exists, oldCon is null and false is returned.
                ContractDTO oldCon = GetAContractByCol(ContractColumns.ID, this._obj.ID.ToString());
                // Validation passed, but there is no stored row to update, so no write or audit is
                // attempted.
                if (oldCon == null)
                    return false;
                // The diff is taken before the write, while oldCon still holds the stored values.
                string diff = DiffContracts(this._obj, oldCon);

                string[] data = PackToStringArray(this._obj);
                // Update and audit share one transaction, as in Save.
                DBAccess.BeginTrans();
                try
                {
                    if (ContractDT.UpdateByID(this._obj.ID.ToString(), data)
                        && SecurityManager.Audit(ObjectCommand.Update, "Contract", oldCon.ID, diff))
                    {
                        DBAccess.CommitTrans();
                        return true;
                    }
                }
                catch
                {
                    DBAccess.RollbackTrans();
                    throw;
                }

                DBAccess.RollbackTrans();
            }

            return false;            
        }

        /// <summary>
        /// Builds the audit text for Update. Each changed field adds a line starting with CRLF in
        /// the form "Field: old -&gt; new", in field order. Identical contracts give an empty
        /// string. For example, Status 1 to 2 with everything else equal yields "\r\nStatus: 1
        /// -&gt; 2".
        /// </summary>
        private static string DiffContracts(ContractDTO newContract, ContractDTO oldContract)
        {
            string ret = "";

            if (newContract.ID != oldContract.ID)
            {
                ret += string.Format("\r\nID: {0} -> {1}", oldContract.ID, newContract.ID);
            }

            // String fields use value equality, so a change in letter case counts as a change.
            if (newContract.Code != oldContract.Code)
            {
                ret += string.Format("\r\nCode: {0} -> {1}", oldContract.Code, newContract.Code);
            }

            if (newContract.Name != oldContract.Name)
            {
                ret += string.Format("\r\nName: {0} -> {1}", oldContract.Name, newContract.Name);
            }

            if (newContract.CustomerID != oldContract.CustomerID)
            {
                ret += string.Format("\r\nCustomerID: {0} -> {1}", oldContract.CustomerID, newContract.CustomerID);
            }

            if (newContract.EmployeeID != oldContract.EmployeeID)
            {
                ret += string.Format("\r\nEmployeeID: {0} -> {1}", oldContract.EmployeeID, newContract.EmployeeID);
            }

            if (newContract.BlockID != oldContract.BlockID)
            {
                ret += string.Format("\r\nBlockID: {0} -> {1}", oldContract.BlockID, newContract.BlockID);
            }

            if (newContract.ContractTypeID != oldContract.ContractTypeID)
            {
                ret += string.Format("\r\nContractTypeID: {0} -> {1}", oldContract.ContractTypeID, newContract.ContractTypeID);
            }

            if (newContract.SignDate != oldContract.SignDate)
            {
                ret += string.Format("\r\nSignDate: {0} -> {1}", oldContract.SignDate, newContract.SignDate);
            }

            if (newContract.ValidFrom != oldContract.ValidFrom)
            {
                ret += string.Format("\r\nValidFrom: {0} -> {1}", oldContract.ValidFrom, newContract.ValidFrom);
            }

            if (newContract.ValidTo != oldContract.ValidTo)
            {
                ret += string.Format("\r\nValidTo: {0} -> {1}", oldContract.ValidTo, newContract.ValidTo);
            }

            if (newContract.SignSource != oldContract.SignSource)
            {
                ret += string.Format("\r\nSignSource: {0} -> {1}", oldContract.SignSource, newContract.SignSource);
            }

            if (newContract.Status != oldContract.Status)
            {
                ret += string.Format("\r\nStatus: {0} -> {1}", oldContract.Status, newContract.Status);
            }

            // A null Content on one side and an empty string on the other count as different and
            // are logged.
            if (newContract.Content != oldContract.Content)
            {
                ret += string.Format("\r\nContent: {0} -> {1}", oldContract.Content, newContract.Content);
            }
           
            if (newContract.Description != oldContract.Description)
            {
                ret += string.Format("\r\nDescription: {0} -> {1}", oldContract.Description, newContract.Description);
            }

            if (newContract.CType != oldContract.CType)
            {
                ret += string.Format("\r\nCType: {0} -> {1}", oldContract.CType, newContract.CType);
            }

            return ret;
        }

        /// <summary>
        /// Searches the contracts by the filters.
        /// </summary>
        /// <param name="filters">The filters.</param>
        /// <returns></returns>
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            // The filters are passed unchanged to ContractDT, which fills the table. The customer
            // filtering below is applied in memory afterwards.
            string[][] table = null;
            ContractDT.Search(filters, out table);

            IList<ContractDTO> colDTO = UnPackFromStringArray(table);

            // Post-Search
            IList<ObjectDTO> searched = new List<ObjectDTO>();
            // The empty CustomerDTO is used only when LoadingCustomer is false, and the loop below
            // never reads it in that case.
            CustomerDTO customer = new CustomerDTO();
            if (Action.LoadingCustomer)
            {
                // In customer-loading mode, Action.Customer is treated as a customer code and
                // resolved to the customer whose ID the rows are matched against.
                customer = Customer.GetCustomerByCode(Action.Customer);
            }

            for (int i = 0; i < colDTO.Count; i++)
            {
                // When not loading a customer, the first operand keeps every row. Otherwise only
                // contracts whose CustomerID equals the resolved customer's ID survive.
                if (!Action.LoadingCustomer || customer.ID == colDTO[i].CustomerID)
                {
                    searched.Add((ObjectDTO)colDTO[i]);
                }
            }

            return searched;
        }

        /// <summary>
        /// Gets the contract by ID.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public static ContractDTO GetContractByID(Guid id)
        {
            // The Guid is passed as its string form to match the string-based column lookup.
            return GetAContractByCol(ContractColumns.ID, id.ToString());
        }

        /// <summary>
        /// Gets all Contract contains customer ID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        internal static IList<ContractDTO> GetContractByCus(Guid id)
        {
            // Returns every contract for the customer, or an empty list when there are none.
            return GetContractsByCol(ContractColumns.CustomerID, id.ToString());
        }

        /// <summary>
        /// Gets all Contract contains contracttype ID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        internal static IList<ContractDTO> GetContractByContractType(Guid id)
        {
            // Returns every contract of the given type, or an empty list when there are none.
            return GetContractsByCol(ContractColumns.ContractTypeID, id.ToString());
        }

      
        /// <summary>
        /// Checks contract exist
        /// </summary>
        /// <param name="sectionID"></param>
        /// <returns></returns>
        internal static bool ExistSection(Guid sectionID)
        {
            // The section is fetched first and its ContractID is used to look up the contract. The
            // result is true only when that contract row is found.
            ContractSectionDTO section = ContractSection.GetContractSectionByID(sectionID);
            ContractDTO contract = GetContractByID(section.ContractID);
            if (contract == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Searches the specified text.
        /// </summary>
        /// <param name="txt">The text.</param>
        /// <returns></returns>
        public static ContractDTO Search(string txt)
        {
            string[][] table = null;
            // ContractDT runs the free-text search and fills the table. Only the first row is
            // returned, or null when nothing matches.
            ContractDT.Search(txt, out table);

            IList<ContractDTO> contracts = UnPackFromStringArray(table);
            if (contracts.Count > 0)
            {
                return contracts[0];
            }

            return null;
        }

        /// <summary>
        /// Gets the contract by emp ID.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        internal static ContractDTO GetContractByEmpID(Guid id)
        {
            // Returns only the first contract managed by this employee, or null. Any other
            // contracts for the same employee are ignored.
            return GetAContractByCol(ContractColumns.EmployeeID, id.ToString());
        }

        #endregion
    }
}
