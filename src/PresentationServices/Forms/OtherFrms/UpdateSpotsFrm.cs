using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.BusinessServices.UCController;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    /// <summary>
    /// Cập nhật spot của lịch book: for the spots of one booking schedule booked between two
    /// dates, deletes them or gives them a new status, optionally moving them to another booking
    /// schedule. The booking lists open it for their focused row (BookID, FromDate, ToDate set);
    /// DialogResult.OK means spots were changed.
    /// </summary>
    public partial class UpdateSpotsFrm : Form
    {
        /// <summary>
        /// The first action deletes the spots (-1); item i (i ≥ 1) sets status i - 1, as in the
        /// booking form's status list.
        /// </summary>
        private const int DELETE_ACTION = -1;

        private Guid _bookID = Guid.Empty;
        private UCUpdateSpotOfBookCtrl _uCCtrl = new UCUpdateSpotOfBookCtrl();

        public UpdateSpotsFrm()
        {
            InitializeComponent();
            comboBox_Action.SelectedIndex = 0;
        }

        /// <summary>
        /// The booking schedule whose spots are changed; once set, its code is shown and can no
        /// longer be edited.
        /// </summary>
        public Guid BookID
        {
            get { return _bookID; }
            set
            {
                _bookID = value;
                BookSchedulerDTO book = BookScheduler.GetBookSchByID(value);
                textEdit_BookCode.Text = book == null ? "" : book.Code;
                textEdit_BookCode.Properties.ReadOnly = value != Guid.Empty;
            }
        }

        public DateTime FromDate
        {
            get { return dateEdit_From.DateTime; }
            set { dateEdit_From.DateTime = value; }
        }

        public DateTime ToDate
        {
            get { return dateEdit_To.DateTime; }
            set { dateEdit_To.DateTime = value; }
        }

        private void checkEdit_Move_CheckedChanged(object sender, EventArgs e)
        {
            textEdit_OtherBookCode.Enabled = checkEdit_Move.Checked;
        }

        private void simpleButton_Update_Click(object sender, EventArgs e)
        {
            Guid bookID = _bookID;
            string bookCode = textEdit_BookCode.Text.Trim();
            if (bookID == Guid.Empty)
            {
                BookSchedulerDTO book = BookScheduler.GetBookSchedulerByCode(bookCode);
                if (book == null)
                {
                    XtraMessageBox.Show("Không tìm thấy lịch book " + bookCode, "Cập nhật spot", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                bookID = book.ID;
            }
            if (FromDate == DateTime.MinValue || ToDate == DateTime.MinValue || FromDate > ToDate)
            {
                XtraMessageBox.Show("Khoảng ngày không hợp lệ", "Cập nhật spot", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Without a move the spots stay on their own booking schedule.
            Guid otherBookID = bookID;
            if (checkEdit_Move.Checked)
            {
                BookSchedulerDTO other = BookScheduler.GetBookSchedulerByCode(textEdit_OtherBookCode.Text.Trim());
                if (other == null)
                {
                    XtraMessageBox.Show("Không tìm thấy lịch book " + textEdit_OtherBookCode.Text, "Cập nhật spot", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                otherBookID = other.ID;
            }
            int action = comboBox_Action.SelectedIndex == 0 ? DELETE_ACTION : comboBox_Action.SelectedIndex - 1;
            if (XtraMessageBox.Show(string.Format("{0} các spot của lịch book {1} từ ngày {2:dd/MM/yyyy} đến ngày {3:dd/MM/yyyy}?",
                    comboBox_Action.Text, bookCode, FromDate, ToDate),
                    "Cập nhật spot", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            int count = _uCCtrl.UpdateSpots(bookID, otherBookID, FromDate.Date, ToDate.Date, action);
            XtraMessageBox.Show(string.Format("Đã cập nhật {0} spot", count), "Cập nhật spot", MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (count > 0)
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
