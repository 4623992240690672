/*
 * Builds SQL text for the [ContractSection] table and sends it through one static DBAccess
 * instance. EcsField turns a bracketed column name and a string into an escaped literal of that
 * column's type, or null for an unknown name. Every insert, update, delete and column-filtered
 * read runs its values through EcsField. Rows are passed as 36-entry positional string arrays
 * whose order is fixed by the column list in Insert. Besides lookups by column, by filter list and
 * by Name/Code prefix, there are reads of sections whose ContractID is matched with IS against an
 * escaped null, and of the sections linked to a promotion through Promotion_ContractSection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataAccessServices;
using DataTranslationServices;

using TVAMS.PresentationServices.Forms;
using DevExpress.XtraReports.UI;
namespace TVAMS.DataTranslationServices.DT
{
	/// <summary>
	/// Static-only, like the contract counterpart; all methods share _dBProvider and hold no other
	/// state.
	/// </summary>
	public class ContractSectionDT
	{
		/// <summary>
		/// Bracketed so it can be spliced directly into each statement.
		/// </summary>
		private const string TABLE_NAME = "[ContractSection]";
    	
		#region Define fields in the Contract Section table
		/// <summary>
		/// Bracketed names are both the SQL column text and the EcsField switch keys; renaming one
		/// constant changes both at once.
		/// </summary>
		private const string ID = "[ID]";
		private const string CODE = "[Code]";
		private const string NAME = "[Name]";
		private const string CONTRACTID = "[ContractID]";
		private const string STATUS = "[Status]";
		private const string DISCOUNT = "[Discount]";
		private const string CURRENCY = "[Currency]";
		private const string VALUE = "[Value]";
		private const string EXCLUDEVALUE = "[ExcludeValue]";
		private const string VALIDFROM = "[ValidFrom]";
		private const string VALIDTO = "[ValidTo]";
		private const string TYPE = "[Type]";
		private const string BOOKPOLICY = "[BookPolicy]";
		private const string INCOMEPOLICY = "[IncomePolicy]";
		private const string INVOICEPOLICY = "[InvoicePolicy]";
		private const string PRIORITYPOLICY = "[PriorityPolicy]";
		private const string INVOICEDAY = "[InvoiceDay]";
		private const string PAYMENTDAY = "[PaymentDay]";
		private const string MAXBOOKSPOT = "[MaxBookSpot]";
		private const string MAXBOOKVALUE = "[MaxBookValue]";
		private const string MAXBOOKPRIORITY = "[MaxBookPriority]";
		private const string MAXPRIORITYVALUE = "[MaxPriorityValue]";
		private const string MAXPRIORITYPERCENT = "[MaxPriorityPercent]";
		private const string MAXGOLDENVALUE = "[MaxGoldenValue]";
		private const string MAXGOLDENPERCENT = "[MaxGoldenPercent]";
		private const string DESCRIPTION = "[Description]";
		private const string CONTRACTTYPEID = "[ContractTypeID]";
		private const string MAXPRIORITYSPOT = "[MaxPrioritySpot]";
		private const string MAXGOLDENSPOT = "[MaxGoldenSpot]";
		private const string CTYPE = "[CType]";
		private const string REQUESTRATING = "[RequestRating]";
		private const string CPRP = "[CPRP]";
		private const string MAXGRP = "[MaxGRP]";
		private const string MAXPERCENT = "[MaxPercent]";
		private const string BONUSDISCOUNT = "[BonusDiscount]";
		private const string PRIORITYDISCOUNT = "[PriorityDiscount]";
		#endregion Define fields in the Contract Section

        #region Field infos
        /// <summary>
        /// Returns the literal typed per column. GUID: ID, ContractID, ContractTypeID. String:
        /// Code, Name, Description. Int16: Status, Discount, Currency, Type, the four policy
        /// columns, InvoiceDay, PaymentDay. Single: Value, ExcludeValue. DateTime: ValidFrom,
        /// ValidTo. Boolean: CType. Decimal: MaxPercent, BonusDiscount, PriorityDiscount. Every
        /// other listed column is Int32.
        /// </summary>
        public static string EcsField(string field, string value)
        {
            switch (field)
            {
                case ID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case CODE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case NAME:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                // ContractID and Description are the only columns passed DBNull.Able.
                // GetContractSectionsByColCType uses this case when it escapes a null value for
                // its IS test.
                case CONTRACTID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.Able);
                case STATUS:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case DISCOUNT:
                    // Discount is escaped as a whole-number Int16, unlike BonusDiscount and
                    // PriorityDiscount, which use Decimal.
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case CURRENCY:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case VALUE:
                    // Value and ExcludeValue are the only Single (float) columns.
                    return DBVar.EscByVarType(value, DBVar.Type.DBSingle, DBVar.DBNull.NotAble);
                case EXCLUDEVALUE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBSingle, DBVar.DBNull.NotAble);
                case VALIDFROM:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case VALIDTO:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case TYPE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case BOOKPOLICY:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case INCOMEPOLICY:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case INVOICEPOLICY:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case PRIORITYPOLICY:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case INVOICEDAY:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case PAYMENTDAY:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case MAXBOOKSPOT:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case MAXBOOKVALUE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case MAXBOOKPRIORITY:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case MAXPRIORITYVALUE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case MAXPRIORITYPERCENT:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case MAXGOLDENVALUE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case MAXGOLDENPERCENT:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case DESCRIPTION:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
                case CONTRACTTYPEID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case MAXPRIORITYSPOT:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case MAXGOLDENSPOT:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case CTYPE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBBoolean, DBVar.DBNull.NotAble);
                case REQUESTRATING:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case CPRP:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case MAXGRP:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case MAXPERCENT:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);
                case BONUSDISCOUNT:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);
                case PRIORITYDISCOUNT:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);
                // Null marks a name outside this table; the filter Search turns it into an
                // ArgumentException.
                default:
                    return null;
            }
        }
        #endregion

		public static bool GetContractSectionsByCol(ContractSectionColumns col, string value, out string[][] table)
		{
			string query = " SELECT " + " * " +
			      			" FROM " + TABLE_NAME;
			// For ContractSectionColumns.All value is ignored and every section is returned.
			if (col != ContractSectionColumns.All)
			{
				// The enum name is both the WHERE column and the EcsField key, so it has to match
				// one of the bracketed constants for the value to be typed.
				string whereCol = DTUtil.GetEnumName(typeof (ContractSectionColumns), col);
				query += " WHERE " + whereCol + " = " + EcsField(whereCol, value);
			}

            return _dBProvider.DARetrieve(query, out table);
		}
		
		/// <summary>
		/// data needs at least 36 entries: 0 ID, 1 Code, 2 Name, 3 ContractID, 4 Status, 5
		/// Discount, 6 Currency, 7 Value, 8 ExcludeValue, 9 ValidFrom, 10 ValidTo, 11 Type, 12–15
		/// Book, Income, Invoice and Priority policy, 16 InvoiceDay, 17 PaymentDay, 18–24
		/// MaxBookSpot through MaxGoldenPercent, 25 Description, 26 ContractTypeID, 27
		/// MaxPrioritySpot, 28 MaxGoldenSpot, 29 CType, 30 RequestRating, 31 CPRP, 32 MaxGRP, 33
		/// MaxPercent, 34 BonusDiscount, 35 PriorityDiscount.
		/// </summary>
		public static bool Insert(string[] data)
		{
			// The column list and the value list are two separate format calls with placeholders
			// 0–35. Adding a column means extending both format strings, both argument lists and
			// the data layout together, or values land in the wrong columns.
			string query = " INSERT " + " INTO " + TABLE_NAME + "(" +
			      string.Format(@"{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, {14}, {15}, {16}, {17}, {18}, {19}, {20}, {21}, {22}, {23}, {24}, {25}, {26}, {27}, {28}, {29}, {30}, {31}, {32}, {33}, {34}, {35}",
			          ID, CODE, NAME, CONTRACTID, STATUS, DISCOUNT, CURRENCY, VALUE, EXCLUDEVALUE, VALIDFROM, VALIDTO, 
			          TYPE, BOOKPOLICY, INCOMEPOLICY, INVOICEPOLICY, PRIORITYPOLICY, INVOICEDAY, PAYMENTDAY, MAXBOOKSPOT, MAXBOOKVALUE, MAXBOOKPRIORITY, MAXPRIORITYVALUE, MAXPRIORITYPERCENT, 
			          MAXGOLDENVALUE, MAXGOLDENPERCENT, DESCRIPTION, CONTRACTTYPEID, MAXPRIORITYSPOT, MAXGOLDENSPOT, CTYPE, REQUESTRATING,CPRP,MAXGRP,MAXPERCENT, BONUSDISCOUNT, PRIORITYDISCOUNT) +
			          	") VALUES (" +
			          string.Format(@"{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, {14}, {15}, {16}, {17}, {18}, {19}, {20}, {21}, {22}, {23}, {24}, {25}, {26}, {27}, {28}, {29}, {30}, {31}, {32}, {33}, {34}, {35}",
			          EcsField(ID, data[0]), EcsField(CODE, data[1]), EcsField(NAME, data[2]), EcsField(CONTRACTID, data[3]), EcsField(STATUS, data[4]), EcsField(DISCOUNT, data[5]), EcsField(CURRENCY, data[6]), EcsField(VALUE, data[7]), EcsField(EXCLUDEVALUE, data[8]), EcsField(VALIDFROM, data[9]), EcsField(VALIDTO, data[10]), 
			          EcsField(TYPE, data[11]), EcsField(BOOKPOLICY, data[12]), EcsField(INCOMEPOLICY, data[13]), EcsField(INVOICEPOLICY, data[14]), EcsField(PRIORITYPOLICY, data[15]), EcsField(INVOICEDAY, data[16]), EcsField(PAYMENTDAY, data[17]), EcsField(MAXBOOKSPOT, data[18]), EcsField(MAXBOOKVALUE, data[19]), EcsField(MAXBOOKPRIORITY, data[20]), EcsField(MAXPRIORITYVALUE, data[21]), EcsField(MAXPRIORITYPERCENT, data[22]), 
			          EcsField(MAXGOLDENVALUE, data[23]), EcsField(MAXGOLDENPERCENT, data[24]), EcsField(DESCRIPTION, data[25]), EcsField(CONTRACTTYPEID, data[26]), EcsField(MAXPRIORITYSPOT, data[27]), EcsField(MAXGOLDENSPOT, data[28]), EcsField(CTYPE, data[29]), EcsField(REQUESTRATING,data[30]),
                      EcsField(CPRP, data[31]), EcsField(MAXGRP, data[32]),EcsField(MAXPERCENT,data[33]), EcsField(BONUSDISCOUNT, data[34]), EcsField(PRIORITYDISCOUNT, data[35])) + ")";


            // Returns DAQuery's bool; a missing index throws before this line is reached.
            return _dBProvider.DAQuery(query);
			
		}

        /// <summary>
        /// Sets 35 columns from data[1] to data[35] and ignores data[0]; the row is chosen by id,
        /// so ID is never changed. Placeholders 0–69 come in pairs, each column name followed by
        /// its escaped value, so name and value arguments must stay interleaved in that order.
        /// </summary>
        public static bool UpdateByID(string id, string[] data)
		{
			string query = " UPDATE " + TABLE_NAME + " SET " +
							string.Format(
								@"{0} = {1} , {2} = {3} , {4} = {5} , {6} = {7} , {8} = {9} , {10} = {11} , {12} = {13} , {14} = {15} , {16} = {17} , {18} = {19} , {20} = {21} , {22} = {23} , {24} = {25} , {26} = {27} , {28} = {29} , {30} = {31} , {32} = {33} , {34} = {35} , {36} = {37} , {38} = {39} , {40} = {41} , {42} = {43} , {44} = {45} , {46} = {47} , {48} = {49} , {50} = {51} , {52} = {53} , {54} = {55} , {56} = {57} , {58} = {59} , {60} = {61} , {62} = {63} , {64} = {65} , {66} = {67} , {68} = {69}",
                                CODE, EcsField(CODE, data[1]), NAME, EcsField(NAME, data[2]), CONTRACTID, EcsField(CONTRACTID, data[3]), STATUS, EcsField(STATUS, data[4]), DISCOUNT, EcsField(DISCOUNT, data[5]), 
                                CURRENCY, EcsField(CURRENCY, data[6]), VALUE, EcsField(VALUE, data[7]), EXCLUDEVALUE, EcsField(EXCLUDEVALUE, data[8]), VALIDFROM, EcsField(VALIDFROM, data[9]), VALIDTO, EcsField(VALIDTO, data[10]), 
                                TYPE, EcsField(TYPE, data[11]), BOOKPOLICY, EcsField(BOOKPOLICY, data[12]), INCOMEPOLICY, EcsField(INCOMEPOLICY, data[13]), INVOICEPOLICY, EcsField(INVOICEPOLICY, data[14]), PRIORITYPOLICY, EcsField(PRIORITYPOLICY, data[15]), INVOICEDAY, EcsField(INVOICEDAY, data[16]), 
                                PAYMENTDAY, EcsField(PAYMENTDAY, data[17]), MAXBOOKSPOT, EcsField(MAXBOOKSPOT, data[18]), MAXBOOKVALUE, EcsField(MAXBOOKVALUE, data[19]), MAXBOOKPRIORITY, EcsField(MAXBOOKPRIORITY, data[20]), MAXPRIORITYVALUE, EcsField(MAXPRIORITYVALUE, data[21]), 
                                MAXPRIORITYPERCENT, EcsField(MAXPRIORITYPERCENT, data[22]), MAXGOLDENVALUE, EcsField(MAXGOLDENVALUE, data[23]), MAXGOLDENPERCENT, EcsField(MAXGOLDENPERCENT, data[24]), DESCRIPTION, EcsField(DESCRIPTION, data[25]), CONTRACTTYPEID, EcsField(CONTRACTTYPEID, data[26]), 
                                MAXPRIORITYSPOT, EcsField(MAXPRIORITYSPOT, data[27]), MAXGOLDENSPOT, EcsField(MAXGOLDENSPOT, data[28]), CTYPE, EcsField(CTYPE, data[29]), REQUESTRATING, EcsField(REQUESTRATING, data[30]),
                                CPRP, EcsField(CPRP, data[31]), MAXGRP, EcsField(MAXGRP, data[32]),MAXPERCENT, EcsField(MAXPERCENT, data[33]), BONUSDISCOUNT, EcsField(BONUSDISCOUNT, data[34]), PRIORITYDISCOUNT, EcsField(PRIORITYDISCOUNT, data[35]))
							+ " WHERE " + ID + " = " + EcsField(ID, id);

            return _dBProvider.DAQuery(query);
		}

        public static bool DeleteByID(string id)
		{
			// id is escaped as a GUID; the DAQuery bool is returned as is.
			string query = " DELETE " + " FROM " + TABLE_NAME + " WHERE " + ID + " = " + EcsField(ID, id);

            return _dBProvider.DAQuery(query);
		}

        #region Tim kiem thong tin
        /// <summary>
        /// Builds an AND of comparisons from the filters that have a non-empty DefaultValue; with
        /// none, every section is returned. Example: Name "Discount", Code "&gt;=", DefaultValue
        /// "10" adds [Discount]&gt;= plus the Int16 literal of 10, then " AND ".
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string query = " SELECT " + " * " +
                          " FROM " + TABLE_NAME;

            string whereClause = "";
            if (filters.Count > 0)
            {
                for (var i = 0; i < filters.Count; i++)
                {
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        // Filter names come without brackets and are wrapped here so they match
                        // the EcsField keys.
                        string field = string.Format("[{0}]", filters[i].Name);
                        string fieldValue = EcsField(field, filters[i].DefaultValue);
                        // An unknown column or operator throws before any query is sent, so one
                        // bad filter rejects the whole list.
                        if (fieldValue == null)
                            throw new ArgumentException("Unknown search column: " + filters[i].Name);
                        if (!IsComparisonOperator(filters[i].Code))
                            throw new ArgumentException("Unsupported search operator: " + filters[i].Code);
                        // The untrimmed Code is what goes into the SQL; IsComparisonOperator only
                        // checks a normalised copy.
                        whereClause += field + filters[i].Code + fieldValue;                         
                        whereClause += " AND ";
                    }
                }
            }

            if(!string.IsNullOrEmpty(whereClause))
            {
                // Dropping the last 4 characters removes the trailing "AND " left by the final
                // pass and keeps its leading space.
                query += " WHERE " + whereClause.Substring(0, whereClause.Length - 4);
            }

            // The success flag from DARetrieve is not passed back; only table reaches the caller.
            _dBProvider.DARetrieve(query, out table);
        }

        /// <summary>
        /// Only the seven symbolic comparisons plus LIKE and NOT LIKE pass, matched after Trim and
        /// ToUpperInvariant. Null returns false without touching the string.
        /// </summary>
        private static bool IsComparisonOperator(string code)
        {
            if (code == null)
                return false;
            switch (code.Trim().ToUpperInvariant())
            {
                case "=": case "<>": case "!=": case "<": case ">": case "<=": case ">=":
                case "LIKE": case "NOT LIKE":
                    return true;
                default:
                    return false;
            }
        }
        #endregion Tim kiem thong tin

        #region Lay ra cac muc co loai hop dong
        /// <summary>
        /// Same column filter as GetContractSectionsByCol, but each branch also adds "ContractID
        /// IS" followed by EcsField(CONTRACTID, null), the nullable GUID case applied to a null
        /// value. With All, that test is the only condition, so rows are limited to those whose
        /// ContractID matches that literal.
        /// </summary>
        public static bool GetContractSectionsByColCType(ContractSectionColumns col, string value, out string[][] table)
        {
            string query = " SELECT " + " * " +
                        " FROM " + TABLE_NAME;
            if (col != ContractSectionColumns.All)
            {
                string whereCol = DTUtil.GetEnumName(typeof(ContractSectionColumns), col);
                query += " WHERE " + whereCol + " = " + EcsField(whereCol, value) + " AND "+CONTRACTID+" IS " + EcsField(CONTRACTID, null);
            }
            else 
                query += " WHERE " + CONTRACTID + " IS " + EcsField(CONTRACTID, null);
            // Returns DARetrieve's bool, unlike the filter Search overload, which discards it.
            return _dBProvider.DARetrieve(query, out table);
        }
        #endregion

		/// <summary>
		/// Prefix search over Name or Code: "C1" becomes the pattern C1%, so any section whose name
		/// or code starts with C1 matches.
		/// </summary>
		public static bool Search(string txt, out string[][] table)
		{
			string query = " SELECT " + " * " +
			               " FROM " + TABLE_NAME;
			// The '%' is added before escaping so it ends up inside the quoted literal rather than
			// outside it.
			txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);
			query += " WHERE " +
			          string.Format(" {0} like {1} ", NAME, txt) +
			          string.Format(" OR {0} like {1} ", CODE, txt);
			
			return _dBProvider.DARetrieve(query, out table);
		}

        #region GetSectionListOfPromotion
        /// <summary>
        /// Joins ContractSection to the link table Promotion_ContractSection and returns only
        /// section columns (cs.*) for sections linked to the given promotion GUID, ordered by Code.
        /// Table names here are unbracketed, and the GUID is escaped with the two-argument
        /// EscByVarType rather than through EcsField. Being internal, it is callable only inside
        /// this assembly.
        /// </summary>
        internal static bool GetSectionListOfPromotion(string promotion, out string[][] table)
        {
            string query = string.Format(@"Select cs.* 
                    From ContractSection cs inner join Promotion_ContractSection pcs on cs.ID = pcs.ContractSectionID
                    Where pcs.PromotionID = {0} ORDER BY cs.Code", DBVar.EscByVarType(promotion, DBVar.Type.DBGuid));
            return _dBProvider.DARetrieve(query, out table);
        }
        #endregion GetSectionListOfPromotion

        /// <summary>
        /// One DBAccess for the class, created during static initialisation and used by every query
        /// above.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();
	}
}
