using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TVAMS.PresentationServices.Forms.ListFrms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail form for a price list header: code, name, status and description.
    /// </summary>
    public partial class PriceFrm : DetailFrm
    {
        public PriceFrm()
        {
            InitializeComponent();
            _uIDetailCtrl = new UIPriceCtrl();
            BusinessObject = "Price";
            Info = "bảng giá";
            // Ad types are picked from the ad type list and linked to the price (AdType_Price)
            // through AddChildObj; Xóa deletes the link.
            listObjectsUserCtrl_AdTypes.ListForm = new AdTypeListFrm();
            listObjectsUserCtrl_AdTypes.ModelType = typeof(AdType_PriceModel);
            listObjectsUserCtrl_AdTypes.UICtrl = new UIAdType_PriceListCtrl();
            listObjectsUserCtrl_AdTypes.SelectedChanged += delegate { ShowDetails(); };
            listObjectsUserCtrl_Details.DetailForm = new PriceDetailFrm();
            listObjectsUserCtrl_Details.ModelType = typeof(PriceDetailModel);
            listObjectsUserCtrl_Details.UICtrl = new UIPriceDetailListCtrl();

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
            PriceModel model = (PriceModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = model.Code;
            textEdit_Name.Text = model.Name;
            comboBox_Status.DataSource = PriceModel.GetStatusDictionary();
            comboBox_Status.Text = model.Status;
            memoEdit_Description.Text = model.Description;
            IList<AdType_PriceModel> links = new List<AdType_PriceModel>();
            if (!ISNew)
                TVAMS.DataMapper.Mapper.AdTypePriceModelListCast(model.GetAdType_Prices(), ref links);
            listObjectsUserCtrl_AdTypes.DataSource = links;
            listObjectsUserCtrl_AdTypes.Display(this);
            ShowDetails();
        }

        /// <summary>
        /// Links the ad type picked in the ad type list to this price.
        /// </summary>
        internal override void AddChildObj(Guid SelectedID)
        {
            _uIDetailCtrl.AddMember(SelectedID);
        }

        /// <summary>
        /// Shows the price details of the ad-type link chosen above; PriceDetailFrm stores its
        /// ParentID as the detail's AdType_PriceID.
        /// </summary>
        private void ShowDetails()
        {
            Guid adTypePriceID = listObjectsUserCtrl_AdTypes.SelectedID;
            IList<PriceDetailModel> details = new List<PriceDetailModel>();
            foreach (var dto in TVAMS.BusinessServices.BusinessRuleServices.PriceDetail.GetPriceDetailsByAdType_PriceID(adTypePriceID))
                details.Add(PriceDetailModel.FromDTO(dto));
            listObjectsUserCtrl_Details.DataSource = details;
            listObjectsUserCtrl_Details.Display(this);
            listObjectsUserCtrl_Details.DetailForm.ParentID = adTypePriceID;
            // Details are added under a chosen ad type only.
            listObjectsUserCtrl_Details.Enabled = adTypePriceID != Guid.Empty;
        }

        protected override void FormToData()
        {
            // The loaded model is edited in place, so the fields this form does not show keep
            // their values.
            PriceModel model = (PriceModel)_uIDetailCtrl.ObjModel;
            model.Code = textEdit_Code.Text;
            model.Name = textEdit_Name.Text;
            model.Status = comboBox_Status.Text;
            model.Description = memoEdit_Description.Text;
            _uIDetailCtrl.ObjModel = model;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(comboBox_Status, "Trạng thái", "Status"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));
            return controls;
        }

        /// <summary>
        /// The dictionary behind a drop-down field, by the model property it edits.
        /// </summary>
        public override object GetDictionary(string name)
        {
            return PriceModel.GetStatusDictionary();
        }
    }
}
