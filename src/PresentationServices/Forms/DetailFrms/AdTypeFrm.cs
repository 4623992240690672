/*
 * Edits one ad type record through the detail-form base. The constructor picks the ad-type
 * controller and hooks the child controls to the base change and focus handlers. DataToForm copies
 * the controller's model into the editors, and FormToData copies them back into that same model.
 * GetControlFields and GetDictionary tell the base which editor, caption and model property belong
 * together, and which list feeds each drop-down.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail form for an ad type: kind, style and discount.
    /// </summary>
    public partial class AdTypeFrm : DetailFrm
    {
        public AdTypeFrm()
        {
            InitializeComponent();
            _uIDetailCtrl = new UIAdTypeCtrl();
            BusinessObject = "AdType";
            Info = "loại quảng cáo";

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
            AdTypeModel model = (AdTypeModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = model.Code;
            textEdit_Name.Text = model.Name;
            // Each DataSource is set before its Text, so the combo already holds the list that the
            // model's value is matched against.
            comboBox_Kind.DataSource = AdTypeModel.GetKindsDictionary();
            comboBox_Kind.Text = model.Kind;
            comboBox_Style.DataSource = AdTypeModel.GetStylesDictionary();
            comboBox_Style.Text = model.Style;
            spinEdit_Discount.Value = model.Discount;
            memoEdit_Description.Text = model.Description;
        }

        protected override void FormToData()
        {
            // The loaded model is edited in place, so the fields this form does not show keep
            // their values.
            AdTypeModel model = (AdTypeModel)_uIDetailCtrl.ObjModel;
            model.Code = textEdit_Code.Text;
            model.Name = textEdit_Name.Text;
            model.Kind = comboBox_Kind.Text;
            model.Style = comboBox_Style.Text;
            // The spin value is a decimal cast to short, which drops any fraction, so 12.7 becomes
            // 12; a value outside the short range throws OverflowException.
            model.Discount = (short)spinEdit_Discount.Value;
            model.Description = memoEdit_Description.Text;
            _uIDetailCtrl.ObjModel = model;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            // The third argument is the model property name, the same names FormToData writes and
            // GetDictionary switches on.
            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(comboBox_Kind, "Loại", "Kind"));
            controls.Add(new MyControl(comboBox_Style, "Hình thức", "Style"));
            controls.Add(new MyControl(spinEdit_Discount, "Chiết khấu (%)", "Discount"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));
            return controls;
        }

        /// <summary>
        /// The dictionary behind a drop-down field, by the model property it edits.
        /// </summary>
        public override object GetDictionary(string name)
        {
            // Only "Style" gets the styles list; every other name, "Kind" included, falls through
            // to the kinds list.
            switch (name)
            {
                case "Style":
                    return AdTypeModel.GetStylesDictionary();
                default:
                    return AdTypeModel.GetKindsDictionary();
            }
        }
    }
}
