using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TVAMS.BusinessServices.UCController;
using TVAMS.DataMapper;
using TVAMS.PresentationServices.Forms.DetailFrms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.ListFrms
{
    /// <summary>
    /// List of accounting voucher registers (bảng kê chứng từ).
    /// </summary>
    public class BangKeCTuListFrm : ListObjectsFrm
    {
        #region Members
        private IContainer components;
        private IList<BangKeChungTuModel> _bangKeCTus = new List<BangKeChungTuModel>();
        #endregion

        #region Init
        public BangKeCTuListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIBangKeCTuListCtrl();
            Info = "bảng kê chứng từ";
            // The resource is named after the form, not the model (BangKeChungTuModel); BangKeCTuFrm
            // uses the same name and receives it from here.
            BusinessObject = "BangKeCTu";
        }
        #endregion

        #region Function

        protected override void BindData()
        {
            _uICtrl.Search(GetSearchString());
            Mapper.BangKeChungTuModelListCast(_uICtrl.ObjModels, ref _bangKeCTus);
            this.gridControl1.DataSource = _bangKeCTus;
        }

        protected override void RefeshDataSource()
        {
            Mapper.BangKeChungTuModelListCast(_uICtrl.ObjModels, ref _bangKeCTus);
        }
        #endregion

        #region override

        public override void LoadDetailFrm()
        {
            // Created once and reused; BusinessObject and Info are copied at creation time.
            if (DetailFrm == null)
            {
                DetailFrm = new BangKeCTuFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        private void BangKeCTuListFrm_Load(object sender, EventArgs e)
        {
            this.LoadDetailFrm();
        }

        /// <summary>
        /// Toolbar Import: runs UCImportBangKeCTuCtrl on an Excel file the user picks and shows
        /// its message (a line per imported voucher and the counts of each sheet).
        /// </summary>
        public override void Import()
        {
            string file = ChooseImportFile();
            if (file == null)
            {
                return;
            }
            string msg = "";
            new UCImportBangKeCTuCtrl().Import(file, ref msg);
            XtraMessageBox.Show(msg, "Nhập dữ liệu", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Refresh();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer_Main.Panel1.SuspendLayout();
            this.splitContainer_Main.Panel2.SuspendLayout();
            this.splitContainer_Main.SuspendLayout();
            this.splitContainer_List.Panel2.SuspendLayout();
            this.splitContainer_List.SuspendLayout();
            this.SuspendLayout();
            // 
            // BangKeCTuListFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(859, 514);
            this.Name = "BangKeCTuListFrm";
            this.Load += new System.EventHandler(this.BangKeCTuListFrm_Load);
            this.splitContainer_Main.Panel1.ResumeLayout(false);
            this.splitContainer_Main.Panel2.ResumeLayout(false);
            this.splitContainer_Main.Panel2.PerformLayout();
            this.splitContainer_Main.ResumeLayout(false);
            this.splitContainer_List.Panel2.ResumeLayout(false);
            this.splitContainer_List.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
