/*
 * Builds and runs SQL for the [PaymentTerm] table through a shared DBAccess instance. It covers
 * lookup by one column, insert, update and delete by ID, a filter search, and a lookup of all
 * terms under one contract. EcsField picks the escaping type for each bracketed column, with
 * Amount as decimal and Currency as a 32-bit integer. Row data is a positional string array in the
 * order of Insert's column list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataAccessServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.Forms;

using DataTranslationServices;

namespace TVAMS.DataTranslationServices.DT
{
    public class PaymentTermDT
    {
        #region Declare variable
        /// <summary>
        /// Created once when the class is first used and shared by all its static methods.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();
        #endregion
        #region Table - Column
        private const string TABLE_NAME = "[PaymentTerm]";
        private const string ID = "[ID]";
        private const string SECTIONID = "[SectionID]";
        private const string PAYMENTDATE = "[PaymentDate]";
        private const string AMOUNT = "[Amount]";
        private const string CURRENCY = "[Currency]";

        #endregion

        #region Retrieve
        /// <summary>
        /// Every known column is escaped with DBNull.NotAble. Unknown or unbracketed names return
        /// null.
        /// </summary>
        public static string EcsField(string field, string value)
        {
            switch (field)
            {
                case ID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case SECTIONID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case PAYMENTDATE: return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case AMOUNT: return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);
                case CURRENCY: return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                default: return null;                
            }
        }

        /// <summary>
        /// PaymentTermColumns.All skips the WHERE clause. Otherwise the enum's name is compared
        /// with = to the escaped value.
        /// </summary>
        public static bool GetPaymentTermsByCol(PaymentTermColumns col, string value, out string[][] table)
        {
            string sSql = @" SELECT  *  FROM " + TABLE_NAME;

            if (col != PaymentTermColumns.All)
            {
                string sCol = DTUtil.GetEnumName(typeof(PaymentTermColumns), col);
                sSql += @" WHERE " + sCol + @" = " + EcsField(sCol, value);
            }

            return _dBProvider.DARetrieve(sSql, out table);
        }
        #endregion

        #region Delete - Insert - Update
        /// <summary>
        /// data positions are 0 ID, 1 SectionID, 2 PaymentDate, 3 Amount and 4 Currency, so at
        /// least five elements are needed.
        /// </summary>
        public static bool Insert(string[] data)
        {
            string sSql = @" INSERT  INTO " + TABLE_NAME + @"(" +
                string.Format("{0}, {1}, {2}, {3}, {4}", ID, SECTIONID, PAYMENTDATE, AMOUNT, CURRENCY) +
                @") VALUES (" + string.Format("{0}, {1}, {2}, {3}, {4}", EcsField(ID ,           data[0]), EcsField(SECTIONID ,           data[1]), EcsField(PAYMENTDATE ,           data[2]), EcsField(AMOUNT ,           data[3]), EcsField(CURRENCY ,           data[4]))   +
                ")";


            return _dBProvider.DAQuery(sSql);
        }

        /// <summary>
        /// Sets the four non-key columns from data[1] to data[4]. data[0] is not read, and the row
        /// is found by iD.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            string sSql = @" UPDATE " + TABLE_NAME + @" SET " +
                string.Format(@"{0} = {1} , {2} = {3} , {4} = {5} , {6} = {7}", SECTIONID,  EcsField(SECTIONID ,            data[1]), PAYMENTDATE,  EcsField(PAYMENTDATE ,            data[2]), AMOUNT,  EcsField(AMOUNT ,            data[3]), CURRENCY,  EcsField(CURRENCY ,            data[4]))   +
                @" WHERE " + ID + @" = " + EcsField(ID, iD);

            return _dBProvider.DAQuery(sSql);
        }

        public static bool DeleteByID(string iD)
        {
            string sSql = @" DELETE  FROM " + TABLE_NAME + @" WHERE " + ID + @" = " + EcsField(ID, iD);

            return _dBProvider.DAQuery(sSql);
        }
        #endregion

        #region Search
        /// <summary>
        /// Search theo filter
        /// </summary>
        /// <param name="filters">filter</param>
        /// <param name="table">table</param>
        /// <returns></returns>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string sSql = @" SELECT  *  FROM " + TABLE_NAME;
            string sWhere = "";

            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        // Name, Code and the escaped value are concatenated without spaces, so
                        // Code has to hold the operator. For example, Name "Amount" with Code ">"
                        // yields "Amount>" plus the escaped value.
                        sWhere += filters[i].Name + filters[i].Code + EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        sWhere += @" AND ";
                    }
                }
            }

            if (!string.IsNullOrEmpty(sWhere))
            {
                // Drops the last four characters of the trailing " AND ", leaving one space.
                sSql += " WHERE " + sWhere.Substring(0, sWhere.Length - 4);
            }

            // The bool from DARetrieve is discarded, and only table reaches the caller.
            _dBProvider.DARetrieve(sSql, out table);
        }

        /// <summary>
        /// Lấy ra list PaymentTerm dựa vào ContractID
        /// </summary>
        /// <param name="ParentID">ContractID</param>
        /// <param name="table">out list PaymentTerm</param>
        /// <returns></returns>
        internal static bool GetPaymentTermByContract(string ParentID, out string[][] table)
        {
            // Joins PaymentTerm to ContractSection on SectionID, then ContractSection to Contract
            // on ContractID, and keeps rows whose contract ID equals ParentID escaped as a Guid.
            // Only pt.* is selected, so each row has the same columns, in the same order, as a
            // plain SELECT * on PaymentTerm.
            string sSql = string.Format(@"Select pt.*
                from PaymentTerm pt inner join ContractSection cs on pt.SectionID = cs.ID
                    inner join Contract ct on ct.ID = cs.ContractID
                Where ct.ID = {0}", DBVar.EscByVarType(ParentID, DBVar.Type.DBGuid));
            return _dBProvider.DARetrieve(sSql, out table);
        }
        #endregion

    }
}
