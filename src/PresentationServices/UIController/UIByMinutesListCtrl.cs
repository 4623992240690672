/*
 * Gives the list controller base the by-minutes business controller, the ByMinutesModel row type
 * and the "ByMinutes.xml" search config file name.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.UIController
{
    public class UIByMinutesListCtrl : UIListCtrl
    {
        public UIByMinutesListCtrl()
        {
            this._uCCtrl = new UCManageByMinutesCtrl();
            this.ObjType = typeof(ByMinutesModel);
            this._searchConfigFile = "ByMinutes.xml";
        }
    }
}
