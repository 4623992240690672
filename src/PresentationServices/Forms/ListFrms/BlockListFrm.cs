/*
 * A list form for blocks that fills a grid from the search results of a UIBlockListCtrl and opens
 * BlockFrm as its detail form. BindData runs the search, maps the controller's ObjModels into the
 * Blocks list and binds the grid to that list. RefeshDataSource repeats only the mapping step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.Forms.DetailFrms;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.DataMapper;
using TVAMS.BusinessServices.BusinessRuleServices;
using DevExpress.XtraGrid.Columns;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace TVAMS.PresentationServices.Forms.ListFrms
{
    /// <summary>
    /// This is class BlockListFrm
    /// </summary>
    public class BlockListFrm : ListObjectsFrm
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// This list is the grid's data source. Mapper refills it by reference, so the grid and the
        /// mapper work on the same list.
        /// </summary>
        IList<BlockModel> Blocks = new List<BlockModel>();

        /// <summary>
        /// This is constructor, initialize components, controller
        /// </summary>
        public BlockListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIBlockListCtrl(); 
            this.Info = "block"; 
        }

        /// <summary>
        /// This is method Binding Data
        /// </summary>
        protected override void BindData()
        {
            // The search has to run first, because the mapping below reads the ObjModels that the
            // search fills in.
            _uICtrl.Search(GetSearchString());

            Mapper.BlockModelListCast(_uICtrl.ObjModels, ref this.Blocks);
            this.gridControl1.DataSource = Blocks;

            // The column is looked up by property name after binding, so BlockModel must still
            // expose MaxBookDuration for this lookup to find it.
            this.gridView1.Columns["MaxBookDuration"].Visible = false;

        }

        protected override void RefeshDataSource()
        {
            // Remaps into the already-bound list without setting DataSource again.
            Mapper.BlockModelListCast(_uICtrl.ObjModels, ref this.Blocks);
        }

        private void _detailFrm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This method deal with Load Detail Frm.
        /// </summary>
        public override void LoadDetailFrm()
        {
            // The detail form is created once, on first use, and then reused. It takes the list
            // form's BusinessObject and Info at creation time.
            if (this.DetailFrm == null)
            {
                this.DetailFrm = new BlockFrm();
                this.DetailFrm.BusinessObject = this.BusinessObject;
                this.DetailFrm.Info = this.Info;
            }
        }

        private void BlockListFrm_Load(object sender, EventArgs e)
        {
            this.LoadDetailFrm();
        }

        /// <summary>
        /// This method deal with Get Dictionary
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public override Object GetDictionary(string name)
        {
            // The name argument is ignored; every request returns the block status dictionary.
            return BlockModel.GetStatusDictionary();
        }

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
            this.splitContainer_Main.Panel1.SuspendLayout();
            this.splitContainer_Main.Panel2.SuspendLayout();
            this.splitContainer_Main.SuspendLayout();
            this.splitContainer_List.Panel2.SuspendLayout();
            this.splitContainer_List.SuspendLayout();
            this.SuspendLayout();
            // 
            // BlockListFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(859, 514);
            this.Name = "BlockListFrm";
            this.Load += new System.EventHandler(this.BlockListFrm_Load);
            this.splitContainer_Main.Panel1.ResumeLayout(false);
            this.splitContainer_Main.Panel2.ResumeLayout(false);
            this.splitContainer_Main.Panel2.PerformLayout();
            this.splitContainer_Main.ResumeLayout(false);
            this.splitContainer_List.Panel2.ResumeLayout(false);
            this.splitContainer_List.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
