/*
 * Gives the list controller base the block-group business controller, the BlockGroupModel row type
 * and the "BlockGroup.xml" search config file name.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.UIController
{
    public class UIBlockGroupListCtrl : UIListCtrl
    {
        public UIBlockGroupListCtrl()
        {
            this._uCCtrl = new UCManageBlockGroupCtrl();
            this.ObjType = typeof(BlockGroupModel);
            this._searchConfigFile = "BlockGroup.xml";
        }
    }
}
