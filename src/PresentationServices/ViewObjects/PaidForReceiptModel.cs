/*
 * View model for one payment against a receipt, copied field by field to and from
 * PaidForReceiptDTO; the Description attributes supply the display labels.
 */
using System;
using System.ComponentModel;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace TVAMS.PresentationServices.ViewObjects
{
    public class PaidForReceiptModel : ObjectModel 
    {
        [Description("ID")]
        public Guid ID { set; get; }
        [Description("ReceiptID")]
        public Guid ReceiptID { set; get; }
        [Description("Paid")]
        public Decimal Paid { set; get; }
        [Description("PaidDate")]
        public DateTime PaidDate { set; get; }
        [Description("Note")]
        public string Note { set; get; }

        /// <summary>
        /// A new payment gets a fresh ID, today's date and an empty note; ReceiptID stays
        /// Guid.Empty until set.
        /// </summary>
        public PaidForReceiptModel()
        {
            ID = Guid.NewGuid();
            PaidDate = DateTime.Today;
            Note = "";
        }

        public static PaidForReceiptModel FromDTO(PaidForReceiptDTO dto)
        {
            // Starts from the constructor defaults, but every field is then overwritten from the
            // DTO.
            PaidForReceiptModel model = new PaidForReceiptModel();
            model.ID = dto.ID;
            model.ReceiptID = dto.ReceiptID;
            model.Paid = dto.Paid;
            model.PaidDate = dto.PaidDate;
            model.Note = dto.Note;
            return model;
        }

        /// <summary>
        /// Copies the same five fields back without conversion.
        /// </summary>
        public static PaidForReceiptDTO ToDTO(PaidForReceiptModel model)
        {
            PaidForReceiptDTO dto = new PaidForReceiptDTO();
            dto.ID = model.ID;
            dto.ReceiptID = model.ReceiptID;
            dto.Paid = model.Paid;
            dto.PaidDate = model.PaidDate;
            dto.Note = model.Note;
            return dto;
        }

        #region ObjectModel Members

        public override Guid GetID()
        {
            return ID;
        }

        public override void SetID(Guid id)
        {
            ID = id;
        }

        /// <summary>
        /// Payments have no code: GetCode always returns empty and SetCode ignores its argument.
        /// </summary>
        public override string GetCode()
        {
            return string.Empty;
        }

        public override void SetCode(string code)
        {
        }

        #endregion
    }
}
