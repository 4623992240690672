/*
 * Two thin presentation controllers that reuse UIDetailCtrl unchanged. They differ only in the
 * business controller each constructor assigns to the inherited _uCCtrl field:
 * UCManageBangKeChungTuCtrl for one and UCManageAppUserCtrl for the other.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.ViewObjects;
using DevExpress.XtraLayout;
using System.Windows.Forms;
using TVAMS.BusinessServices.BusinessObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using DevExpress.XtraNavBar;
using System.Management;
using TVAMS.PresentationServices.Forms.DetailFrms;
namespace TVAMS.PresentationServices.UIController
{
    class UIBangKeCTuCtrl : UIDetailCtrl
    {
        public UIBangKeCTuCtrl()
        {
            // Set in the constructor, so the inherited field already holds this controller when
            // the object is first used.
            _uCCtrl = new TVAMS.BusinessServices.UCController.UCManageBangKeChungTuCtrl();
        }
    }

    class UIAppUserCtrl : UIDetailCtrl
    {
        public UIAppUserCtrl()
        {
            _uCCtrl = new TVAMS.BusinessServices.UCController.UCManageAppUserCtrl();
        }
    }
}
