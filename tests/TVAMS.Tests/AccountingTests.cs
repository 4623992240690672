/*
 * Runs end-to-end xUnit tests of the accounting features: receipts with details against payment
 * terms, detail and payment entry on the receipt form, voucher register rows, and the ERP
 * spreadsheet export. Most tests start from a new World and save DTOs with World.Add. They then
 * read the data back through a controller, a static lookup, the reopened form or the exported
 * workbook. The receipt form test reaches private controls by reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.BusinessServices.UCController;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.Forms.DetailFrms;
using TVAMS.PresentationServices.Forms.UserControls;
using TVAMS.PresentationServices.ViewObjects;
using Xunit;

namespace TVAMS.Tests
{
    /// <summary>
    /// xUnit never runs tests of the collection named Database in parallel with one another, so
    /// these tests do not interleave with the others in it.
    /// </summary>
    [Collection("Database")]
    public class AccountingTests
    {
        [Fact]
        public void ReceiptWithADetailAgainstAPaymentTermIsSavedAndADuplicateNumberIsRefused()
        {
            var w = new World();
            var term = new PaymentTermDTO { ID = Guid.NewGuid(), SectionID = w.Section.ID, PaymentDate = new DateTime(2027, 3, 15), Amount = 500, Currency = 0 };
            World.Add(World.UC("UCManagePaymentTermCtrl"), term);
            var receipt = new ReceiptDTO { ID = Guid.NewGuid(), ContractID = w.Contract.ID, Code = "HDN" + w.Tag, SubCode = "", Date = new DateTime(2027, 3, 16), Amount = 500, ForBook = 450, ForPriority = 50, Description = "" };
            UCManageInfoCtrl ctrl = World.UC("UCManageReceiptCtrl");
            World.Add(ctrl, receipt);
            UCManageInfoCtrl details = World.UC("UCManageReceiptDetailCtrl");
            var detail = new ReceiptDetailDTO { ID = Guid.NewGuid(), ReceiptID = receipt.ID, TermID = term.ID, Amount = 500 };
            World.Add(details, detail);
            Assert.Equal(receipt.ID, ((ReceiptDetailDTO)details.GetByID(detail.ID)).ReceiptID);
            // The lookup by receipt ID is called by name through World.Static and must return
            // exactly one detail, for the full 500. Assert.Single fails on zero or several.
            Assert.Equal(500m, Assert.Single(World.Static<System.Collections.Generic.IList<ReceiptDetailDTO>>(typeof(ReceiptDetail), "GetReceiptDetailByReceiptID", receipt.ID)).Amount);

            // A second receipt with the same Code and Date but a new ID must be refused. Add
            // returns false and leaves exactly one validation error, the duplicate-code message.
            Assert.False(ctrl.Add(new ReceiptDTO { ID = Guid.NewGuid(), ContractID = w.Contract.ID, Code = receipt.Code, SubCode = "", Date = receipt.Date, Description = "" }));
            Assert.Equal("Mã đã tồn tại", Assert.Single(ctrl.ValidationErrors));
        }

        /// <summary>
        /// The receipt form lists its details and payments, entered in ReceiptDetailFrm (against
        /// a payment term of the receipt's contract) and PaidForReceiptFrm: two details and a
        /// payment are added, one detail and the payment edited, the other detail deleted, and
        /// the rest listed again when the receipt is reopened.
        /// </summary>
        [Fact]
        public void ReceiptDetailsAndPaymentsAreEnteredFromTheReceiptForm()
        {
            var w = new World();
            var terms = new[] { 15, 30 }.Select(d => new PaymentTermDTO { ID = Guid.NewGuid(), SectionID = w.Section.ID, PaymentDate = new DateTime(2027, 3, d), Amount = 500, Currency = 0 }).ToList();
            terms.ForEach(t => World.Add(World.UC("UCManagePaymentTermCtrl"), t));
            var receipt = new ReceiptDTO { ID = Guid.NewGuid(), ContractID = w.Contract.ID, Code = "HDC" + w.Tag, SubCode = "", Date = new DateTime(2027, 3, 16), Amount = 1000, Description = "" };
            World.Add(World.UC("UCManageReceiptCtrl"), receipt);

            // Reads a non-public instance field by name. A name that does not exist makes GetField
            // return null, and the test then fails with a NullReferenceException.
            Func<object, string, object> field = (o, name) => o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
            using (var form = new ReceiptFrm())
            {
                form.Display(receipt.ID);
                var details = (ListObjectsUserCtrl)field(form, "listObjectsUserCtrl_Details");
                var paids = (ListObjectsUserCtrl)field(form, "listObjectsUserCtrl_Paids");
                // Opens a detail form on an ID, lets the caller fill its controls, requires Save
                // to succeed and returns the saved ObjID, which the later edit and delete steps
                // use. The calls below pass Guid.Empty when adding.
                Func<DetailFrm, Guid, Action<DetailFrm>, Guid> save = (f, id, fill) =>
                {
                    f.Display(id);
                    fill(f);
                    Assert.True(f.Save());
                    return f.ObjID;
                };
                Guid first = save(details.DetailForm, Guid.Empty, f => { ((ComboBox)field(f, "comboBox_Term")).SelectedValue = terms[0].ID; ((SpinEdit)field(f, "spinEdit_Amount")).Value = 400; });
                Guid second = save(details.DetailForm, Guid.Empty, f => { ((ComboBox)field(f, "comboBox_Term")).SelectedValue = terms[1].ID; ((SpinEdit)field(f, "spinEdit_Amount")).Value = 600; });
                // The first detail goes from 400 to 450 and the second, of 600, is deleted next,
                // so only one detail of 450 against the first term should remain.
                save(details.DetailForm, first, f => ((SpinEdit)field(f, "spinEdit_Amount")).Value = 450);
                Guid paid = save(paids.DetailForm, Guid.Empty, f => { ((SpinEdit)field(f, "spinEdit_Paid")).Value = 700; ((DateEdit)field(f, "dateEdit_PaidDate")).DateTime = new DateTime(2027, 3, 20); });
                save(paids.DetailForm, paid, f => ((MemoEdit)field(f, "memoEdit_Note")).Text = "Chuyển khoản đợt 1");
                Assert.True(details.UICtrl.Delete(second));

                form.Display(receipt.ID);
                // After the receipt is displayed again, each list's DataSource must hold just the
                // surviving record: the edited first detail, and the payment of 700 with its
                // edited note.
                ReceiptDetailModel row = Assert.Single((IList<ReceiptDetailModel>)details.DataSource);
                Assert.Equal(Tuple.Create(first, receipt.ID, terms[0].ID, 450m), Tuple.Create(row.ID, row.ReceiptID, row.TermID, row.Amount));
                PaidForReceiptModel pay = Assert.Single((IList<PaidForReceiptModel>)paids.DataSource);
                Assert.Equal(Tuple.Create(receipt.ID, 700m, new DateTime(2027, 3, 20), "Chuyển khoản đợt 1"), Tuple.Create(pay.ReceiptID, pay.Paid, pay.PaidDate, pay.Note));
                details.DetailForm.Dispose();
                paids.DetailForm.Dispose();
            }
        }

        [Fact]
        public void VoucherRegisterRowIsSaved()
        {
            World.Login();
            // The voucher number is CT plus the first 8 hex digits of a new Guid, for example
            // CT3f2a9b1c, so each run saves a new number.
            string no = "CT" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var row = new BangKeChungTuDTO
            {
                ID = Guid.NewGuid(), SoChungTuGhiSo = no, MaDoiTuong = "KH1", TenDoiTuong = "Khách", DienGiai = "Thu tiền", TKNo = "131", TKCo = "511",
                Tien = 1000, MaHopDong = "HD1", NgayCTu = World.From, NgayCTuVAT = World.From, NgayKy = World.From, NgayKtHD = World.To,
            };
            UCManageInfoCtrl ctrl = World.UC("UCManageBangKeChungTuCtrl");
            World.Add(ctrl, row);
            Assert.Equal(1000m, ((BangKeChungTuDTO)ctrl.GetByID(row.ID)).Tien);
        }

        [Fact]
        public void ExportToERPFillsACopyOfTheTemplateWithTheBookedSpots()
        {
            var w = new World();
            DateTime day = new DateTime(2027, 3, 9);
            BookSchedulerDTO book = w.NewBook(day, day);
            decimal n, p, f;
            Assert.True(World.Open(book.ID).Book(Keys.A, w.Sub.Name, day, "", out n, out p, out f));

            string dir = Path.Combine(Path.GetTempPath(), "tvams-erp-" + w.Tag);
            Directory.CreateDirectory(dir);
            var template = new HSSFWorkbook();
            template.CreateSheet("Sheet1");
            // A workbook with one empty sheet is written as ERP.xls in a temp folder named after
            // w.Tag. RefPath points there only for the export, and the finally restores it even
            // when the export throws.
            using (var s = File.Create(dir + @"\ERP.xls")) template.Write(s);
            string saved = Global.Global.RefPath;
            Global.Global.RefPath = dir;
            string output = Path.Combine(dir, "out.xls");
            try
            {
                Type t = typeof(UCManageInfoCtrl).Assembly.GetType("TVAMS.BusinessServices.BusinessObjects.ERP");
                // Passing true lets Activator use a non-public parameterless constructor of ERP.
                object erp = Activator.CreateInstance(t, true);
                ModalDialogs.Run(() => t.GetMethod("ExportToERP").Invoke(erp, new object[] { output, day, day }));
            }
            finally { Global.Global.RefPath = saved; }

            IWorkbook wb;
            using (var s = File.OpenRead(output)) wb = new HSSFWorkbook(s);
            ISheet sheet = wb.GetSheetAt(0);
            Assert.Equal("Khách hàng", sheet.GetRow(1).GetCell(0).StringCellValue);
            // Rows 2 to LastRowNum are searched: with LastRowNum 5, Range(2, 4) gives rows 2 to 5.
            // Exactly one of them must start with the customer's ERPCode, or Single throws.
            IRow data = Enumerable.Range(2, sheet.LastRowNum - 1).Select(i => sheet.GetRow(i)).Single(r => r.GetCell(0).ToString() == w.Customer.ERPCode);
            Assert.Equal(w.Chanel.Code + " - DID", data.GetCell(8).ToString());
            Assert.Equal(w.Sub.Name, data.GetCell(9).ToString());
        }
    }
}
