/*
 * Turns contract-section rows into ContractSectionDTO objects, validates them, and writes inserts,
 * updates and deletes through ContractSectionDT, each committed together with a SecurityManager
 * audit record. Rows travel as string arrays with 36 positional columns: UnPackFromStringArray
 * reads them into DTOs, and PackToStringArray writes DTOs back out in the same order, so both must
 * change together. Instances built from an ObjectDTO register their field rules and then run
 * Validate before Save or Update. Save and Update each open a DBAccess transaction. DeleteByID
 * first refuses when book schedules or payment terms still reference the section. A second
 * constructor loads a row by ID so that GetFinalPrice can price spots using the stored type and
 * discount.
 */
using System;
using System.Collections.Generic;

using BusinessObjects;
using BusinessObjects.BusinessRules;
using DataTranslationServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.Security;
using DataAccessServices;
using TVAMS.DataTranslationServices.DT;
using TVAMS.Context;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    /// <summary>
    /// Business object for one contract section. Static members query and write rows. Instance
    /// members either validate and persist a wrapped DTO, or compute prices from fields loaded by
    /// ID.
    /// </summary>
    public class ContractSection : BusinessObject
    {
        #region Declare member variables
        /// <summary>
        /// Only the Guid constructor assigns these fields, and it fills only _iD and a subset of
        /// them. Of these fields, only _type and _discount are read, by GetFinalPrice and Discount.
        /// The other constructors leave every field at its default, so _type is 0 and _discount is
        /// 0 there.
        /// </summary>
        private Guid _iD;
        private string _code;
        private string _name;
        private Guid _contractID;
        private short _status;
        private short _discount;
        private short _currency;
        private float _value;
        private float _excludeValue;
        private DateTime _validFrom;
        private DateTime _validTo;
        private short _type;
        private short _bookPolicy;
        private short _incomePolicy;
        private short _invoicePolicy;
        private short _priorityPolicy;
        private short _invoiceDay;
        private short _paymentDay;
        private Int32 _maxBookSpot;
        private Int32 _maxBookValue;
        private Int32 _maxBookPriority;
        private Int32 _maxPriorityValue;
        private Int32 _maxPriorityPercent;
        private Int32 _maxGoldenValue;
        private Int32 _maxGoldenPercent;
        private string _description;
        private Guid _contractTypeID;
        private Int32 _maxPrioritySpot;
        private Int32 _maxGoldenSpot;
        private Boolean _cType;
        /// <summary>
        /// The DTO that Validate, Save and Update work on. Only the ObjectDTO constructor sets it.
        /// </summary>
        private ContractSectionDTO _obj;
        #endregion

        #region Define constructors
        public ContractSection()
        {
        }
        /// <summary>
        /// The cast throws InvalidCastException if the DTO is not a ContractSectionDTO. The same
        /// object is also stored in the base _dtoObj, where the base class presumably reads it when
        /// it evaluates the rules added below.
        /// </summary>
        public ContractSection(ObjectDTO dto)
        {
            _obj = (ContractSectionDTO)dto;
            _dtoObj = dto;

            // Each rule names a DTO property plus a display label used in its error message.
            // Validate runs them through base.Validate before the type-specific checks.
            AddRule(new ValidateRequired("Code", "Mã"));
            AddRule(new ValidateRequired("Name", "Tên"));
            AddRule(new ValidateRequired("ContractTypeID", "Loại hợp đồng"));
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 255));
            AddRule(new ValidateRange("Discount", "Chiết khấu", 0, 100, ValidationOperator.LessThan, ValidationDataType.Integer));
            AddRule(new ValidateRange("BonusDiscount", "Chiết khấu thưởng", 0, 100, ValidationOperator.LessThan, ValidationDataType.Decimal));
            AddRule(new ValidateRange("PriorityDiscount", "Chiết ưu tiên", 0, 100, ValidationOperator.LessThan, ValidationDataType.Decimal));
            AddRule(new ValidateRange("Value", "Giá trị", 0, float.MaxValue, ValidationOperator.LessThan, ValidationDataType.Float));
            AddRule(new ValidateRange("ExcludeValue", "Giá trị trao đổi", 0, float.MaxValue, ValidationOperator.LessThan, ValidationDataType.Float));
            // Compares the two dates, and validation fails unless ValidFrom is less than or equal
            // to ValidTo. A section valid from one day to the same day passes.
            AddRule(new ValidateCompare("ValidFrom", "ValidTo", "Thời gian hiệu lực bắt đầu phải nhỏ hơn hoặc bằng thời gian kết thúc", ValidationOperator.LessThanEqual, ValidationDataType.Date));
            AddRule(new ValidateRange("MaxBookSpot", "Số spot tối đa", 0, Int32.MaxValue, ValidationOperator.LessThan, ValidationDataType.Integer));
            AddRule(new ValidateRange("MaxBookValue", "Giá trị spot tối đa", 0, Int32.MaxValue, ValidationOperator.LessThan, ValidationDataType.Integer));
            AddRule(new ValidateRange("MaxBookPriority", "Số spot ưu tiên tối đa", 0, Int32.MaxValue, ValidationOperator.LessThan, ValidationDataType.Integer));
            AddRule(new ValidateRange("MaxPriorityValue", "Giá trị ưu tiên tối đa", 0, Int32.MaxValue, ValidationOperator.LessThan, ValidationDataType.Integer));
            AddRule(new ValidateRange("MaxPriorityPercent", "Phần trăm ưu tiên", 0, 100, ValidationOperator.LessThan, ValidationDataType.Integer));
            AddRule(new ValidateRange("MaxGoldenValue", "Giá trị spot book vào giờ vàng tối đa", 0, Int32.MaxValue, ValidationOperator.LessThan, ValidationDataType.Integer));
            AddRule(new ValidateRange("MaxGoldenPercent", "Phần trăm spot book vào giờ vàng tối đa", 0, 100, ValidationOperator.LessThan, ValidationDataType.Integer));
            AddRule(new ValidateRange("MaxGoldenSpot", "Số spot book vào giờ vàng tối đa", 0, Int32.MaxValue, ValidationOperator.LessThan, ValidationDataType.Integer));
        }
        /// <summary>
        /// base.Validate runs the registered rules first, and any failure there returns false at
        /// once. After that, only Strategy sections get the extra checks, and each check stops at
        /// its first failure with one message added to ValidationErrors. A Strategy section with an
        /// empty ContractTypeID therefore never reaches the ContractID check.
        /// </summary>
        public override Boolean Validate()
        {
            if (!base.Validate()) return false;

            // Strategy sections must name a contract type. For other types an empty ContractTypeID
            // is accepted here, though the Required rule may still reject it.
            if (_obj.Type == (Int16)ContractSectionType.Strategy && _obj.ContractTypeID == Guid.Empty)
            {
                ValidationErrors.Add("Loại hợp đồng không được để trống");
                return false;
            }

            // Strategy sections must also belong to a contract, so Guid.Empty in ContractID fails
            // validation.
            if (_obj.Type == (Int16)ContractSectionType.Strategy && _obj.ContractID == Guid.Empty)
            {
                ValidationErrors.Add("Điều khoản hợp đồng không được để trống");
                return false;
            }

            return true;
        }
        /// <summary>
        /// Loads the stored row with this ID and copies its contract, name, status, discount,
        /// currency, value, dates, type and description into the private fields. This gives
        /// GetFinalPrice the _type and _discount it needs.
        /// </summary>
        public ContractSection(Guid id)
        {
            _iD = id;
            ContractSectionDTO dto = GetAContractSectionByCol(ContractSectionColumns.ID, id.ToString());
            // An unknown ID does not throw. The object is built from an empty DTO instead, so
            // every copied field takes that DTO's defaults.
            if (dto == null) dto = new ContractSectionDTO();
            _contractID = dto.ContractID;
            _name = dto.Name;
            _status = dto.Status;
            _discount = dto.Discount;
            _currency = dto.Currency;
            _value = dto.Value;
            _excludeValue = dto.ExcludeValue;
            _validFrom = dto.ValidFrom;
            _validTo = dto.ValidTo;
            _type = dto.Type;
            _description = dto.Description;
        }

        #endregion

        #region UnpackAndPackFunction

        /// <summary>
        /// Builds one DTO per row by reading fixed column positions 0 to 35 through
        /// DBToVarConverter. Column order must match the data layer's result set and
        /// PackToStringArray.
        /// </summary>
        static IList<ContractSectionDTO> UnPackFromStringArray(string[][] table)
        {
            IList<ContractSectionDTO> list = new List<ContractSectionDTO>();
            ContractSectionDTO dto = null;

            // A null table gives an empty list rather than null, so every caller can read Count
            // and loop without a null check.
            if (table == null)
                return list;
            try
            {
                // Each row must have at least 36 entries, or indexing past its end throws
                // IndexOutOfRangeException.
                for (int i = 0; i < table.Length; i++)
                {
                    dto = new ContractSectionDTO();
                    dto.ID = DBToVarConverter.ToGuid(table[i][0]);
                    dto.Code = DBToVarConverter.ToAnsiString(table[i][1]);
                    dto.Name = DBToVarConverter.ToString(table[i][2]);
                    dto.ContractID = DBToVarConverter.ToGuid(table[i][3]);
                    dto.Status = DBToVarConverter.ToInt16(table[i][4]);
                    dto.Discount = DBToVarConverter.ToInt16(table[i][5]);
                    dto.Currency = DBToVarConverter.ToInt16(table[i][6]);
                    dto.Value = DBToVarConverter.ToSingle(table[i][7]);
                    dto.ExcludeValue = DBToVarConverter.ToSingle(table[i][8]);
                    dto.ValidFrom = DBToVarConverter.ToDateTime(table[i][9]);
                    dto.ValidTo = DBToVarConverter.ToDateTime(table[i][10]);
                    dto.Type = DBToVarConverter.ToInt16(table[i][11]);
                    dto.BookPolicy = DBToVarConverter.ToInt16(table[i][12]);
                    dto.IncomePolicy = DBToVarConverter.ToInt16(table[i][13]);
                    dto.InvoicePolicy = DBToVarConverter.ToInt16(table[i][14]);
                    dto.PriorityPolicy = DBToVarConverter.ToInt16(table[i][15]);
                    dto.InvoiceDay = DBToVarConverter.ToInt16(table[i][16]);
                    dto.PaymentDay = DBToVarConverter.ToInt16(table[i][17]);
                    dto.MaxBookSpot = DBToVarConverter.ToInt32(table[i][18]);
                    dto.MaxBookValue = DBToVarConverter.ToInt32(table[i][19]);
                    dto.MaxBookPriority = DBToVarConverter.ToInt32(table[i][20]);
                    dto.MaxPriorityValue = DBToVarConverter.ToInt32(table[i][21]);
                    dto.MaxPriorityPercent = DBToVarConverter.ToInt32(table[i][22]);
                    dto.MaxGoldenValue = DBToVarConverter.ToInt32(table[i][23]);
                    dto.MaxGoldenPercent = DBToVarConverter.ToInt32(table[i][24]);
                    dto.Description = DBToVarConverter.ToString(table[i][25]);
                    dto.ContractTypeID = DBToVarConverter.ToGuid(table[i][26]);
                    dto.MaxPrioritySpot = DBToVarConverter.ToInt32(table[i][27]);
                    dto.MaxGoldenSpot = DBToVarConverter.ToInt32(table[i][28]);
                    dto.CType = DBToVarConverter.ToBoolean(table[i][29]);
                    dto.RequestRating = DBToVarConverter.ToInt32(table[i][30]);
                    dto.CPRP = DBToVarConverter.ToInt32(table[i][31]);
                    dto.MaxGRP = DBToVarConverter.ToInt32(table[i][32]);
                    dto.MaxPercent = DBToVarConverter.ToDecimal(table[i][33]);
                    dto.BonusDiscount = DBToVarConverter.ToDecimal(table[i][34]);
                    dto.PriorityDiscount = DBToVarConverter.ToDecimal(table[i][35]);
                    list.Add(dto);
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }

            return list;
        }
        /// <summary>
        /// Serialises a DTO into the 36-slot layout that ContractSectionDT.Insert and UpdateByID
        /// expect. Each index here must match the index UnPackFromStringArray reads for the same
        /// field.
        /// </summary>
        static string[] PackToStringArray(ContractSectionDTO contractSection)
        {
            // The length 36 covers indexes 0 through 35, one per DTO property.
            string[] arr = new string[36];
            arr[0] = contractSection.ID.ToString();
            // ToString is called on the Code, Name and Description references themselves, so each
            // must be non-null before packing or a NullReferenceException is thrown.
            arr[1] = contractSection.Code.ToString();
            arr[2] = contractSection.Name.ToString();
            arr[3] = contractSection.ContractID.ToString();
            arr[4] = contractSection.Status.ToString();
            arr[5] = contractSection.Discount.ToString();
            arr[6] = contractSection.Currency.ToString();
            arr[7] = contractSection.Value.ToString();
            arr[8] = contractSection.ExcludeValue.ToString();
            // The dates are written with DateTime.ToString, so their text follows the current
            // culture's default format.
            arr[9] = contractSection.ValidFrom.ToString();
            arr[10] = contractSection.ValidTo.ToString();
            arr[11] = contractSection.Type.ToString();
            arr[12] = contractSection.BookPolicy.ToString();
            arr[13] = contractSection.IncomePolicy.ToString();
            arr[14] = contractSection.InvoicePolicy.ToString();
            arr[15] = contractSection.PriorityPolicy.ToString();
            arr[16] = contractSection.InvoiceDay.ToString();
            arr[17] = contractSection.PaymentDay.ToString();
            arr[18] = contractSection.MaxBookSpot.ToString();
            arr[19] = contractSection.MaxBookValue.ToString();
            arr[20] = contractSection.MaxBookPriority.ToString();
            arr[21] = contractSection.MaxPriorityValue.ToString();
            arr[22] = contractSection.MaxPriorityPercent.ToString();
            arr[23] = contractSection.MaxGoldenValue.ToString();
            arr[24] = contractSection.MaxGoldenPercent.ToString();
            arr[25] = contractSection.Description.ToString();
            arr[26] = contractSection.ContractTypeID.ToString();
            arr[27] = contractSection.MaxPrioritySpot.ToString();
            arr[28] = contractSection.MaxGoldenSpot.ToString();
            arr[29] = contractSection.CType.ToString();
            arr[30] = contractSection.RequestRating.ToString();
            arr[31] = contractSection.CPRP.ToString();
            arr[32] = contractSection.MaxGRP.ToString();
            arr[33] = contractSection.MaxPercent.ToString();
            arr[34] = contractSection.BonusDiscount.ToString();
            arr[35] = contractSection.PriorityDiscount.ToString();
            return arr;
        }

        #endregion

        #region ProcessingFunction

        /// <summary>
        /// Returns the first matching DTO, or null when the query returns no rows. Row order comes
        /// from the data layer, so with several matches the choice of the first one is not fixed
        /// here.
        /// </summary>
        private static ContractSectionDTO GetAContractSectionByCol(ContractSectionColumns col, string value)
        {
            IList<ContractSectionDTO> list = ContractSection.GetContractSectionsByCol(col, value);
            if (list != null && list.Count > 0)
            {
                return list[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Runs a single-column equality lookup in the data layer, which fills the string table
        /// through the out parameter, then unpacks it.
        /// </summary>
        private static IList<ContractSectionDTO> GetContractSectionsByCol(ContractSectionColumns col, string value)
        {
            // A null value is only accepted together with ContractSectionColumns.All, which
            // fetches every row. Any other column with a null value throws before the data layer
            // is called.
            if (value == null && col != ContractSectionColumns.All)
            {
                Exception ex = new Exception("The number of columns and their values is not equal");
                throw ex;
            }
            string[][] table = null;
            ContractSectionDT.GetContractSectionsByCol(col, value, out table);
            return ContractSection.UnPackFromStringArray(table);
        }
        /// <summary>
        /// Has the same argument check and unpacking as GetContractSectionsByCol but calls the data
        /// layer's CType query. The rows use the same 36-column layout.
        /// </summary>
        private static IList<ContractSectionDTO> GetContractSectionsByColCType(ContractSectionColumns col, string value)
        {
            if (value == null && col != ContractSectionColumns.All)
            {
                Exception ex = new Exception("The number of columns and their values is not equal");
                throw ex;
            }
            string[][] table = null;
            ContractSectionDT.GetContractSectionsByColCType(col, value, out table);
            return ContractSection.UnPackFromStringArray(table);
        }
        /// <summary>
        /// Packs and writes directly. Unlike Save, it runs no Validate, opens no transaction and
        /// writes no audit record.
        /// </summary>
        public static bool Insert(ContractSectionDTO obj)
        {
            string[] arr = ContractSection.PackToStringArray(obj);
            return ContractSectionDT.Insert(arr);
        }

        /// <summary>
        /// The row key comes from the iD argument, not from obj.ID. Like Insert, it skips
        /// validation and auditing.
        /// </summary>
        public static bool UpdateByID(Guid iD, ContractSectionDTO obj)
        {
            string[] arr = ContractSection.PackToStringArray(obj);
            return ContractSectionDT.UpdateByID(iD.ToString(), arr);
        }

        /// <summary>
        /// Returns false with msg set when other records still depend on the section. Otherwise it
        /// deletes the row and writes its audit record in one transaction. When it returns true,
        /// msg is left untouched.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            // Book schedules that use this section block the delete. The message names only the
            // first one found.
            IList<BookSchedulerDTO> ls = BookScheduler.GetBookSchedulerByContractSection(id);
            if (ls.Count > 0)
            {
                msg = string.Format("Bạn phải xóa lịch book: {0} sử dụng điều khoản này trước", ls[0].Code);
                return false;
            }

            // Payment terms tied to the section also block the delete. The message shows the first
            // term's PaymentDate formatted as day/month/year.
            IList<PaymentTermDTO> payments = PaymentTerm.GetPaymentTermBySectionID(id);
            if (payments.Count > 0)
            {
                msg = string.Format("Bạn phải xóa lần thanh toán ngày {0:dd/MM/yyyy} trước khi xóa điều khoản này", payments[0].PaymentDate);
                return false;
            }

            // The reference checks above run before the transaction opens, so a blocked delete
            // never starts one.
            DBAccess.BeginTrans();  /*Start transaction */

            // && short-circuits, so the audit entry is written only after a successful delete. If
            // either step returns false, the transaction is rolled back and the caller gets false.
            if (ContractSectionDT.DeleteByID(id.ToString())
                && SecurityManager.Audit(ObjectCommand.Delete, "ContractSection", id, ""))
            {
                DBAccess.CommitTrans();/*Complete transaction */
                return true;
            }
            else
            {
                DBAccess.RollbackTrans();
                return false;
            }
        }

        /// <summary>
        /// Fetches every section (All with a null value) and copies the DTOs into an ObjectDTO
        /// list, which is the element type the generic callers take. An empty table gives an empty
        /// list.
        /// </summary>
        public static IList<ObjectDTO> GetContractSectionList()
        {
            IList<ContractSectionDTO> list = ContractSection.GetContractSectionsByCol(ContractSectionColumns.All, null);
            IList<ObjectDTO> lst = new List<ObjectDTO>();
            for (int i = 0; i < list.Count; i++)
            {
                lst.Add(list[i]);
            }
            return lst;
        }

        /// <summary>
        /// Works like GetContractSectionList but through the CType query.
        /// </summary>
        public static IList<ObjectDTO> GetContractSectionListCType()
        {
            IList<ContractSectionDTO> list = ContractSection.GetContractSectionsByColCType(ContractSectionColumns.All, null);
            IList<ObjectDTO> lst = new List<ObjectDTO>();
            for (int i = 0; i < list.Count; i++)
            {
                lst.Add(list[i]);
            }
            return lst;
        }
        public static ContractSectionDTO GetContractSectionByCode(string code)
        {
            return GetAContractSectionByCol(ContractSectionColumns.Code, code);
        }

        /// <summary>
        /// Inserts the wrapped DTO only when Validate passes, and inserts it as a new row, so an
        /// existing ID is not updated here. Invalid data returns false without touching the
        /// database, leaving the messages in ValidationErrors.
        /// </summary>
        public bool Save()
        {
            if (Validate())
            {
                string[] arr = ContractSection.PackToStringArray(_obj);
                DBAccess.BeginTrans();  /*Start transaction */
                // The insert and its Create audit record succeed or roll back together. The audit
                // runs only if Insert returned true.
                if (ContractSectionDT.Insert(arr)
                    && SecurityManager.Audit(ObjectCommand.Create, "ContractSection", _obj.ID, ""))
                {
                    DBAccess.CommitTrans();/*Complete transaction */
                    return true;
                }
                else
                {
                    DBAccess.RollbackTrans();
                    return false;
                }
            }
            else
            {
                return false;
            }

        }
        public bool Update()
        {
            if (Validate())
            {
                // The row is re-read by ID so the audit diff compares against what is stored, not
                // against the edited object. If the row no longer exists, oldContractSection is
                // null and false is returned.
                ContractSectionDTO oldContractSection = ContractSection.GetAContractSectionByCol(ContractSectionColumns.ID, _obj.ID.ToString());
                if (oldContractSection == null)
                    return false;
                // The diff must be built before UpdateByID runs, while oldContractSection still
                // holds the stored values.
                string diffString = ContractSection.DiffContractSections(_obj, oldContractSection);

                string[] arr = ContractSection.PackToStringArray(_obj);
                // The update and its audit record commit together, as in Save.
                DBAccess.BeginTrans();
                if (ContractSectionDT.UpdateByID(_obj.ID.ToString(), arr)
                    && SecurityManager.Audit(ObjectCommand.Update, "ContractSection", oldContractSection.ID, diffString))
                {
                    DBAccess.CommitTrans();
                    return true;
                }
                else
                {
                    DBAccess.RollbackTrans();
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Builds the audit text by comparing every DTO property. Each difference appends a line
        /// break and then "Field: old -&gt; new". For example, a Discount change from 10 to 15 adds
        /// "\r\nDiscount: 10 -&gt; 15". When nothing differs the result is an empty string.
        /// Otherwise it starts with a line break.
        /// </summary>
        private static string DiffContractSections(ContractSectionDTO newContractSection, ContractSectionDTO oldContractSection)
        {
            string diffString = "";
            if (newContractSection.ID != oldContractSection.ID)
                diffString += string.Format("\r\nID: {0} -> {1}", oldContractSection.ID, newContractSection.ID);
            // String fields use C# string equality, which compares values. A change from null to
            // an empty string still counts as a difference.
            if (newContractSection.Code != oldContractSection.Code)
                diffString += string.Format("\r\nCode: {0} -> {1}", oldContractSection.Code, newContractSection.Code);
            if (newContractSection.Name != oldContractSection.Name)
                diffString += string.Format("\r\nName: {0} -> {1}", oldContractSection.Name, newContractSection.Name);
            if (newContractSection.ContractID != oldContractSection.ContractID)
                diffString += string.Format("\r\nContractID: {0} -> {1}", oldContractSection.ContractID, newContractSection.ContractID);
            if (newContractSection.Status != oldContractSection.Status)
                diffString += string.Format("\r\nStatus: {0} -> {1}", oldContractSection.Status, newContractSection.Status);
            if (newContractSection.Discount != oldContractSection.Discount)
                diffString += string.Format("\r\nDiscount: {0} -> {1}", oldContractSection.Discount, newContractSection.Discount);
            if (newContractSection.Currency != oldContractSection.Currency)
                diffString += string.Format("\r\nCurrency: {0} -> {1}", oldContractSection.Currency, newContractSection.Currency);
            // Float values are compared exactly, so any bit-level change in Value or ExcludeValue
            // is logged.
            if (newContractSection.Value != oldContractSection.Value)
                diffString += string.Format("\r\nValue: {0} -> {1}", oldContractSection.Value, newContractSection.Value);
            if (newContractSection.ExcludeValue != oldContractSection.ExcludeValue)
                diffString += string.Format("\r\nExcludeValue: {0} -> {1}", oldContractSection.ExcludeValue, newContractSection.ExcludeValue);
            if (newContractSection.ValidFrom != oldContractSection.ValidFrom)
                diffString += string.Format("\r\nValidFrom: {0} -> {1}", oldContractSection.ValidFrom, newContractSection.ValidFrom);
            if (newContractSection.ValidTo != oldContractSection.ValidTo)
                diffString += string.Format("\r\nValidTo: {0} -> {1}", oldContractSection.ValidTo, newContractSection.ValidTo);
            if (newContractSection.Type != oldContractSection.Type)
                diffString += string.Format("\r\nType: {0} -> {1}", oldContractSection.Type, newContractSection.Type);
            if (newContractSection.BookPolicy != oldContractSection.BookPolicy)
                diffString += string.Format("\r\nBookPolicy: {0} -> {1}", oldContractSection.BookPolicy, newContractSection.BookPolicy);
            if (newContractSection.IncomePolicy != oldContractSection.IncomePolicy)
                diffString += string.Format("\r\nIncomePolicy: {0} -> {1}", oldContractSection.IncomePolicy, newContractSection.IncomePolicy);
            if (newContractSection.InvoicePolicy != oldContractSection.InvoicePolicy)
                diffString += string.Format("\r\nInvoicePolicy: {0} -> {1}", oldContractSection.InvoicePolicy, newContractSection.InvoicePolicy);
            if (newContractSection.PriorityPolicy != oldContractSection.PriorityPolicy)
                diffString += string.Format("\r\nPriorityPolicy: {0} -> {1}", oldContractSection.PriorityPolicy, newContractSection.PriorityPolicy);
            if (newContractSection.InvoiceDay != oldContractSection.InvoiceDay)
                diffString += string.Format("\r\nInvoiceDay: {0} -> {1}", oldContractSection.InvoiceDay, newContractSection.InvoiceDay);
            if (newContractSection.PaymentDay != oldContractSection.PaymentDay)
                diffString += string.Format("\r\nPaymentDay: {0} -> {1}", oldContractSection.PaymentDay, newContractSection.PaymentDay);
            if (newContractSection.MaxBookSpot != oldContractSection.MaxBookSpot)
                diffString += string.Format("\r\nMaxBookSpot: {0} -> {1}", oldContractSection.MaxBookSpot, newContractSection.MaxBookSpot);
            if (newContractSection.MaxBookValue != oldContractSection.MaxBookValue)
                diffString += string.Format("\r\nMaxBookValue: {0} -> {1}", oldContractSection.MaxBookValue, newContractSection.MaxBookValue);
            if (newContractSection.MaxBookPriority != oldContractSection.MaxBookPriority)
                diffString += string.Format("\r\nMaxBookPriority: {0} -> {1}", oldContractSection.MaxBookPriority, newContractSection.MaxBookPriority);
            if (newContractSection.MaxPriorityValue != oldContractSection.MaxPriorityValue)
                diffString += string.Format("\r\nMaxPriorityValue: {0} -> {1}", oldContractSection.MaxPriorityValue, newContractSection.MaxPriorityValue);
            if (newContractSection.MaxPriorityPercent != oldContractSection.MaxPriorityPercent)
                diffString += string.Format("\r\nMaxPriorityPercent: {0} -> {1}", oldContractSection.MaxPriorityPercent, newContractSection.MaxPriorityPercent);
            if (newContractSection.MaxGoldenValue != oldContractSection.MaxGoldenValue)
                diffString += string.Format("\r\nMaxGoldenValue: {0} -> {1}", oldContractSection.MaxGoldenValue, newContractSection.MaxGoldenValue);
            if (newContractSection.MaxGoldenPercent != oldContractSection.MaxGoldenPercent)
                diffString += string.Format("\r\nMaxGoldenPercent: {0} -> {1}", oldContractSection.MaxGoldenPercent, newContractSection.MaxGoldenPercent);
            if (newContractSection.Description != oldContractSection.Description)
                diffString += string.Format("\r\nDescription: {0} -> {1}", oldContractSection.Description, newContractSection.Description);
            if (newContractSection.ContractTypeID != oldContractSection.ContractTypeID)
                diffString += string.Format("\r\nContractTypeID: {0} -> {1}", oldContractSection.ContractTypeID, newContractSection.ContractTypeID);
            if (newContractSection.MaxPrioritySpot != oldContractSection.MaxPrioritySpot)
                diffString += string.Format("\r\nMaxPrioritySpot: {0} -> {1}", oldContractSection.MaxPrioritySpot, newContractSection.MaxPrioritySpot);
            if (newContractSection.MaxGoldenSpot != oldContractSection.MaxGoldenSpot)
                diffString += string.Format("\r\nMaxGoldenSpot: {0} -> {1}", oldContractSection.MaxGoldenSpot, newContractSection.MaxGoldenSpot);
            if (newContractSection.CType != oldContractSection.CType)
                diffString += string.Format("\r\nCType: {0} -> {1}", oldContractSection.CType, newContractSection.CType);
            if (newContractSection.RequestRating != oldContractSection.RequestRating)
                diffString += string.Format("\r\nRequestRating: {0} -> {1}", oldContractSection.RequestRating, newContractSection.RequestRating);
            if (newContractSection.CPRP != oldContractSection.CPRP)
                diffString += string.Format("\r\nCPRP: {0} -> {1}", oldContractSection.CPRP, newContractSection.CPRP);
            if (newContractSection.MaxGRP != oldContractSection.MaxGRP)
                diffString += string.Format("\r\nMaxGRP: {0} -> {1}", oldContractSection.MaxGRP, newContractSection.MaxGRP);
            if (newContractSection.MaxPercent != oldContractSection.MaxPercent)
                diffString += string.Format("\r\nMaxPercent: {0} -> {1}", oldContractSection.MaxPercent, newContractSection.MaxPercent);
            if (newContractSection.BonusDiscount != oldContractSection.BonusDiscount)
                diffString += string.Format("\r\nBonusDiscount: {0} -> {1}", oldContractSection.BonusDiscount, newContractSection.BonusDiscount);
            if (newContractSection.PriorityDiscount != oldContractSection.PriorityDiscount)
                diffString += string.Format("\r\nPriorityDiscount: {0} -> {1}", oldContractSection.PriorityDiscount, newContractSection.PriorityDiscount);
            return diffString;
        }

        /// <summary>
        /// Returns null when no row has this ID. Callers must check for null before using the
        /// result.
        /// </summary>
        public static ContractSectionDTO GetContractSectionByID(Guid id)
        {
            //Prepare Data to find
            ContractSectionDTO kq = GetAContractSectionByCol(ContractSectionColumns.ID, id.ToString());
            return kq;
        }

        /// <summary>
        /// Adjusts both prices in place through the ref parameters and returns their sum. Service
        /// sections discount both prices, Strategy sections zero them, and Barter or any other type
        /// leaves them unchanged. For example, with _discount 20, nPrice 1000 and pPrice 500, a
        /// Service section sets them to 800 and 400 and returns 1200.
        /// </summary>
        public int GetFinalPrice(ref int nPrice, ref int pPrice)
        {
            // _type is a short and the case labels are the enum values cast to int, so matching is
            // on the numeric value. Only objects built with the Guid constructor have _type
            // loaded.
            switch (_type)
            {
                case (int)ContractSectionType.Service:
                    nPrice = Discount(nPrice);
                    pPrice = Discount(pPrice);
                    break;
                // Strategy sections carry no charge, so both outputs become 0 and the method
                // returns 0.
                case (int)ContractSectionType.Strategy:
                    nPrice = 0;
                    pPrice = 0;
                    break;
                case (int)ContractSectionType.Barter:
                    break;
            }

            return nPrice + pPrice;
        }

        /// <summary>
        /// Applies the percentage in _discount to one price. The 1.0 factor makes the arithmetic
        /// double, so the intermediate product cannot overflow int and fractions survive until the
        /// final cast, which truncates toward zero. For example, 999 at 15 percent gives 999 × 85 /
        /// 100 = 849.15, which becomes 849. A _discount of 0 returns the price unchanged.
        /// </summary>
        private int Discount(int nPrice)
        {
            nPrice = (int)(nPrice * 1.0 * (100 - _discount) / 100);
            return nPrice;
        }

        /// <summary>
        /// Returns the typed DTOs of every section in the contract for internal callers. No match
        /// gives an empty list.
        /// </summary>
        internal static IList<ContractSectionDTO> GetContractSectionByContractID(Guid guid)
        {
            IList<ContractSectionDTO> list = ContractSection.GetContractSectionsByCol(ContractSectionColumns.ContractID, guid.ToString());
            return list;
        }

        /// <summary>
        /// Runs the same contract query as GetContractSectionByContractID but upcasts the results
        /// to ObjectDTO for callers that take that element type.
        /// </summary>
        public static IList<ObjectDTO> GetContractSectionByContract(Guid guid)
        {
            IList<ContractSectionDTO> list = ContractSection.GetContractSectionsByCol(ContractSectionColumns.ContractID, guid.ToString());
            IList<ObjectDTO> lst = new List<ObjectDTO>();
            for (int i = 0; i < list.Count; i++)
            {
                lst.Add(list[i]);
            }
            return lst;
        }

        /// <summary>
        /// Runs the filtered search in the data layer. When a contract is being loaded in the
        /// current Action context, only sections of that contract are kept.
        /// </summary>
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            ContractSectionDT.Search(filters, out table);
            IList<ContractSectionDTO> list = ContractSection.UnPackFromStringArray(table);

            IList<ObjectDTO> lst = new List<ObjectDTO>();
            // The placeholder DTO is only compared when LoadingContract is true, and in that case
            // it has already been replaced by the lookup below.
            ContractDTO contract= new ContractDTO();

            if (TVAMS.Context.Action.LoadingContract)
            {
                // The contract is looked up by the code stored in the Action context, once for the
                // whole result rather than per row.
                contract = Contract.GetContractByCode(TVAMS.Context.Action.Contract);
            }

            for (int i = 0; i < list.Count; i++)
            {
                // When no contract is loading, every row passes. Otherwise a row is kept only if
                // its ContractID equals the loaded contract's ID.
                if(!TVAMS.Context.Action.LoadingContract || contract.ID == list[i].ContractID)
                lst.Add(list[i]);
            }
            return lst;
        }

        /// <summary>
        /// Free-text search that returns only the first row found, or null when nothing matches.
        /// </summary>
        public static ContractSectionDTO Search(string txt)
        {
            string[][] table = null;
            ContractSectionDT.Search(txt, out table);
            IList<ContractSectionDTO> list = UnPackFromStringArray(table);
            if (list.Count > 0)
            {
                return list[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Passes the promotion ID as a string to the data layer and returns every section it lists
        /// for that promotion. Rows use the usual 36-column layout, and an empty result is an empty
        /// list.
        /// </summary>
        internal static IList<ContractSectionDTO> GetSectionListOfPromotion(Guid promotion)
        {
            string[][] table = null;
            ContractSectionDT.GetSectionListOfPromotion(promotion.ToString(), out table);
            IList<ContractSectionDTO> list = UnPackFromStringArray(table);
            return list;
        }
 
        #endregion

    }
}
