using TVAMS.BusinessServices.UCController;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMSFrameWork.Inherit_Class;
using TVAMS.PresentationServices.ViewObjects;
using TVAMSFrameWork.Util;
using TVAMSFrameWork.Base;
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
