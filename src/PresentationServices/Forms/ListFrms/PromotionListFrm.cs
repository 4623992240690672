/*
 * Shows promotions in a grid and owns the form used to edit one. BindData searches through a
 * UIPromotionListCtrl with the current search text, converts the controller's ObjModels into
 * PromotionModel objects and binds them to the grid. RefeshDataSource repeats only the conversion.
 * The constructor sets the controller that both read, and Load creates the detail form once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TVAMS.DataMapper;
using TVAMS.PresentationServices.Forms.DetailFrms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.ListFrms
{
    /// <summary>
    /// List of promotions.
    /// </summary>
    public class PromotionListFrm : ListObjectsFrm
    {
        #region Members
        private IContainer components;
        /// <summary>
        /// Starts empty so it is never null before the first BindData; it is passed by ref, so the
        /// mapper may replace it.
        /// </summary>
        private IList<PromotionModel> _promotions = new List<PromotionModel>();
        #endregion

        #region Init
        public PromotionListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIPromotionListCtrl();
            // LoadDetailFrm copies Info into the detail form, so it is set here, before Load
            // fires.
            Info = "khuyến mãi";
        }
        #endregion

        #region Function

        protected override void BindData()
        {
            // The search runs before ObjModels is read, so the grid gets rows for the current
            // search text.
            _uICtrl.Search(GetSearchString());
            Mapper.PromotionModelListCast(_uICtrl.ObjModels, ref _promotions);
            this.gridControl1.DataSource = _promotions;
        }

        protected override void RefeshDataSource()
        {
            // Converts the current ObjModels again without a new search and without reassigning
            // the grid's DataSource.
            Mapper.PromotionModelListCast(_uICtrl.ObjModels, ref _promotions);
        }
        #endregion

        #region override

        public override void LoadDetailFrm()
        {
            // Created once and reused; BusinessObject and Info are copied at creation time.
            if (DetailFrm == null)
            {
                DetailFrm = new PromotionFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        private void PromotionListFrm_Load(object sender, EventArgs e)
        {
            this.LoadDetailFrm();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Child components are released only on explicit disposal; base Dispose runs in both
            // cases.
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
            // PromotionListFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(859, 514);
            this.Name = "PromotionListFrm";
            this.Load += new System.EventHandler(this.PromotionListFrm_Load);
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
