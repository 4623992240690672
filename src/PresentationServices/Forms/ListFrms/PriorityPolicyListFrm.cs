/*
 * A list form for priority policies that binds search results from a UIPriorityPolicyListCtrl to
 * the grid and uses PriorityPolicyFrm as its detail form. BindData searches with the current
 * search string and maps the controller's ObjModels into the PriorityPolicys list, which becomes
 * the grid's data source. RefeshDataSource repeats only the mapping.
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
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace TVAMS.PresentationServices.Forms.ListFrms
{
    public class PriorityPolicyListFrm : ListObjectsFrm
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The grid's data source, refilled by reference by Mapper, so the bound grid sees the
        /// changes.
        /// </summary>
        IList<PriorityPolicyModel> PriorityPolicys = new List<PriorityPolicyModel>();

        public PriorityPolicyListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIPriorityPolicyListCtrl(); 
            this.Info = "giá ưu tiên"; 
        }

        protected override void BindData()
        {
            _uICtrl.Search(GetSearchString());

            Mapper.PriorityPolicyModelListCast(_uICtrl.ObjModels, ref this.PriorityPolicys);
            this.gridControl1.DataSource = PriorityPolicys;
        }

        protected override void RefeshDataSource()
        {
            Mapper.PriorityPolicyModelListCast(_uICtrl.ObjModels, ref this.PriorityPolicys);
        }

        public override void LoadDetailFrm()
        {
            // Created lazily once, then reused. BusinessObject and Info are copied only when it is
            // first created.
            if (this.DetailFrm == null)
            {
                this.DetailFrm = new PriorityPolicyFrm();
                this.DetailFrm.BusinessObject = this.BusinessObject;
                this.DetailFrm.Info = this.Info;
            }
        }

        private void PriorityPolicyListFrm_Load(object sender, EventArgs e)
        {
            this.LoadDetailFrm();
        }

        /// <summary>
        /// Returns the status dictionary whatever name is asked for.
        /// </summary>
        public override Object GetDictionary(string name)
        {
            return PriorityPolicyModel.GetStatusDictionary();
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
            // PriorityPolicyListFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(859, 514);
            this.Name = "PriorityPolicyListFrm";
            this.Load += new System.EventHandler(this.PriorityPolicyListFrm_Load);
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
