/*
 * Maps ByMinutes records between ByMinutesDTO objects and the string rows that ByMinutesDT reads
 * and writes. Each row is nine strings in a fixed order: ID, Date, Timebands, Programs, Bprograms,
 * Rtg, Target, Market, Channel. PackToStringArray writes that order and UnPackFromStringArray
 * reads it back, so the two must change together. The static methods work on a DTO or ID passed
 * in. Save and Update work on the DTO given to the constructor, and only after Validate returns
 * true. Every lookup goes through GetByMinutessByCol, which asks the data layer for rows matching
 * one column and unpacks them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BusinessObjects;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class ByMinutes : BusinessObject
    {
        /// <summary>
        /// Same object as the constructor's dto, cast to ByMinutesDTO; Save and Update pack this
        /// instance.
        /// </summary>
        private ByMinutesDTO _obj;
        /// <summary>
        /// Leaves _obj null, so Save and Update need an instance built with the DTO constructor.
        /// </summary>
        public ByMinutes() { }
        public ByMinutes(ObjectDTO dto)
        {
            // The cast throws InvalidCastException when dto is not a ByMinutesDTO.
            _obj = (ByMinutesDTO)dto;
            _dtoObj = dto;
        }


        #region Help methods
        /// <summary>
        /// Turns each data-layer row into a DTO, reading cells 0 to 8 by position, so every row
        /// needs at least nine cells.
        /// </summary>
        static IList<ByMinutesDTO> UnPackFromStringArray(string[][] table)
        {
            IList<ByMinutesDTO> byMinutesList = new List<ByMinutesDTO>();
            ByMinutesDTO byMinutes = null;
            // A null table gives an empty list rather than null, so callers can read Count without
            // a null check.
            if (table == null) return byMinutesList;

            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    byMinutes = new ByMinutesDTO();
                    byMinutes.ID = global::DataTranslationServices.DBToVarConverter.ToGuid(table[i][0]);
                    byMinutes.Date = global::DataTranslationServices.DBToVarConverter.ToDateTime(table[i][1]);
                    byMinutes.Timebands = global::DataTranslationServices.DBToVarConverter.ToString(table[i][2]); 
                    byMinutes.Programs = global::DataTranslationServices.DBToVarConverter.ToString(table[i][3]); 
                    byMinutes.Bprograms = global::DataTranslationServices.DBToVarConverter.ToString(table[i][4]); 
                    byMinutes.Rtg = global::DataTranslationServices.DBToVarConverter.ToDecimal(table[i][5]);
                    byMinutes.Target = global::DataTranslationServices.DBToVarConverter.ToString(table[i][6]); 
                    byMinutes.Market = global::DataTranslationServices.DBToVarConverter.ToString(table[i][7]); 
                    byMinutes.Channel = global::DataTranslationServices.DBToVarConverter.ToString(table[i][8]); 
                    byMinutesList.Add(byMinutes);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return byMinutesList;
        }

        /// <summary>
        /// Every string property must be non-null, because calling ToString on a null throws
        /// NullReferenceException; Date and Rtg are formatted with ToString's default formatting.
        /// </summary>
        static string[] PackToStringArray(ByMinutesDTO byMinutes)
	    {
            string[] values = new string[9];
            values[0] = byMinutes.ID.ToString();
            values[1] = byMinutes.Date.ToString();
            values[2] = byMinutes.Timebands.ToString(); 
            values[3] = byMinutes.Programs.ToString(); 
            values[4] = byMinutes.Bprograms.ToString(); 
            values[5] = byMinutes.Rtg.ToString(); 
            values[6] = byMinutes.Target.ToString(); 
            values[7] = byMinutes.Market.ToString(); 
            values[8] = byMinutes.Channel.ToString(); 
            return values;
	    }
	
        /// <summary>
        /// Returns the first matching row, or null when nothing matches.
        /// </summary>
        static ByMinutesDTO GetAByMinutesByCol(ByMinutesColumns col, string value)
        {
            IList<ByMinutesDTO> byMinutesList = GetByMinutessByCol(col, value);
            if (byMinutesList != null && byMinutesList.Count > 0)
            {
                return byMinutesList[0];
            }
            return null;
        }

        static IList<ByMinutesDTO> GetByMinutessByCol(ByMinutesColumns col, string value)
        {
            Exception ex;
            // A null value is accepted only with ByMinutesColumns.All, which asks for every row.
            if (value == null && col != ByMinutesColumns.All)
            {
                ex = new Exception("The number of columns and their values is not equal");
                throw ex;
            }
            string[][] byMinutesObj = null;
            // The data layer fills byMinutesObj through the out parameter; a null result unpacks
            // to an empty list.
            ByMinutesDT.GetByMinutessByCol(col, value, out byMinutesObj);
            return UnPackFromStringArray(byMinutesObj);
        }
        #endregion


        #region Public methods
        public static bool Insert(ByMinutesDTO obj)
        {
            string[] values = PackToStringArray(obj);
            return ByMinutesDT.Insert(values);
        }

        public static bool UpdateByID(Guid iD, ByMinutesDTO obj)
        {
            string[] values = PackToStringArray(obj);
            return ByMinutesDT.UpdateByID(iD.ToString(), values);
        }

        public static bool DeleteByID(Guid id)
        {
            return ByMinutesDT.DeleteByID(id.ToString());
        }

        public static ByMinutesDTO GetByMinutesByID(Guid id)
        {
            return  GetAByMinutesByCol(ByMinutesColumns.ID, id.ToString());
        }

        /// <summary>
        /// Items are copied one by one because an IList&lt;ByMinutesDTO&gt; cannot be passed as an
        /// IList&lt;ObjectDTO&gt;.
        /// </summary>
        public static IList<ObjectDTO> GetByMinutesList()
        {
            IList<ByMinutesDTO> byMinutesList = GetByMinutessByCol(ByMinutesColumns.All, null); ;
            IList<ObjectDTO> objList = new List<ObjectDTO>();
            for (int i = 0; i < byMinutesList.Count; i++)
            {
                objList.Add(byMinutesList[i]);
            }
            return objList;
        }

        /// <summary>
        /// The code is matched against the Programs column.
        /// </summary>
        public static ByMinutesDTO GetByMinutesByCode(string code)
        {
            return GetAByMinutesByCol(ByMinutesColumns.Programs, code);
        }
        #endregion

        #region IBusinessRule Members

        /// <summary>
        /// Inserts _obj as a new row; returns false without calling the data layer when validation
        /// fails.
        /// </summary>
        public bool Save()
        {
            if (Validate())
            {
                string[] values = PackToStringArray(_obj);
                return ByMinutesDT.Insert(values);
            }
            return false;
        }

        /// <summary>
        /// Overwrites the stored row whose key is _obj.ID.
        /// </summary>
        public bool Update()
        {
            if (Validate())
            {
                string[] values = PackToStringArray(_obj);
                return ByMinutesDT.UpdateByID(_obj.ID.ToString(), values);
            }
            return false;
        }

        /// <summary>
        /// Returns every row matching the filters, as ObjectDTO items for generic list code.
        /// </summary>
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] resultByMinutes = null;
            ByMinutesDT.Search(filters, out resultByMinutes);
            IList<ByMinutesDTO> cols = UnPackFromStringArray(resultByMinutes);
            IList<ObjectDTO> result = new List<ObjectDTO>();
            for (int i = 0; i < cols.Count; i++)
            {
                result.Add(cols[i]);
            }
            return result;
        }

        /// <summary>
        /// Text search that keeps only the first match, or returns null when there is none.
        /// </summary>
        public static ByMinutesDTO Search(string txt)
        {
            string[][] byMinutesObj = null;
            ByMinutesDT.Search(txt, out byMinutesObj);
            IList<ByMinutesDTO> resultByMinutes = UnPackFromStringArray(byMinutesObj);
            if (resultByMinutes.Count > 0)
            {
                return resultByMinutes[0];
            }
            return null;
        }
        #endregion

    }
}
