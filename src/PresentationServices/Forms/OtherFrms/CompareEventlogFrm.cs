using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TVAMS.BusinessServices.UCController;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    /// <summary>
    /// Compares an as-run eventlog file with the bookings of a date range: each eventlog line and
    /// each booked spot gets "Có phát" or "Không phát".
    /// </summary>
    public partial class CompareEventlogFrm : Form
    {
        private UCCompareEventlogCtrl _uCCtrl = new UCCompareEventlogCtrl();

        public CompareEventlogFrm()
        {
            InitializeComponent();
            dateEdit_From.DateTime = DateTime.Today;
            dateEdit_To.DateTime = DateTime.Today;
        }

        private void simpleButton_Browse_Click(object sender, EventArgs e)
        {
            OpenFileDialog o = new OpenFileDialog();
            o.Filter = "Excel files (*.xls, *.xlsx)|*.xls;*.xlsx";
            o.DefaultExt = "xls";
            o.Title = "Chọn file eventlog cần đối chiếu";
            if (o.ShowDialog() == DialogResult.OK)
                textEdit_File.Text = o.FileName;
        }

        /// <summary>
        /// Reads the eventlog lines dated in the range, marks them and the range's bookings, and
        /// shows both lists; reading errors go to the message tab.
        /// </summary>
        private void simpleButton_Compare_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textEdit_File.Text))
            {
                XtraMessageBox.Show("Vui lòng chọn file eventlog cần đối chiếu");
                return;
            }
            DateTime from = dateEdit_From.DateTime.Date;
            DateTime to = dateEdit_To.DateTime.Date;
            if (from > to)
            {
                XtraMessageBox.Show("Từ ngày phải nhỏ hơn hoặc bằng đến ngày");
                return;
            }
            StringBuilder msg = new StringBuilder();
            IList<EventLogDTO> eventlog = _uCCtrl.ImportExcel(textEdit_File.Text, ref msg, from, to);
            IList<EventLogDTO> book = new List<EventLogDTO>();
            _uCCtrl.Compare(eventlog, ref book, from, to);
            gridControl_Eventlog.DataSource = eventlog;
            gridControl_Book.DataSource = book;
            memoEdit_Message.Text = msg.ToString();
            xtraTabControl1.SelectedTabPage = msg.Length > 0 ? xtraTabPage_Message : xtraTabPage_Eventlog;
        }
    }
}
