/*
 * Detail controller for slots that passes slot operations on to a UCManageSlotCtrl. Where an
 * operation concerns the current slot, it also supplies the inherited ObjID. The constructor
 * creates the business controller once and keeps it in both _uCCtrl and a typed field, so both
 * refer to the same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.UTIL;
using System.Collections;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.BusinessServices.UCController;
using TVAMS.BusinessServices;

namespace TVAMS.PresentationServices.UIController
{
    class UISlotCtrl : UIDetailCtrl
    {
        /// <summary>
        /// Same instance as _uCCtrl, held as its concrete type so calls need no cast.
        /// </summary>
        private UCManageSlotCtrl UCCtrl;

        public UISlotCtrl()
        {
            _uCCtrl = new UCManageSlotCtrl();
            UCCtrl = (UCManageSlotCtrl)_uCCtrl;
        }

        internal IList<SubBlockDTO> GetCUTToSetProgram(Guid subBlockID)
        {
            // The caller supplies the sub-block, and the slot comes from ObjID.
            return ((UCManageSlotCtrl)_uCCtrl).GetCUTToSetProgram(subBlockID, this.ObjID);
        }

        internal bool UpdateOtherSlots()
        {
            SlotModel model = (SlotModel) this._objModel;
            return ((UCManageSlotCtrl)_uCCtrl).UpdateOtherSlots();
        }

        /// <summary>
        /// msg is passed by reference so the business controller can return a message alongside the
        /// bool result.
        /// </summary>
        internal bool SplitSlot(DateTime from, DateTime to, ref string msg)
        {
            return UCCtrl.SplitSlots(ObjID, from, to, ref msg);
        }
    }
}
