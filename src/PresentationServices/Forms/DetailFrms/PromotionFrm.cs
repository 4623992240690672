/*
 * Edits a promotion through a UIPromotionCtrl and also keeps two lists that are stored apart from
 * the model: the chosen programmes and a set of contract sections. Picking a customer reloads the
 * contract list, and picking a contract reloads the section list. The Add and Remove buttons then
 * move sections into and out of _sections. DataToForm loads the model fields and both lists
 * through the UCManagePromotionCtrl. Save gathers both lists, saves the promotion through the base
 * form, and then stores the lists under the saved promotion's ObjID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.Forms.ListFrms;
using TVAMS.PresentationServices.Forms.UserControls;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail form for a promotion: validity, the ad style it applies to and its discounts, and
    /// the programmes and contract sections (picked through a customer and a contract) it covers.
    /// </summary>
    public partial class PromotionFrm : DetailFrm
    {
        /// <summary>
        /// This list is bound to listBox_Sections, so adding or removing items updates the list
        /// box. DataToForm replaces the whole list and binds it again, which drops any unsaved
        /// changes.
        /// </summary>
        private BindingList<ContractSectionDTO> _sections = new BindingList<ContractSectionDTO>();

        public PromotionFrm()
        {
            InitializeComponent();
            _uIDetailCtrl = new UIPromotionCtrl();
            BusinessObject = "Promotion";
            Info = "khuyến mãi";
            listChooseObjCtrl_Programs.buttonEditUserCtrl1.ListFrm = new ProgramListFrm();
            buttonEditUserCtrl_CustomerCode.ListFrm = new CustomerListFrm();
            buttonEditUserCtrl_CustomerCode.TextChanged += delegate
            {
                // An empty SelectedID is sent as Guid.Empty. Any other value must parse as a GUID.
                string customerID = buttonEditUserCtrl_CustomerCode.SelectedID;
                comboBox_Contract.DataSource = UCCtrl.GetContractsOfCustomer(customerID.Length == 0 ? Guid.Empty : new Guid(customerID));
            };
            comboBox_Contract.SelectedIndexChanged += delegate
            {
                // When no contract is selected, the cast yields null and the sections are looked
                // up for Guid.Empty.
                ContractDTO contract = comboBox_Contract.SelectedItem as ContractDTO;
                comboBox_Section.DataSource = UCCtrl.GetSectionsOfContract(contract == null ? Guid.Empty : contract.ID);
            };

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
            PromotionModel model = (PromotionModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = model.Code;
            textEdit_Name.Text = model.Name;
            dateEdit_ValidFrom.DateTime = model.ValidFrom;
            dateEdit_ValidTo.DateTime = model.ValidTo;
            // The list is bound before Text is set, so the stored ad style can be matched against
            // the items that are now in the list.
            comboBox_AdStyle.DataSource = PromotionModel.GetAdStyleDic();
            comboBox_AdStyle.Text = model.AdStyle;
            spinEdit_Discount.Value = model.Discount;
            spinEdit_PriorityDiscount.Value = model.PriorityDiscount;
            spinEdit_Value.Value = model.Value;
            memoEdit_Content.Text = model.Content;
            // The list is cleared first so that a reload does not add to the previous promotion's
            // programmes.
            listChooseObjCtrl_Programs.Clear();
            foreach (ProgramModel program in UCCtrl.GetProgramsOfPromotion(model.ID))
            {
                // Programmes are listed by code. Save looks each one up again by that code.
                listChooseObjCtrl_Programs.Add(program.Code, program.Name);
            }
            _sections = new BindingList<ContractSectionDTO>(UCCtrl.GetSections(model.ID));
            listBox_Sections.DataSource = _sections;
        }

        /// <summary>
        /// This cast throws if the controller set in the constructor is ever something other than a
        /// UIPromotionCtrl.
        /// </summary>
        private BusinessServices.UCController.UCManagePromotionCtrl UCCtrl
        {
            get { return ((UIPromotionCtrl)_uIDetailCtrl).UCCtrl; }
        }

        private void button_AddSection_Click(object sender, EventArgs e)
        {
            ContractSectionDTO section = comboBox_Section.SelectedItem as ContractSectionDTO;
            // Sections are compared by ID. For example, if a section with ID X is already listed,
            // picking X again adds nothing and reports no change.
            if (section != null && !_sections.Any(s => s.ID == section.ID))
            {
                _sections.Add(section);
                // Adding to a bound list changes no text, so the change is reported to the base
                // handler directly, with the list box as the sender.
                ChildControlsChanged(listBox_Sections, e);
            }
        }

        private void button_RemoveSection_Click(object sender, EventArgs e)
        {
            if (listBox_Sections.SelectedItem != null)
            {
                _sections.Remove((ContractSectionDTO)listBox_Sections.SelectedItem);
                ChildControlsChanged(listBox_Sections, e);
            }
        }

        /// <summary>
        /// The promotion is saved first; its programmes and sections are read from the form before
        /// that, since the save reloads the form, and are then saved in place of the stored ones.
        /// </summary>
        public override bool Save()
        {
            // Each chosen code costs one GetProgram call to rebuild its full ProgramModel.
            IList<ProgramModel> programs = new List<ProgramModel>();
            foreach (ChoosenObj obj in listChooseObjCtrl_Programs.Objs)
            {
                programs.Add(ProgramModel.FromDTO(UCCtrl.GetProgram(obj.Code)));
            }
            IList<ContractSectionDTO> sections = new List<ContractSectionDTO>(_sections);
            if (!base.Save())
                return false;
            // The || stops at the first failure, so SaveSections is skipped if SavePrograms fails.
            // By this point the promotion itself was already saved by base.Save.
            if (!UCCtrl.SavePrograms(ObjID, programs) || !UCCtrl.SaveSections(ObjID, sections))
            {
                XtraMessageBox.Show("Không thể lưu các chương trình và điều khoản hợp đồng", "Lỗi khi lưu " + Info + " " + Code, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            InvalidateContent();
            return true;
        }

        protected override void FormToData()
        {
            // The loaded model is edited in place, so the fields this form does not show keep
            // their values.
            PromotionModel model = (PromotionModel)_uIDetailCtrl.ObjModel;
            model.Code = textEdit_Code.Text;
            model.Name = textEdit_Name.Text;
            if (dateEdit_ValidFrom.EditValue != null) model.ValidFrom = dateEdit_ValidFrom.DateTime;
            if (dateEdit_ValidTo.EditValue != null) model.ValidTo = dateEdit_ValidTo.DateTime;
            model.AdStyle = comboBox_AdStyle.Text;
            model.Discount = spinEdit_Discount.Value;
            model.PriorityDiscount = spinEdit_PriorityDiscount.Value;
            // The conversion truncates, so a spin value of 12.7 is stored as 12.
            model.Value = (int)spinEdit_Value.Value;
            model.Content = memoEdit_Content.Text;
            _uIDetailCtrl.ObjModel = model;
        }

        /// <summary>
        /// Only model fields are listed here; the programmes and sections are saved separately in
        /// Save.
        /// </summary>
        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(dateEdit_ValidFrom, "Hiệu lực từ", "ValidFrom"));
            controls.Add(new MyControl(dateEdit_ValidTo, "Hiệu lực đến", "ValidTo"));
            controls.Add(new MyControl(comboBox_AdStyle, "Hình thức quảng cáo", "AdStyle"));
            controls.Add(new MyControl(spinEdit_Discount, "Chiết khấu (%)", "Discount"));
            controls.Add(new MyControl(spinEdit_PriorityDiscount, "Chiết khấu ưu tiên (%)", "PriorityDiscount"));
            controls.Add(new MyControl(spinEdit_Value, "Giá trị", "Value"));
            controls.Add(new MyControl(memoEdit_Content, "Nội dung", "Content"));
            return controls;
        }

        /// <summary>
        /// The dictionary behind a drop-down field, by the model property it edits.
        /// </summary>
        public override object GetDictionary(string name)
        {
            // The name is not checked, so the ad-style dictionary is returned for every field.
            return PromotionModel.GetAdStyleDic();
        }
    }
}
