/*
 * Reads and writes rows of the [AdType] table by building SQL text and handing it to one shared
 * DBAccess instance. Each value placed in the SQL goes through EcsField, which picks the escaping
 * from the column name, or straight through DBVar.EscByVarType. Insert and UpdateByID take a
 * string array whose positions follow the column constants. The lookup and search methods add a
 * WHERE clause only when a column, filters or text call for one, and results come back as jagged
 * string arrays through out parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataAccessServices;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.DataTranslationServices.DT
{
    using DataAccessServices;
    using DataTranslationServices.DataTranslationObjects;
    using global::DataTranslationServices;

    /// <summary>
    /// Holds no instance state; every member is static.
    /// </summary>
    public class AdTypeDT
    {
        private const string TABLE_NAME = "[AdType]";

        #region Columns of table [AdType]
        /// <summary>
        /// Column names keep their brackets because EcsField matches its field argument against
        /// these exact strings, brackets included.
        /// </summary>
        private const string ID = "[ID]";
        private const string CODE = "[Code]";
        private const string NAME = "[Name]";
        private const string ADTYPEGROUPID = "[AdTypeGroupID]";
        private const string ADTYPEID = "[AdTypeID]";
        private const string DISCOUNT = "[Discount]";
        private const string DESCRIPTION = "[Description]";
        private const string KIND = "[Kind]";
        private const string STYLE = "[Style]";
        #endregion

        public static string EcsField(string field, string value)
        {
            // IDs are escaped as Guids, Discount, Kind and Style as 16-bit integers, and the rest
            // as strings, all marked not nullable. An unrecognized field returns null, which
            // string concatenation turns into empty text in the SQL.
            switch (field)
            {
                case ID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case CODE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case NAME:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case ADTYPEGROUPID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case ADTYPEID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case DISCOUNT:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case DESCRIPTION:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case KIND:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case STYLE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Created once, when the class is first used, and shared by every method here.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        public static bool GetAdTypesByCol(AdTypeColumns col, string value, out string[][] table)
        {
            string strSQL = " SELECT " +
                            " " +
                            " * " +
                            " " +
                            " FROM " +
                            TABLE_NAME;
            // AdTypeColumns.All selects every row and ignores value. Any other member becomes the
            // WHERE column, and its name must equal one of the bracketed constants for EcsField to
            // produce a literal.
            if (col != AdTypeColumns.All)
            {
                String strCol = DTUtil.GetEnumName(typeof(AdTypeColumns), col);
                strSQL += 
                            " WHERE " + strCol + " = " + EcsField(strCol, value);
            }
            
            return _dBProvider.DARetrieve(strSQL, out table);
        }

        public static bool Insert(string[] data)
        {
            // data must hold at least nine values in this order: ID, Code, Name, AdTypeGroupID,
            // AdTypeID, Discount, Description, Kind, Style. A shorter array throws
            // IndexOutOfRangeException.
            string strSQL =
                        " INSERT " +
                        " " +
                        " INTO " +
                        TABLE_NAME + "(" +
                            string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}", 
                            ID,CODE,NAME,ADTYPEGROUPID,ADTYPEID,DISCOUNT,DESCRIPTION,KIND,STYLE) +
                        ") VALUES (" +
                        " " +
                        string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}",
                            EcsField(ID, data[0]), EcsField(CODE, data[1]), EcsField(NAME, data[2]), EcsField(ADTYPEGROUPID, data[3]), 
                            EcsField(ADTYPEID, data[4]), EcsField(DISCOUNT, data[5]), EcsField(DESCRIPTION, data[6]), EcsField(KIND, data[7]), 
                            EcsField(STYLE, data[8])) +
                        " " +
                        ")";

            return _dBProvider.DAQuery(strSQL);
        }

        public static bool UpdateByID(string iD, string[] data)
        {
            // data uses the same positions as in Insert, but data[0] is not read. The row is
            // chosen by iD, and its ID is left unchanged.
            string strSQL =
                    " UPDATE " +
                    TABLE_NAME +
                    " SET " +
                    string.Format(@"[Code] = {0} , [Name] = {1} , [AdTypeGroupID] = {2} , [AdTypeID] = {3} , [Discount] = {4} , [Description] = {5} , [Kind] = {6} , [Style] = {7}",
                    EcsField(CODE, data[1]), EcsField(NAME, data[2]), EcsField(ADTYPEGROUPID, data[3]), EcsField(ADTYPEID, data[4]), EcsField(DISCOUNT, data[5]), 
                    EcsField(DESCRIPTION, data[6]), EcsField(KIND, data[7]), EcsField(STYLE, data[8])) + " " +
                    " WHERE [ID] = " + EcsField(ID, iD);

            return _dBProvider.DAQuery(strSQL);
        }

        public static bool DeleteByID(string iD)
        {
            string strSQL =
                        " DELETE " +
                        " " +
                        " FROM " +
                        TABLE_NAME +

                        " WHERE [ID] = " + EcsField(ID, iD);

            return _dBProvider.DAQuery(strSQL);
        }
        

        //ham nay lay ra list dn duoc khai trong price
        public static bool GetAdTypesByPriceID(string value, out string[][] table)
        {
            // The join goes through the AdType_Price link table and keeps ad types whose link row
            // has the given PriceID. An ad type appears once for each matching link row.
            string strSQL = " SELECT " +
                            " [AdType].* " +
                            " FROM [AdType] , AdType_Price " +
                            " WHERE [AdType].[ID] = AdType_Price.AdTypeID AND PriceID = " + DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
            return _dBProvider.DARetrieve(strSQL, out table);
        }

        public static bool GetAdTypeByAdtypePriceID(string value, out string[][] table)
        {
            // Unlike GetAdTypesByPriceID, value here is the ID of the AdType_Price row itself.
            string strSQL = "select AdType.* from AdType, AdType_Price where AdType_Price.AdTypeID=AdType.ID and AdType_Price.ID  = " + DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
            return _dBProvider.DARetrieve(strSQL, out table);
        }
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string strSQL = " SELECT " +
                            " " +
                            " * " +
                            " " +
                            " FROM " +
                            TABLE_NAME;
            // Each filter with a non-empty DefaultValue adds its Name, then its Code, then the
            // escaped value, followed by AND. Filters with empty values are skipped.
            string s = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        s = s + filters[i].Name + filters[i].Code + EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        s += " AND ";
                    }
                }
            }
            // Dropping the last four characters removes AND from the trailing " AND " and leaves a
            // space. A filter with Name Code, Code = and DefaultValue X gives WHERE Code=<escaped
            // X>.
            if (!string.IsNullOrEmpty(s))
            {
                strSQL += 
                            " WHERE " + s.Substring(0, s.Length - 4);
            }
            // This overload is void, so the success flag from DARetrieve is not passed back.
            _dBProvider.DARetrieve(strSQL, out table);
        }
        public static bool Search(string txt, out string[][] table)
        {
            string strSQL = " SELECT " +
                            " " +
                            " * " +
                            " " +
                            " FROM " +
                            TABLE_NAME;
            // A % is appended before escaping, so the LIKE matches Name or Code values that begin
            // with txt.
            txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);
            strSQL +=
                        " WHERE " + string.Format(" {0} like {1} ",NAME, txt) +
                        string.Format(" OR {0} like {1} ",CODE, txt);
            return _dBProvider.DARetrieve(strSQL, out table);
        }
    }
}
