using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using TVAMS.PresentationServices.Forms.DetailFrms;
using TVAMS.PresentationServices.Forms.Reports;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.Security;

namespace TVAMS.PresentationServices.Forms
{
    /// <summary>
    /// Base of every list screen (*ListFrm): a grid of the rows found by the UI list controller,
    /// a search panel, and the Add, Edit, Delete and Print commands of the main toolbar. The same
    /// form also serves as the picker of a ButtonEditUserCtrl (Choose).
    /// </summary>
    public partial class ListObjectsFrm : Form
    {
        protected UIListCtrl _uICtrl;
        private string _info = "";
        private string _businessObject;
        private Permission _permission;
        private bool _chooseMode;
        // The data source the subclass bound, kept so that a quick search can be undone.
        private object _fullDataSource;
        private string _quickSearchText = "";
        // Search fields read from the controller's search config file: name, operator, editor.

        public ListObjectsFrm()
        {
            InitializeComponent();
            gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
            gridView1.RowCellClick += gridView1_RowCellClick;
            gridView1.KeyDown += gridView1_KeyDown;
        }

        #region Properties

        /// <summary>
        /// The main window that shows this list as a tab; null for a picker list.
        /// </summary>
        public MainFrm ParentFrm { get; set; }

        public DetailFrm DetailFrm { get; set; }

        /// <summary>
        /// What the rows are, in words ("kênh phát sóng"); used in titles and messages.
        /// </summary>
        public string Info
        {
            get
            {
                return _info;
            }
            set
            {
                _info = value;
                Text = "Danh sách " + _info;
            }
        }

        /// <summary>
        /// The resource name whose permissions apply. Unless set, it is the controller's model
        /// type without "Model" (ChanelModel gives "Chanel"), the names the menu Tags use.
        /// </summary>
        public string BusinessObject
        {
            get
            {
                if (!string.IsNullOrEmpty(_businessObject) || _uICtrl == null)
                {
                    return _businessObject;
                }
                if (_uICtrl.ObjType != null)
                {
                    string name = _uICtrl.ObjType.Name;
                    return name.EndsWith("Model") ? name.Substring(0, name.Length - 5) : name;
                }
                string file = _uICtrl.SearchConfigFile;
                return string.IsNullOrEmpty(file) ? "" : System.IO.Path.GetFileNameWithoutExtension(file);
            }
            set
            {
                _businessObject = value;
            }
        }

        public Permission Permission
        {
            get
            {
                if (_permission == null)
                {
                    _permission = SecurityManager.GetPermission(BusinessObject);
                }
                return _permission;
            }
        }

        /// <summary>
        /// ID of the focused row, or Guid.Empty when no row is focused.
        /// </summary>
        public Guid SelectedID
        {
            get
            {
                object value = GetFocusedValue("ID");
                return value is Guid ? (Guid)value : Guid.Empty;
            }
        }

        /// <summary>
        /// The focused row as "[Code] Name" (ObjectModel.ToCode), its Name in a list without codes
        /// (Target, Market), or "" when no row is focused.
        /// </summary>
        public string SelectedCode
        {
            get
            {
                object code = GetFocusedValue("Code");
                object name = GetFocusedValue("Name");
                if (code == null)
                {
                    return name == null ? "" : name.ToString();
                }
                return ObjectModel.ToCode(code.ToString(), name == null ? "" : name.ToString());
            }
        }

        #endregion

        #region Data

        /// <summary>
        /// Runs the search and binds the grid; each list form binds its own model list.
        /// </summary>
        protected virtual void BindData()
        {
            _uICtrl.Search(GetSearchString());
            gridControl1.DataSource = _uICtrl.ObjModels;
        }

        /// <summary>
        /// Remaps the controller's models into the list the grid is already bound to.
        /// </summary>
        protected virtual void RefeshDataSource()
        {
        }

        /// <summary>
        /// Creates DetailFrm, the detail form used by Add and Edit.
        /// </summary>
        public virtual void LoadDetailFrm()
        {
        }

        /// <summary>
        /// The value list of a dictionary-backed column (for example Status).
        /// </summary>
        public virtual object GetDictionary(string name)
        {
            return null;
        }

