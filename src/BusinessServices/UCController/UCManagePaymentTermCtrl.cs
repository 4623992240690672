using System;
using System.Collections.Generic;

using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.Forms;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.BusinessServices.UCController
{
    /// <summary>
    /// To get user control Manage information for the PaymentTerm
    /// </summary>
    public class UCManagePaymentTermCtrl : UCManageInfoCtrl
    {

        /// <summary>
        /// init class
        /// </summary>
        public UCManagePaymentTermCtrl() { }

        /// <summary>
        /// A payment term (current payment term) is being updated
        /// </summary>
        /// <param name="obj">Object data transfering class contain PaymentTerm information</param>
        /// <returns></returns>
        public override bool Update(ObjectDTO obj)
        {
            // The business object validates on Update; on failure its errors replace the
            // controller's list.
            PaymentTerm paymentTerm = new PaymentTerm(obj);
            if (paymentTerm.Update()) { return true; }
            else
            {
                // The list is replaced by reference, not merged, so earlier errors are dropped.
                _validationErrors = paymentTerm.ValidationErrors;
                return false;
            }
        }

        /// <summary>
        /// A payment term (current payment term) is being added
        /// </summary>
        /// <param name="obj">Object data transfering class contain PaymentTerm information</param>
        /// <returns></returns>
        public override bool Add(ObjectDTO obj)
        {
            PaymentTerm paymentTerm = new PaymentTerm(obj);
            // Save is the insert path; Update is used for existing rows.
            if (paymentTerm.Save()) { return true; }
            else
            {
                _validationErrors = paymentTerm.ValidationErrors;
                return false;
            }
        }

        /// <summary>
        /// A payment term (current payment term) is being deleted
        /// </summary>
        /// <param name="SelectedID">ID to delete</param>
        /// <returns></returns>
        public override bool Delete(Guid SelectedID)
        {
            // Unlike other controllers, no error text is gathered; failure is reported only by the
            // return value.
            return PaymentTerm.DeleteByID(SelectedID);
        }

        /// <summary>
        /// Get list of payment terms
        /// </summary>
        /// <returns>List object data transfering class contain ObjectDTO information</returns>
        public override IList<ObjectDTO> GetDTOList()
        {
            return PaymentTerm.GetPaymentTermList();
        }
        /// <summary>
        /// Load data of the object
        /// </summary>
        /// <param name="objID">the object ID</param>
        /// <returns>Object data transfering class contain PaymentTerm information</returns>
        public override ObjectDTO GetByID(Guid objID)
        {
            return PaymentTerm.GetPaymentTermByID(objID);
        }

        /// <summary>
        /// Get class of excel data transfering object
        /// </summary>
        /// <returns>Type class</returns>
        public override Type GetDTOType()
        {
            // The DTO type is what the caller uses for Excel import and export.
            return typeof(PaymentTermDTO);
        }

        /// <summary>
        /// Load data of the object
        /// </summary>
        /// <param name="objCode">the object Code</param>
        public override ObjectDTO GetByCode(string objCode)
        {
            return PaymentTerm.GetPaymentTermByCode(objCode);
        }
        /// <summary>
        /// Search by string condition
        /// </summary>
        /// <param name="strValue">供SEARCH使用的字符串条件</param>
        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return PaymentTerm.Search(filters);
        }

        /// <summary>
        /// Gets the full code of the child objects with the specified code or name.
        /// </summary>
        /// <param name="txt">Any code or name.</param>
        /// <returns></returns>
        public override string GetFullCode(string txt)
        {
            // Always returns an empty string; payment terms give no full code.
            return "";
        }

        /// <summary>
        /// Returns the payment terms that belong to the given contract ID.
        /// </summary>
        public override IList<ObjectDTO> GetDTOListByParentID(Guid ParentID)
        {
            // ParentID is taken as a contract ID.
            return PaymentTerm.GetPaymentTermByContract(ParentID);
        }
    }
}
