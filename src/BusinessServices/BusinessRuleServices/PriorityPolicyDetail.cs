/*
 * Business object for the detail rows of a priority policy. Each row gives the spot position,
 * pricing type and percentage or fixed amount that PriorityPolicy.GetPrice applies. It mirrors
 * PriorityPolicy: rows come from PriorityPolicyDetailDT as string[][], become
 * PriorityPolicyDetailDTO objects in UnPackFromStringArray, and go back through PackToStringArray
 * in the same nine-column order. Save, Update and DeleteByID each pair the table write with a
 * SecurityManager audit entry inside one DBAccess transaction. PriorityPolicy loads details by
 * parent ID and checks for them before deleting a policy.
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

namespace TVAMS.BusinessServices.BusinessRuleServices
{
	class PriorityPolicyDetail : BusinessObject
	{
		public PriorityPolicyDetail()
		{
		}
		private Guid _iD;
		private Guid _priorityPolicyID;
		private string _name;
		private char _spotPos;
		private int _unit;
		private short _policyType;
		private decimal _addedPercent;
		private decimal _addedValue;
		private string _description;
		/// <summary>
		/// DTO given to the ObjectDTO constructor; Save, Update and the rules use it, and the Guid
		/// constructor leaves it unset.
		/// </summary>
		private PriorityPolicyDetailDTO _obj;

		public PriorityPolicyDetail(ObjectDTO dto)
		{
            this._obj = (PriorityPolicyDetailDTO)dto;
            this._dtoObj = dto;
			this.AddRule(new ValidateRequired("Name"));
            // Unit is bounded 1 to 300, AddedPercent 0 to 1 and AddedValue 0 to int.MaxValue.
            // AddedPercent is a fraction because GetPrice multiplies by it directly: 0.15 on a
            // unit price of 2000 gives 300.
            this.AddRule(new ValidateRange("Unit", "Mức giá", 1, 300, ValidationOperator.LessThan, ValidationDataType.Integer));
			this.AddRule(new ValidateRange("AddedPercent", "Phần trăm", 0, 1, ValidationOperator.LessThan, ValidationDataType.Decimal));
			this.AddRule(new ValidateRange("AddedValue", "Giá trị", 0, int.MaxValue, ValidationOperator.LessThan, ValidationDataType.Integer));
		}

		public PriorityPolicyDetail(Guid id)
		{
			this._iD = id;			// constructor for editing
			// Expects the id to exist; for an unknown id the lookup returns null and the next line
			// throws.
			PriorityPolicyDetailDTO obj = GetAPriorityPolicyDetailByCol(PriorityPolicyDetailColumns.ID, id.ToString());
			this._priorityPolicyID = obj.PriorityPolicyID;
			this._name = obj.Name;
			this._spotPos = obj.SpotPos;
			this._unit = obj.Unit;
			this._policyType = obj.PolicyType;
			this._addedPercent = obj.AddedPercent;
			this._addedValue = obj.AddedValue;
			this._description = obj.Description;
		}

		private static IList<PriorityPolicyDetailDTO> UnPackFromStringArray(string[][] table)
		{
			IList<PriorityPolicyDetailDTO> priorityPolicyDetails = new List<PriorityPolicyDetailDTO>();
			PriorityPolicyDetailDTO priorityPolicyDetail = null;
			// A null table yields an empty list, which PriorityPolicy relies on when it counts
			// details.
			if (table == null) { return priorityPolicyDetails; }
			try
			{
				for (int i = 0; i < table.Length; i++)
				{
					priorityPolicyDetail = new PriorityPolicyDetailDTO();

					// Column order must match PackToStringArray: ID, PriorityPolicyID, Name,
					// SpotPos, Unit, PolicyType, AddedPercent, AddedValue, Description.
					priorityPolicyDetail.ID = DBToVarConverter.ToGuid(table[i][0]);
					priorityPolicyDetail.PriorityPolicyID = DBToVarConverter.ToGuid(table[i][1]);
					priorityPolicyDetail.Name = DBToVarConverter.ToString(table[i][2]);
					// SpotPos is a single char, compared with the pos argument of
					// PriorityPolicy.GetPrice.
					priorityPolicyDetail.SpotPos = DBToVarConverter.ToAnsiStringFixedLength(table[i][3]);
					priorityPolicyDetail.Unit = DBToVarConverter.ToInt32(table[i][4]);
					priorityPolicyDetail.PolicyType = DBToVarConverter.ToInt16(table[i][5]);
					priorityPolicyDetail.AddedPercent = DBToVarConverter.ToDecimal(table[i][6]);
					priorityPolicyDetail.AddedValue = DBToVarConverter.ToDecimal(table[i][7]);
					priorityPolicyDetail.Description = DBToVarConverter.ToString(table[i][8]);

					priorityPolicyDetails.Add(priorityPolicyDetail);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return priorityPolicyDetails;
		}

		private static string[] PackToStringArray(PriorityPolicyDetailDTO priorityPolicyDetail)
		{
			// Nine slots in UnPackFromStringArray's order; Name and Description must be non-null,
			// since each is converted with ToString.
			string[] ret = new string[9];
			
			ret[0] = priorityPolicyDetail.ID.ToString();
			ret[1] = priorityPolicyDetail.PriorityPolicyID.ToString();
			ret[2] = priorityPolicyDetail.Name.ToString();
			ret[3] = priorityPolicyDetail.SpotPos.ToString();
			ret[4] = priorityPolicyDetail.Unit.ToString();
			ret[5] = priorityPolicyDetail.PolicyType.ToString();
			ret[6] = priorityPolicyDetail.AddedPercent.ToString();
			ret[7] = priorityPolicyDetail.AddedValue.ToString();
			ret[8] = priorityPolicyDetail.Description.ToString();

			return ret;
		}

		private static PriorityPolicyDetailDTO GetAPriorityPolicyDetailByCol(PriorityPolicyDetailColumns col, string value)
		{
			IList<PriorityPolicyDetailDTO> priorityPolicyDetails = GetPriorityPolicyDetailsByCol(col, value);
			// First match only; null when none.
			if (priorityPolicyDetails != null && priorityPolicyDetails.Count > 0)
				return priorityPolicyDetails[0];

			return null;
		}

		private static IList<PriorityPolicyDetailDTO> GetPriorityPolicyDetailsByCol(PriorityPolicyDetailColumns col, string value)
		{
			// A null value is allowed only with the All column; otherwise this throws before
			// querying.
			if (value == null && col != PriorityPolicyDetailColumns.All)
			{
				Exception ex = new Exception("The number of columns and their values are not equal");
				throw ex;
			}
			string[][] table = null;
			PriorityPolicyDetailDT.GetPriorityPolicyDetailsByCol(col, value, out table);
			return UnPackFromStringArray(table);
		}

		public static bool Insert(PriorityPolicyDetailDTO obj)
		{
			// Direct write with no validation, transaction or audit, unlike Save.
			string[] arr = PackToStringArray(obj);
			return PriorityPolicyDetailDT.Insert(arr);
		}


		public static bool UpdateByID(Guid iD, PriorityPolicyDetailDTO obj)
		{
			// Targets the row by iD, not obj.ID, and skips validation, transaction and audit.
			string[] arr = PackToStringArray(obj);
			return PriorityPolicyDetailDT.UpdateByID(iD.ToString(), arr);
		}

		public static bool DeleteByID(Guid id)
		{
			// Unlike PriorityPolicy.DeleteByID, no dependents are checked. Delete and audit share
			// one transaction, and a failed audit undoes the delete.
			DBAccess.BeginTrans();
			// delete this priority policy detail
			if (PriorityPolicyDetailDT.DeleteByID(id.ToString()) && SecurityManager.Audit(ObjectCommand.Delete, "PriorityPolicyDetail", id, ""))
			{
				DBAccess.CommitTrans();
				return true;
			}
			DBAccess.RollbackTrans();
			return false;
		}

		public bool Save()
		{
			if (this.Validate())
			{
				string[] contMan = PackToStringArray(this._obj);
				DBAccess.BeginTrans();
				// Audits with the DTO's own ID, so it must be set before Save is called.
				if (PriorityPolicyDetailDT.Insert(contMan) && SecurityManager.Audit(ObjectCommand.Create, "PriorityPolicyDetail", this._obj.ID, ""))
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
				// Reads the stored row first so the audit text can compare old and new values;
				// returns false when the row is gone.
				PriorityPolicyDetailDTO oDto = GetAPriorityPolicyDetailByCol(PriorityPolicyDetailColumns.ID, this._obj.ID.ToString());
				if (oDto == null)
					return false;
				//audit log
				string log1 = DiffPriorityPolicyDetails(this._obj, oDto);

				string[] arr = PackToStringArray(this._obj);
				DBAccess.BeginTrans();
				if (PriorityPolicyDetailDT.UpdateByID(this._obj.ID.ToString(), arr) && SecurityManager.Audit(ObjectCommand.Update, "PriorityPolicyDetail", oDto.ID, log1))
				{
					DBAccess.CommitTrans();
					return true;
				}

				DBAccess.RollbackTrans();
				return false;
			}

			return false;
		}

		private static string DiffPriorityPolicyDetails(PriorityPolicyDetailDTO newPriorityPolicyDetail, PriorityPolicyDetailDTO oldPriorityPolicyDetail)
		{
			// Appends "\r\nField: old -> new" for each changed field; e.g. Unit 10 changed to 12
			// gives "\r\nUnit: 10 -> 12", and no change gives an empty string.
			string str = "";
            
            if(newPriorityPolicyDetail.ID != oldPriorityPolicyDetail.ID)
			{
				str += string.Format("\r\nID: {0} -> {1}",oldPriorityPolicyDetail.ID,newPriorityPolicyDetail.ID);
			}
			
            if(newPriorityPolicyDetail.PriorityPolicyID != oldPriorityPolicyDetail.PriorityPolicyID)
			{
				str += string.Format("\r\nPriorityPolicyID: {0} -> {1}",oldPriorityPolicyDetail.PriorityPolicyID,newPriorityPolicyDetail.PriorityPolicyID);
			}
			
            if(newPriorityPolicyDetail.Name != oldPriorityPolicyDetail.Name)
			{
				str += string.Format("\r\nName: {0} -> {1}",oldPriorityPolicyDetail.Name,newPriorityPolicyDetail.Name);
			}
			
            if(newPriorityPolicyDetail.SpotPos != oldPriorityPolicyDetail.SpotPos)
			{
				str += string.Format("\r\nSpotPos: {0} -> {1}",oldPriorityPolicyDetail.SpotPos,newPriorityPolicyDetail.SpotPos);
			}
			
            if(newPriorityPolicyDetail.Unit != oldPriorityPolicyDetail.Unit)
			{
				str += string.Format("\r\nUnit: {0} -> {1}",oldPriorityPolicyDetail.Unit,newPriorityPolicyDetail.Unit);
			}
			
            if(newPriorityPolicyDetail.PolicyType != oldPriorityPolicyDetail.PolicyType)
			{
				str += string.Format("\r\nPolicyType: {0} -> {1}",oldPriorityPolicyDetail.PolicyType,newPriorityPolicyDetail.PolicyType);
			}
			
            if(newPriorityPolicyDetail.AddedPercent != oldPriorityPolicyDetail.AddedPercent)
			{
				str += string.Format("\r\nAddedPercent: {0} -> {1}",oldPriorityPolicyDetail.AddedPercent,newPriorityPolicyDetail.AddedPercent);
			}
			
            if(newPriorityPolicyDetail.AddedValue != oldPriorityPolicyDetail.AddedValue)
			{
				str += string.Format("\r\nAddedValue: {0} -> {1}",oldPriorityPolicyDetail.AddedValue,newPriorityPolicyDetail.AddedValue);
			}
			
            if(newPriorityPolicyDetail.Description != oldPriorityPolicyDetail.Description)
			{
				str += string.Format("\r\nDescription: {0} -> {1}",oldPriorityPolicyDetail.Description,newPriorityPolicyDetail.Description);
			}

			return str;
		}

        public static IList<PriorityPolicyDetailDTO> GetDetailsByPriorityPolicyID(Guid _iD)
        {
            // Filters on the parent-policy column, so it returns every detail of that policy, or
            // an empty list.
            return PriorityPolicyDetail.GetPriorityPolicyDetailsByCol(PriorityPolicyDetailColumns.PriorityPolicyID, _iD.ToString());
        }

        internal static ObjectDTO GetPriorityPolicyDetailByID(Guid objID)
        {
            // Returns the first detail with this ID, typed as ObjectDTO, or null.
            return GetAPriorityPolicyDetailByCol(PriorityPolicyDetailColumns.ID, objID.ToString());
        }
	}
}
