/*
 * Builds and runs SQL text for the CustomerGroup table through one shared DBAccess instance:
 * lookup by column, insert, update and delete by ID, filtered search and quick prefix search.
 * Every value goes through EcsField, which picks a DBVar escaping type from the bracketed column
 * name, so column names passed in must match those constants exactly. Row data arrays use a fixed
 * order: ID, Name, Code, Status, Description.
 */
using System;
using System.Collections.Generic;

using DataAccessServices;
using DataTranslationServices;

using TVAMS.PresentationServices.Forms;

namespace TVAMS.DataTranslationServices.DT
{
    public class CustomerGroupDT
    {
        /// <summary>
        /// Bracketed names are used both in SQL text and as the keys that EcsField switches on.
        /// </summary>
        const string TABLE_NAME = "[CustomerGroup]";
        const string ID = "[ID]";

//----------------Add fields--------------------
        const string NAME = "[Name]";

        const string CODE = "[Code]";

        const string STATUS = "[Status]";

        const string DESCRIPTION = "[Description]";

//----------------End adding fields-------------

        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        /// <summary>
        /// Returns the value escaped for the column's type, with nulls not allowed; Status is
        /// escaped as a 16-bit integer and ID as a Guid. An unknown field gives null, which string
        /// concatenation later treats as empty.
        /// </summary>
        public static string EcsField(string field, string value)
        {
            switch (field)
            {
                case ID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);

//----------------Add fields--------------------
                case NAME:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);

                case CODE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);

                case STATUS:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);

                case DESCRIPTION:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);

//----------------End adding fields-------------
            }
            return null;
        }

        /// <summary>
        /// With CustomerGroupColumns.All no WHERE clause is added and every row comes back;
        /// otherwise the enum member's name becomes the column and must match one of the constants
        /// for the value to be escaped.
        /// </summary>
        public static bool GetCustomerGroupsByCol(CustomerGroupColumns col, string value, out string[][] table)
        {
            string sQuery = " SELECT  *  FROM [CustomerGroup]";

            if (col != CustomerGroupColumns.All)
            {
                string colName = DTUtil.GetEnumName(typeof(CustomerGroupColumns), col);
                sQuery = sQuery + " WHERE " + colName + " = " + EcsField(colName, value);
            }

            return _dBProvider.DARetrieve(sQuery, out table);
        }

        /// <summary>
        /// Expects data with at least five entries, in the order ID, Name, Code, Status,
        /// Description.
        /// </summary>
        public static bool Insert(string[] data)
        {
            string sQuery = " INSERT  INTO [CustomerGroup](" + 
                string.Format("{0}, {1}, {2}, {3}, {4}", ID, NAME, CODE, STATUS, DESCRIPTION) + ") VALUES (" +
                string.Format("{0}, {1}, {2}, {3}, {4}", EcsField(ID , data[0]), EcsField(NAME , data[1]), EcsField(CODE , data[2]), EcsField(STATUS , data[3]), EcsField(DESCRIPTION , data[4])) + ")";
                
            return _dBProvider.DAQuery(sQuery);
        }

        /// <summary>
        /// The row is chosen by iD, so data[0] is not read; data[1] to data[4] set the other four
        /// columns.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            string sQuery = " UPDATE [CustomerGroup] SET " +
                 string.Format("[Name] = {0} , [Code] = {1} , [Status] = {2} , [Description] = {3}", EcsField(NAME,data[1]) ,EcsField(CODE,data[2]) ,EcsField(STATUS,data[3]) ,EcsField(DESCRIPTION,data[4]))+
                " WHERE [ID] = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(sQuery);
        }

        public static bool DeleteByID(string iD)
        {
            string sQuery = " DELETE  FROM [CustomerGroup] WHERE [ID] = " +  EcsField(ID,iD);

            return _dBProvider.DAQuery(sQuery);
        }

        /// <summary>
        /// Each filter with a non-empty DefaultValue adds Name, then Code, then the escaped value,
        /// followed by " AND "; filters with a null or empty value are skipped.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string sQuery = " SELECT  *  FROM [CustomerGroup]";

            //Condition for filter 
            string sFilter = "";
            if (filters.Count > 0)
            {
                for (int j = 0; j < filters.Count; j++)
                {
                    if (!string.IsNullOrEmpty(filters[j].DefaultValue))
                    {
                        // The name is wrapped in brackets here so that, for example, "Name" finds
                        // the "[Name]" case in EcsField.
                        sFilter = sFilter + filters[j].Name + filters[j].Code + EcsField(string.Format("[{0}]", filters[j].Name), filters[j].DefaultValue);

                        sFilter += " AND ";
                    } //End checking
                }//End for
            } //End (filters.Count > 0)

            if (!string.IsNullOrEmpty(sFilter))
            {
                // Cutting the last four characters drops the trailing "AND " and leaves a space;
                // for one filter the tail "… AND " becomes "… ".
                sQuery = sQuery + " WHERE " + sFilter.Substring(0, sFilter.Length - 4);
            }
            // The success flag from DARetrieve is not passed back, since this overload returns
            // void.
            _dBProvider.DARetrieve(sQuery, out table);
            return;
        }

        //for quick search
        public static bool Search(string txt, out string[][] table)
        {
            string sQuery = " SELECT  *  FROM [CustomerGroup]";

            //Condition for filter 
            txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);
            sQuery = sQuery + " WHERE "
                             + string.Format(" {0} like {1} ", NAME, txt)
                             + string.Format(" OR {0} like {1} ", CODE, txt);

            return _dBProvider.DARetrieve(sQuery, out table);
        }
    }
}
