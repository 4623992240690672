/*
 * Loads, validates, saves, updates, deletes and searches application user records, converting
 * between AppUserDTO objects and the string rows that AppUserDT reads and writes. Reads pass from
 * AppUserDT through UnPackFromStringArray, and each insert or update passes through
 * PackToStringArray, so both must keep the same eight-column order. Save and Update act on the DTO
 * held in _obj, and only the ObjectDTO constructor also registers the rules that Validate checks.
 * Save, Update and DeleteByID put the database change and its SecurityManager audit entry in one
 * DBAccess transaction, and they roll back if either step fails.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using BusinessObjects.BusinessRules;
using TVAMS.DataTranslationServices.DT;
using TVAMS.Security;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using DataAccessServices;
using DataTranslationServices;

namespace TVAMS.BusinessServices.BusinessObjects
{
    /// <summary>
    /// Summary description for AppUser.
    /// </summary>
    public class AppUser : BusinessObject
    {
        /// <summary>
        /// The record that this instance saves or updates. Save and Update replace its Password
        /// with the hashed value.
        /// </summary>
        private AppUserDTO _obj;
        public AppUser()
        {
            
        }
        /// <summary>
        /// Contructor
        /// </summary>
        /// <param name="username">username</param>
        /// <param name="password">Password</param>
        public AppUser(string username, string password) : this()
        {
            // Only the DTO is filled here. This constructor neither sets _dtoObj nor registers
            // validation rules, unlike the ObjectDTO constructor.
            _obj = new AppUserDTO();
            _obj.UserName = username;
            _obj.Password = password;
        }

        public AppUser(ObjectDTO dto)
        {
            // The cast throws InvalidCastException when dto is some other ObjectDTO type.
            _obj = (AppUserDTO)dto;
            _dtoObj = dto;
            AddRule(new ValidateRequired("UserName", "Username"));
            AddRule(new ValidateRequired("Password", "Password"));
            AddRule(new ValidateRequired("EmployeeID", "Nhân viên"));
            // The stored row with the same UserName is read once, here at construction, and handed
            // to ValidateCode. A null UserName makes GetAppUsersByCol throw before any rule is
            // added.
            AddRule(new ValidateCode("UserName", "ID", "Username", GetAAppUserByCol(AppUserColumns.UserName, _obj.UserName)));
            
        }

        /// <summary>
        /// Retrieve List<AppUserDTO> from string matrix returned from DataAccessService
        /// </summary>
        /// <param name="table"> String matrix from DataAccessService</param>
        /// <returns>List<AppUserDTO></returns>
        private static IList<AppUserDTO> UnPackFromStringArray(string[][] table)
        {
            // A null table gives an empty list rather than null, so callers can loop over the
            // result without a check.
            IList<AppUserDTO> list = new List<AppUserDTO>();
            AppUserDTO appUser = null;
            if(table == null) return list;
            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    // Columns are read by position: 0 ID, 1 UserName, 2 Password, 3 and 4 the
                    // validity dates, 5 Status, 6 Kind, 7 EmployeeID. This is the same order
                    // PackToStringArray writes.
                    appUser = new AppUserDTO();
                    appUser.ID = DBToVarConverter.ToGuid(table[i][0]);
                    appUser.UserName = DBToVarConverter.ToString(table[i][1]);
                    appUser.Password = DBToVarConverter.ToString(table[i][2]);
                    appUser.ValidFromDate = DBToVarConverter.ToDateTime(table[i][3]);
                    appUser.ValidToDate = DBToVarConverter.ToDateTime(table[i][4]);
                    appUser.Status = DBToVarConverter.ToInt16(table[i][5]);
                    appUser.Kind = DBToVarConverter.ToInt16(table[i][6]);
                    appUser.EmployeeID = DBToVarConverter.ToGuid(table[i][7]);

                    list.Add(appUser);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return list;
        }

        /// <summary>
        /// Convert an AppUserDTO to string array for DataAccessService to insert/update
        /// </summary>
        /// <param name="appUser">AppUserDTO</param>
        /// <returns>string array</returns>
        private static string[] PackToStringArray(AppUserDTO appUser)
        {
            // Uses the column order that UnPackFromStringArray reads. UserName and Password must
            // be non-null because ToString is called on them, and the dates are written as text in
            // the current culture.
            string[] str = new string[8];
            str[0] = appUser.ID.ToString();
            str[1] = appUser.UserName.ToString();
            str[2] = appUser.Password.ToString();
            str[3] = appUser.ValidFromDate.ToString();
            str[4] = appUser.ValidToDate.ToString();
            str[5] = appUser.Status.ToString();
            str[6] = appUser.Kind.ToString();
            str[7] = appUser.EmployeeID.ToString();
            return str;
        }

        /// <summary>
        /// Returns the first matching row, or null when nothing matches; any further matches are
        /// ignored.
        /// </summary>
        private static AppUserDTO GetAAppUserByCol(AppUserColumns col, string value)
        {
            IList<AppUserDTO> appUserList = GetAppUsersByCol(col, value);
            if (appUserList != null && appUserList.Count > 0)
            {
                return appUserList[0];
            }
            return null;
        }

        private static IList<AppUserDTO> GetAppUsersByCol(AppUserColumns col, string value)
        {
            // A null value is accepted only with AppUserColumns.All, which GetAppUserList uses to
            // fetch every row.
            if (value == null && col != AppUserColumns.All)
            {
                Exception e = new Exception("The number of columns and their values is not equal");
                throw e;
            }
            string[][] table = null;
            // AppUserDT fills table through the out parameter, and a null table becomes an empty
            // list.
            AppUserDT.GetAppUsersByCol(col, value, out table);
            return (UnPackFromStringArray(table));
        }

        /// <summary>
        /// Insert a AppUserDTO to DB
        /// </summary>
        /// <param name="obj">AppUserDTO</param>
        /// <returns>true/false</returns>
        public static bool Insert(AppUserDTO obj)
        {
            // The DTO is written as given. Unlike Save, it does no hashing, validation,
            // transaction or audit.
            string[] str = PackToStringArray(obj);
            return AppUserDT.Insert(str);
        }

        /// <summary>
        /// Update a AppUserDTO to DB
        /// </summary>
        /// <param name="iD">iD</param>
        /// <param name="obj">AppUserDTO</param>
        /// <returns>true/false</returns>
        public static bool UpdateByID(Guid iD, AppUserDTO obj)
        {
            string[] str = PackToStringArray(obj);
            return (AppUserDT.UpdateByID(iD.ToString(), str));
        }

        /// <summary>
        /// Delete a AppUserDTO
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="msg">msg</param>
        /// <returns>true/false</returns> 
        public static bool DeleteByID(Guid id, ref string msg)
        {
            AppUserDTO appUserDTO = AppUser.GetAppUserByID(id);
            // Both refusals below return before any transaction is opened, so there is nothing to
            // roll back.
            if (appUserDTO == null)
            {
                msg = "Không tìm thấy người dùng";
                return false;
            }
            // Exact, case-sensitive match on the stored UserName.
            if (appUserDTO.UserName == "Administrator")
            {
                msg = "Người dùng Administrator không thể bị xóa khỏi hệ thống";
                return false;
            }
            DBAccess.BeginTrans();
            // Deletion order inside the transaction: the user's group links, then permissions,
            // then the user row together with its audit entry.
            IList<AppUser_GroupDTO> list = TVAMS.BusinessServices.BusinessRuleServices.AppUser_Group.GetAppUser_GroupByUserID(id);
            for (int i = 0; i < list.Count; i++)
            {
                // The first link that fails to delete rolls back everything done so far and puts
                // its GroupID in msg.
                if (!TVAMS.BusinessServices.BusinessRuleServices.AppUser_Group.DeleteByID(list[i].ID))
                {
                    msg = string.Format("Không thể xóa nhóm người dùng {0}", list[i].GroupID);
                    DBAccess.RollbackTrans();
                    return false;
                }
            }
            TVAMS.BusinessServices.BusinessRuleServices.Permission.DeleteByUserID(id);
            // Commit needs both the row delete and the audit write to succeed. Otherwise the link
            // and permission deletions above are rolled back too.
            if (AppUserDT.DeleteByID(id.ToString()) && SecurityManager.Audit(ObjectCommand.Delete, "AppUser", id, ""))
            {
                DBAccess.CommitTrans();
                return true;
            }

            DBAccess.RollbackTrans();
            return false;
        }

        /// <summary>
        /// Get a AppUserDTO by id
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>AppUserDTO</returns>
        public static AppUserDTO GetAppUserByID(Guid id)
        {
            return GetAAppUserByCol(AppUserColumns.ID, id.ToString());
        }


        /// <summary>
        /// Get all AppUserDTOs
        /// </summary>
        /// <returns>array of AppUserDTOs</returns>
        public static IList<ObjectDTO> GetAppUserList()
        {
            // The copy into a new list is needed because IList<T> is invariant, so an
            // IList<AppUserDTO> cannot be returned as IList<ObjectDTO>.
            IList<AppUserDTO> appUserList = GetAppUsersByCol(AppUserColumns.All, null);
            IList<ObjectDTO> list = new List<ObjectDTO>();
            for (int i = 0; i < appUserList.Count; i++)
            {
                list.Add((ObjectDTO)appUserList[i]);
            }
            return list;
        }

        /// <summary>
        /// Save the user to DB
        /// </summary>
        /// <returns>true/false</returns>
        public bool Save()
        {
            // Validate checks the rules registered by the ObjectDTO constructor. On failure
            // nothing is written and no transaction is opened.
            if (Validate())
            {
                string[] str = PackToStringArray(_obj);
                // Only the outgoing row gets the hash at first. _obj keeps the entered password
                // until the insert and the audit both succeed.
                str[2] = Encrypter.Hash(_obj.Password);
                DBAccess.BeginTrans();
                if (AppUserDT.Insert(str) && SecurityManager.Audit(ObjectCommand.Create, "AppUser", _obj.ID, ""))
                {
                    _obj.Password = str[2];
                    DBAccess.CommitTrans();
                    return true;
                }
                
                DBAccess.RollbackTrans();
                return false;
            }
            return false;
        }

        /// <summary>
        /// The stored row is loaded by ID, so the user must already exist. If no row is found,
        /// false is returned.
        /// </summary>
        public bool Update()
        {
            // The hash is computed up front but used only if the submitted password differs from
            // the stored one.
            string newPassword = Encrypter.Hash(_obj.Password);
            AppUserDTO appUser = GetAAppUserByCol(AppUserColumns.ID,_obj.ID.ToString());
            if (appUser == null)
                return false;
            string password = appUser.Password;
            if (Validate())
            {
                // Example: if the caller left Password as the stored hash loaded earlier, the two
                // match and the value is written back unchanged. Any other value, such as newly
                // typed text, is replaced by its hash.
                if (_obj.Password != password)
                {
                    _obj.Password = newPassword;
                }
                // The update and its audit entry share one transaction, as in Save.
                string diffs = DiffAppUsers(_obj, appUser);

                string[] str = PackToStringArray(_obj);
                DBAccess.BeginTrans();
                // The audit entry gets the field-by-field diff, which was computed before the row
                // was written.
                if (AppUserDT.UpdateByID(_obj.ID.ToString(), str) && SecurityManager.Audit(ObjectCommand.Update,"AppUser", appUser.ID, diffs))
                {
                    DBAccess.CommitTrans();
                    return true;
                }

                DBAccess.RollbackTrans();
                return false;
            }
            return false;
        }

        /// <summary>
        /// Adds one CR LF-prefixed line per changed field, in the form "Name: old -&gt; new". For
        /// example, Status 1 to 2 gives "\r\nStatus: 1 -&gt; 2". The password is only marked as
        /// changed and never written out, and an empty string means nothing differs.
        /// </summary>
        private static string DiffAppUsers(AppUserDTO newAppUser, AppUserDTO oldAppUser)
        {
            string diffs = "";
            if (newAppUser.ID != oldAppUser.ID)
            {
                diffs += string.Format("\r\nID: {0} -> {1}", oldAppUser.ID, newAppUser.ID);
            }
            if (newAppUser.UserName != oldAppUser.UserName)
            {
                diffs += string.Format("\r\nUserName: {0} -> {1}", oldAppUser.UserName, newAppUser.UserName);
            }
            if (newAppUser.Password != oldAppUser.Password)
            {
                diffs += "\r\nPassword: changed";
            }
            if (newAppUser.ValidFromDate != oldAppUser.ValidFromDate)
            {
                diffs += string.Format("\r\nValidFromDate: {0} -> {1}", oldAppUser.ValidFromDate, newAppUser.ValidFromDate);
            }
            if (newAppUser.ValidToDate != oldAppUser.ValidToDate)
            {
                diffs += string.Format("\r\nValidToDate: {0} -> {1}", oldAppUser.ValidToDate, newAppUser.ValidToDate);
            }
            if (newAppUser.Status != oldAppUser.Status)
            {
                diffs += string.Format("\r\nStatus: {0} -> {1}", oldAppUser.Status, newAppUser.Status);
            }
            if (newAppUser.Kind != oldAppUser.Kind)
            {
                diffs += string.Format("\r\nKind: {0} -> {1}", oldAppUser.Kind, newAppUser.Kind);
            }
            if (newAppUser.EmployeeID != oldAppUser.EmployeeID)
            {
                diffs += string.Format("\r\nEmployeeID: {0} -> {1}", oldAppUser.EmployeeID, newAppUser.EmployeeID);
            }
            return diffs;
        }

        /// <summary>
        /// Filters go straight to AppUserDT.Search. The rows come back through the same unpacking
        /// and ObjectDTO copy as GetAppUserList.
        /// </summary>
        public static IList<ObjectDTO> Search(IList<TVAMS.PresentationServices.Forms.SearchFilter> filters)
        {
            string[][] table;
            AppUserDT.Search(filters, out table);
            IList<AppUserDTO> lines = UnPackFromStringArray(table);
            IList<ObjectDTO> list = new List<ObjectDTO>();
            for (int i = 0; i < lines.Count; i++)
            {
                list.Add((ObjectDTO)lines[i]);
            }
            return list;
        }

        /// <summary>
        /// Writes obj over the row matched by username, with no hashing, validation, transaction or
        /// audit. This instance's _obj is not used.
        /// </summary>
        public bool UpdateByUsername(string username, AppUserDTO obj)
        {
            string[] str = PackToStringArray(obj);
            return (AppUserDT.UpdateByUsername(username, str));
        }

        public bool DeleteByUsername(string id)
        {
            return AppUserDT.DeleteByUsername(id);
        }

        /// <summary>
        /// Returns the first user with exactly this UserName, or null. A null objCode makes
        /// GetAppUsersByCol throw.
        /// </summary>
        internal static ObjectDTO GetUserByUserName(string objCode)
        {
            return AppUser.GetAAppUserByCol(AppUserColumns.UserName, objCode);
        }
    }
}
