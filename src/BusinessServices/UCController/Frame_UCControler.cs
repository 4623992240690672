/*
 * Three controllers adapt the shared UCManageInfoCtrl interface to receipt details, priority
 * policies and application users. Each override forwards straight to the matching business class.
 * Writes wrap the incoming DTO in a new business object and call Update or Save, while reads,
 * searches and deletes call that class's static methods. On a failed write, the controller takes
 * the business object's ValidationErrors as its own inherited _validationErrors. A success leaves
 * that field untouched, so callers should read errors only after a false return.
 */
using System;
using System.Collections.Generic;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using System.Collections;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.BusinessServices.BusinessObjects;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.UCController
{
    /// <summary>
    /// Receipt-detail controller; unlike the other two controllers here, its Delete reports failure
    /// only through the return value.
    /// </summary>
    public class UCManageReceiptDetailCtrl : UCManageInfoCtrl
    {
        public UCManageReceiptDetailCtrl()
            : base()
        {
        }

        public override bool Update(ObjectDTO obj)
        {
            // A fresh business object is built from the DTO on every call, so no business state
            // carries over between Update calls on this controller.
            ReceiptDetail business = new ReceiptDetail(obj);
            if (business.Update() == true)
            {
                return true;
            }
            // Only reached on failure; the errors come from the business object that just ran
            // Update.
            this._validationErrors = business.ValidationErrors;
            return false;
        }

        public override bool Add(ObjectDTO obj)
        {
            ReceiptDetail business = new ReceiptDetail(obj);
            // Add goes through Save rather than Update on the business object; the failure
            // handling is the same as in Update.
            if (business.Save() == true)
            {
                return true;
            }
            this._validationErrors = business.ValidationErrors;
            return false;
        }

        public override bool Delete(Guid SelectedID)
        {

            // Returns the business result as is and leaves _validationErrors unchanged, so a false
            // here carries no message of its own.
            return ReceiptDetail.DeleteByID(SelectedID);
        }

        public override IList<ObjectDTO> GetDTOList()
        {
            return ReceiptDetail.GetReceiptDetailList();
        }

        public override ObjectDTO GetByID(Guid objID)
        {
            return ReceiptDetail.GetReceiptDetailByID(objID);
        }

        public override Type GetDTOType()
        {
            // Tells the base class which DTO type the objects returned by the reads below hold.
            return typeof(ReceiptDetailDTO);
        }

        public override ObjectDTO GetByCode(string objCode)
        {
            return ReceiptDetail.GetReceiptDetailByCode(objCode);
        }

        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return ReceiptDetail.Search(filters);
        }
    }
}

namespace TVAMS.BusinessServices.UCController
{
    public class UCManagePriorityPolicyCtrl : UCManageInfoCtrl
    {
        public UCManagePriorityPolicyCtrl()
            : base()
        {
        }

        public override bool Update(ObjectDTO obj)
        {
            PriorityPolicy business = new PriorityPolicy(obj);
            if (business.Update() == true)
            {
                return true;
            }
            this._validationErrors = business.ValidationErrors;
            return false;
        }

        public override bool Add(ObjectDTO obj)
        {
            PriorityPolicy business = new PriorityPolicy(obj);
            if (business.Save() == true)
            {
                return true;
            }
            this._validationErrors = business.ValidationErrors;
            return false;
        }

        public override bool Delete(Guid SelectedID)
        {
            string message = "";
            // message starts empty and is filled by reference. On failure it becomes the only
            // entry, because the list is cleared first so errors from an earlier Add or Update do
            // not mix in.
            bool result = PriorityPolicy.DeleteByID(SelectedID, ref message);
            if (result == false)
            {
                this._validationErrors.Clear();
                this._validationErrors.Add(message);
                return false;
            }
            return true;
        }

        public override IList<ObjectDTO> GetDTOList()
        {
            return PriorityPolicy.GetPriorityPolicyList();
        }

        public override ObjectDTO GetByID(Guid objID)
        {
            return PriorityPolicy.GetPriorityPolicyByID(objID);
        }

        public override Type GetDTOType()
        {
            return typeof(PriorityPolicyDTO);
        }

        public override ObjectDTO GetByCode(string objCode)
        {
            return PriorityPolicy.GetPriorityPolicyByCode(objCode);
        }

        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return PriorityPolicy.Search(filters);
        }

        public override string GetFullCode(string txt)
        {
            // Searches by free text for a single policy; a null result means no match and gives an
            // empty string instead of a code.
            PriorityPolicyDTO dto = PriorityPolicy.Search(txt);
            // Combines the found policy's Code and Name through ObjectModel.ToCode.
            if (dto != null)
                return ObjectModel.ToCode(dto.Code, dto.Name);
            else
                return "";
        }
     
    }
}

namespace TVAMS.BusinessServices.UCController
{
    public class UCManageAppUserCtrl : UCManageInfoCtrl
    {
        public UCManageAppUserCtrl()
            : base()
        {
        }

        public override bool Update(ObjectDTO obj)
        {
            AppUser business = new AppUser(obj);
            if (business.Update() == true)
            {
                return true;
            }
            this._validationErrors = business.ValidationErrors;
            return false;
        }

        public override bool Add(ObjectDTO obj)
        {
            AppUser business = new AppUser(obj);
            if (business.Save() == true)
            {
                return true;
            }
            this._validationErrors = business.ValidationErrors;
            return false;
        }

        public override bool Delete(Guid SelectedID)
        {
            string err = "";
            // Same pattern as the policy Delete: err is filled by reference and replaces any
            // earlier errors when deletion fails.
            if (AppUser.DeleteByID(SelectedID, ref err) == false)
            {
                this._validationErrors.Clear();
                this._validationErrors.Add(err);
                return false;
            }
            return true;
        }

        public override IList<ObjectDTO> GetDTOList()
        {
            return AppUser.GetAppUserList();
        }

        public override ObjectDTO GetByID(Guid objID)
        {
            return AppUser.GetAppUserByID(objID);
        }

        public override Type GetDTOType()
        {
            return typeof(AppUserDTO);
        }

        public override ObjectDTO GetByCode(string objCode)
        {
            // For users the code is the user name, so GetByCode looks the user up by user name.
            return AppUser.GetUserByUserName(objCode);
        }

        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return AppUser.Search(filters);
        }
    }
}
