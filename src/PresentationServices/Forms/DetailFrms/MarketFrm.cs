using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail form for a market (name and note).
    /// </summary>
    public partial class MarketFrm : DetailFrm
    {
        public MarketFrm()
        {
            InitializeComponent();
            _uIDetailCtrl = new UIMarketCtrl();
            BusinessObject = "Market";
            Info = "thị trường";
            _objIdentify = "Name";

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
            MarketModel model = (MarketModel)_uIDetailCtrl.ObjModel;
            textEdit_Name.Text = model.Name;
            memoEdit_Note.Text = model.Note;
        }

        protected override void FormToData()
        {
            // The loaded model is edited in place, so the fields this form does not show keep
            // their values.
            MarketModel model = (MarketModel)_uIDetailCtrl.ObjModel;
            model.Name = textEdit_Name.Text;
            model.Note = memoEdit_Note.Text;
            _uIDetailCtrl.ObjModel = model;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(memoEdit_Note, "Ghi chú", "Note"));
            return controls;
        }
    }
}
