/*
 * A UIListCtrl subclass for job codes. Its constructor sets the use-case controller to
 * UCManageJobCodeCtrl, ObjType to JobCodeModel and the search configuration file to JobCode.xml.
 */
using TVAMS.BusinessServices.UCController;
using System.Windows.Forms;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace TVAMS.PresentationServices.UIController
{
    public class UIJobCodeListCtrl : UIListCtrl
    {
        public UIJobCodeListCtrl()
            : base()
        {
            _uCCtrl = new UCManageJobCodeCtrl();
            this.ObjType = typeof(JobCodeModel);
            this._searchConfigFile = "JobCode.xml";
        }
    }
}
