/*
 * Shows a programme's fields from the ProgramModel held by a UIProgramCtrl and writes the user's
 * edits back into that same model. DataToForm and FormToData copy the same fields in opposite
 * directions, so a field added to one needs a matching line in the other. GetControlFields pairs
 * each editor with its caption and the name of the model property it edits. The constructor routes
 * text changes, focus moves and the seven day check boxes to the change and focus handlers of the
 * base form.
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
    /// Detail form for a TV programme: block, validity and the week days it runs on.
    /// </summary>
    public partial class ProgramFrm : DetailFrm
    {
        public ProgramFrm()
        {
            InitializeComponent();
            // The controller has to be set here, before any load or save, because DataToForm and
            // FormToData both cast its ObjModel to ProgramModel; a model of another type would
            // make that cast throw.
            _uIDetailCtrl = new UIProgramCtrl();
            BusinessObject = "Program";
            Info = "chương trình";
            buttonEditUserCtrl_BlockCode.ListFrm = new BlockListFrm();

            // Only direct children of the form are hooked; a check box changes no text, so its
            // CheckedChanged is hooked separately.
            foreach (Control c in Controls)
            {
                c.TextChanged += ChildControlsChanged;
                c.Enter += ctrl_Enter;
                c.Leave += ctrl_Leave;
            }
            checkEdit_Mo.CheckedChanged += ChildControlsChanged;
            checkEdit_Tu.CheckedChanged += ChildControlsChanged;
            checkEdit_We.CheckedChanged += ChildControlsChanged;
            checkEdit_Th.CheckedChanged += ChildControlsChanged;
            checkEdit_Fr.CheckedChanged += ChildControlsChanged;
            checkEdit_Sa.CheckedChanged += ChildControlsChanged;
            checkEdit_Su.CheckedChanged += ChildControlsChanged;
        }

        /// <summary>
        /// Each editor is set straight from the model, with no null checks, so the loaded model is
        /// expected to be complete.
        /// </summary>
        protected override void DataToForm()
        {
            ProgramModel model = (ProgramModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = model.Code;
            textEdit_Name.Text = model.Name;
            buttonEditUserCtrl_BlockCode.EditButtonText = model.BlockCode;
            dateEdit_StartTime.DateTime = model.StartTime;
            dateEdit_EndTime.DateTime = model.EndTime;
            checkEdit_Mo.Checked = model.Mo;
            checkEdit_Tu.Checked = model.Tu;
            checkEdit_We.Checked = model.We;
            checkEdit_Th.Checked = model.Th;
            checkEdit_Fr.Checked = model.Fr;
            checkEdit_Sa.Checked = model.Sa;
            checkEdit_Su.Checked = model.Su;
            memoEdit_Description.Text = model.Description;
        }

        protected override void FormToData()
        {
            // The loaded model is edited in place, so the fields this form does not show keep
            // their values.
            ProgramModel model = (ProgramModel)_uIDetailCtrl.ObjModel;
            model.Code = textEdit_Code.Text;
            model.Name = textEdit_Name.Text;
            model.BlockCode = buttonEditUserCtrl_BlockCode.EditButtonText;
            // An emptied date box leaves the model's previous date in place instead of overwriting
            // it; the same rule holds for the end date on the next line.
            if (dateEdit_StartTime.EditValue != null) model.StartTime = dateEdit_StartTime.DateTime;
            if (dateEdit_EndTime.EditValue != null) model.EndTime = dateEdit_EndTime.DateTime;
            model.Mo = checkEdit_Mo.Checked;
            model.Tu = checkEdit_Tu.Checked;
            model.We = checkEdit_We.Checked;
            model.Th = checkEdit_Th.Checked;
            model.Fr = checkEdit_Fr.Checked;
            model.Sa = checkEdit_Sa.Checked;
            model.Su = checkEdit_Su.Checked;
            model.Description = memoEdit_Description.Text;
            // This is the same instance that was read above, written back through the controller's
            // property.
            _uIDetailCtrl.ObjModel = model;
        }

        /// <summary>
        /// The third argument is the model property name, which must match a property of
        /// ProgramModel. The order of the list follows the order of the editors on the form, with
        /// the seven days in Monday-to-Sunday order.
        /// </summary>
        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(buttonEditUserCtrl_BlockCode, "Block", "BlockCode"));
            controls.Add(new MyControl(dateEdit_StartTime, "Từ ngày", "StartTime"));
            controls.Add(new MyControl(dateEdit_EndTime, "Đến ngày", "EndTime"));
            controls.Add(new MyControl(checkEdit_Mo, "Thứ 2", "Mo"));
            controls.Add(new MyControl(checkEdit_Tu, "Thứ 3", "Tu"));
            controls.Add(new MyControl(checkEdit_We, "Thứ 4", "We"));
            controls.Add(new MyControl(checkEdit_Th, "Thứ 5", "Th"));
            controls.Add(new MyControl(checkEdit_Fr, "Thứ 6", "Fr"));
            controls.Add(new MyControl(checkEdit_Sa, "Thứ 7", "Sa"));
            controls.Add(new MyControl(checkEdit_Su, "Chủ nhật", "Su"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));
            return controls;
        }
    }
}
