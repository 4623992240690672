/*
 * Shows tapes in the shared list grid and backs the tape lookups, using a UITapeListCtrl. The base
 * LoadData calls BindData, which searches and binds the grid to _tapes. After a save,
 * RefreshRowData calls RefeshDataSource to map the new search results into that same list. One
 * TapeFrm serves the base Add and Edit commands.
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
    /// List of tapes; also the picker behind the tape lookups of the booking, mapping and report forms.
    /// </summary>
    public class TapeListFrm2 : ListObjectsFrm
    {
        #region Members
        private IContainer components;
        /// <summary>
        /// The list BindData hands to the grid; RefeshDataSource maps into it again without
        /// rebinding.
        /// </summary>
        private IList<TapeModel> _tapes = new List<TapeModel>();
        #endregion

        #region Init
        public TapeListFrm2()
        {
            InitializeComponent();
            // Set before the form loads: unless BusinessObject is assigned, permissions are looked
            // up by a name taken from this controller.
            _uICtrl = new UITapeListCtrl();
            Info = "băng hình";
        }
        #endregion

        #region Function

        protected override void BindData()
        {
            // GetSearchString gives no filters, so every tape is fetched and the keyword panel
            // narrows the loaded rows.
            _uICtrl.Search(GetSearchString());
            Mapper.TapeModelListCast(_uICtrl.ObjModels, ref _tapes);
            this.gridControl1.DataSource = _tapes;
        }

        protected override void RefeshDataSource()
        {
            Mapper.TapeModelListCast(_uICtrl.ObjModels, ref _tapes);
        }
        #endregion

        #region override

        public override void LoadDetailFrm()
        {
            // Created once and reused; BusinessObject and Info are copied at creation time.
            if (DetailFrm == null)
            {
                DetailFrm = new TapeFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        private void TapeListFrm2_Load(object sender, EventArgs e)
        {
            // Form.OnLoad raises Load before the base override goes on to check permissions and
            // call LoadData.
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
            // TapeListFrm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(859, 514);
            this.Name = "TapeListFrm2";
            this.Load += new System.EventHandler(this.TapeListFrm2_Load);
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
