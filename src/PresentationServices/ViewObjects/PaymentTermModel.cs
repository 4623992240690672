/*
 * A view model for one payment term of a contract section: a date, an amount and a currency. The
 * DTO stores the currency as a short index into _currencies. The model stores the matching
 * "index-label" string, which is what the UI shows and what GetCurrenciesDictionary lists. FromDTO
 * maps index to string and checks the range; ToDTO reads the index back from the string's first
 * character.
 */
using System;
using TVAMS.Context;
using System.ComponentModel;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace TVAMS.PresentationServices.ViewObjects
{
    public class PaymentTermModel : ObjectModel
    {

        /// <summary>
        /// Each entry must begin with its own single-digit index, because ToDTO recovers the index
        /// from the first character alone.
        /// </summary>
        protected static string[] _currencies = new string[] { "0-Đồng", "1-USD" };

        #region fields
        /// <summary>
        /// ID
        /// </summary>
        [Description("ID")]
        public Guid ID { get; set; }

        /// <summary>
        /// Mã hợp đồng (ContractSection)
        /// </summary>
        [Description("SectionID")]
        public Guid SectionID { get; set; }

        /// <summary>
        /// Ngày thanh toán
        /// </summary>
        [Description("Ngày thanh toán")]
        public DateTime PaymentDate { get; set; }

        /// <summary>
        /// Số tiền
        /// </summary>
        [Description("Số tiền")]
        public Decimal Amount { get; set; }

        /// <summary>
        /// Tiền tệ
        /// </summary>
        [Description("Tiền tệ")]
        public String Currency { get; set; }

        #endregion

        public static string[] GetCurrenciesDictionary()
        {
            // Returns the shared static array itself, not a copy.
            return _currencies;
        }


        #region methods

        /// <summary>
        /// Phương thức khởi tạo, chuyển ID thành Guid.newGuid()
        /// </summary>
        public PaymentTermModel()
        {
            this.ID = Guid.NewGuid();
            this.SectionID = Guid.Empty;
            // A new term defaults to the current time from TVAMSContext, zero amount and the first
            // currency.
            this.PaymentDate = TVAMSContext.GetNow();
            this.Amount = 0;
            this.Currency = _currencies[0];
        }

        public static PaymentTermModel FromDTO(PaymentTermDTO dto)
        {
            PaymentTermModel model = new PaymentTermModel();

            model.ID = dto.ID;
            model.SectionID = dto.SectionID;
            model.PaymentDate = dto.PaymentDate;
            model.Amount = dto.Amount;

            // Indices outside 0..Length-1 throw instead of producing an unknown currency string.
            if (dto.Currency < 0 || dto.Currency >= _currencies.Length)
                throw new Exception("Can't find correct value of ContractSection's Currency");
            
            model.Currency = _currencies[dto.Currency];

            return model;
        }

        public static PaymentTermDTO ToDTO(PaymentTermModel model)
        {
            PaymentTermDTO dto = new PaymentTermDTO();

            dto.ID = model.ID;
            dto.SectionID = model.SectionID;
            dto.PaymentDate = model.PaymentDate;
            dto.Amount = model.Amount;
            // For example, "1-USD" gives '1' - '0' = 1. Only the first character is read, so
            // indices above 9 cannot round-trip.
            dto.Currency = (short)(model.Currency[0] - '0');

            return dto;
        }

        public override Guid GetID()
        {
            return this.ID;
        }

        public override void SetID(Guid id)
        {
            this.ID = id;
        }

        public override string GetCode()
        {
            // Payment terms have no code, so both code accessors throw.
            throw new NotSupportedException();
        }

        public override void SetCode(string code)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
