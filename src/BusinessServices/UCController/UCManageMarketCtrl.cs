using System;
using System.Collections.Generic;

using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.Forms;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.BusinessServices.UCController
{
    /// <summary>
    /// To get user control Manage information for the Market
    /// </summary>
    public class UCManageMarketCtrl : UCManageInfoCtrl
    {

        /// <summary>
        /// init class
        /// </summary>
        public UCManageMarketCtrl() { }

        /// <summary>
        /// A market (current market) is being updated
        /// </summary>
        /// <param name="obj">Object data transfering class contain Market information</param>
        /// <returns></returns>
        public override bool Update(ObjectDTO obj)
        {
            // Errors from a failed update replace the controller's validation list.
            Market market = new Market(obj);
            if (market.Update()) { return true; }
            else
            {
                _validationErrors = market.ValidationErrors;
                return false;
            }
        }

        /// <summary>
        /// A market (current market) is being added
        /// </summary>
        /// <param name="obj">Object data transfering class contain Market information</param>
        /// <returns></returns>
        public override bool Add(ObjectDTO obj)
        {            
            Market market = new Market(obj);
            // Save is the insert path; Update covers existing markets.
            if (market.Save()) { return true; }
            else
            {
                _validationErrors = market.ValidationErrors;
                return false;
            }
        }

        /// <summary>
        /// A market (current market) is being deleted
        /// </summary>
        /// <param name="SelectedID">ID to delete</param>
        /// <returns></returns>
        public override bool Delete(Guid SelectedID)
        {
            // Failure is reported only by the return value, with no message added.
            return Market.DeleteByID(SelectedID);
        }

        /// <summary>
        /// Get list of markets
        /// </summary>
        /// <returns>List object data transfering class contain ObjectDTO information</returns>
        public override IList<ObjectDTO> GetDTOList()
        {
            return Market.GetMarketList();
        }
        /// <summary>
        /// Load data of the object
        /// </summary>
        /// <param name="objID">the object ID</param>
        /// <returns>Object data transfering class contain Market information</returns>
        public override ObjectDTO GetByID(Guid objID)
        {
            return Market.GetMarketByID(objID);
        }

        /// <summary>
        /// Get class of excel data transfering object
        /// </summary>
        /// <returns>Type class</returns>
        public override Type GetDTOType()
        {
            return typeof(MarketDTO);
        }

        /// <summary>
        /// Load data of the object
        /// </summary>
        /// <param name="objCode">the object Code</param>
        public override ObjectDTO GetByCode(string objCode)
        {
            return Market.GetMarketByCode(objCode);
        }
        /// <summary>
        /// Search by string condition
        /// </summary>
        /// <param name="strValue">供SEARCH使用的字符串条件</param>
        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return Market.Search(filters);
        }

        /// <summary>
        /// Gets the full code of the child objects with the specified code or name.
        /// </summary>
        /// <param name="txt">Any code or name.</param>
        /// <returns></returns>
        public override string GetFullCode(string txt)
        {
            // Matches one market by code or name text; null means no match and gives "".
            MarketDTO dto = Market.Search(txt);
            // The name is passed as both code and name, so the full code is built from the name
            // alone.
            return dto == null ? "" : ObjectModel.ToCode(dto.Name, dto.Name);
        }
    }
}
