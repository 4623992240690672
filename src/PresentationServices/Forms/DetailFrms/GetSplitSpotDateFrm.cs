/*
 * Shows a modal dialog that asks for a from/to date range and exposes it as ValidFrom and ValidTo.
 * The OK handler checks both dates and only then sets DialogResult.OK. Cancel closes the dialog
 * through the designer's CancelButton.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Cắt slot: asks for the period to split off a slot; the caller reads ValidFrom and ValidTo
    /// after DialogResult.OK.
    /// </summary>
    public partial class GetSplitSpotDateFrm : Form
    {
        public GetSplitSpotDateFrm()
        {
            InitializeComponent();
        }

        public DateTime ValidFrom
        {
            get { return dateEdit_From.DateTime; }
            set { dateEdit_From.DateTime = value; }
        }

        public DateTime ValidTo
        {
            get { return dateEdit_To.DateTime; }
            set { dateEdit_To.DateTime = value; }
        }

        private void simpleButton_OK_Click(object sender, EventArgs e)
        {
            // DateTime.MinValue is taken to mean that the date was not filled in.
            if (dateEdit_From.DateTime == DateTime.MinValue || dateEdit_To.DateTime == DateTime.MinValue)
            {
                XtraMessageBox.Show("Bạn phải nhập đủ từ ngày và đến ngày", "Cắt slot", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Equal dates pass this check, so a single-day range is allowed.
            if (dateEdit_From.DateTime > dateEdit_To.DateTime)
            {
                XtraMessageBox.Show("Từ ngày phải nhỏ hơn hoặc bằng đến ngày", "Cắt slot", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Setting DialogResult closes the modal form. When a check fails, the dialog stays
            // open.
            DialogResult = DialogResult.OK;
        }
    }
}
