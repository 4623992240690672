/*
 * Presentation-side controller for ordering the spots of one channel on one day. The constructor
 * fixes the date and resolves the channel from its code. The list query uses those stored values,
 * while the lock, compare and spot methods take what they need as arguments. Nearly every method
 * forwards to UCManageDailyScheduleCtrl, while the TNS report and event-log readers go to
 * UCEventLogCtrl. UpdateSpot is the one method that builds data itself, turning an edited grid row
 * into a SpotDTO.
 */
using System;
using System.Collections.Generic;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.PresentationServices.Forms.OtherFrms;
using TVAMS.PresentationServices.Forms;
using DataAccessServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessObjects;
using TVAMS.UTIL;
using TVAMS.BusinessServices.UCController;

namespace TVAMS.PresentationServices.UIController
{
    public class UIDailyScheduleOrderCtrl
    {
        /// <summary>
        /// What the daily schedule is compared with: nothing (0), a TNS broadcast report (1);
        /// DailyScheduleListFrm passes 2 for an event log.
        /// </summary>
        public enum EventLogStyle { None = 0, TNSReport = 1 }

        DateTime _date;
        ChanelDTO _chanel;

        /// <summary>
        /// Each instance creates its own pair of business controllers and keeps them for its
        /// lifetime.
        /// </summary>
        UCManageDailyScheduleCtrl _uCCtrl = new UCManageDailyScheduleCtrl();
        UCEventLogCtrl _uCEventLogCtrl = new UCEventLogCtrl();
        public UIDailyScheduleOrderCtrl(DateTime date, string chanelCode)
        {
            _date = date;
            // GetDailySchedulerOrderList reads _chanel.Code, so chanelCode must resolve to a
            // channel object.
            _chanel = TVAMS.BusinessServices.BusinessRuleServices.Chanel.GetChanelByCode(chanelCode);
        }

        public bool IsLockedDate(string chanel, DateTime date)
        {
            return _uCCtrl.IsLockedDate(chanel, date);
        }

        public IList<DailySchedulerOrderModel> GetDailySchedulerOrderList(int adStyle)
        {

            IList<DailySchedulerOrderModel> data = DailySchOrd.GetDailySchOrdsOfDate(_chanel.Code, _date, adStyle);
            return data;
        }

        /// <summary>
        /// Swaps two spots, given each one's row ID, order and slot; the result is the business
        /// controller's success flag.
        /// </summary>
        public bool Update(Guid row1, int ord1, Guid slot1, Guid row2, int ord2, Guid slot2)
        {
            return _uCCtrl.SwapSpots(row1, ord1, slot1, row2, ord2, slot2);
        }

        public bool UpdateSpotOrd(Guid spotID, int ord)
        {
            return _uCCtrl.UpdateSpotOrd(spotID, ord);
        }


        public bool UpdateSpot(DailySchedulerOrderModel changedRow)
        {
            if (changedRow == null)
            {
                return false;
            }

            // Both times are placed on the same date, DateTimeUtil.FixedDate, so only their clock
            // parts differ.
            DateTime emptyDate = DateTimeUtil.FixedDate;
            // BroadcastTime and ScheduleTime must be "HH:mm:ss" text read by position: "08:15:30"
            // gives hour 8 from characters 0-1, minute 15 from 3-4 and second 30 from 6-7. Shorter
            // or non-numeric text throws here.
            SpotDTO dto = new SpotDTO
            {
                ID = changedRow.SpotID,
                Position = changedRow.Pos,
                Note = changedRow.Description,
                IsBroadcast = changedRow.IsBroadcasted,
                Pending = changedRow.Pending,
                BroadcastTime = new DateTime(emptyDate.Year, emptyDate.Month, emptyDate.Day, 
                                                        int.Parse(changedRow.BroadcastTime.Substring(0,2)),
                                                        int.Parse(changedRow.BroadcastTime.Substring(3,2)),
                                                        int.Parse(changedRow.BroadcastTime.Substring(6,2))),
                ScheduleTime = new DateTime(emptyDate.Year, emptyDate.Month, emptyDate.Day,
                                                         int.Parse(changedRow.ScheduleTime.Substring(0, 2)),
                                                         int.Parse(changedRow.ScheduleTime.Substring(3, 2)),
                                                         int.Parse(changedRow.ScheduleTime.Substring(6, 2)))
            };

            // The DTO is passed by ref, so the amounts the business layer works out come back and
            // are copied onto the grid row. On failure the row keeps its old amounts.
            if (_uCCtrl.UpdateSpot(ref dto))
            {
                changedRow.Amount = dto.Amount;
                changedRow.PriorityAmount = dto.PriorityAmount;
                return true;
            }
            
            return false;
        }

        internal IList<TNSReportModel> GetTNSReport(string chanelCode, string filePath)
        {
            return _uCEventLogCtrl.GetReport(chanelCode, filePath);
        }

        internal void Compare(IList<DailySchedulerOrderModel> _dataSource, IList<TNSReportModel> _report)
        {
            _uCCtrl.Compare(_dataSource, _report);
        }

        internal void ShortAutomated(IList<DailySchedulerOrderModel> _dataSource)
        {
            _uCCtrl.ShortAutomated(_dataSource);
        }


        internal void CompareEventLog(IList<DailySchedulerOrderModel> dataSource, IList<EventlogModel> eventlogs)
        {
            _uCCtrl.CompareEventlog(dataSource, eventlogs);
        }

        internal IList<EventlogModel> GetEventlog(string chanelCode, string filePath)
        {
            return _uCEventLogCtrl.GetEventlog(chanelCode, filePath);
        }

        internal void ShortGat(IList<DailySchedulerOrderModel> _dataSource)
        {
            _uCCtrl.ShortGat(_dataSource);
        }

        /// <summary>
        /// The lock methods use the channel and date passed in, not the ones given to the
        /// constructor.
        /// </summary>
        internal void LockThisDate(string _chanelCode, DateTime _date)
        {
            _uCCtrl.LockThisDate(_chanelCode, _date);
        }

        internal bool IsThisDateLocked(string chanelCode, DateTime date)
        {
            return _uCCtrl.IsThisDateLocked(chanelCode, date);
        }

        internal void UnLockThisDate(string chanelCode, DateTime date)
        {
            _uCCtrl.UnLockThisDate(chanelCode, date);
        }

        internal void SaveSpotBroadcastStauts(IList<DailySchedulerOrderModel> dataSource)
        {
            _uCCtrl.SaveSpotBroadcastStauts(dataSource);
        }

        internal bool MapCampaignToTape(string campaign, string tape)
        {
            return _uCCtrl.MapCampaignToTape(campaign, tape);
        }
    }
}
