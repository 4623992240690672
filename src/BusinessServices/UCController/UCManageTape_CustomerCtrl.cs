/*
 * Adapts the generic manage-info controller contract to Tape_Customer records by wrapping DTOs in
 * a Tape_Customer object or calling its static helpers. Add and Update expose the object's
 * validation errors on failure. Delete returns only a success flag and leaves the error list
 * untouched. Lookup by code always yields null.
 */
using System;
using System.Collections.Generic;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.Forms;
using System.Collections;
using TVAMS.DataTranslationServices.DT;
using DataAccessServices;
using System.Data.SqlClient;

namespace TVAMS.BusinessServices.UCController
{
    public class UCManageTape_CustomerCtrl : UCManageInfoCtrl
    {
        public UCManageTape_CustomerCtrl()
        {
        }

        public override bool Update(ObjectDTO obj)
        {
            Tape_Customer o = new Tape_Customer(obj);
            if (o.Update())
            {
                return true;
            }
            _validationErrors = o.ValidationErrors;
            return false;
        }

        public override bool Add(ObjectDTO obj)
        {
            Tape_Customer o = new Tape_Customer(obj);

            if (o.Save())
            {
                return true;
            }
            _validationErrors = o.ValidationErrors;
            return false;
        }

        public override bool Delete(Guid SelectedID)
        {
            // Unlike Add and Update, a failed delete puts no message in _validationErrors.
            return Tape_Customer.DeleteByID(SelectedID);
        }

        public override IList<ObjectDTO> GetDTOList()
        {
            return Tape_Customer.GetTape_CustomerList();
        }

        public override ObjectDTO GetByID(Guid objID)
        {
            return Tape_Customer.GetTape_CustomerByID(objID);
        }

        public override Type GetDTOType()
        {
            return typeof(Tape_CustomerDTO);
        }

        public override ObjectDTO GetByCode(string objCode)
        {
            // Tape_Customer has no code-based lookup here, so callers must handle a null result.
            return null;
        }

        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return Tape_Customer.Search(filters);
        }
    }
}
