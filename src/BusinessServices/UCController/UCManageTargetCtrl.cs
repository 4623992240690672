/*
 * Adapts the Target business object to the UCManageInfoCtrl controller contract. Add and Update
 * wrap the DTO in a Target and, on failure, copy its ValidationErrors into _validationErrors. The
 * list, lookup, search and delete overrides pass straight to Target's static methods.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using TVAMS.DataTranslationServices;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.PresentationServices.Forms;
using DataTranslationServices;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace TVAMS.BusinessServices.UCController
{
    public class UCManageTargetCtrl : UCManageInfoCtrl
    {
        public UCManageTargetCtrl()
            : base()
        {
        }
        /// <summary>
        /// The DTO must be a TargetDTO, or the Target constructor throws.
        /// </summary>
        public override bool Update(ObjectDTO obj)
        {
            Target target = new Target(obj);
            if (target.Update())
                return true;
            else
            {
                _validationErrors = target.ValidationErrors;
                return false;
            }
        }

        public override bool Add(ObjectDTO obj)
        {
            Target target = new Target(obj);
            if (target.Save())
                return true;
            else
            {
                _validationErrors = target.ValidationErrors;
                return false;
            }
        }

        /// <summary>
        /// Returns TargetDT's delete result directly. No message is added to _validationErrors when
        /// it fails.
        /// </summary>
        public override bool Delete(Guid SelectedID)
        {
            return Target.DeleteByID(SelectedID);
        }

        public override IList<ObjectDTO> GetDTOList()
        {
            return Target.GetTargetList();
        }

        public override ObjectDTO GetByID(Guid objID)
        {
            return Target.GetTargetByID(objID);
        }

        public override Type GetDTOType()
        {
            return typeof(TargetDTO);
        }

        public override ObjectDTO GetByCode(string objCode)
        {
            return Target.GetTargetByCode(objCode);
        }

        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return Target.Search(filters);
        }

        /// <summary>
        /// Formats the first target matching the text, using Name for both arguments of
        /// ObjectModel.ToCode. If nothing matches, it returns an empty string.
        /// </summary>
        public override string GetFullCode(string txt)
        {
            TargetDTO dto = Target.Search(txt);
            if (dto != null)
            {
                return ObjectModel.ToCode(dto.Name, dto.Name);
            }
            else
            {
                return "";
            }
        }
     }
}
