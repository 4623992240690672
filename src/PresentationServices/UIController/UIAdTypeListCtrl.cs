/*
 * Gives the list controller base the ad-type business controller, the AdTypeModel row type and the
 * "AdType.xml" search config file name.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.UIController
{
    public class UIAdTypeListCtrl : UIListCtrl
    {
        public UIAdTypeListCtrl()
        {
            this._uCCtrl = new UCManageAdTypeCtrl();
            this.ObjType = typeof(AdTypeModel);
            this._searchConfigFile = "AdType.xml";
        }
    }
}
