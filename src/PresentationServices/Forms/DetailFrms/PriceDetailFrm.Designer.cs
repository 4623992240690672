using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
  public partial class PriceDetailFrm : DetailFrm
  {
    private IContainer components = (IContainer) null;
    private LabelControl labelControl1;
    private LabelControl labelControl2;
    private LabelControl labelControl3;
    private LabelControl labelControl4;
    private LabelControl labelControl5;
    private SpinEdit spinEdit_Unit;
    private SpinEdit spinEdit_MinDur;
    private SpinEdit spinEdit_MaxDur;
    private SpinEdit spinEdit_Amount;
    private ComboBox comboBox_PriceType;
    private Label label1;
    private Label label4;
    private Label label2;
    private Label label3;
    private TextBox textBox_Note;
    private LabelControl labelControl9;
    private DateEdit dateEdit_ToDate;
    private LabelControl labelControl8;
    private DateEdit dateEdit_FromDate;

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.labelControl1 = new LabelControl();
      this.labelControl2 = new LabelControl();
      this.labelControl3 = new LabelControl();
      this.labelControl4 = new LabelControl();
      this.labelControl5 = new LabelControl();
      this.spinEdit_Unit = new SpinEdit();
      this.spinEdit_MinDur = new SpinEdit();
      this.spinEdit_MaxDur = new SpinEdit();
      this.spinEdit_Amount = new SpinEdit();
      this.comboBox_PriceType = new ComboBox();
      this.label1 = new Label();
      this.label4 = new Label();
      this.label2 = new Label();
      this.label3 = new Label();
      this.textBox_Note = new TextBox();
      this.labelControl9 = new LabelControl();
      this.dateEdit_ToDate = new DateEdit();
      this.labelControl8 = new LabelControl();
      this.dateEdit_FromDate = new DateEdit();
      this.panel1.SuspendLayout();
      this.spinEdit_Unit.Properties.BeginInit();
      this.spinEdit_MinDur.Properties.BeginInit();
      this.spinEdit_MaxDur.Properties.BeginInit();
      this.spinEdit_Amount.Properties.BeginInit();
      this.dateEdit_ToDate.Properties.VistaTimeProperties.BeginInit();
      this.dateEdit_ToDate.Properties.BeginInit();
      this.dateEdit_FromDate.Properties.VistaTimeProperties.BeginInit();
      this.dateEdit_FromDate.Properties.BeginInit();
      this.SuspendLayout();
      this.detailInfrmUserCtrl2.DetailName = "hạng mục giá";
      this.detailInfrmUserCtrl2.Size = new Size(430, 50);
      this.detailInfrmUserCtrl2.TabIndex = 9;
      this.button_Add.FlatAppearance.MouseDownBackColor = Color.DimGray;
      this.button_Add.Location = new Point(-2, 6);
      this.button_Save.Location = new Point(79, 6);
      this.button_Close.Location = new Point(160, 6);
      this.panel1.Location = new Point(0, 380);
      this.panel1.Size = new Size(428, 50);
      this.panel1.TabIndex = 8;
      this.button_Search.Location = new Point(79, 6);
      this.labelControl1.Location = new Point(18, 65);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new Size(37, 13);
      this.labelControl1.TabIndex = 7;
      this.labelControl1.Text = "Mức giá";
      this.labelControl2.Location = new Point(13, 94);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new Size(111, 13);
      this.labelControl2.TabIndex = 8;
      this.labelControl2.Text = "Thời lượng tối thiểu (>)";
      this.labelControl3.Location = new Point(13, 123);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new Size(107, 13);
      this.labelControl3.TabIndex = 9;
      this.labelControl3.Text = "Thời lượng tối đa (<=)";
      this.labelControl4.Location = new Point(13, 152);
      this.labelControl4.Name = "labelControl4";
      this.labelControl4.Size = new Size(37, 13);
      this.labelControl4.TabIndex = 10;
      this.labelControl4.Text = "Đơn giá";
      this.labelControl5.Location = new Point(13, 181);
      this.labelControl5.Name = "labelControl5";
      this.labelControl5.Size = new Size(66, 13);
      this.labelControl5.TabIndex = 11;
      this.labelControl5.Text = "Cách tính tiền";
      SpinEdit local1 = this.spinEdit_Unit;
      int[] bits1 = new int[4];
      decimal num1 = new decimal(bits1);
      local1.EditValue = (object) num1;
      this.spinEdit_Unit.Location = new Point(147, 62);
      this.spinEdit_Unit.Name = "spinEdit_Unit";
      this.spinEdit_Unit.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton()
      });
      this.spinEdit_Unit.Size = new Size(196, 20);
      this.spinEdit_Unit.TabIndex = 0;
      SpinEdit local2 = this.spinEdit_MinDur;
      int[] bits2 = new int[4];
      decimal num2 = new decimal(bits2);
      local2.EditValue = (object) num2;
      this.spinEdit_MinDur.Location = new Point(147, 91);
      this.spinEdit_MinDur.Name = "spinEdit_MinDur";
      this.spinEdit_MinDur.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton()
      });
      this.spinEdit_MinDur.Size = new Size(196, 20);
      this.spinEdit_MinDur.TabIndex = 1;
      SpinEdit local3 = this.spinEdit_MaxDur;
      int[] bits3 = new int[4];
      decimal num3 = new decimal(bits3);
      local3.EditValue = (object) num3;
      this.spinEdit_MaxDur.Location = new Point(147, 120);
      this.spinEdit_MaxDur.Name = "spinEdit_MaxDur";
      this.spinEdit_MaxDur.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton()
      });
      this.spinEdit_MaxDur.Size = new Size(196, 20);
      this.spinEdit_MaxDur.TabIndex = 2;
      SpinEdit local4 = this.spinEdit_Amount;
      int[] bits4 = new int[4];
      decimal num4 = new decimal(bits4);
      local4.EditValue = (object) num4;
      this.spinEdit_Amount.Location = new Point(147, 149);
      this.spinEdit_Amount.Name = "spinEdit_Amount";
      this.spinEdit_Amount.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton()
      });
      this.spinEdit_Amount.Properties.DisplayFormat.FormatString = "{0:#,##0}";
      this.spinEdit_Amount.Properties.DisplayFormat.FormatType = FormatType.Numeric;
      this.spinEdit_Amount.Properties.EditFormat.FormatString = "{0:#,##0}";
      this.spinEdit_Amount.Properties.EditFormat.FormatType = FormatType.Numeric;
      this.spinEdit_Amount.Size = new Size(196, 20);
      this.spinEdit_Amount.TabIndex = 3;
      this.comboBox_PriceType.DropDownStyle = ComboBoxStyle.DropDownList;
      this.comboBox_PriceType.FormattingEnabled = true;
      this.comboBox_PriceType.Location = new Point(147, 178);
      this.comboBox_PriceType.Name = "comboBox_PriceType";
      this.comboBox_PriceType.Size = new Size(196, 21);
      this.comboBox_PriceType.TabIndex = 4;
      this.label1.AutoSize = true;
      this.label1.Location = new Point(356, 65);
      this.label1.Name = "label1";
      this.label1.Size = new Size(26, 13);
      this.label1.TabIndex = 18;
      this.label1.Text = "giây";
      this.label4.AutoSize = true;
      this.label4.Location = new Point(356, 158);
      this.label4.Name = "label4";
      this.label4.Size = new Size(59, 13);
      this.label4.TabIndex = 21;
      this.label4.Text = "ngàn đồng";
      this.label2.AutoSize = true;
      this.label2.Location = new Point(356, 96);
      this.label2.Name = "label2";
      this.label2.Size = new Size(26, 13);
      this.label2.TabIndex = 18;
      this.label2.Text = "giây";
      this.label3.AutoSize = true;
      this.label3.Location = new Point(356, 127);
      this.label3.Name = "label3";
      this.label3.Size = new Size(26, 13);
      this.label3.TabIndex = 18;
      this.label3.Text = "giây";
      this.textBox_Note.BackColor = Color.FromArgb((int) byte.MaxValue, (int) byte.MaxValue, 192);
      this.textBox_Note.Location = new Point(13, 262);
      this.textBox_Note.Multiline = true;
      this.textBox_Note.Name = "textBox_Note";
      this.textBox_Note.ReadOnly = true;
      this.textBox_Note.Size = new Size(402, 96);
      this.textBox_Note.TabIndex = 7;
      this.labelControl9.Location = new Point(13, 240);
      this.labelControl9.Name = "labelControl9";
      this.labelControl9.Size = new Size(20, 13);
      this.labelControl9.TabIndex = 22;
      this.labelControl9.Text = "Đến";
      this.dateEdit_ToDate.EditValue = (object) null;
      this.dateEdit_ToDate.Location = new Point(147, 237);
      this.dateEdit_ToDate.Name = "dateEdit_ToDate";
      this.dateEdit_ToDate.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.dateEdit_ToDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton()
      });
      this.dateEdit_ToDate.Size = new Size(196, 20);
      this.dateEdit_ToDate.TabIndex = 6;
      this.labelControl8.Location = new Point(13, 211);
      this.labelControl8.Name = "labelControl8";
      this.labelControl8.Size = new Size(52, 13);
      this.labelControl8.TabIndex = 23;
      this.labelControl8.Text = "Hiệu lực từ";
      this.dateEdit_FromDate.EditValue = (object) null;
      this.dateEdit_FromDate.Location = new Point(147, 208);
      this.dateEdit_FromDate.Name = "dateEdit_FromDate";
      this.dateEdit_FromDate.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.dateEdit_FromDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton()
      });
      this.dateEdit_FromDate.Size = new Size(196, 20);
      this.dateEdit_FromDate.TabIndex = 5;
      this.AutoScaleDimensions = new SizeF(6f, 13f);
      this.ClientSize = new Size(428, 430);
      this.Controls.Add((Control) this.labelControl9);
      this.Controls.Add((Control) this.dateEdit_ToDate);
      this.Controls.Add((Control) this.labelControl8);
      this.Controls.Add((Control) this.dateEdit_FromDate);
      this.Controls.Add((Control) this.label1);
      this.Controls.Add((Control) this.label4);
      this.Controls.Add((Control) this.label2);
      this.Controls.Add((Control) this.label3);
      this.Controls.Add((Control) this.textBox_Note);
      this.Controls.Add((Control) this.comboBox_PriceType);
      this.Controls.Add((Control) this.labelControl5);
      this.Controls.Add((Control) this.labelControl4);
      this.Controls.Add((Control) this.spinEdit_Amount);
      this.Controls.Add((Control) this.spinEdit_MaxDur);
      this.Controls.Add((Control) this.spinEdit_MinDur);
      this.Controls.Add((Control) this.spinEdit_Unit);
      this.Controls.Add((Control) this.labelControl3);
      this.Controls.Add((Control) this.labelControl1);
      this.Controls.Add((Control) this.labelControl2);
      this.Info = "hạng mục giá";
      this.Name = "PriceDetailFrm";
      this.Text = "Chi tiết hạng mục giá";
      this.Controls.SetChildIndex((Control) this.panel1, 0);
      this.Controls.SetChildIndex((Control) this.labelControl2, 0);
      this.Controls.SetChildIndex((Control) this.labelControl1, 0);
      this.Controls.SetChildIndex((Control) this.labelControl3, 0);
      this.Controls.SetChildIndex((Control) this.spinEdit_Unit, 0);
      this.Controls.SetChildIndex((Control) this.spinEdit_MinDur, 0);
      this.Controls.SetChildIndex((Control) this.spinEdit_MaxDur, 0);
      this.Controls.SetChildIndex((Control) this.spinEdit_Amount, 0);
      this.Controls.SetChildIndex((Control) this.labelControl4, 0);
      this.Controls.SetChildIndex((Control) this.labelControl5, 0);
      this.Controls.SetChildIndex((Control) this.comboBox_PriceType, 0);
      this.Controls.SetChildIndex((Control) this.textBox_Note, 0);
      this.Controls.SetChildIndex((Control) this.label3, 0);
      this.Controls.SetChildIndex((Control) this.label2, 0);
      this.Controls.SetChildIndex((Control) this.label4, 0);
      this.Controls.SetChildIndex((Control) this.label1, 0);
      this.Controls.SetChildIndex((Control) this.detailInfrmUserCtrl2, 0);
      this.Controls.SetChildIndex((Control) this.dateEdit_FromDate, 0);
      this.Controls.SetChildIndex((Control) this.labelControl8, 0);
      this.Controls.SetChildIndex((Control) this.dateEdit_ToDate, 0);
      this.Controls.SetChildIndex((Control) this.labelControl9, 0);
      this.panel1.ResumeLayout(false);
      this.spinEdit_Unit.Properties.EndInit();
      this.spinEdit_MinDur.Properties.EndInit();
      this.spinEdit_MaxDur.Properties.EndInit();
      this.spinEdit_Amount.Properties.EndInit();
      this.dateEdit_ToDate.Properties.VistaTimeProperties.EndInit();
      this.dateEdit_ToDate.Properties.EndInit();
      this.dateEdit_FromDate.Properties.VistaTimeProperties.EndInit();
      this.dateEdit_FromDate.Properties.EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
