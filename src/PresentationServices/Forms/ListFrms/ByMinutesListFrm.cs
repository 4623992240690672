/*
 * Lists minute-by-minute rating rows through UIByMinutesListCtrl and uses ByMinutesFrm as the
 * detail form. Listing follows the usual path: search, map ObjModels into ByMinutesModel rows,
 * bind them to gridControl1. Import works apart from the list controller. It reads the workbook
 * through Excel interop, saves each row through its own UIByMinutesCtrl, reports the counts and
 * then calls Refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Excel = Microsoft.Office.Interop.Excel;
using TVAMS.DataMapper;
using TVAMS.PresentationServices.Forms.DetailFrms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.ListFrms
{
    /// <summary>
    /// List of minute-by-minute rating rows.
    /// </summary>
    public class ByMinutesListFrm : ListObjectsFrm
    {
        #region Members
        private IContainer components;
        /// <summary>
        /// The grid rows. The list starts empty, and the mapper receives it by ref, so it can
        /// refill or replace it.
        /// </summary>
        private IList<ByMinutesModel> _byMinutes = new List<ByMinutesModel>();
        #endregion

        #region Init
        public ByMinutesListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIByMinutesListCtrl();
            // LoadDetailFrm copies this only when it creates the detail form, so it must be set
            // before Load.
            Info = "rating theo phút";
        }
        #endregion

        #region Function

        protected override void BindData()
        {
            // The search runs first, because the cast reads ObjModels as the search leaves them.
            _uICtrl.Search(GetSearchString());
            Mapper.ByMinutesModelListCast(_uICtrl.ObjModels, ref _byMinutes);
            this.gridControl1.DataSource = _byMinutes;
        }

        protected override void RefeshDataSource()
        {
            Mapper.ByMinutesModelListCast(_uICtrl.ObjModels, ref _byMinutes);
        }
        #endregion

        #region override

        public override void LoadDetailFrm()
        {
            // Created once and reused; BusinessObject and Info are copied at creation time.
            if (DetailFrm == null)
            {
                DetailFrm = new ByMinutesFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        private void ByMinutesListFrm_Load(object sender, EventArgs e)
        {
            this.LoadDetailFrm();
        }

        /// <summary>
        /// Toolbar Import: adds the rows of the first sheet of an Excel file. Row 1 holds the
        /// headers; from row 2 the columns A to H are Date, Timebands, Programs, Bprograms, Rtg,
        /// Target, Market and Channel (the column order of the ByMinutes table), down to the first
        /// row whose Date cell is empty. Each row is saved through UIByMinutesCtrl, so the business
        /// rules of ByMinutes apply to it.
        /// </summary>
        public override void Import()
        {
            string file = ChooseImportFile();
            // A null file name ends the import before Excel is started.
            if (file == null)
            {
                return;
            }
            Excel.Application excelApp = new Excel.Application();
            Excel.Workbook book;
            try
            {
                // The book is opened read-only (third argument true) with link updating off (0).
                // Any exception from Open is shown with its message.
                book = excelApp.Workbooks.Open(file, 0, true);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Không mở được file: " + ex.Message, "Nhập dữ liệu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Excel.Worksheet sheet = (Excel.Worksheet)book.Sheets[1];
            int added = 0;
            int failed = 0;
            // Row 1 holds the headers and is skipped. The loop stops at the first empty A cell, so
            // rows after a gap are never read. For example, dates in A2 to A11 with A12 empty give
            // ten rows, r = 2 to 11.
            for (int r = 2; sheet.get_Range("A" + r, "A" + r).Value2 != null; r++)
            {
                // A one-row A:H range gives a 1-based two-dimensional array, so the cells are
                // GetValue(1, 1) to GetValue(1, 8).
                Array row = (Array)sheet.get_Range("A" + r, "H" + r).Value;
                UIByMinutesCtrl ctrl = new UIByMinutesCtrl();
                // Each row gets a new controller with Guid.Empty set before ObjModel is read, so
                // every row is saved from its own model.
                ctrl.ObjID = Guid.Empty;
                ByMinutesModel model = (ByMinutesModel)ctrl.ObjModel;
                try
                {
                    object date = row.GetValue(1, 1);
                    // Date-formatted cells arrive as DateTime. Anything else goes through
                    // Convert.ToDateTime, which parses strings with the current culture and throws
                    // on a bare number.
                    model.Date = date is DateTime ? (DateTime)date : Convert.ToDateTime(date);
                    model.Timebands = Convert.ToString(row.GetValue(1, 2));
                    model.Programs = Convert.ToString(row.GetValue(1, 3));
                    model.Bprograms = Convert.ToString(row.GetValue(1, 4));
                    // An empty Rtg cell converts to 0, and empty text cells become an empty
                    // string, so such rows still reach Save.
                    model.Rtg = Convert.ToDecimal(row.GetValue(1, 5));
                    model.Target = Convert.ToString(row.GetValue(1, 6));
                    model.Market = Convert.ToString(row.GetValue(1, 7));
                    model.Channel = Convert.ToString(row.GetValue(1, 8));
                }
                catch (Exception)
                {
                    // A row that fails to convert is counted and skipped without calling Save.
                    failed++;
                    continue;
                }
                if (ctrl.Save())
                {
                    added++;
                }
                else
                {
                    // Rows that Save refuses also count as failed. For example, ten rows with two
                    // bad dates and one refused save report 7 added and 3 failed.
                    failed++;
                }
            }
            // The book is closed without saving (false), and the Excel instance started above is
            // quit.
            book.Close(false);
            excelApp.Quit();
            XtraMessageBox.Show(string.Format("Nhập được {0} dòng, bị lỗi {1} dòng.", added, failed), "Nhập dữ liệu", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Refresh();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer_Main.Panel1.SuspendLayout();
            this.splitContainer_Main.Panel2.SuspendLayout();
            this.splitContainer_Main.SuspendLayout();
            this.splitContainer_List.Panel2.SuspendLayout();
            this.splitContainer_List.SuspendLayout();
            this.SuspendLayout();
            // 
            // ByMinutesListFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(859, 514);
            this.Name = "ByMinutesListFrm";
            this.Load += new System.EventHandler(this.ByMinutesListFrm_Load);
            this.splitContainer_Main.Panel1.ResumeLayout(false);
            this.splitContainer_Main.Panel2.ResumeLayout(false);
            this.splitContainer_Main.Panel2.PerformLayout();
            this.splitContainer_Main.ResumeLayout(false);
            this.splitContainer_List.Panel2.ResumeLayout(false);
            this.splitContainer_List.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
