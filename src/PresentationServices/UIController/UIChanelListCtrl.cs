/*
 * Gives the list controller base UCManageChanelCtrl, the ChanelModel row type and the "Chanel.xml"
 * search config file name.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.UIController
{
    public class UIChanelListCtrl : UIListCtrl
    {
        public UIChanelListCtrl()
        {
            this._uCCtrl = new UCManageChanelCtrl();
            this.ObjType = typeof(ChanelModel);
            this._searchConfigFile = "Chanel.xml";
        }
    }
}
