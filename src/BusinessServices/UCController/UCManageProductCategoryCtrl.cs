/*
 * Routes the manage-screen operations for product categories to the ProductCategory business
 * object. Add and Update validate through an instance built from the DTO. Delete, listing, lookup
 * by ID or code, filtered search and keyword-to-code conversion call its static methods. A false
 * result from Add, Update or Delete leaves the reasons in the inherited _validationErrors list.
 */
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using System.Collections.Generic;
using System;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.UCController
{
	public class UCManageProductCategoryCtrl : UCManageInfoCtrl
	{
		public UCManageProductCategoryCtrl()
		{
		}

		public override bool Update(ObjectDTO obj)
		{
		    var productCategoryBO = new TVAMS.BusinessServices.BusinessRuleServices.ProductCategory(obj);
		    if (productCategoryBO.Update())
                    return true;
                _validationErrors = productCategoryBO.ValidationErrors;
                return false;
		}

		public override bool Add(ObjectDTO obj)
		{
		    var productCategoryBO = new TVAMS.BusinessServices.BusinessRuleServices.ProductCategory(obj);
		    if (productCategoryBO.Save())
                    return true;
                _validationErrors = productCategoryBO.ValidationErrors;
                return false;
		}

		public override bool Delete(Guid SelectedID)
		{
            string msg = "";
            if (!TVAMS.BusinessServices.BusinessRuleServices.ProductCategory.DeleteByID(SelectedID, ref msg))
            {
                // After this, only the one message from DeleteByID remains, replacing any earlier
                // errors.
                _validationErrors.Clear();
                _validationErrors.Add(msg);
                return false;
            }
            return true;
		}

		public override IList<ObjectDTO> GetDTOList()
		{
		    return ProductCategory.GetProductCategoryList();
		}

		public override ObjectDTO GetByID(Guid objID)
		{
		    return ProductCategory.GetProductCategoryByID(objID);                
		}
		
		public override Type GetDTOType()
		{
		    return typeof(ProductCategoryDTO);
		}
		
		public override ObjectDTO GetByCode(string objCode)
		{
		    return ProductCategory.GetProductCategoryByCode(objCode);                
		}

        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return ProductCategory.Search(filters);
        }

        /// <summary>
        /// Turns typed text into a display code. ProductCategory.Search(txt) yields one match or
        /// null; a match is formatted from its Code and Name by ObjectModel.ToCode, and no match
        /// gives an empty string.
        /// </summary>
        public override string GetFullCode(string txt)
        {
            var obj = ProductCategory.Search(txt);
            return obj != null ? TVAMS.PresentationServices.ViewObjects.ObjectModel.ToCode(obj.Code, obj.Name) : "";
        }
    }
}
