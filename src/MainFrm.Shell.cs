/*
 * Drives the main MDI window. It opens at most one list window per type and sends the shared Add,
 * Edit, Delete, Print, Barcode, search and refresh commands to whichever list is current. Menu
 * handlers assign a new list form to the ListFrm property, whose setter either brings back an open
 * window of that type or registers, parents and shows the new one. Activation events then update
 * _listFrm and set the toolbar from that list's permissions. SetupSecurity shows the login dialog,
 * checks the license and turns menus and toolbars on or off by permission, while Logout closes
 * every child first and ends the session only if all of them closed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using TVAMS.Context;
using TVAMS.Configurations;
using TVAMS.PresentationServices.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraEditors;
using TVAMS.Security;
using System.Deployment.Application;

namespace TVAMS
{
    public partial class MainFrm : Form
    {
        /// <summary>
        /// Record whether the nav-bar menu and the edit toolbar are shown. SetView flips one of
        /// these and applies the result, so each must stay in step with its control's Visible
        /// state.
        /// </summary>
        private bool viewMenuChucNang = true;
        private bool viewMenuCongCu = true;
        /// <summary>
        /// Every list window created through ListFrm, with at most one entry per concrete type.
        /// Entries are matched by GetType, and a disposed entry is dropped only when its type is
        /// requested again.
        /// </summary>
        private IList<ListObjectsFrm> _listFrms = new List<ListObjectsFrm>();
        private FlashScreen flashScreen = new FlashScreen();
        /// <summary>
        /// Snapshot of the main window's size and location, taken once in MainFrm_Load. They are
        /// static so other forms can read them without a reference to this window, and they are not
        /// updated when the window later moves or resizes.
        /// </summary>
        public static Size MainSize
        {
            get { return _size; }
        }

        public static Point MainPoint
        {
            get { return _point; }
        }

        /// <summary>
        /// The list window that the toolbar commands act on. Reading it returns _listFrm, which
        /// MainFrm_MdiChildActivate also updates; assigning to it is how menu handlers open a list.
        /// </summary>
        private ListObjectsFrm ListFrm
        {
            get
            {
                return _listFrm;
            }
            // Searches _listFrms for a window of the same concrete type as value. If one is found
            // it becomes current and is activated, and the passed instance is never shown. If the
            // match is disposed, it is removed and i is pushed to Count so the code below treats
            // the type as new. Example: opening Customers twice reuses the first CustomerListFrm,
            // but after that one is disposed a fresh one takes its place.
            set
            {
                int i;
                for (i = 0; i < _listFrms.Count; i++)
                {
                    if (_listFrms[i].GetType() == value.GetType())
                    {
                        _listFrm = _listFrms[i];
                        if (_listFrm.IsDisposed)
                        {
                            _listFrms.RemoveAt(i);
                            i = _listFrms.Count;
                        }
                        _listFrm.Activate();
                        break;
                    }
                }
                // i equals Count only when the loop found no match or dropped a disposed one. The
                // new window is then registered, made an MDI child of this form, maximized and
                // linked back through ParentFrm before it is shown.
                if (i == _listFrms.Count)
                {
                    _listFrm = value;
                    _listFrms.Add(value);
                    _listFrm.MdiParent = this;
                    _listFrm.WindowState = FormWindowState.Maximized;
                    _listFrm.ParentFrm = this;
                    // Mono raises no MdiChildActivate when a list window is clicked, only the list's Activated.
                    _listFrm.Activated += MainFrm_MdiChildActivate;
                    // Under Mono a closing list raises no MdiChildActivate either (Windows raises it, and again when a detail form closing with it hides), so the toolbar follows its FormClosed too, once the closing is done.
                    _listFrm.FormClosed += delegate { BeginInvoke(new EventHandler(MainFrm_MdiChildActivate), this, EventArgs.Empty); };
                    _listFrm.Show();
                }
            }
        }
        
        /// <summary>
        /// Keeps the toolbar in line with the active child. With no child, or with one of the two
        /// report windows active, every record command is disabled and the barcode button is
        /// hidden. Any other child is taken as the current list; if it is not a ListObjectsFrm the
        /// cast throws, the exception is swallowed, and _listFrm keeps its previous value.
        /// </summary>
        private void MainFrm_MdiChildActivate(object sender, EventArgs e)
        {
            if (ActiveMdiChild == null || ActiveMdiChild.GetType() == typeof(TVAMS.PresentationServices.Forms.OtherFrms.ReportFilterFrm)
                || ActiveMdiChild.GetType() == typeof(TVAMS.PresentationServices.Forms.OtherFrms.AdminReportFrm))
            {
                this.toolStripButton_Print.Enabled = false;
                this.toolStripButton_Add.Enabled = false;
                this.toolStripButton_Edit.Enabled = false;
                this.toolStripButton_Delete.Enabled = false;
                this.toolStripButton_Barcode.Visible = false;
                return;
            }
            else
            {
                try
                {
                    this._listFrm = (ListObjectsFrm)this.ActiveMdiChild;
                }
                catch
                {
                }
            }
            // Covers a remembered list that is already disposed, for example when this handler
            // runs from the FormClosed callback queued in the ListFrm setter.
            if (this._listFrm == null || this._listFrm.IsDisposed)
            {
                this.toolStripButton_Print.Enabled = false;
                this.toolStripButton_Add.Enabled = false;
                this.toolStripButton_Edit.Enabled = false;
                this.toolStripButton_Delete.Enabled = false;
                this.toolStripButton_Barcode.Visible = false;
                return;
            }
            // The barcode button appears only for the two booking-schedule lists, and only when
            // the user has Create permission on the BookScheduler resource; every other list hides
            // it.
            Permission permission = SecurityManager.GetPermission("BookScheduler");
            if (ListFrm.GetType() != typeof(TVAMS.PresentationServices.Forms.ListFrms.BookSchedulerListFrm)
                && ListFrm.GetType() != typeof(TVAMS.PresentationServices.Forms.ListFrms.BookSchedulerQuangBaListFrm))
            {
                toolStripButton_Barcode.Visible = false;
            }
            else
            {
                showBarcodeBt(permission.CanCreate);
            }

            // Print and Add follow the current list's own Permission. Edit and Delete are not set
            // here and keep whatever was last set through ShowEditBt and ShowDelBt.
            this.toolStripButton_Print.Enabled = ListFrm.Permission.CanPrintReport;
            this.toolStripButton_Add.Enabled = ListFrm.Permission.CanCreate;
        }

        /// <summary>
        /// Activates each open ReportFilterFrm in turn, so the last one in MdiChildren order ends
        /// up active.
        /// </summary>
        private void ActiveReportFrms()
        {
            for (int i = 0; i < MdiChildren.Length; i++)
            {
                if (MdiChildren[i] is TVAMS.PresentationServices.Forms.OtherFrms.ReportFilterFrm)
                {
                    MdiChildren[i].Activate();
                }
            }
        }

        /// <summary>
        /// The login form must exist before SetupSecurity runs, because SetupSecurity shows it as a
        /// modal dialog at once, still inside the constructor. _validLicense is set true first and
        /// is changed only by SetupSecurity after a successful login.
        /// </summary>
        public MainFrm()
        {
            InitializeComponent();
            // For Mono: it opens a side-menu drop-down below its item (Windows: to the right), over the item near the bottom, where the click's release closes it.
            foreach (MenuStrip strip in new MenuStrip[] { menuStripDanhMuc, menuStripQuangCao, menuStripKeToan, menuStripQuanTri })
                foreach (ToolStripItem item in strip.Items)
                    if (item is ToolStripMenuItem)
                        ((ToolStripMenuItem)item).DropDownDirection = ToolStripDropDownDirection.Right;
            _loginFrm = new PresentationServices.Forms.DetailFrms.LoginFrm();
            SecurityManager.LoadLicense();
            _validLicense = true;
            SetupSecurity();
        }

        /// <summary>
        /// Runs after the constructor's login step. It installs the Vietnamese DevExpress
        /// localizers for the whole application, so grids and editors created afterwards use them.
        /// It then shows the version, records the window geometry for MainSize and MainPoint, and
        /// publishes this form through TVAMSContext.MainFrm.
        /// </summary>
        private void MainFrm_Load(object sender, EventArgs e)
        {
            if (!_validLicense)
            {
                this.Close();
            }

            GridLocalizer.Active = new PresentationServices.Forms.MyControl.VietnameseGridLocalizer();
            Localizer.Active = new PresentationServices.Forms.MyControl.VietnameseEditorsLocalizer();

            String sVersion = "";

            if (ApplicationDeployment.IsNetworkDeployed)
            {
                Version publishVersion = ApplicationDeployment.CurrentDeployment.CurrentVersion;
                sVersion = String.Format("{0}.{1}.{2}.{3}", publishVersion.Major, publishVersion.Minor, publishVersion.Build, publishVersion.Revision);
            }
            else
            {
                sVersion = Application.ProductVersion;
            }
            toolStripStatusLabel_Version.Text = String.Format("| Version: {0}", sVersion);
            
            _size = Size;
            _point = Location;
            this.Text = Application.ProductName;
            TVAMSContext.MainFrm = this;
        }

        /// <summary>
        /// Flips the flag passed by reference and applies the new value to the strip's visibility,
        /// so the caller's field and the control change together. A true flag hides the strip and a
        /// false one shows it.
        /// </summary>
        private void SetView(ref bool checkView, ToolStrip toolStrip)
        {
            if (checkView)
            {
                checkView = false;
            }
            else
            {
                checkView = true;
            }
            toolStrip.Visible = checkView;
        }

        #region menu chức năng
        /// <summary>
        /// The Công cụ item toggles the edit toolbar and the Chức năng item below toggles the
        /// nav-bar menu, each through its own flag.
        /// </summary>
        private void menuCôngCụToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetView(ref viewMenuCongCu, toolStrip_EditTools);
        }
        #endregion

        #region menu công cụ
        private void menuChứcNăngToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SetView(ref viewMenuChucNang,navBarControlMenu);
        }
        #endregion 
        #region menu Hệ thống

        private void giớiThiệuTVAMSVersion202010ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PresentationServices.Forms.DetailFrms.AboutFrm frm = new PresentationServices.Forms.DetailFrms.AboutFrm();
            frm.ShowDialog();
        }
        #endregion

        #region menu Book

        /// <summary>
        /// Like every list-opening handler here, this assigns a new instance to ListFrm. If a list
        /// of this type is already open, the new instance is discarded and the open one is brought
        /// forward.
        /// </summary>
        private void lịchBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListFrm = new PresentationServices.Forms.ListFrms.BookSchedulerListFrm();
        }

        #region ButtonPressedEventArgs

        private void mruEdit1_Properties_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Button 0 of the search box does nothing here. Button 1 opens the current list's search,
        /// and nothing happens if no list is current.
        /// </summary>
        private void mruEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 0)
            {
                return;
            }
            if (e.Button.Index == 1 && ListFrm != null)
            {
                ListFrm.ShowSearch();
            }
        }

        private void mruEdit1_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }
        #endregion

        private void blockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListFrm = new PresentationServices.Forms.ListFrms.BlockListFrm();
        }

        #endregion

        /// <summary>
        /// Add, Edit and Delete pass straight to the current list, which performs the action; with
        /// no current list they do nothing.
        /// </summary>
        private void toolStripButton_Delete_Click(object sender, EventArgs e)
        {
            if (ListFrm == null)
            {
                return;
            }
            ListFrm.Delete();
        }

        private void toolStripButton_Add_Click(object sender, EventArgs e)
        {
            if (ListFrm != null)
            {
                ListFrm.Add();
            }
        }

        private void toolStripButton_Edit_Click(object sender, EventArgs e)
        {
            if (ListFrm != null)
            {
                ListFrm.Edit();
            }
        }

        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PresentationServices.Forms.DetailFrms.TestFrm frm = new PresentationServices.Forms.DetailFrms.TestFrm();
            frm.ShowDialog();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ListFrm = new PresentationServices.Forms.ListFrms.DaySessionListFrm();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ListFrm = new PresentationServices.Forms.ListFrms.ChanelListFrm2();
        }

        private void kháchHàngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListFrm = new PresentationServices.Forms.ListFrms.CustomerListFrm();
        }

        private void nhómSảnPhẩmToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ListFrm = new PresentationServices.Forms.ListFrms.ProductCategoryListFrm();
        }

        private void sảnPhẩmToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ListFrm = new PresentationServices.Forms.ListFrms.ProductListFrm();
        }

        private void băngHìnhToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ListFrm = new PresentationServices.Forms.ListFrms.TapeListFrm2();
        }

        private void themesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PresentationServices.Forms.DetailFrms.CustomizeDetailFrm frm = new PresentationServices.Forms.DetailFrms.CustomizeDetailFrm();
            frm.ShowDialog();
        }

        private void loạiQuảngCáoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ListFrm = new PresentationServices.Forms.ListFrms.AdTypeListFrm();
        }

        private void nhómBlockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListFrm = new PresentationServices.Forms.ListFrms.BlockGroupListFrm();
        }

        private void bảngGiáToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListFrm = new PresentationServices.Forms.ListFrms.PriceListFrm();
        }

        private void bảngGiáƯuTiênToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListFrm = new PresentationServices.Forms.ListFrms.PriorityPolicyListFrm();
        }

        private void loạiHợpĐồngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListFrm = new PresentationServices.Forms.ListFrms.ContractTypeListFrm();
        }

        private void quảnLýToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListFrm = new PresentationServices.Forms.ListFrms.ContractListFrm();
        }

        private void quảnLýNgườiDùngToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ListFrm = new PresentationServices.Forms.ListFrms.AppUserListFrm();
        }

        private void jobCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListFrm = new PresentationServices.Forms.ListFrms.JobCodeListFrm();
        }

        private void băngHìnhToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ListFrm = new PresentationServices.Forms.ListFrms.DailyScheduleListFrm();
        }

        private void lịchBookQuảngBáToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListFrm = new PresentationServices.Forms.ListFrms.BookSchedulerQuangBaListFrm();
        }

        private void hạnNgạchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListFrm = new PresentationServices.Forms.ListFrms.QuotaListFrm();
        }

        /// <summary>
        /// Opens the same ContractListFrm type as quảnLý, so both menus share one contract list
        /// window. The same holds for the repeated ContractTypeListFrm and JobCodeListFrm items
        /// further down.
        /// </summary>
        private void hợpĐồngToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ListFrm = new PresentationServices.Forms.ListFrms.ContractListFrm();
        }

        private void exportExcelERPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PresentationServices.Forms.ExportToERPFrm frm = new PresentationServices.Forms.ExportToERPFrm();
            frm.ShowDialog();
        }

        #region Menu hệ thống

        private void cấuHìnhToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        #endregion

        private void quảnLýNhómNgườiDùngToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ListFrm = new PresentationServices.Forms.ListFrms.GroupListFrm();
        }

        /// <summary>
        /// Logging in again runs the full login and permission setup, the same path taken by the
        /// constructor and the toolbar Login button.
        /// </summary>
        private void đăngNhậpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetupSecurity();
        }

        /// <summary>
        /// Enables or disables each visible item of a nav-bar group by the Read permission of the
        /// resource named in its Tag. With forceVisible false no permission is read and resName
        /// stays empty, so every item ends up enabled. An item without a Tag also keeps an empty
        /// resName and is enabled whatever permission comes back for the empty name.
        /// </summary>
        private void SetupNavBargroupSercurity(DevExpress.XtraNavBar.NavBarGroup group, bool forceVisible)
        {
            for (int i = 0; i < group.VisibleItemLinks.Count; i++)
            {
                bool visible = false;
                string resName = "";
                if (forceVisible == false)
                {
                    visible = forceVisible;
                }
                else
                {
                    if (group.VisibleItemLinks[i].Item.Tag != null)
                    {
                        resName = group.VisibleItemLinks[i].Item.Tag.ToString();
                    }
                    Permission permission = SecurityManager.GetPermission(resName);
                    visible = permission.CanRead;
                }
                group.VisibleItemLinks[i].Item.Enabled = string.IsNullOrEmpty(resName) ? true : visible;
            }
        }

        /// <summary>
        /// Applies the same rule to the drop-down items of a split button. An item is disabled only
        /// when it has a Tag and the permission for that Tag lacks Read; with forceVisible false,
        /// every item is enabled.
        /// </summary>
        private void SetupToolStripSecurity(ToolStripSplitButton toolStrip, bool forceVisible)
        {
            for (int i = 0; i < toolStrip.DropDownItems.Count; i++)
            {
                bool visible = false;
                string resName = null;
                if (forceVisible == false)
                {
                    visible = forceVisible;
                }
                else
                {
                    if (toolStrip.DropDownItems[i].Tag != null)
                    {
                        resName = toolStrip.DropDownItems[i].Tag.ToString();
                    }
                    Permission permission = SecurityManager.GetPermission(resName);
                    visible = permission.CanRead;
                }
                toolStrip.DropDownItems[i].Enabled = string.IsNullOrEmpty(resName) ? true : visible;
            }
        }

        /// <summary>
        /// Shows the login dialog and sets up the shell for the outcome. Only DialogResult.Yes
        /// counts as a successful login. Any other result hides the nav bar, the edit tools and the
        /// protected menus, and leaves only Login enabled.
        /// </summary>
        private void SetupSecurity()
        {
            if (_loginFrm.ShowDialog() == DialogResult.Yes)
            {
                //Load file license và check ngay trên resource
                SecurityManager.LoadLicense();
                // The license is reloaded and validated after each successful login, before any
                // menu is shown.
                if (!SecurityManager.ValidateLicense())
                {
                    _validLicense = false;
                }
                else
                    _validLicense = true;

                // The method carries on after Application.ExitThread, because there is no return
                // here, so the rest of this branch still runs.
                if (!_validLicense)
                {
                    Application.ExitThread();
                }

                // enable quyen
                this.navBarControlMenu.Visible = true;
                toolStrip_EditTools.Visible = true;
                bảoMậtToolStripMenuItem1.Visible = true;
                hiểnThịToolStripMenuItem1.Visible = true;
                báoCáoThốngKêToolStripMenuItem1.Visible = true;
                báoCáoKếToánToolStripMenuItem.Visible = true;
                báoCáoQuảngCáoToolStripMenuItem.Visible = true;
                //main form
                toolStripButton_Login.Enabled = false;
                toolStripButton_Logout.Enabled = true;

                // The administration and application-configuration menus are shown only to an
                // admin, and a later non-admin login hides them again.
                if (SecurityManager.IsAdminAuthorizated())
                {
                    quảnTrijToolStripMenuItem.Visible = true;
                    cấuHìnhCủaỨngDụngToolStripMenuItem.Visible = true;
                }
                else
                {
                    quảnTrijToolStripMenuItem.Visible = false;
                    cấuHìnhCủaỨngDụngToolStripMenuItem.Visible = false;
                }

                // The status bar shows the logged-in username and the current date from
                // DateTimeUtil; both are cleared on a failed login and on logout.
                toolStripStatusLabel1.Text = TVAMSContext.GetCurrentUsername();
                toolStripStatusLabel2.Text = TVAMS.UTIL.DateTimeUtil.GetCurrentVNDate();

                // Each report menu stays visible but is enabled only with Read permission on its
                // own resource: AdminReports, FinaceReports or AdvertisingReports.
                Permission permission = SecurityManager.GetPermission("AdminReports");
                báoCáoThốngKêToolStripMenuItem1.Enabled = permission.CanRead;

                Permission permissionKT = SecurityManager.GetPermission("FinaceReports");
                báoCáoKếToánToolStripMenuItem.Enabled = permissionKT.CanRead;

                Permission permissionQC = SecurityManager.GetPermission("AdvertisingReports");
                báoCáoQuảngCáoToolStripMenuItem.Enabled = permissionQC.CanRead;

                SetupMenuStripSecurity(menuStripDanhMuc, true);
                SetupMenuStripSecurity(menuStripKeToan, true);
                SetupMenuStripSecurity(menuStripQuangCao, true);

                // Configurations load last, and only after a successful login.
                ConfigurationController.LoadConfigs();
            }
            else
            {
                this.navBarControlMenu.Visible = false;
                toolStrip_EditTools.Visible = false;
                bảoMậtToolStripMenuItem1.Visible = false;
                quảnTrijToolStripMenuItem.Visible = false;
                hiểnThịToolStripMenuItem1.Visible = false;
                //main form
                toolStripButton_Login.Enabled = true;
                toolStripButton_Logout.Enabled = false;

                báoCáoThốngKêToolStripMenuItem1.Visible = false;
                báoCáoKếToánToolStripMenuItem.Visible = false;
                báoCáoQuảngCáoToolStripMenuItem.Visible = false;

                toolStripStatusLabel1.Text = "";
                toolStripStatusLabel2.Text = "";

                SetupMenuStripSecurity(menuStripDanhMuc, false);
                SetupMenuStripSecurity(menuStripKeToan, false);
                SetupMenuStripSecurity(menuStripQuangCao, false);
            }
            // Both branches end here. The menu's Login and Logout items copy the toolbar buttons'
            // state, and the barcode button stays hidden until a booking list is activated.
            đăngNhậpToolStripMenuItem.Enabled = toolStripButton_Login.Enabled;
            đăngXuấtToolStripMenuItem.Enabled = toolStripButton_Logout.Enabled;
            toolStripButton_Barcode.Visible = false;
        }

        /// <summary>
        /// Ends the session after the user confirms. Every MDI child is closed first so each can
        /// run its own closing logic. After the check below, the login form performs the logout and
        /// the shell drops to the logged-out layout, with only Login enabled.
        /// </summary>
        private void Logout()
        {
            if (XtraMessageBox.Show("Bạn có đồng ý đăng xuất khỏi hệ thống?", "Đăng xuất", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            foreach (Form frm in this.MdiChildren)
            {
                frm.Close();
            }
            // A form whose closing was cancelled stays open, and so does the session.
            if (Array.Exists(this.MdiChildren, f => f.Visible))
                return;
            _loginFrm.Logout();
            this.navBarControlMenu.Visible = false;
            toolStrip_EditTools.Visible = false;
            quảnTrijToolStripMenuItem.Visible = false;
            hiểnThịToolStripMenuItem1.Visible = false;
            bảoMậtToolStripMenuItem1.Visible = false;
            //main form
            toolStripButton_Login.Enabled = true;
            toolStripButton_Logout.Enabled = false;
            cấuHìnhCủaỨngDụngToolStripMenuItem.Visible = false;

            //menu
            đăngNhậpToolStripMenuItem.Enabled = toolStripButton_Login.Enabled;
            đăngXuấtToolStripMenuItem.Enabled = toolStripButton_Logout.Enabled;

            toolStripStatusLabel1.Text = "";
            toolStripStatusLabel2.Text = "";
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            SetupSecurity();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            Logout();
        }

        private void mappingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TVAMS.PresentationServices.Forms.OtherFrms.MappingFrm frm = new TVAMS.PresentationServices.Forms.OtherFrms.MappingFrm();
            frm.ShowDialog();
        }

        private void đốiChiếuThựcPhátToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TVAMS.PresentationServices.Forms.OtherFrms.EventLogFrm frm = new TVAMS.PresentationServices.Forms.OtherFrms.EventLogFrm();
            frm.ShowDialog();
        }

        private void chươngTrìnhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListFrm = new PresentationServices.Forms.ListFrms.ProgramListFrm();
        }

        /// <summary>
        /// Keeps a single AdminReportFrm: an open one is activated, otherwise a new one is created
        /// as an MDI child. It is not kept in _listFrms, and while it is active
        /// MainFrm_MdiChildActivate disables the record commands.
        /// </summary>
        private void báoCáoThốngKêToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < MdiChildren.Length; i++)
            {
                if (MdiChildren[i] is TVAMS.PresentationServices.Forms.OtherFrms.AdminReportFrm)
                {
                    MdiChildren[i].Activate();
                    return;
                }
            }
            TVAMS.PresentationServices.Forms.OtherFrms.AdminReportFrm frm = new TVAMS.PresentationServices.Forms.OtherFrms.AdminReportFrm();
            frm.MdiParent = this;
            frm.Show();
        }

        private void kT01TổngKếtQuảngCáoCóHóaĐơnToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Print and Select Columns act on the current list and do nothing when there is none.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (ListFrm != null)
            {
                ListFrm.Print();
            }
        }

        private void chọnCộtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ListFrm != null)
                ListFrm.SelectColumns();
        }

        private void phânQuyềnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListFrm = new PresentationServices.Forms.ListFrms.ResourceListFrm();
        }

        /// <summary>
        /// These public setters let a list window control the shared toolbar buttons. Edit and
        /// Delete are changed only through here, never by MainFrm_MdiChildActivate.
        /// </summary>
        public void ShowEditBt(bool show)
        {
            this.toolStripButton_Edit.Enabled = show;
        }

        public void ShowAddBt(bool show)
        {
            this.toolStripButton_Add.Enabled = show;
        }

        public void ShowDelBt(bool show)
        {
            this.toolStripButton_Delete.Enabled = show;
        }
        public void showPrintBt(bool show)
        {
            this.toolStripButton_Print.Enabled = show;
        }

        public void showBarcodeBt(bool show)
        {
            this.toolStripButton_Barcode.Visible = show;
        }

        private void auditToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ListFrm = new PresentationServices.Forms.ListFrms.AuditListFrm();
        }

        private void quảnLýThôngTinKháchHàngToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

 #region Menu Quảng cáo

        /// <summary>
        /// Each advertising report item creates a fresh CNPSFiltersFrm and calls one display method
        /// on it. Several items share a method; for example, toolStripMenuItem4 and
        /// thôngTinHợpĐồngĐài both call DisplayThongTinHopDong.
        /// </summary>
        private void phiếuBổSungLịchPhátSóngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm frm = new TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm();
            frm.DisplayPhieuBoSung();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm frm = new TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm();
            frm.TongKetQuangCao();
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm frm = new TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm();
            frm.DisplayThongTinHopDong();
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm frm = new TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm();
            frm.DisplayBangKeChiTiet();
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm frm = new TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm();
            frm.DisplayPhieuDKQC();
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm frm = new TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm();
            frm.DisplayBangThongKeLichXoa();
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm frm = new TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm();
            frm.DisplayLichPhatSongThang(-1);
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm frm = new TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm();
            frm.DisplayPhieuHuyLichPhat();
        }

        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm frm = new TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm();
            frm.DisplayBangKeGRP();
        }

        private void thôngTinHợpĐồngĐàiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm frm = new TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm();
            frm.DisplayThongTinHopDong();
        }

        private void bảngKêChiTiếtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm frm = new TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm();
            frm.DisplayBangKeChiTiet();
        }

        private void phiếuĐăngKýQuảngCáoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm frm = new TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm();
            frm.DisplayPhieuDKQC();
        }

        private void bảngThốngKêLịchXóaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm frm = new TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm();
            frm.DisplayBangThongKeLichXoa();
        }

        private void phiếuHủyLịchPhátToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm frm = new TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm();
            frm.DisplayPhieuHuyLichPhat();
        }

        private void lịchPhátSóngThángToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm frm = new TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm();
            frm.DisplayLichPhatSongThang(-1);
        }

        private void bảngTổngKếtQuảngCáoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm frm = new TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm();
            frm.TongKetQuangCao();
        }

        private void chứngNhậnPhátSóngToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm frm = new TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm();
            frm.DisplayCNPS();
        }
        #endregion

        #region ERP
        private void eRPToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void exportExcelERPToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            TVAMS.PresentationServices.Forms.ExportToERPFrm frm = new TVAMS.PresentationServices.Forms.ExportToERPFrm();
            frm.ShowDialog();
        }
        #endregion

        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            ListFrm = new PresentationServices.Forms.ListFrms.ContractTypeListFrm();
        }

        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            ListFrm = new PresentationServices.Forms.ListFrms.ContractTypeListFrm();
        }

        private void jobCodeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ListFrm = new PresentationServices.Forms.ListFrms.JobCodeListFrm();
        }

        private void jobCodeToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ListFrm = new PresentationServices.Forms.ListFrms.JobCodeListFrm();
        }

        private void đổiMậtKhẩuToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            TVAMS.PresentationServices.Forms.OtherFrms.ChangePasswordFrm frm = new TVAMS.PresentationServices.Forms.OtherFrms.ChangePasswordFrm();
            frm.ShowDialog();
        }

        #region Kế toán
        /// <summary>
        /// Accounting reports reuse one ReportFilterFrm, found by its caption "Báo biểu kế toán",
        /// so a ReportFilterFrm with any other caption is not reused. A new one is made an MDI
        /// child and then filled through DisplayFinaceReports.
        /// </summary>
        private void kếToánToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < MdiChildren.Length; i++)
            {
                if (MdiChildren[i] is TVAMS.PresentationServices.Forms.OtherFrms.ReportFilterFrm && MdiChildren[i].Text == "Báo biểu kế toán")
                {
                    MdiChildren[i].Activate();
                    return;
                }
            }
            TVAMS.PresentationServices.Forms.OtherFrms.ReportFilterFrm frm = new TVAMS.PresentationServices.Forms.OtherFrms.ReportFilterFrm();
            frm.MdiParent = this;
            frm.DisplayFinaceReports();
        }
        #endregion

        /// <summary>
        /// Ctrl+O logs out, F1 opens help only while _listFrms is empty, and F5 refreshes the
        /// current list. Entries leave _listFrms only when a disposed window's type is reopened, so
        /// once any list has been opened, F1 no longer shows help.
        /// </summary>
        private void MainFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.O && e.Control)
            {
                Logout();
                return;
            }
            if (e.KeyCode == Keys.F1)
            {
                if (_listFrms == null || _listFrms.Count <= 0)
                {
                    string url = "";
                    frmHelp frm = new frmHelp();
                    frm.getUrl(url);
                    frm.Show();
                    return;
                }
            }
            //f5 de refresh lai danh sach phieu

            if (e.KeyCode == Keys.F5)
            {
                if (ListFrm != null)
                {
                    ListFrm.Refresh();
                }
            }
        }

        /// <summary>
        /// Closing the main window also closes its MDI children.
        /// </summary>
        private void thoátToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void chuyểnĐổiHợpĐồngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TVAMS.PresentationServices.Forms.OtherFrms.ContractConvertFrm frm = new TVAMS.PresentationServices.Forms.OtherFrms.ContractConvertFrm();
            frm.ShowDialog();
        }

        private void quiĐịnhBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListFrm = new PresentationServices.Forms.ListFrms.QuotaListFrm();
        }

        /// <summary>
        /// Opens the barcode form of the current list when it is exactly one of the two
        /// booking-schedule types; any other list does nothing. The button is visible only for
        /// those types, as set in MainFrm_MdiChildActivate.
        /// </summary>
        private void toolStripButton_Barcode_Click(object sender, EventArgs e)
        {
            if (this.ListFrm.GetType() == typeof(TVAMS.PresentationServices.Forms.ListFrms.BookSchedulerListFrm))
            {
                ((TVAMS.PresentationServices.Forms.ListFrms.BookSchedulerListFrm)this.ListFrm).ShowBarcodeFrm();
            }
            if (ListFrm.GetType() == typeof(TVAMS.PresentationServices.Forms.ListFrms.BookSchedulerQuangBaListFrm))
            {
                ((TVAMS.PresentationServices.Forms.ListFrms.BookSchedulerQuangBaListFrm)this.ListFrm).ShowBarcodeFrm();
            }
        }

        private void phiếuBổSungLịchPhátToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm frm = new TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm();
            frm.DisplayPhieuBoSung();
        }

        /// <summary>
        /// Pressing Enter in the search box runs a quick search over the current list with the
        /// typed text; nothing happens if no list is current.
        /// </summary>
        private void mruEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (ListFrm != null)
                {
                    ListFrm.QuickSearch(this.mruEdit1.Text);
                }
            }
        }

        private void toolStripStatusLabel2_Click(object sender, EventArgs e)
        {

        }
    }
}
