/*
 * Adapts the Product business rules to the UCManageInfoCtrl overrides, so a generic manage screen
 * can list, look up, search, add, update and delete products. Add and Update build a Product
 * around the DTO, call it and, on failure, expose the reasons through the inherited
 * _validationErrors.
 */
using System;
using System.Collections.Generic;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices;
using TVAMS.PresentationServices.Forms;


namespace TVAMS.BusinessServices.UCController
{
    public class UCManageProductCtrl : UCManageInfoCtrl
    {
        /// <summary>
        /// On failure the list reference is replaced by the product's, not appended to, so it holds
        /// only the latest failed write's messages.
        /// </summary>
        public override bool Update(ObjectDTO obj)
        {
            Product product = new Product(obj);
            if (product.Update())
                return true;
            else
                _validationErrors = product.ValidationErrors;

            return false;
        }

        public override bool Add(ObjectDTO obj)
        {
            Product product = new Product(obj);

            if (product.Save())
                return true;
            else
                _validationErrors = product.ValidationErrors;

            return false;
        }

        /// <summary>
        /// Delete reports a single reason through the ref string; the list is cleared first so that
        /// message is the only one left.
        /// </summary>
        public override bool Delete(Guid SelectedID)
        {
            string error = "";
            if (!Product.DeleteByID(SelectedID, ref error))
            {
                _validationErrors.Clear();
                _validationErrors.Add(error);
                return false;
            }
            return true;
        }

        public override IList<ObjectDTO> GetDTOList()
        {
            return Product.GetProductList();
        }

        public override ObjectDTO GetByID(Guid objID)
        {
            return Product.GetProductByID(objID);
        }

        public override Type GetDTOType()
        {
            return typeof(TVAMS.DataTranslationServices.DataTranslationObjects.ProductDTO);
        }

        public override ObjectDTO GetByCode(string objCode)
        {
            return Product.GetProductByCode(objCode);
        }

        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return Product.Search(filters);
        }

        #region Inheritted from base

        /// <summary>
        /// Looks up a product from free text and returns its code and name combined by
        /// ObjectModel.ToCode, or an empty string when nothing matches.
        /// </summary>
        public override string GetFullCode(string txt)
        {
            ProductDTO product = Product.Search(txt);
            if (product != null)
                return TVAMS.PresentationServices.ViewObjects.ObjectModel.ToCode(product.Code, product.Name);
            else
                return "";
        }
        #endregion
    }
}
