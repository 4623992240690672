/*
 * Business logic for user groups. An instance wraps one GroupDTO, checks it against required,
 * length and uniqueness rules, and writes it together with an audit record inside a database
 * transaction. Static members read, search, insert and delete groups directly. Rows travel to and
 * from the data layer as string arrays in the fixed column order ID, Code, Name, Description;
 * PackToStringArray builds them and UnPackFromStringArray reads them. Membership rows in
 * AppUser_Group link groups to users and block deleting a group that still has members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using BusinessObjects;
using BusinessObjects.BusinessRules;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class Group : BusinessObject
    {
        /// <summary>
        /// Typed view of the same DTO held in _dtoObj; the rules validate _dtoObj, while packing
        /// and auditing read this field.
        /// </summary>
        GroupDTO _obj;

        public Group() { }

        /// <summary>
        /// The DTO must be a GroupDTO or the cast throws. Rules are checked in the order added and
        /// Validate stops at the first failure, so only one error is reported; for example, an
        /// empty Code reports the required-Code message before any length check.
        /// </summary>
        public Group(ObjectDTO dto)
        {
            _obj = (GroupDTO)dto;
            _dtoObj = dto;
            AddRule(new ValidateRequired("Code", "Mã"));
            AddRule(new ValidateRequired("Name", "Tên"));
            AddRule(new ValidateLength("Code", "Mã", 1, 100));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 255));
            // The uniqueness rules receive the group currently stored with the same Code or Name,
            // looked up once here. Constructing a Group therefore queries the database, and a null
            // Code or Name makes GetGroupsByCol throw.
            AddRule(new ValidateCode("Code", "ID", "Mã", GetAGroupByCol(GroupColumns.Code, _obj.Code)));
            AddRule(new ValidateCode("Name", "ID", "Tên", GetAGroupByCol(GroupColumns.Name, _obj.Name)));
        }

        /// <summary>
        /// Turns each row into a GroupDTO; a null table gives an empty list, and a row shorter than
        /// four cells throws IndexOutOfRangeException, which is rethrown.
        /// </summary>
        private static IList<GroupDTO> UnPackFromStringArray(string[][] table)
        {
            IList<GroupDTO> list = new List<GroupDTO>();

            GroupDTO Group = null;

            if (table == null)
                return list;

            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    Group = new GroupDTO();
                    Group.ID = global::DataTranslationServices.DBToVarConverter.ToGuid(table[i][0]);
                    Group.Code = global::DataTranslationServices.DBToVarConverter.ToString(table[i][1]);
                    Group.Name = global::DataTranslationServices.DBToVarConverter.ToString(table[i][2]);
                    Group.Description = global::DataTranslationServices.DBToVarConverter.ToString(table[i][3]);
                    list.Add(Group);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return list;
        }

        /// <summary>
        /// Produces a row in the same column order that UnPackFromStringArray reads; Code, Name and
        /// Description must be non-null because each is passed through ToString.
        /// </summary>
        private static string[] PackToStringArray(GroupDTO group)
        {
            string[] table = new string[4];
            table[0] = group.ID.ToString();
            table[1] = group.Code.ToString();
            table[2] = group.Name.ToString();
            table[3] = group.Description.ToString();
            return table;
        }

        /// <summary>
        /// Returns the first matching group, or null when none match.
        /// </summary>
        private static GroupDTO GetAGroupByCol(GroupColumns col, string value)
        {
            IList<GroupDTO> groups = GetGroupsByCol(col, value);
            if (groups != null && groups.Count > 0)
                return groups[0];
            return null;
        }
		
        private static IList<GroupDTO> GetGroupsByCol(GroupColumns col, string value)
        {
            // Only the All column may be queried with a null value; every other column needs a
            // value to match.
            if (value == null && col != GroupColumns.All)
            {
                Exception ex = new Exception("The number of columns and their values is not equal");
                throw ex;
            }
            string[][] objectDatas = null;
            GroupDT.GetGroupsByCol(col, value, out objectDatas);
            return UnPackFromStringArray(objectDatas);
        }
		
        /// <summary>
        /// Writes the row directly, with no validation, transaction or audit, unlike Save.
        /// </summary>
        public static bool Insert(GroupDTO obj)
        {
            string[] table = PackToStringArray(obj);
            return GroupDT.Insert(table);
        }
		
        public static bool UpdateByID(Guid ID, GroupDTO obj)
        {
            string[] table = PackToStringArray(obj);
            return GroupDT.UpdateByID(ID.ToString(), table);
        }
		
        public static bool DeleteByID(Guid ID, ref string msg)
        {
            // A group that still has users is not deleted; msg carries the message for the caller
            // and the database is not touched.
            IList<AppUser_GroupDTO> appUser_group = AppUser_Group.GetAppUser_GroupByGroup(ID);
            if (appUser_group.Count > 0)
            {
                msg = "Bạn phải xóa các user ra khỏi nhóm này trước";
                return false;
            }
            else
            {
                // The delete and its audit share one transaction, and if either returns false both
                // are rolled back, so no row is removed without an audit record.
                global::DataAccessServices.DBAccess.BeginTrans();

                if (GroupDT.DeleteByID(ID.ToString()) && Security.SecurityManager.Audit(ObjectCommand.Delete, "Group", ID, ""))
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
        }
		
        public static GroupDTO GetGroupByID(Guid ID)
        {
            return GetAGroupByCol(GroupColumns.ID, ID.ToString());
        }
        public static IList<ObjectDTO> GetGroupList()
        {
            // The All column with a null value returns every group; the loop copies them into a
            // list of the base DTO type for callers that work with ObjectDTO.
            IList<GroupDTO> Groups = GetGroupsByCol(GroupColumns.All, null);
            IList<ObjectDTO> list = new List<ObjectDTO>();
            for (int i = 0; i < Groups.Count; i++)
                list.Add(Groups[i]);
            return list;
        }

        public static GroupDTO GetGroupByCode(string Code)
        {
            return GetAGroupByCol(GroupColumns.Code, Code);
        }

        public bool Save()
        {
            // Only a valid group is written; on failure the first failing rule's message is in
            // ValidationErrors.
            if (Validate())
            {
                string[] table = PackToStringArray(_obj);
                global::DataAccessServices.DBAccess.BeginTrans();
                // The audit uses _obj.ID, so the ID must be set on the DTO before Save. The insert
                // and its audit commit together or roll back together.
                if (GroupDT.Insert(table) && Security.SecurityManager.Audit(ObjectCommand.Create, "Group", _obj.ID, ""))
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
                // Reads the stored row before writing so the audit text shows old -> new values; a
                // missing row makes oldEntity null and false is returned.
                GroupDTO oldEntity = GetAGroupByCol(GroupColumns.ID, _obj.ID.ToString());
                if (oldEntity == null)
                    return false;
                string diff = DiffGroups(_obj, oldEntity);
                string[] table = PackToStringArray(_obj);
                // The update and its audit record share one transaction, as in Save.
                global::DataAccessServices.DBAccess.BeginTrans();
                if (GroupDT.UpdateByID(_obj.ID.ToString(), table) && Security.SecurityManager.Audit(ObjectCommand.Update, "Group", oldEntity.ID, diff))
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
                return false;
        }

        /// <summary>
        /// Lists only the fields that changed, each on a line starting with CRLF, as old -&gt; new.
        /// For example, Code changed from A to B with nothing else changed gives "\r\nCode: A -&gt;
        /// B", and identical groups give an empty string.
        /// </summary>
        private static string DiffGroups(GroupDTO newGroup, GroupDTO oldGroup)
        {
            string diffText = "";
            if(newGroup.ID != oldGroup.ID)
                diffText += string.Format("\r\nID: {0} -> {1}", oldGroup.ID, newGroup.ID);
            if (newGroup.Code != oldGroup.Code)
                diffText += string.Format("\r\nCode: {0} -> {1}", oldGroup.Code, newGroup.Code);
            if (newGroup.Name != oldGroup.Name)
                diffText += string.Format("\r\nName: {0} -> {1}", oldGroup.Name, newGroup.Name);
            if (newGroup.Description != oldGroup.Description)
                diffText += string.Format("\r\nDescription: {0} -> {1}", oldGroup.Description, newGroup.Description);
            return diffText;
        }

        /// <summary>
        /// GroupDT applies the filters and fills objectDatas; a null result unpacks to an empty
        /// list.
        /// </summary>
        public static IList<ObjectDTO> Search(IList<PresentationServices.Forms.SearchFilter> filters)
        {
            string[][] objectDatas = null;
            GroupDT.Search(filters, out objectDatas);
            IList<GroupDTO> Groups = UnPackFromStringArray(objectDatas);
            IList<ObjectDTO> list = new List<ObjectDTO>();
            for (int i = 0; i < Groups.Count; i++)
                list.Add(Groups[i]);
            return list;
        }

        public IList<AppUserDTO> GetUsers()
        {
            IList<AppUserDTO> list = new List<AppUserDTO>();
            // Each membership row leads to one AppUser lookup, so a group with n members costs n
            // extra queries.
            IList<AppUser_GroupDTO> group_Users = AppUser_Group.GetAppUser_GroupByGroupID(_obj.ID);
            for (int i = 0; i < group_Users.Count; i++)
            {
                list.Add(BusinessServices.BusinessObjects.AppUser.GetAppUserByID(group_Users[i].AppUserID));
            }
            return list;
        }

        /// <summary>
        /// Static form of GetUsers for callers that have only a group ID.
        /// </summary>
        public static IList<AppUserDTO> GetUsers(Guid GroupID)
        {
            IList<AppUserDTO> list = new List<AppUserDTO>();
            IList<AppUser_GroupDTO> group_Users = AppUser_Group.GetAppUser_GroupByGroupID(GroupID);
            for (int i = 0; i < group_Users.Count; i++)
            {
                list.Add(BusinessServices.BusinessObjects.AppUser.GetAppUserByID(group_Users[i].AppUserID));
            }
            return list;
        }


        internal static IList<GroupDTO> GetGroupsByUser(Guid userID)
        {
            IList<AppUser_GroupDTO> groups = AppUser_Group.GetAppUser_GroupByUserID(userID);
            IList<GroupDTO> list = new List<GroupDTO>();
            for (int i = 0; i < groups.Count; i++)
            {
                // A membership whose group row is not found adds null to the list, because
                // GetAGroupByCol returns null in that case.
                list.Add(GetAGroupByCol(GroupColumns.ID, groups[i].GroupID.ToString()));
            }
            return list;
        }
    }
}
