/*
 * Adapts the generic manage-info controller contract to Block records by wrapping each incoming
 * DTO in a Block business object and forwarding every call to it. Add and Update succeed only when
 * the Block reports success. On failure they take over the Block's own validation error list, so
 * callers read the reasons from the inherited _validationErrors. Lookups, search and listing go
 * straight to Block's static helpers.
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
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.BusinessServices.UCController
{
    public class UCManageBlockCtrl : UCManageInfoCtrl
    {
        public UCManageBlockCtrl()
        {
        }
        public override bool Update(ObjectDTO obj)
        {
            Block o = new Block(obj);
            if (o.Update())
            {
                return true;
            }
            // Replaces the list reference rather than copying entries, so the controller now
            // shares the failed Block's error list.
            _validationErrors = o.ValidationErrors;
            return false;
        }

        public override bool Add(ObjectDTO obj)
        {
            Block o = new Block(obj);

            if (o.Save())
            {
                return true;
            }
            _validationErrors = o.ValidationErrors;
            return false;
        }

        public override bool Delete(Guid SelectedID)
        {
            string reterr = "";
            // DeleteByID reports failure through its return value and writes the reason into
            // reterr.
            if (!Block.DeleteByID(SelectedID, ref reterr))
            {
                // Clearing first leaves exactly one message, the delete failure text, in the error
                // list.
                _validationErrors.Clear();
                _validationErrors.Add(reterr);
                return false;
            }
            return true;
        }

        public override IList<ObjectDTO> GetDTOList()
        {
            return Block.GetBlockListInObjectDTOs();
        }
        
        public override ObjectDTO GetByID(Guid objID)
        {
            return Block.GetBlockByID(objID);
        }

        public override Type GetDTOType()
        {
            return typeof(BlockDTO);
        }

        public override ObjectDTO GetByCode(string objCode)
        {
            return Block.GetBlockByCode(objCode);
        }

        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return Block.Search(filters);
        }

        public override string GetFullCode(string txt)
        {
            BlockDTO b = Block.Search(txt);
            // When no match is found the caller gets an empty string, not null.
            if (b != null) return ObjectModel.ToCode(b.Code, b.Name);
            return "";
        }
    }
}
