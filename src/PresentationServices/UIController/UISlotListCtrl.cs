/*
 * Sets up UIListCtrl for SlotModel rows. After the base constructor runs, it sets the use-case
 * controller, sets ObjType, and uses Slot.xml as the search configuration.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.PresentationServices.UIController;

namespace TVAMS.PresentationServices.UIController
{
	public class UISlotListCtrl: UIListCtrl
	{
		public UISlotListCtrl() : base()
		{
			_uCCtrl = new UCManageSlotCtrl();
			ObjType = typeof(SlotModel);
			_searchConfigFile = "Slot.xml";
		}
	}
}
