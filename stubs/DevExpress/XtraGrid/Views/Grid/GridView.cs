// Stands in for DevExpress.XtraGrid.Views.Grid.GridView: drives the GridControl's DataGridView in virtual mode.
// Row handles are indexes of the rows as shown, after the filter and the sort; GetDataSourceRowIndex maps them to list indexes.
// Grouped by a column, the DataGridView shows a caption row before each group, so its row indexes differ from row handles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        private const int InvalidRowHandle = int.MinValue;

        private GridControl _gridControl;
        private DataGridView _grid;
        private IList _list;
        private IBindingList _bindingList;
        private PropertyDescriptorCollection _properties;
        private List<int> _rows = new List<int>();
        private int _focusedRow = InvalidRowHandle;
        private GridColumn _sortColumn;
        private bool _sortDescending;
        // Set while this view changes the DataGridView or the list itself, whose events are then not passed on.
        private bool _updating;
        private int _initCount;
        private int _columnPanelRowHeight;
        // The column the rows are grouped by; when grouped, each DataGridView row's row handle, or -1 - k for the
        // caption row of group k, which starts at row handle _groupStarts[k].
        private GridColumn _groupColumn;
        private List<int> _gridRows;
        private List<int> _groupStarts = new List<int>();
        private GridColumn _draggedColumn;
        private readonly Dictionary<GridColumn, TextBox> _filterBoxes = new Dictionary<GridColumn, TextBox>();
        private Font _groupFont;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            Appearance = new GridViewAppearances();
            OptionsBehavior = new GridOptionsBehavior();
            OptionsCustomization = new GridOptionsCustomization(ApplyOptions);
            OptionsLayout = new OptionsLayoutGrid();
            OptionsNavigation = new GridOptionsNavigation();
            OptionsSelection = new GridOptionsSelection(ApplyOptions);
            OptionsView = new GridOptionsView(ApplyOptions);
            ActiveFilter = new ViewFilter(this);
            GroupSummary = new GridGroupSummaryItemCollection();
            FormatConditions = new StyleFormatConditionCollection();
        }

        public event RowCellClickEventHandler RowCellClick;

        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;

        public event RowCellCustomDrawEventHandler CustomDrawCell;

#pragma warning disable 67
        // Raised only for custom summaries, and no summary in the code is custom.
        public event CustomSummaryEventHandler CustomSummaryCalculate;
