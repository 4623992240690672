/*
 * Shows one channel's daily schedule of spots in a grid, lets the user reorder spots and edit a
 * few fields, and can compare the schedule with a TNS report or an event log file chosen when the
 * form opens. Display must run after construction. It creates the UIDailyScheduleOrderCtrl that
 * every later load, update and comparison goes through, fills _dataSource and decides whether the
 * day is locked. _dataSource is shared state: row styles, moves, the rule check and SaveChanges
 * all index it by data source row, so grid handles are first converted with GetDataSourceRowIndex.
 * Moves are written at once through the controller. The focused row's edits and changed SpotOrd
 * values are written when the form closes, except in compare mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TVAMS.Context;
using TVAMS.PresentationServices.Forms.BookingFrms;
using TVAMS.PresentationServices.UIController;
using TVAMS.Configurations;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.UTIL;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using TVAMS.PresentationServices.Forms.OtherFrms;
using TVAMS.PresentationServices.Forms.Reports;
using System.IO;
using DevExpress.XtraReports.UI;
using TVAMS.Global;
using DevExpress.Data.PivotGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;


namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    public partial class DailySchedulerOrderFrm : Form
    {
        /// <summary>
        /// Set only in Display for the shown date and channel, and used by every data call
        /// afterwards.
        /// </summary>
        private UIDailyScheduleOrderCtrl _uICtrl;
        /// <summary>
        /// Copied from AllowMoveSpotsInBlock. When true, gridView1_FocusedRowChanged lets a spot
        /// move anywhere within its Block; when false, only within its run of equal AdCode (CUT).
        /// </summary>
        private bool _allowNextCUT;
        /// <summary>
        /// When false, CheckRule flags two neighbouring spots in the same CUT that have the same
        /// TapeCode.
        /// </summary>
        private bool _allow2Tape;
        /// <summary>
        /// When false, CheckRule flags two neighbouring spots in the same CUT that have the same
        /// ProductCategory.
        /// </summary>
        private bool _allow2ProCat;
        /// <summary>
        /// Schedule date, used again when printing.
        /// </summary>
        private DateTime _date;
        /// <summary>
        /// Spot that Display(date, chanelCode, spotID) opened the form on. It is Guid.Empty for a
        /// whole-day open; in that case SaveChanges writes every row's order and FormClosing saves
        /// the grid layouts.
        /// </summary>
        private Guid _spotID;
        /// <summary>
        /// Data source index of the row whose SpotID equals _spotID. It is -1 when no row matches,
        /// because FirstOrDefault gives null and IndexOf(null) finds nothing.
        /// </summary>
        private int _bookCUT;
        /// <summary>
        /// Compare style given to Display. Reload recompares for TNSReport and refetches the
        /// schedule for any other style.
        /// </summary>
        private int _eventLogStyle;
        /// <summary>
        /// True when the controller reports the date as locked or when the form is comparing. It
        /// makes Pos, Pending and ScheduleTime read-only and keeps both move commands disabled.
        /// </summary>
        private bool _isLocked;
        /// <summary>
        /// Rows behind gridView1. LoadData replaces the list, so any index held across a reload no
        /// longer refers to the same row.
        /// </summary>
        IList<TVAMS.PresentationServices.ViewObjects.DailySchedulerOrderModel> _dataSource = new List<TVAMS.PresentationServices.ViewObjects.DailySchedulerOrderModel>();
        /// <summary>
        /// Channel code after ObjectModel.GetCodeFrom, used for locks, comparison and printing.
        /// </summary>
        private string _chanelCode = "";
        /// <summary>
        /// Layout file path for gridView1. CreateDailySchLayout sets it according to the compare
        /// style, and FormClosing writes it back.
        /// </summary>
        string dailySchLayout = "";
        string tnsLayout = "";
        string eventLogLayout = "";
        /// <summary>
        /// Passed to GetDailySchedulerOrderList, and chooses the printout: 1, 2 and 3 use the CNPS
        /// popup, any other value the daily schedule report. Display's load already uses it, so it
        /// must be set before Display to affect the first load.
        /// </summary>
        public int AdType { get; set; }
        /// <summary>
        /// Both move buttons are wired to one handler, which tells them apart by item name. They
        /// start disabled until a focus change lands on a movable row. The three rule flags are
        /// read once here from DailyScheduleRules settings.
        /// </summary>
        public DailySchedulerOrderFrm()
        {
            this.InitializeComponent();
            this.barButtonItem_MoveDown.ItemClick += new ItemClickEventHandler(barButtonItem_MoveDown_ItemClick);
            this.barButtonItem_MoveUp.ItemClick += new ItemClickEventHandler(barButtonItem_MoveDown_ItemClick);
            this.barButtonItem_MoveDown.Enabled = false;
            this.barButtonItem_MoveUp.Enabled = false;
            _allowNextCUT = TVAMS.Configurations.DailyScheduleRules.Settings.AllowMoveSpotsInBlock;
            _allow2Tape = TVAMS.Configurations.DailyScheduleRules.Settings.Allow2NearSpotsSameTape;
            _allow2ProCat = TVAMS.Configurations.DailyScheduleRules.Settings.Allow2NearSpotsSameProductCategory;
            AdType = 0;
        }

        

        /// <summary>
        /// Stores the spot id before delegating with eventLogStyle 0, so that LoadData can locate
        /// _bookCUT for that spot.
        /// </summary>
        public void Display(DateTime date, string chanelCode, Guid spotID)
        {
            _spotID = spotID;
            Display(date, chanelCode, 0);
        }
        /// <summary>
        /// _report and _eventLog hold the rows of the compared file. Their RowStyle handlers index
        /// them by data source row.
        /// </summary>
        IList<TVAMS.PresentationServices.ViewObjects.TNSReportModel> _report = new List<TVAMS.PresentationServices.ViewObjects.TNSReportModel>();
        IList<EventlogModel> _eventLog = new List<EventlogModel>();
        /// <summary>
        /// Compare mode is recognised by the right panel being visible; Display sets that from the
        /// event log style.
        /// </summary>
        bool IsCompareMode()
        {
            return !splitContainer2.Panel2Collapsed;
        }
        /// <summary>
        /// The order of steps matters. Layouts are restored before data is bound. A lock held by
        /// another user returns before anything loads. Data loads before the comparison so Compare
        /// has rows to mark. The edit lock is decided last because it depends on compare mode. The
        /// form is registered with the main window only at the end, so any early return leaves it
        /// unshown.
        /// </summary>
        public void Display(DateTime date, string chanelCode, int eventLogStyle)
        {
            tnsLayout = TVAMS.Global.Global.RefPath + "\\Layouts\\tnsLayout.xml";
            eventLogLayout = TVAMS.Global.Global.RefPath + "\\Layouts\\eventLogLayout.xml";
            CreateDailySchLayout(eventLogStyle);
            _date = date;
            // The caller's channel string is reduced to its code before the lock check and the
            // controller use it.
            chanelCode = ObjectModel.GetCodeFrom(chanelCode);
            _chanelCode = chanelCode;
            _uICtrl = new UIDailyScheduleOrderCtrl(date, chanelCode);
            
            labelControl_Info.Text = string.Format("{0} trên kênh {1}", "Lịch phát sóng ngày: " + date.ToString("d/M/yyyy"), _chanelCode);
            // Another user working on this day stops the open entirely: nothing is loaded and the
            // form is never added to the main window.
            if (_uICtrl.IsThisDateLocked(_chanelCode, _date))
            {
                string msg = string.Format("Đã có người đang thao tác với lịch ngày {0:dd/MM/yyyy} trên kênh {1}, bạn phải đợi người khác thao tác hoàn tất để có thể thao tác với lịch này", _date, _chanelCode);
                DevExpress.XtraEditors.XtraMessageBox.Show(msg,
                    "Lịch ngày đã bị khóa", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            LoadData();
            // The dialog offers only .xls files for the report or event log.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Excel files (*.xls)|*.xls";
            dialog.DefaultExt = "xls";
            
            // The right-hand log/report panel shows only for a comparison, so arranging (None) is not taken for one.
            splitContainer2.Panel2Collapsed = eventLogStyle == (int)UIDailyScheduleOrderCtrl.EventLogStyle.None;
            // A comparison style asks for a file and returns early when the dialog is cancelled;
            // without one (None) the day opens for arranging.
            if (eventLogStyle != (int)UIDailyScheduleOrderCtrl.EventLogStyle.None && dialog.ShowDialog() == DialogResult.OK)
            {
                // A TNS report is bound to gridControl2 and marked through Compare. Any other
                // style loads an event log into gridControl_EventLog and uses CompareEventLog.
                if (eventLogStyle == (int)UIDailyScheduleOrderCtrl.EventLogStyle.TNSReport)
                {
                    _report = _uICtrl.GetTNSReport(_chanelCode, dialog.FileName);
                    gridControl2.DataSource = _report;
                    ShowComparePanel(1);
                    splitContainer2.Panel2Collapsed = false;
                    _uICtrl.Compare(_dataSource, _report);
                }
                else
                {

                    _eventLog = _uICtrl.GetEventlog(chanelCode, dialog.FileName);

                    gridControl_EventLog.DataSource = _eventLog;
                    ShowComparePanel(2);
                    _uICtrl.CompareEventLog(_dataSource, _eventLog);
                }

                // Writes the broadcast statuses of all rows back through the controller, then
                // repaints so RowStyle picks up the new colours.
                SaveSpotBroadcastStauts();
                gridView1.RefreshData();
            }
            else if (eventLogStyle != (int)UIDailyScheduleOrderCtrl.EventLogStyle.None)
                return;

            // The hidden save button stays disabled until gridView1_RowUpdated commits a row.
            barButtonItem1.Enabled = false;
            // The stored lock for this channel and date is combined with compare mode; compared
            // rows are treated as read-only.
            _isLocked = _uICtrl.IsLockedDate(_chanelCode, date);
            _isLocked = _isLocked || IsCompareMode();

            if (_isLocked)
            {
                // Columns are looked up by field name, so each of these fields must exist in
                // gridView1 after the layout restore.
                this.gridView1.Columns["Pos"].OptionsColumn.AllowEdit = false;
                this.gridView1.Columns["Pending"].OptionsColumn.AllowEdit = false;
                this.gridView1.Columns["ScheduleTime"].OptionsColumn.AllowEdit = false;
            }
            // Registering here, after every check has passed, is what shows the form.
            Context.TVAMSContext.MainFrm.AddChildFrm(this);
        }

        /// <summary>
        /// Chooses gridView1's layout file by compare style, so each mode keeps its own column set.
        /// The TNS and event log grids each use a single file. A missing file leaves the designer
        /// layout in place. Group panels are turned off after the restore so that a saved layout
        /// cannot switch them on.
        /// </summary>
        private void CreateDailySchLayout(int eventLogStyle)
        {
            if (eventLogStyle == (int)UIDailyScheduleOrderCtrl.EventLogStyle.None)
                dailySchLayout = TVAMS.Global.Global.RefPath + "\\Layouts\\dailySchOrder.xml";
            else
                if(eventLogStyle == (int)UIDailyScheduleOrderCtrl.EventLogStyle.TNSReport)
                    dailySchLayout = TVAMS.Global.Global.RefPath + "\\Layouts\\dailySchOrder_tns.xml";
                else
                    dailySchLayout = TVAMS.Global.Global.RefPath + "\\Layouts\\dailySchOrder_eventlog.xml";
            if (File.Exists(dailySchLayout))
            {
                gridView1.RestoreLayoutFromXml(dailySchLayout);
            }

            if (File.Exists(tnsLayout))
            {
                gridView2.RestoreLayoutFromXml(tnsLayout);
            }

            if (File.Exists(eventLogLayout))
            {
                gridView_EventLog.RestoreLayoutFromXml(eventLogLayout);
            }

            _eventLogStyle = eventLogStyle;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView_EventLog.OptionsView.ShowGroupPanel = false;
        }

        /// <summary>
        /// Sends all rows to the controller to persist their BroadcastStatus.
        /// </summary>
        void SaveSpotBroadcastStauts()
        {
            _uICtrl.SaveSpotBroadcastStauts(_dataSource);
        }
        /// <summary>
        /// Numbers spots 1, 2, 3 and so on within each run of equal AdCode, in list order, and
        /// restarts at 1 whenever AdCode changes. Example: AdCodes A, A, B, A give SpotOrd 1, 2, 1,
        /// 1, because the fourth row starts a new run. An empty list is left as it is.
        /// </summary>
        void CreateSpotOrds()
        {
            if (_dataSource.Count <= 0)
                return;
            int spotOrd = 1;
            _dataSource[0].SpotOrd = spotOrd;
            string subBlock = GetSubBlock(0);
            for (int i = 1; i < _dataSource.Count; i++)
            {
                if (GetSubBlock(i) == subBlock)
                    spotOrd++;
                else
                {
                    spotOrd = 1;
                    subBlock = GetSubBlock(i);
                }
                _dataSource[i].SpotOrd = spotOrd;
            }
            gridView1.RefreshData();
        }

        

        /// <summary>
        /// Style 1 shows the TNS grid and any other value shows the event log grid. Both fill the
        /// same panel, so the other one must be hidden.
        /// </summary>
        void ShowComparePanel(int style)
        {
            bool b = style == 1;
            gridControl2.Visible = b;
            gridControl_EventLog.Visible = !b;
        }
        /// <summary>
        /// Reloads the rows and rebuilds derived state in the order each step needs. _bookCUT and
        /// the colour bands are computed before binding, columns are set up after binding so they
        /// exist, and SpotOrd is numbered last. It is called after every operation that may change
        /// the schedule on the server side.
        /// </summary>
        void LoadData()
        {
            _dataSource = _uICtrl.GetDailySchedulerOrderList(AdType);
            _bookCUT = _dataSource.IndexOf(_dataSource.FirstOrDefault(r => r.SpotID == _spotID));
            // Resized to the new list before UpdateRowColors fills it, because RowStyle indexes it
            // with the same data row.
            _rowColorChanged = new bool[_dataSource.Count];
            UpdateRowColors();
            gridControl1.DataSource = _dataSource;
            CreateColumns();
            CreateSpotOrds();
        }
        /// <summary>
        /// One flag per data row: true draws the row's CUT band LightGreen, false draws it White.
        /// </summary>
        bool[] _rowColorChanged = new bool[0];
        /// <summary>
        /// Flips the flag at each row whose AdCode differs from the previous row, so neighbouring
        /// CUTs alternate colour. Row 0 always flips, because IsSameSubBlock(0, -1) is false.
        /// Example: AdCodes A, A, B, C give true, true, false, true.
        /// </summary>
        void UpdateRowColors()
        {
            bool changed = false;
            for (int i = 0; i < _dataSource.Count; i++)
            {
                if (!IsSameSubBlock(i, i - 1))
                {
                    changed = !changed;
                }
                _rowColorChanged[i] = changed;
            }
        }

        /// <summary>
        /// Sets each existing column's caption from the Description attribute of the model property
        /// with the same name. It hides the internal id, status and slot columns and keeps them out
        /// of the customization form. It then fits columns to their content.
        /// </summary>
        protected void CreateColumns()
        {
            Type t = typeof(TVAMS.PresentationServices.ViewObjects.DailySchedulerOrderModel);
            PropertyInfo[] arrProps = t.GetProperties();
            
            foreach (PropertyInfo arrProp in arrProps)
            {
                if (this.gridView1.Columns[arrProp.Name] != null)
                {
                    AttributeCollection attrCollec =
                        TypeDescriptor.GetProperties(t)[arrProp.Name].Attributes;
                    DescriptionAttribute descriptionAttr =
                        (DescriptionAttribute)attrCollec[typeof(DescriptionAttribute)];
                    this.gridView1.Columns[arrProp.Name].Caption = descriptionAttr.Description;

                    if (this.gridView1.Columns["ID"] != null)
                    {
                        this.gridView1.Columns["ID"].Visible = false;
                        this.gridView1.Columns["ID"].OptionsColumn.ShowInCustomizationForm = false;
                    }
                    if (this.gridView1.Columns["SpotID"] != null)
                    {
                        this.gridView1.Columns["SpotID"].Visible = false;
                        this.gridView1.Columns["SpotID"].OptionsColumn.ShowInCustomizationForm = false;
                    }
                    if (this.gridView1.Columns["BroadcastStatus"] != null)
                    {
                        this.gridView1.Columns["BroadcastStatus"].Visible = false;
                        this.gridView1.Columns["BroadcastStatus"].OptionsColumn.ShowInCustomizationForm = false;
                    }
                    if (this.gridView1.Columns["IntAdStyle"] != null)
                    {
                        this.gridView1.Columns["IntAdStyle"].Visible = false;
                        this.gridView1.Columns["IntAdStyle"].OptionsColumn.ShowInCustomizationForm = false;
                    }
                    if (this.gridView1.Columns["SlotID"] != null)
                    {
                        this.gridView1.Columns["SlotID"].Visible = false;
                        this.gridView1.Columns["SlotID"].OptionsColumn.ShowInCustomizationForm = false;
                    }
                }
            }
            // ColumnAutoWidth is switched off after BestFitColumns so the fitted widths stay and
            // the grid scrolls horizontally instead of squeezing columns.
            gridView1.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            gridView1.BestFitColumns();
            gridView1.OptionsView.ColumnAutoWidth = false;
        }

        /// <summary>
        /// Runs when an edited row is committed. An invalid Pos shows an error and nothing is sent.
        /// Otherwise the row goes to the controller and the hidden save button is enabled.
        /// </summary>
        private void gridView1_RowUpdated(object sender, RowObjectEventArgs e)
        {
            // Negative handles are not data rows, so there is no model to update.
            if (e.RowHandle < 0)
                return;
            int row = gridView1.GetDataSourceRowIndex(e.RowHandle);
            TVAMS.PresentationServices.ViewObjects.DailySchedulerOrderModel m = _dataSource[row];
            if (!IsValidSpotPos(m.Pos))
            {
                return;
            }
            bool b = _uICtrl.UpdateSpot(m);
            if (b)
            {
                _dataSource[row] = m;
                gridView1.RefreshData();
            }
            gridView1.UpdateCurrentRow();
            barButtonItem1.Enabled = true;
            
        }

        /// <summary>
        /// Model of the row that currently has focus in gridView1.
        /// </summary>
        public TVAMS.PresentationServices.ViewObjects.DailySchedulerOrderModel FocusedRow
        {
            get { return (TVAMS.PresentationServices.ViewObjects.DailySchedulerOrderModel)gridView1.GetFocusedRow(); }
        }

        /// <summary>
        /// The handle must refer to a data row, because the cell value is unboxed straight to Guid.
        /// </summary>
        public Guid GetSpotID(int rowHandle)
        {
            return (Guid)gridView1.GetRowCellValue(rowHandle, "SpotID");
        }

        #region Private
        /// <summary>
        /// Shared by both move buttons. It tells them apart by comparing item names.
        /// </summary>
        private void barButtonItem_MoveDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            SpotDirection direction;
            if (e.Item.Name == this.barButtonItem_MoveUp.Name)
                direction = SpotDirection.Up;
            else
                direction = SpotDirection.Down;
            MoveSpot(direction);
        }

        /// <summary>
        /// Checks only neighbours in the same CUT; spots in different CUTs always pass. Within a
        /// CUT the first match wins: same tape unless allowed, same product category unless
        /// allowed, then same product name, which is always checked. On a match msg receives a
        /// yes/no question and the method returns false. Handles are converted to data rows first,
        /// and a row before the start or past the end passes.
        /// </summary>
        private bool CheckRule(int currentRow, int otherRow, ref string msg)
        {
            currentRow = gridView1.GetDataSourceRowIndex(currentRow);
            otherRow = gridView1.GetDataSourceRowIndex(otherRow);
            if (otherRow < 0)
                return true;
            if (otherRow >= gridView1.RowCount)
                return true;
            if (_dataSource[currentRow].AdCode != _dataSource[otherRow].AdCode)
                return true;
            if (!_allow2Tape && _dataSource[currentRow].TapeCode == _dataSource[otherRow].TapeCode)
            {
                msg = string.Format("2 spot cùng băng hình \"{0}\", bạn có muốn sắp cạnh nhau?", _dataSource[otherRow].TapeCode);
                return false;
            }
            if (!_allow2ProCat && _dataSource[currentRow].ProductCategory == _dataSource[otherRow].ProductCategory)
            {
                msg = string.Format("2 spot cùng nhóm sản phẩm \"{0}\", bạn có muốn sắp cạnh nhau?", _dataSource[otherRow].ProductCategory);
                return false;
            }
            if (_dataSource[currentRow].ProductName == _dataSource[otherRow].ProductName)
            {
                msg = string.Format("2 spot cùng sản phẩm \"{0}\", bạn có muốn sắp cạnh nhau?", _dataSource[otherRow].ProductName);
                return false;
            }
            return true;
        }

        

        /// <summary>
        /// Swaps the focused spot with its neighbour above or below. Moving into a different AdCode
        /// asks for confirmation first. The controller update runs before any local change, so a
        /// refused update leaves the grid as it was.
        /// </summary>
        private void MoveSpot(SpotDirection direction)
        {
            int otherRowHandle = 0;
            int currentRowHandle = gridView1.FocusedRowHandle;
            if (direction == SpotDirection.Up)
            {
                otherRowHandle = currentRowHandle - 1;
            }
            else
            {
                otherRowHandle = currentRowHandle + 1;
            }
            // Without focus, or with the neighbour outside the view, there is nothing to swap.
            if (currentRowHandle < 0 || otherRowHandle < 0 || otherRowHandle >= gridView1.RowCount)
                return;

            string currentCUT = _dataSource[gridView1.GetDataSourceRowIndex(currentRowHandle)].AdCode;
            string otherCUT = _dataSource[gridView1.GetDataSourceRowIndex(otherRowHandle)].AdCode;
            if (currentCUT != otherCUT)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Bạn có đồng ý dịch từ CUT \"{0}\" qua CUT \"{1}\"?", currentCUT, otherCUT),
                    "Dịch qua CUT khác", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    return;
                }
            }
            // Sends both spots with their current SpotOrd and SlotID; only a true result changes
            // the local list.
            if (_uICtrl.Update(GetSpotID(currentRowHandle), (int)gridView1.GetRowCellValue(currentRowHandle, "SpotOrd"), (Guid)gridView1.GetRowCellValue(currentRowHandle, "SlotID"),
                   GetSpotID(otherRowHandle), (int)gridView1.GetRowCellValue(otherRowHandle, "SpotOrd"), (Guid)gridView1.GetRowCellValue(otherRowHandle, "SlotID")))
            {
                // From here on the handles are reused as data source indexes.
                currentRowHandle = gridView1.GetDataSourceRowIndex(currentRowHandle);
                otherRowHandle = gridView1.GetDataSourceRowIndex(otherRowHandle);
                // AdCode and SpotOrd stay with the position, not the spot. The models are swapped,
                // then each position gets its old AdCode and SpotOrd back, so a spot moved into
                // another CUT takes that CUT's code. Example: X with SpotOrd 2 moves down past Y
                // with SpotOrd 3; X ends at 3 and Y at 2.
                string s1 = _dataSource[currentRowHandle].AdCode;
                string s2 = _dataSource[otherRowHandle].AdCode;
                TVAMS.PresentationServices.ViewObjects.DailySchedulerOrderModel tmp = _dataSource[currentRowHandle];
                _dataSource[currentRowHandle] = _dataSource[otherRowHandle];
                _dataSource[otherRowHandle] = tmp;
                _dataSource[currentRowHandle].AdCode = s1;
                _dataSource[otherRowHandle].AdCode = s2;
                int i = _dataSource[currentRowHandle].SpotOrd;
                _dataSource[currentRowHandle].SpotOrd = _dataSource[otherRowHandle].SpotOrd;
                _dataSource[otherRowHandle].SpotOrd = i;
                // Ord is set equal to SpotOrd, so SaveChanges finds nothing left to write for
                // these two rows.
                _dataSource[currentRowHandle].Ord = _dataSource[currentRowHandle].SpotOrd;
                _dataSource[otherRowHandle].Ord = _dataSource[otherRowHandle].SpotOrd;
                gridView1.RefreshData();
                // Focus follows the moved spot, within the grid's bounds.
                if (direction == SpotDirection.Up)
                {
                    if (gridView1.FocusedRowHandle >= 1)
                        gridView1.FocusedRowHandle = gridView1.FocusedRowHandle - 1;
                }
                else
                    if (gridView1.FocusedRowHandle <= gridView1.RowCount - 2)
                        gridView1.FocusedRowHandle = gridView1.FocusedRowHandle + 1;
            }
        }

        /// <summary>
        /// Takes a data source index. AdCode is the CUT key used for runs, colour bands and move
        /// limits.
        /// </summary>
        private string GetSubBlock(int rowHandle) 
        {
            return _dataSource[rowHandle].AdCode;
        }
        /// <summary>
        /// Takes a data source index and returns the row's Block, the wider move limit.
        /// </summary>
        private string GetBlock(int rowHandle) 
        {
            return _dataSource[rowHandle].Block;
        }


        /// <summary>
        /// Takes data source indexes. Any index outside the list gives false, so the first row and
        /// any missing neighbour count as a different CUT.
        /// </summary>
        bool IsSameSubBlock(int row1, int row2)
        {
            if ((row1 < 0) || (row1 >= _dataSource.Count))
            {
                return false;
            }

            if ((row2 < 0) || (row2 >= _dataSource.Count))
            {
                return false;
            }

            if (GetSubBlock(row1) == GetSubBlock(row2))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Unlike IsSameSubBlock, this takes view handles and converts them itself before checking
        /// the bounds.
        /// </summary>
        bool IsSameBlock(int row1, int row2)
        {
            row1 = gridView1.GetDataSourceRowIndex(row1);
            row2 = gridView1.GetDataSourceRowIndex(row2);
            if ((row1 < 0) || (row1 >= _dataSource.Count))
            {
                return false;
            }

            if ((row2 < 0) || (row2 >= _dataSource.Count))
            {
                return false;
            }

            if (GetBlock(row1) == GetBlock(row2))
                return true;
            else
                return false;
        }

        #endregion Private

        /// <summary>
        /// Enables a move only toward a neighbour in the same Block (when _allowNextCUT) or the
        /// same AdCode run, and never on a locked day. The context menu items copy the buttons'
        /// state, and gridView1_KeyDown tests the buttons too, so this handler decides move
        /// permission for all three inputs.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (_allowNextCUT)
            {
                this.barButtonItem_MoveUp.Enabled =
                    IsSameBlock(gridView1.FocusedRowHandle, gridView1.FocusedRowHandle - 1) && !_isLocked;
                this.barButtonItem_MoveDown.Enabled =
                    IsSameBlock(gridView1.FocusedRowHandle, gridView1.FocusedRowHandle + 1) && !_isLocked;
            }
            else
            {
                this.barButtonItem_MoveUp.Enabled =
                    IsSameSubBlock(
                        gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle),
                        gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle - 1)
                        ) && !_isLocked;
                this.barButtonItem_MoveDown.Enabled = IsSameSubBlock(
                    gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle),
                    gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle + 1)
                    ) && !_isLocked;
            }
            this.dịchLênToolStripMenuItem.Enabled = barButtonItem_MoveUp.Enabled;
            this.dịchXuốngToolStripMenuItem.Enabled = barButtonItem_MoveDown.Enabled;
        }
        

        /// <summary>
        /// In TNS mode the existing lists are compared again without rereading the file. For any
        /// other style the schedule is fetched again through LoadData.
        /// </summary>
        private void barButtonItem_Reload_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_eventLogStyle == (int)UIDailyScheduleOrderCtrl.EventLogStyle.TNSReport)
            {
                _uICtrl.Compare(_dataSource, _report);
                gridView1.RefreshData();
                gridView2.RefreshData();
            }
            else
            {
                LoadData();
            }
        }

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// GetNextColor returns p2 for p1 and p1 for any other colour.
        /// </summary>
        private Color p1 = Color.White;
        private Color p2 = Color.Green;
        Color GetNextColor(Color color)
        {
            if (color == p1)
                return p2;
            else
                return p1;
        }
        /// <summary>
        /// A row with status 0 shows its alternating CUT band. Statuses 1, 2, 3 and 6 each get a
        /// fixed colour, and any other value is drawn Violet. The status is read from the row's
        /// model.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            int row = gridView1.GetDataSourceRowIndex(e.RowHandle);
            if (row < 0)
                return;
            if (_dataSource[row].BroadcastStatus == 0)
            {
                if (_rowColorChanged[row])
                    e.Appearance.BackColor = Color.LightGreen;
                else
                    e.Appearance.BackColor = Color.White;
            }
            else
            {
                    if (_dataSource[row].BroadcastStatus == 1)
                    {
                            e.Appearance.BackColor = Color.Red;
                    }
                    else
                        if (_dataSource[row].BroadcastStatus == 2)
                        {
                            e.Appearance.BackColor = Color.Blue;
                        }
                        else
                            if (_dataSource[row].BroadcastStatus == 3)
                            {
                                e.Appearance.BackColor = Color.Yellow;
                            }
                            else
                                if (_dataSource[row].BroadcastStatus == 6)
                                {
                                    e.Appearance.BackColor = Color.Fuchsia;
                                }
                                else
                                    e.Appearance.BackColor = Color.Violet;
            }
        }

        /// <summary>
        /// Same path as the Up bar button. The menu item is enabled only when that button is.
        /// </summary>
        private void dịchLênToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.MoveSpot(SpotDirection.Up);
        }

        private void dịchXuốngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.MoveSpot(SpotDirection.Down);
        }

        /// <summary>
        /// Layouts are saved only for a whole-day open, so opening on a single spot never
        /// overwrites them. The comparing flag is cleared in every case. Compare mode then closes
        /// without writing anything; otherwise SaveChanges runs.
        /// </summary>
        private void DailySchedulerOrderFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_spotID == Guid.Empty)
            {
                gridView_EventLog.SaveLayoutToXml(eventLogLayout);
                gridView1.SaveLayoutToXml(dailySchLayout);
                gridView2.SaveLayoutToXml(tnsLayout);
            }
            Context.Action.DailyScheduleComparing = false;
            if (IsCompareMode())
                return;
            SaveChanges();
        }

        /// <summary>
        /// Accepts A, 1, 2, 3, D, E and F and shows an error for any other value. The combo box
        /// also lists 4 to 9 and rejects them here.
        /// </summary>
        private bool IsValidSpotPos(char c)
        {
            if (c == 'A' || c == '1' || c == '2' || c ==  '3' || c == 'D' || c == 'E' || c == 'F')
                return true;
            DevExpress.XtraEditors.XtraMessageBox.Show("Vị trí spot phải là 1 trong các giá trị A, 1, 2, 3, D, E, F", "Vị trí spot không hợp lệ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Saves the focused row's edits, then writes SpotOrd for every row whose Ord differs from
        /// it. When the form was opened for one spot, only the AdCode run around that spot's row
        /// (_bookCUT, found by LoadData) is written, scanning backward and then forward from it; a
        /// spot not in the list writes no order.
        /// </summary>
        private void SaveChanges()
        {
            // The handle is bounds-checked before being converted to a data row.
            if (gridView1.FocusedRowHandle >=0 && gridView1.FocusedRowHandle < _dataSource.Count)
            {
                if (IsValidSpotPos(_dataSource[this.gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle)].Pos))
                {
                    _uICtrl.UpdateSpot(_dataSource[this.gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle)]);
                }
            }
            // Example: AdCodes A, B, B, B, C with _bookCUT 2 visit rows 2 and 1, then row 3, and
            // stop at rows 0 and 4.
            if (_spotID != Guid.Empty && _bookCUT >= 0)
            {
                int startIndex = _bookCUT;
                // The backward scan includes the start row and stops at the first row with a
                // different AdCode.
                for (int i = startIndex; i >= 0; i--)
                {
                    if (_dataSource[i].AdCode != _dataSource[_bookCUT].AdCode)
                        break;
                    if (_dataSource[i].Ord != _dataSource[i].SpotOrd)
                        _uICtrl.UpdateSpotOrd(_dataSource[i].SpotID, _dataSource[i].SpotOrd);
                }
                // The forward scan starts after the start row, so no row is written twice.
                for (int i = startIndex + 1; (i < _dataSource.Count) && (_dataSource[i].AdCode == _dataSource[_bookCUT].AdCode); i++)
                {
                    if (_dataSource[i].Ord != _dataSource[i].SpotOrd)
                        _uICtrl.UpdateSpotOrd(_dataSource[i].SpotID, _dataSource[i].SpotOrd);
                }
            }
            else if (_spotID == Guid.Empty)
            {
                for (int i = 0; i < _dataSource.Count; i++)
                {
                    if (_dataSource[i].Ord != _dataSource[i].SpotOrd)
                        _uICtrl.UpdateSpotOrd(_dataSource[i].SpotID, _dataSource[i].SpotOrd);
                }
            }
            // Focus is moved away and back so the grid leaves the focused row, committing any
            // pending edit, and returns to where the user was. The first and last rows step
            // inward, other rows step down and back up.
            if (gridView1.FocusedRowHandle == 0)
            {
                if (gridView1.RowCount > 1)
                {
                    gridView1.FocusedRowHandle = 1;
                    gridView1.FocusedRowHandle = 0;
                }
            }
            if (gridView1.FocusedRowHandle == gridView1.RowCount - 1)
            {
                if (gridView1.RowCount > 1)
                {
                    gridView1.FocusedRowHandle = gridView1.FocusedRowHandle - 1;
                    gridView1.FocusedRowHandle = gridView1.RowCount - 1;
                }
            }
            else
            {
                gridView1.FocusedRowHandle = gridView1.FocusedRowHandle + 1;
                gridView1.FocusedRowHandle = gridView1.FocusedRowHandle - 1;
            }
        }


       

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// After confirmation the controller rearranges the whole day, then LoadData refetches
        /// because the rows may have changed.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(
                    "Lịch ngày hiện tại sẽ được sắp lại, nội dung lịch có thể thay đổi, bạn có đồng ý sắp lại?",
                    "Sắp lịch tự đồng", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
            {
                return;
            }
            _uICtrl.ShortAutomated(_dataSource);
            LoadData();
        }

        /// <summary>
        /// A double-click opens the spot's booking detail. The grid reloads once DisplaySpot
        /// returns, since the booking may have changed.
        /// </summary>
        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Clicks == 2)
            {
                DetailBookingFrm frm = new DetailBookingFrm();
                frm.DisplaySpot(GetSpotID(e.RowHandle), (string)gridView1.GetRowCellValue(e.RowHandle, "SubBlockCode"));
                LoadData();
            }
        }

        /// <summary>
        /// After confirmation the controller's ShortGat rearranges the day, then LoadData refetches
        /// the rows.
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(
                    "Lịch ngày hiện tại sẽ được sắp lại gạt, nội dung lịch có thể thay đổi, bạn có đồng ý sắp lại?",
                    "Sắp gạt tự đồng", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
            {
                return;
            }
            _uICtrl.ShortGat(_dataSource);
            LoadData();
        }

        /// <summary>
        /// Event log rows use status 0 for White and 1, 2 and 3 for fixed colours; any other value
        /// is drawn Violet.
        /// </summary>
        private void gridView_EventLog_RowStyle(object sender, RowStyleEventArgs e)
        {
            int row = gridView_EventLog.GetDataSourceRowIndex(e.RowHandle);
            if (row < 0)
                return;
            if (_eventLog[row].BroadcastStatus == 0)
            {
                e.Appearance.BackColor = Color.White;
            }
            else
            {
                if (_eventLog[row].BroadcastStatus == 1)
                {
                    e.Appearance.BackColor = Color.Red;
                }
                else
                    if (_eventLog[row].BroadcastStatus == 2)
                    {
                        e.Appearance.BackColor = Color.Blue;
                    }
                    else
                        if (_eventLog[row].BroadcastStatus == 3)
                        {
                            e.Appearance.BackColor = Color.Yellow;
                        }
                        else
                            e.Appearance.BackColor = Color.Violet;
            }
        }

        /// <summary>
        /// TNS rows follow the schedule colours for 0, 1, 2, 3 and 6. Status 4 is drawn Violet and
        /// any other value Olive.
        /// </summary>
        private void gridView2_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle < 0)
                return;
            int row = gridView2.GetDataSourceRowIndex(e.RowHandle);
            if (row < 0)
                return;
            if (_report[row].BroadcastStatus == 0)
            {
                e.Appearance.BackColor = Color.White;
            }
            else
            {
                if (_report[row].BroadcastStatus == 1)
                {
                    e.Appearance.BackColor = Color.Red;
                }
                else
                    if (_report[row].BroadcastStatus == 2)
                    {
                        e.Appearance.BackColor = Color.Blue;
                    }
                    else
                        if (_report[row].BroadcastStatus == 3)
                        {
                            e.Appearance.BackColor = Color.Yellow;
                        }
                        else
                            if (_report[row].BroadcastStatus == 6)
                            {
                                e.Appearance.BackColor = Color.Fuchsia;
                            }
                            else
                                if (_report[row].BroadcastStatus == 4)
                                    e.Appearance.BackColor = Color.Violet;
                                else
                                    e.Appearance.BackColor = Color.Olive; // Thừa
            }
        }

        /// <summary>
        /// F1 opens help for this form. F8 opens the audit list for the focused spot, which must be
        /// a data row because SpotID is unboxed.
        /// </summary>
        private void DailySchedulerOrderFrm_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    {
                        string strRef = "";
                        string formName = "DailySchedulerOrder";
                        strRef = Util.CallHelpProvider(strRef, formName);
                        break;
                    }
                case Keys.F8:
                    {
                        TVAMS.PresentationServices.Forms.OtherFrms.AuditObjectListFrm aud = new AuditObjectListFrm();
                        aud.Display((Guid)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "SpotID"));
                        break;
                    }
            }
        }

        private void DailySchedulerOrderFrm_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Marks the session as ordering, and as comparing when the right panel is open;
        /// FormClosing clears the comparing flag.
        /// </summary>
        private void DailySchedulerOrderFrm_Load(object sender, EventArgs e)
        {
            Context.Action.DailyScheduleOrdering = true;
            Context.Action.DailyScheduleComparing = IsCompareMode();
        }

        private void barSubItem_CheckRule_ItemClick(object sender, ItemClickEventArgs e)
        {
            CheckRule();
        }

        /// <summary>
        /// Scans adjacent pairs starting at currentCheck. On a failing pair it focuses the first
        /// row and asks. No stops and leaves currentCheck on that pair, so the next click asks
        /// about it again. Yes continues the scan. Once the scan reaches the end, the next run
        /// starts over at row 0.
        /// </summary>
        private void CheckRule() 
        {
            if (currentCheck >= gridView1.RowCount - 1)
                currentCheck = 0;
            for (; currentCheck < gridView1.RowCount - 1; currentCheck++)
            {
                string msg = "";
                if (!CheckRule(currentCheck, currentCheck + 1, ref msg))
                {
                    gridView1.FocusedRowHandle = currentCheck;
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(msg,
                        "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                        return;
                }
            }
        }
        /// <summary>
        /// Pair index where the next CheckRule scan resumes.
        /// </summary>
        private int currentCheck = 0;

        private void barButtonItem_CheckRule_ItemClick(object sender, ItemClickEventArgs e)
        {
            CheckRule();
        }

        /// <summary>
        /// Saves pending changes first so the printout includes them. AdType 1 to 3 prints through
        /// the CNPS popup; any other value prints the daily schedule report for the channel.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveChanges();
            if (AdType == 1 || AdType == 2 || AdType == 3)
            {
                CNPSFiltersFrm filterCNPSFrm = new CNPSFiltersFrm();
                DataSet dst = filterCNPSFrm.GetLichQuangBa(AdType, _date);

                rptPopup popupReport = new rptPopup();
                popupReport.Style = "popup";
                popupReport.DataSource = dst;
                popupReport.ShowPreview();
            }
            else
            {
                rptLichphatngay2_Jalvilia report = new rptLichphatngay2_Jalvilia();
                report.Date = _date;
                report.DataSource = PrintReports.GetLichphatngay(_date, -1, _chanelCode);
                report.ShowPreview();
            }
            
        }

        private void gridView1_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
        }

        private void barButtonItem_Exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows the size of the whole list, not the number of rows left visible by a filter.
        /// </summary>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            labelControl_RowCount.Text = string.Format("{0} spot", _dataSource.Count);
        }

        /// <summary>
        /// Opens a font dialog and applies the chosen font to the rows of all three grids.
        /// </summary>
        private void simpleButton_Exit_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.FontDialog fd = new FontDialog();
            fd.Font = gridView1.Appearance.Row.Font;
            if (fd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                gridView1.Appearance.Row.Font = fd.Font;
                gridView2.Appearance.Row.Font = fd.Font;
                gridView_EventLog.Appearance.Row.Font = fd.Font;
            }
        }
        /// <summary>
        /// A right-click on a Campaign cell in the TNS grid maps that campaign to the tape of the
        /// focused schedule row. If the mapping succeeds, every schedule row with the same TapeCode
        /// takes the campaign locally. If it fails, nothing changes.
        /// </summary>
        private void gridView2_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (gridView2.FocusedRowHandle < 0)
                return;
            if (e.Button == System.Windows.Forms.MouseButtons.Right 
                && e.Column.FieldName == "Campaign")
            {
                string campaign = (string)gridView2.GetFocusedRowCellValue("Campaign");
                string tapeCode = (string)gridView1.GetFocusedRowCellValue("TapeCode");
                if (!_uICtrl.MapCampaignToTape(campaign, tapeCode))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Không tìm thấy mã băng {0} trong hệ thống", tapeCode), "Map không thành công", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                int row = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
                _dataSource[row].Campaign = campaign;
                for (int i = 0; i < _dataSource.Count; i++ )
                {
                    if (_dataSource[i].TapeCode == _dataSource[row].TapeCode)
                    {
                        _dataSource[i].Campaign = campaign;
                    }
                }
                this.gridView1.RefreshData();
            }
               
        }

        /// <summary>
        /// Ctrl+Up or Ctrl+Down moves the spot as the move button of that direction does, only while
        /// that button is enabled: not on a locked day or in compare mode, nor past the spot's CUT
        /// (its Block when AllowMoveSpotsInBlock is set). Handled is set so the grid does not also
        /// move focus.
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                SpotDirection direction;
                if (e.KeyCode == Keys.Up)
                    direction = SpotDirection.Up;
                else
                    if (e.KeyCode == Keys.Down)
                        direction = SpotDirection.Down;
                    else
                        return;
                // The enabled test applies the same locks and limits as the buttons. Handled is
                // set even when no move happens.
                if ((direction == SpotDirection.Up ? barButtonItem_MoveUp : barButtonItem_MoveDown).Enabled)
                    MoveSpot(direction);
                e.Handled = true;
                return;
            }
        }

    }


}
