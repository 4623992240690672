/*
 * View model for a receipt, shown with captions from Description attributes. FromDTO and ToDTO
 * convert to and from ReceiptDTO, resolving the contract through Contract lookups. They also turn
 * PaymentType between the DTO's short code and a display entry of _PaymentType. GetDetails and
 * GetPaids use this model's ID to load the receipt's lines and payments through ReceiptDetail and
 * PaidForReceipt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using TVAMS.Context;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;

namespace TVAMS.PresentationServices.ViewObjects
{
    public class ReceiptModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID
        {
            get;            
            set;
        }

        /// <summary>
        /// Display text built by ObjectModel.ToCode from the contract's code and name. ToDTO finds
        /// the contract again from this text, not from ContractID.
        /// </summary>
        [Description("Hợp đồng")]
        public string ContractCode
        {
            get;
            set;
        }

        [Description("ContractID")]
        public Guid ContractID
        {
            get;
            set;
        }

        [Description("Số hóa đơn")]
        public string Code
        {
            get;
            set;
        }

        [Description("Mã phụ")]
        public string SubCode
        {
            get;
            set;
        }

        [Description("Ngày hóa đơn")]
        public DateTime Date
        {
            get;
            set;
        }

        [Description("Số tiền")]
        public decimal Amount
        {
            get;
            set;
        }

        [Description("Giá trị book")]
        public decimal ForBook
        {
            get;
            set;
        }

        [Description("Giá trị ưu tiên")]
        public decimal ForPriority
        {
            get;
            set;
        }

        [Description("Hình thức thanh toán")]
        public string PaymentType
        {
            get;
            set;
        }

        [Description("Ghi chú")]
        public string Description
        {
            get;
            set;
        }

        public static string[] GetPaymentTypeDic()
        {
            return _PaymentType;
        }

        /// <summary>
        /// ContractID is not set here, so it stays Guid.Empty until FromDTO finds a contract. Date
        /// defaults to TVAMSContext.GetNow() and the payment type to the first entry.
        /// </summary>
        public ReceiptModel()
        {
            ID = Guid.NewGuid();
            ContractCode = "";
            Code = "";
            SubCode = "";
            Date = TVAMSContext.GetNow();
            Amount = 0;
            ForBook = 0;
            ForPriority = 0;
            PaymentType = _PaymentType[0];
            Description = "";
        }

        #region Converter
        public static ReceiptModel FromDTO(ReceiptDTO dto)
        {
            ReceiptModel model = new ReceiptModel();

            model.ID = dto.ID;

            // Each conversion performs one contract lookup. When none is found, ContractCode stays
            // empty and ContractID stays Guid.Empty.
            ContractDTO con = Contract.GetContractByID(dto.ContractID);

            if (con != null)
            {
                model.ContractCode = ObjectModel.ToCode(con.Code, con.Name);
                model.ContractID = con.ID;
            }

            model.Code = dto.Code;

            model.SubCode = dto.SubCode;
            model.Date = dto.Date;
            model.Amount = dto.Amount;
            model.ForBook = dto.ForBook;
            model.ForPriority = dto.ForPriority;
            // dto.PaymentType indexes _PaymentType, so only 0 and 1 are valid.
            model.PaymentType = _PaymentType[dto.PaymentType];
            model.Description = dto.Description;      


            return model;        
        }

        public static ReceiptDTO ToDTO(ReceiptModel model)
        {
            ReceiptDTO dto = new ReceiptDTO();

            dto.ID = model.ID;

            // GetCodeFrom extracts the code part of the display text. If no contract has that
            // code, ContractID is left as the new DTO's default.
            ContractDTO con = Contract.GetContractByCode(ObjectModel.GetCodeFrom(model.ContractCode));

            if(con != null)
                dto.ContractID = con.ID;

            dto.Code = model.Code;
            dto.SubCode = model.SubCode;
            dto.Date = model.Date;
            dto.Amount = model.Amount;
            dto.ForBook = model.ForBook;
            dto.ForPriority = model.ForPriority;
            // Reads the code from the first character; for example, an entry starting with '1'
            // gives 1.
            dto.PaymentType = (short)(model.PaymentType[0] - '0');
            dto.Description = model.Description;
            
            return dto;
        }
        #endregion//Converter

        #region ObjectModel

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
            this.Code = code;
        }

        #endregion

        #region Others

        /// <summary>
        /// Queries the data layer on every call and converts each line with
        /// ReceiptDetailModel.FromDTO.
        /// </summary>
        internal IList<ReceiptDetailModel> GetDetails()
        {
            IList<ReceiptDetailDTO> rs = ReceiptDetail.GetReceiptDetailByReceiptID(ID);
            IList<ReceiptDetailModel> models = new List<ReceiptDetailModel>();
            for (int i = 0; i < rs.Count; i++)
                models.Add(ReceiptDetailModel.FromDTO(rs[i]));
            return models;
        }

        /// <summary>
        /// Follows the same pattern as GetDetails, for payments. The list is never null, since
        /// PaidForReceipt turns a missing table into an empty list.
        /// </summary>
        internal IList<PaidForReceiptModel> GetPaids()
        {
            IList<PaidForReceiptDTO> rs = PaidForReceipt.GetPaidForReceiptByReceiptID(ID);
            IList<PaidForReceiptModel> models = new List<PaidForReceiptModel>();
            for (int i = 0; i < rs.Count; i++)
                models.Add(PaidForReceiptModel.FromDTO(rs[i]));
            return models;            
        }

        #endregion

        /// <summary>
        /// The leading digit of each entry equals its index, which FromDTO and ToDTO rely on.
        /// </summary>
        private static string[] _PaymentType = new string[] { "0-Tiền mặt", "1-Chuyển khoản" };        
    }
}
