using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TVAMS.PresentationServices.Forms.ListFrms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail form for a sub-block of a block (opened from BlockFrm, which sets ParentID and Block).
    /// </summary>
    public partial class SubBlockFrm : DetailFrm
    {
        /// <summary>
        /// The block this sub-block belongs to; a new sub-block takes its defaults from it.
        /// </summary>
        public BlockModel Block { get; set; }

        public SubBlockFrm()
        {
            InitializeComponent();
            _uIDetailCtrl = new UISubBlockCtrl();
            BusinessObject = "Block";
            Info = "block con";
            _objIdentify = "Name";
            buttonEditUserCtrl_PriceCode.ListFrm = new PriceListFrm();
            buttonEditUserCtrl_PriorityPolicyCode.ListFrm = new PriorityPolicyListFrm();
            listObjectsUserCtrl_Slots.DetailForm = new SlotFrm();
            listObjectsUserCtrl_Slots.ModelType = typeof(SlotModel);
            listObjectsUserCtrl_Slots.UICtrl = new UISlotListCtrl();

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
            SubBlockModel model = (SubBlockModel)_uIDetailCtrl.ObjModel;
            textEdit_Name.Text = model.Name;
            textEdit_PrintedName.Text = model.PrintedName;
            spinEdit_Order.Value = (decimal)model.Order;
            // As the day-session form does, a new time starts as "00:00 - 00:00", the layout typed.
            textEdit_BroadcastTime.Text = model.BroadcastTime.Length == 0 ? "00:00 - 00:00" : model.BroadcastTime;
            spinEdit_MaxDuration.Value = (decimal)model.MaxDuration;
            dateEdit_StartDate.DateTime = model.StartDate;
            dateEdit_EndDate.DateTime = model.EndDate;
            comboBox_Status.DataSource = SubBlockModel.GetStatusDictionary();
            comboBox_Status.Text = model.Status;
            buttonEditUserCtrl_PriceCode.EditButtonText = model.PriceCode;
            buttonEditUserCtrl_PriorityPolicyCode.EditButtonText = model.PriorityPolicyCode;
            memoEdit_Description.Text = model.Description;
            // A new sub-block starts with its block's price, priority policy and validity.
            if (ISNew && Block != null)
            {
                buttonEditUserCtrl_PriceCode.EditButtonText = Block.PriceCode;
                buttonEditUserCtrl_PriorityPolicyCode.EditButtonText = Block.PriorityPolicyCode;
                dateEdit_StartDate.DateTime = Block.ValidFrom;
                dateEdit_EndDate.DateTime = Block.ValidTo;
            }
            // The slots are a child list, as BlockFrm shows its sub-blocks; a new slot starts from
            // this sub-block's price, priority policy and validity.
            listObjectsUserCtrl_Slots.DataSource = model.GetAllSlots();
            listObjectsUserCtrl_Slots.Display(this);
            listObjectsUserCtrl_Slots.DetailForm.ParentID = model.ID;
            SubBlockModel.DfPrice = model.PriceCode;
            SubBlockModel.DfPriority = model.PriorityPolicyCode;
            SubBlockModel.DStartDate = model.StartDate;
            SubBlockModel.DEndDate = model.EndDate;
        }

        protected override void FormToData()
        {
            // The loaded model is edited in place, so the fields this form does not show keep
            // their values.
            SubBlockModel model = (SubBlockModel)_uIDetailCtrl.ObjModel;
            model.Name = textEdit_Name.Text;
            model.PrintedName = textEdit_PrintedName.Text;
            model.Order = (short)spinEdit_Order.Value;
            model.BroadcastTime = textEdit_BroadcastTime.Text;
            model.MaxDuration = (int)spinEdit_MaxDuration.Value;
            if (dateEdit_StartDate.EditValue != null) model.StartDate = dateEdit_StartDate.DateTime;
            if (dateEdit_EndDate.EditValue != null) model.EndDate = dateEdit_EndDate.DateTime;
            model.Status = comboBox_Status.Text;
            model.PriceCode = buttonEditUserCtrl_PriceCode.EditButtonText;
            model.PriorityPolicyCode = buttonEditUserCtrl_PriorityPolicyCode.EditButtonText;
            model.Description = memoEdit_Description.Text;
            if (ParentID != Guid.Empty)
                model.BlockID = ParentID;
            else if (Block != null)
                model.BlockID = Block.ID;
            _uIDetailCtrl.ObjModel = model;
        }

        /// <summary>
        /// SubBlockModel.ToDTO cuts the time at fixed places, so only a well-formed
        /// "hh:mm - hh:mm" is handed to the model; anything else is refused here.
        /// </summary>
        public override bool Save()
        {
            return IsTimeSpan(textEdit_BroadcastTime.Text, "Giờ phát") && base.Save();
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(textEdit_PrintedName, "Tên in", "PrintedName"));
            controls.Add(new MyControl(spinEdit_Order, "Thứ tự", "Order"));
            controls.Add(new MyControl(textEdit_BroadcastTime, "Giờ phát (hh:mm - hh:mm)", "BroadcastTime"));
            controls.Add(new MyControl(spinEdit_MaxDuration, "Thời lượng tối đa (s)", "MaxDuration"));
            controls.Add(new MyControl(dateEdit_StartDate, "Hiệu lực từ", "StartDate"));
            controls.Add(new MyControl(dateEdit_EndDate, "Hiệu lực đến", "EndDate"));
            controls.Add(new MyControl(comboBox_Status, "Trạng thái", "Status"));
            controls.Add(new MyControl(buttonEditUserCtrl_PriceCode, "Bảng giá", "PriceCode"));
            controls.Add(new MyControl(buttonEditUserCtrl_PriorityPolicyCode, "Chính sách ưu tiên", "PriorityPolicyCode"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));
            return controls;
        }

        /// <summary>
        /// The dictionary behind a drop-down field, by the model property it edits.
        /// </summary>
        public override object GetDictionary(string name)
        {
            return SubBlockModel.GetStatusDictionary();
        }
    }
}
