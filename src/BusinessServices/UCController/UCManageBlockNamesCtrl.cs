using System;
using System.Collections.Generic;

using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.UCController
{
    /// <summary>
    /// To get user control Manage information for the BlockNames
    /// </summary>
    public class UCManageBlockNamesCtrl : UCManageInfoCtrl
    {

        /// <summary>
        /// init class
        /// </summary>
        public UCManageBlockNamesCtrl() { }

        /// <summary>
        /// A block name (current block name) is being updated
        /// </summary>
        /// <param name="obj">Object data transfering class contain BlockNames information</param>
        /// <returns></returns>
        public override bool Update(ObjectDTO obj)
        {
            // Errors from a failed update replace the controller's list.
            BlockNames BlockNames = new BlockNames(obj);
            if (BlockNames.Update()) { return true; }
            else
            {
                _validationErrors = BlockNames.ValidationErrors;
                return false;
            }
        }

        /// <summary>
        /// A block name (current block name) is being added
        /// </summary>
        /// <param name="obj">Object data transfering class contain BlockNames information</param>
        /// <returns></returns>
        public override bool Add(ObjectDTO obj)
        {
            BlockNames BlockNames = new BlockNames(obj);
            // Save inserts a new block name; validation errors are passed back on failure.
            if (BlockNames.Save()) { return true; }
            else
            {
                _validationErrors = BlockNames.ValidationErrors;
                return false;
            }
        }

        /// <summary>
        /// A block name (current block name) is being deleted
        /// </summary>
        /// <param name="SelectedID">ID to delete</param>
        /// <returns></returns>
        public override bool Delete(Guid SelectedID)
        {
            string strError = "";
            // strError carries the reason for a refused delete.
            if (!BlockNames.DeleteByID(SelectedID, ref strError))
            {                
                // The list is not cleared first, so earlier messages stay beside this one.
                _validationErrors.Add(strError);
                return false;
            }            
            return true;
        }

        /// <summary>
        /// Get list of block names
        /// </summary>
        /// <returns>List object data transfering class contain ObjectDTO information</returns>
        public override IList<ObjectDTO> GetDTOList()
        {
            return BlockNames.GetBlockNamesList();
        }
        /// <summary>
        /// Load data of the object
        /// </summary>
        /// <param name="objID">the object ID</param>
        /// <returns>Object data transfering class contain BlockNames information</returns>
        public override ObjectDTO GetByID(Guid objID)
        {
            return BlockNames.GetBlockNamesByID(objID);
        }

        /// <summary>
        /// Get class of excel data transfering object
        /// </summary>
        /// <returns>Type class</returns>
        public override Type GetDTOType()
        {
            // No GetByCode or GetFullCode override here; the base class behaviour applies.
            return typeof(BlockNamesDTO);
        }
        /// <summary>
        /// Search by string condition
        /// </summary>
        /// <param name="strValue">供SEARCH使用的字符串条件</param>
        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return BlockNames.Search(filters);
        }
    }
}
