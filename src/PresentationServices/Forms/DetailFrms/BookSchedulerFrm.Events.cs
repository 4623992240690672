/*
 * Event handlers for the booking schedule form. They owner-draw the spot list by spot status, keep
 * grid focus off group rows and print the report picked in the combo box. They also open the daily
 * order form for a double-clicked spot, filter the grid by CUT, count booked spots per date column
 * and duplicate the schedule with its spots. Most handlers go through the shared _uICtrl
 * controller, which must exist for them to work.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TVAMS.Configurations;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.Forms.BookingFrms;
using TVAMS.PresentationServices.Forms.ListFrms;
using TVAMS.PresentationServices.Forms.OtherFrms;
using TVAMS.PresentationServices.UIController;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using TVAMS.Context;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.BusinessServices;
using TVAMS.DataTranslationServices;
using DevExpress.XtraGrid;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
	public partial class BookSchedulerFrm : DetailFrm
	{
		/// <summary>
		/// Index is -1 when the list has nothing to draw. Status 0 is drawn in plain black. Any
		/// other status uses the brush GetBrushByStatus picks, with the weekend hatch brush passed
		/// as the fallback.
		/// </summary>
		private void listBox_Spots_DrawItem(object sender, DrawItemEventArgs e)
		{
			if (e.Index < 0)
			{
				return;
			}
			e.DrawBackground();
			SpotDTO spot = (SpotDTO)this.listBox_Spots.Items[e.Index];
			HatchBrush spotBrush = this._weekendSlotBrush;
			spotBrush = this.GetBrushByStatus(spot.Status, false, spotBrush);
			if (spot.Status == 0)
			{
				e.Graphics.DrawString(spot.Position.ToString(), e.Font, Brushes.Black, e.Bounds, StringFormat.GenericDefault);
			}
			else
			{
				e.Graphics.DrawString(spot.Position.ToString(), e.Font, spotBrush, e.Bounds, StringFormat.GenericDefault);
			}
			e.DrawFocusRectangle();
		}

		/// <summary>
		/// Focusing a group header expands it and moves on, so focus lands on a data row instead of
		/// the group row.
		/// </summary>
		private void gridView_Spot_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			if (this.gridView_Spot.IsGroupRow(e.FocusedRowHandle))
			{
				this.gridView_Spot.ExpandGroupRow(e.FocusedRowHandle);
				this.gridView_Spot.MoveNext();
			}
		}

		/// <summary>
		/// The report combo index picks the report, and indexes above 3 do nothing. Silent mode is
		/// set before any Display call.
		/// </summary>
		private void button_PrintCNPS_Click1(object sender, EventArgs e)
		{
			CNPSFiltersFrm cnpsFrm = new CNPSFiltersFrm();
			cnpsFrm.SilientMode = true;
			switch (this.comboBox_Reports.SelectedIndex)
			{
			case 0:
				cnpsFrm.Text = "Chứng nhận phát sóng";
				cnpsFrm.DisplayCNPS();
				break;
			case 1:
				cnpsFrm.DisplayLichPhatSongThang(-1);
				break;
			case 2:
				cnpsFrm.DisplayPhieuHuyLichPhat();
				break;
			case 3:
				cnpsFrm.DisplayPhieuBoSung();
				break;
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void listBox_Spots_MouseClick(object sender, MouseEventArgs e)
		{
		}

		/// <summary>
		/// Nothing happens until a date has been chosen. With no focused spot, Guid.Empty is
		/// passed. The CUT row is invalidated afterwards so it redraws with the changes made in the
		/// order form.
		/// </summary>
		private void listBox_Spots_DoubleClick(object sender, EventArgs e)
		{
			if (!(this.Date == DateTime.MinValue))
			{
				SpotDTO spot = this._uICtrl.GetFocusedSpot(this.listBox_Spots.SelectedIndex);
				Guid spotID = (spot != null) ? spot.ID : Guid.Empty;
				// A closed order form is disposed, so the next use makes a new one with the booking's ad type.
				if (this._dailyFrm.IsDisposed) { this._dailyFrm = new DailySchedulerOrderFrm(); this._dailyFrm.AdType = this._uICtrl.AdType; }
				this._dailyFrm.Display(this.Date, this._uICtrl.Chanel, spotID);
				this.InvalidateRow(this.SubBlockName);
			}
		}

		private void linkLabel_Report_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}

		/// <summary>
		/// Lets the user pick CUTs from the booking's sub-block names to show in the grid. Picking
		/// A and B gives "([SubBlockName] = 'A' OR [SubBlockName] = 'B') Or ([SpotNumber] is not
		/// Null)". Rows that have a spot number therefore stay visible whatever is picked.
		/// </summary>
		private void lọcCUTToolStripMenuItem_Click(object sender, EventArgs e)
		{
			BlockFilterFrm frm = new BlockFilterFrm();
			frm.Items.Clear();
			for (int i = 0; i < this._uICtrl.Booking.Count; i++)
			{
				frm.Items.Add(new BlockFilterFrm.Item
				{
					FilterName = this._uICtrl.Booking[i].SubBlockName
				});
			}
			// Cancelling, or ticking no CUT, leaves the current filter as it is.
			if (frm.ShowDialog() != DialogResult.OK || frm.GetSelecteds().Count == 0)
			{
				return;
			}
			string filter = "";
			for (int k = 0; k < frm.GetSelecteds().Count; k++)
			{
				filter += string.Format("[SubBlockName] = '{0}'", frm.GetSelecteds()[k].FilterName);
				if (k + 1 < frm.GetSelecteds().Count)
				{
					filter += " OR ";
				}
			}
			this.gridView_Spot.ActiveFilter.NonColumnFilter = string.Format("({0}) Or ({1})", filter, "[SpotNumber] is not Null");
		}

		private void gridView_Spot_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
		{
		}

		/// <summary>
		/// Two separate KeyDown handlers are attached to the spot grid, and both run on each key
		/// press. Report index 0 is selected so the print button has a valid report from the start.
		/// </summary>
		private void BookSchedulerFrm_Load(object sender, EventArgs e)
		{
			this._fmt.Alignment = StringAlignment.Center;
			this._fmt.LineAlignment = StringAlignment.Center;
			this.gridView_Spot.KeyDown += this.gridView_Spot_KeyDown;
			base.FormClosing += this.BookSchedulerFrm_FormClosing;
			this.listBox_Spots.Visible = false;
			this.labelControl_PriorityPercent.Text = "";
			this._showDailySchedule = BookRules.Settings.ShowDailySchedule;
			this.gridView_Spot.KeyDown += this.CopySpotsEvent;
			this.comboBox_Reports.SelectedIndex = 0;
		}

		private void comboBox_CUTSplit_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void comboBox_CUTSplit_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void groupBox2_Enter(object sender, EventArgs e)
		{
		}

		private void checkEdit_PlanGRP_CheckedChanged(object sender, EventArgs e)
		{
			// A schedule not saved yet has no booking grid (DisplayBook makes it on the first save
			// and reads this box then), so there is nothing to redraw.
			if (this._uICtrl == null)
				return;
			this._uICtrl.IsGRP = this.checkEdit_PlanGRP.Checked;
			this.DataToForm();
		}

		/// <summary>
		/// Start clears the per-date counters. On Finalize, only summary items whose Tag holds a
		/// date are counted. The count adds, for every grid row, the length of the booked spot name
		/// without '+' signs, so "AB+C" adds 3. The loop also leaves _subBlockName set to the last
		/// row's CUT.
		/// </summary>
		private void gridView_Spot_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
		{
			if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
			{
				for (int j = 0; j < this.dateSpot.Length; j++)
				{
					this.dateSpot[j] = 0;
				}
			}
			GridColumnSummaryItem gridItem = (GridColumnSummaryItem)e.Item;
			if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize && gridItem.Tag != null)
			{
				int count = 0;
				for (int i = 0; i < this.gridView_Spot.RowCount; i++)
				{
					string spotName = "";
					string isNormalString = "";
					Guid normalSpotID;
					DateTime checkDate = (DateTime)gridItem.Tag;
					this._uICtrl.BookedSpots(this._subBlockName = (string)this.gridView_Spot.GetRowCellValue(i, "SubBlockName"), checkDate, out spotName, out normalSpotID, out isNormalString);
					if (!string.IsNullOrEmpty(spotName))
					{
						count += spotName.Replace("+", "").Length;
					}
				}
				e.TotalValue = count;
			}
		}

		/// <summary>
		/// Spots are read before the copy is saved. If saving the new header fails, nothing else is
		/// done. Only non-pending spots are copied: each gets a new ID and points to the new
		/// schedule, and the fetched spot objects are changed in place for this. The copy then
		/// opens in its own child form.
		/// </summary>
		private void simpleButton_duplicate_Click(object sender, EventArgs e)
		{
			IList<SpotDTO> spots = Spot.GetSpotsOfBookSch(this._uICtrl.BookSchedulerObj.ID);
			BookSchedulerDTO newBookSch = new BookSchedulerDTO();
			newBookSch.ID = Guid.NewGuid();
			newBookSch.Code = "copy of: " + this._uICtrl.BookSchedulerObj.Code;
			newBookSch.Name = newBookSch.Code;
			newBookSch.ChanelCode = this._uICtrl.BookSchedulerObj.ChanelCode;
			newBookSch.ChanelID = this._uICtrl.BookSchedulerObj.ChanelID;
			newBookSch.ContractCode = this._uICtrl.BookSchedulerObj.ContractCode;
			newBookSch.ContractID = this._uICtrl.BookSchedulerObj.ContractID;
			newBookSch.ContractSectionCode = this._uICtrl.BookSchedulerObj.ContractSectionCode;
			newBookSch.ContractSectionID = this._uICtrl.BookSchedulerObj.ContractSectionID;
			newBookSch.CustomerCode = this._uICtrl.BookSchedulerObj.CustomerCode;
			newBookSch.RegisterDate = this._uICtrl.BookSchedulerObj.RegisterDate;
			newBookSch.TapeCode = this._uICtrl.BookSchedulerObj.TapeCode;
			newBookSch.TapeID = this._uICtrl.BookSchedulerObj.TapeID;
			newBookSch.UserID = TVAMSContext.User.ID;
			newBookSch.ValidFrom = this._uICtrl.BookSchedulerObj.ValidFrom;
			newBookSch.ValidToDate = this._uICtrl.BookSchedulerObj.ValidToDate;
			BookScheduler bookSch = new BookScheduler(newBookSch, true);
			if (!bookSch.Save())
			{
				return;
			}
			int i = 0;
			while (i < spots.Count)
			{
				if (!spots[i].Pending)
				{
					spots[i].ID = Guid.NewGuid();
					spots[i].BookScheudlerID = newBookSch.ID;
					Spot.AddSpot(spots[i]);
				}
				i++;
			}
			BookSchedulerFrm bookSchFrm = new BookSchedulerFrm();
			bookSchFrm.Display(newBookSch.ID);
			TVAMSContext.MainFrm.AddChildFrm(bookSchFrm);
		}

		/// <summary>
		/// A contract must be chosen before a contract section. Entering the section field without
		/// one shows a message and sends focus back to the contract field.
		/// </summary>
		private void buttonEditUserCtrl_ContractSectionCode_Enter(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(this.buttonEditUserCtrl_ContractCode.EditButtonText))
			{
				XtraMessageBox.Show("Hợp đồng chưa được chọn, bạn hãy chọn hợp đồng trước khi chọn điều khoản", "Chưa chọn hợp đồng", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.buttonEditUserCtrl_ContractCode.Focus();
			}
		}
	}
}
