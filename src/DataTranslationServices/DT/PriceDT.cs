/*
 * Builds and runs SQL for the [Price] table through a shared DBAccess instance. It covers lookup
 * by one column, insert, update and delete by ID, a filter search, and a prefix keyword search on
 * Name or Code. EcsField maps each bracketed column to its DBVar type, and every statement that
 * embeds a value passes it through there first. Row data is a five-element positional string array
 * ordered ID, Code, Name, Status, Description.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataAccessServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.Forms;

using DataTranslationServices;

namespace TVAMS.DataTranslationServices.DT
{
    public class PriceDT
    {
        #region Declare variable
        private static DBAccess _dBProvider = DBAccess.CreateInstance();
        #endregion
        #region Table - Column
        private const string TABLE_NAME = "[Price]";
            private const string ID = "[ID]";
        private const string CODE = "[Code]";
        private const string NAME = "[Name]";
        private const string STATUS = "[Status]";
        private const string DESCRIPTION = "[Description]";

        #endregion

        #region Retrieve
        /// <summary>
        /// Description alone is escaped with DBNull.Able, and Status is a 16-bit integer. Names
        /// outside the switch return null.
        /// </summary>
        public static string EcsField(string field, string value)
        {
            switch (field)
            {
                case ID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);                                    
                case CODE: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);                                    
                case NAME: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);                                    
                case STATUS: return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);                                    
                case DESCRIPTION: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);                                    
                default: return null;                
            }
        }

        /// <summary>
        /// PriceColumns.All returns the whole table. Any other member's enum name is compared with
        /// = to the escaped value.
        /// </summary>
        public static bool GetPricesByCol(PriceColumns col, string value, out string[][] table)
        {
            string sSql = @" SELECT  *  FROM " + TABLE_NAME;

            if (col != PriceColumns.All)
            {
                string sCol = DTUtil.GetEnumName(typeof(PriceColumns), col);
                sSql += @" WHERE " + sCol + @" = " + EcsField(sCol, value);
            }

            return _dBProvider.DARetrieve(sSql, out table);
        }
        #endregion

        #region Delete - Insert - Update
        /// <summary>
        /// A data array with fewer than five elements throws IndexOutOfRangeException before any
        /// SQL is built.
        /// </summary>
        public static bool Insert(string[] data)
        {
            string sSql = @" INSERT  INTO " + TABLE_NAME + @"(" +
                string.Format("{0}, {1}, {2}, {3}, {4}", ID, CODE, NAME, STATUS, DESCRIPTION) +
                @") VALUES (" + string.Format("{0}, {1}, {2}, {3}, {4}", EcsField(ID ,           data[0]), EcsField(CODE ,           data[1]), EcsField(NAME ,           data[2]), EcsField(STATUS ,           data[3]), EcsField(DESCRIPTION ,           data[4]))   +
                ")";


            return _dBProvider.DAQuery(sSql);
        }

        /// <summary>
        /// data[0] is skipped, and the row is chosen by iD, so ID never changes here.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            string sSql = @" UPDATE " + TABLE_NAME + @" SET " +
                string.Format(@"{0} = {1} , {2} = {3} , {4} = {5} , {6} = {7}", CODE,  EcsField(CODE ,            data[1]), NAME,  EcsField(NAME ,            data[2]), STATUS,  EcsField(STATUS ,            data[3]), DESCRIPTION,  EcsField(DESCRIPTION ,            data[4]))   +
                @" WHERE " + ID + @" = " + EcsField(ID, iD);

            return _dBProvider.DAQuery(sSql);
        }

        public static bool DeleteByID(string iD)
        {
            string sSql = @" DELETE  FROM " + TABLE_NAME + @" WHERE " + ID + @" = " + EcsField(ID, iD);

            return _dBProvider.DAQuery(sSql);
        }
        #endregion
        #region Search

        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string sSql = @" SELECT  *  FROM " + TABLE_NAME;
            string sWhere = "";

            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        // Code sits between the unbracketed Name and the escaped value with no
                        // spaces, so it has to hold the operator. For example, Name "Code" with
                        // Code "=" gives "Code=" plus the escaped value.
                        sWhere += filters[i].Name + filters[i].Code + EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        sWhere += @" AND ";
                    }
                }
            }

            if (!string.IsNullOrEmpty(sWhere))
            {
                // Removes "AND " from the last condition and keeps one trailing space.
                sSql += " WHERE " + sWhere.Substring(0, sWhere.Length - 4);
            }

            _dBProvider.DARetrieve(sSql, out table);
        }

        public static bool Search(string txt, out string[][] table)
        {
            string sSql = @" SELECT  *  FROM " + TABLE_NAME;
            // The '%' is appended before escaping so it becomes part of the literal, giving a
            // prefix match: "ABC" matches "ABC01" on Name or Code. A null txt becomes "%".
            txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);
            sSql += @" WHERE " + string.Format(" {0} like {1} ", NAME, txt) + string.Format(" OR {0} like {1} ", CODE, txt);

            // Unlike the filter overload, this one passes back the bool from DARetrieve.
            return _dBProvider.DARetrieve(sSql, out table);
            
        }
        #endregion

    }
}
