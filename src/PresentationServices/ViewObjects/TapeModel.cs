/*
 * Holds the tape form's values and converts them to and from TapeDTO. Status is shown as an entry
 * of the static _status list and stored as its first digit. Product, ad type and customer travel
 * from the DTO as code strings, and on the way back are resolved to IDs by code, with Guid.Empty
 * when not found. GetCustomers and GetTapeCustomers reload the tape's Tape_Customer links each
 * time they are called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TVAMS.BusinessServices.BusinessRuleServices;

namespace TVAMS.PresentationServices.ViewObjects
{
    /// <summary>
    /// :class:`TVAMS.BusinessServices.UIController.UITapeCtrl`: Definition of modal behavior of tape. 
    /// :class:`TVAMS.BusinessServices.UCController.UCDefautTapeCtrl`: Definition of control  behavior of tape. 
    /// :class:`TVAMS.PreSentationServices.ViewObjects.Tape_CustomerModel`: Presentation model of tape and customer. 
    /// :class:`TVAMS.DataTransactionServices.TapeDT`: Consist of methods access data base.  
    /// :class:`TVAMS.BusinessServices.BusinessRuleServices.Tape`: Consist of methods work as mediator between database and application.
    /// </summary>
    public class TapeModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }
        
        [Description("Mã")]
        public string Code { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("Thời lượng")]
        public int Duration { get; set; }

        [Description("Trạng thái")]
        public string Status { get; set; }

        [Description("Hiệu lực từ")]
        public DateTime ValidFrom { get; set; }

        [Description("Hiệu lực đến")]
        public DateTime ValidTo { get; set; }

        [Description("Sản phẩm")]
        public string ProductCode { get; set; }

        [Description("Loại quảng cáo")]
        public string AdTypeCode { get; set; }

        [Description("Mô tả")]
        public string Description { get; set; }

        [Description("Khách hàng")]
        public string CustomerCode { get; set; }

        [Description("Người tạo")]
        public string UserCode { get; set; }

        [Description("Campaign")]
        public string Campaign { get; set; }

        [Description("ModifiedTime")]
        public DateTime ModifiedTime { get; set; }

        [Description("Ngày gởi giấy phép")]
        public DateTime ApprovedDate { get; set; }

        [Description("Có giấy phép")]
        public bool IsAllowGolden { get; set; }

        [Description("IsAllowPriority")]
        public bool IsAllowPriority { get; set; }


        /// <summary>
        /// Five entries, numbered 0 to 4, whose positions match their prefixes. FromDTO indexes by
        /// the stored number and ToDTO parses the first character.
        /// </summary>
        protected static string[] _status = new string[]{
            "0-Ngừng sử dụng",
            "1-Đang sử dụng",
            "2-Băng hỏng",
            "3-Đã trả khách hàng",
            "4-Băng chưa duyệt"
        };
        
        /// <summary>
        /// Both lists are cleared and refilled on every call of their getter, which always returns
        /// the same list object.
        /// </summary>
        private IList<CustomerModel> _customer = new List<CustomerModel>();        
        private IList<Tape_CustomerModel> _tapeCus = new List<Tape_CustomerModel>();
        public static string[] GetStatusDictionary()
        {
            return _status;
        }
        /// <summary>
        /// For each link of this tape, the customer is fetched by ID and converted. This makes one
        /// customer lookup per link.
        /// </summary>
        public IList<CustomerModel> GetCustomers()
        {
            IList<TVAMS.DataTranslationServices.DataTranslationObjects.Tape_CustomerDTO> tmp = Tape_Customer.GetTape_CustomersOfTape(ID);
            _customer.Clear();
            for (int i = 0; i < tmp.Count; i++)
            {
                _customer.Add(CustomerModel.FromDTO(Customer.GetCustomerByID(tmp[i].CustomerID)));
            }
            return _customer;
        }
        /// <summary>
        /// Converts the link rows themselves, without loading the customers.
        /// </summary>
        public IList<Tape_CustomerModel> GetTapeCustomers()
        {
            IList<TVAMS.DataTranslationServices.DataTranslationObjects.Tape_CustomerDTO> tmp = Tape_Customer.GetTape_CustomersOfTape(ID);
            _tapeCus.Clear();
            for (int i = 0; i < tmp.Count; i++)
            {
                _tapeCus.Add(Tape_CustomerModel.FromDTO(tmp[i]));
            }
            return _tapeCus;
        }
        
        /// <summary>
        /// A new tape starts in status 1, valid from today to DateTimeUtil.MaxDate. ModifiedTime,
        /// IsAllowGolden and IsAllowPriority keep their type defaults: DateTime.MinValue and false.
        /// </summary>
        public TapeModel()
        {
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            Duration = 0;
            Description = "";
            Status = _status[1];
            ValidFrom = DateTime.Today;
            ValidTo = UTIL.DateTimeUtil.MaxDate;
            ApprovedDate = DateTime.Today;
            ProductCode = "";
            AdTypeCode = "";
            CustomerCode = "";
            UserCode = "";
            Campaign = "";
        }

        public static TapeModel FromDTO(TVAMS.DataTranslationServices.DataTranslationObjects.TapeDTO dto)
        {
            TapeModel model = new TapeModel();
            model.ID = dto.ID;
            model.Code = dto.Code;
            model.Name = dto.Name;
            model.Duration = dto.Duration;
            model.Description = dto.Description;
            // A stored status outside 0 to 4 throws instead of indexing out of range.
            if (dto.Status < 0 || dto.Status >= _status.Length) 
                throw new Exception("Can't find status of tape");
            model.Status = _status[dto.Status];
            model.ValidFrom = dto.ValidFrom;
            model.ValidTo = dto.ValidTo;
            // The DTO already carries these as code strings, so no lookup is made here, unlike
            // ToDTO.
            model.ProductCode = dto.ProductCode;
            model.AdTypeCode = dto.AdTypeCode;
            model.CustomerCode = dto.CustomerCode;
            model.UserCode = dto.UserCode;
            model.Campaign = dto.Campaign;
            model.ModifiedTime = dto.ModifiedTime;
            model.ApprovedDate = dto.ApprovedDate;
            model.IsAllowGolden = dto.IsAllowGolden;
            model.IsAllowPriority = dto.IsAllowPriority;
            return model;
            
        }

        /// <summary>
        /// Only the resolved IDs go back. The display strings ProductCode, AdTypeCode and
        /// CustomerCode, and UserCode, are not copied to the DTO.
        /// </summary>
        public static TVAMS.DataTranslationServices.DataTranslationObjects.TapeDTO ToDTO(TapeModel model)
        {
            TVAMS.DataTranslationServices.DataTranslationObjects.TapeDTO dto = new TVAMS.DataTranslationServices.DataTranslationObjects.TapeDTO();
            dto.ID = model.ID;
            dto.Code = TVAMS.UTIL.Util.StandardString (model.Code);
            dto.Name = model.Name;
            dto.Duration = model.Duration;
            dto.Description = model.Description;
            // Reads the first digit; for example, "2-..." gives 2. An empty Status throws
            // IndexOutOfRangeException.
            dto.Status = short.Parse(model.Status[0].ToString());
            dto.ValidFrom = model.ValidFrom;
            dto.ValidTo = model.ValidTo;
            dto.ApprovedDate = model.ApprovedDate;

            dto.IsAllowGolden = model.IsAllowGolden;
            dto.IsAllowPriority = model.IsAllowPriority;

            // Only the code part extracted by GetCodeFrom is looked up. An unknown or empty code
            // stores Guid.Empty, and the ad type and customer below behave the same way.
            DataTranslationServices.DataTranslationObjects.ProductDTO pro = Product.GetProductByCode((ObjectModel.GetCodeFrom(model.ProductCode)));
            if (pro != null)
                dto.ProductID = pro.ID;
            else
                dto.ProductID = Guid.Empty;
            DataTranslationServices.DataTranslationObjects.AdTypeDTO adt = AdType.GetAdTypeByCode((ObjectModel.GetCodeFrom(model.AdTypeCode)));
            if (adt != null)
                dto.AddTypeID = adt.ID;
            else
                dto.AddTypeID = Guid.Empty;
            DataTranslationServices.DataTranslationObjects.CustomerDTO cus = Customer.GetCustomerByCode((ObjectModel.GetCodeFrom(model.CustomerCode)));
            if (cus != null)
                dto.CustomerID = cus.ID;
            else
                dto.CustomerID = Guid.Empty;
            dto.Campaign = model.Campaign;
            // ModifiedTime is passed through unchanged; nothing here sets it to the current time.
            dto.ModifiedTime = model.ModifiedTime;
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
            return Code;
        }

        public override void SetCode(string code)
        {
            Code = code;
        }
    }
}
