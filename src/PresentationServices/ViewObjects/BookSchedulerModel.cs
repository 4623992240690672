/*
 * Holds one booking schedule for display and converts it to and from BookSchedulerDTO. The DTO
 * keeps the status as a short number, while the model shows one of the _status strings, each
 * starting with its own digit. FromDTO maps the number to a string by index, and ToDTO reads the
 * leading digit back. Tape, channel, contract and job code are shown as code strings and turned
 * back into IDs through lookups in ToDTO. A new model takes its tape, contract, section and
 * validity dates from TVAMSContext.GRP when that is set.
 */
using System;
using System.ComponentModel;
using System.Linq;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.Context;

namespace TVAMS.PresentationServices.ViewObjects
{
    public class BookSchedulerModel : ObjectModel
    {
        #region Attributes
        /// <summary>
        /// The array index equals the stored status number, and ToDTO reads the first character as
        /// that number, so each entry must begin with its own index, a single digit.
        /// </summary>
        protected static string[] _status = new string[]{
            "0-Đang đợi xử lý",
            "1-Xử lý xong",
            "2-Kiểm tra có lỗi",
            "3-Kiểm tra không lỗi",
            "4-Đã thay đổi"
        };
        #endregion

        #region Members

        /// <summary>
        /// ID
        /// </summary>
        [Description("ID")]
        public System.Guid ID { get; set; }

        /// <summary>
        /// BookNumber
        /// </summary>
        [Description("Số lịch book")]
        public decimal BookNumber { get; set; }

        /// <summary>
        /// Code
        /// </summary>
        [Description("Mã")]
        public string Code { get; set; }

        /// <summary>
        /// Tape Code
        /// </summary>
        [Description("Băng hình")]
        public string TapeCode { get; set; }

        /// <summary>
        /// Chanel Code
        /// </summary>
        [Description("Kênh")]
        public string ChanelCode { get; set; }

        /// <summary>
        /// Contract Code
        /// </summary>
        [Description("Hợp đồng")]
        public string ContractCode { get; set; }

        /// <summary>
        /// ContractID
        /// </summary>
        [Description("ContractID")]
        public System.Guid ContractID { get; set; }

        /// <summary>
        /// Contract Section Code
        /// </summary>
        [Description("Điều khoản")]
        public string ContractSectionCode { get; set; }

        /// <summary>
        /// Đăng ký ngày
        /// </summary>
        [Description("Ngày đăng ký")]
        public System.DateTime RegisterDate { get; set; }

        /// <summary>
        /// Có hiệu lực từ ngày
        /// </summary>
        [Description("Hiệu lực từ")]
        public System.DateTime ValidFrom { get; set; }

        /// <summary>
        /// Filled only by FromDTO, from ValidFrom as a two-digit month and four-digit year; ToDTO
        /// does not write it back.
        /// </summary>
        [Description("Tháng Book")]
        public string BookMonth { get; set; }

        /// <summary>
        /// Có hiệu lực đến ngày
        /// </summary>
        [Description("Hiệu lực đến")]
        public System.DateTime ValidToDate { get; set; }

        /// <summary>
        /// Status
        /// </summary>
        [Description("Trạng thái")]
        public string Status { get; set; }

        /// <summary>
        /// Note
        /// </summary>
        [Description("Ghi chú")]
        public string Note { get; set; }

        /// <summary>
        /// Job Code
        /// </summary>
        [Description("JobCode")]
        public string JobCodeCode { get; set; }

        /// <summary>
        /// Spot count
        /// </summary>
        [Description("Số spot")]
        public int SpotCount { get; set; }

        [Description("Điều chỉnh")]
        public bool Adjusted { get; set; }

        [Description("Đã in CNPS")]
        public bool PrintedCNPS { get; set; }

        [Description("Sản phẩm")]
        public string ProductCode { get; set; }

        [Description("Người thực hiện")]
        public string UserCode { get; set; }

        [Description("Khách hàng")]
        public string Customer { get; set; }

        /// <summary>
        /// Tape Duration
        /// </summary>
        [Description("Thời lượng")]
        public int TapeDuration { get; set; }

        [Description("Ngày tạo")]
        public System.DateTime CreateTime { get; set; }

        [Description("Cập nhật")]
        public System.DateTime ModifiedTime { get; set; }

        /// <summary>
        /// Filled by FromDTO from the part of Code after its last colon.
        /// </summary>
        [Description("Số lịch")]
        public string BookNum { get; set; }

        [Description("Tổng cộng")]
        public Decimal Total { get; set; }
        
