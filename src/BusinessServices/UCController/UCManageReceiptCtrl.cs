/*
 * Adapts the generic management controller to receipts. Each ObjectDTO is wrapped in a Receipt
 * business object, and add, update, delete, lookups and search are passed to Receipt. When a save
 * fails, the receipt's validation errors are copied into the inherited list.
 */
using System;
using System.Collections.Generic;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.Forms;
using TVAMS.PresentationServices.ViewObjects;


namespace TVAMS.BusinessServices.UCController
{
    public class UCManageReceiptCtrl : UCManageInfoCtrl
    {
        public UCManageReceiptCtrl()
        { }

        public override bool Update(ObjectDTO obj)
        {
            Receipt Receipt = new Receipt(obj);
            if (Receipt.Update())
            {
                return true;
            }
            else
            {
                // On a failed Update or Save, the error list is replaced by the receipt's own
                // errors.
                _validationErrors = Receipt.ValidationErrors;
                return false;
            }

        }

        public override bool Add(ObjectDTO obj)
        {
            Receipt Receipt = new Receipt(obj);
            if (Receipt.Save())
            {
                return true;
            }
            else
            {
                _validationErrors = Receipt.ValidationErrors;
                return false;
            }
        }

        public override bool Delete(Guid SelectedID)
        {
            // Unlike the customer controller, a failed delete only returns false and leaves the
            // error list as it was.
            return Receipt.DeleteByID(SelectedID);
        }

        public override IList<ObjectDTO> GetDTOList()
        {
            return Receipt.GetReceiptList();
        }

        public override ObjectDTO GetByID(Guid objID)
        {
            return Receipt.GetReceiptByID(objID);
        }

        
        public override Type GetDTOType()
        {
            return typeof(ReceiptDTO);
        }

        public override ObjectDTO GetByCode(string objCode)
        {
            return Receipt.GetReceiptByCode(objCode);
        }

        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return Receipt.Search(filters);
        }

        public override string GetFullCode(string txt)
        {
            // A matching receipt is turned into a code with an empty name part, so only its Code
            // feeds ObjectModel.ToCode. No match gives "".
            ReceiptDTO obj = Receipt.Search(txt);
            if (obj == null) return "";
            return ObjectModel.ToCode(obj.Code,"");
        }
    }
}
