/*
 * Builds SQL text for the [Permission] table and sends it through one static DBAccess instance. A
 * row ties a resource to either a group or an application user, with a numeric permission type and
 * a ValidFrom/ValidTo date range. EcsField maps each bracketed column name to its DBVar type and
 * escapes the value before it is concatenated into a statement. The public methods cover generic
 * column lookup, insert, update by ID, delete by ID and filter search. The internal methods delete
 * or read rows matched by user or group together with a resource.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataTranslationServices;
using TVAMS.PresentationServices.Forms;
using DataAccessServices;

namespace TVAMS.DataTranslationServices.DT
{
    public class PermissionDT
    {
        #region Fields, Properties, Constructors

        //Tên table DB 
        private const string TABLE_NAME = "[Permission]";

        //Các cột trong table DB
        private const string ID = "[ID]";
        private const string PERMISSIONTYPE = "[PermissionType]";
        private const string RESOURCEID = "[ResourceID]";
        private const string GROUPID = "[GroupID]";
        private const string APPUSERID = "[AppUserID]";
        private const string VALIDFROM = "[ValidFrom]";
        private const string VALIDTO = "[ValidTo]";

        /// <summary>
        /// Shared by every call in the class and created once when the type is initialised.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        #endregion

        #region Public Methods

        /// <summary>
        /// Escapes the value for the specified field.
        /// </summary>
        /// <param name="field">The field.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string EcsField(string field, string value)
        {
            // The IDs, ResourceID, GroupID and AppUserID are non-nullable GUIDs, PermissionType is
            // a non-nullable Int32, and both validity bounds are non-nullable DateTimes. Any other
            // field text falls through to null.
            switch (field)
            {
                case ID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case PERMISSIONTYPE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case RESOURCEID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case GROUPID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case APPUSERID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case VALIDFROM:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case VALIDTO:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
            }
            return null;
        }


        public static bool GetPermissionsByCol(PermissionColumns col, string value, out string[][] table)
        {
            string sql = " SELECT " + " * " + " FROM " + TABLE_NAME;
            // All skips the WHERE clause. Any other enum value is turned into its name, which
            // serves as both the column text and the EcsField key.
            if (col != PermissionColumns.All)
            {
                string c = DTUtil.GetEnumName(typeof(PermissionColumns), col);
                sql += " WHERE " + c + " = " + EcsField(c, value);
            }

            return _dBProvider.DARetrieve(sql, out table);

        }

        /// <summary>
        /// Inserts the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns></returns>
        public static bool Insert(string[] data)
        {
            // data must hold seven entries in this order: ID, PermissionType, ResourceID, GroupID,
            // AppUserID, ValidFrom, ValidTo. Each entry is escaped with its own column's type.
            string sql = " INSERT " + " INTO " + TABLE_NAME + "(" +
                            string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}", ID, PERMISSIONTYPE, RESOURCEID, GROUPID, APPUSERID, VALIDFROM,
                                                                                       VALIDTO) +
                            ") VALUES (" +
                                string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}", EcsField(ID, data[0]),
                                                                                        EcsField(PERMISSIONTYPE, data[1]),
                                                                                        EcsField(RESOURCEID, data[2]),
                                                                                        EcsField(GROUPID, data[3]),
                                                                                        EcsField(APPUSERID, data[4]),
                                                                                        EcsField(VALIDFROM, data[5]),
                                                                                        EcsField(VALIDTO, data[6])
                                         ) +
                            ")";

            return _dBProvider.DAQuery(sql);
        }

        public static bool UpdateByID(string iD, string[] data)
        {
            // Rewrites every column except ID from data[1] to data[6]. data[0] is not read,
            // because the row is chosen by the iD argument.
            string sql = " UPDATE " + TABLE_NAME + " SET " + string.Format(PERMISSIONTYPE + " = {0} , " + RESOURCEID + " = {1} , " + GROUPID + " = {2} , " + APPUSERID + " = {3} , " + VALIDFROM + " = {4} , " + VALIDTO + " = {5}",
                        EcsField(PERMISSIONTYPE, data[1]),
                        EcsField(RESOURCEID, data[2]),
                        EcsField(GROUPID, data[3]),
                        EcsField(APPUSERID, data[4]),
                        EcsField(VALIDFROM, data[5]),
                        EcsField(VALIDTO, data[6])) +
                      " WHERE " + ID + " = " + EcsField(ID, iD);


            return _dBProvider.DAQuery(sql);
        }

        public static bool DeleteByID(string iD)
        {
            string sql = " DELETE " + " FROM " + TABLE_NAME + " WHERE " + ID + " = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(sql);
        }

        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string sql = " SELECT " + " * " + " FROM " + TABLE_NAME;
            string where = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    // Only filters with a non-empty DefaultValue contribute. Each adds "Name Code
                    // value AND ", with the name bracketed just to find the column type in
                    // EcsField.
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        where += filters[i].Name + filters[i].Code + EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        where += " AND ";
                    }
                }
            }

            if (!string.IsNullOrEmpty(where))
            {
                // Removing four characters drops the last "AND " and keeps one space. For example,
                // "GroupID = g AND AppUserID = u AND " ends as "GroupID = g AND AppUserID = u ".
                sql += " WHERE " + where.Substring(0, where.Length - 4);
            }

            _dBProvider.DARetrieve(sql, out table);
        }
        #endregion

        /// <summary>
        /// p is matched against AppUserID and boID against ResourceID. Both conditions must hold,
        /// so only that user's rows for that one resource are removed.
        /// </summary>
        internal static bool DeleteByUserID(string p, string boID)
        {
            string sql = " DELETE " + " FROM " + TABLE_NAME + " WHERE " + APPUSERID + " = " + EcsField(APPUSERID, p) + " AND " + RESOURCEID + " = " + EcsField(RESOURCEID, boID);
            return _dBProvider.DAQuery(sql);
        }

        /// <summary>
        /// Same as the user form, but p is matched against GroupID, so only the group's rows for
        /// resource boID are deleted.
        /// </summary>
        internal static bool DeleteByGroupID(string p, string boID)
        {
            string sql = " DELETE " + " FROM " + TABLE_NAME + " WHERE " + GROUPID + " = " + EcsField(GROUPID, p) + " AND " + RESOURCEID + " = " + EcsField(RESOURCEID, boID);
            return _dBProvider.DAQuery(sql);
        }

        /// <summary>
        /// Returns the rows granted directly to one user on one resource. Rows reached through a
        /// group are not included.
        /// </summary>
        internal static bool GetPermissionByUserWithRes(string userID, string resourceID, out string[][] table)
        {
            string sql = " SELECT " + " * " + " FROM " + TABLE_NAME + " WHERE " + APPUSERID + " = " + EcsField(APPUSERID, userID) + " AND " + RESOURCEID + " = " + EcsField(RESOURCEID, resourceID);
            
            return _dBProvider.DARetrieve(sql, out table);
        }

        /// <summary>
        /// Returns rows for one group on one resource. Combining this with the user form is left to
        /// the caller.
        /// </summary>
        internal static bool GetPermissionByGroupWithRes(string groupID, string resourceID, out string[][] table)
        {
            string sql = " SELECT " + " * " + " FROM " + TABLE_NAME + " WHERE " + GROUPID + " = " + EcsField(GROUPID, groupID) + " AND " + RESOURCEID + " = " + EcsField(RESOURCEID, resourceID);

            return _dBProvider.DARetrieve(sql, out table);
        }

        /// <summary>
        /// This single-argument overload has no resource condition, so it removes every permission
        /// row for the user.
        /// </summary>
        internal static bool DeleteByUserID(string id)
        {
            string sql = " DELETE " + " FROM " + TABLE_NAME + " WHERE " + APPUSERID + " = " + EcsField(APPUSERID, id);
            return _dBProvider.DAQuery(sql);
        }
    }
}
