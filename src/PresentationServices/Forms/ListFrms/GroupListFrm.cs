/*
 * Shows user groups in the inherited grid, with GroupFrm as the detail form. A UIGroupListCtrl,
 * set in the constructor, performs searches. BindData passes it the current search string, maps
 * its ObjModels into GroupModel rows through Mapper, and makes them the grid's DataSource.
 * RefeshDataSource redoes just the mapping. The Load handler builds the detail form once from
 * BusinessObject and Info.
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
    /// List of user groups.
    /// </summary>
    public class GroupListFrm : ListObjectsFrm
    {
        #region Members
        private IContainer components;
        /// <summary>
        /// Initially empty; because Mapper takes it by ref, the field may point to a new list after
        /// each cast.
        /// </summary>
        private IList<GroupModel> _groups = new List<GroupModel>();
        #endregion

        #region Init
        public GroupListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIGroupListCtrl();
            // Info must be set before Load, since LoadDetailFrm copies it into GroupFrm only once.
            Info = "nhóm người dùng";
        }
        #endregion

        #region Function

        protected override void BindData()
        {
            // Search comes first; the cast reads the ObjModels it leaves on the controller.
            _uICtrl.Search(GetSearchString());
            Mapper.GroupModelListCast(_uICtrl.ObjModels, ref _groups);
            this.gridControl1.DataSource = _groups;
        }

        protected override void RefeshDataSource()
        {
            // Does not search or rebind; it only converts the controller's existing models again.
            Mapper.GroupModelListCast(_uICtrl.ObjModels, ref _groups);
        }
        #endregion

        #region override

        public override void LoadDetailFrm()
        {
            // Created once and reused; BusinessObject and Info are copied at creation time.
            if (DetailFrm == null)
            {
                DetailFrm = new GroupFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        private void GroupListFrm_Load(object sender, EventArgs e)
        {
            // Creates GroupFrm at load time; later calls leave the existing form in place.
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
            // GroupListFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(859, 514);
            this.Name = "GroupListFrm";
            this.Load += new System.EventHandler(this.GroupListFrm_Load);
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
