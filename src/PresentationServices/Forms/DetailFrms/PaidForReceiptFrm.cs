using System.Windows.Forms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail form for one payment of a receipt (opened from ReceiptFrm, which sets ParentID to
    /// the receipt).
    /// </summary>
    public partial class PaidForReceiptFrm : DetailFrm
    {
        public PaidForReceiptFrm()
        {
            InitializeComponent();
            _uIDetailCtrl = new UIPaidForReceiptCtrl();
            BusinessObject = "Receipt";
            Info = "lần trả tiền";
            _objIdentify = "PaidDate";

            // Only direct children of the form are hooked.
            foreach (Control c in Controls)
            {
                c.TextChanged += ChildControlsChanged;
                c.Enter += ctrl_Enter;
                c.Leave += ctrl_Leave;
            }
        }

        protected override void DataToForm()
        {
            PaidForReceiptModel model = (PaidForReceiptModel)_uIDetailCtrl.ObjModel;
            spinEdit_Paid.Value = model.Paid;
            dateEdit_PaidDate.DateTime = model.PaidDate;
            memoEdit_Note.Text = model.Note;
        }

        protected override void FormToData()
        {
            // The loaded model is edited in place, so its ID is kept.
            PaidForReceiptModel model = (PaidForReceiptModel)_uIDetailCtrl.ObjModel;
            model.ReceiptID = ParentID;
            model.Paid = spinEdit_Paid.Value;
            if (dateEdit_PaidDate.EditValue != null) model.PaidDate = dateEdit_PaidDate.DateTime;
            model.Note = memoEdit_Note.Text;
            _uIDetailCtrl.ObjModel = model;
        }
    }
}
