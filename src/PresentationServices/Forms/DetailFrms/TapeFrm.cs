/*
 * Edits a single tape record: the constructor links the form to its UI controller, to picker lists
 * for product and ad type, and to a child list of tape-customer links. DataToForm copies the
 * controller's TapeModel into the editors and fills the child list, and FormToData writes back
 * only the editors reported as changed. Both re-read the model from _uIDetailCtrl.ObjModel, so the
 * controller must hold a TapeModel before either runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    public partial class TapeFrm : TVAMS.PresentationServices.Forms.DetailFrms.DetailFrm
    {
        /// <summary>
        /// Re-read from _uIDetailCtrl.ObjModel at the start of both DataToForm and FormToData, so
        /// it never lags behind the controller.
        /// </summary>
        private TapeModel model;

        public TapeFrm()
        {
            // Must run first, because the loop below walks controls that exist only after the
            // designer code has built them.
            InitializeComponent();
            _uIDetailCtrl = new UITapeCtrl();
            this.buttonEditUserCtrl_ProductCode.ListFrm = new TVAMS.PresentationServices.Forms.ListFrms.ProductListFrm();
            this.buttonEditUserCtrl_AdTypeCode.ListFrm = new TVAMS.PresentationServices.Forms.ListFrms.AdTypeListFrm();
            this.BusinessObject = "Tape";
            // Every control on the first tab reports edits and focus changes to inherited
            // handlers. This covers only controls directly on that page.
            foreach (Control ctrl in xtraTabPage1.Controls)
            {
                ctrl.TextChanged += new EventHandler(this.ChildControlsChanged);
                ctrl.Enter += new EventHandler(this.ctrl_Enter);
                ctrl.Leave += new EventHandler(this.ctrl_Leave);
            }
            // A check box toggle raises CheckedChanged, which the TextChanged hook above does not
            // cover, so both boxes are also wired to ChildControlsChanged.
            this.checkEdit_khongbookuutien.CheckedChanged += new System.EventHandler(this.ChildControlsChanged);
            this.checkEdit_khongbookgiovang.CheckedChanged += new System.EventHandler(this.ChildControlsChanged);

            this.listObjectsUserCtrl1.DetailForm = new TVAMS.PresentationServices.Forms.DetailFrms.Tape_CustomerFrm();
            this.listObjectsUserCtrl1.ModelType = typeof(TVAMS.PresentationServices.ViewObjects.Tape_CustomerModel);
            this.listObjectsUserCtrl1.UICtrl = new TVAMS.PresentationServices.UIController.UITape_CustomerListCtrl();
        }

        # region About

        protected override void DataToForm()
        {
            model = (TapeModel)_uIDetailCtrl.ObjModel;
            this.textEdit_Code.Text = model.Code;
            this.textEdit_Name.Text = model.Name;
            this.textEdit_Duration.Text = model.Duration.ToString();
            // The list is bound before Text is set, so that the status text can pick a matching
            // entry in the drop-down list.
            this.comboBox_Status.DataSource = TapeModel.GetStatusDictionary(); ;
            this.comboBox_Status.Text = model.Status;
            this.dateEdit_ValidFrom.DateTime = model.ValidFrom;
            // The editor named dateEdit_ValidTo shows and stores ApprovedDate, not ValidTo.
            this.dateEdit_ValidTo.DateTime = model.ApprovedDate;
            this.buttonEditUserCtrl_ProductCode.EditButtonText = model.ProductCode;
            this.buttonEditUserCtrl_AdTypeCode.EditButtonText = model.AdTypeCode;
            this.memoEdit_Description.Text = model.Description;
            this.textEdit_Campaign.Text = model.Campaign;
            this.checkEdit_khongbookgiovang.Checked = model.IsAllowGolden;
            this.checkEdit_khongbookuutien.Checked = model.IsAllowPriority;


            // show list
            IList<Tape_CustomerModel> lst = model.GetTapeCustomers();
            listObjectsUserCtrl1.DataSource = lst;
            listObjectsUserCtrl1.Display(this);
            // The tape's ID is handed to the child detail form as its ParentID, so links opened
            // from the list refer to this tape.
            listObjectsUserCtrl1.DetailForm.ParentID = model.ID;
        }

        /// <summary>
        /// Only editors that IsChanged reports are copied back. Untouched fields keep the values
        /// loaded by DataToForm.
        /// </summary>
        protected override void FormToData()
        {
            model = (TapeModel)_uIDetailCtrl.ObjModel;
            if (this.IsChanged(this.textEdit_Code)) model.Code = this.textEdit_Code.Text;
            if (this.IsChanged(this.textEdit_Name)) model.Name = this.textEdit_Name.Text;
            // int.Parse throws FormatException if the duration text is empty or not a whole
            // number, and OverflowException if it does not fit an int.
            if (this.IsChanged(this.textEdit_Duration)) model.Duration = int.Parse(this.textEdit_Duration.Text);
            if (this.IsChanged(this.comboBox_Status)) model.Status = this.comboBox_Status.Text;
            if (this.IsChanged(this.dateEdit_ValidFrom)) model.ValidFrom = this.dateEdit_ValidFrom.DateTime;
            if (this.IsChanged(this.dateEdit_ValidTo)) model.ApprovedDate = this.dateEdit_ValidTo.DateTime;
            if (this.IsChanged(this.buttonEditUserCtrl_ProductCode)) model.ProductCode = this.buttonEditUserCtrl_ProductCode.EditButtonText;
            if (this.IsChanged(this.buttonEditUserCtrl_AdTypeCode)) model.AdTypeCode = this.buttonEditUserCtrl_AdTypeCode.EditButtonText;
            if (this.IsChanged(this.memoEdit_Description)) model.Description = this.memoEdit_Description.Text;
            if (this.IsChanged(this.textEdit_Campaign)) model.Campaign = this.textEdit_Campaign.Text;
            if (this.IsChanged(this.checkEdit_khongbookgiovang)) model.IsAllowGolden = this.checkEdit_khongbookgiovang.Checked;
            if (this.IsChanged(this.checkEdit_khongbookuutien)) model.IsAllowPriority = this.checkEdit_khongbookuutien.Checked;

            // ValidTo is set to DateTime.MaxValue on every save, whatever was entered.
            model.ValidTo = DateTime.MaxValue;
            _uIDetailCtrl.ObjModel = model;
        }

        /// <summary>
        /// Each entry pairs an editor with a display label and a field name. The order of the list
        /// follows the order of the Add calls.
        /// </summary>
        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(this.textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(this.textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(this.textEdit_Duration, "Thời lượng", "Duration"));
            controls.Add(new MyControl(this.comboBox_Status, "Trạng thái", "Status"));
            controls.Add(new MyControl(this.buttonEditUserCtrl_ProductCode, "Sản phẩm", "ProductID"));
            controls.Add(new MyControl(this.buttonEditUserCtrl_AdTypeCode, "Loại quảng cáo", "AddTypeID"));
            controls.Add(new MyControl(this.dateEdit_ValidFrom, "Hiệu lực từ", "ValidFrom"));
            controls.Add(new MyControl(this.dateEdit_ValidTo, "Hiệu lực đến", "ValidTo"));
            controls.Add(new MyControl(this.memoEdit_Description, "Mô tả", "Description"));
            controls.Add(new MyControl(this.checkEdit_khongbookgiovang, "Không book giờ vàng", "IsAllowGolden"));
            controls.Add(new MyControl(this.checkEdit_khongbookuutien, "Không book ưu tiên", "IsAllowPriority"));

            return controls;
        }

        internal override void AddChildObj(Guid SelectedID)
        {
            base.AddChildObj(SelectedID);
        }

        /// <summary>
        /// The name argument is ignored, so every name returns the status dictionary.
        /// </summary>
        public override object GetDictionary(string name)
        {
            return TapeModel.GetStatusDictionary();
        }
        # endregion
        # region Deleted


        
        private void buttonEditUserCtrl1_Load(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Hooked to Load in InitializeComponent and left empty.
        /// </summary>
        private void TapeFrm_Load(object sender, EventArgs e)
        {

        }


        #endregion
    }
}
