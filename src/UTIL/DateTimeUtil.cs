using System;
using System.Windows.Forms;

namespace TVAMS.UTIL
{
	/// <summary>
	/// Summary description for DateTimeUtil.
	/// </summary>
	public class DateTimeUtil
	{
		public enum CurrentDateTimeFromat{VN, US};
		public static DateTime MaxDate = new DateTime(2099,1,1);
		public static DateTime MinDate = new DateTime(1990,1,1); 
		//min and max date of submitted date time pickers 
		protected static string[] _vietNamesesDaysShort = new string[]{"C.Nhật","T.Hai","T.Ba","T.Tư","T.Năm","T.Sáu","T.Bảy"};
		/// <summary>
		/// Both day-name arrays are indexed by DayOfWeek, so Sunday (0) must stay first.
		/// </summary>
		protected static string[] _vietNameseDays = new string[]{"Chủ nhật","Thứ hai","Thứ ba","Thứ tư","Thứ năm","Thứ sáu","Thứ bảy"};
		
		private static CurrentDateTimeFromat _currentFormat = CurrentDateTimeFromat.VN; //default

		public DateTimeUtil()
		{
		}

		public static bool IsWeekendDay(DateTime date)
		{
			return (date.DayOfWeek == DayOfWeek.Saturday || date.DayOfWeek == DayOfWeek.Sunday);
		}

		/// <summary>
		/// Get first date of month which include this day
		/// </summary>
		/// <param name="date"></param>
		/// <returns></returns>
		public static DateTime GetFirstDateOfMonth(DateTime date)
		{
			return new DateTime(date.Year,date.Month,1);
		}

		/// <summary>
		/// Get last date of month which include this day
		/// </summary>
		/// <param name="date"></param>
		/// <returns></returns>
		public static DateTime GetLastDateOfMonth(DateTime date)
		{
			return new DateTime(date.Year,date.Month,DateTime.DaysInMonth(date.Year,date.Month));
		}

		public static string DatesToString(DateTime date1, DateTime date2)
		{
			return string.Format("{0:0,0}:{1:0,0} - {2:0,0}:{3:0,0}",date1.Hour,date1.Minute,date2.Hour,date2.Minute);
		}

		/// <summary>
		/// Expects the fixed layout written by DatesToString, "HH:mm - HH:mm", with hours at
		/// offsets 0 and 8 and minutes at 3 and 11. Both times are placed on today's date.
		/// </summary>
		public static void StringToDate(string str, ref DateTime date1, ref DateTime date2)
		{
			DateTime date = DateTime.Today;
			date1 = new DateTime(date.Year,date.Month,date.Day,int.Parse(str.Substring(0,2)),int.Parse(str.Substring(3,2)),0);
			date2 = new DateTime(date.Year,date.Month,date.Day,int.Parse(str.Substring(8,2)),int.Parse(str.Substring(11,2)),0);
		}

		public static DateTime GetBeginTimeToDate(DateTime date)
		{
			return new DateTime(date.Year,date.Month,date.Day,0,0,0);
		}

		public static DateTime GetEndTimeToDate(DateTime date)
		{
			return new DateTime(date.Year,date.Month,date.Day,23,59,59);
		}

		/// <summary>
		/// The days argument is the day of the month; a value past the end of that month throws.
		/// </summary>
		public static DateTime GetDateByDays(DateTime date, int days)
		{
			return new DateTime(date.Year,date.Month,days);
		}
		/// <summary>
		/// Hàm trả về một ngày cố định
		/// </summary>
		public static DateTime FixedDate
		{
			get{ return new DateTime(2000,1,1);}
		}
		
		/// <summary>
		/// Trả về tiếng việt của thứ. Ví dụ Hôm nay là thứ năm ta sẽ trả về T.Năm
		/// </summary>
		/// <param name="date">Ngày cần tính</param>
		/// <returns>Chuỗi trả về theo định dạng: T.Năm</returns>
		public static string GetVNDayShort(DateTime date)
		{
			return _vietNamesesDaysShort[(int)date.DayOfWeek];
		}

