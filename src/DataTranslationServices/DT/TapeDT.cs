/*
 * Builds SQL for the Tape table and runs it on a shared DBAccess instance, using DARetrieve for
 * reads into a jagged string table and DAQuery for writes. The three read queries return a fixed
 * 21-column row that interleaves Tape columns with display text built from the joined AdType,
 * Product and Customer rows and the joined AppUser ID and Username. Insert and UpdateByID read
 * their data array by the same positions, skipping the joined ones. UserID and ModifiedTime are
 * not taken from the caller; they come from TVAMSContext's current user and GetNow, so each write
 * records the acting user and time. Search accepts only known columns and a fixed operator list,
 * and two internal helpers count spots for a tape on a date and set a campaign by tape code.
 */
using System;
using DataAccessServices;
using DataTranslationServices;
using TVAMS.Context;

namespace TVAMS.DataTranslationServices.DT
{
    /// <summary>

    /// <Description>

    /// Class TapeDT is used for query datatable  <Tape>

    /// </Description>

    /// </summary>   

    public class TapeDT
    {
        #region Contructors

        public TapeDT()
        {
        }

        #endregion
        #region Variables

        private const string TABLE_NAME = "[Tape]";
        private const string ID = "[ID]";
        private const string CODE = "[Code]";
        private const string NAME = "[Name]";
        private const string DURATION = "[Duration]";
        private const string STATUS = "[Status]";
        private const string VALIDFROM = "[ValidFrom]";
        private const string VALIDTO = "[ValidTo]";
        private const string PRODUCTID = "[ProductID]";
        private const string ADDTYPEID = "[AddTypeID]";
        private const string DESCRIPTION = "[Description]";
        private const string CUSTOMERID = "[CustomerID]";
        private const string USERID = "[UserID]";
        private const string CAMPAIGN = "[Campaign]";
        private const string MODIFIEDTIME = "[ModifiedTime]";
        private const string APPROVEDDATE = "[ApprovedDate]";
        private const string ISALLOWGOLDEN = "[IsAllowGolden]";
        private const string ISALLOWPRIORITY = "[IsAllowPriority]";

        #endregion

        #region Escape string

        /// <summary>

        /// <Description>

        /// Escave the string to valid format

        /// </Description>

        /// </summary>         

        /// <param name="field"> string,contain a name of field</param>

        /// <param name="value"> string, contain a value that need to escape</param>

