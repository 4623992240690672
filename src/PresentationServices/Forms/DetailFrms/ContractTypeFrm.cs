/*
 * Binds one contract type record to a detail form that edits its code, name, description and
 * default contract section. DataToForm fills the editors from the controller's model, FormToData
 * writes them back, and GetControlFields describes each editor. The section is a Guid in the model
 * and a string ID in the picker.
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
    /// Detail form for a contract type: code, name and description.
    /// </summary>
    public partial class ContractTypeFrm : DetailFrm
    {
        public ContractTypeFrm()
        {
            InitializeComponent();
            _uIDetailCtrl = new UIContractTypeCtrl();
            BusinessObject = "ContractType";
            Info = "loại hợp đồng";
            // The picker is given a contract section list form; this class itself only reads and
            // writes its SelectedID and EditButtonText.
            buttonEditUserCtrl_ContractSection.ListFrm = new ContractSectionListFrm();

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
            ContractTypeModel model = (ContractTypeModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = model.Code;
            textEdit_Name.Text = model.Name;
            memoEdit_Description.Text = model.Description;
            // Guid.Empty means no section and skips the lookup. An ID whose lookup returns null is
            // shown the same way, so saving afterwards writes Guid.Empty.
            var section = model.ContractSectionID == Guid.Empty ? null : ContractSection.GetContractSectionByID(model.ContractSectionID);
            buttonEditUserCtrl_ContractSection.EditButtonText = section == null ? "" : ObjectModel.ToCode(section.Code, section.Name);
            buttonEditUserCtrl_ContractSection.SelectedID = section == null ? "" : section.ID.ToString();
        }

        protected override void FormToData()
        {
            // The loaded model is edited in place, so the fields this form does not show keep
            // their values.
            ContractTypeModel model = (ContractTypeModel)_uIDetailCtrl.ObjModel;
            model.Code = textEdit_Code.Text;
            model.Name = textEdit_Name.Text;
            model.Description = memoEdit_Description.Text;
            // SelectedID comes from section.ID.ToString() in DataToForm, which new Guid parses
            // back. An empty ID maps to Guid.Empty.
            model.ContractSectionID = string.IsNullOrEmpty(buttonEditUserCtrl_ContractSection.SelectedID) ? Guid.Empty : new Guid(buttonEditUserCtrl_ContractSection.SelectedID);
            _uIDetailCtrl.ObjModel = model;
        }

        public override IList<MyControl> GetControlFields()
        {
            // Entries follow the editors' tab order, 0 to 3. Each pairs an editor with its label
            // caption and the model property that FormToData fills from it.
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));
            controls.Add(new MyControl(buttonEditUserCtrl_ContractSection, "Điều khoản mặc định", "ContractSectionID"));
            return controls;
        }
    }
}
