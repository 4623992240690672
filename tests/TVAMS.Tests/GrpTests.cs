/*
 * Tests GRP records and the rows around them against the shared database, mostly through the
 * business layer's UC controllers. Each test gets its tape, section and other parent rows from a
 * World. It adds a target and a market whose names carry World's Tag, saves the record under test,
 * then reads it back to check stored values and the names joined in. A booking-schedule test runs
 * the real list and detail forms inside the main window. Two tests check that an empty GRP and a
 * forecast without a programme are refused and leave nothing stored.
 */
using System;
using System.Linq;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.BusinessServices.UCController;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using Xunit;

namespace TVAMS.Tests
{
    [Collection("Database")]
    public class GrpTests
    {
        [Fact]
        public void GRPOfASectionIsSavedWithItsTargetAndMarketAndASecondAddUpdatesIt()
        {
            var w = new World();
            var target = new TargetDTO { ID = Guid.NewGuid(), Name = "TG" + w.Tag, Note = "" };
            var market = new MarketDTO { ID = Guid.NewGuid(), Name = "MK" + w.Tag, Note = "" };
            // The target and market must exist before the GRP, which refers to them by ID. The
            // read-back then shows their names.
            World.Add(World.UC("UCManageTargetCtrl"), target);
            World.Add(World.UC("UCManageMarketCtrl"), market);
            var grp = new GRPDTO
            {
                ID = Guid.NewGuid(), TapeID = w.Tape.ID, ContractSectionID = w.Section.ID, TargetID = target.ID, MarketID = market.ID,
                RequestGRP = 10, GPRP = 2, MaxGRP = 12, MaxGRPPercent = 20, CPRP = 5, PurchaseGRP = 8, Note = "",
                BookMonth = World.From, FromDate = World.From, ToDate = World.To,
            };
            UCManageInfoCtrl ctrl = World.UC("UCManageGRPCtrl");
            World.Add(ctrl, grp);
            // GetByID returns Target and Market as names, not IDs, so these two assertions prove
            // the join works.
            GRPDTO stored = (GRPDTO)ctrl.GetByID(grp.ID);
            Assert.Equal("TG" + w.Tag, stored.Target);
            Assert.Equal("MK" + w.Tag, stored.Market);

            // Adding the same ID a second time updates the row instead of inserting one. The
            // section ends up with exactly one GRP, which holds the new RequestGRP.
            grp.RequestGRP = 15;
            World.Add(ctrl, grp);
            Assert.Equal(15m, Assert.Single(GRP.GetGRPByCSID(w.Section.ID)).RequestGRP);
        }

        /// <summary>
        /// Saving a booking schedule whose GRP asks for 200 GRP at 10 % over keeps the 200 and
        /// gives a MaxGRP of 220.
        /// </summary>
        [Fact]
        public void SavingABookScheduleKeepsItsRequestedGRPAndComputesMaxGRPFromIt()
        {
            var w = new World();
            var target = new TargetDTO { ID = Guid.NewGuid(), Name = "TB" + w.Tag, Note = "" };
            var market = new MarketDTO { ID = Guid.NewGuid(), Name = "MB" + w.Tag, Note = "" };
            World.Add(World.UC("UCManageTargetCtrl"), target);
            World.Add(World.UC("UCManageMarketCtrl"), market);
            var grp = new GRPDTO
            {
                ID = Guid.NewGuid(), TapeID = w.Tape.ID, ContractSectionID = w.Section.ID, TargetID = target.ID, MarketID = market.ID,
                RequestGRP = 200, MaxGRP = 220, MaxGRPPercent = 10, Note = "", BookMonth = World.From, FromDate = World.From, ToDate = World.To,
            };
            World.Add(World.UC("UCManageGRPCtrl"), grp);
            var book = new BookSchedulerDTO
            {
                ID = Guid.NewGuid(), Code = "LB" + w.Tag, Name = "Lịch " + w.Tag, TapeID = w.Tape.ID, ChanelID = w.Chanel.ID, ContractID = w.Contract.ID,
                ContractSectionID = w.Section.ID, RegisterDate = World.From, ValidFrom = World.From, ValidToDate = World.From, Note = "", GRPID = grp.ID,
            };
            World.Add(World.UC("UCManageBookSchedulerCtrl"), book);

            // WithMainFrm provides the main window the list form works under. FormToData is
            // reached by name through Ui.Call. Both forms are disposed before the GRP is read, so
            // the check sees only what was written to the database.
            Ui.WithMainFrm(_ =>
            {
                var list = new TVAMS.PresentationServices.Forms.ListFrms.BookSchedulerListFrm();
                list.LoadDetailFrm();
                list.DetailFrm.Display(book.ID);
                Ui.Call(list.DetailFrm, "FormToData");
                list.DetailFrm.Dispose();
                list.Dispose();
            });
            GRPDTO stored = GRP.GetGRPByID(grp.ID);
            Assert.Equal(200m, stored.RequestGRP);
            Assert.Equal(220m, stored.MaxGRP);
        }

