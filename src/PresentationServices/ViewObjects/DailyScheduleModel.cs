/*
 * Display form of one channel's daily schedule, converted to and from DailyScheduleDTO. Status is
 * held as a label whose first character is the numeric status: FromDTO indexes _statusDictionary
 * with the DTO value, and ToDTO recovers the number from that digit. The channel travels as a
 * display string that ToCode builds from the channel's code and name. ToDTO looks the channel up
 * again by the code that GetCodeFrom extracts from that string. VNDay is derived from Date in the
 * constructor and in FromDTO, and ToDTO does not send it back.
 */
using System;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using System.ComponentModel;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.UTIL;


namespace TVAMS.PresentationServices.ViewObjects
{
    ///<summary>
    ///<para>Class cac thuoc tinh cua object</para>
    ///</summary>
    public class DailyScheduleModel : ObjectModel
    {
        #region Element
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Kênh")]
        public string ChanelCode { get; set; }

        [Description("Ngày phát sóng")]
        public DateTime Date { get; set; }

        [Description("Thứ")]
        public string VNDay { get; set; }

        /// <summary>
        /// The array index equals the status number, and each label starts with that digit, which
        /// ToDTO parses. A new label must keep a single leading digit that matches its position.
        /// </summary>
        protected static string[] _statusDictionary = new string[] { "0-Chưa sắp lịch", "1-Đã sắp lịch" };
        [Description("Trạng thái")]
        public string Status { get; set; }

        [Description("Ghi chú")]
        public string Description { get; set; }

        [Description("Số spot")]
        public int TotalSpot { get; set; }

        [Description("Tổng TL")]
        public int TotalDuration { get; set; }
        #endregion


        public static String[] GetStatusDictionary()
        {
            return _statusDictionary;
        }

        #region constructor

        public DailyScheduleModel()
        {
          

            ID = Guid.NewGuid();
            ChanelCode = "";
            Date = DateTime.Today;
            VNDay = DateTimeUtil.GetVNDay(Date);
            // New schedules start with the NOT_READY label, picked by casting the enum value to an
            // index.
            Status = _statusDictionary[(int)DailyScheduleDTO.DailyScheduleStatus.NOT_READY];
            Description = "";
            TotalSpot = 0;
            TotalDuration = 0;
        }

        public static DailyScheduleModel FromDTO(DailyScheduleDTO dto)
        {

            DailyScheduleModel result = new DailyScheduleModel();
            result.ID = dto.ID;

            // If no channel is found, ChanelCode keeps the empty default from the constructor.
            ChanelDTO chanel = Chanel.GetChanelByID((Guid)dto.ChanelID);
            if (chanel != null)
            {
                result.ChanelCode = ToCode(chanel.Code, chanel.Name);
            }
            result.Date = dto.Date;
            result.VNDay = DateTimeUtil.GetVNDay(result.Date);
            // A status outside 0..1 throws here rather than indexing past the end of the array.
            if (dto.Status < 0 || dto.Status >= _statusDictionary.Length)
            {
                throw new Exception("Can't find correct value of DailySchedule's Status");
            }
            result.Status = _statusDictionary[(int)dto.Status];
            result.Description = dto.Description;
            result.TotalSpot = dto.TotalSpot;
            result.TotalDuration = dto.TotalDuration;
            return result;

        }

        public static DailyScheduleDTO ToDTO(DailyScheduleModel model)
        {
            DailyScheduleDTO result = new DailyScheduleDTO();
            result.ID = model.ID;

            // If no channel matches the extracted code, ChanelID keeps the DTO's default value.
            ChanelDTO chanel = Chanel.GetChanelByCode(GetCodeFrom(model.ChanelCode));
            if (chanel != null)
            {
                result.ChanelID = chanel.ID;
            }
            result.Date = model.Date;
            // Example: "1-..." gives '1' - '0' = 1. An empty Status string throws
            // IndexOutOfRangeException at this line.
            result.Status = model.Status[0] - '0';
            result.Description = model.Description;
            result.TotalSpot = model.TotalSpot;
            result.TotalDuration = model.TotalDuration;
            return result;
        }
        #endregion

        #region ObjectModel Members

        public override Guid GetID()
        {
            return ID;
        }

        public override void SetID(Guid id)
        {
            ID = id;
        }

        /// <summary>
        /// Schedules have no code field, so code-based ObjectModel operations throw.
        /// </summary>
        public override string GetCode()
        {
            throw new NotSupportedException();
        }

        public override void SetCode(string code)
        {
            throw new NotSupportedException();
        }

        #endregion

       
    }

}
