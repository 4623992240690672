/*
 * Adapts the generic manage-info controller to priority policy detail records. Update and Add wrap
 * the incoming DTO in a PriorityPolicyDetail business object and return its success flag; on
 * failure they copy its ValidationErrors into the inherited _validationErrors field for the caller
 * to read. Delete and GetByID call static PriorityPolicyDetail methods directly, and GetDTOList
 * hands back a new empty list.
 */
using System;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.UCController
{
    public class UCManagePriorityPolicyDetailCtrl : UCManageInfoCtrl
    {
        public UCManagePriorityPolicyDetailCtrl()
        {
        }

        public override bool Update(ObjectDTO obj)
        {

            PriorityPolicyDetail priorityPolicyDetail = new PriorityPolicyDetail(obj);
            if (priorityPolicyDetail.Update())
            {
                return true;
            }
            else
            {
                // Only the failure path writes _validationErrors, so a successful call leaves
                // whatever an earlier failed call stored there.
                _validationErrors = priorityPolicyDetail.ValidationErrors;
                return false;
            }
        }

        public override bool Add(ObjectDTO obj)
        {
            PriorityPolicyDetail priorityPolicyDetail = new PriorityPolicyDetail(obj);
            // Save, not Update, performs the insert; on failure its errors replace
            // _validationErrors in the same way as in Update.
            if (priorityPolicyDetail.Save())
            {
                return true;
            }
            else
            {
                _validationErrors = priorityPolicyDetail.ValidationErrors;
                return false;
            }
        }

        public override bool Delete(System.Guid SelectedID)
        {
            return PriorityPolicyDetail.DeleteByID(SelectedID);
        }

        /// <summary>
        /// Details are only listed per priority policy, so there is no list of all of them.
        /// </summary>
        public override System.Collections.Generic.IList<ObjectDTO> GetDTOList()
        {
            return new System.Collections.Generic.List<ObjectDTO>();
        }

        public override ObjectDTO GetByID(System.Guid objID)
        {
            return PriorityPolicyDetail.GetPriorityPolicyDetailByID(objID);
        }

        public override Type GetDTOType()
        {
            return typeof(PriorityPolicyDetailDTO);
        }
    }
}
