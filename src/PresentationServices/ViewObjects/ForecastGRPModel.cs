/*
 * Screen model for a GRP forecast row that copies data to and from ForecastGRPDTO. Besides the
 * IDs, it holds display strings for the program, market, target and user, which FromDTO fills but
 * ToDTO does not send back. Description attributes give each property its display label.
 */
using System;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using System.ComponentModel;
namespace TVAMS.PresentationServices.ViewObjects
{
    public class ForecastGRPModel : ObjectModel
    {
        #region Properties

        /// <summary>
        /// ID
        /// </summary>
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("FromDate")]
        public DateTime FromDate { get; set; }

        [Description("ToDate")]
        public DateTime ToDate { get; set; }

        [Description("ProgramID")]
        public Guid ProgramID { get; set; }

        [Description("MarketID")]
        public Guid MarketID { get; set; }

        [Description("TargetID")]
        public Guid TargetID { get; set; }

        [Description("UserID")]
        public Guid UserID { get; set; }

        [Description("Note")]
        public string Note { get; set; }

        [Description("Chương trình")]
        public string Program { get; set; }

        [Description("Market")]
        public string Market { get; set; }

        [Description("Target")]
        public string Target { get; set; }

        [Description("User")]
        public string User { get; set; }

        [Description("GRP")]
        public Decimal GRP { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// A new model gets a fresh ID, today's date for both ends of the period and the ID of the
        /// user in TVAMSContext, so that context user must be set before any model is created.
        /// </summary>
        public ForecastGRPModel()
        {
            this.ID = Guid.NewGuid();
            this.FromDate = DateTime.Today;
            this.ToDate = DateTime.Today;
            this.UserID = TVAMS.Context.TVAMSContext.User.ID;
            this.Note = "";
            this.Program = "";
        }

        /// <summary>
        /// Maps a <see cref="ForecastGRPDTO"/> to a <see cref="ForecastGRPModel"/>.
        /// </summary>
        public static ForecastGRPModel FromDTO(ForecastGRPDTO dto)
        {
            // Going through the default constructor reads the context user and makes a new Guid;
            // both are then overwritten from the DTO.
            ForecastGRPModel model = new ForecastGRPModel();
            model.ID = dto.ID;
            model.FromDate = dto.FromDate;
            model.ToDate = dto.ToDate;
            model.ProgramID = dto.ProgramID;
            model.MarketID = dto.MarketID;
            model.TargetID = dto.TargetID;
            model.UserID = dto.UserID;
            model.Note = dto.Note;
            model.Program = dto.Program;
            model.Market = dto.Market;
            model.Target = dto.Target;
            model.User = dto.User;
            model.GRP = dto.GRP;
            return model;
        }

        /// <summary>
        /// Maps a <see cref="ForecastGRPModel"/> to a <see cref="ForecastGRPDTO"/>.
        /// </summary>
        public static ForecastGRPDTO ToDTO(ForecastGRPModel model)
        {
            // Only the IDs, dates, note and GRP are copied; the Program, Market, Target and User
            // text stays on the model.
            ForecastGRPDTO dto = new ForecastGRPDTO();
            dto.ID = model.ID;
            dto.FromDate = model.FromDate;
            dto.ToDate = model.ToDate;
            dto.ProgramID = model.ProgramID;
            dto.MarketID = model.MarketID;
            dto.TargetID = model.TargetID;
            dto.UserID = model.UserID;
            dto.Note = model.Note;
            dto.GRP = model.GRP;
            return dto;
        }


        public override Guid GetID()
        {
            return ID;
        }

        public override void SetID(Guid id)
        {
            this.ID = id;
        }

        /// <summary>
        /// Forecast rows have no code, so code-based operations through ObjectModel throw
        /// NotSupportedException for this type, for reads and writes alike.
        /// </summary>
        public override string GetCode()
        {
            throw new NotSupportedException();
        }

        public override void SetCode(string code)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
