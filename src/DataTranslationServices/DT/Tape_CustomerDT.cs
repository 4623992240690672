/*
 * Maps the Tape_Customer table, which links a tape to a customer over a date range, to SQL text
 * run through one shared DBAccess instance. Every value is converted to SQL by EcsField, which
 * picks the escaping type from the bracketed column name. Statements are built by string
 * concatenation. Reads return rows as string arrays through an out parameter, and writes return
 * the provider's success flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataAccessServices;
using DataTranslationServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace TVAMS.DataTranslationServices.DT
{
    public class Tape_CustomerDT
    {
        #region Mapping Database

        private const string TABLE_NAME = "[Tape_Customer]";
        private const string ID = "[ID]";
        private const string TAPEID = "[TapeID]";
        private const string CUSTOMERID = "[CustomerID]";
        private const string FROMDATE = "[FromDate]";
        private const string TODATE = "[ToDate]";

        #endregion

        #region Ecs Field

        /// <summary>
        /// The field must be given in bracketed form, such as "[TapeID]", to match a case; any
        /// other name returns null. The three ID columns are escaped as non-nullable GUIDs and the
        /// two date columns as non-nullable date-times.
        /// </summary>
        public static string EcsField(String field, String value)
        {
            switch (field)
            {
                case ID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case TAPEID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case CUSTOMERID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case FROMDATE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case TODATE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                default:
                    return null;
            }
        }

        #endregion

        #region Query

        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        // Select all Tape_Customer objects or by 1 column Query

        public static bool GetTape_CustomersByCol(Tape_CustomerColumns col, String value, out string[][] table)
        {
		    string strQuery = " SELECT "
                + " * " // Column
                + " FROM "
                + TABLE_NAME; // Table

            // With Tape_CustomerColumns.All no WHERE clause is added, so value is ignored and the
            // whole table comes back.
            if (col != Tape_CustomerColumns.All)
            {
                string fieldName = DTUtil.GetEnumName(typeof(Tape_CustomerColumns), col);
                // EcsField recognises only the bracketed constants above, so the name from
                // GetEnumName has to be in that form to get an escaped value.
                strQuery += " WHERE " + fieldName + " = " + Tape_CustomerDT.EcsField(fieldName, value);
            }

            return _dBProvider.DARetrieve(strQuery, out table);
        }

        // Insert Query

        public static bool Insert(string[] data)
	    {
            // Insert into into data
            string strQuery = " INSERT "
                + " INTO " + TABLE_NAME
                + "("
                + string.Format("{0}, {1}, {2}, {3}, {4}", 
					ID,
					TAPEID,
					CUSTOMERID,
					FROMDATE,
					TODATE) // Columns 
                + ")"
                + " VALUES (" 
  				+ string.Format("{0}, {1}, {2}, {3}, {4}",
					EcsField(ID, data[0]),
					EcsField(TAPEID, data[1]),
					EcsField(CUSTOMERID, data[2]),
					EcsField(FROMDATE, data[3]),
					EcsField(TODATE, data[4])) // Values
                + ")";
			// data must hold at least five items in the order ID, TapeID, CustomerID, FromDate,
			// ToDate. UpdateByID reads the same positions.
			return _dBProvider.DAQuery(strQuery);
	    }

        // Update Query

        public static bool UpdateByID(string iD, 
            string[] data)
        {
            // Update Table data
            string strQuery = " UPDATE " + TABLE_NAME + " SET ";

            // data[0] is not read here. The row is chosen by the separate iD argument, so only the
            // other four columns change.
            strQuery += String.Format("{0} = {1} , {2} = {3} , {4} = {5} , {6} = {7}",
					TAPEID,
					EcsField(TAPEID, data[1]),
					CUSTOMERID,
					EcsField(CUSTOMERID, data[2]),
					FROMDATE,
					EcsField(FROMDATE, data[3]),
					TODATE,
					EcsField(TODATE, data[4]));

            strQuery += " WHERE " + ID + " = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(strQuery);
        }

        // Delete Query

        public static bool DeleteByID(string iD)
	    {
            string strQuery = " DELETE "
			    + " FROM " + TABLE_NAME
			    + " WHERE " + ID + " = " + EcsField(ID, iD);
			return _dBProvider.DAQuery(strQuery);
	    }

        #endregion

        #region Search

        public static void Search(IList<PresentationServices.Forms.SearchFilter> filters, out string[][] table)
        {
            string strQuery = " SELECT "
                + " * " // Column
                + " FROM "
                + TABLE_NAME; // Table

            string strWhere = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    if(!string.IsNullOrEmpty(filters[i].DefaultValue)){
                        // Each filter with a value adds Name, then Code, then the escaped value,
                        // so Code sits between column and value as the comparison text. Filters
                        // with an empty DefaultValue are skipped.
                        strWhere += filters[i].Name + filters[i].Code + EcsField(String.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        strWhere += " AND ";
                    }
                }
            }
            // Add where clause
            if (!string.IsNullOrEmpty(strWhere))
            {
                // For example, "[TapeID] = x AND " minus its last 4 characters becomes "[TapeID] =
                // x ", dropping the final "AND " and keeping a trailing space.
                strQuery += " WHERE " + strWhere.Substring(0, strWhere.Length - 4);
            }
            // Unlike GetTape_CustomersByCol, this discards the provider's success flag.
            _dBProvider.DARetrieve(strQuery, out table);
        }

        #endregion
    }
}
