/*
 * Detail controller for tapes, backed by UCManageTapeCtrl, which adds removing a customer to what
 * the detail controller already offers.
 */
using System;
using System.Windows.Forms;
using TVAMS.BusinessServices.UCController;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.BusinessServices.BusinessObjects;

namespace TVAMS.PresentationServices.UIController
{
    class UITapeCtrl : UIDetailCtrl
    {
        public UITapeCtrl()
        {
            _uCCtrl = new UCManageTapeCtrl();
        }
        /// <summary>
        /// The cast works because the constructor sets _uCCtrl to a UCManageTapeCtrl; if another
        /// type is assigned there later, this throws InvalidCastException.
        /// </summary>
        internal bool RemoveCustomer(Guid id)
        {
            return ((UCManageTapeCtrl)_uCCtrl).RemoveCustomer(id);
        }
    }
}
