using System;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TVAMS.BusinessServices.UCController;
using TVAMS.UTIL;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    /// <summary>
    /// Tính lại giá spot: reprices the spots booked in a period (of one booking schedule, or of
    /// all) from the price lists and shows what changed.
    /// </summary>
    public partial class UpdateSpotsPriceFrm : Form
    {
        private UCUpdateSpotPriceCtrl _uCCtrl = new UCUpdateSpotPriceCtrl();

        public UpdateSpotsPriceFrm()
        {
            InitializeComponent();
            dateEdit_From.DateTime = DateTimeUtil.GetFirstDateOfMonth(DateTime.Today);
            dateEdit_To.DateTime = DateTimeUtil.GetLastDateOfMonth(DateTime.Today);
        }

        /// <summary>
        /// Runs the repricing; returns the number of spots changed and writes the details to
        /// result.
        /// </summary>
        protected virtual int Recalculate(DateTime fromDate, DateTime toDate, string bookCode, StringBuilder result)
        {
            return _uCCtrl.UpdatePrices(fromDate, toDate, bookCode, result);
        }

        private void simpleButton_Update_Click(object sender, EventArgs e)
        {
            DateTime fromDate = dateEdit_From.DateTime;
            DateTime toDate = dateEdit_To.DateTime;
            if (fromDate == DateTime.MinValue || toDate == DateTime.MinValue || fromDate > toDate)
            {
                XtraMessageBox.Show("Khoảng ngày không hợp lệ", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string bookCode = textEdit_BookCode.Text.Trim();
            string question = string.Format("Tính lại giá các spot {0}từ ngày {1:dd/MM/yyyy} đến ngày {2:dd/MM/yyyy}?",
                string.IsNullOrEmpty(bookCode) ? "" : "của lịch book " + bookCode + " ", fromDate, toDate);
            if (XtraMessageBox.Show(question, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            StringBuilder result = new StringBuilder();
            Cursor = Cursors.WaitCursor;
            try
            {
                Recalculate(fromDate, toDate, bookCode, result);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            memoEdit_Result.Text = result.ToString();
        }
    }
}
