using System;
using System.Collections.Generic;

using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.UCController
{
    /// <summary>
    /// To get user control Manage information for the CUTCopy
    /// </summary>
    public class UCManageCUTCopyCtrl : UCManageInfoCtrl
    {

        /// <summary>
        /// init class
        /// </summary>
        public UCManageCUTCopyCtrl() { }

        /// <summary>
        /// A cut copy (current cut copy) is being updated
        /// </summary>
        /// <param name="obj">Object data transfering class contain CUTCopy information</param>
        /// <returns></returns>
        public override bool Update(ObjectDTO obj)
        {
            // Errors from a failed update replace the controller's list.
            CUTCopy CUTCopy = new CUTCopy(obj);
            if (CUTCopy.Update()) { return true; }
            else
            {
                _validationErrors = CUTCopy.ValidationErrors;
                return false;
            }
        }

        /// <summary>
        /// A cut copy (current cut copy) is being added
        /// </summary>
        /// <param name="obj">Object data transfering class contain CUTCopy information</param>
        /// <returns></returns>
        public override bool Add(ObjectDTO obj)
        {
            CUTCopy CUTCopy = new CUTCopy(obj);
            // Save inserts a new cut copy; validation errors are passed back on failure.
            if (CUTCopy.Save()) { return true; }
            else
            {
                _validationErrors = CUTCopy.ValidationErrors;
                return false;
            }
        }

        /// <summary>
        /// A cut copy (current cut copy) is being deleted
        /// </summary>
        /// <param name="SelectedID">ID to delete</param>
        /// <returns></returns>
        public override bool Delete(Guid SelectedID)
        {
            string strError = "";
            // strError carries the reason for a refused delete.
            if (!CUTCopy.DeleteByID(SelectedID, ref strError))
            {
                // Cleared so earlier validation messages don't mix with the delete error.
                _validationErrors.Clear();
                _validationErrors.Add(strError);
                return false;
            }            
            return true;
        }

        /// <summary>
        /// Get list of cut copies
        /// </summary>
        /// <returns>List object data transfering class contain ObjectDTO information</returns>
        public override IList<ObjectDTO> GetDTOList()
        {
            // No GetByCode or GetFullCode override here; the base class behaviour applies.
            return CUTCopy.GetCUTCopyList();
        }
        /// <summary>
        /// Load data of the object
        /// </summary>
        /// <param name="objID">the object ID</param>
        /// <returns>Object data transfering class contain CUTCopy information</returns>
        public override ObjectDTO GetByID(Guid objID)
        {
            return CUTCopy.GetCUTCopyByID(objID);
        }

        /// <summary>
        /// Get class of excel data transfering object
        /// </summary>
        /// <returns>Type class</returns>
        public override Type GetDTOType()
        {
            return typeof(CUTCopyDTO);
        }
        /// <summary>
        /// Search by string condition
        /// </summary>
        /// <param name="strValue">供SEARCH使用的字符串条件</param>
        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return CUTCopy.Search(filters);
        }
    }
}
