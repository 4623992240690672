namespace TVAMS
{
    public partial class MainFrm
    {
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.hệThốngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.đăngNhậpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.đăngXuấtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.cấuHìnhToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cơSởDữLiệuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cấuHìnhCủaỨngDụngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.licenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.thoátToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quảnTrijToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.đổiMậtKhẩuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nhậtKýSửDụngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.quảnLýNhómNgườiDùngToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.quảnLýNgườiDùngToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.phânQuyềnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.auditToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bảoMậtToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.đổiMậtKhẩuToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ngônNgữToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tiếngAnhToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tiếngViệtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hiểnThịToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCôngCụToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuChứcNăngToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.themesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chọnCộtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tùyChỉnhLướiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hướngDẫnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hướngDẫnSửDụngChươngTrìnhToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.giớiThiệuTVAMSVersion202010ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startpageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_Version = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip_EditTools = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_Login = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Logout = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Print = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Edit = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Add = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Delete = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Import = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Barcode = new System.Windows.Forms.ToolStripButton();
            this.mruEdit1 = new DevExpress.XtraEditors.MRUEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.navBarControlMenu = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupDanhMuc = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.menuStripDanhMuc = new System.Windows.Forms.MenuStrip();
            this.kênhPhátSóngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripMenuItem();
            this.tínhGiáTheoĐiềuKiệnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator33 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem25 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem27 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator34 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem28 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem29 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator35 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem30 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator36 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem31 = new System.Windows.Forms.ToolStripMenuItem();
            this.navBarGroupControlContainer3 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.menuStripQuangCao = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem32 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem33 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator37 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem34 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem35 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem36 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem37 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator38 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem38 = new System.Windows.Forms.ToolStripMenuItem();
            this.bảngChữToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.popupToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.trailerToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.keyLogoToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem40 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem39 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator39 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem41 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator40 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem42 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem43 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator41 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem44 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator42 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem45 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem46 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem47 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator43 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem48 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem49 = new System.Windows.Forms.ToolStripMenuItem();
            this.navBarGroupControlContainer4 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.menuStripKeToan = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem50 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem51 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem52 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator44 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem53 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator45 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem54 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem55 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator46 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem56 = new System.Windows.Forms.ToolStripMenuItem();
            this.navBarGroupControlContainer5 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.menuStripQuanTri = new System.Windows.Forms.MenuStrip();
            this.báoBiểuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.thôngTinHợpĐồngĐàiToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bảngKêChiTiếtĐàiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.phiếuĐăngKýQuảngCáoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bảngThốngKêLịchXóaToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.phiếuHủyLịchPhátSóngToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lịchPhátSóngThángToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.bảngTổngKếtQuảngCáoĐàiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bảngKêGRPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chứngNhậnPhátSóngToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator48 = new System.Windows.Forms.ToolStripSeparator();
            this.qC01TổngKếtQuảngCáoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.qC02TìnhHìnhTrảQuyềnLợiQuảngCáoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator49 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator50 = new System.Windows.Forms.ToolStripSeparator();
            this.danhSáchBáoBiểuLướiToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.phiếuBổSungLịchPhátSóngToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.phiếuHủyLịchPhátSóngToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.bảngThốngKêLịchXóaToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.phiếuĐiềuChỉnhToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lịchPhátSóngThángToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.báoCáoThốngKêToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.báoCáoKếToánToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.báoCáoQuảngCáoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bảngKêChiTiếtĐàiToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bảngThốngKêLịchXóaToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.bảngTổngHợpĐốiChiếuThờiLượngToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bảngTổngHợpQuảngCáoHàngThángToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bảngTổngKếtQuảngCáoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.chứngNhậnPhátSóngToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.lịchPhátSóngThángToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tVCToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.keyLogoToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.bảngChữToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.popupToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.gạtToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tựGiớiThiệuToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.thôngTinCôngCộngToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.trailerToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.thôngTinHợpĐồngĐàiToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.bảngTổngKếtTVCToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator47 = new System.Windows.Forms.ToolStripSeparator();
            this.báoBiểuLướiToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.doanhThuQuảngCáoTheoKênhToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.danhSáchDuyệtTGTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.phiếuNghiệmThuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.phụLụcHDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.thờiLượngQCKiêmNhậnNợToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.navBarGroupQuanCao = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupKeToan = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupQuanTri = new DevExpress.XtraNavBar.NavBarGroup();
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip_EditTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mruEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlMenu)).BeginInit();
            this.navBarControlMenu.SuspendLayout();
            this.navBarGroupControlContainer2.SuspendLayout();
            this.menuStripDanhMuc.SuspendLayout();
            this.navBarGroupControlContainer3.SuspendLayout();
            this.menuStripQuangCao.SuspendLayout();
            this.navBarGroupControlContainer4.SuspendLayout();
            this.menuStripKeToan.SuspendLayout();
            this.navBarGroupControlContainer5.SuspendLayout();
            this.menuStripQuanTri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hệThốngToolStripMenuItem,
            this.quảnTrijToolStripMenuItem,
            this.bảoMậtToolStripMenuItem1,
            this.toolStripTextBox1,
            this.hiểnThịToolStripMenuItem1,
            this.hướngDẫnToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // hệThốngToolStripMenuItem
            // 
            this.hệThốngToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.đăngNhậpToolStripMenuItem,
            this.đăngXuấtToolStripMenuItem,
            this.toolStripSeparator10,
            this.cấuHìnhToolStripMenuItem,
            this.licenseToolStripMenuItem,
            this.toolStripSeparator23,
            this.thoátToolStripMenuItem});
            this.hệThốngToolStripMenuItem.Name = "hệThốngToolStripMenuItem";
            resources.ApplyResources(this.hệThốngToolStripMenuItem, "hệThốngToolStripMenuItem");
            // 
            // đăngNhậpToolStripMenuItem
            // 
            this.đăngNhậpToolStripMenuItem.Name = "đăngNhậpToolStripMenuItem";
            resources.ApplyResources(this.đăngNhậpToolStripMenuItem, "đăngNhậpToolStripMenuItem");
            this.đăngNhậpToolStripMenuItem.Click += new System.EventHandler(this.đăngNhậpToolStripMenuItem_Click);
            // 
            // đăngXuấtToolStripMenuItem
            // 
            this.đăngXuấtToolStripMenuItem.Name = "đăngXuấtToolStripMenuItem";
            resources.ApplyResources(this.đăngXuấtToolStripMenuItem, "đăngXuấtToolStripMenuItem");
            this.đăngXuấtToolStripMenuItem.Click += new System.EventHandler(this.đăngXuấtToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // cấuHìnhToolStripMenuItem
            // 
            this.cấuHìnhToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cơSởDữLiệuToolStripMenuItem,
            this.cấuHìnhCủaỨngDụngToolStripMenuItem});
            this.cấuHìnhToolStripMenuItem.Name = "cấuHìnhToolStripMenuItem";
            resources.ApplyResources(this.cấuHìnhToolStripMenuItem, "cấuHìnhToolStripMenuItem");
            this.cấuHìnhToolStripMenuItem.Click += new System.EventHandler(this.cấuHìnhToolStripMenuItem_Click);
            // 
            // cơSởDữLiệuToolStripMenuItem
            // 
            this.cơSởDữLiệuToolStripMenuItem.Name = "cơSởDữLiệuToolStripMenuItem";
            resources.ApplyResources(this.cơSởDữLiệuToolStripMenuItem, "cơSởDữLiệuToolStripMenuItem");
            this.cơSởDữLiệuToolStripMenuItem.Click += new System.EventHandler(this.cơSởDữLiệuToolStripMenuItem_Click);
            // 
            // cấuHìnhCủaỨngDụngToolStripMenuItem
            // 
            this.cấuHìnhCủaỨngDụngToolStripMenuItem.Name = "cấuHìnhCủaỨngDụngToolStripMenuItem";
            resources.ApplyResources(this.cấuHìnhCủaỨngDụngToolStripMenuItem, "cấuHìnhCủaỨngDụngToolStripMenuItem");
            this.cấuHìnhCủaỨngDụngToolStripMenuItem.Click += new System.EventHandler(this.cấuHìnhCủaỨngDụngToolStripMenuItem_Click);
            // 
            // licenseToolStripMenuItem
            // 
            this.licenseToolStripMenuItem.Name = "licenseToolStripMenuItem";
            resources.ApplyResources(this.licenseToolStripMenuItem, "licenseToolStripMenuItem");
            this.licenseToolStripMenuItem.Click += new System.EventHandler(this.licenseToolStripMenuItem_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            resources.ApplyResources(this.toolStripSeparator23, "toolStripSeparator23");
            // 
            // thoátToolStripMenuItem
            // 
            this.thoátToolStripMenuItem.Name = "thoátToolStripMenuItem";
            resources.ApplyResources(this.thoátToolStripMenuItem, "thoátToolStripMenuItem");
            this.thoátToolStripMenuItem.Click += new System.EventHandler(this.thoátToolStripMenuItem_Click);
            // 
            // quảnTrijToolStripMenuItem
            // 
            this.quảnTrijToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.đổiMậtKhẩuToolStripMenuItem,
            this.nhậtKýSửDụngToolStripMenuItem,
            this.toolStripSeparator15,
            this.quảnLýNhómNgườiDùngToolStripMenuItem1,
            this.quảnLýNgườiDùngToolStripMenuItem1,
            this.phânQuyềnToolStripMenuItem,
            this.auditToolStripMenuItem1});
            this.quảnTrijToolStripMenuItem.Name = "quảnTrijToolStripMenuItem";
            resources.ApplyResources(this.quảnTrijToolStripMenuItem, "quảnTrijToolStripMenuItem");
            // 
            // đổiMậtKhẩuToolStripMenuItem
            // 
            this.đổiMậtKhẩuToolStripMenuItem.Name = "đổiMậtKhẩuToolStripMenuItem";
            resources.ApplyResources(this.đổiMậtKhẩuToolStripMenuItem, "đổiMậtKhẩuToolStripMenuItem");
            this.đổiMậtKhẩuToolStripMenuItem.Click += new System.EventHandler(this.đổiMậtKhẩuToolStripMenuItem1_Click);
            // 
            // nhậtKýSửDụngToolStripMenuItem
            // 
            this.nhậtKýSửDụngToolStripMenuItem.Name = "nhậtKýSửDụngToolStripMenuItem";
            resources.ApplyResources(this.nhậtKýSửDụngToolStripMenuItem, "nhậtKýSửDụngToolStripMenuItem");
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            resources.ApplyResources(this.toolStripSeparator15, "toolStripSeparator15");
            // 
            // quảnLýNhómNgườiDùngToolStripMenuItem1
            // 
            this.quảnLýNhómNgườiDùngToolStripMenuItem1.Name = "quảnLýNhómNgườiDùngToolStripMenuItem1";
            resources.ApplyResources(this.quảnLýNhómNgườiDùngToolStripMenuItem1, "quảnLýNhómNgườiDùngToolStripMenuItem1");
            this.quảnLýNhómNgườiDùngToolStripMenuItem1.Click += new System.EventHandler(this.quảnLýNhómNgườiDùngToolStripMenuItem1_Click);
            // 
            // quảnLýNgườiDùngToolStripMenuItem1
            // 
            this.quảnLýNgườiDùngToolStripMenuItem1.Name = "quảnLýNgườiDùngToolStripMenuItem1";
            resources.ApplyResources(this.quảnLýNgườiDùngToolStripMenuItem1, "quảnLýNgườiDùngToolStripMenuItem1");
            this.quảnLýNgườiDùngToolStripMenuItem1.Click += new System.EventHandler(this.quảnLýNgườiDùngToolStripMenuItem1_Click);
            // 
            // phânQuyềnToolStripMenuItem
            // 
            this.phânQuyềnToolStripMenuItem.Name = "phânQuyềnToolStripMenuItem";
            resources.ApplyResources(this.phânQuyềnToolStripMenuItem, "phânQuyềnToolStripMenuItem");
            this.phânQuyềnToolStripMenuItem.Click += new System.EventHandler(this.phânQuyềnToolStripMenuItem_Click);
            // 
            // auditToolStripMenuItem1
            // 
            this.auditToolStripMenuItem1.Name = "auditToolStripMenuItem1";
            resources.ApplyResources(this.auditToolStripMenuItem1, "auditToolStripMenuItem1");
            this.auditToolStripMenuItem1.Click += new System.EventHandler(this.auditToolStripMenuItem1_Click);
            // 
            // bảoMậtToolStripMenuItem1
            // 
            this.bảoMậtToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.đổiMậtKhẩuToolStripMenuItem1});
            this.bảoMậtToolStripMenuItem1.Name = "bảoMậtToolStripMenuItem1";
            resources.ApplyResources(this.bảoMậtToolStripMenuItem1, "bảoMậtToolStripMenuItem1");
            // 
            // đổiMậtKhẩuToolStripMenuItem1
            // 
            this.đổiMậtKhẩuToolStripMenuItem1.Name = "đổiMậtKhẩuToolStripMenuItem1";
            resources.ApplyResources(this.đổiMậtKhẩuToolStripMenuItem1, "đổiMậtKhẩuToolStripMenuItem1");
            this.đổiMậtKhẩuToolStripMenuItem1.Click += new System.EventHandler(this.đổiMậtKhẩuToolStripMenuItem1_Click);
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ngônNgữToolStripMenuItem});
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            resources.ApplyResources(this.toolStripTextBox1, "toolStripTextBox1");
            // 
            // ngônNgữToolStripMenuItem
            // 
            this.ngônNgữToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tiếngAnhToolStripMenuItem,
            this.tiếngViệtToolStripMenuItem});
            this.ngônNgữToolStripMenuItem.Name = "ngônNgữToolStripMenuItem";
            resources.ApplyResources(this.ngônNgữToolStripMenuItem, "ngônNgữToolStripMenuItem");
            // 
            // tiếngAnhToolStripMenuItem
            // 
            this.tiếngAnhToolStripMenuItem.Name = "tiếngAnhToolStripMenuItem";
            resources.ApplyResources(this.tiếngAnhToolStripMenuItem, "tiếngAnhToolStripMenuItem");
            // 
            // tiếngViệtToolStripMenuItem
            // 
            this.tiếngViệtToolStripMenuItem.Name = "tiếngViệtToolStripMenuItem";
            resources.ApplyResources(this.tiếngViệtToolStripMenuItem, "tiếngViệtToolStripMenuItem");
            // 
            // hiểnThịToolStripMenuItem1
            // 
            this.hiểnThịToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCôngCụToolStripMenuItem,
            this.menuChứcNăngToolStripMenuItem1,
            this.themesToolStripMenuItem,
            this.chọnCộtToolStripMenuItem,
            this.tùyChỉnhLướiToolStripMenuItem});
            this.hiểnThịToolStripMenuItem1.Name = "hiểnThịToolStripMenuItem1";
            resources.ApplyResources(this.hiểnThịToolStripMenuItem1, "hiểnThịToolStripMenuItem1");
            this.hiểnThịToolStripMenuItem1.DropDownOpened += new System.EventHandler(this.hiểnThịToolStripMenuItem1_DropDownOpened);
            // 
            // menuCôngCụToolStripMenuItem
            // 
            this.menuCôngCụToolStripMenuItem.Checked = true;
            this.menuCôngCụToolStripMenuItem.CheckOnClick = true;
            this.menuCôngCụToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuCôngCụToolStripMenuItem.Name = "menuCôngCụToolStripMenuItem";
            resources.ApplyResources(this.menuCôngCụToolStripMenuItem, "menuCôngCụToolStripMenuItem");
            this.menuCôngCụToolStripMenuItem.Click += new System.EventHandler(this.menuCôngCụToolStripMenuItem_Click);
            // 
            // menuChứcNăngToolStripMenuItem1
            // 
            this.menuChứcNăngToolStripMenuItem1.Checked = true;
            this.menuChứcNăngToolStripMenuItem1.CheckOnClick = true;
            this.menuChứcNăngToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuChứcNăngToolStripMenuItem1.Name = "menuChứcNăngToolStripMenuItem1";
            resources.ApplyResources(this.menuChứcNăngToolStripMenuItem1, "menuChứcNăngToolStripMenuItem1");
            this.menuChứcNăngToolStripMenuItem1.Click += new System.EventHandler(this.menuChứcNăngToolStripMenuItem1_Click);
            // 
            // themesToolStripMenuItem
            // 
            this.themesToolStripMenuItem.Name = "themesToolStripMenuItem";
            resources.ApplyResources(this.themesToolStripMenuItem, "themesToolStripMenuItem");
            this.themesToolStripMenuItem.Click += new System.EventHandler(this.themesToolStripMenuItem_Click);
            // 
            // chọnCộtToolStripMenuItem
            // 
            this.chọnCộtToolStripMenuItem.Name = "chọnCộtToolStripMenuItem";
            resources.ApplyResources(this.chọnCộtToolStripMenuItem, "chọnCộtToolStripMenuItem");
            this.chọnCộtToolStripMenuItem.Click += new System.EventHandler(this.chọnCộtToolStripMenuItem_Click);
            // 
            // tùyChỉnhLướiToolStripMenuItem
            // 
            this.tùyChỉnhLướiToolStripMenuItem.Name = "tùyChỉnhLướiToolStripMenuItem";
            resources.ApplyResources(this.tùyChỉnhLướiToolStripMenuItem, "tùyChỉnhLướiToolStripMenuItem");
            this.tùyChỉnhLướiToolStripMenuItem.Click += new System.EventHandler(this.tùyChỉnhLướiToolStripMenuItem_Click);
            // 
            // hướngDẫnToolStripMenuItem
            // 
            this.hướngDẫnToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hướngDẫnSửDụngChươngTrìnhToolStripMenuItem,
            this.giớiThiệuTVAMSVersion202010ToolStripMenuItem,
            this.startpageToolStripMenuItem});
            this.hướngDẫnToolStripMenuItem.Name = "hướngDẫnToolStripMenuItem";
            resources.ApplyResources(this.hướngDẫnToolStripMenuItem, "hướngDẫnToolStripMenuItem");
            // 
            // hướngDẫnSửDụngChươngTrìnhToolStripMenuItem
            // 
            this.hướngDẫnSửDụngChươngTrìnhToolStripMenuItem.Name = "hướngDẫnSửDụngChươngTrìnhToolStripMenuItem";
            resources.ApplyResources(this.hướngDẫnSửDụngChươngTrìnhToolStripMenuItem, "hướngDẫnSửDụngChươngTrìnhToolStripMenuItem");
            this.hướngDẫnSửDụngChươngTrìnhToolStripMenuItem.Click += new System.EventHandler(this.hướngDẫnSửDụngChươngTrìnhToolStripMenuItem_Click);
            // 
            // giớiThiệuTVAMSVersion202010ToolStripMenuItem
            // 
            this.giớiThiệuTVAMSVersion202010ToolStripMenuItem.Name = "giớiThiệuTVAMSVersion202010ToolStripMenuItem";
            resources.ApplyResources(this.giớiThiệuTVAMSVersion202010ToolStripMenuItem, "giớiThiệuTVAMSVersion202010ToolStripMenuItem");
            this.giớiThiệuTVAMSVersion202010ToolStripMenuItem.Click += new System.EventHandler(this.giớiThiệuTVAMSVersion202010ToolStripMenuItem_Click);
            // 
            // startpageToolStripMenuItem
            // 
            this.startpageToolStripMenuItem.Name = "startpageToolStripMenuItem";
            resources.ApplyResources(this.startpageToolStripMenuItem, "startpageToolStripMenuItem");
            this.startpageToolStripMenuItem.Click += new System.EventHandler(this.startpageToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripSplitButton1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel_Version});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            this.toolStripStatusLabel1.Click += new System.EventHandler(this.toolStripStatusLabel1_Click);
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            resources.ApplyResources(this.toolStripSplitButton1, "toolStripSplitButton1");
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            this.toolStripStatusLabel2.Click += new System.EventHandler(this.toolStripStatusLabel2_Click);
            // 
            // toolStripStatusLabel_Version
            // 
            this.toolStripStatusLabel_Version.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel_Version.Name = "toolStripStatusLabel_Version";
            resources.ApplyResources(this.toolStripStatusLabel_Version, "toolStripStatusLabel_Version");
            // 
            // toolStrip_EditTools
            // 
            this.toolStrip_EditTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Login,
            this.toolStripButton_Logout,
            this.toolStripSeparator1,
            this.toolStripButton_Print,
            this.toolStripSeparator2,
            this.toolStripButton_Edit,
            this.toolStripButton_Add,
            this.toolStripButton_Delete,
            this.toolStripButton7,
            this.toolStripButton9,
            this.toolStripSeparator3,
            this.toolStripButton_Import,
            this.toolStripButton_Barcode});
            resources.ApplyResources(this.toolStrip_EditTools, "toolStrip_EditTools");
            this.toolStrip_EditTools.Name = "toolStrip_EditTools";
            // 
            // toolStripButton_Login
            // 
            resources.ApplyResources(this.toolStripButton_Login, "toolStripButton_Login");
            this.toolStripButton_Login.Name = "toolStripButton_Login";
            this.toolStripButton_Login.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton_Logout
            // 
            resources.ApplyResources(this.toolStripButton_Logout, "toolStripButton_Logout");
            this.toolStripButton_Logout.Name = "toolStripButton_Logout";
            this.toolStripButton_Logout.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripButton_Print
            // 
            resources.ApplyResources(this.toolStripButton_Print, "toolStripButton_Print");
            this.toolStripButton_Print.Name = "toolStripButton_Print";
            this.toolStripButton_Print.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripButton_Edit
            // 
            resources.ApplyResources(this.toolStripButton_Edit, "toolStripButton_Edit");
            this.toolStripButton_Edit.Name = "toolStripButton_Edit";
            this.toolStripButton_Edit.Click += new System.EventHandler(this.toolStripButton_Edit_Click);
            // 
            // toolStripButton_Add
            // 
            resources.ApplyResources(this.toolStripButton_Add, "toolStripButton_Add");
            this.toolStripButton_Add.Name = "toolStripButton_Add";
            this.toolStripButton_Add.Click += new System.EventHandler(this.toolStripButton_Add_Click);
            // 
            // toolStripButton_Delete
            // 
            resources.ApplyResources(this.toolStripButton_Delete, "toolStripButton_Delete");
            this.toolStripButton_Delete.Name = "toolStripButton_Delete";
            this.toolStripButton_Delete.Click += new System.EventHandler(this.toolStripButton_Delete_Click);
            // 
            // toolStripButton7
            // 
            resources.ApplyResources(this.toolStripButton7, "toolStripButton7");
            this.toolStripButton7.Name = "toolStripButton7";
            // 
            // toolStripButton9
            // 
            resources.ApplyResources(this.toolStripButton9, "toolStripButton9");
            this.toolStripButton9.Name = "toolStripButton9";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // toolStripButton_Import
            // 
            resources.ApplyResources(this.toolStripButton_Import, "toolStripButton_Import");
            this.toolStripButton_Import.Name = "toolStripButton_Import";
            this.toolStripButton_Import.Click += new System.EventHandler(this.toolStripButton_Import_Click);
            // 
            // toolStripButton_Barcode
            // 
            resources.ApplyResources(this.toolStripButton_Barcode, "toolStripButton_Barcode");
            this.toolStripButton_Barcode.Name = "toolStripButton_Barcode";
            this.toolStripButton_Barcode.Click += new System.EventHandler(this.toolStripButton_Barcode_Click);
            // 
            // mruEdit1
            // 
            resources.ApplyResources(this.mruEdit1, "mruEdit1");
            this.mruEdit1.Name = "mruEdit1";
            this.mruEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mruEdit1.Properties.Buttons"))), resources.GetString("mruEdit1.Properties.Buttons1"), ((int)(resources.GetObject("mruEdit1.Properties.Buttons2"))), ((bool)(resources.GetObject("mruEdit1.Properties.Buttons3"))), ((bool)(resources.GetObject("mruEdit1.Properties.Buttons4"))), ((bool)(resources.GetObject("mruEdit1.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("mruEdit1.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("mruEdit1.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("mruEdit1.Properties.Buttons8"), resources.GetObject("mruEdit1.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("mruEdit1.Properties.Buttons10"))), ((bool)(resources.GetObject("mruEdit1.Properties.Buttons11"))))});
            this.mruEdit1.Properties.Click += new System.EventHandler(this.mruEdit1_Properties_Click);
            this.mruEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.mruEdit1_ButtonClick);
            this.mruEdit1.Enter += new System.EventHandler(this.mruEdit1_Enter);
            this.mruEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mruEdit1_KeyDown);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Name = "label1";
            // 
            // navBarControlMenu
            // 
            this.navBarControlMenu.ActiveGroup = this.navBarGroupDanhMuc;
            this.navBarControlMenu.Controls.Add(this.navBarGroupControlContainer3);
            this.navBarControlMenu.Controls.Add(this.navBarGroupControlContainer2);
            this.navBarControlMenu.Controls.Add(this.navBarGroupControlContainer4);
            this.navBarControlMenu.Controls.Add(this.navBarGroupControlContainer5);
            resources.ApplyResources(this.navBarControlMenu, "navBarControlMenu");
            this.navBarControlMenu.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupDanhMuc,
            this.navBarGroupQuanCao,
            this.navBarGroupKeToan,
            this.navBarGroupQuanTri});
            this.navBarControlMenu.Name = "navBarControlMenu";
            this.navBarControlMenu.OptionsNavPane.ExpandedWidth = ((int)(resources.GetObject("resource.ExpandedWidth")));
            // 
            // navBarGroupDanhMuc
            // 
            resources.ApplyResources(this.navBarGroupDanhMuc, "navBarGroupDanhMuc");
            this.navBarGroupDanhMuc.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroupDanhMuc.Expanded = true;
            this.navBarGroupDanhMuc.GroupClientHeight = 330;
            this.navBarGroupDanhMuc.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupDanhMuc.Name = "navBarGroupDanhMuc";
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Controls.Add(this.menuStripDanhMuc);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            resources.ApplyResources(this.navBarGroupControlContainer2, "navBarGroupControlContainer2");
            // 
            // menuStripDanhMuc
            // 
            this.menuStripDanhMuc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kênhPhátSóngToolStripMenuItem,
            this.toolStripMenuItem18,
            this.toolStripSeparator31,
            this.toolStripMenuItem19,
            this.toolStripMenuItem20,
            this.toolStripMenuItem7,
            this.toolStripMenuItem21,
            this.toolStripSeparator32,
            this.toolStripMenuItem22,
            this.toolStripMenuItem23,
            this.toolStripMenuItem16,
            this.toolStripSeparator33,
            this.toolStripMenuItem24,
            this.toolStripMenuItem25,
            this.toolStripMenuItem26,
            this.toolStripMenuItem27,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripSeparator34,
            this.toolStripMenuItem28,
            this.toolStripMenuItem29,
            this.toolStripSeparator35,
            this.toolStripMenuItem30,
            this.toolStripSeparator36,
            this.toolStripMenuItem31});
            this.menuStripDanhMuc.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            resources.ApplyResources(this.menuStripDanhMuc, "menuStripDanhMuc");
            this.menuStripDanhMuc.Name = "menuStripDanhMuc";
            // 
            // kênhPhátSóngToolStripMenuItem
            // 
            this.kênhPhátSóngToolStripMenuItem.Name = "kênhPhátSóngToolStripMenuItem";
            resources.ApplyResources(this.kênhPhátSóngToolStripMenuItem, "kênhPhátSóngToolStripMenuItem");
            this.kênhPhátSóngToolStripMenuItem.Tag = "Chanel";
            this.kênhPhátSóngToolStripMenuItem.Click += new System.EventHandler(this.kênhPhátSóngToolStripMenuItem_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            resources.ApplyResources(this.toolStripMenuItem18, "toolStripMenuItem18");
            this.toolStripMenuItem18.Tag = "DaySession";
            this.toolStripMenuItem18.Click += new System.EventHandler(this.toolStripMenuItem18_Click);
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            resources.ApplyResources(this.toolStripSeparator31, "toolStripSeparator31");
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            resources.ApplyResources(this.toolStripMenuItem19, "toolStripMenuItem19");
            this.toolStripMenuItem19.Tag = "BlockGroup";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.toolStripMenuItem19_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            resources.ApplyResources(this.toolStripMenuItem20, "toolStripMenuItem20");
            this.toolStripMenuItem20.Tag = "Block";
            this.toolStripMenuItem20.Click += new System.EventHandler(this.toolStripMenuItem20_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            resources.ApplyResources(this.toolStripMenuItem7, "toolStripMenuItem7");
            this.toolStripMenuItem7.Tag = "CUTCopy";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click_1);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            resources.ApplyResources(this.toolStripMenuItem21, "toolStripMenuItem21");
            this.toolStripMenuItem21.Tag = "Program";
            this.toolStripMenuItem21.Click += new System.EventHandler(this.toolStripMenuItem21_Click);
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            resources.ApplyResources(this.toolStripSeparator32, "toolStripSeparator32");
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tínhGiáTheoĐiềuKiệnToolStripMenuItem});
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            resources.ApplyResources(this.toolStripMenuItem22, "toolStripMenuItem22");
            this.toolStripMenuItem22.Tag = "Price";
            this.toolStripMenuItem22.Click += new System.EventHandler(this.toolStripMenuItem22_Click);
            // 
            // tínhGiáTheoĐiềuKiệnToolStripMenuItem
            // 
            this.tínhGiáTheoĐiềuKiệnToolStripMenuItem.Name = "tínhGiáTheoĐiềuKiệnToolStripMenuItem";
            resources.ApplyResources(this.tínhGiáTheoĐiềuKiệnToolStripMenuItem, "tínhGiáTheoĐiềuKiệnToolStripMenuItem");
            this.tínhGiáTheoĐiềuKiệnToolStripMenuItem.Click += new System.EventHandler(this.tínhGiáTheoĐiềuKiệnToolStripMenuItem_Click);
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            resources.ApplyResources(this.toolStripMenuItem23, "toolStripMenuItem23");
            this.toolStripMenuItem23.Tag = "PriorityPolicy";
            this.toolStripMenuItem23.Click += new System.EventHandler(this.toolStripMenuItem23_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            resources.ApplyResources(this.toolStripMenuItem16, "toolStripMenuItem16");
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click_1);
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            resources.ApplyResources(this.toolStripSeparator33, "toolStripSeparator33");
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            resources.ApplyResources(this.toolStripMenuItem24, "toolStripMenuItem24");
            this.toolStripMenuItem24.Tag = "Customer";
            this.toolStripMenuItem24.Click += new System.EventHandler(this.toolStripMenuItem24_Click);
            // 
            // toolStripMenuItem25
            // 
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            resources.ApplyResources(this.toolStripMenuItem25, "toolStripMenuItem25");
            this.toolStripMenuItem25.Tag = "ProductCategory";
            this.toolStripMenuItem25.Click += new System.EventHandler(this.toolStripMenuItem25_Click);
            // 
            // toolStripMenuItem26
            // 
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            resources.ApplyResources(this.toolStripMenuItem26, "toolStripMenuItem26");
            this.toolStripMenuItem26.Tag = "Product";
            this.toolStripMenuItem26.Click += new System.EventHandler(this.toolStripMenuItem26_Click);
            // 
            // toolStripMenuItem27
            // 
            this.toolStripMenuItem27.Name = "toolStripMenuItem27";
            resources.ApplyResources(this.toolStripMenuItem27, "toolStripMenuItem27");
            this.toolStripMenuItem27.Tag = "Tape";
            this.toolStripMenuItem27.Click += new System.EventHandler(this.toolStripMenuItem27_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Tag = "Target";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click_1);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.Tag = "Market";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click_1);
            // 
            // toolStripSeparator34
            // 
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            resources.ApplyResources(this.toolStripSeparator34, "toolStripSeparator34");
            // 
            // toolStripMenuItem28
            // 
            this.toolStripMenuItem28.Name = "toolStripMenuItem28";
            resources.ApplyResources(this.toolStripMenuItem28, "toolStripMenuItem28");
            this.toolStripMenuItem28.Tag = "ContractType";
            this.toolStripMenuItem28.Click += new System.EventHandler(this.toolStripMenuItem28_Click);
            // 
            // toolStripMenuItem29
            // 
            this.toolStripMenuItem29.Name = "toolStripMenuItem29";
            resources.ApplyResources(this.toolStripMenuItem29, "toolStripMenuItem29");
            this.toolStripMenuItem29.Tag = "AdType";
            this.toolStripMenuItem29.Click += new System.EventHandler(this.toolStripMenuItem29_Click);
            // 
            // toolStripSeparator35
            // 
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            resources.ApplyResources(this.toolStripSeparator35, "toolStripSeparator35");
            // 
            // toolStripMenuItem30
            // 
            this.toolStripMenuItem30.Name = "toolStripMenuItem30";
            resources.ApplyResources(this.toolStripMenuItem30, "toolStripMenuItem30");
            this.toolStripMenuItem30.Tag = "Promotion";
            this.toolStripMenuItem30.Click += new System.EventHandler(this.toolStripMenuItem30_Click);
            // 
            // toolStripSeparator36
            // 
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            resources.ApplyResources(this.toolStripSeparator36, "toolStripSeparator36");
            // 
            // toolStripMenuItem31
            // 
            this.toolStripMenuItem31.Name = "toolStripMenuItem31";
            resources.ApplyResources(this.toolStripMenuItem31, "toolStripMenuItem31");
            this.toolStripMenuItem31.Tag = "Employee";
            this.toolStripMenuItem31.Click += new System.EventHandler(this.toolStripMenuItem31_Click);
            // 
            // navBarGroupControlContainer3
            // 
            this.navBarGroupControlContainer3.Controls.Add(this.menuStripQuangCao);
            this.navBarGroupControlContainer3.Name = "navBarGroupControlContainer3";
            resources.ApplyResources(this.navBarGroupControlContainer3, "navBarGroupControlContainer3");
            // 
            // menuStripQuangCao
            // 
            this.menuStripQuangCao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem32,
            this.toolStripMenuItem33,
            this.toolStripSeparator37,
            this.toolStripMenuItem34,
            this.toolStripMenuItem35,
            this.toolStripMenuItem36,
            this.toolStripMenuItem37,
            this.toolStripMenuItem10,
            this.toolStripSeparator38,
            this.toolStripMenuItem15,
            this.toolStripMenuItem38,
            this.toolStripMenuItem40,
            this.toolStripMenuItem39,
            this.toolStripMenuItem12,
            this.toolStripMenuItem13,
            this.toolStripMenuItem14,
            this.toolStripSeparator39,
            this.toolStripMenuItem41,
            this.toolStripSeparator40,
            this.toolStripMenuItem42,
            this.toolStripMenuItem43,
            this.toolStripSeparator41,
            this.toolStripMenuItem44,
            this.toolStripSeparator42,
            this.toolStripMenuItem4,
            this.toolStripMenuItem45,
            this.toolStripMenuItem46,
            this.toolStripMenuItem47,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripSeparator43,
            this.toolStripMenuItem48,
            this.toolStripMenuItem49});
            this.menuStripQuangCao.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            resources.ApplyResources(this.menuStripQuangCao, "menuStripQuangCao");
            this.menuStripQuangCao.Name = "menuStripQuangCao";
            // 
            // toolStripMenuItem32
            // 
            this.toolStripMenuItem32.Name = "toolStripMenuItem32";
            resources.ApplyResources(this.toolStripMenuItem32, "toolStripMenuItem32");
            this.toolStripMenuItem32.Tag = "Contract";
            this.toolStripMenuItem32.Click += new System.EventHandler(this.toolStripMenuItem32_Click);
            // 
            // toolStripMenuItem33
            // 
            this.toolStripMenuItem33.Name = "toolStripMenuItem33";
            resources.ApplyResources(this.toolStripMenuItem33, "toolStripMenuItem33");
            this.toolStripMenuItem33.Tag = "JobCode";
            this.toolStripMenuItem33.Click += new System.EventHandler(this.toolStripMenuItem33_Click);
            // 
            // toolStripSeparator37
            // 
            this.toolStripSeparator37.Name = "toolStripSeparator37";
            resources.ApplyResources(this.toolStripSeparator37, "toolStripSeparator37");
            // 
            // toolStripMenuItem34
            // 
            this.toolStripMenuItem34.Name = "toolStripMenuItem34";
            resources.ApplyResources(this.toolStripMenuItem34, "toolStripMenuItem34");
            this.toolStripMenuItem34.Tag = "BookScheduler";
            this.toolStripMenuItem34.Click += new System.EventHandler(this.toolStripMenuItem34_Click);
            // 
            // toolStripMenuItem35
            // 
            this.toolStripMenuItem35.Name = "toolStripMenuItem35";
            resources.ApplyResources(this.toolStripMenuItem35, "toolStripMenuItem35");
            this.toolStripMenuItem35.Tag = "BookSchedulerQuangBa";
            this.toolStripMenuItem35.Click += new System.EventHandler(this.toolStripMenuItem35_Click);
            // 
            // toolStripMenuItem36
            // 
            this.toolStripMenuItem36.Name = "toolStripMenuItem36";
            resources.ApplyResources(this.toolStripMenuItem36, "toolStripMenuItem36");
            this.toolStripMenuItem36.Tag = "BookScheduler";
            this.toolStripMenuItem36.Click += new System.EventHandler(this.toolStripMenuItem36_Click);
            // 
            // toolStripMenuItem37
            // 
            this.toolStripMenuItem37.Name = "toolStripMenuItem37";
            resources.ApplyResources(this.toolStripMenuItem37, "toolStripMenuItem37");
            this.toolStripMenuItem37.Tag = "DailySchedule";
            this.toolStripMenuItem37.Click += new System.EventHandler(this.toolStripMenuItem37_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            resources.ApplyResources(this.toolStripMenuItem10, "toolStripMenuItem10");
            this.toolStripMenuItem10.Tag = "DailySchedule";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click_1);
            // 
            // toolStripSeparator38
            // 
            this.toolStripSeparator38.Name = "toolStripSeparator38";
            resources.ApplyResources(this.toolStripSeparator38, "toolStripSeparator38");
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            resources.ApplyResources(this.toolStripMenuItem15, "toolStripMenuItem15");
            this.toolStripMenuItem15.Click += new System.EventHandler(this.toolStripMenuItem15_Click_1);
            // 
            // toolStripMenuItem38
            // 
            this.toolStripMenuItem38.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bảngChữToolStripMenuItem2,
            this.popupToolStripMenuItem2,
            this.trailerToolStripMenuItem2,
            this.keyLogoToolStripMenuItem2});
            this.toolStripMenuItem38.Name = "toolStripMenuItem38";
            resources.ApplyResources(this.toolStripMenuItem38, "toolStripMenuItem38");
            this.toolStripMenuItem38.Tag = "DailySchedule";
            this.toolStripMenuItem38.Click += new System.EventHandler(this.toolStripMenuItem38_Click);
            // 
            // bảngChữToolStripMenuItem2
            // 
            this.bảngChữToolStripMenuItem2.Name = "bảngChữToolStripMenuItem2";
            resources.ApplyResources(this.bảngChữToolStripMenuItem2, "bảngChữToolStripMenuItem2");
            this.bảngChữToolStripMenuItem2.Click += new System.EventHandler(this.bảngChữToolStripMenuItem2_Click);
            // 
            // popupToolStripMenuItem2
            // 
            this.popupToolStripMenuItem2.Name = "popupToolStripMenuItem2";
            resources.ApplyResources(this.popupToolStripMenuItem2, "popupToolStripMenuItem2");
            this.popupToolStripMenuItem2.Click += new System.EventHandler(this.popupToolStripMenuItem2_Click);
            // 
            // trailerToolStripMenuItem2
            // 
            this.trailerToolStripMenuItem2.Name = "trailerToolStripMenuItem2";
            resources.ApplyResources(this.trailerToolStripMenuItem2, "trailerToolStripMenuItem2");
            this.trailerToolStripMenuItem2.Click += new System.EventHandler(this.trailerToolStripMenuItem2_Click);
            // 
            // keyLogoToolStripMenuItem2
            // 
            this.keyLogoToolStripMenuItem2.Name = "keyLogoToolStripMenuItem2";
            resources.ApplyResources(this.keyLogoToolStripMenuItem2, "keyLogoToolStripMenuItem2");
            this.keyLogoToolStripMenuItem2.Click += new System.EventHandler(this.keyLogoToolStripMenuItem2_Click);
            // 
            // toolStripMenuItem40
            // 
            this.toolStripMenuItem40.Name = "toolStripMenuItem40";
            resources.ApplyResources(this.toolStripMenuItem40, "toolStripMenuItem40");
            this.toolStripMenuItem40.Tag = "BookScheduler";
            this.toolStripMenuItem40.Click += new System.EventHandler(this.toolStripMenuItem40_Click);
            // 
            // toolStripMenuItem39
            // 
            this.toolStripMenuItem39.Name = "toolStripMenuItem39";
            resources.ApplyResources(this.toolStripMenuItem39, "toolStripMenuItem39");
            this.toolStripMenuItem39.Tag = "BookScheduler";
            this.toolStripMenuItem39.Click += new System.EventHandler(this.toolStripMenuItem39_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            resources.ApplyResources(this.toolStripMenuItem12, "toolStripMenuItem12");
            this.toolStripMenuItem12.Tag = "BookScheduler";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click_1);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            resources.ApplyResources(this.toolStripMenuItem13, "toolStripMenuItem13");
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click_1);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            resources.ApplyResources(this.toolStripMenuItem14, "toolStripMenuItem14");
            this.toolStripMenuItem14.Tag = "AdvertisingReports";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click_1);
            // 
            // toolStripSeparator39
            // 
            this.toolStripSeparator39.Name = "toolStripSeparator39";
            resources.ApplyResources(this.toolStripSeparator39, "toolStripSeparator39");
            // 
            // toolStripMenuItem41
            // 
            this.toolStripMenuItem41.Name = "toolStripMenuItem41";
            resources.ApplyResources(this.toolStripMenuItem41, "toolStripMenuItem41");
            this.toolStripMenuItem41.Tag = "ERP";
            this.toolStripMenuItem41.Click += new System.EventHandler(this.toolStripMenuItem41_Click);
            // 
            // toolStripSeparator40
            // 
            this.toolStripSeparator40.Name = "toolStripSeparator40";
            resources.ApplyResources(this.toolStripSeparator40, "toolStripSeparator40");
            // 
            // toolStripMenuItem42
            // 
            this.toolStripMenuItem42.Name = "toolStripMenuItem42";
            resources.ApplyResources(this.toolStripMenuItem42, "toolStripMenuItem42");
            this.toolStripMenuItem42.Tag = "Quota";
            this.toolStripMenuItem42.Click += new System.EventHandler(this.toolStripMenuItem42_Click);
            // 
            // toolStripMenuItem43
            // 
            this.toolStripMenuItem43.Name = "toolStripMenuItem43";
            resources.ApplyResources(this.toolStripMenuItem43, "toolStripMenuItem43");
            this.toolStripMenuItem43.Tag = "PLQC";
            this.toolStripMenuItem43.Click += new System.EventHandler(this.toolStripMenuItem43_Click);
            // 
            // toolStripSeparator41
            // 
            this.toolStripSeparator41.Name = "toolStripSeparator41";
            resources.ApplyResources(this.toolStripSeparator41, "toolStripSeparator41");
            // 
            // toolStripMenuItem44
            // 
            this.toolStripMenuItem44.Name = "toolStripMenuItem44";
            resources.ApplyResources(this.toolStripMenuItem44, "toolStripMenuItem44");
            this.toolStripMenuItem44.Tag = "Tape";
            this.toolStripMenuItem44.Click += new System.EventHandler(this.toolStripMenuItem44_Click);
            // 
            // toolStripSeparator42
            // 
            this.toolStripSeparator42.Name = "toolStripSeparator42";
            resources.ApplyResources(this.toolStripSeparator42, "toolStripSeparator42");
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            this.toolStripMenuItem4.Tag = "ForecastGRP";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click_1);
            // 
            // toolStripMenuItem45
            // 
            this.toolStripMenuItem45.Name = "toolStripMenuItem45";
            resources.ApplyResources(this.toolStripMenuItem45, "toolStripMenuItem45");
            this.toolStripMenuItem45.Tag = "GRP";
            this.toolStripMenuItem45.Click += new System.EventHandler(this.toolStripMenuItem45_Click);
            // 
            // toolStripMenuItem46
            // 
            this.toolStripMenuItem46.Name = "toolStripMenuItem46";
            resources.ApplyResources(this.toolStripMenuItem46, "toolStripMenuItem46");
            this.toolStripMenuItem46.Click += new System.EventHandler(this.toolStripMenuItem46_Click);
            // 
            // toolStripMenuItem47
            // 
            this.toolStripMenuItem47.Name = "toolStripMenuItem47";
            resources.ApplyResources(this.toolStripMenuItem47, "toolStripMenuItem47");
            this.toolStripMenuItem47.Tag = "GRP";
            this.toolStripMenuItem47.Click += new System.EventHandler(this.toolStripMenuItem47_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            this.toolStripMenuItem5.Tag = "ByMinute";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click_1);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
            this.toolStripMenuItem6.Tag = "ByMinutes";
            // 
            // toolStripSeparator43
            // 
            this.toolStripSeparator43.Name = "toolStripSeparator43";
            resources.ApplyResources(this.toolStripSeparator43, "toolStripSeparator43");
            // 
            // toolStripMenuItem48
            // 
            this.toolStripMenuItem48.Name = "toolStripMenuItem48";
            resources.ApplyResources(this.toolStripMenuItem48, "toolStripMenuItem48");
            this.toolStripMenuItem48.Tag = "SpotPrice";
            this.toolStripMenuItem48.Click += new System.EventHandler(this.toolStripMenuItem48_Click);
            // 
            // toolStripMenuItem49
            // 
            this.toolStripMenuItem49.Name = "toolStripMenuItem49";
            resources.ApplyResources(this.toolStripMenuItem49, "toolStripMenuItem49");
            this.toolStripMenuItem49.Tag = "SpotPrice";
            this.toolStripMenuItem49.Click += new System.EventHandler(this.toolStripMenuItem49_Click);
            // 
            // navBarGroupControlContainer4
            // 
            this.navBarGroupControlContainer4.Controls.Add(this.menuStripKeToan);
            this.navBarGroupControlContainer4.Name = "navBarGroupControlContainer4";
            resources.ApplyResources(this.navBarGroupControlContainer4, "navBarGroupControlContainer4");
            // 
            // menuStripKeToan
            // 
            this.menuStripKeToan.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem50,
            this.toolStripMenuItem51,
            this.toolStripMenuItem1,
            this.toolStripMenuItem11,
            this.toolStripMenuItem52,
            this.toolStripSeparator44,
            this.toolStripMenuItem53,
            this.toolStripSeparator45,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.toolStripMenuItem54,
            this.toolStripMenuItem55,
            this.toolStripSeparator46,
            this.toolStripMenuItem56});
            this.menuStripKeToan.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            resources.ApplyResources(this.menuStripKeToan, "menuStripKeToan");
            this.menuStripKeToan.Name = "menuStripKeToan";
            // 
            // toolStripMenuItem50
            // 
            this.toolStripMenuItem50.Name = "toolStripMenuItem50";
            resources.ApplyResources(this.toolStripMenuItem50, "toolStripMenuItem50");
            this.toolStripMenuItem50.Tag = "ContractType";
            this.toolStripMenuItem50.Click += new System.EventHandler(this.toolStripMenuItem50_Click);
            // 
            // toolStripMenuItem51
            // 
            this.toolStripMenuItem51.Name = "toolStripMenuItem51";
            resources.ApplyResources(this.toolStripMenuItem51, "toolStripMenuItem51");
            this.toolStripMenuItem51.Tag = "Contract";
            this.toolStripMenuItem51.Click += new System.EventHandler(this.toolStripMenuItem51_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Tag = "Receipt";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click_1);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            resources.ApplyResources(this.toolStripMenuItem11, "toolStripMenuItem11");
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click_2);
            // 
            // toolStripMenuItem52
            // 
            this.toolStripMenuItem52.Checked = true;
            this.toolStripMenuItem52.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem52.Name = "toolStripMenuItem52";
            resources.ApplyResources(this.toolStripMenuItem52, "toolStripMenuItem52");
            this.toolStripMenuItem52.Tag = "JobCode";
            this.toolStripMenuItem52.Click += new System.EventHandler(this.toolStripMenuItem52_Click);
            // 
            // toolStripSeparator44
            // 
            this.toolStripSeparator44.Name = "toolStripSeparator44";
            resources.ApplyResources(this.toolStripSeparator44, "toolStripSeparator44");
            // 
            // toolStripMenuItem53
            // 
            this.toolStripMenuItem53.Name = "toolStripMenuItem53";
            resources.ApplyResources(this.toolStripMenuItem53, "toolStripMenuItem53");
            this.toolStripMenuItem53.Tag = "GRP";
            this.toolStripMenuItem53.Click += new System.EventHandler(this.toolStripMenuItem53_Click);
            // 
            // toolStripSeparator45
            // 
            this.toolStripSeparator45.Name = "toolStripSeparator45";
            resources.ApplyResources(this.toolStripSeparator45, "toolStripSeparator45");
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            resources.ApplyResources(this.toolStripMenuItem8, "toolStripMenuItem8");
            this.toolStripMenuItem8.Tag = "Playlist";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click_1);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            resources.ApplyResources(this.toolStripMenuItem9, "toolStripMenuItem9");
            this.toolStripMenuItem9.Tag = "Playlist";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click_1);
            // 
            // toolStripMenuItem54
            // 
            this.toolStripMenuItem54.Name = "toolStripMenuItem54";
            resources.ApplyResources(this.toolStripMenuItem54, "toolStripMenuItem54");
            this.toolStripMenuItem54.Tag = "ERP";
            this.toolStripMenuItem54.Click += new System.EventHandler(this.toolStripMenuItem54_Click);
            // 
            // toolStripMenuItem55
            // 
            this.toolStripMenuItem55.Name = "toolStripMenuItem55";
            resources.ApplyResources(this.toolStripMenuItem55, "toolStripMenuItem55");
            this.toolStripMenuItem55.Click += new System.EventHandler(this.toolStripMenuItem55_Click);
            // 
            // toolStripSeparator46
            // 
            this.toolStripSeparator46.Name = "toolStripSeparator46";
            resources.ApplyResources(this.toolStripSeparator46, "toolStripSeparator46");
            // 
            // toolStripMenuItem56
            // 
            this.toolStripMenuItem56.Name = "toolStripMenuItem56";
            resources.ApplyResources(this.toolStripMenuItem56, "toolStripMenuItem56");
            this.toolStripMenuItem56.Tag = "Eventlog";
            this.toolStripMenuItem56.Click += new System.EventHandler(this.toolStripMenuItem56_Click);
            // 
            // navBarGroupControlContainer5
            // 
            this.navBarGroupControlContainer5.Controls.Add(this.menuStripQuanTri);
            this.navBarGroupControlContainer5.Name = "navBarGroupControlContainer5";
            resources.ApplyResources(this.navBarGroupControlContainer5, "navBarGroupControlContainer5");
            // 
            // menuStripQuanTri
            // 
            this.menuStripQuanTri.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.báoBiểuToolStripMenuItem,
            this.báoCáoThốngKêToolStripMenuItem1,
            this.báoCáoKếToánToolStripMenuItem,
            this.báoCáoQuảngCáoToolStripMenuItem});
            this.menuStripQuanTri.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            resources.ApplyResources(this.menuStripQuanTri, "menuStripQuanTri");
            this.menuStripQuanTri.Name = "menuStripQuanTri";
            // 
            // báoBiểuToolStripMenuItem
            // 
            this.báoBiểuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.thôngTinHợpĐồngĐàiToolStripMenuItem1,
            this.bảngKêChiTiếtĐàiToolStripMenuItem,
            this.phiếuĐăngKýQuảngCáoToolStripMenuItem1,
            this.bảngThốngKêLịchXóaToolStripMenuItem2,
            this.phiếuHủyLịchPhátSóngToolStripMenuItem1,
            this.lịchPhátSóngThángToolStripMenuItem2,
            this.bảngTổngKếtQuảngCáoĐàiToolStripMenuItem,
            this.bảngKêGRPToolStripMenuItem,
            this.chứngNhậnPhátSóngToolStripMenuItem3,
            this.toolStripSeparator48,
            this.qC01TổngKếtQuảngCáoToolStripMenuItem1,
            this.qC02TìnhHìnhTrảQuyềnLợiQuảngCáoToolStripMenuItem1,
            this.toolStripSeparator49,
            this.toolStripSeparator50,
            this.danhSáchBáoBiểuLướiToolStripMenuItem1,
            this.phiếuBổSungLịchPhátSóngToolStripMenuItem1,
            this.phiếuHủyLịchPhátSóngToolStripMenuItem2,
            this.bảngThốngKêLịchXóaToolStripMenuItem3,
            this.phiếuĐiềuChỉnhToolStripMenuItem1,
            this.lịchPhátSóngThángToolStripMenuItem3});
            this.báoBiểuToolStripMenuItem.Name = "báoBiểuToolStripMenuItem";
            resources.ApplyResources(this.báoBiểuToolStripMenuItem, "báoBiểuToolStripMenuItem");
            // 
            // thôngTinHợpĐồngĐàiToolStripMenuItem1
            // 
            this.thôngTinHợpĐồngĐàiToolStripMenuItem1.Name = "thôngTinHợpĐồngĐàiToolStripMenuItem1";
            resources.ApplyResources(this.thôngTinHợpĐồngĐàiToolStripMenuItem1, "thôngTinHợpĐồngĐàiToolStripMenuItem1");
            this.thôngTinHợpĐồngĐàiToolStripMenuItem1.Click += new System.EventHandler(this.thôngTinHợpĐồngĐàiToolStripMenuItem1_Click);
            // 
            // bảngKêChiTiếtĐàiToolStripMenuItem
            // 
            this.bảngKêChiTiếtĐàiToolStripMenuItem.Name = "bảngKêChiTiếtĐàiToolStripMenuItem";
            resources.ApplyResources(this.bảngKêChiTiếtĐàiToolStripMenuItem, "bảngKêChiTiếtĐàiToolStripMenuItem");
            this.bảngKêChiTiếtĐàiToolStripMenuItem.Click += new System.EventHandler(this.bảngKêChiTiếtĐàiToolStripMenuItem_Click);
            // 
            // phiếuĐăngKýQuảngCáoToolStripMenuItem1
            // 
            this.phiếuĐăngKýQuảngCáoToolStripMenuItem1.Name = "phiếuĐăngKýQuảngCáoToolStripMenuItem1";
            resources.ApplyResources(this.phiếuĐăngKýQuảngCáoToolStripMenuItem1, "phiếuĐăngKýQuảngCáoToolStripMenuItem1");
            this.phiếuĐăngKýQuảngCáoToolStripMenuItem1.Click += new System.EventHandler(this.phiếuĐăngKýQuảngCáoToolStripMenuItem1_Click);
            // 
            // bảngThốngKêLịchXóaToolStripMenuItem2
            // 
            this.bảngThốngKêLịchXóaToolStripMenuItem2.Name = "bảngThốngKêLịchXóaToolStripMenuItem2";
            resources.ApplyResources(this.bảngThốngKêLịchXóaToolStripMenuItem2, "bảngThốngKêLịchXóaToolStripMenuItem2");
            this.bảngThốngKêLịchXóaToolStripMenuItem2.Click += new System.EventHandler(this.bảngThốngKêLịchXóaToolStripMenuItem2_Click);
            // 
            // phiếuHủyLịchPhátSóngToolStripMenuItem1
            // 
            this.phiếuHủyLịchPhátSóngToolStripMenuItem1.Name = "phiếuHủyLịchPhátSóngToolStripMenuItem1";
            resources.ApplyResources(this.phiếuHủyLịchPhátSóngToolStripMenuItem1, "phiếuHủyLịchPhátSóngToolStripMenuItem1");
            this.phiếuHủyLịchPhátSóngToolStripMenuItem1.Click += new System.EventHandler(this.phiếuHủyLịchPhátSóngToolStripMenuItem1_Click);
            // 
            // lịchPhátSóngThángToolStripMenuItem2
            // 
            this.lịchPhátSóngThángToolStripMenuItem2.Name = "lịchPhátSóngThángToolStripMenuItem2";
            resources.ApplyResources(this.lịchPhátSóngThángToolStripMenuItem2, "lịchPhátSóngThángToolStripMenuItem2");
            this.lịchPhátSóngThángToolStripMenuItem2.Click += new System.EventHandler(this.lịchPhátSóngThángToolStripMenuItem2_Click);
            // 
            // bảngTổngKếtQuảngCáoĐàiToolStripMenuItem
            // 
            this.bảngTổngKếtQuảngCáoĐàiToolStripMenuItem.Name = "bảngTổngKếtQuảngCáoĐàiToolStripMenuItem";
            resources.ApplyResources(this.bảngTổngKếtQuảngCáoĐàiToolStripMenuItem, "bảngTổngKếtQuảngCáoĐàiToolStripMenuItem");
            this.bảngTổngKếtQuảngCáoĐàiToolStripMenuItem.Click += new System.EventHandler(this.bảngTổngKếtQuảngCáoĐàiToolStripMenuItem_Click);
            // 
            // bảngKêGRPToolStripMenuItem
            // 
            this.bảngKêGRPToolStripMenuItem.Name = "bảngKêGRPToolStripMenuItem";
            resources.ApplyResources(this.bảngKêGRPToolStripMenuItem, "bảngKêGRPToolStripMenuItem");
            this.bảngKêGRPToolStripMenuItem.Click += new System.EventHandler(this.bảngKêGRPToolStripMenuItem_Click);
            // 
            // chứngNhậnPhátSóngToolStripMenuItem3
            // 
            this.chứngNhậnPhátSóngToolStripMenuItem3.Name = "chứngNhậnPhátSóngToolStripMenuItem3";
            resources.ApplyResources(this.chứngNhậnPhátSóngToolStripMenuItem3, "chứngNhậnPhátSóngToolStripMenuItem3");
            // 
            // toolStripSeparator48
            // 
            this.toolStripSeparator48.Name = "toolStripSeparator48";
            resources.ApplyResources(this.toolStripSeparator48, "toolStripSeparator48");
            // 
            // qC01TổngKếtQuảngCáoToolStripMenuItem1
            // 
            this.qC01TổngKếtQuảngCáoToolStripMenuItem1.Name = "qC01TổngKếtQuảngCáoToolStripMenuItem1";
            resources.ApplyResources(this.qC01TổngKếtQuảngCáoToolStripMenuItem1, "qC01TổngKếtQuảngCáoToolStripMenuItem1");
            // 
            // qC02TìnhHìnhTrảQuyềnLợiQuảngCáoToolStripMenuItem1
            // 
            this.qC02TìnhHìnhTrảQuyềnLợiQuảngCáoToolStripMenuItem1.Name = "qC02TìnhHìnhTrảQuyềnLợiQuảngCáoToolStripMenuItem1";
            resources.ApplyResources(this.qC02TìnhHìnhTrảQuyềnLợiQuảngCáoToolStripMenuItem1, "qC02TìnhHìnhTrảQuyềnLợiQuảngCáoToolStripMenuItem1");
            // 
            // toolStripSeparator49
            // 
            this.toolStripSeparator49.Name = "toolStripSeparator49";
            resources.ApplyResources(this.toolStripSeparator49, "toolStripSeparator49");
            // 
            // toolStripSeparator50
            // 
            this.toolStripSeparator50.Name = "toolStripSeparator50";
            resources.ApplyResources(this.toolStripSeparator50, "toolStripSeparator50");
            // 
            // danhSáchBáoBiểuLướiToolStripMenuItem1
            // 
            this.danhSáchBáoBiểuLướiToolStripMenuItem1.Name = "danhSáchBáoBiểuLướiToolStripMenuItem1";
            resources.ApplyResources(this.danhSáchBáoBiểuLướiToolStripMenuItem1, "danhSáchBáoBiểuLướiToolStripMenuItem1");
            // 
            // phiếuBổSungLịchPhátSóngToolStripMenuItem1
            // 
            this.phiếuBổSungLịchPhátSóngToolStripMenuItem1.Name = "phiếuBổSungLịchPhátSóngToolStripMenuItem1";
            resources.ApplyResources(this.phiếuBổSungLịchPhátSóngToolStripMenuItem1, "phiếuBổSungLịchPhátSóngToolStripMenuItem1");
            this.phiếuBổSungLịchPhátSóngToolStripMenuItem1.Click += new System.EventHandler(this.phiếuBổSungLịchPhátSóngToolStripMenuItem1_Click);
            // 
            // phiếuHủyLịchPhátSóngToolStripMenuItem2
            // 
            this.phiếuHủyLịchPhátSóngToolStripMenuItem2.Name = "phiếuHủyLịchPhátSóngToolStripMenuItem2";
            resources.ApplyResources(this.phiếuHủyLịchPhátSóngToolStripMenuItem2, "phiếuHủyLịchPhátSóngToolStripMenuItem2");
            // 
            // bảngThốngKêLịchXóaToolStripMenuItem3
            // 
            this.bảngThốngKêLịchXóaToolStripMenuItem3.Name = "bảngThốngKêLịchXóaToolStripMenuItem3";
            resources.ApplyResources(this.bảngThốngKêLịchXóaToolStripMenuItem3, "bảngThốngKêLịchXóaToolStripMenuItem3");
            // 
            // phiếuĐiềuChỉnhToolStripMenuItem1
            // 
            this.phiếuĐiềuChỉnhToolStripMenuItem1.Name = "phiếuĐiềuChỉnhToolStripMenuItem1";
            resources.ApplyResources(this.phiếuĐiềuChỉnhToolStripMenuItem1, "phiếuĐiềuChỉnhToolStripMenuItem1");
            // 
            // lịchPhátSóngThángToolStripMenuItem3
            // 
            this.lịchPhátSóngThángToolStripMenuItem3.Name = "lịchPhátSóngThángToolStripMenuItem3";
            resources.ApplyResources(this.lịchPhátSóngThángToolStripMenuItem3, "lịchPhátSóngThángToolStripMenuItem3");
            // 
            // báoCáoThốngKêToolStripMenuItem1
            // 
            this.báoCáoThốngKêToolStripMenuItem1.Name = "báoCáoThốngKêToolStripMenuItem1";
            resources.ApplyResources(this.báoCáoThốngKêToolStripMenuItem1, "báoCáoThốngKêToolStripMenuItem1");
            this.báoCáoThốngKêToolStripMenuItem1.Tag = "AdminReports";
            this.báoCáoThốngKêToolStripMenuItem1.Click += new System.EventHandler(this.báoCáoThốngKêToolStripMenuItem1_Click);
            // 
            // báoCáoKếToánToolStripMenuItem
            // 
            this.báoCáoKếToánToolStripMenuItem.Name = "báoCáoKếToánToolStripMenuItem";
            resources.ApplyResources(this.báoCáoKếToánToolStripMenuItem, "báoCáoKếToánToolStripMenuItem");
            this.báoCáoKếToánToolStripMenuItem.Tag = "FinaceReports";
            this.báoCáoKếToánToolStripMenuItem.Click += new System.EventHandler(this.báoCáoKếToánToolStripMenuItem_Click);
            // 
            // báoCáoQuảngCáoToolStripMenuItem
            // 
            this.báoCáoQuảngCáoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bảngKêChiTiếtĐàiToolStripMenuItem1,
            this.bảngThốngKêLịchXóaToolStripMenuItem4,
            this.bảngTổngHợpĐốiChiếuThờiLượngToolStripMenuItem1,
            this.bảngTổngHợpQuảngCáoHàngThángToolStripMenuItem,
            this.bảngTổngKếtQuảngCáoToolStripMenuItem1,
            this.chứngNhậnPhátSóngToolStripMenuItem4,
            this.lịchPhátSóngThángToolStripMenuItem4,
            this.thôngTinHợpĐồngĐàiToolStripMenuItem2,
            this.bảngTổngKếtTVCToolStripMenuItem1,
            this.toolStripSeparator47,
            this.báoBiểuLướiToolStripMenuItem1,
            this.toolStripSeparator4,
            this.doanhThuQuảngCáoTheoKênhToolStripMenuItem,
            this.danhSáchDuyệtTGTToolStripMenuItem,
            this.phiếuNghiệmThuToolStripMenuItem,
            this.phụLụcHDToolStripMenuItem,
            this.thờiLượngQCKiêmNhậnNợToolStripMenuItem});
            this.báoCáoQuảngCáoToolStripMenuItem.Name = "báoCáoQuảngCáoToolStripMenuItem";
            resources.ApplyResources(this.báoCáoQuảngCáoToolStripMenuItem, "báoCáoQuảngCáoToolStripMenuItem");
            this.báoCáoQuảngCáoToolStripMenuItem.Tag = "AdvertisingReports";
            // 
            // bảngKêChiTiếtĐàiToolStripMenuItem1
            // 
            this.bảngKêChiTiếtĐàiToolStripMenuItem1.Name = "bảngKêChiTiếtĐàiToolStripMenuItem1";
            resources.ApplyResources(this.bảngKêChiTiếtĐàiToolStripMenuItem1, "bảngKêChiTiếtĐàiToolStripMenuItem1");
            this.bảngKêChiTiếtĐàiToolStripMenuItem1.Click += new System.EventHandler(this.bảngKêChiTiếtĐàiToolStripMenuItem1_Click);
            // 
            // bảngThốngKêLịchXóaToolStripMenuItem4
            // 
            this.bảngThốngKêLịchXóaToolStripMenuItem4.Name = "bảngThốngKêLịchXóaToolStripMenuItem4";
            resources.ApplyResources(this.bảngThốngKêLịchXóaToolStripMenuItem4, "bảngThốngKêLịchXóaToolStripMenuItem4");
            this.bảngThốngKêLịchXóaToolStripMenuItem4.Click += new System.EventHandler(this.bảngThốngKêLịchXóaToolStripMenuItem4_Click);
            // 
            // bảngTổngHợpĐốiChiếuThờiLượngToolStripMenuItem1
            // 
            this.bảngTổngHợpĐốiChiếuThờiLượngToolStripMenuItem1.Name = "bảngTổngHợpĐốiChiếuThờiLượngToolStripMenuItem1";
            resources.ApplyResources(this.bảngTổngHợpĐốiChiếuThờiLượngToolStripMenuItem1, "bảngTổngHợpĐốiChiếuThờiLượngToolStripMenuItem1");
            this.bảngTổngHợpĐốiChiếuThờiLượngToolStripMenuItem1.Click += new System.EventHandler(this.bảngTổngHợpĐốiChiếuThờiLượngToolStripMenuItem1_Click);
            // 
            // bảngTổngHợpQuảngCáoHàngThángToolStripMenuItem
            // 
            this.bảngTổngHợpQuảngCáoHàngThángToolStripMenuItem.Name = "bảngTổngHợpQuảngCáoHàngThángToolStripMenuItem";
            resources.ApplyResources(this.bảngTổngHợpQuảngCáoHàngThángToolStripMenuItem, "bảngTổngHợpQuảngCáoHàngThángToolStripMenuItem");
            this.bảngTổngHợpQuảngCáoHàngThángToolStripMenuItem.Click += new System.EventHandler(this.bảngTổngHợpQuảngCáoHàngThángToolStripMenuItem_Click);
            // 
            // bảngTổngKếtQuảngCáoToolStripMenuItem1
            // 
            this.bảngTổngKếtQuảngCáoToolStripMenuItem1.Name = "bảngTổngKếtQuảngCáoToolStripMenuItem1";
            resources.ApplyResources(this.bảngTổngKếtQuảngCáoToolStripMenuItem1, "bảngTổngKếtQuảngCáoToolStripMenuItem1");
            this.bảngTổngKếtQuảngCáoToolStripMenuItem1.Click += new System.EventHandler(this.bảngTổngKếtQuảngCáoToolStripMenuItem1_Click);
            // 
            // chứngNhậnPhátSóngToolStripMenuItem4
            // 
            this.chứngNhậnPhátSóngToolStripMenuItem4.Name = "chứngNhậnPhátSóngToolStripMenuItem4";
            resources.ApplyResources(this.chứngNhậnPhátSóngToolStripMenuItem4, "chứngNhậnPhátSóngToolStripMenuItem4");
            this.chứngNhậnPhátSóngToolStripMenuItem4.Click += new System.EventHandler(this.chứngNhậnPhátSóngToolStripMenuItem4_Click);
            // 
            // lịchPhátSóngThángToolStripMenuItem4
            // 
            this.lịchPhátSóngThángToolStripMenuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tVCToolStripMenuItem1,
            this.keyLogoToolStripMenuItem3,
            this.bảngChữToolStripMenuItem3,
            this.popupToolStripMenuItem3,
            this.gạtToolStripMenuItem1,
            this.tựGiớiThiệuToolStripMenuItem1,
            this.thôngTinCôngCộngToolStripMenuItem1,
            this.trailerToolStripMenuItem3});
            this.lịchPhátSóngThángToolStripMenuItem4.Name = "lịchPhátSóngThángToolStripMenuItem4";
            resources.ApplyResources(this.lịchPhátSóngThángToolStripMenuItem4, "lịchPhátSóngThángToolStripMenuItem4");
            this.lịchPhátSóngThángToolStripMenuItem4.Click += new System.EventHandler(this.lịchPhátSóngThángToolStripMenuItem4_Click);
            // 
            // tVCToolStripMenuItem1
            // 
            this.tVCToolStripMenuItem1.Name = "tVCToolStripMenuItem1";
            resources.ApplyResources(this.tVCToolStripMenuItem1, "tVCToolStripMenuItem1");
            this.tVCToolStripMenuItem1.Click += new System.EventHandler(this.tVCToolStripMenuItem1_Click);
            // 
            // keyLogoToolStripMenuItem3
            // 
            this.keyLogoToolStripMenuItem3.Name = "keyLogoToolStripMenuItem3";
            resources.ApplyResources(this.keyLogoToolStripMenuItem3, "keyLogoToolStripMenuItem3");
            this.keyLogoToolStripMenuItem3.Click += new System.EventHandler(this.keyLogoToolStripMenuItem3_Click);
            // 
            // bảngChữToolStripMenuItem3
            // 
            this.bảngChữToolStripMenuItem3.Name = "bảngChữToolStripMenuItem3";
            resources.ApplyResources(this.bảngChữToolStripMenuItem3, "bảngChữToolStripMenuItem3");
            this.bảngChữToolStripMenuItem3.Click += new System.EventHandler(this.bảngChữToolStripMenuItem3_Click);
            // 
            // popupToolStripMenuItem3
            // 
            this.popupToolStripMenuItem3.Name = "popupToolStripMenuItem3";
            resources.ApplyResources(this.popupToolStripMenuItem3, "popupToolStripMenuItem3");
            this.popupToolStripMenuItem3.Click += new System.EventHandler(this.popupToolStripMenuItem3_Click);
            // 
            // gạtToolStripMenuItem1
            // 
            this.gạtToolStripMenuItem1.Name = "gạtToolStripMenuItem1";
            resources.ApplyResources(this.gạtToolStripMenuItem1, "gạtToolStripMenuItem1");
            this.gạtToolStripMenuItem1.Click += new System.EventHandler(this.gạtToolStripMenuItem1_Click);
            // 
            // tựGiớiThiệuToolStripMenuItem1
            // 
            this.tựGiớiThiệuToolStripMenuItem1.Name = "tựGiớiThiệuToolStripMenuItem1";
            resources.ApplyResources(this.tựGiớiThiệuToolStripMenuItem1, "tựGiớiThiệuToolStripMenuItem1");
            this.tựGiớiThiệuToolStripMenuItem1.Click += new System.EventHandler(this.tựGiớiThiệuToolStripMenuItem1_Click);
            // 
            // thôngTinCôngCộngToolStripMenuItem1
            // 
            this.thôngTinCôngCộngToolStripMenuItem1.Name = "thôngTinCôngCộngToolStripMenuItem1";
            resources.ApplyResources(this.thôngTinCôngCộngToolStripMenuItem1, "thôngTinCôngCộngToolStripMenuItem1");
            this.thôngTinCôngCộngToolStripMenuItem1.Click += new System.EventHandler(this.thôngTinCôngCộngToolStripMenuItem1_Click);
            // 
            // trailerToolStripMenuItem3
            // 
            this.trailerToolStripMenuItem3.Name = "trailerToolStripMenuItem3";
            resources.ApplyResources(this.trailerToolStripMenuItem3, "trailerToolStripMenuItem3");
            this.trailerToolStripMenuItem3.Click += new System.EventHandler(this.trailerToolStripMenuItem3_Click);
            // 
            // thôngTinHợpĐồngĐàiToolStripMenuItem2
            // 
            this.thôngTinHợpĐồngĐàiToolStripMenuItem2.Name = "thôngTinHợpĐồngĐàiToolStripMenuItem2";
            resources.ApplyResources(this.thôngTinHợpĐồngĐàiToolStripMenuItem2, "thôngTinHợpĐồngĐàiToolStripMenuItem2");
            this.thôngTinHợpĐồngĐàiToolStripMenuItem2.Click += new System.EventHandler(this.thôngTinHợpĐồngĐàiToolStripMenuItem2_Click);
            // 
            // bảngTổngKếtTVCToolStripMenuItem1
            // 
            this.bảngTổngKếtTVCToolStripMenuItem1.Name = "bảngTổngKếtTVCToolStripMenuItem1";
            resources.ApplyResources(this.bảngTổngKếtTVCToolStripMenuItem1, "bảngTổngKếtTVCToolStripMenuItem1");
            this.bảngTổngKếtTVCToolStripMenuItem1.Click += new System.EventHandler(this.bảngTổngKếtTVCToolStripMenuItem1_Click);
            // 
            // toolStripSeparator47
            // 
            this.toolStripSeparator47.Name = "toolStripSeparator47";
            resources.ApplyResources(this.toolStripSeparator47, "toolStripSeparator47");
            // 
            // báoBiểuLướiToolStripMenuItem1
            // 
            this.báoBiểuLướiToolStripMenuItem1.Name = "báoBiểuLướiToolStripMenuItem1";
            resources.ApplyResources(this.báoBiểuLướiToolStripMenuItem1, "báoBiểuLướiToolStripMenuItem1");
            this.báoBiểuLướiToolStripMenuItem1.Click += new System.EventHandler(this.báoBiểuLướiToolStripMenuItem1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // doanhThuQuảngCáoTheoKênhToolStripMenuItem
            // 
            this.doanhThuQuảngCáoTheoKênhToolStripMenuItem.Name = "doanhThuQuảngCáoTheoKênhToolStripMenuItem";
            resources.ApplyResources(this.doanhThuQuảngCáoTheoKênhToolStripMenuItem, "doanhThuQuảngCáoTheoKênhToolStripMenuItem");
            this.doanhThuQuảngCáoTheoKênhToolStripMenuItem.Click += new System.EventHandler(this.doanhThuQuảngCáoTheoKênhToolStripMenuItem_Click);
            // 
            // danhSáchDuyệtTGTToolStripMenuItem
            // 
            this.danhSáchDuyệtTGTToolStripMenuItem.Name = "danhSáchDuyệtTGTToolStripMenuItem";
            resources.ApplyResources(this.danhSáchDuyệtTGTToolStripMenuItem, "danhSáchDuyệtTGTToolStripMenuItem");
            // 
            // phiếuNghiệmThuToolStripMenuItem
            // 
            this.phiếuNghiệmThuToolStripMenuItem.Name = "phiếuNghiệmThuToolStripMenuItem";
            resources.ApplyResources(this.phiếuNghiệmThuToolStripMenuItem, "phiếuNghiệmThuToolStripMenuItem");
            // 
            // phụLụcHDToolStripMenuItem
            // 
            this.phụLụcHDToolStripMenuItem.Name = "phụLụcHDToolStripMenuItem";
            resources.ApplyResources(this.phụLụcHDToolStripMenuItem, "phụLụcHDToolStripMenuItem");
            this.phụLụcHDToolStripMenuItem.Click += new System.EventHandler(this.phụLụcHDToolStripMenuItem_Click);
            // 
            // thờiLượngQCKiêmNhậnNợToolStripMenuItem
            // 
            this.thờiLượngQCKiêmNhậnNợToolStripMenuItem.Name = "thờiLượngQCKiêmNhậnNợToolStripMenuItem";
            resources.ApplyResources(this.thờiLượngQCKiêmNhậnNợToolStripMenuItem, "thờiLượngQCKiêmNhậnNợToolStripMenuItem");
            // 
            // navBarGroupQuanCao
            // 
            resources.ApplyResources(this.navBarGroupQuanCao, "navBarGroupQuanCao");
            this.navBarGroupQuanCao.ControlContainer = this.navBarGroupControlContainer3;
            this.navBarGroupQuanCao.Expanded = true;
            this.navBarGroupQuanCao.GroupClientHeight = 370;
            this.navBarGroupQuanCao.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupQuanCao.Name = "navBarGroupQuanCao";
            // 
            // navBarGroupKeToan
            // 
            resources.ApplyResources(this.navBarGroupKeToan, "navBarGroupKeToan");
            this.navBarGroupKeToan.ControlContainer = this.navBarGroupControlContainer4;
            this.navBarGroupKeToan.Expanded = true;
            this.navBarGroupKeToan.GroupClientHeight = 240;
            this.navBarGroupKeToan.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupKeToan.Name = "navBarGroupKeToan";
            // 
            // navBarGroupQuanTri
            // 
            resources.ApplyResources(this.navBarGroupQuanTri, "navBarGroupQuanTri");
            this.navBarGroupQuanTri.ControlContainer = this.navBarGroupControlContainer5;
            this.navBarGroupQuanTri.Expanded = true;
            this.navBarGroupQuanTri.GroupClientHeight = 65;
            this.navBarGroupQuanTri.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupQuanTri.Name = "navBarGroupQuanTri";
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.AllowDragDrop = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabbedMdiManager1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.xtraTabbedMdiManager1.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.xtraTabbedMdiManager1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            this.xtraTabbedMdiManager1.FloatOnDoubleClick = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabbedMdiManager1.FloatOnDrag = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabbedMdiManager1.HeaderButtons = DevExpress.XtraTab.TabButtons.Prev | DevExpress.XtraTab.TabButtons.Next;
            this.xtraTabbedMdiManager1.MdiParent = this;
            this.xtraTabbedMdiManager1.PageImagePosition = DevExpress.XtraTab.TabPageImagePosition.Far;
            this.xtraTabbedMdiManager1.SetNextMdiChildMode = DevExpress.XtraTabbedMdi.SetNextMdiChildMode.TabControl;
            this.xtraTabbedMdiManager1.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.True;
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "The Asphalt World";
            // 
            // MainFrm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.Controls.Add(this.navBarControlMenu);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mruEdit1);
            this.Controls.Add(this.toolStrip_EditTools);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainFrm";
            this.TransparencyKey = System.Drawing.Color.LightSkyBlue;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFrm_FormClosing);
            this.Load += new System.EventHandler(this.MainFrm_Load);
            this.MdiChildActivate += new System.EventHandler(this.MainFrm_MdiChildActivate);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainFrm_KeyDown);
            this.Move += new System.EventHandler(this.MainFrm_Move);
            this.Resize += new System.EventHandler(this.MainFrm_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip_EditTools.ResumeLayout(false);
            this.toolStrip_EditTools.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mruEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlMenu)).EndInit();
            this.navBarControlMenu.ResumeLayout(false);
            this.navBarGroupControlContainer2.ResumeLayout(false);
            this.navBarGroupControlContainer2.PerformLayout();
            this.menuStripDanhMuc.ResumeLayout(false);
            this.menuStripDanhMuc.PerformLayout();
            this.navBarGroupControlContainer3.ResumeLayout(false);
            this.navBarGroupControlContainer3.PerformLayout();
            this.menuStripQuangCao.ResumeLayout(false);
            this.menuStripQuangCao.PerformLayout();
            this.navBarGroupControlContainer4.ResumeLayout(false);
            this.navBarGroupControlContainer4.PerformLayout();
            this.menuStripKeToan.ResumeLayout(false);
            this.menuStripKeToan.PerformLayout();
            this.navBarGroupControlContainer5.ResumeLayout(false);
            this.navBarGroupControlContainer5.PerformLayout();
            this.menuStripQuanTri.ResumeLayout(false);
            this.menuStripQuanTri.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
