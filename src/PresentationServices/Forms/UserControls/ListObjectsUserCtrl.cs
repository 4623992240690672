/*
 * Shows an owner detail form's child rows in a read-only grid and routes Thêm, Sửa, Xóa and
 * double-clicks either to DetailForm or to the owner. Display must be called with the owner first;
 * until then adding is refused and saved edits reload nothing. Each successful change calls the
 * owner's InvalidateContent so it reloads. Rows are identified by their "ID" cell, which must hold
 * a Guid.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TVAMS.PresentationServices.Forms.DetailFrms;
using TVAMS.PresentationServices.UIController;

namespace TVAMS.PresentationServices.Forms.UserControls
{
    /// <summary>
    /// The child rows of a detail form (sub-blocks of a block, customers of a tape, ...): a grid
    /// with Thêm, Sửa and Xóa. One-to-many children are edited in DetailForm; many-to-many ones
    /// are picked from ListForm and linked through the owner's AddChildObj.
    /// </summary>
    public class ListObjectsUserCtrl : UserControl
    {
        /// <summary>
        /// Set by Display; while null, AddRow refuses and ShowDetail skips the reload.
        /// </summary>
        private DetailFrm _owner;
        private readonly Label label_Name;
        private readonly DevExpress.XtraGrid.GridControl gridControl1;
        private readonly DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public ListObjectsUserCtrl()
        {
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // A double click on any cell opens the focused row, the same as Sửa.
            gridView1.RowCellClick += delegate(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
            {
                if (e.Clicks == 2)
                {
                    EditRow();
                }
            };
            gridView1.FocusedRowChanged += delegate
            {
                if (SelectedChanged != null)
                {
                    SelectedChanged(this, EventArgs.Empty);
                }
            };
            gridView1.GridControl = gridControl1;
            // The grid is read-only, so rows change only through the buttons and the forms they
            // open.
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();

            label_Name = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            Button add = new Button { Text = "Thêm", Dock = DockStyle.Right, Width = 60 };
            add.Click += delegate { AddRow(); };
            Button edit = new Button { Text = "Sửa", Dock = DockStyle.Right, Width = 60 };
            edit.Click += delegate { EditRow(); };
            Button delete = new Button { Text = "Xóa", Dock = DockStyle.Right, Width = 60 };
            delete.Click += delegate { DeleteRow(); };
            Panel top = new Panel { Dock = DockStyle.Top, Height = 26 };
            top.Controls.Add(label_Name);
            top.Controls.Add(add);
            top.Controls.Add(edit);
            top.Controls.Add(delete);
            // The top bar is added after the grid, so it docks first and the grid fills the space
            // below it.
            Controls.Add(gridControl1);
            Controls.Add(top);
        }

        public DetailFrm DetailForm { get; set; }

        /// <summary>
        /// Raised when another row is focused (the owner shows that row's own children).
        /// </summary>
        public event EventHandler SelectedChanged;

        public ListObjectsFrm ListForm { get; set; }

        public RelationMode Mode { get; set; }

        public Type ModelType { get; set; }

        public UIListCtrl UICtrl { get; set; }

        /// <summary>
        /// What the rows are, shown above the grid ("Block con").
        /// </summary>
        public string ObjectListName
        {
            get
            {
                return label_Name.Text;
            }
            set
            {
                label_Name.Text = value;
            }
        }

        /// <summary>
        /// The child rows; set before Display.
        /// </summary>
        public object DataSource { get; set; }

        /// <summary>
        /// Shows DataSource; owner is reloaded after a child is added, changed or deleted.
        /// </summary>
        public void Display(DetailFrm owner)
        {
            _owner = owner;
            // DataSource is bound again on every Display; RefreshData also picks up changes made
            // inside the same list object.
            gridControl1.DataSource = DataSource;
            gridView1.RefreshData();
        }

        public Guid SelectedID
        {
            get
            {
                // With no focused data row or an empty grid, the result is Guid.Empty, which makes
                // Sửa and Xóa do nothing.
                if (gridView1.FocusedRowHandle < 0 || gridView1.RowCount == 0)
                {
                    return Guid.Empty;
                }
                object value = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ID");
                // A missing, null or non-Guid "ID" cell also gives Guid.Empty.
                return value is Guid ? (Guid)value : Guid.Empty;
            }
        }

        private void AddRow()
        {
            // Children link to the owner's ID, so an owner not yet saved (ObjID empty) cannot take
            // children.
            if (_owner == null || _owner.ObjID == Guid.Empty)
            {
                XtraMessageBox.Show("Hãy lưu thông tin chính trước khi thêm " + ObjectListName + ".");
                return;
            }
            if (Mode == RelationMode.ManyToMany)
            {
                // The picker opens with no parent filter; cancelling it changes nothing, and a
                // pick is linked through the owner rather than by creating a row.
                if (ListForm != null && ListForm.Choose(Guid.Empty))
                {
                    _owner.AddChildObj(ListForm.SelectedID);
                    _owner.InvalidateContent();
                }
                return;
            }
            // Guid.Empty asks the detail form for a new, blank child.
            ShowDetail(Guid.Empty);
        }

        private void EditRow()
        {
            Guid id = SelectedID;
            if (id != Guid.Empty)
            {
                ShowDetail(id);
            }
        }

        private void ShowDetail(Guid id)
        {
            if (DetailForm == null)
            {
                return;
            }
            DetailForm.Display(id);
            // The dialog is shown only if Display left the form undisposed, but Updated is read
            // either way.
            if (!DetailForm.IsDisposed)
            {
                DetailForm.ShowDialog(this);
            }
            if (DetailForm.Updated && _owner != null)
            {
                _owner.InvalidateContent();
            }
        }

        private void DeleteRow()
        {
            Guid id = SelectedID;
            // Nothing is deleted without a selected row, or for one-to-many rows that have no
            // controller.
            if (id == Guid.Empty || (UICtrl == null && Mode != RelationMode.ManyToMany))
            {
                return;
            }
            if (XtraMessageBox.Show("Bạn có chắc muốn xóa dòng đã chọn của " + ObjectListName + "?", "Xóa", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // Reaching this point with no controller means the mode is ManyToMany, because of the
            // check above.
            if (UICtrl == null)
            {
                // A picked row with no controller of its own is unlinked through the owner; the row itself stays.
                _owner.DeleteChildObj(gridView1.GetFocusedRow());
                _owner.InvalidateContent();
                return;
            }
            // A refused delete returns false; its ValidationErrors are shown one per line and the
            // owner is not reloaded.
            if (UICtrl.Delete(id))
            {
                if (_owner != null)
                {
                    _owner.InvalidateContent();
                }
            }
            else
            {
                XtraMessageBox.Show(string.Join(Environment.NewLine, new System.Collections.Generic.List<string>(UICtrl.ValidationErrors).ToArray()), "Không xóa được", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
