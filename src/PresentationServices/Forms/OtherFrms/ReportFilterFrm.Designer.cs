namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    public partial class ReportFilterFrm : System.Windows.Forms.Form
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_Title;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dateEdit_FromYear;
        private DevExpress.XtraEditors.DateEdit dateEdit_FromMonth;
        private DevExpress.XtraEditors.DateEdit dateEdit_FromDate;
        private System.Windows.Forms.RadioButton radioButton_Year;
        private System.Windows.Forms.RadioButton radioButton_Quarter;
        private System.Windows.Forms.RadioButton radioButton_Month;
        private System.Windows.Forms.RadioButton radioButton_Date;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.DateEdit dateEdit_ToYear;
        private DevExpress.XtraEditors.DateEdit dateEdit_ToMonth;
        private DevExpress.XtraEditors.DateEdit dateEdit_ToDate;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_ProductCode;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_BlockCodeFrom;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Tape;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Product;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Block;
        private DevExpress.XtraEditors.SimpleButton simpleButton_View;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_TapeCode;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_ContractSection;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Contract;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ContractSection;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Contract;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_BookSchedule;
        private DevExpress.XtraEditors.CheckEdit checkEdit_BookSchedule;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_ToQuarter;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_FromQuarter;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_BlockCodeTo;
        private System.Windows.Forms.RadioButton radioButton_BangKeThucBook;
        private System.Windows.Forms.RadioButton radioButton_BangKeVTUT;
        private System.Windows.Forms.RadioButton radioButton_BangKeQC;
        private System.Windows.Forms.RadioButton radioButton_BangKeHD;
        private System.Windows.Forms.RadioButton radioButton_TinhHinhTraQuyenLoi;
        private System.Windows.Forms.RadioButton radioButton_BangKeTraQuyenLoi;
        private System.Windows.Forms.RadioButton radioButton_BangKeGRP;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton radioButton_DoanhThuPSTH;
        private System.Windows.Forms.RadioButton radioButton_TLTongHop;
        private System.Windows.Forms.RadioButton radioButton_ContractConvert;
        private System.Windows.Forms.RadioButton radioButton_ThoiLuong;
        private System.Windows.Forms.RadioButton radioButton_DoanhThuPS;
        private TVAMS.PresentationServices.Forms.UserControls.ListChooseObjCtrl listChooseObjCtrl_Blocks;
        private TVAMS.PresentationServices.Forms.UserControls.ListChooseObjCtrl listChooseObjCtrl_Customers;
        private DevExpress.XtraEditors.CheckEdit checkEdit_BlockList;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Customer;
        private System.Windows.Forms.RadioButton radioButton_BangKeChiTietQCTH;
        private System.Windows.Forms.RadioButton radioButton_NotBroadcastYet;
        private DevExpress.XtraEditors.CheckEdit checkEdit_GRP;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Goi;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Spot;
        private System.Windows.Forms.RadioButton radioButton_BangTongKetQuangCaoVaViTriUT;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Down;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Up;
        private System.Windows.Forms.RadioButton radioButton_BangGiaPS;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Exit;
        private System.Windows.Forms.RadioButton radioButton_TheoDoiDiscountGRP;
        private System.Windows.Forms.RadioButton radioButton_BangTheoDoiTLPS_TodayTV;
        private System.Windows.Forms.RadioButton radioButton_ChiTietDoanhThuGRP;
        private System.Windows.Forms.RadioButton radioButton_CusTape;
        private System.Windows.Forms.RadioButton radioButton_FirstAiring;
        private System.Windows.Forms.RadioButton radioButton_Andi;
        private System.Windows.Forms.RadioButton radioButton_CNPS;
        private System.Windows.Forms.RadioButton radioButton_Prinotor;
        private System.Windows.Forms.RadioButton radioButton_BangTheoDoiTLPS_MelriTra;
    }
}
