/*
 * Reads and writes rows of the [Customer] table by assembling SQL text and running it through one
 * shared DBAccess instance. EcsField chooses the escaping for each value from its bracketed column
 * name, and Insert and UpdateByID read their values from a string array in column order.
 * GetCustomerListByPromotion lists the customers either inside or outside a promotion through the
 * Promotion_Customer link table. The two Search overloads build a WHERE clause from filter objects
 * or from a prefix text, and results come back as jagged string arrays.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataAccessServices;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.DataTranslationServices.DT
{
    using DataAccessServices;
    using DataTranslationServices.DataTranslationObjects;
    using global::DataTranslationServices;

    /// <summary>
    /// Holds no instance state; every member is static.
    /// </summary>
    public class CustomerDT
    {
        private const string TABLE_NAME = "[Customer]";

        #region Columns of table [Customer]
        /// <summary>
        /// Column names keep their brackets because EcsField compares its field argument with these
        /// exact strings.
        /// </summary>
        private const string ID = "[ID]";
        private const string CODE = "[Code]";
        private const string NAME = "[Name]";
        private const string PRINTEDNAME = "[PrintedName]";
        private const string ADDRESS = "[Address]";
        private const string KIND = "[Kind]";
        private const string STATUS = "[Status]";
        private const string PHONE = "[Phone]";
        private const string FAX = "[Fax]";
        private const string TAXCODE = "[TaxCode]";
        private const string DESCRIPTION = "[Description]";
        private const string CUSTOMERGROUPID = "[CustomerGroupID]";
        private const string ERPCODE = "[ERPCode]";
        #endregion

        public static string EcsField(string field, string value)
        {
            // IDs and CustomerGroupID are escaped as Guids, and Kind and Status as 16-bit
            // integers. Phone, Fax and TaxCode are escaped as non-Unicode strings, while the other
            // text columns use the Unicode string type. An unrecognized field returns null, which
            // becomes empty text in the SQL.
            switch (field)
            {
                case ID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case CODE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case NAME:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case PRINTEDNAME:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case ADDRESS:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case KIND:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case STATUS:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case PHONE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBAnsiString, DBVar.DBNull.NotAble);
                case FAX:
                    return DBVar.EscByVarType(value, DBVar.Type.DBAnsiString, DBVar.DBNull.NotAble);
                case TAXCODE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBAnsiString, DBVar.DBNull.NotAble);
                case DESCRIPTION:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case CUSTOMERGROUPID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case ERPCODE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Created once, when the class is first used, and shared by every method here.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        public static bool GetCustomersByCol(CustomerColumns col, string value, out string[][] table)
        {
            string strSQL = " SELECT " +
                            " " +
                            " * " +
                            " " +
                            " FROM " +
                            TABLE_NAME;
            // CustomerColumns.All returns the whole table and ignores value. Any other member must
            // resolve to a name equal to one of the bracketed constants, or EcsField yields
            // nothing.
            if (col != CustomerColumns.All)
            {
                String strCol = DTUtil.GetEnumName(typeof(CustomerColumns), col);
                strSQL += 
                            " WHERE " + strCol + " = " + EcsField(strCol, value);
            }
            
            return _dBProvider.DARetrieve(strSQL, out table);
        }
        public static bool GetCustomerListByPromotion(string promotionID, bool dif, out string[][] table)
        {
            string strSQL = "";
            // When dif is false, the query returns customers linked to the promotion through
            // Promotion_Customer; when it is true, it returns every customer with no such link.
            // Both forms list eleven named columns plus two empty string columns, giving thirteen
            // values per row, the same count Insert writes. Both sort by Name.
            if (!dif)
            {
                strSQL = string.Format(@"SELECT cus.ID, cus.Code, cus.Name, cus.PrintedName, cus.Address, cus.Kind, cus.Status, cus.Phone, cus.Fax, cus.TaxCode, cus.Description, '', '' FROM
                        Customer cus INNER JOIN Promotion_Customer pc on cus.ID = pc.CustomerID
                        WHERE pc.PromotionID = {0}  ORDER BY Name",
                    DBVar.EscByVarType(promotionID, DBVar.Type.DBGuid));
            }
            else
            {
                strSQL = string.Format(@"SELECT cus.ID, cus.Code, cus.Name, cus.PrintedName, cus.Address, cus.Kind, cus.Status, cus.Phone, cus.Fax, cus.TaxCode, cus.Description, '', '' FROM
                        Customer cus
                        WHERE cus.ID NOT IN (
                                SELECT pc.CustomerID FROM Promotion_Customer pc
                                WHERE pc.PromotionID = {0}) ORDER BY Name",
                    DBVar.EscByVarType(promotionID, DBVar.Type.DBGuid));
            }
            return _dBProvider.DARetrieve(strSQL, out table);
        }
        public static bool Insert(string[] data)
        {
            // data needs at least thirteen values in this order: ID, Code, Name, PrintedName,
            // Address, Kind, Status, Phone, Fax, TaxCode, Description, CustomerGroupID, ERPCode. A
            // shorter array throws IndexOutOfRangeException.
            string strSQL =
                        " INSERT " +
                        " " +
                        " INTO " +
                        TABLE_NAME + "(" +
                            string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}", 
                            ID,CODE,NAME,PRINTEDNAME,ADDRESS,KIND,STATUS,PHONE,FAX,TAXCODE,DESCRIPTION,CUSTOMERGROUPID,ERPCODE) +
                        ") VALUES (" +
                        " " +
                        string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}",
                            EcsField(ID, data[0]), EcsField(CODE, data[1]), EcsField(NAME, data[2]), EcsField(PRINTEDNAME, data[3]),EcsField(ADDRESS, data[4]), EcsField(KIND, data[5]),
                            EcsField(STATUS, data[6]), EcsField(PHONE, data[7]), EcsField(FAX, data[8]), EcsField(TAXCODE, data[9]), EcsField(DESCRIPTION, data[10]), EcsField(CUSTOMERGROUPID, data[11]),
                            EcsField(ERPCODE, data[12])) +
                        " " +
                        ")";

            return _dBProvider.DAQuery(strSQL);
        }

        public static bool UpdateByID(string iD, string[] data)
        {
            // Positions match Insert, but data[0] is not read. The row is found by iD, and its ID
            // is left unchanged.
            string strSQL =
                    " UPDATE " +
                    TABLE_NAME +
                    " SET " +
                    string.Format(@"[Code] = {0} , [Name] = {1} , [PrintedName] = {2} , [Address] = {3} , [Kind] = {4} , [Status] = {5} , [Phone] = {6} , [Fax] = {7} , [TaxCode] = {8} , [Description] = {9} , [CustomerGroupID] = {10} , [ERPCode] = {11}",
                    EcsField(CODE, data[1]), EcsField(NAME, data[2]),EcsField(PRINTEDNAME, data[3]), EcsField(ADDRESS, data[4]), EcsField(KIND, data[5]), EcsField(STATUS, data[6]), EcsField(PHONE, data[7]), EcsField(FAX, data[8]), EcsField(TAXCODE, data[9]), EcsField(DESCRIPTION, data[10]),
                    EcsField(CUSTOMERGROUPID, data[11]), EcsField(ERPCODE, data[12])) + " " +
                    " WHERE [ID] = " + EcsField(ID, iD);

            return _dBProvider.DAQuery(strSQL);
        }

        public static bool DeleteByID(string iD)
        {
            string strSQL =
                        " DELETE " +
                        " " +
                        " FROM " +
                        TABLE_NAME +

                        " WHERE [ID] = " + EcsField(ID, iD);

            return _dBProvider.DAQuery(strSQL);
        }

        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string strSQL = " SELECT " +
                            " " +
                            " * " +
                            " " +
                            " FROM " +
                            TABLE_NAME;
            // Each filter with a non-empty DefaultValue adds its Name, then its Code, then the
            // escaped value, followed by AND. Filters with empty values add nothing.
            string s = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        s = s + filters[i].Name + filters[i].Code + EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        s += " AND ";
                    }
                }
            }
            // Cutting four characters removes AND from the final " AND " and leaves a space. With
            // no usable filters, every row is selected.
            if (!string.IsNullOrEmpty(s))
            {
                strSQL += 
                            " WHERE " + s.Substring(0, s.Length - 4);
            }
            // The success flag from DARetrieve is dropped because this overload returns void.
            _dBProvider.DARetrieve(strSQL, out table);
        }
        public static bool Search(string txt, out string[][] table)
        {
            string strSQL = " SELECT " +
                            " " +
                            " * " +
                            " " +
                            " FROM " +
                            TABLE_NAME;
            // The appended % turns the match into a prefix search on Name or Code.
            txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);
            strSQL +=
                        " WHERE " + string.Format(" {0} like {1} ", NAME, txt) +
                        string.Format(" OR {0} like {1} ", CODE, txt);
            return _dBProvider.DARetrieve(strSQL, out table);
        }
    }
}
