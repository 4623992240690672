/*
 * Validates a DailyScheduleDTO and writes it through DailyScheduleDT, with DBAccess transactions
 * pairing each delete, insert or update with a SecurityManager audit entry. Reads fetch a string
 * table from the data layer and unpack it with UnPackFromStringArray, which returns null instead
 * of throwing when a row fails to convert. Updates also call UpdateSpots with the packed row and a
 * booking flag derived from Status. The internal helpers return a number from the first cell of a
 * result table, or lock, unlock or fetch a schedule by channel code and date.
 */
using System;
using BusinessObjects;
using BusinessObjects.BusinessRules;
using DataAccessServices;
using DataTranslationServices;
using TVAMS.PresentationServices.Forms;
using TVAMS.DataTranslationServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using TVAMS.Security;
using System.Collections.Generic;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class DailySchedule : BusinessObject
    {
        /// <summary>
        /// Typed view of the constructor's DTO, also held by the base class as _dtoObj; it stays
        /// null after the parameterless constructor.
        /// </summary>
        private DailyScheduleDTO _obj;
        public DailySchedule()
        {
        }

        /// <summary>
        /// Casts to DailyScheduleDTO, so any other DTO type throws InvalidCastException. It then
        /// registers the rules Validate checks: ChanelID and Date are required, and Description may
        /// be at most 255 characters.
        /// </summary>
        public DailySchedule(ObjectDTO dto)
        {
            _obj = (DailyScheduleDTO)dto;
            _dtoObj = dto;

            AddRule(new ValidateRequired("ChanelID", "Kênh"));
            AddRule(new ValidateRequired("Date", "Ngày"));
            AddRule(new ValidateLength("Description", "Ghi chú", 0, 255));
        }

        /// <summary>
        /// Adds no checks of its own, so validation is exactly the rules registered in the
        /// constructor.
        /// </summary>
        public override bool Validate()
        {
            return base.Validate();
        }

        /// <summary>
        /// Maps cells 0 to 4 to ID, ChanelID, Date, Status and Description. Rows with seven or more
        /// cells also fill TotalSpot and TotalDuration from cells 5 and 6; otherwise those keep
        /// their defaults. A null table gives an empty list. Any conversion error is rethrown by
        /// the inner catch and turned into a null result by the outer one, so a caller can receive
        /// either an empty list or null.
        /// </summary>
        private static IList<DailyScheduleDTO> UnPackFromStringArray(string[][] table)
        {
            try
            {
                IList<DailyScheduleDTO> list = new List<DailyScheduleDTO>();
                DailyScheduleDTO dailySchedule = null;

                // check `table` is null?
                if (table == null)
                    return list;

                try
                {
                    for (int i = 0; i < table.Length; i++)
                    {
                        dailySchedule = new DailyScheduleDTO();
                        dailySchedule.ID = DBToVarConverter.ToGuid(table[i][0]);
                        dailySchedule.ChanelID = DBToVarConverter.ToGuid(table[i][1]);
                        dailySchedule.Date = DBToVarConverter.ToDateTime(table[i][2]);
                        dailySchedule.Status = DBToVarConverter.ToInt32(table[i][3]);
                        dailySchedule.Description = DBToVarConverter.ToString(table[i][4]);
                        if (table[i].Length >= 7)
                        {
                            dailySchedule.TotalSpot = DBToVarConverter.ToInt32(table[i][5]);
                            dailySchedule.TotalDuration = DBToVarConverter.ToInt32(table[i][6]);
                        }
                        list.Add(dailySchedule);
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                return list;

            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Fills cells 0 to 4 in the order UnPackFromStringArray reads them and leaves cells 5 and
        /// 6 null. Date is written with DateTime.ToString(), which follows the current culture's
        /// format.
        /// </summary>
        private static string[] PackToStringArray(DailyScheduleDTO dailySchedule)
        {
            string[] row = new string[7];
            row[0] = dailySchedule.ID.ToString();
            row[1] = dailySchedule.ChanelID.ToString();
            row[2] = dailySchedule.Date.ToString();
            row[3] = dailySchedule.Status.ToString();
            // A null Description leaves cell 4 null.
            row[4] = dailySchedule.Description == null ? null : dailySchedule.Description.ToString();
            return row;
        }


        /// <summary>
        /// Returns the first match, or null when the lookup returns null or no rows.
        /// </summary>
        private static DailyScheduleDTO GetADailyScheduleByCol(DailyScheduleColumns col, string value)
        {
            IList<DailyScheduleDTO> list = GetDailySchedulesByCol(col, value);
            if ((list != null) && (list.Count > 0))
                return list[0];
            return null;
        }

        /// <summary>
        /// A null value is accepted only with DailyScheduleColumns.All; any other column with null
        /// throws before the data layer is called.
        /// </summary>
        private static IList<DailyScheduleDTO> GetDailySchedulesByCol(DailyScheduleColumns col, string value)
        {
            if ((value == null) && (col != DailyScheduleColumns.All))
            {
                Exception ex = new Exception("The number of columns and their values is not equal");
                throw ex;
            }
            string[][] table = null;
            DailyScheduleDT.GetDailySchedulesByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }

        /// <summary>
        /// Static write path with no validation, transaction or audit.
        /// </summary>
        public static bool Insert(DailyScheduleDTO obj)
        {
            string[] row = PackToStringArray(obj);
            return DailyScheduleDT.Insert(row);
        }

        /// <summary>
        /// Unlike Insert, this also passes the packed row to UpdateSpots before the row update;
        /// neither call runs inside a transaction here.
        /// </summary>
        public static bool UpdateByID(Guid iD, DailyScheduleDTO obj)
        {
            string[] data = PackToStringArray(obj);
            UpdateSpots(obj, data);
            return DailyScheduleDT.UpdateByID(iD.ToString(), data);
        }

        /// <summary>
        /// Booking is true only for Status 1 or 2: Status 2 passes true, while Status 0 or 3 passes
        /// false. The schedule's Date goes as a string alongside the packed row.
        /// </summary>
        private static void UpdateSpots(DailyScheduleDTO obj, string[] data)
        {
            bool Booking = false;
            if ((obj.Status == 1) || (obj.Status == 2))
                Booking = true;

            DailyScheduleDT.UpdateSpots(obj.Date.ToString(), Booking, data);
        }

        /// <summary>
        /// The delete and its audit entry commit only if both succeed. Otherwise the transaction is
        /// rolled back and false is returned.
        /// </summary>
        public static bool DeleteByID(Guid id)
        {
            DBAccess.BeginTrans();
            if (DailyScheduleDT.DeleteByID(id.ToString())
                && SecurityManager.Audit(ObjectCommand.Delete, "DailySchedule", id, ""))
            {
                DBAccess.CommitTrans();
                return true;
            }
            DBAccess.RollbackTrans();
            return false;
        }

        public static DailyScheduleDTO GetDailyScheduleByID(Guid id)
        {
            return GetADailyScheduleByCol(DailyScheduleColumns.ID, id.ToString());
        }

        /// <summary>
        /// Copies into a new IList&lt;ObjectDTO&gt;, because IList&lt;T&gt; is not covariant.
        /// </summary>
        public static IList<ObjectDTO> GetDailyScheduleList()
        {
            IList<DailyScheduleDTO> list = GetDailySchedulesByCol(DailyScheduleColumns.All, null);
            IList<ObjectDTO> res = new List<ObjectDTO>();
            for (int i = 0; i < list.Count; i++)
            {
                res.Add(list[i]);
            }
            return res;
        }

        /// <summary>
        /// Returns false without touching the database when validation fails. Otherwise it inserts
        /// the packed row and audits a Create for _obj.ID, committing only when both succeed.
        /// </summary>
        public bool Save()
        {
            if (Validate())
            {
                string[] values = PackToStringArray(_obj);
                DBAccess.BeginTrans();
                if (DailyScheduleDT.Insert(values)
                    && SecurityManager.Audit(ObjectCommand.Create, "DailySchedule", _obj.ID, ""))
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
        /// Reloads the stored record by ID and returns false if it is gone. The diff is taken
        /// before writing, so the audit shows old -&gt; new values. UpdateSpots runs before
        /// BeginTrans, outside the transaction that the row update and audit share.
        /// </summary>
        public bool Update()
        {
            // The update and its audit entry commit together, as in Save.
            if (Validate())
            {
                DailyScheduleDTO current = GetADailyScheduleByCol(DailyScheduleColumns.ID, _obj.ID.ToString());
                if (current == null)
                    return false;
                string changes = DiffDailySchedules(_obj, current);
                string[] values = PackToStringArray(_obj);
                UpdateSpots(_obj, values);
                DBAccess.BeginTrans();
                if (DailyScheduleDT.UpdateByID(_obj.ID.ToString(), values)
                    && SecurityManager.Audit(ObjectCommand.Update, "DailySchedule", current.ID, changes))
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
        /// Builds the audit text with one "\r\nField: old -&gt; new" line per differing field,
        /// including TotalSpot and TotalDuration, which PackToStringArray does not write. For
        /// example, Status 0 to 1 gives "\r\nStatus: 0 -&gt; 1". The result is an empty string when
        /// nothing differs.
        /// </summary>
        private static string DiffDailySchedules(DailyScheduleDTO newDailySchedule, DailyScheduleDTO oldDailySchedule)
        {
            string res = "";
            if (newDailySchedule.ID != oldDailySchedule.ID)
            {
                res += string.Format("\r\nID: {0} -> {1}", oldDailySchedule.ID, newDailySchedule.ID);
            }
            if (newDailySchedule.ChanelID != oldDailySchedule.ChanelID)
            {
                res += string.Format("\r\nChanelID: {0} -> {1}", oldDailySchedule.ChanelID, newDailySchedule.ChanelID);
            }
            if (newDailySchedule.Date != oldDailySchedule.Date)
            {
                res += string.Format("\r\nDate: {0} -> {1}", oldDailySchedule.Date, newDailySchedule.Date);
            }
            if (newDailySchedule.Status != oldDailySchedule.Status)
            {
                res += string.Format("\r\nStatus: {0} -> {1}", oldDailySchedule.Status, newDailySchedule.Status);
            }
            if (newDailySchedule.Description != oldDailySchedule.Description)
            {
                res += string.Format("\r\nDescription: {0} -> {1}", oldDailySchedule.Description, newDailySchedule.Description);
            }
            if (newDailySchedule.TotalSpot != oldDailySchedule.TotalSpot)
            {
                res += string.Format("\r\nTotalSpot: {0} -> {1}", oldDailySchedule.TotalSpot, newDailySchedule.TotalSpot);
            }
            if (newDailySchedule.TotalDuration != oldDailySchedule.TotalDuration)
            {
                res += string.Format("\r\nTotalDuration: {0} -> {1}", oldDailySchedule.TotalDuration, newDailySchedule.TotalDuration);
            }
            return res;
        }

        /// <summary>
        /// Returns the unpacked rows as ObjectDTOs; a null result table gives an empty list.
        /// </summary>
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            DailyScheduleDT.Search(filters, out table);
            IList<DailyScheduleDTO> list = UnPackFromStringArray(table);
            IList<ObjectDTO> res = new List<ObjectDTO>();
            for (int i = 0; i < list.Count; i++)
            {
                res.Add(list[i]);
            }
            return res;
        }

        /// <summary>
        /// Looks up every schedule whose ChanelID equals the given ID.
        /// </summary>
        internal static IList<DailyScheduleDTO> GetDailyScheduleByChanel(Guid id)
        {
            return GetDailySchedulesByCol(DailyScheduleColumns.ChanelID, id.ToString());
        }

        /// <summary>
        /// Reads cell 0 of row 0 as an int, so a table [["90"]] gives 90. A null table, no rows, a
        /// null first row or a null cell give 0. Convert.ToInt32 throws FormatException on
        /// non-numeric text.
        /// </summary>
        internal static int GetBookedDurInDate(DateTime Date, Guid TapeID)
        {
            string[][] table = null;
            DailyScheduleDT.GetBookedDurInDate(Date.ToString(), TapeID.ToString(), out table);
            int res;
            if (table != null && table.Length > 0 && table[0] != null && table[0][0] != null)
            {
                res = Convert.ToInt32(table[0][0]);
            }
            else
            { 
                res = 0;
            }
            return res;
        }

        /// <summary>
        /// Same single-cell read as GetBookedDurInDate, keyed by customer ID instead of tape ID;
        /// the result is 0 when there is no value.
        /// </summary>
        internal static int GetBookedDurInDateOfCustomer(DateTime Date, Guid cusID)
        {
            string[][] table = null;
            DailyScheduleDT.GetBookedDurInDateOfCustomer(Date.ToString(), cusID.ToString(), out table);
            int res;
            if (table != null && table.Length > 0 && table[0] != null && table[0][0] != null)
            {
                res = Convert.ToInt32(table[0][0]);
            }
            else
            {
                res = 0;
            }
            return res;
        }

        /// <summary>
        /// Same single-cell read, keyed by date and tape ID; the result is 0 when there is no
        /// value.
        /// </summary>
        internal static int GetNumOfSpotInDate(DateTime Date, Guid TapeID)
        {
            string[][] table = null;
            DailyScheduleDT.GetNumOfSpotInDate(Date.ToString(), TapeID.ToString(), out table);
            int res;
            if (table != null && table.Length > 0 && table[0] != null && table[0][0] != null)
            {
                res = Convert.ToInt32(table[0][0]);
            }
            else
            {
                res = 0;
            }
            return res;
        }
        
        /// <summary>
        /// Same single-cell read, keyed by date and the CUT Guid; the result is 0 when there is no
        /// value.
        /// </summary>
        internal static int GetGATNumInDateOfCUT(DateTime Date, Guid CUT)
        {
            string[][] table = null;
            DailyScheduleDT.GetGATNumInDateOfCUT(Date.ToString(), CUT.ToString(), out table);
            int res;
            if (table != null && table.Length > 0 && table[0] != null && table[0][0] != null)
            {
                res = Convert.ToInt32(table[0][0]);
            }
            else
            {
                res = 0;
            }
            return res;
        }

        /// <summary>
        /// Delegates to the data layer with the date as DateTime.ToString() and returns its success
        /// flag; UnLockThisDate takes the same arguments and returns nothing.
        /// </summary>
        internal static bool LockThisDate(string chanelCode, DateTime date)
        {
            return DailyScheduleDT.LockThisDate(chanelCode, date.ToString());
        }

        /// <summary>
        /// Returns the first schedule for that channel code and date, or null when none is found or
        /// unpacking failed.
        /// </summary>
        internal static DailyScheduleDTO GetDailyScheduleByChanelAndDate(string chanelCode, DateTime date)
        {
            string[][] table = null;
            DailyScheduleDT.GetDailyScheduleByChanelAndDate(chanelCode, date.ToString(), out table);
            IList<DailyScheduleDTO> list = UnPackFromStringArray(table);
            if (list == null || list.Count <= 0)
                return null;
            return list[0];
        }

        internal static void UnLockThisDate(string chanelCode, DateTime date)
        {
            DailyScheduleDT.UnLockThisDate(chanelCode, date.ToString());
        }
    }
}
