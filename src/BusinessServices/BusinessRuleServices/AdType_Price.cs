/*
 * Manages records that pair an ad type with a price: validation rules, conversion to and from
 * positional string arrays, lookups by column, and writes. Reads flow from GetAdType_PricesByCol
 * through AdType_PriceDT into UnPackFromStringArray. Writes flow from PackToStringArray into
 * AdType_PriceDT, and both sides use the order ID, Name, Code, AdTypeID, PriceID, Description. The
 * instance Save and Update validate first, then run the data change and a SecurityManager.Audit
 * entry inside one DBAccess transaction, committing only when both succeed. The static Insert and
 * UpdateByID skip validation, auditing and transactions.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using BusinessObjects.BusinessRules;
using DataAccessServices;
using DataTranslationServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using TVAMS.PresentationServices.Forms;
using TVAMS.Security;
namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class AdType_Price: BusinessObject
    {
        private Guid _iD;
        private string _name;
        private string _code;
        private Guid _adTypeID;
        private Guid _priceID;
        private string _description;
        /// <summary>
        /// Typed view of the DTO given to the constructor. Save and Update read it, and the
        /// parameterless constructor leaves it null.
        /// </summary>
        private AdType_PriceDTO _obj;

        public AdType_Price()
        {
        }

        /// <summary>
        /// dto must be an AdType_PriceDTO, or the cast throws InvalidCastException. The rules
        /// require Code (1 to 50 characters), Name (1 to 255), AdTypeID and PriceID, and allow
        /// Description up to 255 characters. The second argument of each rule is the display label
        /// used in its message.
        /// </summary>
        public AdType_Price(ObjectDTO dto)
        {
            _obj = (AdType_PriceDTO)dto;
            _dtoObj = dto;

			AddRule(new ValidateRequired("Code", "Mã"));
			AddRule(new ValidateRequired("Name", "Tên"));
			AddRule(new ValidateLength("Code", "Mã", 1, 50));
			AddRule(new ValidateLength("Name", "Tên", 1, 255));
			AddRule(new ValidateRequired("AdTypeID", "Loại quảng cáo"));
			AddRule(new ValidateRequired("PriceID", "Giá"));
			AddRule(new ValidateLength("Description", "Mô tả", 0, 255));
		}

        /// <summary>
        /// Columns are read by position 0 to 5, matching the order written by PackToStringArray. A
        /// null table gives an empty list.
        /// </summary>
        private static IList<AdType_PriceDTO> UnPackFromStringArray(string[][] table)
        {
            IList<AdType_PriceDTO> l = new List<AdType_PriceDTO>();
            AdType_PriceDTO adType_Price = null;

            if (table == null)
                return l;
            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    adType_Price = new AdType_PriceDTO();
                    adType_Price.ID = DBToVarConverter.ToGuid(table[i][0]);
                    adType_Price.Name = DBToVarConverter.ToString(table[i][1]);
                    adType_Price.Code = DBToVarConverter.ToAnsiString(table[i][2]);
                    adType_Price.AdTypeID = DBToVarConverter.ToGuid(table[i][3]);
                    adType_Price.PriceID = DBToVarConverter.ToGuid(table[i][4]);
                    adType_Price.Description = DBToVarConverter.ToString(table[i][5]);

                    l.Add(adType_Price);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return l;
        }

        /// <summary>
        /// Index order must match UnPackFromStringArray. Name, Code and Description are converted
        /// with ToString(), so a null in any of them throws NullReferenceException.
        /// </summary>
        private static string[] PackToStringArray(AdType_PriceDTO adType_Price)
        {
            string[] table = new string[6];

            table[0] = adType_Price.ID.ToString();

            table[1] = adType_Price.Name.ToString();

            table[2] = adType_Price.Code.ToString();

            table[3] = adType_Price.AdTypeID.ToString();

            table[4] = adType_Price.PriceID.ToString();

            table[5] = adType_Price.Description.ToString();

            return table;
        }

        /// <summary>
        /// Returns the first matching row, or null when nothing matches. Which row is first is
        /// decided by the data layer.
        /// </summary>
        static AdType_PriceDTO GetAAdType_PriceByCol(AdType_PriceColumns col, string value)
        {
            IList<AdType_PriceDTO> l = GetAdType_PricesByCol(col, value);
            if (l != null && l.Count > 0)
                return l[0];
            return null;
        }

        /// <summary>
        /// A null value is accepted only together with AdType_PriceColumns.All, which passes null
        /// through to fetch every row. Any other column with a null value throws.
        /// </summary>
        static IList<AdType_PriceDTO> GetAdType_PricesByCol(AdType_PriceColumns col, string value)
        {
            if (value == null && col != AdType_PriceColumns.All)
            {
                Exception ex = new Exception("The number of columns and their values is not equal");
                throw ex;
            }

            string[][] table = null;
            AdType_PriceDT.GetAdType_PricesByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }

        /// <summary>
        /// Writes directly, without running the rules, opening a transaction or recording an audit
        /// entry.
        /// </summary>
        public static bool Insert(AdType_PriceDTO obj)
        {
            string[] table = PackToStringArray(obj);
            return AdType_PriceDT.Insert(table);
        }

        public static bool UpdateByID(Guid iD, AdType_PriceDTO obj)
        {
            string[] table = PackToStringArray(obj);
            return AdType_PriceDT.UpdateByID(iD.ToString(), table);
        }

        /// <summary>
        /// Refuses the delete while any price detail still refers to this id. In that case msg is
        /// set to a user-facing message and false is returned before any transaction starts.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            IList<PriceDetailDTO> details= PriceDetail.GetPriceDetailsByAdType_PriceID(id);
            if (details.Count > 0)
            {
                msg = "Bạn phải xóa các chi tiết giá trước";
                return false;
            }


            DBAccess.BeginTrans();
            // Because && short-circuits, Audit runs only if the delete succeeded. A failure in
            // either step leads to the rollback below.
            if (AdType_PriceDT.DeleteByID(id.ToString()) && SecurityManager.Audit(ObjectCommand.Delete, typeof(AdType_Price).Name, id, ""))
            {
                DBAccess.CommitTrans();
                return true;
            }   
            DBAccess.RollbackTrans();
            return false;
        }

        public static AdType_PriceDTO GetAdType_PriceByID(System.Guid id)
        {
            return GetAAdType_PriceByCol(AdType_PriceColumns.ID, id.ToString());
        }

        /// <summary>
        /// Copies the rows one by one because IList&lt;AdType_PriceDTO&gt; cannot be used as
        /// IList&lt;ObjectDTO&gt;.
        /// </summary>
        public static IList<ObjectDTO> GetAdType_PriceList()
        {
            IList<AdType_PriceDTO> adprices = GetAdType_PricesByCol(AdType_PriceColumns.All, null);
            IList<ObjectDTO> result = new List<ObjectDTO>();
            for(int i = 0; i < adprices.Count; i++)
            {
                result.Add(adprices[i]);
            }
            return result;
        }

        public static AdType_PriceDTO GetAdType_PriceByCode(string code)
        {
            return GetAAdType_PriceByCol(AdType_PriceColumns.Code, code);
        }


		/// <summary>
		/// If validation fails, the method returns false without opening a transaction or touching
		/// the database.
		/// </summary>
		public bool Save()
		{
			if (Validate())
			{
                string[] table = PackToStringArray(_obj);
                DBAccess.BeginTrans();
				if (AdType_PriceDT.Insert(table) && SecurityManager.Audit(ObjectCommand.Create, typeof(AdType_Price).Name, _obj.ID, ""))
                {
                    DBAccess.CommitTrans();
                    return true;
                }
                DBAccess.RollbackTrans();
                return false;
            }
            return false;
        }

        public bool Update()
        {
            if (Validate())
            {
                // The update and its audit entry commit together. If the ID no longer exists,
                // oldObj is null and false is returned.
                AdType_PriceDTO oldObj = GetAAdType_PriceByCol(AdType_PriceColumns.ID, _obj.ID.ToString());
                if (oldObj == null)
                    return false;
                // The diff is built from the stored row before the update runs, so it records the
                // old values next to the new ones.
                string audit = DiffAdType_Prices(_obj, oldObj);

                string[] table = PackToStringArray(_obj);
                DBAccess.BeginTrans();
                if (AdType_PriceDT.UpdateByID(_obj.ID.ToString(), table) && SecurityManager.Audit(ObjectCommand.Update, typeof(AdType_Price).Name, oldObj.ID, audit))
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
        /// Adds one "\r\nField: old -&gt; new" line for each field that differs. For example, Name
        /// changing from "A" to "B" gives "\r\nName: A -&gt; B". If nothing differs, the result is
        /// an empty string and the audit description is empty.
        /// </summary>
        private static string DiffAdType_Prices(AdType_PriceDTO newAdType_Price, AdType_PriceDTO oldAdType_Price)
        {
            string str = "";

            if(newAdType_Price.ID != oldAdType_Price.ID)
            {
                str += String.Format("\r\nID: {0} -> {1}", oldAdType_Price.ID, newAdType_Price.ID);
            }


            if(newAdType_Price.Name != oldAdType_Price.Name)
            {
                str += String.Format("\r\nName: {0} -> {1}", oldAdType_Price.Name, newAdType_Price.Name);
            }


            if(newAdType_Price.Code != oldAdType_Price.Code)
            {
                str += String.Format("\r\nCode: {0} -> {1}", oldAdType_Price.Code, newAdType_Price.Code);
            }


            if(newAdType_Price.AdTypeID != oldAdType_Price.AdTypeID)
            {
                str += String.Format("\r\nAdTypeID: {0} -> {1}", oldAdType_Price.AdTypeID, newAdType_Price.AdTypeID);
            }


            if(newAdType_Price.PriceID != oldAdType_Price.PriceID)
            {
                str += String.Format("\r\nPriceID: {0} -> {1}", oldAdType_Price.PriceID, newAdType_Price.PriceID);
            }


            if(newAdType_Price.Description != oldAdType_Price.Description)
            {
                str += String.Format("\r\nDescription: {0} -> {1}", oldAdType_Price.Description, newAdType_Price.Description);
            }


            return str;
        }

        /// <summary>
        /// Returns every row whose PriceID equals guid, possibly none.
        /// </summary>
        public static IList<AdType_PriceDTO> GetAdType_PriceByPrice(Guid guid)
        {
            return GetAdType_PricesByCol(AdType_PriceColumns.PriceID, guid.ToString());
        }
    }
}
