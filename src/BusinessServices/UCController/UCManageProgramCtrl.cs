/*
 * Connects the generic manage screen to program records through the Program business object. That
 * object validates Add and Update and serves lookups, searches and deletes as static calls.
 * Failures of Add, Update and Delete leave their reasons in the inherited _validationErrors list.
 */
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using System.Collections.Generic;
using System;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.UCController
{
	public class UCManageProgramCtrl : UCManageInfoCtrl
	{
		public UCManageProgramCtrl()
		{
		}

		public override bool Update(ObjectDTO obj)
		{
		    var programBO = new TVAMS.BusinessServices.BusinessRuleServices.Program(obj);
		    if (programBO.Update())
                    return true;
                _validationErrors = programBO.ValidationErrors;
                return false;
		}

		public override bool Add(ObjectDTO obj)
		{
		    var programBO = new TVAMS.BusinessServices.BusinessRuleServices.Program(obj);
		    if (programBO.Save())
                    return true;
                _validationErrors = programBO.ValidationErrors;
                return false;
		}

		public override bool Delete(Guid SelectedID)
		{

            // DeleteByID may replace msg through ref. msg is used only on failure, where it
            // becomes the sole entry of _validationErrors.
            string msg = "";
            if (Program.DeleteByID(SelectedID, ref msg))
                return true;
            _validationErrors.Clear();
            _validationErrors.Add(msg);
            return false;
		}

		public override IList<ObjectDTO> GetDTOList()
		{
		    return Program.GetProgramList();
		}

		public override ObjectDTO GetByID(Guid objID)
		{
		    return Program.GetProgramByID(objID);                
		}
		
		public override Type GetDTOType()
		{
		    return typeof(ProgramDTO);
		}
		
		public override ObjectDTO GetByCode(string objCode)
		{
		    return Program.GetProgramByCode(objCode);                
		}

        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return Program.Search(filters);
        }

        /// <summary>
        /// Looks up a single program from typed text. A hit becomes the code formed by
        /// ObjectModel.ToCode from its Code and Name, and no hit returns an empty string.
        /// </summary>
        public override string GetFullCode(string txt)
        {
            var obj = Program.Search(txt);
            return obj != null ? TVAMS.PresentationServices.ViewObjects.ObjectModel.ToCode(obj.Code, obj.Name) : "";
        }

    }
}
