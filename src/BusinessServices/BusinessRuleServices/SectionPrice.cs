/*
 * Maps section-price records between rows of strings from the data translation layer and
 * SectionPriceDTO objects. It also offers static lookups, inserts, updates and deletes, plus
 * instance Save and Update on a wrapped DTO. Reads pass through GetSectionPricesByCol or
 * SectionPriceDT.Search, which fill a string[][]. UnPackFromStringArray then turns each row into a
 * DTO by fixed column positions. Writes go the other way: PackToStringArray builds a five-slot
 * array that is handed to SectionPriceDT. The instance methods need the ObjectDTO constructor to
 * have set _obj before they are called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TVAMS.DataTranslationServices.DT;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using DataTranslationServices;
using BusinessObjects;
using BusinessObjects.BusinessRules;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class SectionPrice : BusinessObject
    {
        /// <summary>
        /// Typed view of the same object kept in _dtoObj; it stays null after the parameterless
        /// constructor, so Save and Update only work on instances built from a DTO.
        /// </summary>
        private SectionPriceDTO _obj;

        public SectionPrice()
        {
        }
        public SectionPrice(ObjectDTO dto)
        {
            // The cast throws InvalidCastException when dto is not a SectionPriceDTO; both fields
            // then refer to the one object.
            _obj = (SectionPriceDTO)dto;
            _dtoObj = dto;
        }
        #region data provider
        /// <summary>
        /// Column order is fixed as 0 ID, 1 SectionID, 2 BlockID, 3 PriceID, 4 Note, and it must
        /// match PackToStringArray. A null table gives an empty list rather than null, so callers
        /// can read Count directly. A row with fewer than five cells throws
        /// IndexOutOfRangeException, which the catch rethrows.
        /// </summary>
        private static IList<SectionPriceDTO> UnPackFromStringArray(string[][] table)
        {
            IList<SectionPriceDTO> objs = new List<SectionPriceDTO>();
            SectionPriceDTO obj = null;
            if (table == null) return objs;
            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    obj = new SectionPriceDTO();
                    obj.ID = DBToVarConverter.ToGuid(table[i][0]);
                    obj.SectionID = DBToVarConverter.ToGuid(table[i][1]);
                    obj.BlockID = DBToVarConverter.ToGuid(table[i][2]);
                    obj.PriceID = DBToVarConverter.ToGuid(table[i][3]);
                    obj.Note = DBToVarConverter.ToString(table[i][4]);
                    objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return objs;
        }
        private static string[] PackToStringArray(SectionPriceDTO sectionPrice)
        {
            string[] sectionPriceConverted = new string[5];
            sectionPriceConverted[0] = sectionPrice.ID.ToString();
            sectionPriceConverted[1] = sectionPrice.SectionID.ToString();
            sectionPriceConverted[2] = sectionPrice.BlockID.ToString();
            sectionPriceConverted[3] = sectionPrice.PriceID.ToString();
            // A null Note is packed as an empty string.
            sectionPriceConverted[4] = (sectionPrice.Note ?? string.Empty).ToString();
            return sectionPriceConverted;
        }
        /// <summary>
        /// Returns only the first DTO the data layer gives back, or null when nothing matches.
        /// </summary>
        private static SectionPriceDTO GetASectionPriceByCol(SectionPriceColumns col, string value)
        {
            IList<SectionPriceDTO> sectionPrices = GetSectionPricesByCol(col, value);
            if (sectionPrices != null && sectionPrices.Count > 0)
                return sectionPrices[0];
            else
                return null;
        }
        private static IList<SectionPriceDTO> GetSectionPricesByCol(SectionPriceColumns col, string value)
        {
            // A null value is accepted only together with SectionPriceColumns.All, which lists
            // every row; any other column with a null value throws before the data layer is
            // called.
            if (value == null && col != SectionPriceColumns.All)
            {
                Exception ex = new Exception("The number of columns and their values is not equal");
                throw ex;
            }
            string[][] sectionPrices = null;
            SectionPriceDT.GetSectionPricesByCol(col, value, out sectionPrices);
            return UnPackFromStringArray(sectionPrices);
        }
        public static bool Insert(SectionPriceDTO obj)
        {
            string[] sectionPrice = PackToStringArray(obj);
            return SectionPriceDT.Insert(sectionPrice);
        }
        public static bool UpdateByID(Guid iD, SectionPriceDTO obj)
        {
            string[] sectionPrice = PackToStringArray(obj);
            return SectionPriceDT.UpdateByID(iD.ToString(), sectionPrice);
        }
        public static bool DeleteByID(Guid id)
        {
            return SectionPriceDT.DeleteByID(id.ToString());
        }
        public static SectionPriceDTO GetSectionPriceByID(Guid id)
        {
            return SectionPrice.GetASectionPriceByCol(SectionPriceColumns.ID, id.ToString());
        }
        /// <summary>
        /// Each DTO is upcast into a new list so that callers get IList&lt;ObjectDTO&gt;; an empty
        /// table yields an empty list.
        /// </summary>
        public static IList<ObjectDTO> GetSectionPriceList()
        {
            IList<SectionPriceDTO> objs = SectionPrice.GetSectionPricesByCol(SectionPriceColumns.All, null);

            IList<ObjectDTO> dtos = new List<ObjectDTO>();
            for (int i = 0; i < objs.Count; i++)
            {
                dtos.Add((ObjectDTO)objs[i]);
            }
            return dtos;

        }
        /// <summary>
        /// The code is matched against the Note column, and only the first match is returned.
        /// </summary>
        public static SectionPriceDTO GetSectionPriceByCode(string code)
        {
            return GetASectionPriceByCol(SectionPriceColumns.Note, code);
        }
        /// <summary>
        /// Save inserts a new row and Update overwrites the row keyed by _obj.ID. Both return false
        /// without calling the data layer when Validate fails.
        /// </summary>
        public bool Save()
        {
            if (Validate())
            {
                string[] sectionPrice = PackToStringArray(_obj);
                return SectionPriceDT.Insert(sectionPrice);
            }
            else
                return false;
        }
        public bool Update()
        {
            if (Validate())
            {
                string[] sectionPrice = PackToStringArray(_obj);
                return SectionPriceDT.UpdateByID(_obj.ID.ToString(), sectionPrice);
            }
            else
                return false;
        }
        #endregion
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] products = null;
            SectionPriceDT.Search(filters, out products);
            IList<SectionPriceDTO> objs = UnPackFromStringArray(products);
            IList<ObjectDTO> dtos = new List<ObjectDTO>();
            for (int i = 0; i < objs.Count; i++)
            {
                dtos.Add((ObjectDTO)objs[i]);
            }
            return dtos;
        }

        /// <summary>
        /// Only the first hit of the free-text search is returned, or null when there is none.
        /// </summary>
        public static SectionPriceDTO Search(string txt)
        {
            string[][] products = null;
            SectionPriceDT.Search(txt, out products);
            IList<SectionPriceDTO> objs = UnPackFromStringArray(products);
            if (objs.Count > 0)
                return objs[0];
            else
                return null;
        }

        /// <summary>
        /// Returns every price row for the section, possibly an empty list, rather than just the
        /// first.
        /// </summary>
        internal static IList<SectionPriceDTO> GetSectionPriceBySectionID(Guid ID)
        {
            return GetSectionPricesByCol(SectionPriceColumns.SectionID, ID.ToString());
        }
    }
}
