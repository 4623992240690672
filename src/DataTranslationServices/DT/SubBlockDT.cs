/*
 * Builds and runs SQL for the SubBlock table and for booking totals tied to a sub-block, all
 * through one shared DBAccess instance. Values are escaped through EcsField or directly through
 * DBVar.EscByVarType before being concatenated into SQL text. Filtered lookups by column and the
 * date-range lookups append the same sort by start time, end time and order. The internal duration
 * queries join booking or spot data to tapes and sum tape durations per customer, or per sub-block
 * name, on one booking date. Their single-value result is left in the jagged string table.
 */
#region DT
namespace TVAMS.DataTranslationServices.DT
{
    using System;
    using System.Collections.Generic;
    using DataAccessServices;

    public class SubBlockDT
    {
        #region Defines

        // TABLE NAME
        private const string TABLE_NAME = "[SubBlock]";

        // COLUMNS
        private const string ID = "[ID]";

        private const string PRINTEDNAME = "[PrintedName]";

        private const string NAME = "[Name]";

        private const string BLOCKID = "[BlockID]";

        private const string ORDER = "[Order]";

        private const string MAXDURATION = "[MaxDuration]";

        private const string STARTDATE = "[StartDate]";

        private const string ENDDATE = "[EndDate]";

        private const string STATUS = "[Status]";

        private const string STARTTIME = "[StartTime]";

        private const string ENDTIME = "[EndTime]";

        private const string PRICEID = "[PriceID]";

        private const string PRIORITYPOLICYID = "[PriorityPolicyID]";

        private const string DESCRIPTION = "[Description]";

        /// <summary>
        /// Sorts by StartTime, then EndTime, then the Order column, which needs brackets because
        /// ORDER is a reserved word in SQL. Callers append it after the WHERE clause, so it must
        /// stay at the end of the statement.
        /// </summary>
        private const string SUBBLOCK_ORD = " ORDER BY STARTTIME, ENDTIME, [Order]";

        private static DBAccess dBProvider = DBAccess.CreateInstance();

        #endregion 

        #region " Public Shared Function "
        /// <summary>
        /// Order is escaped as a 16-bit integer, and MaxDuration and Status as 32-bit integers. ID,
        /// BlockID, PriceID and PriorityPolicyID are GUIDs, and the date and time columns are
        /// date-times. Only Description may be null, and unrecognized names return null.
        /// </summary>
        public static string EcsField(string field, string value)
        {
            switch (field)
            {
                case (SubBlockDT.ID):
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);

                case (SubBlockDT.PRINTEDNAME):
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);

                case (SubBlockDT.NAME):
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);

