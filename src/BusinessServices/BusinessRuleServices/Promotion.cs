/*
 * Wraps a PromotionDTO in validation rules and converts it to and from the string-array rows that
 * PromotionDT reads and writes. Reads go through GetPromotionsByCol,
 * PromotionDT.GetPromotionsByCol or Search, and UnPackFromStringArray, which turns each row into a
 * DTO. Writes go the other way through PackToStringArray. Save, Update and DeleteByID each run a
 * PromotionDT call and a SecurityManager.Audit call inside one DA transaction. SaveSections and
 * SavePrograms run a delete followed by a batch of inserts. Every one rolls back and returns false
 * at the first call that returns false. Save and Update call Validate first, and nothing is
 * written if it fails.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DA=DataAccessServices.DBAccess;
using TVAMS.DataTranslationServices.DT;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using DataTranslationServices;
using TVAMS.Security;
using TVAMS.UTIL;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.PresentationServices.Forms;
using BusinessObjects;
using BusinessObjects.BusinessRules;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class Promotion : BusinessObject
    {
        /// <summary>
        /// Holds the same DTO as the base _dtoObj, typed as PromotionDTO so that Save, Update,
        /// Validate and the constructor's lookups can read its fields.
        /// </summary>
        PromotionDTO _obj;

        #region Constructors

        /// <summary>
        /// Leaves _obj unset and adds no rules.
        /// </summary>
        public Promotion()
        { }

        public Promotion(ObjectDTO dto)
        {
            // The cast throws InvalidCastException when dto is not a PromotionDTO.
            _obj = (PromotionDTO)dto;
            _dtoObj = dto;

            AddRule(new ValidateRequired("Code", "Mã"));
            AddRule(new ValidateRequired("Name", "Tên"));


            // Fetches the stored promotion with the same Code, and on the next line the same Name,
            // when the object is constructed. Each lookup is a database query. The result, or null
            // when no row matches, goes to ValidateCode together with the "ID" property name. A
            // null Code or Name makes GetPromotionsByCol throw here, before any rule is added.
            AddRule(new ValidateCode("Code", "ID", "Mã",(ObjectDTO) GetAPromotionByCol(PromotionColumns.Code, _obj.Code)));
            AddRule(new ValidateCode("Name", "ID","Tên", (ObjectDTO)GetAPromotionByCol(PromotionColumns.Name, _obj.Name)));

            // Discount and PriorityDiscount get the bounds 0 and 100. Value gets 0 and
            // Int32.MaxValue. All three are compared as decimals.
            AddRule(new ValidateRange("Discount", "Chiết khấu", 0, 100
                , ValidationOperator.LessThanEqual, ValidationDataType.Decimal));

            AddRule(new ValidateRange("PriorityDiscount", "Chiết khấu ưu tiên", 0, 100
                , ValidationOperator.LessThanEqual, ValidationDataType.Decimal));

            AddRule(new ValidateRange("Value", "Giá trị", 0, Int32.MaxValue
                , ValidationOperator.LessThanEqual, ValidationDataType.Decimal));

            // ValidFrom must compare LessThan ValidTo as dates. The message is used as given, not
            // built from the property names.
            AddRule(new ValidateCompare("ValidFrom", "ValidTo", "Thời gian bắt đầu phải nhỏ hơn thời gian kết thúc"
                , ValidationOperator.LessThan, ValidationDataType.Date));
        }
        #endregion

        #region private static methods

        /// <summary>
        /// Maps each row by fixed column index, the same order PackToStringArray writes. A null
        /// table gives an empty list. A row with fewer than 16 cells throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static IList<PromotionDTO> UnPackFromStringArray(string[][] table)
        {
			IList<PromotionDTO> list = new List<PromotionDTO>();
			if (table == null)
			{
				return list;
			}
            PromotionDTO p = null;
            try
            {

                for (int i = 0; i < table.Length; i++)
                {
                    p = new PromotionDTO();
                            p.ID = DBToVarConverter.ToGuid(table[i][0]);
                            p.Code = DBToVarConverter.ToString(table[i][1]);
                            p.Name = DBToVarConverter.ToString(table[i][2]);
                            p.ValidFrom = DBToVarConverter.ToDateTime(table[i][3]);
                            p.ValidTo = DBToVarConverter.ToDateTime(table[i][4]);
                            p.BlockID = DBToVarConverter.ToGuid(table[i][5]);
                            p.CustomerID = DBToVarConverter.ToGuid(table[i][6]);
							p.Content = DBToVarConverter.ToString(table[i][7]);
							p.Style = DBToVarConverter.ToInt16(table[i][8]);
                            p.Discount = DBToVarConverter.ToDecimal(table[i][9]);
                            p.Value = DBToVarConverter.ToInt32(table[i][10]);
                            p.PriorityDiscount = DBToVarConverter.ToDecimal(table[i][11]);
                            p.AdStyle = DBToVarConverter.ToInt16(table[i][12]);
                            p.ContractID = DBToVarConverter.ToGuid(table[i][13]);
                            p.SectionID = DBToVarConverter.ToGuid(table[i][14]);
                            p.ProgramID = DBToVarConverter.ToGuid(table[i][15]);
                            list.Add(p);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return list;
        }
        /// <summary>
        /// Index order must stay in step with UnPackFromStringArray, for example 9 is Discount, 10
        /// is Value and 11 is PriorityDiscount. A null Code or Name throws NullReferenceException
        /// at its ToString call.
        /// </summary>
        private static string[] PackToStringArray(PromotionDTO promotion)
        {
            string[] values = new string[16];
            values[0] = promotion.ID.ToString();
            values[1] = promotion.Code.ToString();
            values[2] = promotion.Name.ToString();
            values[3] = promotion.ValidFrom.ToString();
            values[4] = promotion.ValidTo.ToString();
            values[5] = promotion.BlockID.ToString();
            values[6] = promotion.CustomerID.ToString();
            values[7] = promotion.Content.ToString();
            values[8] = promotion.Style.ToString();
            values[9] = promotion.Discount.ToString();
            values[10] = promotion.Value.ToString();
            values[11] = promotion.PriorityDiscount.ToString();
            values[12] = promotion.AdStyle.ToString();
            values[13] = promotion.ContractID.ToString();
            values[14] = promotion.SectionID.ToString();
            values[15] = promotion.ProgramID.ToString();
            return values;
        }

        /// <summary>
        /// Returns the first row found, or null when the query returns nothing.
        /// </summary>
        private static PromotionDTO GetAPromotionByCol(PromotionColumns col, string value)
        {
            IList<PromotionDTO> list = GetPromotionsByCol(col, value);
			if (list != null && list.Count > 0)
			{
				return list[0];
			}
			return null;
		}

        private static IList<PromotionDTO> GetPromotionsByCol(PromotionColumns col, string value)
        {
            // A null value is accepted only with PromotionColumns.All, which GetPromotionList uses
            // to fetch every row. Any other column with null throws.
            if ((value == null) && col != PromotionColumns.All)
            {
                Exception e = new Exception("The number of columns and their values is not equal");
                throw e;
            }
            string[][] table = null;
            PromotionDT.GetPromotionsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }

		

		#endregion

		#region public static methods



		/// <summary>
		/// The delete and its audit entry commit together. If either returns false, both are rolled
		/// back. msg is not written here.
		/// </summary>
		public static bool DeleteByID(Guid id, ref string msg)
		{

			DA.BeginTrans();
			if (!PromotionDT.DeleteByID(id.ToString()))
			{
				DA.RollbackTrans();
				return false;
			}
			if (!SecurityManager.Audit(ObjectCommand.Delete, "Promotion", id, ""))
			{
				DA.RollbackTrans();
				return false;
			}
			DA.CommitTrans();
			return true;
		}

		public static PromotionDTO GetPromotionByID(Guid id)
        {
            return GetAPromotionByCol(PromotionColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetPromotionList()
        {
            // The copy loop is needed because IList<PromotionDTO> cannot be converted to
            // IList<ObjectDTO>.
            IList<PromotionDTO> list = GetPromotionsByCol(PromotionColumns.All, null);
            IList<ObjectDTO> retList = new List<ObjectDTO>();
            for (int i = 0; i < list.Count; i++)
            {
                retList.Add(list[i]);
            }
            return retList;
        }
        public static PromotionDTO GetPromotionByCode(string code)
        {
            return GetAPromotionByCol(PromotionColumns.Code, code);
        }

        #endregion
        /// <summary>
        /// Validates, then inserts the packed row and writes a Create audit entry in one
        /// transaction.
        /// </summary>
        public bool Save()
        {
            if (Validate())
            {
                string[] values = PackToStringArray(_obj);
                DA.BeginTrans();
                if (!PromotionDT.Insert(values))
                {
                    DA.RollbackTrans();
                    return false;
                }
                if (!SecurityManager.Audit(ObjectCommand.Create, "Promotion", _obj.ID, ""))
                {
                    DA.RollbackTrans();
                    return false;
                }
                DA.CommitTrans();
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Runs the constructor's rules first. It then rejects a validity period that overlaps any
        /// other promotion in the same BlockID, adding one message for the first conflict found and
        /// stopping there.
        /// </summary>
        public override bool Validate()
        {
            if (!base.Validate())
            {

                return false;
            }

            IList<PromotionDTO> promotionList = GetPromotionsByCol(PromotionColumns.BlockID, _obj.BlockID.ToString());
            foreach (PromotionDTO item in promotionList)
            {
                // Skips the stored copy of this same promotion, so updating a promotion does not
                // conflict with its own old dates.
                if (item.ID == _obj.ID)
                    continue;
                // The two InRange checks cover both directions of overlap. Take an existing
                // promotion running from day 1 to day 10. A new one from day 5 to day 20 is caught
                // here, because its start falls inside the existing range. With the roles swapped,
                // the next check catches it instead.
                if (DateTimeUtil.InRange(item.ValidFrom, item.ValidTo, _obj.ValidFrom, true))
                {
                    ValidationErrors.Add(
                        string.Format("Thời gian hiệu lực của khuyến mãi [{0}] ({1:dd/MM/yyyy} - {2:dd/MM/yyyy}) không được trùng với khuyến mãi khác khác [{3}] ({4:dd/MM/yyyy} - {5:dd/MM/yyyy})",
                        _obj.Code, _obj.ValidFrom, _obj.ValidTo, item.Code, item.ValidFrom, item.ValidTo));
                    return false;
                }

                if (DateTimeUtil.InRange(_obj.ValidFrom, _obj.ValidTo, item.ValidFrom, true))
                {
                    ValidationErrors.Add(
                        string.Format("Thời gian hiệu lực của khuyến mãi [{0}] ({1:dd/MM/yyyy} - {2:dd/MM/yyyy}) không được trùng với khuyến mãi khác khác [{3}] ({4:dd/MM/yyyy} - {5:dd/MM/yyyy})",
                        _obj.Code, _obj.ValidFrom, _obj.ValidTo, item.Code, item.ValidFrom, item.ValidTo));
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Reads the stored row before UpdateByID overwrites it, so DiffPromotions can record old
        /// -&gt; new values for the audit. If no stored row has this ID, oldObj is null, and
        /// DiffPromotions throws NullReferenceException.
        /// </summary>
        public bool Update()
        {
            if (Validate())
            {
                PromotionDTO oldObj = GetAPromotionByCol(PromotionColumns.ID, _obj.ID.ToString());
                string def = DiffPromotions(_obj, oldObj);
                string[] values = PackToStringArray(_obj);
                DA.BeginTrans();
                if (!PromotionDT.UpdateByID(_obj.ID.ToString(), values))
                {
                    DA.RollbackTrans();
                    return false;
                }
                // The audit entry is keyed by the stored row's ID and carries the diff text.
                if (!SecurityManager.Audit(ObjectCommand.Update, "Promotion", oldObj.ID, def))
                {
                    DA.RollbackTrans();
                    return false;
                }
                DA.CommitTrans();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Appends one "\r\nField: old -&gt; new" line per changed field. An unchanged promotion
        /// gives an empty string. For example, a Discount change from 10 to 15 adds "\r\nDiscount:
        /// 10 -&gt; 15".
        /// </summary>
        private static string DiffPromotions(PromotionDTO newPromotion, PromotionDTO oldPromotion)
        {
            string def = "";
            if (newPromotion.ID != oldPromotion.ID)
                def += string.Format("\r\nID: {0} -> {1}", oldPromotion.ID, newPromotion.ID);
            if (newPromotion.Code != oldPromotion.Code)
                def += string.Format("\r\nCode: {0} -> {1}", oldPromotion.Code, newPromotion.Code);
            if (newPromotion.Name != oldPromotion.Name)
                def += string.Format("\r\nName: {0} -> {1}", oldPromotion.Name, newPromotion.Name);
            if (newPromotion.ValidFrom != oldPromotion.ValidFrom)
                def += string.Format("\r\nValidFrom: {0} -> {1}", oldPromotion.ValidFrom, newPromotion.ValidFrom);
            if (newPromotion.ValidTo != oldPromotion.ValidTo)
                def += string.Format("\r\nValidTo: {0} -> {1}", oldPromotion.ValidTo, newPromotion.ValidTo);
            if (newPromotion.BlockID != oldPromotion.BlockID)
                def += string.Format("\r\nBlockID: {0} -> {1}", oldPromotion.BlockID, newPromotion.BlockID);
            if (newPromotion.CustomerID != oldPromotion.CustomerID)
                def += string.Format("\r\nCustomerID: {0} -> {1}", oldPromotion.CustomerID, newPromotion.CustomerID);
            if (newPromotion.Content != oldPromotion.Content)
                def += string.Format("\r\nContent: {0} -> {1}", oldPromotion.Content, newPromotion.Content);
            if (newPromotion.Style != oldPromotion.Style)
                def += string.Format("\r\nStyle: {0} -> {1}", oldPromotion.Style, newPromotion.Style);
            if (newPromotion.Discount != oldPromotion.Discount)
                def += string.Format("\r\nDiscount: {0} -> {1}", oldPromotion.Discount, newPromotion.Discount);
            if (newPromotion.PriorityDiscount != oldPromotion.PriorityDiscount)
                def += string.Format("\r\nPriorityDiscount: {0} -> {1}", oldPromotion.PriorityDiscount, newPromotion.PriorityDiscount);
            if (newPromotion.Value != oldPromotion.Value)
                def += string.Format("\r\nValue: {0} -> {1}", oldPromotion.Value, newPromotion.Value);
            if (newPromotion.AdStyle != oldPromotion.AdStyle)
                def += string.Format("\r\nAdStyle: {0} -> {1}", oldPromotion.AdStyle, newPromotion.AdStyle);
            if (newPromotion.ContractID != oldPromotion.ContractID)
                def += string.Format("\r\nContractID: {0} -> {1}", oldPromotion.ContractID, newPromotion.ContractID);
            if (newPromotion.SectionID != oldPromotion.SectionID)
                def += string.Format("\r\nSectionID: {0} -> {1}", oldPromotion.SectionID, newPromotion.SectionID);
            if (newPromotion.ProgramID != oldPromotion.ProgramID)
                def += string.Format("\r\nProgramID: {0} -> {1}", oldPromotion.ProgramID, newPromotion.ProgramID);

            return def;
        }

        /// <summary>
        /// Passes the filters to PromotionDT.Search and returns the matching rows as ObjectDTO.
        /// </summary>
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            PromotionDT.Search(filters, out table);
            IList<PromotionDTO> list = UnPackFromStringArray(table);
            IList<ObjectDTO> retList = new List<ObjectDTO>();
            for (int i = 0; i < list.Count; i++)
            {
                retList.Add(list[i]);
            }
            return retList;
        }

        /// <summary>
        /// Returns only the first row matched by the text search, or null when there is none.
        /// </summary>
        public static PromotionDTO Search(string txt)
        {
            string[][] table = null;
            PromotionDT.Search(txt, out table);
            IList<PromotionDTO> list = UnPackFromStringArray(table);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        /// <summary>
        /// Replaces all section links of the promotion. The existing links are deleted, then one
        /// link is inserted per section. A failure at any step rolls back everything, so the
        /// earlier links stay. An empty list only clears the links.
        /// </summary>
        internal static bool SaveSections(Guid promotionID, IList<ContractSectionDTO> Sections)
        {
            DA.BeginTrans();
            if (!PromotionDT.DeleteSections(promotionID.ToString()))
            {
                DA.RollbackTrans();
                return false;
            }
            for (int i = 0; i < Sections.Count; i++)
            {
                if (!PromotionDT.SaveSections(promotionID.ToString(), Sections[i].ID.ToString()))
                {
                    DA.RollbackTrans();
                    return false;
                }
            }
            DA.CommitTrans();
            return true;
        }

        /// <summary>
        /// Same replace-all pattern as SaveSections, applied to program links.
        /// </summary>
        internal static bool SavePrograms(Guid promotionID, IList<ProgramModel> Programs)
        {
            DA.BeginTrans();
            if (!PromotionDT.DeletePrograms(promotionID.ToString()))
            {
                DA.RollbackTrans();
                return false;
            }
            for (int i = 0; i < Programs.Count; i++)
            {
                if (!PromotionDT.SaveProgram(promotionID.ToString(), Programs[i].ID.ToString()))
                {
                    DA.RollbackTrans();
                    return false;
                }
            }
            DA.CommitTrans();
            return true;
        }
    }
}
