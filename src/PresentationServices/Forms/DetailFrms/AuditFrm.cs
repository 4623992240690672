/*
 * Shows one audit record in a read-only detail form built on DetailFrm. The constructor lays out
 * the editors, attaches a UIAuditCtrl controller and locks every editor; DataToForm then copies
 * the controller's AuditModel into them. Adding and saving are turned off twice: the layout hides
 * those buttons, and Add and Save are overridden to return false. GetControlFields offers a single
 * Time search field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.UTIL;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    public class AuditFrm : DetailFrm
    {
        private IContainer components;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private TextEdit textEdit_Time;
        private TextEdit textEdit_ObjectID;
        private TextEdit textEdit_AccessedObject;
        private TextEdit textEdit_User;
        private TextEdit textEdit_Action;
        private LabelControl labelControl6;
        private MemoEdit memoEdit_Description;

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, not from a finalizer, and
        /// then lets DetailFrm release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Time = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_ObjectID = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_AccessedObject = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_User = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Action = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Time.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ObjectID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AccessedObject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_User.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Action.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.DetailName = "Audit";
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(360, 50);
            this.detailInfrmUserCtrl2.TabIndex = 7;
            // 
            // button_Add
            // 
            this.button_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.button_Add.Location = new System.Drawing.Point(-52, 4);
            this.button_Add.TabIndex = 0;
            this.button_Add.Visible = false;
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(29, 4);
            this.button_Save.TabIndex = 1;
            this.button_Save.Visible = false;
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(110, 4);
            this.button_Close.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 353);
            this.panel1.Size = new System.Drawing.Size(358, 50);
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(-135, 3);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(25, 66);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(45, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Thời điểm";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(25, 102);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "ID đối tượng";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(25, 138);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(68, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Loại đối tượng";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(25, 174);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(55, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Người dùng";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(25, 210);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(52, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Hành động";
            // 
            // textEdit_Time
            // 
            this.textEdit_Time.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.textEdit_Time.Location = new System.Drawing.Point(110, 63);
            this.textEdit_Time.Name = "textEdit_Time";
            this.textEdit_Time.Size = new System.Drawing.Size(216, 20);
            this.textEdit_Time.TabIndex = 0;
            // 
            // textEdit_ObjectID
            // 
            this.textEdit_ObjectID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.textEdit_ObjectID.Location = new System.Drawing.Point(110, 99);
            this.textEdit_ObjectID.Name = "textEdit_ObjectID";
            this.textEdit_ObjectID.Size = new System.Drawing.Size(216, 20);
            this.textEdit_ObjectID.TabIndex = 1;
            // 
            // textEdit_AccessedObject
            // 
            this.textEdit_AccessedObject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.textEdit_AccessedObject.Location = new System.Drawing.Point(110, 135);
            this.textEdit_AccessedObject.Name = "textEdit_AccessedObject";
            this.textEdit_AccessedObject.Size = new System.Drawing.Size(216, 20);
            this.textEdit_AccessedObject.TabIndex = 2;
            // 
            // textEdit_User
            // 
            this.textEdit_User.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.textEdit_User.Location = new System.Drawing.Point(110, 171);
            this.textEdit_User.Name = "textEdit_User";
            this.textEdit_User.Size = new System.Drawing.Size(216, 20);
            this.textEdit_User.TabIndex = 3;
            // 
            // textEdit_Action
            // 
            this.textEdit_Action.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.textEdit_Action.Location = new System.Drawing.Point(110, 207);
            this.textEdit_Action.Name = "textEdit_Action";
            this.textEdit_Action.Size = new System.Drawing.Size(216, 20);
            this.textEdit_Action.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(25, 246);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(27, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Mô tả";
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.memoEdit_Description.Location = new System.Drawing.Point(110, 243);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Size = new System.Drawing.Size(216, 96);
            this.memoEdit_Description.TabIndex = 5;
            // 
            // AuditFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(358, 403);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.memoEdit_Description);
            this.Controls.Add(this.textEdit_Time);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEdit_ObjectID);
            this.Controls.Add(this.textEdit_Action);
            this.Controls.Add(this.textEdit_User);
            this.Controls.Add(this.textEdit_AccessedObject);
            this.Info = "Audit";
            this.Name = "AuditFrm";
            this.Text = "Chi tiết Audit";
            this.Controls.SetChildIndex(this.textEdit_AccessedObject, 0);
            this.Controls.SetChildIndex(this.textEdit_User, 0);
            this.Controls.SetChildIndex(this.textEdit_Action, 0);
            this.Controls.SetChildIndex(this.textEdit_ObjectID, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.textEdit_Time, 0);
            this.Controls.SetChildIndex(this.memoEdit_Description, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ObjectID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AccessedObject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_User.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Action.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public AuditFrm()
        {
            InitializeComponent();
            // The controller supplies the ObjModel that DataToForm reads. _objIdentify is set to
            // "ID" for use by DetailFrm.
            _uIDetailCtrl = new UIAuditCtrl();
            _objIdentify = "ID";
            // Only direct children of the form are visited, so controls inside panel1 do not get
            // the TextChanged hook. Each hooked change goes to the base handler
            // ChildControlsChanged.
            foreach (Control c in this.Controls)
            {
                c.TextChanged += new EventHandler(ChildControlsChanged);
                DateTimeUtil.StandardizeDateTimeCtrl(c);
            }
            // Set after the loop so that every editor stays read-only, because this form only
            // displays data.
            textEdit_Time.Properties.ReadOnly = true;
            textEdit_ObjectID.Properties.ReadOnly = true;
            textEdit_AccessedObject.Properties.ReadOnly = true;
            textEdit_User.Properties.ReadOnly = true;
            textEdit_Action.Properties.ReadOnly = true;
            memoEdit_Description.Properties.ReadOnly = true;
            BusinessObject = "Audit";
        }

        protected override void DataToForm()
        {
            AuditModel obj = (AuditModel)_uIDetailCtrl.ObjModel;
            // The "G" format gives the short date and long time of the current culture, so seconds
            // are shown.
            this.textEdit_Time.Text = string.Format("{0:G}", obj.Time);
            this.textEdit_ObjectID.Text = obj.ObjectID.ToString();
            this.textEdit_AccessedObject.Text = obj.AccessedObject;
            this.textEdit_User.Text = obj.User;
            this.textEdit_Action.Text = obj.Action;
            this.memoEdit_Description.Text = obj.Description;
        }

        /// <summary>
        /// Reads nothing from the editors and just hands the controller a new, empty AuditModel,
        /// because records are not edited here.
        /// </summary>
        protected override void FormToData()
        {
            AuditModel obj = new AuditModel();
            _uIDetailCtrl.ObjModel = obj;
        }

        #region IDetailFrm Members
        /// <summary>
        /// Returns one search field: a DateEdit bound to the Time property, with the caption shown
        /// in the search list.
        /// </summary>
        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(new DateEdit(), "Thời gian", "Time"));
            return controls;
        }

        /// <summary>
        /// KO cho phep Add
        /// </summary>
        /// <returns></returns>
        public override bool Add()
        {
            // Always refuses, which matches the hidden Add button.
            return false;
        }

        public override bool Save()
        {
            // Always refuses, matching the hidden Save button, so nothing on this form is ever
            // written back.
            return false;
        }

        #endregion
    }
}
