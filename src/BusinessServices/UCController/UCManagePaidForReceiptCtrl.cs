/*
 * Connects the manage-info controller to the PaidForReceipt business rules. Add and Update wrap
 * the DTO in a PaidForReceipt and copy its ValidationErrors into _validationErrors when saving
 * fails. Delete, list, lookup by ID and filter search forward to static PaidForReceipt methods.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.Forms;
using TVAMS.DataTranslationServices.DT;
using DataAccessServices;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.BusinessServices.BusinessObjects;
using DataTranslationServices;

namespace TVAMS.BusinessServices.UCController
{
    public class UCManagePaidForReceiptCtrl : UCManageInfoCtrl
    {
        public UCManagePaidForReceiptCtrl()
        {

        }
        public override bool Update(ObjectDTO obj)
        {
            PaidForReceipt objBR = new PaidForReceipt(obj);
            if (objBR.Update())
            {
                return true;
            }
            // _validationErrors is replaced only on failure; a successful update leaves the
            // earlier list in place.
            _validationErrors = objBR.ValidationErrors;
            return false;

        }
        public override bool Add(ObjectDTO obj)
        {
            PaidForReceipt objBR = new PaidForReceipt(obj);
            if (objBR.Save())
            {
                return true;
            }
            _validationErrors = objBR.ValidationErrors;
            return false;
            
        }
        public override bool Delete(Guid SelectedID)
        {
            // The delete result is returned unchanged, and no message is added to
            // _validationErrors on failure.
            return TVAMS.BusinessServices.BusinessRuleServices.PaidForReceipt.DeleteByID(SelectedID);
        }
        public override IList<ObjectDTO> GetDTOList()
        {
            return TVAMS.BusinessServices.BusinessRuleServices.PaidForReceipt.GetPaidForReceiptList();
        }
        public override ObjectDTO GetByID(Guid objID)
        {
            return TVAMS.BusinessServices.BusinessRuleServices.PaidForReceipt.GetPaidForReceiptByID(objID);
        }
        public override Type GetDTOType()
        {
            return typeof(PaidForReceiptDTO);
        }
        public override ObjectDTO GetByCode(string objCode)
        {
            //No Code
            throw new NotImplementedException();
        }
        /// <summary>
        /// Filters pass straight to PaidForReceipt.Search with no parent ID.
        /// </summary>
        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return TVAMS.BusinessServices.BusinessRuleServices.PaidForReceipt.Search(filters);
        }

    }
}
