/*
 * Configures the generic UIListCtrl for prices by filling the inherited controller, model type and
 * search config file name; nothing else is added.
 */
using System.Windows.Forms;
using TVAMS.BusinessServices;
using TVAMS.BusinessServices.UCController;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.UTIL;
using DevExpress.XtraReports.UI;
using TVAMS.DataTranslationServices;

namespace TVAMS.PresentationServices.UIController
{
    public class UIPriceListCtrl : UIListCtrl
    {
        /// <summary>
        /// Metch list view with uc
        /// </summary>
        public UIPriceListCtrl():base()
        {
            // Set after base() completes, so these three values take precedence over whatever the
            // base constructor assigned.
            _uCCtrl = new UCManagePriceCtrl();
            ObjType = typeof(PriceModel);   
            _searchConfigFile = @"Price.xml";
        }
    }
}
