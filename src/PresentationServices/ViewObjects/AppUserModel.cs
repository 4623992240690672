/*
 * Presents an application user to the UI and converts it to and from AppUserDTO. Status and kind
 * are held as display strings whose leading digit is the stored number, so FromDTO indexes the
 * static tables and ToDTO reads that digit back. The employee is shown as a code built with ToCode
 * and is mapped back to an ID through lookups in Employee.
 */
using System;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using System.ComponentModel;
using TVAMS.BusinessServices.BusinessRuleServices;

namespace TVAMS.PresentationServices.ViewObjects
{
    public class AppUserModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { set; get; }

        [Description("UserName")]
        public string UserName { set; get; }

        [Description("Password")]
        public string Password { set; get; }
        
        [Description("Hiệu lực từ")]
        public DateTime ValidFromDate { set; get; }        

        [Description("Hiệu lực đến")]
        public DateTime ValidToDate { set; get; }

        [Description("Trạng thái")]
        public string Status { set; get; }

        [Description("Loại user")]
        public string Kind { set; get; }

        [Description("Nhân viên")]
        public string EmployeeCode { set; get; }

        /// <summary>
        /// Each entry starts with its own array index as a digit, which lets ToDTO recover the
        /// number from the first character, so the entries must keep this order.
        /// </summary>
        protected static string[] _status = new string[] { "0-Không được kích hoạt", "1-Kích hoạt" };
        protected static string[] _kinds = new string[] { "0-Nhân viên kinh doanh", "1-Nhân viên IT", "2-Quản trị viên" };

        public static string[] GetStatusDictionary()
        {
            return _status;
        }

        public static string[] GetKindsDictionary()
        {
            return _kinds;
        }

        /// <summary>
        /// New users start active, with the first kind, valid from today and with no end date
        /// because ValidToDate is DateTime.MaxValue.
        /// </summary>
        public AppUserModel()
        {
            ID = Guid.NewGuid();
            UserName = "";
            Password = "";
            ValidFromDate = DateTime.Today;
            ValidToDate = DateTime.MaxValue;
            Status = _status[1];
            Kind = _kinds[0];
            EmployeeCode = "";
        }

        public static AppUserModel FromDTO(AppUserDTO dto)
        {
            AppUserModel appUserModel = new AppUserModel();
            appUserModel.ID = dto.ID;
            appUserModel.UserName = dto.UserName;
            appUserModel.Password = dto.Password;
            appUserModel.ValidFromDate = dto.ValidFromDate;
            appUserModel.ValidToDate = dto.ValidToDate;
            // dto.Status and dto.Kind index the tables directly, so a value outside 0-1 or 0-2
            // throws IndexOutOfRangeException.
            appUserModel.Status = _status[dto.Status];
            appUserModel.Kind = _kinds[dto.Kind];
            EmployeeDTO employeeDTO = Employee.GetEmployeeByID(dto.EmployeeID);
            // If no employee matches, EmployeeCode keeps the empty string from the constructor.
            if (employeeDTO != null)
            {
                appUserModel.EmployeeCode = ToCode(employeeDTO.Code, employeeDTO.Name);
            }            
            return appUserModel;
        }

        public static AppUserDTO ToDTO(AppUserModel model)
        {
            AppUserDTO dto = new AppUserDTO();
            dto.ID = model.ID;
            dto.UserName = model.UserName;
            dto.Password = model.Password;
            dto.ValidFromDate = model.ValidFromDate;
            dto.ValidToDate = model.ValidToDate;
            // The first character minus '0' gives the number, e.g. "1-Kích hoạt" becomes 1; an
            // empty string throws IndexOutOfRangeException.
            dto.Status = (Int16)(model.Status[0] - '0');
            dto.Kind = (Int16)(model.Kind[0] - '0');
            EmployeeDTO employeeDTO = Employee.GetEmployeeByCode(GetCodeFrom(model.EmployeeCode));
            // When the code matches no employee, dto.EmployeeID keeps whatever value a new
            // AppUserDTO starts with.
            if (employeeDTO != null)
            {
                dto.EmployeeID = employeeDTO.ID;
            }                
            return dto;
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
            throw new NotImplementedException();
        }

        public override void SetCode(string code)
        {
            throw new NotImplementedException();
        }
    }
}
