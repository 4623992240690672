/*
 * Tests login, logout, password change, user and group upkeep, per-resource permissions and the
 * audit trail by driving the application's UI controllers, forms and business objects. Each test
 * starts signed in as Administrator. Any test that logs out or signs in as someone else restores
 * that session in a finally block, so later tests in the shared "Database" collection start from
 * the same state. NewUser saves an employee and then an account through the same controllers the
 * forms use. Tests that need the forms read private fields by reflection, and ModalDialogs.Run
 * answers the message boxes the forms raise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TVAMS.BusinessServices.BusinessObjects;
using TVAMS.Context;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.Forms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.Security;
using Xunit;

namespace TVAMS.Tests
{
    /// <summary>
    /// Login, users, groups, permissions, audit and password change.
    /// </summary>
    [Collection("Database")]
    public class SecurityTests
    {
        /// <summary>
        /// xUnit builds a fresh instance for every test, so this login runs before each one. Tests
        /// in the same collection do not run in parallel, so they share one signed-in session and
        /// database without racing.
        /// </summary>
        public SecurityTests()
        {
            Assert.True(Ui.Login("Administrator", "admin"));
        }

        /// <summary>
        /// The log-out of MainFrm (LoginFrm.Logout → UILoginCtrl) drops the cached credential, so the
        /// next login checks the password again.
        /// </summary>
        private static void Logout()
        {
            // Passes whichever user is signed in at that moment, so it logs out the account a test
            // switched to, not only Administrator.
            Ui.Call(Ui.Create("UILoginCtrl"), "Logout", TVAMSContext.GetCurrentUsername());
        }

        /// <summary>
        /// A user as AppUserFrm saves it (the employee picker gives "[Code] Name").
        /// </summary>
        private static AppUserModel NewUser(string password, DateTime validTo, int kind = 0)
        {
            // The employee is saved first because the account points at it through EmployeeCode.
            var employee = (UIDetailCtrl)Ui.Create("UIEmployeeCtrl");
            EmployeeModel e = Ui.New<EmployeeModel>(employee);
            e.Code = Ui.Unique("NV");
            e.Name = "Nhân viên " + e.Code;
            Ui.Save(employee, e);

            var ctrl = (UIDetailCtrl)Ui.Create("UIAppUserCtrl");
            AppUserModel user = Ui.New<AppUserModel>(ctrl);
            user.UserName = Ui.Unique("u");
            user.Password = password;
            // ToCode builds the picker's text from the employee's code and name, which is the form
            // the account controller expects.
            user.EmployeeCode = ObjectModel.ToCode(e.Code, e.Name);
            // The kind is looked up by key in GetKindsDictionary, so the key passed in must exist
            // there. The default key is 0.
            user.Kind = AppUserModel.GetKindsDictionary()[kind];
            user.ValidFromDate = new DateTime(2020, 1, 1);
            user.ValidToDate = validTo;
            Ui.Save(ctrl, user);
            return user;
        }

        private static string Hash(string text)
        {
            // Encrypter is found by name in SecurityManager's assembly and called by reflection.
            // Public and non-public static flags are both given so the method is found whatever
            // its access level.
            return (string)typeof(SecurityManager).Assembly.GetType("TVAMS.Security.Encrypter")
                .GetMethod("Hash", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)
                .Invoke(null, new object[] { text });
        }

        [Fact]
        public void Login_AdministratorWrongPasswordAndExpiredAccount()
        {
            // This account is written straight through the AppUser business object, bypassing the
            // controller. Its ValidToDate is yesterday, so it has already expired.
            AppUserDTO expired = new AppUserDTO
            {
                ID = Guid.NewGuid(), UserName = Ui.Unique("old"), Password = "cu123", Status = 1, Kind = 0,
                ValidFromDate = new DateTime(2020, 1, 1), ValidToDate = DateTime.Today.AddDays(-1), EmployeeID = Guid.NewGuid(),
            };
            Assert.True(new AppUser(expired).Save());

            // Logging out first makes the wrong-password attempt below reach the real password
            // check instead of the cached credential.
            Logout();
            try
            {
                // The order matters: the wrong password and the expired account are refused, and
                // only then does the correct Administrator login succeed and restore admin rights.
                Assert.False(Ui.Login("Administrator", "sai"));
                Assert.False(Ui.Login(expired.UserName, "cu123"));
                Assert.True(Ui.Login("Administrator", "admin"));
                Assert.Equal("Administrator", TVAMSContext.GetCurrentUsername());
                Assert.True(SecurityManager.IsAdminAuthorizated());
            }
            finally
            {
                // Not asserted, so a failed login here cannot hide the assertion that failed
                // inside the try block.
                Ui.Login("Administrator", "admin");
            }
        }

        /// <summary>
        /// A second sign-in under a name already signed in checks the password again.
        /// </summary>
        [Fact]
        public void Login_SecondSignInOfACachedUserWithAWrongPasswordIsRefused()
        {
            try
            {
                // There is no logout before this attempt, so Administrator is still signed in from
                // the constructor. The wrong password must be refused anyway.
                Assert.False(Ui.Login("Administrator", "sai"));
            }
            finally
            {
                // This login is asserted so a broken session shows up here instead of in some
                // later test.
                Assert.True(Ui.Login("Administrator", "admin"));
            }
        }

        [Fact]
        public void Logout_ForgetsTheCredential()
        {
            Logout();
            try
            {
                // Once logged out, the cached credential no longer stands in for the password.
                Assert.False(Ui.Login("Administrator", "sai"));
            }
            finally
            {
                Assert.True(Ui.Login("Administrator", "admin"));
            }
        }

        /// <summary>
        /// The log-out closes every detail form the lists opened; one whose record was saved asks
        /// nothing, also after its window was disabled and enabled again (Mono does that to every
        /// open window around a modal dialog).
        /// </summary>
        [Fact]
        public void Logout_SavedDetailFormAsksNothing()
        {
            var form = new TVAMS.PresentationServices.Forms.DetailFrms.MarketFrm();
            _ = form.Handle;  // Close raises FormClosing only on a created window
            form.Display(Guid.Empty);
            // The name editor is a private field, read by reflection so the test can type into it
            // as a user would.
            var name = (DevExpress.XtraEditors.TextEdit)typeof(TVAMS.PresentationServices.Forms.DetailFrms.MarketFrm)
                .GetField("textEdit_Name", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
            name.Text = Ui.Unique("TT");
            // The save must succeed, leaving the form with no unsaved changes to ask about.
            Assert.True(form.Save());
            // Disabling and re-enabling reproduces what happens to open windows around a modal
            // dialog. Closing must still see the record as saved afterward.
            form.Enabled = false;
            form.Enabled = true;
            // An empty result means closing the form raised no prompt at all.
            Assert.Empty(ModalDialogs.Run(form.Close));
        }

        /// <summary>
        /// The log-out closes the lists (here with a detail form opened by Thêm in front); the
        /// toolbar of MainFrm then acts on none of them.
        /// </summary>
        [Fact]
        public void Logout_ToolbarLeavesTheClosedLists()
        {
            Ui.WithMainFrm(main =>
            {
                // Looks up a MainFrm toolbar button by the name of its private field.
                Func<string, System.Windows.Forms.ToolStripButton> button = name => (System.Windows.Forms.ToolStripButton)typeof(MainFrm)
                    .GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(main);
                var list = new TVAMS.PresentationServices.Forms.ListFrms.CustomerListFrm();
                // Installs the customer list as the main frame's current list through the
                // non-public ListFrm property.
                typeof(MainFrm).GetProperty("ListFrm", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(main, list, null);
                // Pumps pending messages so the toolbar updates before its state is checked.
                System.Windows.Forms.Application.DoEvents();
                Assert.True(button("toolStripButton_Add").Enabled);
                // Opens a detail form in front of the list, so the logout has to close it as well.
                list.Add();

                // The logout must raise exactly one dialog, which is answered "OK".
                Assert.Single(ModalDialogs.Run(() => typeof(MainFrm).GetMethod("Logout", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(main, null), "OK"));
                System.Windows.Forms.Application.DoEvents();
                // The message name is passed to Assert.False so a failure reports which button
                // stayed enabled.
                Assert.All(new[] { "toolStripButton_Add", "toolStripButton_Edit", "toolStripButton_Delete", "toolStripButton_Print" },
                    name => Assert.False(button(name).Enabled, name));
            });
        }

        /// <summary>
        /// A login by the toolbar's Đăng nhập after a cancelled one shows the report menus again
        /// (the cancelled login hid them).
        /// </summary>
        [Fact]
        public void Login_AfterACancelledLoginShowsTheReportMenus()
        {
            // Private field names of the three report menu items on MainFrm.
            string[] reports = { "báoCáoThốngKêToolStripMenuItem1", "báoCáoKếToánToolStripMenuItem", "báoCáoQuảngCáoToolStripMenuItem" };
            // SetupSecurity blocks while its modal login dialog is open. This timer runs inside
            // that modal loop on the UI thread, checking every 200 ms for the dialog and filling
            // it in.
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += delegate
                {
                    // ToList takes a snapshot first, because clicking the button closes the form
                    // and changes OpenForms while it is being walked.
                    foreach (var login in System.Windows.Forms.Application.OpenForms.OfType<TVAMS.PresentationServices.Forms.DetailFrms.LoginFrm>().Where(f => f.Modal).ToList())
                    {
                        // Relies on the control order: the first text box takes the user name and
                        // the second the password.
                        var boxes = login.Controls.OfType<System.Windows.Forms.TextBox>().ToList();
                        boxes[0].Text = "Administrator";
                        boxes[1].Text = "admin";
                        login.Controls.OfType<System.Windows.Forms.Button>().First(b => b.Text == "Đăng nhập").PerformClick();
                    }
                };
                Ui.WithMainFrm(main =>
                {
                    Func<string, System.Windows.Forms.ToolStripMenuItem> item = name => (System.Windows.Forms.ToolStripMenuItem)typeof(MainFrm)
                        .GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(main);
                    // Precondition: the menus start out unavailable, which is the state a
                    // cancelled login leaves them in.
                    Assert.All(reports, name => Assert.False(item(name).Available, name));
                    timer.Start();
                    // Shows the login dialog, which the timer fills in and submits.
                    typeof(MainFrm).GetMethod("SetupSecurity", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(main, null);
                    // Stopped at once so the timer cannot answer a later test's dialog.
                    timer.Stop();
                    Assert.All(reports, name => Assert.True(item(name).Available, name));
                });
            }
        }

        [Fact]
        public void ChangePassword_NewPasswordLogsIn()
        {
            // The far-off end date keeps the account valid for the whole test.
            AppUserModel user = NewUser("cu123", new DateTime(2099, 1, 1));
            Logout();
            try
            {
                Assert.True(Ui.Login(user.UserName, "cu123"));
                object ctrl = Ui.Create("UIChangePasswordCtrl");
                // A wrong old password is refused. Only after that does the correct one change the
                // password to the new value.
                Assert.False((bool)Ui.Call(ctrl, "ChangePass", "sai", "moi456"));
                Assert.True((bool)Ui.Call(ctrl, "ChangePass", "cu123", "moi456"));
                // Logging out drops the cached credential, so the next two logins are checked
                // against the stored password.
                Logout();
                Assert.False(Ui.Login(user.UserName, "cu123"));
                Assert.True(Ui.Login(user.UserName, "moi456"));
                Logout();
            }
            finally
            {
                Assert.True(Ui.Login("Administrator", "admin"));
            }
        }

        /// <summary>
        /// The one account db/schema.sql ships can change its own password, and back.
        /// </summary>
        [Fact]
        public void ChangePassword_AdministratorAsShipped()
        {
            object ctrl = Ui.Create("UIChangePasswordCtrl");
            // The password is changed and then set back, so the constructor's "admin" login keeps
            // working for later tests.
            Assert.True((bool)Ui.Call(ctrl, "ChangePass", "admin", "admin2"));
            Assert.True((bool)Ui.Call(ctrl, "ChangePass", "admin2", "admin"));
        }

        [Fact]
        public void Users_AddedEditedAndListed()
        {
            AppUserModel user = NewUser("mk1", new DateTime(2099, 1, 1));
            var list = (UIListCtrl)Ui.Create("UIAppUserListCtrl");
            AppUserModel row = Ui.Row<AppUserModel>(list, user.ID);
            Assert.Equal(Tuple.Create(user.UserName, user.EmployeeCode, user.Kind), Tuple.Create(row.UserName, row.EmployeeCode, row.Kind));
            // The list holds the hash of "mk1", never the plain text.
            Assert.Equal(Hash("mk1"), row.Password);

            // AppUserFrm shows the stored hash; saving it unchanged keeps the password.
            var editor = (UIDetailCtrl)Ui.Create("UIAppUserCtrl");
            // The loaded model carries the stored hash as its Password. Saving it unchanged must
            // not hash that hash again, so the row still matches Hash("mk1").
            AppUserModel loaded = Ui.Open<AppUserModel>(editor, user.ID);
            loaded.Kind = AppUserModel.GetKindsDictionary()[2];
            Ui.Save(editor, loaded);
            row = Ui.Row<AppUserModel>(list, user.ID);
            Assert.Equal(Tuple.Create(AppUserModel.GetKindsDictionary()[2], Hash("mk1")), Tuple.Create(row.Kind, row.Password));
        }

        [Fact]
        public void Users_EmptyPasswordIsRefused()
        {
            // Every field is copied from an account that saved successfully, so the empty password
            // is the only thing that can cause the refusal.
            AppUserModel user = NewUser("mk1", new DateTime(2099, 1, 1));
            var ctrl = (UIDetailCtrl)Ui.Create("UIAppUserCtrl");
            AppUserModel copy = Ui.New<AppUserModel>(ctrl);
            copy.UserName = Ui.Unique("u");
            copy.Password = "";
            copy.EmployeeCode = user.EmployeeCode;
            copy.Kind = user.Kind;
            copy.ValidFromDate = user.ValidFromDate;
            copy.ValidToDate = user.ValidToDate;
            ctrl.ObjModel = copy;
            // Calls the controller's Save directly so its false result can be checked.
            Assert.False(ctrl.Save());
        }

        [Fact]
        public void Groups_AddedWithAMember()
        {
            AppUserModel user = NewUser("mk1", new DateTime(2099, 1, 1));
            var ctrl = (UIDetailCtrl)Ui.Create("UIGroupCtrl");
            GroupModel group = Ui.New<GroupModel>(ctrl);
            group.Code = Ui.Unique("NHOM");
            group.Name = "Kinh doanh " + group.Code;
            // Ui.Save returns the id of the new group, which is needed to reopen it.
            Guid id = Ui.Save(ctrl, group);

            // GroupFrm.AddChildObj: the detail controller is on the saved group.
            Ui.Open<GroupModel>(ctrl, id);
            // AddMember works on the group the controller currently holds, so the Open above has
            // to run first.
            Assert.True((bool)Ui.Call(ctrl, "AddMember", user.ID));

            GroupModel row = Ui.Row<GroupModel>((UIListCtrl)Ui.Create("UIGroupListCtrl"), id);
            Assert.Equal(group.Name, row.Name);
            // The group must list exactly this one member.
            Assert.Equal(new[] { user.UserName }, row.GetUsers().Cast<AppUserModel>().Select(u => u.UserName));
        }

        /// <summary>
        /// GroupFrm's member list: Xóa, confirmed, takes the user out of the group and leaves the
        /// account, which still logs in.
        /// </summary>
        [Fact]
        public void Groups_MemberRemoved()
        {
            AppUserModel user = NewUser("mk1", new DateTime(2099, 1, 1));
            var ctrl = (UIDetailCtrl)Ui.Create("UIGroupCtrl");
            GroupModel group = Ui.New<GroupModel>(ctrl);
            group.Code = Ui.Unique("NHOM");
            group.Name = "Kinh doanh " + group.Code;
            Guid id = Ui.Save(ctrl, group);
            Ui.Open<GroupModel>(ctrl, id);
            Assert.True((bool)Ui.Call(ctrl, "AddMember", user.ID));

            using (var form = new TVAMS.PresentationServices.Forms.DetailFrms.GroupFrm())
            {
                // The form is shown before Display so its member list control is created and
                // filled.
                form.Show();
                form.Display(id);
                var members = (System.Windows.Forms.Control)typeof(TVAMS.PresentationServices.Forms.DetailFrms.GroupFrm)
                    .GetField("listObjectsUserCtrl_Users", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                // The delete button sits inside the member list control's single panel and is
                // found by its caption.
                var delete = members.Controls.OfType<System.Windows.Forms.Panel>().Single().Controls.OfType<System.Windows.Forms.Button>().Single(b => b.Text == "Xóa");
                // Exactly one confirmation appears, its text starting "Xóa:", and it is answered
                // "Yes".
                Assert.StartsWith("Xóa:", Assert.Single(ModalDialogs.Run(delete.PerformClick, "Yes")));
            }
            GroupModel row = Ui.Row<GroupModel>((UIListCtrl)Ui.Create("UIGroupListCtrl"), id);
            Assert.Empty(row.GetUsers());
            // The user left the group, but the account itself must still work, so logging in with
            // it is checked next.
            Logout();
            try
            {
                Assert.True(Ui.Login(user.UserName, "mk1"));
            }
            finally
            {
                Assert.True(Ui.Login("Administrator", "admin"));
            }
        }

        [Fact]
        public void Permissions_GrantedRightsOnlyOnTheirResource()
        {
            AppUserModel user = NewUser("mk1", new DateTime(2099, 1, 1));

            // AuthorizationFrm: pick the resource, add the user, tick read and create, save.
            object auth = Ui.Create("UIAuthorizationCtrl");
            // The resource is set first. AddUser and GetPermission then act on the "Chanel"
            // resource.
            auth.GetType().GetProperty("BusinessObjectCode").SetValue(auth, "Chanel", null);
            Assert.True((bool)Ui.Call(auth, "AddUser", user.ID));
            var permission = (PermissionDTO)Ui.Call(auth, "GetPermission", user.ID);
            // The flags 1 and 4 combine to 5. The checks after login expect read and create to be
            // granted and update and delete to be denied.
            permission.PermissionType = 1 | 4;
            Assert.True((bool)Ui.Call(auth, "UpdatePermission", permission, true));
            // The user must now be listed among those granted rights on this resource.
            var grantees = (IList<AppUserModel>)Ui.Call(auth, "GetUsers");
            Assert.Contains(grantees, u => u.ID == user.ID);

            Logout();
            try
            {
                Assert.True(Ui.Login(user.UserName, "mk1"));
                Permission chanel = SecurityManager.GetPermission("Chanel");
                Assert.Equal(new[] { true, false, true, false }, new[] { chanel.CanRead, chanel.CanUpdate, chanel.CanCreate, chanel.CanDelete });
                // A resource the user was never given rights on grants nothing at all.
                Permission customer = SecurityManager.GetPermission("Customer");
                Assert.Equal(new[] { false, false, false, false }, new[] { customer.CanRead, customer.CanUpdate, customer.CanCreate, customer.CanDelete });
                // Holding a grant on one resource must not make the user an administrator.
                Assert.False(SecurityManager.IsAdminAuthorizated());
                Logout();
            }
            finally
            {
                Assert.True(Ui.Login("Administrator", "admin"));
            }
        }

        [Fact]
        public void Audit_ListsWhoChangedWhat()
        {
            var ctrl = (UIDetailCtrl)Ui.Create("UIEmployeeCtrl");
            EmployeeModel e = Ui.New<EmployeeModel>(ctrl);
            e.Code = Ui.Unique("NV");
            e.Name = "Trước";
            Guid id = Ui.Save(ctrl, e);
            e = Ui.Open<EmployeeModel>(ctrl, id);
            e.Name = "Sau";
            Ui.Save(ctrl, e);

            var list = (UIListCtrl)Ui.Create("UIAuditListCtrl");
            IList<AuditModel> rows = Ui.Rows<AuditModel>(list, new SearchFilter("ObjectID", "=", id.ToString(), ""));
            // Sorting by Time and then by Action keeps the order fixed even if both entries share
            // a timestamp. In that case "Create" sorts before "Update".
            Assert.Equal(new[] { "Create", "Update" }, rows.OrderBy(r => r.Time).ThenBy(r => r.Action).Select(r => r.Action));
            // Both entries name Administrator, the user signed in since the constructor.
            Assert.All(rows, r => Assert.Equal(Tuple.Create("Employee", "Administrator"), Tuple.Create(r.Object, r.User)));
            // The update entry's description records the change from the old name to the new one.
            Assert.Contains("Trước -> Sau", rows.Single(r => r.Action == "Update").Description);
        }

        /// <summary>
        /// The entries of a user deleted since still list, with no user name.
        /// </summary>
        [Fact]
        public void Audit_ListsTheEntriesOfADeletedUser()
        {
            AppUserModel user = NewUser("mk1", new DateTime(2099, 1, 1));
            // Declared outside the try block so the id is still available after the admin session
            // is restored.
            Guid id;
            Logout();
            try
            {
                Assert.True(Ui.Login(user.UserName, "mk1"));
                var ctrl = (UIDetailCtrl)Ui.Create("UIEmployeeCtrl");
                EmployeeModel e = Ui.New<EmployeeModel>(ctrl);
                e.Code = Ui.Unique("NV");
                e.Name = "Nhân viên " + e.Code;
                id = Ui.Save(ctrl, e);
                Logout();
            }
            finally
            {
                Assert.True(Ui.Login("Administrator", "admin"));
            }
            // The account is deleted as Administrator after its audit entry has been written.
            Assert.True(((UIListCtrl)Ui.Create("UIAppUserListCtrl")).Delete(user.ID));

            var list = (UIListCtrl)Ui.Create("UIAuditListCtrl");
            AuditModel row = Assert.Single(Ui.Rows<AuditModel>(list, new SearchFilter("ObjectID", "=", id.ToString(), "")));
            // The entry survives the deletion, and its user shows as an empty string.
            Assert.Equal(Tuple.Create("Create", "Employee", ""), Tuple.Create(row.Action, row.Object, row.User));
        }
    }
}
