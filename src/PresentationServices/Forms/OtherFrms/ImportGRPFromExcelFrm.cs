using System;
using System.Windows.Forms;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    /// <summary>
    /// Imports GRP targets from Excel through UCImportGRPCtrl. Opened with ShowDialog it waits for the
    /// import button; ImportGRP asks for the file first and opens only after an import.
    /// </summary>
    public partial class ImportGRPFromExcelFrm : Form
    {
        private BusinessServices.UCController.UCImportGRPCtrl _uCCtrl = new BusinessServices.UCController.UCImportGRPCtrl();

        public ImportGRPFromExcelFrm()
        {
            InitializeComponent();
            textBox_Result.Text = BusinessServices.UCController.UCImportGRPCtrl.TEMPLATE;
        }

        public void ImportGRP()
        {
            if (ChooseAndImport())
                ShowDialog();
        }

        /// <summary>
        /// Returns false when the file dialog is cancelled; otherwise the report replaces the text box.
        /// </summary>
        private bool ChooseAndImport()
        {
            OpenFileDialog o = new OpenFileDialog();
            o.Filter = "Excel files (*.xls, *.xlsx)|*.xls;*.xlsx";
            o.DefaultExt = "xls";
            o.Title = "Chọn file dữ liệu GRP cần nhập";
            if (o.ShowDialog() != DialogResult.OK)
                return false;
            string result = "";
            _uCCtrl.Import(o.FileName, ref result);
            textBox_Result.Text = result;
            return true;
        }

        private void simpleButton_Import_Click(object sender, EventArgs e)
        {
            ChooseAndImport();
        }
    }
}
