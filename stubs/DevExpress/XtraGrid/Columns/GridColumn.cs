// Stands in for DevExpress.XtraGrid.Columns: a grid column, shown as one column of the view's DataGridView.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// This stub has no Right value, unlike DevExpress.
    /// </summary>
    public enum FixedStyle
    {
        None,
        Left
    }

    public class GridColumn : Component
    {
        private string _fieldName = "";
        private string _caption;
        private int _visibleIndex = -1;
        private FixedStyle _fixed;

        public GridColumn()
        {
            DgvColumn = new DataGridViewTextBoxColumn();
            DgvColumn.Tag = this;
            DgvColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
            DgvColumn.Visible = false;
            GivenWidth = DgvColumn.Width;
            OptionsColumn = new OptionsColumn();
            AppearanceCell = new AppearanceObjectEx();
            AppearanceHeader = new AppearanceObjectEx();
            SummaryItem = new GridColumnSummaryItem();
            DisplayFormat = new FormatInfo();
        }

        // The DataGridView column that shows this column; its Tag points back here.
        internal DataGridViewColumn DgvColumn { get; private set; }

        internal GridView View { get; set; }

        public string Name { get; set; }

        public string FieldName
        {
            get { return _fieldName; }
            set
            {
                _fieldName = value ?? "";
                DgvColumn.HeaderText = Caption;
            }
        }

        public string FieldNameSortGroup { get; set; }

        // Without a caption the field name is shown.
        public string Caption
        {
            get { return string.IsNullOrEmpty(_caption) ? _fieldName : _caption; }
            set
            {
                _caption = value;
                DgvColumn.HeaderText = Caption;
            }
        }

        public int Width
        {
            get { return DgvColumn.Width; }
            set
            {
                if (value > 0)
                {
                    GivenWidth = value;
                    DgvColumn.Width = value;
                }
            }
        }

        // The width set on the column, which it shows when the view does not stretch the columns over the grid.
        internal int GivenWidth { get; private set; }

        // -1 when the column is hidden.
        public int VisibleIndex
        {
            get { return _visibleIndex; }
            set
            {
                _visibleIndex = value < 0 ? -1 : value;
                DgvColumn.Visible = _visibleIndex >= 0;
                ArrangeView();
            }
        }

        public bool Visible
        {
            get { return _visibleIndex >= 0; }
            set
            {
                if (value == Visible)
                {
                    return;
                }
                VisibleIndex = value ? (View == null ? 0 : View.NextVisibleIndex()) : -1;
            }
        }

        public FixedStyle Fixed
        {
            get { return _fixed; }
            set
            {
                _fixed = value;
                ArrangeView();
            }
        }

        public int AbsoluteIndex
        {
            get { return View == null ? -1 : View.Columns.IndexOf(this); }
        }

        public UnboundColumnType UnboundType { get; set; }

        public object Tag { get; set; }

        public OptionsColumn OptionsColumn { get; private set; }

        public AppearanceObjectEx AppearanceCell { get; private set; }

        public AppearanceObjectEx AppearanceHeader { get; private set; }

        public GridColumnSummaryItem SummaryItem { get; private set; }

        public FormatInfo DisplayFormat { get; private set; }

        public RepositoryItem ColumnEdit { get; set; }

        private void ArrangeView()
        {
            if (View != null)
            {
                View.ArrangeColumns();
            }
        }
    }

    public class OptionsColumn
    {
        public OptionsColumn()
        {
            AllowEdit = true;
            AllowFocus = true;
            AllowMove = true;
            AllowSize = true;
            AllowIncrementalSearch = true;
            ShowInCustomizationForm = true;
        }

        public bool AllowEdit { get; set; }

        public bool AllowFocus { get; set; }

        public bool AllowMove { get; set; }

        public bool AllowSize { get; set; }

        public bool AllowIncrementalSearch { get; set; }

        public bool ReadOnly { get; set; }

        public bool ShowInCustomizationForm { get; set; }

        public DefaultBoolean AllowSort { get; set; }

        public DefaultBoolean AllowGroup { get; set; }

        public DefaultBoolean AllowMerge { get; set; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView _view;

        internal GridColumnCollection(GridView view)
        {
            _view = view;
        }

        // The column showing the given field, or null.
        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn column in this)
                {
                    if (column.FieldName == fieldName)
                    {
                        return column;
                    }
                }
                return null;
            }
        }

        public GridColumn Add()
        {
            GridColumn column = new GridColumn();
            Add(column);
            return column;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
            {
                Add(column);
            }
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = _view;
            _view.OnColumnAdded(item);
        }

        protected override void RemoveItem(int index)
        {
            GridColumn column = this[index];
            base.RemoveItem(index);
            column.View = null;
            _view.OnColumnRemoved(column);
        }

        protected override void ClearItems()
        {
            while (Count > 0)
            {
                RemoveItem(Count - 1);
            }
        }
    }
}
