/*
 * Edits one slot record through a WinForms detail form: the parent sub-block, weekday, validity
 * dates, price and priority codes, and a note. DataToForm fills the controls from the SlotModel
 * held by a UISlotCtrl, and FormToData builds a new SlotModel from the controls and hands it back
 * to that controller. Save copies the current price, priority and dates into static fields on
 * SubBlockModel, and DataToForm reads them back for new records, so one slot's values become the
 * defaults for the next. Add moves the weekday on to the next entry, wrapping at the end. The
 * split button passes the current dates to a dialog and asks the controller to split the slot.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;

using TVAMS.PresentationServices.Forms.ListFrms;

using TVAMS.PresentationServices.Forms.OtherFrms;
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    public class SlotFrm : DetailFrm
    {
        private IContainer components;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_SubBlockCode = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.dateEdit_ValidFrom = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_ValidTo = new DevExpress.XtraEditors.DateEdit();
            this.buttonEditUserCtrl_PriceCode = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.buttonEditUserCtrl_PriorityCode = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.memoEdit_Note = new DevExpress.XtraEditors.MemoEdit();
            this.comboBox_Day = new System.Windows.Forms.ComboBox();
            this.labelControl_Program = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_Program = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.button_SplitSlot = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Note.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.DetailName = "Slot";
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(520, 50);
            this.detailInfrmUserCtrl2.TabIndex = 8;
            // 
            // button_Add
            // 
            this.button_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.button_Add.Location = new System.Drawing.Point(-8, 3);
            this.button_Add.TabIndex = 0;
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(159, 4);
            this.button_Save.TabIndex = 3;
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(240, 4);
            this.button_Close.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_SplitSlot);
            this.panel1.Location = new System.Drawing.Point(0, 305);
            this.panel1.Size = new System.Drawing.Size(480, 50);
            this.panel1.TabIndex = 7;
            this.panel1.Controls.SetChildIndex(this.button_SplitSlot, 0);
            this.panel1.Controls.SetChildIndex(this.button_Save, 0);
            this.panel1.Controls.SetChildIndex(this.button_Add, 0);
            this.panel1.Controls.SetChildIndex(this.button_Close, 0);
            this.panel1.Controls.SetChildIndex(this.button_Search, 0);
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(159, 3);
            this.button_Search.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 87);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(79, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Ngày trong tuần";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 116);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Ngày bắt đầu";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(277, 116);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(67, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "Ngày kết thúc";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(14, 141);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(15, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "Giá";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(14, 58);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(44, 13);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "Block con";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(14, 170);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(52, 13);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "Giá ưu tiên";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(14, 199);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(35, 13);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = "Ghi chú";
            // 
            // buttonEditUserCtrl_SubBlockCode
            // 
            this.buttonEditUserCtrl_SubBlockCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditUserCtrl_SubBlockCode.EditButtonText = "";
            this.buttonEditUserCtrl_SubBlockCode.Enabled = false;
            this.buttonEditUserCtrl_SubBlockCode.ListFrm = null;
            this.buttonEditUserCtrl_SubBlockCode.Location = new System.Drawing.Point(128, 55);
            this.buttonEditUserCtrl_SubBlockCode.Name = "buttonEditUserCtrl_SubBlockCode";
            this.buttonEditUserCtrl_SubBlockCode.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_SubBlockCode.SelectedID = "";
            this.buttonEditUserCtrl_SubBlockCode.Size = new System.Drawing.Size(339, 22);
            this.buttonEditUserCtrl_SubBlockCode.TabIndex = 0;
            // 
            // dateEdit_ValidFrom
            // 
            this.dateEdit_ValidFrom.EditValue = null;
            this.dateEdit_ValidFrom.Location = new System.Drawing.Point(128, 111);
            this.dateEdit_ValidFrom.Name = "dateEdit_ValidFrom";
            this.dateEdit_ValidFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ValidFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_ValidFrom.Size = new System.Drawing.Size(100, 20);
            this.dateEdit_ValidFrom.TabIndex = 2;
            // 
            // dateEdit_ValidTo
            // 
            this.dateEdit_ValidTo.EditValue = null;
            this.dateEdit_ValidTo.Location = new System.Drawing.Point(367, 111);
            this.dateEdit_ValidTo.Name = "dateEdit_ValidTo";
            this.dateEdit_ValidTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ValidTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_ValidTo.Size = new System.Drawing.Size(100, 20);
            this.dateEdit_ValidTo.TabIndex = 3;
            // 
            // buttonEditUserCtrl_PriceCode
            // 
            this.buttonEditUserCtrl_PriceCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditUserCtrl_PriceCode.EditButtonText = "";
            this.buttonEditUserCtrl_PriceCode.ListFrm = null;
            this.buttonEditUserCtrl_PriceCode.Location = new System.Drawing.Point(128, 139);
            this.buttonEditUserCtrl_PriceCode.Name = "buttonEditUserCtrl_PriceCode";
            this.buttonEditUserCtrl_PriceCode.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_PriceCode.SelectedID = "";
            this.buttonEditUserCtrl_PriceCode.Size = new System.Drawing.Size(339, 22);
            this.buttonEditUserCtrl_PriceCode.TabIndex = 4;
            // 
            // buttonEditUserCtrl_PriorityCode
            // 
            this.buttonEditUserCtrl_PriorityCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditUserCtrl_PriorityCode.EditButtonText = "";
            this.buttonEditUserCtrl_PriorityCode.ListFrm = null;
            this.buttonEditUserCtrl_PriorityCode.Location = new System.Drawing.Point(128, 168);
            this.buttonEditUserCtrl_PriorityCode.Name = "buttonEditUserCtrl_PriorityCode";
            this.buttonEditUserCtrl_PriorityCode.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_PriorityCode.SelectedID = "";
            this.buttonEditUserCtrl_PriorityCode.Size = new System.Drawing.Size(339, 22);
            this.buttonEditUserCtrl_PriorityCode.TabIndex = 5;
            // 
            // memoEdit_Note
            // 
            this.memoEdit_Note.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEdit_Note.Location = new System.Drawing.Point(128, 196);
            this.memoEdit_Note.Name = "memoEdit_Note";
            this.memoEdit_Note.Size = new System.Drawing.Size(339, 103);
            this.memoEdit_Note.TabIndex = 6;
            // 
            // comboBox_Day
            // 
            this.comboBox_Day.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Day.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Day.FormattingEnabled = true;
            this.comboBox_Day.Location = new System.Drawing.Point(128, 84);
            this.comboBox_Day.Name = "comboBox_Day";
            this.comboBox_Day.Size = new System.Drawing.Size(339, 21);
            this.comboBox_Day.TabIndex = 1;
            // 
            // labelControl_Program
            // 
            this.labelControl_Program.Location = new System.Drawing.Point(14, 325);
            this.labelControl_Program.Name = "labelControl_Program";
            this.labelControl_Program.Size = new System.Drawing.Size(63, 13);
            this.labelControl_Program.TabIndex = 14;
            this.labelControl_Program.Text = "Chương trình";
            this.labelControl_Program.Visible = false;
            // 
            // buttonEditUserCtrl_Program
            // 
            this.buttonEditUserCtrl_Program.EditButtonText = "";
            this.buttonEditUserCtrl_Program.ListFrm = null;
            this.buttonEditUserCtrl_Program.Location = new System.Drawing.Point(128, 322);
            this.buttonEditUserCtrl_Program.Name = "buttonEditUserCtrl_Program";
            this.buttonEditUserCtrl_Program.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Program.SelectedID = "";
            this.buttonEditUserCtrl_Program.Size = new System.Drawing.Size(339, 22);
            this.buttonEditUserCtrl_Program.TabIndex = 15;
            this.buttonEditUserCtrl_Program.Visible = false;
            // 
            // button_SplitSlot
            // 
            this.button_SplitSlot.Location = new System.Drawing.Point(74, 3);
            this.button_SplitSlot.Name = "button_SplitSlot";
            this.button_SplitSlot.Size = new System.Drawing.Size(75, 41);
            this.button_SplitSlot.TabIndex = 1;
            this.button_SplitSlot.Text = "Cắt Slot";
            this.button_SplitSlot.UseVisualStyleBackColor = true;
            this.button_SplitSlot.Click += new System.EventHandler(this.button_SplitSlot_Click);
            // 
            // SlotFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(480, 355);
            this.Controls.Add(this.buttonEditUserCtrl_Program);
            this.Controls.Add(this.buttonEditUserCtrl_SubBlockCode);
            this.Controls.Add(this.buttonEditUserCtrl_PriorityCode);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl_Program);
            this.Controls.Add(this.memoEdit_Note);
            this.Controls.Add(this.dateEdit_ValidFrom);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.comboBox_Day);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.dateEdit_ValidTo);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.buttonEditUserCtrl_PriceCode);
            this.Info = "Slot";
            this.Name = "SlotFrm";
            this.Text = "Chi tiết Slot";
            this.Controls.SetChildIndex(this.buttonEditUserCtrl_PriceCode, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.dateEdit_ValidTo, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.comboBox_Day, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.dateEdit_ValidFrom, 0);
            this.Controls.SetChildIndex(this.memoEdit_Note, 0);
            this.Controls.SetChildIndex(this.labelControl_Program, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.buttonEditUserCtrl_PriorityCode, 0);
            this.Controls.SetChildIndex(this.buttonEditUserCtrl_SubBlockCode, 0);
            this.Controls.SetChildIndex(this.buttonEditUserCtrl_Program, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Note.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private UserControls.ButtonEditUserCtrl buttonEditUserCtrl_SubBlockCode;
        private DevExpress.XtraEditors.DateEdit dateEdit_ValidFrom;
        private DevExpress.XtraEditors.DateEdit dateEdit_ValidTo;
        private UserControls.ButtonEditUserCtrl buttonEditUserCtrl_PriceCode;
        private UserControls.ButtonEditUserCtrl buttonEditUserCtrl_PriorityCode;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Note;
        private System.Windows.Forms.ComboBox comboBox_Day;
        /// <summary>
        /// Static, so it is shared by every SlotFrm instance and outlives a closed form; it
        /// remembers the last non-empty program text so DataToForm can restore it into new slots.
        /// </summary>
        private static String _program = "";
        private DevExpress.XtraEditors.LabelControl labelControl_Program;
        private UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Program;
        private System.Windows.Forms.Button button_SplitSlot;
         

        public SlotFrm()
            : base()
        {
            InitializeComponent();

            // DataToForm, FormToData and UICtrl all cast this controller or its ObjModel to the
            // slot types, so it must be a UISlotCtrl.
            _uIDetailCtrl = new UISlotCtrl();

            //Chọn giá bán
            buttonEditUserCtrl_PriceCode.ListFrm = new PriceListFrm();
            buttonEditUserCtrl_PriorityCode.ListFrm = new PriorityPolicyListFrm();

            buttonEditUserCtrl_Program.ListFrm = new ProgramListFrm();

            _objIdentify = "WeekDay";

            BusinessObject = "Slot";
            // Only the form's direct children are visited, so controls nested in panel1 or inside
            // a user control get none of these handlers.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.TextChanged += new System.EventHandler(this.ChildControlsChanged);
                ctrl.Enter += new System.EventHandler(ctrl_Enter);
                ctrl.Leave += new System.EventHandler(ctrl_Leave);
            }
            // The inner editor of the program picker is wired on its own because the loop above
            // reaches only the outer user control.
            this.buttonEditUserCtrl_Program.buttonEdit1.TextChanged += new System.EventHandler(buttonEdit1_TextChanged);
        }

        private void buttonEdit1_TextChanged(object sender, EventArgs e)
        {
            // Empty text is ignored, so clearing the picker keeps the previously remembered
            // program.
            if (!string.IsNullOrEmpty(this.buttonEditUserCtrl_Program.EditButtonText))
            {
                _program = buttonEditUserCtrl_Program.EditButtonText;
            }

        }

        public override void Display(Guid SelectedID)
        {
            
            // Both Display overloads set Code before delegating, so Code holds the key whichever
            // overload is used.
            this.Code = SelectedID.ToString();
            base.Display(SelectedID);
            
        }

        public override void Display(string code)
        {
            this.Code = code;
            base.Display(code);
        }

        protected override void DataToForm()
        {
            SlotModel objectModel = (SlotModel)this._uIDetailCtrl.ObjModel;
            // An empty sub-block code leaves whatever text the picker already shows.
            if (!string.IsNullOrEmpty(objectModel.SubBlockCode))
            {
                this.buttonEditUserCtrl_SubBlockCode.EditButtonText = objectModel.SubBlockCode;
            }
            // The day list is rebound on every load, and the weekday is then chosen by matching
            // its text against the bound items.
            this.comboBox_Day.DataSource = SlotModel.GetDaysDic();
            this.comboBox_Day.Text = objectModel.WeekDay;
            this.dateEdit_ValidFrom.DateTime = objectModel.StartDate;
            this.dateEdit_ValidTo.DateTime = objectModel.EndDate;
            this.buttonEditUserCtrl_PriceCode.EditButtonText = objectModel.PriceCode;
            this.buttonEditUserCtrl_PriorityCode.EditButtonText = objectModel.PriorityPolicyCode;

            this.memoEdit_Note.Text = objectModel.Description;


            // For a new record, the values just loaded are replaced by the defaults Save stored on
            // SubBlockModel. The program picker is refilled from _program when it is empty;
            // otherwise its current text becomes the remembered value.
            if (ISNew)
            {
                buttonEditUserCtrl_PriceCode.EditButtonText = SubBlockModel.DfPrice;
                buttonEditUserCtrl_PriorityCode.EditButtonText = SubBlockModel.DfPriority;
                dateEdit_ValidFrom.DateTime = SubBlockModel.DStartDate;
                dateEdit_ValidTo.DateTime = SubBlockModel.DEndDate;
                if (String.IsNullOrEmpty(this.buttonEditUserCtrl_Program.EditButtonText))
                {
                    this.buttonEditUserCtrl_Program.EditButtonText = _program;
                }
                else
                {
                    _program = this.buttonEditUserCtrl_Program.EditButtonText;
                }
                
                NextSlot();
                button_Save.Enabled = true;
            }
            // Splitting works on an existing slot, so the button stays off while the record is
            // new.
            button_SplitSlot.Enabled = !ISNew;
        }

        private void NextSlot()
        {
        }

        public override bool Add()
        {
            bool ret = base.Add();
            button_Save.Enabled = true;
            // With n items, index k below n-1 becomes k+1, and the last index n-1 wraps to 0. No
            // selection (index -1) also becomes 0.
            if (comboBox_Day.SelectedIndex < comboBox_Day.Items.Count-1)
            {
                comboBox_Day.SelectedIndex = comboBox_Day.SelectedIndex + 1;
            }
            else
            {
                comboBox_Day.SelectedIndex = 0;
            }
            return ret;

        }

        protected override void FormToData()
        {
            // A new model is built each time rather than editing the loaded one, so any field not
            // set here keeps SlotModel's default, and the sub-block link comes from ParentID.
            SlotModel objectModel = new SlotModel();
            objectModel.SubBlockID = ParentID;
            
            objectModel.SubBlockCode = this.buttonEditUserCtrl_SubBlockCode.EditButtonText;

            objectModel.WeekDay = this.comboBox_Day.Text;
            objectModel.StartDate = this.dateEdit_ValidFrom.DateTime;
            objectModel.EndDate = this.dateEdit_ValidTo.DateTime;
            objectModel.PriceCode = this.buttonEditUserCtrl_PriceCode.EditButtonText;
            objectModel.PriorityPolicyCode = this.buttonEditUserCtrl_PriorityCode.EditButtonText;


            objectModel.Description = this.memoEdit_Note.Text;

            this._uIDetailCtrl.ObjModel = objectModel;

        }


        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> ctrs = new List<MyControl>();

            // No fields are listed for this form.
            return ctrs;
        }

        private UISlotCtrl UICtrl
        {
            get { return (UISlotCtrl)_uIDetailCtrl; }
        }

        private void button_SplitSlot_Click(object sender, EventArgs e)
        {
            GetSplitSpotDateFrm splitForm = new GetSplitSpotDateFrm();
            splitForm.ValidFrom = dateEdit_ValidFrom.DateTime;
            splitForm.ValidTo = dateEdit_ValidTo.DateTime;

            // Only OK continues. The dialog's dates, which the user may have changed, are what
            // SplitSlot receives, and the errMsg it fills in is shown as the caption in both
            // outcomes.
            if (splitForm.ShowDialog() != DialogResult.OK)
                return;
            
            string errMsg = "";
            if (UICtrl.SplitSlot(splitForm.ValidFrom,splitForm.ValidTo, ref errMsg))
                DevExpress.XtraEditors.XtraMessageBox.Show("Cắt slot thành công", errMsg, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Cắt slot thất bại", errMsg, MessageBoxButtons.OK, MessageBoxIcon.Hand);

        }

        public override bool Save()
        {
            // These defaults are stored before base.Save runs, so they change even when the save
            // fails, and the next new slot loaded in DataToForm takes them up.
            SubBlockModel.DfPrice = this.buttonEditUserCtrl_PriceCode.EditButtonText;
            SubBlockModel.DfPriority = this.buttonEditUserCtrl_PriorityCode.EditButtonText;
            SubBlockModel.DStartDate = this.dateEdit_ValidFrom.DateTime;
            SubBlockModel.DEndDate = this.dateEdit_ValidTo.DateTime;
            if (base.Save()) 
                return true;
            return false;
        }
    }
}
