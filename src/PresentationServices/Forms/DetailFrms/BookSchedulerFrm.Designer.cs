namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    partial class BookSchedulerFrm : DetailFrm
    {
        private const int COLUMNS_NUM = 4;
        private const int FIXED_COLS = 4;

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

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.DateEdit dateEdit_RegisterDate;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_ChanelCode;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_ContractCode;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_ContractSectionCode;
        private DevExpress.XtraEditors.TextEdit textEdit_Code;
        private DevExpress.XtraEditors.TextEdit textEdit_BookNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_SpotCount;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_TapeCode;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_JobCodeCode;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Complete;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Error;
        private DevExpress.XtraEditors.SimpleButton simpleButton_NoError;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CNPSNotPrinted;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SpinEdit spinEdit_GRP;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Adjusted;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private System.Windows.Forms.Button button_Book;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_PrintCNPS;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl_PriorityPercent;
        private DevExpress.XtraEditors.LabelControl labelControl_PriorityValue;
        private DevExpress.XtraEditors.LabelControl labelControl_BookValue;
        private DevExpress.XtraEditors.LabelControl labelControl_PrioritySpots;
        private DevExpress.XtraEditors.LabelControl labelControl_SpotsCount;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl_RemainDur;
        private System.Windows.Forms.LinkLabel linkLabel_Tape;
        private System.Windows.Forms.LinkLabel linkLabel_BookSchedule;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ListBox listBox_Spots;
        public DevExpress.XtraGrid.GridControl gridControl_Booking;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView_Spot;
        private DevExpress.XtraGrid.Columns.GridColumn colDaySessionName;
        private DevExpress.XtraGrid.Columns.GridColumn colPrintedName;
        private DevExpress.XtraGrid.Columns.GridColumn colSubBlockName;
        private DevExpress.XtraGrid.Columns.GridColumn colSpotNumber;
        private System.Windows.Forms.Button button_SaveSpot;
        private System.Windows.Forms.ComboBox comboBox_Reports;
        private System.Windows.Forms.ComboBox comboBox_Status;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Close;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraEditors.LabelControl labelControl_VNDay;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.TextEdit textEdit_PriorityNet;
        private DevExpress.XtraEditors.TextEdit textEdit_BookNet;
        private System.Windows.Forms.ComboBox comboBox_Priority;
        private System.Windows.Forms.ComboBox comboBox_Policy;
        private DevExpress.XtraEditors.TextEdit textEdit_PrioriyAmount;
        private DevExpress.XtraEditors.TextEdit textEdit_BookAmount;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.SpinEdit spinEdit_GPRP;
        private DevExpress.XtraEditors.TextEdit textEdit_BroadcastTime;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TextEdit textEdit_Note;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.LinkLabel linkLabel_Priority;
        private System.Windows.Forms.LinkLabel linkLabel_Price;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem lọcCUTToolStripMenuItem;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PlanGRP;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.SpinEdit spinEdit_PurchaseGRP;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.SpinEdit spinEdit_MaxGRPPercent;
        private DevExpress.XtraEditors.SpinEdit spinEdit_CPRP;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Market;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Target;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.DateEdit dateEdit_To;
        private DevExpress.XtraEditors.DateEdit dateEdit_From;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_TimeSlot;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ColorEdit colorEdit_Spot;
        private DevExpress.XtraEditors.SimpleButton simpleButton_duplicate;
        private DevExpress.XtraEditors.LabelControl labelControl_Dur;

        private TVAMS.PresentationServices.UIController.UIBookingCtrl _uICtrl;
        private bool _showDailySchedule;
        private int _status;
        private System.DateTime _createTime;
        private System.DateTime _modifiedTime;
        private System.Guid _grpID;
        private int focusedRow;
        public bool _moved;
    }
}
