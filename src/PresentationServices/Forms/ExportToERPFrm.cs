/*
 * Lets the user pick a date range, checks that it runs forward, asks where to save, then hands the
 * path and both dates to ERP.ExportToERP; the form reports OK only after an export has been
 * started.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TVAMS.BusinessServices.BusinessObjects;

namespace TVAMS.PresentationServices.Forms
{
    /// <summary>
    /// Exports the booked spots of a date range to an Excel file for the ERP, from the ERP.xls template.
    /// </summary>
    public partial class ExportToERPFrm : Form
    {
        public ExportToERPFrm()
        {
            InitializeComponent();
            DateTime today = DateTime.Today;
            // The range opens on the first day of the current month and ends today.
            dateEdit_From.DateTime = new DateTime(today.Year, today.Month, 1);
            dateEdit_To.DateTime = today;
        }

        private void simpleButton_Export_Click(object sender, EventArgs e)
        {
            // Times are dropped so that two picks on the same day never count as a reversed range.
            DateTime from = dateEdit_From.DateTime.Date;
            DateTime to = dateEdit_To.DateTime.Date;
            if (from > to)
            {
                XtraMessageBox.Show("Từ ngày phải nhỏ hơn hoặc bằng đến ngày");
                return;
            }
            SaveFileDialog s = new SaveFileDialog();
            s.Filter = "Excel files (*.xls)|*.xls";
            s.DefaultExt = "xls";
            s.FileName = string.Format("ERP_{0:yyyyMMdd}_{1:yyyyMMdd}.xls", from, to);
            s.Title = "Chọn đường dẫn lưu file";
            if (s.ShowDialog() == DialogResult.OK)
            {
                new ERP().ExportToERP(s.FileName, from, to);
                // Setting DialogResult closes a modal form with OK; cancelling the save dialog
                // leaves this form open.
                DialogResult = DialogResult.OK;
            }
        }
    }
}
