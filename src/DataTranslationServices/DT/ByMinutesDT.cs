/*
 * Builds SQL for the ByMinutes table and runs it through a shared DBAccess provider, the same way
 * AppUserDT does. EcsField formats each value by its bracketed column name, and the methods join
 * those values into SELECT, INSERT, UPDATE and DELETE text. Row data is a string array in column
 * order: ID, Date, Timebands, Programs, Bprograms, Rtg, Target, Market, Channel.
 */
using System;
using System.Collections.Generic;
using DataAccessServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.DataTranslationServices.DT
{
	public class ByMinutesDT
	{
		/// <summary>
		/// One provider for the class, built at first use and reused by every method.
		/// </summary>
		private static DBAccess _dBProvider = DBAccess.CreateInstance();
		#region Constants
		private const string TABLE_NAME = "[ByMinutes]";
		
		// Column list
		private const string ID = "[ID]";
		private const string DATE = "[Date]";
		private const string TIMEBANDS = "[Timebands]";
		private const string PROGRAMS = "[Programs]";
		private const string BPROGRAMS = "[Bprograms]";
		private const string RTG = "[Rtg]";
		private const string TARGET = "[Target]";
		private const string MARKET = "[Market]";
		private const string CHANNEL = "[Channel]";

		#endregion

		#region Methods

		/// <summary>
		/// Maps each of the nine bracketed columns to a DBVar type, none of them nullable: GUID for
		/// ID, date-time for Date, decimal for Rtg, and string for the other six. Any other name
		/// returns null.
		/// </summary>
		public static string EcsField(string field, string value)
		{
			switch (field)
			{
				case ID:
					return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
				case DATE:
					return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
				case TIMEBANDS:
					return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
				case PROGRAMS:
					return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
				case BPROGRAMS:
					return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
				case RTG:
					return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);
				case TARGET:
					return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
				case MARKET:
					return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
				case CHANNEL:
					return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
				default:
					return null;
			}
		}

		/// <summary>
		/// All returns the whole table. For any other member, the enum name is used as the WHERE
		/// column and as the EcsField key.
		/// </summary>
		public static bool GetByMinutessByCol(ByMinutesColumns col, string value, out string[][] table)
		{
            string strSQL = " SELECT  *  FROM [ByMinutes]";
			if (col != ByMinutesColumns.All)
			{
				string colName = global::DataTranslationServices.DTUtil.GetEnumName(typeof(ByMinutesColumns), col);
				strSQL += " WHERE " + colName + " = " + ByMinutesDT.EcsField(colName, value);
			}
            return _dBProvider.DARetrieve(strSQL, out table);
		}

		/// <summary>
		/// data needs at least nine items in column order. data[1] is formatted as a date-time and
		/// data[5] as a decimal; every other item after ID is formatted as a string.
		/// </summary>
		public static bool Insert(string[] data)
		{
			string strSQL;
			strSQL = " INSERT  INTO [ByMinutes](" + 
					string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}",ID,DATE,TIMEBANDS,PROGRAMS,BPROGRAMS,RTG,TARGET,MARKET,CHANNEL) + 
					") VALUES (" + 
					string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}",ByMinutesDT.EcsField(ID,data[0]),ByMinutesDT.EcsField(DATE,data[1]),ByMinutesDT.EcsField(TIMEBANDS,data[2]),ByMinutesDT.EcsField(PROGRAMS,data[3]),ByMinutesDT.EcsField(BPROGRAMS,data[4]),ByMinutesDT.EcsField(RTG,data[5]),ByMinutesDT.EcsField(TARGET,data[6]),ByMinutesDT.EcsField(MARKET,data[7]),ByMinutesDT.EcsField(CHANNEL,data[8])) + 
					")";
			
			return _dBProvider.DAQuery(strSQL);
		}

		/// <summary>
		/// Sets every column except ID from data[1] to data[8]. data[0] is ignored, and the row is
		/// picked by iD.
		/// </summary>
		public static bool UpdateByID(string iD, string[] data)
		{
			string strSQL = " UPDATE [ByMinutes] SET " + 
                string.Format("[Date] = {0} , [Timebands] = {1} , [Programs] = {2} , [Bprograms] = {3} , [Rtg] = {4} , [Target] = {5} , [Market] = {6} , [Channel] = {7}", ByMinutesDT.EcsField(DATE, data[1]), ByMinutesDT.EcsField(TIMEBANDS, data[2]), ByMinutesDT.EcsField(PROGRAMS, data[3]), ByMinutesDT.EcsField(BPROGRAMS, data[4]), ByMinutesDT.EcsField(RTG, data[5]), ByMinutesDT.EcsField(TARGET, data[6]), ByMinutesDT.EcsField(MARKET, data[7]), ByMinutesDT.EcsField(CHANNEL, data[8])) + " WHERE [ID] = " + ByMinutesDT.EcsField(ID, iD);
			
			return _dBProvider.DAQuery(strSQL);
		}

		public static bool DeleteByID(string iD)
		{
			string strSQL = " DELETE  FROM [ByMinutes] WHERE [ID] = " + ByMinutesDT.EcsField(ID, iD);
			
			return _dBProvider.DAQuery(strSQL);
		}

		/// <summary>
		/// Builds filters the same way as AppUserDT.Search: each filter with a non-empty value
		/// becomes Name, Code and the escaped value, followed by " AND ", and the pieces are joined
		/// into one WHERE clause. The retrieve result flag is dropped.
		/// </summary>
		public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string strSQL = " SELECT  *  FROM [ByMinutes]";
            string filterString = "";

            if (filters.Count > 0)
            {
                //Each pass will add filter value to SQL statement
                for (int i = 0; i < filters.Count; i++)
                {
                    //Add filter value only has value
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        filterString += filters[i].Name + filters[i].Code + ByMinutesDT.EcsField(String.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        filterString += " AND ";
                    }
                }
            }

            //Always have WHERE and end with AND if filter string isnt empty
            if (!string.IsNullOrEmpty(filterString))
            {
                // Removes the final "AND " (four of the five trailing characters), leaving a
                // single trailing space at the end of the statement.
                strSQL += " WHERE " + filterString.Substring(0, filterString.Length -4);
            }

            _dBProvider.DARetrieve(strSQL, out table);
        }

        /// <summary>
        /// Returns every row of ByMinutes with no filter applied, along with the provider's result
        /// flag.
        /// </summary>
        public static bool Search(string txt, out string[][] table)
        {
            string strSQL = " SELECT  *  FROM [ByMinutes]";
            return _dBProvider.DARetrieve(strSQL, out table);
        }

        #endregion
	}
}
