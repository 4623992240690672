/*
 * Binds one customer record to a detail form of twelve editors: ten text boxes and two drop-down
 * lists for kind and status. The constructor sets UICustomerCtrl as the detail controller.
 * DataToForm fills the editors from its model, FormToData writes every field back as a plain
 * string, and GetControlFields lists each editor with its caption and property name. GetDictionary
 * gives a drop-down's item source by property name. The customer group is kept as typed text with
 * no lookup.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail form for a customer; the customer group is typed as its code.
    /// </summary>
    public partial class CustomerFrm : DetailFrm
    {
        public CustomerFrm()
        {
            InitializeComponent();
            _uIDetailCtrl = new UICustomerCtrl();
            BusinessObject = "Customer";
            Info = "khách hàng";

            // Only direct children of the form are hooked.
            foreach (Control c in Controls)
            {
                // Handlers are attached after InitializeComponent, so the label texts set there
                // raise no TextChanged here.
                c.TextChanged += ChildControlsChanged;
                c.Enter += ctrl_Enter;
                c.Leave += ctrl_Leave;
            }
        }

        protected override void DataToForm()
        {
            CustomerModel model = (CustomerModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = model.Code;
            textEdit_Name.Text = model.Name;
            textEdit_PrintedName.Text = model.PrintedName;
            // The item source is assigned before Text, so the stored kind is matched against a
            // filled list. Both lists are assigned again on every DataToForm call.
            comboBox_Kind.DataSource = CustomerModel.GetKindsDictionary();
            comboBox_Kind.Text = model.Kind;
            comboBox_Status.DataSource = CustomerModel.GetStatusDictionary();
            comboBox_Status.Text = model.Status;
            textEdit_Address.Text = model.Address;
            textEdit_Phone.Text = model.Phone;
            textEdit_Fax.Text = model.Fax;
            textEdit_TaxCode.Text = model.TaxCode;
            // The group is shown as its stored code and is not resolved to a customer group
            // record.
            textEdit_CustomerGroupCode.Text = model.CustomerGroupCode;
            textEdit_ERPCode.Text = model.ERPCode;
            memoEdit_Description.Text = model.Description;
        }

        protected override void FormToData()
        {
            // The loaded model is edited in place, so the fields this form does not show keep
            // their values.
            CustomerModel model = (CustomerModel)_uIDetailCtrl.ObjModel;
            model.Code = textEdit_Code.Text;
            model.Name = textEdit_Name.Text;
            model.PrintedName = textEdit_PrintedName.Text;
            // Kind and Status are saved as the combo's displayed text, not as a key or index.
            model.Kind = comboBox_Kind.Text;
            model.Status = comboBox_Status.Text;
            model.Address = textEdit_Address.Text;
            model.Phone = textEdit_Phone.Text;
            model.Fax = textEdit_Fax.Text;
            model.TaxCode = textEdit_TaxCode.Text;
            // Saved exactly as typed. Nothing here checks that a group with this code exists.
            model.CustomerGroupCode = textEdit_CustomerGroupCode.Text;
            model.ERPCode = textEdit_ERPCode.Text;
            model.Description = memoEdit_Description.Text;
            _uIDetailCtrl.ObjModel = model;
        }

        public override IList<MyControl> GetControlFields()
        {
            // Entries follow the editors' tab order, 0 to 11. Each third string is the model
            // property that FormToData writes from that editor.
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(textEdit_PrintedName, "Tên in", "PrintedName"));
            controls.Add(new MyControl(comboBox_Kind, "Loại", "Kind"));
            controls.Add(new MyControl(comboBox_Status, "Trạng thái", "Status"));
            controls.Add(new MyControl(textEdit_Address, "Địa chỉ", "Address"));
            controls.Add(new MyControl(textEdit_Phone, "Điện thoại", "Phone"));
            controls.Add(new MyControl(textEdit_Fax, "Fax", "Fax"));
            controls.Add(new MyControl(textEdit_TaxCode, "Mã số thuế", "TaxCode"));
            controls.Add(new MyControl(textEdit_CustomerGroupCode, "Nhóm khách hàng", "CustomerGroupCode"));
            controls.Add(new MyControl(textEdit_ERPCode, "Mã ERP", "ERPCode"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));
            return controls;
        }

        /// <summary>
        /// The dictionary behind a drop-down field, by the model property it edits.
        /// </summary>
        public override object GetDictionary(string name)
        {
            // Only "Status" selects the status list. Every other name falls to the kinds
            // dictionary, whether it is "Kind" or a field with no drop-down such as "Address".
            switch (name)
            {
                case "Status":
                    return CustomerModel.GetStatusDictionary();
                default:
                    return CustomerModel.GetKindsDictionary();
            }
        }
    }
}
