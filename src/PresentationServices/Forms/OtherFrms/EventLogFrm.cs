/*
 * Loads report rows for a chosen channel and a picked file through UIEventLogCtrl and shows them
 * in the grid. The channel must be chosen before the file dialog can open.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    public partial class EventLogFrm : Form
    {
        UIEventLogCtrl _uICtrl = new UIEventLogCtrl();
        IList<TNSReportModel> _report = new List<TNSReportModel>();
        public EventLogFrm()
        {
            InitializeComponent();
            // Runs after InitializeComponent, because the designer code sets ListFrm to null.
            this.buttonEditUserCtrl_Chanel.ListFrm = new Forms.ListFrms.ChanelListFrm2();
        }

        private void buttonEdit_FilePath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The channel is taken from the picker's displayed text, not SelectedID. Empty text
            // shows a message and stops before the dialog opens.
            if (string.IsNullOrEmpty(this.buttonEditUserCtrl_Chanel.EditButtonText))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn chưa chọn kênh phát sóng");
                return;
            }
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.buttonEdit_FilePath.Text = openFileDialog1.FileName;
                this._report = _uICtrl.GetReport(buttonEditUserCtrl_Chanel.EditButtonText, openFileDialog1.FileName);
                // Replaces the designer's binding source with the returned list, which _report
                // also holds.
                gridControl_Comparation.DataSource = _report;
            }
        }
    }
}
