/*
 * Turns a text value into an SQL literal for six DBVar types, quoting non-numeric values and
 * doubling single quotes in string values.
 */
using System;

using DataAccessServices;

namespace DataAccessServices.ADODataProvider
{
    public class ADOVar: DBVar
    {
        #region EscByVType

        /// <summary>
        /// Has the same signature as the two-parameter DBVar.EscByVarType, so it hides that method
        /// for calls made through ADOVar. Null input gives the text null, and a type outside the
        /// six gives a null reference; for example, it's as DBString becomes 'it''s'.
        /// </summary>
        public static string EscByVarType(string value, DBVar.Type dbType)
        {
            if (value == null)
                return "null";
            if (dbType.Equals(DBVar.Type.DBString))
            {
                return "'" + value.Replace("'", "''") + "'";
            }
            else if (dbType.Equals(DBVar.Type.DBInt))
            {
                return value;
            }
            else if (dbType.Equals(DBVar.Type.DBDateTime))
            {
                return "'" + value + "'";
            }
            else if (dbType.Equals(DBVar.Type.DBDouble))
            {
                return "'" + value + "'";
            }
            else if (dbType.Equals(DBVar.Type.DBFloat))
            {
                return "'" + value + "'";
            }
            else if (dbType.Equals(DBVar.Type.DBBool))
            {
                return "'" + value + "'";
            }
            else
                return null;
        }
        #endregion
    }
}
