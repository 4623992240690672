/*
 * View model for a quota that converts to and from QuotaDTO. The customer and block are shown as
 * display strings built with ToCode from the code and name of the record found by ID. ToDTO goes
 * the other way: it passes each display string through GetCodeFrom and looks the record up by code
 * to get its ID. Status uses the indexed _status strings and their leading digit. The percentage,
 * spot and discount values are copied straight across in both directions.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.DataMapper;
using TVAMS.UTIL;

namespace TVAMS.PresentationServices.ViewObjects
{
	public class QuotaModel: ObjectModel
	{
		#region Private Variables
		/// <summary>
		/// The index is the status code and the leading digit matches it. The default status is
		/// index 1.
		/// </summary>
		protected static string[] _status = { "0-Không hiệu lực", "1-Hiệu lực" };
		#endregion

		public static string[] GetStatusDictionary()
		{
			return _status;
		}
		#region Public Properties
		[Description("ID")]
		public Guid ID { get; set; }
		[Description("Mã")]
		public string Code { get; set; }
		[Description("Tên")]
		public string Name { get; set; }
		[Description("Khách hàng")]
		public string CustomerCode { get; set; }
		[Description("BlockID")]
		public string BlockCode { get; set; }
		[Description("Thời gian bắt đầu")]
		public DateTime StartTime { get; set; }
		[Description("Thời gian kết thúc")]
		public DateTime EndTime { get; set; }
		[Description("Tỉ lệ giờ vàng")]
		public Decimal GoldenPercent { get; set; }
		[Description("Số spot giờ vàng")]
		public Int32 GoldenSpot { get; set; }
		[Description("Tỉ lệ ưu tiên")]
		public Decimal PriorityPercent { get; set; }
		[Description("Số spot ưu tiên")]
		public Int32 PrioritySpot { get; set; }
		[Description("Mô tả")]
		public string Description { get; set; }
		[Description("Trạng thái")]
		public string Status { get; set; }
		[Description("Discount")]
		public Decimal Discount { get; set; }
		[Description("Tỉ lệ giờ vàng")]
		public Decimal GoldenPercentBL { get; set; }
		[Description("Tỉ lệ ưu tiên")]
		public Decimal PriorityPercentBL { get; set; }
		#endregion
		#region Contructors

		/// <summary>
		/// The default period is the current month: StartTime is the first date and EndTime the
		/// last date of the month that contains today. All numeric fields start at zero.
		/// </summary>
		public QuotaModel()
		{
			ID = Guid.NewGuid();
			Code = "";
			Name = "";
			CustomerCode = "";
			BlockCode = "";
			StartTime = DateTimeUtil.GetFirstDateOfMonth(DateTime.Today);
			EndTime = DateTimeUtil.GetLastDateOfMonth(DateTime.Today);
			GoldenPercent = 0;
			GoldenSpot = 0;
			PriorityPercent = 0;
			PrioritySpot = 0;
			Description = "";
			Status = _status[1];
			Discount = 0;
			GoldenPercentBL = 0;
			PriorityPercentBL = 0;
		}
		#endregion //Contructors

		#region Convert Methods
		public static QuotaModel FromDTO(QuotaDTO dto)
		{
			QuotaModel inst = new QuotaModel();
			inst.ID = dto.ID;
			inst.Code = dto.Code;
			inst.Name = dto.Name;

			// If no customer has this ID, CustomerCode keeps the empty string set by the
			// constructor. The block lookup below works the same way.
			CustomerDTO customer = Customer.GetCustomerByID(dto.CustomerID);
			if (customer != null)
				inst.CustomerCode = ToCode(customer.Code, customer.Name);

			BlockDTO block = Block.GetBlockByID(dto.BlockID);
			if (block != null)
				inst.BlockCode = ToCode(block.Code, block.Name);
			inst.StartTime = dto.StartTime;
			inst.EndTime = dto.EndTime;
			inst.GoldenPercent = dto.GoldenPercent;
			inst.GoldenSpot = dto.GoldenSpot;
			inst.PriorityPercent = dto.PriorityPercent;
			inst.PrioritySpot = dto.PrioritySpot;
			inst.Description = dto.Description;
			// There is no range check here, unlike the other models. A code outside 0 to 1 throws
			// IndexOutOfRangeException from the array index.
			inst.Status = _status[dto.Status];
			inst.Discount = dto.Discount;
			inst.GoldenPercentBL = dto.GoldenPercentBL;
			inst.PriorityPercentBL = dto.PriorityPercentBL;

			return inst;
		}

		public static QuotaDTO ToDTO(QuotaModel model)
		{
			QuotaDTO dto = new QuotaDTO();
			dto.ID = model.ID;
			dto.Code = TVAMS.UTIL.Util.StandardString(model.Code);
			dto.Name = model.Name;

			// If no customer matches the code taken from CustomerCode, dto.CustomerID is left as
			// the new QuotaDTO set it, and no error is raised.
			CustomerDTO dC = Customer.GetCustomerByCode(GetCodeFrom(model.CustomerCode));
			if (dC != null)
				dto.CustomerID = dC.ID;

			BlockDTO dB = Block.GetBlockByCode(GetCodeFrom(model.BlockCode));
			if (dB != null)
				dto.BlockID = dB.ID;
			dto.StartTime = model.StartTime;
			dto.EndTime = model.EndTime;
			dto.GoldenPercent = model.GoldenPercent;
			dto.GoldenSpot = model.GoldenSpot;
			dto.PriorityPercent = model.PriorityPercent;
			dto.PrioritySpot = model.PrioritySpot;
			dto.Description = model.Description;
			// The code is read from the first character, so "1-…" gives 1.
			dto.Status = (short)(model.Status[0] - '0');
			dto.Discount = model.Discount;
			dto.GoldenPercentBL = model.GoldenPercentBL;
			dto.PriorityPercentBL = model.PriorityPercentBL;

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
			return Code;
		}
		public override void SetCode(string code)
		{
			Code = code;
		}
		#endregion //Methods
	}
}
