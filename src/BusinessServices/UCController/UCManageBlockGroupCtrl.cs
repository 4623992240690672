/*
 * Adapts the shared manage-info controller to block groups by passing each DTO or key straight to
 * the BlockGroup business rule class and returning its result. Add and Update wrap the DTO in a
 * BlockGroup model. When Save or Update returns false, they point the inherited _validationErrors
 * at the model's ValidationErrors so the caller can show why. Delete reports one message through a
 * ref string instead, and GetFullCode turns a free-text lookup into a formatted code-and-name
 * string.
 */
using System;
using System.Collections.Generic;
using TVAMS.UTIL;

using TVAMS.DataTranslationServices.DataTranslationObjects;
using DataAccessServices;
using TVAMS.BusinessServices.BusinessRuleServices;

namespace TVAMS.BusinessServices.UCController
{
    public class UCManageBlockGroupCtrl : UCManageInfoCtrl
    {
        public UCManageBlockGroupCtrl() : base() { }

        #region Update
        public override bool Update(ObjectDTO obj)
        {
            BlockGroup model = new BlockGroup(obj);
            if (model.Update()) return true;
            // After a failed update the controller's errors are whatever the model reported, and
            // messages from earlier calls are no longer reachable through _validationErrors.
            _validationErrors = model.ValidationErrors;
            return false;
        }
        #endregion
        #region Add
        public override bool Add(ObjectDTO obj)
        {
            BlockGroup model = new BlockGroup(obj);
            if (model.Save()) return true;
            _validationErrors = model.ValidationErrors;
            return false;
        }
        #endregion
        #region Delete
        public override bool Delete(Guid SelectedID)
        {
            string error = "";
            if (!BlockGroup.DeleteByID(SelectedID, ref error))
            {
                // Clearing before adding leaves exactly one message: the text DeleteByID put into
                // error, or the empty string if it left error unchanged.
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
            return BlockGroup.GetBlockGroupList();
        }
        #endregion
        #region GetByID
        public override ObjectDTO GetByID(Guid objID)
        {
            return BlockGroup.GetBlockGroupByID(objID);
        }

        public override Type GetDTOType()
        {
            return typeof(BlockGroupDTO);
        }
        #endregion
        #region GetByCode
        public override ObjectDTO GetByCode(string objCode)
        {
            return BlockGroup.GetBlockGroupByCode(objCode);
        }
        #endregion
        #region Search
        public override IList<ObjectDTO> Search(IList<TVAMS.PresentationServices.Forms.SearchFilter> filters) 
        {
            return BlockGroup.Search(filters);
        }
        #endregion
        #region GetFullCode
        public override string GetFullCode(String txt)
        {
            BlockGroupDTO cs = BlockGroup.Search(txt);
            // A null result means nothing matched the text, and the method then returns an empty
            // string rather than null.
            if (cs != null)
                return TVAMS.PresentationServices.ViewObjects.ObjectModel.ToCode(cs.Code, cs.Name);
            return "";
        }
        #endregion
    }
}
