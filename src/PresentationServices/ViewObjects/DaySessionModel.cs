/*
 * Holds a named period of the day for the UI, keeping its time span as one "HH:mm - HH:mm" string.
 * FromDTO formats the DTO's start and end times into that string, and ToDTO parses it back by
 * fixed character positions onto a fixed calendar date, so both methods depend on the same layout.
 */
using System;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using System.ComponentModel;
using TVAMS.UTIL;

namespace TVAMS.PresentationServices.ViewObjects
{
    public class DaySessionModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { set; get; }

        [Description("Mã")]
        public string Code { set; get; }

        [Description("Tên")]
        public String Name { set; get; }

        [Description("Thời gian trong ngày")]
        public String DayTime { set; get; }

        [Description("Mô tả")]
        public String Description { set; get; }

         public DaySessionModel()
         {
             ID = Guid.NewGuid();
             Code = "";
             Name = "";
             // The default already has the exact 13-character layout that ToDTO parses.
             DayTime = "00:00 - 00:00";
             Description = "";
         }



         public static DaySessionModel FromDTO(DaySessionDTO daySessionDTO)
         {
             DaySessionModel dSM = new DaySessionModel();
             dSM.Code = daySessionDTO.Code;
             dSM.Name = daySessionDTO.Name;
             dSM.ID = daySessionDTO.ID;
             // The custom format "0,0" pads each value to at least two digits, e.g. 9:05 to 17:30
             // becomes "09:05 - 17:30", which keeps every part at the positions ToDTO reads;
             // seconds are dropped.
             dSM.DayTime = String.Format("{0:0,0}:{1:0,0} - {2:0,0}:{3:0,0}", daySessionDTO.StartTime.Hour, daySessionDTO.StartTime.Minute, daySessionDTO.EndTime.Hour, daySessionDTO.EndTime.Minute);
             dSM.Description = daySessionDTO.Description;

             return dSM;
         }

         public static DaySessionDTO ToDTO(DaySessionModel daySession)
         {
             var dsDTO = new DaySessionDTO();
             dsDTO.ID = daySession.ID;
             dsDTO.Code = daySession.Code;
             dsDTO.Name = daySession.Name;
             if (!String.IsNullOrEmpty(daySession.DayTime))
             {
                 // Only the time of day comes from the string; the date part of both times comes
                 // from DateTimeUtil.FixedDate.
                 DateTime currentDate = DateTimeUtil.FixedDate;
                 // Fixed positions are 0-1 start hour, 3-4 start minute, 8-9 end hour and 11-12
                 // end minute, so "08:30 - 17:45" gives 8:30 and 17:45. A shorter string throws
                 // ArgumentOutOfRangeException, and non-digits throw FormatException.
                 DateTime startTime = new DateTime(currentDate.Year, currentDate.Month, currentDate.Day, int.Parse(daySession.DayTime.Substring(0, 2)), int.Parse(daySession.DayTime.Substring(3, 2)), 0);
                 DateTime endTime = new DateTime(currentDate.Year, currentDate.Month, currentDate.Day, int.Parse(daySession.DayTime.Substring(8, 2)), int.Parse(daySession.DayTime.Substring(11, 2)), 0);
                 dsDTO.StartTime = startTime;
                 dsDTO.EndTime = endTime;
             }
             else
             {
                 // A null or empty span is stored as DateTime.MinValue for both ends.
                 dsDTO.StartTime = DateTime.MinValue;
                 dsDTO.EndTime = DateTime.MinValue;
             }
             dsDTO.Description = daySession.Description;

             return dsDTO;
         }

         public override Guid GetID()
         {
             return ID;
         }

         public override void SetID(Guid id)
         {
             ID = id;
         }

         public override string GetCode()
         {
             return this.Code;
         }

         public override void SetCode(String code)
         {
             this.Code = code;
         }
    }
}
