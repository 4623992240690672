/*
 * Edits one block group record. DataToForm copies the BlockGroupModel held by UIBlockGroupCtrl
 * into the code, name, printed name, status and description editors. FormToData reads those
 * editors back into a fresh model and hands it to the controller. GetControlFields pairs each
 * editor with a label and the model property it holds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;
using DevExpress.XtraEditors;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    public partial class BlockGroupFrm : DetailFrm
    {
        #region Các hàm util

        public BlockGroupFrm()
        {
            InitializeComponent();
            // The controller must exist before DataToForm or FormToData runs, since both go
            // through its ObjModel.
            _uIDetailCtrl = new UIBlockGroupCtrl();
            // Only direct children of the form are wired here. Controls nested inside a container
            // get no change, enter or leave handlers.
            foreach (Control c in this.Controls)
            {
                c.TextChanged += new EventHandler(ChildControlsChanged);
                c.Enter += new EventHandler(ctrl_Enter);
                c.Leave += new EventHandler(ctrl_Leave);
            }
        }

        protected override void DataToForm()
        {
            BlockGroupModel model = (BlockGroupModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = model.Code;
            textEdit_Name.Text = model.Name;
            textEdit_PrintedName.Text = model.PrintedName;
            // The data source is set before Text so that, with the drop-down-list style, assigning
            // Text can select the matching status item.
            comboBox_Status.DataSource = BlockGroupModel.GetStatusDictionary();
            comboBox_Status.Text = model.Status;
            memoEdit_Description.Text = model.Description;
        }

        protected override void FormToData()
        {
            // A new model is built each time, so only these five fields reach ObjModel.
            BlockGroupModel model = new BlockGroupModel();
            model.Code = textEdit_Code.Text;
            model.Name = textEdit_Name.Text;
            model.PrintedName = textEdit_PrintedName.Text;
            model.Status = comboBox_Status.Text;
            model.Description = memoEdit_Description.Text;
            _uIDetailCtrl.ObjModel = model;
        }

        #endregion

        #region IDetail Members
        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> fields = new List<MyControl>();

            fields.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            fields.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            fields.Add(new MyControl(textEdit_PrintedName, "Tên khi in", "PrintedName"));
            fields.Add(new MyControl(comboBox_Status, "Trạng thái", "Status"));
            fields.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));

            return fields;
        }

        public override object GetDictionary(string name)
        {
            // The name argument is not checked, so every request gets the status dictionary.
            return BlockGroupModel.GetStatusDictionary();
        }
        #endregion
    }
}
