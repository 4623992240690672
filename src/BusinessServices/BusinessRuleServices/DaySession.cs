/*
 * Manages day-session records: it checks them against validation rules, converts them to and from
 * seven-column string rows, and reads and writes them through DaySessionDT. Reads go through
 * GetDaySessionsByCol, which unpacks the rows DaySessionDT returns into DaySessionDTO objects.
 * Save, Update and DeleteByID each wrap the data write and a SecurityManager audit entry in one
 * DBAccess transaction, and commit only when both succeed. The static Insert and UpdateByID write
 * the row directly, with no validation, audit or transaction. Pack and unpack must agree on the
 * column order ID, Code, Name, StartTime, EndTime, Discount, Description.
 */
using System;
using System.Collections.Generic;
using BusinessObjects.BusinessRules;
using DataTranslationServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using TVAMS.PresentationServices.Forms;
using TVAMS.Security;
using DataAccessServices;
using BusinessObjects;
using System.Collections;
namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class DaySession : BusinessObject
    {
        #region Private Members
        private DaySessionDTO _obj;
        #endregion

        #region Constructor
        /// <summary>
        /// Leaves _obj unset and registers no rules.
        /// </summary>
        public DaySession()
        { }

        public DaySession(ObjectDTO dto)
        {
            _obj = (DaySessionDTO)dto;
            _dtoObj = dto;
            AddRule(new ValidateRequired("Code", "Mã"));
            AddRule(new ValidateRequired("Name", "Tên"));

            AddRule(new ValidateLength("Code", "Mã", 1, 100));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 255));

            // StartTime must be strictly earlier than EndTime, compared as dates.
            AddRule(new ValidateCompare("StartTime", "EndTime", "Thời gian bắt đầu phải nhỏ hơn thời gian kết thúc", ValidationOperator.LessThan, ValidationDataType.Date));

            // Uses the GreaterThan operator against DateTime.MinValue, so an unset (default)
            // StartTime fails with the message given here.
            AddRule(new ValidateRange("StartTime", "Thời gian bắt đầu không được để trống", DateTime.MinValue, DateTime.MaxValue, ValidationOperator.GreaterThan, ValidationDataType.Date));
            AddRule(new ValidateRange("EndTime", "Thời gian kết thúc không được để trống", DateTime.MinValue, DateTime.MaxValue, ValidationOperator.GreaterThan, ValidationDataType.Date));

            // The record with the same Code is looked up once, here at construction, and handed to
            // the rule. Changing _obj.Code afterwards does not refresh it. A null Code skips the
            // lookup, because GetDaySessionsByCol throws on a null value.
            AddRule(new ValidateCode("Code", "ID", "Mã", _obj.Code == null ? null : GetADaySessionByCol(DaySessionColumns.Code, _obj.Code)));
            AddRule(new ValidateCode("Name", "ID", "Tên", _obj.Name == null ? null : GetADaySessionByCol(DaySessionColumns.Name, _obj.Name)));

        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Each row must have at least seven cells, in the same order that PackToStringArray writes
        /// them. A null table gives an empty list rather than null, so callers can read Count
        /// without checking.
        /// </summary>
        private static IList<DaySessionDTO> UnPackFromStringArray(String[][] table)
        {
            IList<DaySessionDTO> lst = new List<DaySessionDTO>();
            DaySessionDTO obj = null;
            if (table == null)
            {
                return lst;
            }

            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    obj = new DaySessionDTO();
                    obj.ID = DBToVarConverter.ToGuid(table[i][0]);
                    obj.Code = DBToVarConverter.ToAnsiString(table[i][1]);
                    obj.Name = DBToVarConverter.ToString(table[i][2]);
                    obj.StartTime = DBToVarConverter.ToDateTime(table[i][3]);
                    obj.EndTime = DBToVarConverter.ToDateTime(table[i][4]);
                    obj.Discount = DBToVarConverter.ToInt16(table[i][5]);
                    obj.Description = DBToVarConverter.ToString(table[i][6]);

                    lst.Add(obj);
                }
            }
            catch (Exception err)
            {
                throw err;
            }

            return lst;
        }
        /// <summary>
        /// Code, Name and Description must be non-null, since each is converted with ToString.
        /// Times and Discount use the default ToString formatting of the current culture.
        /// </summary>
        private static string[] PackToStringArray(DaySessionDTO daySession)
        {
            String[] textRow = new String[7];
            textRow[0] = daySession.ID.ToString();
            textRow[1] = daySession.Code.ToString();
            textRow[2] = daySession.Name.ToString();
            textRow[3] = daySession.StartTime.ToString();
            textRow[4] = daySession.EndTime.ToString();
            textRow[5] = daySession.Discount.ToString();
            textRow[6] = daySession.Description.ToString();
            return textRow;
        }

        /// <summary>
        /// Returns the first matching row, or null when there is none. For example, Name "Sáng"
        /// returns the first session with that name.
        /// </summary>
        private static DaySessionDTO GetADaySessionByCol(DaySessionColumns col, string value)
        {
            IList<DaySessionDTO> lstDaySessions = GetDaySessionsByCol(col, value, DaySessionColumns.All);
            if (lstDaySessions != null && lstDaySessions.Count > 0)
            {
                return lstDaySessions[0];
            }
            else
                return null;
        }

        /// <summary>
        /// A null value is accepted only together with DaySessionColumns.All, which is how the list
        /// methods fetch every row. ord is passed through to DaySessionDT as the sort column.
        /// </summary>
        private static IList<DaySessionDTO> GetDaySessionsByCol(DaySessionColumns col, string value, DaySessionColumns ord)
        {
            if (value == null && col != DaySessionColumns.All)
            {
                Exception err = new Exception("The number of columns and their value are not equal");
                throw err;
            }
            string[][] array = null;
            DaySessionDT.GetDaySessionsByCol(col, value, ord, out array); return UnPackFromStringArray(array);
        }


        #endregion

        #region Public Methods
        /// <summary>
        /// Assigns a new Guid when ID is empty. It writes that ID back onto the caller's object, so
        /// the caller can read the generated key afterwards.
        /// </summary>
        public static bool Insert(DaySessionDTO obj)
        {
            if (obj.ID == Guid.Empty)
            {
                obj.ID = Guid.NewGuid();
            }
            string[] row = PackToStringArray(obj);
            return DaySessionDT.Insert(row);
        }

        public bool Save()
        {
            Boolean retVal;
            // When validation fails, this returns false without opening a transaction.
            if (Validate())
            {

                string[] DaySession = PackToStringArray(_obj);
                DBAccess.BeginTrans();
                // The && short-circuits, so no audit entry is written if the insert fails. Either
                // failure rolls back the insert.
                retVal = DaySessionDT.Insert(DaySession) &&
                SecurityManager.Audit(ObjectCommand.Create, "DaySession", _obj.ID, "");
                if (retVal)
                {
                    DBAccess.CommitTrans();
                    return true;
                }
                else
                { DBAccess.RollbackTrans(); return false; }
            }
            else
                return false;
        }

        /// <summary>
        /// Writes the row keyed by iD, whatever ID obj itself holds.
        /// </summary>
        public static bool UpdateByID(Guid iD, DaySessionDTO obj)
        {

            String[] row = PackToStringArray(obj);
            return (DaySessionDT.UpdateByID(iD.ToString(), row));
        }

        public bool Update()
        {
            if (Validate())
            {
                // The stored copy is read before anything is written, so the diff below compares
                // against the values in the database. If no row has this ID, the method returns
                // false before any transaction starts.
                DaySessionDTO oldDaySessionDTO = GetADaySessionByCol(DaySessionColumns.ID, _obj.ID.ToString());
                if (oldDaySessionDTO == null)
                    return false;
                string UpdateInfo = DiffDaySessions(_obj, oldDaySessionDTO);
                String[] DaySession = PackToStringArray(_obj);
                // The update and its audit entry share one transaction, as in Save.
                DBAccess.BeginTrans();
                if (DaySessionDT.UpdateByID(_obj.ID.ToString(), DaySession) &&
                    SecurityManager.Audit(ObjectCommand.Update, "DaySession", oldDaySessionDTO.ID, UpdateInfo))
                {
                    DBAccess.CommitTrans();
                    return true;
                }
                else
                { DBAccess.RollbackTrans(); return false; }
            }
            return false;
        }

        /// <summary>
        /// Builds a change log for the audit entry, one line for each differing field, each line
        /// beginning with a CRLF. For example, Code changed from "S1" to "S2" and Discount changed
        /// from 0 to 10 gives "\r\nCode: S1 -&gt; S2\r\nDiscount: 0 -&gt; 10". The result is ""
        /// when nothing changed. Strings are compared by value.
        /// </summary>
        private static string DiffDaySessions(DaySessionDTO newDaySession, DaySessionDTO oldDaySession)
        {
            string st = "";
            if (newDaySession.ID != oldDaySession.ID)
            {
                st += string.Format("\r\nID: {0} -> {1}", oldDaySession.ID, newDaySession.ID);
            }


            if (newDaySession.Code != oldDaySession.Code)
            {
                st += string.Format("\r\nCode: {0} -> {1}", oldDaySession.Code, newDaySession.Code);
            }

            if (newDaySession.Name != oldDaySession.Name)
            {
                st += string.Format("\r\nName: {0} -> {1}", oldDaySession.Name, newDaySession.Name);
            }

            if (newDaySession.StartTime != oldDaySession.StartTime)
            {
                st += string.Format("\r\nStartTime: {0} -> {1}", oldDaySession.StartTime, newDaySession.StartTime);
            }

            if (newDaySession.EndTime != oldDaySession.EndTime)
            {
                st += string.Format("\r\nEndTime: {0} -> {1}", oldDaySession.EndTime, newDaySession.EndTime);
            }

            if (newDaySession.Discount != oldDaySession.Discount)
            {
                st += string.Format("\r\nDiscount: {0} -> {1}", oldDaySession.Discount, newDaySession.Discount);
            }

            if (newDaySession.Description != oldDaySession.Description)
            {
                st += string.Format("\r\nDescription: {0} -> {1}", oldDaySession.Description, newDaySession.Description);
            }

            return st;
        }

        public static bool DeleteByID(Guid id, ref string msg)
        {
            // A session with any referencing blocks is refused, and msg gets a user-facing
            // message. msg is written only on this path.
            IList<BlockDTO> lstBlock = Block.GetBlockByDaySession(id);
            if (lstBlock.Count > 0)
            {
                msg = "Bạn phải xóa các Block trong ngày trước";
                return false;
            }


            // The delete and its audit entry commit or roll back together.
            DBAccess.BeginTrans();
            if (DaySessionDT.DeleteByID(id.ToString()) &&
                    SecurityManager.Audit(ObjectCommand.Delete, "DaySession", id, ""))
            {
                DBAccess.CommitTrans(); return true;
            }
            else
            {
                DBAccess.RollbackTrans(); return false;
            }

        }

        /// <summary>
        /// Fetches every row, unordered by any specific column, and copies each element into an
        /// ObjectDTO list for callers that work on the base type.
        /// </summary>
        public static IList<ObjectDTO> GetDaySessionList()
        {
            IList<DaySessionDTO> lstDaySessions = GetDaySessionsByCol(DaySessionColumns.All, null, DaySessionColumns.All);
            IList<ObjectDTO> lst = new List<ObjectDTO>();
            for (int i = 0; i < lstDaySessions.Count; i++)
            {
                lst.Add(lstDaySessions[i]);
            }
            return lst;
        }

        public static IList<DaySessionDTO> GetDaySessionListOrdByTime()
        {
            // Same fetch as GetDaySessionList, but sorted by the StartTime column and kept as
            // DaySessionDTO.
            IList<DaySessionDTO> lstDaySessions = GetDaySessionsByCol(DaySessionColumns.All, null, DaySessionColumns.StartTime);
            return lstDaySessions;
        }
        #endregion


        /// <summary>
        /// Matches on the ID column using the Guid's string form.
        /// </summary>
        internal static DaySessionDTO GetDaySessionByID(Guid iD)
        {
            return GetADaySessionByCol(DaySessionColumns.ID, iD.ToString());
        }

        /// <summary>
        /// Looks up a day session by its Name column and returns the first match or null.
        /// </summary>
        internal static DaySessionDTO GetBlockByName(string p)
        {
            return GetADaySessionByCol(DaySessionColumns.Name, p);
        }

        internal static DaySessionDTO GetDaySessionByCode(string p)
        {
            return GetADaySessionByCol(DaySessionColumns.Code, p);
        }


        /// <summary>
        /// The filters are passed straight to DaySessionDT. The rows that come back are unpacked
        /// and widened to ObjectDTO, the same way GetDaySessionList does it.
        /// </summary>
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] tb;
            DaySessionDT.Search(filters, out tb);
            IList<DaySessionDTO> lstObjs = UnPackFromStringArray(tb); IList<ObjectDTO> lst = new List<ObjectDTO>();

            for (int i = 0; i < lstObjs.Count; i++)
            {
                lst.Add(lstObjs[i]);
            }
            return lst;
        }

        /// <summary>
        /// Only the first matching row is returned; null means no match.
        /// </summary>
        public static DaySessionDTO Search(string txt)
        {
            string[][] tb;
            DaySessionDT.Search(txt, out tb);
            IList<DaySessionDTO> lstObjs = UnPackFromStringArray(tb); 
            if (lstObjs.Count > 0)
            {
                return lstObjs[0];
            }
            else
            {
                return null;
            }
        }
    }
}
