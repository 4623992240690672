/*
 * Adapts the Rule business object to the UCManageInfoCtrl base. Add, update, delete, fetch by ID
 * and search map directly onto Rule, while GetDTOList, GetByCode and GetFullCode throw
 * NotImplementedException.
 */
using System;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using System.Collections.Generic;
using TVAMS.BusinessServices.BusinessObjects;
namespace TVAMS.BusinessServices.UCController
{
    class UCManageRuleCtrl : UCManageInfoCtrl
    {
        public UCManageRuleCtrl()
        {

        }
        /// <summary>
        /// On failure, the Rule's validation errors are copied into the inherited _validationErrors
        /// for the caller to show. On success, that field keeps whatever an earlier call left in
        /// it.
        /// </summary>
        public override bool Update(ObjectDTO obj)
        {
            Rule t = new Rule(obj);
            if (t.Update())
                return true;

            
            _validationErrors = t.ValidationErrors;
            return false;
        }

        /// <summary>
        /// Works like Update but goes through Save, for a new rule, with the same handling of
        /// validation errors.
        /// </summary>
        public override bool Add(ObjectDTO obj)
        {
            Rule t = new Rule(obj);
            if (t.Save())
                return true;


            _validationErrors = t.ValidationErrors;
            return false;
        }

        public override bool Delete(Guid SelectedID)
        {
            return Rule.DeleteByID(SelectedID);
        }

        public override System.Collections.Generic.IList<ObjectDTO> GetDTOList()
        {
            throw new NotImplementedException();
        }

        public override ObjectDTO GetByID(Guid objID)
        {
            return Rule.GetRuleByID(objID);
        }

        /// <summary>
        /// Tells the base class which DTO type this controller handles.
        /// </summary>
        public override Type GetDTOType()
        {
            return typeof(RuleDTO);
        }

        public override ObjectDTO GetByCode(string objCode)
        {
            throw new NotImplementedException();
        }

        public override IList<ObjectDTO> Search(IList<TVAMS.PresentationServices.Forms.SearchFilter> filters)
        {
            return TVAMS.BusinessServices.BusinessObjects.Rule.Search(filters);
        }

        public override string GetFullCode(string txt)
        {
            throw new NotImplementedException();
        }
    }
}
