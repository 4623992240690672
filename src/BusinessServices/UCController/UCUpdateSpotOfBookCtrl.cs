/*
 * Applies one action to every spot of a book schedule whose BookDate falls in a date range, inside
 * a single database transaction. An action of -1 deletes the spot. Any other value is written as
 * the spot's Status, and the spot can also be moved to another book, with both books' spot counts
 * adjusted. A failed delete or update rolls the whole batch back and returns 0; otherwise the
 * source book is rewritten, the transaction commits and the number of spots touched is returned.
 */
using System;
using System.Collections.Generic;
using TVAMS.UTIL;

using TVAMS.DataTranslationServices.DataTranslationObjects;
using DataAccessServices;
using TVAMS.BusinessServices.BusinessRuleServices;

namespace TVAMS.BusinessServices.UCController
{
    class UCUpdateSpotOfBookCtrl
    {
        internal int UpdateSpots(Guid BookID, Guid otherBookID, DateTime FromDate, DateTime ToDate, int action)
        {
            // The transaction opens before the spots are read, so the read and all later writes
            // share it, and both return paths below close it with a rollback or a commit.
            DBAccess.BeginTrans();

            IList<SpotDTO> objList = BusinessRuleServices.Spot.GetSpotsOfBookSch(BookID);
            int i = 0, countSpot = 0;
            bool RequireUpdate = false;
            
            for (; i < objList.Count; i++)
            {
                if (DateTimeUtil.InRange(FromDate, ToDate, objList[i].BookDate, true))
                {
                    if (action == -1) // -1: Delete
                    {
                        if (!BusinessRuleServices.Spot.DeleteByID(objList[i].ID, BookID))
                        {
                            // Nothing done earlier in the loop survives the rollback. A return of
                            // 0 looks the same as a range that held no spots.
                            DBAccess.RollbackTrans();
                            return 0;
                        }
                        RequireUpdate = true;
                        countSpot++;
                    }
                    else
                    {
                        // The action value itself becomes the new status. For example, action 1
                        // sets Status to 1 on every spot in range.
                        objList[i].Status = (short)action; // Change status to others
                        // Guid.Empty means the spot stays on its current book and only its status
                        // changes.
                        if (otherBookID != Guid.Empty)
                        {
                            objList[i].BookScheudlerID = otherBookID;
                        }
                        if (!BusinessRuleServices.Spot.UpdateWithOrdByID(objList[i].ID, objList[i]))
                        {
                            DBAccess.RollbackTrans();
                            return 0;
                        }

                        // Counters move only when the new status is 0, 1 or 4 and the spot really
                        // changes books. The target then gains one and the source loses one. For
                        // example, moving three spots with action 1 adds 3 to otherBookID and
                        // takes 3 from BookID. The UpdateSpotNum results are not checked, so they
                        // cannot cause a rollback.
                        if (objList[i].Status == 0
                            || objList[i].Status == 1
                            || objList[i].Status == 4)
                        {
                                if (otherBookID != Guid.Empty && BookID != otherBookID)
                                {
                                    BusinessRuleServices.BookScheduler.UpdateSpotNum(otherBookID, 1);
                                    BusinessRuleServices.BookScheduler.UpdateSpotNum(BookID, -1);
                                }
                        }
                        RequireUpdate = true;
                        countSpot++;
                    }
                }
            }

            if (RequireUpdate)
            {
                // After any change the source book scheduler is read again and written back
                // through UpdateByID. The destination book is not rewritten here.
                BookSchedulerDTO bsDTO = BusinessRuleServices.BookScheduler.GetBookSchedulerByID(BookID);
                BusinessRuleServices.BookScheduler.UpdateByID(BookID, bsDTO);
            }
            DBAccess.CommitTrans();
            // The count includes every spot in range, whether it was deleted or updated.
            return countSpot;
        }
    }
}
