/*
 * Handles data access for the [Slot] table, where each row links to a sub block, a price, a
 * priority policy and a program and carries a week day, a date range and an issue date. All
 * statements are SQL text built by concatenation and run through a class-wide DBAccess instance,
 * with values escaped by EcsField according to each column's type. Besides plain reads and
 * ID-keyed writes over a ten-item string array, it offers reads scoped to a sub block, to an issue
 * date and week day, and to a date window. It also has a query that totals booked tape duration
 * for one slot on one day, joining the Spot, BookScheduler, Tape and AdType tables.
 */
using System;
using System.Collections.Generic;
using DataAccessServices;
using TVAMS.PresentationServices.Forms;
using System.Collections;
using System.Data.OleDb;
using DataTranslationServices;
using System.Windows.Forms;

namespace TVAMS.DataTranslationServices.DT
{
    public class SlotDT
    {
        #region Fields Define

        /// <summary>
        /// Created once at type initialization and used for every statement in this class.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();
        private const string TABLE_NAME = "[Slot]";
        /// <summary>
        /// Bracketed names serve as SQL column text and as EcsField switch keys, so their exact
        /// spelling matters in both places.
        /// </summary>
        private const string ID = "[ID]";
        private const string SUBBLOCKID = "[SubBlockID]";
        private const string PRICEID = "[PriceID]";
        private const string PRIORITYPOLICYID = "[PriorityPolicyID]";
        private const string WEEKDAY = "[WeekDay]";
        private const string STARTDATE = "[StartDate]";
        private const string ENDDATE = "[EndDate]";
        private const string ISSUEDATE = "[IssueDate]";
        private const string DESCRIPTION = "[Description]";
        private const string PROGRAMID = "[ProgramID]";

        #endregion

        #region Data Services

        /// <summary>
        /// Five columns are GUIDs (ID, SubBlockID, PriceID, PriorityPolicyID, ProgramID), WeekDay
        /// is a 16-bit integer, the three dates are date-times and Description is a string, all not
        /// nullable. Any other name returns null.
        /// </summary>
        public static string EcsField(string field, string value)
        {
            switch (field)
            {
                case ID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case SUBBLOCKID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case PRICEID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case PRIORITYPOLICYID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case WEEKDAY:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case STARTDATE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case ENDDATE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case ISSUEDATE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case DESCRIPTION:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case PROGRAMID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
            }
            return null;
        }

       public static bool GetSlotsByCol(SlotColumns col, string value, out string[][] table)
       {

               string SQL = " SELECT " + "  *" + "  FROM [Slot]";
               // All skips the WHERE clause. Otherwise the enum name supplies both the column and
               // the EcsField key.
               if (col != SlotColumns.All)
               {
                   string tmp = DTUtil.GetEnumName(typeof(SlotColumns), col);
                   SQL += " WHERE " + tmp + " = " + EcsField(tmp, value);          
               }
               // Added in both cases, so results are always sorted by WeekDay.
               SQL += " ORDER " + " BY [WeekDay]";
               return _dBProvider.DARetrieve(SQL, out table);

       }

       public static bool GetSlotsFromDateToDate(SlotColumns col, string value, string fromDate, string toDate, out string[][] table)
       {
           string SQL = " SELECT " + "  *" + "  FROM [Slot]";
           // A null value skips the whole WHERE clause, so fromDate and toDate are then ignored
           // and every slot is returned.
           if ( value != null )
           {
               string tmp = DTUtil.GetEnumName(typeof (SlotColumns), col);
               SQL += " WHERE " + tmp + " = " + EcsField(tmp, value);
               // Keeps only slots lying wholly inside the window. With a window from day 1 to day
               // 31, a slot running day 5 to day 20 is kept. One running day 25 to day 40 fails
               // EndDate <= toDate and is dropped.
               SQL += " AND " + "[StartDate] >= " + DBVar.EscByVarType(fromDate, DBVar.Type.DBDateTime);
               SQL += " AND " + "[EndDate] <= " + DBVar.EscByVarType(toDate, DBVar.Type.DBDateTime);
           }
           return _dBProvider.DARetrieve(SQL, out table);
       }

       public static bool Insert(string[] data)
        {
            // data needs at least ten entries, mapped to columns by position from ID at index 0 to
            // ProgramID at index 9.
            string SQL = " INSERT"
                       + "  INTO [Slot]"
                       + "("
                       + string.Format
                         (
                                     "{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}", 
                                     ID,
                                     SUBBLOCKID,
                                     PRICEID,
                                     PRIORITYPOLICYID,
                                     WEEKDAY,
                                     STARTDATE,
                                     ENDDATE,
                                     ISSUEDATE,
                                     DESCRIPTION,
                                     PROGRAMID
                         )
                       + ") VALUES ("
                       + string.Format
                         (
                                     "{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}", 
                                      EcsField(ID, data[ 0]),
                                      EcsField(SUBBLOCKID, data[ 1]),
                                      EcsField(PRICEID, data[ 2]),
                                      EcsField(PRIORITYPOLICYID, data[ 3]),
                                      EcsField(WEEKDAY, data[ 4]),
                                      EcsField(STARTDATE, data[ 5]),
                                      EcsField(ENDDATE, data[ 6]),
                                      EcsField(ISSUEDATE, data[ 7]),
                                      EcsField(DESCRIPTION, data[ 8]),
                                      EcsField(PROGRAMID, data[ 9])
                         )
                       + ")";
            return _dBProvider.DAQuery(SQL);
        }

