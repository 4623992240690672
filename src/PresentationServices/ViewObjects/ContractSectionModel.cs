/*
 * Holds a contract section for editing in the UI and converts it to and from ContractSectionDTO.
 * Status, currency, the four policies and the rating type are shown as strings from static tables
 * whose leading digit is the stored number; FromDTO range-checks each stored number before
 * indexing its table, and ToDTO reads the digit back. The contract type is shown as a code built
 * by ToCode and resolved back through ContractType lookups. GetGRPS, GetPaymentTerms and
 * GetSectionPrices load related rows from the business services by this section's ID.
 */
using System;
using System.Collections.Generic;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using System.ComponentModel;
using TVAMS.UTIL;

namespace TVAMS.PresentationServices.ViewObjects
{
    public class ContractSectionModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { set; get; }

        [Description("Mã")]
        public String Code { set; get; }

        [Description("Tên")]
        public String Name { set; get; }

        [Description("ContractID")]
        public Guid ContractID { set; get; }

        [Description("Trạng thái")]
        public String Status { set; get; }

        [Description("Chiết khấu")]
        public Int16 Discount { set; get; }

        [Description("Tiền tệ")]
        public string Currency { set; get; }

        [Description("Giá trị")]
        public float Value { set; get; }

        [Description("Giá trị trao đổi")]
        public float ExcludeValue { set; get; }

        [Description("Hiệu lực từ")]
        public DateTime ValidFrom { set; get; }

        [Description("Hiệu lực đến")]
        public DateTime ValidTo { set; get; }

        [Description("Loại")]
        public Int16 Type { set; get; }

        [Description("Tính tiền book")]
        public String BookPolicy { set; get; }

        [Description("Tính doanh thu")]
        public String IncomePolicy { set; get; }

        [Description("Báo hóa đơn")]
        public String InvoicePolicy { set; get; }

        [Description("Tính phí ưu tiên")]
        public String PriorityPolicy { set; get; }

        [Description("Ngày lập Invoice")]
        public Int16 InvoiceDay { set; get; }

        [Description("Ngày thanh toán")]
        public Int16 PaymentDay { set; get; }

        [Description("Số spot tối đa")]
        public int MaxBookSpot { set; get; }

        [Description("Giá trị tối đa")]
        public int MaxBookValue { set; get; }

        [Description("Số spot ưu tiên tối đa")]
        public int MaxBookPriority { set; get; }

        [Description("Giá trị ưu tiên tối đa")]
        public int MaxPriorityValue { set; get; }

        [Description("Mô tả")]
        public String Description { set; get; }

        [Description("Loại hợp đồng")]
        public String ContractTypeCode { set; get; }

        [Description("Số spot UT tối đa")]
        public int MaxPrioritySpot { set; get; }

        [Description("Rating yêu cầu")]
        public int RequestRating { set; get; }

        [Description("CPRP")]
        public int CPRP { get; set; }

        [Description("MaxGRP")]
        public int MaxGRP { get; set; }

        [Description("MaxPercent")]
        public decimal MaxPercent { get; set; }

        [Description("Loại Rating")]
        public String CType { set; get; }

        [Description("Bonus Discount")]
        public decimal BonusDiscount { set; get; }

        [Description("Chiết ưu tiên")]
        public decimal PriorityDiscount { set; get; }

        /// <summary>
        /// In every table the text begins with its index and a hyphen; ToDTO relies on that single
        /// leading digit, so entries must stay in index order and a table cannot grow past ten
        /// entries.
        /// </summary>
        protected static string[] _status = new String[] { "0-Đang thực hiện", "1-Kết thúc" };
        protected static string[] _incomePolicies = new String[] { "0-Không tính doanh thu", "1-Tiền book", "2-Giá trị thu của điều khoản" };
        protected static string[] _invoicePolicies = new String[] { "0-Không báo", "1-Hàng tháng theo tiền book", "2-Hàng tháng theo kỳ" };
        /// <summary>
        /// _bookPolicies and _priorityPolicies hold the same two entries but are separate arrays,
        /// so each can be changed on its own.
        /// </summary>
        protected static string[] _bookPolicies = new String[] { "0-Tính tiền", "1-Không tính tiền" };
        protected static string[] _priorityPolicies = new String[] { "0-Tính tiền", "1-Không tính tiền" };
        protected static string[] _currencies = new String[] { "0-Đồng", "1-USD" };
        /// <summary>
        /// _cType stands for a boolean in the DTO: index 1 means true and index 0 means false, as
        /// both FromDTO and ToDTO read it.
        /// </summary>
        protected static string[] _cType = new String[] { "0-ĐK spot", "1-ĐK GRP" };

