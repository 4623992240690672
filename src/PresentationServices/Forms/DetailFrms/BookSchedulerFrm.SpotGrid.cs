/*
 * Drives the booking spot grid: one unbound column per day of the controller's date range, painted
 * per cell from the controller's booking status, with keyboard and button handlers that book,
 * edit, delete and audit spots. Focus changes run through FocusCell, which pushes the focused
 * sub-block, data-source row and date into _uICtrl before it reads prices, remaining duration and
 * spots back into the edit panel. Booking and saving work on every selected cell, then refresh the
 * grid and move focus right with MoveToNextColumn. The field _subBlockName is shared: the
 * SubBlockName getter and cell painting both overwrite it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Helpers;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.PresentationServices.Forms.OtherFrms;
using DevExpress.XtraEditors;
using System.Drawing.Drawing2D;
using TVAMS.UTIL;
using System.Collections;
using TVAMS.DataTranslationServices;
using System.Data;
using DataTable = System.Data.DataTable;
using Color = System.Drawing.Color;
using DataColumn = System.Data.DataColumn;
using System.IO.IsolatedStorage;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    public partial class BookSchedulerFrm : DetailFrm
    {
        /// <summary>
        /// Rebuilds the day columns. Unbound, non-fixed columns are removed first, then one column
        /// is added per day from StartDate to EndDate inclusive. Bound and fixed columns are kept
        /// ahead of them, which is why other handlers treat absolute index 4 and up as day columns.
        /// </summary>
        private void PopulateGridCols()
        {
            gridView_Spot.ColumnPanelRowHeight = 45;
            int i;
            // Walks backwards so that RemoveAt does not shift the indexes still to be checked.
            for (i = gridView_Spot.Columns.Count - 1; i >= 0; i--)
            {
                if (gridView_Spot.Columns[i].UnboundType != DevExpress.Data.UnboundColumnType.Bound &&
                    gridView_Spot.Columns[i].Fixed == FixedStyle.None)
                {
                    gridView_Spot.Columns.RemoveAt(i);
                }
            }

            for (DateTime date = _uICtrl.StartDate; date <= _uICtrl.EndDate; date = date.AddDays(1))
            {
                GridColumn col = gridView_Spot.Columns.Add();
                // When the range crosses a month, the caption shows day/month in a wider column
                // (for example "28/1"). Otherwise it shows only the day, such as "5".
                if (_uICtrl.StartDate.Month != _uICtrl.EndDate.Month)
                {
                    col.Caption = date.Day + "/" + date.Month;
                    col.Width = 42;
                }
                else
                {
                    col.Caption = date.Day.ToString();
                    col.Width = 35;
                }
                // Adds a second caption line with the first two characters of the current
                // culture's abbreviated day name.
                col.Caption = col.Caption + "\n" + string.Format("{0:ddd}", date).Substring(0,2);
                // The name carries day and month but not year.
                col.Name = "colDay" + date.Day + "/" + date.Month;
                col.UnboundType = DevExpress.Data.UnboundColumnType.String;
                col.Visible = true;
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                col.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                col.OptionsColumn.AllowMove = false;
                col.OptionsColumn.AllowSize = false;
                // The column's date is stored in Tag. Drawing, booking and saving read it back
                // from there, and a null Tag marks a column as not being a day column.
                col.Tag = date;
                col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                col.SummaryItem.DisplayFormat = "{0:#.##}";
                col.SummaryItem.Tag = date;
            }
        }


        /// <summary>
        /// Presses Right once for each column after the focused one and stops after the first index
        /// the controller reports as bookable for the focused row. If none is bookable, it presses
        /// Right for every remaining column. FocusCell then reloads the edit panel.
        /// </summary>
        private void MoveToNextColumn()
        {
            for (int i = gridView_Spot.FocusedColumn.AbsoluteIndex + 1; i < gridView_Spot.Columns.Count; i++)
            {
                SendKeys.Send("{RIGHT}");
                if (_uICtrl.CanThisBeBooked(gridView_Spot.GetDataSourceRowIndex(gridView_Spot.FocusedRowHandle), i))
                {
                    break;
                }
            }

            FocusCell();
        }

        /// <summary>
        /// Each read re-reads the focused row's SubBlockName into _subBlockName, so a value written
        /// through the setter only lasts until the next get.
        /// </summary>
        private string SubBlockName
        {
            get
            {
                _subBlockName = (string)gridView_Spot.GetRowCellValue(gridView_Spot.FocusedRowHandle, "SubBlockName");
                return _subBlockName;
            }
            set { _subBlockName = value; }
        }

        /// <summary>
        /// Gives the focused column's date only when it is a day column (absolute index above 3
        /// with a Tag). Otherwise it gives DateTime.MinValue.
        /// </summary>
        public DateTime Date
        {
            get
            {
                if (gridView_Spot.FocusedColumn != null && gridView_Spot.FocusedColumn.Tag != null && gridView_Spot.FocusedColumn.AbsoluteIndex > 3)
                    return (DateTime)gridView_Spot.FocusedColumn.Tag;
                return DateTime.MinValue;
            }
        }
        /// <summary>
        /// Only clicks on day columns refresh the edit panel.
        /// </summary>
        private void gridView_Spot_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column.AbsoluteIndex > 3)
            {
                FocusCell();
            }
        }

        /// <summary>
        /// A row is a forecast row when its DaySessionName is null or its SubBlockName text is "1.
        /// REQUEST". BookASpot books such rows with state "-1".
        /// </summary>
        private bool IsForecastRow(int row)
        {
            return (gridView_Spot.GetRowCellValue(row, "DaySessionName") == null) || (gridView_Spot.GetRowCellValue(row, "SubBlockName")).ToString() == "1. REQUEST";
        }
        /// <summary>
        /// Loads the edit panel for the focused cell. The later controller calls here
        /// (GetFocusedSpots, PriceCode, PriorityCode) take no row or date argument, so the
        /// sub-block, row and date are set on the controller first. Defaults are written before any
        /// checks, so a cell that cannot be booked ends with zeroed fields, a disabled panel and
        /// unchanged price links.
        /// </summary>
        private void FocusCell()
        {
            if (gridView_Spot.FocusedColumn == null)
            {
                return;
            }
            _uICtrl.SubBlockName = SubBlockName;
            _uICtrl.SetRowHandle(gridView_Spot.ViewRowHandleToDataSourceIndex(gridView_Spot.FocusedRowHandle));
            _uICtrl.Date = Date;
            SetDefaultValues();

            if (!_uICtrl.CanThisBeBooked(gridView_Spot.ViewRowHandleToDataSourceIndex(gridView_Spot.FocusedRowHandle),
                gridView_Spot.FocusedColumn.AbsoluteIndex))
            {
                EnableGroupBoxEditSpot(false);
                return;
            }
            int schedDur;
            // Shows the controller's remaining duration in seconds. For example, 12 becomes "12s".
            int remainDur = _uICtrl.GetRemainingDurationOfSlot(SubBlockName, Date, out schedDur);
            labelControl_RemainDur.Text = (remainDur) + "s";
            IList<SpotDTO> spots = _uICtrl.GetFocusedSpots();
            // The spot list appears only when the cell holds more than one spot. With one spot its
            // details are shown directly, and with none the controller's quoted price for spot 0
            // is shown.
            listBox_Spots.Visible = spots.Count > 1;
            if (spots.Count == 1)
            {
                SpotDTO spot = spots[0];
                ShowSpotDetail(spot);
            }
            else if (spots.Count > 1)
            {
                listBox_Spots.DataSource = spots;
                listBox_Spots.DisplayMember = "Position";
                listBox_Spots.ValueMember = "ID";
                // Places the list 150 px left of and 300 px above the mouse pointer. It lists each
                // spot's Position, with ID as the value.
                Point p = Cursor.Position;
                p.X -= 150;
                p.Y -= 300;
                listBox_Spots.Location = p;
            }

            else
            {
                ShowSpotDetail(0);
                textEdit_BroadcastTime.Text = "00:00:00";
                EnableGroupBoxEditSpot(false);
            }

            linkLabel_Price.Text = _uICtrl.PriceCode();
            linkLabel_Priority.Text = _uICtrl.PriorityCode();
        }

        /// <summary>
        /// Shows the quoted price for a spot number using the priority discount the controller
        /// returns. Net is (100 - discount) / 100 × price, so a discount of 20 on 1,000,000 gives
        /// 800,000. The format adds group separators and up to four decimals.
        /// </summary>
        private void ShowSpotDetail(int spotNum)
        {
            decimal priceVAT;
            decimal priceVAT1;
            int status;
            decimal saleAmount;
            decimal priorityDiscount = _uICtrl.GetPriceOfSpot(out priceVAT, out priceVAT1, spotNum, out status, out saleAmount);

            textEdit_BookAmount.Text = string.Format("{0:#,##0.####}", priceVAT);
            textEdit_PrioriyAmount.Text = string.Format("{0:#,##0.####}", priceVAT1);
            textEdit_BookNet.Text = string.Format("{0:#,##0.####}", (((100 - priorityDiscount) / 100) * priceVAT));
            textEdit_PriorityNet.Text = string.Format("{0:#,##0.####}", (((100 - priorityDiscount) / 100) * priceVAT1));
            spinEdit_GPRP.Value = 0;
            comboBox_Status.SelectedIndex = status;
        }

        /// <summary>
        /// Fills the panel from an existing spot. Net amounts here use the controller's section
        /// discount and section priority discount instead of a quote, and the panel is enabled
        /// afterwards.
        /// </summary>
        private void ShowSpotDetail(SpotDTO spot)
        {
            decimal priceVAT = spot.Amount;
            decimal priceVAT1 = spot.PriorityAmount;
            int status = spot.Status;

            decimal discount = _uICtrl.SectionDiscount;
            decimal PriorityDiscount = _uICtrl.SectionPriorityDiscount;

            textEdit_BookAmount.Text = string.Format("{0:#,##0.####}", priceVAT);
            textEdit_PrioriyAmount.Text = string.Format("{0:#,##0.####}", priceVAT1);
            textEdit_Note.Text = spot.Note;
            textEdit_BookNet.Text = string.Format("{0:#,##0.####}", (((100 - discount) / 100) * priceVAT));
            textEdit_PriorityNet.Text = string.Format("{0:#,##0.####}", (((100 - PriorityDiscount) / 100) * priceVAT1));
            comboBox_Policy.SelectedIndex = spot.Policty;
            comboBox_Priority.SelectedIndex = spot.Priority;
            spinEdit_GPRP.Value = spot.GPRP;
            comboBox_Status.SelectedIndex = status;
            // A colour string that ColorTranslator cannot read throws. The exception is swallowed,
            // so the previous colour stays in the editor.
            try
            {
                colorEdit_Spot.Color = ColorTranslator.FromHtml(spot.Color);
            }
            catch (Exception) { }

            EnableGroupBoxEditSpot(true);
        }

        /// <summary>
        /// Resets every edit field to zero or the first combo entry before FocusCell decides what
        /// to show.
        /// </summary>
        private void SetDefaultValues()
        {
            textEdit_BookAmount.Text = "0";
            textEdit_PrioriyAmount.Text = "0";
            labelControl_RemainDur.Text = "0";
            textEdit_BroadcastTime.Text = "00:00:00";
            comboBox_Status.SelectedIndex = 0;
            comboBox_Policy.SelectedIndex = 0;
            comboBox_Priority.SelectedIndex = 0;
            textEdit_BookNet.Text = "0";
            textEdit_PriorityNet.Text = "0";
            textEdit_Note.Text = "";
        }

        private void EnableGroupBoxEditSpot(bool enable)
        {
            groupBox2.Enabled = enable;
            groupBox3.Enabled = enable;
            button_SaveSpot.Enabled = enable;
        }


        /// <summary>
        /// Owner-draws day cells of data rows: background by bookability and booking status, the
        /// cell text in the spot's fore colour, and focus frames. Setting Handled stops the grid's
        /// own painting for these cells.
        /// </summary>
        private void gridView_Spot_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0 &&
                e.Column.UnboundType != DevExpress.Data.UnboundColumnType.Bound &&
                e.Column.Fixed == FixedStyle.None && e.Column.Tag != null)
            {
                // Grows the fill by 1 px on each side so it also covers the grid lines around the
                // cell.
                Rectangle rect = new Rectangle(e.Bounds.Left - 1, e.Bounds.Top - 1, e.Bounds.Width + 2, e.Bounds.Height + 2);
                DateTime date = (DateTime)e.Column.Tag;

                bool canBeBooked = _uICtrl.CanThisBeBooked(gridView_Spot.ViewRowHandleToDataSourceIndex(e.RowHandle),
                e.Column.AbsoluteIndex);
                bool isFocused = false;
                GridCell[] selCells = gridView_Spot.GetSelectedCells();
                // A cell counts as focused when its row is selected and its column appears among
                // the selected cells.
                if (gridView_Spot.IsRowSelected(e.RowHandle)) // focused row
                {
                    for (int i = 0; i < selCells.Length; i++)
                    {
                        if (selCells[i].Column == e.Column) // selected column
                        {
                            isFocused = true;
                            break;
                        }
                    }
                }

                string price = "";
                string foreColor = "";
                int status = 0;
                Guid spotID;
                // Overwrites the shared _subBlockName with the painted row's value, which is also
                // the field the SubBlockName property caches into.
                _subBlockName = (string)gridView_Spot.GetRowCellValue(e.RowHandle, "SubBlockName");
                status = _uICtrl.BookedSpots(_subBlockName, date, out price, out spotID, out foreColor);
                // Weekend and weekday cells use separate brushes for slots that cannot be booked.
                // For bookable slots the booking status picks the brush, and the weekend flag only
                // matters for status 0.
                if (DateTimeUtil.IsWeekendDay(date))
                {
                    if (!canBeBooked)
                    {
                        e.Graphics.FillRectangle(_disableWeekendSlotBrush, rect);
                    }
                    else
                    {
                        rect = DrawCellByStatus(e, rect, status, true);
                    }
                }
                else
                {
                    if (!canBeBooked)
                    {
                        e.Graphics.FillRectangle(_disableSlotBrush, rect);
                    }
                    else
                    {
                        rect = DrawCellByStatus(e, rect, status, false);
                    }
                }

                string strtem = "";
                // Subtracts 10 from each character code of the display text before drawing. For
                // example, code 65 is drawn as code 55.
                for (int i = 0; i < e.DisplayText.Length; i++)
                    strtem = strtem + (char)(e.DisplayText[i] - 10);
                try
                {
                    // foreColor comes from the controller as an HTML colour string. If it cannot
                    // be parsed, the text is drawn in black.
                    e.Graphics.DrawString(strtem, e.Appearance.Font, new SolidBrush(ColorTranslator.FromHtml(foreColor)),
                        e.Bounds, _fmt);
                }
                catch (Exception)
                {
                    e.Graphics.DrawString(strtem, e.Appearance.Font, new SolidBrush(Color.FromName("Black")),
                        e.Bounds, _fmt);
                }

                if (isFocused)
                {
                    ControlPaint.DrawFocusRectangle(e.Graphics, e.Bounds);
                }
                // Also frames the cell whose spot matches the form's _spotID, even when that cell
                // is not selected.
                if (_spotID != Guid.Empty && _spotID == spotID)
                {
                    ControlPaint.DrawFocusRectangle(e.Graphics, e.Bounds);
                }
                e.Handled = true;
            }
            else if (e.RowHandle >= 0 && e.Column.Tag == null && gridView_Spot.IsRowSelected(e.RowHandle))
            {
                Rectangle rect = new Rectangle(e.Bounds.Left - 1, e.Bounds.Top - 1, e.Bounds.Width + 2, e.Bounds.Height + 2);

                e.Graphics.FillRectangle(_LightGrayBrush, rect);
            }
        }

        /// <summary>
        /// Fills the cell with the status brush, starting from the weekend brush as the fallback,
        /// and returns the rectangle unchanged.
        /// </summary>
        private Rectangle DrawCellByStatus(RowCellCustomDrawEventArgs e, Rectangle rect, int status, bool isWeekend)
        {
            HatchBrush hb = _weekendSlotBrush;
            hb = GetBrushByStatus(status, isWeekend, hb);
            e.Graphics.FillRectangle(hb, rect);
            return rect;
        }

        /// <summary>
        /// Maps status 0 to the weekend or normal brush and statuses 1–6 to fixed brushes. Any
        /// other status returns the hb passed in, which from DrawCellByStatus is the weekend brush.
        /// </summary>
        private HatchBrush GetBrushByStatus(int status, bool isWeekend, HatchBrush hb)
        {
            switch (status)
            {
                case 0:
                    {
                        if (isWeekend)
                        {
                            hb = _weekendSlotBrush;
                        }
                        else
                        {
                            hb = _normalSlotBrush;
                        }
                        break;
                    }
                case 1:
                    {
                        hb = _limeBrush;
                        break;
                    }
                case 2:
                    {
                        hb = _canceledSlotBrush;
                        break;
                    }
                case 3:
                    {
                        hb = _indianRedBrush;
                        break;
                    }
                case 4:
                    {
                        hb = _tealRedBrush; 
                        break;
                    }
                case 5:
                    {
                        hb = _appWorkspaceBrush;
                        break;
                    }
                case 6:
                    {
                        // Status 6 builds a new cross-hatch brush on every call instead of reusing
                        // a field.
                        hb = new HatchBrush(HatchStyle.Cross, SystemColors.ControlLight, SystemColors.AppWorkspace);
                        break;
                    }
            }
            return hb;
        }

        /// <summary>
        /// F8 audits the first focused spot and ends there. F1 asks for help and then, like every
        /// other key, refreshes the panel before BookSpots interprets the key.
        /// </summary>
        private void gridView_Spot_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                AuditSpot(0);
                return;
            }
            else if (e.KeyCode == Keys.F1)
            {
                string helpLink = "";
                string keyword = "Booking";
                helpLink = Util.CallHelpProvider(helpLink, keyword);
            }
            FocusCell();
            BookSpots(e);
        }

        /// <summary>
        /// Opens the audit list for the spot at spotIndex in the focused cell. If the controller
        /// returns no spot, nothing is shown.
        /// </summary>
        private void AuditSpot(int spotIndex)
        {
            AuditObjectListFrm auditFrm = new AuditObjectListFrm();
            SpotDTO spot = _uICtrl.GetFocusedSpot(spotIndex);
            if (spot != null)
            {
                auditFrm.Display(spot.ID);
            }
        }

        public bool IsUpdated { get; set; }

        /// <summary>
        /// Top-row digits 1–9, A and Delete book every selected cell and then move right. S only
        /// moves right, and every other key is ignored. LoadGRPProgress runs after each cell.
        /// </summary>
        private void BookSpots(KeyEventArgs e)
        {
            if (e.KeyCode != Keys.D1 &&
                e.KeyCode != Keys.D2 &&
                e.KeyCode != Keys.D3 &&
                e.KeyCode != Keys.D4 &&
                e.KeyCode != Keys.D5 &&
                e.KeyCode != Keys.D6 &&
                e.KeyCode != Keys.D7 &&
                e.KeyCode != Keys.D8 &&
                e.KeyCode != Keys.D9 &&
                e.KeyCode != Keys.A && e.KeyCode != Keys.Delete)
            {
                if (e.KeyCode == Keys.S)
                {
                    MoveToNextColumn();
                }
                return;
            }

            GridCell[] selCells = gridView_Spot.GetSelectedCells();
            for (int i = 0; i < selCells.Length; i++)
            {
                int rowHandle = selCells[i].RowHandle;
                int colHandle = selCells[i].Column.AbsoluteIndex;
                BookASpot(e.KeyCode, rowHandle, colHandle);
                LoadGRPProgress();
            }
            MoveToNextColumn();

        }

        /// <summary>
        /// Books one cell with the pressed key. It does nothing for cells the controller says
        /// cannot be booked. Permission is checked only for bookable cells, and the user can cancel
        /// when the slot is over its booking time.
        /// </summary>
        private void BookASpot(Keys e, int rowHandle, int colHandle)
        {
            if (_uICtrl.CanThisBeBooked(gridView_Spot.GetDataSourceRowIndex(rowHandle), colHandle))
            {
                if (!_permission.CanUpdate)
                {
                    {
                        XtraMessageBox.Show("Bạn không có quyền nhập lịch book. Vui lòng liên hệ với người quản trị để được cấp quyền",
                            "Không có quyền nhập lịch", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    return;
                }
                string subBlockName = (string)gridView_Spot.GetRowCellValue(rowHandle, "SubBlockName");
                DateTime date = (DateTime)gridView_Spot.Columns[colHandle].Tag;
                decimal priceVAT = 0;
                decimal priceVAT1 = 0;
                int status = 0;
                decimal saleAmount;
                // priceVAT and priceVAT1 are passed by ref to BookSpot below, which may replace
                // them before they are shown.
                _uICtrl.GetPriceOfSpot(subBlockName, out priceVAT, out priceVAT1, 0, out status, out saleAmount);
                string priceOutput = "";
                if (_uICtrl.IsOverBookTime(ref priceOutput))
                {
                    // Answering No abandons this cell. Yes or closing the box continues the
                    // booking.
                    DialogResult dr = XtraMessageBox.Show(priceOutput, "Cảnh báo",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    switch (dr)
                    {
                        case DialogResult.Yes:
                            break;
                        case DialogResult.No:
                            return;
                        default:
                            break;
                    }
                }
                DateTime fixedDate = DateTimeUtil.FixedDate;
                // Reads the broadcast time as fixed-width HH:mm:ss on the utility's fixed date.
                // For example, "07:30:15" gives 7, 30 and 15.
                DateTime scheduleTime = new DateTime(fixedDate.Year, fixedDate.Month, fixedDate.Day,
                        int.Parse(textEdit_BroadcastTime.Text.Substring(0, 2)),
                        int.Parse(textEdit_BroadcastTime.Text.Substring(3, 2)), int.Parse(textEdit_BroadcastTime.Text.Substring(6, 2)));
                string state = comboBox_Status.Text;

                // Forecast rows are booked with state "-1" and key G. Since G is not a digit, the
                // note becomes "OrderVT: " and the key is later mapped to D1.
                if (IsForecastRow(rowHandle))
                {
                    state = "-1";
                    e = Keys.G;
                }
                // A digit key becomes the order number in the note. For example, D3 gives
                // "OrderVT: 3".
                string note = "";
                if (e == Keys.D1)
                    note = "1";
                else if (e == Keys.D2)
                    note = "2";
                else if (e == Keys.D3)
                    note = "3";
                else if (e == Keys.D4)
                    note = "4";
                else if (e == Keys.D5)
                    note = "5";
                else if (e == Keys.D6)
                    note = "6";
                else if (e == Keys.D7)
                    note = "7";
                else if (e == Keys.D8)
                    note = "8";
                else if (e == Keys.D9)
                    note = "9";
                note = "OrderVT: " + note;

                // A takes the note from the text box and keeps its key. Delete keeps its key with
                // the "OrderVT: " note. Every other key is passed on as D1, so the controller only
                // ever sees D1, A or Delete.
                if (e == Keys.A)
                {
                    note = textEdit_Note.Text;
                }
                else if (e != Keys.Delete)
                {
                    e = Keys.D1;
                }

                decimal bookedAmount;
                if (_uICtrl.BookSpot(e, subBlockName,
                    date, note, ref priceVAT, ref priceVAT1, out bookedAmount, state, scheduleTime))
                {
                    gridView_Spot.RefreshData();
                    textEdit_BookAmount.Text = priceVAT.ToString();
                    textEdit_PrioriyAmount.Text = priceVAT1.ToString();
                    UpdateBookInfo();
                    IsUpdated = true;

                    // After a digit or forecast booking, and only when _showDailySchedule is set,
                    // the daily order form opens on the first focused spot's ID, or on Guid.Empty
                    // if there is none.
                    if (e != Keys.A && e != Keys.Delete && _showDailySchedule)
                    {
                        SpotDTO spot = _uICtrl.GetFocusedSpot(0);
                        Guid spotID;
                        spotID = spot == null ? Guid.Empty : spot.ID; 
                        // A closed order form is disposed, so the next use makes a new one with the booking's ad type.
                        if (_dailyFrm.IsDisposed) { _dailyFrm = new DailySchedulerOrderFrm(); _dailyFrm.AdType = _uICtrl.AdType; }
                        _dailyFrm.Display(Date, _uICtrl.Chanel, spotID);
                        // Drops the controller's cached row for the sub-block so the grid re-reads
                        // it when repainted.
                        InvalidateRow(SubBlockName); 
                    }
                }
            }
        }

        private void linkLabel_Price_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PriceFrm f = new PriceFrm();
            f.Display(linkLabel_Price.Text);
        }

        private void linkLabel_Priority_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PriorityPolicyFrm f = new PriorityPolicyFrm();
            f.Display(linkLabel_Priority.Text);
        }

        /// <summary>
        /// Writes the edit panel's values onto every selected day cell, skipping columns with no
        /// date Tag. Each cell is updated through the controller, and focus moves right afterwards.
        /// </summary>
        private void button_SaveSpot_Click(object sender, EventArgs e)
        {
            if (!_permission.CanUpdate)
            {
                {
                    XtraMessageBox.Show("Bạn không có quyền chỉnh sửa lịch book. Vui lòng liên hệ với người quản trị để được cấp quyền",
                        "Không có quyền chỉnh sửa lịch", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }
            GridCell[] selCells = gridView_Spot.GetSelectedCells();
            for (int i = 0; i < selCells.Length; i++)
            {
                string subBlockName = (string)gridView_Spot.GetRowCellValue(selCells[i].RowHandle, "SubBlockName");
                if (selCells[i].Column.Tag == null)
                    continue;
                DateTime dtm = (DateTime)selCells[i].Column.Tag;
                SpotDTO spot = new SpotDTO();
                if (String.IsNullOrEmpty(textEdit_BookAmount.Text))
                {
                    spot.Amount = 0;
                }
                else
                {
                    // The amounts are parsed with the current culture, which also formatted them
                    // with group separators. For example, "1,000,000" reads back as 1000000.
                    spot.Amount = decimal.Parse(textEdit_BookAmount.Text, 
                        System.Globalization.CultureInfo.CurrentCulture);
                }
                if (String.IsNullOrEmpty(textEdit_PrioriyAmount.Text))
                {
                    spot.PriorityAmount = 0;
                }
                else
                {
                    spot.PriorityAmount = decimal.Parse(textEdit_PrioriyAmount.Text, 
                        System.Globalization.CultureInfo.CurrentCulture);
                }
                spot.Note = textEdit_Note.Text;
                // Status, policy and priority are taken from the first character of the combo
                // text. For example, "2 - ..." gives 2.
                spot.Status = (short)(comboBox_Status.Text[0] - '0');
                DateTime fixedDate = DateTimeUtil.FixedDate;
                DateTime scheduleTime = new DateTime(fixedDate.Year, fixedDate.Month, fixedDate.Day, int.Parse(textEdit_BroadcastTime.Text.Substring(0, 2)),
                    int.Parse(textEdit_BroadcastTime.Text.Substring(3, 2)), int.Parse(textEdit_BroadcastTime.Text.Substring(6, 2)));
                spot.ScheduleTime = scheduleTime;
                spot.Policty = (short)(comboBox_Policy.Text[0] - '0');
                spot.Priority = (short)(comboBox_Priority.Text[0] - '0');
                spot.GPRP = spinEdit_GPRP.Value;
                // Stores the colour as the decimal text of its ARGB value. Opaque red, for
                // example, becomes "-65536".
                spot.Color = colorEdit_Spot.Color.ToArgb().ToString();
                int spotIndex = 0;
                // With several spots in the cell, the spot picked in the list is updated.
                // Otherwise the first spot (index 0) is.
                if (listBox_Spots.Visible)
                {
                    spotIndex = listBox_Spots.SelectedIndex;
                }
                if (_uICtrl.UpdateSpot(spot, subBlockName, dtm, spotIndex))
                {
                    UpdateBookInfo();
                    InvalidateRow(gridView_Spot.FocusedRowHandle);
                    IsUpdated = true;
                }
            }
            MoveToNextColumn();
        }

        /// <summary>
        /// Opens the schedule whose code is taken from the link text.
        /// </summary>
        private void linkLabel_BookSchedule_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            BookSchedulerFrm frm = new BookSchedulerFrm();
            frm.Display(ObjectModel.GetCodeFrom(linkLabel_BookSchedule.Text));
        }
        private void linkLabel_Tape_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TapeFrm frm = new TapeFrm();
            frm.Display(ObjectModel.GetCodeFrom(linkLabel_Tape.Text));
        }

        /// <summary>
        /// Supplies the day cells' text, which is the price string from the controller's booking
        /// lookup. It runs only while _flgUpdated is set and only for columns at index 4 or later.
        /// CustomDrawCell draws this text through e.DisplayText.
        /// </summary>
        private void gridView_Spot_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData && e.Column.Tag != null && e.RowHandle >= 0 && _flgUpdated)
            {
                if (e.Column.AbsoluteIndex >= 4)
                {
                    DateTime date = (DateTime)e.Column.Tag;
                    string subBlockName = (string)gridView_Spot.GetRowCellValue(e.RowHandle, "SubBlockName");
                    string price;
                    Guid spotID;
                    _uICtrl.BookedSpots(subBlockName, date, out price, out spotID);
                    e.Value = price;
                }
            }
        }
        /// <summary>
        /// Clears the controller's cached data for the sub-block, then repaints the grid's focused
        /// row rather than looking up the row for that sub-block.
        /// </summary>
        private void InvalidateRow(string subBlock)
        {
            _uICtrl.InvalidateRow(subBlock);
            gridView_Spot.InvalidateRow(gridView_Spot.FocusedRowHandle);
        }
        private void InvalidateRow(int rowHandle)
        {
        }

        /// <summary>
        /// Switches the edit panel to the spot picked in the list.
        /// </summary>
        private void listBox_Spots_SelectedIndexChanged(object sender, EventArgs e)
        {
            SpotDTO spot = (SpotDTO)listBox_Spots.SelectedItem;
            ShowSpotDetail(spot);
        }

        /// <summary>
        /// Delete removes the listed spot at the selected index from the focused sub-block and
        /// date, after a permission check. It then hides the list, repaints and moves right. F8
        /// audits the selected spot.
        /// </summary>
        private void listBox_Spots_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (!_permission.CanUpdate)
                {
                    XtraMessageBox.Show("Bạn không có quyền chỉnh sửa lịch book. Vui lòng liên hệ với người quản trị để được cấp quyền",
                        "Không có quyền chỉnh sửa lịch", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                _uICtrl.DeleteSpot(SubBlockName, Date, listBox_Spots.SelectedIndex);
                listBox_Spots.Visible = false;
                InvalidateRow(SubBlockName);
                MoveToNextColumn();
            }
            if (e.KeyCode == Keys.F8)
            {
                AuditSpot(listBox_Spots.SelectedIndex);
            }
        }
    }
}
