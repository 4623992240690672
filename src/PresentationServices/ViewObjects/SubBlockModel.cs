/*
 * View model for a sub-block that converts to and from SubBlockDTO. FromDTO also loads the
 * sub-block's slots and builds the list of their distinct issue dates. BroadcastTime holds the
 * start and end times as text in the form "HH:mm - HH:mm": FromDTO formats that text and ToDTO
 * parses it back by fixed character positions. Price and priority policy appear as display strings
 * from ToCode and are turned back into IDs by code lookups. Slot queries then filter the loaded
 * slots by issue date or by day of the week.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.DataMapper;
using TVAMS.UTIL;

namespace TVAMS.PresentationServices.ViewObjects
{
	public class SubBlockModel: ObjectModel
	{
		#region public static variables
		public static string DfPrice = "";
		public static string DfPriority = "";
		public static DateTime DStartDate = new DateTime();
		public static DateTime DEndDate = new DateTime();
		#endregion

		#region Private Variables
		/// <summary>
		/// Three statuses: the index is the code and the leading digit matches it. New sub-blocks
		/// default to index 2.
		/// </summary>
		protected static string[] _status = {"0-Không sử dụng", "1-Sử dụng (không in lịch)", "2-Sử dụng (có in lịch)"};
		#endregion //Private Variables

		#region Relationships
		/// <summary>
		/// These lists are filled only by FromDTO. _issueDates keeps each slot issue date once, in
		/// the order it was first seen.
		/// </summary>
		protected IList<DateTime> _issueDates = new List<DateTime>();
		protected IList<SlotModel> _slots = new List<SlotModel>();
		#endregion

		#region Public Properties
		[Description("ID")]
		public Guid ID { get; set; }
		[Description("Tên khi in")]
		public string PrintedName { get; set; }
		[Description("Tên")]
		public string Name { get; set; }
		[Description("BlockID")]
		public Guid BlockID { get; set; }
		[Description("Thứ tự")]
		public Int16 Order { get; set; }
		[Description("T/L tối đa")]
		public Int32 MaxDuration { get; set; }
		[Description("Ngày bắt đầu")]
		public DateTime StartDate { get; set; }
		[Description("Ngày kết thúc")]
		public DateTime EndDate { get; set; }
		[Description("Trạng thái")]
		public string Status { get; set; }
		[Description("T/g phát sóng")]
		public string BroadcastTime { get; set; }
		[Description("Giá mặc định")]
		public string PriceCode { get; set; }
		[Description("Giá ưu tiên mặc định")]
		public string PriorityPolicyCode { get; set; }
		[Description("Mô tả")]
		public string Description { get; set; }
		[Description("PriceID")]
		public Guid PriceID { get; set; }
		[Description("PiorityID")]
		public Guid PriorityID { get; set; }
		#endregion
		#region Contructors

		public SubBlockModel()
		{
			ID = Guid.NewGuid();
			PrintedName = "";
			Name = "";
			BlockID = Guid.Empty;
			Order = 0;
			// 15 minutes is stored as 900 seconds, so MaxDuration is a number of seconds.
			MaxDuration = (int)TimeSpan.FromMinutes(15).TotalSeconds;
			StartDate = DateTime.Today;
			EndDate = DateTime.Today;
			Status = _status[2];
			BroadcastTime = "";
			PriceCode = "";
			PriorityPolicyCode = "";
			Description = "";

			_slots.Clear();
			_issueDates.Clear();
		}
		#endregion //Contructors

		#region Convert Methods
		public static SubBlockModel FromDTO(SubBlockDTO dto)
		{
			SubBlockModel inst = new SubBlockModel();
			inst.ID = dto.ID;
			inst.PrintedName = dto.PrintedName;
			inst.Name = dto.Name;
			inst.BlockID = dto.BlockID;
			inst.Order = dto.Order;
			inst.MaxDuration = dto.MaxDuration;
			inst.StartDate = dto.StartDate;
			inst.EndDate = dto.EndDate;

			// The "0,0" format pads values under 100 to two digits. For example, 7:05 to 7:30
			// becomes "07:05 - 07:30", which puts the numbers at positions 0, 3, 8 and 11, where
			// ToDTO reads them.
			inst.BroadcastTime = string.Format("{0:0,0}:{1:0,0} - {2:0,0}:{3:0,0}", dto.StartTime.Hour, dto.StartTime.Minute, dto.EndTime.Hour, dto.EndTime.Minute);
			if (dto.Status < 0 || dto.Status >= _status.Length)
				throw new Exception("Can't find correct value of SubBlock's status");

			inst.Status = _status[dto.Status];

			// If the price or policy lookup finds nothing, PriceCode or PriorityPolicyCode keeps
			// the constructor's empty string.
			PriceDTO current = Price.GetPriceByID(dto.PriceID);
			if (current != null)
				inst.PriceCode = ToCode(current.Code, current.Name);

			PriorityPolicyDTO policy = PriorityPolicy.GetPriorityPolicyByID(dto.PriorityPolicyID);
			if (policy != null)
				inst.PriorityPolicyCode = ToCode(policy.Code, policy.Name);

			inst.Description = dto.Description;

			IList<SlotDTO> slots = Slot.GetSlotsBySubBlockID(dto.ID);
			for(int i = 0; i < slots.Count; i++)
			{
				inst._slots.Add(SlotModel.FromDTO(slots[i]));
				int k = 0;
				// The loop body is empty on purpose: the loop only moves k forward until a
				// matching date is found or the list ends. Example: slot dates D1, D2, D1 give
				// _issueDates [D1, D2].
				for(; k < inst._issueDates.Count && inst._issueDates[k] != slots[i].IssueDate; k++);
				if (k == inst._issueDates.Count)
					inst._issueDates.Add(slots[i].IssueDate);
			}

			inst.PriceID = dto.PriceID;

			return inst;
		}

		public static SubBlockDTO ToDTO(SubBlockModel model)
		{
			SubBlockDTO dto = new SubBlockDTO();
			dto.ID = model.ID;
			dto.PrintedName = model.PrintedName;
			dto.Name = TVAMS.UTIL.Util.StandardString(model.Name);
			dto.BlockID = model.BlockID;
			dto.Order = model.Order;
			dto.MaxDuration = model.MaxDuration;
			dto.StartDate = model.StartDate;
			dto.EndDate = model.EndDate;
			DateTime date = DateTimeUtil.FixedDate;
			// The hour and minute are parsed from characters 0–1 and 3–4, and the end time from
			// 8–9 and 11–12. The date part comes from DateTimeUtil.FixedDate. A string shorter
			// than 13 characters, such as the constructor's empty string, makes Substring throw,
			// and non-digits make int.Parse throw.
			DateTime startTime = new DateTime(date.Year, date.Month, date.Day, int.Parse(model.BroadcastTime.Substring(0, 2)), int.Parse(model.BroadcastTime.Substring(3, 2)), 0);
			DateTime endTime = new DateTime(date.Year, date.Month, date.Day, int.Parse(model.BroadcastTime.Substring(8, 2)), int.Parse(model.BroadcastTime.Substring(11, 2)), 0);
			dto.StartTime = startTime;
			dto.EndTime = endTime;

			// The code is taken from the leading digit: "2-…" gives 2.
			dto.Status = (short)(model.Status[0] - '0');

			// If the code lookup fails, PriceID and PriorityPolicyID keep whatever the new
			// SubBlockDTO holds. Note also that dto.PriceID is filled from the code here, not from
			// the model's PriceID property.
			PriceDTO dP = Price.GetPriceByCode(GetCodeFrom(model.PriceCode));
			if (dP != null)
				dto.PriceID = dP.ID;

			PriorityPolicyDTO dPriority = PriorityPolicy.GetPriorityPolicyByCode(GetCodeFrom(model.PriorityPolicyCode));
			if (dPriority != null)
				dto.PriorityPolicyID = dPriority.ID;

			dto.Description = model.Description;

			return dto;
		}
		#endregion
		#region Abstract Methods
		public override Guid GetID()
		{
			return ID;
		}
		public override void SetID(Guid id)
		{
			ID = id;
		}
		public override string GetCode()
		{
			throw new NotSupportedException();
		}
		public override void SetCode(string code)
		{
			throw new NotSupportedException();
		}
		#endregion //Methods

		#region Methods
		public static string[] GetStatusDictionary()
		{
			return _status;
		}
		/// <summary>
		/// Returns the internal list itself, so any change the caller makes also changes this
		/// model.
		/// </summary>
		public IList<SlotModel> GetAllSlots()
		{
			return _slots;
		}

		/// <summary>
		/// Uses exact DateTime equality, so a time-of-day difference keeps a slot out of the
		/// result. The result is a new list built on each call.
		/// </summary>
		public IList<SlotModel> GetSlots(DateTime issueDate)
		{
			IList<SlotModel> list = new List<SlotModel>();
			for (int i = 0; i < _slots.Count; i++)
			{
				if (_slots[i].IssueDate == issueDate)
				{
					list.Add(_slots[i]);
				}
			}

			return list;
		}

		/// <summary>
		/// Matches on DayInWeek and returns a new list. Slots from every issue date with that day
		/// are included.
		/// </summary>
		public IList<SlotModel> GetSlotsOfDay(Int16 day)
		{
			IList<SlotModel> list = new List<SlotModel>();
			for (int i = 0; i < _slots.Count; i++)
			{
				if (_slots[i].DayInWeek == day)
				{
					list.Add(_slots[i]);
				}
			}

			return list;
		}
		/// <summary>
		/// Reads no instance state. An empty or null ID returns an empty list, and a string that is
		/// not a valid Guid makes new Guid throw FormatException.
		/// </summary>
		public IList<SubBlockModel> GetSubBlockByBlockID(string blockID)
		{
			IList<SubBlockModel> subBlock = new List<SubBlockModel>();
			if (!string.IsNullOrEmpty(blockID))
			{
				IList<SubBlockDTO> result = SubBlock.GetSubBlockByBlockID(new Guid(blockID));
				for (int i = 0; i < result.Count; i++)
				{
					subBlock.Add((SubBlockModel)Mapper.FromDTO(result[i]));
				}
			}
			return subBlock;
		}
		/// <summary>
		/// The block is found by code before its sub-blocks are fetched. An empty code returns an
		/// empty list, and a code with no block fails when .ID is read.
		/// </summary>
		public IList<SubBlockModel> GetSubBlockByBlockCode(string Code)
		{
			IList<SubBlockModel> subBlock = new List<SubBlockModel>();
			if (!string.IsNullOrEmpty(Code))
			{
				IList<SubBlockDTO> result = SubBlock.GetSubBlockByBlockID(Block.GetBlockByCode(Code).ID);
				for (int i = 0; i < result.Count; i++)
				{
					subBlock.Add((SubBlockModel)Mapper.FromDTO(result[i]));
				}
			}
			return subBlock;
		}
		/// <summary>
		/// Returns the internal list, which is filled only by FromDTO and is empty for a model
		/// built by the constructor.
		/// </summary>
		public IList<DateTime> GetIssueDates()
		{
			return _issueDates;
		}
		#endregion //Methods
	}
}
