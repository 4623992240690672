/*
 * Builds SQL text for the [BangKeChungTu] table and runs it through one shared DBAccess instance.
 * Every value placed in a statement first goes through EcsField, which picks an escaping type and
 * nullability by column name and returns null for names it does not know. The lookup, insert,
 * update and delete methods each assemble one statement and return the provider's boolean result.
 * Search returns nothing and only fills its output table. Insert and UpdateByID expect a row array
 * of at least 24 items whose positions follow the column constants' order, with index 0 as the ID.
 */
using System;
using System.Collections.Generic;
using DataAccessServices;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.DataTranslationServices.DT
{
    public class BangKeChungTuDT
    {
        #region Constants

        // Table name.
        private const string TABLE_NAME = "[BangKeChungTu]";

        // Table columns.
        private const string ID = "[ID]";
        private const string SOCHUNGTUGHISO = "[SoChungTuGhiSo]";
        private const string MADOITUONG = "[MaDoiTuong]";
        private const string TENDOITUONG = "[TenDoiTuong]";
        private const string DIENGIAI = "[DienGiai]";
        private const string TKNO = "[TKNo]";
        private const string TKCO = "[TKCo]";
        private const string TIEN = "[Tien]";
        private const string TIENNTE = "[TienNTe]";
        private const string MADOITUONGBUTRU = "[MaDoiTuongBuTru]";
        private const string TENDOITUONGBUTRU = "[TenDoiTuongBuTru]";
        private const string MAHOPDONG = "[MaHopDong]";
        private const string TENHOPDONG = "[TenHopDong]";
        private const string THUESUAT = "[ThueSuat]";
        private const string MACTU = "[MaCTu]";
        private const string NGAYCTU = "[NgayCTu]";
        private const string SOCTU = "[SoCTu]";
        private const string SOSERIVAT = "[SoSeriVAT]";
        private const string NGAYCTUVAT = "[NgayCTuVAT]";
        private const string MATHUE = "[MATHUE]";
        private const string MASOTHUE = "[MaSoThue]";
        private const string NGAYKY = "[NgayKy]";
        private const string NGAYKTHD = "[NgayKtHD]";
        private const string SOCTUVAT = "[SoCtuVAT]";

        #endregion

        #region Local Variables

        /// <summary>
        /// Created once when the type is first used and shared by every static method, so all
        /// statements go through the same provider instance.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        #endregion

        /// <summary>
        /// Function to get ESC string.
        /// </summary>
        /// <param name="field">string</param>
        /// <param name="value">string</param>
        /// <returns>string</returns>
        public static string EcsField(string field, string value)
        {
            // Matches the column by its exact, case-sensitive bracketed constant, so "[Tien]" is
            // found but "Tien" or "[tien]" falls to the default. Only [ID] is escaped as a
            // non-nullable GUID. [Tien], [TienNTe] and [ThueSuat] are nullable decimals, four
            // columns are dates, and the rest are nullable strings.
            switch (field)
            {
                case ID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case SOCHUNGTUGHISO:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
                case MADOITUONG:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
                case TENDOITUONG:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
                case DIENGIAI:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
                case TKNO:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
                case TKCO:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
                case TIEN:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.Able);
                case TIENNTE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.Able);
                case MADOITUONGBUTRU:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
                case TENDOITUONGBUTRU:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
                case MAHOPDONG:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
                case TENHOPDONG:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
                case THUESUAT:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.Able);
                case MACTU:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
                case NGAYCTU:
                    {
                        // The date is escaped once and its single quotes are stripped. If the
                        // remaining text is exactly "01/01/0001 00:00:00", the unquoted keyword
                        // NULL is returned so the column stores SQL NULL; otherwise the value is
                        // escaped again and that result is returned. This is an exact string
                        // compare, so it catches only that one text form.
                        string s = DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.Able).Replace("'", "");
                        if (s == "01/01/0001 00:00:00")
                        {
                            return "NULL";
                        }
                        return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.Able);
                    }
                case SOCTU:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
                case SOSERIVAT:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
                case NGAYCTUVAT:
                    {
                        // Same NULL substitution as for [NgayCTu].
                        string s = DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.Able).Replace("'", "");
                        if (s == "01/01/0001 00:00:00")
                        {
                            return "NULL";
                        }
                        return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.Able);
                    }
                case MATHUE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
                case MASOTHUE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
                case NGAYKY:
                    {
                        // Same NULL substitution as for [NgayCTu].
                        string s = DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.Able).Replace("'", "");
                        if (s == "01/01/0001 00:00:00")
                        {
                            return "NULL";
                        }
                        return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.Able);
                    }
                case NGAYKTHD:
                    {
                        // Same NULL substitution as for [NgayCTu].
                        string s = DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.Able).Replace("'", "");
                        if (s == "01/01/0001 00:00:00")
                        {
                            return "NULL";
                        }
                        return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.Able);
                    }
                case SOCTUVAT:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);

                // Names not listed above give null, and Search relies on that null to drop a
                // filter on an unknown column.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Gets rows filtered by one column.
        /// </summary>
        /// <param name="col">BangKeChungTuColumns</param>
        /// <param name="value">string</param>
        /// <param name="table">string[][]</param>
        /// <returns>bool</returns>
        public static bool GetBangKeChungTusByCol(BangKeChungTuColumns col, string value, out string[][] table)
        {
            // When col is All, every row is returned. Otherwise the enum member's name from
            // DTUtil.GetEnumName is used both as the column name and as the EcsField key, so it
            // must equal one of the bracketed constants for a value to be produced.
            string sql = " SELECT  *  FROM " + TABLE_NAME;
            if (col != BangKeChungTuColumns.All)
            {
                string colName = global::DataTranslationServices.DTUtil.GetEnumName(typeof(BangKeChungTuColumns), col);
                sql = sql + " WHERE " + colName + " = " + EcsField(colName, value);
            }
            // The result is whatever DARetrieve returns, and table is filled by that call.
            return _dBProvider.DARetrieve(sql, out table);
        }

        /// <summary>
        /// Gets the last identity value.
        /// </summary>
        /// <param name="table">string[][]</param>
        /// <returns>bool</returns>
        public static bool GetID(out string[][] table)
        {
            // On SQL Server, @@IDENTITY is the last identity value produced in the current session
            // from any table, so it depends on which statement last ran through the provider.
            string sql = "Select @@IDENTITY";
            return _dBProvider.DARetrieve(sql, out table);
        }

        /// <summary>
        /// Inserts a row.
        /// </summary>
        /// <param name="data">string[]</param>
        /// <returns>bool</returns>
        public static bool Insert(string[] data)
        {
            // The same 24-placeholder format serves both the column list and the value list, so
            // column k and value k always land at the same position. Adding a column means adding
            // a placeholder here and an entry in both argument lists.
            string format = "{0}, {1}, {2}, {3}, {4}, {5}, {6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},{22},{23}";

            string columns = string.Format(format,
                ID, SOCHUNGTUGHISO, MADOITUONG, TENDOITUONG, DIENGIAI, TKNO, TKCO, TIEN,
                TIENNTE, MADOITUONGBUTRU, TENDOITUONGBUTRU, MAHOPDONG, TENHOPDONG, THUESUAT, MACTU, NGAYCTU,
                SOCTU, SOSERIVAT, NGAYCTUVAT, MATHUE, MASOTHUE, NGAYKY, NGAYKTHD, SOCTUVAT);

            // data must hold at least 24 items, or indexing throws IndexOutOfRangeException.
            // data[0] is the ID and is escaped as a non-nullable GUID.
            string values = string.Format(format,
                EcsField(ID, data[0]),
                EcsField(SOCHUNGTUGHISO, data[1]),
                EcsField(MADOITUONG, data[2]),
                EcsField(TENDOITUONG, data[3]),
                EcsField(DIENGIAI, data[4]),
                EcsField(TKNO, data[5]),
                EcsField(TKCO, data[6]),
                EcsField(TIEN, data[7]),
                EcsField(TIENNTE, data[8]),
                EcsField(MADOITUONGBUTRU, data[9]),
                EcsField(TENDOITUONGBUTRU, data[10]),
                EcsField(MAHOPDONG, data[11]),
                EcsField(TENHOPDONG, data[12]),
                EcsField(THUESUAT, data[13]),
                EcsField(MACTU, data[14]),
                EcsField(NGAYCTU, data[15]),
                EcsField(SOCTU, data[16]),
                EcsField(SOSERIVAT, data[17]),
                EcsField(NGAYCTUVAT, data[18]),
                EcsField(MATHUE, data[19]),
                EcsField(MASOTHUE, data[20]),
                EcsField(NGAYKY, data[21]),
                EcsField(NGAYKTHD, data[22]),
                EcsField(SOCTUVAT, data[23]));

            string sql = " INSERT  INTO " + TABLE_NAME + "(" + columns + ") VALUES (" + values + ")";
            return _dBProvider.DAQuery(sql);
        }

        /// <summary>
        /// Updates a row by its ID.
        /// </summary>
        /// <param name="iD">string</param>
        /// <param name="data">string[]</param>
        /// <returns>bool</returns>
        public static bool UpdateByID(string iD, string[] data)
        {
            // The format is built from column constants that use square brackets and no braces, so
            // string.Format only fills {0} to {22}. The ID column is not in the SET list.
            string format = SOCHUNGTUGHISO + " = {0} , " + MADOITUONG + " = {1} , " + TENDOITUONG + " = {2} , "
                + DIENGIAI + " = {3} , " + TKNO + " = {4} , " + TKCO + " = {5} , " + TIEN + " = {6} , "
                + TIENNTE + " = {7} , " + MADOITUONGBUTRU + " = {8} , " + TENDOITUONGBUTRU + " = {9} , "
                + MAHOPDONG + " = {10} , " + TENHOPDONG + " = {11} , " + THUESUAT + " = {12} , "
                + MACTU + " = {13} , " + NGAYCTU + " = {14} , " + SOCTU + " = {15} , "
                + SOSERIVAT + " = {16} , " + NGAYCTUVAT + " = {17} , " + MATHUE + " = {18} , "
                + MASOTHUE + " = {19} , " + NGAYKY + " = {20} , " + NGAYKTHD + " = {21} , "
                + SOCTUVAT + " = {22}";

            // Placeholder {n} takes data[n + 1], so data[0] is not used here and the row is chosen
            // by the iD argument; data still needs 24 items.
            string values = string.Format(format,
                EcsField(SOCHUNGTUGHISO, data[1]),
                EcsField(MADOITUONG, data[2]),
                EcsField(TENDOITUONG, data[3]),
                EcsField(DIENGIAI, data[4]),
                EcsField(TKNO, data[5]),
                EcsField(TKCO, data[6]),
                EcsField(TIEN, data[7]),
                EcsField(TIENNTE, data[8]),
                EcsField(MADOITUONGBUTRU, data[9]),
                EcsField(TENDOITUONGBUTRU, data[10]),
                EcsField(MAHOPDONG, data[11]),
                EcsField(TENHOPDONG, data[12]),
                EcsField(THUESUAT, data[13]),
                EcsField(MACTU, data[14]),
                EcsField(NGAYCTU, data[15]),
                EcsField(SOCTU, data[16]),
                EcsField(SOSERIVAT, data[17]),
                EcsField(NGAYCTUVAT, data[18]),
                EcsField(MATHUE, data[19]),
                EcsField(MASOTHUE, data[20]),
                EcsField(NGAYKY, data[21]),
                EcsField(NGAYKTHD, data[22]),
                EcsField(SOCTUVAT, data[23]));

            // If iD matches no row, the UPDATE changes nothing. The boolean returned is DAQuery's.
            string sql = " UPDATE " + TABLE_NAME + " SET " + values + " WHERE " + ID + " = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(sql);
        }

        /// <summary>
        /// Deletes a row by its ID.
        /// </summary>
        /// <param name="iD">string</param>
        /// <returns>bool</returns>
        public static bool DeleteByID(string iD)
        {
            // Uses the same non-nullable GUID escaping for iD as UpdateByID.
            string sql = " DELETE  FROM " + TABLE_NAME + " WHERE " + ID + " = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(sql);
        }

        /// <summary>
        /// Searches rows by the given filters.
        /// </summary>
        /// <param name="filters">IList of SearchFilter</param>
        /// <param name="table">string[][]</param>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            // filters must not be null, since its Count is read. An empty list, or one where every
            // filter is skipped, gives an unfiltered SELECT.
            string sql = " SELECT  *  FROM " + TABLE_NAME;
            string where = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    // A filter is used only when its DefaultValue is non-empty, its Name wrapped
                    // in brackets matches an EcsField column, and its Code is an accepted
                    // comparison operator. Any other filter is skipped without error.
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        string colName = string.Format("[{0}]", filters[i].Name);
                        string escValue = EcsField(colName, filters[i].DefaultValue);
                        if (escValue == null || !IsComparisonOperator(filters[i].Code))
                        {
                            continue;
                        }
                        where = where + colName + " " + filters[i].Code.Trim() + " " + escValue;
                        where += " AND ";
                    }
                }
            }
            // Each accepted clause is appended with a trailing " AND ", and the last four
            // characters are cut off here. Example: one filter with Name "Tien", Code ">" and
            // DefaultValue "100" builds "[Tien] > <escaped 100> AND "; dropping the final "AND "
            // leaves that clause plus one trailing space.
            if (!string.IsNullOrEmpty(where))
            {
                sql = sql + " WHERE " + where.Substring(0, where.Length - 4);
            }
            // DARetrieve's boolean result is discarded; table receives whatever that call outputs.
            _dBProvider.DARetrieve(sql, out table);
        }

        /// <summary>
        /// Accepts a code only if, after trimming and upper-casing, it is one of =, &lt;&gt;, !=,
        /// &lt;, &gt;, &lt;=, &gt;=, LIKE or NOT LIKE, and returns false for null. So " like "
        /// passes, and Search then inserts the trimmed code in its original case.
        /// </summary>
        private static bool IsComparisonOperator(string code)
        {
            if (code == null)
            {
                return false;
            }
            switch (code.Trim().ToUpperInvariant())
            {
                case "=":
                case "<>":
                case "!=":
                case "<":
                case ">":
                case "<=":
                case ">=":
                case "LIKE":
                case "NOT LIKE":
                    return true;
                default:
                    return false;
            }
        }
    }
}
