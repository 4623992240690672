/*
 * Builds and runs SQL text for the BookScheduler table through one shared DBAccess instance,
 * returning rows as jagged string arrays or a success flag. Every value placed into SQL first goes
 * through EcsField, which picks a DBVar type and nullability from the bracketed column name. The
 * read queries join the tape, contract, section, job code, product, channel, customer and user
 * tables to add display columns after the 22 table columns. The filtered Search also recounts
 * SpotCount for every row and appends a computed total per scheduler. Insert and UpdateByID read a
 * data array laid out in the same column order as those query rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Linq;
using DataAccessServices;
using System.Data.Common;
using DataTranslationServices;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.DataTranslationServices.DT
{
    public class BookSchedulerDT
    {
        #region Constants

        /// <summary>
        /// Each constant is bracketed column text used in two ways: it is spliced directly into
        /// SQL, and it is the key EcsField switches on, so callers must pass names in this exact
        /// bracketed, case-matching form.
        /// </summary>
        private const String TABLE_NAME = "[BookScheduler]";
        private const String ID = "[ID]";
        private const String TAPEID = "[TapeID]";
        private const String CHANELID = "[ChanelID]";
        private const String CONTRACTID = "[ContractID]";
        private const String CONTRACTSECTIONID = "[ContractSectionID]";
        private const String NAME = "[Name]";
        private const String REGISTERDATE = "[RegisterDate]";
        private const String VALIDFROM = "[ValidFrom]";
        private const String VALIDTODATE = "[ValidToDate]";
        private const String GPRP = "[GPRP]";
        private const String STATUS = "[Status]";
        private const String NOTE = "[Note]";
        private const String CODE = "[Code]";
        private const String JOBCODEID = "[JobCodeID]";
        private const String SPOTCOUNT = "[SpotCount]";
        private const String BOOKNUMBER = "[BookNumber]";
        private const String ADJUSTED = "[Adjusted]";
        private const String PRINTEDCNPS = "[PrintedCNPS]";
        private const String USERID = "[USERID]";
        private const String CREATETIME = "[CreateTime]";
        private const String MODIFIEDTIME = "[ModifiedTime]";
        private const String GRPID = "[GRPID]";
        private const String TOTAL = "[Total]";

        #endregion

        /// <summary>
        /// Created once when the class is first used and shared by every static method here, so all
        /// reads and writes go through the same provider.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        #region Translate Value to DBStatement...

        #region General Translations MAIN...
        /// <summary>
        /// Converts a raw string into SQL literal text by choosing the DBVar type and null rule for
        /// the named column; only NOTE, GRPID and TOTAL are escaped as nullable. A field name that
        /// matches no case falls through and yields null, which String.Format and string
        /// concatenation then render as empty text.
        /// </summary>
        public static String EcsField(String field, String value)
        {
            switch (field)
            {
                case ID: 
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case TAPEID: 
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case CHANELID: 
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case CONTRACTID: 
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case CONTRACTSECTIONID: 
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case NAME: 
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case REGISTERDATE: 
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case VALIDFROM: 
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case VALIDTODATE: 
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case GPRP: 
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case STATUS: 
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case NOTE: 
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
                case CODE: 
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case JOBCODEID: 
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case SPOTCOUNT: 
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case BOOKNUMBER:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);
                case ADJUSTED: 
                    return DBVar.EscByVarType(value, DBVar.Type.DBBoolean, DBVar.DBNull.NotAble);
                case PRINTEDCNPS: 
                    return DBVar.EscByVarType(value, DBVar.Type.DBBoolean, DBVar.DBNull.NotAble);
                case USERID: 
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case CREATETIME: 
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case MODIFIEDTIME: 
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case GRPID: 
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.Able);
                case TOTAL:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.Able);
            }
            return null;
        }
        #endregion

        #region Get BookSchedulers By Column Statement - Chiến dịch

        /// <summary>
        /// Hàm cấp phát dữ liệu theo query Tìm kiếm chiến dịch
        /// </summary>
        /// <param name="col"></param>
        /// <param name="value"></param>
        /// <param name="table"></param>
        /// <returns></returns>
        public static bool GetBookSchedulersByCol(BookSchedulerColumns col, String value, out String[][] table)
        {
            // Selected columns 0 to 21 are the BookScheduler fields in table order. Columns 22 to
            // 27 are "[Code] Name" display strings for tape, channel, contract, section, job code
            // and product; the contract one pairs the contract code with the customer name. Column
            // 28 is the user name, 29 the customer code and 30 the tape duration. Inner joins drop
            // schedulers that lack a matching tape, contract, section, product, channel or
            // customer. The left joins keep schedulers with no job code or user and leave those
            // display columns null.
            String query = @" SELECT bs.[ID]
                    ,bs.[TapeID]
                    ,bs.[ChanelID]
                    ,bs.[ContractID]
                    ,bs.[ContractSectionID]
                    ,bs.[Name]
                    ,bs.[RegisterDate]
                    ,bs.[ValidFrom]
                    ,bs.[ValidToDate]
                    ,bs.[GPRP]
                    ,bs.[Status]
                    ,bs.[Note]
                    ,bs.[Code]
                    ,bs.[JobCodeID]
                    ,bs.[SpotCount]
                    ,bs.[BookNumber]
                    ,bs.[Adjusted]
                    ,bs.[PrintedCNPS]
                    ,bs.[UserID]
                    ,bs.[CreateTime]
                    ,bs.[ModifiedTime]
                    ,bs.[GRPID]
                    , '[' + t.Code + '] ' + t.Name
                    , '[' + ch.Code + '] ' + ch.Name
                    , '[' + c.Code + '] ' + cus.Name
                    , '[' + cs.Code + '] ' + cs.Name
                    , '[' + jb.Code + '] ' + jb.Name
                    , '[' + p.Code + '] ' + p.Name
                    ,us.UserName
                    ,cus.Code
                    ,t.Duration FROM [BookScheduler] bs Inner join Tape t on bs.TapeID = t.ID
                    inner join Contract c on bs.ContractID = c.ID
                    inner join ContractSection cs on bs.ContractSectionID = cs.ID
                    left join JobCode jb on bs.JobCodeID = jb.ID
                    inner join Product p on t.ProductID = p.ID
                    inner join Chanel ch on bs.ChanelID = ch.ID
                    inner join Customer cus on c.CustomerID = cus.ID
                    left join AppUser us on bs.UserID = us.ID";
            // BookSchedulerColumns.All means no filter, so every joined row is returned.
            if (col != BookSchedulerColumns.All)
            {
                // The enum's name becomes both the column after "bs." and the key passed to
                // EcsField, so it must match one of the bracketed constants for the value to be
                // escaped.
                String colName = DTUtil.GetEnumName(typeof(BookSchedulerColumns), col);
                query += " WHERE bs." + colName + " = " + EcsField(colName, value);
            }
            return _dBProvider.DARetrieve(query, out table);
        }

        #endregion

        #region Insert BookScheduler Statement

        /// <summary>
        /// Thêm mới chiến dịch
        /// </summary>
        /// <returns></returns>
        public static bool Insert(String[] data)
        {
            // Data is indexed like a row from the read queries: data[0] is ID and data[21] is
            // GRPID. BookNumber is not in the column list, so data[15] is never read and data must
            // hold at least 22 entries.
            String sqlQuery =  " INSERT  INTO [BookScheduler](" + 
                                String.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, {14}, {15}, {16}, {17}, {18}, {19}, {20}", ID, TAPEID, CHANELID, CONTRACTID, CONTRACTSECTIONID, NAME, REGISTERDATE, VALIDFROM, VALIDTODATE, GPRP, STATUS, NOTE, CODE, JOBCODEID, SPOTCOUNT, ADJUSTED, PRINTEDCNPS, USERID, CREATETIME, MODIFIEDTIME, GRPID) + 
                                ") VALUES (" + 
                                String.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, {14}, {15}, {16}, {17}, {18}, {19}, {20}",
                                EcsField(ID, data[0]),
                                EcsField(TAPEID, data[1]),
                                EcsField(CHANELID, data[2]),
                                EcsField(CONTRACTID, data[3]),
                                EcsField(CONTRACTSECTIONID, data[4]),
                                EcsField(NAME, data[5]),
                                EcsField(REGISTERDATE, data[6]),
                                EcsField(VALIDFROM, data[7]),
                                EcsField(VALIDTODATE, data[8]),
                                EcsField(GPRP, data[9]),
                                EcsField(STATUS, data[10]),
                                EcsField(NOTE, data[11]),
                                EcsField(CODE, data[12]),
                                EcsField(JOBCODEID, data[13]),
                                EcsField(SPOTCOUNT, data[14]),
                                EcsField(ADJUSTED, data[16]),
                                EcsField(PRINTEDCNPS, data[17]),
                                EcsField(USERID, data[18]),
                                EcsField(CREATETIME, data[19]),
                                EcsField(MODIFIEDTIME, data[20]),
                                EcsField(GRPID, data[21])) + 
                                ")";
            // Returns the provider's success flag for the non-query statement.
            return _dBProvider.DAQuery(sqlQuery);
        }

        #endregion

        #region Update BookScheduler Statement By ID

        /// <summary>
        /// Update BookScheduler theo iD
        /// </summary>
        /// <param name="iD"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool UpdateByID(String iD, String[] data)
        {
            // Uses the same data layout as Insert, with data[15] (BookNumber) skipped again.
            // data[0] is ignored because the row is matched by the separate iD argument.
            // CreateTime is overwritten from data[19] like every other listed column.
            String sqlQuery = " UPDATE [BookScheduler] SET "
                                + String.Format("[TapeID] = {0} , [ChanelID] = {1} , [ContractID] = {2} , [ContractSectionID] = {3} , [Name] = {4} , [RegisterDate] = {5} , [ValidFrom] = {6} , [ValidToDate] = {7} , [GPRP] = {8} , [Status] = {9} , [Note] = {10} , [Code] = {11} , [JobCodeID] = {12} , [SpotCount] = {13} , [Adjusted] = {14} , [PrintedCNPS] = {15} , [USERID] = {16} , [CreateTime] = {17} , [ModifiedTime] = {18} , [GRPID] = {19}", EcsField(TAPEID, data[1]), EcsField(CHANELID, data[2]), EcsField(CONTRACTID, data[3]), EcsField(CONTRACTSECTIONID, data[4]), EcsField(NAME, data[5]), EcsField(REGISTERDATE, data[6]), EcsField(VALIDFROM, data[7]), EcsField(VALIDTODATE, data[8]), EcsField(GPRP, data[9]), EcsField(STATUS, data[10]), EcsField(NOTE, data[11]), EcsField(CODE, data[12]), EcsField(JOBCODEID, data[13]), EcsField(SPOTCOUNT, data[14]), EcsField(ADJUSTED, data[16]), EcsField(PRINTEDCNPS, data[17]), EcsField(USERID, data[18]), EcsField(CREATETIME, data[19]), EcsField(MODIFIEDTIME, data[20]), EcsField(GRPID, data[21])) + 
                                " WHERE [ID] = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(sqlQuery);
        }


        #endregion

        #region Delete BookScheduler Statement By ID

        /// <summary>
        /// Xóa chiến dịch
        /// </summary>
        /// <param name="iD"></param>
        /// <returns></returns>
        public static bool DeleteByID(String iD)
        {
            // Both statements go to the server as one batch. Spot rows pointing at this scheduler
            // are deleted first, then the scheduler row itself, so the ID is escaped twice with
            // the same rule.
            String sqlQuery = "Delete from Spot where BookScheudlerID = " + EcsField(ID, iD) + @"
                 DELETE  FROM [BookScheduler] WHERE [ID] = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(sqlQuery);
        }

        #endregion

        #region Search เฉพาะสัญญา hoặc case thường

        /// <summary>
        /// Nothing is returned to indicate failure; table holds whatever DARetrieve produced.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out String[][] table)
        {
            // The batch starts by rewriting SpotCount on every BookScheduler row to the number of
            // its Spot rows whose status is 0, 1 or 4, so the SELECT that follows returns freshly
            // counted values. Columns 0 to 30 follow the same layout as the other reads, though
            // most display columns here are bare codes or names. Column 31 is TongCong from the
            // derived table, summed per scheduler: non-free spots times the gross amount, reduced
            // by the discount from dbo.GetDiscount, times 1000, plus priority spots times the
            // priority gross amount reduced by the priority discount, times 1000. Example: 10
            // spots with 2 free, discount 20 and gross 5 give 8*80*5/100*1000.0 = 32000.
            // Schedulers with no booking rows get null through the left join.
            String query = @" 
                    update BookScheduler
                    set SpotCount = (select COUNT(*) from Spot where spot.BookScheudlerID = BookScheduler.ID and spot.Status in (0, 1, 4))
                     SELECT bs.[ID]
                    ,bs.[TapeID]
                    ,bs.[ChanelID]
                    ,bs.[ContractID]
                    ,bs.[ContractSectionID]
                    ,bs.[Name]
                    ,bs.[RegisterDate]
                    ,bs.[ValidFrom]
                    ,bs.[ValidToDate]
                    ,bs.[GPRP]
                    ,bs.[Status]
                    ,bs.[Note]
                    ,bs.[Code]
                    ,bs.[JobCodeID]
                    ,bs.[SpotCount]
                    ,bs.[BookNumber]
                    ,bs.[Adjusted]
                    ,bs.[PrintedCNPS]
                    ,bs.[UserID]
                    ,bs.[CreateTime]
                    ,bs.[ModifiedTime]
                    ,bs.[GRPID]
                    , '' + t.Code + ' - ' + t.Name
                    , ch.Code
                    , '[' + c.Code + '] ' + cus.Name
                    , cs.Code
                    , jb.Code
                    , p.Name
                    ,us.UserName
                    ,cus.Code
                    ,t.Duration
                    ,tongcong.TongCong FROM [BookScheduler] bs Inner join Tape t on bs.TapeID = t.ID
                    inner join Contract c on bs.ContractID = c.ID
                    inner join ContractSection cs on bs.ContractSectionID = cs.ID
                    left join JobCode jb on bs.JobCodeID = jb.ID
                    inner join Product p on t.ProductID = p.ID
                    inner join Chanel ch on bs.ChanelID = ch.ID
                    inner join Customer cus on c.CustomerID = cus.ID
                    left join AppUser us on bs.UserID = us.ID
                    left join (select  sum(t.TongCong) TongCong, t.BS_ID 
        from (
        SELECT  	
			        (COUNT(*) - SUM(b.SpotFree))*(100-dbo.GetDiscount(c.CS_Discount, b.P_Discount))*SP_GrossAmount/100*1000.0 + 
		        SUM(b.SP_IsPriority)*b.SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, b.P_PriorityDiscount))/100*1000.0 AS TongCong, b.BS_ID
 	        FROM    dbo.vwBooking b INNER JOIN
			dbo.vwContract c ON b.BS_ContractSectionID = c.CS_ID
                --where b.BS_ID = {0}
        GROUP BY b.BS_ID, c.CT_Code, c.C_Code, c.CS_Code,
			c.Cus_Name, c.C_ID, c.CS_BookPolicy, c.CS_Value, 
			c.CS_Discount, c.CS_PriorityDiscount, c.CS_BonusDiscount, b.P_Discount, b.P_PriorityDiscount, b.SP_GrossAmount, b.SP_GrossPriorityAmount) t
			group by t.bs_id) 
                    tongcong on tongcong.BS_ID = bs.ID";


            // Plain filters collect into whereClause, each followed by " AND ". Filters carrying a
            // Contract string collect into contractClause, each followed by its own Contract text
            // as the connector.
            String whereClause = "";
            String contractClause = "";
            String lastContract = "";
            // Nếu không có giá trị tìm kiếm nào thì bỏ qua không xét so sánh

            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count;i++)
                {
                    // Filters with a null or empty DefaultValue are skipped entirely, so an empty
                    // list or all-blank values leave the query without a WHERE.
                    if (!String.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        if (String.IsNullOrEmpty(filters[i].Contract))
                        {
                            // Code is inserted verbatim between the column and the value, so it
                            // has to carry the comparison operator. Example: Name "Status", Code "
                            // = " and DefaultValue "1" produce "bs.Status = " followed by Status's
                            // escaped literal. The Name is bracketed only to look up the escape
                            // rule.
                            whereClause += "bs." + filters[i].Name + filters[i].Code
                                            + EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                            whereClause += " AND ";
                        }
                        else
                        {
                            contractClause += "bs." + filters[i].Name + filters[i].Code
                                            + EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                            contractClause += filters[i].Contract;
                            // Only the connector of the last contract filter is remembered,
                            // because it alone has to be stripped from the end.
                            lastContract = filters[i].Contract;
                        }
                    }
                }
            }

            if (!String.IsNullOrEmpty(whereClause))
            {
                // Cắt 4 ký tự cuối cùng "AND "
                query += " WHERE " + whereClause.Substring(0, whereClause.Length - 4);
                if (!String.IsNullOrEmpty(contractClause) && !String.IsNullOrEmpty(lastContract))
                {
                    // The trailing connector is removed by the length of the last Contract string.
                    // Example: "a OR b OR " with lastContract " OR " becomes "a OR b ". The group
                    // is parenthesised so its connectors do not mix with the ANDed plain filters.
                    query += " AND (" + contractClause.Substring(0, contractClause.Length - lastContract.Length) + ")";
                }
            }
            else
            {
                if (!String.IsNullOrEmpty(contractClause) && !String.IsNullOrEmpty(lastContract))
                {
                    // With no plain filters, the contract group alone forms the WHERE, without
                    // parentheses.
                    query += " WHERE " + contractClause.Substring(0, contractClause.Length - lastContract.Length);
                }
            }
            _dBProvider.DARetrieve(query, out table);
        }
        #endregion

        #region Số lượng spot

        /// <summary>
        /// Adjusts SpotCount relative to its stored value rather than setting it. Example: a stored
        /// 5 with addNum "3" becomes 8. ModifiedTime takes the database server's GETDATE(), not the
        /// client clock.
        /// </summary>
        internal static bool UpdateSpotNum(String bookID, String addNum)
        {
            String sqlQuery = " UPDATE [BookScheduler] SET "
                                + String.Format("[SpotCount] = [SpotCount] + {0} , [ModifiedTime] =  GETDATE()", EcsField(SPOTCOUNT, addNum)) +
                                " WHERE [ID] = " + EcsField(ID, bookID);
            return _dBProvider.DAQuery(sqlQuery);
        }
        #endregion
        /// <summary>
        /// Returns the same 31 columns as GetBookSchedulersByCol, without the recount or the total.
        /// </summary>
        public static bool Search(string txt, out String[][] table)
        {
            String query = @" SELECT bs.[ID]
                    ,bs.[TapeID]
                    ,bs.[ChanelID]
                    ,bs.[ContractID]
                    ,bs.[ContractSectionID]
                    ,bs.[Name]
                    ,bs.[RegisterDate]
                    ,bs.[ValidFrom]
                    ,bs.[ValidToDate]
                    ,bs.[GPRP]
                    ,bs.[Status]
                    ,bs.[Note]
                    ,bs.[Code]
                    ,bs.[JobCodeID]
                    ,bs.[SpotCount]
                    ,bs.[BookNumber]
                    ,bs.[Adjusted]
                    ,bs.[PrintedCNPS]
                    ,bs.[UserID]
                    ,bs.[CreateTime]
                    ,bs.[ModifiedTime]
                    ,bs.[GRPID]
                    , '' + t.Code + ' - ' + t.Name
                    , ch.Code
                    , '[' + c.Code + '] ' + cus.Name
                    , cs.Code
                    , jb.Code
                    , p.Name
                    ,us.UserName
                    ,cus.Code
                    ,t.Duration FROM [BookScheduler] bs Inner join Tape t on bs.TapeID = t.ID
                    inner join Contract c on bs.ContractID = c.ID
                    inner join ContractSection cs on bs.ContractSectionID = cs.ID
                    left join JobCode jb on bs.JobCodeID = jb.ID
                    inner join Product p on t.ProductID = p.ID
                    inner join Chanel ch on bs.ChanelID = ch.ID
                    inner join Customer cus on c.CustomerID = cus.ID
                    left join AppUser us on bs.UserID = us.ID";
            // Appending '%' before escaping makes this a prefix match. Example: "AB" matches names
            // or codes that start with "AB". This uses the two-argument EscByVarType overload.
            txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);
            // Name and Code are ORed, so a row matches when either one starts with the text.
            query += " WHERE " + String.Format(" bs.{0} like {1} ", NAME, txt) + String.Format(" OR bs.{0} like {1} ", CODE, txt);
            return _dBProvider.DARetrieve(query, out table);
        }
        #endregion
    }
}