#pragma warning restore 67

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public event CustomColumnDataEventHandler CustomUnboundColumnData;

        public event KeyEventHandler KeyDown;

        public event KeyEventHandler KeyUp;

        public event RowStyleEventHandler RowStyle;

        public event RowObjectEventHandler RowUpdated;

        public event RowFilterEventHandler CustomRowFilter;

        public event EventHandler DataSourceChanged;

        public event EventHandler RowCountChanged;

        public string Name { get; set; }

        public GridColumnCollection Columns { get; private set; }

        public GridViewAppearances Appearance { get; private set; }

        public GridOptionsBehavior OptionsBehavior { get; private set; }

        public GridOptionsCustomization OptionsCustomization { get; private set; }

        public OptionsLayoutGrid OptionsLayout { get; private set; }

        public GridOptionsNavigation OptionsNavigation { get; private set; }

        public GridOptionsSelection OptionsSelection { get; private set; }

        public GridOptionsView OptionsView { get; private set; }

        public ViewFilter ActiveFilter { get; private set; }

        /// <summary>
        /// Kept but never shown in this stub, unlike DevExpress, which shows group summaries in its
        /// group rows or group footers.
        /// </summary>
        public GridGroupSummaryItemCollection GroupSummary { get; private set; }

        public StyleFormatConditionCollection FormatConditions { get; private set; }

        // Height of the column headers (room for two-line captions); 0 leaves the default.
        public int ColumnPanelRowHeight
        {
            get { return _columnPanelRowHeight; }
            set
            {
                _columnPanelRowHeight = value;
                ApplyOptions();
            }
        }

        /// <summary>
        /// Stored and never read in this stub, so the DataGridView's scroll bars do not follow it
        /// as they do in DevExpress.
        /// </summary>
        public ScrollVisibility HorzScrollVisibility { get; set; }

        public GridControl GridControl
        {
            get { return _gridControl; }
            set
            {
                if (value != null && value.MainView == this)
                {
                    Attach(value);
                }
                else
                {
                    _gridControl = value;
                }
            }
        }

        public int RowCount
        {
            get { return _rows.Count; }
        }

        public int FocusedRowHandle
        {
            get { return _focusedRow; }
            set
            {
                if (_rows.Count == 0)
                {
                    return;
                }
                int row = Math.Max(0, Math.Min(value, _rows.Count - 1));
                if (row == _focusedRow)
                {
                    return;
                }
                _focusedRow = row;
                SyncCurrentCell();
                RaiseFocusedRowChanged();
            }
        }

        public GridColumn FocusedColumn
        {
            get { return _grid == null || _grid.CurrentCell == null ? null : ColumnAt(_grid.CurrentCell.ColumnIndex); }
        }

        public override void BeginInit()
        {
            _initCount++;
        }

        public override void EndInit()
        {
            _initCount--;
            if (_initCount == 0)
            {
                ArrangeColumns();
                ApplyOptions();
                RefreshData();
            }
        }

        public object GetFocusedRow()
        {
            return GetRow(_focusedRow);
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            return GetRowCellValue(_focusedRow, fieldName);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            if (!IsValidRow(rowHandle))
            {
                return null;
            }
            GridColumn column = Columns[fieldName];
            if (column != null && column.UnboundType != UnboundColumnType.Bound)
            {
                return GetUnboundValue(column, rowHandle);
            }
            return GetListValue(_rows[rowHandle], fieldName);
        }

        public int GetDataSourceRowIndex(int rowHandle)
        {
            return IsValidRow(rowHandle) ? _rows[rowHandle] : InvalidRowHandle;
        }

        public int ViewRowHandleToDataSourceIndex(int rowHandle)
        {
            return GetDataSourceRowIndex(rowHandle);
        }

        // Reads the list again, applying the filter and the sort.
        public override void RefreshData()
        {
            int oldCount = _rows.Count;
            int oldFocused = _focusedRow;
            _rows = ComputeRows();
            GroupRows();
            if (_rows.Count == 0)
            {
                _focusedRow = InvalidRowHandle;
            }
            else if (_focusedRow < 0)
            {
                _focusedRow = 0;
            }
            else if (_focusedRow >= _rows.Count)
            {
                _focusedRow = _rows.Count - 1;
            }
            SyncRowCount();
            if (_rows.Count != oldCount && _initCount == 0 && RowCountChanged != null)
            {
                RowCountChanged(this, EventArgs.Empty);
            }
            if (_focusedRow != oldFocused)
            {
                RaiseFocusedRowChanged();
            }
        }

        public void InvalidateRow(int rowHandle)
        {
            int gridRow = ToGridRow(rowHandle);
            if (_grid != null && gridRow >= 0 && gridRow < _grid.RowCount)
            {
                _grid.InvalidateRow(gridRow);
                _gridControl.Footer.Invalidate();
            }
        }

        public void UpdateCurrentRow()
        {
            if (_grid != null)
            {
                _grid.EndEdit();
            }
        }

        public GridCell[] GetSelectedCells()
        {
            List<GridCell> cells = new List<GridCell>();
            if (_grid != null)
            {
                foreach (DataGridViewCell cell in _grid.SelectedCells)
                {
                    if (IsValidRow(ToRowHandle(cell.RowIndex)))
                    {
                        cells.Add(new GridCell(ToRowHandle(cell.RowIndex), ColumnAt(cell.ColumnIndex)));
                    }
                }
            }
            return cells.OrderBy(c => c.RowHandle).ThenBy(c => c.Column.DgvColumn.DisplayIndex).ToArray();
        }

        public bool IsRowSelected(int rowHandle)
        {
            if (_grid != null)
            {
                foreach (DataGridViewCell cell in _grid.SelectedCells)
                {
                    if (ToRowHandle(cell.RowIndex) == rowHandle)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        // A group's caption row is never focused here, so the focused row is never a group row.
        public bool IsGroupRow(int rowHandle)
        {
            // Ignores its argument in this stub, unlike DevExpress, which answers true for the
            // handles of group rows.
            return false;
        }

        /// <summary>
        /// Empty in this stub, whose group caption rows cannot be collapsed, unlike DevExpress,
        /// where this expands the group.
        /// </summary>
        public void ExpandGroupRow(int rowHandle)
        {
        }

        public void MoveNext()
        {
            MoveBy(1);
        }

        public void MoveBy(int delta)
        {
            FocusedRowHandle = (_focusedRow < 0 ? 0 : _focusedRow) + delta;
        }

        public void Focus()
        {
            if (_grid != null)
            {
                _grid.Focus();
            }
        }

        // Copies the selected cells as tab-separated text, with a first line of column captions.
        public void CopyToClipboard()
        {
            GridCell[] cells = GetSelectedCells();
            if (cells.Length == 0)
            {
                return;
            }
            List<GridColumn> columns = cells.Select(c => c.Column).Distinct().OrderBy(c => c.DgvColumn.DisplayIndex).ToList();
            StringBuilder text = new StringBuilder();
            text.Append(string.Join("\t", columns.Select(c => c.Caption.Replace("\n", " ")))).Append("\r\n");
            foreach (int row in cells.Select(c => c.RowHandle).Distinct())
            {
                text.Append(string.Join("\t", columns.Select(c => cells.Any(cell => cell.RowHandle == row && cell.Column == c)
                    ? Convert.ToString(_grid[c.DgvColumn.Index, ToGridRow(row)].FormattedValue) : ""))).Append("\r\n");
            }
            Clipboard.SetText(text.ToString());
        }

        public void BestFitColumns()
        {
            if (_grid != null)
            {
                _grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                _grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                ApplyOptions();
            }
        }

        // Stores the order, visibility and width of the columns.
        public void SaveLayoutToXml(string path)
        {
            XElement root = new XElement("GridLayout");
            foreach (GridColumn column in Columns)
            {
                root.Add(new XElement("Column",
                    new XAttribute("Name", column.Name ?? column.FieldName),
                    new XAttribute("Visible", column.Visible),
                    new XAttribute("Order", column.DgvColumn.DisplayIndex),
                    new XAttribute("Width", column.Width)));
            }
            root.Save(path);
        }

        public void RestoreLayoutFromXml(string path)
        {
            XElement root = XElement.Load(path);
            // Reads only the GridLayout form that SaveLayoutToXml writes; a layout saved by
            // DevExpress has another root element and is skipped without an error.
            if (root.Name != "GridLayout")
            {
                return;
            }
            foreach (XElement saved in root.Elements("Column").OrderBy(e => (int)e.Attribute("Order")))
            {
                string name = (string)saved.Attribute("Name");
                GridColumn column = Columns.FirstOrDefault(c => (c.Name ?? c.FieldName) == name);
                if (column != null)
                {
                    column.Width = (int)saved.Attribute("Width");
                    column.VisibleIndex = (bool)saved.Attribute("Visible") ? (int)saved.Attribute("Order") : -1;
                }
            }
        }

        internal override void Attach(GridControl gridControl)
        {
            if (_grid == gridControl.Grid)
            {
                return;
            }
            _gridControl = gridControl;
            _grid = gridControl.Grid;
            _grid.CellValueNeeded += OnCellValueNeeded;
            _grid.CellValuePushed += OnCellValuePushed;
            _grid.CurrentCellChanged += OnCurrentCellChanged;
            _grid.CellPainting += OnCellPainting;
            _grid.CellFormatting += OnCellFormatting;
            _grid.CellBeginEdit += OnCellBeginEdit;
            _grid.CellMouseClick += delegate(object sender, DataGridViewCellMouseEventArgs e) { OnCellClick(e, 1); };
            _grid.CellMouseDoubleClick += delegate(object sender, DataGridViewCellMouseEventArgs e) { OnCellClick(e, 2); };
            _grid.ColumnHeaderMouseClick += OnColumnHeaderMouseClick;
            _grid.RowPostPaint += OnRowPostPaint;
            _grid.MouseDown += delegate(object sender, MouseEventArgs e)
            {
                DataGridView.HitTestInfo hit = _grid.HitTest(e.X, e.Y);
                _draggedColumn = hit.Type == DataGridViewHitTestType.ColumnHeader && e.Button == MouseButtons.Left ? ColumnAt(hit.ColumnIndex) : null;
            };
            _grid.MouseUp += delegate
            {
                if (_draggedColumn != null && IsOverGroupPanel() && CanGroup(_draggedColumn))
                {
                    GroupBy(_draggedColumn);
                }
                _draggedColumn = null;
            };
            _gridControl.GroupPanel.MouseUp += delegate
            {
                if (_groupColumn != null && !IsOverGroupPanel())
                {
                    GroupBy(null);
                }
            };
            _grid.ColumnDisplayIndexChanged += delegate { LayoutFilterRow(); };
            _grid.ColumnStateChanged += delegate { LayoutFilterRow(); };
            _grid.Resize += delegate { LayoutFilterRow(); };
            _grid.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                if (KeyDown != null)
                {
                    KeyDown(this, e);
                }
            };
            _grid.KeyUp += delegate(object sender, KeyEventArgs e)
            {
                if (KeyUp != null)
                {
                    KeyUp(this, e);
                }
            };
            _grid.Scroll += delegate
            {
                _gridControl.Footer.Invalidate();
                LayoutFilterRow();
            };
            _grid.ColumnWidthChanged += delegate(object sender, DataGridViewColumnEventArgs e)
            {
                if (_grid.AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.Fill && e.Column.Tag is GridColumn)
                {
                    ((GridColumn)e.Column.Tag).Width = e.Column.Width;
                }
                _gridControl.Footer.Invalidate();
                LayoutFilterRow();
            };
            _gridControl.Footer.Paint += OnFooterPaint;
            foreach (GridColumn column in Columns)
            {
                _grid.Columns.Add(column.DgvColumn);
            }
            ArrangeColumns();
            ApplyOptions();
            if (_gridControl.DataSource != null)
            {
                OnDataSourceChanged();
            }
        }

        internal override void OnDataSourceChanged()
        {
            Bind();
            if (Columns.Count == 0 && _properties != null)
            {
                foreach (PropertyDescriptor property in _properties)
                {
                    if (property.IsBrowsable)
                    {
                        GridColumn column = Columns.Add();
                        column.FieldName = property.Name;
                        column.Caption = property.DisplayName;
                        column.Visible = true;
                    }
                }
            }
            RefreshData();
            if (_initCount == 0 && DataSourceChanged != null)
            {
                DataSourceChanged(this, EventArgs.Empty);
            }
        }

        internal void OnColumnAdded(GridColumn column)
        {
            if (_grid != null)
            {
                _grid.Columns.Add(column.DgvColumn);
                ArrangeColumns();
                SyncRowCount();
            }
        }

        internal void OnColumnRemoved(GridColumn column)
        {
            if (_sortColumn == column)
            {
                _sortColumn = null;
            }
            if (_groupColumn == column)
            {
                _groupColumn = null;
            }
            if (_grid != null && column.DgvColumn.DataGridView == _grid)
            {
                _grid.Columns.Remove(column.DgvColumn);
            }
        }

        internal int NextVisibleIndex()
        {
            return Columns.Count == 0 ? 0 : Columns.Max(c => c.VisibleIndex) + 1;
        }

        // Puts the DataGridView columns in display order: fixed columns first, then by VisibleIndex.
        internal void ArrangeColumns()
        {
            if (_grid == null || _initCount > 0)
            {
                return;
            }
            List<GridColumn> ordered = Columns.Where(c => c.DgvColumn.DataGridView == _grid)
                .OrderBy(c => c.Visible ? 0 : 1)
                .ThenBy(c => c.Fixed == FixedStyle.Left ? 0 : 1)
                .ThenBy(c => c.VisibleIndex)
                .ThenBy(c => c.AbsoluteIndex)
                .ToList();
            bool was = _updating;
            _updating = true;
            for (int i = 0; i < ordered.Count; i++)
            {
                ordered[i].DgvColumn.Frozen = false;
                // Under Mono a DisplayIndex already held by another column ties with it and the tie is
                // broken either way; a value past every column's moves it to the end, each in turn.
                ordered[i].DgvColumn.DisplayIndex = ordered.Count + i;
            }
            GridColumn lastFixed = ordered.LastOrDefault(c => c.Visible && c.Fixed == FixedStyle.Left);
            if (lastFixed != null)
            {
                lastFixed.DgvColumn.Frozen = true;
            }
            _updating = was;
        }

        private void ApplyOptions()
        {
            if (_grid == null)
            {
                return;
            }
            bool wasFilled = _grid.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill;
            _grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (wasFilled && !OptionsView.ColumnAutoWidth)
            {
                // No longer stretched over the grid, the columns take their own widths again.
                foreach (GridColumn column in Columns)
                {
                    column.DgvColumn.Width = column.GivenWidth;
                }
            }
            else if (!wasFilled && OptionsView.ColumnAutoWidth)
            {
                // Mono's DataGridView fills its columns to the width only when it lays itself out.
                _grid.PerformLayout();
            }
            _grid.MultiSelect = OptionsSelection.MultiSelect;
            _grid.SelectionMode = OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect
                ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            _grid.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            _grid.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
            _gridControl.Footer.Visible = OptionsView.ShowFooter;
            _gridControl.GroupPanel.Visible = OptionsView.ShowGroupPanel;
            _gridControl.GroupPanel.Text = _groupColumn != null ? _groupColumn.Caption.Replace("\n", " ")
                : (GridLocalizer.Active ?? new GridLocalizer()).GetLocalizedString(GridStringId.GridGroupPanelText);
            _gridControl.FilterRow.Visible = OptionsView.ShowAutoFilterRow;
            if (!OptionsView.ShowAutoFilterRow)
            {
                foreach (TextBox box in _filterBoxes.Values)
                {
                    box.Text = "";
                }
            }
            LayoutFilterRow();
            if (_columnPanelRowHeight > 0)
            {
                _grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                _grid.ColumnHeadersHeight = _columnPanelRowHeight;
            }
        }

        private void Bind()
        {
            if (_bindingList != null)
            {
                _bindingList.ListChanged -= OnListChanged;
            }
            _list = null;
            _bindingList = null;
            _properties = null;
            object source = _gridControl == null ? null : _gridControl.DataSource;
            if (source == null)
            {
                return;
            }
            object list = ListBindingHelper.GetList(source);
            _list = list as IList;
            if (_list == null && list is IEnumerable)
            {
                _list = new ArrayList(((IEnumerable)list).Cast<object>().ToList());
            }
            _properties = ListBindingHelper.GetListItemProperties(source);
            _bindingList = _list as IBindingList;
            if (_bindingList != null)
            {
                _bindingList.ListChanged += OnListChanged;
            }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (!_updating)
            {
                RefreshData();
            }
        }

        private List<int> ComputeRows()
        {
            List<int> rows = new List<int>();
            if (_list == null)
            {
                return rows;
            }
            Func<Func<string, object>, bool> filter = ActiveFilter.Predicate;
            for (int i = 0; i < _list.Count; i++)
            {
                // Raised once per list row with empty arguments and nothing read back, so a
                // handler cannot hide or show a row as it can in DevExpress.
                if (CustomRowFilter != null)
                {
                    CustomRowFilter(this, new RowFilterEventArgs());
                }
                int index = i;
                if ((filter == null || filter(field => GetListValue(index, field))) && MatchesFilterRow(index))
                {
                    rows.Add(i);
                }
            }
            IComparer<object> comparer = Comparer<object>.Create(CompareValues);
            if (_sortColumn != null)
            {
                string field = _sortColumn.FieldName;
                rows = (_sortDescending
                    ? rows.OrderByDescending(i => GetListValue(i, field), comparer)
                    : rows.OrderBy(i => GetListValue(i, field), comparer)).ToList();
            }
            if (_groupColumn != null)
            {
                // A stable order, so the rows of a group keep the sort.
                rows = rows.OrderBy(i => GetListValue(i, _groupColumn.FieldName), comparer).ToList();
            }
            return rows;
        }

        // A row passes the auto filter row when its cell in each column contains the text typed over that column.
        private bool MatchesFilterRow(int listIndex)
        {
            foreach (KeyValuePair<GridColumn, TextBox> box in _filterBoxes)
            {
                if (box.Value.Text.Length > 0 && Convert.ToString(GetListValue(listIndex, box.Key.FieldName))
                    .IndexOf(box.Value.Text, StringComparison.CurrentCultureIgnoreCase) < 0)
                {
                    return false;
                }
            }
            return true;
        }

        // Places a box of the auto filter row over each shown bound column.
        private void LayoutFilterRow()
        {
            if (_grid == null || !_gridControl.FilterRow.Visible)
            {
                return;
            }
            foreach (GridColumn column in Columns.Where(c => c.UnboundType == UnboundColumnType.Bound))
            {
                TextBox box;
                if (!_filterBoxes.TryGetValue(column, out box))
                {
                    box = new TextBox();
                    box.TextChanged += delegate { RefreshData(); };
                    _filterBoxes.Add(column, box);
                    _gridControl.FilterRow.Controls.Add(box);
                }
                Rectangle bounds = column.DgvColumn.DataGridView == _grid ? _grid.GetColumnDisplayRectangle(column.DgvColumn.Index, false) : Rectangle.Empty;
                box.Visible = bounds.Width > 0;
                box.SetBounds(bounds.X, 0, bounds.Width, _gridControl.FilterRow.Height);
            }
        }

        // When grouped, lists the DataGridView rows: a caption row before each run of rows with the same group value.
        private void GroupRows()
        {
            _groupStarts.Clear();
            _gridRows = _groupColumn == null ? null : new List<int>();
            for (int row = 0; _gridRows != null && row < _rows.Count; row++)
            {
                if (row == 0 || CompareValues(GetListValue(_rows[row], _groupColumn.FieldName), GetListValue(_rows[row - 1], _groupColumn.FieldName)) != 0)
                {
                    _gridRows.Add(-1 - _groupStarts.Count);
                    _groupStarts.Add(row);
                }
                _gridRows.Add(row);
            }
        }

        private int ToGridRow(int rowHandle)
        {
            return _gridRows == null ? rowHandle : _gridRows.IndexOf(rowHandle);
        }

        // The row handle of a DataGridView row; negative for a group's caption row.
        private int ToRowHandle(int gridRow)
        {
            if (_gridRows == null || gridRow < 0)
            {
                return gridRow;
            }
            return gridRow < _gridRows.Count ? _gridRows[gridRow] : InvalidRowHandle;
        }

        private bool IsOverGroupPanel()
        {
            Label panel = _gridControl.GroupPanel;
            return panel.Visible && panel.RectangleToScreen(panel.ClientRectangle).Contains(Control.MousePosition);
        }

        private bool CanGroup(GridColumn column)
        {
            return OptionsCustomization.AllowGroup && column.OptionsColumn.AllowGroup != DefaultBoolean.False && column.UnboundType == UnboundColumnType.Bound;
        }

        // A column header let go over the group panel groups the rows by that column; the grouped column let go off
        // the panel (null) ungroups them.
        private void GroupBy(GridColumn column)
        {
            // Grouping here is by one column at a time, replacing any earlier one, and its groups
            // cannot be collapsed, unlike DevExpress, which groups by several columns and
            // collapses groups.
            int listIndex = GetDataSourceRowIndex(_focusedRow);
            _groupColumn = column;
            ApplyOptions();
            RefreshData();
            if (listIndex >= 0)
            {
                FocusedRowHandle = _rows.IndexOf(listIndex);
            }
        }

        private static int CompareValues(object a, object b)
        {
            if (a == null || a is DBNull)
            {
                return b == null || b is DBNull ? 0 : -1;
            }
            if (b == null || b is DBNull)
            {
                return 1;
            }
            if (a is IComparable && a.GetType() == b.GetType())
            {
                return ((IComparable)a).CompareTo(b);
            }
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        private bool IsValidRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < _rows.Count;
        }

        private object GetRow(int rowHandle)
        {
            return IsValidRow(rowHandle) ? _list[_rows[rowHandle]] : null;
        }

        private object GetListValue(int listIndex, string fieldName)
        {
            PropertyDescriptor property = _properties == null ? null : _properties.Find(fieldName, true);
            return property == null ? null : property.GetValue(_list[listIndex]);
        }

        private object GetUnboundValue(GridColumn column, int rowHandle)
        {
            if (CustomUnboundColumnData == null)
            {
                return null;
            }
            CustomColumnDataEventArgs e = new CustomColumnDataEventArgs(column, rowHandle);
            CustomUnboundColumnData(this, e);
            return e.Value;
        }

        private object GetCellValue(GridColumn column, int rowHandle)
        {
            if (column.UnboundType != UnboundColumnType.Bound)
            {
                return GetUnboundValue(column, rowHandle);
            }
            return GetListValue(_rows[rowHandle], column.FieldName);
        }

        private GridColumn ColumnAt(int index)
        {
            return index >= 0 && index < _grid.Columns.Count ? _grid.Columns[index].Tag as GridColumn : null;
        }

        private void RaiseFocusedRowChanged()
        {
            if (_initCount == 0 && FocusedRowChanged != null)
            {
                FocusedRowChanged(this, new FocusedRowChangedEventArgs(_focusedRow));
            }
        }

        private void SyncRowCount()
        {
            if (_grid == null || _grid.Columns.Count == 0)
            {
                return;
            }
            bool was = _updating;
            _updating = true;
            int count = _gridRows == null ? _rows.Count : _gridRows.Count;
            if (_grid.RowCount != count)
            {
                _grid.RowCount = count;
            }
            _updating = was;
            SyncCurrentCell();
            _grid.Invalidate();
            _gridControl.Footer.Invalidate();
        }

        // Moves the DataGridView's current cell to the focused row, keeping its column.
        private void SyncCurrentCell()
        {
            int gridRow = ToGridRow(_focusedRow);
            if (_grid == null || !IsValidRow(_focusedRow) || gridRow >= _grid.RowCount)
            {
                return;
            }
            DataGridViewCell current = _grid.CurrentCell;
            if (current != null && current.RowIndex == gridRow)
            {
                return;
            }
            DataGridViewColumn column = current != null ? _grid.Columns[current.ColumnIndex] : _grid.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            if (column == null)
            {
                return;
            }
            bool was = _updating;
            _updating = true;
            _grid.CurrentCell = _grid[column.Index, gridRow];
            _updating = was;
        }

        private bool CanEdit(GridColumn column)
        {
            // Unbound columns are never editable here, unlike DevExpress, which lets them be
            // edited and hands the new value to CustomUnboundColumnData with IsSetData.
            if (!OptionsBehavior.Editable || !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly || column.UnboundType != UnboundColumnType.Bound)
            {
                return false;
            }
            PropertyDescriptor property = _properties == null ? null : _properties.Find(column.FieldName, true);
            return property != null && !property.IsReadOnly;
        }

        private bool CanSort(GridColumn column)
        {
            // Unbound columns are never sorted in this stub, unlike DevExpress, which can sort
            // them by the values CustomUnboundColumnData supplies.
            if (column.UnboundType != UnboundColumnType.Bound || column.OptionsColumn.AllowSort == DefaultBoolean.False)
            {
                return false;
            }
            return column.OptionsColumn.AllowSort == DefaultBoolean.True || OptionsCustomization.AllowSort;
        }

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            int row = ToRowHandle(e.RowIndex);
            if (column != null && IsValidRow(row))
            {
                e.Value = GetCellValue(column, row);
            }
        }

        private void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            int row = ToRowHandle(e.RowIndex);
            if (column == null || !IsValidRow(row) || !CanEdit(column))
            {
                return;
            }
            PropertyDescriptor property = _properties.Find(column.FieldName, true);
            object value;
            if (!TryConvert(e.Value, property.PropertyType, out value))
            {
                // A value that does not convert is dropped silently here, where DevExpress marks
                // the cell as invalid and keeps its editor open.
                return;
            }
            bool was = _updating;
            _updating = true;
            property.SetValue(_list[_rows[row]], value);
            _updating = was;
            if (RowUpdated != null)
            {
                RowUpdated(this, new RowObjectEventArgs(row));
            }
        }

        // Converts typed text to the property's type; text that does not convert leaves the value unchanged.
        private static bool TryConvert(object value, Type type, out object result)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull || (value is string && ((string)value).Length == 0 && target != typeof(string)))
            {
                result = type.IsValueType && target == type ? Activator.CreateInstance(type) : null;
                return true;
            }
            if (target.IsInstanceOfType(value))
            {
                result = value;
                return true;
            }
            try
            {
                result = TypeDescriptor.GetConverter(target).ConvertFrom(null, CultureInfo.CurrentCulture, value);
                return true;
            }
            catch (Exception)
            {
                result = null;
                return false;
            }
        }

        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (_updating || _grid.CurrentCell == null)
            {
                return;
            }
            int row = ToRowHandle(_grid.CurrentCell.RowIndex);
            if (row != _focusedRow && IsValidRow(row))
            {
                _focusedRow = row;
                RaiseFocusedRowChanged();
            }
        }

        private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            e.Cancel = column == null || !IsValidRow(ToRowHandle(e.RowIndex)) || !CanEdit(column);
        }

        private void OnCellClick(DataGridViewCellMouseEventArgs e, int clicks)
        {
            if (e.RowIndex >= 0 && IsValidRow(ToRowHandle(e.RowIndex)) && e.ColumnIndex >= 0 && RowCellClick != null)
            {
                RowCellClick(this, new RowCellClickEventArgs(e.Button, clicks, e.X, e.Y, ToRowHandle(e.RowIndex), ColumnAt(e.ColumnIndex)));
            }
        }

        // A left click on a header sorts by that column, a second click reverses the order.
        private void OnColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (e.Button != MouseButtons.Left || column == null || !CanSort(column))
            {
                return;
            }
            int listIndex = GetDataSourceRowIndex(_focusedRow);
            _sortDescending = _sortColumn == column && !_sortDescending;
            _sortColumn = column;
            RefreshData();
            foreach (DataGridViewColumn gridColumn in _grid.Columns)
            {
                gridColumn.HeaderCell.SortGlyphDirection = gridColumn.Tag != column ? SortOrder.None
                    : _sortDescending ? SortOrder.Descending : SortOrder.Ascending;
            }
            if (listIndex >= 0)
            {
                FocusedRowHandle = _rows.IndexOf(listIndex);
            }
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column == null || e.RowIndex < 0 || !IsValidRow(ToRowHandle(e.RowIndex)))
            {
                return;
            }
            string format = column.DisplayFormat.FormatString;
            if (!string.IsNullOrEmpty(format))
            {
                // "{0:#,##0}" is written for string.Format; the cell style wants "#,##0".
                Match match = Regex.Match(format, @"^\{0(?::(.*))?\}$");
                e.CellStyle.Format = match.Success ? match.Groups[1].Value : format;
            }
            if (Appearance.Row.HasFont)
            {
                e.CellStyle.Font = Appearance.Row.Font;
            }
            if (RowStyle != null)
            {
                // Only the back and fore colors a handler sets are used here, unlike DevExpress,
                // which also applies the font and the other settings of the row appearance.
                RowStyleEventArgs args = new RowStyleEventArgs(ToRowHandle(e.RowIndex));
                RowStyle(this, args);
                if (!args.Appearance.BackColor.IsEmpty)
                {
                    e.CellStyle.BackColor = args.Appearance.BackColor;
                }
                if (!args.Appearance.ForeColor.IsEmpty)
                {
                    e.CellStyle.ForeColor = args.Appearance.ForeColor;
                }
            }
        }

        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            GridColumn column = e.ColumnIndex < 0 ? null : ColumnAt(e.ColumnIndex);
            if (column == null)
            {
                return;
            }
            if (e.RowIndex < 0)
            {
                if (CustomDrawColumnHeader != null)
                {
                    // Nothing is passed in and nothing is read back, so a handler cannot paint or
                    // replace the header as it can in DevExpress; the DataGridView paints the
                    // header regardless.
                    CustomDrawColumnHeader(this, new ColumnHeaderCustomDrawEventArgs());
                }
                return;
            }
            int row = ToRowHandle(e.RowIndex);
            if (!IsValidRow(row))
            {
                // A group's caption row: its background here, the caption across the row in OnRowPostPaint.
                e.Graphics.FillRectangle(SystemBrushes.Control, e.CellBounds);
                e.Handled = true;
                return;
            }
            if (CustomDrawCell != null)
            {
                AppearanceObject appearance = new AppearanceObject();
                appearance.Font = e.CellStyle.Font;
                appearance.BackColor = e.CellStyle.BackColor;
                appearance.ForeColor = e.CellStyle.ForeColor;
                RowCellCustomDrawEventArgs args = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, column, row,
                    Convert.ToString(e.FormattedValue), appearance);
                CustomDrawCell(this, args);
                // Unless Handled is set, changes the handler made to the appearance are dropped,
                // unlike DevExpress, which paints the cell with the changed appearance.
                if (args.Handled)
                {
                    e.Handled = true;
                    return;
                }
            }
            // Yes/no values are shown as check boxes.
            if (e.Value is bool)
            {
                e.PaintBackground(e.CellBounds, (e.State & DataGridViewElementStates.Selected) != 0);
                Rectangle box = new Rectangle(e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2, 13, 13);
                ControlPaint.DrawCheckBox(e.Graphics, box, (bool)e.Value ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
                e.Handled = true;
            }
        }

        // Writes a group's caption, "column: value", across its caption row.
        private void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            int row = ToRowHandle(e.RowIndex);
            if (_gridRows == null || row >= 0 || row == InvalidRowHandle)
            {
                return;
            }
            object value = GetListValue(_rows[_groupStarts[-1 - row]], _groupColumn.FieldName);
            Rectangle bounds = new Rectangle(e.RowBounds.X + _grid.RowHeadersWidth + 4, e.RowBounds.Y, _grid.DisplayRectangle.Width, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, _groupColumn.Caption.Replace("\n", " ") + ": " + Convert.ToString(value), _groupFont = _groupFont ?? new Font(_grid.Font, FontStyle.Bold),
                bounds, _grid.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        // Draws each column's summary (a count of filled cells or a sum) under the column.
        private void OnFooterPaint(object sender, PaintEventArgs e)
        {
            foreach (DataGridViewColumn gridColumn in _grid.Columns)
            {
                GridColumn column = gridColumn.Tag as GridColumn;
                if (column == null || !gridColumn.Visible || column.SummaryItem.SummaryType == SummaryItemType.None)
                {
                    continue;
                }
                Rectangle bounds = _grid.GetColumnDisplayRectangle(gridColumn.Index, false);
                if (bounds.Width == 0)
                {
                    continue;
                }
                int count = 0;
                decimal sum = 0;
                for (int row = 0; row < _rows.Count; row++)
                {
                    object value = GetCellValue(column, row);
                    if (value == null || value is DBNull || (value is string && ((string)value).Length == 0))
                    {
                        continue;
                    }
                    count++;
                    if (column.SummaryItem.SummaryType == SummaryItemType.Sum && value is IConvertible && !(value is string))
                    {
                        sum += Convert.ToDecimal(value);
                    }
                }
                // Only Sum adds values up; any other summary type, such as Average, Min or Max,
                // shows the count of filled cells here instead of the value DevExpress computes.
                object total = column.SummaryItem.SummaryType == SummaryItemType.Sum ? (object)sum : count;
                string format = string.IsNullOrEmpty(column.SummaryItem.DisplayFormat) ? "{0}" : column.SummaryItem.DisplayFormat;
                TextRenderer.DrawText(e.Graphics, string.Format(format, total), _grid.Font,
                    new Rectangle(bounds.X, 0, bounds.Width, _gridControl.Footer.Height), _grid.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
