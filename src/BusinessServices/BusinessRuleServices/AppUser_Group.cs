/*
 * Keeps the links between application users and groups, moving them between AppUser_GroupDTO
 * objects and the string tables that AppUser_GroupDT reads and writes. Every read goes through
 * GetAppUser_GroupsByCol, which fetches a table and turns each row's three GUID columns into a
 * DTO. Every write turns a DTO into a three-string array first. Save, Update and DeleteByID open a
 * DBAccess transaction, pair the write with a SecurityManager.Audit call, and commit only when
 * both return true; otherwise they roll back. The static Insert, UpdateByID and DeleteByUserGroup
 * call the data layer directly, with no transaction or audit.
 */
using System;
using System.Collections.Generic;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class AppUser_Group : global::BusinessObjects.BusinessObject
    {
        /// <summary>
        /// The link this instance saves or updates. Only the ObjectDTO constructor sets it, so an
        /// instance built with the parameterless constructor has nothing for Save or Update to
        /// pack.
        /// </summary>
        AppUser_GroupDTO _obj;
        public AppUser_Group()
        {
        }

        public AppUser_Group(ObjectDTO dto)
        {
            // The cast throws InvalidCastException if dto is any other ObjectDTO type, and the
            // base field _dtoObj keeps the same reference.
            _obj = (AppUser_GroupDTO)dto;
            _dtoObj = dto;
        }

        #region private methods
        /// <summary>
        /// Column order is 0 = ID, 1 = AppUserID, 2 = GroupID, matching PackToStringArray. A null
        /// table gives an empty list, never null, and a row with fewer than three entries throws
        /// IndexOutOfRangeException.
        /// </summary>
        static private IList<AppUser_GroupDTO> UnPackFromStringArray(string[][] table)
        {
            IList<AppUser_GroupDTO> list = new List<AppUser_GroupDTO>();
            AppUser_GroupDTO dto = null;
            if (table == null) return list;
            try
            {
                for (int i = 0; i < table.Length; i++)
                {                    
                	dto = new AppUser_GroupDTO();
                    dto.ID = global::DataTranslationServices.DBToVarConverter.ToGuid(table[i][0]);
                    dto.AppUserID = global::DataTranslationServices.DBToVarConverter.ToGuid(table[i][1]);
                    dto.GroupID = global::DataTranslationServices.DBToVarConverter.ToGuid(table[i][2]);
                    list.Add(dto);
                }
            }
            catch (Exception ex)
            {
            	
                    throw ex;
            }
            
            return list;
        }

        /// <summary>
        /// Writes the same three-column order that UnPackFromStringArray reads. Each Guid uses its
        /// default hyphenated text form, and a null argument throws NullReferenceException.
        /// </summary>
        static private string[] PackToStringArray(AppUser_GroupDTO appUser_Group)
        {
            string[] strArr = new string[3];
            strArr[0] = appUser_Group.ID.ToString();
            strArr[1] = appUser_Group.AppUserID.ToString();
            strArr[2] = appUser_Group.GroupID.ToString();
            return strArr;
        }

        /// <summary>
        /// Returns the first matching row, or null when nothing matches. Extra matches are ignored.
        /// </summary>
        private static AppUser_GroupDTO GetAAppUser_GroupByCol(AppUser_GroupColumns col, string value)
        {
            IList<AppUser_GroupDTO> appUser_Groups = GetAppUser_GroupsByCol(col, value);
            if (appUser_Groups != null && appUser_Groups.Count > 0)
            {
                return appUser_Groups[0];
            }
            return null;
        }

        private static IList<AppUser_GroupDTO> GetAppUser_GroupsByCol(AppUser_GroupColumns col, string value)
        {
            // Only the All column may be asked for with a null value. Any other column with null
            // throws before the data layer is called.
            if (value == null && col != AppUser_GroupColumns.All)
            {
                Exception ex = new Exception("The number of columns and their values is not equal");
                throw ex;
            }
            string[][] table = null;
            // The data layer fills table through the out parameter, and a null result becomes an
            // empty list.
            AppUser_GroupDT.GetAppUser_GroupsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion
        #region public methods
        public static bool Insert(AppUser_GroupDTO obj)
        {
            string[] strArr = PackToStringArray(obj);
            
            return AppUser_GroupDT.Insert(strArr);
        }

        public static bool UpdateByID(Guid iD, AppUser_GroupDTO obj)
        {
            string[] strArr = PackToStringArray(obj);
            return AppUser_GroupDT.UpdateByID(iD.ToString(), strArr);
        }

        public static bool DeleteByID(Guid id)
        {
            // Delete and audit share one transaction. Because of &&, Audit is not called when the
            // delete returns false, and the rollback still runs.
            global::DataAccessServices.DBAccess.BeginTrans();
            if (AppUser_GroupDT.DeleteByID(id.ToString()) &&
                TVAMS.Security.SecurityManager.Audit(global::BusinessObjects.ObjectCommand.Delete, "AppUser_Group", id, ""))
            {
                global::DataAccessServices.DBAccess.CommitTrans();
                return true;
            }

            global::DataAccessServices.DBAccess.RollbackTrans();
            return false;
        }

        public static AppUser_GroupDTO GetAppUser_GroupByID(Guid id)
        {
            return GetAAppUser_GroupByCol(AppUser_GroupColumns.ID, id.ToString());
        }

        /// <summary>
        /// The items are copied one by one because IList&lt;AppUser_GroupDTO&gt; cannot be used as
        /// IList&lt;ObjectDTO&gt;; IList&lt;T&gt; is invariant.
        /// </summary>
        public static IList<ObjectDTO> GetAppUser_GroupList()
        {
            IList<AppUser_GroupDTO> liAppUser_Group = GetAppUser_GroupsByCol(AppUser_GroupColumns.All, null);
            IList<ObjectDTO> ls = new List<ObjectDTO>();
            for (int i = 0; i < liAppUser_Group.Count; i++)
            {
                ls.Add(liAppUser_Group[i]);
            }
            return ls;
        }
        #endregion
        #region Instance methods
        // Developers add code here to implement the rules of association
        public bool Save()
        {
            // When Validate fails, false is returned before any transaction is opened.
            if (Validate())
            {
                string[] strArr = PackToStringArray(_obj);
                global::DataAccessServices.DBAccess.BeginTrans();
                // The audit records a Create for _obj.ID with empty change text. If Insert returns
                // false, Audit is skipped and the transaction is rolled back.
                if ( AppUser_GroupDT.Insert(strArr) &&
                    TVAMS.Security.SecurityManager.Audit(global::BusinessObjects.ObjectCommand.Create, "AppUser_Group", _obj.ID, ""))
                {
                    global::DataAccessServices.DBAccess.CommitTrans();
                    return true;
                }
                else
                {
                    global::DataAccessServices.DBAccess.RollbackTrans();
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        public bool Update()
        {
            if (Validate())
            {
                // Get old object for Auditing writing to database
                AppUser_GroupDTO oldObj = GetAAppUser_GroupByCol(AppUser_GroupColumns.ID, _obj.ID.ToString());
                // If the row is no longer stored, Update returns false without opening a
                // transaction.
                if (oldObj == null)
                    return false;
                // The diff is taken before the write, while oldObj still holds the stored values.
                string changes = DiffAppUser_Groups(_obj, oldObj);
                
                string[] strArr = PackToStringArray(_obj);
                // The update and its audit share one transaction, as in Save.
                global::DataAccessServices.DBAccess.BeginTrans();
                if (AppUser_GroupDT.UpdateByID(_obj.ID.ToString(), strArr) &&
                    TVAMS.Security.SecurityManager.Audit(global::BusinessObjects.ObjectCommand.Update, "AppUser_Group", oldObj.ID, changes))
                {
                    global::DataAccessServices.DBAccess.CommitTrans();
                    return true;
                }
                else
                {
                    global::DataAccessServices.DBAccess.RollbackTrans();
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Each differing field adds a line of the form "\r\nField: old -&gt; new", and identical
        /// objects give "". For example, if only GroupID changed from A to B, the result is
        /// "\r\nGroupID: A -&gt; B".
        /// </summary>
        private static string DiffAppUser_Groups(AppUser_GroupDTO newAppUser_Group, AppUser_GroupDTO oldAppUser_Group)
        {
            string changes = "";
            if (newAppUser_Group.ID != oldAppUser_Group.ID) changes += string.Format("\r\nID: {0} -> {1}",
                oldAppUser_Group.ID, newAppUser_Group.ID);
            if (newAppUser_Group.AppUserID != oldAppUser_Group.AppUserID) changes += string.Format("\r\nAppUserID: {0} -> {1}",
                oldAppUser_Group.AppUserID, newAppUser_Group.AppUserID);
            if (newAppUser_Group.GroupID != oldAppUser_Group.GroupID) changes += string.Format("\r\nGroupID: {0} -> {1}",
                oldAppUser_Group.GroupID, newAppUser_Group.GroupID);
            return changes;
        }
        #endregion
        #region search methods

        /// <summary>
        /// The filters go straight to the data layer. The rows are then unpacked and copied into
        /// ObjectDTO references, as in GetAppUser_GroupList.
        /// </summary>
        public static IList<ObjectDTO> Search(IList<TVAMS.PresentationServices.Forms.SearchFilter> filters)
        {
            string[][] table = null;
            AppUser_GroupDT.Search(filters, out table);
            IList<AppUser_GroupDTO> liAppUser_Group = UnPackFromStringArray(table);
            
            IList<ObjectDTO> ls = new List<ObjectDTO>();
            
            for (int i = 0; i < liAppUser_Group.Count; i++)
            {
                ls.Add(liAppUser_Group[i]);
            }
            return ls;
        }
        #endregion

        #region

        /// <summary>
        /// Returns every link of one user. The list is empty, not null, when there are none.
        /// </summary>
        internal static IList<AppUser_GroupDTO> GetAppUser_GroupByUserID(Guid guid)
        {
            return GetAppUser_GroupsByCol(AppUser_GroupColumns.AppUserID, guid.ToString());
        }

        internal static IList<AppUser_GroupDTO> GetAppUser_GroupByGroupID(Guid guid)
        {
            return GetAppUser_GroupsByCol(AppUser_GroupColumns.GroupID, guid.ToString());
        }

        #endregion

        internal static IList<AppUser_GroupDTO> GetAppUser_GroupByGroup(Guid id)
        {
            return GetAppUser_GroupsByCol(AppUser_GroupColumns.GroupID, id.ToString());
        }

        /// <summary>
        /// Removes the link for one user and group pair through the data layer, with no transaction
        /// or audit here.
        /// </summary>
        internal static bool DeleteByUserGroup(Guid userID, Guid groupID)
        {
            return AppUser_GroupDT.DeleteByUserGroup(userID.ToString(), groupID.ToString());
        }
    }
}
