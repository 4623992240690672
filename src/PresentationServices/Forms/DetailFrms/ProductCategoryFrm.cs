/*
 * A detail form for editing a product category's code, name and description. The form passes data
 * through a UIProductCategoryCtrl: FormToData writes the editor values into a new model on the
 * controller, and DataToForm copies the controller's model back into the editors. GetControlFields
 * tells the base DetailFrm which editor maps to which model property and what label to show for
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TVAMS.PresentationServices.UIController;


namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    public class ProductCategoryFrm : DetailFrm
    {
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit_Code;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;

        public ProductCategoryFrm()
        {
            InitializeComponent();

            // The controller must be assigned before the base form calls FormToData or DataToForm,
            // because both methods use _uIDetailCtrl.ObjModel.
            _uIDetailCtrl = new UIProductCategoryCtrl();

            // This loop runs after InitializeComponent so that the editors are already in
            // Controls. It walks only the form's direct children, so controls nested inside a
            // container do not get these handlers.
            foreach (Control c in this.Controls)
            {
                c.TextChanged += new EventHandler(this.ChildControlsChanged);
                c.Enter += new EventHandler(this.ctrl_Enter);
                c.Leave += new EventHandler(this.ctrl_Leave);
            }
        }

        /// <summary>
        /// This method deal with FormToData
        /// </summary>
        protected override void FormToData()
        {
            // A fresh model is built each time, so only Code, Name and Description come from the
            // editors.
            TVAMS.PresentationServices.ViewObjects.ProductCategoryModel prr = new TVAMS.PresentationServices.ViewObjects.ProductCategoryModel();

            prr.Code = textEdit_Code.Text;
            prr.Name = textEdit_Name.Text;
            prr.Description = memoEdit_Description.Text;

            this._uIDetailCtrl.ObjModel = prr;
        }

        /// <summary>
        /// This method deal with DataToForm
        /// </summary>
        protected override void DataToForm()
        {
            // The cast throws if the controller holds a model of any other type.
            TVAMS.PresentationServices.ViewObjects.ProductCategoryModel prr = (TVAMS.PresentationServices.ViewObjects.ProductCategoryModel)this._uIDetailCtrl.ObjModel;

            textEdit_Code.Text = prr.Code;
            textEdit_Name.Text = prr.Name;
            memoEdit_Description.Text = prr.Description;
        }

        /// <summary>
        /// This method deal with ControlFields
        /// </summary>
        /// <returns></returns>
        public override IList<MyControl> GetControlFields()
        {
            // Each entry pairs an editor with its display label and the name of the model property
            // it edits.
            IList<MyControl> ret = new List<MyControl>();

            ret.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            ret.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            ret.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));

            return ret;
        }

        /// <summary>
        /// This method deal with GetDictionary
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public override Object GetDictionary(string name)
        {
            // This form has no lookup lists, so any request for one throws.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Decolcates system resources of ProductCategoryFrm
        /// </summary>
        /// <param name="disposing">true to release managed resources</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Code = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.TabIndex = 4;
            // 
            // button_Add
            // 
            this.button_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            // 
            // panel1
            // 
            this.panel1.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(27, 65);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(14, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Mã";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(27, 100);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(35, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Tên gọi";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(27, 135);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(27, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Mô tả";
            // 
            // textEdit_Code
            // 
            this.textEdit_Code.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Code.Location = new System.Drawing.Point(81, 65);
            this.textEdit_Code.Name = "textEdit_Code";
            this.textEdit_Code.Size = new System.Drawing.Size(424, 20);
            this.textEdit_Code.TabIndex = 0;
            // 
            // textEdit_Name
            // 
            this.textEdit_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Name.Location = new System.Drawing.Point(81, 100);
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Name.Size = new System.Drawing.Size(424, 20);
            this.textEdit_Name.TabIndex = 1;
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEdit_Description.Location = new System.Drawing.Point(81, 135);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Size = new System.Drawing.Size(424, 96);
            this.memoEdit_Description.TabIndex = 2;
            // 
            // ProductCategoryFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(518, 308);
            this.Controls.Add(this.memoEdit_Description);
            this.Controls.Add(this.textEdit_Code);
            this.Controls.Add(this.textEdit_Name);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Name = "ProductCategoryFrm";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.textEdit_Name, 0);
            this.Controls.SetChildIndex(this.textEdit_Code, 0);
            this.Controls.SetChildIndex(this.memoEdit_Description, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
