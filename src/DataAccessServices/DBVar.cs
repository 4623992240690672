/*
 * Converts a value held as text into an SQL literal for a chosen column type, so callers can
 * splice it into a hand-built statement. The Type enum picks the conversion, and the DBNull enum
 * decides whether a null value becomes NULL or raises an exception. Numbers, dates and money are
 * parsed with the current culture and written back with the invariant culture, so the SQL text
 * does not depend on the user's regional settings. The three integer types share ParseInteger.
 */
using System;

namespace DataAccessServices
{
    public class DBVar
    {
#region DB
        protected DBVar _dbVar;

        #region DBVar constructor
        #endregion

        #region Enum

        /// <summary>
        /// 2005- System.Data.SqlDbType
        /// 1993- ADODB.DataTypeEnum
        /// 1997- System.Data.DbType
        /// 2003- System.Data.OleDb.OleDbType
        /// </summary>
        public enum Type
        {
            /// <summary>
            /// Every member has its own branch in the three-parameter EscByVarType; the final else
            /// there is reached only by a value cast from an integer outside these members.
            /// </summary>
            DBInt, 
            DBString, 
            DBDateTime, 
            DBDouble, 
            DBFloat, 
            DBBool, 
            DBDecimal, 
            DBMoney, 
            DBAnsiString, 
            DBUnicodeString, 
            DBGuid, 
            DBInt32, 
            DBBoolean, 
            DBBinary, 
            DBInt16, 
            DBAnsiStringFixedLength, 
            DBSingle, 
            DBNumeric
        }

        /// <summary>
        /// Allow a null value in column
        /// </summary>
        public enum DBNull
        {
            /// <summary>
            /// NotAble makes a null value throw in EscByVarType; Able turns it into the NULL
            /// keyword.
            /// </summary>
            NotAble, 
            Able
        }

        #endregion
        
        #region EscByVarType
        
        /// <summary>
        /// Default is "Allow a null value in column"
        /// </summary>
        public static string EscByVarType(string value, Type dbType)
        {
            // Passes DBNull.Able, so a null value here becomes NULL rather than an exception.
            return EscByVarType(value, dbType, DBNull.Able);
        }

        public static string EscByVarType(string value, Type dbType, DBNull dbNull)
        {
            // Quote doubling runs for every type before the type is looked at; for numeric, date
            // and bool types a quote in the text then makes the parse throw.
            if (value != null)
                value = value.Replace("'", "''");

            // The doubling above skips null, so a null value reaches these checks unchanged.
            if (dbNull == DBNull.NotAble && value == null)
            {
                Exception ex = new Exception("Have a null value in an unullable column");
                throw ex;
            }

            if (dbNull == DBNull.Able && value == null)
                return "NULL";

            if (dbType.Equals(Type.DBString))
            {
                // Yields a space, N and the quoted text; for example, it's becomes N'it''s' with a
                // leading space, the same literal form the DBUnicodeString branch builds.
                string StringValue = String.Format("{0}{1}{2}{1}", " N", "'", value);
                return StringValue;
            }
            else if (dbType.Equals(Type.DBUnicodeString))
            {
                return " N'" + value + "'";
            }
            else if (dbType.Equals(Type.DBInt))
            {
                return ParseInteger(value);
            }
            else if (dbType.Equals(Type.DBDateTime))
            {
                // Parsed with the current culture and rewritten in the invariant general format,
                // month/day/year then 24-hour time, inside single quotes; text the current culture
                // cannot parse throws FormatException.
                DateTime val = DateTime.Parse(value, System.Globalization.CultureInfo.CurrentCulture);
                return "'" + val.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'";
            }
            else if (dbType.Equals(Type.DBDouble))
            {
                // Written without quotes and with a dot as decimal separator; in a culture that
                // uses a comma, 1,5 becomes 1.5.
                double val = double.Parse(value, System.Globalization.CultureInfo.CurrentCulture);
                return val.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            else if (dbType.Equals(Type.DBFloat))
            {
                float val = float.Parse(value, System.Globalization.CultureInfo.CurrentCulture);
                return val.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            else if (dbType.Equals(Type.DBBool))
            {
                // bool.Parse accepts only True or False, in any letter case and with surrounding
                // blanks, and the result is emitted as 0 or 1.
                bool valb = bool.Parse(value);
                if (valb == false) return "0"; else return "1";
            }
            else if (dbType.Equals(Type.DBDecimal))
            {
                decimal val = decimal.Parse(value, System.Globalization.CultureInfo.CurrentCulture);
                return val.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            else if (dbType.Equals(Type.DBNumeric))
            {
                decimal val = decimal.Parse(value, System.Globalization.CultureInfo.CurrentCulture);
                return val.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            else if (dbType.Equals(Type.DBMoney))
            {
                // NumberStyles.Currency also accepts the current culture's currency symbol and
                // group separators, so a value formatted as money still parses to a plain number.
                decimal val = decimal.Parse(value, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture);
                return val.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            else if (dbType.Equals(Type.DBAnsiString))
            {
                return "'" + value + "'";
            }
            else if (dbType.Equals(Type.DBGuid))
            {
                // Only text equal to Guid.Empty.ToString() is written as NULL; any other text is
                // quoted as is, without being checked as a Guid.
                if (value == System.Guid.Empty.ToString())
                    return "NULL";
                else
                    return "'" + value + "'";
            }
            else if (dbType.Equals(Type.DBInt32))
            {
                return ParseInteger(value);
            }
            else if (dbType.Equals(Type.DBInt16))
            {
                return ParseInteger(value);
            }
            else if (dbType.Equals(Type.DBBoolean))
            {
                bool valb = bool.Parse(value);
                if (valb == false) return "0"; else return "1";
            }
            else if (dbType.Equals(Type.DBBinary))
            {
                return "'" + value + "'";
            }
            else if (dbType.Equals(Type.DBAnsiStringFixedLength))
            {
                return "'" + value + "'";
            }
            else if (dbType.Equals(Type.DBSingle))
            {
                float val = 0.0F;
                val = float.Parse(value, System.Globalization.CultureInfo.CurrentCulture);
                return val.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                // Reached only for a Type value outside the declared members, since every member
                // has a branch above.
                Exception ex = new Exception("Cann't find a correct data type in DBVar");
                throw ex;
            }
        }

        private static string ParseInteger(string value)
        {
            // NumberStyles.Integer allows surrounding blanks and a leading sign, and the invariant
            // output drops the blanks; for example, " -7 " becomes -7.
            long val = long.Parse(value, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture);
            return val.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        #endregion

#endregion

    }
}
