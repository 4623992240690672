/*
 * Builds SQL text for the [GRP] table and runs it through one shared DBAccess instance. EcsField
 * maps a bracketed column name to its SQL type and returns the value escaped by
 * DBVar.EscByVarType, or null for an unknown column; every query method passes values through it.
 * Reads left-join Target and Market, so each row carries their names after the GRP columns, and
 * results come back as jagged string arrays. Insert and UpdateByID both read a fifteen-slot data
 * array in column order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataAccessServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.DataTranslationServices.DT
{
    public class GRPDT
    {
        #region Constants

        /// <summary>
        /// Column constants include their square brackets, and EcsField's switch compares against
        /// these exact strings, so a lookup must use the "[Name]" form to be recognised.
        /// </summary>
        private const string TABLE_NAME = "[GRP]";
        private const string ID = "[ID]";
        private const string TAPEID = "[TapeID]";
        private const string CONTRACTSECTIONID = "[ContractSectionID]";
        private const string REQUESTGRP = "[RequestGRP]";
        private const string GPRP = "[GPRP]";
        private const string MAXGRP = "[MaxGRP]";
        private const string MAXGRPPERCENT = "[MaxGRPPercent]";
        private const string CPRP = "[CPRP]";
        private const string NOTE = "[Note]";
        private const string BOOKMONTH = "[BookMonth]";
        private const string PURCHASEGRP = "[PurchaseGRP]";
        private const string FROMDATE = "[FromDate]";
        private const string TODATE = "[ToDate]";
        private const string TARGETID = "[TargetID]";
        private const string MARKETID = "[MarketID]";


        #endregion

        #region Datafields

        /// <summary>
        /// All fifteen columns are escaped as non-nullable: ID, TapeID, ContractSectionID, TargetID
        /// and MarketID as DBGuid, the six GRP and percentage figures as DBDecimal, BookMonth,
        /// FromDate and ToDate as DBDateTime, and Note as DBString.
        /// </summary>
        public static string EcsField(string field, string value)
        {
            switch (field)
            {
                case ID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);

                case TAPEID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);

                case CONTRACTSECTIONID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);

                case REQUESTGRP:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);
                case GPRP:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);

                case MAXGRP:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);

                case MAXGRPPERCENT:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);

                case CPRP:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);

                case NOTE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);

                case BOOKMONTH:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);

                case PURCHASEGRP:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);

                case FROMDATE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);

                case TODATE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);

                case TARGETID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);

                case MARKETID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);

                default:
                    break;
            }
            // An unrecognised field name falls through to null, which string concatenation and
            // string.Format in the callers turn into empty text.
            return null;
        }

        #endregion

        #region Database methods

        /// <summary>
        /// Created once when the class is first used, then shared by every static method.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        public static bool GetGRPsByCol(GRPColumns col, string value, out string[][] table)
        {
            // Because GRP.* is followed by target.Name and market.Name, the two name columns come
            // after all GRP columns in each row, and the left joins keep GRP rows that have no
            // matching target or market.
            string sqlStatement = " SELECT GRP.*, target.Name, market.Name FROM GRP left join Target on grp.TargetID = target.id\r\n" +
                                            "                                            left join Market on grp.MarketID = market.id" ;
                               
            // GRPColumns.All adds no WHERE clause and returns every row, ignoring value.
            if (col != GRPColumns.All)
            {
                string fieldName = global::DataTranslationServices.DTUtil.GetEnumName(typeof(GRPColumns), col);
                // The GRP. prefix ties the column to the GRP table, since the joined Target and
                // Market tables also have columns such as id and Name.
                sqlStatement += " WHERE GRP." + fieldName + " = " + EcsField(fieldName, value);
            }

            return _dBProvider.DARetrieve(sqlStatement, out table);
        }

        public static bool Insert(string[] data)
        {
            // data is read at indexes 0 to 14 in the same order as the column list, so it must
            // hold at least fifteen entries; a shorter array throws IndexOutOfRangeException
            // before any SQL is sent.
            string sqlStatement = " INSERT  INTO "
                + TABLE_NAME + "(" + string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, {14}"
                , ID, TAPEID, CONTRACTSECTIONID, REQUESTGRP, GPRP, MAXGRP, MAXGRPPERCENT, CPRP, NOTE, BOOKMONTH, PURCHASEGRP, FROMDATE, TODATE, TARGETID, MARKETID)
                + ") VALUES ("
                + string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, {14}",
                EcsField(ID, data[0]),
                EcsField(TAPEID, data[1]),
                EcsField(CONTRACTSECTIONID, data[2]),
                EcsField(REQUESTGRP, data[3]),
                EcsField(GPRP, data[4]),
                EcsField(MAXGRP, data[5]),
                EcsField(MAXGRPPERCENT, data[6]),
                EcsField(CPRP, data[7]),
                EcsField(NOTE, data[8]),
                EcsField(BOOKMONTH, data[9]),
                EcsField(PURCHASEGRP, data[10]),
                EcsField(FROMDATE, data[11]),
                EcsField(TODATE, data[12]),
                EcsField(TARGETID, data[13]),
                EcsField(MARKETID, data[14]))
                +")";
                
            return _dBProvider.DAQuery(sqlStatement);
        }

        
        /// <summary>
        /// data keeps Insert's layout, but slot 0 is not read here: the row is found by the
        /// separate ID argument, so the key column itself is never rewritten.
        /// </summary>
        public static bool UpdateByID(string ID, string[] data)
        {
            string sqlStatement = " UPDATE " + TABLE_NAME
                    + " SET " + string.Format("[TapeID] = {0} , [ContractSectionID] = {1} , [RequestGRP] = {2} , [GPRP] = {3} , [MaxGRP] = {4} , [MaxGRPPercent] = {5} , [CPRP] = {6} , [Note] = {7} , [BookMonth] = {8} , [PurchaseGRP] = {9} , [FromDate] = {10} , [ToDate] = {11} , [TargetID] = {12} , [MarketID] = {13}"
                    , EcsField(TAPEID, data[1]),EcsField(CONTRACTSECTIONID, data[2]),EcsField(REQUESTGRP,data[3]),EcsField(GPRP,data[4]),
                    EcsField(MAXGRP,data[5]),EcsField(MAXGRPPERCENT,data[6]),EcsField(CPRP,data[7]),EcsField(NOTE,data[8]),EcsField(BOOKMONTH,data[9]),
                    EcsField(PURCHASEGRP,data[10]),EcsField(FROMDATE,data[11]),EcsField(TODATE,data[12]),EcsField(TARGETID,data[13]),EcsField(MARKETID,data[14]))
                    + " WHERE [ID] = " + EcsField(GRPDT.ID, ID);

            return _dBProvider.DAQuery(sqlStatement);
        }

        public static bool DeleteByID(string ID)
        {
            // ID is escaped as a non-nullable Guid before being placed in the WHERE clause.
            string sqlStatement = " DELETE  FROM " + TABLE_NAME
                    + " WHERE [ID] = " + EcsField(GRPDT.ID, ID);

            return _dBProvider.DAQuery(sqlStatement);
        }

        /// <summary>
        /// ANDs together one condition per filter that has a non-empty DefaultValue; if no filter
        /// has a value, every row is returned. It returns nothing itself, and table holds whatever
        /// DARetrieve produced.
        /// </summary>
        public static void Search(IList<PresentationServices.Forms.SearchFilter> filters, out string[][] table)
        {
            string sqlStatement = " SELECT GRP.*, target.Name, market.Name FROM GRP left join Target on grp.TargetID = target.id\r\n" +
                                            "                                            left join Market on grp.MarketID = market.id";
            string sqlCondition = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        // Code is placed verbatim between column and value, so it must carry any
                        // spacing it needs. The value is escaped by looking up the bracketed form
                        // of Name in EcsField.
                        sqlCondition += "GRP." + filters[i].Name + filters[i].Code + EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        sqlCondition += " AND ";
                    }
                }
            }
            if (!string.IsNullOrEmpty(sqlCondition))
            {
                // Each term ends with " AND " (five characters), and cutting the last four leaves
                // a trailing space: "a=1 AND b=2 AND " becomes "a=1 AND b=2 ".
                sqlStatement += " WHERE " + sqlCondition.Substring(0, sqlCondition.Length - 4);
            }
            _dBProvider.DARetrieve(sqlStatement, out table);

        }

        #endregion
    }
}
