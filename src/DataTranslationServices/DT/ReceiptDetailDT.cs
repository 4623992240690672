/*
 * Builds and runs SQL text for the ReceiptDetail table. Every value passes through EcsField, which
 * escapes it according to its column's type. Statements go to one shared DBAccess instance,
 * through DARetrieve for reads and DAQuery for writes. Rows come back as jagged string arrays, and
 * inserts and updates take the same positional string array.
 */
using DataAccessServices;
using DataTranslationServices;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.DataTranslationServices.DT
{
    public class ReceiptDetailDT
    {
	/// <summary>
	/// Column names are kept bracketed because EcsField matches on these exact strings.
	/// </summary>
	private const string TABLE_NAME = "[ReceiptDetail]";
	private const string ID = "[ID]";
	private const string RECEIPTID = "[ReceiptID]";
	private const string TERMID = "[TermID]";
	private const string AMOUNT = "[Amount]";
	private static DBAccess _dBProvider = DBAccess.CreateInstance();

	/// <summary>
	/// Chooses the escape type by column: the three IDs as non-null GUIDs and Amount as a non-null
	/// decimal. Any other name returns null.
	/// </summary>
	public static string EcsField(string field, string value)
	{
            switch (field)
            {
                case ID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case RECEIPTID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case TERMID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case AMOUNT: return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);
            }
            return null;
	}

	public static bool GetReceiptDetailsByCol(ReceiptDetailColumns col, string value, out string[][] table)
	{
            string sqlcmd = " SELECT  *" + " FROM " + TABLE_NAME;
            // All means no WHERE clause. Otherwise the enum name must equal one of the bracketed
            // constants for EcsField to escape the value.
            if (col != ReceiptDetailColumns.All)
            {
                string colName = DTUtil.GetEnumName(typeof(ReceiptDetailColumns), col);
                sqlcmd += " WHERE " + colName + " = " + EcsField(colName, value);
            }
            return _dBProvider.DARetrieve(sqlcmd, out table);
	}

	public static bool Insert(string[] data)
	{
	    // data must hold at least four items, in the order ID, ReceiptID, TermID, Amount.
	    string sqlcmd = " INSERT "
		    + " INTO " + TABLE_NAME + "("
                    + string.Format("{0}, {1}, {2}, {3}",
				    ID,RECEIPTID,TERMID,AMOUNT)
		    + ") VALUES (" + string.Format("{0}, {1}, {2}, {3}",
				EcsField(ID,data[0]),
				EcsField(RECEIPTID,data[1]),
				EcsField(TERMID,data[2]),
				EcsField(AMOUNT,data[3]))
		    + ")";
	    return _dBProvider.DAQuery(sqlcmd);
	}
	
	public static bool UpdateByID(string iD, string[] data)
	{
	    // data[0] is not read here. iD chooses the row, and the other three columns are
	    // overwritten.
	    string sqlcmd = " UPDATE " + TABLE_NAME + " SET "
		    +string.Format("{0} = {1} , {2} = {3} , {4} = {5}",
				RECEIPTID,EcsField(RECEIPTID,data[1]),
				TERMID,EcsField(TERMID,data[2]),
				AMOUNT,EcsField(AMOUNT,data[3]))
		    + " WHERE " + ID + " = " + EcsField(ID, iD);
	    return _dBProvider.DAQuery(sqlcmd);
	}
	
	public static bool DeleteByID(string iD)
	{
	    string sqlcmd = " DELETE "
		    + " FROM " + TABLE_NAME +
		    " WHERE " + ID + " = " + EcsField(ID, iD);
	    return _dBProvider.DAQuery(sqlcmd);
	}

        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string sqlcmd = " SELECT  *" + " FROM " + TABLE_NAME;
            var Filter = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        // Name is written as given but bracketed for the EcsField lookup. Code
                        // supplies the operator between the column and the value.
                        Filter += filters[i].Name + filters[i].Code + EcsField(string.Format("[{0}]",filters[i].Name), filters[i].DefaultValue);
                        Filter += " AND ";
                    }
                }
            }
            // Each condition ends in " AND ". Cutting four characters drops "AND " and leaves one
            // space, so one filter yields name, operator, escaped value and a trailing space.
            if (!string.IsNullOrEmpty(Filter))
                sqlcmd += " WHERE " + Filter.Substring(0, Filter.Length - 4);
            _dBProvider.DARetrieve(sqlcmd, out table);
        }

        /// <summary>
        /// The table has no text column to match, so a keyword finds nothing.
        /// </summary>
        public static bool Search(string txt, out string[][] table)
        {
            // An out parameter must be assigned, so callers receive null together with false.
            table = null;
            return false;
        }
    }
}