        /// <summary>
        /// The search filters handed to the list controller: none, so every row is listed and the
        /// keyword of the search panel filters the loaded rows.
        /// </summary>
        protected IList<SearchFilter> GetSearchString()
        {
            return new List<SearchFilter>();
        }

        private void LoadData()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                BindData();
                SetCaptions();
                _fullDataSource = gridControl1.DataSource;
                ApplyQuickSearch();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            if (ParentFrm != null)
            {
                ParentFrm.UpdateRowCount(gridView1.RowCount);
            }
        }

        /// <summary>
        /// Captions come from each model property's DescriptionAttribute, as in
        /// DailySchedulerOrderFrm.CreateColumns; the ID column is hidden and kept out of the
        /// customization form.
        /// </summary>
        private void SetCaptions()
        {
            PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(gridControl1.DataSource);
            foreach (GridColumn column in gridView1.Columns)
            {
                PropertyDescriptor property = properties[column.FieldName];
                if (property != null && !string.IsNullOrEmpty(property.Description))
                    column.Caption = property.Description;
            }
            if (gridView1.Columns["ID"] != null)
            {
                gridView1.Columns["ID"].Visible = false;
                gridView1.Columns["ID"].OptionsColumn.ShowInCustomizationForm = false;
            }
        }

        /// <summary>
        /// Reloads the rows after a detail form saved the object with this id, and focuses it.
        /// </summary>
        public void RefreshRowData(Guid id)
        {
            _uICtrl.Search(GetSearchString());
            RefeshDataSource();
            gridView1.RefreshData();
            FocusRow(id);
        }

        /// <summary>
        /// F5: searches again with the current filters.
        /// </summary>
        public new void Refresh()
        {
            Guid id = SelectedID;
            LoadData();
            FocusRow(id);
        }

