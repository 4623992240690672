/*
 * Lists CUTCopy models in the inherited grid. BindData searches through UICUTCopyListCtrl, maps
 * its ObjModels into CutCopys and binds that list, while RefeshDataSource only re-maps after a
 * search done elsewhere. The Load handler creates the CUTCopyFrm detail form once and reuses it.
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
    /// Summary description for CUTCopyListFrm.
    /// <para>version: 1.0</para>
    /// </summary>
    public class CUTCopyListFrm : ListObjectsFrm
    {
        #region Members
        private IContainer components;
        /// <summary>
        /// Grid data; the mapper fills it by ref from the controller's ObjModels.
        /// </summary>
        private IList<CUTCopyModel> CutCopys = new List<CUTCopyModel>();
        #endregion

        #region Init
        public CUTCopyListFrm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Search on this controller fills the ObjModels that both data methods map.
            _uICtrl = new UICUTCopyListCtrl();
            Info = "tên hiển thị block con";
        }
        #endregion

        #region Function

        /// <summary>
        /// Searches first so ObjModels reflects the current search string before it is mapped and
        /// bound.
        /// </summary>
        protected override void BindData()
        {
            _uICtrl.Search(GetSearchString());
            Mapper.CUTCopyModelListCast(_uICtrl.ObjModels, ref CutCopys);
            this.gridControl1.DataSource = CutCopys;
        }
     
        /// <summary>
        /// Re-maps without searching; a search must already have run.
        /// </summary>
        protected override void RefeshDataSource()
        {
            Mapper.CUTCopyModelListCast(_uICtrl.ObjModels, ref CutCopys);
        }
        #endregion
        #region override

        /// <summary>
        /// Creates the detail form only on the first call, passing it this form's BusinessObject
        /// and Info; later calls keep the same instance.
        /// </summary>
        public override void LoadDetailFrm()
        {
            if (DetailFrm == null)
            {
                DetailFrm = new CUTCopyFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        /// <summary>
        /// Ensures the detail form exists once the form has loaded.
        /// </summary>
        private void CUTCopyListFrm_Load(object sender, EventArgs e)
        {
            this.LoadDetailFrm();
        }
        #endregion

        /// <summary>
        /// Disposes designer components, then the base form.
        /// </summary>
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
            // CUTCopyListFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 443);
            this.Name = "CUTCopyListFrm";
            this.Text = "CUTCopyListFrm";
            this.Load += new System.EventHandler(this.CUTCopyListFrm_Load);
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
