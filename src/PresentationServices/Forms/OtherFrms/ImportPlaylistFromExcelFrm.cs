/*
 * Lets the user pick an .xls or .xlsx workbook and passes its path to the import controller. It
 * then shows the report text that the controller fills in, inside this form's read-only result
 * box. Nothing happens if the file dialog is cancelled.
 */
using System.Windows.Forms;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    public partial class ImportPlaylistFromExcelFrm : Form
    {
        private BusinessServices.UCController.UCImportPlaylistCtrl _uCCtrl = new BusinessServices.UCController.UCImportPlaylistCtrl();
        public ImportPlaylistFromExcelFrm()
        {
            InitializeComponent();
        }

        public void ImportFromExcel()
        {
            OpenFileDialog o = new OpenFileDialog();
            o.Filter = "Excel files (*.xls, *.xlsx)|*.xls;*.xlsx";
            o.DefaultExt = "xls";
            o.Title = "Chọn đường dẫn lưu file";
            if (o.ShowDialog() == DialogResult.OK)
            {
                string result = "";
                _uCCtrl.Import(o.FileName, ref result);
                textBox_Result.Text = result;
                // Shows this form itself modally, so ImportFromExcel runs on an instance that is
                // not yet on screen.
                ShowDialog();
            }
        }
    }
}
