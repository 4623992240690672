/*
 * Converts permission records between PermissionDTO and the seven-column string rows of
 * PermissionDT, in the order ID, PermissionType, ResourceID, GroupID, AppUserID, ValidFrom,
 * ValidTo. It offers CRUD, search, and per-resource and per-user queries. None of its writes use a
 * transaction or an audit entry. The resource queries load every permission on a resource, then
 * resolve the user or group IDs on those rows through AppUser and Group.
 * GetPermissionByUserWithRes merges a user's direct permission on a resource with the permissions
 * held by each of the user's groups.
 */
using System;
using System.Collections.Generic;
using DataTranslationServices;
using BusinessObjects;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    ///
    /// permission business object class
    ///
    public class Permission : BusinessObject
    {
        private PermissionDTO _obj;
        #region Constructor methods
        public Permission()
            : base()
        {
        }

        /// <summary>
        /// The DTO must be a PermissionDTO, or the cast throws InvalidCastException.
        /// </summary>
        public Permission(ObjectDTO dto)
            : base()
        {
            _obj = (PermissionDTO)dto;
            _dtoObj = dto;
        }
        #endregion
        /// <summary>
        /// A null table gives an empty list. ValidFrom and ValidTo are read from the last two cells
        /// with DBToVarConverter.ToDateTime.
        /// </summary>
        private static IList<PermissionDTO> UnPackFromStringArray(string[][] table)
        {
            IList<PermissionDTO> collection = new List<PermissionDTO>();
            PermissionDTO obj = null;
            if (table == null)
                return collection;

            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    obj = new PermissionDTO();
                    obj.ID = DBToVarConverter.ToGuid(table[i][0]);
                    obj.PermissionType = DBToVarConverter.ToInt32(table[i][1]);
                    obj.ResourceID = DBToVarConverter.ToGuid(table[i][2]);
                    obj.GroupID = DBToVarConverter.ToGuid(table[i][3]);
                    obj.AppUserID = DBToVarConverter.ToGuid(table[i][4]);
                    obj.ValidFrom = DBToVarConverter.ToDateTime(table[i][5]);
                    obj.ValidTo = DBToVarConverter.ToDateTime(table[i][6]);

                    collection.Add(obj);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return collection;
        }
        /// <summary>
        /// The dates are written with DateTime.ToString, whose format follows the current culture,
        /// so the data layer must accept that format.
        /// </summary>
        private static string[] PackToStringArray(PermissionDTO permission)
        {
            string[] val = new string[7];
            val[0] = permission.ID.ToString();
            val[1] = permission.PermissionType.ToString();
            val[2] = permission.ResourceID.ToString();
            val[3] = permission.GroupID.ToString();
            val[4] = permission.AppUserID.ToString();
            val[5] = permission.ValidFrom.ToString();
            val[6] = permission.ValidTo.ToString();
            return val;
        }

        #region static retrieving methods
        private static PermissionDTO GetAPermissionByCol(PermissionColumns col, string value)
        {
            IList<PermissionDTO> collection = GetPermissionsByCol(col, value);
            if (collection != null && collection.Count > 0)
                return collection[0];
            return null;
        }

        /// <summary>
        /// A null value is allowed only with PermissionColumns.All. Any other column with a null
        /// value throws before PermissionDT is called.
        /// </summary>
        private static IList<PermissionDTO> GetPermissionsByCol(PermissionColumns col, string value)
        {
            if (value == null && col != PermissionColumns.All)
            {
                Exception e = new Exception("The number of columns and their values is not equal");
                throw e;
            }
            string[][] table = null;
            PermissionDT.GetPermissionsByCol(col, value, out table);
            IList<PermissionDTO> collection = Permission.UnPackFromStringArray(table);
            return collection;
        }
        #endregion

        #region Static Methods
        /// <summary>
        /// No ID is generated here, so the caller must set obj.ID before inserting.
        /// </summary>
        public static bool Insert(PermissionDTO obj)
        {
            string[] val = Permission.PackToStringArray(obj);
            return PermissionDT.Insert(val);
        }

        public static bool UpdateByID(Guid iD, PermissionDTO obj)
        {
            string[] val = Permission.PackToStringArray(obj);
            return PermissionDT.UpdateByID(iD.ToString(), val);
        }

        public static bool DeleteByID(Guid id)
        {

            return PermissionDT.DeleteByID(id.ToString());
        }

        public static PermissionDTO GetPermissionByID(Guid id)
        {
            return GetAPermissionByCol(PermissionColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetPermissionList()
        {
            IList<PermissionDTO> list = GetPermissionsByCol(PermissionColumns.All, null);
            IList<ObjectDTO> retList = new List<ObjectDTO>();
            for (int i = 0; i < list.Count; i++)
                retList.Add((ObjectDTO)list[i]);
            return retList;
        }
        #endregion
        #region Concrete methods
        /// <summary>
        /// Writes with PermissionDT.Insert only after the base validation passes, and returns that
        /// call's result.
        /// </summary>
        public bool Save()
        {
            if (this.Validate())
            {
                string[] val = Permission.PackToStringArray(_obj);
                return PermissionDT.Insert(val);
            }
            return false;
        }

        public bool Update()
        {
            if (this.Validate())
            {
                string[] val = Permission.PackToStringArray(_obj);
                return PermissionDT.UpdateByID(_obj.ID.ToString(), val);
            }
            return false;
        }

        public static IList<ObjectDTO> Search(IList<TVAMS.PresentationServices.Forms.SearchFilter> filters)
        {
            string[][] table;
            PermissionDT.Search(filters, out table);
            IList<PermissionDTO> collection = Permission.UnPackFromStringArray(table);
            IList<ObjectDTO> retList = new List<ObjectDTO>();
            for (int i = 0; i < collection.Count; i++)
                retList.Add((ObjectDTO)collection[i]);
            return retList;
        }

        /// <summary>
        /// Returns every permission row whose ResourceID matches, granted to either users or
        /// groups.
        /// </summary>
        internal static IList<PermissionDTO> GetPermissionByResource(Guid BusinessObject)
        {
            return GetPermissionsByCol(PermissionColumns.ResourceID,BusinessObject.ToString());
        }

        /// <summary>
        /// Rows with an empty AppUserID are skipped. Each remaining row adds one AppUser lookup
        /// result, so a user with two rows on the resource appears twice.
        /// </summary>
        internal static IList<AppUserDTO> GetUsersInAuth(Guid BusinessObjectID)
        {
            IList<PermissionDTO> perlist = GetPermissionByResource(BusinessObjectID);
            IList<AppUserDTO> appListDTO = new List<AppUserDTO>();
            for(int i=0;i<perlist.Count;i++)
            {
                if (perlist[i].AppUserID != Guid.Empty)
                {
                    AppUserDTO temp = TVAMS.BusinessServices.BusinessObjects.AppUser.GetAppUserByID(perlist[i].AppUserID);
                    appListDTO.Add(temp);
                }
            }
            return appListDTO;
        }

        /// <summary>
        /// Rows with an empty GroupID are skipped. Each remaining row adds the result of
        /// Group.GetGroupByID.
        /// </summary>
        internal static IList<GroupDTO> GetGroupInAuth(Guid BusinessObjectID)
        {
            IList<PermissionDTO> perlist = GetPermissionByResource(BusinessObjectID);
            IList<GroupDTO> groupListDTO = new List<GroupDTO>();
            for (int i = 0; i < perlist.Count; i++)
            {
                if (perlist[i].GroupID != Guid.Empty)
                {
                    GroupDTO temp = Group.GetGroupByID(perlist[i].GroupID);
                    groupListDTO.Add(temp);
                }
            }
            return groupListDTO;
        }

        /// <summary>
        /// Removes the user's permissions scoped to one resource. The one-argument overload below
        /// passes only the user ID to the data layer.
        /// </summary>
        internal static bool DeleteByUserID(Guid userID, Guid boID)
        {
            return PermissionDT.DeleteByUserID(userID.ToString(), boID.ToString());
        }

        internal static bool DeleteByGroupID(Guid groupID, Guid boID)
        {
            return PermissionDT.DeleteByGroupID(groupID.ToString(), boID.ToString());
        }

        /// <summary>
        /// Result order: the user's own permission first, if there is one, then one entry per group
        /// in the order Group.GetGroupsByUser returns them. Groups with no permission on the
        /// resource add nothing.
        /// </summary>
        internal static IList<PermissionDTO> GetPermissionByUserWithRes(Guid userID, Guid resId)
        {
            PermissionDTO obj = GetPermissionByUserID(userID, resId);
            IList<PermissionDTO> collection = new List<PermissionDTO>();
            if(obj!=null)
                collection.Add(obj);
            IList<GroupDTO> collGroup = Group.GetGroupsByUser(userID);
            for(int i=0;i<collGroup.Count;i++)
            {
                PermissionDTO perobj = GetPermissionOfGroup(collGroup[i].ID, resId);
                if(perobj!=null)
                    collection.Add(perobj);
            }
            return collection;
        }

        /// <summary>
        /// Keeps only the first row the data layer returns, or returns null.
        /// </summary>
        public static PermissionDTO GetPermissionByUserID(Guid userID, Guid resId)
        {
            string[][] table = null;
            PermissionDT.GetPermissionByUserWithRes(userID.ToString(), resId.ToString(), out table);
            IList<PermissionDTO> collection = Permission.UnPackFromStringArray(table);
            if (collection.Count > 0)
                return collection[0];
            return null;
        }

        public static PermissionDTO GetPermissionOfGroup(Guid groupID, Guid resId)
        {
            string[][] table;
            PermissionDT.GetPermissionByGroupWithRes(groupID.ToString(), resId.ToString(), out table);
            IList<PermissionDTO> collection = Permission.UnPackFromStringArray(table);
            if (collection.Count > 0)
                return collection[0];
            return null;
        }

        /// <summary>
        /// Returns every permission whose AppUserID column matches, across all resources.
        /// </summary>
        internal static IList<PermissionDTO> GetPermissionByUserID(Guid userID)
        {
            return GetPermissionsByCol(PermissionColumns.AppUserID, userID.ToString());
        }
        internal static bool DeleteByUserID(Guid id)
        {
            return PermissionDT.DeleteByUserID(id.ToString());
        }

        #endregion
    }
}
