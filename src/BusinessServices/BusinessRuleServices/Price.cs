/*
 * Loads, validates, saves and deletes price records, and works out what a spot costs from a
 * price's detail rows. Rows travel as five-column string arrays through PriceDT:
 * UnPackFromStringArray and PackToStringArray must keep the same column order. Save, Update and
 * DeleteByID each wrap the data write and its audit entry in one DBAccess transaction, and commit
 * only if both succeed. GetPriceOfSpot fills the instance's _details cache, which GetPriceOfUnit
 * later reads, so the spot lookup must run first.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using BusinessObjects;
using BusinessObjects.BusinessRules;
using TVAMS.DataTranslationServices.DT;
using DataAccessServices;
using DataTranslationServices;
using TVAMS.DataTranslationServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.Security;
using TVAMS.PresentationServices.Forms;

#endregion Using Directives
namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class Price : BusinessObject
    {
        #region Private Member
        /// <summary>
        /// Read by GetPriceOfSpot. Of this class's constructors, only the (Guid, Guid) one sets it;
        /// otherwise it stays Guid.Empty.
        /// </summary>
        private Guid _iD;
        private string _code;
        private string _name;
        private Int16 _status;
        private string _description;
        private IList<AdTypeDTO> _adTypes;
        /// <summary>
        /// The record that Save and Update write. The ObjectDTO constructor sets it, and both
        /// methods need that constructor.
        /// </summary>
        private PriceDTO _obj;
        /// <summary>
        /// Filled by GetPriceOfSpot with every detail row of the matching ad-type prices.
        /// GetDetailByUnit searches it, and it is empty until the first spot lookup.
        /// </summary>
        private IList<PriceDetailDTO> _details = new List<PriceDetailDTO>();
        #endregion

        public Price()
        {
        }
        #region Construct
        /// <summary>
        /// Loads Name, Status and Description from the stored row whose ID matches. If no row
        /// matches, only _iD is set.
        /// </summary>
        public Price(Guid id,Guid subBlockID)
        {
            this._iD = id;
            PriceDTO obj = GetAPriceByCol(PriceColumns.ID, id.ToString());
            if (obj != null)
            {
                this._iD = obj.ID;
                this._name = obj.Name;
                this._status = obj.Status;
                this._description = obj.Description;

            }
        }
        public Price(ObjectDTO dto)
        {
            // The cast throws InvalidCastException if dto is not a PriceDTO.
            this._obj = (PriceDTO)dto;

            this._dtoObj = dto;

            this.AddRule(new ValidateRequired("Code", "Mã"));
            this.AddRule(new ValidateRequired("Name", "Tên"));
            this.AddRule(new ValidateLength("Code", "Mã", 1, 50));
            this.AddRule(new ValidateLength("Name", "Tên", 1, 255));
            this.AddRule(new ValidateLength("Description", "Mô tả", 0, 255));
            // The duplicate-code rule gets the stored price with the same code, or null if there
            // is none. A null Code throws here, because GetPricesByCol rejects a null value for
            // any column other than All.
            this.AddRule(new ValidateCode("Code", "ID", "Mã",
                (ObjectDTO)Price.GetAPriceByCol(PriceColumns.Code, _obj.Code)));
        }
        #endregion Construct

        #region Private Method

        /// <summary>
        /// A null table gives an empty list. Columns are read by position: 0 ID, 1 Code, 2 Name, 3
        /// Status, 4 Description.
        /// </summary>
        private static IList<PriceDTO> UnPackFromStringArray(String[][] table)
        {
            IList<PriceDTO> Prices = new List<PriceDTO>();
            PriceDTO Price = null;

            if (table == null) return Prices;
            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    Price = new PriceDTO();

                    Price.ID = DBToVarConverter.ToGuid(table[i][0]);
                    Price.Code = DBToVarConverter.ToAnsiString(table[i][1]);
                    Price.Name = DBToVarConverter.ToString(table[i][2]);
                    Price.Status = DBToVarConverter.ToInt16(table[i][3]);
                    Price.Description = DBToVarConverter.ToString(table[i][4]);

                    Prices.Add(Price);
                }
            }
            catch (Exception ex) { throw ex; }
            return Prices;
        }
        /// <summary>
        /// Writes the same column order that UnPackFromStringArray reads. Code, Name and
        /// Description must be non-null, since ToString is called on each.
        /// </summary>
        private static string[] PackToStringArray(PriceDTO price)
        {
            string[] row = new string[5];

            row[0] = price.ID.ToString();
            row[1] = price.Code.ToString();
            row[2] = price.Name.ToString();
            row[3] = price.Status.ToString();
            row[4] = price.Description.ToString();
            return row;
        }
        /// <summary>
        /// Returns the first match or null, so a lookup by a column that should be unique takes
        /// whichever row PriceDT returns first.
        /// </summary>
        private static PriceDTO GetAPriceByCol(PriceColumns col, string value)
        {
            IList<PriceDTO> lst = GetPricesByCol(col, value);
            if (lst != null && lst.Count > 0) return lst[0];
            return null;
        }
        private static IList<PriceDTO> GetPricesByCol(PriceColumns col, string value)
        {
            Exception exception;
            // Only the All column may be queried with a null value. GetPriceList relies on that.
            if (value == null && col != PriceColumns.All)
            {
                exception = new Exception("The number of columns and their value is not equal");
                throw exception;
            }
            string[][] table = null;
            PriceDT.GetPricesByCol(col, value, out table);
            IList<PriceDTO> items = UnPackFromStringArray(table);
            return items;
        }
        #endregion Private Method

        #region Public Method

        public static bool Insert(PriceDTO obj)
        {
            string[] row = PackToStringArray(obj);
            bool retValue = PriceDT.Insert(row);
            return retValue;
        }

        public static bool UpdateByID(Guid iD, PriceDTO obj)
        {
            string[] row = PackToStringArray(obj);
            return PriceDT.UpdateByID(iD.ToString(), row);
        }
        /// <summary>
        /// Refuses to delete while any ad-type price, slot, sub-block or block refers to the price.
        /// Checks run in that order, and the first non-empty one sets msg and returns false before
        /// any write.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            IList<AdType_PriceDTO> AdTypePriceList = AdType_Price.GetAdType_PriceByPrice(id);
            if (AdTypePriceList.Count > 0)
            {
                msg = "Bạn phải xóa các chi tiết giá trước";
                return false;
            }
            IList<SlotDTO> slots = Slot.GetSlotByPrice(id);
            if (slots.Count > 0)
            {
                msg = "Bạn phải xóa các slot dùng bản giá này trước";
                return false;
            }
            IList<SubBlockDTO>  subblocks = SubBlock.GetSubBlockByPrice(id);
            if (subblocks.Count > 0)
            {
                msg = "Bạn phải xóa các Block con dùng bản giá này";
                return false;
            }
            IList<BlockDTO> blocks = Block.GetBlockByPrice(id);
            if (blocks.Count > 0)
            {
                msg = "Bạn phải xóa các Block dùng bản giá này";
                return false;
            }
            DBAccess.BeginTrans();
            bool retValue = PriceDT.DeleteByID(id.ToString());
            // A failed delete or a failed audit both roll back, so a price is never removed
            // without an audit record.
            if (retValue && SecurityManager.Audit(ObjectCommand.Delete, "Price", id, ""))
            {
                DBAccess.CommitTrans();
                return true;
            }
            DBAccess.RollbackTrans();
            return false;
        }

        /// <summary>
        /// Failed validation returns false without opening a transaction. Otherwise, a failed
        /// insert or a failed create-audit rolls the insert back.
        /// </summary>
        public bool Save()
        {
            if (this.Validate())
            {
                string[] row = PackToStringArray(this._obj);
                DBAccess.BeginTrans();
                if (PriceDT.Insert(row))
                {
                    if (SecurityManager.Audit(ObjectCommand.Create, "Price", _obj.ID, ""))
                    {
                        DBAccess.CommitTrans();
                        return true;
                    }
                }
                DBAccess.RollbackTrans();
                return false;
            }
            else return false;
           
        }

        public bool Update()
        {
            if (this.Validate())
            {
                // The stored row is read before the write so the diff compares against persisted
                // values. A missing ID gives a null oldPrice and false is returned.
                PriceDTO oldPrice = GetAPriceByCol(PriceColumns.ID, this._obj.ID.ToString());
                if (oldPrice == null)
                    return false;
                string changes = DiffPrices(_obj, oldPrice);
                string[] row = PackToStringArray(this._obj);
                // The update and the audit entry share one transaction, as in Save.
                DBAccess.BeginTrans();
                if (PriceDT.UpdateByID(this._obj.ID.ToString(), row))
                {
                    if (SecurityManager.Audit(ObjectCommand.Update, "Price", oldPrice.ID, changes))
                    {
                        DBAccess.CommitTrans();
                        return true;
                    }
                }
                DBAccess.RollbackTrans();
                return false;
            }
            else return false;
        }

        /// <summary>
        /// Builds the audit text, one CRLF-prefixed line per changed field, as "Field: old -&gt;
        /// new". Example: only Name changes from "A" to "B", which gives "\r\nName: A -&gt; B".
        /// Identical records give an empty string.
        /// </summary>
        private static string DiffPrices(PriceDTO newPrice, PriceDTO oldPrice)
        {
            string changes = "";
            if (newPrice.ID != oldPrice.ID)
            {
                changes += string.Format("\r\nID: {0} -> {1}", oldPrice.ID, newPrice.ID);
            }
            if (newPrice.Code != oldPrice.Code)
            {
                changes += string.Format("\r\nCode: {0} -> {1}", oldPrice.Code, newPrice.Code);
            }
            if (newPrice.Name != oldPrice.Name)
            {
                changes += string.Format("\r\nName: {0} -> {1}", oldPrice.Name, newPrice.Name);
            }
            if (newPrice.Status != oldPrice.Status)
            {
                changes += string.Format("\r\nStatus: {0} -> {1}", oldPrice.Status, newPrice.Status);
            }
            if (newPrice.Description != oldPrice.Description)
            {
                changes += string.Format("\r\nDescription: {0} -> {1}", oldPrice.Description, newPrice.Description);
            }
            return changes;
        }
        /// <summary>
        /// Converts the typed rows to an ObjectDTO list, the element type callers expect.
        /// </summary>
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            PriceDT.Search(filters, out table);
            IList<PriceDTO> details = UnPackFromStringArray(table);
            IList<ObjectDTO> details1 = new List<ObjectDTO>();
            for (int i = 0; i < details.Count; i++)
                details1.Add(details[i]);
            return details1;
        }
        /// <summary>
        /// Returns the base price plus any priority surcharge, and hands both parts back through
        /// nPrice and pPrice. Both are 0 when no detail row matches.
        /// </summary>
        public decimal GetPriceOfSpot(Guid tapeID,char spotPos, out decimal nPrice,out decimal pPrice,Guid riorityPolicyID,DateTime dateSpot)
        {
            IList<AdType_PriceDTO> retval = AdType_Price.GetAdType_PriceByPrice(this._iD);
            TapeDTO tape = Tape.GetTapeByID(tapeID);
            decimal amount = 0;
            nPrice = 0;
            pPrice = 0;
            // Cleared first so the cache holds only the rows for this ad type and price.
            _details.Clear();
            for (int i = 0; i < retval.Count; i++)
            {
                // Only ad-type prices for the tape's ad type count. The tape must exist, because
                // its fields are read here.
                if (retval[i].AdTypeID == tape.AddTypeID)
                {
                    IList<PriceDetailDTO> retval1 = PriceDetail.GetPriceDetailsByAdType_PriceID(retval[i].ID);
                    for (int i1 = 0; i1 < retval1.Count; i1++)
                        _details.Add(retval1[i1]);
                    for (int j = 0; j < retval1.Count; j++)
                    {
                        // Duration bounds exclude MinDur and include MaxDur. Example: MinDur 15,
                        // MaxDur 30 matches durations 16 to 30, but not 15.
                        if (retval1[j].MinDur < tape.Duration
                            && retval1[j].MaxDur >= tape.Duration )
                        {
                            // A row whose FromDate equals this fixed sentinel matches any date.
                            // Any other row needs dateSpot within FromDate and ToDate, both ends
                            // included.
                            if (retval1[j].FromDate == new DateTime(2000, 1, 1) ||retval1[j].FromDate <= dateSpot && dateSpot <= retval1[j].ToDate)
                            {
                                switch (retval1[j].PriceType)
                                {
                                    case (int)PriceTypes.FIXED:
                                        amount = retval1[j].Amount;
                                        break;
                                    case (int)PriceTypes.PERUNIT:
                                        // Scales the amount by duration over unit. Example: Amount
                                        // 100, Unit 30, Duration 20 gives 100 × 20/30 ≈ 66.6667.
                                        amount = (retval1[j].Amount) * ((decimal)tape.Duration / retval1[j].Unit);
                                        break;
                                    case (int)PriceTypes.PERUNITUP://Lay nguyen don vi
                                        // Same scaling, rounded to one decimal with midpoints
                                        // going away from zero. The example above gives 66.7.
                                        amount = decimal.Round((retval1[j].Amount * ((decimal)tape.Duration / retval1[j].Unit)), 1, MidpointRounding.AwayFromZero);
                                        break;

                                }
                                PriorityPolicy pripol = new PriorityPolicy(riorityPolicyID);
                                nPrice = amount;
                                if (Spot.IsPrioritySpot(spotPos))
                                {
                                    // The surcharge is worked out from this price, the row's unit
                                    // and the base amount, and only for positions that
                                    // Spot.IsPrioritySpot accepts.
                                    pPrice = pripol.GetPrice(this, spotPos,retval1[j].Unit,amount);
                                }
                                else
                                {
                                    pPrice = 0;
                                }
                                // Leaves only the inner loop. A later ad-type price with the same
                                // ad type can still match and replace nPrice and pPrice.
                                break;
                            }
                        }
                    }
                }
            }
            // The return value is the sum of the last match's base price and surcharge.
            amount = nPrice + pPrice;
            return amount;
        }
        /// <summary>
        /// Uses the same duration bounds as GetPriceOfSpot, but ignores dates and returns the first
        /// cached row that matches.
        /// </summary>
        private PriceDetailDTO GetDetailByUnit(int duration)
        {
            for (int i = 0; i < _details.Count; i++)
                if (_details[i].MinDur < duration && duration <= _details[i].MaxDur)
                    return _details[i];
            return null;

        }
        /// <summary>
        /// Returns only the first row of the text search, or null if nothing matches.
        /// </summary>
        public static PriceDTO Search(string txt)
        {
            string[][] table = null;
            PriceDT.Search(txt, out table);
            IList<PriceDTO> details = UnPackFromStringArray(table);
            if (details.Count > 0)
                return details[0];
            return null;
        }
        /// <summary>
        /// Returns 0 when nothing matches, including when GetPriceOfSpot has not filled the cache
        /// yet.
        /// </summary>
        public decimal GetPriceOfUnit(int p)
        {
            PriceDetailDTO detail = GetDetailByUnit(p);
            if (detail == null)
                return 0;
            return detail.Amount;
        }

        internal static PriceDTO GetPriceByID(Guid _priceID)
        {
            return GetAPriceByCol(PriceColumns.ID, _priceID.ToString());
        }

        /// <summary>
        /// Passes null as the value, which GetPricesByCol accepts only with PriceColumns.All.
        /// </summary>
        public static IList<ObjectDTO> GetPriceList()
        {
            IList<PriceDTO> tmpList = GetPricesByCol(PriceColumns.All, null);
            IList<ObjectDTO> itmeList = new List<ObjectDTO>();
            for (int i = 0; i < tmpList.Count; i++)
                itmeList.Add(tmpList[i]);
            return itmeList;
        }

        public static PriceDTO GetPriceByCode(string code)
        {
            return GetAPriceByCol(PriceColumns.Code, code);
        }

        /// <summary>
        /// Reads the details of the default ad-type price, which can create that link as a side
        /// effect.
        /// </summary>
        internal static IList<PriceDetailDTO> GetPriceDetails(Guid priceID)
        {
            IList<PriceDetailDTO> retList = new List<PriceDetailDTO>();
            Guid adTypePriceID = GetDefaultAdType(priceID);
            retList = PriceDetail.GetPriceDetailsByAdType_PriceID(adTypePriceID);
            return retList;
        }

        /// <summary>
        /// If the price has no ad-type prices, creates and saves one that links it to the
        /// AdType.GetTVCID ad type, then returns the new ID. The result of Save is not checked.
        /// </summary>
        public static Guid GetDefaultAdType(Guid priceID)
        {
            IList<AdType_PriceDTO> list = AdType_Price.GetAdType_PriceByPrice(priceID);
            Guid adTypeID = AdType.GetTVCID();
            Guid adTypePriceID = Guid.Empty;
            if (list.Count <= 0)
            {
                AdType_PriceDTO adtypePrice = new AdType_PriceDTO();
                adtypePrice.Name = " ";
                adtypePrice.Code =" ";
                adtypePrice.PriceID = priceID;
                adtypePrice.AdTypeID = adTypeID;
                adtypePrice.Description = "";
                adtypePrice.ID = Guid.NewGuid();
                AdType_Price atp = new AdType_Price(adtypePrice);
                atp.Save();
                return adtypePrice.ID;
            }
            // No early exit, so if several rows match the ad type, the last one wins. If none
            // matches, the result is Guid.Empty.
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].AdTypeID == adTypeID)
                    adTypePriceID = list[i].ID;
            }
            return adTypePriceID;
        }
        #endregion Public Method
    }
}
