/*
 * Business layer for the payments recorded against a receipt. Each PaidForReceiptDTO travels to
 * and from PaidForReceiptDT as a five-cell string row in the fixed order ID, ReceiptID, Paid,
 * PaidDate, Note. PackToStringArray writes that row and UnPackFromStringArray reads it back. Every
 * read path funnels through GetPaidForReceiptsByCol: the single lookup, the full list and the
 * receipt filter. The static Insert, UpdateByID and DeleteByID write without validation, while the
 * instance Save and Update write only after Validate passes.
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
    public class PaidForReceipt : BusinessObject
    {
        /// <summary>
        /// The wrapped record that Save and Update write. Only the DTO constructor sets it, so an
        /// instance built with the parameterless constructor leaves it null.
        /// </summary>
        private PaidForReceiptDTO _obj;

        #region Constructors

        public PaidForReceipt()
        {

        }
        /// <summary>
        /// Keeps the DTO both typed here and as the base class's _dtoObj. The cast throws
        /// InvalidCastException if dto is another ObjectDTO subtype. No validation rules are
        /// registered here.
        /// </summary>
        public PaidForReceipt(ObjectDTO dto)
        {
            _obj = (PaidForReceiptDTO)dto;
            _dtoObj = dto;
        }

        #endregion//Constructors

        #region Private Methods

        private static IList<PaidForReceiptDTO> UnPackFromStringArray(string[][] table)
        {

            IList<PaidForReceiptDTO> iList = new List<PaidForReceiptDTO>();
            PaidForReceiptDTO element = null;

            // A null table from the data layer yields an empty list rather than null, so callers
            // can read Count directly.
            if (table == null) return iList;

            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    element = new PaidForReceiptDTO();
                    // Cell positions must match PackToStringArray. A row with fewer than five
                    // cells throws IndexOutOfRangeException, which the catch passes on.
                    element.ID = DBToVarConverter.ToGuid(table[i][0]);
                    element.ReceiptID = DBToVarConverter.ToGuid(table[i][1]);
                    element.Paid = DBToVarConverter.ToDecimal(table[i][2]);
                    element.PaidDate = DBToVarConverter.ToDateTime(table[i][3]);
                    element.Note = DBToVarConverter.ToString(table[i][4]);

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
        /// Builds the row in the column order the unpacker expects, using each value's ToString, so
        /// Paid and PaidDate take the current culture's format. Note must not be null, since
        /// Note.ToString() is called on it.
        /// </summary>
        private static string[] PackToStringArray(PaidForReceiptDTO paidForReceipt)
        {

            string[] line = new string[5];
            line[0] = paidForReceipt.ID.ToString();
            line[1] = paidForReceipt.ReceiptID.ToString();
            line[2] = paidForReceipt.Paid.ToString();
            line[3] = paidForReceipt.PaidDate.ToString();
            line[4] = paidForReceipt.Note.ToString();
            return line;

        }
        /// <summary>
        /// Returns the first matching row, or null when nothing matches; any further matches are
        /// dropped.
        /// </summary>
        private static PaidForReceiptDTO GetAPaidForReceiptByCol(PaidForReceiptColumns col, string value)
        {
            IList<PaidForReceiptDTO> iList = GetPaidForReceiptsByCol(col, value);
            if (iList != null && iList.Count > 0)
                return iList[0];
            else
                return null;

        }
        private static IList<PaidForReceiptDTO> GetPaidForReceiptsByCol(PaidForReceiptColumns col, string value)
        {



            // Only the All column may be queried without a value. For example, col = ID with value
            // null throws before reaching the data layer.
            if (value == null && col != PaidForReceiptColumns.All)
            {
                Exception exp = new Exception("The number of columns and their values is not equal");
                throw exp;

            }
            string[][] table = null;
            PaidForReceiptDT.GetPaidForReceiptsByCol(col, value, out table);

            return UnPackFromStringArray(table);

        }

        #endregion//Private Methods

        #region Static Public Methods

        public static bool Insert(PaidForReceiptDTO obj)
        {
            string[] line = PackToStringArray(obj);
            return PaidForReceiptDT.Insert(line);
        }
        public static bool UpdateByID(Guid iD, PaidForReceiptDTO obj)
        {
            string[] line = PackToStringArray(obj);
            return PaidForReceiptDT.UpdateByID(iD.ToString(), line);
        }
        public static bool DeleteByID(Guid id)
        {
            return PaidForReceiptDT.DeleteByID(id.ToString());
        }
        public static PaidForReceiptDTO GetPaidForReceiptByID(Guid id)
        {
            return GetAPaidForReceiptByCol(PaidForReceiptColumns.ID, id.ToString());

        }

        /// <summary>
        /// The loop copies into a new list because an IList of PaidForReceiptDTO cannot be used
        /// directly as an IList of ObjectDTO.
        /// </summary>
        public static IList<ObjectDTO> GetPaidForReceiptList()
        {
            IList<PaidForReceiptDTO> l1 = GetPaidForReceiptsByCol(PaidForReceiptColumns.All, null);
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
            // When Validate fails, nothing is written and false is returned; otherwise the result
            // is whatever PaidForReceiptDT.Insert reports.
            if (Validate())
            {
                string[] line = PackToStringArray(_obj);
                return PaidForReceiptDT.Insert(line);
            }
            return false;
        }
        public bool Update()
        {
            if (Validate())
            {
                string[] line = PackToStringArray(_obj);
                // The row is addressed by the wrapped record's own ID, unlike the static
                // UpdateByID, which takes the key separately.
                return PaidForReceiptDT.UpdateByID(_obj.ID.ToString(), line);
            }
            return false;
        }



        //Search Methods
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            PaidForReceiptDT.Search(filters, out table);
            IList<PaidForReceiptDTO> l1 = UnPackFromStringArray(table);
            IList<ObjectDTO> l2 = new List<ObjectDTO>();
            for (int i = 0; i < l1.Count; i++)
                l2.Add(l1[i]);
            return l2;
        }

        public static PaidForReceiptDTO Search(string txt)
        {
            string[][] table = null;
            PaidForReceiptDT.Search(txt, out table);

            IList<PaidForReceiptDTO> iList = UnPackFromStringArray(table);
            if (iList.Count > 0)
                return iList[0];
            return null;

        }

        #endregion//Public Methods

        /// <summary>
        /// Lists every payment whose ReceiptID matches; ReceiptModel.GetPaids uses this to load a
        /// receipt's payments.
        /// </summary>
        internal static IList<PaidForReceiptDTO> GetPaidForReceiptByReceiptID(Guid ID)
        {
            return GetPaidForReceiptsByCol(PaidForReceiptColumns.ReceiptID,ID.ToString());
        }
    }

}
