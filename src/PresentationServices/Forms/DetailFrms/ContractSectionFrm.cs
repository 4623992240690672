/*
 * Edits one contract section through a detail form that reads and writes the model held by the UI
 * controller created in the constructor. DataToForm fills each drop-down from a static model
 * dictionary and copies the model's values into the editors. FormToData writes the editors back
 * into that same model object. GetControlFields pairs each editor with a display label and the
 * model property it maps to, and GetDictionary returns the list behind a drop-down by that
 * property name. Both copy methods cast and dereference the controller's ObjModel, so it must
 * already hold a non-null ContractSectionModel when either runs.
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
    /// Detail form for a contract section: value, validity, billing policies and booking limits.
    /// </summary>
    public partial class ContractSectionFrm : DetailFrm
    {
        public ContractSectionFrm()
        {
            InitializeComponent();
            // The controller must exist before DataToForm or FormToData run, because both cast its
            // ObjModel to ContractSectionModel and would throw if it held another type.
            _uIDetailCtrl = new UIContractSectionCtrl();
            BusinessObject = "ContractSection";
            Info = "điều khoản hợp đồng";
            // The contract type picker gets a fresh ContractTypeListFrm, so choosing a type goes
            // through that list form and ends up in EditButtonText, which the copy methods read
            // and write.
            buttonEditUserCtrl_ContractTypeCode.ListFrm = new ContractTypeListFrm();

            // Only direct children of the form are hooked.
            foreach (Control c in Controls)
            {
                // Hooking happens once per form instance in the constructor, so subscribing these
                // same handlers again elsewhere would run them twice for each event.
                c.TextChanged += ChildControlsChanged;
                c.Enter += ctrl_Enter;
                c.Leave += ctrl_Leave;
            }
        }

        protected override void DataToForm()
        {
            ContractSectionModel model = (ContractSectionModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = model.Code;
            textEdit_Name.Text = model.Name;
            buttonEditUserCtrl_ContractTypeCode.EditButtonText = model.ContractTypeCode;
            // DataSource is bound before Text is set, because binding a data source resets the
            // combo's selection. Setting Text afterwards is what leaves the model's value showing.
            // The same order holds for every combo below.
            comboBox_Status.DataSource = ContractSectionModel.GetStatusDictionary();
            comboBox_Status.Text = model.Status;
            spinEdit_Type.Value = model.Type;
            comboBox_Currency.DataSource = ContractSectionModel.GetCurrenciesDictionary();
            comboBox_Currency.Text = model.Currency;
            // The float-to-decimal cast throws OverflowException when the model holds NaN,
            // infinity or a value beyond decimal's range.
            spinEdit_Value.Value = (decimal)model.Value;
            spinEdit_ExcludeValue.Value = (decimal)model.ExcludeValue;
            spinEdit_Discount.Value = model.Discount;
            // The model's dates are assigned as they are, so a default DateTime in the model is
            // shown as that date rather than as an empty editor.
            dateEdit_ValidFrom.DateTime = model.ValidFrom;
            dateEdit_ValidTo.DateTime = model.ValidTo;
            comboBox_BookPolicy.DataSource = ContractSectionModel.GetBookPoliciesDictionary();
            comboBox_BookPolicy.Text = model.BookPolicy;
            comboBox_IncomePolicy.DataSource = ContractSectionModel.GetIncomePoliciesDictionary();
            comboBox_IncomePolicy.Text = model.IncomePolicy;
            comboBox_InvoicePolicy.DataSource = ContractSectionModel.GetInvoicePoliciesDictionary();
            comboBox_InvoicePolicy.Text = model.InvoicePolicy;
            comboBox_PriorityPolicy.DataSource = ContractSectionModel.GetPriorityPoliciesDictionary();
            comboBox_PriorityPolicy.Text = model.PriorityPolicy;
            spinEdit_InvoiceDay.Value = model.InvoiceDay;
            spinEdit_PaymentDay.Value = model.PaymentDay;
            spinEdit_MaxBookSpot.Value = model.MaxBookSpot;
            spinEdit_MaxBookValue.Value = model.MaxBookValue;
            spinEdit_MaxBookPriority.Value = model.MaxBookPriority;
            spinEdit_MaxPriorityValue.Value = model.MaxPriorityValue;
            spinEdit_MaxPrioritySpot.Value = model.MaxPrioritySpot;
            comboBox_CType.DataSource = ContractSectionModel.GetCTypeDic();
            comboBox_CType.Text = model.CType;
            spinEdit_RequestRating.Value = model.RequestRating;
            spinEdit_CPRP.Value = model.CPRP;
            spinEdit_MaxGRP.Value = model.MaxGRP;
            spinEdit_MaxPercent.Value = model.MaxPercent;
            spinEdit_BonusDiscount.Value = model.BonusDiscount;
            spinEdit_PriorityDiscount.Value = model.PriorityDiscount;
            memoEdit_Description.Text = model.Description;
        }

        protected override void FormToData()
        {
            // The loaded model is edited in place, so the fields this form does not show keep
            // their values.
            ContractSectionModel model = (ContractSectionModel)_uIDetailCtrl.ObjModel;
            model.Code = textEdit_Code.Text;
            model.Name = textEdit_Name.Text;
            model.ContractTypeCode = buttonEditUserCtrl_ContractTypeCode.EditButtonText;
            model.Status = comboBox_Status.Text;
            // Casting decimal to short truncates toward zero and throws OverflowException outside
            // the short range. For example, 3.7 becomes 3, and 40000 throws.
            model.Type = (short)spinEdit_Type.Value;
            model.Currency = comboBox_Currency.Text;
            // Decimal to float keeps only about seven significant digits. For example, 123456789
            // is stored as 123456792.
            model.Value = (float)spinEdit_Value.Value;
            model.ExcludeValue = (float)spinEdit_ExcludeValue.Value;
            model.Discount = (short)spinEdit_Discount.Value;
            // A cleared date editor has a null EditValue. In that case the model keeps its earlier
            // date instead of taking whatever DateTime reports.
            if (dateEdit_ValidFrom.EditValue != null) model.ValidFrom = dateEdit_ValidFrom.DateTime;
            if (dateEdit_ValidTo.EditValue != null) model.ValidTo = dateEdit_ValidTo.DateTime;
            model.BookPolicy = comboBox_BookPolicy.Text;
            model.IncomePolicy = comboBox_IncomePolicy.Text;
            model.InvoicePolicy = comboBox_InvoicePolicy.Text;
            model.PriorityPolicy = comboBox_PriorityPolicy.Text;
            model.InvoiceDay = (short)spinEdit_InvoiceDay.Value;
            model.PaymentDay = (short)spinEdit_PaymentDay.Value;
            // These int casts drop any fraction the spin editor allows. For example, 12.9 spots
            // becomes 12.
            model.MaxBookSpot = (int)spinEdit_MaxBookSpot.Value;
            model.MaxBookValue = (int)spinEdit_MaxBookValue.Value;
            model.MaxBookPriority = (int)spinEdit_MaxBookPriority.Value;
            model.MaxPriorityValue = (int)spinEdit_MaxPriorityValue.Value;
            model.MaxPrioritySpot = (int)spinEdit_MaxPrioritySpot.Value;
            model.CType = comboBox_CType.Text;
            model.RequestRating = (int)spinEdit_RequestRating.Value;
            model.CPRP = (int)spinEdit_CPRP.Value;
            model.MaxGRP = (int)spinEdit_MaxGRP.Value;
            // These three are assigned as decimals without a cast, so unlike the int and short
            // fields above they keep fractional digits.
            model.MaxPercent = spinEdit_MaxPercent.Value;
            model.BonusDiscount = spinEdit_BonusDiscount.Value;
            model.PriorityDiscount = spinEdit_PriorityDiscount.Value;
            model.Description = memoEdit_Description.Text;
            // An empty ParentID leaves the model's existing ContractID alone, so a section that
            // was loaded without a parent keeps its contract.
            if (ParentID != Guid.Empty)
                model.ContractID = ParentID;
            _uIDetailCtrl.ObjModel = model;
        }

        /// <summary>
        /// Each entry ties an editor to a label and to the model property name it edits. Those
        /// names match the properties that FormToData writes, and the drop-down ones match the
        /// names GetDictionary switches on. The editors appear in the same order as in the copy
        /// methods.
        /// </summary>
        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(buttonEditUserCtrl_ContractTypeCode, "Loại hợp đồng", "ContractTypeCode"));
            controls.Add(new MyControl(comboBox_Status, "Trạng thái", "Status"));
            controls.Add(new MyControl(spinEdit_Type, "Loại", "Type"));
            controls.Add(new MyControl(comboBox_Currency, "Tiền tệ", "Currency"));
            controls.Add(new MyControl(spinEdit_Value, "Giá trị", "Value"));
            controls.Add(new MyControl(spinEdit_ExcludeValue, "Giá trị trao đổi", "ExcludeValue"));
            controls.Add(new MyControl(spinEdit_Discount, "Chiết khấu", "Discount"));
            controls.Add(new MyControl(dateEdit_ValidFrom, "Hiệu lực từ", "ValidFrom"));
            controls.Add(new MyControl(dateEdit_ValidTo, "Hiệu lực đến", "ValidTo"));
            controls.Add(new MyControl(comboBox_BookPolicy, "Tính tiền book", "BookPolicy"));
            controls.Add(new MyControl(comboBox_IncomePolicy, "Tính doanh thu", "IncomePolicy"));
            controls.Add(new MyControl(comboBox_InvoicePolicy, "Báo hóa đơn", "InvoicePolicy"));
            controls.Add(new MyControl(comboBox_PriorityPolicy, "Tính phí ưu tiên", "PriorityPolicy"));
            controls.Add(new MyControl(spinEdit_InvoiceDay, "Ngày lập invoice", "InvoiceDay"));
            controls.Add(new MyControl(spinEdit_PaymentDay, "Ngày thanh toán", "PaymentDay"));
            controls.Add(new MyControl(spinEdit_MaxBookSpot, "Số spot tối đa", "MaxBookSpot"));
            controls.Add(new MyControl(spinEdit_MaxBookValue, "Giá trị tối đa", "MaxBookValue"));
            controls.Add(new MyControl(spinEdit_MaxBookPriority, "Số spot ưu tiên tối đa", "MaxBookPriority"));
            controls.Add(new MyControl(spinEdit_MaxPriorityValue, "Giá trị ưu tiên tối đa", "MaxPriorityValue"));
            controls.Add(new MyControl(spinEdit_MaxPrioritySpot, "Số spot UT tối đa", "MaxPrioritySpot"));
            controls.Add(new MyControl(comboBox_CType, "Loại rating", "CType"));
            controls.Add(new MyControl(spinEdit_RequestRating, "Rating yêu cầu", "RequestRating"));
            controls.Add(new MyControl(spinEdit_CPRP, "CPRP", "CPRP"));
            controls.Add(new MyControl(spinEdit_MaxGRP, "GRP tối đa", "MaxGRP"));
            controls.Add(new MyControl(spinEdit_MaxPercent, "% vượt tối đa", "MaxPercent"));
            controls.Add(new MyControl(spinEdit_BonusDiscount, "Chiết khấu thưởng", "BonusDiscount"));
            controls.Add(new MyControl(spinEdit_PriorityDiscount, "Chiết khấu ưu tiên", "PriorityDiscount"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));
            return controls;
        }

        /// <summary>
        /// The dictionary behind a drop-down field, by the model property it edits.
        /// </summary>
        public override object GetDictionary(string name)
        {
            // Matching is exact and case-sensitive, so "currency" would not hit the Currency case
            // and would fall to the default.
            switch (name)
            {
                case "Currency":
                    return ContractSectionModel.GetCurrenciesDictionary();
                case "BookPolicy":
                    return ContractSectionModel.GetBookPoliciesDictionary();
                case "IncomePolicy":
                    return ContractSectionModel.GetIncomePoliciesDictionary();
                case "InvoicePolicy":
                    return ContractSectionModel.GetInvoicePoliciesDictionary();
                case "PriorityPolicy":
                    return ContractSectionModel.GetPriorityPoliciesDictionary();
                case "CType":
                    return ContractSectionModel.GetCTypeDic();
                // "Status" has no case of its own and reaches the status dictionary through this
                // branch. Any other name, including a non-drop-down such as "Code", gets the same
                // dictionary.
                default:
                    return ContractSectionModel.GetStatusDictionary();
            }
        }
    }
}
