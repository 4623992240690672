/*
 * Holds process-wide static state that other code reads and writes: flags for daily schedule
 * ordering and comparing, loading flags paired with customer and contract strings, and
 * InValidateBookingVOs, which starts as true.
 */
using System;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.UTIL;
using TVAMS.Configurations;
namespace TVAMS.Context
{
    public class Action
    {
        public static bool DailyScheduleOrdering { get; set; }
        public static bool DailyScheduleComparing { get; set; }
        public static bool LoadingCustomer { get; set; }
        public static string Customer { get; set; }
        public static bool LoadingContract { get; set; }
        public static string Contract { get; set; }

        public  static bool InValidateBookingVOs = true;
    }
}
