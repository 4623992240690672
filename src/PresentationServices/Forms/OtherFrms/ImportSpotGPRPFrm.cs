using System.Windows.Forms;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    /// <summary>
    /// Loads the monthly rating file (GPRP and Gross per spot) through UCImportSpotGPRPCtrl and shows its report.
    /// </summary>
    public partial class ImportSpotGPRPFrm : Form
    {
        private BusinessServices.UCController.UCImportSpotGPRPCtrl _uCCtrl = new BusinessServices.UCController.UCImportSpotGPRPCtrl();

        public ImportSpotGPRPFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Asks for the file, imports it and then shows the report; cancelling the file dialog shows nothing.
        /// </summary>
        public void Import()
        {
            OpenFileDialog o = new OpenFileDialog();
            o.Filter = "Excel files (*.xls, *.xlsx)|*.xls;*.xlsx";
            o.DefaultExt = "xls";
            o.Title = "Chọn file dữ liệu GRP của spot cần nhập";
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
