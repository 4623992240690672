using System;
using System.Windows.Forms;
using TVAMS.PresentationServices.Forms.ListFrms;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Bắn barcode: each scanned registration barcode becomes a booking schedule. The booking
    /// list that opened the form does the work (its InputBarcode reads Barcode and RegisterDate
    /// and writes the outcome back to Status), so it can reload and focus the new row.
    /// </summary>
    public partial class BarCodeFrm : Form
    {
        private ListObjectsFrm _listFrm;

        public BarCodeFrm()
        {
            InitializeComponent();
            dateEdit_RegisterDate.DateTime = DateTime.Today;
        }

        /// <summary>
        /// The scanned text, as the scanner typed it.
        /// </summary>
        public string Barcode
        {
            get { return textEdit_Barcode.Text; }
        }

        public DateTime RegisterDate
        {
            get { return dateEdit_RegisterDate.DateTime; }
        }

        /// <summary>
        /// The outcome of the last scan, shown below the barcode; the barcode box is then cleared
        /// for the next scan.
        /// </summary>
        public string Status
        {
            get { return memoEdit_Status.Text; }
            set
            {
                memoEdit_Status.Text = value;
                textEdit_Barcode.Text = "";
                textEdit_Barcode.Focus();
            }
        }

        /// <summary>
        /// Shows the form (modeless, kept for the list's lifetime) for the booking list or the
        /// promo booking list.
        /// </summary>
        public void Display(ListObjectsFrm listFrm)
        {
            _listFrm = listFrm;
            Show();
            Activate();
            textEdit_Barcode.Focus();
        }

        private void InputBarcode()
        {
            if (string.IsNullOrEmpty(textEdit_Barcode.Text.Trim()))
                return;
            if (_listFrm is BookSchedulerListFrm)
                ((BookSchedulerListFrm)_listFrm).InputBarcode();
            else if (_listFrm is BookSchedulerQuangBaListFrm)
                ((BookSchedulerQuangBaListFrm)_listFrm).InputBarcode();
        }

        private void textEdit_Barcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Scanners end the code with Enter.
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                InputBarcode();
            }
        }

        private void simpleButton_Input_Click(object sender, EventArgs e)
        {
            InputBarcode();
        }

        private void simpleButton_Close_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void BarCodeFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The list keeps this instance, so closing only hides it.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