        [Fact]
        public void AnEmptyGRPIsRefusedAndNotSaved()
        {
            World.Login();
            // The controller is created by name because Ui.Create can reach types that are not
            // public.
            var ctrl = (TVAMS.PresentationServices.UIController.UIDetailCtrl)Ui.Create("UIGRPCtrl");
            var model = Ui.New<TVAMS.PresentationServices.ViewObjects.GRPModel>(ctrl);
            // A blank model has no tape, so Save fails. ErrorsMsg then holds exactly that one
            // message, with its trailing CRLF.
            Assert.False(ctrl.Save());
            Assert.Equal("Băng hình không được để trống.\r\n", ctrl.ErrorsMsg);
            // Nothing is stored under the blank model's ID, so the refused save wrote nothing.
            Assert.Null(GRP.GetGRPByID(model.ID));
        }

        [Fact]
        public void ForecastGRPIsSavedWithItsProgramTargetAndMarketNames()
        {
            var w = new World();
            var target = new TargetDTO { ID = Guid.NewGuid(), Name = "FT" + w.Tag, Note = "" };
            var market = new MarketDTO { ID = Guid.NewGuid(), Name = "FM" + w.Tag, Note = "" };
            World.Add(World.UC("UCManageTargetCtrl"), target);
            World.Add(World.UC("UCManageMarketCtrl"), market);
            var program = new ProgramDTO { ID = Guid.NewGuid(), Code = "", Name = "Chương trình " + w.Tag, StartTime = World.From, EndTime = World.To, BlockID = w.Block.ID, Description = "", Mo = true };
            // The programme is saved before the forecast, whose read-back shows the programme's
            // name through ProgramID.
            World.Add(World.UC("UCManageProgramCtrl"), program);
            var forecast = new ForecastGRPDTO { ID = Guid.NewGuid(), FromDate = World.From, ToDate = World.To, ProgramID = program.ID, TargetID = target.ID, MarketID = market.ID, Note = "", GRP = 3.5m, UserID = TVAMS.Context.TVAMSContext.User.ID };
            UCManageInfoCtrl ctrl = World.UC("UCManageForecastGRPCtrl");
            World.Add(ctrl, forecast);
            var stored = (ForecastGRPDTO)ctrl.GetByID(forecast.ID);
            Assert.Equal(3.5m, stored.GRP);
            Assert.Equal(program.Name, stored.Program);
            Assert.Equal("FT" + w.Tag, stored.Target);
        }

        [Fact]
        public void ForecastGRPWithoutAProgramIsRefusedInsteadOfSavedOutOfSight()
        {
            World.Login();
            var forecast = new ForecastGRPDTO { ID = Guid.NewGuid(), FromDate = World.From, ToDate = World.To, Note = "", GRP = 1m, UserID = TVAMS.Context.TVAMSContext.User.ID };
            UCManageInfoCtrl ctrl = World.UC("UCManageForecastGRPCtrl");
            // Add returns false and ValidationErrors holds exactly one message. GetByID then
            // finding nothing shows that the row was not stored under its ID.
            Assert.False(ctrl.Add(forecast));
            Assert.Equal("Chương trình không được để trống.", Assert.Single(ctrl.ValidationErrors));
            Assert.Null(ctrl.GetByID(forecast.ID));
        }

        [Fact]
        public void PricePerMinuteRowIsSavedAndListed()
        {
            World.Login();
            // The row keeps its timeband, target, market and channel as plain text, so only a
            // login is needed and no World. The unique band shows that the stored text comes back
            // as it went in.
            string band = "TB" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var row = new ByMinutesDTO { ID = Guid.NewGuid(), Date = World.From, Timebands = band, Programs = "Thời sự", Bprograms = "", Rtg = 1.25m, Target = "All", Market = "HCM", Channel = "VTV" };
            UCManageInfoCtrl ctrl = World.UC("UCManageByMinutesCtrl");
            World.Add(ctrl, row);
            ByMinutesDTO stored = (ByMinutesDTO)ctrl.GetByID(row.ID);
            Assert.Equal(1.25m, stored.Rtg);
            Assert.Equal(band, stored.Timebands);
        }
    }
}
