/*
 * Turns daily schedule rows, fetched as jagged string arrays, into DailySchedulerOrderModel
 * objects for one channel and date. GetDailySchOrdsOfDate picks one of two data-access queries,
 * depending on whether the ad style counts as a popup type. It then hands the filled table to
 * UnPackFromStringArray, which maps each row by fixed column position and formats the time columns
 * as text. Both methods are static and keep no state between calls.
 */
using System;
using System.Collections.Generic;
using TVAMS.PresentationServices.ViewObjects;
using DataTranslationServices;
using TVAMS.DataTranslationServices.DT;
using TVAMS.BusinessServices.BusinessRuleServices;


namespace TVAMS.BusinessServices.BusinessObjects
{
    class DailySchOrd
    {
        /// <summary>
        /// Each row is read by fixed index up to 33, so every inner array needs at least 34 entries
        /// or an IndexOutOfRangeException is thrown. Index 30 is not read. A null table gives an
        /// empty list rather than an exception.
        /// </summary>
        public static IList<DailySchedulerOrderModel> UnPackFromStringArray(string[][] table)
        {
            IList<DailySchedulerOrderModel> l = new List<DailySchedulerOrderModel>();
            DailySchedulerOrderModel dailySchOrd = null;
            if (table == null)
                return l;
            for (int i = 0; i < table.Length; i++)
            {
                dailySchOrd = new DailySchedulerOrderModel();
                // Columns 0 and 1 hold the slot's start and end times. Only their hour and minute
                // are kept, in the display string built below.
                DateTime Start_end_TimeConverter = DBToVarConverter.ToDateTime(table[i][0]);
                DateTime Start_end_TimeConverter2 = DBToVarConverter.ToDateTime(table[i][1]);
                // The custom format "0,0" pads each number to at least two digits. A start of 9:05
                // and an end of 10:30 give "09:05 - 10:30".
                dailySchOrd.Start_end_Time = String.Format("{0:0,0}:{1:0,0}"
                            + " - {2:0,0}:{3:0,0}", Start_end_TimeConverter.Hour, Start_end_TimeConverter.Minute,
                            Start_end_TimeConverter2.Hour, Start_end_TimeConverter2.Minute);
                dailySchOrd.ProductName = DBToVarConverter.ToString(table[i][2]);
                dailySchOrd.Campaign = DBToVarConverter.ToString(table[i][3]);
                dailySchOrd.AdStyle = DBToVarConverter.ToString(table[i][4]);
                dailySchOrd.ProductCategory = DBToVarConverter.ToString(table[i][5]);
                dailySchOrd.DaySession = DBToVarConverter.ToString(table[i][6]);
                dailySchOrd.Block = DBToVarConverter.ToString(table[i][7]);
                dailySchOrd.AdCode = DBToVarConverter.ToString(table[i][8]);
                dailySchOrd.ContractCode = DBToVarConverter.ToString(table[i][9]);
                dailySchOrd.ContractSessionCode = DBToVarConverter.ToString(table[i][10]);
                dailySchOrd.BookCode = DBToVarConverter.ToString(table[i][11]);
                dailySchOrd.SpotID = DBToVarConverter.ToGuid(table[i][12]);
                dailySchOrd.Pending = DBToVarConverter.ToBoolean(table[i][13]);
                dailySchOrd.Pos = DBToVarConverter.ToAnsiStringFixedLength(table[i][14]);
                dailySchOrd.IsBroadcasted = DBToVarConverter.ToBoolean(table[i][15]);
                dailySchOrd.Description = DBToVarConverter.ToString(table[i][16]);
                DateTime ScheduleTimeConverter = DBToVarConverter.ToDateTime(table[i][17]);
                // Same two-digit padding with seconds added, so 14:03:07 becomes "14:03:07". The
                // date part of the value is dropped.
                dailySchOrd.ScheduleTime = String.Format("{0:0,0}:{1:0,0}:{2:0,0}", ScheduleTimeConverter.Hour, ScheduleTimeConverter.Minute, ScheduleTimeConverter.Second);
                DateTime BroadcastTimeConverter = DBToVarConverter.ToDateTime(table[i][18]);
                dailySchOrd.BroadcastTime = String.Format("{0:0,0}:{1:0,0}:{2:0,0}", BroadcastTimeConverter.Hour, BroadcastTimeConverter.Minute, BroadcastTimeConverter.Second);
                dailySchOrd.Duration = DBToVarConverter.ToInt32(table[i][19]);
                dailySchOrd.Ord = DBToVarConverter.ToInt32(table[i][20]);
                dailySchOrd.TapeCode = DBToVarConverter.ToString(table[i][21]);
                dailySchOrd.BookNote = DBToVarConverter.ToString(table[i][22]);
                dailySchOrd.PrintedName = DBToVarConverter.ToString(table[i][23]);
                dailySchOrd.Amount = DBToVarConverter.ToDecimal(table[i][24]);
                dailySchOrd.PriorityAmount = DBToVarConverter.ToDecimal(table[i][25]);
                dailySchOrd.SlotID = DBToVarConverter.ToGuid(table[i][26]);
                dailySchOrd.IntAdStyle = DBToVarConverter.ToInt32(table[i][27]);
                dailySchOrd.TapeName = DBToVarConverter.ToString(table[i][28]);
                dailySchOrd.Program = DBToVarConverter.ToString(table[i][29]);
                // MaxDur is read from index 31 with ToInt, while the other integer columns use
                // ToInt32.
                dailySchOrd.MaxDur = DBToVarConverter.ToInt(table[i][31]);
                dailySchOrd.Color = DBToVarConverter.ToString(table[i][32]);
                dailySchOrd.CType = DBToVarConverter.ToBoolean(table[i][33]);
                // SubBlockCode is not read from its own column. It always takes the same value as
                // AdCode from index 8.
                dailySchOrd.SubBlockCode = dailySchOrd.AdCode;
                // A null or empty colour from the data falls back to "Black", so callers always
                // get a non-empty Color.
                if (string.IsNullOrEmpty(dailySchOrd.Color))
                {
                    dailySchOrd.Color = "Black";
                }
                l.Add(dailySchOrd);
            }
            return l;
        }

        /// <summary>
        /// date is passed to the data layer as date.ToString(), which uses the current culture's
        /// format.
        /// </summary>
        public static IList<DailySchedulerOrderModel> GetDailySchOrdsOfDate(string chanel, DateTime date, int adStyle)
        {
            string[][] table = null;
           // Only the popup query receives adStyle. For any other style the value plays no part in
           // which rows come back.
           if (AdType.IsPopupType(adStyle))
            {
                DailySchOrdDT.GetDailySchPopupType(chanel, date.ToString(), adStyle.ToString(), out table);
            }
            else
            {
                DailySchOrdDT.GetDailySch(chanel, date.ToString(), out table);
            }
            // If the data layer leaves table null, the caller gets an empty list.
            return UnPackFromStringArray(table);
        }
    }
}
