/*
 * A list controller for tapes that uses UCManageTapeCtrl for data, TapeModel as the object type
 * and Tape.xml as its search configuration.
 */
using TVAMS.PresentationServices.Forms.DetailFrms;
using TVAMS.BusinessServices;
using TVAMS.BusinessServices.UCController;
using TVAMS.UTIL;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataMapper;
using TVAMS.DataTranslationServices.DT;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.ViewObjects;


namespace TVAMS.PresentationServices.UIController
{
    /// <summary>
    /// Controller for UITapeListCtrl
    /// </summary>
    public class UITapeListCtrl : UIListCtrl
    {
        /// <summary>
        /// Constructor for UITapeListCtrl
        /// </summary>
        public UITapeListCtrl()
        {
            this._uCCtrl = new UCManageTapeCtrl(); 

            ObjType = typeof(TapeModel);

            this._searchConfigFile = "Tape.xml";
        }
    }
}
