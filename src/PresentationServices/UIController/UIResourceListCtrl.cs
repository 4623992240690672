/*
 * A UIListCtrl subclass for resources. Its constructor sets the use-case controller to
 * UCManageResourceCtrl, ObjType to ResourceModel and the search configuration file to
 * Resource.xml.
 */
using TVAMS.BusinessServices.UCController;
using System.Windows.Forms;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace TVAMS.PresentationServices.UIController
{
    public class UIResourceListCtrl : UIListCtrl
    {
        public UIResourceListCtrl()
            : base()
        {
            _uCCtrl = new UCManageResourceCtrl();
            this.ObjType = typeof(ResourceModel);
            this._searchConfigFile = "Resource.xml";
        }
    }
}
