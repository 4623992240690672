/*
 * Declares the main window's controls and components as fields, and releases them when the window
 * is disposed. The fields cover a top menu strip, a status strip, and a toolbar of edit buttons.
 * They also cover a DevExpress NavBarControl with four groups, plus container and MenuStrip fields
 * that sit alongside those groups, a tabbed MDI manager and a default look-and-feel component.
 * Dispose releases the components container before handing the rest of the teardown to the base
 * Form. Two static fields are shared by every MainFrm instance; each instance also owns a login
 * form built at construction and a list form reference that starts out null.
 */
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Windows.Forms;

using TVAMS.PresentationServices;
using TVAMS.PresentationServices.Forms;
using TVAMS.PresentationServices.Forms.DetailFrms;

using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.LookAndFeel;
namespace TVAMS
{
    /// <summary>
    /// CLASS:			MainFrm
    /// OPERATION:		N/A
    /// DATE CREATED:	05/01/2011
    /// DESCRIPTION:	Lớp Form chính của Chương trình, chứa các thanh tool và danh sách các Form con
    /// </summary>
    public partial class MainFrm : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The whole disposal sequence, both the container release and the base Form teardown,
            // runs inside one try block, so an exception from either call does not leave this
            // method.
            try
            {
                // disposing is true only on an explicit Dispose or Close, and false when called
                // from a finalizer, where other managed objects must not be touched. The null
                // check matters because components is initialised to null and is not assigned
                // anywhere in this code.
                if (disposing && (components != null))
                {
                    // Disposing the container disposes every component that was added to it, in
                    // one call.
                    components.Dispose();
                }
                // Runs after the container is released, so the Form destroys its window handle and
                // disposes its child controls only after the non-visual components are gone.
                // Removing this call would leave the window handle and controls alive.
                base.Dispose(disposing);
            }
            catch { }
        }

        /// <summary>
        /// Top-level menu bar of the window; the ToolStripMenuItem fields declared after it are the
        /// candidates for its entries and submenus.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        /// <summary>
        /// Bottom status bar; the ToolStripStatusLabel fields and the split button declared further
        /// down are the items that can be shown in it.
        /// </summary>
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripMenuItem hệThốngToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quảnTrijToolStripMenuItem;
        /// <summary>
        /// Toolbar whose button fields below (login, logout, print, edit, add, delete, import,
        /// barcode) and separators group related actions. A separator field only draws a divider
        /// and carries no behaviour.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip_EditTools;
        private System.Windows.Forms.ToolStripButton toolStripButton_Login;
        private System.Windows.Forms.ToolStripMenuItem hướngDẫnToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton_Logout;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Print;
        private System.Windows.Forms.ToolStripButton toolStripButton_Edit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton_Add;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton_Import;
        private System.Windows.Forms.ToolStripMenuItem đổiMậtKhẩuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nhậtKýSửDụngToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem đăngNhậpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem đăngXuấtToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem thoátToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hướngDẫnSửDụngChươngTrìnhToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem giớiThiệuTVAMSVersion202010ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripTextBox1;
        private System.Windows.Forms.ToolStripMenuItem ngônNgữToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tiếngAnhToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tiếngViệtToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton_Delete;
        private System.Windows.Forms.ToolStripMenuItem cấuHìnhToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem quảnLýNhómNgườiDùngToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem quảnLýNgườiDùngToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem auditToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem hiểnThịToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuCôngCụToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuChứcNăngToolStripMenuItem1;
        /// <summary>
        /// DevExpress MRUEdit, a text editor that keeps a drop-down list of recently entered
        /// values. It is declared next to the Label field that can caption it.
        /// </summary>
        private DevExpress.XtraEditors.MRUEdit mruEdit1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem themesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chọnCộtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem phânQuyềnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bảoMậtToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem đổiMậtKhẩuToolStripMenuItem1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Barcode;
        /// <summary>
        /// Status-bar text label. Like the other status labels, it shows only what text is assigned
        /// to it and raises no action by default.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// A split button shows a default action plus a drop-down arrow. Clicks on the button part
        /// and on the arrow part are reported through separate events.
        /// </summary>
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        /// <summary>
        /// Status label reserved by its name for a version string. No text is assigned to it in
        /// this code, so it stays empty until set.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Version;
        private System.Windows.Forms.ToolStripMenuItem licenseToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripMenuItem cơSởDữLiệuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cấuHìnhCủaỨngDụngToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startpageToolStripMenuItem;
        /// <summary>
        /// DevExpress navigation bar. Each NavBarGroup field below is a collapsible section of this
        /// bar, and can show a NavBarGroupControlContainer as its content instead of plain links.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarControl navBarControlMenu;
        /// <summary>
        /// Paired by name with menuStripDanhMuc. The pairing pattern repeats for navBarGroupQuanCao
        /// with menuStripQuangCao, navBarGroupKeToan with menuStripKeToan, and navBarGroupQuanTri
        /// with menuStripQuanTri.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupDanhMuc;
        /// <summary>
        /// Container control that a NavBarGroup can use as its body. There are four such containers
        /// (2 to 5), one for each group field declared here.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupQuanCao;
        /// <summary>
        /// A MenuStrip placed inside a nav-bar group container turns that group into a vertical
        /// menu. Its ToolStripMenuItem fields become the selectable entries.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStripDanhMuc;
        private System.Windows.Forms.ToolStripMenuItem kênhPhátSóngToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator31;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem21;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator32;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem22;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem23;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator33;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem24;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem25;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem26;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem27;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator34;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem28;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem29;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator35;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem30;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem31;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator36;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer3;
        private System.Windows.Forms.MenuStrip menuStripQuangCao;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem32;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem33;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator37;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem34;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem35;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem36;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem37;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem38;
        private System.Windows.Forms.ToolStripMenuItem bảngChữToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem popupToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem trailerToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem keyLogoToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator38;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem39;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem40;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator39;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem41;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator40;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem42;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem43;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator41;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem44;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator42;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem45;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem46;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem47;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator43;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem48;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem49;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer4;
        private System.Windows.Forms.MenuStrip menuStripKeToan;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem50;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem51;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem52;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator44;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem53;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator45;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem54;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem55;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator46;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem56;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer5;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupKeToan;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupQuanTri;
        private System.Windows.Forms.MenuStrip menuStripQuanTri;
        /// <summary>
        /// Begins a long run of report menu items. Names that differ only by a trailing digit (for
        /// example lịchPhátSóngThángToolStripMenuItem2, 3 and 4) are separate objects and can have
        /// different click handlers and parents.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem báoBiểuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem thôngTinHợpĐồngĐàiToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem bảngKêChiTiếtĐàiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem phiếuĐăngKýQuảngCáoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem bảngThốngKêLịchXóaToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem phiếuHủyLịchPhátSóngToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem lịchPhátSóngThángToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem bảngTổngKếtQuảngCáoĐàiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bảngKêGRPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chứngNhậnPhátSóngToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem qC01TổngKếtQuảngCáoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem qC02TìnhHìnhTrảQuyềnLợiQuảngCáoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem danhSáchBáoBiểuLướiToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem phiếuBổSungLịchPhátSóngToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem phiếuHủyLịchPhátSóngToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem bảngThốngKêLịchXóaToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem phiếuĐiềuChỉnhToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem lịchPhátSóngThángToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem báoCáoThốngKêToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem báoCáoKếToánToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem báoCáoQuảngCáoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bảngKêChiTiếtĐàiToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem bảngThốngKêLịchXóaToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem bảngTổngHợpĐốiChiếuThờiLượngToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem bảngTổngHợpQuảngCáoHàngThángToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bảngTổngKếtQuảngCáoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem chứngNhậnPhátSóngToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem lịchPhátSóngThángToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem tVCToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem keyLogoToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem bảngChữToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem popupToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem gạtToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tựGiớiThiệuToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem thôngTinCôngCộngToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem trailerToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem thôngTinHợpĐồngĐàiToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem bảngTổngKếtTVCToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator47;
        private System.Windows.Forms.ToolStripMenuItem báoBiểuLướiToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator48;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator49;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator50;
        /// <summary>
        /// DevExpress tabbed MDI manager. When linked to an MDI parent form, it shows each MDI
        /// child form as a tab instead of a floating child window.
        /// </summary>
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private System.Windows.Forms.ToolStripMenuItem danhSáchDuyệtTGTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem thờiLượngQCKiêmNhậnNợToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem doanhThuQuảngCáoTheoKênhToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tùyChỉnhLướiToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem phiếuNghiệmThuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem phụLụcHDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tínhGiáTheoĐiềuKiệnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        /// <summary>
        /// DevExpress component that sets the default skin and look-and-feel for the DevExpress
        /// controls in the application, so changing its settings restyles those controls together.
        /// </summary>
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;

        #region FIELD

        /// <summary>
        /// Static, so one value is shared by all MainFrm instances and outlives any single form.
        /// Until assigned, it holds the Size default of zero width and zero height.
        /// </summary>
        private static Size _size;
        /// <summary>
        /// Static like _size and shared across instances. Until assigned, it holds the Point
        /// default of (0, 0).
        /// </summary>
        private static Point _point;

        /// <summary>
        /// Field initializers run before the constructor body, so each MainFrm builds its own
        /// LoginFrm at construction time, even if it is never shown. The reference is never null
        /// from construction onward.
        /// </summary>
        private LoginFrm _loginFrm = new LoginFrm();
        /// <summary>
        /// Has no initializer, so it stays null until assigned. Any code that reads it must check
        /// for null first.
        /// </summary>
        private ListObjectsFrm _listFrm;

        #endregion
    }
}
