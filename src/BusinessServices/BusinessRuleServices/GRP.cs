/*
 * Loads, saves, updates and deletes GRP rows by packing a GRPDTO into its 15 stored fields and
 * unpacking GRPDT's 17-column rows, whose last two columns are display names. Reads go through
 * GetGRPsByCol or Search and then UnPackFromStringArray. Writes pass straight to GRPDT, with no
 * transaction or audit entry opened here. Save and Update run the two required-field rules first
 * and write nothing if either fails.
 */
using System;
using System.Collections.Generic;
using DataTranslationServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    /// <summary>
    /// Rating (GRP) targets of a booking: one row per tape, contract section, target and market.
    /// </summary>
    public class GRP : global::BusinessObjects.BusinessObject
    {
        private GRPDTO _obj = null;

        public GRP(ObjectDTO dto)
        {
            // The cast throws InvalidCastException for any DTO that is not a GRPDTO.
            _obj = (GRPDTO)dto;
            _dtoObj = dto;
            // Only the tape and the contract section are checked here; the numbers, dates, target
            // and market are stored as given.
            AddRule(new global::BusinessObjects.BusinessRules.ValidateRequired("TapeID", "Băng hình"));
            AddRule(new global::BusinessObjects.BusinessRules.ValidateRequired("ContractSectionID", "Điều khoản của hợp đồng"));
        }

        #region private members

        /// <summary>
        /// Columns 0 to 14 are the stored fields; 15 and 16 are the target and market names
        /// joined by GRPDT.
        /// </summary>
        private static IList<GRPDTO> UnPackFromStringArray(string[][] table)
        {
            IList<GRPDTO> objList = new List<GRPDTO>();

            // A null table gives an empty list rather than null, so callers such as the Excel
            // import can loop over the result without a check.
            if (table == null) return objList;
            for (int i = 0; i < table.Length; i++)
            {
                GRPDTO dto = new GRPDTO();

                dto.ID = DBToVarConverter.ToGuid(table[i][0]);
                dto.TapeID = DBToVarConverter.ToGuid(table[i][1]);
                dto.ContractSectionID = DBToVarConverter.ToGuid(table[i][2]);
                dto.RequestGRP = DBToVarConverter.ToDecimal(table[i][3]);
                dto.GPRP = DBToVarConverter.ToDecimal(table[i][4]);
                dto.MaxGRP = DBToVarConverter.ToDecimal(table[i][5]);
                dto.MaxGRPPercent = DBToVarConverter.ToDecimal(table[i][6]);
                dto.CPRP = DBToVarConverter.ToDecimal(table[i][7]);
                dto.Note = DBToVarConverter.ToString(table[i][8]);
                dto.BookMonth = DBToVarConverter.ToDateTime(table[i][9]);
                dto.PurchaseGRP = DBToVarConverter.ToDecimal(table[i][10]);
                dto.FromDate = DBToVarConverter.ToDateTime(table[i][11]);
                dto.ToDate = DBToVarConverter.ToDateTime(table[i][12]);
                dto.TargetID = DBToVarConverter.ToGuid(table[i][13]);
                dto.MarketID = DBToVarConverter.ToGuid(table[i][14]);
                // Target and Market are for display only. PackToStringArray leaves them out, so
                // setting them on a DTO changes nothing that is stored.
                dto.Target = DBToVarConverter.ToString(table[i][15]);
                dto.Market = DBToVarConverter.ToString(table[i][16]);

                objList.Add(dto);
            }
            return objList;
        }

        /// <summary>
        /// The 15 stored fields, in the order GRPDT.Insert and UpdateByID read them.
        /// </summary>
        private static string[] PackToStringArray(GRPDTO grp)
        {
            string[] temp = new string[15];

            temp[0] = grp.ID.ToString();
            temp[1] = grp.TapeID.ToString();
            temp[2] = grp.ContractSectionID.ToString();
            // Decimals and dates are turned to text with ToString in the current culture, so their
            // text form follows the machine's culture settings.
            temp[3] = grp.RequestGRP.ToString();
            temp[4] = grp.GPRP.ToString();
            temp[5] = grp.MaxGRP.ToString();
            temp[6] = grp.MaxGRPPercent.ToString();
            temp[7] = grp.CPRP.ToString();
            temp[8] = grp.Note;
            temp[9] = grp.BookMonth.ToString();
            temp[10] = grp.PurchaseGRP.ToString();
            temp[11] = grp.FromDate.ToString();
            temp[12] = grp.ToDate.ToString();
            temp[13] = grp.TargetID.ToString();
            temp[14] = grp.MarketID.ToString();

            return temp;
        }

        private static IList<GRPDTO> GetGRPsByCol(GRPColumns col, string value)
        {
            // A null value is refused for every column but All, which returns every row.
            if (value == null && col != GRPColumns.All)
            {
                Exception ex = new Exception("The number of columns and their values is not equal");
                throw ex;
            }
            string[][] table = null;
            GRPDT.GetGRPsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }

        /// <summary>
        /// The list is copied item by item because an IList&lt;GRPDTO&gt; is not assignable to an
        /// IList&lt;ObjectDTO&gt;.
        /// </summary>
        private static IList<ObjectDTO> ToObjectDTOs(IList<GRPDTO> list)
        {
            IList<ObjectDTO> objs = new List<ObjectDTO>();
            for (int i = 0; i < list.Count; i++)
            {
                objs.Add(list[i]);
            }
            return objs;
        }

        #endregion

        public static bool DeleteByID(Guid id)
        {
            // Returns GRPDT's result as it is, with no rule check.
            return GRPDT.DeleteByID(id.ToString());
        }

        public static GRPDTO GetGRPByID(Guid id)
        {
            IList<GRPDTO> list = GetGRPsByCol(GRPColumns.ID, id.ToString());
            if (list.Count > 0) return list[0];
            return null;
        }

        public static IList<GRPDTO> GetGRPByCSID(Guid contractSectionID)
        {
            // Returns every GRP of one contract section; the Excel import uses this to find a
            // stored row to reuse.
            return GetGRPsByCol(GRPColumns.ContractSectionID, contractSectionID.ToString());
        }

        public static IList<ObjectDTO> GetGRPList()
        {
            return ToObjectDTOs(GetGRPsByCol(GRPColumns.All, null));
        }

        public bool Save()
        {
            if (Validate())
            {
                // The ID is written exactly as it is on _obj, so the caller sets it before Save.
                return GRPDT.Insert(PackToStringArray(_obj));
            }
            return false;
        }

        public bool Update()
        {
            if (Validate())
            {
                // The row is found by _obj.ID, and all 15 fields are overwritten.
                return GRPDT.UpdateByID(_obj.ID.ToString(), PackToStringArray(_obj));
            }
            return false;
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table;
            GRPDT.Search(filters, out table);
            return ToObjectDTOs(UnPackFromStringArray(table));
        }
    }
}
