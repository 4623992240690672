/*
 * Detail controller for sub-blocks. It gives UIDetailCtrl a UCManageSubBlockCtrl and forwards the
 * slot operations to it.
 */
using System;
using TVAMS.BusinessServices.UCController;

namespace TVAMS.PresentationServices.UIController
{
    class UISubBlockCtrl : UIDetailCtrl
    {
        #region Constructors
        public UISubBlockCtrl()
            : base()
        {
            this._uCCtrl = new UCManageSubBlockCtrl();
        }
        #endregion

        #region Getters & Setters
        /// <summary>
        /// Only the setter is overridden, and it just passes the value to the base class; reads
        /// still use the base getter.
        /// </summary>
        public override string ObjCode
        {
            set
            {
                base.ObjCode = value;
            }
        }
        #endregion

        #region methods
        /// <summary>
        /// The casts in these methods hold because the constructor always stores a
        /// UCManageSubBlockCtrl in _uCCtrl.
        /// </summary>
        public bool UpdateSlot(Guid subBlockID, DateTime issueDate, short weekDay, DateTime startDate, DateTime endDate)
        {
            return ((UCManageSubBlockCtrl)_uCCtrl).UpdateSlot(subBlockID, issueDate, weekDay, startDate, endDate);
        }
        public DateTime GetLastestValidDateOfSlots(Guid subBlockID)
        {
            return ((UCManageSubBlockCtrl)_uCCtrl).GetLastestValidDateOfSlots(subBlockID);
        }
        #endregion
    }
}
