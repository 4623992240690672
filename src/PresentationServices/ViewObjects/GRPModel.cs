/*
 * Holds a GRP row for display and editing, with each property's Description attribute giving its
 * caption. FromDTO turns a GRPDTO's tape, contract section and contract IDs into display codes by
 * looking each one up and formatting it with ToCode. ToDTO reverses this: it takes codes back out
 * with GetCodeFrom, looks up their IDs, and falls back to the IDs the model already holds when a
 * lookup finds nothing. GetBooks loads the booking rows linked to this GRP's ID.
 */
using System;
using System.Collections.Generic;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.Context;

namespace TVAMS.PresentationServices.ViewObjects
{
    public class GRPModel : ObjectModel
    {
        #region ID
        [System.ComponentModel.Description("ID")]
        public Guid ID
        {
            get;
            set;
        }
        #endregion
        #region TapeCode
        [System.ComponentModel.Description("Băng hình")]
        public string TapeCode
        {
            get;
            set;
        }
        #endregion
        [System.ComponentModel.Description("Điều khoản")]
        public string ContractSectionCode
        {
            get;
            set;
        }
        [System.ComponentModel.Description("CS ID")]
        public Guid ContractSectionID
        {
            get;
            set;
        }
        [System.ComponentModel.Description("GRP yêu cầu")]
        public decimal RequestGRP
        {
            get;
            set;
        }
        [System.ComponentModel.Description("GPRP")]
        public decimal GPRP
        {
            get;
            set;
        }
        [System.ComponentModel.Description("GRP tối đa")]
        public decimal MaxGRP
        {
            get;
            set;
        }
        [System.ComponentModel.Description("% vượt tối đa")]
        public decimal MaxGRPPercent
        {
            get;
            set;
        }
        [System.ComponentModel.Description("CPRP")]
        public decimal CPRP
        {
            get;
            set;
        }
        [System.ComponentModel.Description("Ghi chú")]
        public string Note
        {
            get;
            set;
        }
        [System.ComponentModel.Description("Từ ngày")]
        public DateTime FromDate
        {
            get;
            set;
        }
        [System.ComponentModel.Description("Đến ngày")]
        public DateTime ToDate
        {
            get;
            set;
        }
        [System.ComponentModel.Description("GRP thanh toán")]
        public decimal PurchaseGRP
        {
            get;
            set;
        }

        [System.ComponentModel.Description("Hợp đồng")]
        public string ContractCode
        {
            get;
            set;
        }
        [System.ComponentModel.Description("TargetID")]
        public Guid TargetID
        {
            get;
            set;
        }
        [System.ComponentModel.Description("MarketID")]
        public Guid MarketID
        {
            get;
            set;
        }
        [System.ComponentModel.Description("Target")]
        public string Target
        {
            get;
            set;
        }
        [System.ComponentModel.Description("Market")]
        public string Market
        {
            get;
            set;
        }

