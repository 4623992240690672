/*
 * Tests the presentation layer's UI controllers and forms against the shared database, calling
 * them the way the forms do. Ui creates controllers by type name and calls non-public members by
 * reflection. It also opens detail controllers for adding or editing, saves, searches and logs in.
 * Each test starts logged in as Administrator. Most master tables go through AddEditDelete: add
 * through one detail controller, check the list, reload and edit through another, then delete
 * through the list controller. The remaining tests open real forms, set their private controls by
 * reflection, answer their dialogs and drive the nhapgia price import from a timer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using TVAMS.PresentationServices.Forms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using TVAMS.PresentationServices.Forms.OtherFrms;
using Xunit;

namespace TVAMS.Tests
{
    /// <summary>
    /// Calls the UI controllers as the list and detail forms do. Most of them are internal, so they
    /// are created by name and used through their public bases UIDetailCtrl and UIListCtrl.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// Create looks every UI controller up by name in the assembly that defines UIDetailCtrl.
        /// </summary>
        private static readonly Assembly Program = typeof(UIDetailCtrl).Assembly;

        public static object Create(string typeName)
        {
            // With throwOnError set to true, a wrong name fails here with a TypeLoadException
            // instead of passing null on to CreateInstance.
            Type type = Program.GetType("TVAMS.PresentationServices.UIController." + typeName, true);
            // true allows a non-public parameterless constructor.
            return Activator.CreateInstance(type, true);
        }

        public static object Call(object target, string method, params object[] args)
        {
            // Picks the first method, public or not, instance or static, whose name and parameter
            // count match and whose arguments are each null or of the parameter's type. A null
            // argument matches any parameter, and among overloads the order of GetMethods decides.
            // First throws InvalidOperationException if nothing matches.
            MethodInfo info = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length
                    && m.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i])).All(ok => ok));
            try
            {
                return info.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the inner exception with its original stack trace, so assertions see
                // the called method's own exception type.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                // This line is never reached, because Throw does not return. It gives the catch
                // block an ending, so the method needs no return after it.
                throw;
            }
        }

        /// <summary>
        /// A detail form opened with Add: Mode ID, an empty ID, hence a new blank model.
        /// </summary>
        public static T New<T>(UIDetailCtrl ctrl) where T : ObjectModel
        {
            // The mode is set before ObjID. With Guid.Empty, the model the controller then gives
            // back is a new blank one.
            ctrl.Mode = UIDetailCtrl.UIDetailMode.ID;
            ctrl.ObjID = Guid.Empty;
            return (T)ctrl.ObjModel;
        }

        /// <summary>
        /// A detail form opened with Edit on the focused row.
        /// </summary>
        public static T Open<T>(UIDetailCtrl ctrl, Guid id) where T : ObjectModel
        {
            ctrl.Mode = UIDetailCtrl.UIDetailMode.ID;
            // With an existing ID, the model comes back loaded with the stored values of that row.
            ctrl.ObjID = id;
            return (T)ctrl.ObjModel;
        }

        /// <summary>
        /// FormToData then Save, as DetailFrm.SaveThisDetail does; returns the saved ID.
        /// </summary>
        public static Guid Save(UIDetailCtrl ctrl, ObjectModel model)
        {
            // The model is assigned before Save because the caller may have filled a different
            // instance; NewBlock passes in its own BlockModel.
            ctrl.ObjModel = model;
            // ErrorsMsg becomes the assertion's message, so a refused save shows the controller's
            // reasons.
            Assert.True(ctrl.Save(), ctrl.ErrorsMsg);
            // The ID is read after Save, so for a new row it is the ID the save left on the model.
            return ctrl.ObjModel.GetID();
        }

        /// <summary>
        /// The list form's BindData: Search with the filters of its search panel (none filled).
        /// </summary>
        public static IList<T> Rows<T>(UIListCtrl list, params SearchFilter[] filters)
        {
            // Search reloads ObjModels, and OfType drops any entry that is not a T.
            list.Search(filters.ToList());
            return list.ObjModels.OfType<T>().ToList();
        }

        public static T Row<T>(UIListCtrl list, Guid id) where T : ObjectModel
        {
            // Searches without filters and returns the row with this ID, or null if there is none.
            // SingleOrDefault throws if the ID appears twice.
            return Rows<T>(list).SingleOrDefault(m => m.GetID() == id);
        }

        public static string Unique(string prefix)
        {
            // Eight uppercase hex digits from a new Guid follow the prefix: "K" gives something
            // like "K3F9A01BC".
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        }

        /// <summary>
        /// Logs in through UILoginCtrl as LoginFrm does.
        /// </summary>
        public static bool Login(string user, string password)
        {
            // Login is reached through Call whatever its visibility, and the result is expected to
            // be a bool.
            return (bool)Call(Create("UILoginCtrl"), "Login", user, password);
        }

        /// <summary>
        /// The main window, its login dialog closed unanswered, shown for use; afterwards it is
        /// disposed and Administrator logs in again.
        /// </summary>
        public static void WithMainFrm(Action<MainFrm> use)
        {
            MainFrm main = null;
            // The constructor runs inside ModalDialogs.Run because it raises a modal dialog that
            // would otherwise block.
            ModalDialogs.Run(() => main = new MainFrm());
            try
            {
                main.Show();
                use(main);
            }
            finally
            {
                main.Dispose();
                // The context's reference to the disposed window is cleared before logging in
                // again, so nothing after this reaches it through TVAMSContext.
                TVAMS.Context.TVAMSContext.MainFrm = null;
                Assert.True(Login("Administrator", "admin"));
            }
        }
    }

    [Collection("Database")]
    public class MasterDataTests
    {
        public MasterDataTests()
        {
            // xUnit creates a new instance of the class for each test, so every test starts with
            // this login.
            Assert.True(Ui.Login("Administrator", "admin"));
        }

        /// <summary>
        /// Add through the detail controller, find the row in the list, edit it, delete it through
        /// the list controller.
        /// </summary>
        private static TModel AddEditDelete<TModel>(string detail, string list, Action<TModel> fill, Action<TModel> edit,
            Func<TModel, object> shown, bool delete = true) where TModel : ObjectModel
        {
            // Adding and editing use separate controllers, so the edit loads the row from the
            // database instead of reusing the add's model.
            var ctrl = (UIDetailCtrl)Ui.Create(detail);
            var listCtrl = (UIListCtrl)Ui.Create(list);
            TModel model = Ui.New<TModel>(ctrl);
            fill(model);
            Guid id = Ui.Save(ctrl, model);
            // shown chooses the fields to compare. Tuples compare by value, so one Assert.Equal
            // covers all of them.
            object before = shown(model);
            TModel row = Ui.Row<TModel>(listCtrl, id);
            Assert.NotNull(row);
            Assert.Equal(before, shown(row));

            var editor = (UIDetailCtrl)Ui.Create(detail);
            // Loading by ID must give back exactly the values the add stored.
            TModel loaded = Ui.Open<TModel>(editor, id);
            Assert.Equal(before, shown(loaded));
            edit(loaded);
            // after is taken before the save, from the edit as made. The list must show exactly
            // that once the row is saved.
            object after = shown(loaded);
            Ui.Save(editor, loaded);
            row = Ui.Row<TModel>(listCtrl, id);
            Assert.Equal(after, shown(row));

            if (delete)
            {
                // Any reasons Delete gives in ValidationErrors become the assertion message. A new
                // search must then find no row.
                Assert.True(listCtrl.Delete(id), string.Join("; ", listCtrl.ValidationErrors));
                Assert.Null(Ui.Row<TModel>(listCtrl, id));
            }
            // Returns the list's copy of the edited row, even when the row has been deleted since.
            return row;
        }

        [Fact]
        public void ChanelIsAddedEditedAndDeleted()
        {
            string code = Ui.Unique("K");
            AddEditDelete<ChanelModel>("UIChanelCtrl", "UIChanelListCtrl",
                m => { m.Code = code; m.Name = "Kênh thử"; m.LockDaysBefore = 2; m.Descripton = "mô tả"; },
                m => { m.Name = "Kênh sửa"; m.Status = ChanelModel.GetStatusDictionary()[0]; },
                m => Tuple.Create(m.Code, m.Name, m.Status, m.LockDaysBefore, m.Descripton));
        }

        /// <summary>
        /// In on the channel list previews the listed rows under the list's title.
        /// </summary>
        [Fact]
        public void ChanelListPrintPreviewsTheRows()
        {
            var ctrl = (UIDetailCtrl)Ui.Create("UIChanelCtrl");
            ChanelModel chanel = Ui.New<ChanelModel>(ctrl);
            chanel.Code = Ui.Unique("K");
            chanel.Name = "Kênh in";
            Ui.Save(ctrl, chanel);
            using (var list = new TVAMS.PresentationServices.Forms.ListFrms.ChanelListFrm2())
            {
                list.Refresh();
                // The forms open before Print are remembered, so the preview is the only new one.
                // Single fails if Print opens none or more than one.
                var before = new HashSet<System.Windows.Forms.Form>(System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>());
                // Print must raise no modal dialog.
                Assert.Empty(ModalDialogs.Run(list.Print));
                System.Windows.Forms.Form preview = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Single(f => !before.Contains(f));
                // The preview holds one grid, bound through a BindingSource whose list is the
                // ChanelModel rows.
                var grid = preview.Controls.OfType<System.Windows.Forms.DataGridView>().Single();
                var rows = ((System.Windows.Forms.BindingSource)grid.DataSource).List.Cast<ChanelModel>().ToList();
                // The preview is closed before the assertions, so a failing check does not leave
                // it open. Its Text is still read afterwards.
                preview.Close();
                Assert.Equal("Danh sách kênh phát sóng", preview.Text);
                Assert.Contains(rows, r => r.Code == chanel.Code && r.Name == "Kênh in");
            }
            // The channel is removed through a new list controller, so the shared database does
            // not keep it.
            Assert.True(((UIListCtrl)Ui.Create("UIChanelListCtrl")).Delete(chanel.ID));
        }

        /// <summary>
        /// An empty code set after a channel was opened by ID starts a new channel: Save adds it
        /// and leaves the opened one as it was.
        /// </summary>
        [Fact]
        public void AnEmptyCodeAfterAnOpenedChanelAddsANewOne()
        {
            var ctrl = (UIDetailCtrl)Ui.Create("UIChanelCtrl");
            ChanelModel first = Ui.New<ChanelModel>(ctrl);
            first.Code = Ui.Unique("K");
            first.Name = "Kênh cũ";
            Guid firstID = Ui.Save(ctrl, first);
            // Reopening by ID loads the saved channel into the same controller.
            Ui.Open<ChanelModel>(ctrl, firstID);
            ctrl.ObjCode = "";
            var second = (ChanelModel)ctrl.ObjModel;
            second.Code = Ui.Unique("K");
            second.Name = "Kênh mới";
            // A different ID shows that Save inserted a new row instead of updating the opened
            // one, whose name stays as it was.
            Assert.NotEqual(firstID, Ui.Save(ctrl, second));
            Assert.Equal("Kênh cũ", Ui.Row<ChanelModel>((UIListCtrl)Ui.Create("UIChanelListCtrl"), firstID).Name);
        }

        [Fact]
        public void DaySessionIsAddedEditedAndDeleted()
        {
            string code = Ui.Unique("DS");
            AddEditDelete<DaySessionModel>("UIDaySessionCtrl", "UIDaySessionListCtrl",
                m => { m.Code = code; m.Name = "Buổi sáng"; m.DayTime = "06:05 - 11:30"; },
                m => { m.DayTime = "18:00 - 22:45"; },
                m => Tuple.Create(m.Code, m.Name, m.DayTime));
        }

        [Fact]
        public void BlockGroupIsAddedEditedAndDeleted()
        {
            string code = Ui.Unique("BG");
            AddEditDelete<BlockGroupModel>("UIBlockGroupCtrl", "UIBlockGroupListCtrl",
                m => { m.Code = code; m.Name = "Nhóm khung"; m.PrintedName = "In"; },
                m => { m.Name = "Nhóm sửa"; },
                m => Tuple.Create(m.Code, m.Name, m.PrintedName, m.Status));
        }

        [Fact]
        public void PriceIsAddedEditedAndDeleted()
        {
            string code = Ui.Unique("BG");
            AddEditDelete<PriceModel>("UIPriceCtrl", "UIPriceListCtrl",
                m => { m.Code = code; m.Name = "Bảng giá 2026"; m.Description = ""; },
                m => { m.Name = "Bảng giá sửa"; m.Status = PriceModel.GetStatusDictionary()[0]; },
                m => Tuple.Create(m.Code, m.Name, m.Status));
        }

        /// <summary>
        /// PriceFrm: two ad types picked for the price, each with its own detail shown again on
        /// reopening; a link with details is refused deletion, an empty one is deleted, and the
        /// price with no links left is deleted from the list.
        /// </summary>
        [Fact]
        public void PriceAdTypesAreListedAddedAndDeleted()
        {
            var priceCtrl = (UIDetailCtrl)Ui.Create("UIPriceCtrl");
            PriceModel price = Ui.New<PriceModel>(priceCtrl);
            price.Code = Ui.Unique("BG");
            price.Name = "Bảng giá hai loại";
            price.Description = "";
            Guid priceID = Ui.Save(priceCtrl, price);
            // Two ad types are saved, then found in the list by their "[Code] Name" text to get
            // their IDs, in the order they were made.
            Guid[] picked = new[] { NewCoded<AdTypeModel>("UIAdTypeCtrl", "LQC"), NewCoded<AdTypeModel>("UIAdTypeCtrl", "LQC") }
                .Select(c => Ui.Rows<AdTypeModel>((UIListCtrl)Ui.Create("UIAdTypeListCtrl")).Single(a => ObjectModel.ToCode(a.Code, a.Name) == c).ID).ToArray();

            // Reads a non-public field declared on the object's own runtime type. GetField does
            // not return private fields of base classes, which is why the save button is looked up
            // on DetailFrm elsewhere.
            Func<object, string, object> field = (o, name) => o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
            // Focusing row i of the ad-type grid loads that link's details into the detail list,
            // whose DataSource is returned.
            Func<TVAMS.PresentationServices.Forms.DetailFrms.PriceFrm, int, IList<PriceDetailModel>> detailsOf = (form, row) =>
            {
                // A click on the link's row shows its details.
                ((DevExpress.XtraGrid.Views.Grid.GridView)field(field(form, "listObjectsUserCtrl_AdTypes"), "gridView1")).FocusedRowHandle = row;
                return (IList<PriceDetailModel>)((TVAMS.PresentationServices.Forms.UserControls.ListObjectsUserCtrl)field(form, "listObjectsUserCtrl_Details")).DataSource;
            };
            using (var form = new TVAMS.PresentationServices.Forms.DetailFrms.PriceFrm())
            {
                form.Display(priceID);
                var details = (TVAMS.PresentationServices.Forms.UserControls.ListObjectsUserCtrl)field(form, "listObjectsUserCtrl_Details");
                for (int i = 0; i < 2; i++)
                {
                    // AddChildObj links the price to the i-th ad type. InvalidateContent refreshes
                    // the form so the link shows as grid row i.
                    Ui.Call(form, "AddChildObj", picked[i]);
                    form.InvalidateContent();
                    // Called for its side effect: focusing row i makes the detail list, and the
                    // detail form it opens, belong to the i-th link.
                    detailsOf(form, i);
                    // Guid.Empty opens the detail form to add a new detail.
                    details.DetailForm.Display(Guid.Empty);
                    ((DevExpress.XtraEditors.SpinEdit)field(details.DetailForm, "spinEdit_Unit")).Value = 15;
                    ((DevExpress.XtraEditors.SpinEdit)field(details.DetailForm, "spinEdit_MaxDur")).Value = 15;
                    ((DevExpress.XtraEditors.SpinEdit)field(details.DetailForm, "spinEdit_Amount")).Value = 1000 * (i + 1);
                    Assert.True(details.DetailForm.Save());
                    form.InvalidateContent();
                }
                details.DetailForm.Dispose();
            }
            using (var form = new TVAMS.PresentationServices.Forms.DetailFrms.PriceFrm())
            {
                // Showing the form makes its buttons visible, which PerformClick needs before it
                // raises Click.
                form.Show();
                form.Display(priceID);
                var adTypeList = (TVAMS.PresentationServices.Forms.UserControls.ListObjectsUserCtrl)field(form, "listObjectsUserCtrl_AdTypes");
                var details = (TVAMS.PresentationServices.Forms.UserControls.ListObjectsUserCtrl)field(form, "listObjectsUserCtrl_Details");
                var links = (IList<AdType_PriceModel>)adTypeList.DataSource;
                // The grid's order of links is not fixed, so both sides are sorted before
                // comparing.
                Assert.Equal(picked.OrderBy(g => g), links.Select(l => l.AdTypeID).OrderBy(g => g));
                // Focusing row 0 and then row 1 must show exactly one detail each, worth 1000 and
                // 2000.
                Assert.Equal(new[] { 1000m, 2000m }, new[] { 0, 1 }.Select(i => Assert.Single(detailsOf(form, i)).Amount));

                var priceList = (UIListCtrl)Ui.Create("UIPriceListCtrl");
                // The price cannot be deleted while links remain, and a link that still has
                // details is refused with the message checked below.
                Assert.False(priceList.Delete(priceID));
                Assert.False(adTypeList.UICtrl.Delete(links[1].ID));
                Assert.Equal(new[] { "Bạn phải xóa các chi tiết giá trước" }, adTypeList.UICtrl.ValidationErrors);
                // Removing both details leaves the links empty, so they can now be deleted.
                Assert.True(details.UICtrl.Delete(detailsOf(form, 1).Single().ID));
                Assert.True(details.UICtrl.Delete(detailsOf(form, 0).Single().ID));
                // The link list's Xóa, confirmed, deletes the focused link.
                detailsOf(form, 0);
                // The Xóa button sits in the list control's single Panel.
                var delete = adTypeList.Controls.OfType<System.Windows.Forms.Panel>().Single().Controls.OfType<System.Windows.Forms.Button>().Single(b => b.Text == "Xóa");
                // Exactly one dialog appears, the confirmation, which is answered "Yes" and starts
                // with "Xóa:".
                Assert.StartsWith("Xóa:", Assert.Single(ModalDialogs.Run(delete.PerformClick, "Yes")));
                // The controller deletes the other link, which leaves the price without any links.
                Assert.True(adTypeList.UICtrl.Delete(links[1].ID));
                form.InvalidateContent();
                Assert.Empty((IList<AdType_PriceModel>)adTypeList.DataSource);
                // With no links left, the price list now lets the price be deleted.
                Assert.True(priceList.Delete(priceID), string.Join("; ", priceList.ValidationErrors));
                Assert.Null(Ui.Row<PriceModel>(priceList, priceID));
                details.DetailForm.Dispose();
            }
        }

        /// <summary>
        /// A detail form's drop-down list choice alone enables Lưu (Mono raises no TextChanged for it).
        /// </summary>
        [Fact]
        public void ComboChoiceAloneEnablesSave()
        {
            var w = new World();
            using (var form = new TVAMS.PresentationServices.Forms.DetailFrms.PriceDetailFrm())
            {
                form.Show();
                form.Display(w.PriceDetail.ID);
                // Reads a control from the field table of the given type. simpleButton_Save is
                // declared on the base class DetailFrm, so it has to be looked up there.
                Func<Type, string, System.Windows.Forms.Control> field = (type, name) => (System.Windows.Forms.Control)type
                    .GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                var save = field(typeof(TVAMS.PresentationServices.Forms.DetailFrms.DetailFrm), "simpleButton_Save");
                // Right after Display nothing has changed, so Lưu stays disabled.
                Assert.False(save.Enabled);
                ((System.Windows.Forms.ComboBox)field(form.GetType(), "comboBox_PriceType")).SelectedIndex = 1;
                // Changing only SelectedIndex must be enough to enable it.
                Assert.True(save.Enabled);
            }
        }

        /// <summary>
        /// A detail form keeps its unsaved edits when Hủy is answered on closing (it stays open)
        /// and when the save answered Có before Thêm fails (here a market name already taken).
        /// </summary>
        [Fact]
        public void DetailFormKeepsUnsavedEditsOnCancelAndOnAFailedSaveBeforeAdd()
        {
            string taken = Ui.Unique("TT");
            Func<TVAMS.PresentationServices.Forms.DetailFrms.MarketFrm, DevExpress.XtraEditors.TextEdit> name = f => (DevExpress.XtraEditors.TextEdit)typeof(TVAMS.PresentationServices.Forms.DetailFrms.MarketFrm)
                .GetField("textEdit_Name", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            using (var first = new TVAMS.PresentationServices.Forms.DetailFrms.MarketFrm())
            {
                first.Display(Guid.Empty);
                name(first).Text = taken;
                // The first form saves the name, so a second market with the same name is refused.
                Assert.True(first.Save());
            }
            var form = new TVAMS.PresentationServices.Forms.DetailFrms.MarketFrm();
            try
            {
                form.Show();
                form.Display(Guid.Empty);
                name(form).Text = taken;
                // Answering "Cancel" to the prompt raised on closing must leave the form open.
                ModalDialogs.Run(form.Close, "Cancel");
                Assert.True(form.Visible);
                // Add first asks whether to save. Answered "Yes", the save fails on the taken
                // name, and the typed name must still be in the box.
                ModalDialogs.Run(() => form.Add(), "Yes");
                Assert.Equal(taken, name(form).Text);
            }
            finally
            {
                // Disposing goes through ModalDialogs, with any prompt it raises answered "No".
                ModalDialogs.Run(form.Dispose, "No");
            }
        }

        [Fact]
        public void RuleIsAddedEditedAndDeleted()
        {
            string name = Ui.Unique("R");
            AddEditDelete<RuleModel>("UIRuleCtrl", "UIRuleListCtrl",
                m => { m.Name = name; m.Conditional = "Duration > 30"; m.ValidFrom = new DateTime(2026, 1, 1); m.ValidTo = new DateTime(2026, 12, 31); m.Group = "G"; },
                m => { m.Conditional = "Duration > 15"; },
                m => Tuple.Create(m.Name, m.Conditional, m.ValidFrom, m.ValidTo, m.Group));
        }

        [Fact]
        public void PriorityPolicyIsAddedEditedAndDeleted()
        {
            string code = Ui.Unique("UT");
            AddEditDelete<PriorityPolicyModel>("UIPriorityPolicyCtrl", "UIPriorityPolicyListCtrl",
                m => { m.Code = code; m.Name = "Ưu tiên vị trí"; },
                m => { m.Name = "Ưu tiên sửa"; },
                m => Tuple.Create(m.Code, m.Name, m.Status));
        }

        /// <summary>
        /// A policy's details, entered in PriorityPolicyDetailFrm from the policy form's detail
        /// list: an empty one is refused, a filled one is saved under the policy and listed by it,
        /// and deleted from that list.
        /// </summary>
        [Fact]
        public void PriorityPolicyDetailsAreSavedListedAndDeleted()
        {
            var policyCtrl = (UIDetailCtrl)Ui.Create("UIPriorityPolicyCtrl");
            PriorityPolicyModel policy = Ui.New<PriorityPolicyModel>(policyCtrl);
            policy.Code = Ui.Unique("UT");
            policy.Name = "Ưu tiên theo vị trí";
            Guid policyID = Ui.Save(policyCtrl, policy);

            using (var form = new TVAMS.PresentationServices.Forms.DetailFrms.PriorityPolicyFrm())
            {
                Func<object, string, object> field = (o, name) => o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
                form.Display(policyID);
                var details = (TVAMS.PresentationServices.Forms.UserControls.ListObjectsUserCtrl)field(form, "listObjectsUserCtrl_Details");
                var detailForm = details.DetailForm;
                detailForm.Display(Guid.Empty);
                // Saving a blank detail fails with exactly one dialog, whose text starts with "Lỗi
                // khi lưu".
                IList<string> refused = ModalDialogs.Run(() => Assert.False(detailForm.Save()));
                Assert.StartsWith("Lỗi khi lưu", Assert.Single(refused));

                ((DevExpress.XtraEditors.TextEdit)field(detailForm, "textEdit_Name")).Text = "B - đầu block";
                ((DevExpress.XtraEditors.SpinEdit)field(detailForm, "spinEdit_Unit")).Value = 30;
                ((DevExpress.XtraEditors.SpinEdit)field(detailForm, "spinEdit_AddedPercent")).Value = 15;
                Assert.True(detailForm.Save());
                form.InvalidateContent();
                PriorityPolicyDetailModel row = Assert.Single((IList<PriorityPolicyDetailModel>)details.DataSource);
                // Only the name, unit and percent were set. SpotPos comes out as 'B', the first
                // letter of the name, and the row sits under the policy.
                Assert.Equal(Tuple.Create(policyID, "B - đầu block", 'B', 30, 15m), Tuple.Create(row.PriorityPolicyID, row.Name, row.SpotPos, row.Unit, row.AddedPercent));

                Assert.True(details.UICtrl.Delete(row.ID));
                form.InvalidateContent();
                Assert.Empty((IList<PriorityPolicyDetailModel>)details.DataSource);
                detailForm.Dispose();
            }
            // Once its detail is gone, the policy itself is deleted from the list.
            Assert.True(((UIListCtrl)Ui.Create("UIPriorityPolicyListCtrl")).Delete(policyID));
        }

        [Fact]
        public void CustomerIsAddedEditedAndDeleted()
        {
            string code = Ui.Unique("KH");
            AddEditDelete<CustomerModel>("UICustomerCtrl", "UICustomerListCtrl",
                m => { m.Code = code; m.Name = "Công ty A"; m.PrintedName = "CTY A"; m.Kind = CustomerModel.GetKindsDictionary()[1]; m.Address = "Hà Nội"; m.TaxCode = "0101"; },
                m => { m.Phone = "0243"; m.Status = CustomerModel.GetStatusDictionary()[0]; },
                m => Tuple.Create(m.Code, m.Name, m.Kind, m.Status, m.Address, m.Phone, m.TaxCode));
        }

        [Fact]
        public void ProductCategoryIsAddedEditedAndDeleted()
        {
            string code = Ui.Unique("NSP");
            AddEditDelete<ProductCategoryModel>("UIProductCategoryCtrl", "UIProductCategoryListCtrl",
                m => { m.Code = code; m.Name = "Đồ uống"; },
                m => { m.Name = "Nước giải khát"; },
                m => Tuple.Create(m.Code, m.Name));
        }

        [Fact]
        public void ProductIsAddedEditedAndDeleted()
        {
            // The product category picker writes "[Code] Name" (ObjectModel.ToCode).
            string category = NewProductCategory();
            string code = Ui.Unique("SP");
            AddEditDelete<ProductModel>("UIProductCtrl", "UIProductListCtrl",
                m => { m.Code = code; m.Name = "Sữa tươi"; m.BrandName = "Nhãn"; m.ProductCategoryCode = category; },
                m => { m.Name = "Sữa chua"; },
                m => Tuple.Create(m.Code, m.Name, m.BrandName, m.ProductCategoryCode));
        }

        [Fact]
        public void TargetIsAddedEditedAndDeleted()
        {
            string name = Ui.Unique("Nữ 25-34 ");
            AddEditDelete<TargetModel>("UITargetCtrl", "UITargetListCtrl",
                m => { m.Name = name; m.Note = "khán giả"; },
                m => { m.Note = "sửa"; },
                m => Tuple.Create(m.Name, m.Note));
        }

        [Fact]
        public void MarketIsAddedEditedAndDeleted()
        {
            string name = Ui.Unique("HCM ");
            AddEditDelete<MarketModel>("UIMarketCtrl", "UIMarketListCtrl",
                m => { m.Name = name; m.Note = "thị trường"; },
                m => { m.Note = "sửa"; },
                m => Tuple.Create(m.Name, m.Note));
        }

        [Fact]
        public void ContractTypeIsAddedEditedAndDeleted()
        {
            string code = Ui.Unique("LHD");
            AddEditDelete<ContractTypeModel>("UIContractTypeCtrl", "UIContractTypeListCtrl",
                m => { m.Code = code; m.Name = "Hợp đồng năm"; m.ContractSectionID = Guid.NewGuid(); }, // the form's default-section picker
                m => { m.Name = "Hợp đồng quý"; },
                m => Tuple.Create(m.Code, m.Name));
        }

        [Fact]
        public void AdTypeIsAddedEditedAndDeleted()
        {
            string code = Ui.Unique("LQC");
            AddEditDelete<AdTypeModel>("UIAdTypeCtrl", "UIAdTypeListCtrl",
                m => { m.Code = code; m.Name = "TVC"; m.Style = AdTypeModel.GetStylesDictionary()[1]; m.Discount = 10; },
                m => { m.Discount = 20; m.Kind = AdTypeModel.GetKindsDictionary()[1]; },
                m => Tuple.Create(m.Code, m.Name, m.Kind, m.Style, m.Discount));
        }

        [Fact]
        public void PromotionIsAddedEditedAndDeleted()
        {
            string code = Ui.Unique("KM");
            AddEditDelete<PromotionModel>("UIPromotionCtrl", "UIPromotionListCtrl",
                m => { m.Code = code; m.Name = "Khuyến mãi Tết"; m.ValidFrom = new DateTime(2026, 1, 1); m.ValidTo = new DateTime(2026, 2, 28); m.Discount = 12.5m; m.Value = 1000; m.AdStyle = PromotionModel.GetAdStyleDic()[0]; },
                m => { m.Discount = 15; m.PriorityDiscount = 5; },
                m => Tuple.Create(m.Code, m.Name, m.ValidFrom, m.ValidTo, m.Discount, m.PriorityDiscount, m.Value, m.AdStyle));
        }

        [Fact]
        public void EmployeeIsAddedEditedAndDeleted()
        {
            string code = Ui.Unique("NV");
            AddEditDelete<EmployeeModel>("UIEmployeeCtrl", "UIEmployeeListCtrl",
                m => { m.Code = code; m.Name = "Nguyễn Văn A"; m.Phone = "0912"; },
                m => { m.Address = "Đà Nẵng"; },
                m => Tuple.Create(m.Code, m.Name, m.Phone, m.Address));
        }

        internal static string NewProductCategory()
        {
            var ctrl = (UIDetailCtrl)Ui.Create("UIProductCategoryCtrl");
            ProductCategoryModel model = Ui.New<ProductCategoryModel>(ctrl);
            model.Code = Ui.Unique("NSP");
            model.Name = "Nhóm";
            Ui.Save(ctrl, model);
            // Returns the "[Code] Name" text that a picker holds, not the ID.
            return ObjectModel.ToCode(model.Code, model.Name);
        }

        /// <summary>
        /// Saves a minimal row of a coded model through its detail controller and returns its
        /// picker text. T must have a public Name property, which is set by reflection. A
        /// Description that is present and null becomes empty. fill runs last, so it can override
        /// these defaults.
        /// </summary>
        private static string NewCoded<T>(string ctrlName, string prefix, Action<T> fill = null) where T : ObjectModel
        {
            var ctrl = (UIDetailCtrl)Ui.Create(ctrlName);
            T model = Ui.New<T>(ctrl);
            string code = Ui.Unique(prefix);
            model.SetCode(code);
            model.GetType().GetProperty("Name").SetValue(model, "Tên " + code, null);
            PropertyInfo description = model.GetType().GetProperty("Description");
            if (description != null && description.GetValue(model, null) == null)
                description.SetValue(model, "", null);
            if (fill != null)
                fill(model);
            Ui.Save(ctrl, model);
            return ObjectModel.ToCode(code, "Tên " + code);
        }

        /// <summary>
        /// A block as BlockFrm saves it: every picker holds "[Code] Name" of a row saved through
        /// its own detail controller.
        /// </summary>
        internal static BlockModel NewBlock()
        {
            var ctrl = (UIDetailCtrl)Ui.Create("UIBlockCtrl");
            // Each picker gets a new row from NewCoded. The day session also gets a DayTime range
            // through fill.
            var block = new BlockModel
            {
                Code = Ui.Unique("BL"),
                Name = "Khung giờ vàng",
                Status = BlockModel.GetStatusDictionary()[2],
                ChanelCode = NewCoded<ChanelModel>("UIChanelCtrl", "K"),
                DaySessionCode = NewCoded<DaySessionModel>("UIDaySessionCtrl", "DS", m => ((DaySessionModel)m).DayTime = "19:00 - 22:00"),
                BlockGroupCode = NewCoded<BlockGroupModel>("UIBlockGroupCtrl", "BG"),
                PriceCode = NewCoded<PriceModel>("UIPriceCtrl", "G"),
                PriorityPolicyCode = NewCoded<PriorityPolicyModel>("UIPriorityPolicyCtrl", "UT"),
                ValidFrom = new DateTime(2026, 1, 1),
                ValidTo = new DateTime(2026, 12, 31),
                MaxBookDuration = 600,
                Description = "",
                IsGolden = true,
            };
            // Ui.New puts the controller in add mode, then Save stores this BlockModel in place of
            // the blank one. Save leaves the block's ID on it, which callers use.
            Ui.New<BlockModel>(ctrl);
            Ui.Save(ctrl, block);
            return block;
        }

        [Fact]
        public void Block_ALaterNameEndingTheEarlierOneIsAudited()
        {
            BlockModel block = NewBlock();
            var nameCtrl = (UIDetailCtrl)Ui.Create("UIBlockNamesCtrl");
            Ui.New<BlockNamesModel>(nameCtrl);
            // The block's save made its first name, covering the block's whole validity. This name
            // starts later, so the earlier name's EndDate is moved to the day before the new
            // StartDate.
            Ui.Save(nameCtrl, new BlockNamesModel { Name = "Trước thời sự", StartDate = new DateTime(2026, 7, 1), EndDate = new DateTime(2026, 12, 31), BlockID = block.ID, BroadcastTime = "18:55 - 19:00", Description = "" });

            // The audit rows are filtered to those whose ObjectID is the block's ID.
            IList<AuditModel> rows = Ui.Rows<AuditModel>((UIListCtrl)Ui.Create("UIAuditListCtrl"), new SearchFilter("ObjectID", "=", block.ID.ToString(), ""));
            // The description lists the changed field as old -> new, with both dates in the
            // current culture's DateTime.ToString form.
            Assert.Contains(rows, r => r.Action == "Update" && r.Description.Contains("EndDate: " + new DateTime(2026, 12, 31) + " -> " + new DateTime(2026, 6, 30)));
        }

        [Fact]
        public void BlockIsSavedWithSubBlocksNamesAndSlots()
        {
            BlockModel block = NewBlock();
            var list = (UIListCtrl)Ui.Create("UIBlockListCtrl");
            BlockModel row = Ui.Row<BlockModel>(list, block.ID);
            // The channel comes back as its bare code, the other pickers as "[Code] Name".
            Assert.Equal(Tuple.Create(block.Code, ObjectModel.GetCodeFrom(block.ChanelCode), block.DaySessionCode, block.BlockGroupCode, block.PriceCode, block.PriorityPolicyCode, 600, true),
                Tuple.Create(row.Code, row.ChanelCode, row.DaySessionCode, row.BlockGroupCode, row.PriceCode, row.PriorityPolicyCode, row.MaxBookDuration, row.IsGolden));

            // SubBlockFrm, opened from the block's sub-block list (ParentID = block).
            var subCtrl = (UIDetailCtrl)Ui.Create("UISubBlockCtrl");
            SubBlockModel sub = Ui.New<SubBlockModel>(subCtrl);
            sub.Name = Ui.Unique("SB");
            sub.PrintedName = "Giờ vàng 1";
            sub.Order = 1;
            sub.BroadcastTime = "19:30 - 19:45";
            sub.MaxDuration = 300;
            sub.StartDate = new DateTime(2026, 1, 1);
            sub.EndDate = new DateTime(2026, 6, 30);
            sub.PriceCode = block.PriceCode;
            sub.PriorityPolicyCode = block.PriorityPolicyCode;
            sub.BlockID = block.ID;
            Ui.Save(subCtrl, sub);

            // BlockNamesFrm, the same way. The block's save made its first name; a later name
            // ends the earlier one the day before it starts.
            var nameCtrl = (UIDetailCtrl)Ui.Create("UIBlockNamesCtrl");
            Ui.New<BlockNamesModel>(nameCtrl);
            var name = new BlockNamesModel { Name = "Trước thời sự", StartDate = new DateTime(2026, 7, 1), EndDate = new DateTime(2026, 12, 31), BlockID = block.ID, BroadcastTime = "18:55 - 19:00", Description = "" };
            Ui.Save(nameCtrl, name);

            // BlockFrm.DataToForm lists both through the model.
            BlockModel loaded = Ui.Open<BlockModel>((UIDetailCtrl)Ui.Create("UIBlockCtrl"), block.ID);
            // The block has exactly one sub-block, the one just saved.
            SubBlockModel subRow = loaded.GetSubBlocks().Single();
            Assert.Equal(Tuple.Create(sub.Name, sub.PrintedName, (short)1, 300, sub.PriceCode), Tuple.Create(subRow.Name, subRow.PrintedName, subRow.Order, subRow.MaxDuration, subRow.PriceCode));
            // GetBlockNames is reached by name through Ui.Call. Sorting by StartDate puts the name
            // made by the block's save first, with its "00:00 - 00:00" broadcast time.
            var names = ((IList<BlockNamesModel>)Ui.Call(loaded, "GetBlockNames")).OrderBy(n => n.StartDate)
                .Select(n => Tuple.Create(n.Name, n.StartDate, n.EndDate, n.BroadcastTime));
            Assert.Equal(new[]
            {
                Tuple.Create("Khung giờ vàng", new DateTime(2026, 1, 1), new DateTime(2026, 6, 30), "00:00 - 00:00"),
                Tuple.Create("Trước thời sự", new DateTime(2026, 7, 1), new DateTime(2026, 12, 31), "18:55 - 19:00"),
            }, names);

            // Saving a sub-block makes its seven weekday slots.
            var slots = (UIListCtrl)Ui.Create("UISlotListCtrl");
            // ParentID narrows the slot list to this sub-block, and RefreshObjectModels reloads
            // it.
            slots.ParentID = sub.ID;
            slots.RefreshObjectModels();
            Assert.Equal(7, slots.ObjModels.Count);
            // Every slot is priced with the sub-block's own price.
            Assert.All(slots.ObjModels.Cast<SlotModel>(), s => Assert.Equal(sub.PriceCode, s.PriceCode));
        }

        [Fact]
        public void Block_AOneDaySubBlockIsSavedWithItsSlots()
        {
            BlockModel block = NewBlock();
            var subCtrl = (UIDetailCtrl)Ui.Create("UISubBlockCtrl");
            SubBlockModel sub = Ui.New<SubBlockModel>(subCtrl);
            sub.Name = Ui.Unique("SB");
            sub.PrintedName = "Một ngày";
            sub.Order = 1;
            sub.BroadcastTime = "19:30 - 19:45";
            sub.MaxDuration = 300;
            sub.StartDate = new DateTime(2026, 2, 14);
            sub.EndDate = new DateTime(2026, 2, 14);
            sub.PriceCode = block.PriceCode;
            sub.PriorityPolicyCode = block.PriorityPolicyCode;
            sub.BlockID = block.ID;
            Ui.Save(subCtrl, sub);

            var slots = (UIListCtrl)Ui.Create("UISlotListCtrl");
            slots.ParentID = sub.ID;
            slots.RefreshObjectModels();
            // Even when StartDate equals EndDate, all seven weekday slots are made, not only the
            // one for that day.
            Assert.Equal(7, slots.ObjModels.Count);
        }

        [Fact]
        public void CUTCopyIsAddedEditedAndDeleted()
        {
            BlockModel block = NewBlock();
            var subCtrl = (UIDetailCtrl)Ui.Create("UISubBlockCtrl");
            SubBlockModel sub = Ui.New<SubBlockModel>(subCtrl);
            sub.Name = Ui.Unique("SB");
            sub.MaxDuration = 300;
            sub.BroadcastTime = "20:00 - 20:05";
            // StartDate keeps the blank model's default, and only EndDate is set, 30 days later.
            sub.EndDate = sub.StartDate.AddDays(30);
            sub.PriceCode = block.PriceCode;
            sub.PriorityPolicyCode = block.PriorityPolicyCode;
            sub.BlockID = block.ID;
            Ui.Save(subCtrl, sub);

            AddEditDelete<CUTCopyModel>("UICUTCopyCtrl", "UICUTCopyListCtrl",
                m => { m.BlockID = block.ID; m.BlockCode = ObjectModel.ToCode(block.Code, block.Name); m.SubBlockID = sub.ID; m.Subblock = sub.Name; m.DisplayName = "CUT 1"; },
                m => { m.DisplayName = "CUT 2"; },
                m => Tuple.Create(m.SubBlockID, m.DisplayName));
        }

        /// <summary>
        /// ProgramDT.Insert replaces the typed code by the row's InID number.
        /// </summary>
        [Fact]
        public void ProgramIsAddedEditedAndDeleted()
        {
            BlockModel block = NewBlock();
            string code = Ui.Unique("CT");
            AddEditDelete<ProgramModel>("UIProgramCtrl", "UIProgramListCtrl",
                m => { m.Code = code; m.Name = "Thời sự"; m.BlockCode = ObjectModel.ToCode(block.Code, block.Name); m.Mo = true; m.Su = true; m.StartTime = new DateTime(2026, 1, 1, 19, 0, 0); m.EndTime = new DateTime(2026, 12, 31, 19, 45, 0); },
                m => { Assert.True(int.Parse(m.Code) > 0); m.Name = "Thời sự tối"; m.Mo = false; },
                m => Tuple.Create(m.Name, m.BlockCode, m.Mo, m.Su, m.StartTime, m.EndTime));
        }

        [Fact]
        public void TapeIsAddedEditedAndDeleted()
        {
            string product = NewCoded<ProductModel>("UIProductCtrl", "SP", m => ((ProductModel)m).ProductCategoryCode = NewProductCategory());
            string adType = NewCoded<AdTypeModel>("UIAdTypeCtrl", "LQC");
            string code = Ui.Unique("BH");
            // ProductCode and AdTypeCode hold the "[Code] Name" text that NewCoded returned.
            AddEditDelete<TapeModel>("UITapeCtrl", "UITapeListCtrl",
                m => { m.Code = code; m.Name = "TVC sữa 30s"; m.Duration = 30; m.ProductCode = product; m.AdTypeCode = adType; m.ValidFrom = new DateTime(2026, 1, 1); m.ValidTo = DateTime.MaxValue; },
                m => { m.Duration = 15; m.Campaign = "Tết"; m.ValidTo = DateTime.MaxValue; },
                m => Tuple.Create(m.Code, m.Name, m.Duration, m.ProductCode, m.AdTypeCode, m.Campaign));
        }

        /// <summary>
        /// An approval date left empty on the tape form is DateTime.MinValue, which SQL Server's
        /// datetime refuses (error 242): that save fails alone and the tape list still reads.
        /// </summary>
        [Fact]
        public void Tape_EmptyApprovalDateIsRefusedAndTheListStillReads()
        {
            string product = NewCoded<ProductModel>("UIProductCtrl", "SP", m => ((ProductModel)m).ProductCategoryCode = NewProductCategory());
            string adType = NewCoded<AdTypeModel>("UIAdTypeCtrl", "LQC");
            var ctrl = (UIDetailCtrl)Ui.Create("UITapeCtrl");
            TapeModel tape = Ui.New<TapeModel>(ctrl);
            tape.Code = Ui.Unique("BH");
            tape.Name = "TVC chưa duyệt";
            tape.Duration = 20;
            tape.ProductCode = product;
            tape.AdTypeCode = adType;
            tape.ValidFrom = new DateTime(2026, 1, 1);
            tape.ValidTo = new DateTime(2026, 12, 31);
            Guid id = Ui.Save(ctrl, tape);
            // The approval date stored by the first save is kept to prove that the refused save
            // changes nothing.
            DateTime approved = Ui.Row<TapeModel>((UIListCtrl)Ui.Create("UITapeListCtrl"), id).ApprovedDate;

            var editor = (UIDetailCtrl)Ui.Create("UITapeCtrl");
            TapeModel loaded = Ui.Open<TapeModel>(editor, id);
            loaded.ApprovedDate = DateTime.MinValue;
            // The model is assigned back, as Ui.Save does, because Save works on the controller's
            // model.
            editor.ObjModel = loaded;
            bool saved = true;
            IList<string> dialogs = ModalDialogs.Run(() => saved = editor.Save());

            Assert.False(saved);
            // Exactly one dialog appears, the query error, which is answered OK.
            Assert.Equal(new[] { "Lỗi khi thực hiện câu truy vấn sql: OK" }, dialogs);
            Assert.Equal(approved, Ui.Row<TapeModel>((UIListCtrl)Ui.Create("UITapeListCtrl"), id).ApprovedDate);
        }
    
        /// <summary>
        /// nhapgia reads A: "start-end", B: block code (also the price code), C: sub-block name,
        /// D..J: amounts for 5, 10, 15, 20, 30, 45 and 60 seconds.
        /// </summary>
        private static string PriceSheet(params object[][] rows)
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            var book = new XSSFWorkbook();
            ISheet sheet = book.CreateSheet("Gia");
            // Row 0 holds the titles, so data rows start at sheet row 1.
            IRow header = sheet.CreateRow(0);
            string[] titles = { "Giờ", "Block", "SubBlock", "5", "10", "15", "20", "30", "45", "60" };
            for (int c = 0; c < titles.Length; c++)
                header.CreateCell(c).SetCellValue(titles[c]);
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    if (rows[r][c] is string)
                        row.CreateCell(c).SetCellValue((string)rows[r][c]);
                    else
                        row.CreateCell(c).SetCellValue(Convert.ToDouble(rows[r][c]));
                }
            }
            using (var file = System.IO.File.Create(path))
                book.Write(file);
            return path;
        }

        /// <summary>
        /// MainFrm only calls new nhapgia(); its constructor shows the form modally. While it is
        /// shown, the file, date and pickers are filled in and "Bắt Đầu nhập" is clicked, as a user
        /// would, then the form is closed; any other dialog is closed and fails the test.
        /// </summary>
        private static string Import(string path, DateTime from, string adType, string priority)
        {
            string log = null;
            var others = new List<string>();
            bool started = false;
            // A WinForms Timer ticks on the UI thread while the modal loop started by nhapgia's
            // constructor runs. That lets it fill and drive the form while the constructor is
            // still blocked.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (System.Windows.Forms.Form open in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
                {
                    var form = open as nhapgia;
                    if (form == null)
                    {
                        // Any other modal form has its title recorded and is closed, so the import
                        // cannot hang on it.
                        if (open.Modal)
                        {
                            others.Add(open.Text);
                            open.Close();
                        }
                        continue;
                    }
                    // started ensures the fields are filled and the button clicked only once, on
                    // the first tick that finds the form visible.
                    if (started || !form.Visible)
                        continue;
                    started = true;
                    Func<string, object> field = name => typeof(nhapgia).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    ((System.Windows.Forms.TextBox)field("txt_file")).Text = path;
                    ((DevExpress.XtraEditors.DateEdit)field("dateEdit")).DateTime = from;
                    ((TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl)field("buttonEditUserCtrl_AdTypeCode")).EditButtonText = adType;
                    ((TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl)field("buttonEditUserCtrl_DefaultPriority")).EditButtonText = priority;
                    ((System.Windows.Forms.Button)field("bt_start")).PerformClick();
                    // The log is read right after the click, before the form is closed.
                    log = ((System.Windows.Forms.RichTextBox)field("rtb_msg")).Text;
                    // Closing ends the modal loop, so the constructor returns and the form is
                    // disposed.
                    form.Close();
                }
            };
            timer.Start();
            try
            {
                new nhapgia().Dispose();
            }
            finally
            {
                // The timer is stopped and disposed whether or not the constructor throws.
                timer.Stop();
                timer.Dispose();
            }
            // Any other dialog fails the test, with all their titles joined in the message.
            Assert.True(others.Count == 0, string.Join(" | ", others));
            Assert.NotNull(log);
            return log;
        }

        /// <summary>
        /// A 30 s price of an AdType of Style 0 adds its 45/60/90 s prices; a later 30 s price
        /// closes the earlier period of each of them the day before it starts.
        /// </summary>
        [Fact]
        public void PriceDetail_ALater30sPriceClosesTheEarlierDerivedPeriods()
        {
            var w = new World();
            var adType = new TVAMS.DataTranslationServices.DataTranslationObjects.AdTypeDTO { ID = Guid.NewGuid(), Code = "QS" + w.Tag, Name = "Style 0 " + w.Tag, Description = "", Style = 0 };
            World.Add(World.UC("UCManageAdTypeCtrl"), adType);
            var link = new TVAMS.DataTranslationServices.DataTranslationObjects.AdType_PriceDTO { ID = Guid.NewGuid(), Code = "GS" + w.Tag, Name = "Giá S0 " + w.Tag, AdTypeID = adType.ID, PriceID = w.Price.ID, Description = "" };
            World.Add(World.UC("UCManageAdType_PriceCtrl"), link);
            var ctrl = World.UC("UCManagePriceDetailCtrl");
            // Two 30-second prices with the same open end; the second start date splits the period
            // of each unit.
            foreach (DateTime from in new[] { new DateTime(2026, 1, 1), new DateTime(2026, 4, 1) })
                World.Add(ctrl, new TVAMS.DataTranslationServices.DataTranslationObjects.PriceDetailDTO
                {
                    ID = Guid.NewGuid(), Unit = 30, PriceType = 0, MinDur = 0, MaxDur = 30, Amount = 100, AdType_PriceID = link.ID,
                    FromDate = from, ToDate = new DateTime(2099, 1, 1),
                });
            // Sorted by unit and then start date, the link's periods form eight rows. Units 30,
            // 45, 60 and 90 each have an earlier period ending the day before the later one
            // starts, and a later period running to the original ToDate.
            var periods = ctrl.GetDTOList().Cast<TVAMS.DataTranslationServices.DataTranslationObjects.PriceDetailDTO>().Where(d => d.AdType_PriceID == link.ID)
                .OrderBy(d => d.Unit).ThenBy(d => d.FromDate).Select(d => Tuple.Create(d.Unit, d.FromDate, d.ToDate));
            Assert.Equal(new[] { 30, 45, 60, 90 }.SelectMany(u => new[]
            {
                Tuple.Create(u, new DateTime(2026, 1, 1), new DateTime(2026, 3, 31)),
                Tuple.Create(u, new DateTime(2026, 4, 1), new DateTime(2099, 1, 1)),
            }), periods);
        }

        /// <summary>
        /// A sub-block's price period is found by the price it names.
        /// </summary>
        [Fact]
        public void SubBlockPrice_IsFoundByItsPrice()
        {
            var w = new World();
            var period = new TVAMS.DataTranslationServices.DataTranslationObjects.SubBlock_PriceDTO { SubBlockID = w.Sub.ID, PriceID = w.Price.ID, FromDate = World.From, ToDate = World.To };
            // Save is called directly on a new SubBlock_Price business object.
            Assert.True(new TVAMS.BusinessServices.BusinessObjects.SubBlock_Price().Save(period));
            var found = World.Static<IList<TVAMS.DataTranslationServices.DataTranslationObjects.SubBlock_PriceDTO>>(typeof(TVAMS.BusinessServices.BusinessObjects.SubBlock_Price), "GetSubBlock_PricesByPriceID", w.Price.ID);
            // The saved period must be the only one found under World's price.
            Assert.Equal(period.ID, Assert.Single(found).ID);
        }

        [Fact]
        public void PriceImport_CreatesSubBlockPricesThenStartsANewPeriod()
        {
            BlockModel block = NewBlock();
            string adType = NewCoded<AdTypeModel>("UIAdTypeCtrl", "LQC");
            string subBlock = Ui.Unique("SBG");
            // The amounts for 5, 10, 15, 20, 30, 45 and 60 seconds, in the column order of
            // PriceSheet.
            object[] amounts = { 1000, 2000, 3000, 4000, 6000, 9000, 12000 };
            string log = Import(PriceSheet(new object[] { "19:00-19:05", block.Code, subBlock }.Concat(amounts).ToArray()),
                new DateTime(2026, 2, 1), adType, block.PriorityPolicyCode);
            // The sub-block name is new, so the import creates it and says so in the log.
            Assert.Contains("Tạo thành công SubBlock mã " + subBlock, log);

            // The sub-block, its seven slots, and the price named after column B with the amounts.
            SubBlockModel sub = Ui.Open<BlockModel>((UIDetailCtrl)Ui.Create("UIBlockCtrl"), block.ID).GetSubBlocks().Single(s => s.Name == subBlock);
            var slots = (UIListCtrl)Ui.Create("UISlotListCtrl");
            slots.ParentID = sub.ID;
            slots.RefreshObjectModels();
            Assert.Equal(7, slots.ObjModels.Count);
            // The import created a price whose Code equals the block code in column B, with
            // exactly one ad-type link.
            PriceModel price = Ui.Rows<PriceModel>((UIListCtrl)Ui.Create("UIPriceListCtrl")).Single(p => p.Code == block.Code);
            Guid adTypePrice = price.GetAdType_Prices().Single().GetID();
            // Each call reloads all price details and keeps only this link's, sorted by unit and
            // then start date.
            Func<IEnumerable<Tuple<int, decimal, DateTime, DateTime>>> details = () =>
            {
                var list = (UIListCtrl)Ui.Create("UIPriceDetailListCtrl");
                list.RefreshObjectModels();
                return list.ObjModels.Cast<PriceDetailModel>().Where(d => d.AdType_PriceID == adTypePrice)
                    .Select(d => Tuple.Create(d.Unit, d.Amount, d.FromDate, d.ToDate)).OrderBy(d => d.Item1).ThenBy(d => d.Item3).ToList();
            };
            int[] units = { 5, 10, 15, 20, 30, 45, 60 };
            // Each unit gets one period from the import date to the open end, holding its own
            // amount.
            Assert.Equal(units.Select((u, i) => Tuple.Create(u, Convert.ToDecimal(amounts[i]), new DateTime(2026, 2, 1), new DateTime(2099, 1, 1))), details());

            // Importing the same sub-block from a later date closes each period the day before and
            // opens a new one.
            log = Import(PriceSheet(new object[] { "19:00-19:05", block.Code, subBlock, 1100, 2200, 3300, 4400, 6600, 9900, 13200 }),
                new DateTime(2026, 4, 1), adType, block.PriorityPolicyCode);
            // The log reports each changed amount; for 30 seconds the old value is printed with
            // two decimals, "6000.00", and the new one as "6600".
            Assert.True(log.Contains("Cập nhập thành công SubBlock: " + subBlock + " 30giây từ 6000.00 thành 6600"), log);
            // Every new amount is the old one times 1.1, for example 12000 to 13200. The first
            // periods end the day before the second import date, and the new ones run to the open
            // end.
            var expected = units.SelectMany((u, i) => new[]
            {
                Tuple.Create(u, Convert.ToDecimal(amounts[i]), new DateTime(2026, 2, 1), new DateTime(2026, 3, 31)),
                Tuple.Create(u, Convert.ToDecimal(amounts[i]) * 1.1m, new DateTime(2026, 4, 1), new DateTime(2099, 1, 1)),
            });
            Assert.Equal(expected, details());
        }

        /// <summary>
        /// The second row's price (column B) exists by then, and its empty 60 s amount ends the
        /// import: the price is not made a second time.
        /// </summary>
        [Fact]
        public void PriceImport_AnEmptyAmountUnderAnExistingPriceMakesNoSecondPrice()
        {
            BlockModel block = NewBlock();
            string adType = NewCoded<AdTypeModel>("UIAdTypeCtrl", "LQC");
            // The second row has only six amounts and lacks the 60-second one.
            Import(PriceSheet(new object[] { "19:00-19:05", block.Code, Ui.Unique("SBG"), 1000, 2000, 3000, 4000, 6000, 9000, 12000 },
                new object[] { "19:05-19:10", block.Code, Ui.Unique("SBG"), 1000, 2000, 3000, 4000, 6000, 9000 }),
                new DateTime(2026, 2, 1), adType, block.PriorityPolicyCode);
            // Exactly one price carries the block code.
            Assert.Single(Ui.Rows<PriceModel>((UIListCtrl)Ui.Create("UIPriceListCtrl")), p => p.Code == block.Code);
        }

        /// <summary>
        /// On the promotion form two programmes are picked from the programme list and a section
        /// through its customer and contract; reopened, the promotion shows them, and a programme
        /// removed is gone after the next save.
        /// </summary>
        [Fact]
        public void PromotionProgramsAndSectionsAreSavedAndARemovedProgramIsGone()
        {
            var w = new World();
            BlockModel block = NewBlock();
            var programs = new List<string>();
            foreach (string name in new[] { "Thể thao", "Thời sự" })
            {
                var ctrl = (UIDetailCtrl)Ui.Create("UIProgramCtrl");
                ProgramModel program = Ui.New<ProgramModel>(ctrl);
                program.Code = Ui.Unique("CT");
                program.Name = name;
                program.BlockCode = ObjectModel.ToCode(block.Code, block.Name);
                // The programme is reopened by ID so its picker text uses the stored code, which
                // has replaced the typed one.
                program = Ui.Open<ProgramModel>((UIDetailCtrl)Ui.Create("UIProgramCtrl"), Ui.Save(ctrl, program));
                programs.Add(ObjectModel.ToCode(program.Code, program.Name));
            }
            using (var form = new TVAMS.PresentationServices.Forms.DetailFrms.PromotionFrm())
            {
                // Public is included as well, so fields are found whatever their visibility.
                Func<object, string, object> field = (o, name) => o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
                form.Display(Guid.Empty);
                ((DevExpress.XtraEditors.TextEdit)field(form, "textEdit_Code")).Text = Ui.Unique("KM");
                ((DevExpress.XtraEditors.TextEdit)field(form, "textEdit_Name")).Text = "Khuyến mãi chương trình";
                var chosen = (TVAMS.PresentationServices.Forms.UserControls.ListChooseObjCtrl)field(form, "listChooseObjCtrl_Programs");
                var shown = (System.Windows.Forms.ListBox)field(chosen, "listBox_Objs");
                foreach (string program in programs)
                {
                    chosen.buttonEditUserCtrl1.EditButtonText = program;
                    // Each programme is added as a user would: the picker text is set, then the
                    // Add button's handler runs with a null sender.
                    Ui.Call(chosen, "button_Add_Click", null, EventArgs.Empty);
                }
                ((TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl)field(form, "buttonEditUserCtrl_CustomerCode")).EditButtonText = ObjectModel.ToCode(w.Customer.Code, w.Customer.Name);
                // With World's customer in the picker, this handler adds that customer's section.
                Ui.Call(form, "button_AddSection_Click", null, EventArgs.Empty);
                Assert.True(form.Save());

                // After Save, ObjID is the new promotion's ID, and Display reloads the promotion
                // from the database.
                Guid id = form.ObjID;
                form.Display(id);
                Assert.Equal(programs, shown.Items.Cast<string>());
                var sections = (System.Windows.Forms.ListBox)field(form, "listBox_Sections");
                // Exactly one section is listed, and it is World's.
                Assert.Equal(w.Section.ID, ((TVAMS.DataTranslationServices.DataTranslationObjects.ContractSectionDTO)Assert.Single(sections.Items.Cast<object>())).ID);

                shown.SelectedIndex = 0;
                // Removing the first listed programme and saving must leave only the second after
                // reloading.
                Ui.Call(chosen, "button_Remove_Click", null, EventArgs.Empty);
                Assert.True(form.Save());
                form.Display(id);
                Assert.Equal(programs[1], Assert.Single(shown.Items.Cast<string>()));
            }
        }
    }
}
