using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TVAMS.DataMapper;
using TVAMS.PresentationServices.Forms.DetailFrms;
using TVAMS.PresentationServices.Forms.OtherFrms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.Security;

namespace TVAMS.PresentationServices.Forms.ListFrms
{
    /// <summary>
    /// List of secured resources (business objects); editing a row opens its grants.
    /// </summary>
    public class ResourceListFrm : ListObjectsFrm
    {
        #region Members
        private IContainer components;
        private IList<ResourceModel> _resources = new List<ResourceModel>();
        #endregion

        #region Init
        public ResourceListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIResourceListCtrl();
            Info = "phân quyền";
        }
        #endregion

        #region Function

        protected override void BindData()
        {
            _uICtrl.Search(GetSearchString());
            Mapper.ResourceModelListCast(_uICtrl.ObjModels, ref _resources);
            this.gridControl1.DataSource = _resources;
        }

        protected override void RefeshDataSource()
        {
            Mapper.ResourceModelListCast(_uICtrl.ObjModels, ref _resources);
        }
        #endregion

        #region override

        /// <summary>
        /// A resource has no detail form of its own: editing a row opens the grants (users and
        /// groups) of that resource, and like the detail forms' window-menu command only an
        /// administrator may open them.
        /// </summary>
        protected override void EditRow()
        {
            if (SelectedID == Guid.Empty)
            {
                return;
            }
            if (!SecurityManager.IsAdminAuthorizated())
            {
                XtraMessageBox.Show(string.Format("Bạn không có quyền phân quyền cho {0}", SelectedCode), "Không thể thực thi chức năng phân quyền", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            AuthorizationFrm authorizationFrm = new AuthorizationFrm();
            authorizationFrm.Display(ObjectModel.GetCodeFrom(SelectedCode));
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
            // ResourceListFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(859, 514);
            this.Name = "ResourceListFrm";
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
