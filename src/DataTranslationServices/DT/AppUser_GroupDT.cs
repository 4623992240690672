using System;
using System.Collections.Generic;

using DataAccessServices;
using DataTranslationServices;
using TVAMS.UTIL;

namespace TVAMS.DataTranslationServices.DT
{
    /// <summary>
    /// Builds the SQL text for the AppUser_Group table, which links users to groups. Every value
    /// passes through EcsField before it goes into a query.
    /// </summary>
    public class AppUser_GroupDT
    {
        #region Khai báo hằng số
        //tên bảng chính và các thuộc tính
        private const string TABLE_NAME = "[AppUser_Group]";
        private const string ID = "[ID]";
        private const string APPUSERID = "[AppUserID]";
        private const string GROUPID = "[GroupID]";
        #endregion

        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        #region Convert gia tri de xen truc tiep vao cau truy van
        /// <summary>
        /// chức năng convert giá trị của các trường cho phù hợp với trường đó
        /// </summary>
        /// <param name="field">tên trường chính</param>
        /// <param name="value">giá trị cần convert</param>
        /// <returns>giá trị (tuyệt đối) đã được convert để dùng trong câu truy vấn</returns>
        public static string EcsField(string field, string value)
        {
            // Only the three bracketed column names below are handled. Each value is formatted as
            // a non-null GUID.
            switch (field)
            {
                case "[ID]": return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DataAccessServices.DBVar.DBNull.NotAble);
                case "[AppUserID]": return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DataAccessServices.DBVar.DBNull.NotAble);
                case "[GroupID]": return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DataAccessServices.DBVar.DBNull.NotAble);
            }
            // Any other field name gives null, so callers must pass the bracketed names exactly as
            // the constants spell them.
            return null;
        }
        #endregion

        #region Lay danh sach
        /// <summary>
        /// lấy danh sách AppUser_Group theo cột
        /// </summary>
        /// <param name="col">cột để lọc</param>
        /// <param name="value">giá trị của cột</param>
        /// <param name="table">bảng kết quả</param>
        /// <returns>true or false</returns>
        public static bool GetAppUser_GroupsByCol(AppUser_GroupColumns col, string value, out string[][] table)
        {
            string sqlQuery = " SELECT  *  FROM " + TABLE_NAME;
            // With All, no WHERE clause is added and every row is returned.
            if (col != AppUser_GroupColumns.All)
            {
                // The enum member name is used as the column name, so it must match a case in
                // EcsField, brackets included.
                string colName = DTUtil.GetEnumName(typeof(AppUser_GroupColumns), col);
                sqlQuery += " WHERE " + colName + " = " + EcsField(colName, value);
            }
            return _dBProvider.DARetrieve(sqlQuery, out table);
        }
        #endregion

        #region Them Entity vao database
        /// <summary>
        /// Thêm AppUser_Group
        /// </summary>
        /// <param name="data">dữ liệu: ID, AppUserID, GroupID</param>
        /// <returns>true or false</returns>
        public static bool Insert(string[] data)
        {
            // data must hold at least three items, in the order ID, AppUserID, GroupID.
            string sqlQuery = " INSERT  INTO " + TABLE_NAME + "(" +
                              String.Format("{0}, {1}, {2}", ID, APPUSERID, GROUPID) +
                              ") VALUES (" +
                              String.Format("{0}, {1}, {2}", EcsField(ID, data[0]), EcsField(APPUSERID, data[1]), EcsField(GROUPID, data[2])) +
                              ")";
            return _dBProvider.DAQuery(sqlQuery);
        }
        #endregion

        #region Cap nhat Entity trong database
        /// <summary>
        /// Cập nhật AppUser_Group
        /// </summary>
        /// <param name="iD">ID</param>
        /// <param name="data">dữ liệu: ID, AppUserID, GroupID</param>
        /// <returns>true or false</returns>
        public static bool UpdateByID(string iD, string[] data)
        {
            // data[0] is not used here. The row is found by iD, and only the user and group
            // columns are rewritten.
            string sqlQuery = " UPDATE " + TABLE_NAME + " SET " +
                              String.Format("{0} = {1} , {2} = {3}", APPUSERID, EcsField(APPUSERID, data[1]), GROUPID, EcsField(GROUPID, data[2])) +
                              " WHERE " + ID + " = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(sqlQuery);
        }
        #endregion

        #region Xoa Entity trong database
        /// <summary>
        /// Xóa AppUser_Group
        /// </summary>
        /// <param name="iD">ID</param>
        /// <returns>true or false</returns>
        public static bool DeleteByID(string iD)
        {
            string sqlQuery = " DELETE  FROM " + TABLE_NAME +
                              " WHERE " + ID + " = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(sqlQuery);
        }

        #endregion

        #region Tìm kiếm
        #region Search thong thuong
        /// <summary>
        /// Joins with AND every filter that has a default value. Filters with a null or empty value
        /// are skipped.
        /// </summary>
        public static void Search(IList<TVAMS.PresentationServices.Forms.SearchFilter> filters, out string[][] table)
        {
            string sqlQuery = " SELECT  *  FROM " + TABLE_NAME;

            string strCondition = "";
            if (filters.Count > 0)
            {
                for (int cpt = 0; cpt < filters.Count; cpt++)
                {
                    if (!String.IsNullOrEmpty(filters[cpt].DefaultValue))
                    {
                        // Name is wrapped in brackets for the EcsField lookup, and Code supplies
                        // the comparison operator text between column and value. Filters with an
                        // unknown column name or operator are skipped.
                        string colName = String.Format("[{0}]", filters[cpt].Name);
                        string colValue = EcsField(colName, filters[cpt].DefaultValue);
                        string colOperator = SqlOperator(filters[cpt].Code);
                        if (colValue == null || colOperator == null)
                            continue;
                        strCondition += colName + colOperator + colValue;
                        strCondition += " AND ";
                    }
                }
            }
            if (!String.IsNullOrEmpty(strCondition))
            {
                // Cuts the last four characters "AND " and keeps one space, so "a = 1 AND "
                // becomes "a = 1 ". If no filter had a value, the query stays unfiltered.
                sqlQuery += " WHERE " + strCondition.Substring(0, strCondition.Length - 4);
            }

            _dBProvider.DARetrieve(sqlQuery, out table);
        }
        #endregion
        #endregion

        private static string SqlOperator(string code)
        {
            if (code == null)
                return null;
            switch (code.Trim())
            {
                case "=": case "<>": case "!=": case "<": case ">": case "<=": case ">=":
                    return " " + code.Trim() + " ";
            }
            return null;
        }

        /// <summary>
        /// Removes every link row for this user and group pair, whatever its ID.
        /// </summary>
        internal static bool DeleteByUserGroup(string user, string group)
        {
            string sqlQuery = " DELETE  FROM " + TABLE_NAME +
                              " WHERE " + "[AppUserID]" + " = " + EcsField("[AppUserID]" , user) + " AND " + "[GroupID]" + " = " + EcsField("[GroupID]" , group);
            return _dBProvider.DAQuery(sqlQuery);
        }
    }
}
