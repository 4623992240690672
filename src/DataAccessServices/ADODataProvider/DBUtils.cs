/*
 * Static helpers that turn values into SQL literal text and inspect commands. CDBStr and CDBStrU
 * quote and escape strings for splicing into SQL. CDBDate reorders a day-first date string once
 * isDate accepts its shape, and CDBLng passes values through unless they are DBNull.
 * DumpSQLCommand renders a command's parameters as DECLARE and SET lines ahead of its text, using
 * the two private converters for the type and value text. GetParametersName collects the distinct
 * @names a SQL string mentions. There are no fields, so calls share no state and may come in any
 * order.
 */
namespace DataAccessServices.ADODataProvider
{
    using System;
    using System.Collections;
    using System.Data;
    using DataTranslationServices;

    public class DBUtils
    {
        /// <summary>
        /// IsNull
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool IsNull(object obj)
        {
            try
            {
                // The comparison is by reference against the single DBNull.Value instance, so a C#
                // null gives false here; only DBNull itself counts as null.
                if (obj == DBNull.Value)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// CDBStr
        /// </summary>
        /// <param name="strVal"></param>
        /// <returns></returns>
        public static string CDBStr(string strVal, bool blnBuildSQLinStored)
        {
            try
            {
                if (IsNull(strVal))
                {
                    return "NULL";
                }
                else
                {
                    // An empty input becomes the two-character literal '' without entering either
                    // escape loop.
                    if (strVal == "")
                    {
                        return "''";
                    }

                    int i;

                    // Plain mode doubles each single quote, the usual way to embed a quote in a
                    // SQL string literal. i holds the 1-based position of the quote, with 0
                    // meaning none is left. For O'Brien, IndexOf gives 1, so i is 2 and the text
                    // becomes O''Brien. The next search starts at index 3, past both quotes, so an
                    // inserted quote is never found again, and the result is 'O''Brien'.
                    if (!blnBuildSQLinStored)
                    {
                        i = strVal.IndexOf("'") + 1;
                        while (i != 0)
                        {
                            strVal = strVal.Substring(0, i - 1) + "''" + strVal.Substring(i + 1 - 1);
                            i = strVal.IndexOf("'", i + 1) + 1;
                        }
                    }
                    else
                    {
                        // Stored mode turns each quote into four, so doubled quotes are still left
                        // after one more level of quote unescaping. For a'b, i is 2 and the text
                        // becomes a''''b. Searching resumes at index 5, just past the four quotes,
                        // and the result is 'a''''b'.
                        i = strVal.IndexOf("'") + 1;
                        while (i != 0)
                        {
                            strVal = strVal.Substring(0, i - 1) + "''''" + strVal.Substring(i + 1 - 1);
                            i = strVal.IndexOf("'", i + 3) + 1;
                        }
                    }

                    return "'" + strVal + "'";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uses the plain, single-doubling mode.
        /// </summary>
        public static string CDBStr(string strVal)
        {
            return CDBStr(strVal, false);
        }

        /// <summary>
        /// CDBDate
        /// </summary>
        /// <param name="vnDate"></param>
        /// <returns></returns>
        public static string CDBDate(object vnDate)
        {
            // vnDate is cast to string further down, so a non-null argument of any other type
            // throws InvalidCastException.
            string[] strArray = null;
            string mm = "";
            string dd = "";
            string yyyy = "";
            string strNew = "";

            // A null argument returns a real null, while a string that fails isDate returns the
            // text null; callers see these two cases differently.
            if (vnDate == null)
            return null;
            
            //' Câu lệnh kiểm tra Date hợp lệ theo dd/MM/yyyy
            if (isDate((string)vnDate))
            {
                // Char comma So tách String
                strArray = ((string)vnDate).Split(new Char[] { '/', '-' });

                if (strArray.Length >= 1 && strArray.Length <= 3)
                {
                    dd = (string)strArray.GetValue(0);
                    mm = (string)strArray.GetValue(1);
                    yyyy = (string)strArray.GetValue(2);

                    // The first two parts are swapped and joined with dashes, so d/m/yyyy becomes
                    // m-d-yyyy. Either '/' or '-' is accepted as the input separator, and the
                    // parts keep whatever padding they had.
                    strNew = mm + "-" + dd + "-" + yyyy;
                }
            }
            else
            {
                return "null";
            }

            return strNew;
        }
        /// <summary>
        /// function checkValitDate use to check valid date
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool isDate(string str)
        {
            // str is split without a null check, so a null argument throws NullReferenceException.
            string[] DD = null;
            string mm, yyyy;
            bool bChk = true;

            // Char comma So tách string
            DD = str.Split(new Char[] { '/', '-' });

            // The text must split on '/' or '-' into exactly three parts. The middle part must
            // parse as an integer from 1 to 12, and the last part must be exactly four characters
            // long, digits or not. The first part is not examined.
            if (DD.Length == 3)
            {
                mm = (string)DD.GetValue(1);
                yyyy = (string)DD.GetValue(2);

                int nMonth;
                if (!int.TryParse(mm, out nMonth) || nMonth > 12 || nMonth < 1)
                {
                    bChk = false;
                }
                else if (yyyy.Length != 4)
                {
                    bChk = false;
                }
            }
            else
            {
                bChk = false;
            }
            return bChk;
        }

        /// <summary>
        /// CDBLng With Guid
        /// </summary>
        /// <param name="vntValue"></param>
        /// <returns></returns>
        public static object CDBLng(object vntValue)
        {
            try
            {
                // DBNull becomes the text Null for SQL; any other value, C# null included, is
                // returned unchanged as an object.
                if (IsNull(vntValue))
                {
                    return "Null";
                }
                else
                {
                    return vntValue;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// CDBStrU
        /// </summary>
        /// <param name="strVal"></param>
        /// <returns></returns>
        public static string CDBStrU(string strVal, bool blnBuildSQLinStored)
        {
            try
            {
                if (IsNull(strVal))
                {
                    return "Null";
                }
                else
                {
                    // The N prefix marks the literal as Unicode in SQL Server, so O'Brien becomes
                    // N'O''Brien'.
                    return "N" + CDBStr(strVal, blnBuildSQLinStored);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// DumpSQLCommand
        /// </summary>
        /// <returns>string</returns>
        public static string DumpSQLCommand(IDbCommand sqlCmd)
        {
            // The script lists every DECLARE first, then every SET, then the command text, with
            // each parameter line ending in \n.
            string strRes = "";

            for (int i = 0; i < sqlCmd.Parameters.Count; i++)
            {
                // Parameters is indexed through IList so any provider's collection works. The
                // parameter object is formatted into {0} by its ToString, and the type text comes
                // from ConvertSQLParameterToString.
                strRes = strRes + string.Format("DECLARE {0} {1}", ((IList)sqlCmd.Parameters)[i], ConvertSQLParameterToString((System.Data.IDataParameter)((IList)sqlCmd.Parameters)[i])) + "\n";
            }

            // A second pass is used so that every SET comes after all the DECLAREs.
            for (int i = 0; i < sqlCmd.Parameters.Count; i++)
            {
                strRes = strRes + string.Format("SET {0} = {1}", ((IList)sqlCmd.Parameters)[i], CastValueToString(((IList)sqlCmd.Parameters)[i])) + "\n";
            }

            strRes += sqlCmd.CommandText;

            return strRes;
        }

        /// <summary>
        /// ConvertSQLParameterToString
        /// </summary>
        /// <param name="para"></param>
        /// <returns>string</returns>
        private static string ConvertSQLParameterToString(IDataParameter para)
        {
            string strRes;
            strRes = null;

            // Maps the DbType to a T-SQL type name. Any type not listed leaves null, which
            // string.Format writes as empty text in the DECLARE line.
            switch (para.DbType)
            {
                case DbType.String:
                    // Strings are always declared with a length of 4000, whatever size the
                    // parameter itself has.
                    strRes = string.Format("NVARCHAR({0})", 4000);
                    break;
                case DbType.Date:
                case DbType.DateTime:
                    strRes = "DATETIME";
                    break;
                case DbType.Decimal:
                case DbType.Double:
                    // Precision is fixed at 18 and the scale comes from the parameter, so a Scale
                    // of 2 gives NUMERIC(18,2).
                    strRes = string.Format("NUMERIC(18,{0})", ((IDbDataParameter)para).Scale);
                    break;
                case DbType.Guid:
                    strRes = "VARCHAR(50)";
                    break;
                case DbType.Int64:
                case DbType.Int16:
                case DbType.Int32:
                    strRes = "INT";
                    break;
                case DbType.Boolean: 
                    strRes = "BIT"; 
                    break;
                
                default:
                    break;
            }
            return strRes;
        }


        /// <summary>
        /// CastValueToString
        /// </summary>
        /// <param name="value"></param>
        /// <returns>string</returns>
        private static string CastValueToString(object value)
        {
            // A C# null becomes the SQL word null. Each later branch compares the runtime type
            // with a type looked up by name through Type.GetType, and anything matching none of
            // them falls through to ToString.
            if ((null == value) || value.GetType() == Type.GetType("DBNull"))
            {
                return "null";
            }
            else
            {
                if (value.GetType() == Type.GetType("Guid"))
                {
                    if (value.ToString() == "STR_BLANK_GUID")
                    {
                        return "null";
                    }
                    else
                    {
                        return "'{" + value.ToString() + "}'";
                    }
                }
                else if (value.GetType() == Type.GetType("String"))
                {
                    // Strings get the plain CDBStr escaping with an N prefix, which is the same
                    // output CDBStrU gives in plain mode.
                    return "N" + CDBStr(value.ToString());

                }
                else
                {
                    return value.ToString();
                }
            }
        }

        /// <summary>
        /// GetParametersName
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns>ArrayList</returns>
        public static ArrayList GetParametersName(string strSQL)
        {
            // 200 is only the starting capacity; the list grows as needed.
            ArrayList lstPara = new ArrayList(200);
            int nPos, nLen;
            string strPara;

            // Names already collected are kept here between semicolons, for example ;@Id;@Name;,
            // so each name is added once. The check is case-sensitive, so @id and @Id both appear.
            string strOrgisnalText = ";";
            try
            {
                // nPos is the index just after an @, or 0 when no @ is left. An empty string
                // therefore returns an empty list, and a null one throws.
                nPos = strSQL.IndexOf("@") + 1;

                while (nPos > 0)
                {
                    nLen = 0;

                    // Extends nLen over ASCII letters, digits and underscores. It stops at the end
                    // of the string or at the first other character, and the bound check keeps the
                    // index inside the string.
                    while (nPos + nLen + 1 <= strSQL.Length)
                    {
                        char c = strSQL[nPos + nLen];
                        if ((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c == '_') || (c >= '0' && c <= '9'))
                        {
                            nLen++;
                            continue;
                        }
                        else break;
                    }

                    if (nLen > 0)
                    {
                        strPara = "@" + strSQL.Substring(nPos, nLen);

                        // Semicolons on both sides stop @Id from matching inside an already stored
                        // @IdList.
                        if (strOrgisnalText.IndexOf(";" + strPara + ";", 0) < 0)
                        {
                            strOrgisnalText = strOrgisnalText + strPara + ";";
                            lstPara.Add(strPara);
                        }
                    }
                    // Searching resumes one character past the end of the name. For @@ROWCOUNT the
                    // second @ is therefore skipped and nothing is collected. For WHERE a=@Id OR
                    // b=@Id AND c=@Name the result is @Id, @Name, in first-seen order.
                    nPos = strSQL.IndexOf("@", nPos + nLen + 1) + 1;
                }
            }
            catch (Exception)
            {
                throw;
            }

            return lstPara;
        }
    }
}
