/*
 * Business layer for receipt lines, each tying a receipt to a payment term with an amount. A
 * ReceiptDetailDTO is exchanged with ReceiptDetailDT as a four-cell string row ordered ID,
 * ReceiptID, TermID, Amount, written by PackToStringArray and parsed by UnPackFromStringArray.
 * Reads by ID, by receipt or for the whole table pass through GetReceiptDetailsByCol. Save and
 * Update call Validate first, while the static write methods skip it.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using BusinessObjects.BusinessRules;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.DataTranslationServices.DT;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.Forms;
using TVAMS.Global;
using DataTranslationServices;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class ReceiptDetail : BusinessObject
    {
        /// <summary>
        /// The line that Save and Update act on; it is null unless the DTO constructor was used.
        /// </summary>
        private ReceiptDetailDTO _obj;

        #region Constructors

        public ReceiptDetail()
        {

        }
        public ReceiptDetail(ObjectDTO dto)
        {
            _obj = (ReceiptDetailDTO)dto;
            _dtoObj = dto;
            //Rules
            AddRule(new ValidateRequired("ID", "ID"));
            AddRule(new ValidateRequired("ReceiptID", "ID của hóa đơn"));
            AddRule(new ValidateRequired("TermID", "Lần thanh toán"));
        }

        #endregion//Constructors

        #region Private Methods

        private static IList<ReceiptDetailDTO> UnPackFromStringArray(string[][] table)
        {

            IList<ReceiptDetailDTO> iList = new List<ReceiptDetailDTO>();
            ReceiptDetailDTO element = null;

            // Null from the data layer becomes an empty list, so callers never need a null check
            // on the result.
            if (table == null) return iList;

            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    element = new ReceiptDetailDTO();
                    // Reads cells 0 to 3 by position, matching PackToStringArray. Rows shorter
                    // than four cells raise IndexOutOfRangeException.
                    element.ID = DBToVarConverter.ToGuid(table[i][0]);
                    element.ReceiptID = DBToVarConverter.ToGuid(table[i][1]);
                    element.TermID = DBToVarConverter.ToGuid(table[i][2]);
                    element.Amount = DBToVarConverter.ToDecimal(table[i][3]);

                    iList.Add(element);

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return iList;
        }
        /// <summary>
        /// All four values go through ToString, so Amount is written in the current culture's
        /// number format and the two Guid keys in their default form.
        /// </summary>
        private static string[] PackToStringArray(ReceiptDetailDTO receiptDetail)
        {

            string[] line = new string[4];
            line[0] = receiptDetail.ID.ToString();
            line[1] = receiptDetail.ReceiptID.ToString();
            line[2] = receiptDetail.TermID.ToString();
            line[3] = receiptDetail.Amount.ToString();
            return line;

        }
        /// <summary>
        /// Picks the first row of the column match, or null on no match.
        /// </summary>
        private static ReceiptDetailDTO GetAReceiptDetailByCol(ReceiptDetailColumns col, string value)
        {
            IList<ReceiptDetailDTO> iList = GetReceiptDetailsByCol(col, value);
            if (iList != null && iList.Count > 0)
                return iList[0];
            else
                return null;

        }
        private static IList<ReceiptDetailDTO> GetReceiptDetailsByCol(ReceiptDetailColumns col, string value)
        {



            // A null value is accepted only together with All, which lists the whole table. Any
            // other column with null throws a plain Exception.
            if (value == null && col != ReceiptDetailColumns.All)
            {
                Exception exp = new Exception("The number of columns and their values is not equal");
                throw exp;

            }
            string[][] table = null;
            ReceiptDetailDT.GetReceiptDetailsByCol(col, value, out table);

            return UnPackFromStringArray(table);

        }

        #endregion//Private Methods

        #region Static Public Methods

        public static bool Insert(ReceiptDetailDTO obj)
        {
            string[] line = PackToStringArray(obj);
            return ReceiptDetailDT.Insert(line);
        }
        /// <summary>
        /// The row keyed by iD is overwritten with obj's four values, including obj.ID, so the two
        /// keys can differ.
        /// </summary>
        public static bool UpdateByID(Guid iD, ReceiptDetailDTO obj)
        {
            string[] line = PackToStringArray(obj);
            return ReceiptDetailDT.UpdateByID(iD.ToString(), line);
        }
        public static bool DeleteByID(Guid id)
        {
            return ReceiptDetailDT.DeleteByID(id.ToString());
        }
        public static ReceiptDetailDTO GetReceiptDetailByID(Guid id)
        {
            return GetAReceiptDetailByCol(ReceiptDetailColumns.ID, id.ToString());

        }

        /// <summary>
        /// A receipt line has no code, so nothing is found by code.
        /// </summary>
        public static ReceiptDetailDTO GetReceiptDetailByCode(string code)
        {
            return null;
        }

        /// <summary>
        /// Copies element by element because the generic list of ReceiptDetailDTO is not assignable
        /// to an IList of ObjectDTO.
        /// </summary>
        public static IList<ObjectDTO> GetReceiptDetailList()
        {
            IList<ReceiptDetailDTO> l1 = GetReceiptDetailsByCol(ReceiptDetailColumns.All, null);
            IList<ObjectDTO> l2 = new List<ObjectDTO>();
            for (int i = 0; i < l1.Count; i++)
                l2.Add(l1[i]);
            return l2;
        }

        #endregion//Static Public Methods

        #region Public Methods

        // Data-aware Methods
        public bool Save()
        {
            // Returns false without contacting the data layer if validation fails.
            if (Validate())
            {
                string[] line = PackToStringArray(_obj);
                return ReceiptDetailDT.Insert(line);
            }
            return false;
        }
        public bool Update()
        {
            if (Validate())
            {
                string[] line = PackToStringArray(_obj);
                return ReceiptDetailDT.UpdateByID(_obj.ID.ToString(), line);
            }
            return false;
        }



        //Search Methods
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            ReceiptDetailDT.Search(filters, out table);
            IList<ReceiptDetailDTO> l1 = UnPackFromStringArray(table);
            IList<ObjectDTO> l2 = new List<ObjectDTO>();
            for (int i = 0; i < l1.Count; i++)
                l2.Add(l1[i]);
            return l2;
        }

        /// <summary>
        /// Returns only the first row matching the text, or null.
        /// </summary>
        public static ReceiptDetailDTO Search(string txt)
        {
            string[][] table = null;
            ReceiptDetailDT.Search(txt, out table);

            IList<ReceiptDetailDTO> iList = UnPackFromStringArray(table);
            if (iList.Count > 0)
                return iList[0];
            return null;

        }

        #endregion//Public Methods

        /// <summary>
        /// Returns all lines belonging to one receipt; ReceiptModel.GetDetails converts each into a
        /// ReceiptDetailModel.
        /// </summary>
        internal static IList<ReceiptDetailDTO> GetReceiptDetailByReceiptID(Guid ID)
        {
            return GetReceiptDetailsByCol(ReceiptDetailColumns.ReceiptID,ID.ToString());
        }
    }

}
