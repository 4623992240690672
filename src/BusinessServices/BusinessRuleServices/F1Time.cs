/*
 * Fetches a record of two timestamps from the data layer and returns it as an F1TimeDTO. GetTime
 * asks F1TimeDT.GetF1TimesByCol for a string table, and UnPackFromStringArray turns the first two
 * columns of each row into Date and Now. Only the first row is returned, or null when no rows come
 * back. PackToStringArray maps a single DTO back the other way.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using DataTranslationServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class F1Time : BusinessObject
    {
        F1TimeDTO _obj;

        public F1Time()
        {
        }

        public F1Time(ObjectDTO dto)
        {
            // The cast throws InvalidCastException if dto is another ObjectDTO type; the same
            // object is also stored in the base class field _dtoObj.
            _obj = (F1TimeDTO)dto;
            _dtoObj = dto;
        }

        /// <summary>
        /// Phiên dịch từ mảng 2 chiều sang danh sách DTO
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        private static IList<F1TimeDTO> UnPackFromStringArray(string[][] table)
        {
            IList<F1TimeDTO> lst = new List<F1TimeDTO>();
            if (table == null)
            {
                return lst;
            }
            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    F1TimeDTO spot = new F1TimeDTO();
                    // Column 0 becomes Date and column 1 becomes Now; a row with fewer than two
                    // entries throws.
                    spot.Date = DBToVarConverter.ToDateTime(table[i][0]);
                    spot.Now = DBToVarConverter.ToDateTime(table[i][1]);
                    lst.Add(spot);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }

        /// <summary>
        /// Phiên dịch từ DTO sang mảng 1 chiều
        /// </summary>
        /// <param name="f1Time"></param>
        /// <returns></returns>
        private static string[] PackToStringArray(F1TimeDTO f1Time)
        {
            string[] arr = new string[2];
            // Uses the same column order as UnPackFromStringArray, with ToString formatting that
            // follows the current culture.
            arr[0] = f1Time.Date.ToString();
            arr[1] = f1Time.Now.ToString();
            return arr;
        }

        public static F1TimeDTO GetTime()
        {
            IList<F1TimeDTO> lst = GetF1TimesByCol();
            // Returns null when the table is null or has no rows.
            if(lst != null && lst.Count > 0)
            {
                return lst[0];
            }
            return null;
        }

        private static IList<F1TimeDTO> GetF1TimesByCol()
        {
             string[][] table = null;
             F1TimeDT.GetF1TimesByCol(out table);
             return UnPackFromStringArray(table);
        }
    }
}
