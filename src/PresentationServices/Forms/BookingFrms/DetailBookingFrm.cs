using System;
using TVAMS.PresentationServices.Forms.DetailFrms;

namespace TVAMS.PresentationServices.Forms.BookingFrms
{
    /// <summary>
    /// The booking dialog (book lịch): the booking schedule form with its spot grid, opened modally
    /// from the booking lists, from a booking schedule and from the daily schedule. Everything it
    /// shows lives in BookSchedulerFrm; this name only makes Display(Guid) modal, so callers can
    /// read IsUpdated and reload their lists once it is closed.
    /// </summary>
    public class DetailBookingFrm : BookSchedulerFrm
    {
        public override void Display(Guid SelectedID)
        {
            base.Display(SelectedID);
            // DetailFrm closes (and so disposes) the form when the user may not read bookings.
            if (IsDisposed || !_permission.CanRead)
                return;
            ShowDialog();
        }
    }
}
