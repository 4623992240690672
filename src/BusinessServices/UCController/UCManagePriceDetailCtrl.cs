/*
 * Routes the generic manage-screen calls for price details to the PriceDetail business object. Add
 * and Update failures are reported through the inherited _validationErrors list.
 */
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using System.Collections.Generic;
using System;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.UCController
{
	public class UCManagePriceDetailCtrl : UCManageInfoCtrl
	{
		public UCManagePriceDetailCtrl()
		{
		}

		public override bool Update(ObjectDTO obj)
		{
		    var priceDetailBO = new TVAMS.BusinessServices.BusinessRuleServices.PriceDetail(obj);
		    if (priceDetailBO.Update())
                    return true;
                // The field now refers to the business object's error list, which holds the
                // reasons Update returned false.
                _validationErrors = priceDetailBO.ValidationErrors;
                return false;
		}

		public override bool Add(ObjectDTO obj)
		{
		    var priceDetailBO = new TVAMS.BusinessServices.BusinessRuleServices.PriceDetail(obj);
		    if (priceDetailBO.Save())
                    return true;
                _validationErrors = priceDetailBO.ValidationErrors;
                // Save is used for new rows and Update for existing ones, and both report failure
                // the same way.
                return false;
		}

		/// <summary>
		/// Delete reports no message: on a false result, _validationErrors keeps whatever it held
		/// before.
		/// </summary>
		public override bool Delete(Guid SelectedID)
		{
		    return PriceDetail.DeleteByID(SelectedID);
		}

		public override IList<ObjectDTO> GetDTOList()
		{
		    return PriceDetail.GetPriceDetailList();
		}

		public override ObjectDTO GetByID(Guid objID)
		{
		    return PriceDetail.GetPriceDetailByID(objID);                
		}
		
		public override Type GetDTOType()
		{
		    return typeof(PriceDetailDTO);
		}
    }
}
