/*
 * Defines small presentation-layer controller classes. The UIListCtrl subclasses differ only in
 * their constructors: each one sets the inherited _uCCtrl to its own UC controller, ObjType to the
 * view-model type for the list, and _searchConfigFile to an XML file name. UIEventLogCtrl forwards
 * report requests to its own UCEventLogCtrl, and UIBarcodeCtrl only creates a UCInputBarcodeCtrl.
 */
using System.Collections.Generic;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.PresentationServices.Forms;

using TVAMS.BusinessServices.UCController;
using TVAMS.BusinessServices;
using TVAMS.PresentationServices.UIController;
using TVAMS.BusinessServices.BusinessObjects;

namespace TVAMS.PresentationServices.UIController
{
    public class UISectionPriceListCtrl : UIListCtrl // Gia thuoc list
    {
        public UISectionPriceListCtrl()
        {
            _uCCtrl = new UCManageSectionPriceCtrl();
            ObjType = typeof(TVAMS.PresentationServices.ViewObjects.SectionPriceModel);
            _searchConfigFile = "SectionPrice.xml";
        }
    }
    public class UIReceiptDetailListCtrl : UIListCtrl // Thu tien list
    {
        public UIReceiptDetailListCtrl()
        {
            _uCCtrl = new UCManageReceiptDetailCtrl();
            ObjType = typeof(TVAMS.PresentationServices.ViewObjects.ReceiptDetailModel);
            _searchConfigFile = "ReceiptDetail.xml";
        }
    }

    public class UIGRPListCtrl : UIListCtrl // GRP list
    {
        public UIGRPListCtrl()
        {
            _uCCtrl = new UCManageGRPCtrl();
            ObjType = typeof(TVAMS.PresentationServices.ViewObjects.GRPModel);
            _searchConfigFile = "GRP.xml";
        }
    }

    class UIEventLogCtrl
    {
        private UCEventLogCtrl _uCTrl = new UCEventLogCtrl();
        /// <summary>
        /// The channel code goes through ObjectModel.GetCodeFrom before it reaches
        /// UCEventLogCtrl.GetReport, while filePath is passed on unchanged and the returned list is
        /// handed back as it is.
        /// </summary>
        internal IList<TVAMS.PresentationServices.ViewObjects.TNSReportModel> GetReport(string chanelCode, string filePath)
        {
            return _uCTrl.GetReport(TVAMS.PresentationServices.ViewObjects.ObjectModel.GetCodeFrom(chanelCode), filePath);
        }
    }
    public class UIBlockNamesListCtrl : UIListCtrl // Khoi ten list
    {
        public UIBlockNamesListCtrl()
        {
            _uCCtrl = new UCManageBlockNamesCtrl();
            ObjType = typeof(TVAMS.PresentationServices.ViewObjects.BlockNamesModel);
            _searchConfigFile = "BlockNames.xml";
        }
    }
    class UIBarcodeCtrl
    {
        private UCInputBarcodeCtrl _uCCtrl = new UCInputBarcodeCtrl();
    }
}
