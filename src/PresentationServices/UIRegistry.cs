/*
 * Registers the presentation layer's UI definitions in a fixed sequence: grid views, columns, user
 * controls, forms, reports, integrated controls, then the USC entries.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.ComponentModel.Design;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.PresentationServices
{
    public partial class UIRegistry
    {
        public static void registerServices()
        {
            defineGridViewInfos();
            defineColumnInfos();
            defineUserControlsInfos();
            defineFormInfos();
            defineReportInfos();
            defineIntegratedUCInfos();
            defineUSCInfos();
        
        }
}
}
