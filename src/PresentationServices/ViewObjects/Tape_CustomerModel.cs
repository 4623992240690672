/*
 * Links a tape to a customer over a date range and converts the link to and from Tape_CustomerDTO.
 * Tape and customer are shown as display strings built with ObjectModel.ToCode from records looked
 * up by ID. ToDTO turns those strings back into IDs with GetCodeFrom and a lookup by code. A new
 * link runs from today with no end date, and the model has no code of its own.
 */
using System;
using System.ComponentModel;
using System.Linq;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.Context;

namespace TVAMS.PresentationServices.ViewObjects
{
    /// <summary>
    /// Each instance is one tape-to-customer link with its own Guid.
    /// </summary>
    public class Tape_CustomerModel : ObjectModel
    {
        #region Members
        /// <summary>
        /// ID
        /// </summary>
        [Description("ID")]
        public System.Guid ID { get; set; }

        /// <summary>
        /// Tape code
        /// </summary>
        [Description("Băng")]
        public string TapeCode { get; set; }

        /// <summary>
        /// Customer code
        /// </summary>
        [Description("Khách hàng")]
        public string CustomerCode { get; set; }

        /// <summary>
        /// From date
        /// </summary>
        [Description("Ngày bắt đầu")]
        public System.DateTime FromDate { get; set; }

        /// <summary>
        /// To date
        /// </summary>
        [Description("Ngày kết thúc")]
        public System.DateTime ToDate { get; set; }

        /// <summary>
        /// TapeID
        /// </summary>
        [Description("TapeID")]
        public System.Guid TapeID { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor with no parameters
        /// </summary>
        public Tape_CustomerModel()
        {
            // New links get a fresh Guid and no tape until one is chosen.
            this.ID = Guid.NewGuid();
            this.TapeCode = "";
            this.TapeID = Guid.Empty;
            this.CustomerCode = "";
            this.FromDate = DateTime.Today;
            // DateTimeUtil.MaxDate serves as the end date of a link that has no end.
            this.ToDate = TVAMS.UTIL.DateTimeUtil.MaxDate;
        }
        #endregion

        #region Data conversion
        /// <summary>
        /// Convert from DTO to ViewObjectModel
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public static Tape_CustomerModel FromDTO(TVAMS.DataTranslationServices.DataTranslationObjects.Tape_CustomerDTO dto)
        {
            // dto must not be null; the constructor's Guid is replaced by the DTO's ID.
            Tape_CustomerModel model = new Tape_CustomerModel();
            model.ID = dto.ID;
            // When the tape or customer is not found, TapeCode or CustomerCode stays an empty
            // string.
            TVAMS.DataTranslationServices.DataTranslationObjects.TapeDTO tape = Tape.GetTapeByID(dto.TapeID);
            if (tape != null)
                model.TapeCode = ObjectModel.ToCode(tape.Code, tape.Name);
            TVAMS.DataTranslationServices.DataTranslationObjects.CustomerDTO customer = Customer.GetCustomerByID(dto.CustomerID);
            if (customer != null)
                model.CustomerCode = ObjectModel.ToCode(customer.Code, customer.Name);

            // The raw TapeID is kept next to the display code, so ToDTO can still fill in the tape
            // when the code matches nothing.
            model.TapeID = dto.TapeID;
            model.FromDate = dto.FromDate;
            model.ToDate = dto.ToDate;

            return model;
        }

        /// <summary>
        ///  Convert ViewObjectModel -> DTO
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static TVAMS.DataTranslationServices.DataTranslationObjects.Tape_CustomerDTO ToDTO(Tape_CustomerModel model)
        {
            TVAMS.DataTranslationServices.DataTranslationObjects.Tape_CustomerDTO dto = new TVAMS.DataTranslationServices.DataTranslationObjects.Tape_CustomerDTO();
            dto.ID = model.ID;
            // The tape is resolved from the display code; the model's own TapeID is used only
            // when no tape matches the code.
            TVAMS.DataTranslationServices.DataTranslationObjects.TapeDTO tape = Tape.GetTapeByCode(GetCodeFrom(model.TapeCode));
            if (tape != null)
                dto.TapeID = tape.ID;
            // When no customer matches the code, CustomerID keeps the DTO's default value.
            TVAMS.DataTranslationServices.DataTranslationObjects.CustomerDTO customer = Customer.GetCustomerByCode(GetCodeFrom(model.CustomerCode));
            if (customer != null)
                dto.CustomerID = customer.ID;
            if (tape == null)
                dto.TapeID = model.TapeID;
            dto.FromDate = model.FromDate;
            dto.ToDate = model.ToDate;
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
            // Returns the link's Guid, its only identity.
            return this.ID;
        }

        /// <summary>
        /// Set ID
        /// </summary>
        /// <param name="id"></param>
        public override void SetID(Guid id)
        {
            // Replaces the Guid, for example with the ID of a stored link.
            this.ID = id;
        }

        public override string GetCode()
        {
            // This model has no code, so code-based lookups through ObjectModel cannot be used
            // with it.
            throw new NotSupportedException();
        }

        public override void SetCode(string code)
        {
            // Throws for the same reason as GetCode, so nothing can give this model a code.
            throw new NotSupportedException();
        }
        #endregion

    }
}