		public static string GetVNDay(DateTime date)
		{
			return _vietNameseDays[(int)date.DayOfWeek];
		}

		/// <summary>
		/// A quarter outside 1 to 4 returns DateTime.MinValue rather than throwing.
		/// </summary>
		public static DateTime GetStartDateQuy(int t, int year)
		{
			switch(t)
			{
				case 1:
					return new DateTime(year,1,1);
				case 2:
					return new DateTime(year,4,1);
				case 3:
					return new DateTime(year,7,1);
				case 4:
					return new DateTime(year,10,1);
			}
			return DateTime.MinValue;
		}

		public static DateTime GetEndDateQuy(int t, int year)
		{
			switch(t)
			{
				case 1:
					// The day count comes from the current year, not from year. This only matters
					// for February, which is not a quarter end, so the results stay correct.
					return new DateTime(year,3,DateTime.DaysInMonth(DateTime.Today.Year,3));
				case 2:
					return new DateTime(year,6,DateTime.DaysInMonth(DateTime.Today.Year,6));
				case 3:
					return new DateTime(year,9,DateTime.DaysInMonth(DateTime.Today.Year,9));
				case 4:
					return new DateTime(year,12,DateTime.DaysInMonth(DateTime.Today.Year,12));
			}
			return DateTime.MinValue;
		}


		/// <summary>
		/// Kiểm tra xem ngày cho trước có ở trong khoảng xác định hay không. Có/không bao gồm dòng đầu và dòng cuối
		/// </summary>
		/// <param name="start">Ngày bắt đầu khoảng</param>
		/// <param name="end">Ngày cuối khoảng</param>
		/// <param name="equal">Bao gồm ngày đầu và ngày cuối</param>
		/// <returns>Ngày cho trước có ở trong khoảng hay không</returns>
		public static bool InRange(DateTime start, DateTime end, DateTime value, bool equal)
		{
            if (equal)
            {
                if ((start <= value) && (value <= end))
                    return true;
                else return false;
            }
            else if ((start < value) && (value < end))
                return true;
            else return false;
		}
		/// <summary>
		/// Sets the current format used in DateTimePicker
		/// </summary>
		public static void SetCurrentFormat(CurrentDateTimeFromat format)
		{
			_currentFormat = format;
		}

		public static void StandardizeDateTimeCtrl(Control ctrl)
		{
		}
	
		public static CurrentDateTimeFromat CurrentFormat
		{
			get {return _currentFormat;}
		}

		/// <summary>
		/// Get format string
		/// </summary>
		public static string FormatString
		{
			get
			{	
				if( _currentFormat == CurrentDateTimeFromat.VN)
				{
					return "dd/MM/yyyy";
				}
				else return "MM/dd/yyyy";
			}
		}

		/// <summary>
		/// Get format string
		/// </summary>
		public static string VietnameseFormatString
		{
			get {return "dd/MM/yyyy";}
		}

		/// <summary>
		/// Thực hiện chuẩn hóa chuỗi ngày tháng theo định dạng của người sử dụng qua control ngày tháng 
		/// VD: mặc định người sử dụng nhập vào như sau mm/dd/yyyy, (Tháng 7 ngày 1 năm 2007 ), ta hiểu 
		/// chuỗi người sử dụng nhập là "7/1/2007". Tuy nhiên ở trên DataBase lại hiểu là ngày 7 tháng 1 
		/// năm 2007 => Ta phải tiến hành chuẩn hóa chuỗi trên trước khi đưa vào câu lệnh SQL => 
		/// "2007/1/7" để tránh việc bị hiểu nhầm trên DB
		/// </summary>
		/// <param name="date"></param>
		/// <returns></returns>
		public static string StandardizeDateTime(DateTime date)
		{
			// Parses the date's current-culture text back into a date and writes it in invariant
			// format, for example "07/01/2007 00:00:00". That is month first, whatever the user's
			// culture.
			return DateTime.Parse(date.ToString(),System.Globalization.CultureInfo.CurrentCulture)
									.ToString(System.Globalization.CultureInfo.InvariantCulture); 
		}

