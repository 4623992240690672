using System;
using System.Collections.Generic;

using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.Forms;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.BusinessServices.UCController
{
    /// <summary>
    /// To get user control Manage information for the ByMinutes
    /// </summary>
    public class UCManageByMinutesCtrl : UCManageInfoCtrl
    {

        /// <summary>
        /// init class
        /// </summary>
        public UCManageByMinutesCtrl() { }

        /// <summary>
        /// A by-minutes entry (current entry) is being updated
        /// </summary>
        /// <param name="obj">Object data transfering class contain ByMinutes information</param>
        /// <returns></returns>
        public override bool Update(ObjectDTO obj)
        {
            // Errors from a failed update replace the controller's list.
            ByMinutes bymin = new ByMinutes(obj);
            if (bymin.Update()) { return true; }
            else
            {
                _validationErrors = bymin.ValidationErrors;
                return false;
            }
        }

        /// <summary>
        /// A by-minutes entry (current entry) is being added
        /// </summary>
        /// <param name="obj">Object data transfering class contain ByMinutes information</param>
        /// <returns></returns>
        public override bool Add(ObjectDTO obj)
        {
            ByMinutes bymin = new ByMinutes(obj);
            // Save inserts a new per-minute entry; Update handles existing ones.
            if (bymin.Save()) { return true; }
            else
            {
                _validationErrors = bymin.ValidationErrors;
                return false;
            }
        }

        /// <summary>
        /// A by-minutes entry (current entry) is being deleted
        /// </summary>
        /// <param name="SelectedID">ID to delete</param>
        /// <returns></returns>
        public override bool Delete(Guid SelectedID)
        {
            // Failure is reported only by the return value, with no message added.
            return ByMinutes.DeleteByID(SelectedID);
        }

        /// <summary>
        /// Get list of by-minutes entries
        /// </summary>
        /// <returns>List object data transfering class contain ObjectDTO information</returns>
        public override IList<ObjectDTO> GetDTOList()
        {
            return ByMinutes.GetByMinutesList();
        }
        /// <summary>
        /// Load data of the object
        /// </summary>
        /// <param name="objID">the object ID</param>
        /// <returns>Object data transfering class contain ByMinutes information</returns>
        public override ObjectDTO GetByID(Guid objID)
        {
            return ByMinutes.GetByMinutesByID(objID);
        }

        /// <summary>
        /// Get class of excel data transfering object
        /// </summary>
        /// <returns>Type class</returns>
        public override Type GetDTOType()
        {
            // The DTO type is what the caller uses for Excel import and export.
            return typeof(ByMinutesDTO);
        }

        /// <summary>
        /// Load data of the object
        /// </summary>
        /// <param name="objCode">the object Code</param>
        public override ObjectDTO GetByCode(string objCode)
        {
            // Lookup by code, used when only the code is known.
            return ByMinutes.GetByMinutesByCode(objCode);
        }
        /// <summary>
        /// Search by string condition
        /// </summary>
        /// <param name="strValue">供SEARCH使用的字符串条件</param>
        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return ByMinutes.Search(filters);
        }
    }
}
