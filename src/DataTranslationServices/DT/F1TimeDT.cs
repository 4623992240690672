/*
 * Reads the database server's current time. GetF1TimesByCol runs a query against no table that
 * returns one row holding GETDATE() twice. EcsField escapes values for the [Date] and [Now] names
 * as date-times.
 */
using System;
using DataAccessServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;

using DataTranslationServices;

namespace TVAMS.DataTranslationServices.DT
{
    public class F1TimeDT
    {
        #region Declare variable
        private static DBAccess _dBProvider = DBAccess.CreateInstance();
        #endregion
        #region Table - Column
        private const string TABLE_NAME = "[F1Time]";
        private const string DATE = "[Date]";
        private const string NOW = "[Now]";

        #endregion

        #region Retrieve

        public static string EcsField(string field, string value)
        {
            switch (field)
            {
                case DATE: return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);                                    
                case NOW: return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);                                    
                default: return null;                
            }
        }

        /// <summary>
        /// Takes no column or value. Both columns of the single row are the server's GETDATE(), not
        /// the client clock.
        /// </summary>
        public static bool GetF1TimesByCol( out string[][] table)
        {
            string sSql = @"Select getdate(), getdate()";
            return _dBProvider.DARetrieve(sSql, out table);
        }
        #endregion

    }
}
