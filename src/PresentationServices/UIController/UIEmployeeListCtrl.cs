/*
 * List controller for employees; rows are shown as EmployeeModel, and search settings come from
 * Employee.xml.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.ViewObjects;
using System.Windows.Forms;

namespace TVAMS.PresentationServices.UIController
{
    public class UIEmployeeListCtrl : UIListCtrl
    {
        public UIEmployeeListCtrl()
        {
            _uCCtrl = new UCManageEmployeeCtrl();
            ObjType = typeof(EmployeeModel);
            _searchConfigFile = "Employee.xml";
        }
    }
}
