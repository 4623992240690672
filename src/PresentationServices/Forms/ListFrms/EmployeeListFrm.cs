/*
 * Lists employee models in the inherited grid. BindData searches through UIEmployeeListCtrl, maps
 * its ObjModels into Employees and binds them, and RefeshDataSource re-maps after a search made
 * elsewhere. On load the EmployeeFrm detail form is created once and kept.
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
    /// Summary description for EmployeeListFrm.
    /// <para>version: 1.0</para>
    /// </summary>
    public class EmployeeListFrm : ListObjectsFrm
    {
        #region Members
        private IContainer components;
        /// <summary>
        /// Grid data; the mapper fills it by ref from the controller's results.
        /// </summary>
        private IList<EmployeeModel> Employees = new List<EmployeeModel>();
        #endregion

        #region Init
        public EmployeeListFrm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Search on this controller fills the ObjModels both data methods read.
            _uICtrl = new UIEmployeeListCtrl();
            Info = "nhân viên";
        }
        #endregion

        #region Function

        /// <summary>
        /// Searches before mapping so the grid shows results for the current search string.
        /// </summary>
        protected override void BindData()
        {
            _uICtrl.Search(GetSearchString());
            Mapper.EmployeeModelListCast(_uICtrl.ObjModels, ref Employees);
            this.gridControl1.DataSource = Employees;
        }
     
        /// <summary>
        /// Re-maps only; a search must have run first.
        /// </summary>
        protected override void RefeshDataSource()
        {
            Mapper.EmployeeModelListCast(_uICtrl.ObjModels, ref Employees);
        }
        #endregion
        #region override

        /// <summary>
        /// Builds EmployeeFrm on the first call only, giving it this form's BusinessObject and
        /// Info; later calls reuse it.
        /// </summary>
        public override void LoadDetailFrm()
        {
            if (DetailFrm == null)
            {
                DetailFrm = new EmployeeFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        /// <summary>
        /// Ensures the detail form exists once the form has loaded.
        /// </summary>
        private void EmployeeListFrm_Load(object sender, EventArgs e)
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
            // EmployeeListFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(859, 514);
            this.Name = "EmployeeListFrm";
            this.Load += new System.EventHandler(this.EmployeeListFrm_Load);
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
