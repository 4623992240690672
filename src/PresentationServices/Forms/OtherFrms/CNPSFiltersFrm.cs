/*
 * Collects report filters in a modal dialog and turns them into SQL for a family of
 * broadcast-schedule and billing reports. Each internal Display method shows the dialog and, when
 * it closes with OK (the show and export buttons both return OK), formats filter predicates from
 * Paramenterized into a SQL template and runs it through DBAccess. It often merges consecutive
 * result rows into one row per group with 31 per-day position strings, then hands the table to a
 * DevExpress report through Execute, which previews it or, after the export button, writes an .xls
 * file. In the queries that use them, the contract, section and customer filters always apply,
 * while the radio buttons decide which one of the book, month, product or tape filters reaches the
 * query. An unused filter becomes "(1 = 1)", so each template keeps a fixed number of AND terms,
 * and static fields carry the last filters from one instance's FormClosing to the next instance's
 * Load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.PresentationServices.Forms.ListFrms;
using TVAMS.PresentationServices.Forms.UserControls;
using System.Collections;
using TVAMS.UTIL;
using TVAMS.BusinessServices.BusinessObjects;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.Context;
using DataAccessServices;
using DevExpress.XtraReports.Extensions;
using TVAMS.PresentationServices.Forms.Reports;
using System.Data;
using System.Diagnostics;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using WindowsFormsApplication1;
using DevExpress.XtraCharts;
using TestProject;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    /// <summary>
    /// In lịch phát sóng theo bộ lọc
    /// </summary>
    public class CNPSFiltersFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Option codes. _chooseOption stores 0 to 4 to remember which radio button was used last.
        /// GetLichPhatSongThang drops the t.AT_Style filter when its type argument equals THANG_ALL
        /// (-1) and passes any other value straight into that filter. The values 0 to 7 are the
        /// same numbers as the item values of checkedListBoxControl_TVCTypes and as the styles that
        /// DisplayKeyLogo (1), DisplayWordPanel (2), DisplayPopup (3) and DisplayTrailer (7) pass
        /// to GetLichQuangBa.
        /// </summary>
        public const int THANG_ALL = -1;
        public const int THANG_TVC = 0;
        public const int THANG_Key = 1;
        public const int THANG_BangChu = 2;
        public const int THANG_Popup = 3;
        public const int THANG_Gat = 4;
        public const int THANG_TGT =5;
        public const int THANG_TTCC = 6;
        public const int THANG_Trailer = 7;

        private System.ComponentModel.IContainer components;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private RadioButton radioButton_Book;
        private RadioButton radioButton_BookMonth;
        private RadioButton radioButton_Product;
        private RadioButton radioButton_Tape;
        private RadioButton radioButton_All;
        private ButtonEditUserCtrl buttonEditUserCtrl_Contract;
        private ButtonEditUserCtrl buttonEditUserCtrl_Section;
        private ButtonEditUserCtrl buttonEditUserCtrl_Customer;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit dateEdit_StartDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_EndDate;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowPaidSpotOnly;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowPriority;
        private LabelControl labelControl7;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Show;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Exit;
        private ButtonEditUserCtrl buttonEditUserCtrl_Tape;
        private ButtonEditUserCtrl buttonEditUserCtrl_Product;
        private DevExpress.XtraEditors.DateEdit dateEdit_BookMonth;
        private ButtonEditUserCtrl buttonEditUserCtrl_Book;
        private System.Windows.Forms.ComboBox comboBox_SpotType;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Expand;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl_TVCTypes;
        private DevExpress.XtraEditors.CheckEdit checkBox_OnlySpotFree;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ExportExcel;
        private System.Windows.Forms.GroupBox groupBox_BangketongketTVC;
        private DevExpress.XtraEditors.LabelControl labelControl_to;
        private DevExpress.XtraEditors.LabelControl labelControl_from;
        private DevExpress.XtraEditors.LabelControl labelControl_program;
        private ButtonEditUserCtrl buttonEditUserCtrl_Program;
        private DevExpress.XtraEditors.DateEdit dateEdit_To;
        private DevExpress.XtraEditors.DateEdit dateEdit_From;
        private DevExpress.XtraEditors.CheckEdit checkEdit_MauCty;

        /// <summary>
        /// Last-used filter values, kept static so they outlive one dialog. The property setters
        /// and FormClosing write them, and CNPSFiltersFrm_Load copies them back into the editors of
        /// the next instance. Every instance in the process shares them, so two open dialogs
        /// overwrite each other's saved values.
        /// </summary>
        private static string _contract;
        private static string _section;
        private static string _customer;
        private static string _book;
        private static DateTime _bookMonth;
        private static string _product;
        private static string _tape;
        private static DateTime _fromDate;
        private static DateTime _toDate;
        private static string _program;

        public static bool onlyFree = false;
        public static bool Free = false;

        /// <summary>
        /// Connection helper for the CNPS, CNPS2 and detail-statement paths. Most query methods
        /// below instead create their own instance with DBAccess.CreateInstance on each call.
        /// </summary>
        private DBAccess _dBProvider = DBAccess.CreateInstance();
        /// <summary>
        /// Form sizes toggled by simpleButton_Expand. _coll is 551 wide, which cuts the form off
        /// just past groupBox2's left edge at x=543, while _expa is 933 wide and shows the whole
        /// filter group. Load opens the form at _expa.
        /// </summary>
        private System.Drawing.Size _coll = new System.Drawing.Size(551, 411);
        private System.Drawing.Size _expa = new System.Drawing.Size(933, 411);

        #region Inherited

        /// <summary>
        /// Disposes the designer container, when one exists, only on explicit disposal, then lets
        /// the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The logic depends on these settings: radioButton_Book starts checked;
        /// the show and export buttons carry DialogResult.OK and the close button Cancel, so any of
        /// them ends ShowDialog; checkEdit_MauCty, the ad-type list and its label, and
        /// groupBox_BangketongketTVC start hidden until specific Display methods reveal them.
        /// groupBox_BangketongketTVC sits at (0,0) inside groupBox1 with the same size, so when
        /// shown it covers the radio buttons. Only the show, export and expand Click events and the
        /// form's Load and FormClosing are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CNPSFiltersFrm));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.radioButton_Book = new System.Windows.Forms.RadioButton();
            this.radioButton_BookMonth = new System.Windows.Forms.RadioButton();
            this.radioButton_Product = new System.Windows.Forms.RadioButton();
            this.radioButton_Tape = new System.Windows.Forms.RadioButton();
            this.radioButton_All = new System.Windows.Forms.RadioButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.checkEdit_ShowPaidSpotOnly = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ShowPriority = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox_BangketongketTVC = new System.Windows.Forms.GroupBox();
            this.labelControl_to = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_from = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_program = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_Program = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.dateEdit_To = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_From = new DevExpress.XtraEditors.DateEdit();
            this.buttonEditUserCtrl_Tape = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.buttonEditUserCtrl_Product = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.dateEdit_BookMonth = new DevExpress.XtraEditors.DateEdit();
            this.buttonEditUserCtrl_Book = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBox_OnlySpotFree = new DevExpress.XtraEditors.CheckEdit();
            this.checkedListBoxControl_TVCTypes = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.comboBox_SpotType = new System.Windows.Forms.ComboBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Show = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Expand = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_ExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEditUserCtrl_Customer = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.buttonEditUserCtrl_Section = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.buttonEditUserCtrl_Contract = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.checkEdit_MauCty = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowPaidSpotOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowPriority.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox_BangketongketTVC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_To.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_To.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_From.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_From.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BookMonth.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BookMonth.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox_OnlySpotFree.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl_TVCTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MauCty.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(46, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Hợp đồng";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Điều khoản";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 77);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(56, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Khách hàng";
            // 
            // radioButton_Book
            // 
            this.radioButton_Book.AutoSize = true;
            this.radioButton_Book.Checked = true;
            this.radioButton_Book.Location = new System.Drawing.Point(16, 19);
            this.radioButton_Book.Name = "radioButton_Book";
            this.radioButton_Book.Size = new System.Drawing.Size(101, 17);
            this.radioButton_Book.TabIndex = 0;
            this.radioButton_Book.TabStop = true;
            this.radioButton_Book.Text = "Lịch đăng ký số";
            this.radioButton_Book.UseVisualStyleBackColor = true;
            // 
            // radioButton_BookMonth
            // 
            this.radioButton_BookMonth.AutoSize = true;
            this.radioButton_BookMonth.Location = new System.Drawing.Point(16, 47);
            this.radioButton_BookMonth.Name = "radioButton_BookMonth";
            this.radioButton_BookMonth.Size = new System.Drawing.Size(144, 17);
            this.radioButton_BookMonth.TabIndex = 2;
            this.radioButton_BookMonth.Text = "Lịch đăng ký trong tháng";
            this.radioButton_BookMonth.UseVisualStyleBackColor = true;
            // 
            // radioButton_Product
            // 
            this.radioButton_Product.AutoSize = true;
            this.radioButton_Product.Location = new System.Drawing.Point(16, 75);
            this.radioButton_Product.Name = "radioButton_Product";
            this.radioButton_Product.Size = new System.Drawing.Size(157, 17);
            this.radioButton_Product.TabIndex = 4;
            this.radioButton_Product.Text = "Lịch đăng ký của sản phẩm";
            this.radioButton_Product.UseVisualStyleBackColor = true;
            // 
            // radioButton_Tape
            // 
            this.radioButton_Tape.AutoSize = true;
            this.radioButton_Tape.Location = new System.Drawing.Point(16, 103);
            this.radioButton_Tape.Name = "radioButton_Tape";
            this.radioButton_Tape.Size = new System.Drawing.Size(158, 17);
            this.radioButton_Tape.TabIndex = 6;
            this.radioButton_Tape.Text = "Lịch đăng ký của băng hình";
            this.radioButton_Tape.UseVisualStyleBackColor = true;
            // 
            // radioButton_All
            // 
            this.radioButton_All.AutoSize = true;
            this.radioButton_All.Location = new System.Drawing.Point(16, 131);
            this.radioButton_All.Name = "radioButton_All";
            this.radioButton_All.Size = new System.Drawing.Size(126, 17);
            this.radioButton_All.TabIndex = 8;
            this.radioButton_All.Text = "Toàn bộ lịch đăng ký";
            this.radioButton_All.UseVisualStyleBackColor = true;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(23, 22);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(65, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Ngày bắt đầu";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(23, 47);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(67, 13);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "Ngày kết thúc";
            // 
            // dateEdit_StartDate
            // 
            this.dateEdit_StartDate.EditValue = null;
            this.dateEdit_StartDate.Location = new System.Drawing.Point(156, 19);
            this.dateEdit_StartDate.Name = "dateEdit_StartDate";
            this.dateEdit_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_StartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_StartDate.Size = new System.Drawing.Size(176, 20);
            this.dateEdit_StartDate.TabIndex = 1;
            // 
            // dateEdit_EndDate
            // 
            this.dateEdit_EndDate.EditValue = null;
            this.dateEdit_EndDate.Location = new System.Drawing.Point(156, 44);
            this.dateEdit_EndDate.Name = "dateEdit_EndDate";
            this.dateEdit_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_EndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_EndDate.Size = new System.Drawing.Size(176, 20);
            this.dateEdit_EndDate.TabIndex = 3;
            // 
            // checkEdit_ShowPaidSpotOnly
            // 
            this.checkEdit_ShowPaidSpotOnly.Location = new System.Drawing.Point(21, 72);
            this.checkEdit_ShowPaidSpotOnly.Name = "checkEdit_ShowPaidSpotOnly";
            this.checkEdit_ShowPaidSpotOnly.Properties.Caption = "Chỉ hiển thị spot tính tiền";
            this.checkEdit_ShowPaidSpotOnly.Size = new System.Drawing.Size(140, 19);
            this.checkEdit_ShowPaidSpotOnly.TabIndex = 4;
            // 
            // checkEdit_ShowPriority
            // 
            this.checkEdit_ShowPriority.EditValue = true;
            this.checkEdit_ShowPriority.Location = new System.Drawing.Point(21, 103);
            this.checkEdit_ShowPriority.Name = "checkEdit_ShowPriority";
            this.checkEdit_ShowPriority.Properties.Caption = "Hiển thị spot ưu tiên";
            this.checkEdit_ShowPriority.Size = new System.Drawing.Size(140, 19);
            this.checkEdit_ShowPriority.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(23, 134);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(78, 13);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "In lịch phát theo";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox_BangketongketTVC);
            this.groupBox1.Controls.Add(this.buttonEditUserCtrl_Tape);
            this.groupBox1.Controls.Add(this.buttonEditUserCtrl_Product);
            this.groupBox1.Controls.Add(this.dateEdit_BookMonth);
            this.groupBox1.Controls.Add(this.buttonEditUserCtrl_Book);
            this.groupBox1.Controls.Add(this.radioButton_Book);
            this.groupBox1.Controls.Add(this.radioButton_BookMonth);
            this.groupBox1.Controls.Add(this.radioButton_Product);
            this.groupBox1.Controls.Add(this.radioButton_Tape);
            this.groupBox1.Controls.Add(this.radioButton_All);
            this.groupBox1.Location = new System.Drawing.Point(23, 115);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(475, 159);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Chứng nhận phát sóng";
            // 
            // groupBox_BangketongketTVC
            // 
            this.groupBox_BangketongketTVC.Controls.Add(this.labelControl_to);
            this.groupBox_BangketongketTVC.Controls.Add(this.labelControl_from);
            this.groupBox_BangketongketTVC.Controls.Add(this.labelControl_program);
            this.groupBox_BangketongketTVC.Controls.Add(this.buttonEditUserCtrl_Program);
            this.groupBox_BangketongketTVC.Controls.Add(this.dateEdit_To);
            this.groupBox_BangketongketTVC.Controls.Add(this.dateEdit_From);
            this.groupBox_BangketongketTVC.Location = new System.Drawing.Point(0, 0);
            this.groupBox_BangketongketTVC.Name = "groupBox_BangketongketTVC";
            this.groupBox_BangketongketTVC.Size = new System.Drawing.Size(475, 159);
            this.groupBox_BangketongketTVC.TabIndex = 21;
            this.groupBox_BangketongketTVC.TabStop = false;
            this.groupBox_BangketongketTVC.Text = "Bảng kê tổng kết TVC";
            this.groupBox_BangketongketTVC.Visible = false;
            // 
            // labelControl_to
            // 
            this.labelControl_to.Location = new System.Drawing.Point(32, 98);
            this.labelControl_to.Name = "labelControl_to";
            this.labelControl_to.Size = new System.Drawing.Size(64, 13);
            this.labelControl_to.TabIndex = 9;
            this.labelControl_to.Text = "Thời gian đến";
            this.labelControl_to.Visible = false;
            // 
            // labelControl_from
            // 
            this.labelControl_from.Location = new System.Drawing.Point(32, 64);
            this.labelControl_from.Name = "labelControl_from";
            this.labelControl_from.Size = new System.Drawing.Size(57, 13);
            this.labelControl_from.TabIndex = 9;
            this.labelControl_from.Text = "Thời gian từ";
            this.labelControl_from.Visible = false;
            // 
            // labelControl_program
            // 
            this.labelControl_program.Location = new System.Drawing.Point(32, 34);
            this.labelControl_program.Name = "labelControl_program";
            this.labelControl_program.Size = new System.Drawing.Size(63, 13);
            this.labelControl_program.TabIndex = 8;
            this.labelControl_program.Text = "Chương trình";
            this.labelControl_program.Visible = false;
            // 
            // buttonEditUserCtrl_Program
            // 
            this.buttonEditUserCtrl_Program.EditButtonText = "";
            this.buttonEditUserCtrl_Program.ListFrm = null;
            this.buttonEditUserCtrl_Program.Location = new System.Drawing.Point(166, 29);
            this.buttonEditUserCtrl_Program.Name = "buttonEditUserCtrl_Program";
            this.buttonEditUserCtrl_Program.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Program.SelectedID = "";
            this.buttonEditUserCtrl_Program.Size = new System.Drawing.Size(283, 22);
            this.buttonEditUserCtrl_Program.TabIndex = 5;
            // 
            // dateEdit_To
            // 
            this.dateEdit_To.EditValue = null;
            this.dateEdit_To.Location = new System.Drawing.Point(166, 95);
            this.dateEdit_To.Name = "dateEdit_To";
            this.dateEdit_To.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_To.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dateEdit_To.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_To.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dateEdit_To.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_To.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dateEdit_To.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_To.Size = new System.Drawing.Size(148, 20);
            this.dateEdit_To.TabIndex = 7;
            this.dateEdit_To.Visible = false;
            // 
            // dateEdit_From
            // 
            this.dateEdit_From.EditValue = null;
            this.dateEdit_From.Location = new System.Drawing.Point(166, 61);
            this.dateEdit_From.Name = "dateEdit_From";
            this.dateEdit_From.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_From.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dateEdit_From.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_From.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dateEdit_From.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_From.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dateEdit_From.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_From.Size = new System.Drawing.Size(148, 20);
            this.dateEdit_From.TabIndex = 6;
            this.dateEdit_From.Visible = false;
            // 
            // buttonEditUserCtrl_Tape
            // 
            this.buttonEditUserCtrl_Tape.EditButtonText = "";
            this.buttonEditUserCtrl_Tape.ListFrm = null;
            this.buttonEditUserCtrl_Tape.Location = new System.Drawing.Point(186, 103);
            this.buttonEditUserCtrl_Tape.Name = "buttonEditUserCtrl_Tape";
            this.buttonEditUserCtrl_Tape.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Tape.SelectedID = "";
            this.buttonEditUserCtrl_Tape.Size = new System.Drawing.Size(283, 22);
            this.buttonEditUserCtrl_Tape.TabIndex = 7;
            // 
            // buttonEditUserCtrl_Product
            // 
            this.buttonEditUserCtrl_Product.EditButtonText = "";
            this.buttonEditUserCtrl_Product.ListFrm = null;
            this.buttonEditUserCtrl_Product.Location = new System.Drawing.Point(186, 74);
            this.buttonEditUserCtrl_Product.Name = "buttonEditUserCtrl_Product";
            this.buttonEditUserCtrl_Product.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Product.SelectedID = "";
            this.buttonEditUserCtrl_Product.Size = new System.Drawing.Size(283, 22);
            this.buttonEditUserCtrl_Product.TabIndex = 5;
            // 
            // dateEdit_BookMonth
            // 
            this.dateEdit_BookMonth.EditValue = null;
            this.dateEdit_BookMonth.Location = new System.Drawing.Point(186, 46);
            this.dateEdit_BookMonth.Name = "dateEdit_BookMonth";
            this.dateEdit_BookMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_BookMonth.Properties.DisplayFormat.FormatString = "MM/yyyy";
            this.dateEdit_BookMonth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_BookMonth.Properties.EditFormat.FormatString = "MM/yyyy";
            this.dateEdit_BookMonth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_BookMonth.Properties.Mask.EditMask = "MM/yyyy";
            this.dateEdit_BookMonth.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_BookMonth.Size = new System.Drawing.Size(100, 20);
            this.dateEdit_BookMonth.TabIndex = 3;
            // 
            // buttonEditUserCtrl_Book
            // 
            this.buttonEditUserCtrl_Book.EditButtonText = "";
            this.buttonEditUserCtrl_Book.ListFrm = null;
            this.buttonEditUserCtrl_Book.Location = new System.Drawing.Point(186, 19);
            this.buttonEditUserCtrl_Book.Name = "buttonEditUserCtrl_Book";
            this.buttonEditUserCtrl_Book.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Book.SelectedID = "";
            this.buttonEditUserCtrl_Book.Size = new System.Drawing.Size(283, 22);
            this.buttonEditUserCtrl_Book.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBox_OnlySpotFree);
            this.groupBox2.Controls.Add(this.checkedListBoxControl_TVCTypes);
            this.groupBox2.Controls.Add(this.comboBox_SpotType);
            this.groupBox2.Controls.Add(this.labelControl4);
            this.groupBox2.Controls.Add(this.dateEdit_StartDate);
            this.groupBox2.Controls.Add(this.labelControl5);
            this.groupBox2.Controls.Add(this.labelControl6);
            this.groupBox2.Controls.Add(this.labelControl7);
            this.groupBox2.Controls.Add(this.dateEdit_EndDate);
            this.groupBox2.Controls.Add(this.checkEdit_ShowPriority);
            this.groupBox2.Controls.Add(this.checkEdit_ShowPaidSpotOnly);
            this.groupBox2.Location = new System.Drawing.Point(543, 13);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(362, 321);
            this.groupBox2.TabIndex = 21;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Lọc theo";
            // 
            // checkBox_OnlySpotFree
            // 
            this.checkBox_OnlySpotFree.Location = new System.Drawing.Point(184, 72);
            this.checkBox_OnlySpotFree.Name = "checkBox_OnlySpotFree";
            this.checkBox_OnlySpotFree.Properties.Caption = "Chỉ hiển thị spot miễn phí";
            this.checkBox_OnlySpotFree.Size = new System.Drawing.Size(178, 19);
            this.checkBox_OnlySpotFree.TabIndex = 25;
            // 
            // checkedListBoxControl_TVCTypes
            // 
            this.checkedListBoxControl_TVCTypes.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("0", "TVC", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("1", "Key logo", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("2", "Bảng chữ", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("3", "Popup", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("4", "Gạt", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("5", "Tự giới thiệu", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("6", "Thông tin công cộng", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("7", "Trailer", System.Windows.Forms.CheckState.Checked)});
            this.checkedListBoxControl_TVCTypes.Location = new System.Drawing.Point(156, 166);
            this.checkedListBoxControl_TVCTypes.Name = "checkedListBoxControl_TVCTypes";
            this.checkedListBoxControl_TVCTypes.Size = new System.Drawing.Size(187, 141);
            this.checkedListBoxControl_TVCTypes.TabIndex = 24;
            this.checkedListBoxControl_TVCTypes.Visible = false;
            // 
            // comboBox_SpotType
            // 
            this.comboBox_SpotType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SpotType.FormattingEnabled = true;
            this.comboBox_SpotType.Items.AddRange(new object[] {
            "Theo lịch book",
            "Theo thực tế phát sóng"});
            this.comboBox_SpotType.Location = new System.Drawing.Point(156, 131);
            this.comboBox_SpotType.Name = "comboBox_SpotType";
            this.comboBox_SpotType.Size = new System.Drawing.Size(176, 21);
            this.comboBox_SpotType.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(23, 166);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(99, 13);
            this.labelControl4.TabIndex = 23;
            this.labelControl4.Text = "Hình thức quảng cáo";
            this.labelControl4.Visible = false;
            // 
            // simpleButton_Show
            // 
            this.simpleButton_Show.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_Show.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Show.Image")));
            this.simpleButton_Show.Location = new System.Drawing.Point(414, 280);
            this.simpleButton_Show.Name = "simpleButton_Show";
            this.simpleButton_Show.Size = new System.Drawing.Size(84, 23);
            this.simpleButton_Show.TabIndex = 3;
            this.simpleButton_Show.Text = "Xem";
            this.simpleButton_Show.Click += new System.EventHandler(this.simpleButton_Show_Click);
            // 
            // simpleButton_Exit
            // 
            this.simpleButton_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Exit.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Exit.Image")));
            this.simpleButton_Exit.Location = new System.Drawing.Point(414, 338);
            this.simpleButton_Exit.Name = "simpleButton_Exit";
            this.simpleButton_Exit.Size = new System.Drawing.Size(84, 23);
            this.simpleButton_Exit.TabIndex = 4;
            this.simpleButton_Exit.Text = "Đóng";
            // 
            // simpleButton_Expand
            // 
            this.simpleButton_Expand.Location = new System.Drawing.Point(513, 9);
            this.simpleButton_Expand.LookAndFeel.SkinName = "Blue";
            this.simpleButton_Expand.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.simpleButton_Expand.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Expand.LookAndFeel.UseWindowsXPTheme = true;
            this.simpleButton_Expand.Name = "simpleButton_Expand";
            this.simpleButton_Expand.Size = new System.Drawing.Size(16, 361);
            this.simpleButton_Expand.TabIndex = 22;
            this.simpleButton_Expand.Text = ">";
            this.simpleButton_Expand.Click += new System.EventHandler(this.simpleButton_Expand_Click);
            // 
            // simpleButton_ExportExcel
            // 
            this.simpleButton_ExportExcel.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_ExportExcel.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ExportExcel.Image")));
            this.simpleButton_ExportExcel.Location = new System.Drawing.Point(414, 309);
            this.simpleButton_ExportExcel.Name = "simpleButton_ExportExcel";
            this.simpleButton_ExportExcel.Size = new System.Drawing.Size(84, 23);
            this.simpleButton_ExportExcel.TabIndex = 4;
            this.simpleButton_ExportExcel.Text = "Xuất Excel";
            this.simpleButton_ExportExcel.Click += new System.EventHandler(this.simpleButton_ExportExcel_Click);
            // 
            // buttonEditUserCtrl_Customer
            // 
            this.buttonEditUserCtrl_Customer.EditButtonText = "";
            this.buttonEditUserCtrl_Customer.ListFrm = null;
            this.buttonEditUserCtrl_Customer.Location = new System.Drawing.Point(103, 73);
            this.buttonEditUserCtrl_Customer.Name = "buttonEditUserCtrl_Customer";
            this.buttonEditUserCtrl_Customer.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Customer.SelectedID = "";
            this.buttonEditUserCtrl_Customer.Size = new System.Drawing.Size(395, 22);
            this.buttonEditUserCtrl_Customer.TabIndex = 2;
            // 
            // buttonEditUserCtrl_Section
            // 
            this.buttonEditUserCtrl_Section.EditButtonText = "";
            this.buttonEditUserCtrl_Section.ListFrm = null;
            this.buttonEditUserCtrl_Section.Location = new System.Drawing.Point(103, 41);
            this.buttonEditUserCtrl_Section.Name = "buttonEditUserCtrl_Section";
            this.buttonEditUserCtrl_Section.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Section.SelectedID = "";
            this.buttonEditUserCtrl_Section.Size = new System.Drawing.Size(395, 22);
            this.buttonEditUserCtrl_Section.TabIndex = 1;
            // 
            // buttonEditUserCtrl_Contract
            // 
            this.buttonEditUserCtrl_Contract.EditButtonText = "";
            this.buttonEditUserCtrl_Contract.ListFrm = null;
            this.buttonEditUserCtrl_Contract.Location = new System.Drawing.Point(103, 9);
            this.buttonEditUserCtrl_Contract.Name = "buttonEditUserCtrl_Contract";
            this.buttonEditUserCtrl_Contract.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Contract.SelectedID = "";
            this.buttonEditUserCtrl_Contract.Size = new System.Drawing.Size(395, 22);
            this.buttonEditUserCtrl_Contract.TabIndex = 0;
            // 
            // checkEdit_MauCty
            // 
            this.checkEdit_MauCty.Location = new System.Drawing.Point(21, 313);
            this.checkEdit_MauCty.Name = "checkEdit_MauCty";
            this.checkEdit_MauCty.Properties.Caption = "Mẫu cty";
            this.checkEdit_MauCty.Size = new System.Drawing.Size(140, 19);
            this.checkEdit_MauCty.TabIndex = 23;
            this.checkEdit_MauCty.Visible = false;
            // 
            // CNPSFiltersFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(917, 373);
            this.Controls.Add(this.checkEdit_MauCty);
            this.Controls.Add(this.simpleButton_Expand);
            this.Controls.Add(this.simpleButton_ExportExcel);
            this.Controls.Add(this.simpleButton_Exit);
            this.Controls.Add(this.simpleButton_Show);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonEditUserCtrl_Customer);
            this.Controls.Add(this.buttonEditUserCtrl_Section);
            this.Controls.Add(this.buttonEditUserCtrl_Contract);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CNPSFiltersFrm";
            this.Text = "In lịch phát sóng";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CNPSFiltersFrm_FormClosing);
            this.Load += new System.EventHandler(this.CNPSFiltersFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowPaidSpotOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowPriority.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox_BangketongketTVC.ResumeLayout(false);
            this.groupBox_BangketongketTVC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_To.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_To.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_From.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_From.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BookMonth.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BookMonth.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox_OnlySpotFree.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl_TVCTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MauCty.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Builds the controls, then listens to the contract editor's inner text box, so every
        /// change to the contract text re-runs SetSectionParent.
        /// </summary>
        public CNPSFiltersFrm()
        {
            InitializeComponent();
            buttonEditUserCtrl_Contract.buttonEdit1.TextChanged
                += new EventHandler(buttonEdit1_TextChanged);
        }

        /// <summary>
        /// Fires on every keystroke or pick in the contract editor, so a contract lookup runs each
        /// time.
        /// </summary>
        void buttonEdit1_TextChanged(object sender, EventArgs e)
        {
            SetSectionParent();
        }

        void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        /// <summary>
        /// Looks up the contract whose code is the code part of the contract editor's text and
        /// gives its ID to the section picker as ParentID.
        /// </summary>
        private void SetSectionParent()
        {
            ContractDTO dto = TVAMS.BusinessServices.BusinessRuleServices.Contract.GetContractByCode(
                ObjectModel.GetCodeFrom(buttonEditUserCtrl_Contract.EditButtonText));
            // When no contract is found, or its ID is Guid.Empty, ParentID keeps the value it
            // already had, which may be an earlier contract's ID.
            if (dto != null)
            {
                Guid id = dto.ID;
                if (id != Guid.Empty)
                {
                    buttonEditUserCtrl_Section.ParentID = id;
                }
            }
        }

        #endregion
        #region Properties

        /// <summary>
        /// Static accessors for the saved contract text. Setting it before a dialog is created
        /// pre-fills the contract editor in Load, but FormClosing replaces it with the editor's
        /// text when that dialog closes. DefaultSection and DefaultCustomer work the same way.
        /// </summary>
        public static string DefaultContract
        {
            get { return _contract; }
            set { _contract = value; }
        }

        /// <summary>
        /// The getter reads the editor live. The setter writes both the editor and the saved static
        /// value, so a value set here carries into the next dialog even if this one is never shown.
        /// </summary>
        public string Contract
        {
            get { return buttonEditUserCtrl_Contract.EditButtonText; }
            set
            {
                buttonEditUserCtrl_Contract.EditButtonText = value;
                _contract = value;
            }
        }

        public static string DefaultSection
        {
            get { return _section; }
            set { _section = value; }
        }

        public string Section
        {
            get { return buttonEditUserCtrl_Section.EditButtonText; }
            set
            {
                buttonEditUserCtrl_Section.EditButtonText = value;
                _section = value;
            }
        }

        public static string DefaultCustomer
        {
            get { return _customer; }
            set { _customer = value; }
        }

        public string Customer
        {
            get { return buttonEditUserCtrl_Customer.EditButtonText; }
            set
            {
                buttonEditUserCtrl_Customer.EditButtonText = value;
                _customer = value;
            }
        }

        /// <summary>
        /// Returns the book text only while radioButton_Book is checked and an empty string
        /// otherwise, which Paramenterized turns into "(1 = 1)". The radio buttons therefore pick
        /// which single one of the Book, BookMonth, Product and Tape filters reaches the queries,
        /// and radioButton_All leaves all four empty.
        /// </summary>
        public string Book
        {
            get
            {
                if (radioButton_Book.Checked)
                    return buttonEditUserCtrl_Book.EditButtonText;
                return "";
            }
            set
            {
                buttonEditUserCtrl_Book.EditButtonText = value;
                _book = value;
            }
        }

        /// <summary>
        /// Returns DateTime.MinValue unless the month radio is checked. Callers turn the value into
        /// first-day and last-day bounds with DateTimeUtil, and the date overload of Paramenterized
        /// drops any bound earlier than 1900.
        /// </summary>
        public DateTime BookMonth
        {
            get
            {
                if (radioButton_BookMonth.Checked)
                    return dateEdit_BookMonth.DateTime;
                return DateTime.MinValue;
            }
            set
            {
                dateEdit_BookMonth.DateTime = value;
                _bookMonth = value;
            }
        }

        /// <summary>
        /// Same gating as Book, keyed to radioButton_Product.
        /// </summary>
        public string Product
        {
            get
            {
                if (radioButton_Product.Checked)
                    return buttonEditUserCtrl_Product.EditButtonText;
                return "";
            }
            set
            {
                buttonEditUserCtrl_Product.EditButtonText = value;
                _product = value;
            }
        }

        /// <summary>
        /// Gated by radioButton_Tape like Book, and returns only the text before the first '-'.
        /// </summary>
        public string Tape
        {
            get
            {
                if (radioButton_Tape.Checked)
                {
                    // Example: an editor text of "T01-News" splits into "T01" and "News", so "T01"
                    // is returned, while text with no '-' comes back whole. Paramenterized still
                    // passes the result through ObjectModel.GetCodeFrom.
                    string[] parts = buttonEditUserCtrl_Tape.EditButtonText.Split(new char[] { '-' });
                    if (parts.Length > 0)
                        return parts[0];
                    return "";
                }
                return "";
            }
            set
            {
                buttonEditUserCtrl_Tape.EditButtonText = value;
                _tape = value;
            }
        }

        /// <summary>
        /// No radio button gates the start and end dates, so they narrow every query that includes
        /// them. Only these setters save them for the next dialog, because FormClosing stores the
        /// text filters and the month but not these two dates.
        /// </summary>
        public DateTime FromDate
        {
            get { return dateEdit_StartDate.DateTime; }
            set
            {
                dateEdit_StartDate.DateTime = value;
                _fromDate = value;
            }
        }

        public DateTime ToDate
        {
            get { return dateEdit_EndDate.DateTime; }
            set
            {
                dateEdit_EndDate.DateTime = value;
                _toDate = value;
            }
        }

        /// <summary>
        /// Unlike the other text filters, Program is neither restored in Load nor saved in
        /// FormClosing. GetBangTongKetTVC reads it through Paramenterized1, which keeps the name
        /// part instead of the code part.
        /// </summary>
        public string Program
        {
            get { return buttonEditUserCtrl_Program.EditButtonText; }
            set
            {
                buttonEditUserCtrl_Program.EditButtonText = value;
                _program = value;
            }
        }

        /// <summary>
        /// SQL for the per-spot certificate and booking grids, rebuilt from the current editor
        /// state on every read. DisplayCNPS and DisplayLichBook run it, then merge the rows in
        /// PrintCNPS or PrintLichBook.
        /// </summary>
        protected string CNPS
        {
            get
            {                
                // Each dateN column holds SP_Position only when the spot's day of month is N, so a
                // row carries its position letter in one of the 31 columns. Because bk.SP_ID is in
                // the GROUP BY, each row is a single spot. TongCong example: one spot with
                // SpotFree 0, discount 20, SP_GrossAmount 5 and no priority gives (1 -
                // 0)*80*5/100*1000 = 4000.
                string sql = @"select 
        c.Cus_PrintedName as Customer, c.C_Code as SectionCode, c.CS_Code as Section, t.P_Name as Product,  
        t.T_Name as TapeName, t.T_Code as TapeCode, t.T_Duration as TapeDur, 
        bl.BN_BroadcastTime as BroadcastTime, bl.SB_Name as CUT, bl.BN_Name as Block, bk.SP_Position as Pos,
        case when day(bk.SP_BookDate) = 1 then bk.SP_Position else null end as date1, 
        case when day(bk.SP_BookDate) = 2 then bk.SP_Position else null end as date2, 
        case when day(bk.SP_BookDate) = 3 then bk.SP_Position else null end as date3,
        case when day(bk.SP_BookDate) = 4 then bk.SP_Position else null end as date4,
        case when day(bk.SP_BookDate) = 5 then bk.SP_Position else null end as date5, 
        case when day(bk.SP_BookDate) = 6 then bk.SP_Position else null end as date6, 
        case when day(bk.SP_BookDate) = 7 then bk.SP_Position else null end as date7, 
        case when day(bk.SP_BookDate) = 8 then bk.SP_Position else null end as date8,
        case when day(bk.SP_BookDate) = 9 then bk.SP_Position else null end as date9, 
        case when day(bk.SP_BookDate) = 10 then bk.SP_Position else null end as date10, 
        case when day(bk.SP_BookDate) = 11 then bk.SP_Position else null end as date11, 
        case when day(bk.SP_BookDate) = 12 then bk.SP_Position else null end as date12, 
        case when day(bk.SP_BookDate) = 13 then bk.SP_Position else null end as date13, 
        case when day(bk.SP_BookDate) = 14 then bk.SP_Position else null end as date14,
        case when day(bk.SP_BookDate) = 15 then bk.SP_Position else null end as date15, 
        case when day(bk.SP_BookDate) = 16 then bk.SP_Position else null end as date16, 
        case when day(bk.SP_BookDate) = 17 then bk.SP_Position else null end as date17, 
        case when day(bk.SP_BookDate) = 18 then bk.SP_Position else null end as date18, 
        case when day(bk.SP_BookDate) = 19 then bk.SP_Position else null end as date19, 
        case when day(bk.SP_BookDate) = 20 then bk.SP_Position else null end as date20, 
        case when day(bk.SP_BookDate) = 21 then bk.SP_Position else null end as date21, 
        case when day(bk.SP_BookDate) = 22 then bk.SP_Position else null end as date22, 
        case when day(bk.SP_BookDate) = 23 then bk.SP_Position else null end as date23, 
        case when day(bk.SP_BookDate) = 24 then bk.SP_Position else null end as date24, 
        case when day(bk.SP_BookDate) = 25 then bk.SP_Position else null end as date25, 
        case when day(bk.SP_BookDate) = 26 then bk.SP_Position else null end as date26, 
        case when day(bk.SP_BookDate) = 27 then bk.SP_Position else null end as date27, 
        case when day(bk.SP_BookDate) = 28 then bk.SP_Position else null end as date28, 
        case when day(bk.SP_BookDate) = 29 then bk.SP_Position else null end as date29, 
        case when day(bk.SP_BookDate) = 30 then bk.SP_Position else null end as date30, 
        case when day(bk.SP_BookDate) = 31 then bk.SP_Position else null end as date31, 
        bk.SP_BookDate as SpotDate,
        Month(bk.SP_BookDate) as [Month],
        Year(bk.SP_BookDate) as [Year], t.BrandName, bk.SP_BookDate,
        bk.[BS_ValidFrom] as BookFrom, bk.[BS_ValidToDate] as BookTo,
        Count(bk.SP_ID) AS [SpotCount],
        (bk.[SP_GrossAmount] + bk.[SP_GrossPriorityAmount])*1000 as GrossAmount,
        dbo.GetDiscount(c.CS_Discount, bk.P_Discount) as Discount, bl.SB_PrintedName as SubblockName,
        (bk.SP_Amount + bk.SP_PriorityAmount)*1000 as NETAmount,
        ((Count(bk.SP_ID)*(bk.SP_Amount + bk.SP_PriorityAmount)))*1000 AS TotalNetAmount,(bk.[SP_GrossAmount]*1000) AS [SP_GrossAmount],
        bk.BS_Code, cn.Code Chanel, 
			(COUNT(*) - SUM(bk.SpotFree))*(100-dbo.GetDiscount(c.CS_Discount, bk.P_Discount))*SP_GrossAmount/100*1000.0 + 
		SUM(bk.SP_IsPriority)*bk.SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100*1000.0 as [TongCong]

        from vwBooking bk inner join vwTape t on bk.BS_TapeID = t.T_ID 
            inner join vwContract c on bk.BS_ContractSectionID = c.CS_ID  
            left join vwBlock bl on bk.S_SubBlockID = bl.SB_ID and bk.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
            left join Chanel cn on bk.BS_ChanelID = cn.ID
        where bk.SP_Status in (0, 1, 4) and {0} and {1} and {2} and {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11} and {12} and {13}
        group by Year(bk.SP_BookDate), Month(bk.SP_BookDate), c.Cus_PrintedName, c.C_Code, c.CS_Code, t.P_Name, t.T_Name, t.T_Code, t.T_Duration, bk.SP_BookDate, 
            bl.BN_StartTime, bl.B_EndTime, bl.BN_BroadcastTime, bl.B_Code, bl.BN_Name, bl.BN_ID, bl.SB_Order, bl.SB_Name,
             bk.SP_Position, bk.SP_ID, BrandName,bk.SP_Amount,bk.SP_PriorityAmount, 
          bk.[P_Discount],bk.[BS_ValidFrom],bk.[BS_ValidToDate],bk.[SP_GrossAmount],bk.[SP_GrossPriorityAmount],
          bl.SB_PrintedName,bk.BS_Code, cn.Code, c.CS_Discount, bk.P_Discount, c.CS_PriorityDiscount, bk.P_PriorityDiscount, bk.SP_IsPriority, bk.SP_GrossPriorityAmount,
            bk.SpotFree
        order by c.Cus_PrintedName, c.C_Code, c.CS_Code, t.T_Code, t.T_Name, t.T_Duration, t.P_Name, 
            bl.BN_StartTime, bl.BN_BroadcastTime, bl.B_Code, bl.SB_Order, bl.SB_Name,
            bk.[SP_GrossAmount],bk.[SP_GrossPriorityAmount], bk.P_Discount, c.CS_PriorityDiscount, bk.P_PriorityDiscount, bk.SP_IsPriority, bk.SpotFree
            , bk.SP_BookDate, bk.SP_Position";
                // Placeholders 0 to 6 are contract, section, book, product, tape and the two month
                // bounds; 7 to 10 come from the check boxes and combo; 11 and 12 are the start and
                // end dates; 13 is the customer. The free-only box forces bk.SP_Policy = 2 and
                // switches off the broadcast and priority terms, while the paid-only box adds
                // bk.SP_Policy <> 2, so checking both returns no rows. Combo index 1 keeps only
                // broadcast spots, and index 0 or no selection adds nothing.
                return String.Format(sql,
                    Paramenterized("c.C_Code", " = ", Contract),
                    Paramenterized("c.CS_Code", " = ", Section),
                    Paramenterized("bk.BS_Code", " = ", Book),
                    Paramenterized("t.P_Code", " = ", Product), Paramenterized("t.T_Code", " = ", Tape),
                    Paramenterized("bk.SP_BookDate", " >= ", DateTimeUtil.GetFirstDateOfMonth(BookMonth)),
                    Paramenterized("bk.SP_BookDate", " <= ", DateTimeUtil.GetLastDateOfMonth(BookMonth)),
                    checkBox_OnlySpotFree.Checked ? "bk.SP_Policy = 2" : " (1 = 1)",
                    checkEdit_ShowPaidSpotOnly.Checked ? " (bk.SP_Policy <> 2) " : "(1 = 1)",
                    checkBox_OnlySpotFree.Checked? "1 = 1" : (comboBox_SpotType.SelectedIndex == 1 ? "(bk.SP_IsBroadcast = 1)" : "(1 = 1)"),
                    checkBox_OnlySpotFree.Checked ? "1 = 1" : (checkEdit_ShowPriority.Checked? "(1 = 1)" : "(bk.SP_IsPriority = 0)"), 
                    Paramenterized("bk.SP_BookDate", " >= ", FromDate), Paramenterized("bk.SP_BookDate", " <= ", ToDate),
                    Paramenterized("c.Cus_Code", "=", Customer));
            }
        }

        /// <summary>
        /// Fetches the booked spots of one ad style for the schedule printouts, filtered by book,
        /// tape, the month bounds and the start and end editors. The style is concatenated into the
        /// SQL as an integer, so only the string and date filters go through Paramenterized.
        /// </summary>
        public DataSet GetLichQuangBa(int style)
        {
            // The Program join matches a program only on its scheduled weekdays, mapping
            // Slot.WeekDay 1 to 6 onto the Mo to Sa flags and 0 onto Su, and only while
            // sp.BookDate lies in the program's range. BlockName falls back to the BlockNames name
            // when no program matches, and spots must still have status 0, 1 or 4.
            string sql = @"SELECT  
		CONVERT(varchar(5), bn.StartTime, 14) + '-' + CONVERT(varchar(5), bn.EndTime, 14) AS [Time],		
		--b.PrintedName as [BlockName], 
        case when pg.Name is null then bn.Name else pg.Name end as [BlockName],
		sp.Position as [Position],
		t.Name AS TapeName, 
		t.Code AS TapeCode, 
		t.Duration AS TapeDuration, 
		dp.Name as DayPeriodName,
		t.Description as [TGPHAT],
		bn.Name as [BlockN],		
		Count(*) AS [SpotCount], 
		sp.Note as [Note],
        sp.BookDate as [Date],
        book.Code as [Book],
        sp.Ord as [SpotOrd],
        sb.Name as [SubBlock]
	
FROM    dbo.DaySession dp INNER JOIN 
		dbo.Block b ON dp.ID = b.DaySessionID INNER JOIN 
		dbo.BlockGroup bg ON b.BlockGroupID = bg.ID INNER JOIN 
		dbo.SubBlock sb ON  b.ID = sb.BlockID INNER JOIN 
		dbo.Slot ON Slot.SubBlockID = sb.ID INNER JOIN 
		dbo.Spot sp ON sp.SlotID = Slot.ID INNER JOIN 
		dbo.BookScheduler book ON book.ID = sp.BookScheudlerID INNER JOIN 
		dbo.Tape t ON book.TapeID = t.ID INNER JOIN 
		dbo.Chanel c ON book.ChanelID = c.ID INNER JOIN 
        dbo.AdType ON t.AddTypeID = dbo.AdType.ID 
        left join Program pg on pg.BlockID = b.ID and 
									((Slot.WeekDay = 1 and pg.Mo = 1) or 
									(Slot.WeekDay = 2 and pg.Tu = 1) or 
									(Slot.WeekDay = 3 and pg.We = 1) or 
									(Slot.WeekDay = 4 and pg.Th = 1) or 
									(Slot.WeekDay = 5 and pg.Fr = 1) or 
									(Slot.WeekDay = 6 and pg.Sa = 1) or 
									(Slot.WeekDay = 0 and pg.Su = 1)) and sp.BookDate between pg.StartTime and pg.EndTime
        left join BlockNames bn on bn.BlockID = b.ID and sp.BookDate between bn.StartDate and bn.EndDate
where sp.Status in (0, 1, 4) and {0} and {1} and {2} and {3} and AdType.Style = " + style + @" and {4} and {5}
GROUP BY sp.BookDate, bn.Name, pg.Name,bn.StartTime, bn.EndTime, sb.Name, t.Code, t.Name,  t.Duration, 
	dp.Name, t.Description, book.Code, sp.Ord , sp.Note, Position 
ORDER BY sp.BookDate, bn.StartTime, [time], t.Code	, sp.Ord
--WHERE sp.Date >= @FromDay and  sp.Date <= @ToDay
--	AND book.ChannelID = 45
--	AND sb.Status = 2 /* SubBlock c in l?ch */
--	and sp.IsStatus in (0,1,4)
--	and t.isPopup = 1	";
            // Placeholders 0 to 5: book code, tape code, month start and end, then the start and
            // end date editors, read directly rather than through FromDate and ToDate, which
            // return the same values.
            sql = String.Format(sql,
                Paramenterized("book.Code", " = ", Book), Paramenterized("t.Code", " = ", Tape),
                Paramenterized("sp.BookDate", " >= ", DateTimeUtil.GetFirstDateOfMonth(BookMonth)),
                Paramenterized("sp.BookDate", " <= ", DateTimeUtil.GetLastDateOfMonth(BookMonth)),
                Paramenterized("sp.BookDate", " >= ", dateEdit_StartDate.DateTime),
                Paramenterized("sp.BookDate", " <= ", dateEdit_EndDate.DateTime));
            // A fresh DBAccess per call, not the form's _dBProvider.
            DBAccess dBProvider = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            dBProvider.ExecuteQuery(sql, out ds);
            return ds;
        }
        /// <summary>
        /// Same query for a single day. Both bounds use the given date, so only spots whose
        /// BookDate equals it pass, and the month and start/end editors play no part. Rows are also
        /// ordered by block name after the time text.
        /// </summary>
        public DataSet GetLichQuangBa(int style, DateTime date)
        {
            string sql = @"SELECT  
		CONVERT(varchar(5), bn.StartTime, 14) + '-' + CONVERT(varchar(5), bn.EndTime, 14) AS [Time],		
		--b.PrintedName as [BlockName], 
        case when pg.Name is null then bn.Name else pg.Name end as [BlockName],
		sp.Position as [Position],
		t.Name AS TapeName, 
		t.Code AS TapeCode, 
		t.Duration AS TapeDuration, 
		dp.Name as DayPeriodName,
		t.Description as [TGPHAT],
		bn.Name as [BlockN],		
		Count(*) AS [SpotCount], 
		sp.Note as [Note],
        sp.BookDate as [Date],
        book.Code as [Book],
        sp.Ord as [SpotOrd],
        sb.Name as [SubBlock]
	
FROM    dbo.DaySession dp INNER JOIN 
		dbo.Block b ON dp.ID = b.DaySessionID INNER JOIN 
		dbo.BlockGroup bg ON b.BlockGroupID = bg.ID INNER JOIN 
		dbo.SubBlock sb ON  b.ID = sb.BlockID INNER JOIN 
		dbo.Slot ON Slot.SubBlockID = sb.ID INNER JOIN 
		dbo.Spot sp ON sp.SlotID = Slot.ID INNER JOIN 
		dbo.BookScheduler book ON book.ID = sp.BookScheudlerID INNER JOIN 
		dbo.Tape t ON book.TapeID = t.ID INNER JOIN 
		dbo.Chanel c ON book.ChanelID = c.ID INNER JOIN 
        dbo.AdType ON t.AddTypeID = dbo.AdType.ID 
        left join Program pg on pg.BlockID = b.ID and 
									((Slot.WeekDay = 1 and pg.Mo = 1) or 
									(Slot.WeekDay = 2 and pg.Tu = 1) or 
									(Slot.WeekDay = 3 and pg.We = 1) or 
									(Slot.WeekDay = 4 and pg.Th = 1) or 
									(Slot.WeekDay = 5 and pg.Fr = 1) or 
									(Slot.WeekDay = 6 and pg.Sa = 1) or 
									(Slot.WeekDay = 0 and pg.Su = 1)) and sp.BookDate between pg.StartTime and pg.EndTime
        left join BlockNames bn on bn.BlockID = b.ID and sp.BookDate between bn.StartDate and bn.EndDate
where sp.Status in (0, 1, 4) and {0} and {1} and {2} and {3} and AdType.Style = " + style + @"
GROUP BY sp.BookDate, bn.Name, pg.Name,bn.StartTime, bn.EndTime, sb.Name, t.Code, t.Name,  t.Duration, 
	dp.Name, t.Description, book.Code, sp.Ord , sp.Note, Position 
ORDER BY sp.BookDate, bn.StartTime,[time], bn.Name, t.Code	, sp.Ord
--WHERE sp.Date >= @FromDay and  sp.Date <= @ToDay
--	AND book.ChannelID = 45
--	AND sb.Status = 2 /* SubBlock c in l?ch */
--	and sp.IsStatus in (0,1,4)
--	and t.isPopup = 1	";
            // Book and tape still follow the radio buttons; only the day replaces the date
            // filters.
            sql = String.Format(sql,
                Paramenterized("book.Code", " = ", Book), Paramenterized("t.Code", " = ", Tape),
                Paramenterized("sp.BookDate", " >= ", date),
                Paramenterized("sp.BookDate", " <= ", date));
            DBAccess dBProvider = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            dBProvider.ExecuteQuery(sql, out ds);
            return ds;
        }
        /// <summary>
        /// Collects the spots with status 1 on sub-blocks with status 2 between FromDate and
        /// ToDate. BlockNames is an inner join here, so a spot with no block name valid on its date
        /// is left out.
        /// </summary>
        public DataSet GetBoSungLichPhatSong()
        {
            // The dsch subquery finds the active spot one position earlier (Ord - 1) in the same
            // slot on the same day, and Note shows its tape code after 'Sau: ', or stays empty for
            // the first spot. Because the WHERE also demands sp.Status = 1, its (sb.Status = 2 or
            // sp.Status = 2) term passes only rows with sb.Status = 2.
            string sql = @"SELECT  sb.Name + ' - ' + sb.PrintedName + 
                '(' + CONVERT(varchar(5), bn.StartTime, 14) + '-' + CONVERT(varchar(5), bn.EndTime, 14) + ')' as PrintedName,
			sp.BookDate as NgayPS,
			CONVERT(varchar(5), bn.StartTime, 14) + '-' + CONVERT(varchar(5), bn.EndTime, 14) AS SP_BroadcastTime,
			bn.Name as BlockName, 
			sp.Ord  AS ViTri,
            sp.Position as SP_Position, 
			t.Duration AS T_Duration,
			t.name as T_Name,
			t.Code AS T_Code,
			bs.Note as GhiChu,
            sp.BookDate as Date
            ,sp.BookDate as SP_BookDate
            ,case when dsch.Code is null then '' else 'Sau: ' + dsch.Code end as [Note]
            , sb.Name as [CUT]
            , sp.Ord as [SpotOrd]
	FROM    DaySession dp INNER JOIN 
			Block b ON dp.ID = b.DaySessionID INNER JOIN 
			BlockGroup bg ON b.BlockGroupID = bg.ID INNER JOIN 
			SubBlock sb ON  b.ID = sb.BlockID INNER JOIN 
			Slot ON Slot.SubBlockID = sb.ID INNER JOIN 
			Spot sp ON sp.SlotID = Slot.ID INNER JOIN 
			BookScheduler bs ON bs.ID = sp.BookScheudlerID  INNER JOIN 
			[Tape] t ON bs.TapeID = t.ID INNER JOIN
            BlockNames bn on bn.BlockID = b.ID and sp.BookDate between bn.StartDate and bn.EndDate INNER JOIN
            Product p ON p.ID = t.ProductID
			left join 
            (select dtp.Code, dsp.BookDate, dsp.SlotID, dsp.Ord
            from Spot dsp inner join BookScheduler dbs on dsp.BookScheudlerID = dbs.ID
            inner join Tape dtp on dbs.TapeID = dtp.ID
            where dsp.Status in (0, 1, 4)) 
            dsch on sp.SlotID = dsch.SlotID and sp.Ord - 1 = dsch.Ord and sp.BookDate = dsch.BookDate
	WHERE (sb.Status = 2 or sp.Status = 2) and {0} and {1} and {2} and {3} and {4} /* SubBlock có in l?ch */ AND sp.Status = 1 /* Spot bo sung */ --AND sp.Date = @Day 
	ORDER BY SP_BroadcastTime, sb.[Order], sb.PrintedName,sp.Ord";
            // Placeholders: start date, end date, book, tape, then product matched on p.Code
            // through the Product join.
            sql = String.Format(sql, Paramenterized("sp.BookDate", " >= ", FromDate),
                Paramenterized("sp.BookDate", " <= ", ToDate),
                Paramenterized("bs.Code", " = ", Book), Paramenterized("t.Code", " = ", Tape),
                Paramenterized("p.Code", " = ", Product));

            DBAccess dBProvider = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            dBProvider.ExecuteQuery(sql, out ds);
            return ds;
        }
        /// <summary>
        /// from and to are ignored. The query reads FromDate and ToDate from the editors.
        /// </summary>
        public DataSet GetTongketQC(DateTime from, DateTime to)
        {
            // Counts spots per tape and day. Duration is the tape length times the spot count, so
            // a T_Duration of 30 with 4 spots on a day gives 120, and a null length counts as 0.
            string sql = @"SELECT  t.T_Code AS [TapeCode], 
			isnull(t.T_Duration,0)* Count(*) AS [Duration], 
			Count(*) AS [SpotCount], 
			SUM(b.SP_IsPriority) AS [PrioritySpot], 
			SUM(t.STD_Spot30Ratio) AS [Spot30RatioCount],
			t.T_Name AS [ProductName],
			--b.SpotPosition As [SpotPosition],
			b.SP_BookDate As [Month]
	FROM    dbo.vwBooking b INNER JOIN
			dbo.vwTape t ON b.BS_TapeID = t.T_ID INNER JOIN
            dbo.vwContract c on b.BS_ContractSectionID = c.CS_ID  
    WHERE   {0} AND {1} AND {2} AND {3} AND {4} AND {5} AND {6} AND {7} AND {8} and b.SP_Status in (0,1,4) 
	GROUP BY t.T_Name, t.T_Code, t.T_Duration, b.SP_BookDate ";
            // Placeholders 0 to 8: start and end dates, month bounds, then contract, section,
            // product, tape and book. Here the contract is matched against c.CT_Code rather than
            // the c.C_Code used by the other queries, and the customer is not filtered.
            sql = String.Format(sql, Paramenterized("b.SP_BookDate", " >= ", FromDate),
                Paramenterized("b.SP_BookDate", " <= ", ToDate),
                Paramenterized("b.SP_BookDate", " >= ", DateTimeUtil.GetFirstDateOfMonth(BookMonth)),
                Paramenterized("b.SP_BookDate", " <= ", DateTimeUtil.GetLastDateOfMonth(BookMonth)),
                Paramenterized("c.CT_Code", "=", Contract),
                Paramenterized("c.CS_Code", " = ", Section),Paramenterized("t.P_Code", "=", Product), Paramenterized("t.T_Code", "=", Tape), 
                Paramenterized("b.BS_Code", "=", Book));
            DBAccess dBProvider = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            dBProvider.ExecuteQuery(sql, out ds);
            return ds;
        }

        /// <summary>
        /// Spot list behind DisplayThongTinHopDong.
        /// </summary>
        public DataSet GetLichPhatSongThang2()
        {
            // One row per group of identical spot attributes, with T_Duration already multiplied
            // by the spot count. SpotPosition1 is 1 for any position other than 'A', so summing it
            // counts those spots.
            string sql = @"SELECT  
COUNT(*) AS [SpotCount] ,
c.C_Code ,
        c.Cus_Name ,
        ch.Name AS ChannelName ,
        t.T_Name ,
        t.T_Code ,
        t.T_Duration * COUNT(*) as T_Duration,
        bk.BS_ID ,
        bk.BS_Code ,
        bk.SP_ScheduleTime as BroadcastTime ,
        bk.SP_IsPriority ,
        bk.SP_Position ,
        --c.CS_Discount ,
        dbo.GetDiscount(c.CS_Discount, bk.P_Discount) as CS_Discount,
        bk.SpotFree ,
        bk.PriorityFree ,
        bk.SP_BookDate ,
        --u.Name AS UserName ,
        bk.BS_ValidFrom AS BookDate ,
        bk.SP_Policty ,
        c.Cus_Code ,
        bk.SP_BookDate as Month,
        CASE WHEN bk.SP_Position <> 'A' THEN 1
             ELSE 0
        END AS SpotPosition1
        --COUNT(*) AS [SpotCount]
FROM    dbo.vwBooking bk
        INNER JOIN dbo.vwBlock bl ON bk.S_SubBlockID = bl.SB_ID
        INNER JOIN dbo.vwTape t ON bk.BS_TapeID = t.T_ID
        INNER JOIN dbo.vwContract c ON bk.BS_ContractSectionID = c.CS_ID
        INNER JOIN dbo.Chanel ch ON bk.BS_ChanelID = ch.ID
        --LEFT JOIN dbo.Users u ON bk.CreatorID = u.UserID
    where bk.SP_Status in (0, 1, 4) and {0} and {1} and {2} and {3} and {4} and {5} and {6}
	Group by c.C_Code, c.Cus_Name,  t.T_Name, t.T_Code, t.T_Duration, t.T_ID, t.P_ID,
		    bk.BS_ID, bk.BS_Code, ch.Name,
			bk.SP_ScheduleTime, bk.SP_IsPriority, 
			bk.SP_Position, 
			c.CS_Discount, bk.P_Discount, bk.SpotFree, bk.PriorityFree,
			bk.SP_BookDate, bk.BS_ValidFrom , bk.SP_Policty,
			c.Cus_Code ,c.Cus_Name
ORDER BY bk.SP_BookDate
        
	
	--WHERE 	--( bk.isBroadcast = @isBroadcast ) AND					
	--		--( month(bk.SpotDate) = month(@fromDate) AND year(bk.SpotDate) = year(@fromDate) )		
	--		--AND 
	--		(@customerID = '' or bk.CusCode like '%' + @customerID + '%')
	--		and bk.Isstatus in (0,1,4)";
            // Here the month filter bounds the book rather than the spot: BS_ValidFrom must fall
            // on or after the first day and BS_ValidToDate on or before the last. Only books whose
            // whole validity lies in the chosen month pass, and the customer is not applied.
            sql = String.Format(sql, Paramenterized("c.C_Code", " = ", Contract),
                Paramenterized("c.CS_Code", " = ", Section),
                Paramenterized("bk.BS_Code", " = ", Book), Paramenterized("t.P_Code", " = ", Product), 
                Paramenterized("t.T_Code", " = ", Tape),
                Paramenterized("bk.BS_ValidFrom", " >= ", DateTimeUtil.GetFirstDateOfMonth(BookMonth)),
                Paramenterized("bk.BS_ValidToDate", " <= ", DateTimeUtil.GetLastDateOfMonth(BookMonth))
                );

            DBAccess dBProvider = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            dBProvider.ExecuteQuery(sql, out ds);
            return ds;
        }

        /// <summary>
        /// Detail statement grouped per contract section, tape, price, CUT and month, with the
        /// money columns passed through dbo.ToMoney. DisplayBangKeChiTiet feeds it to
        /// BangKeChiTietV3 unchanged.
        /// </summary>
        public DataSet GetBangKeChiTiet()
        {
            
            // Worked ThanhTien input for 10 spots with 2 free, discount 20 and SP_GrossAmount 5:
            // (10 - 2)*(100 - 20)*5/100*1000 = 32000 before dbo.ToMoney, and SoKyThuTien for the
            // same group is 8. TongCong adds the priority part: summed priority spots times
            // SP_GrossPriorityAmount after the priority discount, times 1000.
            string sql = @"SELECT  --@FromDate as BookDate,			
			c.CT_Code, c.CS_Code,
			c.Cus_Name,
			t.T_Code, 
			t.P_Name,
			t.T_Name,			
			t.T_Duration, 
			bl.SB_Name,
			bl.BN_Name as B_PrintedName,
			bl.SB_Order,		
			[dbo].[ToMoney]({7}, c.C_ID, b.SP_GrossAmount*1000.0, 1) as [SP_GrossAmount],
			[dbo].[ToMoney]({7}, c.C_ID, dbo.GetDiscount(c.CS_Discount, b.P_Discount), 0)/100.0 as CS_Discount,
			[dbo].[ToMoney]({7}, c.C_ID, b.SP_GrossPriorityAmount*1000.0, 1) as GrossPriority, 
            year(b.SP_BookDate) as BookYear, month(b.SP_BookDate) as BookMonth, year(b.SP_BookDate) as [Year],
            month(b.SP_BookDate) as [Month],
			cus.PrintedName AS CustomerPrintedName,
			cus.Address,
			cus.Phone,
			cus.Fax,			
			Count(b.SP_ID) AS [SpotCount], 
			SUM(b.SpotFree) AS [FreeSpotCount], 
            Count(b.SP_ID) - SUM(b.SpotFree) [SoKyThuTien],
			SUM(b.SP_IsPriority) as [PrioritySpot],
			bl.BN_BroadcastTime as BroadcastTime,
			[dbo].[ToMoney]({7}, c.C_ID, (COUNT(*) - SUM(b.SpotFree))*(100-dbo.GetDiscount(c.CS_Discount, b.P_Discount))*SP_GrossAmount/100*1000.0, 0) AS ThanhTien,
			[dbo].[ToMoney]({7}, c.C_ID, SUM(b.SP_IsPriority)*b.SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, b.P_PriorityDiscount))/100*1000.0, 1) AS ThanhTienUuTien,
			[dbo].[ToMoney]({7}, c.C_ID, (COUNT(*) - SUM(b.SpotFree))*(100-dbo.GetDiscount(c.CS_Discount, b.P_Discount))*SP_GrossAmount/100*1000.0 + 
		SUM(b.SP_IsPriority)*b.SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, b.P_PriorityDiscount))/100*1000.0, 0) AS TongCong,
            c.C_Code, [dbo].[ToMoney]({7}, c.C_ID, c.CS_BonusDiscount, 0) as CS_BonusDiscount,
            c.CS_BookPolicy as [CS_BookPolicy], c.CS_Value as [CS_Value]
	FROM    dbo.vwBooking b INNER JOIN
			dbo.vwContract c ON b.BS_ContractSectionID = c.CS_ID INNER JOIN
			Customer cus ON cus.Code = c.Cus_Code INNER JOIN
			dbo.vwTape t ON b.BS_TapeID = t.T_ID INNER JOIN
			dbo.vwBlock bl ON b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate INNER JOIN
			dbo.DaySession dp ON bl.B_DaySessionID = dp.ID LEFT JOIN
			dbo.Chanel cn ON b.BS_ChanelID = cn.ID	
    where b.SP_Status in (0, 1, 4) and {0} and {1} and {2} and {3} and {4} and {5} and {6} and {8}
	GROUP BY c.CT_Code, c.C_Code, c.CS_Code,
			c.Cus_Name, c.C_ID, c.CS_BookPolicy, c.CS_Value, 
			t.T_Code, 
			t.P_Name,
			t.T_Name,			
			t.T_Duration, 
            bl.SB_Order,		
			bl.SB_Name,
            bl.SB_StartTime,
            bl.BN_Name,
			b.SP_GrossAmount,
			c.CS_Discount, c.CS_PriorityDiscount,	b.P_Discount, b.P_PriorityDiscount, c.CS_BonusDiscount,
            year(b.SP_BookDate),
            month(b.SP_BookDate),
            --b.SP_BookDate,
			b.SP_GrossPriorityAmount,	
			cus.PrintedName, 
			cus.Address,
			cus.Phone,
			cus.Fax,		
            bl.BN_StartTime, 	
			bl.BN_BroadcastTime
	    ORDER BY c.CT_Code, c.C_Code, c.CS_Code,
			c.Cus_Name,
            --bl.SB_StartTime,
            --bl.SB_Name,
            --bl.BN_Name,
            t.P_Name,	
            t.T_Name,	
			t.T_Code, 	
			t.T_Duration,
            bl.BN_StartTime, 
            bl.BN_BroadcastTime,
            bl.SB_Order
		--		WHERE (@sectionID <= 0 OR b.SectionID = @sectionID) AND
		--(@contractID < 400 OR c.ContractID = @contractID)AND
		--(@Customer = 0 OR c.CustomerCode = @Customer) AND
		--b.SpotDate BETWEEN @FromDate AND @ToDate
  --      and b.Isstatus in (0,1,4)";
            // Placeholder 7 is UserID, the current user's GUID literal, which the SQL hands to
            // every dbo.ToMoney call; placeholder 8 is the customer filter.
            sql = String.Format(sql, Paramenterized("c.C_Code", " = ", Contract),
                Paramenterized("c.CS_Code", " = ", Section),Paramenterized("b.BS_Code", " = ", Book), 
                Paramenterized("t.P_Code", " = ", Product), 
                Paramenterized("t.T_Code", " = ", Tape),
                Paramenterized("b.SP_BookDate", " >= ", DateTimeUtil.GetFirstDateOfMonth(BookMonth)),
                Paramenterized("b.SP_BookDate", " <= ", DateTimeUtil.GetLastDateOfMonth(BookMonth)),UserID,
                Paramenterized("c.Cus_Code", "=", Customer));


            DBAccess dBProvider = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            dBProvider.ExecuteQuery(sql, out ds);
            return ds;
        }
        /// <summary>
        /// Extends GetBangKeChiTiet with total tape length, discount value, gross value, position
        /// surcharge, channel code and printed sub-block name, under the same filters.
        /// </summary>
        public DataSet GetBangKeChiTiet2()
        {
           

            // With the earlier figures (8 chargeable spots, discount 20, SP_GrossAmount 5, no
            // priority), GiaTriPhatSong is 8*5*1000 = 40000, DiscountValue is 8*20*5/100*1000 =
            // 8000 and ThanhTien is 32000, so ThanhTien plus DiscountValue gives back the gross
            // value.
            string sql = @"SELECT  --@FromDate as BookDate,			
			c.CT_Code, c.CS_Code,
			c.Cus_Name,
			t.T_Code, 
			t.P_Name,
			t.T_Name,			
			t.T_Duration, 
            SUM(t.T_Duration) TongTL, 
			bl.SB_Name,
			bl.BN_Name as B_PrintedName,
			bl.SB_Order,		
			[dbo].[ToMoney]({7}, c.C_ID, b.SP_GrossAmount*1000.0, 1) as [SP_GrossAmount],
			[dbo].[ToMoney]({7}, c.C_ID, dbo.GetDiscount(c.CS_Discount, b.P_Discount), 0)/100.0 as CS_Discount,
			[dbo].[ToMoney]({7}, c.C_ID, b.SP_GrossPriorityAmount*1000.0, 1) as GrossPriority, 
            year(b.SP_BookDate) as BookYear, month(b.SP_BookDate) as BookMonth, year(b.SP_BookDate) as [Year],
            month(b.SP_BookDate) as [Month],
			cus.PrintedName AS CustomerPrintedName,
			cus.Address,
			cus.Phone,
			cus.Fax,			
			Count(b.SP_ID) AS [SpotCount], 
			SUM(b.SpotFree) AS [FreeSpotCount], 
            Count(b.SP_ID) - SUM(b.SpotFree) [SoKyThuTien],
			SUM(b.SP_IsPriority) as [PrioritySpot],
			bl.BN_BroadcastTime as BroadcastTime,
			[dbo].[ToMoney]({7}, c.C_ID, (COUNT(*) - SUM(b.SpotFree))*(100-dbo.GetDiscount(c.CS_Discount, b.P_Discount))*SP_GrossAmount/100*1000.0, 0) AS ThanhTien,
			[dbo].[ToMoney]({7}, c.C_ID, SUM(b.SP_IsPriority)*b.SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, b.P_PriorityDiscount))/100*1000.0, 1) AS ThanhTienUuTien,
			[dbo].[ToMoney]({7}, c.C_ID, (COUNT(*) - SUM(b.SpotFree))*(100-dbo.GetDiscount(c.CS_Discount, b.P_Discount))*SP_GrossAmount/100*1000.0 + 
		SUM(b.SP_IsPriority)*b.SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, b.P_PriorityDiscount))/100*1000.0, 0) AS TongCong,
