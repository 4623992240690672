/*
 * Turns spot records from the SpotDT data layer into SpotDTO objects and back, and wraps reads and
 * writes of spots in business rules. Reads get string[][] tables from SpotDT and turn each row
 * into a DTO with UnPackFromStringArray. Writes pack a DTO into a 19-cell string array with
 * PackToStringArray. Most updates first load the stored spot through IsLockedSpot and build an
 * audit text with DiffSpots. They then open a DBAccess transaction, write the row, change the book
 * schedule's spot count through GetUpdateSpotNum and BookScheduler.UpdateSpotNum, audit the
 * change, and commit only if every step succeeds. Static helpers also sort spots by status, policy
 * and position.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DataAccessServices;

using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using DataTranslationServices;
using TVAMS.Security;
using TVAMS.Context;
using static TVAMS.Configurations.DailyScheduleRules;
using TVAMS.UTIL;
using BusinessObjects;
using Action = TVAMS.Context.Action;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class Spot
    {
        Guid _iD;
        Guid _bookScheudlerID;
        Guid _slotID;
        DateTime _bookDate;
        char _position;
        short _ord;
        string _note;
        int _amount;
        int _priorityAmount;
        bool _isBroadcast;
        Int16 _status;

        public Spot()
        {
        }

        #region intergace to DSL

        #region private

        /// <summary>
        /// Builds one SpotDTO per row by cell position. Cells 0 to 17 are required and follow the
        /// same order PackToStringArray writes, so a row with fewer than 18 cells throws an index
        /// exception. Cell 18 (Color) is optional.
        /// </summary>
        static IList<SpotDTO> UnPackFromStringArray(string[][] table)
        {
            IList<SpotDTO> lst = new List<SpotDTO>();
            SpotDTO spotDTO = null;

            // A null table gives an empty list, not null, so callers can loop over the result
            // without a null check.
            if (table == null)
                return lst;

            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    spotDTO = new SpotDTO();

                    spotDTO.ID = DBToVarConverter.ToGuid(table[i][0]);
                    spotDTO.BookScheudlerID = DBToVarConverter.ToGuid(table[i][1]);
                    spotDTO.SlotID = DBToVarConverter.ToGuid(table[i][2]);
                    spotDTO.BookDate = DBToVarConverter.ToDateTime(table[i][3]);
                    spotDTO.Position = DBToVarConverter.ToAnsiStringFixedLength(table[i][4]);
                    spotDTO.Ord = DBToVarConverter.ToInt16(table[i][5]);
                    spotDTO.Note = DBToVarConverter.ToString(table[i][6]);
                    spotDTO.Amount = DBToVarConverter.ToDecimal(table[i][7]);
                    spotDTO.PriorityAmount = DBToVarConverter.ToDecimal(table[i][8]);
                    spotDTO.IsBroadcast = DBToVarConverter.ToBoolean(table[i][9]);
                    spotDTO.Status = DBToVarConverter.ToInt16(table[i][10]);
                    spotDTO.ScheduleTime = DBToVarConverter.ToDateTime(table[i][11]);
                    spotDTO.BroadcastTime = DBToVarConverter.ToDateTime(table[i][12]);
                    spotDTO.Policty = DBToVarConverter.ToInt16(table[i][13]);
                    spotDTO.Priority = DBToVarConverter.ToInt16(table[i][14]);
                    spotDTO.Pending = DBToVarConverter.ToBoolean(table[i][15]);
                    spotDTO.GPRP = DBToVarConverter.ToDecimal(table[i][16]);
                    spotDTO.CUTSplitID = DBToVarConverter.ToGuid(table[i][17]);
                    // Color is read only when the row has at least 19 cells, so a query that
                    // returns 18 columns still unpacks.
                    if (table[i].Length > 18)
                    {
                        spotDTO.Color = DBToVarConverter.ToString(table[i][18]);
                    }

                    // A missing or empty color falls back to "Black", so every unpacked DTO has a
                    // color.
                    if (string.IsNullOrEmpty(spotDTO.Color))
                    {
                        spotDTO.Color = "Black";
                    }

                    lst.Add(spotDTO);
                }//end of for
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return lst;
        }

        /// <summary>
        /// Writes the DTO into 19 cells in the exact order UnPackFromStringArray reads them; keep
        /// both methods in step when adding a column. Dates, decimals and booleans use their
        /// default ToString format.
        /// </summary>
        static string[] PackToStringArray(SpotDTO spot)
        {
            string[] value = new string[19];

            value[0] = spot.ID.ToString();
            value[1] = spot.BookScheudlerID.ToString();
            value[2] = spot.SlotID.ToString();
            value[3] = spot.BookDate.ToString();
            value[4] = spot.Position.ToString();
            value[5] = spot.Ord.ToString();
            value[6] = spot.Note.ToString();

            value[7] = spot.Amount.ToString();
            value[8] = spot.PriorityAmount.ToString();

            value[9] = spot.IsBroadcast.ToString();
            value[10] = spot.Status.ToString();
            value[11] = spot.ScheduleTime.ToString();
            value[12] = spot.BroadcastTime.ToString();
            value[13] = spot.Policty.ToString();
            value[14] = spot.Priority.ToString();
            value[15] = spot.Pending.ToString();

            value[16] = spot.GPRP.ToString();
            value[17] = spot.CUTSplitID.ToString();
            // Color is stored as it is, without ToString, so a null color stays null in the array.
            value[18] = spot.Color;

            return value;
        }

        #endregion

        /// <summary>
        /// Returns the first matching spot, or null when the query finds none.
        /// </summary>
        static SpotDTO GetASpotByCol(SpotColumns col, string value)
        {
            IList<SpotDTO> lst = GetSpotsByCol(col, value);

            if (lst != null && lst.Count > 0)
                return lst[0];

            return null;
        }

        /// <summary>
        /// Rejects a null value before querying. SpotDT fills the table, which is then unpacked; a
        /// null table gives an empty list.
        /// </summary>
        static IList<SpotDTO> GetSpotsByCol(SpotColumns col, string value)
        {
            if (value == null)
            {
                Exception ex = new Exception("The number of columns and their values are not equal");
                throw ex;
            }

            string[][] lstContainSchBookDates = null;

            SpotDT.GetSpotsByCol(col, value, out lstContainSchBookDates);

            return UnPackFromStringArray(lstContainSchBookDates);
        }

        /// <summary>
        /// Only packs the DTO and inserts the row: no transaction, count change or audit. AddSpot
        /// wraps it with those.
        /// </summary>
        public static bool Insert(SpotDTO obj)
        {
            string[] lstContainValues = PackToStringArray(obj);
            return SpotDT.Insert(lstContainValues);
        }

        /// <summary>
        /// Gives the change to the schedule's active-spot count when a spot goes from state sp1
        /// (old) to sp2 (new), using IsActiveSpot. Example: old Normal and new with a status that
        /// is not active gives -1; old inactive and new Late gives +1; both active or both inactive
        /// gives 0.
        /// </summary>
        static int GetUpdateSpotNum(SpotDTO sp1, SpotDTO sp2)
        {
            if (IsActiveSpot(sp1) && IsActiveSpot(sp2))
                return 0;
            if ((!IsActiveSpot(sp1)) && (!IsActiveSpot(sp2)))
                return 0;
            if (IsActiveSpot(sp1) && !IsActiveSpot(sp2))
                return -1;
            if (!IsActiveSpot(sp1) && IsActiveSpot(sp2))
                return 1;

            return -1;
        }

        public static bool UpdateWithOrdByID(Guid iD, SpotDTO newSpot)
        {
            // While a daily schedule comparison is running, this update is refused before anything
            // is read or written.
            if (Action.DailyScheduleComparing) return false;

            string[] lstContainValues = PackToStringArray(newSpot);
            SpotDTO oldSpot;

            // Besides the lock test, this loads oldSpot, which is needed for the diff and for the
            // schedule whose count is changed.
            if (IsLockedSpot(newSpot, out oldSpot))
                return false;

            string diff = DiffSpots(newSpot, oldSpot);

            // The nested ifs run each step only if the one before it succeeded. Any false falls
            // through to the rollback, so the row, the count and the audit are saved together or
            // not at all.
            DBAccess.BeginTrans();
            if (SpotDT.UpdateByID(iD.ToString(), lstContainValues))
                if (BookScheduler.UpdateSpotNum(oldSpot.BookScheudlerID, GetUpdateSpotNum(oldSpot, newSpot)))
                    if (SecurityManager.Audit(ObjectCommand.Update, "Spot", newSpot.ID, diff))
                    {
                        DBAccess.CommitTrans();
                        return true;
                    }
            DBAccess.RollbackTrans();
            return false;
        }

        /// <summary>
        /// Renumbers the booked spots of a slot on one date to Ord 1..n, in the order Slot returns
        /// them. Only spots whose Ord differs are written. Example: Ords 1, 3, 4 become 1, 2, 3,
        /// which writes the second and third spots. The first failure, including a locked spot,
        /// rolls back every change.
        /// </summary>
        static bool ReorderSpot(Guid slotID, DateTime date)
        {
            DBAccess.BeginTrans();
            IList<SpotDTO> spotList = Slot.GetBookedSpotsInSlotByDateOrder(slotID, date);
            for (int ord = 0; ord < spotList.Count; ord++)
            {
                // The loop index starts at 0, while the stored Ord starts at 1.
                int newOrd = ord + 1;

                if (spotList[ord].Ord != newOrd)
                    if (!UpdateSpotOrd(spotList[ord], newOrd))
                    {
                        DBAccess.RollbackTrans();
                        return false;
                    }
            }
            DBAccess.CommitTrans();

            return true;
        }

        /// <summary>
        /// Writes only the Ord column, with no audit and no count change. A spot that IsLockedSpot
        /// reports as locked is left as it is and gives false.
        /// </summary>
        static bool UpdateSpotOrd(SpotDTO spotDTO, int newOrd)
        {
            SpotDTO oldSpot = null;
            if (IsLockedSpot(spotDTO, out oldSpot))
                return false;

            if (spotDTO == null)
                return false;

            return SpotDT.UpdateOrd(spotDTO.ID.ToString(), newOrd.ToString());
        }

        /// <summary>
        /// Saves through SpotDT.UpdateSpotInfo and does not check DailyScheduleComparing. It
        /// refuses locked spots and throws when the schedule or book date would change.
        /// </summary>
        public static bool UpdateInfo(Guid iD, SpotDTO newSpot)
        {
            string[] lstContainValues = PackToStringArray(newSpot);
            SpotDTO oldSpot;

            if (IsLockedSpot(newSpot, out oldSpot))
                return false;

            // These rule breaks throw ApplicationException instead of returning false, so callers
            // must catch them to tell them apart from a failed write.
            if (newSpot.BookScheudlerID != oldSpot.BookScheudlerID)
            {
                throw new ApplicationException("Không thể chuyển 1 spot từ lịch book này qua lịch book khác");
            }

            if (newSpot.BookDate != oldSpot.BookDate)
            {
                throw new ApplicationException(
                    string.Format("Không thể thay đổi ngày phát từ {0:dd/MM/yyyy} sang {1:dd/MM/yyyy} của spot",
                    oldSpot.BookDate,
                    newSpot.BookDate));
            }

            string diff = DiffSpots(newSpot, oldSpot);

            DBAccess.BeginTrans();
            if (SpotDT.UpdateSpotInfo(iD.ToString(), lstContainValues))
                if (BookScheduler.UpdateSpotNum(oldSpot.BookScheudlerID, GetUpdateSpotNum(oldSpot, newSpot)))
                    if (SecurityManager.Audit(ObjectCommand.Update, "Spot", newSpot.ID, diff))
                    {
                        DBAccess.CommitTrans();
                        return true;
                    }

            DBAccess.RollbackTrans();
            return false;
        }

        /// <summary>
        /// Same checks as UpdateInfo, but it honours DailyScheduleComparing and writes through
        /// SpotDT.UpdateByID.
        /// </summary>
        public static bool UpdateByID(Guid iD, SpotDTO newSpot, bool check)
        {
            if (Action.DailyScheduleComparing) return false;

            string[] lstContainValues = PackToStringArray(newSpot);
            SpotDTO oldSpot;

            if (IsLockedSpot(newSpot, out oldSpot))
                return false;

            if (newSpot.BookScheudlerID != oldSpot.BookScheudlerID)
            {
                throw new ApplicationException("Không thể chuyển 1 spot từ lịch book này qua lịch book khác");
            }

            if (newSpot.BookDate != oldSpot.BookDate)
            {
                throw new ApplicationException(
                    string.Format("Không thể thay đổi ngày phát từ {0:dd/MM/yyyy} sang {1:dd/MM/yyyy} của spot",
                    oldSpot.BookDate,
                    newSpot.BookDate));
            }

            string diff = DiffSpots(newSpot, oldSpot);

            DBAccess.BeginTrans();
            if (SpotDT.UpdateByID(iD.ToString(), lstContainValues))
                if (BookScheduler.UpdateSpotNum(oldSpot.BookScheudlerID, GetUpdateSpotNum(oldSpot, newSpot)))
                    if (SecurityManager.Audit(ObjectCommand.Update, "Spot", newSpot.ID, diff))
                    {
                        DBAccess.CommitTrans();
                        return true;
                    }

            DBAccess.RollbackTrans();
            return false;
        }

        /// <summary>
        /// This overload does not check DailyScheduleComparing and does not guard the book date.
        /// Only a change of book schedule throws.
        /// </summary>
        public static bool UpdateByID(Guid iD, SpotDTO newSpot)
        {
            SpotDTO oldSpot;
            if (IsLockedSpot(newSpot, out oldSpot))
                return false;

            if (newSpot.BookScheudlerID != oldSpot.BookScheudlerID)
            {
                throw new ApplicationException("Không thể chuyển 1 spot từ lịch book này qua lịch book khác");
            }

            string[] lstContainValues = PackToStringArray(newSpot);

            string diff = DiffSpots(newSpot, oldSpot);

            DBAccess.BeginTrans();
            if (SpotDT.UpdateByID(iD.ToString(), lstContainValues))
                if (BookScheduler.UpdateSpotNum(oldSpot.BookScheudlerID, GetUpdateSpotNum(oldSpot, newSpot)))
                    if (SecurityManager.Audit(ObjectCommand.Update, "Spot", newSpot.ID, diff))
                    {
                        DBAccess.CommitTrans();
                        return true;
                    }
            DBAccess.RollbackTrans();
            return false;
        }

        /// <summary>
        /// Loads the stored spot by ID. The spot counts as locked only when both the stored and the
        /// new version are Pending. Example: stored Pending true and new Pending false is not
        /// locked, so a spot can be released, or set Pending, in one update. If no stored spot has
        /// the ID, the lookup gives null and reading Pending throws.
        /// </summary>
        static bool IsLockedSpot(SpotDTO newSpot, out SpotDTO oldSpot)
        {
            oldSpot = GetASpotByCol(SpotColumns.ID, newSpot.ID.ToString());

            return oldSpot.Pending && newSpot.Pending;
        }

        /// <summary>
        /// Builds the audit text: one CRLF-prefixed "Field: old -&gt; new" line for each field that
        /// differs, or an empty string when none do. Color is not compared.
        /// </summary>
        static string DiffSpots(SpotDTO newSpot, SpotDTO oldSpot)
        {
            string diff = "";
            if (newSpot.Amount != oldSpot.Amount)
                diff += string.Format("\r\nAmount: {0} -> {1}", oldSpot.Amount, newSpot.Amount);
            if (newSpot.BookDate != oldSpot.BookDate)
                diff += string.Format("\r\nBookDate: {0} -> {1}", oldSpot.BookDate, newSpot.BookDate);
            if (newSpot.BroadcastTime != oldSpot.BroadcastTime)
                diff += string.Format("\r\nBroadcastTime: {0} -> {1}", oldSpot.BroadcastTime, newSpot.BroadcastTime);
            if (newSpot.IsBroadcast != oldSpot.IsBroadcast)
                diff += string.Format("\r\nIsBroadcast: {0} -> {1}", oldSpot.IsBroadcast, newSpot.IsBroadcast);
            if (newSpot.Note != oldSpot.Note)
                diff += string.Format("\r\nNote: {0} -> {1}", oldSpot.Note, newSpot.Note);
            if (newSpot.Ord != oldSpot.Ord)
                diff += string.Format("\r\nOrd: {0} -> {1}", oldSpot.Ord, newSpot.Ord);
            if (newSpot.Pending != oldSpot.Pending)
                diff += string.Format("\r\nPending: {0} -> {1}", oldSpot.Pending, newSpot.Pending);
            if (newSpot.Policty != oldSpot.Policty)
                diff += string.Format("\r\nPolicty: {0} -> {1}", oldSpot.Policty, newSpot.Policty);
            if (newSpot.Position != oldSpot.Position)
                diff += string.Format("\r\nPosition: {0} -> {1}", oldSpot.Position, newSpot.Position);
            if (newSpot.Priority != oldSpot.Priority)
                diff += string.Format("\r\nPriority: {0} -> {1}", oldSpot.Priority, newSpot.Priority);
            if (newSpot.PriorityAmount != oldSpot.PriorityAmount)
                diff += string.Format("\r\nPriorityAmount: {0} -> {1}", oldSpot.PriorityAmount, newSpot.PriorityAmount);
            if (newSpot.ScheduleTime != oldSpot.ScheduleTime)
                diff += string.Format("\r\nScheduleTime: {0} -> {1}", oldSpot.ScheduleTime, newSpot.ScheduleTime);
            if (newSpot.Status != oldSpot.Status)
                diff += string.Format("\r\nStatus: {0} -> {1}", oldSpot.Status, newSpot.Status);
            if (newSpot.GPRP != oldSpot.GPRP)
                diff += string.Format("\r\nGPRP: {0} -> {1}", oldSpot.GPRP, newSpot.GPRP);
            if (newSpot.CUTSplitID != oldSpot.CUTSplitID)
                diff += string.Format("\r\nCUTSplitID: {0} -> {1}", oldSpot.CUTSplitID, newSpot.CUTSplitID);
            // For a schedule change, the audit shows both schedules' Codes, fetched with
            // BookScheduler.GetBookSchByID, rather than their IDs.
            if (newSpot.BookScheudlerID != oldSpot.BookScheudlerID)
                diff += string.Format("\r\nLịch book: {0} -> {1}", BookScheduler.GetBookSchByID(oldSpot.BookScheudlerID).Code, BookScheduler.GetBookSchByID(newSpot.BookScheudlerID).Code);
            if (newSpot.SlotID != oldSpot.SlotID)
                diff += string.Format("\r\nSlotID: {0} -> {1}", oldSpot.SlotID, newSpot.SlotID);

            return diff;
        }

        /// <summary>
        /// Snapshot for delete audits: lists the stored values of the fields below, whether or not
        /// they changed. Schedule, slot, CUTSplitID and Color are left out.
        /// </summary>
        static string DiffSpots(SpotDTO oldSpot)
        {
            string diff = "";

            diff += string.Format("\r\nAmount: {0}", oldSpot.Amount);
            diff += string.Format("\r\nBookDate: {0}", oldSpot.BookDate);
            diff += string.Format("\r\nBroadcastTime: {0}", oldSpot.BroadcastTime);
            diff += string.Format("\r\nIsBroadcast: {0}", oldSpot.IsBroadcast);
            diff += string.Format("\r\nNote: {0}", oldSpot.Note);
            diff += string.Format("\r\nOrd: {0}", oldSpot.Ord);
            diff += string.Format("\r\nPending: {0}", oldSpot.Pending);
            diff += string.Format("\r\nPolicty: {0}", oldSpot.Policty);
            diff += string.Format("\r\nPosition: {0}", oldSpot.Position);
            diff += string.Format("\r\nPriority: {0}", oldSpot.Priority);
            diff += string.Format("\r\nPriorityAmount: {0}", oldSpot.PriorityAmount);
            diff += string.Format("\r\nScheduleTime: {0}", oldSpot.ScheduleTime);
            diff += string.Format("\r\nStatus: {0}", oldSpot.Status);
            diff += string.Format("\r\nGPRP: {0}", oldSpot.GPRP);

            return diff;
        }

        /// <summary>
        /// Refuses Pending spots. Otherwise it deletes the row, audits it with the snapshot, and
        /// lowers the count of the schedule given by bookID, not the spot's own schedule, by 1 only
        /// if the deleted spot was active.
        /// </summary>
        public static bool DeleteByID(Guid id, Guid bookID)
        {
            SpotDTO spot = GetASpotByCol(SpotColumns.ID, id.ToString());

            if (spot.Pending)
                return false;

            // The transaction opens only after the Pending check, so a refused delete never opens
            // one.
            DBAccess.BeginTrans();

            string diff = DiffSpots(spot);

            if (SpotDT.DeleteByID(id.ToString()))
                if (SecurityManager.Audit(ObjectCommand.Delete, "Spot", id, diff))
                {
                    int minus = 0;
                    if (IsActiveSpot(spot))
                        minus = -1;

                    if (BookScheduler.UpdateSpotNum(bookID, minus))
                    {
                        DBAccess.CommitTrans();
                        return true;
                    }

                    DBAccess.RollbackTrans();
                    return false;
                }

            DBAccess.RollbackTrans();
            return false;
        }

        /// <summary>
        /// Same as the overload above, but leaves every book schedule's spot count unchanged.
        /// </summary>
        public static bool DeleteByID(Guid id)
        {
            SpotDTO spot = GetASpotByCol(SpotColumns.ID, id.ToString());

            if (spot.Pending)
                return false;

            DBAccess.BeginTrans();

            string diff = DiffSpots(spot);

            if (SpotDT.DeleteByID(id.ToString()))
                if (SecurityManager.Audit(ObjectCommand.Delete, "Spot", id, diff))
                {
                    DBAccess.CommitTrans();
                    return true;
                }

            DBAccess.RollbackTrans();
            return false;
        }

        public IList<SpotDTO> GetSpotBySlotID(Guid slotID)
        {
            return GetSpotsByCol(SpotColumns.SlotID, slotID.ToString());
        }

        public IList<SpotDTO> GetSpotBySlotIDAndDate(Guid slotID, DateTime bookDate)
        {
            string[][] lstContainValues = null;

            SpotDT.GetSpotBySlotIDAndDate(slotID.ToString(), bookDate.ToString(), out lstContainValues);

            return UnPackFromStringArray(lstContainValues);
        }

        /// <summary>
        /// The query returns the count in the first cell of the first row. No table or an empty one
        /// gives 0; a cell that is not numeric makes int.Parse throw.
        /// </summary>
        public int GetBookedSpotsNumInSlotByDate(Guid slotID, DateTime bookDate)
        {
            string[][] lstContainValues = null;

            SpotDT.GetBookedSpotsNumInSlotByDate(slotID.ToString(), bookDate.ToString(), out lstContainValues);

            if (lstContainValues == null)
                return 0;
            if (lstContainValues.Length <= 0 || lstContainValues[0].Length <= 0)
                return 0;

            return int.Parse(lstContainValues[0][0]);
        }

        public IList<SpotDTO> GetSpotBySlotIDFromDateToDate(Guid slotID, DateTime startDate, DateTime endDate)
        {
            string[][] lstContainValues = null;

            SpotDT.GetSpotBySlotIDFromDateToDate(slotID.ToString(), startDate.ToString(), endDate.ToString(), out lstContainValues);

            return UnPackFromStringArray(lstContainValues);
        }

        public IList<SpotDTO> GetSpotBySlotIDAndDate(Guid slotID, DateTime bookDate, Guid bookID)
        {
            string[][] lstContainValues = null;

            SpotDT.GetSpotBySlotIDAndDate(slotID.ToString(), bookDate.ToString(), bookID.ToString(), out lstContainValues);

            return UnPackFromStringArray(lstContainValues);
        }

        public IList<SpotDTO> GetSpotBySlotAndBook(Guid slotID, Guid bookID)
        {
            string[][] lstContainValues = null;

            SpotDT.GetSpotBySlotAndBook(slotID.ToString(), bookID.ToString(), out lstContainValues);

            return UnPackFromStringArray(lstContainValues);
        }

        public static IList<SpotDTO> GetSpotBySubOfBook(string subCode, Guid bookID)
        {
            string[][] lstContainValues = null;

            SpotDT.GetSpotBySubOfBook(subCode, bookID.ToString(), out lstContainValues);

            return UnPackFromStringArray(lstContainValues);
        }

        public IList<SpotDTO> GetBookedSpotsInSlotByDateOrder(Guid slotID, DateTime bookDate)
        {
            string[][] lstContainValues = null;

            SpotDT.GetBookedSpotsInSlotByDateOrder(slotID.ToString(), bookDate.ToString(), out lstContainValues);

            return UnPackFromStringArray(lstContainValues);
        }

        public SpotDTO GetSpotByID(Guid id)
        {
            return GetASpotByCol(SpotColumns.ID, id.ToString());
        }

        /// <summary>
        /// The match is exact and case-sensitive; no other form of the position is accepted.
        /// </summary>
        public static bool EqualPos(SpotPos pos1, char pos2)
        {
            // Compares pos2 with the character at index 4 of the bracketed enum member's name
            // ("[PosA]"), as PostionToChar reads it.
            char pos = DTUtil.GetEnumName(typeof(SpotPos), pos1)[4];

            if (pos == pos2)
                return true;

            return false;
        }

        /// <summary>
        /// PosAP is mapped to 'A' before the name lookup, so it compares equal to PosA's letter.
        /// </summary>
        public static char PostionToChar(SpotPos pos)
        {
            if (pos == SpotPos.PosAP) return 'A';

            char c = DTUtil.GetEnumName(typeof(SpotPos), pos)[4];
            return c;
        }

        /// <summary>
        /// Inserts the spot and raises its schedule's count by 1 whatever the spot's status. The
        /// Audit result is not checked, so the commit goes ahead either way.
        /// </summary>
        public static bool AddSpot(SpotDTO newSpot)
        {
            DBAccess.BeginTrans();

            if (Insert(newSpot))
            {
                if (!BookScheduler.UpdateSpotNum(newSpot.BookScheudlerID, 1))
                {
                    DBAccess.RollbackTrans();
                    return false;
                }

                SecurityManager.Audit(ObjectCommand.Create, "Spot", newSpot.ID, "");

                DBAccess.CommitTrans();
            }
            else
            {
                DBAccess.RollbackTrans();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Any character other than 'A', including one that is not expected, is treated as
        /// priority.
        /// </summary>
        public static bool IsPrioritySpot(char spotPos)
        {
            if (spotPos == 'A')
                return false;
            else
                return true;
        }

        /// <summary>
        /// Reads the count from the first cell of the first row; an empty cell gives 0. The query
        /// must return at least one row.
        /// </summary>
        internal static int GetSpotNumberOfBookSch(Guid bookSchID)
        {
            string[][] value;

            SpotDT.GetSpotNumberOfBookSch(bookSchID.ToString(), out value);

            if (string.IsNullOrEmpty(value[0][0])) return 0;

            return Convert.ToInt32(value[0][0]);
        }

        internal static IList<SpotDTO> GetSpotsOfBookSch(Guid bookID)
        {
            string[][] table;

            SpotDT.GetSpotsOfBookSch(bookID.ToString(), out table);

            return UnPackFromStringArray(table);
        }

        /// <summary>
        /// Returns the book's spots between the two dates as a list, not a number.
        /// </summary>
        internal static IList<SpotDTO> GetSpotNumberOfBookSch(Guid bookID, DateTime fromDate, DateTime toDate)
        {
            string[][] table;

            SpotDT.GetSpotFromDateToDateOfBook(bookID.ToString(), fromDate.ToString(), toDate.ToString(), out table);

            return UnPackFromStringArray(table);
        }

        /// <summary>
        /// Same single-cell pattern as GetSpotNumberOfBookSch: an empty cell gives 0.
        /// </summary>
        internal static int GetPrioritySpotNumber(Guid bookSchID)
        {
            string[][] value;

            SpotDT.GetPrioritySpotNumber(bookSchID.ToString(), out value);

            if (string.IsNullOrEmpty(value[0][0])) return 0;

            return Convert.ToInt32(value[0][0]);
        }

        /// <summary>
        /// Same single-cell pattern; an empty cell gives a zero decimal.
        /// </summary>
        internal static decimal GetValueOfBook(Guid bookSchID)
        {
            string[][] value;

            SpotDT.GetValueOfBook(bookSchID.ToString(), out value);

            if (string.IsNullOrEmpty(value[0][0])) return new decimal(0);

            return Convert.ToDecimal(value[0][0]);
        }

        internal static decimal GetPriorityValueOfBook(Guid bookSchID)
        {
            string[][] value;

            SpotDT.GetPriorityValueOfBook(bookSchID.ToString(), out value);

            if (string.IsNullOrEmpty(value[0][0])) return new decimal(0);

            return Convert.ToDecimal(value[0][0]);
        }

        /// <summary>
        /// 'A' gives PosA and every other character gives Pos1, so this does not undo
        /// PostionToChar. Example: PostionToChar(PosAP) gives 'A', and 'A' maps back to PosA.
        /// </summary>
        public static SpotPos CharToPosition(char c)
        {
            if (c == 'A')
                return SpotPos.PosA;

            return SpotPos.Pos1;
        }

        internal static IList<SpotDTO> GetSpotBySlot(Guid id)
        {
            return GetSpotsByCol(SpotColumns.SlotID, id.ToString());
        }

        /// <summary>
        /// A spot counts as active when its status is Normal, Late or Compensated. Every schedule
        /// spot-count change in this class relies on this rule.
        /// </summary>
        public static bool IsActiveSpot(SpotDTO spot)
        {
            return IsActiveSpot((int)spot.Status);
        }

        public static bool IsActiveSpot(int status)
        {
            if (status == (int)SpotStatus.Normal
                || status == (int)SpotStatus.Late
                || status == (int)SpotStatus.Compensated)
                return true;

            return false;
        }

        /// <summary>
        /// Free and Added policies are always free. Default is free only when the parent book's
        /// status is Free.
        /// </summary>
        public static bool IsFreeSpot(int policy, int parentPolicy)
        {
            if (policy == (int)BusinessObjects.SpotPolicy.Free
                || policy == (int)BusinessObjects.SpotPolicy.Added)
                return true;

            if (policy == (int)BusinessObjects.SpotPolicy.Default
                && parentPolicy == (int)BookStatus.Free)
                return true;

            return false;
        }

        /// <summary>
        /// Same rule as IsFreeSpot, applied to the raw priority code.
        /// </summary>
        public static bool IsFreePriority(int priority, int parentPolicy)
        {
            if (priority == 2) //Free
                return true;

            if (priority == 0 //Default
                && parentPolicy == (int)BookStatus.Free)
                return true;

            return false;
        }

        /// <summary>
        /// Returns null for an empty list, "0" when there are spots but none is active, and
        /// otherwise the active count as text. Example: three spots with two active gives "2".
        /// </summary>
        internal static string GetNumOfActive(IList<SpotDTO> spotOfCUT)
        {
            int nSpotNum = 0;

            for (int i = 0; i < spotOfCUT.Count; i++)
                if (IsActiveSpot(spotOfCUT[i]))
                    nSpotNum++;

            if (nSpotNum == 0)
            {
                if (spotOfCUT.Count == 0)
                    return null;
                else
                    return "0";
            }

            return nSpotNum.ToString();
        }

        internal static SpotDTO GetSpot(Guid spotID)
        {
            return GetASpotByCol(SpotColumns.ID, spotID.ToString());
        }

        /// <summary>
        /// Returns null when SpotDT reports failure, unlike the plain readers, which give an empty
        /// list.
        /// </summary>
        public static IList<SpotDTO> FindSpotBookGRPInCUT(DateTime date, string cut, string Campaign, string market, string target)
        {
            string[][] table;

            if (SpotDT.FindSpotBookGRPInCUT(date.ToString(), cut, Campaign, market, target, out table))
                return UnPackFromStringArray(table);

            return null;
        }

        public static IList<SpotDTO> GetGRPSpotsOfMonth(DateTime date)
        {
            string[][] table;

            // The month's first and last dates come from DateTimeUtil and bound the query.
            DateTime startDay = DateTimeUtil.GetFirstDateOfMonth(date);
            DateTime lastDay = DateTimeUtil.GetLastDateOfMonth(date);

            if (SpotDT.GetGRPSpotsOfMonth(startDay.ToString(), lastDay.ToString(), out table))
                return UnPackFromStringArray(table);

            return null;
        }

        /// <summary>
        /// Writes directly through SpotDT, with no transaction, lock check or audit.
        /// </summary>
        public static bool UpdateGPRP(Guid spotID, decimal gprp, decimal gross)
        {
            return SpotDT.UpdateGPRP(spotID.ToString(), gprp.ToString(), gross.ToString());
        }

        /// <summary>
        /// The SpotDT result is discarded, so the caller cannot tell whether the write worked.
        /// </summary>
        internal static void UpdateBroadcastStatus(Guid spotID, bool status)
        {
            SpotDT.UpdateBroadcastStatus(spotID.ToString(), status.ToString());
        }

        public static System.Data.DataSet GetData(DateTime from, DateTime to, Guid bookID, Guid userID)
        {
            return SpotDT.GetData(from, to, bookID, userID);
        }

        /// <summary>
        /// Returns false with msg set when a rule is broken, and false with msg unchanged when
        /// comparing or locked. On success msg holds the diff. Unlike UpdateByID, it allows moving
        /// a spot to another book schedule if its book date lies within the new schedule's
        /// validity.
        /// </summary>
        public static bool UpdateSpotByID(SpotDTO newSpot, ref string msg)
        {
            if (Action.DailyScheduleComparing) return false;

            string[] lstContainValues = PackToStringArray(newSpot);
            SpotDTO oldSpot;

            if (IsLockedSpot(newSpot, out oldSpot))
                return false;

            // A slot change is refused only while Settings.Allow2NearSpotsSameProductCategory is
            // false.
            if (!Settings.Allow2NearSpotsSameProductCategory)
                if (newSpot.SlotID != oldSpot.SlotID)
                {
                    msg = "Không thể chuyển 1 spot từ slot này qua slot khác";
                    return false;
                }

            if (newSpot.BookDate != oldSpot.BookDate)
            {
                msg = string.Format("Không thể thay đổi ngày phát từ {0:dd/MM/yyyy} sang {1:dd/MM/yyyy} của spot",
                    oldSpot.BookDate,
                    newSpot.BookDate);

                return false;
            }

            // Loaded before the comparison but used only when the schedule changes.
            BookSchedulerDTO newBookSch = BookScheduler.GetBookSchedulerByID(newSpot.BookScheudlerID);
            if (newSpot.BookScheudlerID != oldSpot.BookScheudlerID)
            {
                // Both bounds are inclusive. Example: a schedule valid 01/03 to 31/03 rejects a
                // spot dated 05/04 but accepts one dated 31/03.
                if (newBookSch.ValidFrom > newSpot.BookDate || newSpot.BookDate > newBookSch.ValidToDate)
                {
                    msg = string.Format(
                        "Thời gian của spot {0:dd/MM/yyyy} không nằm trong khoảng thời gian hiệu lực của lịch book mới: {1:dd/MM/yyyy} - {2:dd/MM/yyyy}",
                        newSpot.BookDate,
                        newBookSch.ValidFrom,
                        newBookSch.ValidToDate);

                    return false;
                }
            }

            DBAccess.BeginTrans();
            string diff = string.Empty;
            // Schedule move: take 1 from the old schedule's count if the old spot was active, add
            // 1 to the new schedule's count if the new spot is active, then write the info and
            // price.
            if (newSpot.BookScheudlerID != oldSpot.BookScheudlerID)
            {
                if (BookScheduler.UpdateSpotNum(oldSpot.BookScheudlerID, IsActiveSpot(oldSpot) ? -1 : 0))
                    if (BookScheduler.UpdateSpotNum(newSpot.BookScheudlerID, IsActiveSpot(newSpot) ? 1 : 0))
                        if (SpotDT.UpdateSpotInfoAndPriceByID(newSpot.ID.ToString(), lstContainValues))
                        {
                            // Reloads the spot after the write so the diff and msg show the values
                            // as stored.
                            newSpot = GetASpotByCol(SpotColumns.ID, newSpot.ID.ToString());
                            diff = DiffSpots(newSpot, oldSpot);
                            if (SecurityManager.Audit(ObjectCommand.Update, "Spot", newSpot.ID, diff))
                            {
                                msg = diff;
                                DBAccess.CommitTrans();
                                return true;
                            }
                        }

                // A schedule move that fails partway rolls back the count changes it already made.
                DBAccess.RollbackTrans();
                return false;
            }

            // Same-schedule path: it works like UpdateByID, with the count change taken from
            // GetUpdateSpotNum.
            diff = DiffSpots(newSpot, oldSpot);
            if (SpotDT.UpdateByID(newSpot.ID.ToString(), lstContainValues))
                if (BookScheduler.UpdateSpotNum(oldSpot.BookScheudlerID, GetUpdateSpotNum(oldSpot, newSpot)))
                    if (SecurityManager.Audit(ObjectCommand.Update, "Spot", newSpot.ID, diff))
                    {
                        DBAccess.CommitTrans();
                        msg = diff;
                        return true;
                    }


            DBAccess.RollbackTrans();
            return false;
        }

        internal static IList<SpotDTO> GetForecastGRPSpot(Guid guid)
        {
            string[][] table;

            SpotDT.GetForecastGRPSpot(guid.ToString(), out table);

            return UnPackFromStringArray(table);
        }
        internal static IList<SpotDTO> GetDeGRPSpot(Guid guid, string cut)
        {
            string[][] table;

            SpotDT.GetDeGRPSpot(guid.ToString(), cut, out table);

            return UnPackFromStringArray(table);
        }

        internal static IList<SpotDTO> GetPlanGRPSpot(Guid guid, string cut)
        {
            string[][] table;

            SpotDT.GetPlanGRPSpot(guid.ToString(), cut, out table);

            return UnPackFromStringArray(table);
        }

        /// <summary>
        /// IsLockedSpot is called only to load oldSpot for the diff. Its lock result is ignored, so
        /// Pending spots still get the new policy. No schedule count changes.
        /// </summary>
        internal static bool UpdatePolicy(Guid iD, SpotDTO spotDTO)
        {
            string[] values = PackToStringArray(spotDTO);

            SpotDTO oldSpot;
            IsLockedSpot(spotDTO, out oldSpot);

            string diff = DiffSpots(spotDTO, oldSpot);

            DBAccess.BeginTrans();
            if (SpotDT.UpdatePolicy(iD.ToString(), values))
                if (SecurityManager.Audit(ObjectCommand.Update, "Spot", spotDTO.ID, diff))
                {
                    DBAccess.CommitTrans();
                    return true;
                }
            DBAccess.RollbackTrans();
            return false;
        }

        /// <summary>
        /// Recalculates a spot's prices from its slot's price table and its schedule's tape, then
        /// saves through UpdateWithOrdByID. That method's result is discarded, so a locked spot or
        /// a running comparison leaves the save undone without notice.
        /// </summary>
        internal static void UpdatePrice(SpotDTO spot)
        {
            BookSchedulerDTO book = BookScheduler.GetBookSchByID(spot.BookScheudlerID);
            SlotDTO slot = Slot.GetSlotByID(spot.SlotID);

            decimal normalAmount = 0;
            decimal priorityAmount = 0;

            Price p = new Price(slot.PriceID, slot.SubBlockID);
            // Price returns both the normal and the priority amount for the position, priority
            // policy and book date.
            p.GetPriceOfSpot(book.TapeID, spot.Position, out normalAmount, out priorityAmount, slot.PriorityPolicyID, spot.BookDate);

            // For the Added policy, the amount already on the DTO is kept.
            if (spot.Policty != (int)BusinessObjects.SpotPolicy.Added)
                spot.Amount = normalAmount;
            // When Priority is 3, the existing PriorityAmount is kept.
            if (spot.Priority != 3)
                spot.PriorityAmount = priorityAmount;

            Spot.UpdateWithOrdByID(spot.ID, spot);
        }

        #endregion
    }
}
