/*
 * Adapts the generic manage-screen contract of UCManageInfoCtrl to job codes. Each override hands
 * its work to the JobCode business object or to its static lookups. Only Add, Update and Delete
 * put failure reasons into the inherited _validationErrors list, which the caller reads after a
 * false return.
 */
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using System.Collections.Generic;
using System;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.UCController
{
	public class UCManageJobCodeCtrl : UCManageInfoCtrl
	{
		public UCManageJobCodeCtrl()
		{
		}

		public override bool Update(ObjectDTO obj)
		{
		    var jobCodeBO = new TVAMS.BusinessServices.BusinessRuleServices.JobCode(obj);
		    if (jobCodeBO.Update())
                    return true;
                // On a failed update the field is pointed at the business object's own error list;
                // the errors are not copied into the existing list.
                _validationErrors = jobCodeBO.ValidationErrors;
                return false;
		}

		public override bool Add(ObjectDTO obj)
		{
		    var jobCodeBO = new TVAMS.BusinessServices.BusinessRuleServices.JobCode(obj);
		    if (jobCodeBO.Save())
                    return true;
                _validationErrors = jobCodeBO.ValidationErrors;
                return false;
		}

		public override bool Delete(Guid SelectedID)
		{
            string msg = "";
            if (!TVAMS.BusinessServices.BusinessRuleServices.JobCode.DeleteByID(SelectedID, ref msg))
            {
                // Clearing first leaves only the single message that DeleteByID supplied, so
                // errors from an earlier Add or Update do not linger.
                _validationErrors.Clear();
                _validationErrors.Add(msg);
                return false;
            }
            return true;
		}

		public override IList<ObjectDTO> GetDTOList()
		{
		    return JobCode.GetJobCodeList();
		}

		public override ObjectDTO GetByID(Guid objID)
		{
		    return JobCode.GetJobCodeByID(objID);                
		}
		
		public override Type GetDTOType()
		{
		    return typeof(JobCodeDTO);
		}

		public override ObjectDTO GetByCode(string objCode)
		{
		    return JobCode.GetJobCodeByCode(objCode);                
		}

        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return JobCode.Search(filters);
        }

    }
}
