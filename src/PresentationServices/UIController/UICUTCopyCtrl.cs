/*
 * Sets up UIDetailCtrl for CUT copy records. The base constructor runs first, and then _uCCtrl is
 * set, so the field holds a UCManageCUTCopyCtrl once construction ends.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.DataMapper;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace TVAMS.PresentationServices.UIController
{
    class UICUTCopyCtrl: UIDetailCtrl
    {
        public UICUTCopyCtrl()
            : base()
        {
            _uCCtrl = new UCManageCUTCopyCtrl();
        }
    }
}
