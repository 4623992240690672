/*
 * Business logic for markets, built like Group but lighter. An instance wraps one MarketDTO with a
 * single rule that checks the Name against the market already stored under that Name, and Save or
 * Update write directly with no transaction or audit. Rows pass to and from the data layer as
 * string arrays in the order ID, Name, Note. Static members look up, list, search, insert, update
 * and delete markets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using BusinessObjects;
using BusinessObjects.BusinessRules;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class Market : BusinessObject
    {
        /// <summary>
        /// Typed view of the DTO also held in _dtoObj, which the rule validates.
        /// </summary>
        MarketDTO _obj;

        public Market() {}

        /// <summary>
        /// The DTO must be a MarketDTO. A null Name makes the uniqueness lookup throw, because only
        /// the All column accepts a null value.
        /// </summary>
        public Market(ObjectDTO dto)
        {
            _obj = (MarketDTO)dto;
            _dtoObj = dto;
            AddRule(new ValidateCode("Name", "ID", "Tên", GetAMarketByCol(MarketColumns.Name, _obj.Name)));
        }

        /// <summary>
        /// A null table gives an empty list, and each row must have at least three cells.
        /// </summary>
        private static IList<MarketDTO> UnPackFromStringArray(string[][] table)
        {
            IList<MarketDTO> list = new List<MarketDTO>();

            MarketDTO Market = null;

            if (table == null)
                return list;

            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    Market = new MarketDTO();
                    Market.ID = global::DataTranslationServices.DBToVarConverter.ToGuid(table[i][0]);
                    Market.Name = global::DataTranslationServices.DBToVarConverter.ToString(table[i][1]);
                    Market.Note = global::DataTranslationServices.DBToVarConverter.ToString(table[i][2]);
                    list.Add(Market);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return list;
        }

        /// <summary>
        /// Name and Note must be non-null because both are passed through ToString.
        /// </summary>
        private static string[] PackToStringArray(MarketDTO Market)
        {
            string[] table = new string[3];
            table[0] = Market.ID.ToString();
            table[1] = Market.Name.ToString();
            table[2] = Market.Note.ToString();
            return table;
        }

        private static MarketDTO GetAMarketByCol(MarketColumns col, string value)
        {
            IList<MarketDTO> Markets = GetMarketsByCol(col, value);
            if (Markets != null && Markets.Count > 0)
                return Markets[0];
            return null;
        }
		
        /// <summary>
        /// Rejects a null value for any column other than All.
        /// </summary>
        private static IList<MarketDTO> GetMarketsByCol(MarketColumns col, string value)
        {
            if (value == null && col != MarketColumns.All)
            {
                Exception ex = new Exception("The number of columns and their values is not equal");
                throw ex;
            }
            string[][] objectDatas = null;
            MarketDT.GetMarketsByCol(col, value, out objectDatas);
            return UnPackFromStringArray(objectDatas);
        }
		
        public static bool Insert(MarketDTO obj)
        {
            string[] table = PackToStringArray(obj);
            return MarketDT.Insert(table);
        }
		
        public static bool UpdateByID(Guid ID, MarketDTO obj)
        {
            string[] table = PackToStringArray(obj);
            return MarketDT.UpdateByID(ID.ToString(), table);
        }
		
        public static bool DeleteByID(Guid ID)
        {
            // Deletes in a single data-layer call, with no transaction or audit record.
            return MarketDT.DeleteByID(ID.ToString());
        }
		
        public static MarketDTO GetMarketByID(Guid ID)
        {
            return GetAMarketByCol(MarketColumns.ID, ID.ToString());
        }
        public static IList<ObjectDTO> GetMarketList()
        {
            IList<MarketDTO> Markets = GetMarketsByCol(MarketColumns.All, null);
            IList<ObjectDTO> list = new List<ObjectDTO>();
            for (int i = 0; i < Markets.Count; i++)
                list.Add(Markets[i]);
            return list;
        }

        /// <summary>
        /// Matches the given text against the Name column and returns the first market found, or
        /// null.
        /// </summary>
        public static MarketDTO GetMarketByCode(string code)
        {
            return GetAMarketByCol(MarketColumns.Name, code);
        }

        /// <summary>
        /// Validates first; the insert runs only if the uniqueness rule passes, and its result is
        /// returned as is.
        /// </summary>
        public bool Save()
        {
            if (Validate())
            {
                string[] table = PackToStringArray(_obj);
                return MarketDT.Insert(table);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same shape as Save, but it writes over the row whose ID matches _obj.ID.
        /// </summary>
        public bool Update()
        {
            if (Validate())
            {
                string[] table = PackToStringArray(_obj);
                return MarketDT.UpdateByID(_obj.ID.ToString(), table);
            }
            else
                return false;
        }

        public static IList<ObjectDTO> Search(IList<PresentationServices.Forms.SearchFilter> filters)
        {
            string[][] objectDatas = null;
            MarketDT.Search(filters, out objectDatas);
            IList<MarketDTO> Markets = UnPackFromStringArray(objectDatas);
            IList<ObjectDTO> list = new List<ObjectDTO>();
            for (int i = 0; i < Markets.Count; i++)
                list.Add(Markets[i]);
            return list;
        }

        /// <summary>
        /// Free-text search that returns only the first match, or null when nothing matches.
        /// </summary>
        public static MarketDTO Search(string txt)
        {
            string[][] objectDatas = null;
            MarketDT.Search(txt, out objectDatas);
            IList<MarketDTO> Markets = UnPackFromStringArray(objectDatas);
            if (Markets.Count > 0)
                return Markets[0];
            return null;

        }
    }
}
