/*
 * Gives the list controller base the block business controller, the BlockModel row type and the
 * "Block.xml" search config file name.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.UIController
{
    public class UIBlockListCtrl : UIListCtrl
    {
        public UIBlockListCtrl()
        {
            this._uCCtrl = new UCManageBlockCtrl();
            this.ObjType = typeof(BlockModel);
            this._searchConfigFile = "Block.xml";
        }
    }
}
