/*
 * Edits one payment term: the contract section chosen through a picker, the payment date, the
 * amount and the currency. DataToForm resolves the stored section ID into picker text and ID and
 * fills the currency list, and FormToData writes the editors back into the loaded model. The
 * picker is scoped by ParentID, so ParentID must be set before DataToForm runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.Forms.ListFrms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail form for a payment term of a contract (opened from ContractFrm, which sets ParentID
    /// to the contract, so the section picker offers only that contract's sections).
    /// </summary>
    public partial class PaymentTermFrm : DetailFrm
    {
        public PaymentTermFrm()
        {
            InitializeComponent();
            _uIDetailCtrl = new UIPaymentTermCtrl();
            BusinessObject = "Contract";
            Info = "đợt thanh toán";
            _objIdentify = "PaymentDate";
            // The picker opens this list form to choose a section.
            buttonEditUserCtrl_Section.ListFrm = new ContractSectionListFrm();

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
            PaymentTermModel model = (PaymentTermModel)_uIDetailCtrl.ObjModel;
            // The picker gets the contract's ID before it is used, so its list offers only that
            // contract's sections.
            buttonEditUserCtrl_Section.ParentID = ParentID;
            // Guid.Empty means no section, so no lookup is made. A section the lookup does not
            // find is also shown as empty text with an empty ID.
            var section = model.SectionID == Guid.Empty ? null : ContractSection.GetContractSectionByID(model.SectionID);
            buttonEditUserCtrl_Section.EditButtonText = section == null ? "" : ObjectModel.ToCode(section.Code, section.Name);
            buttonEditUserCtrl_Section.SelectedID = section == null ? "" : section.ID.ToString();
            dateEdit_PaymentDate.DateTime = model.PaymentDate;
            spinEdit_Amount.Value = model.Amount;
            // The currency list is bound again on every load, before Text is set, so Text can
            // select the model's currency among the bound entries.
            comboBox_Currency.DataSource = PaymentTermModel.GetCurrenciesDictionary();
            comboBox_Currency.Text = model.Currency;
        }

        protected override void FormToData()
        {
            // The loaded model is edited in place, so its ID is kept.
            PaymentTermModel model = (PaymentTermModel)_uIDetailCtrl.ObjModel;
            // An empty picker ID is stored as Guid.Empty. Any other value goes through the Guid
            // constructor, which throws FormatException if the text is not a valid GUID.
            model.SectionID = string.IsNullOrEmpty(buttonEditUserCtrl_Section.SelectedID) ? Guid.Empty : new Guid(buttonEditUserCtrl_Section.SelectedID);
            // A cleared date editor leaves the model's previous PaymentDate unchanged.
            if (dateEdit_PaymentDate.EditValue != null) model.PaymentDate = dateEdit_PaymentDate.DateTime;
            model.Amount = spinEdit_Amount.Value;
            model.Currency = comboBox_Currency.Text;
            _uIDetailCtrl.ObjModel = model;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(buttonEditUserCtrl_Section, "Điều khoản", "SectionID"));
            controls.Add(new MyControl(dateEdit_PaymentDate, "Ngày thanh toán", "PaymentDate"));
            controls.Add(new MyControl(spinEdit_Amount, "Số tiền", "Amount"));
            controls.Add(new MyControl(comboBox_Currency, "Tiền tệ", "Currency"));
            return controls;
        }

        /// <summary>
        /// The name argument is ignored, so every request gets the currencies dictionary.
        /// </summary>
        public override object GetDictionary(string name)
        {
            return PaymentTermModel.GetCurrenciesDictionary();
        }
    }
}
