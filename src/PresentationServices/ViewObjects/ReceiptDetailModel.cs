/*
 * Holds one receipt line, tying an Amount to a ReceiptID and a TermID, and converts it both ways
 * to ReceiptDetailDTO by copying the four fields. A new line starts with a random ID, Guid.Empty
 * for both links and an Amount of 0. It takes part in ObjectModel only through its ID: the code
 * accessors throw, because a line has no Code property.
 */
using System;
using System.ComponentModel;

namespace TVAMS.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen model for one line of a receipt: the amount paid against a payment term.
    /// </summary>
    public class ReceiptDetailModel : ObjectModel
    {
        #region Members
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Phiếu thu")]
        public Guid ReceiptID { get; set; }

        [Description("Kỳ thanh toán")]
        public Guid TermID { get; set; }

        [Description("Số tiền")]
        public decimal Amount { get; set; }

        #endregion

        #region Construtor
        public ReceiptDetailModel()
        {
            this.ID = Guid.NewGuid();
            this.ReceiptID = Guid.Empty;
            this.TermID = Guid.Empty;
            this.Amount = 0;
        }
        #endregion

        #region Data conversion
        /// <summary>
        /// The copied dto.ID replaces the constructor's random one; a null dto throws
        /// NullReferenceException.
        /// </summary>
        public static ReceiptDetailModel FromDTO(TVAMS.DataTranslationServices.DataTranslationObjects.ReceiptDetailDTO dto)
        {
            ReceiptDetailModel model = new ReceiptDetailModel();
            model.ID = dto.ID;
            model.ReceiptID = dto.ReceiptID;
            model.TermID = dto.TermID;
            model.Amount = dto.Amount;
            return model;
        }

        public static TVAMS.DataTranslationServices.DataTranslationObjects.ReceiptDetailDTO ToDTO(ReceiptDetailModel model)
        {
            TVAMS.DataTranslationServices.DataTranslationObjects.ReceiptDetailDTO dto = new TVAMS.DataTranslationServices.DataTranslationObjects.ReceiptDetailDTO();
            dto.ID = model.ID;
            dto.ReceiptID = model.ReceiptID;
            dto.TermID = model.TermID;
            dto.Amount = model.Amount;
            return dto;
        }
        #endregion

        #region ObjectModel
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
            // Generic code must not call GetCode or SetCode on a receipt line through ObjectModel,
            // or it gets NotSupportedException.
            throw new NotSupportedException();
        }

        public override void SetCode(string code)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