        /// <summary>
        /// These getters return the static arrays themselves, so a caller that writes into one
        /// changes the table for every instance.
        /// </summary>
        public static string[] GetStatusDictionary()
        {
            return _status;
        }

        public static string[] GetIncomePoliciesDictionary()
        {
            return _incomePolicies;
        }

        public static string[] GetInvoicePoliciesDictionary()
        {
            return _invoicePolicies;
        }

        public static string[] GetBookPoliciesDictionary()
        {
            return _bookPolicies;
        }

        public static string[] GetPriorityPoliciesDictionary()
        {
            return _priorityPolicies;
        }

        public static string[] GetCurrenciesDictionary()
        {
            return _currencies;
        }

        /// <summary>
        /// One list per instance, reused by GetGRPS, so callers receive this same object on every
        /// call.
        /// </summary>
        protected IList<GRPModel> _grpsModels = new List<GRPModel>();
        public IList<GRPModel> GetGRPS()
        {
            // Clearing first means a list obtained from an earlier call is emptied and refilled as
            // well, and repeated calls never pile up duplicates.
            _grpsModels.Clear();
            IList<GRPDTO> grps = BusinessServices.BusinessRuleServices.GRP.GetGRPByCSID(ID);
            // Each GRPDTO is converted with GRPModel.FromDTO, keeping the order in which the
            // service returns them.
            foreach (GRPDTO item in grps)
            {
                _grpsModels.Add(GRPModel.FromDTO(item));
            }
            return _grpsModels;
        }

         /// <summary>
         /// Status, currency and every policy start at index 0 of their tables, CType starts at
         /// "0-ĐK spot", all numeric limits are zero, and ContractID is Guid.Empty until a caller
         /// links the section to a contract.
         /// </summary>
         public ContractSectionModel()
         {
             ID = Guid.NewGuid();
             Code = "";
             Name = "";
             ContractID = Guid.Empty;
             Status = _status[0];
             Discount = 0;
             Currency = _currencies[0];
             Value = 0;
             ExcludeValue = 0;
             // Both bounds are computed by DateTimeUtil from DateTime.Today at construction, so
             // models created on different days get different windows.
             ValidFrom = DateTimeUtil.GetFirstDateOfMonth(DateTime.Today);
             ValidTo = DateTimeUtil.GetLastDateOfMonth(DateTime.Today);
             Type = 0;
             BookPolicy = _bookPolicies[0];
             IncomePolicy = _incomePolicies[0];
             InvoicePolicy = _invoicePolicies[0];
             PriorityPolicy = _priorityPolicies[0];
             InvoiceDay = 0;
             PaymentDay = 0;
             MaxBookSpot = 0;
             MaxBookValue = 0;
             MaxBookPriority = 0;
             MaxPriorityValue = 0;
             Description = "";
             ContractTypeCode = "";
             MaxPrioritySpot = 0;
             RequestRating = 0;
             CPRP = 0;
             MaxGRP = 0;
             MaxPercent = 0;
             CType = _cType[0];
             BonusDiscount = 0;
             PriorityDiscount = 0;

         }

