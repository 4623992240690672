/*
 * Edits one receipt through the shared DetailFrm flow. The constructor sets the UI controller and
 * wires a contract picker and two one-to-many lists. DataToForm copies the model into the editors
 * and loads the receipt's details and payments, and FormToData writes the editors back into the
 * same model object. GetControlFields pairs each editor with its label and model property name,
 * and GetDictionary supplies the payment-type list for the one drop-down field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TVAMS.PresentationServices.Forms.ListFrms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail form for a receipt (invoice) of a contract.
    /// </summary>
    public partial class ReceiptFrm : DetailFrm
    {
        public ReceiptFrm()
        {
            InitializeComponent();
            // Both DataToForm and FormToData cast this controller's ObjModel to ReceiptModel, so
            // it must be a receipt controller.
            _uIDetailCtrl = new UIReceiptCtrl();
            BusinessObject = "Receipt";
            Info = "hóa đơn thu tiền";
            buttonEditUserCtrl_ContractCode.ListFrm = new ContractListFrm();
            // Each list gets a single detail form instance that is reused for every row; its
            // ParentID is filled in later by DataToForm.
            listObjectsUserCtrl_Details.DetailForm = new ReceiptDetailFrm();
            listObjectsUserCtrl_Details.ModelType = typeof(ReceiptDetailModel);
            listObjectsUserCtrl_Details.UICtrl = new UIReceiptDetailListCtrl();
            listObjectsUserCtrl_Paids.DetailForm = new PaidForReceiptFrm();
            listObjectsUserCtrl_Paids.ModelType = typeof(PaidForReceiptModel);
            listObjectsUserCtrl_Paids.UICtrl = new UIPaidForReceiptListCtrl();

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
            ReceiptModel model = (ReceiptModel)_uIDetailCtrl.ObjModel;
            buttonEditUserCtrl_ContractCode.EditButtonText = model.ContractCode;
            textEdit_Code.Text = model.Code;
            textEdit_SubCode.Text = model.SubCode;
            dateEdit_Date.DateTime = model.Date;
            spinEdit_Amount.Value = model.Amount;
            spinEdit_ForBook.Value = model.ForBook;
            spinEdit_ForPriority.Value = model.ForPriority;
            // The list is bound before Text is set because, with the DropDownList style, assigning
            // Text only selects an item that is already in the list.
            comboBox_PaymentType.DataSource = ReceiptModel.GetPaymentTypeDic();
            comboBox_PaymentType.Text = model.PaymentType;
            memoEdit_Description.Text = model.Description;
            // The receipt's details (per payment term) and payments; their detail forms store
            // ParentID as the row's ReceiptID.
            listObjectsUserCtrl_Details.DataSource = model.GetDetails();
            listObjectsUserCtrl_Details.Display(this);
            // ParentID comes from the loaded model, so it is refreshed on every DataToForm;
            // ReceiptDetailFrm uses it to find the contract's payment terms and saves it as the
            // row's ReceiptID.
            listObjectsUserCtrl_Details.DetailForm.ParentID = model.ID;
            listObjectsUserCtrl_Paids.DataSource = model.GetPaids();
            listObjectsUserCtrl_Paids.Display(this);
            listObjectsUserCtrl_Paids.DetailForm.ParentID = model.ID;
        }

        protected override void FormToData()
        {
            // The loaded model is edited in place, so the fields this form does not show keep
            // their values.
            ReceiptModel model = (ReceiptModel)_uIDetailCtrl.ObjModel;
            model.ContractCode = buttonEditUserCtrl_ContractCode.EditButtonText;
            model.Code = textEdit_Code.Text;
            model.SubCode = textEdit_SubCode.Text;
            // A cleared date editor has a null EditValue, and the model's Date then keeps its
            // earlier value.
            if (dateEdit_Date.EditValue != null) model.Date = dateEdit_Date.DateTime;
            model.Amount = spinEdit_Amount.Value;
            model.ForBook = spinEdit_ForBook.Value;
            model.ForPriority = spinEdit_ForPriority.Value;
            // Stores the combo's display text, the same form that DataToForm restores through
            // Text.
            model.PaymentType = comboBox_PaymentType.Text;
            model.Description = memoEdit_Description.Text;
            _uIDetailCtrl.ObjModel = model;
        }

        /// <summary>
        /// The entries follow the editors' tab order, and each third argument names the
        /// ReceiptModel property that control edits.
        /// </summary>
        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(buttonEditUserCtrl_ContractCode, "Hợp đồng", "ContractCode"));
            controls.Add(new MyControl(textEdit_Code, "Số hóa đơn", "Code"));
            controls.Add(new MyControl(textEdit_SubCode, "Mã phụ", "SubCode"));
            controls.Add(new MyControl(dateEdit_Date, "Ngày hóa đơn", "Date"));
            controls.Add(new MyControl(spinEdit_Amount, "Số tiền", "Amount"));
            controls.Add(new MyControl(spinEdit_ForBook, "Giá trị book", "ForBook"));
            controls.Add(new MyControl(spinEdit_ForPriority, "Giá trị ưu tiên", "ForPriority"));
            controls.Add(new MyControl(comboBox_PaymentType, "Hình thức thanh toán", "PaymentType"));
            controls.Add(new MyControl(memoEdit_Description, "Ghi chú", "Description"));
            return controls;
        }

        /// <summary>
        /// The dictionary behind a drop-down field, by the model property it edits.
        /// </summary>
        public override object GetDictionary(string name)
        {
            // The name is ignored because PaymentType is the only drop-down in GetControlFields,
            // so every request gets the payment-type dictionary.
            return ReceiptModel.GetPaymentTypeDic();
        }
    }
}
