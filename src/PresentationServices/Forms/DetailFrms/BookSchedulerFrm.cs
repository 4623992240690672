/*
 * Edits one booking schedule record and, next to it, the GRP record it links to through the
 * form-held _grpID, and shows that schedule's spot grid through a UIBookingCtrl kept in _uICtrl.
 * DataToForm fills the editors and must run before FormToData, because FormToData reads back state
 * it sets: the status number _status, the CNPS button's Tag and _grpID. FormToData puts a fresh
 * model into _uIDetailCtrl and then saves the GRP through its own UCManageGRPCtrl. The three
 * status buttons move _status through the values 0 to 4, and the CNPS button flips its Tag.
 * DisplayBook or DisplaySpot must set _uICtrl before the grid loads, and Ctrl+C and Ctrl+V copy
 * and book spots in the grid.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TVAMS.Context;
using TVAMS.Global;
using TVAMS.PresentationServices.Forms.BookingFrms;
using TVAMS.PresentationServices.Forms.ListFrms;
using TVAMS.PresentationServices.Forms.OtherFrms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.BusinessServices.UCController;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    public partial class BookSchedulerFrm : DetailFrm
    {
        private Guid _spotID = Guid.Empty;
        /// <summary>
        /// Set by DisplaySpot; on load, focus moves to the grid row whose SubBlockName equals this
        /// text.
        /// </summary>
        private string _cut = "";
        private string _layoutPath = TVAMS.Global.Global.RefPath + "\\Layouts\\Booking.xml";
        private ReportFilterFrm _grpReport = new ReportFilterFrm();
        private string _subBlockName = "";
        /// <summary>
        /// In each Cross brush below both colors are the same, so it fills solid; the Percent20
        /// brushes put sparse dark gray dots on a light background.
        /// </summary>
        private HatchBrush _disableWeekendSlotBrush = new HatchBrush(HatchStyle.Percent20, Color.DarkGray, Color.LightYellow);
        private HatchBrush _disableSlotBrush = new HatchBrush(HatchStyle.Percent20, Color.DarkGray, Color.White);
        private HatchBrush _weekendSlotBrush = new HatchBrush(HatchStyle.Cross, Color.White, Color.LightYellow);
        private HatchBrush _canceledSlotBrush = new HatchBrush(HatchStyle.Cross, Color.Red, Color.Red);
        private HatchBrush _indianRedBrush = new HatchBrush(HatchStyle.Cross, Color.IndianRed, Color.IndianRed);
        private HatchBrush _LightGrayBrush = new HatchBrush(HatchStyle.Cross, Color.LightGray, Color.LightGray);
        private HatchBrush _limeBrush = new HatchBrush(HatchStyle.Cross, Color.Lime, Color.Lime);
        private HatchBrush _tealRedBrush = new HatchBrush(HatchStyle.Cross, Color.Teal, Color.Teal);
        private HatchBrush _appWorkspaceBrush = new HatchBrush(HatchStyle.Cross, SystemColors.AppWorkspace, SystemColors.AppWorkspace);
        private HatchBrush _normalSlotBrush = new HatchBrush(HatchStyle.Cross, Color.White, Color.White);
        private Brush _blackBrush = Brushes.Black;
        private StringFormat _fmt = StringFormat.GenericDefault;
        /// <summary>
        /// Its AdType is set again from _uICtrl each time the spot grid loads.
        /// </summary>
        private DailySchedulerOrderFrm _dailyFrm = new DailySchedulerOrderFrm();
        private bool _flgUpdated = true;
        private int[] dateSpot = new int[31];

        public BookSchedulerFrm()
        {
            InitializeComponent();
            
            // SetSectionParent and AddBookScheduleFromBarcode cast _uIDetailCtrl to
            // UIBookSchedulerCtrl, so replacing it with another controller type makes those casts
            // throw.
            _uIDetailCtrl = new UIBookSchedulerCtrl();

            // Each picker opens its list form to choose a code.
            buttonEditUserCtrl_ChanelCode.ListFrm = new ChanelListFrm2();
            buttonEditUserCtrl_ContractCode.ListFrm = new ContractListFrm();
            buttonEditUserCtrl_ContractSectionCode.ListFrm = new ContractSectionListFrm();
            buttonEditUserCtrl_TapeCode.ListFrm = new TapeListFrm2();
            buttonEditUserCtrl_JobCodeCode.ListFrm = new JobCodeListFrm();
            buttonEditUserCtrl_Target.ListFrm = new TargetListFrm();
            buttonEditUserCtrl_Market.ListFrm = new MarketListFrm();

            _objIdentify = "TapeCode";            
            BusinessObject = "BookScheduler";
            
            // Controls lists only direct children, so a control nested inside a panel of these
            // tabs is not wired and its edits do not reach ChildControlsChanged.
            foreach(Control ctrl in xtraTabPage1.Controls)
            {
                ctrl.TextChanged += ChildControlsChanged;
                ctrl.Enter += ctrl_Enter;
                ctrl.Leave += ctrl_Leave;
            }
            foreach (Control ctrl1 in xtraTabPage2.Controls)
            {
                ctrl1.TextChanged += ChildControlsChanged;
                ctrl1.Enter += ctrl_Enter;
                ctrl1.Leave += ctrl_Leave;
            }
            // The status and CNPS buttons change their state on click, not through text, so their
            // clicks are reported as changes here.
            simpleButton_Complete.Click += ChildControlsChanged;
            simpleButton_Error.Click += ChildControlsChanged;
            simpleButton_NoError.Click += ChildControlsChanged;
            simpleButton_CNPSNotPrinted.Click += ChildControlsChanged;
            checkEdit_Adjusted.CheckedChanged += ChildControlsChanged;
            // Typing or choosing a contract rescopes the section picker through SetSectionParent.
            buttonEditUserCtrl_ContractCode.buttonEdit1.TextChanged += buttonEdit1_TextChanged;
            // Only warns when no contract is chosen yet; it does not clear or block the section
            // picker itself.
            buttonEditUserCtrl_ContractSectionCode.buttonEdit1.ButtonClick += buttonEdit1Section_ButtonClick;
        }

        void buttonEdit1_TextChanged(object sender, EventArgs e)
        {
            SetSectionParent();
        }
        void buttonEdit1Section_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (string.IsNullOrEmpty(buttonEditUserCtrl_ContractCode.buttonEdit1.Text))
            {
                XtraMessageBox.Show("Bạn chưa chọn hợp đồng, phải chọn hợp đồng trước khi chọn điều khoản","Chọn hợp đồng", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        protected override void ChildControlsChanged(object sender, EventArgs e)
        {
            base.ChildControlsChanged(sender, e);
        }

        /// <summary>
        /// Resolves the contract code to its ID; when that gives a non-empty ID, the section picker
        /// is limited to that contract and its text is cleared, so a section from the earlier
        /// contract is not kept. An unknown or empty code leaves the section picker as it was.
        /// </summary>
        private void SetSectionParent()
        {
            var contractID = ((UIBookSchedulerCtrl) _uIDetailCtrl).GetContractID(buttonEditUserCtrl_ContractCode.EditButtonText);
            if(contractID!=Guid.Empty)
            {
                buttonEditUserCtrl_ContractSectionCode.ParentID = contractID;
                buttonEditUserCtrl_ContractSectionCode.EditButtonText = "";
            }
        }

        protected override void DataToForm()
        {            
            var data = (BookSchedulerModel)(_uIDetailCtrl.ObjModel);            
            // A new record, with no GRP in the context, starts from CNPSFiltersFrm's defaults;
            // otherwise the model's codes are shown.
            if (ISNew && TVAMSContext.GRP == null)
            {
                buttonEditUserCtrl_ChanelCode.EditButtonText = CNPSFiltersFrm.DefaultChanel;
                buttonEditUserCtrl_ContractCode.EditButtonText = CNPSFiltersFrm.DefaultContract;
                // The section is set after the contract because setting the contract text raises
                // SetSectionParent, which can clear the section text.
                buttonEditUserCtrl_ContractSectionCode.EditButtonText = CNPSFiltersFrm.DefaultSection;
            }
            else
            {
                buttonEditUserCtrl_ChanelCode.EditButtonText = data.ChanelCode;
                buttonEditUserCtrl_ContractCode.EditButtonText = data.ContractCode;
                buttonEditUserCtrl_ContractSectionCode.EditButtonText = data.ContractSectionCode;
            }
            textEdit_Code.Text = data.Code;
            textEdit_BookNumber.Text = data.BookNumber.ToString();
            buttonEditUserCtrl_TapeCode.EditButtonText = data.TapeCode;
            memoEdit_Description.Text = data.Note;

            dateEdit_From.DateTime = data.ValidFrom;
            dateEdit_To.DateTime = data.ValidToDate;
            buttonEditUserCtrl_JobCodeCode.EditButtonText = data.JobCodeCode;
            textEdit_SpotCount.Text = data.SpotCount.ToString();

            dateEdit_RegisterDate.DateTime = data.RegisterDate;
            textEdit_SpotCount.Text = data.SpotCount.ToString();
            // Takes the first character as a digit, so a status of "3..." gives 3; Status must be
            // non-empty.
            _status = data.Status[0] - '0';
            checkEdit_Adjusted.Checked = data.Adjusted;
            // Tag holds the inverse of PrintedCNPS (true means not printed); FormToData negates it
            // back and the click handler flips both Tag and text.
            if(data.PrintedCNPS)
            {
                simpleButton_CNPSNotPrinted.Text = "Chưa in CNPS";
                simpleButton_CNPSNotPrinted.Tag = false;
            }
            else
            {
                simpleButton_CNPSNotPrinted.Text = "Đã in CPNS";
                simpleButton_CNPSNotPrinted.Tag = true;
            }
                
            // Each state enables only the buttons that lead out of it: 0 allows Complete (to 1), 1
            // allows Error (to 2) or NoError (to 3), 2 allows NoError, 3 allows Error (to 4), and
            // 4 relabels Complete to restart at 1. A value outside 0–4 leaves the buttons as they
            // were.
            switch(_status)
            {
                case 0:
                    simpleButton_Complete.Enabled = true;
                    simpleButton_Complete.Text = "Xử lý xong";
                    simpleButton_Error.Enabled = false;
                    simpleButton_NoError.Enabled = false;
                    break;

                case 1:
                    simpleButton_Complete.Text = "Xử lý xong";
                    simpleButton_Complete.Enabled = false;
                    simpleButton_Error.Enabled = true;
                    simpleButton_NoError.Enabled = true;
                    break;

                case 2:
                    simpleButton_Complete.Text = "Xử lý xong";
                    simpleButton_Complete.Enabled = false;
                    simpleButton_Error.Enabled = false;
                    simpleButton_NoError.Enabled = true;
                    break;

                case 3:
                    simpleButton_Complete.Text = "Xử lý xong";
                    simpleButton_Complete.Enabled = false;
                    simpleButton_Error.Enabled = true;
                    simpleButton_NoError.Enabled = false;
                    break;

                case 4:
                    simpleButton_Complete.Text = "Hiệu chỉnh";
                    simpleButton_Complete.Enabled = true;
                    simpleButton_Error.Enabled = false;
                    simpleButton_NoError.Enabled = false;
                    break;
            }
            _createTime = data.CreateTime;
            _modifiedTime = data.ModifiedTime;

            // Booking and printing follow the user's permission, whatever the status.
            button_Book.Enabled = _permission.CanUpdate;
            button_PrintCNPS.Enabled = _permission.CanPrintReport;

            // A schedule without a GRP gets a new ID here, written into the model, so
            // GRPDataToForm, FormToGRPData and FormToData all use the same ID. The GRP record
            // itself is only stored when FormToGRPData runs with a target chosen.
            if (data.GRPID == Guid.Empty)
            {
                _grpID = Guid.NewGuid();
                data.GRPID = _grpID;
            }
            else
            {
                _grpID = data.GRPID;
            }
            GRPDataToForm();
            DisplayBook(data.ID);
        }
        private void GRPDataToForm()
        {
            // For a new ID no record exists, so the DTO is null and a new GRPModel supplies the
            // values shown.
            var grpDTO = GRP.GetGRPByID(_grpID);
            var grpVO = GRPModel.FromDTO(grpDTO);
            if(grpDTO == null)            
                grpVO = new GRPModel();
            
            spinEdit_CPRP.Value = grpVO.CPRP;
            spinEdit_GPRP.Value = grpVO.GPRP;
            spinEdit_MaxGRPPercent.Value = grpVO.MaxGRPPercent;
            spinEdit_PurchaseGRP.Value = grpVO.PurchaseGRP;
            buttonEditUserCtrl_Target.EditButtonText = grpVO.Target;
            buttonEditUserCtrl_Market.EditButtonText = grpVO.Market;
            // The pickers hold their selected IDs as Guid strings; FormToGRPData parses them back.
            buttonEditUserCtrl_Target.SelectedID = grpVO.TargetID.ToString();
            buttonEditUserCtrl_Market.SelectedID = grpVO.MarketID.ToString();
        }

        protected void FormToGRPData()
        {
            // With no target chosen nothing is saved, which matches FormToData clearing the GRP
            // link in the same case.
            if (string.IsNullOrEmpty(buttonEditUserCtrl_Target.EditButtonText))
                return;
            // The stored GRP is edited in place, as GRPFrm does, so what this form does not show
            // (the requested GRP, period and note) keeps its value.
            var grpVO = GRPModel.FromDTO(GRP.GetGRPByID(_grpID)) ?? new GRPModel();
            grpVO.ID = _grpID;            
            grpVO.TapeCode = buttonEditUserCtrl_TapeCode.EditButtonText;

            grpVO.CPRP = spinEdit_CPRP.Value;
            grpVO.GPRP = spinEdit_GPRP.Value;
            grpVO.MaxGRPPercent = spinEdit_MaxGRPPercent.Value;
            grpVO.PurchaseGRP = spinEdit_PurchaseGRP.Value;            
            grpVO.ContractCode = buttonEditUserCtrl_ContractCode.EditButtonText;
            grpVO.ContractSectionCode = buttonEditUserCtrl_ContractSectionCode.EditButtonText;
            grpVO.Target = buttonEditUserCtrl_Target.EditButtonText;
            grpVO.Market = buttonEditUserCtrl_Market.EditButtonText;
            // SelectedID must hold a Guid string; an empty or malformed value makes the Guid
            // constructor throw before the save.
            grpVO.TargetID = new Guid(buttonEditUserCtrl_Target.SelectedID);
            grpVO.MarketID = new Guid(buttonEditUserCtrl_Market.SelectedID);
            // Without a parent this is empty, so ToDTO finds the section by the code set above
            // rather than keeping the stored one.
            grpVO.ContractSectionID = ParentID;
            // MaxGRP is derived only for a positive percent: RequestGRP 200 with 10 percent gives
            // 200 * 110 / 100 = 220. Otherwise the stored MaxGRP is kept.
            if(spinEdit_MaxGRPPercent.Value>0)            
                grpVO.MaxGRP = grpVO.RequestGRP*(100 + grpVO.MaxGRPPercent)/100;
            var mcGRP = new UCManageGRPCtrl();
            // When Add fails, only the first validation error is shown; a failure with no errors
            // passes silently.
            if (!mcGRP.Add(GRPModel.ToDTO(grpVO)))
            {
                if (mcGRP.ValidationErrors.Count > 0)
                {
                    XtraMessageBox.Show(mcGRP.ValidationErrors[0],"Có lỗi khi lưu grp",MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }         
        }

        protected override void FormToData()
        {
            // A fresh model is built, so any field not set below keeps the value a new
            // BookSchedulerModel starts with.
            var data = new BookSchedulerModel();
            var sch = _uIDetailCtrl.CurrentBook;

            data.RegisterDate = dateEdit_RegisterDate.DateTime;
            data.ChanelCode = buttonEditUserCtrl_ChanelCode.EditButtonText;
            data.ContractCode = buttonEditUserCtrl_ContractCode.EditButtonText;
            // SelectedID is parsed as a Guid, so an empty or malformed picker value throws here.
            data.ContractCodeID = new Guid(buttonEditUserCtrl_ContractCode.SelectedID);
            data.ContractSectionCode = buttonEditUserCtrl_ContractSectionCode.EditButtonText;
            data.ContractSectionCodeID = new Guid(buttonEditUserCtrl_ContractSectionCode.SelectedID);
            // When the section picker has no selected ID, for instance when the section was never
            // chosen again after loading, the current book's section ID is kept.
            if (Guid.Empty == data.ContractSectionCodeID)
            {
                data.ContractSectionCodeID = sch.ContractSectionID;
            }
            data.Code = textEdit_Code.Text;
            // int.Parse throws on empty or non-numeric spot count text.
            data.SpotCount = int.Parse(textEdit_SpotCount.Text);
            data.TapeCode = buttonEditUserCtrl_TapeCode.EditButtonText;
            data.ValidFrom = dateEdit_From.DateTime;
            data.ValidToDate = dateEdit_To.DateTime;
            data.Note = memoEdit_Description.Text;
            data.JobCodeCode = buttonEditUserCtrl_JobCodeCode.EditButtonText;

            // Finds the dictionary entry whose leading digit equals _status; if none matches,
            // Status keeps the new model's value, and if several match the last one wins.
            var d = BookSchedulerModel.GetStatusDictionary();
            for (int i = 0; i < d.Length;i++ )
            {
                if(d[i][0]-'0'==_status)
                     data.Status = d[i];
            }
            data.Adjusted = checkEdit_Adjusted.Checked;
            // Tag is set by DataToForm in both branches, so this cast relies on DataToForm having
            // run first.
            data.PrintedCNPS = !(bool) simpleButton_CNPSNotPrinted.Tag;            
            data.CreateTime = _createTime;
            data.ModifiedTime = _modifiedTime;
            // The GRP link uses the form's own _grpID. It is cleared again below
            // when no target is chosen, because FormToGRPData then saves nothing.
            if (ParentID != Guid.Empty)
            {
                data.GRPID = _grpID;
            }
            else
            {
                data.GRPID = _grpID;    
            }
            if(string.IsNullOrEmpty(buttonEditUserCtrl_Target.EditButtonText))
            {
                data.GRPID = Guid.Empty;
            }
            // The schedule model is handed over before the GRP is saved, so a GRP failure after
            // this does not undo it.
            _uIDetailCtrl.ObjModel = data;
            FormToGRPData();
        }

        /// <summary>
        /// Each entry pairs an editor with a label and a field name.
        /// </summary>
        public override global::System.Collections.Generic.IList<MyControl> GetControlFields()
        {
            var retVal = new List<MyControl>();            
            retVal.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            retVal.Add(new MyControl(buttonEditUserCtrl_ChanelCode, "Kênh", "ChanelID"));
            retVal.Add(new MyControl(buttonEditUserCtrl_ContractCode, "Hợp đồng", "ContractID"));
            retVal.Add(new MyControl(dateEdit_RegisterDate, "Ngày đăng ký", "RegisterDate"));
            retVal.Add(new MyControl(buttonEditUserCtrl_JobCodeCode, "JobCode", "JobCodeID"));
            retVal.Add(new MyControl(buttonEditUserCtrl_TapeCode, "Băng hình", "TapeID"));
            return retVal;
        }

        /// <summary>
        /// The name is ignored; the status dictionary is returned for any name.
        /// </summary>
        public override Object GetDictionary(string name)
        {
            return BookSchedulerModel.GetStatusDictionary();            
        }

        /// <summary>
        /// Marks processing finished (status 1), after which only Error or NoError can follow.
        /// </summary>
        private void simpleButton_Complete_Click(object sender, EventArgs e)
        {
            _status = 1;
            simpleButton_Error.Enabled = true;
            simpleButton_NoError.Enabled = true;
            simpleButton_Complete.Enabled = false;
        }

        /// <summary>
        /// From 3 an error moves to 4 and reopens Complete as a relabeled button; from any other
        /// status it moves to 2.
        /// </summary>
        private void simpleButton_Error_Click(object sender, EventArgs e)
        {
            if (_status == 3)
            {
                _status = 4;
                simpleButton_NoError.Enabled = true;
                simpleButton_Complete.Enabled = true;
                simpleButton_Complete.Text = "Hiệu chỉnh";
            }
            else
            {
                _status = 2;
                simpleButton_Complete.Enabled = false;
                simpleButton_NoError.Enabled = true;
            }
            simpleButton_Error.Enabled = false;
        }

        /// <summary>
        /// Status 3 leaves only Error enabled, which is the path to status 4.
        /// </summary>
        private void simpleButton_NoError_Click(object sender, EventArgs e)
        {
            _status = 3;
            simpleButton_Complete.Enabled = false;
            simpleButton_Error.Enabled = true;
            simpleButton_NoError.Enabled = false;
        }

        /// <summary>
        /// Everything, including the status text and book ID passed by ref, is handled by the
        /// UIBookSchedulerCtrl.
        /// </summary>
        public bool AddBookScheduleFromBarcode(string barcode, DateTime regDate, ref string status, ref Guid bookID)
        {
            return ((UIBookSchedulerCtrl)_uIDetailCtrl).AddBookScheduleFromBarcode(barcode, regDate, ref status, ref bookID);
        }
       
        private void simpleButton_CNPSNotPrinted_Click(object sender, EventArgs e)
        {
            if(!(bool)simpleButton_CNPSNotPrinted.Tag)
            {
                simpleButton_CNPSNotPrinted.Text = "Đã in CPNS";
                simpleButton_CNPSNotPrinted.Tag = true;
            }
            else
            {
                simpleButton_CNPSNotPrinted.Text = "Chưa in CPNS";
                simpleButton_CNPSNotPrinted.Tag = false;
            }                
        }
        /// <summary>
        /// Booking needs a saved record ID. When DetailBookingFrm reports an update, the form
        /// reloads, Save is turned off because the bookings were already stored, _updated is set,
        /// and the list row is refreshed.
        /// </summary>
        private void button_Book_Click(object sender, EventArgs e)
        {
            if (!ISNew)
            {
                var frm = new DetailBookingFrm();
                frm.Display(_uIDetailCtrl.ObjID);
                if (frm.IsUpdated)
                {
                    PopulateContent(_uIDetailCtrl.ObjID);
                    button_Save.Enabled = false;
                    _updated = true;
                    if (ListFrm != null)
                        ListFrm.RefreshRowData(_uIDetailCtrl.ObjID);
                }
            }
            else
            {
                XtraMessageBox.Show("Bạn phải lưu lịch book trước khi book lịch");
            }
        }

        private void button_PrintCNPS_Click(object sender, EventArgs e)
        {
            var frm = new CNPSFiltersFrm();
            // The frm is created first, but nothing is shown or printed without print permission.
            if (!_permission.CanPrintReport)
            {
                XtraMessageBox.Show("Bạn không có quyền in CNPS");
                return;
            }
            frm.SilientMode = true;
            frm.DisplayCNPS();            
        }
        private string ClipboardData
        {
            get
            {
                // Returns "" when the clipboard is empty or holds no text, so callers can split it
                // without a null check.
                IDataObject iData = Clipboard.GetDataObject();
                if (iData == null) return "";

                if (iData.GetDataPresent(DataFormats.Text))
                {
                    return (string)iData.GetData(DataFormats.Text);
                }
                else
                {
                    return "";
                }
            }
            set
            {
                try
                {
                    Clipboard.Clear();
                    // Clipboard.SetDataObject with copy set to true keeps the data after the
                    // application exits, and it tries 2 more times 500 ms apart if the clipboard
                    // is busy; any failure is shown rather than thrown.
                    Clipboard.SetDataObject(value, true, 2, 500);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }
        /// <summary>
        /// Ctrl+C copies the grid selection. Ctrl+V books a spot for every non-empty pasted cell,
        /// whatever the cell holds.
        /// </summary>
        void CopySpotsEvent(object sender, KeyEventArgs e)
        {
            if (!e.Control) return;
            if (e.KeyCode == Keys.C)
                gridView_Spot.CopyToClipboard();

            if (e.KeyCode != Keys.V) return;

            // Split('\n') leaves each line's trailing '\r', which the column split below turns
            // into an empty last cell that is then skipped.
            string[] lines = this.ClipboardData.Split('\n');

            if (lines.Length < 1) return;

            try
            {
                for (int iLine = 1; iLine < lines.Length; ++iLine)
                {
                    if (lines[iLine] == string.Empty) return;
                    string[] cols = lines[iLine].Split('\r', '\t');

                    int iTargetRow = gridView_Spot.FocusedRowHandle + iLine;

                    for (int iCol = 0; iCol < cols.Length; ++iCol)
                    {
                        string s = cols[iCol];
                        // Columns count from the focused column's visible index, so the paste
                        // keeps the grid's visible order, not its data order.
                        int iTargetCol = gridView_Spot.FocusedColumn.VisibleIndex + iCol;

                        if (!string.IsNullOrEmpty(s))
                        {
                            BookASpot(Keys.A, (iTargetRow - 1), iTargetCol);
                            LoadGRPProgress();
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void BookSchedulerFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The GRP report form is a field made with this form, so it is closed with it.
            _grpReport.Close();
            // Spots booked in the grid are saved at once (Lưu stays off), so the list row is read
            // again for its spot count and value.
            if (IsUpdated)
                RefreshListFrm();
        }

        private void gridView_Spot_KeyDown(object sender, KeyEventArgs e)
        {
            // Records the focused row as its data-source index, which stays right after the grid
            // is sorted or filtered.
            focusedRow = gridView_Spot.ViewRowHandleToDataSourceIndex(gridView_Spot.FocusedRowHandle);
        }

        public TVAMS.Security.Permission Permission
        {
            get
            {
                return _permission;
            }
        }
        /// <summary>
        /// A new record hides the grid and spot editing. Without read permission the method returns
        /// before the grid is loaded. An empty ID keeps the existing _uICtrl, so one must already
        /// be set.
        /// </summary>
        public void DisplayBook(Guid bookSchID)
        {
            if (ISNew)
            {
                gridControl_Booking.Visible = false;
                EnableGroupBoxEditSpot(false);
                return;
            }
            gridControl_Booking.Visible = true;
            if(!_permission.CanRead)
            {
                XtraMessageBox.Show("Bạn không có quyền xem lịch book. Vui lòng liên hệ với người quản trị để được cấp quyền", "Không có quyền xem lịch", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (bookSchID != Guid.Empty)
            {
                // Passing the checkbox state means the plan GRP option takes effect only when the
                // booking is loaded again.
                _uICtrl = new UIBookingCtrl(bookSchID, true, checkEdit_PlanGRP.Checked);
            }
            DetailBookingFrm_Load(null, null);
            panel1.Visible = true;
        }

        public void DisplaySpot(Guid spotID, string CUT)
        {
            _uICtrl = new UIBookingCtrl(spotID, true);
            _spotID = spotID;
            _cut = CUT;
            // Loads the spot's booking schedule (header, security and spot grid) before showing
            // it; DetailFrm's Display is called directly so a modal subclass does not show twice.
            base.Display(_uICtrl.BookSchedulerObj.ID);
            // Display may close the form, for example on a load or permission failure, so it is
            // not shown as a dialog then.
            if (IsDisposed || !_permission.CanRead)
                return;
            ShowDialog();
        }
        private void DetailBookingFrm_Load(object sender, EventArgs e)
        {
            // Keeps focus from jumping to new rows or moving on Enter while spots are booked by
            // keyboard.
            gridView_Spot.OptionsNavigation.AutoFocusNewRow = false;
            gridView_Spot.OptionsNavigation.AutoMoveRowFocus = false;
            gridView_Spot.OptionsNavigation.EnterMoveNextColumn = false;
            _moved = false;
            // With no booking the grid is not bound, but the steps below still read _uICtrl, so it
            // must be set.
            if (_uICtrl.Booking != null)
            {
                gridControl_Booking.DataSource = _uICtrl.Booking;
                linkLabel_BookSchedule.Text = ObjectModel.ToCode(_uICtrl.BookSchedulerObj.Code, _uICtrl.BookSchedulerObj.Name);
                linkLabel_Tape.Text = _uICtrl.TapeCode;
                linkLabel_Price.Text = "";
                linkLabel_Priority.Text = "";

                EnableGroupBoxEditSpot(false);
                gridView_Spot.Focus();
                PopulateGridCols();

                for (int i = 0; i < gridView_Spot.RowCount;i++ )
                    InvalidateRow(i);                
            }
            gridView_Spot.OptionsView.ShowGroupPanel = false;            
            UpdateBookInfo();
            _dailyFrm.AdType = _uICtrl.AdType;
            // MoveBy moves focus relative to the current row; starting from row 0, a single
            // matching row i puts focus on that row.
            if(!string.IsNullOrEmpty(_cut))
            {
                for (var i = 0; i < gridView_Spot.RowCount; i++)
                {
                    if (gridView_Spot.GetRowCellValue(i, "SubBlockName").ToString()==_cut)
                    {
                        gridView_Spot.MoveBy(i);
                    }
                }
            }
            DisplayGRPReports();
            gridControl_Booking.RefreshDataSource();
            // A saved schedule with spots shows only rows that have a spot number; otherwise every
            // slot row is shown.
            if (!ISNew && _uICtrl.SpotsCount > 0)
                gridView_Spot.ActiveFilter.NonColumnFilter = "[SpotNumber] is not Null";
            else
                gridView_Spot.ActiveFilter.NonColumnFilter = "";

            labelControl_Dur.Text = _uICtrl.Tape.Duration + " s";
        }

        private void DisplayGRPReports()
        {
            // GRP progress is loaded only when the context holds a GRP.
            if (TVAMSContext.GRP != null)
            {
                LoadGRPProgress();
            }
        }

        private void LoadGRPProgress()
        {
            var GRPID = TVAMSContext.GRP;
        }

        /// <summary>
        /// "#,##0" groups thousands with no decimals (12345 gives "12,345" with a comma separator),
        /// and "#,##0.####" keeps up to four decimals (1234.5 gives "1,234.5").
        /// </summary>
        private void UpdateBookInfo()
        {
            labelControl38.Text = string.Format("Số spot: {0:#,##0}", _uICtrl.SpotsCount);
            labelControl37.Text = string.Format("Spot ƯT: {0:#,##0}", _uICtrl.PrioritySpots);
            labelControl27.Text = string.Format("Tổng giá trị: {0:#,##0.####}", _uICtrl.BookValue);
            labelControl26.Text = string.Format("Tổng ƯT: {0:#,##0.####}", _uICtrl.PriorityValue);
        }
    }
}
