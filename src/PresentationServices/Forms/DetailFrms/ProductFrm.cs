/*
 * Binds a ProductModel held by a UIProductCtrl to the form's code, name and brand text boxes, its
 * category picker and its description memo. DataToForm copies the model's values into the
 * controls, and FormToData writes them back into that same model object before handing it to the
 * controller again. GetControlFields pairs each editor with its caption and the model property it
 * edits. The category code is picked through a ProductCategoryListFrm attached to the button-edit
 * control.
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
    /// Detail form for a product and its product category.
    /// </summary>
    public partial class ProductFrm : DetailFrm
    {
        public ProductFrm()
        {
            InitializeComponent();
            // The controller must be set here, before DataToForm or FormToData run, because both
            // cast its ObjModel to ProductModel; any other model type would throw
            // InvalidCastException.
            _uIDetailCtrl = new UIProductCtrl();
            BusinessObject = "Product";
            Info = "sản phẩm";
            buttonEditUserCtrl_ProductCategoryCode.ListFrm = new ProductCategoryListFrm();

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
            ProductModel model = (ProductModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = model.Code;
            textEdit_Name.Text = model.Name;
            textEdit_BrandName.Text = model.BrandName;
            // The category travels as its code string through EditButtonText, not as an object,
            // and FormToData reads it back the same way.
            buttonEditUserCtrl_ProductCategoryCode.EditButtonText = model.ProductCategoryCode;
            memoEdit_Description.Text = model.Description;
        }

        protected override void FormToData()
        {
            // The loaded model is edited in place, so the fields this form does not show keep
            // their values.
            ProductModel model = (ProductModel)_uIDetailCtrl.ObjModel;
            model.Code = textEdit_Code.Text;
            model.Name = textEdit_Name.Text;
            model.BrandName = textEdit_BrandName.Text;
            model.ProductCategoryCode = buttonEditUserCtrl_ProductCategoryCode.EditButtonText;
            model.Description = memoEdit_Description.Text;
            _uIDetailCtrl.ObjModel = model;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            // Entries follow the designer tab order 0 to 4, and each property name matches the
            // ProductModel property that FormToData writes from the same control.
            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(textEdit_BrandName, "Nhãn hiệu", "BrandName"));
            controls.Add(new MyControl(buttonEditUserCtrl_ProductCategoryCode, "Nhóm sản phẩm", "ProductCategoryCode"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));
            return controls;
        }
    }
}
