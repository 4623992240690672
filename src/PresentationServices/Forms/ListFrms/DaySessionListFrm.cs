/*
 * Displays day sessions in the inherited grid, backed by a DaySessionFrm detail form. The
 * constructor sets a UIDaySessionListCtrl as _uICtrl and a label in Info. In BindData the
 * controller runs a search with GetSearchString(), then Mapper converts the controller's ObjModels
 * into DaySessionModel objects held in _daySessions, and the grid is bound to that list.
 * RefeshDataSource only redoes the conversion. Loading the form triggers one-time creation of the
 * detail form.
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
    /// List of day sessions; also the picker behind BlockFrm's day session lookup.
    /// </summary>
    public class DaySessionListFrm : ListObjectsFrm
    {
        #region Members
        private IContainer components;
        /// <summary>
        /// Holds the rows the grid shows; passed by ref, so the reference itself may change after
        /// each cast.
        /// </summary>
        private IList<DaySessionModel> _daySessions = new List<DaySessionModel>();
        #endregion

        #region Init
        public DaySessionListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIDaySessionListCtrl();
            Info = "buổi trong ngày";
        }
        #endregion

        #region Function

        protected override void BindData()
        {
            // Search fills the controller's ObjModels, which the next line depends on.
            _uICtrl.Search(GetSearchString());
            Mapper.DaySessionModelListCast(_uICtrl.ObjModels, ref _daySessions);
            this.gridControl1.DataSource = _daySessions;
        }

        protected override void RefeshDataSource()
        {
            // Neither searches nor rebinds the grid; it converts the models the controller already
            // has.
            Mapper.DaySessionModelListCast(_uICtrl.ObjModels, ref _daySessions);
        }
        #endregion

        #region override

        public override void LoadDetailFrm()
        {
            // Created once and reused; BusinessObject and Info are copied at creation time.
            if (DetailFrm == null)
            {
                DetailFrm = new DaySessionFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        private void DaySessionListFrm_Load(object sender, EventArgs e)
        {
            // Runs after the constructor, so Info is already set when the detail form copies it.
            this.LoadDetailFrm();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Skips releasing components when called with disposing false or when the container is
            // null, then always defers to the base class.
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
            // DaySessionListFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(859, 514);
            this.Name = "DaySessionListFrm";
            this.Load += new System.EventHandler(this.DaySessionListFrm_Load);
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
