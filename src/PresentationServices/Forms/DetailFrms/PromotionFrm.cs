using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail form for a promotion: validity, the ad style it applies to and its discounts.
    /// </summary>
    public partial class PromotionFrm : DetailFrm
    {
        public PromotionFrm()
        {
            InitializeComponent();
            _uIDetailCtrl = new UIPromotionCtrl();
            BusinessObject = "Promotion";
            Info = "khuyến mãi";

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
            comboBox_AdStyle.DataSource = PromotionModel.GetAdStyleDic();
            comboBox_AdStyle.Text = model.AdStyle;
            spinEdit_Discount.Value = model.Discount;
            spinEdit_PriorityDiscount.Value = model.PriorityDiscount;
            spinEdit_Value.Value = (decimal)model.Value;
            memoEdit_Content.Text = model.Content;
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
            model.Value = (int)spinEdit_Value.Value;
            model.Content = memoEdit_Content.Text;
            _uIDetailCtrl.ObjModel = model;
        }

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
            return PromotionModel.GetAdStyleDic();
        }
    }
}
