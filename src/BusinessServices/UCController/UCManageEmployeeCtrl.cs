using System;
using System.Collections.Generic;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.UCController
{
    /// <summary>
    /// Desc: Manage Employee
    /// </summary>
    public class UCManageEmployeeCtrl : UCManageInfoCtrl
    {
        public UCManageEmployeeCtrl() { }

        /// <summary>
        /// This method require obj is EmployeeDTO object and must has ID.
        /// it will update information about this object.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Update(ObjectDTO obj)
        {
            // The cast throws InvalidCastException when obj is not an EmployeeDTO.
            EmployeeDTO eDTO = (EmployeeDTO)obj;
            // The ID is taken from the DTO itself, so it must be set before calling.
            return Employee.UpdateByID( eDTO.ID, eDTO );
        }

        /// <summary>
        /// This method require obj is EmployeeDTO object and must has ID.
        /// it will store information about this object in database.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Add(ObjectDTO obj)
        {
            EmployeeDTO eDTO = (EmployeeDTO)obj;
            return Employee.Insert( eDTO );
        }

        public override bool Delete(Guid SelectedID)
        {
            string strMessage = "";
            // On failure the data layer fills strMessage with the reason.
            bool isResult = Employee.DeleteByID(SelectedID, ref strMessage);
            if (isResult)
            {
                return true;
            }
            else
            {
                // Only the latest delete failure is kept, so the list holds exactly one message
                // after a failed delete.
                _validationErrors.Clear();
                _validationErrors.Add(strMessage);
                return false;
            }
        }

        public override System.Collections.Generic.IList<ObjectDTO> GetDTOList()
        {
            return Employee.GetEmployeeList();
        }

        public override ObjectDTO GetByID(Guid objID)
        {
            return Employee.GetEmployeeByID(objID);
        }
        public override Type GetDTOType()
        {
            return typeof(EmployeeDTO);
        }

        public override ObjectDTO GetByCode(string objCode)
        {
            return Employee.GetEmployeeByCode(objCode);
        }

        public override IList<ObjectDTO> Search(IList<TVAMS.PresentationServices.Forms.SearchFilter> filters)
        {
            return Employee.Search(filters);
        }
        /// <summary>
        /// mã bao gồm mã code và tên object
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        public override string GetFullCode(string txt)
        {
            // A free-text search that yields one employee or null.
            EmployeeDTO obj = Employee.Search(txt);
            if (obj != null)
            {
                // The display code combines the employee's code and name.
                return TVAMS.PresentationServices.ViewObjects.ObjectModel.ToCode(obj.Code, obj.Name);
            }
            else
            {
                // An empty string is returned when nothing matches, never null.
                return "";
            }
        }
    }
}
