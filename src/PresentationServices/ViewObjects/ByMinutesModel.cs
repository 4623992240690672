/*
 * Carries one by-minute rating row between the UI and ByMinutesDTO. FromDTO and ToDTO copy every
 * field one to one, with no lookups, range checks or display-string encoding, and ID is the
 * identity reported through GetID and SetID.
 */
using System;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using System.ComponentModel;


namespace TVAMS.PresentationServices.ViewObjects
{
    public class ByMinutesModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { set; get; }


        [Description("Date")]
        public DateTime Date { set; get; }

        [Description("Timebands")]
        public String Timebands { set; get; }

        [Description("Programs")]
        public String Programs { set; get; }

        [Description("Bprograms")]
        public String Bprograms { set; get; }

        [Description("Rtg")]
        public decimal Rtg { set; get; }

        [Description("Target")]
        public String Target { set; get; }

        [Description("Market")]
        public String Market{ set; get; }

        [Description("Channel")]
        public String Channel { set; get; }


        /// <summary>
        /// Target, Market and Channel are not assigned here, so a new instance holds null in them
        /// until FromDTO or a caller sets them, and ToDTO passes those nulls on.
        /// </summary>
        public ByMinutesModel()
        {
            ID = Guid.NewGuid();
            Date = DateTime.Today;
            Timebands = "";
            Programs = "";
            Bprograms = "";
            Rtg = 0;
        }

        /// <summary>
        /// FromDTO starts from a new instance, so the Guid generated in the constructor is
        /// discarded once dto.ID is copied over it.
        /// </summary>
        public static ByMinutesModel FromDTO(ByMinutesDTO dto)
        {
            ByMinutesModel byMinutesModel = new ByMinutesModel();
            byMinutesModel.ID = dto.ID;
            byMinutesModel.Date = dto.Date;
            byMinutesModel.Timebands = dto.Timebands;
            byMinutesModel.Programs = dto.Programs;
            byMinutesModel.Bprograms = dto.Bprograms;
            byMinutesModel.Rtg = dto.Rtg;
            byMinutesModel.Target = dto.Target;
            byMinutesModel.Market = dto.Market;
            byMinutesModel.Channel = dto.Channel;
            return byMinutesModel;
        }

        /// <summary>
        /// dto.Rtg takes the decimal without a cast, so Rtg is carried across without rounding in
        /// either direction.
        /// </summary>
        public static ByMinutesDTO ToDTO(ByMinutesModel model)
        {
            ByMinutesDTO dto = new ByMinutesDTO();
            dto.ID = model.ID;
            dto.Date = model.Date;
            dto.Timebands = model.Timebands;
            dto.Programs = model.Programs;
            dto.Bprograms = model.Bprograms;
            dto.Rtg = model.Rtg;
            dto.Target = model.Target;
            dto.Market = model.Market;
            dto.Channel = model.Channel;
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
