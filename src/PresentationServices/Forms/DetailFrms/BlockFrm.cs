/*
 * Edits one BlockModel through a DevExpress detail form. The constructor sets up the controller,
 * the picker list forms, the child detail forms and the change handlers. DataToForm copies the
 * controller's model into the controls and loads its sub-block and printed-name lists. FormToData
 * writes the controls back into that model, or into a new one. DataToForm needs ObjModel to
 * already hold a BlockModel, and the ButtonEditUserCtrl pickers pass entity codes through
 * EditButtonText in both directions.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.PresentationServices.Forms;
using TVAMS.PresentationServices.Forms.ListFrms;
using TVAMS.PresentationServices.Forms.UserControls;

#endregion

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    public partial class BlockFrm : DetailFrm
    {
        /// <summary>
        /// var
        /// </summary>
        protected IList<SubBlockModel> _subBlocks = new List<SubBlockModel>();
        /// <summary>
        /// Printed-name records of the loaded block; DataToForm replaces this list and binds it to
        /// listObjectsUserCtrl_BlockNames.
        /// </summary>
        protected IList<BlockNamesModel> _names = new List<BlockNamesModel>();
        /// <summary>
        /// Initializes
        /// </summary>
        public BlockFrm()
        {
            InitializeComponent();
            // The base DetailFrm works through _uIDetailCtrl, and DataToForm and FormToData read
            // and write its ObjModel.
            this._uIDetailCtrl = new UIBlockCtrl();
            this.buttonEditUserCtrl_BlockGroup.ListFrm = new BlockGroupListFrm();
            this.buttonEditUserCtrlChanel.ListFrm = new ChanelListFrm2();
            this.buttonEditUserCtrl_DaySession.ListFrm = new DaySessionListFrm();
            this.buttonEditUserCtrl_DefaultPrice.ListFrm = new PriceListFrm();
            this.buttonEditUserCtrl_DefaultPriority.ListFrm = new PriorityPolicyListFrm();
            this.listObjectsUserCtrl1.DetailForm = new SubBlockFrm();
            this.listObjectsUserCtrl_BlockNames.DetailForm = new BlockNamesFrm();
            #region Attach Event on Children Controls
            // This loop only reaches the form's direct children, such as panel1 and
            // xtraTabControl1, and gives them only TextChanged. Controls inside the tab pages are
            // not reached here, so the two loops below also attach the Enter and Leave handlers to
            // them.
            foreach (Control ctrl in this.Controls)
            {
                #region TextChange

                ctrl.TextChanged += ChildControlsChanged;

                #endregion
            }

            foreach (Control ctrl in this.xtraTabPage1.Controls)
            {
                #region TextChange

                ctrl.TextChanged += ChildControlsChanged;

                #endregion
                #region GotFocus , Selected
                ctrl.Enter += new EventHandler(ctrl_Enter);
                #endregion
                #region LostFocus , Changed
                ctrl.Leave += new EventHandler(ctrl_Leave);
                #endregion
            }

            foreach (Control ctrl in this.xtraTabPage2.Controls)
            {
                #region TextChange

                ctrl.TextChanged += ChildControlsChanged;

                #endregion
                #region GotFocus , Selected
                ctrl.Enter += new EventHandler(ctrl_Enter);
                #endregion
                #region LostFocus , Changed
                ctrl.Leave += new EventHandler(ctrl_Leave);
                #endregion
            }

            // The checkbox has an empty caption, so its state is tracked through CheckedChanged,
            // which goes to the same ChildControlsChanged handler.
            this.checkEdit_IsGolden.CheckedChanged += new EventHandler(ChildControlsChanged);

            #endregion

            this.listObjectsUserCtrl1.ModelType = typeof(SubBlockModel);
            this.listObjectsUserCtrl1.UICtrl = new UISubBlockListCtrl();
            this.listObjectsUserCtrl_BlockNames.ModelType = typeof(BlockNamesModel);
            this.listObjectsUserCtrl_BlockNames.UICtrl = new UIBlockNamesListCtrl();
        }

        /// <summary>
        /// Chuyen tu BO den Form
        /// </summary>
        protected override void DataToForm()
        {
            // This is a direct cast, so any other model type throws InvalidCastException. A null
            // ObjModel passes the cast and then fails with NullReferenceException at model.Name.
            var model = (BlockModel)this._uIDetailCtrl.ObjModel;  // da co data

            this.textEdit_Name.Text = model.Name;

            this.textEdit_Code.Text = model.Code;

            // The DataSource is bound before Text is set. The combo uses DropDownList style, so
            // setting Text can only select an item that is already in the list.
            this.comboBox_Status.DataSource = BlockModel.GetStatusDictionary();
            this.comboBox_Status.Text = model.Status;

            this.buttonEditUserCtrl_BlockGroup.EditButtonText = model.BlockGroupCode;
            this.buttonEditUserCtrlChanel.EditButtonText = model.ChanelCode;

            this.dateEdit_ValidFrom.DateTime = model.ValidFrom;
            this.dateEdit_ValidTo.DateTime = model.ValidTo;

            this.spinEdit_MaxDuration.Value = (decimal)model.MaxBookDuration;

            this.buttonEditUserCtrl_DaySession.EditButtonText = model.DaySessionCode;

            this.buttonEditUserCtrl_DefaultPrice.EditButtonText = model.PriceCode;

            this.buttonEditUserCtrl_DefaultPriority.EditButtonText = model.PriorityPolicyCode;
            
            this.memoEdit_Description.Text = model.Description;

            this.checkEdit_IsGolden.Checked = model.IsGolden;

           
            // load ad ->sub ad
            this._subBlocks = model.GetSubBlocks();
            // The field and the list control share the same list instance returned by
            // GetSubBlocks.
            this.listObjectsUserCtrl1.DataSource = this._subBlocks;  // hien thzi DL
            this.listObjectsUserCtrl1.Display(this);
            // Child records get this block's ID as ParentID. The cast to SubBlockFrm holds because
            // the constructor assigned a SubBlockFrm, and it gives the child form the whole block
            // model.
            this.listObjectsUserCtrl1.DetailForm.ParentID = model.ID;
            ((SubBlockFrm)(this.listObjectsUserCtrl1.DetailForm)).Block = model;

            // Printed names follow the same load, bind and ParentID steps as sub-blocks, but this
            // child form gets no model reference.
            this._names = model.GetBlockNames();
            this.listObjectsUserCtrl_BlockNames.DataSource = this._names;  // hien thzi DL
            this.listObjectsUserCtrl_BlockNames.Display(this);
            this.listObjectsUserCtrl_BlockNames.DetailForm.ParentID = model.ID;


        }

        /// <summary>
        /// Chuyen tu Form len BO
        /// </summary>
        protected override void FormToData()
        {
            // The loaded model, when there is one, is updated from the controls so its ID and
            // sub-block or name lists are kept; otherwise a new model is built.
            var model = this._uIDetailCtrl.ObjModel as BlockModel ?? new BlockModel();

            model.Name = this.textEdit_Name.Text;

            model.Code = this.textEdit_Code.Text;

            // Status is saved as the combo's visible text, the same string DataToForm selected.
            model.Status = this.comboBox_Status.Text;

            // The pickers return codes, not IDs. The hidden controls textEdit_PrintedName,
            // spinEdit_Order and textEdit_BroadcastTime are neither loaded nor saved.
            model.BlockGroupCode = this.buttonEditUserCtrl_BlockGroup.EditButtonText;

            
            model.ValidFrom = this.dateEdit_ValidFrom.DateTime;
            model.ValidTo = this.dateEdit_ValidTo.DateTime;

            // Casting decimal to int truncates toward zero, so a spin value of 12.7 is stored as
            // 12.
            model.MaxBookDuration = (int)this.spinEdit_MaxDuration.Value;

            model.DaySessionCode = this.buttonEditUserCtrl_DaySession.EditButtonText;

            model.PriceCode = this.buttonEditUserCtrl_DefaultPrice.EditButtonText;

            model.PriorityPolicyCode = this.buttonEditUserCtrl_DefaultPriority.EditButtonText;



            model.Description = this.memoEdit_Description.Text;

            model.IsGolden = this.checkEdit_IsGolden.Checked;
            model.ChanelCode = this.buttonEditUserCtrlChanel.EditButtonText;

            // Writing the model back matters when a new BlockModel was built above. Until then,
            // the controller does not hold the new model.
            this._uIDetailCtrl.ObjModel = model;
        }
        

        /// <summary>
        /// Each entry pairs a control with its Vietnamese label and a model field name, and there
        /// are ten entries. Pickers are mapped to ID fields such as "BlockGroupID", while
        /// FormToData writes codes. The duration spin, the golden checkbox and the priority picker
        /// are not mapped.
        /// </summary>
        public override IList<MyControl> GetControlFields()
        {
            var ctrlFieldMapping = new List<MyControl>();

            ctrlFieldMapping.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            ctrlFieldMapping.Add(new MyControl(this.textEdit_Name, "Tên", "Name"));
            ctrlFieldMapping.Add(new MyControl(this.comboBox_Status, "Tình trạng", "Status"));
            ctrlFieldMapping.Add(new MyControl(this.buttonEditUserCtrl_BlockGroup, "Nhóm Block", "BlockGroupID"));
            ctrlFieldMapping.Add(new MyControl(this.buttonEditUserCtrlChanel, "Kênh", "ChanelID"));
            ctrlFieldMapping.Add(new MyControl(this.buttonEditUserCtrl_DaySession, "Buổi trong ngày", "DaySessionID"));
            ctrlFieldMapping.Add(new MyControl(this.buttonEditUserCtrl_DefaultPrice, "Giá mặc định", "PriceID"));
            
            ctrlFieldMapping.Add(new MyControl(this.memoEdit_Description, "Mô tả", "Description"));

            ctrlFieldMapping.Add(new MyControl(this.dateEdit_ValidFrom, "Hiệu lực từ", "ValidFrom"));
            ctrlFieldMapping.Add(new MyControl(this.dateEdit_ValidTo, "Hiệu đến", "ValidTo"));

            return ctrlFieldMapping;
        }

        /// <summary>
        /// The name argument is ignored, so every request returns the block status dictionary.
        /// </summary>
        public override object GetDictionary(string name)
        {
            return BlockModel.GetStatusDictionary();
        }
    }
}