        /// <returns>string: contain the escaped value</returns>
        public static string EcsField(string field, string value)
        {
            // Matches the exact bracketed name; an unknown name returns null. Description,
            // CustomerID, ApprovedDate, IsAllowGolden and IsAllowPriority are escaped with
            // DBNull.Able, and every other column with DBNull.NotAble.
            switch (field)
            {
                case ID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case CODE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case NAME:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case DURATION:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case STATUS:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case VALIDFROM:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case VALIDTO:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case PRODUCTID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case ADDTYPEID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case DESCRIPTION:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
                case CUSTOMERID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.Able);
                case USERID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case CAMPAIGN:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case MODIFIEDTIME:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case APPROVEDDATE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.Able);
                case ISALLOWGOLDEN:
                    return DBVar.EscByVarType(value, DBVar.Type.DBBool, DBVar.DBNull.Able);
                case ISALLOWPRIORITY:
                    return DBVar.EscByVarType(value, DBVar.Type.DBBool, DBVar.DBNull.Able);
                default:
                    return null;
            }
        }
        #endregion

        #region Get by Column

        public static bool GetTapesByCol(TapeColumns col, string value, out string[][] table)
        {
            // Row layout: positions 0 to 10 are the Tape columns ID through Name, 11 to 13 are the
            // "[Code] Name" texts of Customer, Product and AdType, 14 and 15 are the AppUser ID
            // and Username, and 16 to 20 are Campaign through IsAllowPriority. The inner joins
            // leave out tapes with no matching AdType or Product, while the left joins keep tapes
            // with no matching customer or user.
            string getTapes = @"SELECT t.[ID]
                      ,t.[Code]
                      ,t.[Duration]
                      ,t.[Status]
                      ,t.[ValidFrom]
                      ,t.[ValidTo]
                      ,t.[ProductID]
                      ,t.[AddTypeID]
                      ,t.[Description]
                      ,t.[CustomerID]
                      ,t.[Name]
                      ,'[' + [Customer].Code + '] ' + [Customer].Name
                      ,'[' + [Product].Code + '] ' + [Product].Name
                      ,'[' + [AdType].Code + '] ' + [AdType].Name 
                      ,us.ID
                      ,us.Username
                      ,t.Campaign
                      ,t.ModifiedTime
                      ,t.ApprovedDate
                      ,t.IsAllowGolden
                      ,t.IsAllowPriority
                  FROM [Tape] t
                  Inner join [AdType] on t.AddTypeID = [AdType].ID
                  Inner join [Product] on t.ProductID = [Product].ID
                  left join [Customer] on t.CustomerID = [Customer].ID
                  left join [AppUser] us on t.UserID = us.ID";

            // The condition is prefixed with the alias "t." because the joined AdType, Product and
            // Customer tables also have ID, Code and Name columns. The enum name is also the
            // EcsField key, so it must come back bracketed, for example "[Code]", giving
            // "t.[Code]".
            if (col != TapeColumns.All)
            {
                string Col = DTUtil.GetEnumName(typeof(TapeColumns), col);
                getTapes += " WHERE t." + Col + " = " + EcsField(Col, value);
            }

            return _dBProvider.DARetrieve(getTapes, out table);

        }

        #endregion

        #region Insert

        /// <summary>
        /// data is read by the row positions of GetTapesByCol (0 to 10, 16, 18, 19 and 20), so it
        /// must hold at least 21 entries. Positions 11 to 15, the joined display columns, and 17,
        /// ModifiedTime, are ignored. UserID comes from TVAMSContext.User.ID and ModifiedTime from
        /// TVAMSContext.GetNow(), both turned into text with ToString before escaping.
        /// </summary>
        public static bool Insert(string[] data)
        {
            string insertString = " INSERT  INTO [Tape](" + String.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13},{14},{15},{16}", ID, CODE, DURATION, STATUS, VALIDFROM, VALIDTO, PRODUCTID, ADDTYPEID, DESCRIPTION, CUSTOMERID, NAME, USERID, CAMPAIGN, MODIFIEDTIME, APPROVEDDATE, ISALLOWGOLDEN, ISALLOWPRIORITY)
                                            + ") VALUES ("
                                           + String.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13},{14},{15},{16}",
                                           EcsField(ID, data[0])
                                           , EcsField(CODE, data[1])
                                           , EcsField(DURATION, data[2])
                                           , EcsField(STATUS, data[3])
                                           , EcsField(VALIDFROM, data[4])
                                           , EcsField(VALIDTO, data[5])
                                           , EcsField(PRODUCTID, data[6])
                                           , EcsField(ADDTYPEID, data[7])
                                           , EcsField(DESCRIPTION, data[8])
                                           , EcsField(CUSTOMERID, data[9])
                                           , EcsField(NAME, data[10])
                                           , EcsField(USERID, TVAMSContext.User.ID.ToString())
                                           , EcsField(CAMPAIGN, data[16])
                                           , EcsField(MODIFIEDTIME, TVAMSContext.GetNow().ToString())
                                           , EcsField(APPROVEDDATE, data[18])
                                           , EcsField(ISALLOWGOLDEN, data[19])
                                           , EcsField(ISALLOWPRIORITY, data[20]))
                                           + ")";


            return _dBProvider.DAQuery(insertString);
        }

        #endregion

        #region UpdateByID

        public static bool UpdateByID(string iD, string[] data)
        {
            // Uses the same positions as Insert. data[0] is unused because the row is matched on
            // iD. Every update rewrites UserID and ModifiedTime to the current user and time.
            string updateByIDString = " UPDATE [Tape] SET " + String.Format("[Code] = {0} , [Duration] = {1} , [Status] = {2} , [ValidFrom] = {3} , [ValidTo] = {4} , [ProductID] = {5} , [AddTypeID] = {6} , [Description] = {7} , [CustomerID] = {8} , [Name] = {9} , [UserID] = {10} , [Campaign] = {11} , [ModifiedTime] = {12} , [ApprovedDate] = {13} , [IsAllowGolden] = {14} , [IsAllowPriority] = {15}",
                EcsField(CODE, data[1])
                , EcsField(DURATION, data[2])
                , EcsField(STATUS, data[3])
                , EcsField(VALIDFROM, data[4])
                , EcsField(VALIDTO, data[5])
                , EcsField(PRODUCTID, data[6])
                , EcsField(ADDTYPEID, data[7])
                , EcsField(DESCRIPTION, data[8])
                , EcsField(CUSTOMERID, data[9])
                , EcsField(NAME, data[10])
                , EcsField(USERID, TVAMSContext.User.ID.ToString())
                , EcsField(CAMPAIGN, data[16])
                , EcsField(MODIFIEDTIME, TVAMSContext.GetNow().ToString())
                , EcsField(APPROVEDDATE, data[18])
                , EcsField(ISALLOWGOLDEN, data[19])
                , EcsField(ISALLOWPRIORITY, data[20]))
                + " WHERE [ID] = " + EcsField(ID, iD);

            return _dBProvider.DAQuery(updateByIDString);
        }
        #endregion

        #region DeleteByID

        public static bool DeleteByID(string iD)
        {
            // The iD is escaped as a Guid, and the Tape row with that ID is removed.
            string DeleteByIDString = " DELETE  FROM [Tape] WHERE [ID] = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(DeleteByIDString);
        }
        #endregion

        #region Search

        public static void Search(System.Collections.Generic.IList<TVAMS.PresentationServices.Forms.SearchFilter> filters, out string[][] table)
        {
            // Uses the same 21-column select as GetTapesByCol. Each filter with a non-empty
            // DefaultValue adds "t.Name op value AND ". Results are ordered by code length and
            // then by code, so "T9" comes before "T10", where a plain text sort would put "T10"
            // first.
            string SqlString = @"SELECT t.[ID]
                      ,t.[Code]
                      ,t.[Duration]
                      ,t.[Status]
                      ,t.[ValidFrom]
                      ,t.[ValidTo]
                      ,t.[ProductID]
                      ,t.[AddTypeID]
                      ,t.[Description]
                      ,t.[CustomerID]
                      ,t.[Name]
                      ,'[' + [Customer].Code + '] ' + [Customer].Name
                      ,'[' + [Product].Code + '] ' + [Product].Name
                      ,'[' + [AdType].Code + '] ' + [AdType].Name 
                      ,us.ID
                      ,us.Username
                      ,t.Campaign
                      ,t.ModifiedTime
                      ,t.ApprovedDate
                      ,t.IsAllowGolden
                      ,t.IsAllowPriority       
                  FROM [Tape] t
                  Inner join [AdType] on t.AddTypeID = [AdType].ID
                  Inner join [Product] on t.ProductID = [Product].ID
                  left join [Customer] on t.CustomerID = [Customer].ID
                  left join [AppUser] us on t.UserID = us.ID
                ";

            string wherePhrase = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    if (!String.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        // The name is bracketed only for the escape lookup, so a filter name must
                        // be a bare column such as Code. An unknown name gives null and throws
                        // before any SQL is run.
                        string escapedValue = EcsField(String.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        if (escapedValue == null)
                            throw new ArgumentException("Unknown filter column: " + filters[i].Name, "filters");
                        // The operator is validated in its whitespace-collapsed, upper-case form,
                        // but the trimmed Code is what gets written into the condition.
                        if (!IsComparisonOperator(filters[i].Code))
                            throw new ArgumentException("Unknown filter operator: " + filters[i].Code, "filters");
                        // Written as "t." plus the bare name, which keeps the condition on Tape's
                        // own column rather than on a joined table's column of the same name.
                        wherePhrase += "t." + filters[i].Name + " " + filters[i].Code.Trim() + " " + escapedValue;
                        wherePhrase += " AND ";
                    }
                }
            }
            if (!String.IsNullOrEmpty(wherePhrase))
            {
                // Removing four characters strips "AND " from the trailing " AND ", leaving a
                // space before the ORDER BY that is appended next.
                SqlString += " WHERE " + wherePhrase.Substring(0, wherePhrase.Length - 4);
            }

            // sort by Tape code
            SqlString += " ORDER BY len(t.code), t.Code";
            // query
            _dBProvider.DARetrieve(SqlString, out table);
        }

        /// <summary>
        /// Returns the same 21-column rows, without any ordering.
        /// </summary>
        public static bool Search(string txt, out string[][] table)
        {
            string SqlString = @"SELECT t.[ID]
                       ,t.[Code]
                      ,t.[Duration]
                      ,t.[Status]
                      ,t.[ValidFrom]
                      ,t.[ValidTo]
                      ,t.[ProductID]
                      ,t.[AddTypeID]
                      ,t.[Description]
                      ,t.[CustomerID]
                      ,t.[Name]
                      ,'[' + [Customer].Code + '] ' + [Customer].Name
                      ,'[' + [Product].Code + '] ' + [Product].Name
                      ,'[' + [AdType].Code + '] ' + [AdType].Name 
                      ,us.ID
                      ,us.Username
                      ,t.Campaign
                      ,t.ModifiedTime
                      ,t.ApprovedDate
                      ,t.IsAllowGolden
                      ,t.IsAllowPriority

                  FROM [Tape] t
                  Inner join [AdType] on t.AddTypeID = [AdType].ID
                  Inner join [Product] on t.ProductID = [Product].ID
                  left join [Customer] on t.CustomerID = [Customer].ID
                  left join [AppUser] us on t.UserID = us.ID";

            // A '%' is appended before escaping, giving a starts-with match on Name or Code; "TV"
            // finds tapes whose name or code begins with "TV".
            txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);
            SqlString += " WHERE " + String.Format(" t.Name like {0} ", txt) + String.Format(" OR t.Code like {0} ", txt);
            return _dBProvider.DARetrieve(SqlString, out table);
        }
        #endregion

        /// <summary>
        /// Created once when the class is initialised and shared by every query method here.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        private static readonly string[] ComparisonOperators = { "=", "<>", "!=", "<", ">", "<=", ">=", "!<", "!>", "LIKE", "NOT LIKE" };

        /// <summary>
        /// Collapses whitespace and upper-cases the text before the lookup, so " not  like "
        /// matches "NOT LIKE". A null code returns false.
        /// </summary>
        private static bool IsComparisonOperator(string code)
        {
            if (code == null)
                return false;
            string normalized = String.Join(" ", code.Split(new char[0], StringSplitOptions.RemoveEmptyEntries)).ToUpperInvariant();
            return Array.IndexOf(ComparisonOperators, normalized) >= 0;
        }

        /// <summary>
        /// Counts Spot rows linked through BookScheduler to this tape, booked on the given date,
        /// with a status of 0, 1 or 4. The result is a table whose single cell holds the count. The
        /// date is escaped as a DateTime and tapeID as a Guid.
        /// </summary>
        internal static bool GetNumberSpotsInDate(string tapeID, string date, out string[][] table)
        {
            string getSpot = String.Format(@"select COUNT(sp.ID)
from Spot sp inner join BookScheduler bs on sp.BookScheudlerID = bs.ID
inner join Tape t on bs.TapeID = t.ID
where sp.Status in (0, 1, 4) and sp.BookDate = {0} and t.ID = {1}", DBVar.EscByVarType(date, DBVar.Type.DBDateTime), DBVar.EscByVarType(tapeID, DBVar.Type.DBGuid));

            return _dBProvider.DARetrieve(getSpot, out table);
        }

        /// <summary>
        /// Sets Campaign on every Tape row whose Code equals tape, with both values escaped as
        /// strings. Returns DAQuery's result.
        /// </summary>
        internal static bool MapCampaign(string campaign, string tape)
        {
            string SQLUpdateExcel = String.Format(@"UPDATE Tape set campaign = {0} where Code = {1}", DBVar.EscByVarType(campaign, DBVar.Type.DBString), DBVar.EscByVarType(tape, DBVar.Type.DBString));
            return _dBProvider.DAQuery(SQLUpdateExcel);
        }

    }
}