         /// <summary>
         /// Conversion fails fast: each coded field is range-checked before it is used as an index,
         /// and an out-of-range value throws a plain Exception naming that field instead of an
         /// IndexOutOfRangeException.
         /// </summary>
         public static ContractSectionModel FromDTO(ContractSectionDTO dto)
         {
             ContractSectionModel cSectionModel = new ContractSectionModel();
             cSectionModel.ID = dto.ID;
             cSectionModel.Code = dto.Code;
             cSectionModel.Name = dto.Name;
             cSectionModel.ContractID = dto.ContractID;

             // Example: _status has two entries, so Status 0 or 1 is accepted, while Status 2 or
             // -1 throws.
             if ((dto.Status < 0) || (dto.Status >= _status.Length))
             {
                 throw new Exception("Can't find correct value of ContractSection's status");
             }
             cSectionModel.Status = _status[dto.Status];
             cSectionModel.Discount = dto.Discount;

             if ((dto.Currency < 0) || (dto.Currency >= _currencies.Length))
             {
                 throw new Exception("Can't find correct value of ContractSection's Currency");
             }
             cSectionModel.Currency = _currencies[dto.Currency];

             cSectionModel.Value = dto.Value;
             cSectionModel.ExcludeValue = dto.ExcludeValue;
             cSectionModel.ValidFrom = dto.ValidFrom;
             cSectionModel.ValidTo = dto.ValidTo;
             // Type is copied as a raw number, since it has no display table here.
             cSectionModel.Type = dto.Type;

             if ((dto.BookPolicy < 0) || (dto.BookPolicy >= _bookPolicies.Length))
             {
                 throw new Exception("Can't find correct value of ContractSection's BookPolicy");
             }
             cSectionModel.BookPolicy = _bookPolicies[dto.BookPolicy];

             if ((dto.IncomePolicy < 0) || (dto.IncomePolicy >= _incomePolicies.Length))
             {
                 throw new Exception("Can't find correct value of ContractSection's IncomePolicy");
             }
             cSectionModel.IncomePolicy = _incomePolicies[dto.IncomePolicy];

             if ((dto.InvoicePolicy < 0) || (dto.InvoicePolicy >= _invoicePolicies.Length))
             {
                 throw new Exception("Can't find correct value of ContractSection's InvoicePolicy");
             }
             cSectionModel.InvoicePolicy = _invoicePolicies[dto.InvoicePolicy];

             if ((dto.PriorityPolicy < 0) || (dto.PriorityPolicy >= _priorityPolicies.Length))
             {
                 throw new Exception("Can't find correct value of ContractSection's PriorityPolicy");
             }
             cSectionModel.PriorityPolicy = _priorityPolicies[dto.PriorityPolicy];

             cSectionModel.InvoiceDay = dto.InvoiceDay;
             cSectionModel.PaymentDay = dto.PaymentDay;
             cSectionModel.MaxBookSpot = dto.MaxBookSpot;
             cSectionModel.MaxBookValue = dto.MaxBookValue;
             cSectionModel.MaxBookPriority = dto.MaxBookPriority;
             cSectionModel.MaxPriorityValue = dto.MaxPriorityValue;
             cSectionModel.Description = dto.Description;
             // CType is a bool in the DTO: true selects "1-ĐK GRP" and false selects "0-ĐK spot",
             // so no range check is needed.
             if (dto.CType) { cSectionModel.CType = _cType[1]; }
             else { cSectionModel.CType = _cType[0]; }

             ContractTypeDTO contractType = BusinessServices.BusinessRuleServices.ContractType.GetContractTypeByID(dto.ContractTypeID);
             // If the ID matches no contract type, ContractTypeCode keeps the empty string set by
             // the constructor.
             if (contractType != null)
             {
                 cSectionModel.ContractTypeCode = ToCode(contractType.Code, contractType.Name);
             }
             cSectionModel.MaxPrioritySpot = dto.MaxPrioritySpot;
             cSectionModel.RequestRating = dto.RequestRating;
             cSectionModel.CPRP = dto.CPRP;
             cSectionModel.MaxGRP = dto.MaxGRP;
             cSectionModel.MaxPercent = dto.MaxPercent;
             cSectionModel.BonusDiscount = dto.BonusDiscount;
             cSectionModel.PriorityDiscount = dto.PriorityDiscount;

             return cSectionModel;
         }

