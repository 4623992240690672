/*
 * Business object for priority policies: it validates, stores, audits and looks up policy rows,
 * and prices a spot position from the policy's detail rows. Reads go through
 * GetPriorityPolicysByCol or the search methods. These receive rows from PriorityPolicyDT as
 * string[][] and turn them into PriorityPolicyDTO objects with UnPackFromStringArray. Writes go
 * the other way through PackToStringArray, using the same five-column order. Save, Update and
 * DeleteByID wrap the table write and the SecurityManager audit entry in one DBAccess transaction,
 * so a failed audit also rolls back the write. Instances built from a DTO serve Save and Update,
 * while instances built from a Guid load the detail rows that GetPrice needs.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using BusinessObjects;
using BusinessObjects.BusinessRules;
using DataAccessServices;

using TVAMS.DataTranslationServices.DataTranslationObjects;
using DataTranslationServices;
using TVAMS.DataTranslationServices.DT;
using TVAMS.Security;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
	public class PriorityPolicy : BusinessObject
	{
		public PriorityPolicy()
		{
		}
		private Guid _iD;
		private string _code;
		private string _name;
		private short _status;
		private string _description;
		/// <summary>
		/// Detail rows of this policy, loaded only by the Guid constructor; GetPrice reads them, so
		/// it needs an instance built that way.
		/// </summary>
		private IList<PriorityPolicyDetailDTO> _details;
		/// <summary>
		/// The DTO given to the ObjectDTO constructor; Save, Update and the validation rules work
		/// from it, and the Guid constructor leaves it unset.
		/// </summary>
		private PriorityPolicyDTO _obj;

		public PriorityPolicy(ObjectDTO dto)
		{
			this._obj = (PriorityPolicyDTO)dto;
            this._dtoObj = dto;
			// The rules are only registered here; Save and Update call Validate before writing.
			this.AddRule(new ValidateRequired("Code", "Mã"));
			this.AddRule(new ValidateRequired("Name", "Tên"));

			this.AddRule(new ValidateLength("Code", "Mã", 1, 50));
			this.AddRule(new ValidateLength("Name", "Tên", 1, 255));
			this.AddRule(new ValidateLength("Description", "Mô tả", 0, 255));

			// Each lookup runs once, here, so ValidateCode receives the stored policy with the
			// same Code (or Name), or null, as it stood when this object was built.
			this.AddRule(new ValidateCode("Code", "ID", "Mã",  GetAPriorityPolicyByCol(PriorityPolicyColumns.Code, this._obj.Code)));
			this.AddRule(new ValidateCode("Name", "ID", "Tên", GetAPriorityPolicyByCol(PriorityPolicyColumns.Name, this._obj.Name)));
		}

		public PriorityPolicy(Guid id)
		{
			this._iD = id;			// constructor for editing
			// Expects the id to exist: the lookup returns null for an unknown id, and reading Name
			// from it then throws.
			PriorityPolicyDTO obj = GetAPriorityPolicyByCol(PriorityPolicyColumns.ID, id.ToString());
			this._name = obj.Name;
			this._status = obj.Status;
			this._description = obj.Description;

			// Loads the detail rows whose PriorityPolicyID is this id; with none, GetPrice returns
			// 0 for any position.
			this._details = PriorityPolicyDetail.GetDetailsByPriorityPolicyID(this._iD);
		}

		private static IList<PriorityPolicyDTO> UnPackFromStringArray(string[][] table)
		{
			IList<PriorityPolicyDTO> priorityPolicys = new List<PriorityPolicyDTO>();
			PriorityPolicyDTO priorityPolicy = null;
			// A null table from the data layer yields an empty list, so callers can test Count
			// without a null check.
			if (table == null) { return priorityPolicys; }
			try
			{
				for (int i = 0; i < table.Length; i++)
				{
					priorityPolicy = new PriorityPolicyDTO();

					// Column order here (ID, Code, Name, Status, Description) must match
					// PackToStringArray and the row layout PriorityPolicyDT returns.
					priorityPolicy.ID = DBToVarConverter.ToGuid(table[i][0]);
					priorityPolicy.Code = DBToVarConverter.ToAnsiString(table[i][1]);
					priorityPolicy.Name = DBToVarConverter.ToString(table[i][2]);
					priorityPolicy.Status = DBToVarConverter.ToInt16(table[i][3]);
					priorityPolicy.Description = DBToVarConverter.ToString(table[i][4]);

					priorityPolicys.Add(priorityPolicy);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return priorityPolicys;
		}

		private static string[] PackToStringArray(PriorityPolicyDTO priorityPolicy)
		{
            // Five slots in the order UnPackFromStringArray reads; Code, Name and Description must
            // be non-null, since each is converted with ToString.
            string[] ret = new string[5];
			
			ret[0] = priorityPolicy.ID.ToString();
			ret[1] = priorityPolicy.Code.ToString();
			ret[2] = priorityPolicy.Name.ToString();
			ret[3] = priorityPolicy.Status.ToString();
			ret[4] = priorityPolicy.Description.ToString();

			return ret;
		}

		private static PriorityPolicyDTO GetAPriorityPolicyByCol(PriorityPolicyColumns col, string value)
		{
			IList<PriorityPolicyDTO> priorityPolicys = GetPriorityPolicysByCol(col, value);
			// Returns only the first matching row; null when none match.
			if (priorityPolicys != null && priorityPolicys.Count > 0)
				return priorityPolicys[0];

			return null;
		}

		private static IList<PriorityPolicyDTO> GetPriorityPolicysByCol(PriorityPolicyColumns col, string value)
		{
			// Only the All column may be queried with a null value; any other column with null
			// throws before the data layer is reached.
			if (value == null && col != PriorityPolicyColumns.All)
			{
				Exception ex = new Exception("The number of columns and their values are not equal");
				throw ex;
			}
			string[][] table = null;
			PriorityPolicyDT.GetPriorityPolicysByCol(col, value, out table);
			return UnPackFromStringArray(table);
		}

		public static bool Insert(PriorityPolicyDTO obj)
		{
			// Writes directly, without Validate, a transaction or an audit entry, unlike Save.
			string[] arr = PackToStringArray(obj);
			return PriorityPolicyDT.Insert(arr);
		}


		public static bool UpdateByID(Guid iD, PriorityPolicyDTO obj)
		{
			// Like Insert, skips validation, transaction and audit; the row to change is chosen by
			// iD, not by obj.ID.
			string[] arr = PackToStringArray(obj);
			return PriorityPolicyDT.UpdateByID(iD.ToString(), arr);
		}

		public static bool DeleteByID(Guid id, ref string msg)
		{
            // Check child instance
			IList<PriorityPolicyDetailDTO> det = PriorityPolicyDetail.GetDetailsByPriorityPolicyID(id);
            // Dependents are checked in order: details, slots, sub-blocks, blocks. The first
            // non-empty one sets msg to its message and stops the delete before any write.
            if (det.Count > 0)
            {
                msg = "Bạn phải xóa các chi tiết giá ưu tiên trước";
                return false;
            }
            IList<SlotDTO> slots = Slot.GetSlotByPriority(id);
            if (slots.Count > 0)
            {
                msg = "Bạn phải xóa các slot sử dụng giá ưu tiên ngày trước";
                return false;
            }
            IList<SubBlockDTO> subBlocks = SubBlock.GetSubBlockByPriority(id);
            if (subBlocks.Count > 0)
            {
                msg = "Bạn phải xóa các Block con sử dụng giá ưu tiên ngày trước";
                return false;
            }
            IList<BlockDTO> blocks = Block.GetBlockByPriority(id);
            if(blocks.Count > 0)
            {
                msg = "Bạn phải xóa các Block sử dugnj giá ưu tiên này trước";
                return false;
            }
           
			// Delete and audit share one transaction; && skips the audit when the delete fails,
			// and a failed audit rolls the delete back.
			DBAccess.BeginTrans();
			// delete this priority policy
            if (PriorityPolicyDT.DeleteByID(id.ToString()) && SecurityManager.Audit(ObjectCommand.Delete, "PriorityPolicy", id, ""))
			{
				DBAccess.CommitTrans();
				return true;
			}
			DBAccess.RollbackTrans();
			return false;
		}

		public static PriorityPolicyDTO GetPriorityPolicyByID(Guid id)
		{
			return GetAPriorityPolicyByCol(PriorityPolicyColumns.ID, id.ToString());
		}

		public static IList<ObjectDTO> GetPriorityPolicyList()
		{
			// All with a null value passes the null check in GetPriorityPolicysByCol and returns
			// every row, upcast to ObjectDTO for callers that take the base type.
			IList<PriorityPolicyDTO> objs = GetPriorityPolicysByCol(PriorityPolicyColumns.All, null);
			IList<ObjectDTO> ret = new List<ObjectDTO>();
			for (int i = 0; i < objs.Count; i++)
				ret.Add(objs[i]);
			return ret;
		}

		public static PriorityPolicyDTO GetPriorityPolicyByCode(string code)
		{
			return GetAPriorityPolicyByCol(PriorityPolicyColumns.Code, code);
		}

		public bool Save()
		{
			// A validation failure returns false without opening a transaction.
			if (this.Validate())
			{
				string[] contMan = PackToStringArray(this._obj);
				DBAccess.BeginTrans();
				// The audit entry uses the ID already set on the DTO, so it must be assigned
				// before Save is called.
				if (PriorityPolicyDT.Insert(contMan) && SecurityManager.Audit(ObjectCommand.Create, "PriorityPolicy", this._obj.ID, ""))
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
			if (this.Validate())
			{
				// The stored row is read before writing so the audit text can compare old and new
				// values; a missing row ends the update with false.
				PriorityPolicyDTO oDto = GetAPriorityPolicyByCol(PriorityPolicyColumns.ID, this._obj.ID.ToString());
				if (oDto == null)
					return false;
				//audit log
				string log1 = DiffPriorityPolicys(this._obj, oDto);

				string[] arr = PackToStringArray(this._obj);
				DBAccess.BeginTrans();
				if (PriorityPolicyDT.UpdateByID(this._obj.ID.ToString(), arr) && SecurityManager.Audit(ObjectCommand.Update, "PriorityPolicy", oDto.ID, log1))
				{
					DBAccess.CommitTrans();
					return true;
				}

				DBAccess.RollbackTrans();
				return false;
			}

			return false;
		}

		public static PriorityPolicyDTO Search(string txt)
		{
			string[][] aplist = null;
			PriorityPolicyDT.Search(txt, out aplist);
			IList<PriorityPolicyDTO> aps =  UnPackFromStringArray(aplist);
			// Only the first result of the text search is returned; null when nothing matches.
			if (aps.Count > 0)
				return aps[0];

			return null;

		}

        private static string DiffPriorityPolicys(PriorityPolicyDTO newPriorityPolicy, PriorityPolicyDTO oldPriorityPolicy)
        {
            // Each changed field appends "\r\nField: old -> new"; e.g. Name "A" changed to "B"
            // gives "\r\nName: A -> B", and an unchanged policy gives an empty string.
            string str = "";

            if (newPriorityPolicy.ID != oldPriorityPolicy.ID)
            {
                str += string.Format("\r\nID: {0} -> {1}", oldPriorityPolicy.ID, newPriorityPolicy.ID);
            }

            if (newPriorityPolicy.Code != oldPriorityPolicy.Code)
            {
                str += string.Format("\r\nCode: {0} -> {1}", oldPriorityPolicy.Code, newPriorityPolicy.Code);
            }

            if (newPriorityPolicy.Name != oldPriorityPolicy.Name)
            {
                str += string.Format("\r\nName: {0} -> {1}", oldPriorityPolicy.Name, newPriorityPolicy.Name);
            }

            if (newPriorityPolicy.Status != oldPriorityPolicy.Status)
            {
                str += string.Format("\r\nStatus: {0} -> {1}", oldPriorityPolicy.Status, newPriorityPolicy.Status);
            }

            if (newPriorityPolicy.Description != oldPriorityPolicy.Description)
            {
                str += string.Format("\r\nDescription: {0} -> {1}", oldPriorityPolicy.Description, newPriorityPolicy.Description);
            }

            return str;
        }

        /// <summary>
        /// Customize search for priority policies
        /// </summary>
        /// <param name="filters"> List of filters, each one contain column name, data type...</param>
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            PriorityPolicyDT.Search(filters, out table);
            // Returns every row the filters match, not just the first as Search(string) does.
            IList<PriorityPolicyDTO> objs = UnPackFromStringArray(table);
            IList<ObjectDTO> ret = new List<ObjectDTO>();
            for (int i = 0; i < objs.Count; i++)
                ret.Add(objs[i]);
            return ret;
        }

        /// <summary>
        /// Tính giá của mặt hàng trên vị trí pos dựa vào giá gốc là price, và đơn vị pos là posUnit
        /// </summary>
        public decimal GetPrice(Price price, char pos, int posUnit, decimal money)
        {
            // Stays 0 when the matched detail has a PolicyType outside 0 to 3.
            decimal ret = 0;
            int i = 0;

            // Scans details in list order and uses only the first whose SpotPos equals pos.
            for (; i < this._details.Count; i++)
            {
                if (pos == this._details[i].SpotPos)
                {
                    switch (this._details[i].PolicyType)
                    {
                        // Type 0 prices by the detail's own Unit, type 1 by the caller's posUnit,
                        // type 2 scales money, and type 3 returns the fixed AddedValue. E.g. type
                        // 2 with AddedPercent 0.2 and money 1000 gives 200.
                        case 0:
                            ret = this._details[i].AddedPercent * price.GetPriceOfUnit(this._details[i].Unit);
                            break;
                        case 1:
                            ret = this._details[i].AddedPercent * price.GetPriceOfUnit(posUnit);
                            break;
                        case 2:
                            ret = this._details[i].AddedPercent * money;
                            break;
                        case 3:
                            ret = this._details[i].AddedValue;
                            break;
                        default:
                            break;
                    }
                    break;
                }
            }
            // The loop reaches Count only when no detail matched pos, so an unmatched position
            // prices at 0.
            if (i == this._details.Count)
                return 0;
            return ret;
        }

        internal static PriorityPolicyDTO GetPriorityByID(Guid priorityPolicyID)
        {
            // Same lookup as GetPriorityPolicyByID, offered to code inside this assembly.
            return GetAPriorityPolicyByCol(PriorityPolicyColumns.ID, priorityPolicyID.ToString());
        }

        public static IList<PriorityPolicyDetailDTO> GetPriorityDetails(Guid priorityID)
        {
            // Delegates to PriorityPolicyDetail, which is not public, so code outside the assembly
            // reaches detail rows through here.
            return PriorityPolicyDetail.GetDetailsByPriorityPolicyID(priorityID);
        }
    }
}
