/*
 * Validates a ContractTypeDTO and writes it through ContractTypeDT, pairing each write with a
 * SecurityManager audit entry inside one DBAccess transaction. Reads go through
 * GetContractTypesByCol, which fetches a string table and unpacks it with UnPackFromStringArray;
 * PackToStringArray builds the matching five-cell row for inserts and updates. Instances wrap a
 * DTO and register validation rules in the constructor, so Save and Update validate first. The
 * static Insert and UpdateByID write rows directly with no validation, transaction or audit.
 * Update diffs the stored record against the new one to build the audit text.
 */
using System;
using BusinessObjects;
using BusinessObjects.BusinessRules;
using DataAccessServices;
using DataTranslationServices;
using TVAMS.DataTranslationServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using TVAMS.PresentationServices.Forms;
using TVAMS.Security;
using System.Collections.Generic;


namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class ContractType : BusinessObject
    {
        Guid _iD;
        string _code;
        string _name;
        Guid _contractSectionID;
        string _description;
        /// <summary>
        /// Typed view of the DTO passed to the constructor, which is also stored in the base
        /// class's _dtoObj; it stays null after the parameterless constructor.
        /// </summary>
        private ContractTypeDTO _obj;
        public ContractType()
        {
        }

        /// <summary>
        /// Casts the DTO to ContractTypeDTO, so any other DTO type throws InvalidCastException.
        /// Each ValidateCode rule gets the stored record, if any, whose Code or Name equals the
        /// DTO's. That record is looked up once here, not again when Validate runs, and a null Code
        /// or Name makes the lookup throw.
        /// </summary>
        public ContractType(ObjectDTO dto)
        {
            _obj = (ContractTypeDTO)dto;
            _dtoObj = dto;

            // Các quy tắc ràng buộc
            AddRule(new ValidateRequired("Code", "Mã"));
            AddRule(new ValidateRequired("Name", "Tên"));
            AddRule(new ValidateRequired("ContractSectionID", "Điều khoản mặc định"));
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 255));
            AddRule(
                new ValidateCode(
                    "Code",
                    "ID",
                    "Mã",
                    GetAContractTypeByCol(ContractTypeColumns.Code, _obj.Code))
                    );
            AddRule(
                new ValidateCode(
                    "Name",
                    "ID",
                    "Tên",
                    GetAContractTypeByCol(ContractTypeColumns.Name, _obj.Name))
                    );
        }
        #region snippet

        /// <summary>
        /// Maps cells 0 to 4 of each row to ID, Code, Name, ContractSectionID and Description, the
        /// same order PackToStringArray writes. A null table gives an empty list, and a conversion
        /// error propagates to the caller.
        /// </summary>
        private static IList<ContractTypeDTO> UnPackFromStringArray(string[][] table)
        {
            IList<ContractTypeDTO> list = new List<ContractTypeDTO>();
            ContractTypeDTO contractType = null;

            // check `table` is null?
            if (table == null)
                return list;
            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    contractType = new ContractTypeDTO();
                    contractType.ID = DBToVarConverter.ToGuid(table[i][0]);
                    contractType.Code = DBToVarConverter.ToAnsiString(table[i][1]);
                    contractType.Name = DBToVarConverter.ToAnsiString(table[i][2]);
                    contractType.ContractSectionID = DBToVarConverter.ToGuid(table[i][3]);
                    contractType.Description = DBToVarConverter.ToString(table[i][4]);
                    list.Add(contractType);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }

        /// <summary>
        /// Builds the five-cell row in the column order UnPackFromStringArray reads, with Guids in
        /// their default string form. Code, Name and Description must be non-null, since ToString
        /// is called on each.
        /// </summary>
        private static string[] PackToStringArray(ContractTypeDTO contractType)
        {
            string[] row = new string[5];
            row[0] = contractType.ID.ToString();
            row[1] = contractType.Code.ToString();
            row[2] = contractType.Name.ToString();
            row[3] = contractType.ContractSectionID.ToString();
            row[4] = contractType.Description.ToString();
            return row;
        }

        #endregion snippet
        /// <summary>
        /// Returns the first row of the column lookup, or null when nothing matches; if several
        /// rows match, the rest are dropped.
        /// </summary>
        private static ContractTypeDTO GetAContractTypeByCol(ContractTypeColumns col, string value)
        {
            IList<ContractTypeDTO> list = GetContractTypesByCol(col, value);
            if ((list != null) && (list.Count > 0))
                return list[0];
            return null;
        }
        /// <summary>
        /// A null value is accepted only with ContractTypeColumns.All; any other column with null
        /// throws before the data layer is called. For example, GetContractTypeList passes All and
        /// null to fetch every contract type.
        /// </summary>
        private static IList<ContractTypeDTO> GetContractTypesByCol(ContractTypeColumns col, string value)
        {
            if ((value == null) && (col != ContractTypeColumns.All))
            {
                Exception ex = new Exception("The number of columns and their values is not equal");
                throw ex;
            }
            string[][] table = null;
            ContractTypeDT.GetContractTypesByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }

        /// <summary>
        /// Static write path that skips the validation, transaction and audit entry that Save adds.
        /// </summary>
        public static bool Insert(ContractTypeDTO obj)
        {
            string[] row = PackToStringArray(obj);
            return ContractTypeDT.Insert(row);
        }

        public static bool UpdateByID(Guid iD, ContractTypeDTO obj)
        {
            string[] data = PackToStringArray(obj);
            return ContractTypeDT.UpdateByID(iD.ToString(), data);
        }

        /// <summary>
        /// Refuses the delete while any contract still uses this type: it returns false and sets
        /// msg with the Code of the first such contract. Otherwise the delete and its audit entry
        /// run in one transaction that is committed only if both report success. If either fails,
        /// the transaction is rolled back and false is returned.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            // check
            IList<ContractDTO> list = Contract.GetContractByContractType(id);
            if (list.Count > 0)
            {
                msg = string.Format("Bạn phải xóa hợp đồng: {0} sử dụng loại hợp đồng này trước này trước",
                           list[0].Code);
                return false;
            }

            DBAccess.BeginTrans();

            if (ContractTypeDT.DeleteByID(id.ToString())
                && SecurityManager.Audit(ObjectCommand.Delete, "ContractType", id, ""))
            {
                DBAccess.CommitTrans();
                return true;
            }
            DBAccess.RollbackTrans();
            return false;
        }

        public static ContractTypeDTO GetContractTypeByID(Guid id)
        {
            return GetAContractTypeByCol(ContractTypeColumns.ID, id.ToString());
        }

        /// <summary>
        /// Copies the typed list into a new IList&lt;ObjectDTO&gt;, because IList&lt;T&gt; is not
        /// covariant and cannot be cast to the base element type.
        /// </summary>
        public static IList<ObjectDTO> GetContractTypeList()
        {
            IList<ContractTypeDTO> list = GetContractTypesByCol(ContractTypeColumns.All, null);
            IList<ObjectDTO> res = new List<ObjectDTO>();
            for (int i = 0; i < list.Count; i++)
            {
                res.Add(list[i]);
            }
            return res;
        }

        public static ContractTypeDTO GetContractTypeByCode(string code)
        {
            return GetAContractTypeByCol(ContractTypeColumns.Code, code);
        }

        /// <summary>
        /// Returns false without touching the database when validation fails. Otherwise it inserts
        /// the packed row and audits a Create for _obj.ID, committing only when both succeed.
        /// </summary>
        public bool Save()
        {
            if (Validate())
            {
                string[] values = PackToStringArray(_obj);
                DBAccess.BeginTrans();
                if (ContractTypeDT.Insert(values)
                    && SecurityManager.Audit(ObjectCommand.Create, "ContractType", _obj.ID, ""))
                {
                    DBAccess.CommitTrans();
                    return true;
                }
                DBAccess.RollbackTrans();
                return false;
            }
            return false;
        }
        /// <summary>
        /// Reloads the stored record by ID first and returns false if it is gone. The diff is taken
        /// before writing, so the audit text records old -&gt; new values, and the update and audit
        /// commit together or roll back together.
        /// </summary>
        public bool Update()
        {
            if (Validate())
            {
                ContractTypeDTO current = GetAContractTypeByCol(ContractTypeColumns.ID, _obj.ID.ToString());
                if (current == null)
                    return false;
                string changes = DiffContractTypes(_obj, current);
                string[] values = PackToStringArray(_obj);
                DBAccess.BeginTrans();
                if (ContractTypeDT.UpdateByID(_obj.ID.ToString(), values)
                    && SecurityManager.Audit(ObjectCommand.Update, "ContractType", current.ID, changes))
                {
                    DBAccess.CommitTrans();
                    return true;
                }
                DBAccess.RollbackTrans();
                return false;
            }
            return false;
        }

        /// <summary>
        /// Adds one line per differing field, in field order, as "\r\nField: old -&gt; new". For
        /// example, Code changed from A1 to A2 with nothing else changed gives "\r\nCode: A1 -&gt;
        /// A2". Returns an empty string when nothing differs.
        /// </summary>
        private static string DiffContractTypes(
            ContractTypeDTO newContractType,
            ContractTypeDTO oldContractType)
        {
            string res = "";
            if (newContractType.ID != oldContractType.ID)
            {
                res += string.Format("\r\nID: {0} -> {1}", oldContractType.ID, newContractType.ID);
            }
            if (newContractType.Code != oldContractType.Code)
            {
                res += string.Format("\r\nCode: {0} -> {1}", oldContractType.Code, newContractType.Code);
            }
            if (newContractType.Name != oldContractType.Name)
            {
                res += string.Format("\r\nName: {0} -> {1}", oldContractType.Name, newContractType.Name);
            }
            if (newContractType.ContractSectionID != oldContractType.ContractSectionID)
            {
                res += string.Format("\r\nContractSectionID: {0} -> {1}", 
                    oldContractType.ContractSectionID, 
                    newContractType.ContractSectionID);
            }
            if (newContractType.Description != oldContractType.Description)
            {
                res += string.Format("\r\nDescription: {0} -> {1}", oldContractType.Description, newContractType.Description);
            }
            return res;
        }

        #region Search

        /// <summary>
        /// Passes the filters to the data layer and returns the unpacked rows as ObjectDTOs; a null
        /// result table gives an empty list.
        /// </summary>
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            ContractTypeDT.Search(filters, out table);
            IList<ContractTypeDTO> list = UnPackFromStringArray(table);
            IList<ObjectDTO> res = new List<ObjectDTO>();
            for (int i = 0; i < list.Count; i++)
            {
                res.Add(list[i]);
            }
            return res;
        }

        /// <summary>
        /// Returns only the first matching row, or null when there is none.
        /// </summary>
        public static ContractTypeDTO Search(string txt)
        {
            string[][] table = null;
            ContractTypeDT.Search(txt, out table);
            IList<ContractTypeDTO> list = UnPackFromStringArray(table);
            if (list.Count > 0)
            {
                return list[0];
            }
            return null;
        }
        #endregion Search
    }
}
