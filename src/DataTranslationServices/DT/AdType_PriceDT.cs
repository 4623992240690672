/*
 * Builds SQL text for the AdType_Price table and runs it through one DBAccess instance shared by
 * all the static methods. Each value passes through EcsField, which picks the escaping for a
 * column by its bracketed name, before it is concatenated into the SELECT, INSERT, UPDATE or
 * DELETE statement. A row is given as a string array in the column order ID, Name, Code, AdTypeID,
 * PriceID, Description, and each method returns the DBAccess success flag.
 */
using System;
using DataAccessServices;
using DataTranslationServices;

namespace TVAMS.DataTranslationServices.DT
{
    public class AdType_PriceDT
    {
    
        /// <summary>
        /// Table and column names keep their square brackets, and EcsField's switch labels compare
        /// against these bracketed forms.
        /// </summary>
        private const string TABLE_NAME = "[AdType_Price]";
        
        // Fields name
        private const string ID = "[ID]";
		private const string NAME = "[Name]";
		private const string CODE = "[Code]";
		private const string ADTYPEID = "[AdTypeID]";
		private const string PRICEID = "[PriceID]";
		private const string DESCRIPTION = "[Description]";
		
		/// <summary>
		/// Maps a bracketed column name to its DBVar type: ID, AdTypeID and PriceID as Guid and the
		/// rest as string, none nullable. Any other name yields null.
		/// </summary>
		public static string EcsField(string field, string value)
        {
            switch (field)
            {
				case ID:
					return DataAccessServices.DBVar.EscByVarType(value, DataAccessServices.DBVar.Type.DBGuid, DataAccessServices.DBVar.DBNull.NotAble);
				case NAME:
					return DataAccessServices.DBVar.EscByVarType(value, DataAccessServices.DBVar.Type.DBString, DataAccessServices.DBVar.DBNull.NotAble);
				case CODE:
					return DataAccessServices.DBVar.EscByVarType(value, DataAccessServices.DBVar.Type.DBString, DataAccessServices.DBVar.DBNull.NotAble);
				case DESCRIPTION:
					return DataAccessServices.DBVar.EscByVarType(value, DataAccessServices.DBVar.Type.DBString, DataAccessServices.DBVar.DBNull.NotAble);
				case ADTYPEID:
					return DataAccessServices.DBVar.EscByVarType(value, DataAccessServices.DBVar.Type.DBGuid, DataAccessServices.DBVar.DBNull.NotAble);
				case PRICEID:
					return DataAccessServices.DBVar.EscByVarType(value, DataAccessServices.DBVar.Type.DBGuid, DataAccessServices.DBVar.DBNull.NotAble);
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
        public static bool GetAdType_PricesByCol(AdType_PriceColumns col, string value, out string[][] table)
        {
			string query = " SELECT " + " * " + " FROM " + TABLE_NAME;
            // All means no WHERE clause, so every row is returned. Otherwise the enum member's
            // name from DTUtil becomes the column, and it must equal one of the constants above
            // for EcsField to escape the value.
            if (col != AdType_PriceColumns.All)
            {
                string field = DTUtil.GetEnumName(typeof(AdType_PriceColumns), col);
                query += " WHERE " + field  + " = " + AdType_PriceDT.EcsField(field, value);
            }
            return _dBProvider.DARetrieve(query, out table);
        }
        
		
		public static bool Insert(string[] data)
        {
			  string query = " INSERT " + " INTO " + TABLE_NAME + "(" +
				string.Format("{0}, {1}, {2}, {3}, {4}, {5}",ID ,NAME ,CODE ,ADTYPEID ,PRICEID ,DESCRIPTION  ) +
				") VALUES (" + 
				 string.Format("{0}, {1}, {2}, {3}, {4}, {5}", EcsField(ID, data[0]), EcsField(NAME, data[1]), EcsField(CODE, data[2]), EcsField(ADTYPEID, data[3]), EcsField(PRICEID, data[4]), EcsField(DESCRIPTION, data[5])) 
				+ ")" ; 

            return _dBProvider.DAQuery(query);
        }
	
        /// <summary>
        /// Only data[1] to data[5] are written. The row is chosen by iD, so data[0] is ignored and
        /// the ID column is never changed, though data still needs six entries.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
			string query = " UPDATE "+ TABLE_NAME + " SET "+ 
							string.Format("{0} = {1} , {2} = {3} , {4} = {5} , {6} = {7} , {8} = {9}", 
							NAME, EcsField(NAME, data[1]), CODE, EcsField(CODE, data[2]), ADTYPEID, EcsField(ADTYPEID, data[3]), PRICEID, EcsField(PRICEID, data[4]), DESCRIPTION, EcsField(DESCRIPTION, data[5])) 
							+ " WHERE "+ ID + " = " + EcsField(ID, iD) ;

            return _dBProvider.DAQuery(query);
        }

        public static bool DeleteByID(string iD)
        {
            string query = " DELETE " +" FROM " + TABLE_NAME +" WHERE "+ ID + " = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(query);
        }
        /// <summary>
        /// Created once when the class is first used and shared by every query method.
        /// </summary>
        static DBAccess _dBProvider = DBAccess.CreateInstance();
    }
}
