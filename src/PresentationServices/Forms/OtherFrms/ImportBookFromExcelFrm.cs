using System.Windows.Forms;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    /// <summary>
    /// Imports one booking schedule from an Excel template through UCImportBookCtrl and shows its report.
    /// </summary>
    public partial class ImportBookFromExcelFrm : Form
    {
        private BusinessServices.UCController.UCImportBookCtrl _uCCtrl = new BusinessServices.UCController.UCImportBookCtrl();

        public ImportBookFromExcelFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Asks for the file, imports it and then shows the report; cancelling the file dialog shows nothing.
        /// </summary>
        public void ImportFromExcel()
        {
            OpenFileDialog o = new OpenFileDialog();
            o.Filter = "Excel files (*.xls, *.xlsx)|*.xls;*.xlsx";
            o.DefaultExt = "xls";
            o.Title = "Chọn file lịch book cần nhập";
            if (o.ShowDialog() == DialogResult.OK)
            {
                string result = "";
                _uCCtrl.Import(o.FileName, ref result);
                textBox_Result.Text = result;
                ShowDialog();
            }
        }
    }
}
