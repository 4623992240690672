/*
 * Builds SQL text for the SubBlock_Price table and runs it through one shared DBAccess instance.
 * EcsField turns a raw string into a literal for a known column, and the retrieve, insert, update
 * and delete methods splice those literals into statements. Each method returns the bool that
 * DARetrieve or DAQuery gives back. Callers pass row data as a string array ordered ID, FromDate,
 * ToDate, SubBlockID, PriceID.
 */
using System;
using DataAccessServices;
using DataTranslationServices;
using System.Collections.Generic;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.DataTranslationServices.DT
{
    public class SubBlock_PriceDT
    {
        #region Declare variable
        /// <summary>
        /// Created once, when the class is first used, and shared by every method here.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();
        #endregion
        #region Table - Column
        private const string TABLE_NAME = "[SubBlock_Price]";
        private const string ID = "[ID]";
        private const string FROMDATE = "[FromDate]";
        private const string TODATE = "[ToDate]";
        private const string SUBBLOCKID = "[SubBlockID]";
        private const string PRICEID = "[PriceID]";

        #endregion

        #region Retrieve

        /// <summary>
        /// Matches field only against the bracketed column constants, so "FromDate" without
        /// brackets falls to default and yields null. ID, SubBlockID and PriceID are escaped as
        /// Guids and the two dates as DateTimes, all with DBNull.NotAble.
        /// </summary>
        public static string EcsField(string field, string value)
        {
            switch (field)
            {
                case ID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case FROMDATE: return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case TODATE: return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case SUBBLOCKID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case PRICEID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                default: return null;
            }
        }

        public static bool GetSubBlock_PricesByCol(SubBlock_PriceColumns col, string value, out string[][] table)
        {
            string sSql = @" SELECT  *  FROM " + TABLE_NAME;

            // All skips the WHERE clause and returns every row. Any other column is compared for
            // equality against value, escaped by that column's type.
            if (col != SubBlock_PriceColumns.All)
            {
                string sCol = DTUtil.GetEnumName(typeof(SubBlock_PriceColumns), col);
                sSql += @" WHERE " + sCol + @" = " + EcsField(sCol, value);
            }

            return _dBProvider.DARetrieve(sSql, out table);
        }
        #endregion

        #region Delete - Insert - Update
        public static bool Insert(string[] data)
        {
            string sSql = @" INSERT  INTO " + TABLE_NAME + @"(" +
                string.Format("{0}, {1}, {2}, {3}, {4}", ID, FROMDATE, TODATE, SUBBLOCKID, PRICEID) +
                @") VALUES (" + string.Format("{0}, {1}, {2}, {3}, {4}", EcsField(ID, data[0]), EcsField(FROMDATE, data[1]), EcsField(TODATE, data[2]), EcsField(SUBBLOCKID, data[3]), EcsField(PRICEID, data[4])) +
                ")";

            return _dBProvider.DAQuery(sSql);
        }

        /// <summary>
        /// Reads only data[1] to data[4], because the row is chosen by iD and data[0] is ignored.
        /// data still needs at least five entries.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            string sSql = @" UPDATE " + TABLE_NAME + @" SET " +
                string.Format(@"{0} = {1} , {2} = {3} , {4} = {5} , {6} = {7}", FROMDATE, EcsField(FROMDATE, data[1]), TODATE, EcsField(TODATE, data[2]), SUBBLOCKID, EcsField(SUBBLOCKID, data[3]), PRICEID, EcsField(PRICEID, data[4])) +
                @" WHERE " + ID + @" = " + EcsField(ID, iD);

            return _dBProvider.DAQuery(sSql);
        }

        public static bool DeleteByID(string iD)
        {
            string sSql = @" DELETE  FROM " + TABLE_NAME + @" WHERE " + ID + @" = " + EcsField(ID, iD);

            return _dBProvider.DAQuery(sSql);
        }
        #endregion

    }
}
