/*
 * Sets up the generic list controller for BangKeChungTu rows: it pairs the list with
 * UCManageBangKeChungTuCtrl, uses BangKeChungTuModel as the row type and names BangKeCTu.xml as
 * its search configuration file.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.Forms;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;

namespace TVAMS.PresentationServices.UIController
{
    public class UIBangKeCTuListCtrl:UIListCtrl
    {
        #region Constructors
        public UIBangKeCTuListCtrl(): base()
        {
            this._uCCtrl = new UCManageBangKeChungTuCtrl();            
            this.ObjType = typeof(BangKeChungTuModel);
            _searchConfigFile = "BangKeCTu.xml";
        }
        #endregion
    }
}
