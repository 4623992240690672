/*
 * Generates SQL for the [PaidForReceipt] table and runs it on one shared DBAccess instance.
 * EcsField chooses the DBVar escaping for each bracketed column: two Guids, the decimal Paid, the
 * date PaidDate and the string Note. Every read and write passes its values through it. Insert and
 * UpdateByID share a five-slot data array ordered ID, ReceiptID, Paid, PaidDate, Note. The two
 * Search overloads offer filter-based lookup and a keyword lookup on Note.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataAccessServices;

namespace TVAMS.DataTranslationServices.DT
{
    public class PaidForReceiptDT
    {
        #region Constants

        private const string TABLE_NAME = "[PaidForReceipt]";
        private const string ID = "[ID]";
        private const string RECEIPTID = "[ReceiptID]";
        private const string PAID = "[Paid]";
        private const string PAIDDATE = "[PaidDate]";
        private const string NOTE = "[Note]";

        #endregion

        #region Datafields

        public static string EcsField(string field, string value)
        {
            switch (field)
            {
                case ID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);

                case RECEIPTID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);

                case PAID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);

                case PAIDDATE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);

                case NOTE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);

                default:
                    break;
            }
            // Unknown columns yield null, which appears as empty text in the generated SQL.
            return null;
        }

        #endregion

        #region Database methods

        /// <summary>
        /// One instance, created on first use of the class and shared by all static methods.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        public static bool GetPaidForReceiptsByCol(PaidForReceiptColumns col, string value, out string[][] table)
        {
            string sqlStatement = " SELECT  *  FROM " + TABLE_NAME;
            // With All the whole table is returned. Otherwise the enum name serves both as the
            // WHERE column and as the EcsField key; if it is not one of the bracketed constants,
            // EcsField yields null.
            if (col != PaidForReceiptColumns.All)
            {
                string fieldName = global::DataTranslationServices.DTUtil.GetEnumName(typeof(PaidForReceiptColumns), col);
                sqlStatement += " WHERE " + fieldName + " = " + EcsField(fieldName, value);
            }

            return _dBProvider.DARetrieve(sqlStatement, out table);
        }

        public static bool Insert(string[] data)
        {
            // Reads data[0] to data[4]; an array shorter than five throws before the statement is
            // sent.
            string sqlStatement = " INSERT  INTO "
                + TABLE_NAME + "(" + string.Format("{0}, {1}, {2}, {3}, {4}", ID, RECEIPTID, PAID, PAIDDATE, NOTE)
                + ") VALUES ("
                + string.Format("{0}, {1}, {2}, {3}, {4}", 
                            EcsField(ID, data[0]), 
                            EcsField(RECEIPTID, data[1]), 
                            EcsField(PAID, data[2]), 
                            EcsField(PAIDDATE, data[3]), 
                            EcsField(NOTE, data[4]))
                + ")";
            return _dBProvider.DAQuery(sqlStatement);
        }

        public static bool UpdateByID(string ID, string[] data)
        {
            // data[0] is not used; the ID argument selects the row and is itself left unchanged.
            string sqlStatement = " UPDATE " + TABLE_NAME
                    + " SET " + string.Format("[ReceiptID] = {0} , [Paid] = {1} , [PaidDate] = {2} , [Note] = {3}"
                    , EcsField(RECEIPTID, data[1]),EcsField(PAID, data[2]),EcsField(PAIDDATE, data[3]),EcsField(NOTE, data[4]))
                    + " WHERE [ID] = " + EcsField(PaidForReceiptDT.ID, ID);

            return _dBProvider.DAQuery(sqlStatement);
        }

        public static bool DeleteByID(string ID)
        {
            string sqlStatement = " DELETE  FROM " + TABLE_NAME
                    + " WHERE [ID] = " + EcsField(PaidForReceiptDT.ID, ID);

            return _dBProvider.DAQuery(sqlStatement);
        }

        /// <summary>
        /// Non-empty DefaultValue filters become Name, Code and escaped value joined by AND, and
        /// the last four characters of the final " AND " are cut off; with no such filter the
        /// SELECT has no condition.
        /// </summary>
        public static void Search(IList<PresentationServices.Forms.SearchFilter> filters, out string[][] table)
        {
            string sqlStatement = " SELECT  *  FROM " + TABLE_NAME;
            string sqlCondition = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        sqlCondition += filters[i].Name + filters[i].Code + EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        sqlCondition += " AND ";
                    }
                }
            }
            if (!string.IsNullOrEmpty(sqlCondition))
            {
                sqlStatement += " WHERE " + sqlCondition.Substring(0, sqlCondition.Length - 4);
            }
            _dBProvider.DARetrieve(sqlStatement, out table);

        }

        /// <summary>
        /// Tìm theo ghi chú dựa vào từ khóa
        /// </summary>
        public static bool Search(string txt, out string[][] table)
        {
            string sqlStatement = " SELECT  *  FROM " + TABLE_NAME;
            // Appending % before escaping makes this a prefix match: "rent" becomes the pattern
            // rent%, matching notes that start with it. A null txt concatenates to just "%", which
            // matches every non-null note.
            txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);
            sqlStatement += " WHERE " + string.Format(" {0} like {1} ", NOTE, txt);
            return _dBProvider.DARetrieve(sqlStatement, out table);
        }

        #endregion
    }
}
