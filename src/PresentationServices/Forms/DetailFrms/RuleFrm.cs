/*
 * Edits a RuleModel through DevExpress editors laid out by the designer. The constructor creates a
 * UIRuleCtrl and hooks change and focus handlers on the form's controls. DataToForm copies the
 * controller's model into the editors, and FormToData builds a new model from them and stores it
 * back on the controller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;
using DevExpress.XtraEditors;
 
namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    public partial class RuleFrm : DetailFrm
    {
        public RuleFrm()
        {
            // InitializeComponent must run first because it fills Controls; the loop below only
            // sees controls already added.
            InitializeComponent();

            _uIDetailCtrl = new UIRuleCtrl();

            // Only direct children of the form are hooked; the loop does not descend into
            // containers.
            foreach (Control c in Controls)
            {
                c.TextChanged += ChildControlsChanged;
                c.Enter += ctrl_Enter;
                c.Leave += ctrl_Leave;
            }
        }

        protected override void DataToForm()
        {
            // The cast throws InvalidCastException if ObjModel is not a RuleModel.
            RuleModel objModel = (RuleModel)_uIDetailCtrl.ObjModel;

            this.textEdit_Name.Text = objModel.Name;
            this.memoEdit_Conditional.Text = objModel.Conditional;
            this.dateEdit_ValidFrom.DateTime = objModel.ValidFrom;
            this.dateEdit_ValidTo.DateTime = objModel.ValidTo;
            this.textEdit_Group.Text = objModel.Group;
            this.memoEdit_Note.Text = objModel.Note;
        }

        protected override void FormToData()
        {
            // A fresh model replaces ObjModel, so any RuleModel property not set below keeps its
            // default value.
            RuleModel objModel = new RuleModel();

            objModel.Name = this.textEdit_Name.Text;
            objModel.Conditional = this.memoEdit_Conditional.Text;
            objModel.ValidFrom = this.dateEdit_ValidFrom.DateTime;
            objModel.ValidTo = this.dateEdit_ValidTo.DateTime;
            objModel.Group = this.textEdit_Group.Text;
            objModel.Note = this.memoEdit_Note.Text;

            _uIDetailCtrl.ObjModel = objModel;
        }

        /// <summary>
        /// Lists the name and the two validity dates, each with a display caption and the model
        /// property name. The condition, group and note editors are left out.
        /// </summary>
        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controlFields = new List<MyControl>();

            controlFields.Add(new MyControl(textEdit_Name, @"Tên", "Name"));
            controlFields.Add(new MyControl(dateEdit_ValidFrom, @"Hiệu lực từ", "ValidFrom"));
            controlFields.Add(new MyControl(dateEdit_ValidTo, @"Hiệu lực đến", "ValidTo"));

            return controlFields;
        }
    }
}