                case (SubBlockDT.BLOCKID):
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);

                case (SubBlockDT.ORDER):
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);

                case (SubBlockDT.MAXDURATION):
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);

                case (SubBlockDT.STARTDATE):
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);

                case (SubBlockDT.ENDDATE):
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);

                case (SubBlockDT.STATUS):
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);

                case (SubBlockDT.STARTTIME):
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);

                case (SubBlockDT.ENDTIME):
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);

                case (SubBlockDT.PRICEID):
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);

                case (SubBlockDT.PRIORITYPOLICYID):
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);

                case (SubBlockDT.DESCRIPTION):
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);

                default:
                    return null;
            }
        }
  
        public static bool GetSubBlocksByCol(SubBlockColumns col, string value, out string[][] table)
        {
            string strSQL = " SELECT  *  FROM " + SubBlockDT.TABLE_NAME;

            if (col != SubBlockColumns.All)
            {
                string strCol = global::DataTranslationServices.DTUtil.GetEnumName(typeof(SubBlockColumns), col);

                // The sort is appended only inside this branch, so All returns rows in whatever
                // order the database gives.
                strSQL += " WHERE " + strCol + " = " + SubBlockDT.EcsField(strCol, value) + SUBBLOCK_ORD;
            }

            return dBProvider.DARetrieve(strSQL, out table);
        }

        /// <summary>
        /// data holds fourteen positional values in column order, from [0] ID to [13] Description,
        /// and each is escaped by its column's rule. A shorter array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static bool Insert(string[] data)
        {
            string strSQL = " INSERT  INTO " + SubBlockDT.TABLE_NAME +
                            "(" + SubBlockDT.ID + ", " +
                            SubBlockDT.PRINTEDNAME + ", " +
                            SubBlockDT.NAME + ", " +
                            SubBlockDT.BLOCKID + ", " +
                            SubBlockDT.ORDER + ", " +
                            SubBlockDT.MAXDURATION + ", " +
                            SubBlockDT.STARTDATE + ", " +
                            SubBlockDT.ENDDATE + ", " +
                            SubBlockDT.STATUS + ", " +
                            SubBlockDT.STARTTIME + ", " +
                            SubBlockDT.ENDTIME + ", " +
                            SubBlockDT.PRICEID + ", " +
                            SubBlockDT.PRIORITYPOLICYID + ", " +
                            SubBlockDT.DESCRIPTION + 
						    ") VALUES (" + 
						    string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}", 
					        SubBlockDT.EcsField(SubBlockDT.ID, data[0]),
                            SubBlockDT.EcsField(SubBlockDT.PRINTEDNAME, data[1]),
                            SubBlockDT.EcsField(SubBlockDT.NAME, data[2]),
                            SubBlockDT.EcsField(SubBlockDT.BLOCKID, data[3]),
                            SubBlockDT.EcsField(SubBlockDT.ORDER, data[4]),
                            SubBlockDT.EcsField(SubBlockDT.MAXDURATION, data[5]),
                            SubBlockDT.EcsField(SubBlockDT.STARTDATE, data[6]),
                            SubBlockDT.EcsField(SubBlockDT.ENDDATE, data[7]),
                            SubBlockDT.EcsField(SubBlockDT.STATUS, data[8]),
                            SubBlockDT.EcsField(SubBlockDT.STARTTIME, data[9]),
                            SubBlockDT.EcsField(SubBlockDT.ENDTIME, data[10]),
                            SubBlockDT.EcsField(SubBlockDT.PRICEID, data[11]),
                            SubBlockDT.EcsField(SubBlockDT.PRIORITYPOLICYID, data[12]),
                            SubBlockDT.EcsField(SubBlockDT.DESCRIPTION, data[13])
				    ) + ")";
       
            return dBProvider.DAQuery(strSQL);
        }

        /// <summary>
        /// Rewrites all thirteen non-key columns from data[1] to data[13]. data[0] is skipped and
        /// the ID comes only from iD, yet the array still needs fourteen elements.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            string strSQL =  " UPDATE " + SubBlockDT.TABLE_NAME + " SET " +
                            string.Format("{0} = {1} , {2} = {3} , {4} = {5} , {6} = {7} , {8} = {9} , {10} = {11} , {12} = {13} , {14} = {15} , {16} = {17} , {18} = {19} , {20} = {21} , {22} = {23} , {24} = {25}",
                            SubBlockDT.PRINTEDNAME, SubBlockDT.EcsField(SubBlockDT.PRINTEDNAME, data[1]),
                            SubBlockDT.NAME, SubBlockDT.EcsField(SubBlockDT.NAME, data[2]),
                            SubBlockDT.BLOCKID, SubBlockDT.EcsField(SubBlockDT.BLOCKID, data[3]),
                            SubBlockDT.ORDER, SubBlockDT.EcsField(SubBlockDT.ORDER, data[4]),
                            SubBlockDT.MAXDURATION, SubBlockDT.EcsField(SubBlockDT.MAXDURATION, data[5]),
                            SubBlockDT.STARTDATE, SubBlockDT.EcsField(SubBlockDT.STARTDATE, data[6]),
                            SubBlockDT.ENDDATE, SubBlockDT.EcsField(SubBlockDT.ENDDATE, data[7]),
                            SubBlockDT.STATUS, SubBlockDT.EcsField(SubBlockDT.STATUS, data[8]),
                            SubBlockDT.STARTTIME, SubBlockDT.EcsField(SubBlockDT.STARTTIME, data[9]),
                            SubBlockDT.ENDTIME, SubBlockDT.EcsField(SubBlockDT.ENDTIME, data[10]),
                            SubBlockDT.PRICEID, SubBlockDT.EcsField(SubBlockDT.PRICEID, data[11]),
                            SubBlockDT.PRIORITYPOLICYID, SubBlockDT.EcsField(SubBlockDT.PRIORITYPOLICYID, data[12]),
                            SubBlockDT.DESCRIPTION, SubBlockDT.EcsField(SubBlockDT.DESCRIPTION, data[13])
                            ) +  " WHERE " + SubBlockDT.ID + " = " + SubBlockDT.EcsField(SubBlockDT.ID, iD);
            return dBProvider.DAQuery(strSQL);
        }

        public static bool DeleteByID(string iD)
        {
            string strSQL = " DELETE  FROM " + SubBlockDT.TABLE_NAME + " WHERE " + SubBlockDT.ID + " = " + SubBlockDT.EcsField(SubBlockDT.ID, iD);

            return dBProvider.DAQuery(strSQL);
        }

        public static bool GetSubBlockFromDateToDate(string fromDate, string toDate, out string[][] table)
        {
            // BETWEEN includes both ends and tests StartDate alone. A sub-block starting before
            // fromDate is therefore left out even if it runs into the range.
            string strSQL = " SELECT  *  FROM " + SubBlockDT.TABLE_NAME + " WHERE " + SubBlockDT.STARTDATE + " BETWEEN " + DBVar.EscByVarType(fromDate, DBVar.Type.DBDateTime) + " AND " + DBVar.EscByVarType(toDate, DBVar.Type.DBDateTime) + SUBBLOCK_ORD;

            return dBProvider.DARetrieve(strSQL, out table);
        }

        public static bool GetSubBlockFromDateToDateInBlock(string fromDate, string toDate, string blockID, out string[][] table)
        {
            // A sub-block is kept when it starts on or before toDate and ends on or after
            // fromDate. For example, a sub-block from the 1st to the 10th with a range from the
            // 5th to the 20th gives 1 <= 20 and 10 >= 5, so it is returned. Rows with Status 0 are
            // dropped, and that 0 is escaped as a 32-bit integer through EcsField.
            string strSQL = " SELECT  *  FROM " + SubBlockDT.TABLE_NAME + " WHERE [BlockID] = " + DBVar.EscByVarType(blockID, DBVar.Type.DBGuid) +
                            " AND [Status] != " + EcsField(SubBlockDT.STATUS, "0") +
                            " AND " + SubBlockDT.STARTDATE + " <= " + DBVar.EscByVarType(toDate, DBVar.Type.DBDateTime) +
                            " AND " + SubBlockDT.ENDDATE + " >= " + DBVar.EscByVarType(fromDate, DBVar.Type.DBDateTime) + SUBBLOCK_ORD;

            return dBProvider.DARetrieve(strSQL, out table);
        }

        ////20100909 Them phuong thuc GetBookDurOfCus
        internal static bool GetBookDurOfCus(string cusID, string subID, string date, out string[][] table)
        {
            // Sums the tape durations of one customer's bookings in one sub-block on one booking
            // date, counting only booking statuses 0, 1 and 4. The aggregate yields a single row,
            // and SQL gives NULL for the sum when nothing matches.
            string strSQL = string.Format(@"Select sum(t.Duration)
                    from vwBooking b inner join vwContract c on b.BS_ContractSectionID = c.CS_ID
                    inner join Tape t on b.BS_TapeID = t.ID
                    where b.SP_Status in (0, 1, 4) and c.Cus_ID = {0} and S_SubBlockID = {1} and b.SP_BookDate = {2}"
                ,DBVar.EscByVarType(cusID, DBVar.Type.DBGuid)
                , DBVar.EscByVarType(subID, DBVar.Type.DBGuid)
                , DBVar.EscByVarType(date, DBVar.Type.DBDateTime));
            return dBProvider.DARetrieve(strSQL, out table);
        }

        ////20100909 Them phuong thuc GetBookPriOfCus
        internal static bool GetBookPriOfCus(string cusID, string subID, string date, out string[][] table)
        {
            // Computes the same total as GetBookDurOfCus, narrowed to bookings with SP_IsPriority
            // = 1.
            string strSQL = string.Format(@"Select sum(t.Duration)
                    from vwBooking b inner join vwContract c on b.BS_ContractSectionID = c.CS_ID
                    inner join Tape t on b.BS_TapeID = t.ID
                    where SP_IsPriority = 1 and b.SP_Status in (0, 1, 4) and c.Cus_ID = {0} and S_SubBlockID = {1} and b.SP_BookDate = {2}"
                , DBVar.EscByVarType(cusID, DBVar.Type.DBGuid)
                , DBVar.EscByVarType(subID, DBVar.Type.DBGuid)
                , DBVar.EscByVarType(date, DBVar.Type.DBDateTime));
            return dBProvider.DARetrieve(strSQL, out table);
        }

        public static bool Search(string txt, out string[][] table)
        {
            string strSQL = " SELECT  *  FROM " + SubBlockDT.TABLE_NAME;

            // Appending % before escaping makes this a prefix match on Name or PrintedName.
            txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);

            strSQL += " WHERE " + string.Format(" {0} like {1} ", SubBlockDT.NAME, txt) +
                      string.Format(" OR {0} like {1} ", SubBlockDT.PRINTEDNAME, txt);

            return dBProvider.DARetrieve(strSQL, out table);
        }

        ////201009011 Lay ra Khung Gio con trong SubBlock
        internal static void GetBookDur(string SubBlockName, DateTime Date, out string[][] table)
        {
            // Computes MaxDuration minus the summed durations of tapes booked in the sub-block's
            // spots with status 0, 1 or 4 on the given date. With MaxDuration 300 and booked tapes
            // of 30 and 45, the result is 225. Because of the inner joins, a sub-block with no
            // qualifying spots yields no row at all rather than its full MaxDuration. Matching by
            // Name also puts same-named sub-blocks with equal MaxDuration into one group.
            string strSQL = string.Format(@"select sb.MaxDuration - sum(t.Duration)
                        from subblock sb inner join slot sl on sl.subblockid = sb.id
	                        inner join spot sp on sp.slotid = sl.id
	                        inner join bookscheduler bs on bs.id =sp.BookScheudlerID
	                        inner join [tape] t on t.id = bs.tapeid
                        where sp.Status in (0, 1, 4) and sb.Name = {0} and sp.bookdate = {1}
                        group by sb.MaxDuration"
                , DBVar.EscByVarType(SubBlockName, DBVar.Type.DBString)
                , DBVar.EscByVarType(Date.ToString(), DBVar.Type.DBDateTime));
            // Date was turned to text by DateTime.ToString(), which follows the current culture,
            // before DBVar escaped it. The success flag from DARetrieve is discarded here.
            dBProvider.DARetrieve(strSQL, out table);
        }

        /// <summary>
        /// 20101014 Tim kiem theo filter
        /// </summary>
        public static void SearchByFilters(IList<PresentationServices.Forms.SearchFilter> filters, out string[][] table)
        {
            string sql = " SELECT  *  FROM " + SubBlockDT.TABLE_NAME;
            string strWhere = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    // A filter with a null or empty DefaultValue is skipped, and if every filter
                    // is skipped the full table comes back unsorted.
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        // Appends Name as the column, Code as the operator text between column and
                        // value, and the value escaped under the rule for the bracketed [Name],
                        // then joins with " AND ".
                        strWhere = strWhere + filters[i].Name + filters[i].Code + SubBlockDT.EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        strWhere = strWhere + " AND ";
                    }
                }
            }
            if (!string.IsNullOrEmpty(strWhere))
            {
                // Cutting four characters removes "AND " from the final " AND " and leaves one
                // trailing space. No sort is added to this query.
                sql = sql + " WHERE " + strWhere.Substring(0, strWhere.Length - 4);
            }
            dBProvider.DARetrieve(sql, out table);
        }
        #endregion 

        #region "Construction"
        /// <summary>
        /// SubBlockDT_New
        /// </summary>
        public SubBlockDT()
        {
        }

        #endregion
    }
}
#endregion