         /// <summary>
         /// Reverses FromDTO without range checks: coded fields are rebuilt from the first
         /// character of each display string, so those strings must begin with a digit.
         /// </summary>
         public static ContractSectionDTO ToDTO(ContractSectionModel model)
         {
             ContractSectionDTO dto = new ContractSectionDTO();
             dto.ID = model.ID;
             // Only Code goes through Util.StandardString; Name and Description are copied as
             // typed.
             dto.Code = Util.StandardString(model.Code);
             dto.Name = model.Name;
             dto.ContractID = model.ContractID;
             // The first character minus '0' gives the stored number, e.g. "1-Kết thúc" yields 1;
             // an empty string throws IndexOutOfRangeException, and a non-digit first character
             // yields a number outside the table that FromDTO rejects when the row is read back.
             dto.Status = (Int16)(model.Status[0] - '0');
             dto.Discount = model.Discount;
             dto.Currency = (Int16)(model.Currency[0] - '0');
             dto.Value = model.Value;
             dto.ExcludeValue = model.ExcludeValue;
             dto.ValidFrom = model.ValidFrom;
             dto.ValidTo = model.ValidTo;
             dto.Type = model.Type;
             dto.BookPolicy = (Int16)(model.BookPolicy[0] - '0');
             dto.IncomePolicy = (Int16)(model.IncomePolicy[0] - '0');
             // Example: "2-Hàng tháng theo kỳ" yields 2, the index it came from.
             dto.InvoicePolicy = (Int16)(model.InvoicePolicy[0] - '0');
             dto.PriorityPolicy = (Int16)(model.PriorityPolicy[0] - '0');
             dto.InvoiceDay = model.InvoiceDay;
             dto.PaymentDay = model.PaymentDay;
             dto.MaxBookSpot = model.MaxBookSpot;
             dto.MaxBookValue = model.MaxBookValue;
             dto.MaxBookPriority = model.MaxBookPriority;
             dto.MaxPriorityValue = model.MaxPriorityValue;
             dto.Description = model.Description;
             // Only an exact match with "1-ĐK GRP" gives true; any other text, including null,
             // gives false.
             dto.CType = model.CType == _cType[1];
             // The display value passes through GetCodeFrom before the lookup by code; if nothing
             // matches, ContractTypeID keeps the DTO's initial value.
             ContractTypeDTO ContractTypeDTO = BusinessServices.BusinessRuleServices.ContractType.GetContractTypeByCode(GetCodeFrom(model.ContractTypeCode));
             if (ContractTypeDTO != null)
             {
                 dto.ContractTypeID = ContractTypeDTO.ID;
             }
             dto.MaxPrioritySpot = model.MaxPrioritySpot;
             dto.RequestRating = model.RequestRating;
             dto.CPRP = model.CPRP;
             dto.MaxGRP = model.MaxGRP;
             dto.MaxPercent = model.MaxPercent;
             dto.BonusDiscount = model.BonusDiscount;
             dto.PriorityDiscount = model.PriorityDiscount;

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

         /// <summary>
         /// Code is returned as stored in the model; Util.StandardString is applied only in ToDTO.
         /// </summary>
         public override string GetCode()
         {
             return Code;
         }

         public override void SetCode(String code)
         {
             Code = code;
         }

         /// <summary>
         /// Like the other table getters, it returns the shared static array itself rather than a
         /// copy.
         /// </summary>
         public static string[] GetCTypeDic()
         {
             return _cType;
         }


         /// <summary>
         /// Unlike GetGRPS, this builds a new list on every call, so later calls do not change
         /// earlier results; rows keep the order the service returns them in.
         /// </summary>
         internal IList<PaymentTermModel> GetPaymentTerms()
         {
             IList<PaymentTermDTO> paymentTermDTOs = TVAMS.BusinessServices.BusinessRuleServices.PaymentTerm.GetPaymentTermBySectionID(ID);
             IList<PaymentTermModel> results = new List<PaymentTermModel>();
             for (int i = 0; i < paymentTermDTOs.Count; i++)
             {
                 results.Add(PaymentTermModel.FromDTO(paymentTermDTOs[i]));
             }
             return results;
         }

         /// <summary>
         /// Follows the same pattern as GetPaymentTerms, for section prices keyed by this section's
         /// ID.
         /// </summary>
         internal IList<SectionPriceModel> GetSectionPrices()
         {
             IList<SectionPriceDTO> sectionPriceDTOs = TVAMS.BusinessServices.BusinessRuleServices.SectionPrice.GetSectionPriceBySectionID(ID);
             IList<SectionPriceModel> results = new List<SectionPriceModel>();
             for (int i = 0; i < sectionPriceDTOs.Count; i++)
             {
                 results.Add(SectionPriceModel.FromDTO(sectionPriceDTOs[i]));
             }
             return results;
         }
    }
}
