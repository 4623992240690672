/*
 * Builds SQL text for the CNPSNO table and sends it to one shared DBAccess instance, returning
 * that instance's success flag. EcsField escapes values per column before they are concatenated
 * into the statements. Insert, UpdateByID and DeleteByID work on whole rows given as string arrays
 * in the column order ID, Section, TapeCode, Time, CNPS. GetCNPSNO finds the rows for a section
 * and tape within the calendar month of a given time.
 */
using System;
using DataAccessServices;
using DataTranslationServices;

namespace TVAMS.DataTranslationServices.DT
{
    public class CNPSNODT
    {
    
        private const string TABLE_NAME = "[CNPSNO]";
        
        // Fields name
        private const string ID = "[ID]";
		private const string SECTION = "[Section]";
		private const string TAPECODE = "[TapeCode]";
		private const string TIME = "[Time]";
		private const string CNPS = "[CNPS]";
		
		/// <summary>
		/// ID is escaped as a Guid, Time as a date-time and the other columns as strings, none
		/// nullable. A name that matches no bracketed constant yields null.
		/// </summary>
		public static string EcsField(string field, string value)
        {
            switch (field)
            {
				case ID:
					return DataAccessServices.DBVar.EscByVarType(value, DataAccessServices.DBVar.Type.DBGuid, DataAccessServices.DBVar.DBNull.NotAble);
				case SECTION:
					return DataAccessServices.DBVar.EscByVarType(value, DataAccessServices.DBVar.Type.DBString, DataAccessServices.DBVar.DBNull.NotAble);
				case TAPECODE:
					return DataAccessServices.DBVar.EscByVarType(value, DataAccessServices.DBVar.Type.DBString, DataAccessServices.DBVar.DBNull.NotAble);
				case TIME:
					return DataAccessServices.DBVar.EscByVarType(value, DataAccessServices.DBVar.Type.DBDateTime, DataAccessServices.DBVar.DBNull.NotAble);
				case CNPS:
					return DataAccessServices.DBVar.EscByVarType(value, DataAccessServices.DBVar.Type.DBString, DataAccessServices.DBVar.DBNull.NotAble);
			}
            return null;
        }

        /// <summary>
        /// Get records by column and value
        /// </summary>
        /// <param name="col">Column to get</param>
        /// <param name="value">Value of column to find</param>
        /// <param name="table">return table</param>
        /// <returns>Result of the retrieval</returns>
        public static bool GetCNPSNOsByCol(CNPSNOColumns col, string value, out string[][] table)
        {
			string query = " SELECT " + " * " + " FROM " + TABLE_NAME;
            // With All no filter is added. Otherwise the column name comes from DTUtil.GetEnumName
            // and the value is escaped by EcsField for that column.
            if (col != CNPSNOColumns.All)
            {
                string field = DTUtil.GetEnumName(typeof(CNPSNOColumns), col);
                query += " WHERE " + field  + " = " + CNPSNODT.EcsField(field, value);
            }
            return _dBProvider.DARetrieve(query, out table);
        }
        
		
		/// <summary>
		/// data needs at least five entries, with data[0] as the new row's ID.
		/// </summary>
		public static bool Insert(string[] data)
        {
			  string query = " INSERT " + " INTO " + TABLE_NAME + "(" +
				string.Format("{0}, {1}, {2}, {3}, {4}",ID ,SECTION ,TAPECODE ,TIME ,CNPS  ) +
				") VALUES (" + 
				 string.Format("{0}, {1}, {2}, {3}, {4}", EcsField(ID, data[0]), EcsField(SECTION, data[1]), EcsField(TAPECODE, data[2]), EcsField(TIME, data[3]), EcsField(CNPS, data[4])) 
				+ ")" ; 

            return _dBProvider.DAQuery(query);
        }
	
        /// <summary>
        /// data[0] is skipped: the row is matched by iD and its ID column is not rewritten.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
			string query = " UPDATE "+ TABLE_NAME + " SET "+ 
							string.Format("{0} = {1} , {2} = {3} , {4} = {5} , {6} = {7}", 
							SECTION, EcsField(SECTION, data[1]), TAPECODE, EcsField(TAPECODE, data[2]), TIME, EcsField(TIME, data[3]), CNPS, EcsField(CNPS, data[4])) 
							+ " WHERE "+ ID + " = " + EcsField(ID, iD) ;

            return _dBProvider.DAQuery(query);
        }

        public static bool DeleteByID(string iD)
        {
            string query = " DELETE " +" FROM " + TABLE_NAME +" WHERE "+ ID + " = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(query);
        }
        static DBAccess _dBProvider = DBAccess.CreateInstance();

        /// <summary>
        /// Matches rows whose Time has both the same year and the same month as dateTime, plus
        /// exact Section and TapeCode. For example, a dateTime late in a month also matches rows
        /// from the first day of that month. The same dateTime is escaped twice because the format
        /// string uses separate placeholders for the year test and the month test.
        /// </summary>
        internal static bool GetCNPSNO(string dateTime, string section, string tape, out string[][] table)
        {
            string query = @"SELECT * FROM CNPSNO 
                WHERE Year([Time]) = Year({0}) and Month([Time]) = Month({1}) and [Section] = {2} and [TapeCode] = {3}";
            query = String.Format(query, DBVar.EscByVarType(dateTime, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble),
                DBVar.EscByVarType(dateTime, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble),
                DBVar.EscByVarType(section, DBVar.Type.DBString, DBVar.DBNull.NotAble),
                DBVar.EscByVarType(tape, DBVar.Type.DBString, DBVar.DBNull.NotAble));
            return _dBProvider.DARetrieve(query, out table);
        }
    }
}