        private void FocusRow(Guid id)
        {
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                object value = gridView1.GetRowCellValue(i, "ID");
                if (value is Guid && (Guid)value == id)
                {
                    gridView1.FocusedRowHandle = i;
                    return;
                }
            }
        }

        private object GetFocusedValue(string field)
        {
            if (gridView1.FocusedRowHandle < 0 || gridView1.RowCount == 0)
            {
                return null;
            }
            try
            {
                return gridView1.GetRowCellValue(gridView1.FocusedRowHandle, field);
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion

        #region Commands

        public virtual void SetupSecurity()
        {
            _permission = SecurityManager.GetPermission(BusinessObject);
            if (ParentFrm != null)
            {
                ParentFrm.ShowAddBt(_permission.CanCreate);
                ParentFrm.ShowEditBt(_permission.CanRead && SelectedID != Guid.Empty);
                ParentFrm.ShowDelBt(_permission.CanDelete && SelectedID != Guid.Empty);
                ParentFrm.showPrintBt(_permission.CanPrintReport);
            }
        }

        public void Add()
        {
            if (!Permission.CanCreate)
            {
                XtraMessageBox.Show("Bạn không có quyền thêm " + _info, "Thêm mới", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            LoadDetailFrm();
            if (DetailFrm == null)
            {
                return;
            }
            DetailFrm.ListFrm = this;
            DetailFrm.Display(Guid.Empty);
            ShowDetailFrm();
        }

        public void Edit()
        {
            EditRow();
        }

        /// <summary>
        /// Opens the focused row in the detail form.
        /// </summary>
        protected virtual void EditRow()
        {
            Guid id = SelectedID;
            if (id == Guid.Empty)
            {
                return;
            }
            LoadDetailFrm();
            if (DetailFrm == null)
            {
                return;
            }
            DetailFrm.ListFrm = this;
            DetailFrm.Display(id);
            ShowDetailFrm();
        }

        private void ShowDetailFrm()
        {
            if (DetailFrm.IsDisposed)
            {
                return;
            }
            if (ParentFrm != null)
            {
                ParentFrm.AddChildFrm(DetailFrm);
            }
            else
            {
                DetailFrm.ShowDialog(this);
            }
        }

        public void Delete()
        {
            Guid id = SelectedID;
            if (id == Guid.Empty)
            {
                return;
            }
            if (!Permission.CanDelete)
            {
                XtraMessageBox.Show("Bạn không có quyền xóa " + _info, "Xóa", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (XtraMessageBox.Show(string.Format("Bạn có chắc muốn xóa {0} {1}?", _info, SelectedCode), "Xóa", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            if (_uICtrl.Delete(id))
            {
                LoadData();
            }
            else
            {
                XtraMessageBox.Show(string.Join(Environment.NewLine, new List<string>(_uICtrl.ValidationErrors).ToArray()),
                    "Không xóa được " + _info, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// In: a preview of the listed rows (after the keyword filter) with the grid's columns.
        /// </summary>
        public virtual void Print()
        {
            if (gridView1.RowCount == 0)
            {
                XtraMessageBox.Show("Danh sách " + _info + " không có dữ liệu để in.", "In", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            GridDataRpt rpt = new GridDataRpt();
            rpt.Execute(this, gridControl1.DataSource, gridView1.Columns);
        }

        public virtual void Import()
        {
            XtraMessageBox.Show("Danh sách " + _info + " không nhập được từ Excel.", "Nhập dữ liệu", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// For a list's Import: the Excel file the user picks, or null when the user may not add to
        /// the list (and is told so) or cancels.
        /// </summary>
        protected string ChooseImportFile()
        {
            if (!Permission.CanCreate)
            {
                XtraMessageBox.Show("Bạn không có quyền thêm " + Info, "Nhập dữ liệu", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Excel files (*.xls, *.xlsx)|*.xls;*.xlsx";
            dialog.Title = "Chọn file " + Info;
            return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
        }

        /// <summary>
        /// Shows the picker: the list as a dialog, limited to the children of parentID when it is
        /// set. Returns true when a row was chosen (double click or Enter); SelectedID and
        /// SelectedCode then give it.
        /// </summary>
        internal bool Choose(Guid parentID)
        {
            _chooseMode = true;
            if (parentID != Guid.Empty)
            {
                _uICtrl.ParentID = parentID;
            }
            if (IsHandleCreated)
            {
                LoadData();
            }
            return ShowDialog() == DialogResult.OK && SelectedID != Guid.Empty;
        }

        /// <summary>
        /// ID of the row with this code among all rows (children of parentID when set), or
        /// Guid.Empty; ButtonEditUserCtrl uses it when its text was set in code.
        /// </summary>
        internal Guid FindID(string code, Guid parentID)
        {
            if (parentID != Guid.Empty)
            {
                _uICtrl.ParentID = parentID;
            }
            _uICtrl.Search(new List<SearchFilter>());
            foreach (ObjectModel model in _uICtrl.ObjModels)
            {
                if (model.GetCode() == code)
                {
                    return model.GetID();
                }
            }
            return Guid.Empty;
        }

        #endregion

        #region Search

        /// <summary>
        /// Shows or hides the search panel.
        /// </summary>
        public void ShowSearch()
        {
            splitContainer_Main.Panel1Collapsed = !splitContainer_Main.Panel1Collapsed;
            if (!splitContainer_Main.Panel1Collapsed)
            {
                textBox_Keyword.Focus();
            }
        }

        public void AlwayShowSearch()
        {
            splitContainer_Main.Panel1Collapsed = false;
        }

        /// <summary>
        /// Keeps the rows in which some text column contains the given text (case-insensitive);
        /// an empty text shows every row again.
        /// </summary>
        public void QuickSearch(string text)
        {
            _quickSearchText = text == null ? "" : text.Trim();
            textBox_Keyword.Text = _quickSearchText;
            ApplyQuickSearch();
        }

        private void ApplyQuickSearch()
        {
            IList source = _fullDataSource as IList;
            if (source == null)
            {
                return;
            }
            if (_quickSearchText.Length == 0)
            {
                gridControl1.DataSource = source;
                gridView1.RefreshData();
                return;
            }
            Type itemType = typeof(object);
            foreach (Type iface in source.GetType().GetInterfaces())
            {
                if (iface.IsGenericType && iface.GetGenericTypeDefinition() == typeof(IList<>))
                {
                    itemType = iface.GetGenericArguments()[0];
                }
            }
            IList filtered = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(itemType));
            string text = _quickSearchText.ToLowerInvariant();
            foreach (object item in source)
            {
                if (item != null && Matches(item, text))
                {
                    filtered.Add(item);
                }
            }
            gridControl1.DataSource = filtered;
            gridView1.RefreshData();
        }

        private static bool Matches(object item, string text)
        {
            foreach (PropertyInfo property in item.GetType().GetProperties())
            {
                if (property.PropertyType == typeof(string) && property.GetIndexParameters().Length == 0)
                {
                    string value = property.GetValue(item, null) as string;
                    if (value != null && value.ToLowerInvariant().Contains(text))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private void button_Search_Click(object sender, EventArgs e)
        {
            _quickSearchText = textBox_Keyword.Text.Trim();
            LoadData();
        }

        private void textBox_Search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                button_Search_Click(sender, e);
            }
        }

        #endregion

        #region Grid

        /// <summary>
        /// Column chooser: tick the columns to show.
        /// </summary>
        public void SelectColumns()
        {
            using (Form dialog = NewDialog("Chọn cột"))
            {
                CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                List<GridColumn> columns = new List<GridColumn>();
                foreach (GridColumn column in gridView1.Columns)
                {
                    columns.Add(column);
                    list.Items.Add(string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption, column.Visible);
                }
                dialog.Controls.Add(list);
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    for (int i = 0; i < columns.Count; i++)
                    {
                        columns[i].Visible = list.GetItemChecked(i);
                    }
                }
            }
        }

        /// <summary>
        /// Grid options: filter row, group panel, fit columns to the width.
        /// </summary>
        public void ShowGridOption()
        {
            using (Form dialog = NewDialog("Tùy chỉnh lưới"))
            {
                CheckBox filterRow = new CheckBox { Text = "Hiện dòng lọc", Checked = gridView1.OptionsView.ShowAutoFilterRow, AutoSize = true };
                CheckBox groupPanel = new CheckBox { Text = "Hiện vùng nhóm", Checked = gridView1.OptionsView.ShowGroupPanel, AutoSize = true };
                CheckBox autoWidth = new CheckBox { Text = "Co giãn cột theo lưới", Checked = gridView1.OptionsView.ColumnAutoWidth, AutoSize = true };
                FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(8) };
                panel.Controls.AddRange(new Control[] { filterRow, groupPanel, autoWidth });
                dialog.Controls.Add(panel);
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    gridView1.OptionsView.ShowAutoFilterRow = filterRow.Checked;
                    gridView1.OptionsView.ShowGroupPanel = groupPanel.Checked;
                    gridView1.OptionsView.ColumnAutoWidth = autoWidth.Checked;
                }
            }
        }

        private static Form NewDialog(string title)
        {
            Form dialog = new Form { Text = title, Width = 280, Height = 340, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false };
            Button ok = new Button { Text = "Đồng ý", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            dialog.Controls.Add(ok);
            dialog.AcceptButton = ok;
            return dialog;
        }

        protected virtual void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (ParentFrm != null && _permission != null)
            {
                bool hasRow = e.FocusedRowHandle >= 0;
                ParentFrm.ShowEditBt(_permission.CanRead && hasRow);
                ParentFrm.ShowDelBt(_permission.CanDelete && hasRow);
            }
        }

        private void gridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Clicks == 2)
            {
                OpenFocusedRow();
            }
        }

        /// <summary>
        /// Double click or Enter: a picker returns the row, a list opens it.
        /// </summary>
        private void OpenFocusedRow()
        {
            if (_chooseMode)
            {
                if (SelectedID != Guid.Empty)
                {
                    DialogResult = DialogResult.OK;
                }
                return;
            }
            EditRow();
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                OpenFocusedRow();
            }
            else if (e.KeyCode == Keys.Escape && _chooseMode)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        #endregion

        #region Form events

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            SetupSecurity();
            if (!Permission.CanRead)
            {
                XtraMessageBox.Show("Bạn không có quyền xem danh sách " + _info, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                BeginInvoke(new MethodInvoker(Close));
                return;
            }
            LoadData();
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            if (_permission != null)
            {
                SetupSecurity();
            }
        }

        #endregion
    }
}
