/*
 * Converts sub-block price records between SubBlock_PriceDTO objects and the string-array rows
 * that SubBlock_PriceDT reads and writes, with column positions 0 to 4 holding ID, FromDate,
 * ToDate, SubBlockID and PriceID. Reads go through SubBlock_PriceDT.GetSubBlock_PricesByCol and
 * are unpacked into DTO lists, and single-record lookups take the first match. Writes pack a DTO
 * into a five-string row and pass it to Insert or UpdateByID. The instance Save(SubBlock_PriceDTO)
 * stores its argument in _obj, which the parameterless Save and Update then pack, so one of them
 * must run after it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using TVAMS.Security;
using DataTranslationServices;
using DataAccessServices;

namespace TVAMS.BusinessServices.BusinessObjects
{
    public class SubBlock_Price : BusinessObject
    {
        /// <summary>
        /// Row width shared by PackToStringArray and the column indexes 0 to 4 in
        /// UnPackFromStringArray; changing the column set means changing all three together.
        /// </summary>
        private const Int32 COLS_NUM = 5;

        private System.Guid _iD;
        private System.DateTime _fromDate;
        private System.DateTime _toDate;
        private System.Guid _subBlockID;
        private System.Guid _priceID;

        /// <summary>
        /// The DTO that the parameterless Save and Update write; only Save(SubBlock_PriceDTO)
        /// assigns it, so before that call it is unset.
        /// </summary>
        SubBlock_PriceDTO _obj;

        public System.Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }


        public System.DateTime FromDate
        {
            get { return _fromDate; }
            set { _fromDate = value; }
        }


        public System.DateTime ToDate
        {
            get { return _toDate; }
            set { _toDate = value; }
        }


        public System.Guid SubBlockID
        {
            get { return _subBlockID; }
            set { _subBlockID = value; }
        }


        public System.Guid PriceID
        {
            get { return _priceID; }
            set { _priceID = value; }
        }


        /// <summary>
        /// Loads the record whose ID column matches guid and copies its five values into the
        /// fields; if no row matches, it throws instead of leaving a half-filled object.
        /// </summary>
        public SubBlock_Price(Guid guid)
        {
            _iD = guid;
            SubBlock_PriceDTO dtSubBlock_Price = GetASubBlock_PriceByCol(SubBlock_PriceColumns.ID, guid.ToString());
            if (dtSubBlock_Price == null)
            {
                throw new Exception("Can't new a null object");
            }

            _iD = dtSubBlock_Price.ID;
            _fromDate = dtSubBlock_Price.FromDate;
            _toDate = dtSubBlock_Price.ToDate;
            _subBlockID = dtSubBlock_Price.SubBlockID;
            _priceID = dtSubBlock_Price.PriceID;
        }

        public SubBlock_Price(ObjectDTO dto)
        { }

        private static IList<SubBlock_PriceDTO> GetSubBlock_PriceByCol(SubBlock_PriceColumns col, string value)
        {
            // A null value is accepted only with the All column, which fetches every row; any
            // other column with a null value throws before the data layer is called.
            if (value == null && col != SubBlock_PriceColumns.All)
            {
                Exception ex = new Exception("The number of columns and their values are not equal");
                throw ex;
            }

            string[][] table = null;
            SubBlock_PriceDT.GetSubBlock_PricesByCol(col, value, out table);

            return UnPackFromStringArray(table);
        }

        public SubBlock_Price()
        {
        }



        /// <summary>
        /// Builds one DTO per row, reading columns by position, so each row must hold at least five
        /// entries; a null table gives an empty list rather than null.
        /// </summary>
        private static IList<SubBlock_PriceDTO> UnPackFromStringArray(string[][] table)
        {
            IList<SubBlock_PriceDTO> listSubBlock_Price = new List<SubBlock_PriceDTO>();

            SubBlock_PriceDTO subBlock_Price = null;

            if (table == null)
                return listSubBlock_Price;

            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    subBlock_Price = new SubBlock_PriceDTO();


                    subBlock_Price.ID = DBToVarConverter.ToGuid(table[i][0]);
                    subBlock_Price.FromDate = DBToVarConverter.ToDateTime(table[i][1]);
                    subBlock_Price.ToDate = DBToVarConverter.ToDateTime(table[i][2]);
                    subBlock_Price.SubBlockID = DBToVarConverter.ToGuid(table[i][3]);
                    subBlock_Price.PriceID = DBToVarConverter.ToGuid(table[i][4]);


                    listSubBlock_Price.Add(subBlock_Price);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return listSubBlock_Price;
        }

        /// <summary>
        /// Writes the DTO's values in the same order that UnPackFromStringArray reads them; the
        /// dates go through Convert.ToString, so their text follows the current culture.
        /// </summary>
        private static string[] PackToStringArray(SubBlock_PriceDTO subBlock_Price)
        {
            string[] temp = new string[COLS_NUM];

            temp[0] = Convert.ToString(subBlock_Price.ID);
            temp[1] = Convert.ToString(subBlock_Price.FromDate);
            temp[2] = Convert.ToString(subBlock_Price.ToDate);
            temp[3] = Convert.ToString(subBlock_Price.SubBlockID);
            temp[4] = Convert.ToString(subBlock_Price.PriceID);

            return temp;
        }

        /// <summary>
        /// Returns the first matching DTO, or null when the query finds nothing; callers such as
        /// the Guid constructor rely on that null to detect a missing record.
        /// </summary>
        private static SubBlock_PriceDTO GetASubBlock_PriceByCol(SubBlock_PriceColumns col, string value)
        {
            IList<SubBlock_PriceDTO> listSubBlock_Price = GetSubBlock_PricesByCol(col, value);
            if (listSubBlock_Price != null && listSubBlock_Price.Count > 0)
                return listSubBlock_Price[0];
            return null;
        }

        private static IList<SubBlock_PriceDTO> GetSubBlock_PricesByCol(SubBlock_PriceColumns col, string value)
        {
            // Same guard as in GetSubBlock_PriceByCol: only the All column may be queried with a
            // null value.
            if (value == null && col != SubBlock_PriceColumns.All)
            {
                Exception ex = new Exception("The number of columns and their values is not equal");
                throw ex;
            }

            string[][] table = null;
            SubBlock_PriceDT.GetSubBlock_PricesByCol(col, value, out table);

            return UnPackFromStringArray(table);
        }

        #region Interface Method

        public static bool Insert(SubBlock_PriceDTO obj)
        {
            string[] temp = PackToStringArray(obj);
            return SubBlock_PriceDT.Insert(temp);
        }
        public static bool UpdateByID(string iD, SubBlock_PriceDTO obj)
        {

            string[] temp = PackToStringArray(obj);
            return SubBlock_PriceDT.UpdateByID(iD, temp);
        }

        /// <summary>
        /// Calling ToString on the string id means a null id throws before the data layer is
        /// reached.
        /// </summary>
        public static bool DeleteByID(string id)
        {
            return SubBlock_PriceDT.DeleteByID(id.ToString());
        }

        public SubBlock_PriceDTO GetSubBlock_PriceByID(string id)
        {
            // Delegates to the shared single-record lookup, so an unknown id yields null rather
            // than an exception.
            return GetASubBlock_PriceByCol(SubBlock_PriceColumns.ID, id.ToString());
        }

        public IList<SubBlock_PriceDTO> GetSubBlock_PriceList()
        {
            return GetSubBlock_PricesByCol(SubBlock_PriceColumns.All, null);
        }

        public static IList<ObjectDTO> SubBlock_PriceList()
        {
            GetSubBlock_PriceByCol(SubBlock_PriceColumns.All, null);
            IList<ObjectDTO> list = new List<ObjectDTO>();
            return list;
        }

        public static IList<SubBlock_PriceDTO> GetSubBlock_PricesBySubBlockID(String colID)
        {
            return GetSubBlock_PricesByCol(SubBlock_PriceColumns.SubBlockID, colID);
        }

        /// <summary>
        /// The Guid is passed as its string form, the same form PackToStringArray stores for
        /// PriceID.
        /// </summary>
        public static IList<SubBlock_PriceDTO> GetSubBlock_PricesByPriceID(System.Guid colID)
        {
            return GetSubBlock_PricesByCol(SubBlock_PriceColumns.PriceID, colID.ToString());
        }

        #endregion


        /// <summary>
        /// A DTO whose ID is Guid.Empty counts as new: it gets a fresh Guid and is inserted; any
        /// other ID is treated as existing and updated by that ID.
        /// </summary>
        public bool Save(SubBlock_PriceDTO obj)
        {
            _obj = obj;
            string[] temp = PackToStringArray(_obj);

            if (obj.ID == System.Guid.Empty)
            {
                _obj.ID = System.Guid.NewGuid();
                // Packs again because temp was built while ID was still empty and would insert the
                // empty Guid.
                return SubBlock_PriceDT.Insert(PackToStringArray(_obj));
            }
            else
            {
                return SubBlock_PriceDT.UpdateByID(_obj.ID.ToString(), temp);
            }
        }

        /// <summary>
        /// Always inserts, never updates, and needs _obj to have been set by
        /// Save(SubBlock_PriceDTO) first.
        /// </summary>
        public bool Save()
        {
            string[] temp = PackToStringArray(_obj);
            DBAccess.BeginTrans();
            // Both the insert and the Create audit entry must succeed for the transaction to
            // commit; with && a failed insert skips the audit call and rolls back.
            if (SubBlock_PriceDT.Insert(temp) && SecurityManager.Audit(ObjectCommand.Create, "SubBlock_Price", _obj.ID, ""))
            {
                DBAccess.CommitTrans();

                // Set only after a successful commit, so a rollback leaves the booking flag
                // untouched.
                Context.Action.InValidateBookingVOs = true;
                return true;
            }
            else
            {
                DBAccess.RollbackTrans();

                return false;
            }
        }

        /// <summary>
        /// Writes _obj back under its own ID; like the parameterless Save, it depends on an earlier
        /// Save(SubBlock_PriceDTO).
        /// </summary>
        public bool Update()
        {
            string[] temp = PackToStringArray(_obj);
            return SubBlock_PriceDT.UpdateByID(_obj.ID.ToString(), temp);

        }

        /// <summary>
        /// Returns one "\r\nField: old -&gt; new" line per field that differs, in field order, or
        /// an empty string when all five match; for example, a changed PriceID alone yields a
        /// single line starting with "\r\nPriceID:".
        /// </summary>
        private static string Diff(SubBlock_PriceDTO newSubBlock_Price, SubBlock_PriceDTO oldSubBlock_Price)
        {
            string str = "";

            if (newSubBlock_Price.ID != oldSubBlock_Price.ID)
                str += string.Format("\r\nID: {0} -> {1}", oldSubBlock_Price.ID, newSubBlock_Price.ID);

            if (newSubBlock_Price.FromDate != oldSubBlock_Price.FromDate)
                str += string.Format("\r\nFromDate: {0} -> {1}", oldSubBlock_Price.FromDate, newSubBlock_Price.FromDate);

            if (newSubBlock_Price.ToDate != oldSubBlock_Price.ToDate)
                str += string.Format("\r\nToDate: {0} -> {1}", oldSubBlock_Price.ToDate, newSubBlock_Price.ToDate);

            if (newSubBlock_Price.SubBlockID != oldSubBlock_Price.SubBlockID)
                str += string.Format("\r\nSubBlockID: {0} -> {1}", oldSubBlock_Price.SubBlockID, newSubBlock_Price.SubBlockID);

            if (newSubBlock_Price.PriceID != oldSubBlock_Price.PriceID)
                str += string.Format("\r\nPriceID: {0} -> {1}", oldSubBlock_Price.PriceID, newSubBlock_Price.PriceID);

            return str;
        }

        /// <summary>
        /// Static form of GetSubBlock_PriceByID that passes ID straight through, so a null ID
        /// reaches the null-value guard and throws instead of returning null.
        /// </summary>
        public static SubBlock_PriceDTO GetSubBlock_PricesByID(string ID)
        {
            return GetASubBlock_PriceByCol(SubBlock_PriceColumns.ID, ID);
        }
    }
}
