/*
 * Menu and toolbar click handlers for the main MDI window. Most report entries create a new
 * CNPSFiltersFrm and call one of its Display methods, so each click starts from an empty filter
 * form. List entries assign a new list form to ListFrm, and the grid-option, search and import
 * actions then work on whichever list was assigned last. The advertising report handler reuses an
 * open window, and AddChildFrm attaches a form as a maximized MDI child of the window held in
 * TVAMSContext.MainFrm.
 */
using System;
using System.Windows.Forms;
using TVAMS.Context;
using TVAMS.Properties;
using TVAMS.PresentationServices.Forms.ListFrms;
using TVAMS.PresentationServices.Forms.OtherFrms;

namespace TVAMS
{
    public partial class MainFrm : Form
    {
		/// <summary>
		/// Because the field is static, one value is shared by every MainFrm instance, and it
		/// starts false.
		/// </summary>
		private static bool _validLicense = false;

        /// <summary>
        /// Passes the same -1 argument as the ToolStripMenuItem2 handler, so both menu entries open
        /// the same monthly schedule view.
        /// </summary>
        private void lịchPhátSóngThángToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFilterFrm = new CNPSFiltersFrm();
            cNPSFilterFrm.DisplayLichPhatSongThang(-1);
        }

        /// <summary>
        /// Makes exactly the same call as the ToolStripMenuItem1 handler, so the two menu entries
        /// behave identically.
        /// </summary>
        private void thôngTinHợpĐồngĐàiToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFilterFrm = new CNPSFiltersFrm();
            cNPSFilterFrm.DisplayThongTinHopDong();
        }

        private void bảngTổngKếtTVCToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFilterFrm = new CNPSFiltersFrm();
            cNPSFilterFrm.DisplayBangTongKetTVC();
        }

        /// <summary>
        /// Looks for an open ReportFilterFrm whose caption is exactly "Báo biểu quảng cáo" and
        /// brings it to the front instead of opening a second one. The check compares a literal
        /// string, so a window whose caption differs by even one character is not reused.
        /// </summary>
        private void báoBiểuLướiToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                if (this.MdiChildren[i] is ReportFilterFrm && this.MdiChildren[i].Text == "Báo biểu quảng cáo")
                {
                    this.MdiChildren[i].Activate();
                    // Returning here stops the loop and skips creating a new form, so at most one
                    // matching window gets activated.
                    return;
                }
            }
            // MdiParent is set before DisplayAdvertisingReports runs, so the report form already
            // belongs to this window when it is displayed.
            var f = new ReportFilterFrm { MdiParent = this };
            f.DisplayAdvertisingReports();
        }

        private void thôngTinHợpĐồngĐàiToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFilterFrm = new CNPSFiltersFrm();
            cNPSFilterFrm.DisplayThongTinHopDong();
        }

        private void bảngKêChiTiếtĐàiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFilterFrm = new CNPSFiltersFrm();
            cNPSFilterFrm.DisplayBangKeChiTiet();
        }

        private void phiếuĐăngKýQuảngCáoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFilterFrm = new CNPSFiltersFrm();
            cNPSFilterFrm.DisplayPhieuDKQC();
        }

        private void bảngThốngKêLịchXóaToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFilterFrm = new CNPSFiltersFrm();
            cNPSFilterFrm.DisplayBangThongKeLichXoa();
        }


        private void phiếuHủyLịchPhátSóngToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFilterFrm = new CNPSFiltersFrm();
            cNPSFilterFrm.DisplayPhieuHuyLichPhat();
        }

        private void lịchPhátSóngThángToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFilterFrm = new CNPSFiltersFrm();
            cNPSFilterFrm.DisplayLichPhatSongThang(-1);
        }

        private void bảngTổngKếtQuảngCáoĐàiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFilterFrm = new CNPSFiltersFrm();
            cNPSFilterFrm.TongKetQuangCao();
        }

        private void bảngKêGRPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFilterFrm = new CNPSFiltersFrm();
            cNPSFilterFrm.DisplayBangKeGRP();
        }

        private void kT01TổngKếtQuảngCáoCóHóaĐơnToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void phiếuBổSungLịchPhátSóngToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFilterFrm = new CNPSFiltersFrm();
            cNPSFilterFrm.DisplayPhieuBoSung();
        }


        private void doanhThuQuảngCáoTheoKênhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFilterFrm = new CNPSFiltersFrm();
        }

        private void toolStripStatusLabel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Assigning ListFrm replaces the current list, and later toolbar actions such as grid
        /// options, search and import go to the new form.
        /// </summary>
        private void toolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            ListFrm = new ReceiptListFrm();
        }
        private void tùyChỉnhLướiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // If no list has been opened yet, the click does nothing.
            if (ListFrm != null)
            {
                ListFrm.ShowGridOption();
            }
        }
        private void phụLụcHDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFilterFrm = new CNPSFiltersFrm();
            cNPSFilterFrm.DisplayPhuLucHD();
        }

        private void tínhGiáTheoĐiềuKiệnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListFrm = new RuleListFrm();
        }

        private void toolStripMenuItem_PlayList_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem_ImportPlaylist_Click(object sender, EventArgs e)
        {

        }
        private void toolStripMenuItem_CUTCOPY_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem2_Click_1(object sender, EventArgs e)
        {
            ListFrm = new TargetListFrm();
        }

        private void toolStripMenuItem3_Click_1(object sender, EventArgs e)
        {
            ListFrm = new MarketListFrm();
        }

        private void toolStripMenuItem4_Click_1(object sender, EventArgs e)
        {
            ListFrm = new ForecastGRPListFrm();
        }

        /// <summary>
        /// In this code, only this list makes the Import button visible, and nothing here hides it
        /// again afterwards.
        /// </summary>
        private void toolStripMenuItem5_Click_1(object sender, EventArgs e)
        {
            ListFrm = new ByMinutesListFrm();
            toolStripButton_Import.Visible = true;
        }

        private void toolStripButton_Import_Click(object sender, EventArgs e)
        {
            // Calls Import on whatever form ListFrm holds at the moment of the click, not
            // necessarily the by-minutes list.
            ListFrm.Import();
        }

        private void toolStripMenuItem8_Click_1(object sender, EventArgs e)
        {
            // The Excel playlist import runs through its own form and does not go through ListFrm.
            ImportPlaylistFromExcelFrm frm = new ImportPlaylistFromExcelFrm();
            frm.ImportFromExcel();
        }

        private void toolStripMenuItem9_Click_1(object sender, EventArgs e)
        {
            ListFrm = new PlaylistListFrm();
        }

        private void toolStripMenuItem7_Click_1(object sender, EventArgs e)
        {
            ListFrm = new CUTCopyListFrm();
        }

        private void toolStripMenuItem10_Click_1(object sender, EventArgs e)
        {
           
        }

        private void toolStripMenuItem11_Click_2(object sender, EventArgs e)
        {
            ListFrm = new BangKeCTuListFrm();
        }

        /// <summary>
        /// The parent comes from TVAMSContext.MainFrm rather than from this instance. The form is
        /// shown first, then restacked, and then its window state is reapplied, as the two comments
        /// below explain.
        /// </summary>
        internal void AddChildFrm(Form _detailFrm)
        {
            _detailFrm.MdiParent = (Form)TVAMSContext.MainFrm;
            // Setting Maximized before Show means the form opens maximized rather than in its
            // default size.
            _detailFrm.WindowState = FormWindowState.Maximized;
            _detailFrm.Show();
            // For Mono: a hidden detail form shown again counts as in front but its window stays under the list, so it is restacked.
            _detailFrm.SendToBack();
            _detailFrm.BringToFront();
            // Under Mono a detail form left behind when another list came in front was normalized by it, yet still reads Maximized, so it is maximized again once in front.
            _detailFrm.WindowState = FormWindowState.Normal;
            _detailFrm.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// When the MRU box gets focus, the current list is asked to keep its search visible. If no
        /// list is open, nothing happens.
        /// </summary>
        private void mruEdit1_Enter(object sender, EventArgs e)
        {
            if (ListFrm != null)
            {
                ListFrm.AlwayShowSearch();
            }
        }

        private void MainFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Calls Close on each MDI child in turn, list and detail forms alike.
        /// </summary>
        private void CloseAll()
        {
            foreach (Form f in MdiChildren)
            {
                f.Close();
            }
        }

        private void toolStripMenuItem12_Click_1(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFilterFrm = new CNPSFiltersFrm();
            cNPSFilterFrm.DisplayCNPS();
        }

        /// <summary>
        /// Does the same as the phụLụcHD menu handler, so both entries open the contract appendix
        /// view.
        /// </summary>
        private void toolStripMenuItem13_Click_1(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFilterFrm = new CNPSFiltersFrm();
            cNPSFilterFrm.DisplayPhuLucHD();
        }

        /// <summary>
        /// Forwards to the advertising report handler, so this entry goes through the same reuse
        /// check for an open window.
        /// </summary>
        private void toolStripMenuItem14_Click_1(object sender, EventArgs e)
        {
            báoBiểuLướiToolStripMenuItem1_Click(sender, e);
        }

        private void toolStripMenuItem15_Click_1(object sender, EventArgs e)
        {
            CNPSFiltersFrm cNPSFilterFrm = new CNPSFiltersFrm();
            cNPSFilterFrm.DisplayLichBook();
        }

        /// <summary>
        /// Only the nhapgia constructor runs here, and no method is called on the new instance.
        /// </summary>
        private void toolStripMenuItem16_Click_1(object sender, EventArgs e)
        {
            nhapgia nhapgia = new nhapgia();
        }
    }
}
