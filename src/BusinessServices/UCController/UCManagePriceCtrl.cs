/*
 * Adapts the manage-info controller to prices, handing each DTO or key to the Price business rule
 * class and returning its answer. Add and Update validate through a Price model and expose its
 * ValidationErrors on failure, while Delete clears the list and stores the single message it gets
 * back. AddMember connects an existing ad type to a price by saving a new AdType_Price link record
 * built from the ad type's data.
 */
using System;
using System.Collections.Generic;
using TVAMS.UTIL;

using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.ViewObjects;
using DataAccessServices;
using TVAMS.BusinessServices.BusinessRuleServices;

namespace TVAMS.BusinessServices.UCController
{
    public class UCManagePriceCtrl : UCManageInfoCtrl
    {
        public UCManagePriceCtrl() : base() { }
        #region Update
        public override bool Update(ObjectDTO obj)
        {
            Price model = new Price(obj);
            if (model.Update()) return true;
            // As in Add, a false result leaves the controller's error list pointing at the model's
            // ValidationErrors.
            _validationErrors = model.ValidationErrors;
            return false;
        }
        #endregion
        #region Add
        public override bool Add(ObjectDTO obj)
        {
            Price model = new Price(obj);
            if (model.Save()) return true;
            _validationErrors = model.ValidationErrors;
            return false;
        }
        #endregion
        #region Delete
        public override bool Delete(Guid SelectedID)
        {
            String error = "";
            if (!TVAMS.BusinessServices.BusinessRuleServices.Price.DeleteByID(SelectedID, ref error))
            {
                // Clearing first means the list holds only this delete's message after a failure.
                _validationErrors.Clear();
                _validationErrors.Add(error);
                return false;
            }
            return true;
        }
        #endregion
        #region GetDTOList
        public override IList<ObjectDTO> GetDTOList()
        {
            return TVAMS.BusinessServices.BusinessRuleServices.Price.GetPriceList();
        }
        #endregion
        #region GetByID
        public override ObjectDTO GetByID(Guid objID)
        {
            return TVAMS.BusinessServices.BusinessRuleServices.Price.GetPriceByID(objID);
        }

        public override Type GetDTOType()
        {
            return typeof(PriceDTO);
        }
        #endregion
        #region GetByCode
        public override ObjectDTO GetByCode(string objCode)
        {
            return TVAMS.BusinessServices.BusinessRuleServices.Price.GetPriceByCode(objCode);
        }
        #endregion
        #region Search
        public override IList<ObjectDTO> Search(IList<TVAMS.PresentationServices.Forms.SearchFilter> filters)
        {
            return TVAMS.BusinessServices.BusinessRuleServices.Price.Search(filters);
        }
        #endregion
        #region GetFullCode
        public override string GetFullCode(String txt)
        {
            PriceDTO cs = TVAMS.BusinessServices.BusinessRuleServices.Price.Search(txt);
            // No match gives an empty string rather than null.
            if (cs != null)
                return ObjectModel.ToCode(cs.Code, cs.Name);
            return "";
        }
        #endregion
        #region AddMember
        /// <summary>
        /// Links the ad type p to the price ObjID (AdType_Price), under the ad type's code and name.
        /// </summary>
        internal override bool AddMember(Guid p, Guid ObjID)
        {
            // The ad type is read first so that its code and name can label the link record.
            AdTypeDTO adType = AdType.GetAdTypeByID(p);
            AdType_PriceDTO link = new AdType_PriceDTO();
            // Each call creates a new link with its own Guid key. This method makes no check of
            // its own for whether the ad type and price are already linked.
            link.ID = Guid.NewGuid();
            link.Code = adType.Code;
            link.Name = adType.Name;
            link.AdTypeID = p;
            link.PriceID = ObjID;
            // Description is set to an empty string rather than left null.
            link.Description = "";
            // Only the Save result is returned. The link's validation errors are not copied into
            // _validationErrors, so a false result carries no message from this controller.
            return new AdType_Price(link).Save();
        }
        #endregion
    }
}
