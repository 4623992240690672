/*
 * Declares an internal controller type whose only member is an empty public constructor, so it
 * holds no state and does no work.
 */
using BusinessObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using DevExpress.XtraGrid.Columns;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.ViewObjects;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors;
using TVAMS.BusinessServices.UCController;
using DevExpress.XtraSplashScreen;
using System.Windows.Forms;
using TVAMS.DataTranslationServices.DT;
using DataAccessServices;
namespace TVAMS.BusinessServices.UCController
{
    internal class UCCompareDailyScheduleCtrl
    {
        /// <summary>
        /// Nothing is initialised here, so creating an instance has no side effects.
        /// </summary>
        public UCCompareDailyScheduleCtrl()
        { 
        }
    }
}
