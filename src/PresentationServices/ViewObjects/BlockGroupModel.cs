/*
 * View model for a block group that converts to and from BlockGroupDTO. Status is shown as one of
 * the strings in _status, and each string begins with its numeric code. FromDTO picks the string
 * by that code, and ToDTO reads the code back from the first character. ToDTO also passes Code
 * through Util.StandardString, while FromDTO copies it unchanged. New instances get a fresh Guid,
 * empty strings and the second status entry.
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
	public class BlockGroupModel : ObjectModel
	{
		#region Private Variables
		/// <summary>
		/// Each entry's index equals its stored status code, and each entry starts with that same
		/// digit, which ToDTO relies on. The array is static and is returned by GetStatusDictionary
		/// itself, so every instance and every caller shares the same array.
		/// </summary>
		protected static string[] _status = {"0-Không sử dụng", "1-Đang sử dụng"};
		#endregion //Private Variables

		#region Contructors

		public BlockGroupModel()
		{
			ID = Guid.NewGuid();
			Name = "";
			Code = "";
			PrintedName = "";
			Status = _status[1];
			Description = "";
		}
		#endregion //Contructors

		#region Public Properties
		[Description("ID")]
		public Guid ID { get; set; }
		[Description("Tên")]
		public string Name { get; set; }
		[Description("Mã")]
		public string Code { get; set; }
		[Description("Tên khi in")]
		public string PrintedName { get; set; }
		[Description("Trạng thái")]
		public string Status { get; set; }
		[Description("Mô tả")]
		public string Description { get; set; }
		#endregion
		#region Convert Methods
		public static BlockGroupModel FromDTO(BlockGroupDTO dto)
		{
			BlockGroupModel inst = new BlockGroupModel();
			inst.ID = dto.ID;
			inst.Name = dto.Name;
			inst.Code = dto.Code;
			inst.PrintedName = dto.PrintedName;
			// Codes outside 0 to _status.Length - 1 are rejected here, so an unknown status never
			// reaches the array index.
			if (dto.Status < 0 || dto.Status >= _status.Length)
				throw new Exception("Can't find correct value of blockgroup's status");
			inst.Status = _status[dto.Status];
			inst.Description = dto.Description;

			return inst;
		}

		public static BlockGroupDTO ToDTO(BlockGroupModel model)
		{
			BlockGroupDTO dto = new BlockGroupDTO();
			dto.ID = model.ID;
			dto.Name = model.Name;
			dto.Code = TVAMS.UTIL.Util.StandardString(model.Code);
			dto.PrintedName = model.PrintedName;
			// Example: Status "1-…" gives '1' - '0' = 1. Only the first character is read, and an
			// empty Status throws IndexOutOfRangeException.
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
		public static string[] GetStatusDictionary()
		{
			return _status;
		}
		#endregion //Methods
	}
}
