/*
 * Maps ad type records between AdTypeDTO objects and the string arrays that AdTypeDT reads and
 * writes: one string[] per record and string[][] per result set. PackToStringArray and
 * UnPackFromStringArray must keep the same nine-column order. Lookups go through GetAdTypesByCol
 * and AdTypeDT, then unpack the rows into DTOs. Save, Update and DeleteByID each run a write and a
 * SecurityManager.Audit call inside one DBAccess transaction, and they commit only when both
 * return true. An instance built from a DTO registers validation rules, and Save and Update run
 * Validate on them before writing.
 */
using System;


using DataTranslationServices;

using TVAMS.DataTranslationServices;

using BusinessObjects.BusinessRules;

using System.Collections.Generic;

using TVAMS.DataTranslationServices.DT;

using TVAMS.DataTranslationServices.DataTranslationObjects;

using TVAMS.Security;

using DataAccessServices;

using BusinessObjects;

using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class AdType : BusinessObject
    {
        #region Define

        /// <summary>
        /// Style codes that are compared with AdTypeDTO.Style; IsPopupType treats 1, 2 and 3 as
        /// popup styles, while TrailerStyle (7) is not among them.
        /// </summary>
        public const int KeyLogoStyle = 1;
        public const int WordPanelStyle = 2;
        public const int PopupStyle = 3;
        public const int TrailerStyle = 7;

        #region Form Data
        private Guid _iD;
		private string _code;
		private string _name;
		private Guid _adTypeGroupID;
		private Guid _adTypeID;
		private short _discount;
		private string  _description;
		private short _kind;		
        #endregion Form Data
        /// <summary>
        /// The DTO passed to the constructor, which Save and Update pack and persist; the same
        /// object is also stored in the inherited _dtoObj.
        /// </summary>
        private AdTypeDTO _obj;
        #endregion End Define

        #region Contructors
		/// <summary>
		/// Registers no validation rules and leaves _obj unset.
		/// </summary>
		public AdType():base()
        {
		}

        /// <summary>
        /// Both duplicate lookups run once, here, so a null Code or Name throws from
        /// GetAdTypesByCol, which accepts a null value only for the All column.
        /// </summary>
        public AdType(ObjectDTO dto)
        {
        _obj = (AdTypeDTO)dto;		
        _dtoObj = dto;
            AddRule(new ValidateRequired("Code", "Mã"));
            AddRule(new ValidateRequired("Name", "Tên"));

            // Allowed lengths are Code 1–50, Name 1–255 and Description 0–255.
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 255));
            // Passes the first stored ad type whose Code matches _obj.Code, or null if there is
            // none; the value is captured now, so a later change to Code is not looked up again.
            AddRule(new ValidateCode("Code", "ID", "Mã", GetAAdTypeByCol(AdTypeColumns.Code, _obj.Code) as ObjectDTO));
            AddRule(new ValidateCode("Name", "ID", "Tên", GetAAdTypeByCol(AdTypeColumns.Name, _obj.Name) as ObjectDTO));

        }
        
        #endregion End Constructors       

        #region Utilities
        /// <summary>
        /// A null table yields an empty list, never null, so callers can read Count directly.
        /// </summary>
        private static IList<AdTypeDTO> UnPackFromStringArray(string[][] table)
        {
            IList<AdTypeDTO> adType = new List<AdTypeDTO>();
            AdTypeDTO tmp_adType = null;
            if (table == null)
            {
                return adType;
            }
            try
            {

                // Each row must hold at least nine cells in the fixed order ID, Code, Name,
                // AdTypeGroupID, AdTypeID, Discount, Description, Kind, Style; a shorter row
                // throws IndexOutOfRangeException.
                for (int i = 0; i < table.Length; i++)
                {
                    tmp_adType = new AdTypeDTO();
                    tmp_adType.ID = DBToVarConverter.ToGuid(table[i][0]);
                    tmp_adType.Code = DBToVarConverter.ToAnsiString(table[i][1]);
                    tmp_adType.Name = DBToVarConverter.ToString(table[i][2]);
                    tmp_adType.AdTypeGroupID = DBToVarConverter.ToGuid(table[i][3]);
                    tmp_adType.AdTypeID = DBToVarConverter.ToGuid(table[i][4]);
                    tmp_adType.Discount = DBToVarConverter.ToInt16(table[i][5]);
                    tmp_adType.Description = DBToVarConverter.ToString(table[i][6]);
                    tmp_adType.Kind = DBToVarConverter.ToInt16(table[i][7]);
                    tmp_adType.Style = DBToVarConverter.ToInt16(table[i][8]);
                    adType.Add(tmp_adType);
                }

            }
            catch (Exception exc)
            {

                throw exc;
            }
            return adType;

        }


        /// <summary>
        /// The indexes mirror UnPackFromStringArray, so adding a column means changing both. Code,
        /// Name and Description must be non-null because ToString is called on each of them.
        /// </summary>
        private static string[] PackToStringArray(AdTypeDTO adType)
        {
            string[] args = new string[9];
            args[0] = adType.ID.ToString();
            args[1] = adType.Code.ToString();
            args[2] = adType.Name.ToString();
            args[3] = adType.AdTypeGroupID.ToString();
            args[4] = adType.AdTypeID.ToString();
            args[5] = adType.Discount.ToString();
            args[6] = adType.Description.ToString();
            args[7] = adType.Kind.ToString();
            args[8] = adType.Style.ToString();
            return args;
        }

        /// <summary>
        /// Returns the first matching record, or null when nothing matches.
        /// </summary>
        private static AdTypeDTO GetAAdTypeByCol(AdTypeColumns col, string value)
        {
            IList<AdTypeDTO> rsts = GetAdTypesByCol(col, value);
            if (rsts != null && rsts.Count > 0)
                return rsts[0] as AdTypeDTO;
            return null;
        }

        private static IList<AdTypeDTO> GetAdTypesByCol(AdTypeColumns col, string value)
        {
            // A null value is allowed only with the All column, which GetAdTypeList uses to fetch
            // every record.
            if (value == null && col != AdTypeColumns.All)
            {
                Exception exc = new Exception("The number of columns and their values is not equal");
                throw exc;
            }
            string[][] result = null;
            AdTypeDT.GetAdTypesByCol(col, value, out result);
            return UnPackFromStringArray(result);
        }

        public static bool Insert(AdTypeDTO obj)
        {
            string[] args = PackToStringArray(obj);
            return AdTypeDT.Insert(args);
        }


        public static bool UpdateByID(Guid iD, AdTypeDTO obj)
        {
            string[] args = PackToStringArray(obj);
            return AdTypeDT.UpdateByID(iD.ToString(), args);
        }

        /// <summary>
        /// The &amp;&amp; stops after a failed delete, so no audit entry is written; any failure
        /// rolls back and returns false.
        /// </summary>
        public static bool DeleteByID(Guid id)
        {
            DBAccess.BeginTrans();
            if (AdTypeDT.DeleteByID(id.ToString()) && SecurityManager.Audit(ObjectCommand.Delete , "AdType" , id , ""))
            {
                DBAccess.CommitTrans();
                return true;
            }
            DBAccess.RollbackTrans();
            return false;
        }

        public static AdTypeDTO GetAdTypeByID(Guid id)
        {
            return GetAAdTypeByCol(AdTypeColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetAdTypeList()
        {
            IList<AdTypeDTO> values = GetAdTypesByCol(AdTypeColumns.All, null);
            IList<ObjectDTO> result = new List<ObjectDTO>();
            for (int i = 0; i < values.Count; i++)
            {
                result.Add(values[i] as ObjectDTO);
            }
            return result;
        }

        public static AdTypeDTO GetAdTypeByCode(string code)
        {
            return GetAAdTypeByCol(AdTypeColumns.Code, code);
        }

        /// <summary>
        /// Inserts _obj as a new record. A failed validation returns false before any transaction
        /// is opened.
        /// </summary>
        public bool Save()
        {
            if (Validate())
            {
                string[] args = PackToStringArray(_obj);
                DBAccess.BeginTrans();
                if (AdTypeDT.Insert(args) && SecurityManager.Audit(ObjectCommand.Create , "AdType" , _obj.ID , ""))
                {
                    DBAccess.CommitTrans();
                    return true;
                }
                DBAccess.RollbackTrans();
            }
            return false;
        }

        public bool Update()
        {
            if (Validate())
            {
                // The update and its audit entry commit together, as in Save and DeleteByID.
                AdTypeDTO oldObj = GetAAdTypeByCol(AdTypeColumns.ID, _obj.ID.ToString());
                // The stored row is read before writing so the audit diff compares against it; an
                // unknown ID returns false without opening a transaction.
                if (oldObj == null)
                    return false;
                string diff = DiffAdTypes(_obj, oldObj);
                string[] args = PackToStringArray(_obj);
                DBAccess.BeginTrans();
                if (AdTypeDT.UpdateByID(_obj.ID.ToString(), args) && SecurityManager.Audit(ObjectCommand.Update, "AdType", oldObj.ID, diff))
                {
                    DBAccess.CommitTrans();
                    return true;
                }
                DBAccess.RollbackTrans();
                return false;
            }
            return false;
        }

        /// <summary>
        /// Builds the audit text for Update by appending "\r\nField: old -&gt; new" for each
        /// changed field. For example, Discount 5 changed to 10 appends "\r\nDiscount: 5 -&gt; 10",
        /// and no changes give an empty string.
        /// </summary>
        private static string DiffAdTypes(AdTypeDTO newAdType, AdTypeDTO oldAdType)
        {
            string diff = "";
            if (newAdType.ID != oldAdType.ID)
            {
                diff += string.Format("\r\nID: {0} -> {1}", oldAdType.ID, newAdType.ID);
            }
            // String fields are compared by value, so a null changed to "" counts as a change.
            if (newAdType.Code != oldAdType.Code)
            {
                diff += string.Format("\r\nCode: {0} -> {1}", oldAdType.Code, newAdType.Code);
            }
            if (newAdType.Name != oldAdType.Name)
            {
                diff += string.Format("\r\nName: {0} -> {1}", oldAdType.Name, newAdType.Name);
            }
            if (newAdType.AdTypeGroupID != oldAdType.AdTypeGroupID)
            {
                diff += string.Format("\r\nAdTypeGroupID: {0} -> {1}", oldAdType.AdTypeGroupID, newAdType.AdTypeGroupID);
            }
            if (newAdType.AdTypeID != oldAdType.AdTypeID)
            {
                diff += string.Format("\r\nAdTypeID: {0} -> {1}", oldAdType.AdTypeID, newAdType.AdTypeID);
            }
            if (newAdType.Discount != oldAdType.Discount)
            {
                diff += string.Format("\r\nDiscount: {0} -> {1}", oldAdType.Discount, newAdType.Discount);
            }
            if (newAdType.Description != oldAdType.Description)
            {
                diff += string.Format("\r\nDescription: {0} -> {1}", oldAdType.Description, newAdType.Description);
            }
            if (newAdType.Kind != oldAdType.Kind)
            {
                diff += string.Format("\r\nKind: {0} -> {1}", oldAdType.Kind, newAdType.Kind);
            }
            if (newAdType.Style != oldAdType.Style)
            {
                diff += string.Format("\r\nStyle: {0} -> {1}", oldAdType.Style, newAdType.Style);
            }
            return diff;
        }

        /// <summary>
        /// Passes the ID in its string form to AdTypeDT and unpacks the rows.
        /// </summary>
        private static IList<AdTypeDTO> GetAdTypesByPriceID(string value)
        {
            string[][] result = null;
            AdTypeDT.GetAdTypesByPriceID(value, out result);
            return UnPackFromStringArray(result);
        }
        /// <summary>
        /// Get list of AdtypeDTO by PriceID
        /// </summary>
        /// <param name="priceID"></param>
        /// <returns></returns>
        public static IList<AdTypeDTO> GetAdTypesByPriceID(Guid priceID)
        {
            return GetAdTypesByPriceID(priceID.ToString());
        }

        /// <summary>
        /// Runs the filtered search and returns the results as ObjectDTO. An empty or null result
        /// gives an empty list.
        /// </summary>
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] result = null;
            AdTypeDT.Search(filters, out result);
            IList<AdTypeDTO> tmp = UnPackFromStringArray(result);
            IList<ObjectDTO> values = new List<ObjectDTO>();
            for (int i = 0; i < tmp.Count; i++)
            {
                values.Add(tmp[i] as ObjectDTO);
            }
            return values;
        }

        /// <summary>
        /// Returns only the first ad type found for the given ID, or null if none is found.
        /// </summary>
        public static AdTypeDTO GetAdTypeByAdtypePriceID(Guid ID)
        {
            string[][] rsts = null;
            AdTypeDT.GetAdTypeByAdtypePriceID(ID.ToString(), out rsts);
            IList<AdTypeDTO> lst = UnPackFromStringArray(rsts);
            if (lst != null && lst.Count > 0)
                return lst[0];
            return null;
        }

        /// <summary>
        /// Passes the kind number as a decimal string, so Kind 0 is looked up as "0".
        /// </summary>
        internal static IList<AdTypeDTO> GetAdTypeByKind(int p)
        {
            return GetAdTypesByCol(AdTypeColumns.Kind, p.ToString());
        }

        /// <summary>
        /// Style 7 (TrailerStyle) and any unlisted value return false.
        /// </summary>
        internal static bool IsPopupType(int adStyle)
        {
            if (adStyle == KeyLogoStyle || adStyle == WordPanelStyle || adStyle == PopupStyle)
                return true;
            return false;
        }

        /// <summary>
        /// Returns only the first match of the text search, or null if there is none.
        /// </summary>
        public static AdTypeDTO Search(string txt)
        {
            string[][] rslt = null;
            AdTypeDT.Search(txt, out rslt);
            IList<AdTypeDTO> contracts = UnPackFromStringArray(rslt);
            if (contracts.Count > 0)
                return contracts[0];
            return null;
        }
        #endregion

        /// <summary>
        /// Style 4 is checked as a bare literal, not through one of the constants above.
        /// </summary>
        internal static bool IsGATType(int AdStyle)
        {
            return AdStyle == 4;
        }

        internal static bool IsTVHS(int AdStyle)
        {
            return AdStyle == 8;
        }

        /// <summary>
        /// Makes sure a record with this fixed ID exists and creates it on first use. The ID is
        /// returned even when Save fails, for example on validation.
        /// </summary>
        internal static Guid GetTVCID()
        {
            Guid id = new Guid("08AF0FA0-5730-42D2-9601-86C0392C815A");
            AdTypeDTO dto = AdType.GetAdTypeByID(id);
            if (dto == null)
            {
                dto = new AdTypeDTO();
                dto.ID = id;
                // AdTypeID is set to the record's own ID. AdTypeGroupID and Discount keep their
                // default values.
                dto.AdTypeID = id;
                dto.Code = "TVC";
                dto.Name = "TVC";
                // Description is set to an empty string rather than left null, because
                // PackToStringArray calls ToString on it.
                dto.Description = "";
                dto.Kind = 0;
                dto.Style = 0;
                AdType o = new AdType(dto);
                o.Save();
            }
            return id;
        }
    }
}
