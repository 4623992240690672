/*
 * Lists channel models in the inherited grid. BindData searches through UIChanelListCtrl, maps the
 * results into _chanels and binds that list; RefeshDataSource re-maps only, relying on an earlier
 * search. The ChanelFrm detail form is made once on load, and GetDictionary supplies the channel
 * status dictionary.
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
    /// Summary description for ChanelListFrm.
    /// <para>version: 1.0</para>
    /// </summary>
    public class ChanelListFrm2 : ListObjectsFrm
    {
        #region Members
        private IContainer components;
        /// <summary>
        /// Grid data, filled by ref from the controller's ObjModels.
        /// </summary>
        private IList<ChanelModel> _chanels = new List<ChanelModel>();
        #endregion

        #region Init
        public ChanelListFrm2()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Controller whose Search fills ObjModels for both data methods.
            _uICtrl = new UIChanelListCtrl();
            Info = "kênh phát sóng";
        }

        

        #endregion

        #region Function

        /// <summary>
        /// Search runs before mapping so the bound list matches the current search string.
        /// </summary>
        protected override void BindData()
        {
            _uICtrl.Search(GetSearchString());
            Mapper.ChanelModelListCast(_uICtrl.ObjModels, ref _chanels);
            this.gridControl1.DataSource = _chanels;
        }
     
        /// <summary>
        /// Re-maps the last search results without searching again.
        /// </summary>
        protected override void RefeshDataSource()
        {
            Mapper.ChanelModelListCast(_uICtrl.ObjModels, ref _chanels);
        }
        #endregion

        /// <summary>
        /// The null check means repeated calls keep the first ChanelFrm together with its
        /// BusinessObject and Info.
        /// </summary>
        public override void LoadDetailFrm()
        {
            if (DetailFrm == null)
            {
                DetailFrm = new ChanelFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        /// <summary>
        /// Ensures the detail form exists once the form has loaded.
        /// </summary>
        private void ChanelListFrm2_Load(object sender, EventArgs e)
        {
            this.LoadDetailFrm();
        }

        /// <summary>
        /// Ignores name and returns the channel status dictionary for any request.
        /// </summary>
        public override object GetDictionary(string name)
        {
            return ChanelModel.GetStatusDictionary();
        }

        /// <summary>
        /// Disposes designer components before the base form.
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
            // splitContainer_Main
            // 
            this.splitContainer_Main.Size = new System.Drawing.Size(779, 445);
            // 
            // splitContainer_List
            // 
            this.splitContainer_List.Size = new System.Drawing.Size(779, 445);
            // 
            // ChanelListFrm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(779, 445);
            this.Name = "ChanelListFrm2";
            this.Load += new System.EventHandler(this.ChanelListFrm2_Load);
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
