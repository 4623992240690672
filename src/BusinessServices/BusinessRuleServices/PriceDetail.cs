/*
 * Price detail rows belong to an AdType_PriceID and a Unit; each is validated, stored through
 * PriceDetailDT as a ten-element string array, and audited with SecurityManager.Audit. After a
 * save or update, CapNhatTGHieuLuc chains the validity periods of the rows sharing that
 * AdType_PriceID and Unit, so each ToDate ends the day before the next FromDate. Saving a Unit 30
 * row also creates rows for units 45, 60 and 90 with scaled amounts. Updating a Unit 30 row
 * rescales those rows when they share its FromDate. Save wraps its work in one transaction that is
 * rolled back on failure or exception, while Update and the static Insert and UpdateByID helpers
 * open none.
 */
using System;
using System.Collections.Generic;
using DataAccessServices;
using DataTranslationServices;
using BusinessObjects;
using BusinessObjects.BusinessRules;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using TVAMS.Security;
using BusinessRules = BusinessObjects.BusinessRules;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    /// <summary>
    /// Save, Update and the automatic unit methods all read _obj, which only the DTO constructor
    /// sets.
    /// </summary>
    class PriceDetail : BusinessObject
    {
        PriceDetailDTO _obj;

        #region Attribute
        private Guid _iD;
        private int _unit;
        private short _priceType;
        private int _minDur;
        private int _maxDur;
        private int _amount;
        private Guid _adType_PriceID;
        #endregion

        #region Public Method
        public PriceDetail()
        { }
        /// <summary>
        /// Rules: Unit within 1 to 3000, MinDur within 0 to 3000, MaxDur within 1 to 3000 and
        /// Amount from 0 upward, each as ValidateRange applies its bounds. MinDur must be no
        /// greater than MaxDur, and FromDate must come before ToDate.
        /// </summary>
        public PriceDetail(ObjectDTO dto)
        {
            _obj = (PriceDetailDTO)dto;
            this._dtoObj = dto;
            #region Validate
            AddRule(new ValidateRange("Unit", "Mức giá", 1, 3000, BusinessRules.ValidationOperator.LessThan, BusinessRules.ValidationDataType.Integer));
            AddRule(new ValidateRange("MinDur", "Thời lượng tối thiểu", 0, 3000, BusinessRules.ValidationOperator.LessThan, BusinessRules.ValidationDataType.Integer));
            AddRule(new ValidateRange("MaxDur", "Thời lượng tối đa", 1, 3000, BusinessRules.ValidationOperator.LessThan, BusinessRules.ValidationDataType.Integer));
            AddRule(new ValidateRange("Amount", "Đơn giá", 0, decimal.MaxValue, BusinessRules.ValidationOperator.LessThan, BusinessRules.ValidationDataType.Decimal));
            AddRule(new ValidateCompare("MinDur", "MaxDur", "Thời lượng tối thiểu phải nhỏ hơn hoặc bằng thời lượng tối đa", BusinessRules.ValidationOperator.LessThanEqual, BusinessRules.ValidationDataType.Integer));
            AddRule(new ValidateCompare("FromDate", "ToDate", "Thời gian hiệu lực phải nhỏ hơn thời gian kết thúc", BusinessRules.ValidationOperator.LessThan, BusinessRules.ValidationDataType.Date));
            #endregion
        }
        #endregion

        #region Support Method
        /// <summary>
        /// Reads columns 0 to 9 in the order PackToStringArray writes them. AdType in column 7 is
        /// read first, inside its own try, so a failed conversion sets it to 0 instead of aborting
        /// the row. Dates that convert to DateTime.MinValue are replaced by the fixed start and end
        /// dates below, which gives every row a real range. A null table gives an empty list, and
        /// any other conversion failure is rethrown.
        /// </summary>
        private static IList<PriceDetailDTO> UnPackFromStringArray(string[][] table)
        {
            IList<PriceDetailDTO> lst = new List<PriceDetailDTO>();
            PriceDetailDTO priceDetail = null;
            if (table == null)
                return lst;
            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    priceDetail = new PriceDetailDTO();
                    try
                    {
                        priceDetail.AdType = DBToVarConverter.ToInt32(table[i][7]);
                    }
                    catch (Exception e1)
                    {
                        priceDetail.AdType = 0;
                    }
                    priceDetail.ID = DBToVarConverter.ToGuid(table[i][0]);
                    priceDetail.Unit = DBToVarConverter.ToInt32(table[i][1]);
                    priceDetail.PriceType = DBToVarConverter.ToInt16(table[i][2]);
                    priceDetail.MinDur = DBToVarConverter.ToInt32(table[i][3]);
                    priceDetail.MaxDur = DBToVarConverter.ToInt32(table[i][4]);
                    priceDetail.Amount = DBToVarConverter.ToDecimal(table[i][5]);
                    priceDetail.AdType_PriceID = DBToVarConverter.ToGuid(table[i][6]);
                    priceDetail.FromDate = DBToVarConverter.ToDateTime(table[i][8]);
                    priceDetail.ToDate = DBToVarConverter.ToDateTime(table[i][9]);
                    if (priceDetail.FromDate == DateTime.MinValue)
                        priceDetail.FromDate = new DateTime(2000, 1, 1);
                    if (priceDetail.ToDate == DateTime.MinValue)
                        priceDetail.ToDate = new DateTime(2099, 1, 1);
                    lst.Add(priceDetail);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return lst;
        }

        /// <summary>
        /// Writes the ten values in the column order UnPackFromStringArray reads. AdType sits at
        /// index 7, between AdType_PriceID and FromDate.
        /// </summary>
        private static String[] PackToStringArray(PriceDetailDTO priceDetail)
        {
            String[] lst = new String[10];
            lst[0] = priceDetail.ID.ToString();
            lst[1] = priceDetail.Unit.ToString();
            lst[2] = priceDetail.PriceType.ToString();
            lst[3] = priceDetail.MinDur.ToString();
            lst[4] = priceDetail.MaxDur.ToString();
            lst[5] = priceDetail.Amount.ToString();
            lst[6] = priceDetail.AdType_PriceID.ToString();
            lst[7] = priceDetail.AdType.ToString();
            lst[8] = priceDetail.FromDate.ToString();
            lst[9] = priceDetail.ToDate.ToString();
            return lst;
        }

        #endregion

        #region Data Access Method
        /// <summary>
        /// Returns the first row the lookup finds, or null when nothing matches.
        /// </summary>
        private static PriceDetailDTO GetAPriceDetailByCol(PriceDetailColumns col, String value)
        {
            IList<PriceDetailDTO> lst = GetPriceDetailsByCol(col, value);
            if ((lst != null) && (lst.Count > 0))
                return lst[0];
            return null;
        }
        /// <summary>
        /// A null value is allowed only with PriceDetailColumns.All. Any other column with a null
        /// value throws before the data layer is called.
        /// </summary>
        private static IList<PriceDetailDTO> GetPriceDetailsByCol(PriceDetailColumns col, String value)
        {
            if (value == null && (col != PriceDetailColumns.All))
            {
                Exception e = new Exception("The number of columns and their values are not equal");
                throw e;
            }
            String[][] ret = null;
            PriceDetailDT.GetPriceDetailsByCol(col, value, out ret);
            return UnPackFromStringArray(ret);
        }

        /// <summary>
        /// Returns the rows PriceDetailDT gives for the AdType_PriceID, or an empty list when the
        /// table is null.
        /// </summary>
        private static IList<PriceDetailDTO> GetPriceDetailsByAdTypeAndPrice(String adType_PriceID, String priceID)
        {
            String[][] ret = null;
            PriceDetailDT.GetPriceDetailsByAdTypeAndPrice(adType_PriceID, out ret);
            return UnPackFromStringArray(ret);
        }
        /// <summary>
        /// Loads every row for the AdType_PriceID and unit, then returns the first whose FromDate
        /// equals fromDate exactly, time of day included. It returns null when there are no rows or
        /// none match. AutoUpdatePriceDetailByUnit uses it to find the derived rows of the same
        /// period.
        /// </summary>
        private static PriceDetailDTO GetPriceDetailByAdTypeAndUnit(String adType_PriceID, int Unit,DateTime fromDate)
        {
            String[][] ret = null;
            PriceDetailDT.GetPriceDetailByAdTypeAndUnit(adType_PriceID, Unit.ToString(), out ret);
            IList<PriceDetailDTO> lstPriceDetail = UnPackFromStringArray(ret);
            if (lstPriceDetail == null || lstPriceDetail.Count == 0) return null;
            for (int i = 0; i < lstPriceDetail.Count; i++)
            {
                if (lstPriceDetail[i].FromDate == fromDate)
                {
                    return lstPriceDetail[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Writes the DTO directly, with no validation, audit, transaction or date chaining.
        /// </summary>
        public static Boolean Insert(PriceDetailDTO obj)
        {
            String[] lst = PackToStringArray(obj);
            return PriceDetailDT.Insert(lst);
        }

        /// <summary>
        /// Works like Insert but for an update. The row is addressed by iD, while obj.ID is also
        /// packed into the values.
        /// </summary>
        public static Boolean UpdateByID(System.Guid iD, PriceDetailDTO obj)
        {
            string[] lst = PackToStringArray(obj);
            return PriceDetailDT.UpdateByID(iD.ToString(), lst);
        }
        /// <summary>
        /// Returns every row, cast to ObjectDTO.
        /// </summary>
        public static IList<ObjectDTO> GetPriceDetailList()
        {
            IList<PriceDetailDTO> temp = GetPriceDetailsByCol(PriceDetailColumns.All, null);
            IList<ObjectDTO> lst = new List<ObjectDTO>();
            for (int i = 0; i < temp.Count; i++)
                lst.Add((ObjectDTO)temp[i]);
            return lst;
        }
        /// <summary>
        /// The delete and its audit are committed together only if both return true. Otherwise both
        /// are rolled back and false is returned.
        /// </summary>
        public static Boolean DeleteByID(System.Guid id)
        {
            DataAccessServices.DBAccess.BeginTrans();
            if (PriceDetailDT.DeleteByID(id.ToString()))
            {
                if (SecurityManager.Audit(ObjectCommand.Delete, "PriceDetail", id, ""))
                {
                    DataAccessServices.DBAccess.CommitTrans();
                    return true;
                }
            }
            DataAccessServices.DBAccess.RollbackTrans();
            return false;
        }
        #endregion

        #region Member
        /// <summary>
        /// Everything after BeginTrans runs in one transaction: the insert, the audit, date
        /// chaining and any unit 45, 60 and 90 rows. An exception rolls back and is rethrown, and a
        /// false insert or audit rolls back and returns false. The commit comes last, so derived
        /// rows and chained dates are kept only together with the new row.
        /// </summary>
        public Boolean Save()
        {
            if (Validate())
            {
                #region Check Business Rule

                #endregion
                String[] lst = PackToStringArray(_obj);
                DataAccessServices.DBAccess.BeginTrans();
                try
                {
                if (PriceDetailDT.Insert(lst))
                {
                    if (SecurityManager.Audit(global::BusinessObjects.ObjectCommand.Create, "PriceDetail", _obj.ID, ""))
                    {
                        CapNhatTGHieuLuc(_obj.AdType_PriceID, _obj.Unit);
                        // Only a Unit 30 row triggers the derived rows.
                        // AutoCreatePriceDetailByUnit also checks the ad type's Style before
                        // writing.
                        if (_obj.Unit == 30)
                        {
                            AutoCreatePriceDetailByUnit(45);
                            AutoCreatePriceDetailByUnit(60);
                            AutoCreatePriceDetailByUnit(90);
                        }
                        DataAccessServices.DBAccess.CommitTrans();
                        return true;
                    }
                }
                }
                catch
                {
                    DataAccessServices.DBAccess.RollbackTrans();
                    throw;
                }
                DataAccessServices.DBAccess.RollbackTrans();
                return false;
            }
            return false;
        }
        /// <summary>
        /// Adds a derived row for unit 45, 60 or 90, but only when the ad type linked to
        /// _obj.AdType_PriceID exists and has Style 0. The row copies PriceType, AdType_PriceID and
        /// both dates from _obj, gets a new ID, and scales the amount. With an Amount of 100, unit
        /// 45 gets 150 with durations 30 to 45, unit 60 gets 200 with 45 to 60, and unit 90 gets
        /// 300 with 60 to 90. Any other unit returns without writing.
        /// </summary>
        private void AutoCreatePriceDetailByUnit(int unit)
        {
            AdTypeDTO AdTypeDTO = AdType.GetAdTypeByAdtypePriceID(_obj.AdType_PriceID);
            if (AdTypeDTO == null) return;
            if (AdTypeDTO.Style == 0)
            {
                PriceDetailDTO prc = new PriceDetailDTO();
                prc.PriceType = _obj.PriceType;
                prc.AdType_PriceID = _obj.AdType_PriceID;
                prc.Unit = unit;
                prc.FromDate = _obj.FromDate;
                prc.ToDate = _obj.ToDate;
                prc.ID = Guid.NewGuid();
                switch (unit)
                {
                    case 45: prc.MinDur = 30; prc.MaxDur = 45; prc.Amount = _obj.Amount * (decimal)1.5;
                        PriceDetailDT.Insert(PackToStringArray(prc));
                        break;
                    case 60: prc.MinDur = 45; prc.MaxDur = 60; prc.Amount = _obj.Amount * 2;
                        PriceDetailDT.Insert(PackToStringArray(prc));
                        break;
                    case 90: prc.MinDur = 60; prc.MaxDur = 90; prc.Amount = _obj.Amount * 3;
                        PriceDetailDT.Insert(PackToStringArray(prc));
                        break;
                    default:
                        return;
                }
                // Re-chains the ToDates of this unit's rows so the new row fits into the sequence.
                CapNhatTGHieuLuc(prc.AdType_PriceID, unit);


            }
        }
        /// <summary>
        /// Runs only for a Unit 30 row of a Style 0 ad type. It finds the unit 45, 60 and 90 rows
        /// with the same AdType_PriceID and exactly the same FromDate, and sets their Amount to
        /// 1.5, 2 and 3 times _obj.Amount. A unit with no matching row is skipped. Durations and
        /// dates of the rows found stay as stored.
        /// </summary>
        private void AutoUpdatePriceDetailByUnit(int unit)
        {
            AdTypeDTO AdTypeDTO = AdType.GetAdTypeByAdtypePriceID(_obj.AdType_PriceID);
            if (AdTypeDTO != null && AdTypeDTO.Style == 0 && unit == 30)
            {
                PriceDetailDTO prc = GetPriceDetailByAdTypeAndUnit(_obj.AdType_PriceID.ToString(), 45, _obj.FromDate);
                string[] lstString;
                if (prc != null)
                {
                    prc.Amount = _obj.Amount * (decimal)1.5;
                    lstString = PackToStringArray(prc);
                    PriceDetailDT.UpdateByID(prc.ID.ToString(), lstString);
                }

                prc = GetPriceDetailByAdTypeAndUnit(_obj.AdType_PriceID.ToString(), 60, _obj.FromDate);
                if (prc != null)
                {
                    prc.Amount = _obj.Amount * (decimal)2;
                    lstString = PackToStringArray(prc);
                    PriceDetailDT.UpdateByID(prc.ID.ToString(), lstString);
                }

                prc = GetPriceDetailByAdTypeAndUnit(_obj.AdType_PriceID.ToString(), 90, _obj.FromDate);
                if (prc != null)
                {
                    prc.Amount = _obj.Amount * (decimal)3;
                    lstString = PackToStringArray(prc);
                    PriceDetailDT.UpdateByID(prc.ID.ToString(), lstString);
                }
            }
        }
        /// <summary>
        /// Reads the stored row, builds the diff and writes the audit entry before the update, with
        /// no transaction, so the entry exists even if UpdateByID returns false. If no row has
        /// _obj.ID, oldObj is null and DiffPriceDetails throws. Date chaining runs only after a
        /// successful update, but the rescaling of derived units runs either way. The update's
        /// result is what gets returned.
        /// </summary>
        public Boolean Update()
        {
            if (Validate())
            {
                PriceDetailDTO oldObj = GetAPriceDetailByCol(PriceDetailColumns.ID, _obj.ID.ToString());
                String diff = DiffPriceDetails(_obj, oldObj);
                SecurityManager.Audit(global::BusinessObjects.ObjectCommand.Update, "PriceDetail", oldObj.ID, diff);
                String[] lst = PackToStringArray(_obj);
                Boolean result = PriceDetailDT.UpdateByID(_obj.ID.ToString(), lst);
                if (result)
                {
                    CapNhatTGHieuLuc(_obj.AdType_PriceID, _obj.Unit);
                }
                AutoUpdatePriceDetailByUnit(_obj.Unit);
                return result;
            }
            return false;
        }
        /// <summary>
        /// Builds one "\r\nField: old -&gt; new" line for each differing field among ID, Unit,
        /// PriceType, MinDur, MaxDur, Amount and AdType_PriceID. AdType, FromDate and ToDate are
        /// not compared. Equal rows give an empty string, and both arguments must be non-null.
        /// </summary>
        private static String DiffPriceDetails(PriceDetailDTO newPriceDetail, PriceDetailDTO oldPriceDetail)
        {
            String diff = "";
            if (newPriceDetail.ID != oldPriceDetail.ID)
                diff += String.Format("\r\nID: {0} -> {1}", oldPriceDetail.ID, newPriceDetail.ID);
            if (newPriceDetail.Unit != oldPriceDetail.Unit)
                diff += String.Format("\r\nUnit: {0} -> {1}", oldPriceDetail.Unit, newPriceDetail.Unit);
            if (newPriceDetail.PriceType != oldPriceDetail.PriceType)
                diff += String.Format("\r\nPriceType: {0} -> {1}", oldPriceDetail.PriceType, newPriceDetail.PriceType);
            if (newPriceDetail.MinDur != oldPriceDetail.MinDur)
                diff += String.Format("\r\nMinDur: {0} -> {1}", oldPriceDetail.MinDur, newPriceDetail.MinDur);
            if (newPriceDetail.MaxDur != oldPriceDetail.MaxDur)
                diff += String.Format("\r\nMaxDur: {0} -> {1}", oldPriceDetail.MaxDur, newPriceDetail.MaxDur);
            if (newPriceDetail.Amount != oldPriceDetail.Amount)
                diff += String.Format("\r\nAmount: {0} -> {1}", oldPriceDetail.Amount, newPriceDetail.Amount);
            if (newPriceDetail.AdType_PriceID != oldPriceDetail.AdType_PriceID)
                diff += String.Format("\r\nAdType_PriceID: {0} -> {1}", oldPriceDetail.AdType_PriceID, newPriceDetail.AdType_PriceID);
            return diff;
        }

        /// <summary>
        /// Converts both IDs to strings and hands them to the string overload.
        /// </summary>
        public static IList<PriceDetailDTO> GetPriceDetailsByAdTypeAndPrice(System.Guid adTypeID, System.Guid priceID)
        {
            return GetPriceDetailsByAdTypeAndPrice(adTypeID.ToString(), priceID.ToString());
        }

        /// <summary>
        /// Returns null when no row has this ID; the result is typed as ObjectDTO.
        /// </summary>
        public static ObjectDTO GetPriceDetailByID(System.Guid objID)
        {
            return GetAPriceDetailByCol(PriceDetailColumns.ID, objID.ToString());
        }

        /// <summary>
        /// Returns every row for the AdType_PriceID, or an empty list when there are none.
        /// </summary>
        public static IList<PriceDetailDTO> GetPriceDetailsByAdType_PriceID(System.Guid guid)
        {
            return GetPriceDetailsByCol(PriceDetailColumns.AdType_PriceID, guid.ToString());
        }

        /// <summary>
        /// Returns the rows for one AdType_PriceID and unit in the order PriceDetailDT gives them,
        /// which CapNhatTGHieuLuc treats as ordered by FromDate. A null table gives an empty list.
        /// </summary>
        public IList<PriceDetailDTO> GetPriceDetailOrderByFromDate(Guid adType_PriceID, int unit)
        {
            String[][] ret = null;
            PriceDetailDT.GetPriceDetailOrderByFromDate(adType_PriceID.ToString(), unit.ToString(), out ret);
            return UnPackFromStringArray(ret);
        }
        /// <summary>
        /// For the rows of this AdType_PriceID and unit, sets each ToDate to the day before the
        /// next row's FromDate wherever it differs. For example, rows from day 1 and day 15 give
        /// the first row a ToDate of day 14. The last row keeps its ToDate. No transaction is
        /// opened here, so inside Save these writes share Save's transaction. Each change is
        /// audited before its update.
        /// </summary>
        private void CapNhatTGHieuLuc(Guid adType_PriceID, int unit)
        {
            IList<PriceDetailDTO> lst = GetPriceDetailOrderByFromDate(adType_PriceID, unit);
            if (lst.Count > 1)
            {
                for (int i = 0; i < lst.Count - 1; i++)
                {
                    if (lst[i].ToDate != lst[i + 1].FromDate.AddDays(-1))
                    {
                        PriceDetailDTO oldpriceDetail = lst[i];
                        lst[i].ToDate = lst[i + 1].FromDate.AddDays(-1);
                        String diff = DiffPriceDetails(lst[i], oldpriceDetail);
                        String[] lstString = PackToStringArray(lst[i]);
                        SecurityManager.Audit(global::BusinessObjects.ObjectCommand.Update, "PriceDetail", oldpriceDetail.ID, diff);
                        // When the rewritten row is the one this object holds, only its ToDate is
                        // copied into _obj. Later steps in Save, such as
                        // AutoCreatePriceDetailByUnit, then copy the chained end date.
                        if (PriceDetailDT.UpdateByID(lst[i].ID.ToString(), lstString) && (_obj.ID == lst[i].ID))
                        {
                            _obj.ToDate = lst[i].ToDate;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