        /// <summary>
        /// A new model gets a fresh ID, empty text, zero amounts and a date range running from
        /// today to seven days later.
        /// </summary>
        public GRPModel()
        {
            ID = Guid.NewGuid();
            TapeCode = "";
            ContractSectionCode = "";
            RequestGRP = 0;
            GPRP = 0;
            MaxGRP = 0;
            MaxGRPPercent = 0;
            CPRP = 0;
            Note = "";
            ContractSectionID = Guid.Empty;
            FromDate = TVAMSContext.GetToday();
            ToDate = FromDate.AddDays(7);
            PurchaseGRP = 0;
        }
        public static GRPModel FromDTO(GRPDTO dto)
        {
            // A null DTO gives a null model rather than an exception.
            if (dto == null)
                return null;
            GRPModel model = new GRPModel();
            model.ID = dto.ID;
            // The tape, contract section and contract are used without null checks, so each one
            // must exist or a NullReferenceException is thrown.
            TapeDTO t = Tape.GetTapeByID(dto.TapeID);
            model.TapeCode = ToCode(t.Code, t.Name);
            ContractSectionDTO cs=ContractSection.GetContractSectionByID(dto.ContractSectionID);
            model.ContractSectionCode = ToCode(cs.Code, cs.Name);
            // The contract is reached through the section's ContractID, so it always follows the
            // section that was found.
            ContractDTO contract=Contract.GetContractByID(cs.ContractID);
            model.ContractCode = ToCode(contract.Code, contract.Name);
            model.RequestGRP = dto.RequestGRP;
            model.GPRP = dto.GPRP;
            model.MaxGRP = dto.MaxGRP;
            model.MaxGRPPercent = dto.MaxGRPPercent;
            model.CPRP = dto.CPRP;
            model.Note = dto.Note;
            model.ContractSectionID = dto.ContractSectionID;
            model.TargetID = dto.TargetID;
            model.MarketID = dto.MarketID;
            model.FromDate = dto.FromDate;
            model.ToDate = dto.ToDate;
            model.PurchaseGRP = dto.PurchaseGRP;
            // Target and Market have no separate name, so the same text is passed as both code and
            // name.
            model.Target = ToCode(dto.Target, dto.Target);
            model.Market = ToCode(dto.Market, dto.Market);
            return model;
        }
        public static GRPDTO ToDTO(GRPModel model)
        {
            GRPDTO dto = new GRPDTO();
            dto.ID = model.ID;
            // If no tape matches the code, TapeID keeps its default value in the new GRPDTO.
            TapeDTO t=Tape.GetTapeByCode(GetCodeFrom(model.TapeCode));
            if(t!=null)
                dto.TapeID = t.ID;
            ContractSectionDTO cs=ContractSection.GetContractSectionByCode(GetCodeFrom(model.ContractSectionCode));
            if(cs!=null)
                dto.ContractSectionID = cs.ID;
            dto.RequestGRP = model.RequestGRP;
            dto.GPRP = model.GPRP;
            dto.MaxGRP = model.MaxGRP;
            dto.MaxGRPPercent = model.MaxGRPPercent;
            dto.CPRP = model.CPRP;
            dto.Note = model.Note;
            // A non-empty ContractSectionID held by the model overrides the ID found by looking up
            // the section code.
            if(model.ContractSectionID!=Guid.Empty)
                dto.ContractSectionID = model.ContractSectionID;
            // BookMonth is taken from FromDate.
            dto.BookMonth = model.FromDate;
            dto.FromDate = model.FromDate;
            dto.ToDate = model.ToDate;
            dto.PurchaseGRP = model.PurchaseGRP;
            dto.Target = GetCodeFrom(model.Target);
            dto.Market = GetCodeFrom(model.Market);
            // A target found by code takes priority; otherwise the model's stored TargetID is
            // kept. Market follows the same rule below.
            TargetDTO target = BusinessServices.BusinessRuleServices.Target.GetTargetByCode(dto.Target);
            if(target!=null)
                dto.TargetID = target.ID;
            else
                dto.TargetID = model.TargetID;
            MarketDTO markt = BusinessServices.BusinessRuleServices.Market.GetMarketByCode(dto.Market);
            if (markt != null)
                dto.MarketID = markt.ID;
            else
                dto.MarketID = model.MarketID;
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
        /// A GRP row has no code of its own, so both code accessors throw NotSupportedException.
        /// </summary>
        public override string GetCode()
        {
            throw new NotSupportedException();
        }

        public override void SetCode(string code)
        {
            throw new NotSupportedException();
        }


        /// <summary>
        /// Loads the bookings whose GRP ID matches this model's ID and converts each one to a
        /// BookSchedulerModel, keeping the order in which they are returned.
        /// </summary>
        internal IList<BookSchedulerModel> GetBooks()
        {
            IList<BookSchedulerDTO> lis = BookScheduler.GetBooksByGRID(ID);
            IList<BookSchedulerModel> outp = new List<BookSchedulerModel>();
            for (int i = 0; i < lis.Count; i++)
                outp.Add(BookSchedulerModel.FromDTO(lis[i]));
            return outp;
               
        }
    }
}
