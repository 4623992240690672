/*
 * ExtractString returns the text between a pair of delimiters and can cut the delimited span out
 * of the source string. TransFormTable copies rows from one DataTable into another so that each
 * parent is followed by its children under a DataRelation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System.Data.SqlClient;


namespace DataAccessServices.ADODataProvider
{       
        public sealed class StrUtils
        {          
            /// <summary>
            /// Positions are kept 1-based. For S "ab[cd]ef" with "[" and "]", startPos is 3; the
            /// end search starts at index 3 and finds 5, so endPos is 6. The result is Substring(3,
            /// 2) = "cd", and with AlterSourceString, Remove(2, 4) leaves S as "abef". A missing
            /// delimiter returns an empty string and leaves S untouched.
            /// </summary>
            public static string ExtractString(ref string S, string StartDelimiter, string EndDelimiter, bool AlterSourceString)
            {
                int startPos, endPos;
                string ret = "";
                startPos = S.IndexOf(StartDelimiter) + 1;
                if (startPos <= 0)
                    return string.Empty;
                endPos = S.ToString().IndexOf(EndDelimiter, startPos + StartDelimiter.Length - 1) + 1;
                if (endPos <= 0)
                    return string.Empty;
                ret = S.Substring(startPos + StartDelimiter.Length - 1, endPos - startPos - StartDelimiter.Length);
                if (AlterSourceString)
                    S = S.Remove(startPos - 1, endPos + EndDelimiter.Length - startPos);
                return ret;
            }

            /// <summary>
            /// Call with parentRow null. Each copied source row gets RowError "dirty", which makes
            /// HasErrors true, so a row already copied as a child is not copied again in the
            /// top-level pass. Child rows are copied without that check, and the marks stay on the
            /// source rows afterwards. dest must accept source's ItemArray layout.
            /// </summary>
            public static void TransFormTable(DataTable source, DataTable dest, DataRelation rel, DataRow parentRow)
            {
                DataRow[] rows;

                if (parentRow == null)
                {
                    foreach (DataRow row in source.Rows)
                    {
                        if (!row.HasErrors)
                        {
                            dest.Rows.Add(row.ItemArray);
                            row.RowError = "dirty";
                            TransFormTable(source, dest, rel, row);
                        }
                    }
                }
                else
                {
                    rows = parentRow.GetChildRows(rel);

                    if ((rows != null) && (rows.Length > 0))
                    {
                        foreach (DataRow row in rows)
                        {
                            dest.Rows.Add(row.ItemArray);
                            row.RowError = "dirty";
                            TransFormTable(source, dest, rel, row);
                        }
                    }
                }
            }

        }
}
