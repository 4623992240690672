/*
 * Adapts the generic management controller to customers. Each incoming ObjectDTO is wrapped in a
 * Customer business object, and add, update, delete, lookups and search are handed to Customer.
 * When a save fails, the customer's errors are copied into the inherited list so callers can read
 * them from ValidationErrors.
 */
using System;
using System.Collections.Generic;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.Forms;
using TVAMS.PresentationServices.ViewObjects;


namespace TVAMS.BusinessServices.UCController
{
    public class UCManageCustomerCtrl : UCManageInfoCtrl
    {
        public UCManageCustomerCtrl()
        { }

        public override bool Update(ObjectDTO obj)
        {
            // Update goes through Customer.Update while Add uses Save. A failed call replaces the
            // inherited error list with the customer's errors, and a successful one leaves the
            // list as it was.
            Customer Customer = new Customer(obj);
            if (Customer.Update())
            {
                return true;
            }
            else
            {
                _validationErrors = Customer.ValidationErrors;
                return false;
            }

        }

        public override bool Add(ObjectDTO obj)
        {
            Customer Customer = new Customer(obj);
            if (Customer.Save())
            {
                return true;
            }
            else
            {
                _validationErrors = Customer.ValidationErrors;
                return false;
            }
        }

        public override bool Delete(Guid SelectedID)
        {
            string ErrorCode = "";
            // DeleteByID fills ErrorCode on failure. The list is cleared first, so that code
            // becomes its only entry.
            if (!Customer.DeleteByID(SelectedID,ref ErrorCode))
            {
                _validationErrors.Clear();
                _validationErrors.Add(ErrorCode);
                return false;
            }
            return true;
        }

        public override IList<ObjectDTO> GetDTOList()
        {
            return Customer.GetCustomerList();
        }

        public override ObjectDTO GetByID(Guid objID)
        {
            return Customer.GetCustomerByID(objID);
        }

        
        public override Type GetDTOType()
        {
            return typeof(CustomerDTO);
        }

        public override ObjectDTO GetByCode(string objCode)
        {
            return Customer.GetCustomerByCode(objCode);
        }

        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return Customer.Search(filters);
        }

        public override string GetFullCode(string txt)
        {
            // Search(txt) gives one customer or null. A miss returns "", and a hit joins its Code
            // and Name through ObjectModel.ToCode.
            CustomerDTO obj = Customer.Search(txt);
            if (obj == null) return "";
            return ObjectModel.ToCode(obj.Code, obj.Name);
        }
    }
}
