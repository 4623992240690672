/*
 * Shows one contract in a detail form and writes edits back to it. The constructor attaches the
 * controller that holds the contract. It also gives each of the four code fields a pick-list form,
 * and sets up two child lists for sections and payment terms. DataToForm copies the controller's
 * ContractModel into the editors and loads both child lists for the contract's ID. FormToData
 * copies the editors back into that same model object, and GetControlFields and GetDictionary
 * describe the editors and drop-down sources by model property name.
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
    /// Detail form for a contract header: customer, staff, sponsored block, type, dates and status.
    /// </summary>
    public partial class ContractFrm : DetailFrm
    {
        public ContractFrm()
        {
            InitializeComponent();
            // DataToForm and FormToData both cast this controller's ObjModel to ContractModel, so
            // it must hold one before either runs or the cast throws.
            _uIDetailCtrl = new UIContractCtrl();
            BusinessObject = "Contract";
            Info = "hợp đồng";
            // Each code editor gets a list form to choose a code from; FormToData reads back only
            // the resulting EditButtonText.
            buttonEditUserCtrl_CustomerCode.ListFrm = new CustomerListFrm();
            buttonEditUserCtrl_EmployeeCode.ListFrm = new EmployeeListFrm();
            buttonEditUserCtrl_BlockCode.ListFrm = new BlockListFrm();
            buttonEditUserCtrl_ContractTypeCode.ListFrm = new ContractTypeListFrm();
            // The sections list opens ContractSectionFrm for a row and uses its own list
            // controller; the payment-term list below is wired the same way.
            listObjectsUserCtrl_Sections.DetailForm = new ContractSectionFrm();
            listObjectsUserCtrl_Sections.ModelType = typeof(ContractSectionModel);
            listObjectsUserCtrl_Sections.UICtrl = new UIContractSectionListCtrl();
            listObjectsUserCtrl_PaymentTerms.DetailForm = new PaymentTermFrm();
            listObjectsUserCtrl_PaymentTerms.ModelType = typeof(PaymentTermModel);
            listObjectsUserCtrl_PaymentTerms.UICtrl = new UIPaymentTermListCtrl();

            // Only the editors on the first tab page are hooked.
            foreach (Control c in xtraTabPage1.Controls)
            {
                // A Controls collection holds direct children only, so an editor nested inside a
                // container on this page is not hooked either.
                c.TextChanged += ChildControlsChanged;
                c.Enter += ctrl_Enter;
                c.Leave += ctrl_Leave;
            }
        }

        protected override void DataToForm()
        {
            ContractModel model = (ContractModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = model.Code;
            textEdit_Name.Text = model.Name;
            buttonEditUserCtrl_CustomerCode.EditButtonText = model.CustomerCode;
            buttonEditUserCtrl_EmployeeCode.EditButtonText = model.EmployeeCode;
            buttonEditUserCtrl_BlockCode.EditButtonText = model.BlockCode;
            buttonEditUserCtrl_ContractTypeCode.EditButtonText = model.ContractTypeCode;
            dateEdit_SignDate.DateTime = model.SignDate;
            dateEdit_ValidFrom.DateTime = model.ValidFrom;
            dateEdit_ValidTo.DateTime = model.ValidTo;
            // The data source is assigned before Text, so the model's text is matched against
            // freshly loaded items on every load.
            comboBox_SignSource.DataSource = ContractModel.GetSigSourceDictionary();
            comboBox_SignSource.Text = model.SignSource;
            comboBox_Status.DataSource = ContractModel.GetStatusDictionary();
            comboBox_Status.Text = model.Status;
            memoEdit_Content.Text = model.Content;
            memoEdit_Description.Text = model.Description;

            // The sections and payment terms are child lists, as BlockFrm shows its sub-blocks;
            // their detail forms get this contract as ParentID.
            listObjectsUserCtrl_Sections.DataSource = model.GetContractSections();
            listObjectsUserCtrl_Sections.Display(this);
            listObjectsUserCtrl_Sections.DetailForm.ParentID = model.ID;
            // Payment terms are fetched through the list controller rather than the model: the
            // controller gets the contract ID as ParentID and refreshes its ObjModels. The mapper
            // then fills this typed list through the ref argument, and only then does the list
            // become the data source.
            IList<PaymentTermModel> terms = new List<PaymentTermModel>();
            listObjectsUserCtrl_PaymentTerms.UICtrl.ParentID = model.ID;
            listObjectsUserCtrl_PaymentTerms.UICtrl.RefreshObjectModels();
            DataMapper.Mapper.PaymentTermModelListCast(listObjectsUserCtrl_PaymentTerms.UICtrl.ObjModels, ref terms);
            listObjectsUserCtrl_PaymentTerms.DataSource = terms;
            listObjectsUserCtrl_PaymentTerms.Display(this);
            listObjectsUserCtrl_PaymentTerms.DetailForm.ParentID = model.ID;
        }

        protected override void FormToData()
        {
            // The loaded model is edited in place, so the fields this form does not show keep
            // their values.
            ContractModel model = (ContractModel)_uIDetailCtrl.ObjModel;
            model.Code = textEdit_Code.Text;
            model.Name = textEdit_Name.Text;
            model.CustomerCode = buttonEditUserCtrl_CustomerCode.EditButtonText;
            model.EmployeeCode = buttonEditUserCtrl_EmployeeCode.EditButtonText;
            model.BlockCode = buttonEditUserCtrl_BlockCode.EditButtonText;
            model.ContractTypeCode = buttonEditUserCtrl_ContractTypeCode.EditButtonText;
            // A date is written only when its editor holds a value, so a cleared editor leaves the
            // model's earlier date in place; clearing ValidTo keeps the ValidTo that DataToForm
            // loaded.
            if (dateEdit_SignDate.EditValue != null) model.SignDate = dateEdit_SignDate.DateTime;
            if (dateEdit_ValidFrom.EditValue != null) model.ValidFrom = dateEdit_ValidFrom.DateTime;
            if (dateEdit_ValidTo.EditValue != null) model.ValidTo = dateEdit_ValidTo.DateTime;
            model.SignSource = comboBox_SignSource.Text;
            model.Status = comboBox_Status.Text;
            model.Content = memoEdit_Content.Text;
            model.Description = memoEdit_Description.Text;
            _uIDetailCtrl.ObjModel = model;
        }

        public override IList<MyControl> GetControlFields()
        {
            // Builds a new list on each call with thirteen entries, each pairing an editor with
            // its on-screen label and the model property name it edits.
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(textEdit_Code, "Số hợp đồng", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(buttonEditUserCtrl_CustomerCode, "Khách hàng", "CustomerCode"));
            controls.Add(new MyControl(buttonEditUserCtrl_EmployeeCode, "Nhân viên quản lý", "EmployeeCode"));
            controls.Add(new MyControl(buttonEditUserCtrl_BlockCode, "Block tài trợ", "BlockCode"));
            controls.Add(new MyControl(buttonEditUserCtrl_ContractTypeCode, "Loại hợp đồng", "ContractTypeCode"));
            controls.Add(new MyControl(dateEdit_SignDate, "Ngày ký", "SignDate"));
            controls.Add(new MyControl(dateEdit_ValidFrom, "Hiệu lực từ", "ValidFrom"));
            controls.Add(new MyControl(dateEdit_ValidTo, "Hiệu lực đến", "ValidTo"));
            controls.Add(new MyControl(comboBox_SignSource, "Đơn vị ký", "SignSource"));
            controls.Add(new MyControl(comboBox_Status, "Trạng thái", "Status"));
            controls.Add(new MyControl(memoEdit_Content, "Nội dung", "Content"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));
            return controls;
        }

        /// <summary>
        /// The dictionary behind a drop-down field, by the model property it edits.
        /// </summary>
        public override object GetDictionary(string name)
        {
            // Only "Status" is matched; any other name, including "SignSource", an unknown name or
            // null, falls to default, so GetDictionary("Code") also returns the sign-source
            // dictionary.
            switch (name)
            {
                case "Status":
                    return ContractModel.GetStatusDictionary();
                default:
                    return ContractModel.GetSigSourceDictionary();
            }
        }
    }
}
