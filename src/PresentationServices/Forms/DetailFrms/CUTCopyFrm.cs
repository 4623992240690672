using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TVAMS.PresentationServices.Forms.ListFrms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail form for a CUT copy: the block, one of its sub-blocks and the name shown.
    /// </summary>
    public partial class CUTCopyFrm : DetailFrm
    {
        public CUTCopyFrm()
        {
            InitializeComponent();
            _uIDetailCtrl = new UICUTCopyCtrl();
            BusinessObject = "CUTCopy";
            Info = "CUT copy";
            _objIdentify = "DisplayName";
            buttonEditUserCtrl_Block.ListFrm = new BlockListFrm();
            comboBox_SubBlock.DropDown += comboBox_SubBlock_DropDown;

            // Only direct children of the form are hooked.
            foreach (Control c in Controls)
            {
                c.TextChanged += ChildControlsChanged;
                c.Enter += ctrl_Enter;
                c.Leave += ctrl_Leave;
            }
        }

        /// <summary>
        /// Lists the sub-blocks of the block chosen now, which may differ from the loaded one.
        /// </summary>
        private void comboBox_SubBlock_DropDown(object sender, EventArgs e)
        {
            comboBox_SubBlock.DataSource = new SubBlockModel().GetSubBlockByBlockID(buttonEditUserCtrl_Block.SelectedID);
        }

        protected override void DataToForm()
        {
            CUTCopyModel model = (CUTCopyModel)_uIDetailCtrl.ObjModel;
            buttonEditUserCtrl_Block.EditButtonText = model.BlockCode;
            buttonEditUserCtrl_Block.SelectedID = model.BlockID == Guid.Empty ? "" : model.BlockID.ToString();
            comboBox_SubBlock.DataSource = new SubBlockModel().GetSubBlockByBlockID(model.BlockID.ToString());
            comboBox_SubBlock.Text = model.Subblock;
            textEdit_DisplayName.Text = model.DisplayName;
        }

        protected override void FormToData()
        {
            // The loaded model is edited in place, so the fields this form does not show keep
            // their values.
            CUTCopyModel model = (CUTCopyModel)_uIDetailCtrl.ObjModel;
            model.BlockID = string.IsNullOrEmpty(buttonEditUserCtrl_Block.SelectedID) ? Guid.Empty : new Guid(buttonEditUserCtrl_Block.SelectedID);
            model.BlockCode = buttonEditUserCtrl_Block.EditButtonText;
            model.SubBlockID = comboBox_SubBlock.SelectedValue is Guid ? (Guid)comboBox_SubBlock.SelectedValue : Guid.Empty;
            model.Subblock = comboBox_SubBlock.Text;
            model.DisplayName = textEdit_DisplayName.Text;
            _uIDetailCtrl.ObjModel = model;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(buttonEditUserCtrl_Block, "Block", "BlockID"));
            controls.Add(new MyControl(comboBox_SubBlock, "Block con", "SubBlockID"));
            controls.Add(new MyControl(textEdit_DisplayName, "Tên hiển thị", "DisplayName"));
            return controls;
        }
    }
}
