/*
 * Connects the generic UCManageInfoCtrl operations to AdType_Price. Add and Update build an
 * AdType_Price from the DTO and call Save or Update. On failure they copy its ValidationErrors
 * into _validationErrors. Lookups forward to static AdType_Price methods.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using TVAMS.BusinessServices.UCController;
using TVAMS.BusinessServices.BusinessObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace TVAMS.BusinessServices.UCController
{
	public class UCManageAdType_PriceCtrl : UCManageInfoCtrl
	{
		public UCManageAdType_PriceCtrl()
		{
		}
		public override bool Update(ObjectDTO obj)
		{
			AdType_Price p = new AdType_Price(obj);
			if (p.Update())
			{
				return true;
			}
			else
			{
				_validationErrors = p.ValidationErrors;
				return false;
			}
		}
		public override bool Add(ObjectDTO obj)
		{
			AdType_Price p = new AdType_Price(obj);
			if (p.Save())
			{
				return true;
			}
			else
			{
				_validationErrors = p.ValidationErrors;
				return false;
			}
		}
		/// <summary>
		/// On failure, clears any earlier errors and stores the returned msg as the only error.
		/// </summary>
		public override bool Delete(Guid SelectedID)
		{
			string msg = "";
			if (!AdType_Price.DeleteByID(SelectedID, ref msg))
			{
				_validationErrors.Clear();
				_validationErrors.Add(msg);
				return false;
			}
			return true;
		}
		public override IList<ObjectDTO> GetDTOList()
		{
			return AdType_Price.GetAdType_PriceList();
		}
		public override ObjectDTO GetByID(Guid objID)
		{
			return AdType_Price.GetAdType_PriceByID(objID);
		}
		/// <summary>
		/// Tells the base controller which DTO type this controller works with.
		/// </summary>
		public override Type GetDTOType()
		{
			return typeof(AdType_PriceDTO);
		}
		public override ObjectDTO GetByCode(string objCode)
		{
			return AdType_Price.GetAdType_PriceByCode(objCode);
		}
	}
}
