/*
 * Holds the main window's menu and navigation-bar handlers, plus the code that enables menu items
 * by permission. Most handlers do one of three things: assign a new list form to the ListFrm
 * property, create a new CNPSFiltersFrm and call one of its display methods, or open a dialog with
 * ShowDialog or Show. The report handlers first search the MDI children for an open window of the
 * same kind and activate it instead of opening a second one. SetupMenuStripSecurity walks a
 * MenuStrip and passes items to SetMenuItemEnable, which turns each item's Tag into a permission
 * code checked through SecurityManager. The _listFrms collection is shared state: CloseMe removes
 * forms from it, and the display menu hides its grid options when it is empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TVAMS.PresentationServices.Forms;
using TVAMS.PresentationServices.Forms.DetailFrms;
using TVAMS.PresentationServices.Forms.ListFrms;
using TVAMS.PresentationServices.Forms.OtherFrms;
using TVAMS.Security;
using F1Configuration;

namespace TVAMS
{
    public partial class MainFrm : Form
    {
        #region Method

        #region CloseMe

        /// <summary>
        /// Removes the given list form from _listFrms and disposes it. Matching is by reference, so
        /// only that exact instance is affected. If the form is not in the collection, nothing
        /// happens and the form is not disposed.
        /// </summary>
        internal void CloseMe(PresentationServices.Forms.ListObjectsFrm listObjectsFrm)
        {
            for (int i = 0; i < _listFrms.Count; i++)
                if (_listFrms[i] == listObjectsFrm)
                {
                    // Dispose runs before RemoveAt. RemoveAt shifts the later entries down, and
                    // after that _listFrms[i] would point to a different form.
                    _listFrms[i].Dispose();
                    _listFrms.RemoveAt(i);
                }
        }

        #endregion

        /// <summary>
        /// Opens the license form modally, so the main window is blocked until the form is closed.
        /// </summary>
        private void licenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ManageLicenseFrm manageLicense = new ManageLicenseFrm();
            manageLicense.ShowDialog();
        }

        /// <summary>
        /// Opens the advertising report window, or brings forward one that is already open. A
        /// ReportFilterFrm is reused only when its caption equals this exact text. A
        /// ReportFilterFrm showing the accounting reports has a different caption, so it is not
        /// picked up here.
        /// </summary>
        private void báoBiểuLướiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.MdiChildren.Length; i++)
                if (this.MdiChildren[i] is ReportFilterFrm)
                    if (this.MdiChildren[i].Text == "Báo biểu quảng cáo")
                    {
                        // Returning right after Activate keeps this report to a single window.
                        // Without the return, a duplicate ReportFilterFrm would be created below.
                        this.MdiChildren[i].Activate();
                        return;
                    }
            ReportFilterFrm reportFilterFrm = new ReportFilterFrm();
            // MdiParent is assigned before the display call, so the report opens as a child inside
            // this window rather than as a separate top-level form.
            reportFilterFrm.MdiParent = this;
            reportFilterFrm.DisplayAdvertisingReports();

        }

        #region MainItem1
        /// <summary>
        /// This handler and toolStripMenuItem13, toolStripMenuItem47 and toolStripMenuItem53 all
        /// assign a new GRPListFrm to ListFrm.
        /// </summary>
        private void gRPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListFrm = new GRPListFrm();
        }
        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            ListFrm = new GRPListFrm();
        }

        #region CÁC CHỨNG TỪ

        /// <summary>
        /// The eight handlers in this region differ only in the integer passed to
        /// DisplayLichPhatSongThang, from 0 to 7. For example, the TVC item passes 0 and the key
        /// logo item passes 1. That method decides what each number selects. The handlers near the
        /// end of the file repeat the same 0 to 7 sequence for a second set of menu items.
        /// </summary>
        private void tVCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new CNPSFiltersFrm is created on every click and no reference is kept, so no
            // filter state carries over from one click to the next.
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayLichPhatSongThang(0);
        }

        private void keyLogoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayLichPhatSongThang(1);
        }

        private void bảngChữToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayLichPhatSongThang(2);
        }

        private void popupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayLichPhatSongThang(3);
        }

        private void gạtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayLichPhatSongThang(4);
        }

        private void tựGiớiThiệuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayLichPhatSongThang(5);
        }

        private void thôngTinCôngCộngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayLichPhatSongThang(6);
        }

        private void trailerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayLichPhatSongThang(7);
        }
        #endregion

        private void cơSởDữLiệuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The database configuration dialog is modal, so no other menu command can run while
            // it is open.
            ConfigDatabaseFrm configDatabaseFrm = new ConfigDatabaseFrm();
            configDatabaseFrm.ShowDialog();
        }
        private void cấuHìnhCủaỨngDụngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_AppConfigurationFrm frm = new Form_AppConfigurationFrm();
            frm.ShowDialog();
        }

        #region PhiếuKiểm
        private void spot1Ngày1BăngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            // Passes the Tape value of the report's ShowStyle enum, which selects one way of
            // presenting the registration check. The CheckPLQCFrm handlers instead open a separate
            // form.
            cNPSFiltersFrm.CheckPhieuDKQC(TVAMS.PresentationServices.Forms.Reports.rptPhieuDangKyQuangCao.ShowStyle.Tape);
        }

        private void bookLiênTụcCácNgàyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CheckPLQCFrm frm = new CheckPLQCFrm();
            // Show is non-modal and no MdiParent is set, so the check form opens as its own
            // top-level window and the main window stays usable.
            frm.Show();
        }
        #endregion


        internal void UpdateRowCount(int p)
        {
        }

        private void phiếuBổSungLịchPhátToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Like every CNPSFiltersFrm handler, this uses a fresh instance. The same
            // DisplayPhieuBoSung call is reached from toolStripMenuItem39 as well.
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayPhieuBoSung();
        }

        private void phiếuĐăngKýQuảngCáoToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            // The same DisplayPhieuDKQC call is also reached from the report menu's registration
            // item and from the monthly advertising summary item.
            cNPSFiltersFrm.DisplayPhieuDKQC();
        }

        private void phiếuHủyLịchPhátToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayPhieuHuyLichPhat();
        }

        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            // ContractTypeListFrm is also opened by toolStripMenuItem28 and toolStripMenuItem50.
            ListFrm = new ContractTypeListFrm();
        }

        #region CÁC PHIẾU
        private void popupToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            // The four handlers in this region each call a different CNPSFiltersFrm display
            // method. The handlers numbered 2 further down call the same methods.
            cNPSFiltersFrm.DisplayPopup();
        }

        private void keyLogoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayKeyLogo();
        }

        private void bảngChữToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayWordPanel();
        }

        private void trailerToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayTrailer();
        }

        #endregion

        private void importGRPFromExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Here the GRP import form opens as a modal dialog. toolStripMenuItem11 and
            // toolStripMenuItem45 instead call ImportGRP directly and then open the GRP list.
            ImportGRPFromExcelFrm im = new ImportGRPFromExcelFrm();
            im.ShowDialog();

        }

        private void khuyếnMãiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListFrm = new PromotionListFrm();
        }

        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            // Same behaviour as the continuous-booking check item and toolStripMenuItem43: a
            // non-modal CheckPLQCFrm.
            CheckPLQCFrm frm = new CheckPLQCFrm();
            frm.Show();
        }
        #endregion
        private void đăngXuấtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Logout();

        }

        /// <summary>
        /// Runs each time the display menu drops down, so the visibility always reflects _listFrms
        /// at that moment. A null collection is treated the same as an empty one. Both grid options
        /// are hidden when no list form is tracked and shown when at least one is.
        /// </summary>
        private void hiểnThịToolStripMenuItem1_DropDownOpened(object sender, EventArgs e)
        {
            if (this._listFrms == null || this._listFrms.Count <= 0)
                this.chọnCộtToolStripMenuItem.Visible = false;
            else
                this.chọnCộtToolStripMenuItem.Visible = true;
            // Copies the column chooser's visibility to the grid customisation item, so the two
            // options are always shown or hidden together.
            this.tùyChỉnhLướiToolStripMenuItem.Visible = this.chọnCộtToolStripMenuItem.Visible;
        }

        private void tínhLạiGiáSpotsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // toolStripMenuItem48 opens the same modal spot-price dialog. toolStripMenuItem49 uses
            // UpdateSpotsPriceFrm2 instead.
            UpdateSpotsPriceFrm up_spot = new UpdateSpotsPriceFrm();
            up_spot.ShowDialog();
        }

        private void hướngDẫnSửDụngChươngTrìnhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string tap = "";
            frmHelp frm = new frmHelp();
            frm.getUrl(tap);
            frm.Show();
        }

        #region Bao bieu
        private void phiếuĐăngKýQuảngCáoToolStripMenuItem_Click_2(object sender, EventArgs e)
        {
            // Identical to phiếuĐăngKýQuảngCáoToolStripMenuItem_Click_1: both call
            // DisplayPhieuDKQC on a new filter form.
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayPhieuDKQC();
        }
        #endregion
        private void bảngTổngHợpĐốiChiếuThờiLượngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayDoiChieuThoiLuong();
        }

        private void toolStripMenuItem11_Click_1(object sender, EventArgs e)
        {
            // ImportGRP runs to completion before the next line. The new GRPListFrm is therefore
            // created after the import call returns, and the list is built after the import rather
            // than before it.
            ImportGRPFromExcelFrm im = new ImportGRPFromExcelFrm();
            im.ImportGRP();
            ListFrm = new GRPListFrm();
        }

        private void nhânViênToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListFrm = new EmployeeListFrm();
        }

        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
            // toolStripMenuItem46 performs the same call on its own new ImportSpotGPRPFrm.
            ImportSpotGPRPFrm imp = new ImportSpotGPRPFrm();
            imp.Import();
        }

        private void toolStripMenuItem17_Click(object sender, EventArgs e)
        {
            // toolStripMenuItem36 runs the same Excel booking import.
            ImportBookFromExcelFrm imp = new ImportBookFromExcelFrm();
            imp.ImportFromExcel();
        }

        private void đốiChiếuEventlogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CompareEventlogFrm cmp = new CompareEventlogFrm();
            cmp.ShowDialog();
        }



        private void MainFrm_Resize(object sender, EventArgs e)
        {
            // Updated on every resize, so _size always holds the window's latest size, including
            // the size reached by maximising.
            _size = this.Size;
        }

        private void MainFrm_Move(object sender, EventArgs e)
        {
            // Updated on every move, so _point always holds the window's latest top-left position.
            _point = this.Location;
        }

        private void quảngCáoToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void testToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            TestFrm test = new TestFrm();
            test.ShowDialog();
        }

        private void bảngTổngKếtTVCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayBangTongKetTVC();
        }

        private void cậpNhậtSpotsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the spot update form non-modally, without an MDI parent.
            UpdateSpotsFrm2 frm = new UpdateSpotsFrm2();
            frm.Show();
        }

        private void startpageToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void navBarItem1_LinkPressed(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The navigation-bar link and the broadcast channel menu item both assign a new
            // ChanelListFrm2.
            ListFrm = new ChanelListFrm2();
        }

        /// <summary>
        /// Flips the flag the caller passes by ref and applies the new value to the control's
        /// Visible property. Because the flag is passed by reference, the caller's variable and the
        /// control's visibility stay in step. For example, with checkView true, the flag becomes
        /// false and the control is hidden.
        /// </summary>
        private void SetView(ref bool checkView, DevExpress.XtraNavBar.NavBarControl toolStrip)
        {
            if (checkView)
                checkView = false;
            else
                checkView = true;

            toolStrip.Visible = checkView;
        }

        /// <summary>
        /// Applies permissions to a menu strip two levels deep. Each top-level item that has a Tag
        /// is checked, and then each direct drop-down entry of each non-separator top-level item is
        /// checked. Entries nested deeper in sub-menus are not visited. forceVisible is passed
        /// through unchanged to every SetMenuItemEnable call.
        /// </summary>
        private void SetupMenuStripSecurity(MenuStrip menu, bool forceVisible)
        {
            for (int i1 = 0; i1 < menu.Items.Count; i1++)
            {
                if (menu.Items[i1].Tag != null)
                {
                    // Casting to ToolStripMenuItem assumes that every top-level item carrying a
                    // Tag is a menu item. Any other ToolStrip item type here would throw
                    // InvalidCastException.
                    SetMenuItemEnable((ToolStripMenuItem)menu.Items[i1], forceVisible);
                }

                // Separators are recognised by their type name. Every other top-level item is then
                // cast to ToolStripMenuItem, so the strip is expected to hold only menu items and
                // separators.
                if (!menu.Items[i1].GetType().Name.Contains("ToolStripSeparator"))
                {
                    if (((ToolStripMenuItem)(menu.Items[i1])).HasDropDownItems)
                        for (int j = 0; j < ((ToolStripMenuItem)(menu.Items[i1])).DropDownItems.Count; j++)
                        {
                            // Every direct drop-down entry that is a ToolStripMenuItem is passed on.
                            // SetMenuItemEnable then decides from its own Tag.
                            ToolStripMenuItem tmpItem = ((ToolStripMenuItem)menu.Items[i1]).DropDownItems[j] as ToolStripMenuItem;
                            if (tmpItem != null)
                                SetMenuItemEnable(tmpItem, forceVisible);
                        }
                }
            }
        }
        #endregion

        /// <summary>
        /// Sets an item's Enabled state from its Tag permission code. When forceVisible is false,
        /// code stays null, so the item is always enabled. When forceVisible is true, an item whose
        /// Tag is null or converts to an empty string is also enabled. Only an item with a
        /// non-empty code is enabled or disabled according to the CanRead flag of its permission.
        /// For example, with forceVisible true, Tag "X" and CanRead false, the item is disabled.
        /// </summary>
        private void SetMenuItemEnable(ToolStripMenuItem item, bool forceVisible)
        {
            bool check1 = false;
            string code = null;

            if (!forceVisible)
                check1 = forceVisible;
            else
            {
                code = null;
                if (item.Tag != null)
                {
                    code = item.Tag.ToString();
                }
                // GetPermission is called even when code is null. In that case its result is not
                // used, because the IsNullOrEmpty test below enables the item anyway.
                TVAMS.Security.Permission p = TVAMS.Security.SecurityManager.GetPermission(code);
                check1 = p.CanRead;
            }
            // The empty-code test overrides check1. As a result, items without a permission code
            // can never be disabled by this method.
            item.Enabled = string.IsNullOrEmpty(code) ? true : check1;
        }

        private void kênhPhátSóngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListFrm = new ChanelListFrm2();
        }

        private void toolStripMenuItem18_Click(object sender, EventArgs e)
        {
            // The numbered handlers from toolStripMenuItem18 onward each open one list form or run
            // one import or dialog. Several of them repeat commands that are also reachable from
            // the earlier menu items.
            ListFrm = new DaySessionListFrm();
        }

        private void toolStripMenuItem19_Click(object sender, EventArgs e)
        {
            ListFrm = new BlockGroupListFrm();
        }

        private void toolStripMenuItem20_Click(object sender, EventArgs e)
        {
            ListFrm = new BlockListFrm();
        }

        private void toolStripMenuItem21_Click(object sender, EventArgs e)
        {
            ListFrm = new ProgramListFrm();
        }

        private void toolStripMenuItem22_Click(object sender, EventArgs e)
        {
            ListFrm = new PriceListFrm();
        }

        private void toolStripMenuItem23_Click(object sender, EventArgs e)
        {
            ListFrm = new PriorityPolicyListFrm();
        }

        private void toolStripMenuItem24_Click(object sender, EventArgs e)
        {
            ListFrm = new CustomerListFrm();
        }

        private void toolStripMenuItem25_Click(object sender, EventArgs e)
        {
            ListFrm = new ProductCategoryListFrm();
        }

        private void toolStripMenuItem26_Click(object sender, EventArgs e)
        {
            ListFrm = new ProductListFrm();
        }

        private void toolStripMenuItem27_Click(object sender, EventArgs e)
        {
            ListFrm = new TapeListFrm2();
        }

        private void toolStripMenuItem28_Click(object sender, EventArgs e)
        {
            // Same as toolStripMenuItem15 and toolStripMenuItem50: a new ContractTypeListFrm.
            ListFrm = new ContractTypeListFrm();
        }

        private void toolStripMenuItem29_Click(object sender, EventArgs e)
        {
            ListFrm = new AdTypeListFrm();
        }

        private void toolStripMenuItem30_Click(object sender, EventArgs e)
        {
            // Same as the promotion menu item: a new PromotionListFrm.
            ListFrm = new PromotionListFrm();
        }

        private void toolStripMenuItem31_Click(object sender, EventArgs e)
        {
            // Same as the employee menu item: a new EmployeeListFrm.
            ListFrm = new EmployeeListFrm();
        }

        private void toolStripMenuItem32_Click(object sender, EventArgs e)
        {
            ListFrm = new ContractListFrm();
        }

        private void toolStripMenuItem33_Click(object sender, EventArgs e)
        {
            ListFrm = new JobCodeListFrm();
        }

        private void toolStripMenuItem34_Click(object sender, EventArgs e)
        {
            ListFrm = new BookSchedulerListFrm();
        }

        private void toolStripMenuItem35_Click(object sender, EventArgs e)
        {
            ListFrm = new BookSchedulerQuangBaListFrm();
        }

        private void toolStripMenuItem36_Click(object sender, EventArgs e)
        {
            ImportBookFromExcelFrm imp = new ImportBookFromExcelFrm();
            imp.ImportFromExcel();
        }

        private void toolStripMenuItem37_Click(object sender, EventArgs e)
        {
            ListFrm = new DailyScheduleListFrm();
        }

        private void toolStripMenuItem38_Click(object sender, EventArgs e)
        {

        }

        private void bảngChữToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            // This handler and the three after it mirror the handlers in the CÁC PHIẾU region,
            // calling the same CNPSFiltersFrm methods.
            cNPSFiltersFrm.DisplayWordPanel();
        }

        private void popupToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayPopup();
        }

        private void trailerToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayTrailer();
        }

        private void keyLogoToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayKeyLogo();
        }

        private void toolStripMenuItem39_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayPhieuBoSung();
        }

        private void toolStripMenuItem40_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayPhieuHuyLichPhat();
        }

        private void toolStripMenuItem41_Click(object sender, EventArgs e)
        {
            // toolStripMenuItem54 opens the same ERP export dialog modally.
            ExportToERPFrm ef = new ExportToERPFrm();
            ef.ShowDialog();
        }

        private void toolStripMenuItem42_Click(object sender, EventArgs e)
        {
            ListFrm = new QuotaListFrm();
        }

        private void toolStripMenuItem43_Click(object sender, EventArgs e)
        {
            CheckPLQCFrm frm = new CheckPLQCFrm();
            frm.Show();
        }

        private void toolStripMenuItem44_Click(object sender, EventArgs e)
        {
            MappingFrm frm = new MappingFrm();
            // Opens the mapping form modally.
            frm.ShowDialog();
        }

        private void toolStripMenuItem45_Click(object sender, EventArgs e)
        {
            ImportGRPFromExcelFrm im = new ImportGRPFromExcelFrm();
            // Same sequence as toolStripMenuItem11: run ImportGRP, then open a new GRP list.
            im.ImportGRP();
            ListFrm = new GRPListFrm();
        }

        private void toolStripMenuItem46_Click(object sender, EventArgs e)
        {
            ImportSpotGPRPFrm imp = new ImportSpotGPRPFrm();
            imp.Import();
        }

        private void toolStripMenuItem47_Click(object sender, EventArgs e)
        {
            ListFrm = new GRPListFrm();
        }

        private void toolStripMenuItem48_Click(object sender, EventArgs e)
        {
            UpdateSpotsPriceFrm up_spot = new UpdateSpotsPriceFrm();
            up_spot.ShowDialog();
        }

        private void toolStripMenuItem49_Click(object sender, EventArgs e)
        {
            UpdateSpotsPriceFrm2 up_spot = new UpdateSpotsPriceFrm2();
            // Uses the second spot-price form, UpdateSpotsPriceFrm2, where toolStripMenuItem48
            // uses the first.
            up_spot.ShowDialog();
        }

        private void toolStripMenuItem50_Click(object sender, EventArgs e)
        {
            ListFrm = new ContractTypeListFrm();
        }

        private void toolStripMenuItem51_Click(object sender, EventArgs e)
        {
            ListFrm = new ContractListFrm();
        }

        private void toolStripMenuItem52_Click(object sender, EventArgs e)
        {
            ListFrm = new JobCodeListFrm();
        }

        private void toolStripMenuItem53_Click(object sender, EventArgs e)
        {
            ListFrm = new GRPListFrm();
        }

        private void toolStripMenuItem54_Click(object sender, EventArgs e)
        {
            ExportToERPFrm ef = new ExportToERPFrm();
            ef.ShowDialog();
        }

        private void toolStripMenuItem55_Click(object sender, EventArgs e)
        {
            // Opens the contract conversion form modally.
            ContractConvertFrm cc = new ContractConvertFrm();
            cc.ShowDialog();
        }

        private void toolStripMenuItem56_Click(object sender, EventArgs e)
        {
            CompareEventlogFrm cmp = new CompareEventlogFrm();
            // Same as the event-log comparison menu item: a modal CompareEventlogFrm.
            cmp.ShowDialog();
        }
        #region BAO CAO
        /// <summary>
        /// Reuses any open AdminReportFrm, matching by type alone with no caption check, so at most
        /// one statistics window is opened by this handler. ReportFilterFrm is different: it serves
        /// two reports and needs its caption to tell them apart.
        /// </summary>
        private void báoCáoThốngKêToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.MdiChildren.Length; i++)
                if (this.MdiChildren[i] is AdminReportFrm)
                {
                    this.MdiChildren[i].Activate();
                    return;
                }
            AdminReportFrm adminReportFrm = new AdminReportFrm();
            adminReportFrm.MdiParent = this;
            // Show is called directly after MdiParent is set, so the window opens as an MDI child.
            adminReportFrm.Show();
        }

        /// <summary>
        /// Opens the accounting report window, or activates one whose caption matches this text. An
        /// advertising report ReportFilterFrm has a different caption and is skipped, so both
        /// report windows can be open side by side.
        /// </summary>
        private void báoCáoKếToánToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.MdiChildren.Length; i++)
                if (this.MdiChildren[i] is ReportFilterFrm)
                    if (this.MdiChildren[i].Text == "Báo biểu kế toán")
                    {
                        this.MdiChildren[i].Activate();
                        return;
                    }
            ReportFilterFrm reportFilterFrm = new ReportFilterFrm();
            reportFilterFrm.MdiParent = this;
            // DisplayFinaceReports is called on a form that already has its MDI parent, in the
            // same order as the advertising report handler.
            reportFilterFrm.DisplayFinaceReports();
        }
        #endregion


        private void bảngKêChiTiếtĐàiToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayPhuLucHD();
        }
        private void bảngThốngKêLịchXóaToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayBangThongKeLichXoa();
        }

        private void bảngTổngHợpĐốiChiếuThờiLượngToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayDoiChieuThoiLuong();
        }

        private void bảngTổngHợpQuảngCáoHàngThángToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            // Calls the same DisplayPhieuDKQC method as the registration form items.
            cNPSFiltersFrm.DisplayPhieuDKQC();
        }

        private void bảngTổngKếtQuảngCáoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            // Calls TongKetQuangCao on a fresh filter form, following the same pattern as the
            // other report handlers.
            cNPSFiltersFrm.TongKetQuangCao();
        }

        private void chứngNhậnPhátSóngToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            // Calls DisplayCNPS on a fresh filter form.
            cNPSFiltersFrm.DisplayCNPS();
        }

        /// <summary>
        /// These eight handlers repeat the 0 to 7 DisplayLichPhatSongThang sequence of the CÁC
        /// CHỨNG TỪ region, one value per menu item, in the same order.
        /// </summary>
        private void tVCToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayLichPhatSongThang(0);
        }

        private void keyLogoToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayLichPhatSongThang(1);
        }

        private void bảngChữToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayLichPhatSongThang(2);
        }

        private void popupToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayLichPhatSongThang(3);
        }

        private void gạtToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayLichPhatSongThang(4);
        }

        private void tựGiớiThiệuToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayLichPhatSongThang(5);
        }

        private void thôngTinCôngCộngToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayLichPhatSongThang(6);
        }

        private void trailerToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFiltersFrm = new CNPSFiltersFrm();
            cNPSFiltersFrm.DisplayLichPhatSongThang(7);
        }
    }
}
