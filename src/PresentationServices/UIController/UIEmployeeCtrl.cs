/*
 * Detail controller for employees whose constructor gives the UIDetailCtrl base a new
 * UCManageEmployeeCtrl, with no model type or search file set.
 */
using System.Windows.Forms;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.BusinessServices.UCController;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.PresentationServices.UIController
{
    class UIEmployeeCtrl : UIDetailCtrl
    {
        public UIEmployeeCtrl()
        {
            _uCCtrl = new UCManageEmployeeCtrl();    
        }
        
    }
}
