/*
 * Tests for the contract screens that run against a live database, with one fresh fixture built by
 * new World() in most tests. Each test drives use-case controllers fetched by name, then checks
 * the stored rows through static business-object lookups, or checks the single message left in
 * ValidationErrors when a save is refused. Conversion to GRP calls non-public controller members
 * through reflection. The audit tests sign in as an account whose row is deleted during the test,
 * so the audit step throws, and then check that the insert, update or delete was undone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using TVAMS.BusinessServices.BusinessObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.BusinessServices.UCControllers;
using TVAMS.BusinessServices.UCController;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.Forms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;
using Xunit;

namespace TVAMS.Tests
{
    /// <summary>
    /// xUnit never runs two tests of the same named collection in parallel, so these tests do not
    /// race other database-bound classes for the same rows.
    /// </summary>
    [Collection("Database")]
    public class ContractTests
    {
        [Fact]
        public void ContractWithSectionsAndPaymentTermsIsSavedAndASectionOutOfRangeIsRefused()
        {
            var w = new World();
            // Round trip by number: looking up the fixture contract's Code must return the same
            // ID.
            Assert.Equal(w.Contract.ID, Contract.GetContractByCode(w.Contract.Code).ID);
            // Assert.Single also proves that the fixture contract owns exactly one section.
            Assert.Equal(w.Section.ID, Assert.Single(World.Static<IList<ContractSectionDTO>>(typeof(ContractSection), "GetContractSectionByContractID", w.Contract.ID)).ID);

            // The term hangs off the section, yet the check below lists terms by the contract's
            // ID, so the test expects that list to reach terms through the contract's sections.
            var term = new PaymentTermDTO { ID = Guid.NewGuid(), SectionID = w.Section.ID, PaymentDate = new DateTime(2027, 3, 15), Amount = 500, Currency = 0 };
            World.Add(World.UC("UCManagePaymentTermCtrl"), term);
            Assert.Contains(World.UC("UCManagePaymentTermCtrl").GetDTOListByParentID(w.Contract.ID), t => ((PaymentTermDTO)t).ID == term.ID);

            // Every field is valid except Discount, which is 150 and so above 100; this makes the
            // discount message the only expected error.
            var bad = new ContractSectionDTO { ID = Guid.NewGuid(), Code = "X" + w.Tag, Name = "Sai " + w.Tag, ContractID = w.Contract.ID, Discount = 150, ValidFrom = World.From, ValidTo = World.To, ContractTypeID = w.ContractType.ID, Description = "" };
            UCManageInfoCtrl ctrl = World.UC("UCManageContractSectionCtrl");
            // Add reports refusal by returning false and leaves the reasons in ValidationErrors;
            // Assert.Single proves no other rule fired.
            Assert.False(ctrl.Add(bad));
            Assert.Equal("Chiết khấu phải trong khoảng 0 đến 100", Assert.Single(ctrl.ValidationErrors));

            // The new ID is different but the Code is copied from the stored contract, so
            // uniqueness is the only rule that can fail.
            var dup = new ContractDTO { ID = Guid.NewGuid(), Code = w.Contract.Code, Name = "Khác " + w.Tag, CustomerID = w.Customer.ID, EmployeeID = w.Contract.EmployeeID, ContractTypeID = w.ContractType.ID, ValidFrom = World.From, ValidTo = World.To, Content = "", Description = "" };
            ctrl = World.UC("UCManageContractCtrl");
            Assert.False(ctrl.Add(dup));
            Assert.Equal("Mã đã tồn tại", Assert.Single(ctrl.ValidationErrors));
        }

        [Fact]
        public void AOneDaySectionIsSaved()
        {
            var w = new World();
            // ValidFrom equals ValidTo; the test expects a range whose ends are the same day to be
            // accepted.
            World.Add(World.UC("UCManageContractSectionCtrl"), new ContractSectionDTO
            {
                ID = Guid.NewGuid(), Code = "D1" + w.Tag, Name = "Một ngày " + w.Tag, ContractID = w.Contract.ID, Status = 0,
                Value = 1000, ValidFrom = World.From, ValidTo = World.From, ContractTypeID = w.ContractType.ID, Description = "",
            });
        }

        [Fact]
        public void SectionPickerUnderAContractListsOnlyThatContractsSections()
        {
            var w = new World();
            var other = new World();
            // The second World supplies a section under another contract, which the ParentID
            // filter must drop; ParentID is set before Search so the filter applies to this
            // search.
            var ctrl = new TVAMS.PresentationServices.UIController.UIContractSectionListCtrl { ParentID = w.Contract.ID };
            // An empty filter list means no user filters, so only the parent restriction narrows
            // the rows.
            ctrl.Search(new List<TVAMS.PresentationServices.Forms.SearchFilter>());
            var ids = ctrl.ObjModels.Select(m => m.GetID()).ToList();
            Assert.Contains(w.Section.ID, ids);
            Assert.DoesNotContain(other.Section.ID, ids);
        }

        [Fact]
        public void JobCodeIsSavedOnceAndADuplicateCodeIsRefused()
        {
            // Job codes need no fixture data, only a signed-in session.
            World.Login();
            // The suffix is 8 hex digits of a new Guid, so reruns against the same database do not
            // collide on the code.
            string code = "JC" + Guid.NewGuid().ToString("N").Substring(0, 8);
            UCManageInfoCtrl ctrl = World.UC("UCManageJobCodeCtrl");
            World.Add(ctrl, new JobCodeDTO { ID = Guid.NewGuid(), Code = code, Name = "Job " + code, Description = "" });
            Assert.NotNull(ctrl.GetByCode(code));
            // The same code under a new ID must be refused with the duplicate message alone.
            Assert.False(ctrl.Add(new JobCodeDTO { ID = Guid.NewGuid(), Code = code, Name = "Khác " + code, Description = "" }));
            Assert.Equal("Mã đã tồn tại", Assert.Single(ctrl.ValidationErrors));
        }

        [Fact]
        public void QuotaIsSavedForTheCustomerAndAPercentOver100IsRefused()
        {
            var w = new World();
            UCManageInfoCtrl ctrl = World.UC("UCManageQuotaCtrl");
            var quota = new QuotaDTO { ID = Guid.NewGuid(), Code = "HN" + w.Tag, Name = "Hạn ngạch " + w.Tag, CustomerID = w.Customer.ID, BlockID = w.Block.ID, StartTime = World.From, EndTime = World.To, PriorityPercentBL = 30, Status = 1, Description = "" };
            World.Add(ctrl, quota);
            // The customer is new to this World, so its quota lookup must return exactly the one
            // quota just saved.
            Assert.Equal(quota.ID, Assert.Single(World.Static<IList<QuotaDTO>>(typeof(Quota), "GetQuotaByCus", w.Customer.ID)).ID);

            // PriorityPercent 120 is above 100; the test expects this to be the only rule that
            // fails.
            var over = new QuotaDTO { ID = Guid.NewGuid(), Code = "HX" + w.Tag, Name = "Quá " + w.Tag, CustomerID = w.Customer.ID, StartTime = World.From, EndTime = World.To, PriorityPercent = 120, Description = "" };
            Assert.False(ctrl.Add(over));
            Assert.Equal("Tỉ lệ spot ưu tiên trong tháng phải trong khoảng 0 đến 100", Assert.Single(ctrl.ValidationErrors));
        }

        [Fact]
        public void ContractConversionMarksTheContractAndItsSectionsAsGRP()
        {
            var w = new World();
            // The controller is found by its full type name; passing true to CreateInstance allows
            // a non-public constructor.
            Type t = typeof(UCManageInfoCtrl).Assembly.GetType("TVAMS.BusinessServices.UCController.UCContractConvertCtrl");
            object ctrl = Activator.CreateInstance(t, true);
            // GetContract is non-public and loads the contract by its number.
            var contract = (ContractDTO)t.GetMethod("GetContract", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ctrl, new object[] { w.Contract.Code });
            // Convert returns a bool for success; the second argument is passed as true.
            Assert.True((bool)t.GetMethod("Convert", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ctrl, new object[] { contract, true }));
            // After conversion, CType must be true on both the contract and its section.
            Assert.True(Contract.GetContractByID(w.Contract.ID).CType);
            Assert.True(ContractSection.GetContractSectionByID(w.Section.ID).CType);
            // Saved again on the contract form, which does not show the kind, it stays GRP.
            var list = new TVAMS.PresentationServices.Forms.ListFrms.ContractListFrm();
            // LoadDetailFrm creates the detail form, and Display loads the stored contract into it
            // before Save writes it back.
            list.LoadDetailFrm();
            list.DetailFrm.Display(w.Contract.ID);
            Assert.True(list.DetailFrm.Save());
            Assert.True(Contract.GetContractByID(w.Contract.ID).CType);
            // The detail form is disposed before the list form that created it.
            list.DetailFrm.Dispose();
            list.Dispose();
        }

        /// <summary>
        /// A signing date typed as 1026 for 2026 is refused by the database (datetime starts in
        /// 1753): the update fails and the audit lists no Update of the contract.
        /// </summary>
        [Fact]
        public void AContractUpdateTheDatabaseRefusesLeavesNoAuditEntry()
        {
            var w = new World();
            w.Contract.SignDate = new DateTime(1026, 3, 1);
            bool ok = true;
            // The update runs inside ModalDialogs.Run, which returns the texts of the dialogs
            // raised, so the SQL error message can be asserted; ok is assigned inside the lambda.
            IList<string> dialogs = ModalDialogs.Run(() => ok = World.UC("UCManageContractCtrl").Update(w.Contract));
            Assert.False(ok);
            Assert.Contains(dialogs, d => d.StartsWith("Lỗi khi thực hiện câu truy vấn sql:"));
            // The audit list is filtered on ObjectID equal to the contract's ID, so only this
            // contract's entries come back.
            IList<AuditModel> rows = Ui.Rows<AuditModel>((UIListCtrl)Ui.Create("UIAuditListCtrl"), new SearchFilter("ObjectID", "=", w.Contract.ID.ToString(), ""));
            // The only entry expected is the Create written when the fixture was built.
            Assert.Equal(new[] { "Create" }, rows.Select(r => r.Action));
        }

        /// <summary>
        /// A new contract of the world's customer, employee and type, numbered and named code + tag,
        /// valid over the world's period.
        /// </summary>
        private static ContractDTO NewContract(World w, string code)
        {
            // Number and name both carry the World's tag, so contracts from different Worlds do
            // not clash on uniqueness.
            return new ContractDTO { ID = Guid.NewGuid(), Code = code + w.Tag, Name = code + w.Tag, CustomerID = w.Customer.ID, EmployeeID = w.Contract.EmployeeID, ContractTypeID = w.ContractType.ID, SignDate = World.From, ValidFrom = World.From, ValidTo = World.To, Content = "", Description = "" };
        }

        /// <summary>
        /// Runs an action signed in as an account that another machine removes meanwhile, so the
        /// audit of a change cannot find its user and throws.
        /// </summary>
        private static void AsARemovedAccount(World w, Action act)
        {
            // The throwaway account is linked to the fixture's employee and given a validity span
            // that includes the test run, so the login succeeds.
            var user = new AppUserDTO { ID = Guid.NewGuid(), UserName = "u" + w.Tag, Password = "mk1", Status = 1, ValidFromDate = new DateTime(2020, 1, 1), ValidToDate = new DateTime(2099, 1, 1), EmployeeID = w.Contract.EmployeeID };
            Assert.True(new AppUser(user).Save());
            Assert.True(UCLoginController.Login(user.UserName, "mk1"));
            try
            {
                // The row is deleted through the data-translation layer while the session stays
                // signed in, so later code finds no user for the current session.
                Assert.True(TVAMS.DataTranslationServices.DT.AppUserDT.DeleteByID(user.ID.ToString()));
                // The action must fail with exactly a NullReferenceException; any other outcome
                // fails the test.
                Assert.Throws<NullReferenceException>(act);
            }
            finally
            {
                // In finally, the default login is restored even when an assertion fails, so later
                // tests never run as the deleted account.
                World.Login();
            }
        }

        /// <summary>
        /// A new contract whose audit throws is not kept (the insert is rolled back).
        /// </summary>
        [Fact]
        public void AContractWhoseAuditThrowsIsNotKept()
        {
            var w = new World();
            ContractDTO contract = NewContract(w, "N");
            // The Add is expected to throw, so whether a row remains depends only on the rollback.
            AsARemovedAccount(w, () => World.UC("UCManageContractCtrl").Add(contract));
            Assert.Null(Contract.GetContractByID(contract.ID));
        }

        /// <summary>
        /// A contract delete whose audit throws is undone: the contract stays.
        /// </summary>
        [Fact]
        public void AContractDeleteWhoseAuditThrowsLeavesTheContract()
        {
            var w = new World();
            ContractDTO contract = NewContract(w, "D");
            World.Add(World.UC("UCManageContractCtrl"), contract);
            // The contract is saved under the normal login first, so the delete under the removed
            // account has something to undo.
            AsARemovedAccount(w, () => World.UC("UCManageContractCtrl").Delete(contract.ID));
            Assert.NotNull(Contract.GetContractByID(contract.ID));
        }

        /// <summary>
        /// A contract update whose audit throws is undone: the stored name stays.
        /// </summary>
        [Fact]
        public void AContractUpdateWhoseAuditThrowsKeepsTheStoredRow()
        {
            var w = new World();
            string code = w.Contract.Code;
            // The Code changes only in memory; the assertion below compares the stored row with
            // the old code.
            w.Contract.Code = "S" + w.Tag;
            AsARemovedAccount(w, () => World.UC("UCManageContractCtrl").Update(w.Contract));
            Assert.Equal(code, Contract.GetContractByID(w.Contract.ID).Code);
        }

        /// <summary>
        /// A new blank contract (no number, no name yet) is refused by the required rule, not by
        /// an exception from the uniqueness lookup.
        /// </summary>
        [Fact]
        public void AContractWithoutANumberIsRefusedAsMissingIt()
        {
            World.Login();
            UCManageInfoCtrl ctrl = World.UC("UCManageContractCtrl");
            // Code, Name, customer and type are all left unset; the test expects the single error
            // to be the missing-number message.
            Assert.False(ctrl.Add(new ContractDTO { ID = Guid.NewGuid(), ValidFrom = World.From, ValidTo = World.To, Content = "", Description = "" }));
            Assert.Equal("Số hợp đồng không được để trống.", Assert.Single(ctrl.ValidationErrors));
        }

        /// <summary>
        /// No rule asks for a content: a contract without one is saved and read back with an empty one.
        /// </summary>
        [Fact]
        public void AContractWithoutContentIsSaved()
        {
            var w = new World();
            ContractDTO contract = NewContract(w, "HN");
            // Content is null here, and the lookup below must return it as an empty string.
            contract.Content = null;
            World.Add(World.UC("UCManageContractCtrl"), contract);
            Assert.Equal("", Contract.GetContractByID(contract.ID).Content);
        }

        /// <summary>
        /// The contract list loads a GRP contract and a spot one: each row keeps its own kind.
        /// </summary>
        [Fact]
        public void EachListedContractKeepsItsOwnKind()
        {
            var w = new World();
            ContractDTO grp = NewContract(w, "GRP");
            // Setting CType to true makes this contract GRP; the fixture contract stays spot.
            grp.CType = true;
            World.Add(World.UC("UCManageContractCtrl"), grp);
            // No filters are passed, so every contract row is listed, and Single finds each of the
            // two by ID.
            IList<ContractModel> rows = Ui.Rows<ContractModel>((UIListCtrl)Ui.Create("UIContractListCtrl"));
            // IsRating is checked per row: true for the GRP contract and false for the spot
            // fixture, so one row's kind must not carry over to another.
            Assert.True(rows.Single(r => r.ID == grp.ID).IsRating);
            Assert.False(rows.Single(r => r.ID == w.Contract.ID).IsRating);
        }
    }
}
