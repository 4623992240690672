using System;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;
using Xunit;

namespace TVAMS.Tests
{
    /// <summary>
    /// The validation rules of the business services, as a detail form meets them: Save fails and
    /// ErrorsMsg lists the rule messages, one per line.
    /// </summary>
    [Collection("Database")]
    public class BusinessRuleTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this login runs before each one.
        /// </summary>
        public BusinessRuleTests()
        {
            Assert.True(Ui.Login("Administrator", "admin"));
        }

        /// <summary>
        /// Builds a promotion that passes every rule, with a fresh code and a 1 to 31 March period.
        /// Then fill breaks one rule before the model goes to the controller.
        /// </summary>
        private static UIDetailCtrl Promotion(Action<PromotionModel> fill, out PromotionModel model)
        {
            var ctrl = (UIDetailCtrl)Ui.Create("UIPromotionCtrl");
            model = Ui.New<PromotionModel>(ctrl);
            model.Code = Ui.Unique("KM");
            model.Name = "Khuyến mãi " + model.Code;
            model.ValidFrom = new DateTime(2026, 3, 1);
            model.ValidTo = new DateTime(2026, 3, 31);
            fill(model);
            ctrl.ObjModel = model;
            return ctrl;
        }

        [Fact]
        public void PromotionRequiredRangeAndCompareRulesReportTheirMessages()
        {
            // Validation stops at the first broken rule, so each case breaks one.
            var cases = new Action<PromotionModel>[]
            {
                m => m.Code = "",
                m => m.Discount = 100.5m,
                m => m.PriorityDiscount = -1,
                m => m.ValidTo = m.ValidFrom,
            };
            // The messages are gathered first so that one Equal shows every mismatch at once.
            var messages = new string[cases.Length];
            PromotionModel model;
            for (int i = 0; i < cases.Length; i++)
            {
                UIDetailCtrl ctrl = Promotion(cases[i], out model);
                Assert.False(ctrl.Save());
                messages[i] = ctrl.ErrorsMsg;
            }
            Assert.Equal(new[]
            {
                "Mã không được để trống.\r\n",
                "Chiết khấu phải trong khoảng 0 đến 100\r\n",
                "Chiết khấu ưu tiên phải trong khoảng 0 đến 100\r\n",
                "Thời gian bắt đầu phải nhỏ hơn thời gian kết thúc\r\n",
            }, messages);

            // The range bounds are inclusive and a one-day period is valid.
            UIDetailCtrl valid = Promotion(m => { m.Discount = 100; m.PriorityDiscount = 0; m.ValidTo = m.ValidFrom.AddDays(1); }, out model);
            Assert.True(valid.Save(), valid.ErrorsMsg);
        }

        [Fact]
        public void DuplicateCodeIsRefusedButTheRecordMayKeepItsOwnCode()
        {
            PromotionModel first;
            // The empty fill saves the baseline promotion unchanged.
            Assert.True(Promotion(m => { }, out first).Save());

            // Codes are stored upper-case, so a lower-case copy is the same code.
            PromotionModel second;
            UIDetailCtrl ctrl = Promotion(m => m.Code = first.Code.ToLower(), out second);
            Assert.False(ctrl.Save());
            Assert.Equal("Mã đã tồn tại\r\n", ctrl.ErrorsMsg);

            // A fresh controller reopens the saved record, and saving it with its own code must
            // not count as a duplicate.
            var editor = (UIDetailCtrl)Ui.Create("UIPromotionCtrl");
            PromotionModel loaded = Ui.Open<PromotionModel>(editor, first.ID);
            loaded.Content = "sửa nội dung";
            Assert.True(editor.Save(), editor.ErrorsMsg);
        }

        [Fact]
        public void PromotionOfABlockCanBeEditedButNotMadeToOverlapAnother()
        {
            var w = new World();
            var ctrl = World.UC("UCManagePromotionCtrl");
            // This promotion runs from From to From+9 in the world's block, and the update changes
            // only the discount.
            var promo = new TVAMS.DataTranslationServices.DataTranslationObjects.PromotionDTO { ID = Guid.NewGuid(), Code = "KM" + w.Tag, Name = "Khuyến mãi " + w.Tag, BlockID = w.Block.ID, ValidFrom = World.From, ValidTo = World.From.AddDays(9), Discount = 15, AdStyle = 9, Content = "" };
            World.Add(ctrl, promo);
            promo.Discount = 20;
            Assert.True(ctrl.Update(promo), string.Join("; ", ctrl.ValidationErrors));

            var other = new TVAMS.DataTranslationServices.DataTranslationObjects.PromotionDTO { ID = Guid.NewGuid(), Code = "KN" + w.Tag, Name = "Khác " + w.Tag, BlockID = w.Block.ID, ValidFrom = World.From.AddDays(5), ValidTo = World.To, Discount = 10, AdStyle = 9, Content = "" };
            // This one starts on day 5, inside the first promotion's period in the same block.
            Assert.False(ctrl.Add(other));
        }

        [Fact]
        public void ChanelCodeLongerThanFiftyCharactersIsRefused()
        {
            var ctrl = (UIDetailCtrl)Ui.Create("UIChanelCtrl");
            ChanelModel model = Ui.New<ChanelModel>(ctrl);
            // The code is 51 characters, one over the limit, as long as the unique code is shorter
            // than that.
            model.Code = Ui.Unique("K").PadRight(51, 'X');
            model.Name = "Kênh dài";
            ctrl.ObjModel = model;
            Assert.False(ctrl.Save());
            Assert.Equal("Mã phải có độ dài trong khoảng 1 đến 50 ký tự.\r\n", ctrl.ErrorsMsg);

            // 50 is inside the range, so the same controller now saves.
            model.Code = model.Code.Substring(0, 50);
            Assert.True(ctrl.Save(), ctrl.ErrorsMsg);
        }
    }
}
