/*
 * Loads one voucher-list record (a BangKeChungTuModel held by a UIBangKeCTuCtrl) into the editors
 * of a DetailFrm, and writes the edits back into it. The constructor creates the controller, sets
 * the names the base form reads, and attaches the base's change, enter and leave handlers to the
 * form's direct child controls. DataToForm copies 23 model fields into their editors. FormToData
 * copies the same 23 fields back into the same model instance, so the controller's ObjModel must
 * already hold a loaded BangKeChungTuModel before either method runs. GetControlFields lists those
 * same 23 editors.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail form for one row of the accounting voucher list (bảng kê chứng từ).
    /// </summary>
    public partial class BangKeCTuFrm : DetailFrm
    {
        public BangKeCTuFrm()
        {
            // InitializeComponent must run before the loop below, because the designer code is
            // what fills Controls; if it ran later, the loop would find nothing to hook.
            InitializeComponent();
            _uIDetailCtrl = new UIBangKeCTuCtrl();
            BusinessObject = "BangKeCTu";
            Info = "bảng kê chứng từ";
            // SoCTu is also the property name given to textEdit_SoCTu in GetControlFields.
            _objIdentify = "SoCTu";

            // Only direct children of the form are hooked.
            foreach (Control c in Controls)
            {
                // Handlers are attached once, when the form is built, so a control added to
                // Controls after the constructor gets none of them.
                c.TextChanged += ChildControlsChanged;
                c.Enter += ctrl_Enter;
                c.Leave += ctrl_Leave;
            }
        }

        protected override void DataToForm()
        {
            // If the controller holds another model type, this cast throws InvalidCastException.
            // If ObjModel is null, the first property read throws.
            BangKeChungTuModel model = (BangKeChungTuModel)_uIDetailCtrl.ObjModel;
            textEdit_SoChungTuGhiSo.Text = model.SoChungTuGhiSo;
            textEdit_MaCTu.Text = model.MaCTu;
            textEdit_SoCTu.Text = model.SoCTu;
            // Dates always go model to editor here, but on the way back FormToData copies a date
            // only when its editor has a value.
            dateEdit_NgayCTu.DateTime = model.NgayCTu;
            textEdit_MaDoiTuong.Text = model.MaDoiTuong;
            textEdit_TenDoiTuong.Text = model.TenDoiTuong;
            textEdit_MaDoiTuongBuTru.Text = model.MaDoiTuongBuTru;
            textEdit_TenDoiTuongBuTru.Text = model.TenDoiTuongBuTru;
            textEdit_TKNo.Text = model.TKNo;
            textEdit_TKCo.Text = model.TKCo;
            spinEdit_Tien.Value = model.Tien;
            spinEdit_TienNTe.Value = model.TienNTe;
            textEdit_MaHopDong.Text = model.MaHopDong;
            textEdit_TenHopDong.Text = model.TenHopDong;
            dateEdit_NgayKy.DateTime = model.NgayKy;
            dateEdit_NgayKtHD.DateTime = model.NgayKtHD;
            spinEdit_ThueSuat.Value = model.ThueSuat;
            textEdit_MaThue.Text = model.MaThue;
            textEdit_MaSoThue.Text = model.MaSoThue;
            textEdit_SoSeriVAT.Text = model.SoSeriVAT;
            textEdit_SoCtuVAT.Text = model.SoCtuVAT;
            dateEdit_NgayCTuVAT.DateTime = model.NgayCTuVAT;
            memoEdit_DienGiai.Text = model.DienGiai;
        }

        protected override void FormToData()
        {
            // The loaded model is edited in place, so the fields this form does not show keep
            // their values.
            BangKeChungTuModel model = (BangKeChungTuModel)_uIDetailCtrl.ObjModel;
            model.SoChungTuGhiSo = textEdit_SoChungTuGhiSo.Text;
            model.MaCTu = textEdit_MaCTu.Text;
            model.SoCTu = textEdit_SoCTu.Text;
            // A cleared date box (EditValue null) leaves model.NgayCTu at its previous value
            // instead of overwriting it. NgayKy, NgayKtHD and NgayCTuVAT below follow the same
            // rule.
            if (dateEdit_NgayCTu.EditValue != null) model.NgayCTu = dateEdit_NgayCTu.DateTime;
            model.MaDoiTuong = textEdit_MaDoiTuong.Text;
            model.TenDoiTuong = textEdit_TenDoiTuong.Text;
            model.MaDoiTuongBuTru = textEdit_MaDoiTuongBuTru.Text;
            model.TenDoiTuongBuTru = textEdit_TenDoiTuongBuTru.Text;
            model.TKNo = textEdit_TKNo.Text;
            model.TKCo = textEdit_TKCo.Text;
            // Numeric and text fields are written without any check, unlike the dates, so an empty
            // text box stores its empty text.
            model.Tien = spinEdit_Tien.Value;
            model.TienNTe = spinEdit_TienNTe.Value;
            model.MaHopDong = textEdit_MaHopDong.Text;
            model.TenHopDong = textEdit_TenHopDong.Text;
            if (dateEdit_NgayKy.EditValue != null) model.NgayKy = dateEdit_NgayKy.DateTime;
            if (dateEdit_NgayKtHD.EditValue != null) model.NgayKtHD = dateEdit_NgayKtHD.DateTime;
            model.ThueSuat = spinEdit_ThueSuat.Value;
            model.MaThue = textEdit_MaThue.Text;
            model.MaSoThue = textEdit_MaSoThue.Text;
            model.SoSeriVAT = textEdit_SoSeriVAT.Text;
            model.SoCtuVAT = textEdit_SoCtuVAT.Text;
            if (dateEdit_NgayCTuVAT.EditValue != null) model.NgayCTuVAT = dateEdit_NgayCTuVAT.DateTime;
            model.DienGiai = memoEdit_DienGiai.Text;
            // Assigns the same edited instance back through the ObjModel setter.
            _uIDetailCtrl.ObjModel = model;
        }

        /// <summary>
        /// Each entry pairs an editor with a caption and, as third argument, the model property
        /// name that DataToForm and FormToData bind it to. A field added to one of those methods
        /// needs a matching entry here.
        /// </summary>
        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(textEdit_SoChungTuGhiSo, "Số ctừ ghi sổ", "SoChungTuGhiSo"));
            controls.Add(new MyControl(textEdit_MaCTu, "Mã ctừ", "MaCTu"));
            controls.Add(new MyControl(textEdit_SoCTu, "Số ctừ", "SoCTu"));
            controls.Add(new MyControl(dateEdit_NgayCTu, "Ngày ctừ", "NgayCTu"));
            controls.Add(new MyControl(textEdit_MaDoiTuong, "Mã đối tượng", "MaDoiTuong"));
            controls.Add(new MyControl(textEdit_TenDoiTuong, "Tên đối tượng", "TenDoiTuong"));
            controls.Add(new MyControl(textEdit_MaDoiTuongBuTru, "Mã đối tượng bù trừ", "MaDoiTuongBuTru"));
            controls.Add(new MyControl(textEdit_TenDoiTuongBuTru, "Tên đối tượng bù trừ", "TenDoiTuongBuTru"));
            controls.Add(new MyControl(textEdit_TKNo, "TK nợ", "TKNo"));
            controls.Add(new MyControl(textEdit_TKCo, "TK có", "TKCo"));
            controls.Add(new MyControl(spinEdit_Tien, "Tiền", "Tien"));
            controls.Add(new MyControl(spinEdit_TienNTe, "Tiền NTệ", "TienNTe"));
            controls.Add(new MyControl(textEdit_MaHopDong, "Mã hợp đồng", "MaHopDong"));
            controls.Add(new MyControl(textEdit_TenHopDong, "Tên hợp đồng", "TenHopDong"));
            controls.Add(new MyControl(dateEdit_NgayKy, "Ngày ký", "NgayKy"));
            controls.Add(new MyControl(dateEdit_NgayKtHD, "Ngày kt HĐ", "NgayKtHD"));
            controls.Add(new MyControl(spinEdit_ThueSuat, "Thuế suất", "ThueSuat"));
            controls.Add(new MyControl(textEdit_MaThue, "Mã thuế", "MaThue"));
            controls.Add(new MyControl(textEdit_MaSoThue, "Mã số thuế", "MaSoThue"));
            controls.Add(new MyControl(textEdit_SoSeriVAT, "Số seri VAT", "SoSeriVAT"));
            controls.Add(new MyControl(textEdit_SoCtuVAT, "Số ctừ VAT", "SoCtuVAT"));
            controls.Add(new MyControl(dateEdit_NgayCTuVAT, "Ngày ctừ VAT", "NgayCTuVAT"));
            controls.Add(new MyControl(memoEdit_DienGiai, "Diễn giải", "DienGiai"));
            return controls;
        }
    }
}
