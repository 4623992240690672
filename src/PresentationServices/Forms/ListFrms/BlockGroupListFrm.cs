/*
 * Shows block groups in the grid inherited from ListObjectsFrm, with BlockGroupFrm as the detail
 * form. The constructor puts a UIBlockGroupListCtrl into _uICtrl. BindData has it search with the
 * current search string, maps its ObjModels into BlockGroupModel rows and binds them to
 * gridControl1. On Load the detail form is built once, after the constructor has already set Info.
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
    /// List of block groups; also the picker behind BlockFrm's block group lookup.
    /// </summary>
    public class BlockGroupListFrm : ListObjectsFrm
    {
        #region Members
        private IContainer components;
        /// <summary>
        /// The rows bound to gridControl1. The list starts empty and is handed to the mapper by
        /// ref, so the mapper may refill or replace it.
        /// </summary>
        private IList<BlockGroupModel> _blockGroups = new List<BlockGroupModel>();
        #endregion

        #region Init
        public BlockGroupListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIBlockGroupListCtrl();
            // This has to be set before Load, because LoadDetailFrm copies Info only when it
            // creates the detail form.
            Info = "nhóm block";
        }
        #endregion

        #region Function

        protected override void BindData()
        {
            // The mapping depends on this search having run: it reads ObjModels as the controller
            // holds them afterwards.
            _uICtrl.Search(GetSearchString());
            Mapper.BlockGroupModelListCast(_uICtrl.ObjModels, ref _blockGroups);
            this.gridControl1.DataSource = _blockGroups;
        }

        protected override void RefeshDataSource()
        {
            // Unlike BindData, this does no search and only re-maps the controller's current
            // models.
            Mapper.BlockGroupModelListCast(_uICtrl.ObjModels, ref _blockGroups);
        }
        #endregion

        #region override

        public override void LoadDetailFrm()
        {
            // Created once and reused; BusinessObject and Info are copied at creation time.
            if (DetailFrm == null)
            {
                DetailFrm = new BlockGroupFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        /// <summary>
        /// This handler is hooked to Load by InitializeComponent.
        /// </summary>
        private void BlockGroupListFrm_Load(object sender, EventArgs e)
        {
            this.LoadDetailFrm();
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
            // BlockGroupListFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(859, 514);
            this.Name = "BlockGroupListFrm";
            this.Load += new System.EventHandler(this.BlockGroupListFrm_Load);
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