        public System.Guid ContractCodeID { get; set; }
        public System.Guid ContractSectionCodeID { get; set; }

        /// <summary>
        /// Copied from the DTO and written back unchanged by ToDTO.
        /// </summary>
        public System.Guid GRPID { get; set; }
      
        #endregion

        /// <summary>
        /// Returns the shared static array itself, so a change made by a caller is seen by every
        /// model.
        /// </summary>
        public static string[] GetStatusDictionary()
        {
            return _status;
        }

        #region Construtor
        /// <summary>
        /// Constructor with no parameters
        /// </summary>
        public BookSchedulerModel()
        {
            // The new Guid is also used as the default Code at the end of the constructor.
            this.ID = Guid.NewGuid();
            this.Code = "";
            this.TapeCode = "";
            this.ChanelCode = "";
            this.ContractCode = "";
            this.ContractSectionCode = "";
            this.BookMonth = "";
            this.RegisterDate = DateTime.Today;
            this.ValidFrom = DateTime.Today;
            // By default a booking is valid from today to the last date of the current month.
            this.ValidToDate = TVAMS.UTIL.DateTimeUtil.GetLastDateOfMonth(DateTime.Today);
            // New bookings start in status 0, the first entry.
            this.Status = _status[0];
            this.Note = "";
            this.JobCodeCode = "";
            this.SpotCount = 0;
            // Stays -1 until FromDTO copies the number from a DTO.
            this.BookNumber = -1;
            this.Adjusted = false;
            this.PrintedCNPS = false;
            this.Customer = "";
            this.TapeDuration = 0;
            this.CreateTime = DateTime.Now;
            this.ModifiedTime = DateTime.Now;
            this.BookNum = "";
            this.Total = 0;
            // When a GRP is set in the context, its tape, contract, section and date range replace
            // the defaults above.
            if (TVAMSContext.GRP != null)
            {
                this.TapeCode = TVAMSContext.GRP.TapeCode;
                this.ContractCode = TVAMSContext.GRP.ContractCode;
                this.ContractSectionCode = TVAMSContext.GRP.ContractSectionCode;
                this.ValidFrom = TVAMSContext.GRP.FromDate;
                this.ValidToDate = TVAMSContext.GRP.ToDate;
            }
            
            // Runs after ID is assigned, so Code is the text form of this model's own Guid.
            this.Code = this.ID.ToString();
        }
        #endregion

        #region Data conversion
        /// <summary>
        /// Convert from DTO to ViewObjectModel
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public static BookSchedulerModel FromDTO(TVAMS.DataTranslationServices.DataTranslationObjects.BookSchedulerDTO dto)
        {
            // Built through the constructor, so any property not set below keeps its default,
            // including the GRP values.
            BookSchedulerModel model = new BookSchedulerModel();
            model.ID = dto.ID;
            model.BookNumber = dto.BookNumber;
            model.TapeCode = dto.TapeCode;
            model.ChanelCode = dto.ChanelCode;
            model.ContractCode = dto.ContractCode;
            model.ContractSectionCode = dto.ContractSectionCode;
            model.ContractSectionCodeID = dto.ContractSectionID;
            model.JobCodeCode = dto.JobCodeCode;
            model.ProductCode = dto.ProductCode;
            model.UserCode = dto.UserCode;
            model.ContractID = dto.ContractID;
            model.RegisterDate = dto.RegisterDate;
            model.ValidFrom = dto.ValidFrom;
            model.ValidToDate = dto.ValidToDate;
            // For example, a ValidFrom in March gives BookMonth 03/ followed by that year.
            model.BookMonth = string.Format("{0:MM/yyyy}", dto.ValidFrom);
            // A status outside 0..4 throws before the model is returned; with five entries, 5 is
            // the first value that fails.
            if (dto.Status < 0 || dto.Status >= _status.Length)
            {
                throw new Exception("Can't find correct value of BookSchedule's status");
            }
            model.Status = _status[dto.Status];
            model.Note = dto.Note;
            model.Code = dto.Code;
            // JobCodeCode was already copied from the DTO; when the job code is found by ID, that
            // value is replaced by ObjectModel.ToCode(Name, Code).
            TVAMS.DataTranslationServices.DataTranslationObjects.JobCodeDTO jobCode = JobCode.GetJobCodeByID(dto.JobCodeID);
            if (jobCode != null)
                model.JobCodeCode = ObjectModel.ToCode(jobCode.Name, jobCode.Code);
            model.SpotCount = dto.SpotCount;
            model.Adjusted = dto.Adjusted;
            model.PrintedCNPS = dto.PrintedCNPS;
            model.Customer = dto.CustomerCode;
            model.TapeDuration = dto.TapeDuration;
            model.CreateTime = dto.CreateTime;
            model.ModifiedTime = dto.ModifiedTime;
            model.GRPID = dto.GRPID;
            // dto.Code must not be null. A Code of A:B:17 gives BookNum 17, and a Code with no
            // colon is used whole.
            string[] bookNumSplit = dto.Code.Split(':');
            if (bookNumSplit.Length >= 1)
                model.BookNum = bookNumSplit[bookNumSplit.Length - 1];
            else
                model.BookNum = dto.Code;
            model.Total = (Decimal)dto.Total;
            return model;
        }

