/*
 * Business object for payment terms that converts between PaymentTermDTO and the string arrays
 * used by PaymentTermDT. The lookups go through GetPaymentTermsByCol and UnPackFromStringArray,
 * and writes use PackToStringArray, both in the order ID, SectionID, PaymentDate, Amount,
 * Currency. Save and Update validate before writing, but here writes use no transaction and no
 * audit entry. The internal methods fetch terms by section, by contract or by a single string key.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using BusinessObjects.BusinessRules;
using DataTranslationServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using TVAMS.PresentationServices.Forms;
using TVAMS.Security;
using System.Windows.Forms;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class PaymentTerm : BusinessObject
    {
        private PaymentTermDTO _obj;

        #region construct

        public PaymentTerm()
        {
        }

        public PaymentTerm(ObjectDTO dto)
        {
            // The dto must be a PaymentTermDTO, or the cast throws; the only rule requires
            // SectionID.
            this._obj = (PaymentTermDTO)dto;
            this._dtoObj = dto;
            this.AddRule(new ValidateRequired("SectionID", "Điều khoản"));
        }

        #endregion 

        #region private method

        /// <summary>
        /// đóng gói mảng nhiều hàng thành DTO List 
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        private static IList<PaymentTermDTO> UnPackFromStringArray(string[][] table)
        {
            IList<PaymentTermDTO> tbl = new List<PaymentTermDTO>();
            PaymentTermDTO aDTO = null;
            // A null table produces an empty list, not null.
            if (table == null)
            {
                return tbl;
            }
            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    aDTO = new PaymentTermDTO();
                    // Column positions: 0 ID, 1 SectionID, 2 PaymentDate, 3 Amount, 4 Currency.
                    aDTO.ID = global::DataTranslationServices.DBToVarConverter.ToGuid(table[i][0]);
                    aDTO.SectionID = global::DataTranslationServices.DBToVarConverter.ToGuid(table[i][1]);
                    aDTO.PaymentDate = global::DataTranslationServices.DBToVarConverter.ToDateTime(table[i][2]);
                    aDTO.Amount = global::DataTranslationServices.DBToVarConverter.ToDecimal(table[i][3]);
                    aDTO.Currency = global::DataTranslationServices.DBToVarConverter.ToInt32(table[i][4]);
                    tbl.Add(aDTO);
                }
            }
            catch (Exception err)
            {
                throw err;
            }

            return tbl;
        }

        /// <summary>
        /// đóng gói 1 DTO thành mảng 1 chiều
        /// </summary>
        /// <param name="paymentTerm"></param>
        /// <returns></returns>
        private static string[] PackToStringArray(PaymentTermDTO paymentTerm)
        {
            string[] str = new string[5];
            str[0] = paymentTerm.ID.ToString();
            str[1] = paymentTerm.SectionID.ToString();
            // PaymentDate and Amount are turned into text by their own ToString, so the stored
            // text follows the current culture's date and number formats.
            str[2] = paymentTerm.PaymentDate.ToString();
            str[3] = paymentTerm.Amount.ToString();
            str[4] = paymentTerm.Currency.ToString();
            return str;
        }

        /// <summary>
        /// Lấy 1 object theo 1 giá trị của 1 cột
        /// </summary>
        /// <param name="col"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private static PaymentTermDTO GetAPaymentTermByCol(PaymentTermColumns col, string value)
        {
            IList<PaymentTermDTO> tbl = GetPaymentTermsByCol(col, value);
            if (tbl != null && tbl.Count > 0)
            {
                // The first matching term is returned, or null when there is none.
                return tbl[0];
            }
            return null;
        }

        /// <summary>
        /// Lấy danh sách các PaymentTerm theo 1 giá trị của 1 cột
        /// </summary>
        /// <param name="col"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private static IList<PaymentTermDTO> GetPaymentTermsByCol(PaymentTermColumns col, string value)
        {
            // A null value is allowed only together with PaymentTermColumns.All.
            if (value == null && col != PaymentTermColumns.All)
            {
                Exception err = new Exception("The number of columns and their values is not equal");
                throw err;
            }
            string[][] table = null;
            PaymentTermDT.GetPaymentTermsByCol(col, value, out table);
            return PaymentTerm.UnPackFromStringArray(table);
        }
        #endregion private method

        #region public interface

        public static bool Insert(PaymentTermDTO obj)
        {
            string[] str = PaymentTerm.PackToStringArray(obj);
            return PaymentTermDT.Insert(str);
        }

        public static bool UpdateByID(Guid iD, PaymentTermDTO obj)
        {
            string[] str = PaymentTerm.PackToStringArray(obj);
            return PaymentTermDT.UpdateByID(iD.ToString(), str);
        }

        /// <summary>
        /// The row is deleted directly, with no dependency check, transaction or audit record.
        /// </summary>
        public static bool DeleteByID(Guid id)
        {
            return PaymentTermDT.DeleteByID(id.ToString());
        }

        public static PaymentTermDTO GetPaymentTermByID(Guid id)
        {
            return PaymentTerm.GetAPaymentTermByCol(PaymentTermColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetPaymentTermList()
        {
            IList<PaymentTermDTO> tbl = PaymentTerm.GetPaymentTermsByCol(PaymentTermColumns.All, null);
            IList<ObjectDTO> list = new List<ObjectDTO>();
            for (int i = 0; i < tbl.Count; i++)
            {
                list.Add((ObjectDTO)tbl[i]);
            }
            return list;
        }

        public bool Save()
        {
            bool success = false;

            if (this.Validate())
            {
                string[] str = PaymentTerm.PackToStringArray(this._obj);
                // success is true only when validation passes and PaymentTermDT.Insert reports
                // success.
                success = PaymentTermDT.Insert(str);
            }

            return success;
        }

        public bool Update()
        {
            bool success = false;
            if (this.Validate())
            {
                string[] str = PaymentTerm.PackToStringArray(this._obj);
                // The row to update is found by _obj.ID, so the DTO must carry the existing ID.
                success = PaymentTermDT.UpdateByID(_obj.ID.ToString(), str);
            }

            return success;
        }

        /// <summary>
        /// Tìm kiếm theo các filter
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters )
        {
           
            string[][] table = null;
            // The filters are passed unchanged to PaymentTermDT.Search; the rows are unpacked and
            // upcast to ObjectDTO.
            PaymentTermDT.Search( filters, out table);
            IList<PaymentTermDTO> temp = PaymentTerm.UnPackFromStringArray(table);
            IList<ObjectDTO> list = new List<ObjectDTO>();
            for (int i = 0; i < temp.Count; i++)
            {
                list.Add((ObjectDTO)temp[i]);
            }
            return list;
        }

        internal static IList<PaymentTermDTO> GetPaymentTermBySectionID(Guid ID)
        {
            // Returns every term whose SectionID matches, as an empty list when there are none.
            return PaymentTerm.GetPaymentTermsByCol(PaymentTermColumns.SectionID, ID.ToString());
        }

        internal static IList<ObjectDTO> GetPaymentTermByContract(Guid ParentID)
        {
            string[][] table = null;
            // The contract-level query runs inside PaymentTermDT; here its rows are unpacked and
            // upcast like Search.
            PaymentTermDT.GetPaymentTermByContract(ParentID.ToString(), out table);
            IList<PaymentTermDTO> temp = PaymentTerm.UnPackFromStringArray(table);
            IList<ObjectDTO> list = new List<ObjectDTO>();
            for (int i = 0; i < temp.Count; i++)
            {
                list.Add((ObjectDTO)temp[i]);
            }
            return list;
        }

        internal static ObjectDTO GetPaymentTermByCode(string objCode)
        {
            // objCode is matched against the ID column, so it must be the text of a term's ID; any
            // other string finds nothing and returns null.
            return PaymentTerm.GetAPaymentTermByCol(PaymentTermColumns.ID, objCode);
        }

        #endregion
    }
}
