/*
 * Configures the generic UIListCtrl for playlists by setting three inherited members in its
 * constructor; it adds nothing else to the base list controller.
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
    public class UIPlaylistListCtrl : UIListCtrl
    {
        /// <summary>
        /// Metch list view with uc
        /// </summary>
        public UIPlaylistListCtrl()
            : base()
        {
            // Runs after base(), so the controller, model type and search file set here replace
            // the base constructor's values.
            _uCCtrl = new UCManagePlaylistCtrl();
            ObjType = typeof(PlaylistModel);
            _searchConfigFile = @"Playlist.xml";
        }
    }
}