        /// <summary>
        ///  Convert ViewObjectModel -> DTO
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static TVAMS.DataTranslationServices.DataTranslationObjects.BookSchedulerDTO ToDTO(BookSchedulerModel model)
        {
            // The customer, tape duration, product, user, BookNum and BookMonth values are not
            // copied into the DTO.
            TVAMS.DataTranslationServices.DataTranslationObjects.BookSchedulerDTO dto = new TVAMS.DataTranslationServices.DataTranslationObjects.BookSchedulerDTO();
            dto.ID = model.ID;
            dto.BookNumber = model.BookNumber;

            // Display codes are reduced with GetCodeFrom and looked up; when nothing matches,
            // TapeID or ChanelID keeps the DTO's default value.
            TVAMS.DataTranslationServices.DataTranslationObjects.TapeDTO tape = Tape.GetTapeByCode(GetCodeFrom(model.TapeCode));
            if (tape != null )
                dto.TapeID = tape.ID;
            TVAMS.DataTranslationServices.DataTranslationObjects.ChanelDTO chanel = Chanel.GetChanelByCode(GetCodeFrom(model.ChanelCode));
            if (chanel != null)
                dto.ChanelID = chanel.ID;
            // The model's ContractID is used unless the contract code finds a contract, whose ID
            // then wins.
            dto.ContractID = model.ContractID;
            TVAMS.DataTranslationServices.DataTranslationObjects.ContractDTO contract = Contract.GetContractByCode(GetCodeFrom(model.ContractCode));
            if (contract != null)
                dto.ContractID = contract.ID;
            dto.ContractSectionID = model.ContractSectionCodeID;
            // The DTO's Name receives the model's Code as it is, while the DTO's Code gets the
            // StandardString form below.
            dto.Name = model.Code;
            dto.RegisterDate = model.RegisterDate;
            dto.ValidFrom = model.ValidFrom;
            dto.ValidToDate = model.ValidToDate;
            // Reads the leading digit of the status text: "3-Kiểm tra không lỗi" gives '3' - '0' =
            // 3; an empty Status throws IndexOutOfRangeException.
            dto.Status = (short)(model.Status[0] - '0');
            dto.Note = model.Note;
            dto.Code = TVAMS.UTIL.Util.StandardString(model.Code);
            dto.GRPID = model.GRPID;
            TVAMS.DataTranslationServices.DataTranslationObjects.JobCodeDTO jobCode = JobCode.GetJobCodeByCode(GetCodeFrom(model.JobCodeCode));
            if (jobCode != null)
                dto.JobCodeID = jobCode.ID;
            dto.SpotCount = model.SpotCount;
            dto.Adjusted = model.Adjusted;
            dto.PrintedCNPS = model.PrintedCNPS;
            dto.CreateTime = model.CreateTime;
            dto.ModifiedTime = model.ModifiedTime;
            dto.Total = (Decimal) model.Total;
            return dto;
        }
        #endregion
        #region ObjectModel
        /// <summary>
        /// Get ID
        /// </summary>
        /// <returns></returns>
        public override Guid GetID()
        {
            // Returns the Guid used as the booking's identity.
            return this.ID;
        }

        /// <summary>
        /// Set ID
        /// </summary>
        /// <param name="id"></param>
        public override void SetID(Guid id)
        {
            // Replaces the Guid, for example with the ID of a stored record.
            this.ID = id;
        }

        /// <summary>
        /// Get code
        /// </summary>
        /// <returns></returns>
        public override string GetCode()
        {
            // The code is the Code property, which defaults to the ID's text form.
            return this.Code;
        }

        /// <summary>
        /// Set code
        /// </summary>
        /// <param name="code"></param>
        public override void SetCode(string code)
        {
            // Replaces the Code that the constructor set from the ID.
            this.Code = code;
        }
        #endregion

    }
}