[dbo].[ToMoney]({7}, c.C_ID, (COUNT(*) - SUM(b.SpotFree))*(dbo.GetDiscount(c.CS_Discount, b.P_Discount))*SP_GrossAmount/100*1000.0 + 
		SUM(b.SP_IsPriority)*b.SP_GrossPriorityAmount*(dbo.GetDiscount(c.CS_PriorityDiscount, b.P_PriorityDiscount))/100*1000.0, 0) AS DiscountValue,
[dbo].[ToMoney]({7}, c.C_ID, (COUNT(*) - SUM(b.SpotFree))*SP_GrossAmount*1000.0, 0) AS GiaTriPhatSong,
[dbo].[ToMoney]({7}, c.C_ID, SUM(b.SP_IsPriority)*b.SP_GrossPriorityAmount*1000.0, 0) AS TienChonViTri,
            c.C_Code, [dbo].[ToMoney]({7}, c.C_ID, c.CS_BonusDiscount, 0) as CS_BonusDiscount,
            c.CS_BookPolicy as [CS_BookPolicy], c.CS_Value as [CS_Value], cn.Code as ChanelCode, bl.SB_PrintedName
	FROM    dbo.vwBooking b INNER JOIN
			dbo.vwContract c ON b.BS_ContractSectionID = c.CS_ID INNER JOIN
			Customer cus ON cus.Code = c.Cus_Code INNER JOIN
			dbo.vwTape t ON b.BS_TapeID = t.T_ID INNER JOIN
			dbo.vwBlock bl ON b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate INNER JOIN
			dbo.DaySession dp ON bl.B_DaySessionID = dp.ID LEFT JOIN
			dbo.Chanel cn ON b.BS_ChanelID = cn.ID	
    where b.SP_Status in (0, 1, 4) and {0} and {1} and {2} and {3} and {4} and {5} and {6} and {8}
	GROUP BY c.CT_Code, c.C_Code, c.CS_Code,
			c.Cus_Name, c.C_ID, c.CS_BookPolicy, c.CS_Value, 
			t.T_Code, 
			t.P_Name,
			t.T_Name,			
			t.T_Duration, 
            bl.SB_Order,		
			bl.SB_Name,
            bl.SB_StartTime,
            bl.BN_Name,
			b.SP_GrossAmount,
			c.CS_Discount, c.CS_PriorityDiscount,	b.P_Discount, b.P_PriorityDiscount, c.CS_BonusDiscount,
            year(b.SP_BookDate),
            month(b.SP_BookDate),
            --b.SP_BookDate,
			b.SP_GrossPriorityAmount,	
			cus.PrintedName, 
			cus.Address,
			cus.Phone,
			cus.Fax,		
            bl.BN_StartTime, 	
			bl.BN_BroadcastTime,
            cn.Code, bl.SB_PrintedName
	    ORDER BY c.CT_Code, c.C_Code, c.CS_Code,
			c.Cus_Name,
            --bl.SB_StartTime,
            --bl.SB_Name,
            --bl.BN_Name,
            t.P_Name,	
            t.T_Name,	
			t.T_Code, 	
			t.T_Duration,
            bl.BN_StartTime, 
            bl.BN_BroadcastTime,
            bl.SB_Order
		--		WHERE (@sectionID <= 0 OR b.SectionID = @sectionID) AND
		--(@contractID < 400 OR c.ContractID = @contractID)AND
		--(@Customer = 0 OR c.CustomerCode = @Customer) AND
		--b.SpotDate BETWEEN @FromDate AND @ToDate
  --      and b.Isstatus in (0,1,4)";
            sql = String.Format(sql, Paramenterized("c.C_Code", " = ", Contract),
                Paramenterized("c.CS_Code", " = ", Section),
                Paramenterized("b.BS_Code", " = ", Book), 
                Paramenterized("t.P_Code", " = ", Product), 
                Paramenterized("t.T_Code", " = ", Tape),
                Paramenterized("b.SP_BookDate", " >= ", DateTimeUtil.GetFirstDateOfMonth(BookMonth)),
                Paramenterized("b.SP_BookDate", " <= ", DateTimeUtil.GetLastDateOfMonth(BookMonth)),UserID,
                Paramenterized("c.Cus_Code", "=", Customer));


            DBAccess dBProvider = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            dBProvider.ExecuteQuery(sql, out ds);
            return ds;
        }

        /// <summary>
        /// Folds a one-spot-per-row result into one row per month, customer, product, tape and CUT.
        /// Each day's letters are split into a normal string (dateNNor) and an other string
        /// (dateNPri), and runs of rows per tape and section are counted into cuts. The rows of a
        /// group must arrive adjacent, which depends on the query's ORDER BY.
        /// </summary>
        private void GetCNPSDataSource(DataSet ds, out DataTable dt, out List<int> cuts)
        {
            DataTable table = ds.Tables[0];
            int i;
            for (i = 0; i < table.Rows.Count; )
            {
                // A name containing "CUT" loses its last five characters; a 10-character name with
                // "CUT" in it keeps its first 5.
                if (table.Rows[i]["CUT"].ToString().Contains("CUT"))
                {
                    table.Rows[i]["CUT"] = table.Rows[i]["CUT"].ToString().Substring(0, table.Rows[i]["CUT"].ToString().Length - 5);
                }
                i++;
            }
            dt = new DataTable();
            for (i = 0; i < table.Columns.Count; i++)
            {
                // Contains is case-sensitive, so only the lower-case date1 to date31 columns
                // match; SP_BookDate and the exempted SpotDate keep their type. Each day column is
                // replaced by three string columns, dateNNor, dateNPri and dateN, in that order.
                if (!table.Columns[i].ColumnName.Contains("date") || table.Columns[i].ColumnName == "SpotDate")
                    dt.Columns.Add(table.Columns[i].ColumnName, table.Columns[i].DataType);
                else
                {
                    dt.Columns.Add(table.Columns[i].ColumnName + "Nor", typeof(string));
                    dt.Columns.Add(table.Columns[i].ColumnName + "Pri", typeof(string));
                    dt.Columns.Add(table.Columns[i].ColumnName, typeof(string));
                }
            }
            // Counts the spots merged into a row; it stays DBNull until the first letter arrives.
            dt.Columns.Add("CUTSpot", typeof(int));
            for (i = 0; i < table.Rows.Count; i++)
            {

                // Each group gets one new row, appended before it is filled so aRow always points
                // at it.
                DataRow row = dt.NewRow();
                dt.Rows.Add(row);
                int aRow = dt.Rows.Count - 1;
                for (int j = 0; j < table.Columns.Count; j++)
                {
                    if (!table.Columns[j].ColumnName.Contains("date") || table.Columns[j].ColumnName == "SpotDate")
                        dt.Rows[aRow][j] = table.Rows[i][j];
                }
                int ii;
                // Starts at ii = i so the group's first row is also scanned for letters. It
                // continues while the next source row matches the new row on year, month,
                // customer, product, tape name, tape code and CUT.
                for (ii = i; ii < table.Rows.Count &&
                    table.Rows[ii]["Year"].ToString() == dt.Rows[aRow]["Year"].ToString() &&
                    table.Rows[ii]["Month"].ToString() == dt.Rows[aRow]["Month"].ToString() &&
                    table.Rows[ii]["Customer"].ToString() == dt.Rows[aRow]["Customer"].ToString() &&
                    table.Rows[ii]["Product"].ToString() == dt.Rows[aRow]["Product"].ToString() &&
                    table.Rows[ii]["TapeName"].ToString() == dt.Rows[aRow]["TapeName"].ToString() &&
                    table.Rows[ii]["TapeCode"].ToString() == dt.Rows[aRow]["TapeCode"].ToString() &&
                    table.Rows[ii]["CUT"].ToString() == dt.Rows[aRow]["CUT"].ToString()
                    ; ii++)
                {
                    for (int j = 1; j <= 31; j++)
                    {
                        string col = "date" + j;
                        // A cell containing "A" goes to the Nor string, any other non-empty cell
                        // to Pri, and each adds one to CUTSpot. Example: rows with day 3 = "A",
                        // day 3 = "B" and day 5 = "A" end as date3Nor "A", date3Pri "B", date5Nor
                        // "A" and CUTSpot 3.
                        if (table.Rows[ii][col].ToString().Contains("A"))
                        {
                            try
                            {
                                Convert.ToInt32(dt.Rows[aRow][col + "Nor"]);
                            }
                            catch (Exception ex)
                            {
                            }
                            // Appends rather than replaces, so two normal spots on one day read
                            // "AA".
                            dt.Rows[aRow][col + "Nor"] = dt.Rows[aRow][col + "Nor"] + table.Rows[ii][col].ToString();
                            if (string.IsNullOrEmpty(dt.Rows[aRow]["CUTSpot"].ToString()))
                                dt.Rows[aRow]["CUTSpot"] = 1;
                            else
                                dt.Rows[aRow]["CUTSpot"] = Convert.ToInt32(dt.Rows[aRow]["CUTSpot"]) + 1;
                        }
                        else if (!string.IsNullOrEmpty(table.Rows[ii][col].ToString()))
                        {
                            try
                            {
                                Convert.ToInt32(dt.Rows[aRow][col + "Pri"]);
                            }
                            catch (Exception ex)
                            {
                            }
                            dt.Rows[aRow][col + "Pri"] = dt.Rows[aRow][col + "Pri"] + table.Rows[ii][col].ToString();
                            if (string.IsNullOrEmpty(dt.Rows[aRow]["CUTSpot"].ToString()))
                                dt.Rows[aRow]["CUTSpot"] = 1;
                            else
                                dt.Rows[aRow]["CUTSpot"] = Convert.ToInt32(dt.Rows[aRow]["CUTSpot"]) + 1;
                        }
                    }
                }
                // Steps back one so the outer i++ lands on the first row that did not match.
                i = ii - 1;
            }
            cuts = new List<int>();
            int spot = 0;

            // cuts gets the length of each run of rows sharing TapeCode and columns 1 and 2
            // (SectionCode and Section in the query's column order). The first row matches itself,
            // so keys X, X, Y give [2, 1].
            if (dt.Rows.Count > 0)
            {
                string tapecode = dt.Rows[0]["TapeCode"].ToString();                
                string actname = dt.Rows[0][1].ToString();
                string elem = dt.Rows[0][2].ToString();
                string chanel = dt.Rows[0]["ChanelCode"].ToString();
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    if (dt.Rows[j]["TapeCode"].ToString() != tapecode || dt.Rows[j][1].ToString() != actname || dt.Rows[j][2].ToString() != elem)
                    {
                        tapecode = dt.Rows[j]["TapeCode"].ToString();
                        actname = dt.Rows[j][1].ToString();
                        elem = dt.Rows[j][2].ToString();
                        cuts.Add(spot);
                        spot = 1;
                    }
                    else
                    {
                        spot++;
                    }
                }                                
                cuts.Add(spot);
            }
            // Rebuilds dateN as the Pri letters followed by the Nor letters, so the day 3 example
            // above becomes "BA".
            for (i = 0; i < dt.Rows.Count; i++)
            {
                for (int j = 1; j <= 31; j++)
                {
                    string prior = Convert.ToString(dt.Rows[i]["date" + j + "Pri"]);
                    if (!string.IsNullOrEmpty(prior))
                    {
                        dt.Rows[i]["date" + j] = Convert.ToString(dt.Rows[i]["date" + j + "Pri"]);
                        dt.Rows[i]["date" + j] += Convert.ToString(dt.Rows[i]["date" + j + "Nor"]);
                    }
                    else
                    {
                        dt.Rows[i]["date" + j] = Convert.ToString(dt.Rows[i]["date" + j + "Pri"]);
                        dt.Rows[i]["date" + j] += Convert.ToString(dt.Rows[i]["date" + j + "Nor"]);
                    }
                }
            }

        }

        /// <summary>
        /// Variant of CNPS for the detail statement: the same filters, plus channel code and
        /// per-spot totals, with the 31 day columns placed last.
        /// </summary>
        protected string CNPS2
        {
            get
            {
                // NETAmount and TongCong are the per-spot total divided by 1.1, while
                // TongCongInVAT and GrandTotal keep it undivided. With the 4000 example from CNPS
                // that is about 3636.36 against 4000. Since bk.SP_ID is grouped, each row is again
                // one spot.
                string sql = @"select 
        c.Cus_PrintedName as Customer, c.C_Code as SectionCode, c.CS_Code as Section, t.P_Name as Product,  
        t.T_Name as TapeName, t.T_Code as TapeCode, t.T_Duration as TapeDur, 
        bl.BN_BroadcastTime as BroadcastTime, bl.SB_Name as CUT, bl.BN_Name as Block, bk.SP_Position as Pos,
bk.SP_BookDate as SpotDate,cn.Code as ChanelCode,
        Month(bk.SP_BookDate) as [Month],
        Year(bk.SP_BookDate) as [Year], t.BrandName, bk.SP_BookDate,
        bk.[BS_ValidFrom] as BookFrom, bk.[BS_ValidToDate] as BookTo,
        Count(bk.SP_ID) AS [SpotCount],
        (bk.[SP_GrossAmount] + bk.[SP_GrossPriorityAmount])*1000 as GrossAmount,
        bk.[P_Discount] as Discount, bl.SB_PrintedName as SubblockName,
               dbo.GetDiscount(c.CS_Discount, bk.P_Discount) as CS_Discount,
			((COUNT(*) - SUM(bk.SpotFree))*(100-dbo.GetDiscount(c.CS_Discount, bk.P_Discount))*SP_GrossAmount/100*1000.0 + 
		SUM(bk.SP_IsPriority)*bk.SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100*1000.0)/1.1 as NETAmount,
        ((Count(bk.SP_ID)*(bk.SP_Amount + bk.SP_PriorityAmount)))*1000 AS TotalNetAmount,(bk.[SP_Amount]*1000) AS [SP_GrossAmount1],
       dbo.GetDiscount(c.CS_Discount, bk.P_Discount)/100.0 as CS_Discount,
			((COUNT(*) - SUM(bk.SpotFree))*(100-dbo.GetDiscount(c.CS_Discount, bk.P_Discount))*SP_GrossAmount/100*1000.0 + 
		SUM(bk.SP_IsPriority)*bk.SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100*1000.0)/1.1 AS TongCong,
       dbo.GetDiscount(c.CS_Discount, bk.P_Discount)/100.0 as CS_Discount,
			((COUNT(*) - SUM(bk.SpotFree))*(100-dbo.GetDiscount(c.CS_Discount, bk.P_Discount))*SP_GrossAmount/100*1000.0 + 
		SUM(bk.SP_IsPriority)*bk.SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100*1000.0) AS TongCongInVAT,
       dbo.GetDiscount(c.CS_Discount, bk.P_Discount)/100.0 as CS_Discount,
			((COUNT(*) - SUM(bk.SpotFree))*(100-dbo.GetDiscount(c.CS_Discount, bk.P_Discount))*SP_GrossAmount/100*1000.0 + 
		SUM(bk.SP_IsPriority)*bk.SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100*1000.0) AS GrandTotal,
        case when day(bk.SP_BookDate) = 1 then bk.SP_Position else null end as date1, 
        case when day(bk.SP_BookDate) = 2 then bk.SP_Position else null end as date2, 
        case when day(bk.SP_BookDate) = 3 then bk.SP_Position else null end as date3,
        case when day(bk.SP_BookDate) = 4 then bk.SP_Position else null end as date4,
        case when day(bk.SP_BookDate) = 5 then bk.SP_Position else null end as date5, 
        case when day(bk.SP_BookDate) = 6 then bk.SP_Position else null end as date6, 
        case when day(bk.SP_BookDate) = 7 then bk.SP_Position else null end as date7, 
        case when day(bk.SP_BookDate) = 8 then bk.SP_Position else null end as date8,
        case when day(bk.SP_BookDate) = 9 then bk.SP_Position else null end as date9, 
        case when day(bk.SP_BookDate) = 10 then bk.SP_Position else null end as date10, 
        case when day(bk.SP_BookDate) = 11 then bk.SP_Position else null end as date11, 
        case when day(bk.SP_BookDate) = 12 then bk.SP_Position else null end as date12, 
        case when day(bk.SP_BookDate) = 13 then bk.SP_Position else null end as date13, 
        case when day(bk.SP_BookDate) = 14 then bk.SP_Position else null end as date14,
        case when day(bk.SP_BookDate) = 15 then bk.SP_Position else null end as date15, 
        case when day(bk.SP_BookDate) = 16 then bk.SP_Position else null end as date16, 
        case when day(bk.SP_BookDate) = 17 then bk.SP_Position else null end as date17, 
        case when day(bk.SP_BookDate) = 18 then bk.SP_Position else null end as date18, 
        case when day(bk.SP_BookDate) = 19 then bk.SP_Position else null end as date19, 
        case when day(bk.SP_BookDate) = 20 then bk.SP_Position else null end as date20, 
        case when day(bk.SP_BookDate) = 21 then bk.SP_Position else null end as date21, 
        case when day(bk.SP_BookDate) = 22 then bk.SP_Position else null end as date22, 
        case when day(bk.SP_BookDate) = 23 then bk.SP_Position else null end as date23, 
        case when day(bk.SP_BookDate) = 24 then bk.SP_Position else null end as date24, 
        case when day(bk.SP_BookDate) = 25 then bk.SP_Position else null end as date25, 
        case when day(bk.SP_BookDate) = 26 then bk.SP_Position else null end as date26, 
        case when day(bk.SP_BookDate) = 27 then bk.SP_Position else null end as date27, 
        case when day(bk.SP_BookDate) = 28 then bk.SP_Position else null end as date28, 
        case when day(bk.SP_BookDate) = 29 then bk.SP_Position else null end as date29, 
        case when day(bk.SP_BookDate) = 30 then bk.SP_Position else null end as date30, 
        case when day(bk.SP_BookDate) = 31 then bk.SP_Position else null end as date31
        

        from vwBooking bk inner join vwTape t on bk.BS_TapeID = t.T_ID 
            inner join vwContract c on bk.BS_ContractSectionID = c.CS_ID  
            left join vwBlock bl on bk.S_SubBlockID = bl.SB_ID and bk.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
          inner join Chanel cn on cn.ID = bk.BS_ChanelID 
        where bk.SP_Status in (0, 1, 4) and {0} and {1} and {2} and {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11} and {12} and {13}
        group by Year(bk.SP_BookDate), Month(bk.SP_BookDate), c.Cus_PrintedName, c.C_Code, c.CS_Code, t.P_Name, t.T_Name, t.T_Code, t.T_Duration, bk.SP_BookDate, 
            bl.BN_StartTime, bl.B_EndTime, bl.BN_BroadcastTime, bl.B_Code, bl.BN_Name, bl.BN_ID, bl.SB_Order, bl.SB_Name,
             bk.SP_Position, bk.SP_ID, BrandName,bk.SP_Amount,bk.SP_PriorityAmount,
          bk.[P_Discount],bk.[BS_ValidFrom],bk.[BS_ValidToDate],bk.[SP_GrossAmount],bk.[SP_GrossPriorityAmount],
          bl.SB_PrintedName,cn.Code, c.CS_Discount, c.CS_PriorityDiscount, bk.P_PriorityDiscount
        order by c.Cus_PrintedName, c.C_Code, c.CS_Code, t.T_Code, t.T_Name, t.T_Duration, t.P_Name, 
            bl.BN_StartTime, bl.BN_BroadcastTime, bl.B_Code, bl.SB_Order, bl.SB_Name, TongCong, bk.SP_Amount, bk.SP_PriorityAmount, bk.SP_BookDate, bk.SP_Position";
                // Same placeholder layout and check-box rules as CNPS.
                return String.Format(sql,
                    Paramenterized("c.C_Code", " = ", Contract),
                    Paramenterized("c.CS_Code", " = ", Section),
                    Paramenterized("bk.BS_Code", " = ", Book),
                    Paramenterized("t.P_Code", " = ", Product), Paramenterized("t.T_Code", " = ", Tape),
                    Paramenterized("bk.SP_BookDate", " >= ", DateTimeUtil.GetFirstDateOfMonth(BookMonth)),
                    Paramenterized("bk.SP_BookDate", " <= ", DateTimeUtil.GetLastDateOfMonth(BookMonth)),
                    checkBox_OnlySpotFree.Checked ? "bk.SP_Policy = 2" : " (1 = 1)",
                    checkEdit_ShowPaidSpotOnly.Checked ? " (bk.SP_Policy <> 2) " : "(1 = 1)",
                    checkBox_OnlySpotFree.Checked? "1 = 1" : (comboBox_SpotType.SelectedIndex == 1 ? "(bk.SP_IsBroadcast = 1)" : "(1 = 1)"),
                    checkBox_OnlySpotFree.Checked ? "1 = 1" : (checkEdit_ShowPriority.Checked? "(1 = 1)" : "(bk.SP_IsPriority = 0)"), 
                    Paramenterized("bk.SP_BookDate", " >= ", FromDate), Paramenterized("bk.SP_BookDate", " <= ", ToDate),
                    Paramenterized("c.Cus_Code", "=", Customer));
            }
        }

        /// <summary>
        /// Same folding as GetCNPSDataSource, except that a group also needs an equal TongCong, so
        /// each merged row holds spots of one per-spot amount. GetBangKeChiTietDS depends on that
        /// when it multiplies the amount by the row's spot count.
        /// </summary>
        private void GetCNPSDataSource2(DataSet ds, out DataTable dt, out List<int> cuts)
        {
            DataTable table = ds.Tables[0];
            int i;
            for (i = 0; i < table.Rows.Count; i++)
            {
                if (table.Rows[i]["CUT"].ToString().Contains("CUT"))
                {
                    table.Rows[i]["CUT"] = table.Rows[i]["CUT"].ToString().Substring(0, table.Rows[i]["CUT"].ToString().Length - 5);
                }
            }
            dt = new DataTable();
            for (i = 0; i < table.Columns.Count; i++)
            {
                if (!table.Columns[i].ColumnName.Contains("date") || table.Columns[i].ColumnName == "SpotDate")
                    dt.Columns.Add(table.Columns[i].ColumnName, table.Columns[i].DataType);
                else
                {
                    dt.Columns.Add(table.Columns[i].ColumnName + "Nor", typeof(string));
                    dt.Columns.Add(table.Columns[i].ColumnName + "Pri", typeof(string));
                    dt.Columns.Add(table.Columns[i].ColumnName, typeof(string));
                }
            }
            dt.Columns.Add("CUTSpot", typeof(int));
            for (i = 0; i < table.Rows.Count; i++)
            {
                DataRow row = dt.NewRow();
                dt.Rows.Add(row);
                int aRow = dt.Rows.Count - 1;
                for (int j = 0; j < table.Columns.Count; j++)
                {
                    // Copies by position. The indexes line up because CNPS2 puts the day columns
                    // last, so each copied column has the same index in both tables.
                    if (!table.Columns[j].ColumnName.Contains("date") || table.Columns[j].ColumnName == "SpotDate")
                        dt.Rows[aRow][j] = table.Rows[i][j];
                }
                int ii;
                // Rows join while year, month, customer, product, tape name, tape code, CUT and
                // TongCong all match the group's first row.
                for (ii = i; ii < table.Rows.Count &&
                    table.Rows[ii]["Year"].ToString() == dt.Rows[aRow]["Year"].ToString() &&
                    table.Rows[ii]["Month"].ToString() == dt.Rows[aRow]["Month"].ToString() &&
                    table.Rows[ii]["Customer"].ToString() == dt.Rows[aRow]["Customer"].ToString() &&
                    table.Rows[ii]["Product"].ToString() == dt.Rows[aRow]["Product"].ToString() &&
                    table.Rows[ii]["TapeName"].ToString() == dt.Rows[aRow]["TapeName"].ToString() &&
                    table.Rows[ii]["TapeCode"].ToString() == dt.Rows[aRow]["TapeCode"].ToString() &&
                    table.Rows[ii]["CUT"].ToString() == dt.Rows[aRow]["CUT"].ToString() &&
                    table.Rows[ii]["TongCong"].ToString() == dt.Rows[aRow]["TongCong"].ToString()
                    ; ii++)
                {
                    for (int j = 1; j <= 31; j++)
                    {
                        string col = "date" + j;
                        // Letters are tested with Contains, so any position text that includes "A"
                        // counts as normal.
                        if (table.Rows[ii][col].ToString().Contains("A"))
                        {
                            try
                            {
                                Convert.ToInt32(dt.Rows[aRow][col + "Nor"]);
                            }
                            catch (Exception ex)
                            {
                            }
                            dt.Rows[aRow][col + "Nor"] = dt.Rows[aRow][col + "Nor"] + table.Rows[ii][col].ToString();
                            if (string.IsNullOrEmpty(dt.Rows[aRow]["CUTSpot"].ToString()))
                                dt.Rows[aRow]["CUTSpot"] = 1;
                            else
                                dt.Rows[aRow]["CUTSpot"] = Convert.ToInt32(dt.Rows[aRow]["CUTSpot"]) + 1;
                        }
                        else if (!string.IsNullOrEmpty(table.Rows[ii][col].ToString()))
                        {
                            try
                            {
                                Convert.ToInt32(dt.Rows[aRow][col + "Pri"]);
                            }
                            catch (Exception ex)
                            {
                            }
                            dt.Rows[aRow][col + "Pri"] = dt.Rows[aRow][col + "Pri"] + table.Rows[ii][col].ToString();
                            if (string.IsNullOrEmpty(dt.Rows[aRow]["CUTSpot"].ToString()))
                                dt.Rows[aRow]["CUTSpot"] = 1;
                            else
                                dt.Rows[aRow]["CUTSpot"] = Convert.ToInt32(dt.Rows[aRow]["CUTSpot"]) + 1;
                        }
                    }
                }
                i = ii - 1;
            }
            // Same run count over TapeCode and columns 1 and 2 as in GetCNPSDataSource.
            cuts = new List<int>();
            int spot = 0;

            if (dt.Rows.Count > 0)
            {
                string tapecode = dt.Rows[0]["TapeCode"].ToString();
                string actname = dt.Rows[0][1].ToString();
                string elem = dt.Rows[0][2].ToString();
                string chanel = dt.Rows[0]["ChanelCode"].ToString();
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    if (dt.Rows[j]["TapeCode"].ToString() != tapecode || dt.Rows[j][1].ToString() != actname || dt.Rows[j][2].ToString() != elem)
                    {
                        tapecode = dt.Rows[j]["TapeCode"].ToString();
                        actname = dt.Rows[j][1].ToString();
                        elem = dt.Rows[j][2].ToString();
                        cuts.Add(spot);
                        spot = 1;
                    }
                    else
                    {
                        spot++;
                    }
                }
                cuts.Add(spot);
            }
            // Pri letters first, then Nor: Pri "B" with Nor "AA" becomes "BAA", which
            // GetBangKeChiTietDS later counts as 3 spots.
            for (i = 0; i < dt.Rows.Count; i++)
            {
                for (int j = 1; j <= 31; j++)
                {
                    dt.Rows[i]["date" + j] = Convert.ToString(dt.Rows[i]["date" + j + "Pri"]);
                    dt.Rows[i]["date" + j] += Convert.ToString(dt.Rows[i]["date" + j + "Nor"]);
                }
            }
        }

        /// <summary>
        /// Shows the free-only box, then builds the detail statement on OK. In export mode Execute
        /// sends this report type to ExportExcelBangKeChiTiet, which rebuilds the data itself.
        /// </summary>
        internal void DisplayPhuLucHD()
        {
            checkBox_OnlySpotFree.Visible = true;
            if (ShowDialog() == DialogResult.OK)
            {
                DataTable dt;
                BangKeChiTiet_Jalvilia rpt;
                GetBangKeChiTietDS(out dt, out rpt);
                rpt.DataSource = dt;
                Execute(rpt);
            }
        }

        /// <summary>
        /// Runs CNPS2, merges it into month-grid rows, then scales the per-spot amounts by the
        /// number of spot letters in the row. The budget sums the rows' scaled TongCongInVAT totals.
        /// </summary>
        private void GetBangKeChiTietDS(out DataTable dtCNPS, out BangKeChiTiet_Jalvilia rpt)
        {
            DataSet ds = new DataSet();
            // CNPS2 is read now, so it reflects the editors as they stood when the dialog closed.
            _dBProvider.ExecuteQuery(CNPS2, out ds);
            List<int> cuts;
            GetCNPSDataSource2(ds, out dtCNPS, out cuts);
            // Adds five decimal columns that this method leaves DBNull.
            dtCNPS.Columns.Add("SP_GrossAmount", typeof(decimal));
            dtCNPS.Columns.Add("ThanhTien", typeof(decimal));
            dtCNPS.Columns.Add("ThanhTienUuTien", typeof(decimal));
            dtCNPS.Columns.Add("DiscountValue", typeof(decimal));
            dtCNPS.Columns.Add("TongTL", typeof(decimal));
            rpt = new BangKeChiTiet_Jalvilia();
            double budget = 0;
            int spots = 0;
            for (int i = 0; i < dtCNPS.Rows.Count; i++)
            {
                // SpotCount is recomputed from the day strings, one spot per character: date3 "BA"
                // and date5 "A" give 3.
                dtCNPS.Rows[i]["SpotCount"] = 0;
                spots = 0;
                for (int j = 1; j <= 31; j++)
                {
                    object value = dtCNPS.Rows[i]["date" + j];
                    // DataRow gives DBNull rather than null for an empty cell, and its ToString is
                    // empty, so such days add nothing.
                    if (value != null)
                    {
                        string data = value.ToString();
                        if (data != null)
                            spots += data.Length;
                    }
                }
                dtCNPS.Rows[i]["SpotCount"] = spots;
                // budget adds the row's total: the per-spot TongCongInVAT times the row's spots.
                budget += double.Parse(dtCNPS.Rows[i]["TongCongInVAT"].ToString()) * spots;
                // Turns per-spot amounts into row totals, so a TongCong of about 3636.36 with 3
                // spots becomes about 10909.09. TongCongInVAT is scaled only after budget has read
                // its per-spot value; reversing the two steps would count the spots twice.
                dtCNPS.Rows[i]["TongCong"] = double.Parse(dtCNPS.Rows[i]["TongCong"].ToString()) * spots;
                dtCNPS.Rows[i]["TongCongInVAT"] = double.Parse(dtCNPS.Rows[i]["TongCongInVAT"].ToString()) * spots;
                dtCNPS.Rows[i]["GrandTotal"] = double.Parse(dtCNPS.Rows[i]["GrandTotal"].ToString()) * spots;
                // Replaces SubblockName with the CUT name and broadcast time, so CUT "C1" and time
                // "19:45" give "C1(19:45)".
                dtCNPS.Rows[i]["SubblockName"] = dtCNPS.Rows[i]["CUT"].ToString() + string.Format("({0})", dtCNPS.Rows[i]["BroadcastTime"].ToString());
            }
            // The report receives the sum of the rows' scaled TongCongInVAT totals.
            rpt.buget = budget;
        }

        /// <summary>
        /// Sums column col over the rows whose trimmed SB_Name equals the trimmed cut. For
        /// SP_GrossAmount and CS_Discount it returns the first match instead, so two matching rows
        /// with ThanhTien 100 and 200 give 300, but gross 5 and 5 give 5.
        /// </summary>
        private decimal GetBangKeValueAt(DataTable dt, string cut, string col)
        {
            decimal value = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["SB_Name"].ToString().Trim() == cut.Trim())
                {
                    value += Convert.ToDecimal(dt.Rows[i][col]);
                    // Stops at the first matching row for these two columns.
                    if (col == "SP_GrossAmount" || col == "CS_Discount")
                        break;
                }
            }
            return value;
        }

        /// <summary>
        /// Each read first opens the ad-type chooser, then builds SQL limited to the chosen styles.
        /// GetPhieuDangKyQC reads it once per report, so the chooser appears once.
        /// </summary>
        public string PhieuDangKyQC
        {
            get
            {
                TVCTypesChoosenFrm.Display(TVCDisplay.TongKetQC);
                IList<string> styles = TVCTypesChoosenFrm.Styles;
                // Builds an OR list, so styles "0" and "3" give "(AdType.style = 0 OR AdType.style
                // = 3)". An entry that is not a number parses as 0.
                string con = "(";
                for (int i = 0; i < styles.Count; i++)
                {
                    int style;
                    int.TryParse(styles[i], out style);
                    con += string.Format("AdType.style = {0}", style);
                    if (i + 1 < styles.Count)
                        con += " OR ";
                    else
                        con += ")";
                }
                // Book is the part of BS_Code after the first ':', or the whole code when there is
                // none, so "AB:12" shows "12". CNPS is characters 7 to 11 of the stored number,
                // the serial part PrintCNPS passes to CNPSNO.Update, and the inner join on CNPSNO
                // keeps only the tape and section months that already have a number. Priority is 1
                // for any position other than 'A'.
                string sql = @"
                            select Substring(bk.BS_Code, charindex(':', bk.BS_Code) + 1, len(bk.BS_Code)) as Book, t.T_Name as Product, t.T_Code as TapeCode, t.T_Duration as TapeDur,
                            bk.SP_Position as Pos, bk.SP_BookDate as BookDate,
                            substring(tmp.CNPS, 7, 5) as [CNPS],
                            case when bk.SP_Position != 'A' then 1 else 0 end as Priority,
                            case when day(bk.SP_BookDate) = 1 then bk.SP_Position else null end as date1,
                            case when day(bk.SP_BookDate) = 2 then bk.SP_Position else null end as date2,
                            case when day(bk.SP_BookDate) = 3 then bk.SP_Position else null end as date3,
                            case when day(bk.SP_BookDate) = 4 then bk.SP_Position else null end as date4, 
                            case when day(bk.SP_BookDate) = 5 then bk.SP_Position else null end as date5,
                            case when day(bk.SP_BookDate) = 6 then bk.SP_Position else null end as date6, 
                            case when day(bk.SP_BookDate) = 7 then bk.SP_Position else null end as date7,
                            case when day(bk.SP_BookDate) = 8 then bk.SP_Position else null end as date8,
                            case when day(bk.SP_BookDate) = 9 then bk.SP_Position else null end as date9, 
                            case when day(bk.SP_BookDate) = 10 then bk.SP_Position else null end as date10, 
                            case when day(bk.SP_BookDate) = 11 then bk.SP_Position else null end as date11, 
                            case when day(bk.SP_BookDate) = 12 then bk.SP_Position else null end as date12,
                            case when day(bk.SP_BookDate) = 13 then bk.SP_Position else null end as date13, 
                            case when day(bk.SP_BookDate) = 14 then bk.SP_Position else null end as date14,
                            case when day(bk.SP_BookDate) = 15 then bk.SP_Position else null end as date15,
                            case when day(bk.SP_BookDate) = 16 then bk.SP_Position else null end as date16, 
                            case when day(bk.SP_BookDate) = 17 then bk.SP_Position else null end as date17,
                            case when day(bk.SP_BookDate) = 18 then bk.SP_Position else null end as date18,
                            case when day(bk.SP_BookDate) = 19 then bk.SP_Position else null end as date19, 
                            case when day(bk.SP_BookDate) = 20 then bk.SP_Position else null end as date20,
                            case when day(bk.SP_BookDate) = 21 then bk.SP_Position else null end as date21, 
                            case when day(bk.SP_BookDate) = 22 then bk.SP_Position else null end as date22, 
                            case when day(bk.SP_BookDate) = 23 then bk.SP_Position else null end as date23, 
                            case when day(bk.SP_BookDate) = 24 then bk.SP_Position else null end as date24, 
                            case when day(bk.SP_BookDate) = 25 then bk.SP_Position else null end as date25, 
                            case when day(bk.SP_BookDate) = 26 then bk.SP_Position else null end as date26, 
                            case when day(bk.SP_BookDate) = 27 then bk.SP_Position else null end as date27, 
                            case when day(bk.SP_BookDate) = 28 then bk.SP_Position else null end as date28, 
                            case when day(bk.SP_BookDate) = 29 then bk.SP_Position else null end as date29, 
                            case when day(bk.SP_BookDate) = 30 then bk.SP_Position else null end as date30, 
                            case when day(bk.SP_BookDate) = 31 then bk.SP_Position else null end as date31,
                            c.C_Code
                        from vwBooking bk inner join vwTape t on bk.BS_TapeID = t.T_ID 
                                inner join vwContract c on bk.BS_ContractSectionID = c.CS_ID   
                                inner join CNPSNO tmp on t.T_Code = tmp.TapeCode and c.CS_Code = tmp.Section and year(bk.SP_BookDate) = year(tmp.Time) and month(bk.SP_BookDate) = month(tmp.Time) 
                                INNER JOIN
			                    dbo.AdType ON t.T_AddTypeID = dbo.AdType.ID 
                        where bk.SP_Status in (0, 1, 4) and {0} and {1} and {2} and {3} and {4} and {5} and {6} AND (" + con + @") 
                        group by c.C_Code, t.T_Name, t.T_Code, t.T_Duration, tmp.CNPS, bk.BS_Code, bk.SP_BookDate, bk.SP_Position, bk.SP_ID 
                        order by t.T_Duration, t.T_Code, t.T_Name, bk.BS_Code , bk.SP_Position, bk.SP_BookDate";
                // Placeholders: month start and end, contract, section, book, product and tape.
                // The customer and the start and end dates do not apply.
                sql = String.Format(sql,
                    Paramenterized("bk.SP_BookDate", " >= ", DateTimeUtil.GetFirstDateOfMonth(BookMonth)),
                    Paramenterized("bk.SP_BookDate", " <= ", DateTimeUtil.GetLastDateOfMonth(BookMonth)),
                    Paramenterized("c.C_Code", " = ", Contract),
                    Paramenterized("c.CS_Code", " = ", Section),
                    Paramenterized("bk.BS_Code", " = ", Book),
                    Paramenterized("t.P_Code", " = ", Product), Paramenterized("t.T_Code", " = ", Tape)
                    );
                return sql;
            }
        }

        /// <summary>
        /// Merges the certificate rows, records certificate numbers through CNPSNO, then sends the
        /// table to the certificate report. MauCTy follows checkEdit_MauCty, which Load checks.
        /// </summary>
        private void PrintCNPS(DataSet ds)
        {
            WindowsFormsApplication1.rptCNPS_Jalvilia rpt = new WindowsFormsApplication1.rptCNPS_Jalvilia();
            rpt.MauCTy = checkEdit_MauCty.Checked;
            DataTable ori = ds.Tables[0];
            DataTable dt = new DataTable();
            CopyTable(ori, dt);
            for(int i=0;i<ori.Rows.Count;i++)
            {
                DataRow row = dt.NewRow();
                // The group's first row is copied whole, day strings included.
                dt.Rows.Add(row);
                int aRow = dt.Rows.Count - 1;
                for (int j = 0; j < ori.Columns.Count; j++)
				{
                    dt.Rows[aRow][j] = ori.Rows[i][j];
				}
                int ii;                
                // Starts at i + 1 because the first row was copied above. Following rows join
                // while year, month, customer, product, tape name, tape code, CUT and block all
                // match.
                for (ii = i + 1; ii < ori.Rows.Count && 
                    ori.Rows[ii]["Year"].ToString() == dt.Rows[aRow]["Year"].ToString() &&
                    ori.Rows[ii]["Month"].ToString() == dt.Rows[aRow]["Month"].ToString() &&
                    ori.Rows[ii]["Customer"].ToString() == dt.Rows[aRow]["Customer"].ToString() &&
                    ori.Rows[ii]["Product"].ToString() == dt.Rows[aRow]["Product"].ToString() &&
                    ori.Rows[ii]["TapeName"].ToString() == dt.Rows[aRow]["TapeName"].ToString() &&
                    ori.Rows[ii]["TapeCode"].ToString() == dt.Rows[aRow]["TapeCode"].ToString() &&
                    ori.Rows[ii]["CUT"].ToString() == dt.Rows[aRow]["CUT"].ToString() &&
                    ori.Rows[ii]["Block"].ToString() == dt.Rows[aRow]["Block"].ToString()
                    ; ii++)
                {
                    for (int j = 1; j <= 31; j++)
                    {
                        string col = "date" + j;
                        // Concatenates each day's letters, so two spots of a group on day 4 with
                        // positions "A" and "B" show "AB".
                        dt.Rows[aRow][col] = dt.Rows[aRow][col].ToString() + 
                            ori.Rows[ii][col].ToString();
                    }
                }
                i = ii - 1;
            }
            // Printing the certificate issues its number, yyyyMM and the next 5-digit serial (the
            // part the registration form shows), to each section and tape it certifies in a month.
            CNPSNO cnpsNo = new CNPSNO();
            // Substring(6, 5) reads characters 7 to 11 of each stored number; with no numbers yet,
            // DefaultIfEmpty gives 0 and the serial is 1. One serial serves every row of this
            // printout, so serial 42 in month 7 of year Y is stored as Y followed by 07 and 00042.
            int serial = cnpsNo.GetCNPSNOList().Select(n => int.Parse(n.CNPS.Substring(6, 5))).DefaultIfEmpty().Max() + 1;
            foreach (DataRow row in dt.Rows)
            {
                // Rebuilds the first day of the row's month from the Year and Month columns.
                // Several rows of one section, tape and month write the same number again.
                DateTime month = new DateTime(Convert.ToInt32(row["Year"]), Convert.ToInt32(row["Month"]), 1);
                cnpsNo.Update(month, row["Section"].ToString(), row["TapeCode"].ToString(), string.Format("{0:yyyyMM}{1:00000}", month, serial));
            }
            rpt.DataSource = dt;
            Execute(rpt);
        }

        /// <summary>
        /// Copies only column names and types; the callers add the rows.
        /// </summary>
        private static void CopyTable(DataTable source, DataTable dt)
        {
            for (int i = 0; i < source.Columns.Count; i++)
            {
                dt.Columns.Add(source.Columns[i].ColumnName, source.Columns[i].DataType);
            }
        }

        #endregion
        #region Events

        /// <summary>
        /// Remembers which radio button was used last, across instances, and starts on the book
        /// option.
        /// </summary>
        private static int _chooseOption = THANG_TVC;

        /// <summary>
        /// Connects each picker to its list form, restores the saved filters, fills in defaults and
        /// opens the form expanded.
        /// </summary>
        private void CNPSFiltersFrm_Load(object sender, EventArgs e)
        {
            
            // The pickers get their list forms here, not in the designer, where ListFrm is null.
            buttonEditUserCtrl_Contract.ListFrm = new ContractListFrm();
            buttonEditUserCtrl_Book.ListFrm = new BookSchedulerListFrm();
            buttonEditUserCtrl_Customer.ListFrm = new CustomerListFrm();
            buttonEditUserCtrl_Product.ListFrm = new ProductListFrm();
            buttonEditUserCtrl_Section.ListFrm = new ContractSectionListFrm();
            buttonEditUserCtrl_Tape.ListFrm = new TapeListFrm2();    

            // Giữ lại filter vừa chọn
            buttonEditUserCtrl_Contract.EditButtonText = _contract;
            buttonEditUserCtrl_Book.EditButtonText = _book;
            buttonEditUserCtrl_Customer.EditButtonText = _customer;
            buttonEditUserCtrl_Product.EditButtonText = _product;
            buttonEditUserCtrl_Section.EditButtonText = _section;
            buttonEditUserCtrl_Tape.EditButtonText = _tape;
            dateEdit_BookMonth.DateTime = _bookMonth;
            buttonEditUserCtrl_Program.ListFrm = new ProgramListFrm();
            // A month that was never saved is DateTime.MinValue and falls back to today.
            if (dateEdit_BookMonth.DateTime == DateTime.MinValue)
                dateEdit_BookMonth.DateTime = DateTime.Today;
            // An editor is filled only when a date was saved. An empty editor's DateTime is
            // DateTime.MinValue, which the date Paramenterized treats as no bound.
            if (_fromDate != DateTime.MinValue)
                dateEdit_StartDate.DateTime = _fromDate;
            if (_toDate != DateTime.MinValue)
                dateEdit_EndDate.DateTime = _toDate;
            // Passes each direct child of the form to the shared date standardizer.
            foreach (Control ctr in Controls)
            {
                DateTimeUtil.StandardizeDateTimeCtrl(ctr);
            }
            

            // Maps the saved option back: 0 book, 1 month, 2 product, 3 tape, 4 all. Any other
            // value leaves the designer default, the book radio, checked.
            if (_chooseOption == THANG_TVC)
                radioButton_Book.Checked = true;
            else if (_chooseOption == THANG_Key)
                    radioButton_BookMonth.Checked = true;
                else if (_chooseOption == THANG_BangChu)
                        radioButton_Product.Checked = true;
                    else if (_chooseOption == THANG_Popup)
                            radioButton_Tape.Checked = true;
                        else if (_chooseOption == THANG_Gat)
                                radioButton_All.Checked = true;
            checkEdit_MauCty.Checked = true;
            // Opens expanded so the filter group is visible, and the expand button shows "<".
            Size = _expa;
            simpleButton_Expand.Text = "<";
        }

        /// <summary>
        /// Returns a "field op value" predicate, or "(1 = 1)" for a null or empty value so the AND
        /// chain stays valid SQL. ObjectModel.GetCodeFrom reduces the value to its code part, which
        /// goes through DBVar.EscByVarType as a DBString before it is spliced in.
        /// </summary>
        private string Paramenterized(string field, string op, string value)
        {
            if(string.IsNullOrEmpty(value))
                return "(1 = 1)";
            return string.Format("{0} {1} {2}", field, op,
                DBVar.EscByVarType(ObjectModel.GetCodeFrom(value), DBVar.Type.DBString));
        }
        /// <summary>
        /// Same as Paramenterized, but keeps the name part from ObjectModel.GetNameFrom.
        /// </summary>
        private string Paramenterized1(string field, string op, string value)
        {
            if (string.IsNullOrEmpty(value))
                return "(1 = 1)";
            return string.Format("{0} {1} {2}", field, op,
                DBVar.EscByVarType(ObjectModel.GetNameFrom(value), DBVar.Type.DBString));
        }

        /// <summary>
        /// Any date before 1900, including an empty editor's value, becomes "(1 = 1)". Otherwise
        /// the text from DateTimeUtil.StandardizeDateTime is wrapped in single quotes.
        /// </summary>
        private string Paramenterized(string field, string op, DateTime value)
        {
            if(value < new DateTime(1900, 1, 1))
                return "(1 = 1)";
            return string.Format("{0} {1} '{2}'", field, op, DateTimeUtil.StandardizeDateTime(value));
        }

        /// <summary>
        /// Records which radio is checked before the OK result closes the dialog, and clears export
        /// mode so the report is previewed.
        /// </summary>
        private void simpleButton_Show_Click(object sender, EventArgs e)
        {
            if (radioButton_Book.Checked)
                _chooseOption = THANG_TVC;
            else
                if (radioButton_BookMonth.Checked)
                    _chooseOption = THANG_Key;
                else
                    if (radioButton_Product.Checked)
                        _chooseOption = THANG_BangChu;
                    else
                        if (radioButton_Tape.Checked)
                            _chooseOption = THANG_Popup;
                        else
                            if (radioButton_All.Checked)
                                _chooseOption = THANG_Gat;
            _exportExcel = false;            
        }

        /// <summary>
        /// Style 3 with the popup label. The key logo, trailer and word panel variants below differ
        /// only in the style number and label.
        /// </summary>
        internal void DisplayPopup()
        {
            if(ShowDialog() == DialogResult.OK)
            {
                DataSet ds = GetLichQuangBa(3);
                rptPopup rpt = new rptPopup();
                rpt.Style = "popup";
                rpt.DataSource = ds;
                rpt.ShowPreview();
            }
        }

        internal void DisplayKeyLogo()
        {
            if (ShowDialog() == DialogResult.OK)
            {
                DataSet ds = GetLichQuangBa(1);
                rptPopup rpt = new rptPopup();
                rpt.Style = "key logo";
                rpt.DataSource = ds;
                rpt.ShowPreview();
            }
        }

        internal void DisplayTrailer()
        {
            if (ShowDialog() == DialogResult.OK)
            {
                DataSet ds = GetLichQuangBa(7);
                rptPopup rpt = new rptPopup();
                rpt.Style = "trailer";
                rpt.DataSource = ds;
                rpt.ShowPreview();
            }
        }

        internal void DisplayWordPanel()
        {
            if (ShowDialog() == DialogResult.OK)
            {
                DataSet ds = GetLichQuangBa(2);
                rptPopup rpt = new rptPopup();
                rpt.Style = "bảng chữ";
                rpt.DataSource = ds;
                rpt.ShowPreview();
            }
        }
        /// <summary>
        /// Reveals the free-only and MauCty boxes before showing the dialog, since the CNPS query
        /// and PrintCNPS read them.
        /// </summary>
        internal void DisplayCNPS()
        {
            checkBox_OnlySpotFree.Visible = true;
            checkEdit_MauCty.Visible = true;
            if (ShowDialog() == DialogResult.OK)
            {
                
                DataSet ds = new DataSet();
                _dBProvider.ExecuteQuery(CNPS, out ds);
                PrintCNPS(ds);
                
            }
        }
        /// <summary>
        /// Spots with status 1 between the start and end dates.
        /// </summary>
        internal void DisplayPhieuBoSung()
        {
            if (ShowDialog() == DialogResult.OK)
            {
                DataSet ds = GetBoSungLichPhatSong();
                PhieuBoSungLichPhatSong rpt = new PhieuBoSungLichPhatSong();
                rpt.DataSource = ds;
                Execute(rpt);
            }
        }
        /// <summary>
        /// GetTongketQC takes these dates but reads the same editors itself.
        /// </summary>
        internal void TongKetQuangCao()
        {
            if (ShowDialog() == DialogResult.OK)
            {
                DataSet ds = GetTongketQC(FromDate, ToDate);
                rptTongkeQC rpt = new rptTongkeQC();
                rpt.DataSource = ds;
                Execute(rpt);
            }
        }



        /// <summary>
        /// Spot list from GetLichPhatSongThang2, whose month filter bounds book validity.
        /// </summary>
        internal void DisplayThongTinHopDong()
        {
            if (ShowDialog() == DialogResult.OK)
            {
                DataSet ds = GetLichPhatSongThang2();
                LichPhatSongThang2 rpt = new LichPhatSongThang2();
                rpt.DataSource = ds;
                Execute(rpt);
            }
        }

        internal void DisplayBangKeChiTiet()
        {
            if (ShowDialog() == DialogResult.OK)
            {
                DataSet ds = GetBangKeChiTiet();
                BangKeChiTietV3 rpt = new BangKeChiTietV3();
                rpt.DataSource = ds;
                Execute(rpt);
            }
        }

        /// <summary>
        /// Merges rows into one line per contract, product and tape, numbers the lines in STT, and
        /// totals spots and priority spots from the day strings before handing the table to
        /// rptPhieuDangKyQuangCao with the given style.
        /// </summary>
        private void PrintPhieuDangKy(rptPhieuDangKyQuangCao.ShowStyle style, DataSet ds)
        {
            rptPhieuDangKyQuangCao rpt = new rptPhieuDangKyQuangCao();
            rpt.Style = style;
            DataTable ori = ds.Tables[0];
            DataTable dt = new DataTable();
            CopyTable(ori, dt);
            // STT, SpotNum, PriorityNum and TotalDur start as DBNull, and TotalDur is not filled
            // here.
            dt.Columns.Add(new DataColumn("STT", typeof(int)));
            dt.Columns.Add(new DataColumn("SpotNum", typeof(int)));
            dt.Columns.Add(new DataColumn("PriorityNum", typeof(int)));
            dt.Columns.Add(new DataColumn("TotalDur", typeof(int)));
            int j = 1;
            for (int i = 0; i < ori.Rows.Count; i++)
            {
                DataRow row = dt.NewRow();
                dt.Rows.Add(row);
                int aRow = dt.Rows.Count - 1;
                for (int k = 0; k < ori.Columns.Count; k++)
                {
                    dt.Rows[aRow][k] = ori.Rows[i][k];
                }
                dt.Rows[aRow]["STT"] = j;
                int ii;
                // Starts at ii = i, so the first row's letters are counted too. Example: two rows
                // for one tape with day 4 "A" and "B" end with date4 "AB", SpotNum 2 and
                // PriorityNum 1.
                for (ii = i; ii < ori.Rows.Count &&
                    ori.Rows[ii]["C_Code"].ToString() == dt.Rows[aRow]["C_Code"].ToString() &&
                    ori.Rows[ii]["Product"].ToString() == dt.Rows[aRow]["Product"].ToString() &&
                    ori.Rows[ii]["TapeCode"].ToString() == dt.Rows[aRow]["TapeCode"].ToString()
                    ; ii++)
                {
                    for (int k = 1; k <= 31; k++)
                    {
                        // The first row's day strings are already copied, so only later rows are
                        // appended; starting at ii = i would double them.
                        if (ii > i)
                            dt.Rows[aRow]["date" + k] = string.Format("{0}{1}", dt.Rows[aRow]["date" + k], ori.Rows[ii]["date" + k]);
                        string data = ori.Rows[ii]["date" + k].ToString();
                        // Any character other than 'A' is a priority spot. The first row and the
                        // rows merged after it all add to SpotNum and PriorityNum.
                        int priority = 0;
                        foreach (char ch in data)
                        {
                            if (ch != 'A')
                                priority++;
                        }
                        // DBNull counters read as 0 through GetIntValue, so the first addition
                        // starts from zero.
                        dt.Rows[aRow]["PriorityNum"] = GetIntValue(dt.Rows[aRow]["PriorityNum"]) + priority;
                        dt.Rows[aRow]["SpotNum"] = GetIntValue(dt.Rows[aRow]["SpotNum"]) + data.Length;
                        // Book and CNPS gather distinct values as a comma list, so "12", then
                        // "15", then "12" again gives "12,15". The check runs inside the day loop,
                        // but ExistBook keeps each value once.
                        if (!ExistBook(dt.Rows[aRow]["Book"].ToString(), ori.Rows[ii]["Book"].ToString()))
                        {
                            dt.Rows[aRow]["Book"] = dt.Rows[aRow]["Book"].ToString() + "," + ori.Rows[ii]["Book"].ToString();
                        }
                        if (!ExistBook(dt.Rows[aRow]["CNPS"].ToString(), ori.Rows[ii]["CNPS"].ToString()))
                        {
                            dt.Rows[aRow]["CNPS"] = dt.Rows[aRow]["CNPS"].ToString() + "," + ori.Rows[ii]["CNPS"].ToString();
                        }
                    }
                }
                // Jumps past the merged rows and numbers the next line.
                i = ii - 1;
                j++;
            }
            rpt.DataSource = dt;
            Execute(rpt);
        }

        /// <summary>
        /// Exact match against each comma-separated entry: "12,15" contains "15" but not "1". A
        /// null list has no entries.
        /// </summary>
        private bool ExistBook(string books, string nbook)
        {
            if (books == null)
                return false;
            foreach (string book in books.Split(new char[]{','}))
            {
                if (book == nbook)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns 0 for null or for anything int.Parse rejects, such as the empty text of DBNull.
        /// </summary>
        private int GetIntValue(object obj)
        {
            if (obj == null)
                return 0;
            try
            {
                return int.Parse(obj.ToString());
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Runs the ad-type chooser through PhieuDangKyQC and prints with ShowStyle.None.
        /// </summary>
        internal void DisplayPhieuDKQC()
        {
            if (ShowDialog() == DialogResult.OK)
            {
                DataSet ds = GetPhieuDangKyQC();
                PrintPhieuDangKy(rptPhieuDangKyQuangCao.ShowStyle.None, ds);
            }
        }

        /// <summary>
        /// Same as DisplayPhieuDKQC, with a style chosen by the caller.
        /// </summary>
        internal void CheckPhieuDKQC(rptPhieuDangKyQuangCao.ShowStyle style)
        {
            if (ShowDialog() == DialogResult.OK)
            {
                DataSet ds = GetPhieuDangKyQC();
                PrintPhieuDangKy(style, ds);
            }
        }

        /// <summary>
        /// Spots with status 2 or 5 for the month, book and tape.
        /// </summary>
        internal void DisplayBangThongKeLichXoa()
        {
            if (ShowDialog() == DialogResult.OK)
            {
                DataSet ds = GetThongKeLichXoa();
                BangThongKeLichXoa rpt = new BangThongKeLichXoa();
                rpt.DataSource = ds;
                Execute(rpt);
            }
        }

        /// <summary>
        /// type is THANG_ALL for every ad style, or a single style number.
        /// </summary>
        internal void DisplayLichPhatSongThang(int type)
        {
            if (ShowDialog() == DialogResult.OK)
            {
                DataSet ds = GetLichPhatSongThang(type);
                LichPhatSongThang rpt = new LichPhatSongThang();
                rpt.DataSource = ds;
                Execute(rpt);
            }
        }
        /// <summary>
        /// Phiếu huỷ lịch phát sóng
        /// </summary>
        internal void DisplayPhieuHuyLichPhat()
        {
            // Spots with status 2 between the start and end dates.
            if (ShowDialog() == DialogResult.OK)
            {
                DataSet ds = GetPhieuHuyLichPhatSong();
                PhieuHuyLichPhatSong rpt = new PhieuHuyLichPhatSong();
                rpt.DataSource = ds;
                Execute(rpt);
            }
        }
        /// <summary>
        /// Set by the export button and cleared by the show button, both before the dialog returns
        /// OK; Execute reads it to choose between preview and export. A new form starts in preview
        /// mode.
        /// </summary>
        private bool _exportExcel = false;

        /// <summary>
        /// A null report shows an error instead of throwing. In export mode, BangKeChiTiet_Jalvilia
        /// goes to its own exporter. Other reports ask for a path, write an .xls file, and offer to
        /// open it in Excel.
        /// </summary>
        private void Execute(DevExpress.XtraReports.UI.XtraReport rpt)
        {
            if (rpt == null)
            {
                XtraMessageBox.Show("Báo biểu này không hỗ trợ xuất ra Excel",
                    "Không xuất file", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Exports without DevExpress's options dialog.
            rpt.ExportOptions.PrintPreview.ShowOptionsBeforeExport = false;
            if (_exportExcel)
            {
                // This report type has its own export path, which rebuilds its data and returns
                // without the save dialog below.
                if (rpt.GetType() == typeof(BangKeChiTiet_Jalvilia))
                {
                    ExportExcelBangKeChiTiet();
                    return;
                }                
                SaveFileDialog saveFile = new System.Windows.Forms.SaveFileDialog();
                saveFile.Title = "Chọn đường dẫn để lưu file excel xuất ra";
                saveFile.Filter = "Excel files (*.xls)|*.xls";
                saveFile.DefaultExt = "xls";
                // Cancelling the save dialog ends here with neither a file nor a preview.
                if (saveFile.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                XlsExportOptions opt = new XlsExportOptions();
                // Text mode writes cell values as text.
                opt.TextExportMode = TextExportMode.Text;
                rpt.ExportToXls(saveFile.FileName, opt);
                if (XtraMessageBox.Show("Bạn có muốn xem file vừa được lưu xuống", "Xem file",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    if (File.Exists(saveFile.FileName))
                    {
                        try
                        {
                            // The path is wrapped in quotes so a path with spaces reaches the
                            // process as one argument; if the process fails to start, only a
                            // message is shown.
                            Process.Start("Excel",
                                                    string.Format("\"{0}\"", saveFile.FileName));
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(
                                string.Format("Không thể mở file bằng Excel, bạn vui lòng kiểm tra lại ứng dụng Excel"),
                                "Không thể mở file", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(
                            string.Format("Không thể mở file. Bạn vui lòng kiểm tra lại file theo đường dẫn: {0}",
                            saveFile.FileName), "Không tìm thấy file", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
            else
                rpt.ShowPreview();
        }


        #endregion

        /// <summary>
        /// GRP statement from GetBangKeGRP, which applies none of the form's filters.
        /// </summary>
        internal void DisplayBangKeGRP()
        {
            if (ShowDialog() == DialogResult.OK)
            {
                DataSet ds = GetBangKeGRP();
                BangKeBanGRP rpt = new BangKeBanGRP();
                rpt.DataSource = ds;
                Execute(rpt);
            }
        }

        public DataSet GetBangKeGRP()
        {
            // Only rows with c.C_CType = 1 and a GRP record for the section pass. GrossGRP caps
            // the summed GPRP at MaxGRP, so 120 against 100 gives 100, while GrossValue uses the
            // uncapped sum times CS_CPRP. String.Format gets no arguments, so the text passes
            // through unchanged.
            string sql = String.Format(
            @"select  c.Cus_PrintedName, c.CT_Code, year(b.SP_BookDate)as [Year], month(b.SP_BookDate) as [Month],                 
            t.T_Code, t.T_Name, t.P_Name, sum(b.BS_GPRP) as GPRP,
            count(*) as Spots, g.RequestGRP as CS_RequestRating, g.MaxGRP as CS_MaxGRP, 
             case when sum(b.BS_GPRP) < g.MaxGRP then sum(b.BS_GPRP) else g.MaxGRP end as GrossGRP,                
            c.CS_CPRP as CPRP,  sum(b.BS_GPRP)*c.CS_CPRP as GrossValue,
            sum(t.STD_Spot30Ratio)*b.BS_GPRP as GRP30,c.Cus_Phone as Tel,cus.Address,t.P_Name,t.T_Duration,c.CS_CPRP as CPRP
            from vwContract c inner join vwBooking b on c.CS_ID = b.BS_ContractSectionID               
            inner join vwTape t on b.BS_TapeID = t.T_ID inner join GRP g on g.ContractSectionID = c.CS_ID 
            inner join Customer cus on c.Cus_ID = cus.ID
            where c.C_CType = 1 and b.SP_Status in (0, 1, 4)
            group by c.Cus_PrintedName, c.CT_Code, year(b.SP_BookDate), month(b.SP_BookDate), t.P_Name,                
            t.T_Code, t.T_Name, g.RequestGRP, g.MaxGRP, b.BS_GPRP,c.Cus_Phone,cus.Address,t.P_Name,t.T_Duration,c.CS_CPRP");


            DBAccess dBProvider = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            dBProvider.ExecuteQuery(sql, out ds);
            return ds;
        }

        internal void DisplayBangKeTongHopGRP()
        {
            if (ShowDialog() == DialogResult.OK)
            {
                DataSet ds = GetBangKeTongHopGRP();
                Reports.BangKeTongHopGRP rpt = new Reports.BangKeTongHopGRP();
                rpt.DataSource = ds;
                Execute(rpt);
            }
        }

        public DataSet GetBangKeTongHopGRP()
        {
            // Same statement as GetBangKeGRP, limited to the month bounds.
            string sql = String.Format(
            @"select  c.Cus_PrintedName, c.CT_Code, year(b.SP_BookDate)as [Year], month(b.SP_BookDate) as [Month],                 
            t.T_Code, t.T_Name, sum(b.BS_GPRP) as GPRP,
            count(*) as Spots, g.RequestGRP as CS_RequestRating, g.MaxGRP as CS_MaxGRP, 
             case when sum(b.BS_GPRP) < g.MaxGRP then sum(b.BS_GPRP) else g.MaxGRP end as GrossGRP,                
             sum(b.BS_GPRP)*c.CS_CPRP as GrossValue,
            sum(t.STD_Spot30Ratio)*b.BS_GPRP as GRP30,c.Cus_Phone as Tel,cus.Address,t.P_Name,t.T_Duration,c.CS_CPRP as CPRP
            from vwContract c inner join vwBooking b on c.CS_ID = b.BS_ContractSectionID               
            inner join vwTape t on b.BS_TapeID = t.T_ID inner join GRP g on g.ContractSectionID = c.CS_ID 
            inner join Customer cus on c.Cus_ID = cus.ID
            where c.C_CType = 1 and b.SP_Status in (0, 1, 4) and {0} and {1}
            group by c.Cus_PrintedName, c.CT_Code, year(b.SP_BookDate), month(b.SP_BookDate),                
            t.T_Code, t.T_Name, g.RequestGRP, g.MaxGRP, b.BS_GPRP,c.Cus_Phone,cus.Address,t.P_Name,t.T_Duration,c.CS_CPRP", Paramenterized("b.SP_BookDate", " >= ", DateTimeUtil.GetFirstDateOfMonth(BookMonth)),
                Paramenterized("b.SP_BookDate", " <= ", DateTimeUtil.GetLastDateOfMonth(BookMonth)));


            DBAccess dBProvider = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            dBProvider.ExecuteQuery(sql, out ds);
            return ds;
        }

        /// <summary>
        /// Joins the per-day rows of GetDoiChieuTL into one row per run of equal year, month,
        /// product, tape, CUT, broadcast time, unit price and discount.
        /// </summary>
        internal void DisplayDoiChieuThoiLuong()
        {
            if (ShowDialog() == DialogResult.OK)
            {
                DataSet ds = GetDoiChieuTL();
                DoiChieuThoiLuongRpt rpt = new DoiChieuThoiLuongRpt();
                DataTable ori = ds.Tables[0];
                DataTable d = new DataTable();
                CopyTable(ori, d);
                for (int i = 0; i < ori.Rows.Count; i++)
                {
                    DataRow row = d.NewRow();
                    d.Rows.Add(row);
                    int aRow = d.Rows.Count - 1;
                    for (int j = 0; j < ori.Columns.Count; j++)
                    {
                        d.Rows[aRow][j] = ori.Rows[i][j];
                    }
                    int ii;
                    // Begins after the copied row; rows join only while adjacent and equal on all
                    // eight columns.
                    for (ii = i + 1; ii < ori.Rows.Count &&
                        ori.Rows[ii]["Year"].ToString() == d.Rows[aRow]["Year"].ToString() &&
                        ori.Rows[ii]["Month"].ToString() == d.Rows[aRow]["Month"].ToString() &&
                        ori.Rows[ii]["P_Name"].ToString() == d.Rows[aRow]["P_Name"].ToString() &&
                        ori.Rows[ii]["T_Code"].ToString() == d.Rows[aRow]["T_Code"].ToString() &&
                        ori.Rows[ii]["SB_Name"].ToString() == d.Rows[aRow]["SB_Name"].ToString() &&
                        ori.Rows[ii]["BroadcastTime"].ToString() == d.Rows[aRow]["BroadcastTime"].ToString() &&
                        ori.Rows[ii]["DonGia"].ToString() == d.Rows[aRow]["DonGia"].ToString() &&
                        ori.Rows[ii]["Discount"].ToString() == d.Rows[aRow]["Discount"].ToString()
                        ; ii++)
                    {
                        // Days collect as text, so rows for days 3, 5 and 9 give "3,5,9", while
                        // the counts and amounts are summed.
                        d.Rows[aRow]["Day"] = d.Rows[aRow]["Day"].ToString() + "," +
                            ori.Rows[ii]["Day"].ToString();
                        // The casts need SoSpot as Int32 and VTUT, TongCong and ThanhTien as
                        // decimal in the result; any other type throws InvalidCastException.
                        d.Rows[aRow]["SoSpot"] = (int)d.Rows[aRow]["SoSpot"] +
                            (int)ori.Rows[ii]["SoSpot"];
                        d.Rows[aRow]["VTUT"] = (decimal)d.Rows[aRow]["VTUT"] +
                            (decimal)ori.Rows[ii]["VTUT"];
                        d.Rows[aRow]["TongCong"] = (decimal)d.Rows[aRow]["TongCong"] +
                            (decimal)ori.Rows[ii]["TongCong"];
                        d.Rows[aRow]["ThanhTien"] = (decimal)d.Rows[aRow]["ThanhTien"] +
                            (decimal)ori.Rows[ii]["ThanhTien"];
                    }
                    i = ii - 1;
                }
                rpt.DataSource = d;
                rpt.ShowPreview();
            }
        }
        public DataSet GetDoiChieuTL()
        {
            // One row per day, merged later in DisplayDoiChieuThoiLuong. ThanhTien before
            // dbo.ToMoney for 3 spots at SP_Amount 5, discount 20 and no priority is 3*5*1000*(100
            // - 20)/100 = 12000. Placeholder 5 is UserID, and 6 and 7 are contract and section.
            string sql = String.Format(@"select MONTH(b.SP_BookDate) as [Month], YEAR(b.SP_BookDate) as [Year], t.P_Name, t.T_Code, bl.SB_Name, bl.BN_BroadcastTime as BroadcastTime,
                        t.T_Duration, COUNT(b.SP_ID) as [SoSpot], [dbo].[ToMoney]({5}, c.C_ID, b.SP_Amount*1000, 1) as [DonGia], [dbo].[ToMoney]({5}, c.C_ID, COUNT(b.SP_ID)*b.SP_Amount*1000, 1) as [TongCong],
                        [dbo].[ToMoney]({5}, c.C_ID, dbo.GetDiscount(c.CS_Discount, b.P_Discount), 0) as [Discount],
                        [dbo].[ToMoney]({5}, c.C_ID, sum(b.SP_PriorityAmount)*1000, 1) as [VTUT],
                        [dbo].[ToMoney]({5}, c.C_ID, COUNT(b.SP_ID)*b.SP_Amount*1000*1.0*(100 - 1.0*dbo.GetDiscount(c.CS_Discount, b.P_Discount))/100 + sum(b.SP_PriorityAmount)*1000*1.0*(100 - 1.0*dbo.GetDiscount(c.CS_Discount, b.P_PriorityDiscount))/100, 0) as [ThanhTien],
                        convert(nvarchar(100), DAY(b.SP_BookDate)) as [Day], c.Cus_PrintedName
                        from vwBooking b inner join vwContract c on b.BS_ContractSectionID = c.CS_ID
                        left join vwBlock bl on b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                        inner join vwTape t on b.BS_TapeID = t.T_ID
                        where b.SP_Status in (0, 1, 4) and {0} and {1} and {2} and {3} and {4} and {6} and {7}
                        group by c.Cus_PrintedName, c.C_ID, YEAR(b.SP_BookDate), MONTH(b.SP_BookDate), DAY(b.SP_BookDate), t.P_Name, t.T_Code, bl.SB_Order, bl.SB_Name, bl.BN_BroadcastTime,
                        t.T_Duration,b.SP_Amount, c.CS_Discount, b.P_Discount, b.P_PriorityDiscount
                        order by t.P_Name, t.T_Code, bl.BN_BroadcastTime, bl.SB_Order, bl.SB_Name, t.T_Duration",
                Paramenterized("b.BS_Code", " = ", Book),
                Paramenterized("t.T_Code", " = ", Tape),
                Paramenterized("t.P_Code", " = ", Product),
                Paramenterized("b.SP_BookDate", " >= ", DateTimeUtil.GetFirstDateOfMonth(BookMonth)),
                Paramenterized("b.SP_BookDate", " <= ", DateTimeUtil.GetLastDateOfMonth(BookMonth)),
                UserID,
                Paramenterized("c.C_Code", " = ", Contract),
                Paramenterized("c.CS_Code", " = ", Section)
                );

            DBAccess dBProvider = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            dBProvider.ExecuteQuery(sql, out ds);
            return ds;
        }

        /// <summary>
        /// Booking grid from the CNPS query, with the free-only box shown.
        /// </summary>
        internal void DisplayLichBook()
        {
            checkBox_OnlySpotFree.Visible = true;
            if (ShowDialog() == DialogResult.OK)
            {
                DataSet ds = new DataSet();
                _dBProvider.ExecuteQuery(CNPS, out ds);
                PrintLichBook(ds);
            }
        }
        private void PrintLichBook(DataSet ds)
        {
            WindowsFormsApplication1.rptLichBook rpt = new WindowsFormsApplication1.rptLichBook();
            DataTable ori = ds.Tables[0];
            DataTable dt = new DataTable();
            CopyTable(ori, dt);
            for (int i = 0; i < ori.Rows.Count; i++)
            {
                DataRow row = dt.NewRow();
                dt.Rows.Add(row);
                int aRow = dt.Rows.Count - 1;
                for (int j = 0; j < ori.Columns.Count; j++)
                {
                    dt.Rows[aRow][j] = ori.Rows[i][j];
                }
                int ii;
                // Stricter grouping than PrintCNPS: GrossAmount and TongCong must also match, so
                // spots at different prices stay on separate lines.
                for (ii = i + 1; ii < ori.Rows.Count &&
                    ori.Rows[ii]["Year"].ToString() == dt.Rows[aRow]["Year"].ToString() &&
                    ori.Rows[ii]["Month"].ToString() == dt.Rows[aRow]["Month"].ToString() &&
                    ori.Rows[ii]["Customer"].ToString() == dt.Rows[aRow]["Customer"].ToString() &&
                    ori.Rows[ii]["Product"].ToString() == dt.Rows[aRow]["Product"].ToString() &&
                    ori.Rows[ii]["TapeName"].ToString() == dt.Rows[aRow]["TapeName"].ToString() &&
                    ori.Rows[ii]["TapeCode"].ToString() == dt.Rows[aRow]["TapeCode"].ToString() &&
                    ori.Rows[ii]["CUT"].ToString() == dt.Rows[aRow]["CUT"].ToString() &&
                    ori.Rows[ii]["GrossAmount"].ToString() == dt.Rows[aRow]["GrossAmount"].ToString() &&
                    ori.Rows[ii]["TongCong"].ToString() == dt.Rows[aRow]["TongCong"].ToString() &&
                    ori.Rows[ii]["Block"].ToString() == dt.Rows[aRow]["Block"].ToString()
                    ; ii++)
                {
                    for (int j = 1; j <= 31; j++)
                    {
                        string col = "date" + j;
                        dt.Rows[aRow][col] = dt.Rows[aRow][col].ToString() +
                            ori.Rows[ii][col].ToString();
                    }
                }
                i = ii - 1;
            }
            rpt.DataSource = dt;
            Execute(rpt);
        }

        public DataSet GetBangKeTongHopToTal()
        {
            // GRP totals for AT_Style 0 only, with the book validity columns added to the
            // grouping, limited to the month bounds.
            string sql = String.Format(
            @"select  c.Cus_PrintedName, c.CT_Code, year(b.SP_BookDate)as [Year], month(b.SP_BookDate) as [Month],                 
            t.T_Code, t.T_Name, sum(b.BS_GPRP) as GPRP,
            count(*) as Spots, g.RequestGRP as CS_RequestRating, g.MaxGRP as CS_MaxGRP, 
             case when sum(b.BS_GPRP) < g.MaxGRP then sum(b.BS_GPRP) else g.MaxGRP end as GrossGRP,                
             sum(b.BS_GPRP)*c.CS_CPRP as GrossValue, b.BS_ValidFrom,b.BS_ValidToDate,
            sum(t.STD_Spot30Ratio)*b.BS_GPRP as GRP30,c.Cus_Phone as Tel,cus.Address,t.P_Name,t.T_Duration,c.CS_CPRP as CPRP
            from vwContract c inner join vwBooking b on c.CS_ID = b.BS_ContractSectionID               
            inner join vwTape t on b.BS_TapeID = t.T_ID inner join GRP g on g.ContractSectionID = c.CS_ID 
            inner join Customer cus on c.Cus_ID = cus.ID
            where c.C_CType = 1 and b.AT_Style=0 and b.SP_Status in (0, 1, 4) and {0} and {1}
            group by c.Cus_PrintedName, c.CT_Code, year(b.SP_BookDate), month(b.SP_BookDate),                
            t.T_Code, t.T_Name, g.RequestGRP, g.MaxGRP, b.BS_GPRP,c.Cus_Phone,cus.Address,t.P_Name,t.T_Duration,c.CS_CPRP, b.BS_ValidFrom,b.BS_ValidToDate", Paramenterized("b.SP_BookDate", " >= ", DateTimeUtil.GetFirstDateOfMonth(BookMonth)),
                Paramenterized("b.SP_BookDate", " <= ", DateTimeUtil.GetLastDateOfMonth(BookMonth)));


            DBAccess dBProvider = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            dBProvider.ExecuteQuery(sql, out ds);
            return ds;
        }
        public DataSet GetDoanhThuTVCTinhTien()
        {
            // Same as GetBangKeChiTiet restricted to AT_Style 0, which the AT_Style column labels
            // 'TVC'.
            string sql = String.Format(
            @"SELECT  --@FromDate as BookDate,			
			c.CT_Code, c.CS_Code,
			c.Cus_Name,
			t.T_Code, 
			t.P_Name,
			t.T_Name,			
			t.T_Duration, 
			bl.SB_Name,
			bl.BN_Name as B_PrintedName,
			bl.SB_Order,	
            case when b.AT_Style =0 then 'TVC' else '' end as AT_Style,	
			[dbo].[ToMoney]({7}, c.C_ID, b.SP_GrossAmount*1000.0, 1) as [SP_GrossAmount],
			[dbo].[ToMoney]({7}, c.C_ID, dbo.GetDiscount(c.CS_Discount, b.P_Discount), 0)/100.0 as CS_Discount,
			[dbo].[ToMoney]({7}, c.C_ID, b.SP_GrossPriorityAmount*1000.0, 1) as GrossPriority, 
            year(b.SP_BookDate) as BookYear, month(b.SP_BookDate) as BookMonth, year(b.SP_BookDate) as [Year],
            month(b.SP_BookDate) as [Month],
			cus.PrintedName AS CustomerPrintedName,
			cus.Address,
			cus.Phone,
			cus.Fax,			
			Count(b.SP_ID) AS [SpotCount], 
			SUM(b.SpotFree) AS [FreeSpotCount], 
            Count(b.SP_ID) - SUM(b.SpotFree) [SoKyThuTien],
			SUM(b.SP_IsPriority) as [PrioritySpot],
			bl.BN_BroadcastTime as BroadcastTime,
			[dbo].[ToMoney]({7}, c.C_ID, (COUNT(*) - SUM(b.SpotFree))*(100-dbo.GetDiscount(c.CS_Discount, b.P_Discount))*SP_GrossAmount/100*1000.0, 0) AS ThanhTien,
			[dbo].[ToMoney]({7}, c.C_ID, SUM(b.SP_IsPriority)*b.SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, b.P_PriorityDiscount))/100*1000.0, 1) AS ThanhTienUuTien,
			[dbo].[ToMoney]({7}, c.C_ID, (COUNT(*) - SUM(b.SpotFree))*(100-dbo.GetDiscount(c.CS_Discount, b.P_Discount))*SP_GrossAmount/100*1000.0 + 
		SUM(b.SP_IsPriority)*b.SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, b.P_PriorityDiscount))/100*1000.0, 0) AS TongCong,
            c.C_Code, [dbo].[ToMoney]({7}, c.C_ID, c.CS_BonusDiscount, 0) as CS_BonusDiscount,
            c.CS_BookPolicy as [CS_BookPolicy], c.CS_Value as [CS_Value]
	FROM    dbo.vwBooking b INNER JOIN
			dbo.vwContract c ON b.BS_ContractSectionID = c.CS_ID INNER JOIN
			Customer cus ON cus.Code = c.Cus_Code INNER JOIN
			dbo.vwTape t ON b.BS_TapeID = t.T_ID INNER JOIN
			dbo.vwBlock bl ON b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate INNER JOIN
			dbo.DaySession dp ON bl.B_DaySessionID = dp.ID LEFT JOIN
			dbo.Chanel cn ON b.BS_ChanelID = cn.ID	
    where b.SP_Status in (0, 1, 4) and b.AT_Style=0 and {0} and {1} and {2} and {3} and {4} and {5} and {6} and {8}
	GROUP BY c.CT_Code, c.C_Code, c.CS_Code,
			c.Cus_Name, c.C_ID, c.CS_BookPolicy, c.CS_Value, 
			t.T_Code, 
			t.P_Name,
			t.T_Name,			
			t.T_Duration, 
            bl.SB_Order,	
            b.AT_Style,	
			bl.SB_Name,
            bl.SB_StartTime,
            bl.BN_Name,
			b.SP_GrossAmount,
			c.CS_Discount, c.CS_PriorityDiscount,	b.P_Discount, b.P_PriorityDiscount, c.CS_BonusDiscount,
            year(b.SP_BookDate),
            month(b.SP_BookDate),
            --b.SP_BookDate,
			b.SP_GrossPriorityAmount,	
			cus.PrintedName, 
			cus.Address,
			cus.Phone,
			cus.Fax,		
            bl.BN_StartTime, 	
			bl.BN_BroadcastTime
	    ORDER BY c.CT_Code, c.C_Code, c.CS_Code,
			c.Cus_Name,
            --bl.SB_StartTime,
            --bl.SB_Name,
            --bl.BN_Name,
            t.P_Name,	
            t.T_Name,	
			t.T_Code, 	
			t.T_Duration,
            bl.BN_StartTime, 
            bl.BN_BroadcastTime,
            bl.SB_Order
		--		WHERE (@sectionID <= 0 OR b.SectionID = @sectionID) AND
		--(@contractID < 400 OR c.ContractID = @contractID)AND
		--(@Customer = 0 OR c.CustomerCode = @Customer) AND
		--b.SpotDate BETWEEN @FromDate AND @ToDate
  --      and b.Isstatus in (0,1,4)",
                Paramenterized("c.C_Code", " = ", Contract),
                Paramenterized("c.CS_Code", " = ", Section),Paramenterized("b.BS_Code", " = ", Book), 
                Paramenterized("t.P_Code", " = ", Product), 
                Paramenterized("t.T_Code", " = ", Tape),
                Paramenterized("b.SP_BookDate", " >= ", DateTimeUtil.GetFirstDateOfMonth(BookMonth)),
                Paramenterized("b.SP_BookDate", " <= ", DateTimeUtil.GetLastDateOfMonth(BookMonth)),UserID,
                Paramenterized("c.Cus_Code", "=", Customer));


            DBAccess dBProvider = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            dBProvider.ExecuteQuery(sql, out ds);
            return ds;
        }

        public static string DefaultChanel { get; set; }

        private void checkBox_OnlySpotFree_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checking the priority box unchecks the free-only box.
        /// </summary>
        private void checkEdit_ShowPriority_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit_ShowPriority.Checked)
                checkBox_OnlySpotFree.Checked = false;
        }

        private void simpleButton_Expand_Click(object sender, EventArgs e)
        {
            // Any size other than _coll, including a form the user has resized, counts as expanded
            // and collapses on the next click.
            if (Size == _coll)
            {
                Size = _expa;
                simpleButton_Expand.Text = "<";
            }
            else
            {
                Size = _coll;
                simpleButton_Expand.Text = ">";
            }
        }

        /// <summary>
        /// Saves the text filters and the month for the next dialog; the start and end dates and
        /// the program are not saved here.
        /// </summary>
        private void CNPSFiltersFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Giữ lại filter vừa chọn
            _contract = this.buttonEditUserCtrl_Contract.EditButtonText;
            _book = this.buttonEditUserCtrl_Book.EditButtonText;
            _customer = this.buttonEditUserCtrl_Customer.EditButtonText;
            _product = this.buttonEditUserCtrl_Product.EditButtonText;
            _section = this.buttonEditUserCtrl_Section.EditButtonText;
            _tape = this.buttonEditUserCtrl_Tape.EditButtonText;
            _bookMonth = this.dateEdit_BookMonth.DateTime;
        }

        /// <summary>
        /// Marks export mode; the button's OK result then closes the dialog.
        /// </summary>
        private void simpleButton_ExportExcel_Click(object sender, EventArgs e)
        {
            _exportExcel = true;            
        }

        /// <summary>
        /// Reveals the TVC summary group, which covers the radio buttons, together with its program
        /// and date editors.
        /// </summary>
        internal void DisplayBangTongKetTVC()
        {
            groupBox_BangketongketTVC.Visible = true;
            labelControl_program.Visible = true;
            labelControl_from.Visible = true;
            labelControl_to.Visible = true;
            buttonEditUserCtrl_Program.Visible = true;
            dateEdit_From.Visible = true;
            dateEdit_To.Visible = true;
            if (ShowDialog() == DialogResult.OK)
            {
                DataSet ds = GetBangTongKetTVC();
                // The range text passed to the report uses the current culture's short date
                // format.
                string from = dateEdit_From.DateTime.ToShortDateString();
                string to = dateEdit_To.DateTime.ToShortDateString();
                Reports.BangTongKetTVC rpt = new Reports.BangTongKetTVC(from, to);
                DataTable ori = ds.Tables[0];
                DataTable d = new DataTable();
                CopyTable(ori, d);
                for (int i = 0; i < ori.Rows.Count; i++)
                {
                    DataRow row = d.NewRow();
                    d.Rows.Add(row);
                    int aRow = d.Rows.Count - 1;
                    for (int j = 0; j < ori.Columns.Count; j++)
                    {
                        d.Rows[aRow][j] = ori.Rows[i][j];
                    }
                    int ii;
                    // Joins adjacent rows with the same BookDate and adds up the per-length
                    // counts. Each query row has one non-zero column, so rows with TVC10 = 2 and
                    // TVC30 = 1 for one day give TVC10 2 and TVC30 1.
                    for (ii = i + 1; ii < ori.Rows.Count &&
                        ori.Rows[ii]["BookDate"].ToString() == d.Rows[aRow]["BookDate"].ToString() 
                        ; ii++)
                    {
                        // The casts require the counts as Int32, which sum(1) gives.
                        d.Rows[aRow]["TVC10"] = (int)d.Rows[aRow]["TVC10"] +
                            (int)ori.Rows[ii]["TVC10"];
                        d.Rows[aRow]["TVC15"] = (int)d.Rows[aRow]["TVC15"] +
                            (int)ori.Rows[ii]["TVC15"];
                        d.Rows[aRow]["TVC30"] = (int)d.Rows[aRow]["TVC30"] +
                            (int)ori.Rows[ii]["TVC30"];
                        d.Rows[aRow]["TVC45"] = (int)d.Rows[aRow]["TVC45"] +
                            (int)ori.Rows[ii]["TVC45"];
                        d.Rows[aRow]["TVC60"] = (int)d.Rows[aRow]["TVC60"] +
                            (int)ori.Rows[ii]["TVC60"];
                    }
                    i = ii - 1;
                }
                rpt.DataSource = d;
                rpt.ShowPreview();
            }
        }
        public DataSet GetBangTongKetTVC()
        {
            // One row per day, tape length and program; a length other than 10, 15, 30, 45 or 60
            // gives a row of zeros. Ordering by program, then day, keeps a program's rows for the
            // same day adjacent. The dates come from dateEdit_From and dateEdit_To, not from the
            // start and end editors.
            string sql = String.Format(@"SELECT distinct b.SP_BookDate as BookDate, pg.Name as ProgramName,
	                            case when t.T_Duration = 10 then sum(1) else 0 end as TVC10,
	                            case when t.T_Duration = 15 then sum(1) else 0 end as TVC15,
	                            case when t.T_Duration = 30 then sum(1) else 0 end as TVC30,
	                            case when t.T_Duration = 45 then sum(1) else 0 end as TVC45,
	                            case when t.T_Duration = 60 then sum(1) else 0 end as TVC60
                            from vwBooking b inner join vwContract c on b.BS_ContractSectionID = c.CS_ID
                                inner join vwTape t on b.BS_TapeID = t.T_ID
                                left join vwBlock bl on b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                                inner join ProductCategory pc on pc.ID = t.P_ProductCategoryID
                                left join Program pg on pg.BlockID = bl.B_ID and 
									((b.S_WeekDay = 1 and pg.Mo = 1) or 
									(b.S_WeekDay = 2 and pg.Tu = 1) or 
									(b.S_WeekDay = 3 and pg.We = 1) or 
									(b.S_WeekDay = 4 and pg.Th = 1) or 
									(b.S_WeekDay = 5 and pg.Fr = 1) or 
									(b.S_WeekDay = 6 and pg.Sa = 1) or 
									(b.S_WeekDay = 0 and pg.Su = 1)) and b.SP_BookDate between pg.StartTime and pg.EndTime
                            where b.SP_Status in (0, 1, 4) AND {0} AND {1} AND {2}
                            group by  b.SP_BookDate, t.T_Duration , pg.Name
                            order by pg.Name, b.SP_BookDate",
                Paramenterized("b.SP_BookDate",">=", dateEdit_From.DateTime),
                Paramenterized("b.SP_BookDate","<=", dateEdit_To.DateTime),
                Paramenterized1("pg.Name"," = ", Program));
            DBAccess dBProvider = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            dBProvider.ExecuteQuery(sql, out ds);
            return ds;
        }

        /// <summary>
        /// Reading PhieuDangKyQC opens the ad-type chooser before the query runs.
        /// </summary>
        public DataSet GetPhieuDangKyQC()
        {
            DBAccess dBProvider = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            dBProvider.ExecuteQuery(PhieuDangKyQC, out ds);
            return ds;
        }

        public DataSet GetThongKeLichXoa()
        {
            // Spots with status 2 or 5 in the month, book and tape. isHuy marks status 5, and VTUT
            // marks positions other than 'A', each with 'X'.
            string sql = @"SELECT  sb.PrintedName,
			sp.BookDate as NgayPS,
			CONVERT(varchar(5), bn.StartTime, 14) + '-' + CONVERT(varchar(5), bn.EndTime, 14) AS thoigian,
			'['+ sb.Name + ']'+ bn.Name as TenChuongTrinh, 
			sb.[Order]  AS Cut,
			sp.Ord  AS ViTri,
			case when sp.Position <> 'A' then 'X' else '' end  as VTUT,
			t.Duration AS TL,
			t.Name as TenBang,
			t.Code AS MaBang,
			bs.Code as GhiChu,
			case when sp.Status = 5 then 'X' else ' ' end as isHuy
	FROM    DaySession dp INNER JOIN 
			Block b ON dp.ID = b.DaySessionID INNER JOIN
			BlockGroup bg ON b.BlockGroupID = bg.ID INNER JOIN
			SubBlock sb ON  b.ID = sb.BlockID INNER JOIN
			Slot ON Slot.SubBlockID = sb.ID INNER JOIN
			Spot sp ON sp.SlotID = Slot.ID INNER JOIN
			BookScheduler bs ON bs.ID = sp.BookScheudlerID  INNER JOIN
			[Tape] t ON bs.TapeID = t.ID
            left join BlockNames bn on bn.BlockID = b.ID and sp.BookDate between bn.StartDate and bn.EndDate
	WHERE sp.STATUS in (2, 5) and {0} and {1} and {2} and {3}
	ORDER BY bn.StartTime, thoigian, sb.[Order], sb.PrintedName,sp.Ord 
	--WHERE month(sp.Date) = month(@Day) and year(sp.Date) = year(@Day) AND sb.Status = 2 and sp.IsStatus = @isStatus /* SubBlock có in l?ch */
	";
            sql = String.Format(sql,
                Paramenterized("sp.BookDate", " >= ", DateTimeUtil.GetFirstDateOfMonth(BookMonth)),
                Paramenterized("sp.BookDate", " <= ", DateTimeUtil.GetLastDateOfMonth(BookMonth)),
                Paramenterized("bs.Code", " = ", Book),
                Paramenterized("t.Code", " = ", Tape)
                );
            DBAccess dBProvider = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            dBProvider.ExecuteQuery(sql, out ds);
            return ds;
        }

        public DataSet GetLichPhatSongThang(int type)
        {
            string con = "";
            // THANG_ALL drops the style filter; any other value filters t.AT_Style.
            if (type == THANG_ALL)            
                con = " (1 = 1)";
                else
                con = string.Format(" (t.AT_Style = {0} ) ", type);
            // SpotPosition shows 'A!' for an 'A' spot with SP_Pending = 1. Placeholders 0 to 6 are
            // the usual contract-to-month filters, 7 is the style term and 8 is UserID for
            // dbo.ToMoney.
            string sql = @"SELECT  c.C_Code  ,
        c.Cus_Name ,
        ch.Name AS ChannelName , --ch.Name AS ChannelName, 
        t.T_Name ,
        t.T_Code ,
        t.T_Duration ,
        t.P_ID  --+ ProductName as 'ProductID'
        ,
        bk.BS_ID ,
        bk.BS_Code ,
        bk.BS_Note,
        '[' + bl.SB_Name + ']' + bl.B_Name AS SubBlockName ,--bl.SubBlockName as SubBlockName, 
        bl.BN_BroadcastTime as BroadcastTime,
        bk.SP_IsPriority ,
        [dbo].[ToMoney]({8}, c.C_ID, bk.SP_GrossAmount, 1) AS GrossAmount ,
        [dbo].[ToMoney]({8}, c.C_ID, bk.SP_GrossPriorityAmount, 1) as SP_GrossPriorityAmount,
        CASE WHEN bk.SP_Position = 'A'
                  AND bk.SP_Pending = 1 THEN 'A!'
             ELSE bk.SP_Position
        END AS SpotPosition ,
        [dbo].[ToMoney]({8}, c.C_ID, bk.SP_GrossAmount * ( 100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount)) / 100, 0) AS NetAmount ,
        [dbo].[ToMoney]({8}, c.C_ID, bk.SP_GrossPriorityAmount, 1) AS NetPriority ,
        bl.SB_Order ,
        --c.CS_Discount ,
        [dbo].[ToMoney]({8}, c.C_ID, dbo.GetDiscount(c.CS_Discount, bk.P_Discount), 0) as CS_Discount,
        bk.SpotFree ,
        bk.PriorityFree ,
        bk.SP_BookDate , --bk.SpotDate
        --u.Name AS UserName ,
        bk.BS_ValidFrom AS BookDate ,
        bk.SP_Policty ,
        t.T_Name as P_Name,
        bl.BN_Name AS BlockName ,
        bl.SB_Name AS SubBlockName1 --bl.SubBlockName as SubBlockName1
        ,
        c.Cus_Code ,
        bl.SB_Order AS BlockOrd ,
        CASE WHEN bk.SP_Position <> 'A' THEN 1
             ELSE 0
        END AS SpotPosition1 ,
        bk.BS_Note,
        bk.SP_Note,
        month(bk.SP_BookDate) as [Month],
        year(bk.SP_BookDate) as [Year]
FROM    dbo.vwBooking bk
        INNER JOIN dbo.vwBlock bl ON bk.S_SubBlockID = bl.SB_ID and bk.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
        INNER JOIN dbo.vwTape t ON bk.BS_TapeID = t.T_ID
        INNER JOIN dbo.vwContract c ON bk.BS_ContractSectionID = c.CS_ID
        INNER JOIN dbo.Chanel ch ON bk.BS_ChanelID = ch.ID -- LEFT JOIN
			--dbo.User_Group u ON bk.CreatorID = u.UserID
where bk.SP_Status in (0, 1, 4) and {0} and {1} and {2} and {3} and {4} and {5} and {6} and {7}
GROUP BY c.C_Code ,
        c.Cus_Name ,
        t.P_Name ,
        t.T_Name ,
        t.T_Code ,
        t.T_Duration ,
        t.P_ID ,
        bk.BS_ID , --bk.BookID
        bk.BS_Code , --bk.BookCode
        bk.BS_Note,
        bl.SB_Name ,
        ch.Name ,
        bl.BN_StartTime, 
        bl.BN_BroadcastTime,
        bk.SP_IsPriority ,
        bk.SP_GrossAmount ,    --bk.GrossAmount
        bk.SP_GrossPriorityAmount ,  --bk.GrossPriority
        bk.SP_Position ,
        bk.SP_Amount * ( 100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount) ) / 100 ,  --bk.GrossSpotValue
        --bk.GrossPriority ,								  --bk.GrossPriority						
        bl.SB_Order,
        c.CS_Discount , bk.P_Discount, c.C_ID,
        --dbo.GetDiscount(c.CS_Discount, b.P_Discount) as CS_Discount,
        bk.SpotFree ,
        bk.PriorityFree ,
        bk.SP_BookDate , --bk.SpotDate
        --u.Name ,
        bk.BS_ValidFrom ,
        bk.SP_Policty ,
        t.T_Name ,
		bl.B_Name ,
        bl.BN_Name,
        bk.BS_Code , --bk.CusCode
        c.Cus_Code ,
        bl.SB_Order ,
        bl.SB_PrintedName ,
        bk.BS_Note, --bk.Description
        bk.SP_Note, bk.SP_Pending, bk.SP_ID
ORDER BY bl.BN_StartTime, bl.BN_BroadcastTime, bl.SB_Name, bl.SB_Order, bk.SP_BookDate
	
		--WHERE 	--( bk.isBroadcast = @isBroadcast ) AND
		--	(@customerCode = '' or bk.CusCode like '%' + @customerCode + '%') AND
		--	( c.ContractID = @contractID or @contractID < 1) AND
		--	bk.IsStatus	in (0,1,4) and
		--	(@sectionID <= 0 OR bk.SectionID = @sectionID) AND
		--	((@printWhat <> 0 OR bk.BookID = @bookID) or @BookID < 1) AND
		--	(@printWhat <> 1 OR month(bk.SpotDate) = month(@fromDate) AND year(bk.SpotDate) = year(@fromDate)) AND
		--	((@printWhat <> 2 OR t.ProductID = @productID) or @productID < 1) AND
		--	((@printWhat <> 3 OR t.TapeID = @tapeID) or @TapeID < 1) AND
		--	(@dateFilterOption <> 0x10 OR month(bk.SpotDate) = month(@fromDate) AND year(bk.SpotDate) = year(@fromDate) )AND
		--	(@dateFilterOption <> 0x20 OR month(bk.BookDate) = month(@fromDate) and year(@fromDate) = year(bk.BookDate))
			";
            sql = String.Format(sql,
                Paramenterized("c.C_Code", " = ", Contract),
                Paramenterized("c.CS_Code", " = ", Section), Paramenterized("bk.BS_Code", " = ", Book),
                Paramenterized("t.P_Code", " = ", Product),
                Paramenterized("t.T_Code", " = ", Tape),
                Paramenterized("bk.SP_BookDate", " >= ", DateTimeUtil.GetFirstDateOfMonth(BookMonth)),
                Paramenterized("bk.SP_BookDate", " <= ", DateTimeUtil.GetLastDateOfMonth(BookMonth)),con, UserID
                );

            
            
            DBAccess dBProvider = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            dBProvider.ExecuteQuery(sql, out ds);
            return ds;
        }

        /// <summary>
        /// Looks up the current user by name and returns the ID through DBVar.EscByVarType as a
        /// DBGuid for dbo.ToMoney. If the lookup returns null, reading user.ID throws.
        /// </summary>
        public string UserID
        {
            get
            {
                string userName = TVAMSContext.GetCurrentUsername();
                AppUserDTO user = (AppUserDTO)AppUser.GetUserByUserName(userName);
                return DBVar.EscByVarType(user.ID.ToString(), DBVar.Type.DBGuid);
            }
        }

        /// <summary>
        /// Phiếu huỷ lịch phát sóng
        /// </summary>
        /// <returns></returns>
        public DataSet GetPhieuHuyLichPhatSong()
        {
            // Spots with status 2 on sub-blocks with status 2, for the book, tape and start and
            // end dates, so isHuy is 'X' on every row. Note names the active tape placed one
            // position earlier in the same slot.
            string sql = @"SELECT  sb.PrintedName,
			sp.BookDate as NgayPS,
			CONVERT(varchar(5), bn.StartTime, 14) + '-' + CONVERT(varchar(5), bn.EndTime, 14) AS thoigian,	
			bn.Name as TenChuongTrinh, 
            sp.BookDate as SP_BookDate,
			sb.[Order]  AS Cut,
			sb.Name  AS ViTri,
			sp.Position as VTUT,
			t.Duration AS TL,
			t.name as TenBang,
			t.Code AS MaBang,
			bs.Code as MaLich,
			bs.Note AS Ghichu,
            sp.Ord as [SpotOrd],
			case when sp.Status = 1 then 'X' else ' ' end as isbosung,
			case when sp.Status = 2 then 'X' else ' ' end as isHuy,
			case when sp.Status = 3 then 'X' else ' ' end as isDieuChinh,
            case when dsch.Code is null then '' else 'Sau: ' + dsch.Code end as [Note]
	FROM    DaySession dp INNER JOIN 
			Block b ON dp.ID = b.DaySessionID INNER JOIN
			BlockGroup bg ON b.BlockGroupID = bg.ID INNER JOIN
			SubBlock sb ON  b.ID = sb.BlockID INNER JOIN
			Slot ON Slot.SubBlockID = sb.ID INNER JOIN
			Spot sp ON sp.SlotID = Slot.ID INNER JOIN
			BookScheduler bs ON bs.ID = sp.BookScheudlerID  INNER JOIN
			[Tape] t ON bs.TapeID = t.ID
            left join BlockNames bn on bn.BlockID = b.ID and sp.BookDate between bn.StartDate and bn.EndDate
        left join 
            (select dtp.Code, dsp.BookDate, dsp.SlotID, dsp.Ord
            from Spot dsp inner join BookScheduler dbs on dsp.BookScheudlerID = dbs.ID
            inner join Tape dtp on dbs.TapeID = dtp.ID
            where dsp.Status in (0, 1, 4)) 
            dsch on sp.SlotID = dsch.SlotID and sp.Ord - 1 = dsch.Ord and sp.BookDate = dsch.BookDate
	WHERE sp.Status = 2 and {0} and {1} and {2} and {3} /* Spot huy */ AND sb.Status = 2 /* SubBlock có in l?ch */ --AND sp.Date = @Day 
	ORDER BY bn.StartTime, thoigian, sb.[Order], sb.PrintedName,sp.Ord";
            sql = String.Format(sql,
                Paramenterized("bs.Code", " = ", Book),
                Paramenterized("t.Code", " = ", Tape),
                Paramenterized("sp.BookDate", " >= ", FromDate),
                Paramenterized("sp.BookDate", " <= ", ToDate)
            );
            DBAccess dBProvider = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            dBProvider.ExecuteQuery(sql, out ds);
            return ds;
        }

        /// <summary>
        /// TVC-only detail statement from GetDoanhThuTVCTinhTien.
        /// </summary>
        internal void DisplayTVCTinhTien()
        {
            if (ShowDialog() == DialogResult.OK)
            {
                DataSet ds = GetDoanhThuTVCTinhTien();
                Reports.BaoCaoTVCTinhTien rpt = new Reports.BaoCaoTVCTinhTien();
                rpt.DataSource = ds;
                Execute(rpt);
            }
        }

        public bool SilientMode { get; set; }

        /// <summary>
        /// Called from Execute when the detail statement is exported. It reruns CNPS2 through
        /// GetBangKeChiTietDS with the editors as they stand.
        /// </summary>
        internal void ExportExcelBangKeChiTiet()
        {
            checkBox_OnlySpotFree.Visible = true;
            DataTable dt;
            BangKeChiTiet_Jalvilia rpt;
            GetBangKeChiTietDS(out dt, out rpt);
            rpt.DataSource = dt;
            SaveFileDialog saveFile = new System.Windows.Forms.SaveFileDialog();
            saveFile.Title = "Chọn đường dẫn để lưu file excel xuất ra";
            saveFile.Filter = "Excel files (*.xls)|*.xls";
            saveFile.DefaultExt = "xls";
            // The merged, scaled table, not the report, is what ExcelApplication.ExportExcel
            // receives.
            ExcelApplication.ExportExcel(null, dt);
        }
    }
}