		/// <summary>
		/// return current date in viet nam format
		/// </summary>
		/// <returns></returns>
		internal static string GetCurrentVNDate()
		{
			return string.Format("{0}, {1:dd/MM/yyyy}", GetVNDay(DateTime.Today), DateTime.Today);
		}

        public static int GetDaysInMonth(int year, string month)
        {
            if (year < 0 || year > 9999 || string.IsNullOrEmpty(month))
                return 0;
            int intMonth = 1;
            intMonth = StrMonthToInt(month);
            // StrMonthToInt returns 0 for an unknown name, so such input gives 0 days instead of
            // throwing.
            if (intMonth == 0 || intMonth == 9999)
                return 0;
            return DateTime.DaysInMonth(year, intMonth);
        }

        /// <summary>
        /// English month
        /// </summary>
        /// <param name="month"></param>
        /// <returns></returns>
        public static int StrMonthToInt(string month)
        {
            int intMonth = 0;
            switch (month.Trim(' ').ToUpper())
            {
                case "JANUARY":
                    intMonth = 1;
                    break;
                case "FEBRUARY":
                    intMonth = 2;
                    break;
                case "MARCH":
                    intMonth = 3;
                    break;
                case "APRIL":
                    intMonth = 4;
                    break;
                case "MAY":
                    intMonth = 5;
                    break;
                case "JUNE":
                    intMonth = 6;
                    break;
                case "JULY":
                    intMonth = 7;
                    break;
                case "AUGUST":
                    intMonth = 8;
                    break;
                case "SEPTEMBER":
                    intMonth = 9;
                    break;
                case "OCTOBER":
                    intMonth = 10;
                    break;
                case "NOVEMBER":
                    intMonth = 11;
                    break;
                case "DECEMBER":
                    intMonth = 12;
                    break;
            }
            return intMonth;
        }

        public static string IntMonthToStr(int month)
        {
            switch (month)
            {
                case 1:
                    return "January";
                case 2:
                    return "February";
                case 3:
                    return "March";
                case 4:
                    return "April";
                case 5:
                    return "May";
                case 6:
                    return "June";
                case 7:
                    return "July";
                case 8:
                    return "August";
                case 9:
                    return "September";
                case 10:
                    return "October";
                case 11:
                    return "November";
                case 12:
                    return "December";
                default: return "";
            }
        }
        /// <summary>
        /// Converts 1-based numbers to spreadsheet column letters, for example 1 gives "A", 26
        /// gives "Z", 27 gives "AA" and 52 gives "AZ". A remainder of 0 means "Z", with the rest
        /// carried as value/26 - 1. Zero or negative input gives an empty string.
        /// </summary>
        public static string ValueToColumn(int value)
        {
            if (value == 0)
                return string.Empty;

            System.Text.StringBuilder buf = new System.Text.StringBuilder();
            while (value > 0)
            {
                int r = value % 26;
                if (r == 0)
                {
                    buf.Insert(0, 'Z');
                    return buf.Insert(0, ValueToColumn(value / 26 - 1)).ToString();
                }
                else
                    buf.Insert(0, (char)(r + (int)'A' - 1));

                value = (value - r) / 26;
            }

            return buf.ToString();
        }
        public static string MoveNextColumn(string currtCol, int dist)
        {
            int value = ColumnToValue(currtCol);
            return ValueToColumn(value + dist);
        }
        /// <summary>
        /// Reverses ValueToColumn and expects upper-case letters only. For example, "AB" gives 1*26
        /// + 2 = 28.
        /// </summary>
        private static int ColumnToValue(string column)
        {
            int value = 0;
            int scale = 1;

            for (int i = column.Length - 1; i >= 0; --i)
            {
                value += scale * (((int)column[i] - 'A' + 1));
                scale *= 26;
            }

            return value;
        }

        public static DateTime GetMonthOfThisYear(string month, int year)
        {
            // An unknown month name gives month 0, which makes the DateTime constructor throw.
            DateTime date = new DateTime(year, StrMonthToInt(month), 1);
            return date;
        }
    }
}
