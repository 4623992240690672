/*
 * Issues SQL for the SectionPrice table, which links a section, a block and a price with a note.
 * Statements are assembled as text, with each value escaped by EcsField according to its column,
 * and run on one shared DBAccess instance. Reads fill a jagged string array, writes return
 * DAQuery's result, and Insert and UpdateByID read the same positional array.
 */
using DataAccessServices;
using DataTranslationServices;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.DataTranslationServices.DT
{
    public class SectionPriceDT
    {
	private const string TABLE_NAME = "[SectionPrice]";
	private const string ID = "[ID]";
	private const string SECTIONID = "[SectionID]";
	private const string BLOCKID = "[BlockID]";
	private const string PRICEID = "[PriceID]";
	private const string NOTE = "[Note]";
	private static DBAccess _dBProvider = DBAccess.CreateInstance();

	/// <summary>
	/// The four IDs are escaped as non-null GUIDs and Note as a non-null string. Names other than
	/// the bracketed constants return null.
	/// </summary>
	public static string EcsField(string field, string value)
	{
            switch (field)
            {
                case ID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case SECTIONID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case BLOCKID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case PRICEID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case NOTE: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
            }
            return null;
	}

	public static bool GetSectionPricesByCol(SectionPriceColumns col, string value, out string[][] table)
	{
            string sqlcmd = " SELECT  *" + " FROM " + TABLE_NAME;
            // With All, the whole table is read. Any other column name from DTUtil.GetEnumName
            // must match a bracketed constant, or EcsField yields null.
            if (col != SectionPriceColumns.All)
            {
                string colName = DTUtil.GetEnumName(typeof(SectionPriceColumns), col);
                sqlcmd += " WHERE " + colName + " = " + EcsField(colName, value);
            }
            return _dBProvider.DARetrieve(sqlcmd, out table);
	}

	public static bool Insert(string[] data)
	{
	    // data is read at indexes 0 to 4 as ID, SectionID, BlockID, PriceID and Note, so it needs
	    // five items.
	    string sqlcmd = " INSERT "
		    + " INTO " + TABLE_NAME + "("
                    + string.Format("{0}, {1}, {2}, {3}, {4}",
				    ID,SECTIONID,BLOCKID,PRICEID,NOTE)
		    + ") VALUES (" + string.Format("{0}, {1}, {2}, {3}, {4}",
				EcsField(ID,data[0]),
				EcsField(SECTIONID,data[1]),
				EcsField(BLOCKID,data[2]),
				EcsField(PRICEID,data[3]),
				EcsField(NOTE,data[4]))
		    + ")";
	    return _dBProvider.DAQuery(sqlcmd);
	}
	
	public static bool UpdateByID(string iD, string[] data)
	{
	    // Index 0 is skipped. iD chooses the row, and indexes 1 to 4 replace the other columns.
	    string sqlcmd = " UPDATE " + TABLE_NAME + " SET "
		    +string.Format("{0} = {1} , {2} = {3} , {4} = {5} , {6} = {7}",
				SECTIONID,EcsField(SECTIONID,data[1]),
				BLOCKID,EcsField(BLOCKID,data[2]),
				PRICEID,EcsField(PRICEID,data[3]),
				NOTE,EcsField(NOTE,data[4]))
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
                        // A filter with Name "Note", Code "=" and a DefaultValue gives Note=
                        // followed by the escaped value. Filters with an empty DefaultValue add
                        // nothing.
                        Filter += filters[i].Name + filters[i].Code + EcsField(string.Format("[{0}]",filters[i].Name), filters[i].DefaultValue);
                        Filter += " AND ";
                    }
                }
            }
            // Dropping four characters removes the final "AND " and keeps a trailing space.
            if (!string.IsNullOrEmpty(Filter))
                sqlcmd += " WHERE " + Filter.Substring(0, Filter.Length - 4);
            _dBProvider.DARetrieve(sqlcmd, out table);
        }

        /// <summary>
        /// Tìm theo ghi chú dựa vào từ khóa
        /// </summary>
        public static bool Search(string txt, out string[][] table)
        {
            string sqlcmd = " SELECT  *" + " FROM " + TABLE_NAME;
            // Appending % before escaping makes LIKE match notes that start with txt. A null or
            // empty txt becomes just %, which matches every non-null note.
            txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);
            sqlcmd += " WHERE " + string.Format(" {0} like {1} ", NOTE, txt);
            return _dBProvider.DARetrieve(sqlcmd, out table);
        }
    }
}
