/*
 * Builds SQL text for the [Contract] table and runs it through one shared DBAccess instance. Every
 * value goes through EcsField, which maps a bracketed column name to a DBVar type and nullability
 * and returns the escaped literal, or null for a name it does not know. Reads (GetContractsByCol
 * and both Search overloads) go through DARetrieve and fill a jagged string table. Insert,
 * UpdateByID and DeleteByID go through DAQuery and return its bool. Row data travels as a
 * positional string array whose index order is fixed by the column list in Insert.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataAccessServices;
using DataTranslationServices;

using TVAMS.PresentationServices.Forms;
using DevExpress.XtraReports.UI;
namespace TVAMS.DataTranslationServices.DT
{
	/// <summary>
	/// All members are static, so there is no per-instance state; every method builds one statement
	/// and sends it to the shared _dBProvider.
	/// </summary>
	public class ContractDT
	{
		/// <summary>
		/// Kept in square brackets so it can be concatenated straight into each statement.
		/// </summary>
		private const string TABLE_NAME = "[Contract]";
    	
		#region Define fields in the Contract table
		/// <summary>
		/// Column names keep their brackets because EcsField switches on these exact strings; a
		/// bare name such as Code would miss every case and get null.
		/// </summary>
		private const string ID = "[ID]";
		private const string CODE = "[Code]";
		private const string NAME = "[Name]";
		private const string CUSTOMERID = "[CustomerID]";
		private const string EMPLOYEEID = "[EmployeeID]";
		private const string BLOCKID = "[BlockID]";
		private const string CONTRACTTYPEID = "[ContractTypeID]";
		private const string SIGNDATE = "[SignDate]";
		private const string VALIDFROM = "[ValidFrom]";
		private const string VALIDTO = "[ValidTo]";
		private const string SIGNSOURCE = "[SignSource]";
		private const string STATUS = "[Status]";
		private const string CONTENT = "[Content]";
		private const string DESCRIPTION = "[Description]";
		private const string CTYPE = "[CType]";
		#endregion Define fields in the Contract

        #region Field infos
        /// <summary>
        /// Returns value as a SQL literal of the column's type. ID, CustomerID, EmployeeID, BlockID
        /// and ContractTypeID are GUIDs. Code and Name are strings. SignDate, ValidFrom and ValidTo
        /// are DateTime. SignSource and Status are Int16, and CType is Boolean. Only Content and
        /// Description are passed DBNull.Able.
        /// </summary>
        public static string EcsField(string field, string value)
        {
            switch (field)
            {
                case ID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case CODE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case NAME:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case CUSTOMERID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case EMPLOYEEID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case BLOCKID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case CONTRACTTYPEID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case SIGNDATE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case VALIDFROM:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case VALIDTO:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case SIGNSOURCE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case STATUS:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case CONTENT:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
                case DESCRIPTION:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
                case CTYPE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBBoolean, DBVar.DBNull.NotAble);
                // Null is the signal that the name is not a Contract column; the filter Search
                // checks it and throws.
                default:
                    return null;
            }
        }
        #endregion

		public static bool GetContractsByCol(ContractColumns col, string value, out string[][] table)
		{
			string query = " SELECT " + " * " +
			      			" FROM " + TABLE_NAME;
			// With ContractColumns.All no WHERE is added, so every row is returned and value is
			// ignored.
			if (col != ContractColumns.All)
			{
				// The enum member's name serves both as the column in the WHERE and as the
				// EcsField key, so the value is escaped by that column's type.
				string whereCol = DTUtil.GetEnumName(typeof (ContractColumns), col);
				query += " WHERE " + whereCol + " = " + EcsField(whereCol, value);
			}

            return _dBProvider.DARetrieve(query, out table);
		}
		
		/// <summary>
		/// data needs at least 15 entries, read by position: 0 ID, 1 Code, 2 Name, 3 CustomerID, 4
		/// EmployeeID, 5 BlockID, 6 ContractTypeID, 7 SignDate, 8 ValidFrom, 9 ValidTo, 10
		/// SignSource, 11 Status, 12 Content, 13 Description, 14 CType. A shorter array throws
		/// IndexOutOfRangeException while the text is built, before anything is sent.
		/// </summary>
		public static bool Insert(string[] data)
		{
			string query = " INSERT " + " INTO " + TABLE_NAME + "(" +
			      string.Format(@"{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, {14}",
			          ID, CODE, NAME, CUSTOMERID, EMPLOYEEID, BLOCKID, CONTRACTTYPEID, SIGNDATE, VALIDFROM, VALIDTO, SIGNSOURCE, STATUS, CONTENT, DESCRIPTION, CTYPE) +
			          	") VALUES (" +
			          string.Format(@"{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, {14}",
			          EcsField(ID, data[0]), EcsField(CODE, data[1]), EcsField(NAME, data[2]), EcsField(CUSTOMERID, data[3]), EcsField(EMPLOYEEID, data[4]), EcsField(BLOCKID, data[5]), EcsField(CONTRACTTYPEID, data[6]), EcsField(SIGNDATE, data[7]), EcsField(VALIDFROM, data[8]), EcsField(VALIDTO, data[9]), EcsField(SIGNSOURCE, data[10]), EcsField(STATUS, data[11]), EcsField(CONTENT, data[12]), EcsField(DESCRIPTION, data[13]), EcsField(CTYPE, data[14])) + ")";

            return _dBProvider.DAQuery(query);
			
		}

        /// <summary>
        /// Uses Insert's positional layout but skips data[0]; the row is picked by id, so ID itself
        /// is never rewritten. All 14 other columns are set, so data must carry the whole row, not
        /// only the changed values.
        /// </summary>
        public static bool UpdateByID(string id, string[] data)
		{
			string query = " UPDATE " + TABLE_NAME + " SET " +
							string.Format(
								@"{0} = {1} , {2} = {3} , {4} = {5} , {6} = {7} , {8} = {9} , {10} = {11} , {12} = {13} , {14} = {15} , {16} = {17} , {18} = {19} , {20} = {21} , {22} = {23} , {24} = {25} , {26} = {27}",
                                  CODE, EcsField(CODE, data[1]), NAME, EcsField(NAME, data[2]), CUSTOMERID, EcsField(CUSTOMERID, data[3]), EMPLOYEEID, EcsField(EMPLOYEEID, data[4]), BLOCKID, EcsField(BLOCKID, data[5]), CONTRACTTYPEID, EcsField(CONTRACTTYPEID, data[6]), SIGNDATE, EcsField(SIGNDATE, data[7]), 
                                  VALIDFROM, EcsField(VALIDFROM, data[8]), VALIDTO, EcsField(VALIDTO, data[9]), SIGNSOURCE, EcsField(SIGNSOURCE, data[10]), STATUS, EcsField(STATUS, data[11]), CONTENT, EcsField(CONTENT, data[12]), DESCRIPTION, EcsField(DESCRIPTION, data[13]), CTYPE, EcsField(CTYPE, data[14]))
							+ " WHERE " + ID + " = " + EcsField(ID, id);

            return _dBProvider.DAQuery(query);
		}

        public static bool DeleteByID(string id)
		{
			// id is escaped as a GUID before it is compared with ID.
			string query = " DELETE " + " FROM " + TABLE_NAME + " WHERE " + ID + " = " + EcsField(ID, id);

            return _dBProvider.DAQuery(query);
		}

        #region Tim kiem thong tin
        /// <summary>
        /// ANDs one comparison for each filter whose DefaultValue is non-empty; filters with an
        /// empty value are skipped, and if none remain all rows come back. Example: Name "Status",
        /// Code "=", DefaultValue "1" adds [Status]= followed by the Int16 literal, then " AND ".
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string query = " SELECT " + " * " +
                          " FROM " + TABLE_NAME;

            string whereClause = "";
            if (filters.Count > 0)
            {
                for (var i = 0; i < filters.Count; i++)
                {
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        string field = string.Format("[{0}]", filters[i].Name);
                        string fieldValue = EcsField(field, filters[i].DefaultValue);
                        // The column is checked before the operator, so an unknown column is
                        // reported first; either throw stops the method before any query runs.
                        if (fieldValue == null)
                            throw new ArgumentException("Unknown search column: " + filters[i].Name);
                        if (!IsComparisonOperator(filters[i].Code))
                            throw new ArgumentException("Unsupported search operator: " + filters[i].Code);
                        // Code is appended as given, not in the trimmed upper-case form that
                        // IsComparisonOperator checked, so "like" passes and is written in lower
                        // case.
                        whereClause += field + filters[i].Code + fieldValue;
                        whereClause += " AND ";
                    }
                }
            }

            if (!string.IsNullOrEmpty(whereClause))
            {
                // Each pass appends " AND " (5 characters). Cutting the last 4 removes "AND " and
                // keeps its leading space, so two filters end as "A AND B ".
                query += " WHERE " + whereClause.Substring(0, whereClause.Length - 4);
            }

            // The bool from DARetrieve is dropped here; callers get only the out table.
            _dBProvider.DARetrieve(query, out table);
        }

        /// <summary>
        /// Trims and upper-cases before matching, so " &lt;= " and "not like" pass. Null, and any
        /// text not listed, returns false.
        /// </summary>
        private static bool IsComparisonOperator(string code)
        {
            if (code == null)
                return false;
            switch (code.Trim().ToUpperInvariant())
            {
                case "=": case "<>": case "!=": case "<": case ">": case "<=": case ">=":
                case "LIKE": case "NOT LIKE":
                    return true;
                default:
                    return false;
            }
        }
        #endregion Tim kiem thong tin

		/// <summary>
		/// Prefix match on Name or Code. '%' is appended before escaping, so "HD" becomes the
		/// pattern HD% and matches a code such as HD01.
		/// </summary>
		public static bool Search(string txt, out string[][] table)
		{
			string query = " SELECT " + " * " +
			               " FROM " + TABLE_NAME;
			// This overload of EscByVarType takes no nullability argument.
			txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);
			query += " WHERE " +
			          string.Format(" {0} like {1} ", NAME, txt) +
			          string.Format(" OR {0} like {1} ", CODE, txt);
			
			return _dBProvider.DARetrieve(query, out table);
		}

        /// <summary>
        /// A single DBAccess for the class, created when its static fields are initialised and
        /// shared by every method here.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();
	}
}
