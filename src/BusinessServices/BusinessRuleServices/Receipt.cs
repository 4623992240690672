/*
 * Maps receipt rows between the string-array form used by ReceiptDT and ReceiptDTO objects. It
 * offers static lookup, insert, update, delete and search calls, plus instance Save and Update
 * that run validation first. Every read goes through ReceiptDT into a string[][] table, which
 * UnPackFromStringArray turns into DTOs by fixed column position. Every write goes through
 * PackToStringArray in the same ten-column order. Single-item lookups take the first row of a
 * column query, or null when nothing matches, and the instance methods work only on the DTO given
 * to the constructor.
 */
using System;
using System.Collections.Generic;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using TVAMS.PresentationServices.Forms;
using BusinessObjects.BusinessRules;
using BusinessObjects;
using DataTranslationServices;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    /// <summary>
    /// Description: Receipt class
    /// </summary>
    public class Receipt : BusinessObject
    {
        /// <summary>
        /// The DTO that Save and Update validate and write; it is the same object as the base
        /// _dtoObj, held here with its concrete type.
        /// </summary>
        private ReceiptDTO _obj;
        public Receipt() { }
        /// <summary>
        /// Registers the rules that Validate checks: Code and ContractID are required. The code
        /// check is given the receipt already stored under this Code, looked up once here at
        /// construction. It is given null when Code is null, so GetReceiptsByCol is not called with
        /// a null value, which would throw.
        /// </summary>
        public Receipt(ObjectDTO dto)
            : base()
        {
            _obj = (ReceiptDTO)dto;
            this._dtoObj = dto;
            AddRule(new ValidateRequired("Code", "Số hóa đơn"));
            AddRule(new ValidateRequired("ContractID", "Hợp đồng"));
            AddRule(new ValidateCode("Code", "ID", "Mã", _obj.Code == null ? null : GetAReceiptByCol(ReceiptColumns.Code, _obj.Code)));
        }

        #region Shared Method

        /// <summary>
        /// Chuyển từ array sang IList
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        private static IList<ReceiptDTO> UnPackFromStringArray(string[][] table)
        {
            // Each row must hold at least ten cells in this order: ID, ContractID, Code, SubCode,
            // Date, Amount, ForBook, ForPriority, PaymentType, Description. This is the order
            // PackToStringArray writes. A null table yields an empty list rather than null, so
            // callers can read Count without a check.
            IList<ReceiptDTO> receipts = new List<ReceiptDTO>();
            ReceiptDTO receipt = null;
            if (table == null)
            {
                return receipts;
            }

            try
            {
                // A row with fewer than ten cells throws IndexOutOfRangeException, which the catch
                // below passes on to the caller.
                for (int i = 0; i < table.Length; ++i)
                {
                    receipt = new ReceiptDTO();
                    receipt.ID = DBToVarConverter.ToGuid(table[i][0]);
                    receipt.ContractID = DBToVarConverter.ToGuid(table[i][1]);
                    receipt.Code = DBToVarConverter.ToString(table[i][2]);
                    receipt.SubCode = DBToVarConverter.ToString(table[i][3]);
                    receipt.Date = DBToVarConverter.ToDateTime(table[i][4]);
                    receipt.Amount = DBToVarConverter.ToDecimal(table[i][5]);                    
                    receipt.ForBook = DBToVarConverter.ToDecimal(table[i][6]);
                    receipt.ForPriority = DBToVarConverter.ToDecimal(table[i][7]);
                    receipt.PaymentType = DBToVarConverter.ToInt16(table[i][8]);
                    receipt.Description = DBToVarConverter.ToString(table[i][9]);
                    receipts.Add(receipt);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return receipts;
        }
        /// <summary>
        /// chuyển thành array
        /// </summary>
        /// <param name="receipt"></param>
        /// <returns></returns>
        private static string[] PackToStringArray(ReceiptDTO receipt)
        {
            // Fields are converted with ToString; a null SubCode or Description is written as an
            // empty string, and a null Code throws NullReferenceException.
            string[] table = new string[10];
            table[0] = receipt.ID.ToString();
            table[1] = receipt.ContractID.ToString();
            table[2] = receipt.Code.ToString();
            table[3] = receipt.SubCode ?? string.Empty;
            // Date and the decimal and Int16 fields are written with their default ToString, which
            // follows the current culture.
            table[4] = receipt.Date.ToString();
            table[5] = receipt.Amount.ToString();
            table[6] = receipt.ForBook.ToString();
            table[7] = receipt.ForPriority.ToString();
            table[8] = receipt.PaymentType.ToString();
            table[9] = receipt.Description ?? string.Empty;
            
 
            return table;
        }

        /// <summary>
        /// lấy 1 Receipt theo col
        /// </summary>
        /// <param name="col"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private static ReceiptDTO GetAReceiptByCol(ReceiptColumns col, string value)
        {
            // If several rows share the value, only the first one ReceiptDT returns is used; an
            // empty or null result gives null.
            IList<ReceiptDTO> receipts = GetReceiptsByCol(col, value);
            if (receipts != null && receipts.Count > 0)
            {
                return receipts[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Lấy Receipt theo col
        /// </summary>
        /// <param name="col"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private static IList<ReceiptDTO> GetReceiptsByCol(ReceiptColumns col, string value)
        {
            // A null value is accepted only with ReceiptColumns.All, which lists every receipt.
            // For any other column, for example GetReceiptByCode(null), this throws before any
            // data access.
            if (value == null && col != ReceiptColumns.All)
            {
                Exception ex = new Exception("The number of columns and their values is not equal");
                throw ex;
            }
            string[][] objs = null;
            // ReceiptDT fills objs through the out parameter; a null table becomes an empty list
            // in UnPackFromStringArray.
            ReceiptDT.GetReceiptsByCol(col, value, out objs);
            return UnPackFromStringArray(objs);
        }
        #endregion

        #region Business Method
        /// <summary>
        /// Add mới
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool Insert(ReceiptDTO obj)
        {
            // Insert and UpdateByID write the given DTO directly, without the rule checks that
            // Save and Update run.
            string[] data = PackToStringArray(obj);
            return ReceiptDT.Insert(data);
        }

        /// <summary>
        /// Update theo id
        /// </summary>
        /// <param name="iD"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool UpdateByID(Guid iD, ReceiptDTO obj)
        {
            string[] data = PackToStringArray(obj);
            // The row is located by iD, not by obj.ID. The packed array still carries obj.ID in
            // its first cell, so the two values may differ.
            return ReceiptDT.UpdateByID(iD.ToString(), data);
        }

        /// <summary>
        /// Delete theo ID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool DeleteByID(Guid id)
        {
            return ReceiptDT.DeleteByID(id.ToString());
        }

        /// <summary>
        /// Lấy receipt theo ID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static ReceiptDTO GetReceiptByID(Guid id)
        {
            // The Guid is turned into its string form so the lookup goes through the same column
            // query as every other read.
            return GetAReceiptByCol(ReceiptColumns.ID, id.ToString());
        }

        /// <summary>
        /// Lấy List receipt
        /// </summary>
        /// <returns></returns>
        public static IList<ObjectDTO> GetReceiptList()
        {
            // ReceiptColumns.All with a null value is the one case GetReceiptsByCol accepts
            // without a value. The loop copies each DTO into a list of the base type because
            // IList<ReceiptDTO> cannot be used as IList<ObjectDTO>.
            IList<ReceiptDTO> objs = GetReceiptsByCol(ReceiptColumns.All, null);
            IList<ObjectDTO> o = new List<ObjectDTO>();

            for (int i = 0; i < objs.Count; i++)
            {
                o.Add( (ObjectDTO)objs[i] );
            }
            return o;
        }

        /// <summary>
        /// lấy theo Code
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static ReceiptDTO GetReceiptByCode(string code)
        {
            return GetAReceiptByCol(ReceiptColumns.Code, code);
        }
        /// <summary>
        /// Save thông tin Receipt vào database
        /// </summary>
        /// <returns></returns>
        public bool Save()
        {
            // Validate runs the rules added in the constructor; when it fails, nothing is written
            // and false is returned.
            if (Validate())
            {
                string[] arr = PackToStringArray(_obj);
                bool success = ReceiptDT.Insert(arr);
                return success;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Update thông tin Receipt
        /// </summary>
        /// <returns></returns>
        public bool Update()
        {
            if (Validate())
            {
                string[] arr = PackToStringArray(_obj);
                // The row to change is chosen by the DTO's own ID.
                bool success = ReceiptDT.UpdateByID(_obj.ID.ToString(), arr);
                return success;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Search theo filter
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] objs = null;
            // The filters go to ReceiptDT unchanged, and matching rows come back in the same
            // ten-column form that the column queries use.
            ReceiptDT.Search(filters, out objs);
            IList<ReceiptDTO> ls = UnPackFromStringArray(objs);
            IList<ObjectDTO> o = new List<ObjectDTO>();

            for (int i = 0; i < ls.Count; i++)
            {
                o.Add((ObjectDTO)ls[i]);
            }
            return o;
        }

        /// <summary>
        /// Search theo 1 giá trị
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        public static ReceiptDTO Search(string txt)
        {
            string[][] objs = null;
            // Only the first matching row is returned, or null when ReceiptDT finds none.
            ReceiptDT.Search(txt, out objs);
            IList<ReceiptDTO> ls = UnPackFromStringArray(objs);
            if (ls.Count > 0)
            {
                return ls[0];
            }
            return null;
        }

        #endregion
    }
}
