/*
 * Builds SQL text for the AppUser table and runs it through one shared DBAccess provider. Every
 * method formats its values with EcsField, which picks a DBVar type for each bracketed column
 * name, and joins those values into SELECT, INSERT, UPDATE or DELETE statements. Row data is
 * passed as a string array in column order: ID, UserName, Password, ValidFromDate, ValidToDate,
 * Status, Kind, EmployeeID. Reads come back from DARetrieve as a jagged string array.
 */
using System;
using System.Collections.Generic;
using DataAccessServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.DataTranslationServices.DT
{
	public class AppUserDT
	{
		/// <summary>
		/// Created once, when the class is first used, and shared by every static method, so all
		/// calls go through the same provider instance.
		/// </summary>
		private static DBAccess _dBProvider = DBAccess.CreateInstance();
		#region Constants
		private const string TABLE_NAME = "[AppUser]";
		
		// Column list
		private const string ID = "[ID]";
		private const string USERNAME = "[UserName]";
		private const string PASSWORD = "[Password]";
		private const string VALIDFROMDATE = "[ValidFromDate]";
		private const string VALIDTODATE = "[ValidToDate]";
		private const string STATUS = "[Status]";
		private const string KIND = "[Kind]";
		private const string EMPLOYEEID = "[EmployeeID]";

		#endregion

		#region Methods

		/// <summary>
		/// Looks up the bracketed column name, such as "[Status]", and passes the value to
		/// DBVar.EscByVarType with that column's type, none of them nullable: GUID for ID and
		/// EmployeeID, string for UserName and Password, date-time for the two validity dates, and
		/// Int16 for Status and Kind. A name without brackets, or the name of any other column,
		/// falls to default and returns null.
		/// </summary>
		public static string EcsField(string field, string value)
		{
			switch (field)
			{
				case ID:
					return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
				case USERNAME:
					return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
				case PASSWORD:
					return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
				case VALIDFROMDATE:
					return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
				case VALIDTODATE:
					return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
				case STATUS:
					return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
				case KIND:
					return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
				case EMPLOYEEID:
					return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
				default:
					return null;
			}
		}

		/// <summary>
		/// With AppUserColumns.All, every row is returned and value is not read. For any other
		/// member, the name from DTUtil.GetEnumName is used both as the WHERE column and as the
		/// EcsField key, so the value is formatted for that column's type.
		/// </summary>
		public static bool GetAppUsersByCol(AppUserColumns col, string value, out string[][] table)
		{
            string strSQL = " SELECT  *  FROM [AppUser]";
			if (col != AppUserColumns.All)
			{
				string colName = global::DataTranslationServices.DTUtil.GetEnumName(typeof(AppUserColumns), col);
				strSQL += " WHERE " + colName + " = " + AppUserDT.EcsField(colName, value);
			}
            return _dBProvider.DARetrieve(strSQL, out table);
		}

		/// <summary>
		/// data must hold at least eight items in column order, with data[0] becoming ID. A shorter
		/// array throws IndexOutOfRangeException before any SQL runs.
		/// </summary>
		public static bool Insert(string[] data)
		{
			string strSQL;
            strSQL = " INSERT  INTO [AppUser](" +
                    string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}", ID, USERNAME, PASSWORD, VALIDFROMDATE, VALIDTODATE, STATUS, KIND, EMPLOYEEID) +
                    ") VALUES (" +
                    string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}", AppUserDT.EcsField(ID, data[0]), AppUserDT.EcsField(USERNAME, data[1]), AppUserDT.EcsField(PASSWORD, data[2]), AppUserDT.EcsField(VALIDFROMDATE, data[3]), AppUserDT.EcsField(VALIDTODATE, data[4]), AppUserDT.EcsField(STATUS, data[5]), AppUserDT.EcsField(KIND, data[6]), AppUserDT.EcsField(EMPLOYEEID, data[7])) +
					")";
			
			return _dBProvider.DAQuery(strSQL);
		}

        /// <summary>
        /// Rewrites every column except ID from data[1] to data[7]. data[0] is not read, so the row
        /// is chosen only by the iD argument.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            string strSQL = " UPDATE [AppUser] SET " +
                string.Format("[UserName] = {0} , [Password] = {1} , [ValidFromDate] = {2} , [ValidToDate] = {3} , [Status] = {4} , [Kind] = {5} , [EmployeeID] = {6}", AppUserDT.EcsField(USERNAME, data[1]), AppUserDT.EcsField(PASSWORD, data[2]), AppUserDT.EcsField(VALIDFROMDATE, data[3]), AppUserDT.EcsField(VALIDTODATE, data[4]), AppUserDT.EcsField(STATUS, data[5]), AppUserDT.EcsField(KIND, data[6]), AppUserDT.EcsField(EMPLOYEEID, data[7])) + " WHERE [ID] = " + AppUserDT.EcsField(ID, iD);

            return _dBProvider.DAQuery(strSQL);
        }

        /// <summary>
        /// Removes every row whose UserName equals the given value, so several rows go if names
        /// repeat.
        /// </summary>
        public static bool DeleteByUsername(string username)
        {
            string strSQL = " DELETE  FROM [AppUser] WHERE [UserName] = " + AppUserDT.EcsField(USERNAME, username);

            return _dBProvider.DAQuery(strSQL);
        }

		public static bool DeleteByID(string iD)
		{
			string strSQL = " DELETE  FROM [AppUser] WHERE [ID] = " + AppUserDT.EcsField(ID, iD);
			
			return _dBProvider.DAQuery(strSQL);
		}

		/// <summary>
		/// Each filter with a non-empty DefaultValue becomes Name, then Code as the operator, then
		/// the escaped value. Name must be a column name without brackets, because brackets are
		/// added only for the EcsField lookup. Filters with empty values are skipped, and with none
		/// left the query returns all rows. The provider's success flag is not passed back.
		/// </summary>
		public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string strSQL = " SELECT  *  FROM [AppUser]";
            string filterString = "";

            if (filters.Count > 0)
            {
                //Each pass will add filter value to SQL statement
                for (int i = 0; i < filters.Count; i++)
                {
                    //Add filter value only has value
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        filterString += filters[i].Name + filters[i].Code + AppUserDT.EcsField(String.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        filterString += " AND ";
                    }
                }
            }

            //Always have WHERE and end with AND if filter string isnt empty
            if (!string.IsNullOrEmpty(filterString))
            {
                // Each kept filter ends with " AND " (five characters). Cutting four drops "AND "
                // and leaves one space: with an escaped value v, "Status=v AND " becomes "Status=v
                // ".
                strSQL += " WHERE " + filterString.Substring(0, filterString.Length -4);
            }

            _dBProvider.DARetrieve(strSQL, out table);
        }

        /// <summary>
        /// Uses the same SET list as UpdateByID, including UserName from data[1], so a row can be
        /// renamed. The WHERE matches the old username passed in, and every row with that name is
        /// updated.
        /// </summary>
        internal static bool UpdateByUsername(string username, string[] data)
        {
            string strSQL = " UPDATE [AppUser] SET " +
                string.Format("[UserName] = {0} , [Password] = {1} , [ValidFromDate] = {2} , [ValidToDate] = {3} , [Status] = {4} , [Kind] = {5} , [EmployeeID] = {6}", AppUserDT.EcsField(USERNAME, data[1]), AppUserDT.EcsField(PASSWORD, data[2]), AppUserDT.EcsField(VALIDFROMDATE, data[3]), AppUserDT.EcsField(VALIDTODATE, data[4]), AppUserDT.EcsField(STATUS, data[5]), AppUserDT.EcsField(KIND, data[6]), AppUserDT.EcsField(EMPLOYEEID, data[7])) + " WHERE [UserName] = " + AppUserDT.EcsField(USERNAME, username);

            return _dBProvider.DAQuery(strSQL);
        }
        #endregion
	}
}
