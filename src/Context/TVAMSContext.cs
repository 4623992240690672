/*
 * Holds static session state for the whole process: the logged-in user's name and AppUserDTO,
 * clock helpers, and shared references to the GRP model and the main form. SetCurrentUser fills in
 * the user state that the other members read.
 */
using System;

using DataTranslationServices;

using TVAMS.BusinessServices.BusinessObjects;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.ViewObjects;

using Global = TVAMS.Global.Global;
using TVAMS.Security;

using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.Configurations;

namespace TVAMS.Context
{
    public class TVAMSContext
    {
        private static string _currentUser;

        public static AppUserDTO User
        {
            get { return _user; }
            set { _user = value; }
        }
        /// <summary>
        /// Starts as an empty AppUserDTO, so User is not null before anyone logs in.
        /// </summary>
        static AppUserDTO _user = new AppUserDTO();

        public static bool SetCurrentUser(Credential credential)
        {
            // If authentication fails, the previously set user stays in place.
            if (SecurityManager.Authenticate(credential))
            {
                _currentUser = credential.Username;
                _user = (AppUserDTO)AppUser.GetUserByUserName(_currentUser);

                return true;
            }
            return false;
        }

        public static string GetCurrentUsername()
        {
            return _currentUser;
        }

        public static DateTime GetNow()
        {
            return F1Time.GetTime().Now;
        }

        public static DateTime GetToday()
        {
            DateTime dt = F1Time.GetTime().Now;
            // Drops the time part, so 14:30 on a given day becomes midnight of that same day.
            return new DateTime(dt.Year, dt.Month, dt.Day);
        }

        internal static string GetNameOfCurrentUser()
        {
            // Looks the user up again instead of using _user. It needs a logged-in user whose
            // record points to an existing employee, otherwise dereferencing the result throws.
            var user = (AppUserDTO)AppUser.GetUserByUserName(GetCurrentUsername());
            var emp = Employee.GetEmployeeByID(user.EmployeeID);
            return emp.Name;
        }
    public static GRPModel GRP { get; set; }
    public static MainFrm MainFrm { get; set; }
    }
}
