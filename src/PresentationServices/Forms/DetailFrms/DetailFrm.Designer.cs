namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    partial class DetailFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailFrm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            this.button_Add = new System.Windows.Forms.Button();
            this.button_Save = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_Search = new System.Windows.Forms.Button();
            this.simpleButton_Add = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Del = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Close = new DevExpress.XtraEditors.SimpleButton();
            this.detailInfrmUserCtrl2 = new TVAMS.PresentationServices.Forms.UserControls.DetailInfrmUserCtrl();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Add
            // 
            resources.ApplyResources(this.button_Add, "button_Add");
            this.button_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.button_Add.Name = "button_Add";
            this.button_Add.UseVisualStyleBackColor = true;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // button_Save
            // 
            resources.ApplyResources(this.button_Save, "button_Save");
            this.button_Save.Name = "button_Save";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.EnabledChanged += new System.EventHandler(this.button_Save_EnabledChanged);
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_Close
            // 
            resources.ApplyResources(this.button_Close, "button_Close");
            this.button_Close.Name = "button_Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.button_Search);
            this.panel1.Controls.Add(this.button_Close);
            this.panel1.Controls.Add(this.button_Add);
            this.panel1.Controls.Add(this.button_Save);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // button_Search
            // 
            resources.ApplyResources(this.button_Search, "button_Search");
            this.button_Search.Name = "button_Search";
            this.button_Search.UseVisualStyleBackColor = true;
            this.button_Search.Click += new System.EventHandler(this.button_Search_Click);
            // 
            // simpleButton_Add
            // 
            this.simpleButton_Add.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Add.Image")));
            resources.ApplyResources(this.simpleButton_Add, "simpleButton_Add");
            this.simpleButton_Add.Name = "simpleButton_Add";
            resources.ApplyResources(toolTipTitleItem1, "toolTipTitleItem1");
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.simpleButton_Add.SuperTip = superToolTip1;
            this.simpleButton_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // simpleButton_Save
            // 
            this.simpleButton_Save.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Save.Image")));
            resources.ApplyResources(this.simpleButton_Save, "simpleButton_Save");
            this.simpleButton_Save.Name = "simpleButton_Save";
            resources.ApplyResources(toolTipTitleItem2, "toolTipTitleItem2");
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.simpleButton_Save.SuperTip = superToolTip2;
            this.simpleButton_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // simpleButton_Del
            // 
            this.simpleButton_Del.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Del.Image")));
            resources.ApplyResources(this.simpleButton_Del, "simpleButton_Del");
            this.simpleButton_Del.Name = "simpleButton_Del";
            // 
            // simpleButton_Close
            // 
            this.simpleButton_Close.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Close.Image")));
            resources.ApplyResources(this.simpleButton_Close, "simpleButton_Close");
            this.simpleButton_Close.Name = "simpleButton_Close";
            resources.ApplyResources(toolTipTitleItem3, "toolTipTitleItem3");
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.simpleButton_Close.SuperTip = superToolTip3;
            this.simpleButton_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // detailInfrmUserCtrl2
            // 
            resources.ApplyResources(this.detailInfrmUserCtrl2, "detailInfrmUserCtrl2");
            this.detailInfrmUserCtrl2.BackColor = System.Drawing.Color.Gainsboro;
            this.detailInfrmUserCtrl2.Code = "";
            this.detailInfrmUserCtrl2.DetailName = "";
            this.detailInfrmUserCtrl2.Name = "detailInfrmUserCtrl2";
            // 
            // DetailFrm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.simpleButton_Close);
            this.Controls.Add(this.simpleButton_Del);
            this.Controls.Add(this.simpleButton_Save);
            this.Controls.Add(this.simpleButton_Add);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.detailInfrmUserCtrl2);
            this.KeyPreview = true;
            this.Name = "DetailFrm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DetailFrm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DetailFrm_FormClosed);
            this.Load += new System.EventHandler(this.DetailFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DetailFrm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected TVAMS.PresentationServices.Forms.UserControls.DetailInfrmUserCtrl detailInfrmUserCtrl2;
        protected System.Windows.Forms.Button button_Add;
        protected System.Windows.Forms.Button button_Save;
        protected System.Windows.Forms.Button button_Close;
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Button button_Search;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Add;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Save;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Del;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Close;
    }
}