        public static bool UpdateByID(string iD, string[] data)
        {
            // Rewrites all nine non-key columns from data[1] through data[9]. data[0] is not read,
            // and iD selects the row.
            string SQL = " UPDATE [Slot]"
                       + " SET "
                       + string.Format
                         (
                                     "[SubBlockID] = {0} , [PriceID] = {1} , [PriorityPolicyID] = {2} , [WeekDay] = {3} , [StartDate] = {4} , [EndDate] = {5} , [IssueDate] = {6} , [Description] = {7} , [ProgramID] = {8}",
                                      EcsField(SUBBLOCKID, data[ 1]),
                                      EcsField(PRICEID, data[ 2]),
                                      EcsField(PRIORITYPOLICYID, data[ 3]),
                                      EcsField(WEEKDAY, data[ 4]),
                                      EcsField(STARTDATE, data[ 5]),
                                      EcsField(ENDDATE, data[ 6]),
                                      EcsField(ISSUEDATE, data[ 7]),
                                      EcsField(DESCRIPTION, data[ 8]),
                                      EcsField(PROGRAMID, data[ 9])
                         )
                      + " WHERE "
                      + "[ID] = "
                      + EcsField(ID, iD);

            return _dBProvider.DAQuery(SQL);
        }

        public static bool DeleteByID(string iD)
        {
            string SQL = " DELETE "
                       + "  FROM [Slot]"
                       + " WHERE "
                       + "[ID] = "
                       + EcsField(ID, iD);

            return _dBProvider.DAQuery(SQL);
        }

        #endregion

        #region User-Defined

        internal static bool GetSlotByIssueDate(string issueDate, string subBlockID, string weekDay, out string[][] table)
        {
            // The three conditions are joined with AND, so a row matches only when the issue date,
            // sub block and week day all equal the given values. Being internal, this method is
            // callable only from within its assembly.
            string SQL = " SELECT "
                       + "  *"
                       + "  FROM [Slot] "
                       + "WHERE "
                       + "[IssueDate] = "
                       + EcsField(ISSUEDATE, issueDate)
                       + " AND [SubBlockID] = "
                       + EcsField(SUBBLOCKID, subBlockID)
                       + " AND [WeekDay] = "
                       + EcsField(WEEKDAY, weekDay);
            return _dBProvider.DARetrieve(SQL, out table);
        }

        /// <summary>
        /// Search slot by filters 
        /// </summary>
        /// <param name="filters">Search Filters</param>
        /// <param name="parentID">Sub block id</param>
        /// <param name="table">Result</param>
        public static void Search(IList<SearchFilter> filters, string parentID, out string[][] table)
        {
            string SQL = " SELECT "
                        + "  *"
                        + "  FROM [Slot]";

            string SqlfilterString = "";
            string SqlWHERE = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    // Each filter with a non-empty DefaultValue adds Name, Code as operator text
                    // and the escaped value, then " AND ". Empty values are ignored.
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        SqlfilterString += filters[i].Name + filters[i].Code +
                                           EcsField(string.Format("[{0}]", filters[i].Name),
                                                    filters[i].DefaultValue);
                        SqlfilterString += " AND ";
                    }
                }
            }
            if (!string.IsNullOrEmpty(SqlfilterString))
            {
                // Trimming four characters removes the last "AND ". SqlWHERE then becomes " AND ",
                // so the sub block test extends the existing clause.
                SQL += " WHERE " + SqlfilterString.Substring(0, SqlfilterString.Length - 4);
                SqlWHERE = " AND ";
            }
            else
            {
                // With no active filter, the sub block test opens the WHERE clause instead.
                SqlWHERE = " WHERE ";
            }
            // The sub block test is always applied. With no filters this gives SELECT * FROM
            // [Slot] WHERE [SubBlockID] = <id>. With one Description filter it gives WHERE
            // Description<op><value> AND [SubBlockID] = <id>.
            SQL += SqlWHERE + "[SubBlockID] = " + EcsField(SUBBLOCKID, parentID);
            // The result flag from DARetrieve is not returned; callers get only table.
            _dBProvider.DARetrieve(SQL, out table);
        }

        internal static bool GetBookedDurInDate(string slotID , string date, out string[][] table)
        {
            // Adds up Tape.Duration over spots booked into this slot on this date whose Status is
            // 0, 1 or 4. The inner joins drop any spot without matching BookScheduler, Tape and
            // AdType rows. The result is one row holding one value, and SQL's SUM gives NULL when
            // no spot matches.
            string SQL = string.Format(@"
                select SUM(t.Duration)
                from Spot sp inner join BookScheduler bs on sp.BookScheudlerID = bs.ID
                inner join Tape t on bs.TapeID = t.ID
                inner join AdType at on t.AddTypeID = at.ID
                where sp.Status in (0, 1, 4) and sp.SlotID = {0} and sp.BookDate = {1}" , 
                DBVar.EscByVarType(slotID, DBVar.Type.DBString),
                DBVar.EscByVarType(date, DBVar.Type.DBDateTime));
            return _dBProvider.DARetrieve(SQL, out table);
        }
        #endregion
    }
}
