/*
 * Builds SQL text for the ForecastGRP table and passes it to a shared DBAccess instance, returning
 * its success flag and, for reads, the rows as a jagged string array. Every value goes through
 * EcsField, which picks the DBVar type for a bracketed column name and returns text that is
 * spliced straight into the statement. Reads join Program, Market, Target and AppUser, so each row
 * carries their names after the ForecastGRP columns. Writes take positional string arrays whose
 * slot order matches the column constants.
 */
using System.Collections.Generic;

using DataAccessServices;
using DataTranslationServices;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.DataTranslationServices.DT
{
    /// <summary>
    /// Xử lý việc giao tiếp với csdl của đối tượng ForecastGRP
    /// </summary>
    public class ForecastGRPDT
    {
        #region Attributes

        /// <summary>
        /// One provider is created when the type initializes and is shared by every static method
        /// of this class.
        /// </summary>
        static private DBAccess _dBProvider = DBAccess.CreateInstance();

        const string TABLE_NAME = "[ForecastGRP]";

        /// <summary>
        /// The names keep their square brackets because EcsField switches on these exact strings,
        /// so a name passed without brackets matches no case.
        /// </summary>
        const string ID = "[ID]";
        const string FROMDATE = "[FromDate]";
        const string TODATE = "[ToDate]";
        const string PROGRAMID = "[ProgramID]";
        const string MARKETID = "[MarketID]";
        const string TARGETID = "[TargetID]";
        const string USERID = "[UserID]";
        const string NOTE = "[Note]";
        const string GRP = "[GRP]";
        
        #endregion

        #region Utilities

        /// <summary>
        /// Thêm ' ' vào một giá trị trước khi insert vào csdl
        /// </summary>
        static public string EcsField(string field, string value)
        {
            // Each column maps to one DBVar type, all marked NotAble for nulls: the ids are Guids,
            // the two dates are DateTime, GRP is decimal and Note is a string.
            switch (field)
            {
                case ID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case FROMDATE: return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case TODATE: return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case PROGRAMID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case MARKETID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case TARGETID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case USERID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case NOTE: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case GRP: return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);
            }
            // Any name that is not one of the constants yields null, including names with
            // different brackets or casing.
            return null;
        }
        #endregion

        #region Methods

        /// <summary>
        /// When col is All, every joined row is returned; otherwise the rows are filtered on one
        /// ForecastGRP column equal to value.
        /// </summary>
        static public bool GetForecastGRPsByCol(ForecastGRPColumns col, string value, out string[][] table)
        {
            // tao cau lenh Retrieve
            string sql = string.Format(@"Select ForecastGRP.*, Program.Name, Market.Name, Target.Name, AppUser.UserName
                            From ForecastGRP inner join Program on ForecastGRP.ProgramID = Program.ID
                                    inner join Market on ForecastGRP.MarketID = Market.ID
                                    inner join Target on ForecastGRP.TargetID = Target.ID
                                    inner join AppUser on ForecastGRP.UserID = AppUser.ID"); 

            if (col != ForecastGRPColumns.All)
            {
                string fieldName = DTUtil.GetEnumName(typeof(ForecastGRPColumns), col);
                // The column is qualified with ForecastGRP. because the joined tables also have ID
                // columns, so an unqualified ID would be ambiguous.
                sql += string.Concat(" WHERE ForecastGRP.", fieldName, " = ", EcsField(fieldName, value));
            }

            // thuc hien retrieve
            return _dBProvider.DARetrieve(sql, out table);
        }

        /// <summary>
        /// data is positional: 0 ID, 1 FromDate, 2 ToDate, 3 ProgramID, 4 MarketID, 5 TargetID, 6
        /// UserID, 7 Note, 8 GRP. An array with fewer than nine slots throws
        /// IndexOutOfRangeException while the SQL is built, before anything runs.
        /// </summary>
        static public bool Insert(string[] data)
        {
            // tao cau lenh Insert
            string sql = string.Concat(" INSERT  INTO ", TABLE_NAME, "(",
                    string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}", ID, FROMDATE, TODATE, PROGRAMID, MARKETID, TARGETID, USERID, NOTE, GRP),
                ") VALUES (",
                    string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}", EcsField(ID, data[0]), EcsField(FROMDATE, data[1]), EcsField(TODATE, data[2]), EcsField(PROGRAMID, data[3]), EcsField(MARKETID, data[4]), EcsField(TARGETID, data[5]), EcsField(USERID, data[6]), EcsField(NOTE, data[7]), EcsField(GRP, data[8])),
                ")");

            // thuc hien Insert
            return _dBProvider.DAQuery(sql);
        }

        /// <summary>
        /// Takes the same nine-slot array as Insert but reads slots 1 to 8 only. The row is located
        /// by iD, so the key itself is not rewritten.
        /// </summary>
        static public bool UpdateByID(string iD, string[] data)
        {
            // tao cau lenh Update
            string sql = " UPDATE " + TABLE_NAME + " SET " +
                string.Format("{0} = {1} , {2} = {3} , {4} = {5} , {6} = {7} , {8} = {9} , {10} = {11} , {12} = {13} , {14} = {15}", FROMDATE, EcsField(FROMDATE, data[1]), TODATE, EcsField(TODATE, data[2]), PROGRAMID, EcsField(PROGRAMID, data[3]), MARKETID, EcsField(MARKETID, data[4]), TARGETID, EcsField(TARGETID, data[5]), USERID, EcsField(USERID, data[6]), NOTE, EcsField(NOTE, data[7]), GRP, EcsField(GRP, data[8])) +
                " WHERE " + ID + " = " + EcsField(ID, iD);
            
            // thuc hien Update
            return _dBProvider.DAQuery(sql);
        }

        static public bool DeleteByID(string iD)
        {
            // tao cau lenh Delete
            string sql = " DELETE  FROM " + TABLE_NAME + " WHERE " + ID + " = " + EcsField(ID, iD);

            // thuc hien Delete
            return _dBProvider.DAQuery(sql);
        }

        /// <summary>
        /// ANDs together one condition per filter that has a non-empty DefaultValue. Each condition
        /// is the column name, then Code, then the escaped value. Filters whose DefaultValue is
        /// null or empty are skipped, and filters itself must not be null because Count is read.
        /// </summary>
        static public void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string sql = string.Format(@"Select ForecastGRP.*, Program.Name, Market.Name, Target.Name, AppUser.UserName
                            From ForecastGRP inner join Program on ForecastGRP.ProgramID = Program.ID
                                    inner join Market on ForecastGRP.MarketID = Market.ID
                                    inner join Target on ForecastGRP.TargetID = Target.ID
                                    inner join AppUser on ForecastGRP.UserID = AppUser.ID"); 
            string whereClause = "";
            if( filters.Count > 0 )
            {
				 for( int i = 0; i < filters.Count; i++ )
                {
                    if( !string.IsNullOrEmpty(filters[i].DefaultValue) )
                    {
                        // The filter Name is wrapped in brackets only for the EcsField lookup. In
                        // the SQL it follows the ForecastGRP. prefix without brackets.
                        whereClause += "ForecastGRP." + filters[i].Name + filters[i].Code + EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        whereClause += " AND ";
                    }
                }
			}
            if(!string.IsNullOrEmpty(whereClause))
            {
                // Cutting four characters removes the final "AND " and keeps its leading space, so
                // "GRP>1 AND Note='x' AND " becomes "GRP>1 AND Note='x' ". With no usable filter,
                // no WHERE is added and every joined row comes back.
                sql += " WHERE " + whereClause.Substring(0, whereClause.Length - 4);
            }

            // The success flag from DARetrieve is not passed on, so callers get only table.
            _dBProvider.DARetrieve(sql, out table);
        }

        static public bool Search(string txt, out string[][] table)
        {
            // Reads ForecastGRP alone, so these rows lack the Program, Market, Target and user
            // names that the joined queries append.
            string sql = string.Concat(" SELECT  *  FROM ", TABLE_NAME);
            return _dBProvider.DARetrieve(sql, out table);

        }  
        
        #endregion
    }
}
