/*
 * Edits one block name record: the name printed on output, a validity date range, a broadcast time
 * window and a note. The constructor pairs the form with a UIBlockNamesCtrl controller that holds
 * the model, and hooks every top-level control's TextChanged, Enter and Leave events. DataToForm
 * copies the controller's BlockNamesModel into the editors. FormToData builds a fresh model from
 * the editors and hands it back to the controller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.Forms.ListFrms;
using TVAMS.Context;
using TVAMS.PresentationServices.ViewObjects;
using System.Collections;
using TVAMS.BusinessServices;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
	public class BlockNamesFrm : DetailFrm
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The broadcast time editor uses a regex mask that accepts only a 24-hour "HH:mm - HH:mm"
		/// pair, such as "08:30 - 23:59". Its default is "00:00 - 00:00".
		/// </summary>
		private void InitializeComponent()
		{
			this.labelControl1 = new LabelControl();
			this.textEdit_Name = new TextEdit();
			this.labelControl2 = new LabelControl();
			this.labelControl3 = new LabelControl();
			this.dateEdit_StartDate = new DateEdit();
			this.dateEdit_EndDate = new DateEdit();
			this.labelControl4 = new LabelControl();
			this.memoEdit_Description = new MemoEdit();
			this.labelControl6 = new LabelControl();
			this.textEdit_BroadcastTime = new TextEdit();
			this.panel1.SuspendLayout();
			((ISupportInitialize)this.textEdit_Name.Properties).BeginInit();
			((ISupportInitialize)this.dateEdit_StartDate.Properties.VistaTimeProperties).BeginInit();
			((ISupportInitialize)this.dateEdit_StartDate.Properties).BeginInit();
			((ISupportInitialize)this.dateEdit_EndDate.Properties.VistaTimeProperties).BeginInit();
			((ISupportInitialize)this.dateEdit_EndDate.Properties).BeginInit();
			((ISupportInitialize)this.memoEdit_Description.Properties).BeginInit();
			((ISupportInitialize)this.textEdit_BroadcastTime.Properties).BeginInit();
			base.SuspendLayout();
			this.detailInfrmUserCtrl2.Size = new Size(441, 50);
			this.detailInfrmUserCtrl2.TabIndex = 6;
			this.button_Add.FlatAppearance.MouseDownBackColor = Color.DimGray;
			this.button_Add.Location = new Point(187, 6);
			this.button_Add.TabIndex = 0;
			this.button_Save.Location = new Point(268, 6);
			this.button_Close.Location = new Point(349, 6);
			this.button_Close.TabIndex = 2;
			this.panel1.Location = new Point(0, 322);
			this.panel1.Size = new Size(439, 50);
			this.panel1.TabIndex = 5;
			this.button_Search.Location = new Point(268, 6);
			this.button_Search.TabIndex = 1;
			this.labelControl1.Location = new Point(13, 66);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new Size(45, 13);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "Tên khi in";
			this.textEdit_Name.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.textEdit_Name.Location = new Point(84, 63);
			this.textEdit_Name.Name = "textEdit_Name";
			this.textEdit_Name.Size = new Size(340, 20);
			this.textEdit_Name.TabIndex = 0;
			this.labelControl2.Location = new Point(13, 104);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new Size(52, 13);
			this.labelControl2.TabIndex = 0;
			this.labelControl2.Text = "Hiệu lực từ";
			this.labelControl3.Location = new Point(287, 104);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new Size(20, 13);
			this.labelControl3.TabIndex = 0;
			this.labelControl3.Text = "Đến";
			this.dateEdit_StartDate.EditValue = null;
			this.dateEdit_StartDate.Location = new Point(84, 101);
			this.dateEdit_StartDate.Name = "dateEdit_StartDate";
			this.dateEdit_StartDate.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.dateEdit_StartDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton()
			});
			this.dateEdit_StartDate.Size = new Size(100, 20);
			this.dateEdit_StartDate.TabIndex = 1;
			this.dateEdit_EndDate.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.dateEdit_EndDate.EditValue = null;
			this.dateEdit_EndDate.Location = new Point(324, 101);
			this.dateEdit_EndDate.Name = "dateEdit_EndDate";
			this.dateEdit_EndDate.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.dateEdit_EndDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton()
			});
			this.dateEdit_EndDate.Size = new Size(100, 20);
			this.dateEdit_EndDate.TabIndex = 2;
			this.labelControl4.Location = new Point(13, 188);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new Size(35, 13);
			this.labelControl4.TabIndex = 0;
			this.labelControl4.Text = "Ghi chú";
			this.memoEdit_Description.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.memoEdit_Description.Location = new Point(84, 185);
			this.memoEdit_Description.Name = "memoEdit_Description";
			this.memoEdit_Description.Size = new Size(340, 96);
			this.memoEdit_Description.TabIndex = 4;
			this.labelControl6.Location = new Point(13, 144);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new Size(58, 13);
			this.labelControl6.TabIndex = 0;
			this.labelControl6.Text = "Thời gian PS";
			this.textEdit_BroadcastTime.EditValue = "00:00 - 00:00";
			this.textEdit_BroadcastTime.Location = new Point(84, 141);
			this.textEdit_BroadcastTime.Name = "textEdit_BroadcastTime";
			this.textEdit_BroadcastTime.Properties.Mask.AutoComplete = AutoCompleteType.Optimistic;
			this.textEdit_BroadcastTime.Properties.Mask.EditMask = "([0-1][0-9]|2[0-3]):[0-5][0-9] - ([0-1][0-9]|2[0-3]):[0-5][0-9]";
			this.textEdit_BroadcastTime.Properties.Mask.MaskType = MaskType.RegEx;
			this.textEdit_BroadcastTime.Size = new Size(91, 20);
			this.textEdit_BroadcastTime.TabIndex = 3;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.ClientSize = new Size(439, 372);
			base.Controls.Add(this.labelControl6);
			base.Controls.Add(this.textEdit_BroadcastTime);
			base.Controls.Add(this.labelControl2);
			base.Controls.Add(this.dateEdit_StartDate);
			base.Controls.Add(this.labelControl4);
			base.Controls.Add(this.labelControl1);
			base.Controls.Add(this.textEdit_Name);
			base.Controls.Add(this.dateEdit_EndDate);
			base.Controls.Add(this.memoEdit_Description);
			base.Controls.Add(this.labelControl3);
			base.Name = "BlockNamesFrm";
			base.Controls.SetChildIndex(this.labelControl3, 0);
			base.Controls.SetChildIndex(this.memoEdit_Description, 0);
			base.Controls.SetChildIndex(this.dateEdit_EndDate, 0);
			base.Controls.SetChildIndex(this.textEdit_Name, 0);
			base.Controls.SetChildIndex(this.labelControl1, 0);
			base.Controls.SetChildIndex(this.labelControl4, 0);
			base.Controls.SetChildIndex(this.dateEdit_StartDate, 0);
			base.Controls.SetChildIndex(this.labelControl2, 0);
			base.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
			base.Controls.SetChildIndex(this.panel1, 0);
			base.Controls.SetChildIndex(this.textEdit_BroadcastTime, 0);
			base.Controls.SetChildIndex(this.labelControl6, 0);
			this.panel1.ResumeLayout(false);
			((ISupportInitialize)this.textEdit_Name.Properties).EndInit();
			((ISupportInitialize)this.dateEdit_StartDate.Properties.VistaTimeProperties).EndInit();
			((ISupportInitialize)this.dateEdit_StartDate.Properties).EndInit();
			((ISupportInitialize)this.dateEdit_EndDate.Properties.VistaTimeProperties).EndInit();
			((ISupportInitialize)this.dateEdit_EndDate.Properties).EndInit();
			((ISupportInitialize)this.memoEdit_Description.Properties).EndInit();
			((ISupportInitialize)this.textEdit_BroadcastTime.Properties).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		public BlockNamesFrm()
		{
			this.InitializeComponent();
			this._uIDetailCtrl = new UIBlockNamesCtrl();
			this.BusinessObject = "Block";
			this._objIdentify = "Name";
			// This runs after InitializeComponent so the controls exist. It walks only the form's
			// direct children, so controls nested inside panel1 get no handlers.
			foreach (object obj in base.Controls)
			{
				Control ctrl = (Control)obj;
				ctrl.TextChanged += this.ChildControlsChanged;
				ctrl.Enter += new EventHandler(this.ctrl_Enter);
				ctrl.Leave += new EventHandler(this.ctrl_Leave);
			}
		}

		protected override void DataToForm()
		{
			BlockNamesModel blockName = (BlockNamesModel)this._uIDetailCtrl.ObjModel;
			this.textEdit_Name.Text = blockName.Name;
			this.dateEdit_StartDate.DateTime = blockName.StartDate;
			this.dateEdit_EndDate.DateTime = blockName.EndDate;
			this.memoEdit_Description.Text = blockName.Description;
			this._blockID = blockName.BlockID;
			this.textEdit_BroadcastTime.Text = blockName.BroadcastTime;
		}

		protected override void FormToData()
		{
			// A new model is built each time rather than the loaded one being edited. Its BlockID
			// comes from the parent ID, not from the value DataToForm stored.
			BlockNamesModel blockName = new BlockNamesModel
			{
				Name = this.textEdit_Name.Text,
				StartDate = this.dateEdit_StartDate.DateTime,
				EndDate = this.dateEdit_EndDate.DateTime,
				Description = this.memoEdit_Description.Text,
				BlockID = base.ParentID,
				BroadcastTime = this.textEdit_BroadcastTime.Text
			};
			this._uIDetailCtrl.ObjModel = blockName;
		}

		/// <summary>
		/// Returns an empty list, so this form offers no field descriptors.
		/// </summary>
		public override IList<MyControl> GetControlFields()
		{
			return new List<MyControl>();
		}

		private IContainer components;

		private LabelControl labelControl1;

		private TextEdit textEdit_Name;

		private LabelControl labelControl2;

		private LabelControl labelControl3;

		private DateEdit dateEdit_StartDate;

		private DateEdit dateEdit_EndDate;

		private LabelControl labelControl4;

		private MemoEdit memoEdit_Description;

		private LabelControl labelControl6;

		private TextEdit textEdit_BroadcastTime;

		private Guid _blockID;
	}
}
