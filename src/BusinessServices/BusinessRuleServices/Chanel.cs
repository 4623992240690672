/*
 * Manages channel records for the business layer. Rows arrive from ChanelDT as string arrays and
 * are unpacked into ChanelDTO objects, and DTOs are packed back into seven-field arrays for
 * writes. Every read goes through GetChanelsByCol or a Search overload, and single-record lookups
 * take the first row or null. The constructor that takes a DTO registers validation rules, and
 * Save and Update call Validate before opening a transaction. Save, Update and DeleteByID commit
 * only when both the write and its SecurityManager.Audit entry succeed, and roll back otherwise.
 * The static Insert and UpdateByID write without a transaction or an audit entry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.Forms;
using TVAMS.UTIL;
using BusinessObjects;
using BusinessObjects.BusinessRules;
using DataAccessServices;
using DataTranslationServices;
using ChanelDT = TVAMS.DataTranslationServices.DT.ChanelDT;
using ChanelColumns = TVAMS.DataTranslationServices.DT.ChanelColumns;
using TVAMS.Security;


namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class Chanel : BusinessObject
    {
        private Guid _iD;
        private string _code;
        private string _name;
        private Int16 _status;
        private string _description;
        DataTranslationServices.DataTranslationObjects.ChanelDTO _obj;

        public Chanel()
        {
            
        }
        /// <summary>
        /// The cast throws InvalidCastException when dto is not a ChanelDTO. The two ValidateCode
        /// rules receive the stored channels found by this DTO's Code and Name at construction
        /// time, so later edits to those values are checked against rows looked up from the
        /// original values. A null Code or Name makes that lookup throw here. The parameterless
        /// constructor adds no rules and leaves _obj unset.
        /// </summary>
        public Chanel(ObjectDTO dto)
        {
            _obj = (ChanelDTO)dto;
            _dtoObj = dto;

            // Limits are Code 1 to 50 characters, Name 1 to 255, and Description optional up to
            // 255.
            AddRule(new ValidateRequired("Code", "Mã"));
            AddRule(new ValidateRequired("Name", "Tên"));
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 255));
            AddRule(new ValidateCode("Code", "ID", "Mã",
                                     GetAChanelByCol(ChanelColumns.Code, _obj.Code)));
            AddRule(new ValidateCode("Name", "ID", "Tên",
                                    GetAChanelByCol(ChanelColumns.Name, _obj.Name)));
        }

        #region Translate from Table to DTO



        /// <summary>
        /// Each row's column order must match PackToStringArray: ID, Code, Name, Status,
        /// Description, LockSpot, LockDays. A null table yields an empty list rather than null, so
        /// callers can read Count directly. A row with fewer than seven cells throws
        /// IndexOutOfRangeException out of the loop.
        /// </summary>
        private static IList<ChanelDTO> UnPackFromStringArray(string[][] table)
        {
            IList<ChanelDTO> chanelList = new List<ChanelDTO>();
            ChanelDTO chanel = null;
            if (table != null)
            {
                try
                {
                    for (int i = 0; i < table.Length; i++)
                    {
                        chanel = new ChanelDTO();

                        chanel.ID = DBToVarConverter.ToGuid(table[i][0]);
                        chanel.Code = DBToVarConverter.ToString(table[i][1]);
                        chanel.Name = DBToVarConverter.ToString(table[i][2]);
                        chanel.Status = DBToVarConverter.ToInt16(table[i][3]);
                        chanel.Description = DBToVarConverter.ToString(table[i][4]);
                        chanel.LockSpot = DBToVarConverter.ToInt16(table[i][5]);
                        chanel.LockDays = DBToVarConverter.ToInt16(table[i][6]);
                        chanelList.Add(chanel);
                    }
                }
                catch (Exception exc)
                {
                    throw exc;
                }               
                
            }
            return chanelList;

        }

        /// <summary>
        /// A null Code, Name or Description throws NullReferenceException here. Numeric fields are
        /// written as decimal text, for example Status 1 becomes "1".
        /// </summary>
        private static string[] PackToStringArray(ChanelDTO chanel)
        {
            string[] arrFields = new string[7];
            arrFields[0] = chanel.ID.ToString();
            arrFields[1] = chanel.Code.ToString();
            arrFields[2] = chanel.Name.ToString();
            arrFields[3] = chanel.Status.ToString();
            arrFields[4] = chanel.Description.ToString();
            arrFields[5] = chanel.LockSpot.ToString();
            arrFields[6] = chanel.LockDays.ToString();
            return arrFields;
        }
        #endregion

        #region Retrieve Methods (static)
        /// <summary>
        /// Returns the first matching row, or null when none match; when several rows match, the
        /// rest are ignored.
        /// </summary>
        private static ChanelDTO GetAChanelByCol(ChanelColumns col, string value)
        {

            IList<ChanelDTO> chanelList = GetChanelsByCol(col, value);
            if (chanelList != null && chanelList.Count > 0)
            {
                return chanelList[0];
            }
            else
            {
                return null;
            }
        }

        private static IList<ChanelDTO> GetChanelsByCol(ChanelColumns col, string value)
        {

            // A null value is accepted only with ChanelColumns.All, which GetChanelList uses to
            // fetch every row.
            if (value == null && col != ChanelColumns.All)
            {
                Exception exc = new Exception("The number of columns and their values is not equal");
                throw exc;
            }

            string[][] table = null;
            ChanelDT.GetChanelsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion retrieve methods

        #region Insert, update & Delete Methods (static)

        /// <summary>
        /// When the ID is empty, the new ID is assigned on the caller's DTO, so after the call
        /// obj.ID holds the key that was written.
        /// </summary>
        public static bool Insert(ChanelDTO obj)
        {
            if(obj.ID == Guid.Empty)
            {
                obj.ID = Guid.NewGuid();
            }
            string[] fieldValues = PackToStringArray(obj);
            return ChanelDT.Insert(fieldValues);
        }

        /// <summary>
        /// The row to change is chosen by iD, while column 0 of the packed values carries obj.ID.
        /// No validation or audit runs.
        /// </summary>
        public static bool UpdateByID(Guid iD, ChanelDTO obj)
        {
            string[] fieldValues = PackToStringArray(obj);
            return ChanelDT.UpdateByID(iD.ToString(), fieldValues);
        }

        /// <summary>
        /// Deletion is refused while any daily schedule references the channel, and only that case
        /// sets msg. A failed delete or audit rolls back and returns false with msg unchanged.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            IList<DailyScheduleDTO> dailySchedules = DailySchedule.GetDailyScheduleByChanel(id);

            if (dailySchedules.Count > 0)
            {
                msg = "Bạn phải xóa lịch phát ngày trước";
                return false;
            }
            DBAccess.BeginTrans();
            if (ChanelDT.DeleteByID(id.ToString()))
            {
                if (SecurityManager.Audit(ObjectCommand.Delete, "Chanel", id, ""))
                {
                    DBAccess.CommitTrans();
                    return true;
                }
            }
            DBAccess.RollbackTrans();
            return false;
        }

        public static ChanelDTO GetChanelByID(Guid id)
        {
            return GetAChanelByCol(ChanelColumns.ID, id.ToString());
        }

        #endregion

        #region Business Methods (static)

        /// <summary>
        /// Copies the rows into an ObjectDTO list for callers that work with the base type.
        /// </summary>
        public static IList<ObjectDTO> GetChanelList()
        {
            IList<ChanelDTO> chanelList = GetChanelsByCol(ChanelColumns.All, null);
            IList<ObjectDTO> objectDTOList = new List<ObjectDTO>();
            for (int i = 0; i < chanelList.Count; ++i)
            {
                objectDTOList.Add(chanelList[i] as ObjectDTO);
            }
            return objectDTOList;
        }

        public static ChanelDTO GetChanelByCode(string objCode)
        {
            return GetAChanelByCol(ChanelColumns.Code, objCode);
        }
        #endregion

        #region Business Methods (instance)

        /// <summary>
        /// Inserts _obj as a new row with whatever ID it holds; unlike the static Insert, an empty
        /// ID is not replaced. Returns false without touching the database when validation fails.
        /// </summary>
        public bool Save()
        {
            if (Validate())
            {
                string[] fieldValues = PackToStringArray(_obj);
                DBAccess.BeginTrans();
                if (ChanelDT.Insert(fieldValues))
                {
                    if (SecurityManager.Audit(ObjectCommand.Create, "Chanel", _obj.ID, ""))
                    {
                        DBAccess.CommitTrans();
                        return true;
                    }
                }
                DBAccess.RollbackTrans();
            }
            return false;
        }

        public bool Update()
        {
            if (Validate())
            {
                // The stored row is read before the write so the diff shows old against new
                // values. The update and its audit entry commit together.
                ChanelDTO oldChanel = GetAChanelByCol(ChanelColumns.ID, _obj.ID.ToString());
                // A missing row ends the update before any transaction is opened.
                if (oldChanel == null)
                    return false;
                string differences = DiffChanels(_obj, oldChanel);
                
                string[] fieldValues = PackToStringArray(_obj);
                DBAccess.BeginTrans();
                if (ChanelDT.UpdateByID(_obj.ID.ToString(), fieldValues))
                {
                    if (SecurityManager.Audit(ObjectCommand.Update, "Chanel", oldChanel.ID, differences))
                    {
                        DBAccess.CommitTrans();
                        return true;
                    }
                }
                DBAccess.RollbackTrans();
            }
            return false;
        }

        /// <summary>
        /// Builds the audit text by appending one "\r\nField: old -&gt; new" line per changed
        /// field. For example, Code changed from "A" to "B" adds "\r\nCode: A -&gt; B". Returns an
        /// empty string when nothing differs.
        /// </summary>
        private static string DiffChanels(ChanelDTO newChanel, ChanelDTO oldChanel)
        {
            string result = "";
            if (newChanel.ID != oldChanel.ID)
            {
                result += String.Format("\r\nID: {0} -> {1}", oldChanel.ID, newChanel.ID);
            }
            if (newChanel.Code != oldChanel.Code)
            {
                result += String.Format("\r\nCode: {0} -> {1}", oldChanel.Code, newChanel.Code);
            }
            if (newChanel.Name != oldChanel.Name)
            {
                result += String.Format("\r\nName: {0} -> {1}", oldChanel.Name, newChanel.Name);
            }
            if (newChanel.Status != oldChanel.Status)
            {
                result += String.Format("\r\nStatus: {0} -> {1}", oldChanel.Status, newChanel.Status);
            }
            if (newChanel.Description != oldChanel.Description)
            {
                result += String.Format("\r\nDescription: {0} -> {1}", oldChanel.Description, newChanel.Description);
            }
            if (newChanel.LockSpot != oldChanel.LockSpot)
            {
                result += String.Format("\r\nLockSpot: {0} -> {1}", oldChanel.LockSpot, newChanel.LockSpot);
            }
            if (newChanel.LockDays != oldChanel.LockDays)
            {
                result += String.Format("\r\nLockDays: {0} -> {1}", oldChanel.LockDays, newChanel.LockDays);
            }
            return result;
        }

        #endregion

        #region Search methods (static)
        /// <summary>
        /// A null result table gives an empty list, and every ChanelDTO is added as its ObjectDTO
        /// base.
        /// </summary>
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            ChanelDT.Search(filters, out table);
            IList<ChanelDTO> chanelList = UnPackFromStringArray(table);

            IList<ObjectDTO> objList = new List<ObjectDTO>();
            for (int i = 0; i < chanelList.Count; i++)
            {
                objList.Add(chanelList[i]);
            }
            return objList;
        }

        /// <summary>
        /// Administrators are never blocked. For anyone else, the channel is locked on a date only
        /// when a daily schedule exists for its code on that date with Locked status; no schedule
        /// means unlocked.
        /// </summary>
        public static bool IsLocked(ChanelDTO chanel, DateTime date)
        {
            if (SecurityManager.IsAdminAuthorizated())
            {
                return false;
            }
            DailyScheduleDTO dailyCDT = DailySchedule.GetDailyScheduleByChanelAndDate(chanel.Code, date);
            if (dailyCDT != null)
            {
                if (dailyCDT.Status == (int) DailyScheduleDTO.DailyScheduleStatus.Locked)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the first row matching the text, or null when nothing matches.
        /// </summary>
        public static ChanelDTO Search(string txt)
        {
            string[][] table = null;
            ChanelDT.Search(txt, out table);
            IList<ChanelDTO> chanelList = UnPackFromStringArray(table);

            if (chanelList.Count > 0)
            {
                return chanelList[0];
            }
            else
            {
                return null;
            }
            
        }

        #endregion

    }
}
