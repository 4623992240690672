// Stands in for DevExpress.XtraGrid.GridControl: a user control hosting the DataGridView that its MainView drives.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        private object _dataSource;
        private BaseView _mainView;

        public GridControl()
        {
            Grid = new EnterKeepingGrid();
            Grid.Dock = DockStyle.Fill;
            Grid.VirtualMode = true;
            Grid.AutoGenerateColumns = false;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.AllowUserToResizeRows = false;
            Grid.RowHeadersWidth = 24;
            Grid.BackgroundColor = System.Drawing.SystemColors.Window;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Footer = new Panel();
            Footer.Dock = DockStyle.Bottom;
            Footer.Height = 22;
            Footer.Visible = false;
            FilterRow = new Panel();
            FilterRow.Dock = DockStyle.Top;
            FilterRow.Height = 22;
            FilterRow.Visible = false;
            GroupPanel = new Label();
            GroupPanel.Dock = DockStyle.Top;
            GroupPanel.Height = 28;
            GroupPanel.Padding = new Padding(6, 0, 0, 0);
            GroupPanel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            GroupPanel.BackColor = System.Drawing.SystemColors.ControlDark;
            GroupPanel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            GroupPanel.Visible = false;
            Controls.Add(Grid);
            Controls.Add(Footer);
            Controls.Add(FilterRow);
            Controls.Add(GroupPanel);
            ViewCollection = new ViewRepositoryCollection();
            RepositoryItems = new RepositoryItemCollection();
        }

        internal DataGridView Grid { get; private set; }

        // Enter leaves the focused row in place, as in a DevExpress grid, so the view's KeyDown (a picker's
        // Enter) acts on that row; a DataGridView moves to the next row first (under Mono before KeyDown).
        private class EnterKeepingGrid : DataGridView
        {
            protected override bool ProcessDialogKey(Keys keyData)
            {
                return (keyData != Keys.Enter || IsCurrentCellInEditMode) && base.ProcessDialogKey(keyData);
            }

            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                return (e.KeyData == Keys.Enter && !IsCurrentCellInEditMode) || base.ProcessDataGridViewKey(e);
            }
        }

        // Shows the column summaries when the view's OptionsView.ShowFooter is set.
        internal Panel Footer { get; private set; }

        // Above the grid: the boxes of the auto filter row (OptionsView.ShowAutoFilterRow), and over them the
        // group panel (OptionsView.ShowGroupPanel) that a column header is dragged onto to group the rows.
        internal Panel FilterRow { get; private set; }

        internal Label GroupPanel { get; private set; }

        // A list, a DataTable or DataView, or a BindingSource.
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                if (_mainView != null)
                {
                    _mainView.OnDataSourceChanged();
                }
            }
        }

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                _mainView = value;
                if (value != null)
                {
                    value.Attach(this);
                }
            }
        }

        public ViewRepositoryCollection ViewCollection { get; private set; }

        public RepositoryItemCollection RepositoryItems { get; private set; }

        // The BarManager whose menus the grid would use; kept only.
        public object MenuManager { get; set; }

        public void RefreshDataSource()
        {
            if (_mainView != null)
            {
                _mainView.RefreshData();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views)
            {
                Add(view);
            }
        }
    }
}
