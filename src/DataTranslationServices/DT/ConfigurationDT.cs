/*
 * Builds SQL text for the Configuration table and runs it through one shared DBAccess instance.
 * Values enter a statement only through EcsField, which chooses the DBVar escaping for each
 * column. Insert and UpdateByID read a positional array in the order ID, Code, Description, Value.
 * Search builds a WHERE clause from the filters, keeping only those that have a value, a known
 * column and an operator accepted by IsSearchOperator.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DataAccessServices;

using TVAMS.PresentationServices.Forms;
using DataTranslationServices;

namespace TVAMS.DataTranslationServices.DT
{
    public class ConfigurationDT
    {
        const string TABLE_NAME = "[Configuration]";

        /* Database table fields correspond to attributes of object */
        const string ID = "[ID]";
        const string CODE = "[Code]";
        const string DESCRIPTION = "[Description]";
        const string VALUE = "[Value]";

        const string ALL_FIELDS = " * ";
        const string FULL_FIELDS = "{0}, {1}, {2}, {3}";

        /// <summary>
        /// Created once when the class is first used and shared by every method.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        /* Check "INLINE" condition of database field */
        public static string EcsField(string field, string value)
        {
            // Field names must include the square brackets, as in "[Code]"; any other name returns
            // null, which Search uses to skip that filter.
            switch (field)
            {
                case ID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case CODE: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case DESCRIPTION: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case VALUE: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
            }
            return null;
        }

        /*Get data by column*/
        public static bool GetConfigurationsByCol(ConfigurationColumns col, string value, out string[][] table)
        {
            string cmdText = " SELECT " + ALL_FIELDS + " FROM " + TABLE_NAME;

            // ConfigurationColumns.All returns every row and ignores value.
            if (col != ConfigurationColumns.All)
            {
                // The enum name from DTUtil is looked up in EcsField, so it is escaped only when
                // it equals one of the bracketed constants.
                string fld = DTUtil.GetEnumName(typeof(ConfigurationColumns), col);
                cmdText += " WHERE " + fld + " = " + EcsField(fld, value);
            }

            return _dBProvider.DARetrieve(cmdText, out table);
        }

        /* Insert 1 record to database */
        public static bool Insert(string[] data)
        {
            // data must hold at least four items, in the order 0 ID, 1 Code, 2 Description, 3
            // Value.
            string cmdText = " INSERT " +
                                " INTO " + TABLE_NAME + "("
                                         + string.Format(FULL_FIELDS, ID, CODE, DESCRIPTION, VALUE) +
                                     ") VALUES (" +
                                        string.Format(FULL_FIELDS, EcsField(ID, data[0]),
                                                                   EcsField(CODE, data[1]),
                                                                   EcsField(DESCRIPTION, data[2]),
                                                                   EcsField(VALUE, data[3])
                                                    ) +
                                    ")";
            return _dBProvider.DAQuery(cmdText);
        }

        /* Update single record by ID */
        public static bool UpdateByID(string iD, string[] data)
        {
            // data[0] is not used: the row is chosen by the iD argument, and the ID column is
            // never changed.
            string cmdText = " UPDATE " + TABLE_NAME + 
                                " SET " 
                                + string.Format("{0} = {1} , {2} = {3} , {4} = {5}", CODE, EcsField(CODE, data[1]), DESCRIPTION, EcsField(DESCRIPTION, data[2]), VALUE, EcsField(VALUE, data[3]))
                                + " WHERE " + ID + " = " + EcsField(ID, iD);

            return _dBProvider.DAQuery(cmdText);
        }

        /* Delete single record by ID */
        public static bool DeleteByID(string iD)
        {
            string cmdText = " DELETE " +
                                " FROM " + TABLE_NAME +
                                " WHERE " + ID + " = " + EcsField(ID, iD);

            return _dBProvider.DAQuery(cmdText);
        }

        /* Select search */
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string cmdText = " SELECT " + ALL_FIELDS + " FROM " + TABLE_NAME;
            string cond = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {

                        // Wraps the filter name in brackets to match EcsField's keys, so "Code"
                        // becomes "[Code]".
                        string escVal = EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        // Filters on an unknown column, or with an operator outside the allowed
                        // list, are dropped rather than sent.
                        if (escVal == null || !IsSearchOperator(filters[i].Code))
                        {
                            continue;
                        }
                        // Joins the name, the operator and the escaped value with no spaces
                        // between them, then appends " AND ".
                        cond += filters[i].Name + filters[i].Code + escVal;
                        cond += " AND ";
                    }
                }
            }

            if (!string.IsNullOrEmpty(cond))
            {
                // Cutting the last four characters removes "AND " from the final separator and
                // leaves a trailing space: "Code=<escaped> AND " becomes "Code=<escaped> ".
                cmdText += " WHERE " + cond.Substring(0, cond.Length - 4);
            }

            // The success flag from DARetrieve is discarded; the caller gets only what DARetrieve
            // puts in table.
            _dBProvider.DARetrieve(cmdText, out table);
        }

        /* Check that the comparison operator is a known SQL operator */
        private static bool IsSearchOperator(string code)
        {
            // A null operator is rejected.
            if (code == null)
            {
                return false;
            }
            string[] ops = { "=", "<>", "!=", "<", ">", "<=", ">=", "LIKE" };
            // The comparison ignores case and surrounding spaces, so " like " is accepted.
            return ops.Contains(code.Trim().ToUpperInvariant());
        }
    }
}
