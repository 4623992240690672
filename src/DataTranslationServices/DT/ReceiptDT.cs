/*
 * Builds SQL text for the Receipt table and runs it through a shared DBAccess instance, returning
 * the success flag and, for reads, rows as a jagged string array. Each value is formatted by
 * EcsField according to its column's DBVar type before being concatenated into the statement.
 * Reads select Receipt columns only, with no joins. Search(string) matches receipt codes by
 * prefix, and Search(filters) combines caller-supplied conditions with AND.
 */
using System.Collections.Generic;

using DataAccessServices;
using DataTranslationServices;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.DataTranslationServices.DT
{
    /// <summary>
    /// Xử lý việc giao tiếp với csdl của đối tượng Receipt
    /// </summary>
    public class ReceiptDT
    {
        #region Attributes

        /// <summary>
        /// A single provider is created at type initialization and reused by every static method
        /// here.
        /// </summary>
        static private DBAccess _dBProvider = DBAccess.CreateInstance();

        const string TABLE_NAME = "[Receipt]";

        /// <summary>
        /// The bracketed strings are both the SQL column names and the keys EcsField switches on,
        /// so the exact text matters.
        /// </summary>
        const string ID = "[ID]";
        const string CONTRACTID = "[ContractID]";
        const string CODE = "[Code]";
        const string SUBCODE = "[SubCode]";
        const string DATE = "[Date]";
        const string AMOUNT = "[Amount]";
        const string FORBOOK = "[ForBook]";
        const string FORPRIORITY = "[ForPriority]";
        const string PAYMENTTYPE = "[PaymentType]";
        const string DESCRIPTION = "[Description]";
        
        #endregion

        #region Utilities

        /// <summary>
        /// Thêm ' ' vào một giá trị trước khi insert vào csdl
        /// </summary>
        static public string EcsField(string field, string value)
        {
            // Ids are Guids, Code and SubCode are strings, Date is DateTime, the three money
            // columns are decimal and PaymentType is Int16, all marked NotAble for nulls.
            switch (field)
            {
                case ID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case CONTRACTID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case CODE: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case SUBCODE: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case DATE: return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case AMOUNT: return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);
                case FORBOOK: return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);
                case FORPRIORITY: return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);
                case PAYMENTTYPE: return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case DESCRIPTION: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
            }
            // A name matching no constant returns null.
            return null;
        }
        #endregion

        #region Methods

        /// <summary>
        /// When col is All, the whole table is returned; otherwise the WHERE clause compares one
        /// column to value. No table prefix is needed because nothing is joined.
        /// </summary>
        static public bool GetReceiptsByCol(ReceiptColumns col, string value, out string[][] table)
        {
            // tao cau lenh Retrieve
            string sql = string.Concat(" SELECT  *  FROM ", TABLE_NAME);

            if (col != ReceiptColumns.All)
            {
                string fieldName = DTUtil.GetEnumName(typeof(ReceiptColumns), col);
                // fieldName serves both as the SQL column and as the EcsField key, so it must
                // match one of the bracketed constants to get a typed literal.
                sql += string.Concat(" WHERE ", fieldName, " = ", EcsField(fieldName, value));
            }

            // thuc hien retrieve
            return _dBProvider.DARetrieve(sql, out table);
        }

        /// <summary>
        /// data slots in order: 0 ID, 1 ContractID, 2 Code, 3 SubCode, 4 Date, 5 Amount, 6 ForBook,
        /// 7 ForPriority, 8 PaymentType, 9 Description. Fewer than ten slots throws
        /// IndexOutOfRangeException while the SQL is built.
        /// </summary>
        static public bool Insert(string[] data)
        {
            // tao cau lenh Insert
            string sql = string.Concat(" INSERT  INTO ", TABLE_NAME, "(",
                    string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}", ID, CONTRACTID, CODE, SUBCODE, DATE, AMOUNT, FORBOOK, FORPRIORITY, PAYMENTTYPE, DESCRIPTION),
                ") VALUES (",
                    string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}", EcsField(ID, data[0]), EcsField(CONTRACTID, data[1]), EcsField(CODE, data[2]), EcsField(SUBCODE, data[3]), EcsField(DATE, data[4]), EcsField(AMOUNT, data[5]), EcsField(FORBOOK, data[6]), EcsField(FORPRIORITY, data[7]), EcsField(PAYMENTTYPE, data[8]), EcsField(DESCRIPTION, data[9])),
                ")");

            // thuc hien Insert
            return _dBProvider.DAQuery(sql);
        }

        /// <summary>
        /// Uses the same ten-slot layout as Insert but reads slots 1 to 9. The key comes from iD,
        /// so ID is matched, not rewritten.
        /// </summary>
        static public bool UpdateByID(string iD, string[] data)
        {
            // tao cau lenh Update
            string sql = " UPDATE " + TABLE_NAME + " SET " +
                string.Format("{0} = {1} , {2} = {3} , {4} = {5} , {6} = {7} , {8} = {9} , {10} = {11} , {12} = {13} , {14} = {15} , {16} = {17}", CONTRACTID, EcsField(CONTRACTID, data[1]), CODE, EcsField(CODE, data[2]), SUBCODE, EcsField(SUBCODE, data[3]), DATE, EcsField(DATE, data[4]), AMOUNT, EcsField(AMOUNT, data[5]), FORBOOK, EcsField(FORBOOK, data[6]), FORPRIORITY, EcsField(FORPRIORITY, data[7]), PAYMENTTYPE, EcsField(PAYMENTTYPE, data[8]), DESCRIPTION, EcsField(DESCRIPTION, data[9])) +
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
        /// Adds one condition per filter with a non-empty DefaultValue, formed as column name,
        /// Code, then the value escaped for that column. Filters with empty values are skipped, and
        /// filters must not be null.
        /// </summary>
        static public void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string sql = string.Concat(" SELECT  *  FROM ", TABLE_NAME);
            string whereClause = "";
            if( filters.Count > 0 )
            {
				 for( int i = 0; i < filters.Count; i++ )
                {
                    if( !string.IsNullOrEmpty(filters[i].DefaultValue) )
                    {
                        // Brackets are added around Name only to find its type in EcsField. The
                        // SQL uses Name exactly as given.
                        whereClause += filters[i].Name + filters[i].Code + EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        whereClause += " AND ";
                    }
                }
			}
            if(!string.IsNullOrEmpty(whereClause))
            {
                // Dropping four characters strips the trailing "AND " and leaves one space, for
                // example "Amount>5 AND " becomes "Amount>5 ". Without usable filters, the whole
                // table is read.
                sql += " WHERE " + whereClause.Substring(0, whereClause.Length - 4);
            }

            // Only table reaches the caller; the DARetrieve flag is not returned.
            _dBProvider.DARetrieve(sql, out table);
        }

        static public bool Search(string txt, out string[][] table)
        {
            string sql = string.Concat(" SELECT  *  FROM ", TABLE_NAME);
            // dieu kien tim kiem
            txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);
            // Appending '%' before escaping makes the LIKE a prefix match on Code: txt "PT"
            // becomes LIKE 'PT%' and matches every code starting with PT. An empty txt gives '%'
            // and matches any non-null code.
            sql += " WHERE " + string.Format("{0} like {1} ",  CODE, txt );
            // thuc hien Retrieve
            return _dBProvider.DARetrieve(sql, out table);

        }
        
        #endregion
    }
}
