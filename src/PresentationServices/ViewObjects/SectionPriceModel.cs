/*
 * View model linking a section, a block and a price. IDs are copied across in both directions, and
 * the readable block and price codes are filled in by lookups. FromDTO looks the block and price
 * up by ID to show their codes. ToDTO looks them up by the code from GetCodeFrom to get their IDs
 * back. This model has no code of its own, so the code accessors throw.
 */
using System;
using System.ComponentModel;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;

namespace TVAMS.PresentationServices.ViewObjects
{
	public class SectionPriceModel: ObjectModel
	{
		#region Public Properties
		[Description("ID")]
		public Guid ID { get; set; }
		[Description("Block")]
		public string BlockCode { get; set; }
		[Description("Giá")]
		public string PriceCode { get; set; }

		//Reference
		[Description("SectionID")]
		public Guid SectionID { get; set; }
		[Description("BlockID")]
		public Guid BlockID { get; set; }
		[Description("PriceID")]
		public Guid PriceID { get; set; }
		[Description("Note")]
		public string Note { get; set; }
		#endregion //Public Properties

		#region Contructors
		public SectionPriceModel()
		{
			ID = Guid.NewGuid();
			Note = "";
		}
		#endregion //Contructors

		#region Convert Methods
		public static SectionPriceModel FromDTO(SectionPriceDTO dto)
		{
			SectionPriceModel inst = new SectionPriceModel();
			inst.ID = dto.ID;
			inst.SectionID = dto.SectionID;
			inst.BlockID = dto.BlockID;
			inst.PriceID = dto.PriceID;
			inst.Note = dto.Note;

			// The results of GetBlockByID and GetPriceByID are used without a null check. Both
			// must find a record, or the .Code access fails with NullReferenceException.
			inst.BlockCode = Block.GetBlockByID(dto.BlockID).Code;
			inst.PriceCode = Price.GetPriceByID(dto.PriceID).Code;

			return inst;
		}

		public static SectionPriceDTO ToDTO(SectionPriceModel model)
		{
			SectionPriceDTO dto = new SectionPriceDTO();
			dto.ID = model.ID;
			dto.SectionID = model.SectionID;
			// Both code lookups are dereferenced directly. A BlockCode or PriceCode that matches
			// nothing throws instead of leaving the ID empty.
			dto.BlockID = Block.GetBlockByCode(GetCodeFrom(model.BlockCode)).ID;
			dto.PriceID = Price.GetPriceByCode(GetCodeFrom(model.PriceCode)).ID;
			dto.Note = model.Note;

			return dto;
		}
		#endregion //Convert Methods

		#region Abstract Methods
		public override Guid GetID()
		{
			return ID;
		}
		public override void SetID(Guid id)
		{
			ID = id;
		}
		/// <summary>
		/// The code accessors throw NotSupportedException. Callers that work through ObjectModel
		/// must use only the ID members for this type.
		/// </summary>
		public override string GetCode()
		{
			throw new NotSupportedException();
		}
		public override void SetCode(string code)
		{
			throw new NotSupportedException();
		}
		#endregion //Abstract Methods
	}
}
