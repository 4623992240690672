/*
 * Sets up UIListCtrl for SubBlockModel rows. After the base constructor runs, it sets the use-case
 * controller, sets ObjType, and uses SubBlock.xml as the search configuration file.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.PresentationServices.UIController;

namespace TVAMS.PresentationServices.UIController
{
	public class UISubBlockListCtrl: UIListCtrl
	{
		public UISubBlockListCtrl() : base()
		{
			_uCCtrl = new UCManageSubBlockCtrl();
			ObjType = typeof(SubBlockModel);
			_searchConfigFile = "SubBlock.xml";
		}
	}
}
