/*
 * Sets up UIListCtrl for ProgramModel rows. After the base constructor runs, it sets the use-case
 * controller, sets ObjType to the model type, and uses Program.xml for search configuration.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.UIController
{
    public class UIProgramListCtrl : UIListCtrl
    {
        public UIProgramListCtrl()
            : base()
        {
            _uCCtrl = new UCManageProgramCtrl();
            ObjType = typeof(ProgramModel);
            _searchConfigFile = "Program.xml";
        }
    }
}
