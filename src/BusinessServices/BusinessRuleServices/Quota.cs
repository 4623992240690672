/*
 * Wraps a quota record in business rules and moves it between QuotaDTO objects and the
 * string-array rows that QuotaDT reads and writes. Static helpers pack a DTO into 16 positional
 * strings and unpack row tables back into DTOs, and all column lookups funnel through
 * GetQuotasByCol. An instance built from a DTO registers its field rules when it is constructed.
 * Save and Update run Validate first, then write and audit inside one DBAccess transaction that
 * commits only when both steps succeed. Update also reads the stored row beforehand so the audit
 * entry can carry a text diff of the changed fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BusinessObjects;
using DataTranslationServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using Type = System.Type;
using TVAMS.DataTranslationServices.DT;
using BusinessObjects.BusinessRules;
using TVAMS.Security;
using DataAccessServices;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class Quota : BusinessObject
    {
        /// <summary>
        /// Holds the same DTO as _dtoObj, but with its concrete type; only the ObjectDTO
        /// constructor sets it, so Validate, Save and Update need an instance built that way.
        /// </summary>
        private QuotaDTO _obj;

        public Quota()
        { }

        /// <summary>
        /// A dto that is not a QuotaDTO makes the cast below throw InvalidCastException.
        /// </summary>
        public Quota(ObjectDTO dto)
            : base()
        {
            this._obj = (QuotaDTO)dto;
            this._dtoObj = dto;
            // Registering a rule checks nothing yet; the rules are evaluated later, when Validate
            // runs.
            this.AddRule(new ValidateRequired("Name", "Tên"));
            this.AddRule(new ValidateRequired("Code", "Mã"));
            this.AddRule(new ValidateRequired("StartTime", "Thời gian bắt đầu"));
            this.AddRule(new ValidateRequired("EndTime", "Thời gian kết thúc"));
            // Both lookups hit the database now, at construction, so each rule gets the first
            // stored quota with the same Code or Name (or null) as it stood at that moment,
            // together with the "ID" property name. Because GetQuotasByCol throws on a null value,
            // a DTO whose Code or Name is null makes this constructor throw before the
            // required-field rules can report anything.
            AddRule(new ValidateCode("Code", "ID", "Mã",
                GetAQuotaByCol(QuotaColumns.Code, this._obj.Code)));
            // The name check is given the quota found by Name.
            AddRule(new ValidateCode("Name", "ID", "Tên",
                GetAQuotaByCol(QuotaColumns.Name, this._obj.Name)));
            // StartTime is checked against EndTime with LessThan on Date values, so a start equal
            // to the end does not pass.
            this.AddRule(new ValidateCompare("StartTime", "EndTime", "Thời gian bắt đầu phải nhỏ hơn thời gian kết thúc", ValidationOperator.LessThan, ValidationDataType.Date));
            // The percent fields share 0..100 Decimal bounds, and the spot counts use
            // 0..int.MaxValue Integer bounds, all with LessThanEqual.
            this.AddRule(new ValidateRange("GoldenPercent", "Tỉ lệ spot giờ vàng trong tháng", 0, 100, ValidationOperator.LessThanEqual, ValidationDataType.Decimal));
            this.AddRule(new ValidateRange("GoldenSpot", "Số spot giờ vàng", 0, int.MaxValue, ValidationOperator.LessThanEqual, ValidationDataType.Integer));
            this.AddRule(new ValidateRange("PriorityPercent", "Tỉ lệ spot ưu tiên trong tháng", 0, 100, ValidationOperator.LessThanEqual, ValidationDataType.Decimal));
            this.AddRule(new ValidateRange("PrioritySpot", "Số spot ưu tiên", 0, int.MaxValue, ValidationOperator.LessThanEqual, ValidationDataType.Integer));

            this.AddRule(new ValidateRange("GoldenPercentBL","Tỉ lệ spot giờ vàng trong ngày", 0, 100, ValidationOperator.LessThanEqual, ValidationDataType.Decimal));
            this.AddRule(new ValidateRange("PriorityPercentBL", "Tỉ lệ spot ưu tiên trong ngày", 0, 100, ValidationOperator.LessThanEqual, ValidationDataType.Decimal));
            
            // An empty Description passes, since its minimum length is 0, while Code and Name need
            // at least one character.
            this.AddRule(new ValidateLength("Code", "Mã", 1, 100));
            this.AddRule(new ValidateLength("Name", "Tên", 1, 255));
            this.AddRule(new ValidateLength("Description", "Mô tả", 0, 255));


        }

        #region DT

        /// <summary>
        /// Chuyển đổi mảng chuỗi sang danh sách đối tượng với kiểu dữ liệu phù hợp
        /// </summary>
        /// <param name="table">Mảng chuỗi cần chuyển</param>
        /// <returns>Danh sách đối tượng</returns>
        private static IList<QuotaDTO> UnPackFromStringArray(string[][] table)
        {
            // Rows are read by position, from column 0 for ID through column 15 for
            // PriorityPercentBL, in the same order PackToStringArray writes them. Changing one
            // order without the other misaligns every field.
            IList<QuotaDTO> Result = new List<QuotaDTO>();
            QuotaDTO obj = null;
            // A null table yields an empty list rather than null, so callers can read Count
            // without a null check.
            if (table == null)
                return Result;
            try
            {
                // Each row must hold at least 16 cells; a shorter row raises
                // IndexOutOfRangeException, which the catch rethrows. The whole call then fails
                // and no converted rows are returned.
                for (int i = 0; i < table.Length; i++)
                {
                    obj = new QuotaDTO();
                    obj.ID = DBToVarConverter.ToGuid(table[i][0]);
                    obj.Code = DBToVarConverter.ToString(table[i][1]);
                    obj.Name = DBToVarConverter.ToString(table[i][2]);
                    obj.CustomerID = DBToVarConverter.ToGuid(table[i][3]);
                    obj.BlockID = DBToVarConverter.ToGuid(table[i][4]);                    
                    obj.StartTime = DBToVarConverter.ToDateTime(table[i][5]);
                    obj.EndTime = DBToVarConverter.ToDateTime(table[i][6]);
                    obj.GoldenPercent = DBToVarConverter.ToDecimal(table[i][7]);
                    obj.GoldenSpot = DBToVarConverter.ToInt32(table[i][8]);
                    obj.PriorityPercent = DBToVarConverter.ToDecimal(table[i][9]);
                    obj.PrioritySpot = DBToVarConverter.ToInt32(table[i][10]);
                    obj.Description = DBToVarConverter.ToString(table[i][11]);
                    obj.Status = DBToVarConverter.ToInt16(table[i][12]);
                    obj.Discount = DBToVarConverter.ToDecimal(table[i][13]);
                    obj.GoldenPercentBL = DBToVarConverter.ToDecimal(table[i][14]);
                    obj.PriorityPercentBL = DBToVarConverter.ToDecimal(table[i][15]);
                    Result.Add(obj);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Result;
        }

        /// <summary>
        /// Chuyển đổi một đối tượng sang mảng chuỗi với kiểu dữ liệu phù hợp
        /// </summary>
        /// <param name="quota">Đối tượng cần chuyển</param>
        /// <returns>Mảng chuỗi</returns>
        private static string[] PackToStringArray(QuotaDTO quota)
        {
            // The 16 slots follow the column order UnPackFromStringArray reads; this array is what
            // QuotaDT.Insert and QuotaDT.UpdateByID receive.
            string[] Result = new string[16];          
            Result[0] = quota.ID.ToString();
            // Code and Name are strings, so a null in either throws NullReferenceException here.
            Result[1] = quota.Code.ToString();
            Result[2] = quota.Name.ToString();
            Result[3] = quota.CustomerID.ToString();
            Result[4] = quota.BlockID.ToString();
            Result[5] = quota.StartTime.ToString();
            Result[6] = quota.EndTime.ToString();
            Result[7] = quota.GoldenPercent.ToString();
            Result[8] = quota.GoldenSpot.ToString();
            Result[9] = quota.PriorityPercent.ToString();
            Result[10] = quota.PrioritySpot.ToString();
            Result[11] = quota.Description.ToString();
            Result[12] = quota.Status.ToString();
            Result[13] = quota.Discount.ToString();
            Result[14] = quota.GoldenPercentBL.ToString();
            Result[15] = quota.PriorityPercentBL.ToString();
            return Result;
        }

        /// <summary>
        /// Returns the first row from the lookup, or null when nothing matches. Any further matches
        /// are dropped, and QuotaDT decides which row comes first.
        /// </summary>
        private static QuotaDTO GetAQuotaByCol(QuotaColumns col,string value)
        {
            IList<QuotaDTO> list = GetQuotasByCol(col, value);
            if (list != null && list.Count > 0)
                return list[0];
            else
                return null;
        }
               
        private static IList<QuotaDTO> GetQuotasByCol(QuotaColumns col, string value)
        {
            // A null value is accepted only with QuotaColumns.All, which GetQuotaList uses to
            // fetch every quota. Any other column with a null value throws a plain Exception.
            if (value == null && col != QuotaColumns.All)
            {
                Exception ex = new Exception("The number of columns and their values is not equal");
                throw ex;
            }
            string[][] result = null;
            QuotaDT.GetQuotasByCol(col, value, out result);
            return UnPackFromStringArray(result);
        }

        /// <summary>
        /// Thực hiện câu lệnh Insert object vào CSDL
        /// </summary>
        /// <param name="obj"> object cần Insert</param>
        public static bool Insert(QuotaDTO obj)
        {
            // Insert and UpdateByID write the DTO as given. They do not call Validate, open a
            // transaction or write an audit entry, unlike Save and Update.
            string[] t = PackToStringArray(obj);
            return QuotaDT.Insert(t);
        }
        /// <summary>
        /// Thực hiện câu lệnh Update object trong CSDL
        /// </summary>
        /// <param name="iD">ID của object cần Update</param>
        /// <param name="obj">Các trường cần Update tuơng ứng</param>
        public static bool UpdateByID(Guid iD, QuotaDTO obj)
        {
            string[] t = PackToStringArray(obj);
            return QuotaDT.UpdateByID(iD.ToString(), t);
        }
        /// <summary>
        /// Thực hiện câu lệnh Delete object trong CSDL
        /// </summary> 	
        public static bool DeleteByID(Guid id)
        {
            // The delete and its audit entry share one transaction. The && skips Audit when the
            // delete returns false, and any false result rolls back both steps.
            DBAccess.BeginTrans();

            if (QuotaDT.DeleteByID(id.ToString())
            && SecurityManager.Audit(ObjectCommand.Delete, "Quota", id, ""))
            {
                DBAccess.CommitTrans();
                return true;
            }
            DBAccess.RollbackTrans();
            return false;
        }
        /// <summary>
        /// Lấy object có ID tương ứng
        /// </summary>
        /// <param name="id">ID tương ứng của object muốn lấy</param>
        /// <returns>Trả về object có ID cần tìm</returns>
        public static QuotaDTO GetQuotaByID(Guid id)
        {
            return GetAQuotaByCol(QuotaColumns.ID, id.ToString());
        }

        /// <summary>
        /// Lấy danh sách các object trong CSDL
        /// </summary>  
        /// <returns>Trả về danh sách các object</returns>
        public static IList<ObjectDTO> GetQuotaList()
        {
            // The DTOs are copied into an ObjectDTO list for callers that work with the base type.
            IList<QuotaDTO> subs = GetQuotasByCol(QuotaColumns.All, null);
            IList<ObjectDTO> rs = new List<ObjectDTO>();
            for (int i = 0; i < subs.Count;i++)
            {
                rs.Add(subs[i] as ObjectDTO);
            }
            return rs;
        }

        /// <summary>
        /// Lấy object có code = CODE
        /// </summary>
        /// <param name="code">Code của object muốn lấy</param>
        /// <returns>Trả về object có code cần tìm</returns>
        public static QuotaDTO GetQuotaByCode(string code)
        {
            return GetAQuotaByCol(QuotaColumns.Code, code);
        }
        #endregion
        /// <summary>
        /// When a rule fails, Save returns false with ValidationErrors filled and never touches the
        /// database.
        /// </summary>
        public bool Save()
        {
            if (Validate())
            {
                // The DTO's ID is written as it is and also recorded in the Create audit entry, so
                // it must be set before Save is called.
                string[] t = PackToStringArray(this._obj);
                DBAccess.BeginTrans();
                if (QuotaDT.Insert(t)
                && SecurityManager.Audit(ObjectCommand.Create, "Quota", this._obj.ID, ""))
                {
                    DBAccess.CommitTrans();
                    return true;
                }
                DBAccess.RollbackTrans();
                return false;
            }
            return false;
        }

        public bool Update()
        {
            if (Validate())
            {
                // The stored row is read before the transaction starts, so the diff reflects the
                // values from before this update. If no row has this ID, Update returns false
                // without opening a transaction.
                QuotaDTO oldObj = GetAQuotaByCol(QuotaColumns.ID, this._obj.ID.ToString());
                if (oldObj == null)
                    return false;
                string diff = DiffQuotas(this._obj, oldObj);
                string[] t = PackToStringArray(this._obj);
                DBAccess.BeginTrans();
                // The audit entry records oldObj.ID and the diff text, which is empty when none of
                // the compared fields changed.
                if (QuotaDT.UpdateByID(this._obj.ID.ToString(), t)
                && SecurityManager.Audit(ObjectCommand.Update, "Quota", oldObj.ID, diff))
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
        /// Builds a change log by appending one "\r\nField: old -&gt; new" entry per differing
        /// field, in a fixed order. For example, Code going from Q1 to Q2 and Status from 0 to 1
        /// gives "\r\nCode: Q1 -&gt; Q2\r\nStatus: 0 -&gt; 1"; identical quotas give an empty
        /// string.
        /// </summary>
        private static string DiffQuotas(QuotaDTO newQuota, QuotaDTO oldQuota)
        {
            string diff = "";
            if (newQuota.ID != oldQuota.ID)
            {
                diff += string.Format("\r\nID: {0} -> {1}",
                    oldQuota.ID, newQuota.ID);
            }
            // String != is ordinal and case-sensitive, so a change in letter case alone is logged
            // as a change.
            if (newQuota.Code != oldQuota.Code)
            {
                diff += string.Format("\r\nCode: {0} -> {1}",
                    oldQuota.Code, newQuota.Code);
            }
            if (newQuota.Name != oldQuota.Name)
            {
                diff += string.Format("\r\nName: {0} -> {1}",
                    oldQuota.Name, newQuota.Name);
            }
            if (newQuota.CustomerID != oldQuota.CustomerID)
            {
                diff += string.Format("\r\nCustomerID: {0} -> {1}",
                    oldQuota.CustomerID, newQuota.CustomerID);
            }
            if (newQuota.BlockID != oldQuota.BlockID)
            {
                diff += string.Format("\r\nBlockID: {0} -> {1}",
                    oldQuota.BlockID, newQuota.BlockID);
            }
            if (newQuota.StartTime != oldQuota.StartTime)
            {
                diff += string.Format("\r\nStartTime: {0} -> {1}",
                    oldQuota.StartTime, newQuota.StartTime);
            }
            if (newQuota.EndTime != oldQuota.EndTime)
            {
                diff += string.Format("\r\nEndTime: {0} -> {1}",
                    oldQuota.EndTime, newQuota.EndTime);
            }
            if (newQuota.GoldenPercent != oldQuota.GoldenPercent)
            {
                diff += string.Format("\r\nGoldenPercent: {0} -> {1}",
                    oldQuota.GoldenPercent, newQuota.GoldenPercent);
            }
            if (newQuota.GoldenSpot != oldQuota.GoldenSpot)
            {
                diff += string.Format("\r\nGoldenSpot: {0} -> {1}",
                    oldQuota.GoldenSpot, newQuota.GoldenSpot);
            }
            if (newQuota.PriorityPercent != oldQuota.PriorityPercent)
            {
                diff += string.Format("\r\nPriorityPercent: {0} -> {1}",
                    oldQuota.PriorityPercent, newQuota.PriorityPercent);
            }
            if (newQuota.PrioritySpot != oldQuota.PrioritySpot)
            {
                diff += string.Format("\r\nPrioritySpot: {0} -> {1}",
                    oldQuota.PrioritySpot, newQuota.PrioritySpot);
            }
            if (newQuota.Description != oldQuota.Description)
            {
                diff += string.Format("\r\nDescription: {0} -> {1}",
                    oldQuota.Description, newQuota.Description);
            }
            if (newQuota.Status != oldQuota.Status)
            {
                diff += string.Format("\r\nStatus: {0} -> {1}",
                    oldQuota.Status, newQuota.Status);
            }
            if (newQuota.Discount != oldQuota.Discount)
            {
                diff += string.Format("\r\nDiscount: {0} -> {1}",
                    oldQuota.Discount, newQuota.Discount);
            }
            return diff;
        }

        /// <summary>
        /// QuotaDT applies the filters, and the rows come back as DTOs upcast to ObjectDTO; no
        /// matches gives an empty list.
        /// </summary>
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] result = null;
            QuotaDT.Search(filters, out result);
            IList<QuotaDTO> quotas = UnPackFromStringArray(result);
            IList<ObjectDTO> objs = new List<ObjectDTO>();
            for (int i = 0; i < quotas.Count; i++)
            {
                objs.Add(quotas[i] as ObjectDTO);
            }
            return objs;
        }

        /// <summary>
        /// The quota-specific check runs only after every base rule passes, so its message never
        /// appears alongside base rule errors.
        /// </summary>
        public override bool Validate()
        {
            if (base.Validate())
            {
                // A quota must be tied to a customer, a block, or both; it is rejected only when
                // both IDs are Guid.Empty.
                if (_obj.CustomerID == Guid.Empty && _obj.BlockID == Guid.Empty)
                {
                    ValidationErrors.Add("Qui định book phải ràng buộc với khách hàng hoặc Block");
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns every quota with this CustomerID, which may be an empty list; GetQuotaByBlock
        /// does the same for BlockID.
        /// </summary>
        internal static IList<QuotaDTO> GetQuotaByCus(Guid id)
        {
            return GetQuotasByCol(QuotaColumns.CustomerID, id.ToString());
        }

        internal static IList<QuotaDTO> GetQuotaByBlock(Guid id)
        {
            return GetQuotasByCol(QuotaColumns.BlockID, id.ToString());
        }

        /// <summary>
        /// Only a Status of exactly 1 counts as active; every other value returns false, and a null
        /// quota throws NullReferenceException.
        /// </summary>
        public static bool IsActive(QuotaDTO quota)
        {
            if (quota.Status == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs a free-text search through QuotaDT and returns only the first row, or null when
        /// nothing matches.
        /// </summary>
        public static QuotaDTO Search(string txt)
        {
            string[][] result = null;
            QuotaDT.Search(txt, out result);
            IList<QuotaDTO> quotas = UnPackFromStringArray(result);
            if (quotas.Count > 0)
                return quotas[0];
            return null;
        }
    }
}
