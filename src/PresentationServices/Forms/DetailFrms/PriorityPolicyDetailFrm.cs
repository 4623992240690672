/*
 * Edits one rule of a priority policy. DataToForm copies the controller's model into the editors,
 * and FormToData writes the editors back into that same model and hands it back to the controller.
 * The rule is tied to its policy only through ParentID, which PriorityPolicyFrm sets to the
 * policy's ID each time it shows that policy.
 */
using System;
using System.Windows.Forms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail form for one rule of a priority policy (opened from PriorityPolicyFrm, which sets
    /// ParentID to the policy).
    /// </summary>
    public partial class PriorityPolicyDetailFrm : DetailFrm
    {
        public PriorityPolicyDetailFrm()
        {
            InitializeComponent();
            _uIDetailCtrl = new UIPriorityPolicyDetailCtrl();
            BusinessObject = "PriorityPolicyDetail";
            Info = "chi tiết chính sách ưu tiên";
            _objIdentify = "Name";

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
            PriorityPolicyDetailModel model = (PriorityPolicyDetailModel)_uIDetailCtrl.ObjModel;
            textEdit_Name.Text = model.Name;
            spinEdit_Unit.Value = model.Unit;
            // The list is filled before the stored type is written into the box, so these two
            // lines must stay in this order.
            comboBox_PolicyType.DataSource = PriorityPolicyDetailModel.GetPolicyTypesDictionary();
            comboBox_PolicyType.Text = model.PolicyType;
            spinEdit_AddedPercent.Value = model.AddedPercent;
            spinEdit_AddedValue.Value = model.AddedValue;
            memoEdit_Description.Text = model.Description;
        }

        protected override void FormToData()
        {
            // The loaded model is edited in place, so its ID is kept.
            PriorityPolicyDetailModel model = (PriorityPolicyDetailModel)_uIDetailCtrl.ObjModel;
            model.Name = textEdit_Name.Text;
            // The spin editor holds a decimal, and the cast drops any fraction: 2.7 is stored as
            // 2.
            model.Unit = (int)spinEdit_Unit.Value;
            model.PolicyType = comboBox_PolicyType.Text;
            model.AddedPercent = spinEdit_AddedPercent.Value;
            model.AddedValue = spinEdit_AddedValue.Value;
            model.Description = memoEdit_Description.Text;
            // ParentID is copied on every save with no check, unlike Tape_CustomerFrm, so the rule
            // always follows the policy most recently set as parent.
            model.PriorityPolicyID = ParentID;
            _uIDetailCtrl.ObjModel = model;
        }
    }
}
