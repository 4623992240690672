/*
 * View model for a price record that converts to and from PriceDTO. It uses the same status scheme
 * as the other models here: the status code indexes _status, and ToDTO turns the leading digit
 * back into the code. ToDTO normalises Code with Util.StandardString. The model can also load the
 * ad type prices linked to its ID and convert each one to a view model through Mapper, keeping
 * them in one reused list.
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
	public class PriceModel: ObjectModel
	{
		#region Private Variables
		/// <summary>
		/// The array index is the status code, and each entry begins with that digit. FromDTO and
		/// ToDTO both depend on this match.
		/// </summary>
		protected static string[] _status = {"0-Không sử dụng", "1-Đang sử dụng"};
		#endregion //Private Variables

		#region Relationships
		/// <summary>
		/// A single list per instance that GetAdType_Prices empties and refills. It stays empty
		/// until that method is called.
		/// </summary>
		protected IList<ObjectModel> _adType_Pices = new List<ObjectModel>();
		#endregion

		#region Contructors

		/// <summary>
		/// Description is not set here, so it stays null on a new instance until it is assigned.
		/// </summary>
		public PriceModel()
		{
			ID = Guid.NewGuid();
			Code = "";
			Name = "";
			Status = _status[1];
		}
		#endregion //Contructors

		#region Public Properties
		[Description("ID")]
		public Guid ID { get; set; }
		[Description("Mã")]
		public string Code { get; set; }
		[Description("Tên")]
		public string Name { get; set; }
		[Description("Trạng thái")]
		public string Status { get; set; }
		[Description("Mô tả")]
		public string Description { get; set; }
		#endregion
		#region Convert Methods
		public static PriceModel FromDTO(PriceDTO dto)
		{
			PriceModel inst = new PriceModel();
			inst.ID = dto.ID;
			inst.Code = dto.Code;
			inst.Name = dto.Name;
			// Example: dto.Status 1 maps to _status[1]. A code of 2 or a negative code throws
			// before the array index is reached.
			if (dto.Status < 0 || dto.Status >= _status.Length)
				throw new Exception("Can't find correct value of Price's status");
			inst.Status = _status[dto.Status];
			inst.Description = dto.Description;

			return inst;
		}

		public static PriceDTO ToDTO(PriceModel model)
		{
			PriceDTO dto = new PriceDTO();
			dto.ID = model.ID;
			dto.Code = TVAMS.UTIL.Util.StandardString(model.Code);
			dto.Name = model.Name;
			// The code comes from the first character alone: '1' - '0' = 1. The rest of the text
			// is ignored.
			dto.Status = (short)(model.Status[0] - '0');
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
			return Code;
		}
		public override void SetCode(string code)
		{
			Code = code;
		}
		#endregion //Methods

		#region Methods
		/// <summary>
		/// Reloads the cached list with the linked ad type prices on every call.
		/// </summary>
		public IList<ObjectModel> GetAdType_Prices()
		{
			IList<AdType_PriceDTO> result = AdType_Price.GetAdType_PriceByPrice(ID);
			// The same list object is returned on every call. A list a caller received earlier
			// therefore shows the new contents after the next call.
			_adType_Pices.Clear();
			for(int i = 0; i < result.Count; i++)
			{
				_adType_Pices.Add(Mapper.FromDTO(result[i]));
			}
			return _adType_Pices;
		}
		public static string[] GetStatusDictionary()
		{
			return _status;
		}
		#endregion //Methods
	}
}
