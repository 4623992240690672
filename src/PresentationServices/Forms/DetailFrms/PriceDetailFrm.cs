/*
 * Moves one price-detail record between this form's controls and the UIPriceDetailCtrl created in
 * the constructor. DataToForm reads the controller's ObjModel into the spin editors, price-type
 * combo box and date pickers. FormToData reverses this by building a PriceDetailModel from the
 * same controls, adding ParentID as AdType_PriceID, and storing it back as ObjModel.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
  public partial class PriceDetailFrm : DetailFrm
  {
    public PriceDetailFrm()
    {
      // InitializeComponent must run first so the loop below finds the designer's controls; only
      // direct children of the form get the handlers, not controls nested inside them.
      this.InitializeComponent();
      this._uIDetailCtrl = (UIDetailCtrl) new UIPriceDetailCtrl();
      this.BusinessObject = "PriceDetail";
      this.Info = "chi tiết giá theo loại";
      this._objIdentify = "Unit";
      this.textBox_Note.Text = "Ghi chú:\r\n-Mức giá này được áp dụng nếu băng hình nằm trong lơn hơn [Thời lượng tối thiểu] và nhỏ hơn hay bằng [Thời lượng tối đa].\r\n-Phương pháp tính theo quy ước:\r\n 0 - thành tiền = đơn giá.\r\n 1 - thành tiền = đơn giá x (thời lượng băng hình/mức giá)";
      foreach (Control control in this.Controls)
      {
        control.TextChanged += new EventHandler(this.ChildControlsChanged);
        control.Enter += new EventHandler(this.ctrl_Enter);
        control.Leave += new EventHandler(this.ctrl_Leave);
      }
    }

    protected override void DataToForm()
    {
      PriceDetailModel objModel = (PriceDetailModel) this._uIDetailCtrl.ObjModel;
      // The int fields widen to decimal here; FormToData casts back with (int), which truncates
      // fractions, so 12.7 becomes 12.
      this.spinEdit_Unit.Value = (Decimal) objModel.Unit;
      this.spinEdit_MinDur.Value = (Decimal) objModel.MinDur;
      this.spinEdit_MaxDur.Value = (Decimal) objModel.MaxDur;
      this.spinEdit_Amount.Value = objModel.Amount;
      // The list is rebound before Text is assigned, so the stored PriceType is matched against
      // fresh items.
      this.comboBox_PriceType.DataSource = (object) PriceDetailModel.GetPriceTypeDictionary();
      this.comboBox_PriceType.Text = objModel.PriceType;
      this.dateEdit_FromDate.DateTime = objModel.FromDate;
      this.dateEdit_ToDate.DateTime = objModel.ToDate;
    }

    protected override void FormToData()
    {
      // A new model replaces ObjModel instead of editing it, so any field not copied below keeps
      // its default value.
      PriceDetailModel priceDetailModel = new PriceDetailModel();
      priceDetailModel.Unit = (int) this.spinEdit_Unit.Value;
      priceDetailModel.MinDur = (int) this.spinEdit_MinDur.Value;
      priceDetailModel.MaxDur = (int) this.spinEdit_MaxDur.Value;
      priceDetailModel.Amount = this.spinEdit_Amount.Value;
      priceDetailModel.PriceType = this.comboBox_PriceType.Text;
      priceDetailModel.AdType_PriceID = this.ParentID;
      priceDetailModel.FromDate = this.dateEdit_FromDate.DateTime;
      priceDetailModel.ToDate = this.dateEdit_ToDate.DateTime;
      this._uIDetailCtrl.ObjModel = priceDetailModel;
    }
  }
}
