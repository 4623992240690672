/*
 * Main MDI window that hosts the application's screens and routes menu, keyboard and quick-open
 * input to them. The constructor logs in through GlobalMembers.objLogin, applies the culture,
 * builds the controls and fills the quick-open box mruEdit1, in that order. Most menu Click
 * handlers pass their sender to ApplyMenu. ApplyMenu refuses to act while a frm_Contract_Details
 * form is open, clears the tab pages, then compares the sender by reference with each menu item
 * and opens the matching screen as a maximized MDI child. Names typed into mruEdit1 go to OpenMenu
 * instead, deferred with BeginInvoke; for a child not derived directly from Form it turns the
 * Save, Add and Delete buttons off, and the grid customisation item can turn them back on.
 * OpstState ties the edit toolbar to the form state, and ApplyMenu resets it to View whenever it
 * gets past its opening check.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using Microsoft.SqlServer.Server;
using TVAMS.BadData;
using TVAMS.Double_Click_Act;
using TVAMS.Forecast;
using TVAMS.ForeCast.Schedule;
using TVAMS.Functions;
using TVAMS.HelpClass;
using TVAMS.Sale;
using TVAMS.System;
using TVAMS.Warning;

namespace TVAMS
{
    /// <summary>
    /// Phần mềm tự động hóa biên tập quản lý bán hàng 
    /// Phần mềm quảng bá thông tin 
    /// </summary>
    public partial class MainFrm : Form
    {
        /// <summary>
        /// Backing field for OpstState. The shown code writes it only through the OpstState setter,
        /// which keeps the edit toolbar's enabled state in step with it. Assigning the field
        /// directly would change the state without enabling or disabling the toolbar.
        /// </summary>
        FormState _operationState;
        private int _check = 0;
        /// <summary>
        /// Trạng thái form
        /// </summary>
        public FormState OpstState
        {
            get { return _operationState; }
            // The new value is stored before the toolbar is touched, so anything that reads
            // OpstState while the toolbar is being switched already sees the new state.
            set
            {
                _operationState = value;

                // Only Loading switches the edit toolbar off; View, Edit and any other FormState
                // value switch it on. ApplyMenu's finally block assigns View, so the toolbar ends
                // up enabled after every menu action that passes ApplyMenu's opening check.
                if (_operationState == FormState.Loading)
                {
                    toolStrip_EditTools.DisableControl();
                }
                else
                {
                    toolStrip_EditTools.EnableControl();
                }
            }
        }
        /// <summary>
        /// The order of the steps matters: login first, then culture, then the designer controls,
        /// then the controls that depend on them.
        /// </summary>
        public MainFrm()
        {
            // The first step, before any culture or control setup, is a LogIn call on the shared
            // GlobalMembers.objLogin with two empty arguments. The logout handler further down
            // calls the same method with Constant.sGuest and an empty second argument.
            GlobalMembers.objLogin.LogIn("","");
            // CultureChange runs before InitializeComponent. Whatever culture it applies is
            // therefore already in effect while the designer code builds the menus and controls.
            CultureHelp.CultureChange();
            // InitializeComponent creates the designer controls used below: mruEdit1, the language
            // menu items and defaultLookAndFeel1. None of the later lines in this constructor may
            // move above it.
            InitializeComponent();
            // InitToolbar hands mruEdit1 to ProjectCache.LoadRepositoryItemMruEdit, so it must
            // stay after InitializeComponent. If it ran earlier, the mruEdit1 field would not have
            // been assigned yet.
            InitToolbar();
            LookAndFeelHelper.UpdateCursor(defaultLookAndFeel1.LookAndFeel, this);
            // MainFrm_Shown is attached in code rather than in the designer. The Shown event is
            // raised only the first time the window is displayed, so that handler runs once.
            this.Shown += new System.EventHandler(MainFrm_Shown);
            // Only an exact, case-sensitive "vi-VN" checks the Vietnamese item. Any other culture
            // value, such as "en-US" or an unset one, checks the English item. Only one item is
            // set here; ApplyMenu's language branches later check one item and uncheck the other.
            if (ProjectCache.ProjectSetting.Culture == "vi-VN")
                tiếngViệtToolStripMenuItem.Checked = true;
            else
                tiếngAnhToolStripMenuItem.Checked = true;
        }
        #region Event : Hot key  
        /// <summary>
        /// Three independent shortcut tests, so one key press can match at most one of them because
        /// each needs a different function key. Control is tested through the static ModifierKeys,
        /// the live keyboard state, rather than e.Modifiers, so the test reflects the keys held
        /// when the handler runs.
        /// </summary>
        private void MainFrm_KeyDown(object sender, KeyEventArgs e)
        //Shorcut
        {
            // Extra modifiers do not block a match. With Ctrl+Shift+F5, ModifierKeys is
            // Control|Shift; masking with Control leaves Control, so the test passes and
            // ProjectCache.Clear still runs.
            if (e.KeyCode == Keys.F5 && (ModifierKeys & Keys.Control) == Keys.Control)
            {
                //Clean Cache
                ProjectCache.Clear();

            }


            // Ctrl+F6 does something only when ToBoolean of mruEdit1.EditValue is true; otherwise
            // the shortcut does nothing and shows no message. When it runs, the information box
            // appears only after ReIndexDatabase returns. An exception there skips the message and
            // leaves this key handler.
            if (e.KeyCode == Keys.F6 && (ModifierKeys & Keys.Control) == Keys.Control)
            {
                //Reindex database
                if (ToBoolean(mruEdit1.EditValue))
                { ConnectSQL obj = new ConnectSQL(); obj.ReIndexDatabase(ProjectCache.ProjectConnectionString.SystemDatabese); MsgBox.ShowInformation(); }

            }
            // Ctrl+F10 only moves focus into mruEdit1, where the name typed is opened with Enter.
            if (e.KeyCode == Keys.F10 && (ModifierKeys & Keys.Control) == Keys.Control)
            {
                //mở nhanh form
                mruEdit1.Focus();
            }
        }

        /// <summary>
        /// Loads the quick-open box's items from ProjectCache. The constructor is its only caller
        /// in the shown code, and it runs right after InitializeComponent.
        /// </summary>
        private void InitToolbar()
        {
            ProjectCache.LoadRepositoryItemMruEdit( mruEdit1);
        }

        /// <summary>
        /// Writes the version text into toolStripStatusLabel_Version once the form loads.
        /// ApplyMenu's two language branches make the same call after they change
        /// ProjectSetting.Culture.
        /// </summary>
        private void MainFrm_Load(object sender, System.EventArgs e)
        {
            new FillFormData().FillDataStatusStrip(toolStripStatusLabel_Version);
        }
        #endregion

        private void toolStripStatusLabel1_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem46_Click(object sender, EventArgs e)
        {

        }
        #region Sử lí sự kiện menu
        /// <summary>
        /// Central dispatcher for menu clicks. It first scans Application.OpenForms and returns at
        /// once if a frm_Contract_Details form is open. Otherwise it clears the MDI tab pages and
        /// tests the sender against each known menu item with ReferenceEquals. The tests are
        /// separate if statements, not else-if, so every test is evaluated on every call. A sender
        /// that matches nothing opens nothing, but the tab pages are still cleared and OpstState is
        /// still set to View.
        /// </summary>
        internal void ApplyMenu(object sender, EventArgs e)
        {
            //Lặp quản lý tìm kiếm tiến trình chạy
            foreach (var VARIABLE in Application.OpenForms)
            {
                // GetType().Name is the bare class name with no namespace. Any open form whose
                // class is named frm_Contract_Details therefore blocks every action routed here,
                // including the language switch and the help item, not only the screens that open
                // forms.
                if (ToStrings(VARIABLE.GetType().Name) == "frm_Contract_Details")
                {
                    MsgBox.ShowWarning(Constant.FormIsOpened); //  hộp thoại báo trùng tiến trình xử lý
                    // This return comes before the try block, so the finally clause does not run.
                    // OpstState keeps its previous value and the open tab pages stay as they are.
                    return;
                }
            }


            // The catch rethrows with a bare throw, which keeps the original stack trace. The
            // finally block runs as the exception leaves the method, so a child form whose
            // constructor or Show throws still leaves OpstState at View before the exception
            // reaches the click handler.
            try
            {
                //Xóa các tab bị mở đã chọn trước đó
                if (xtraTabbedMdiManager1 != null) xtraTabbedMdiManager1.Pages.Clear();
                FormState formState = this.OpstState;

                //quản trị
                if (ReferenceEquals(sender, auditToolStripMenuItem1))
                {
                    formState = FormState.View;
                    // Each matching branch creates a new instance and never looks for an existing
                    // child of the same type, so choosing an item twice opens two copies. The
                    // caption is copied from toolStripStatusLabel1. The login and logout handlers
                    // fill that label with "Thông tin người dùng đăng nhập: " followed by the user
                    // name, so that text becomes the child's caption.
                    var f = new frm_Audit()
                    { Text = toolStripStatusLabel1.Text };
                    // MdiParent is assigned before Show, so the child opens inside this window's
                    // MDI area and not as a separate top-level window.
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, quảnLýNhómNgườiDùngToolStripMenuItem1)) //nhóm người dùng
                {
                    formState = FormState.View;
                    // Opens frm_UsertypeList for quảnLýNhómNgườiDùngToolStripMenuItem1; the same
                    // creation pattern as the audit branch above.
                    var f = new frm_UsertypeList()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, phânQuyềnToolStripMenuItem)) //Phân quyền
                {
                    formState = FormState.View;
                    // frm_PermissionList is also what OpenMenu opens when the quick-open box holds
                    // exactly "User". That path sets no caption, so the form keeps whatever Text
                    // its own code gives it.
                    var f = new frm_PermissionList()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, quảnLýNgườiDùngToolStripMenuItem1))
                {
                    formState = FormState.View;
                    // The user list comes only through this menu item. Typing "User" into the
                    // quick-open box opens the permission list instead, as OpenMenu shows.
                    var f = new frm_User_List()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }
                if (ReferenceEquals(sender, đổiMậtKhẩuToolStripMenuItem))
                {
                    formState = FormState.Edit;
                    // frm_ChangePassword is also reachable by typing exactly "Password" into
                    // mruEdit1. OpenMenu opens it without copying the status label text into its
                    // caption.
                    var f = new frm_ChangePassword()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                //Start Quản lý danh mục
                //
                if (ReferenceEquals(sender, toolStripMenuItem18))//Buoi
                {
                    formState = FormState.View;
                    // The catalogue group starts here. Its branches, down to frm_EmployeeList, all
                    // follow the same pattern: new instance, status-label caption, this window as
                    // MDI parent, maximized.
                    var f = new frm_DaySession()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }
                if (ReferenceEquals(sender, toolStripMenuItem19))//Danhmucloaikhung
                {
                    formState = FormState.View;
                    var f = new frm_BlockGroup()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem20))
                {
                    formState = FormState.View;//Danhsachcacloaikhung
                    // frm_Block is opened for toolStripMenuItem20; the item opening frm_BlockGroup
                    // is toolStripMenuItem19, the branch just above.
                    var f = new frm_Block()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }


                if (ReferenceEquals(sender, toolStripMenuItem21))//Quản lý chương trình
                {
                    formState = FormState.View;
                    var f = new frm_Program()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem22))//quản lý bảng giá
                {
                    formState = FormState.View;
                    var f = new frm_PriceList()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, tínhGiáTheoĐiềuKiệnToolStripMenuItem))//quản lý bảng giá theo điều kiện
                {
                    formState = FormState.View;
                    // frm_PriceGetByCondition and frm_PriceList, opened for toolStripMenuItem22
                    // above, are separate forms reached from separate items; neither branch passes
                    // data to the other.
                    var f = new frm_PriceGetByCondition()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }
                if (ReferenceEquals(sender, toolStripMenuItem23))//bởi popup
                {
                    formState = FormState.View;
                    var f = new frm_PriorityPolicy()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }
                if (ReferenceEquals(sender, toolStripMenuItem24))//Khách hàng
                {
                    formState = FormState.View;
                    var f = new frm_CustomerList()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem25))//nhóm hàng aka phân loại hàng
                {
                    formState = FormState.View;
                    var f = new frm_ProductCategory()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem26))//Mặt hàng
                {
                    formState = FormState.View;
                    var f = new frm_ProductList()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem27))
                {
                    formState = FormState.View;//tape
                    // frm_Tape opened here is a dedicated form. toolStripMenuItem44 further down
                    // opens the generic frm_DataGridView with the key "Tape" instead.
                    var f = new frm_Tape()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }
                if (ReferenceEquals(sender, toolStripMenuItem2))//Đối tượng quảng cáo
                {
                    formState = FormState.View;
                    var f = new frm_TargetList()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem3))//Thị truong tieu thu
                {
                    formState = FormState.View;
                    var f = new frm_MarketList()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem28))//Loại hợp đồng
                {
                    formState = FormState.View;
                    // frm_ContractType is opened here for toolStripMenuItem28 and again by
                    // toolStripMenuItem50 in the accounting group. Both branches create
                    // independent instances with the same caption source.
                    var f = new frm_ContractType()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem29))//Loại quảng cáo
                {
                    formState = FormState.View;
                    var f = new frm_AdType()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem30))//Chương trình khuyến mại
                {
                    formState = FormState.View;
                    var f = new frm_Promotion()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }
                if (ReferenceEquals(sender, toolStripMenuItem31))//Nhân viên
                {
                    formState = FormState.View;
                    var f = new frm_EmployeeList()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }
                //Start quản lý quảng cáo
                //
                if (ReferenceEquals(sender, toolStripMenuItem32))//Hợp đồng
                {
                    formState = FormState.View;
                    // frm_ContractList is the dedicated contract screen. toolStripMenuItem51 in
                    // the accounting group opens frm_DataGridView with the key "Contract" instead.
                    var f = new frm_ContractList()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem33))//Job code
                {
                    formState = FormState.View;
                    var f = new frm_JobCodeList()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem15))//BookSchedule
                {
                    formState = FormState.View;
                    // Four items open related booking screens: this grid view for
                    // toolStripMenuItem15, and frm_BookScheduler, frm_BookSchedulerQuangBa and
                    // frm_BookScheduler_new for items 34, 35 and 36. Each is a different form
                    // class.
                    var f = new frm_BookSchedule_DataGridView()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem34))//BookSchedule
                {
                    formState = FormState.View;
                    var f = new frm_BookScheduler()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }
                if (ReferenceEquals(sender, toolStripMenuItem35))//BookSchedule//lịch booking quảng bá
                {
                    formState = FormState.View;
                    var f = new frm_BookSchedulerQuangBa()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }
                if (ReferenceEquals(sender, toolStripMenuItem36))//BookSchedule
                {
                    formState = FormState.View;
                    var f = new frm_BookScheduler_new()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }
                if (ReferenceEquals(sender, toolStripMenuItem37))//Lịch phát sóng
                {
                    formState = FormState.View;
                    // toolStripMenuItem37, toolStripMenuItem10, toolStripMenuItem12 and
                    // toolStripMenuItem39 each open a different daily-schedule form class,
                    // although their trailing comments name the same screen.
                    var f = new frm_DailySchedule()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem10))//Lịch phát sóng
                {
                    formState = FormState.View;
                    var f = new frm_DailyScheduleSettings()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }
                if (ReferenceEquals(sender, toolStripMenuItem12))//Lịch phát sóng //TLCN
                {
                    formState = FormState.View;
                    var f = new frm_DailySchedule_TLCN()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem13))//Lịch xóa quảng cáo
                {
                    formState = FormState.View;
                    var f = new frm_DeleteScheduleCustomer()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem14))//Báo biểu quảng cáo
                {
                    formState = FormState.View;
                    // The key "AdvertisingReports" is passed here and again by
                    // báoCáoThốngKêToolStripMenuItem1 and báoCáoKếToánToolStripMenuItem below.
                    // Those three menu entries build the same kind of grid; they differ only in
                    // which item was clicked.
                    var f = new frm_DataGridView("AdvertisingReports")
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem38))
                {
                    formState = FormState.View; //lịch giờ chữ - in email
                    var f = new frm_DurationBarScheduler()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem39))//Lịch phát sóng
                {
                    formState = FormState.View;
                    var f = new frm_DailySchedule_Selvoza()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem40))//Lịch booking
                {
                    formState = FormState.View;
                    // frm_BookScheduler_Selvoza for toolStripMenuItem40 pairs with
                    // frm_DailySchedule_Selvoza for toolStripMenuItem39 just above.
                    var f = new frm_BookScheduler_Selvoza()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }
                // Kế toán
                if (ReferenceEquals(sender, toolStripMenuItem50))
                {
                    formState = FormState.View;//Loại hợp dong
                    var f = new frm_ContractType()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }
                if (ReferenceEquals(sender, toolStripMenuItem51))
                {
                    formState = FormState.View;//Hop dong
                    // frm_DataGridView takes a key string in its constructor. OpenMenu passes
                    // whatever name is typed into mruEdit1 to the same constructor, so typing
                    // "Contract" there builds this grid as well, followed by OpenMenu's button
                    // handling.
                    var f = new frm_DataGridView("Contract")
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem1))
                {
                    formState = FormState.View;//Biên lai
                    // The keys used by these accounting branches are "Contract", "Receipt" and
                    // "Playlist". A name typed into mruEdit1 reaches frm_DataGridView only when it
                    // is neither "Password" nor "User".
                    var f = new frm_DataGridView("Receipt")
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }
                if (ReferenceEquals(sender, toolStripMenuItem11))
                {
                    formState = FormState.View;//Cục thuế nhà nước
                    var f = new frm_SendVATToGovernment()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem8))
                {
                    formState = FormState.View;//PlayList
                    // toolStripMenuItem8 and toolStripMenuItem9 both open
                    // frm_DataGridView("Playlist") with the same caption source, so the two items
                    // build identical screens.
                    var f = new frm_DataGridView("Playlist")
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem9))
                {
                    formState = FormState.View;//PlayList
                    var f = new frm_DataGridView("Playlist")
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }
                //Start Báo biểu quản trị
                //



                if (ReferenceEquals(sender, báoCáoThốngKêToolStripMenuItem1))
                {
                    formState = FormState.View; //báocáo thốngkê
                    // Same "AdvertisingReports" grid as toolStripMenuItem14 and
                    // báoCáoKếToánToolStripMenuItem.
                    var f = new frm_DataGridView("AdvertisingReports")
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, báoCáoKếToánToolStripMenuItem))
                {
                    formState = FormState.View; //báocáo kế toán
                    var f = new frm_DataGridView("AdvertisingReports")
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                //Start Quản lý ánh xạ dữ liệu 
                //
                if (ReferenceEquals(sender, bảngTổngKếtQuảngCáoĐàiToolStripMenuItem))
                {
                    formState = FormState.View; //Tổng kết quảng cáo đài: mục 13
                    // The key "13" is passed through to frm_DataGridView unchanged; this method
                    // does not interpret it.
                    var f = new frm_DataGridView("13")
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem4))
                {
                    formState = FormState.View;
                    // This branch and several below set a fixed caption instead of the status
                    // label text. frm_GRPForecastReport is also opened for toolStripMenuItem46
                    // with a different fixed caption, so, as constructed here, the caption is the
                    // only difference between the two entries.
                    var f = new frm_GRPForecastReport() //Kê theo GRP1
                    {
                        Text = "BẢNG KÊ THEO GRP1"
                    };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem41))
                {
                    formState = FormState.View;//ERP
                    // The keys "ERP", "Quota", "PLQC" and "Tape" in these four branches are passed
                    // straight to frm_DataGridView, the same constructor OpenMenu uses.
                    var f = new frm_DataGridView("ERP")
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem42))
                {
                    formState = FormState.View;//Quota
                    var f = new frm_DataGridView("Quota")
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem43))
                {
                    formState = FormState.View;//PLQC
                    var f = new frm_DataGridView("PLQC")
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem44))
                {
                    formState = FormState.View;//Tape
                    var f = new frm_DataGridView("Tape")
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem46))
                {
                    formState = FormState.View;
                    var f = new frm_GRPForecastReport() //Kê GRP
                    {
                        Text = "BẢNG KÊ GRP THEO NĂM vs THÁNG CHƯƠNG TRÌNH/SUPER/TỔNG HỢP"
                    };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }
                if (ReferenceEquals(sender, toolStripMenuItem45))
                {
                    formState = FormState.View;
                    // toolStripMenuItem45 and toolStripMenuItem47 both create
                    // frm_GRPForecastReportDetail with the identical caption string, so from this
                    // method the two items are indistinguishable.
                    var f = new frm_GRPForecastReportDetail() //Dự báo GRP
                    {
                        Text = "BẢNG DỰ BÁO GRP THEO NĂM vs THÁNG CHƯƠNG TRÌNH/SUPER/TỔNG HỢP"
                    };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem5))
                {
                    formState = FormState.View;//Bảng kê giá phút chèn theo năm
                    // frm_ByMinute and frm_ByMinute_Ver2, opened for toolStripMenuItem5 and
                    // toolStripMenuItem6, are separate classes that take the same status-label
                    // caption.
                    var f = new frm_ByMinute()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem6))
                {
                    formState = FormState.View;
                    var f = new frm_ByMinute_Ver2() //Bảng kê giá phút chèn theo năm 2
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem47))
                {
                    formState = FormState.View;
                    var f = new frm_GRPForecastReportDetail() //Dự báo GRP2
                    {
                        Text = "BẢNG DỰ BÁO GRP THEO NĂM vs THÁNG CHƯƠNG TRÌNH/SUPER/TỔNG HỢP"
                    };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }
                if (ReferenceEquals(sender, toolStripMenuItem48))
                {
                    formState = FormState.View;
                    // frm_SpotPrice for toolStripMenuItem48 and frm_SpotPrice2 for
                    // toolStripMenuItem49 differ in class and in fixed caption.
                    var f = new frm_SpotPrice() //Bảng tổng hợp giá SPOT theo giá trị GRP
                    {
                        Text = "BẢNG TỔNG HỢP GIÁ SPOT THEO GIÁ TRỊ GRP"
                    };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }
                if (ReferenceEquals(sender, toolStripMenuItem49))
                {
                    formState = FormState.View;
                    var f = new frm_SpotPrice2() //Bảng tổng hợp giá SPOT theo giá điểm GRP
                    {
                        Text = "BẢNG TỔNG HỢP GIÁ SPOT THEO GIÁ ĐIỂM GRP"
                    };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }
                if (ReferenceEquals(sender, toolStripMenuItem53))
                {
                    formState = FormState.View;
                    var f = new frm_GRPExport() 
                    {
                        Text = "XUẤT BÁO BIỂU AnalyzeDetailMonth"
                    }; 
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem54))  // Quản lý đồng bộ ERP
                {
                    formState = FormState.View;
                    // frm_ERP and frm_ERP_Tape, for toolStripMenuItem54 and toolStripMenuItem55,
                    // each carry their own fixed caption rather than the status label text.
                    var f = new frm_ERP() // ERP
                    {
                        Text = "BẢNG QUẢN LÝ ĐỒNG BỘ ERP"
                    };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, toolStripMenuItem55))  // Quản lý đồng bộ ERP phim quảng cáo
                {
                    formState = FormState.View;
                    var f = new frm_ERP_Tape() // ERP
                    {
                        Text = "ĐỒNG BỘ PHIM LÊN ERP"
                    };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }
                if (ReferenceEquals(sender, toolStripMenuItem56))
                {
                    formState = FormState.View;
                    var f = new frm_Eventlog()
                        { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, tiếngViệtToolStripMenuItem))
                {
                    // The language branches open no form. They set both check marks explicitly, so
                    // exactly one language item is checked afterwards whatever the state was
                    // before.
                    tiếngAnhToolStripMenuItem.Checked = false;
                    tiếngViệtToolStripMenuItem.Checked = true;
                    // The same ProjectSetting.Culture value is read by the constructor at startup
                    // to decide which language item to check. Writing "vi-VN" here keeps that test
                    // consistent.
                    ProjectCache.ProjectSetting.Culture = "vi-VN";

                    // The version label is refreshed right after the culture value changes, with
                    // the same call MainFrm_Load makes.
                    new FillFormData().FillDataStatusStrip(toolStripStatusLabel_Version);
                }
                if (ReferenceEquals(sender, tiếngAnhToolStripMenuItem))
                {
                    tiếngAnhToolStripMenuItem.Checked = true;
                    tiếngViệtToolStripMenuItem.Checked = false;
                    // "en-US" is stored for English. Because the constructor treats any value
                    // other than "vi-VN" as English, this value checks the English item at the
                    // next start.
                    ProjectCache.ProjectSetting.Culture = "en-US";
                    new FillFormData().FillDataStatusStrip(toolStripStatusLabel_Version);
                }
                if (ReferenceEquals(sender, hướngDẫnSửDụngChươngTrìnhToolStripMenuItem))
                {
                    // The help item opens no child form; it only makes this MsgBox call. Since it
                    // comes after the opening check, it still clears the tab pages and still
                    // resets OpstState.
                    MsgBox.ShowConverterToPdfSuccess();
                }

                if (ReferenceEquals(sender, bảngKêChiTiếtĐàiToolStripMenuItem))
                {
                    formState = FormState.View; //Báo cáo 
                    var f = new frm_BaoBieuThongTinChiTietHopDong()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                //BÁO BIỂU TỔNG HỢP
                if (ReferenceEquals(sender, lịchPhátSóngThángToolStripMenuItem2))
                {
                    formState = FormState.View; //Báo cáo Lịch phát sóng 
                    // This item opens frm_ReportTCInARowPRITAVEL.
                    // lịchPhátSóngThángToolStripMenuItem4 and lịchPhátSóngThángToolStripMenuItem3
                    // further down open frm_ReportTCInaRow, a different class.
                    var f = new frm_ReportTCInARowPRITAVEL()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                // BẢNG THỐNG KÊ LỊCH XÓA
                if (ReferenceEquals(sender, bảngThốngKêLịchXóaToolStripMenuItem2))
                {
                    formState = FormState.View; //Bảng thống kê lịch xóa 
                    var f = new frm_BaoBieuThongKeLichXoakhung()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                // PHIẾU ĐẶT QUẢNG CÁO
                if (ReferenceEquals(sender, phiếuĐăngKýQuảngCáoToolStripMenuItem1))
                {
                    formState = FormState.View; //Phiếu đặt quảng cáo 
                    var f = new frm_BaoBieuPhieuDatQuangCao()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                //PHIẾU HỦY LỊCH PHÁT SÓNG
                if (ReferenceEquals(sender, phiếuHủyLịchPhátSóngToolStripMenuItem1))
                {
                    formState = FormState.View; //Phiếu hủy lịch phát sóng 
                    // frm_BaoBieuPhieuHuyQuangCao is opened here;
                    // phiếuHủyLịchPhátSóngToolStripMenuItem2 further down opens
                    // frm_BaoBieuPhieuHuyQuangCao2 instead.
                    var f = new frm_BaoBieuPhieuHuyQuangCao()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                //BẢNG KÊ CHI TIẾT THỜI LƯỢNG QUẢNG CÁO PHÁT SÓNG
                if (ReferenceEquals(sender, bảngKêChiTiếtĐàiToolStripMenuItem1))
                {
                    formState = FormState.View; //Bảng kê chi tiết thơi lượng quảng cáo phát sóng
                    var f = new frm_BaoBieuThongTinChiTietHopDongThoiLuong()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                // BẢNG THỐNG KÊ LỊCH XÓA CHI TIẾT
                if (ReferenceEquals(sender, bảngThốngKêLịchXóaToolStripMenuItem4))
                {
                    formState = FormState.View; //Bảng thống kê lịch xóa khung chi tiết
                    var f = new frm_BaoBieuThongKeLichXoaChiTiet()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                // Bảng tổng hợp đối chiếu thời lượng quảng cáo
                if (ReferenceEquals(sender, bảngTổngHợpĐốiChiếuThờiLượngToolStripMenuItem1))
                {
                    formState = FormState.View; //Bảng tổng hợp đối chiếu thời lượng quảng cáo
                    var f = new frm_BaoBieuDoanhThuQuangCao()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }


                // Bảng tổng hợp quảng cáo hàng tháng
                if (ReferenceEquals(sender, bảngTổngHợpQuảngCáoHàngThángToolStripMenuItem))
                {
                    formState = FormState.View; //Bảng tổng hợp quảng cáo hàng tháng
                    var f = new frm_BaoCaoDeXuatTinhGiaTheoThang()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                // Bảng tổng kết quảng cáo
                if (ReferenceEquals(sender, bảngTổngKếtQuảngCáoToolStripMenuItem1))
                {
                    formState = FormState.View; //Bảng tổng kết quảng cáo 
                    // frm_BaoBieuNghiemThu is opened both here and for
                    // qC01TổngKếtQuảngCáoToolStripMenuItem1 further down, with the same caption
                    // source.
                    var f = new frm_BaoBieuNghiemThu()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                // Chứng nhận phát sóng
                if (ReferenceEquals(sender, chứngNhậnPhátSóngToolStripMenuItem4))
                {
                    formState = FormState.View; //Chứng nhận phát sóng
                    var f = new frm_BaoBieuChungNhanPhatSong()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                // Lịch phát sóng tháng
                if (ReferenceEquals(sender, lịchPhátSóngThángToolStripMenuItem4))
                {
                    formState = FormState.View; //Lịch phát sóng tháng 
                    var f = new frm_ReportTCInaRow()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                // TVC
                if (ReferenceEquals(sender, tVCToolStripMenuItem1))
                {
                    formState = FormState.View; //TVC
                    var f = new frm_BaoBieuLich_TVC()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                //báo biểu giờ chữ
                if (ReferenceEquals(sender, bảngChữToolStripMenuItem3))
                {
                    formState = FormState.View; 
                    // frm_BaoBieuLich_Time2 is opened here with the status label caption, and
                    // again for bảngChữToolStripMenuItem2 with that item's own Text as caption.
                    var f = new frm_BaoBieuLich_Time2()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                //Báo biểu popup
                if (ReferenceEquals(sender, popupToolStripMenuItem3))
                {
                    formState = FormState.View;
                    var f = new frm_BaoBieuLich_Popup()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, tựGiớiThiệuToolStripMenuItem1))
                {
                    formState = FormState.View; //tự giới thiệu
                    var f = new frm_BaoBieuLich_TuGioiThieu()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                //Liên hệ
                if (ReferenceEquals(sender, giớiThiệuTVAMSVersion202010ToolStripMenuItem))
                {
                    formState = FormState.View; //Giới thiệu chương trình
                    var f = new frm_BasicAbout()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, bảngKêGRPToolStripMenuItem))
                {
                    formState = FormState.View;
                    // The key "REPORT_GRP" goes to the generic grid form like the other
                    // frm_DataGridView keys above.
                    var f = new frm_DataGridView("REPORT_GRP")
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                // Bảng giá thực hiện
                if (ReferenceEquals(sender, gạtToolStripMenuItem1))
                {
                    formState = FormState.View;
                    var f = new frm_BaoBieuLich_Gat()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                // Thông tin công cộng
                if (ReferenceEquals(sender, thôngTinCôngCộngToolStripMenuItem1))
                {
                    formState = FormState.View;
                    var f = new frm_BaoBieuLich_ThongTinCongCong()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }


                // DOANH THU QUẢNG CÁO THEO KÊNH
                if (ReferenceEquals(sender, doanhThuQuảngCáoTheoKênhToolStripMenuItem))
                {
                    formState = FormState.View;
                    var f = new frm_BaoBieuDoanhThuTheoKenh()
                    { Text = doanhThuQuảngCáoTheoKênhToolStripMenuItem.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                // BÁO BIỂU TUYẾN THỜI LỢ
                if (ReferenceEquals(sender, keyLogoToolStripMenuItem3))
                {
                    formState = FormState.View;
                    // frm_BaoBieuLich_KeyLogo is also opened for keyLogoToolStripMenuItem2 near
                    // the end of this method, where the item's own Text is used as caption.
                    var f = new frm_BaoBieuLich_KeyLogo()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, danhSáchBáoBiểuLướiToolStripMenuItem1))
                {
                    formState = FormState.View;
                    // frm_Logger is opened for danhSáchBáoBiểuLướiToolStripMenuItem1, while
                    // báoBiểuLướiToolStripMenuItem1 below opens frm_ListReports.
                    var f = new frm_Logger()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, phiếuBổSungLịchPhátSóngToolStripMenuItem1))
                {
                    formState = FormState.View; //Phiếu bổ sung lịch phát sóng 
                    var f = new frm_BaoBieu_PhieuBoSungLichPhatSong()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, phiếuHủyLịchPhátSóngToolStripMenuItem2))
                {
                    formState = FormState.View; //Phiếu hủy lịch phát sóng- để test chạy lên vẫn ra trang đặt quảng cáo 
                    var f = new frm_BaoBieuPhieuHuyQuangCao2()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, lịchPhátSóngThángToolStripMenuItem3))
                {
                    formState = FormState.View; //Lịch phát sóng tháng 
                    // Same class as lịchPhátSóngThángToolStripMenuItem4, so the two items open
                    // identical report screens.
                    var f = new frm_ReportTCInaRow()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, thôngTinHợpĐồngĐàiToolStripMenuItem2))
                {
                    formState = FormState.View;
                    // thôngTinHợpĐồngĐàiToolStripMenuItem2 and
                    // thôngTinHợpĐồngĐàiToolStripMenuItem1 both open frm_BaoBieuChiTietHopDongDai
                    // with the same caption source.
                    var f = new frm_BaoBieuChiTietHopDongDai()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, thôngTinHợpĐồngĐàiToolStripMenuItem1))
                {
                    formState = FormState.View;
                    var f = new frm_BaoBieuChiTietHopDongDai()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, bảngTổngKếtTVCToolStripMenuItem1))
                {
                    formState = FormState.View;
                    var f = new frm_BaoBieuNghiemThu_TVC() //nhìn theo tuần / kpi quetar 5 và kpi item
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                if (ReferenceEquals(sender, trailerToolStripMenuItem3))
                {
                    formState = FormState.View;
                    // frm_BaoBieuLich_Trailer is also opened for trailerToolStripMenuItem2 further
                    // down, where the caption comes from that item's Text.
                    var f = new frm_BaoBieuLich_Trailer()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }
                if (ReferenceEquals(sender, báoBiểuLướiToolStripMenuItem1))
                {
                    formState = FormState.View;
                    var f = new frm_ListReports()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }
                // DANH SÁCH DUYỆT THỜI GIAN THỰC
                if (ReferenceEquals(sender, danhSáchDuyệtTGTToolStripMenuItem))
                {
                    formState = FormState.View;
                    var f = new frm_DanhSachDuyetThoiGianThuc()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                // BÁO BIỂU PHIẾU NGHIỆM THU
                if (ReferenceEquals(sender, phiếuNghiệmThuToolStripMenuItem))
                {
                    formState = FormState.View;
                    var f = new frm_BaoCaoPhieuXacNhanThucHienHopDong()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                // PHỤ LỤC HD
                if (ReferenceEquals(sender, phụLụcHDToolStripMenuItem))
                {
                    formState = FormState.View;
                    var f = new frm_BaoBieuPhuLucHopDong()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                // THỜI LƯỢNG QC KIÊM NHẬN
                if (ReferenceEquals(sender, thờiLượngQCKiêmNhậnNợToolStripMenuItem))
                {
                    formState = FormState.View;
                    var f = new frm_BaoBieuThoiLuongQuangCaoKiemNhan()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }
                if (ReferenceEquals(sender, qC01TổngKếtQuảngCáoToolStripMenuItem1))
                {
                    formState = FormState.View;
                    var f = new frm_BaoBieuNghiemThu()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }
                if (ReferenceEquals(sender, qC02TìnhHìnhTrảQuyềnLợiQuảngCáoToolStripMenuItem1))
                {
                    formState = FormState.View;
                    // qC02 opens frm_BaoBieuDetailLichPhatSong_RetroFix, a class reached from no
                    // other branch in this method.
                    var f = new frm_BaoBieuDetailLichPhatSong_RetroFix()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                //popup
                if (ReferenceEquals(sender, popupToolStripMenuItem2))
                {
                    formState = FormState.View;
                    var f = new frm_Popup()
                    { Text = toolStripStatusLabel1.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                //trailer

                if (ReferenceEquals(sender, trailerToolStripMenuItem2))
                {
                    formState = FormState.View;
                    // Unlike trailerToolStripMenuItem3, which builds the same class, this branch
                    // titles the child with the menu item's own Text.
                    var f = new frm_BaoBieuLich_Trailer()
                    { Text = trailerToolStripMenuItem2.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }

                //keyLogo
                if (ReferenceEquals(sender, keyLogoToolStripMenuItem2))
                {
                    formState = FormState.View;
                    // The caption comes from keyLogoToolStripMenuItem2.Text, while
                    // keyLogoToolStripMenuItem3 builds the same form titled with the status label.
                    var f = new frm_BaoBieuLich_KeyLogo()
                    { Text = keyLogoToolStripMenuItem2.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }
                //bảng chữ
                if (ReferenceEquals(sender, bảngChữToolStripMenuItem2))
                {
                    formState = FormState.View;
                    // Last branch: frm_BaoBieuLich_Time2 titled with
                    // bảngChữToolStripMenuItem2.Text. Any menu item added to ApplyMenu needs its
                    // own ReferenceEquals test like these and a Click handler that forwards the
                    // sender.
                    var f = new frm_BaoBieuLich_Time2()
                    { Text = bảngChữToolStripMenuItem2.Text };
                    f.MdiParent = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }
            }
            catch (Exception)
            {
                // The bare throw keeps the original exception and stack trace; the finally block
                // below runs before the exception leaves ApplyMenu.
                throw;
            }
            finally
            {
                // Runs on success and on failure alike, but not after the early return for
                // frm_Contract_Details. Through the OpstState setter, View re-enables the edit
                // toolbar.
                this.OpstState = FormState.View;
            }
        }


        #endregion
        #region Event : Controll Main
        private void kênhPhátSóngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ApplyMenu picks the screen from the sender object, not from which handler ran. This
            // handler opens something only if its sender is one of the items tested there.
            ApplyMenu(sender, e);
        }

        private void keyLogoToolStripMenuItem3_Click(object sender, EventArgs e)
        {

        }

        #region menu Danh mục           
        //Links main
        private void toolStripMenuItem18_Click(object sender, EventArgs e)
        {
            // When the sender is toolStripMenuItem18, ApplyMenu opens frm_DaySession. A handler
            // attached to several items works the same way, because the match is by reference on
            // sender.
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem19_Click(object sender, EventArgs e)
        {
            // For toolStripMenuItem19 the result is frm_BlockGroup; for toolStripMenuItem20,
            // through the next handler, frm_Block.
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem20_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem21_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem22_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void tínhGiáTheoĐiềuKiệnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // For tínhGiáTheoĐiềuKiệnToolStripMenuItem, ApplyMenu opens frm_PriceGetByCondition.
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem23_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem24_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem25_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem26_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem27_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }


        private void toolStripMenuItem2_Click_1(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem3_Click_1(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem28_Click(object sender, EventArgs e)
        {
            // For toolStripMenuItem28, ApplyMenu opens frm_ContractType, the same class the
            // accounting item toolStripMenuItem50 opens.
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem29_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem30_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem31_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        #endregion
        #region menu Quảng cáo 

        private void toolStripMenuItem32_Click(object sender, EventArgs e)
        {
            // The advertising handlers below forward in the same way; for toolStripMenuItem32 the
            // result is frm_ContractList.
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem33_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem34_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem35_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem36_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem37_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem10_Click_1(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem15_Click_1(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem38_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void bảngChữToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // For bảngChữToolStripMenuItem2, ApplyMenu opens frm_BaoBieuLich_Time2 titled with
            // that item's text.
            ApplyMenu(sender, e);
        }

        private void popupToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void trailerToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void keyLogoToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem40_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem39_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem12_Click_1(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem13_Click_1(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem14_Click_1(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }
        #endregion
        #region menu Kế toán 
        private void toolStripMenuItem50_Click(object sender, EventArgs e)
        {
            // The accounting handlers forward in the same way; for toolStripMenuItem50 the result
            // is frm_ContractType.
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem51_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem11_Click_2(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem52_Click(object sender, EventArgs e)
        {
            // ApplyMenu has no branch for toolStripMenuItem52. If that item is the sender, nothing
            // opens, but the tab pages are still cleared and OpstState is set to View.
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem53_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem8_Click_1(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem9_Click_1(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem54_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem55_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void toolStripMenuItem56_Click(object sender, EventArgs e)
        {
            // For toolStripMenuItem56, ApplyMenu opens frm_Eventlog.
            ApplyMenu(sender, e);
        }

        #endregion
        #region menu Quản trị
        #region menu báo biểu
        private void báoCáoThốngKêToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // For báoCáoThốngKêToolStripMenuItem1, ApplyMenu opens the "AdvertisingReports" grid.
            ApplyMenu(sender, e);
        }

        private void báoCáoKếToánToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void thôngTinHợpĐồngĐàiToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void bảngKêChiTiếtĐàiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void phiếuĐăngKýQuảngCáoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void bảngThốngKêLịchXóaToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void phiếuHủyLịchPhátSóngToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void lịchPhátSóngThángToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void bảngTổngKếtQuảngCáoĐàiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // For bảngTổngKếtQuảngCáoĐàiToolStripMenuItem, ApplyMenu opens frm_DataGridView with
            // the key "13".
            ApplyMenu(sender, e);
        }

        private void bảngKêGRPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void phiếuBổSungLịchPhátSóngToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        #endregion

        #region menu báo biểu quảng cáo
        private void bảngKêChiTiếtĐàiToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The report handlers below forward in the same way; for
            // bảngKêChiTiếtĐàiToolStripMenuItem1 the result is
            // frm_BaoBieuThongTinChiTietHopDongThoiLuong.
            ApplyMenu(sender, e);
        }

        private void bảngThốngKêLịchXóaToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void bảngTổngHợpĐốiChiếuThờiLượngToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void bảngTổngHợpQuảngCáoHàngThángToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void bảngTổngKếtQuảngCáoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void chứngNhậnPhátSóngToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void lịchPhátSóngThángToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }
        private void tVCToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }
        private void bảngChữToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }
        private void popupToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void gạtToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void tựGiớiThiệuToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void thôngTinCôngCộngToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void trailerToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }



        private void thôngTinHợpĐồngĐàiToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ApplyMenu(sender, e);
        }

        private void bảngTổngKếtTVCToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // For bảngTổngKếtTVCToolStripMenuItem1, ApplyMenu opens frm_BaoBieuNghiemThu_TVC.
            ApplyMenu(sender, e);
        }
        #endregion




        #endregion
        #endregion

        private void đăngNhậpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the login form directly, outside ApplyMenu, so the frm_Contract_Details check,
            // the tab clearing and the OpstState reset do not apply here.
            var frmLogin = new frmLogin();
            // Show is not modal and returns at once. MdiParent is assigned after the form is
            // already shown.
            frmLogin.Show();
            frmLogin.MdiParent = this;
            // This runs straight after Show returns, before the user works with the login form.
            // The status text therefore shows the user name held by GlobalMembers.objLogin at that
            // moment.
            toolStripStatusLabel1.Text = "Thông tin người dùng đăng nhập: " + GlobalMembers.objLogin.UserName;
        }


        private void đăngXuấtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Logging out is a LogIn as Constant.sGuest. The status text is written after that
            // call, so it shows the name after the switch.
            GlobalMembers.objLogin.LogIn(Constant.sGuest, "");
            toolStripStatusLabel1.Text = "Thông tin người dùng đăng nhập: " + GlobalMembers.objLogin.UserName;
            // Clears the tab pages directly, as ApplyMenu does, without checking for a
            // frm_Contract_Details form first.
            xtraTabbedMdiManager1.Pages.Clear();
        }


        private void cấuHìnhToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void licenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from building or showing LicenseDialog is caught by the bare catch
                // below and replaced by one fixed warning, whatever the cause was.
                LicenseDialog dlg = new LicenseDialog();
                dlg.Show();
            }
            catch
            {


                // The exception itself is discarded; the user sees only this warning text, and
                // nothing else reports the failure.
                MsgBox.ShowWarning("Chưa có file license.dat này hoặc license đã hết hạn, liên hệ Contoso");
            }
        }

        private void thoátToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises this form's closing events first. Application.Exit then asks the
            // remaining open forms to close and ends the message loops.
            Close();
            Application.Exit();
        }

        private void mruEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            // The name typed or chosen in the box is the screen name to open, as with Enter.
            MethodInvoker action = delegate { OpenMenu(mruEdit1.Text); };
            // BeginInvoke queues OpenMenu to run after the current button event has finished. The
            // delegate reads mruEdit1.Text only when it runs, so it sees the text at that later
            // moment, not a copy taken here.
            this.BeginInvoke(action);
        }

        private void mruEdit1_Properties_Click(object sender, EventArgs e)
        {

        }

        private void mruEdit1_Enter(object sender, EventArgs e)
        {
            // Entering the box, including through Ctrl+F10, only lets the user type or choose a
            // screen name; the screen opens on the Enter key (mruEdit1_KeyDown) or the box's button.
        }

        private void mruEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter opens a screen; other keys pass through untouched. e.Handled is not set,
            // so the editor still gets the Enter key itself.
            if (e.KeyCode == Keys.Enter)
            {
                MethodInvoker action = delegate { OpenMenu(mruEdit1.Text); };
                // Same deferral as the button handler: OpenMenu runs after this key event is done
                // and reads the box text at that point.
                this.BeginInvoke(action);
            }
        }
        #region Open Menu
        /// <summary>
        /// Mở menucontext
        /// </summary>
        /// <param name="Name"></param>
        void OpenMenu(string Name)
        {
            // The comparisons are exact and case-sensitive. "Password" opens frm_ChangePassword
            // and "User" opens frm_PermissionList. Any other text, including "password" or an
            // empty box, is passed as the key to a new frm_DataGridView. No caption is set on this
            // path, unlike in ApplyMenu.
            if (Name == "Password")
                new frm_ChangePassword { MdiParent = this, StartPosition = FormStartPosition.CenterScreen, WindowState = FormWindowState.Maximized }.Show();
            else if (Name == "User")
                new frm_PermissionList()
                { MdiParent = this, StartPosition = FormStartPosition.CenterScreen, WindowState = FormWindowState.Maximized }.Show();
            else
                new frm_DataGridView(Name)
                { MdiParent = this, StartPosition = FormStartPosition.CenterScreen, WindowState = FormWindowState.Maximized }.Show();
            // The child picked up here is whatever ActiveMdiChild is right after Show. A child
            // whose direct base class is not Form is treated as a frm_DataGridView and its Save,
            // Add and Delete buttons are switched off. The tùyChỉnhLưới handler is the place in
            // this window that switches them back on.
            if (this.ActiveMdiChild != null && this.ActiveMdiChild.GetType().BaseType != typeof(Form))
            {
                //Câm nút Thêm, sửa, xóa khi DataGridView bạn vừa Cấu hình
                System.Windows.Forms.Form fchild = this.ActiveMdiChild;

                ((frm_DataGridView)fchild).btnSave.Enabled = false;
                ((frm_DataGridView)fchild).btnAdd.Enabled = false;
                ((frm_DataGridView)fchild).btnDelete.Enabled = false;

            }
        }
        #endregion
        private void MainFrm_MdiChildActivate(object sender, EventArgs e)
        {
            // The active child is null when the last child closes; the handler stops there and
            // leaves the box as it was.
            if (this.ActiveMdiChild == null) return;
            if(this.ActiveMdiChild.Text.ToString() != "")
            { 
                // A non-empty caption is copied into the box. For example, activating a child
                // titled "BẢNG KÊ THEO GRP1" puts that text in mruEdit1. Pressing Enter then sends
                // it to OpenMenu, which builds frm_DataGridView("BẢNG KÊ THEO GRP1") because it is
                // neither "Password" nor "User". An empty caption leaves the box unchanged.
                mruEdit1.EditValue = this.ActiveMdiChild.Text;
            }

        }

        private void tùyChỉnhLướiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item has no CheckOnClick, so each click flips its check here, and the flag is
            // saved with the new state.
            tùyChỉnhLướiToolStripMenuItem.Checked = !tùyChỉnhLướiToolStripMenuItem.Checked;
            // The flag is saved under the key "Editable" before any grid is touched. It is saved
            // even when the code below fails or finds no suitable child.
            LocalStorage.SaveData("Editable", tùyChỉnhLướiToolStripMenuItem.Checked);
            // The try covers the case of no active child, where GetType on a null ActiveMdiChild
            // throws, and any failure in the cast or grid access. The empty catch discards all of
            // these, so the menu check still flips and the saved value still changes.
            try
            {
                // The same direct-base-class test OpenMenu uses to decide that the active child is
                // a frm_DataGridView.
                if (this.ActiveMdiChild.GetType().BaseType != typeof(Form))
                {
                    //Truy xuất đến form gridview
                    System.Windows.Forms.Form fchild = this.ActiveMdiChild;

                    var data = ((frm_DataGridView)fchild).reportDataGrid;
                    // All five grid options follow the single check state, so editing, column
                    // moving, resizing, grouping and sorting are switched on or off together.
                    data.OptionsBehavior.Editable = tùyChỉnhLướiToolStripMenuItem.Checked;
                    data.OptionsCustomization.AllowColumnMoving = tùyChỉnhLướiToolStripMenuItem.Checked;
                    data.OptionsCustomization.AllowColumnResizing = tùyChỉnhLướiToolStripMenuItem.Checked;
                    data.OptionsCustomization.AllowGroup = tùyChỉnhLướiToolStripMenuItem.Checked;
                    data.OptionsCustomization.AllowSort = tùyChỉnhLướiToolStripMenuItem.Checked;
                    // Editable was just set from the check state, so this branch follows the flag.
                    // When checked, Save, Add and Delete are enabled again after OpenMenu disabled
                    // them, and FieldColumns becomes editable and focusable; when unchecked, all
                    // of these are turned off.
                    if (data.OptionsBehavior.Editable)
                    {
                        ((frm_DataGridView)fchild).btnSave.Enabled = true;
                        ((frm_DataGridView)fchild).btnAdd.Enabled = true;
                        ((frm_DataGridView)fchild).btnDelete.Enabled = true;
                        ((frm_DataGridView)fchild).FieldColumns.OptionsColumn.AllowEdit = true;
                        ((frm_DataGridView)fchild).FieldColumns.OptionsColumn.AllowFocus = true;
                    }
                    else
                    {
                        ((frm_DataGridView)fchild).btnSave.Enabled = false;
                        ((frm_DataGridView)fchild).btnAdd.Enabled = false;
                        ((frm_DataGridView)fchild).btnDelete.Enabled = false;
                        ((frm_DataGridView)fchild).FieldColumns.OptionsColumn.AllowEdit = false;
                        ((frm_DataGridView)fchild).FieldColumns.OptionsColumn.AllowFocus = false;
                    }
                }

            }
            catch (Exception)
            {


            }
        }

        private void menuChứcNăngToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void menuCôngCụToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toolbar visibility follows the item's Checked value as it stands when this handler
            // runs. Unlike the tùyChỉnhLưới handler, this one does not flip the check itself.
            toolStrip_EditTools.Visible = menuCôngCụToolStripMenuItem.Checked;
        }

        private void hiểnThịToolStripMenuItem1_DropDownOpened(object sender, EventArgs e)
        {
        }

        #region Event Main Frm
        private void MainFrm_Move(object sender, EventArgs e)
        {
            // Keeps the window inside the primary screen's working area. Left and Top are clamped
            // to zero, then the right and bottom edges are pulled back. Setting Left or Top here
            // moves the form again, so the Move event is raised once more with the corrected
            // position.
            if (Left < 0) { Left = 0; }
            if (Top < 0) { Top = 0; }
            // Example: width 800, Left 1500 and a working area 1920 wide give Right 2300. Since
            // 2300 > 1920, Left becomes 1920 - 800 = 1120, so Right is now exactly 1920.
            if (Right > Screen.PrimaryScreen.WorkingArea.Width) { Left = Screen.PrimaryScreen.WorkingArea.Width - Width; }
            // Same rule vertically. Height 600 with Top 700 on a 1040-high working area gives
            // Bottom 1300 > 1040, so Top becomes 1040 - 600 = 440.
            if (Bottom > Screen.PrimaryScreen.WorkingArea.Height) { Top = Screen.PrimaryScreen.WorkingArea.Height - Height; }
        }

        private void MainFrm_Resize(object sender, EventArgs e)
        {
        }
        #endregion

        private void chọnCộtToolStripMenuItem_Click(object sender, EventArgs e)
        {
          
        }

        private void themesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Theme files (*.btl)|*.btl";
            // The Yes/No question comes before the file dialog. Choosing No ends the handler
            // without showing the dialog, and cancelling the dialog leaves the current skin in
            // place.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(Constant.RestartProgram, Constant.Report, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The theme file is registered first, and only then is a skin of the matching
                    // name selected, so SetSkinStyle can find the skin the file provides.
                    LookAndFeelRegistration.ReadTheme(openFileDialog1.FileName);
                    // The skin name is the file name without its folder and with ".btl" removed.
                    // For example, "Office.btl" gives "Office". Replace is case-sensitive and
                    // removes every occurrence of ".btl" in the name.
                    defaultLookAndFeel1.LookAndFeel.SetSkinStyle(openFileDialog1.SafeFileName.Replace(".btl", ""));
                }
            }
        }
    }

}
