// Stands in for DevExpress.XtraGrid.Views.Grid.GridView: drives the GridControl's DataGridView in virtual mode.
// Row handles are indexes of the rows as shown, after the filter and the sort; GetDataSourceRowIndex maps them to list indexes.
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
            if (_grid != null && rowHandle >= 0 && rowHandle < _grid.RowCount)
            {
                _grid.InvalidateRow(rowHandle);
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
                    cells.Add(new GridCell(cell.RowIndex, ColumnAt(cell.ColumnIndex)));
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
                    if (cell.RowIndex == rowHandle)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        // Rows are not grouped here, so there are no group rows.
        public bool IsGroupRow(int rowHandle)
        {
            return false;
        }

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
                    ? Convert.ToString(_grid[c.DgvColumn.Index, row].FormattedValue) : ""))).Append("\r\n");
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
            _grid.Scroll += delegate { _gridControl.Footer.Invalidate(); };
            _grid.ColumnWidthChanged += delegate { _gridControl.Footer.Invalidate(); };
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
                ordered[i].DgvColumn.DisplayIndex = i;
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
            _grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            _grid.MultiSelect = OptionsSelection.MultiSelect;
            _grid.SelectionMode = OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect
                ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            _grid.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            _grid.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
            _gridControl.Footer.Visible = OptionsView.ShowFooter;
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
                if (CustomRowFilter != null)
                {
                    CustomRowFilter(this, new RowFilterEventArgs());
                }
                int index = i;
                if (filter == null || filter(field => GetListValue(index, field)))
                {
                    rows.Add(i);
                }
            }
            if (_sortColumn != null)
            {
                string field = _sortColumn.FieldName;
                IComparer<object> comparer = Comparer<object>.Create(CompareValues);
                rows = (_sortDescending
                    ? rows.OrderByDescending(i => GetListValue(i, field), comparer)
                    : rows.OrderBy(i => GetListValue(i, field), comparer)).ToList();
            }
            return rows;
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
            if (_grid.RowCount != _rows.Count)
            {
                _grid.RowCount = _rows.Count;
            }
            _updating = was;
            SyncCurrentCell();
            _grid.Invalidate();
            _gridControl.Footer.Invalidate();
        }

        // Moves the DataGridView's current cell to the focused row, keeping its column.
        private void SyncCurrentCell()
        {
            if (_grid == null || !IsValidRow(_focusedRow) || _focusedRow >= _grid.RowCount)
            {
                return;
            }
            DataGridViewCell current = _grid.CurrentCell;
            if (current != null && current.RowIndex == _focusedRow)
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
            _grid.CurrentCell = _grid[column.Index, _focusedRow];
            _updating = was;
        }

        private bool CanEdit(GridColumn column)
        {
            if (!OptionsBehavior.Editable || !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly || column.UnboundType != UnboundColumnType.Bound)
            {
                return false;
            }
            PropertyDescriptor property = _properties == null ? null : _properties.Find(column.FieldName, true);
            return property != null && !property.IsReadOnly;
        }

        private bool CanSort(GridColumn column)
        {
            if (column.UnboundType != UnboundColumnType.Bound || column.OptionsColumn.AllowSort == DefaultBoolean.False)
            {
                return false;
            }
            return column.OptionsColumn.AllowSort == DefaultBoolean.True || OptionsCustomization.AllowSort;
        }

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column != null && IsValidRow(e.RowIndex))
            {
                e.Value = GetCellValue(column, e.RowIndex);
            }
        }

        private void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column == null || !IsValidRow(e.RowIndex) || !CanEdit(column))
            {
                return;
            }
            PropertyDescriptor property = _properties.Find(column.FieldName, true);
            object value;
            if (!TryConvert(e.Value, property.PropertyType, out value))
            {
                return;
            }
            bool was = _updating;
            _updating = true;
            property.SetValue(_list[_rows[e.RowIndex]], value);
            _updating = was;
            if (RowUpdated != null)
            {
                RowUpdated(this, new RowObjectEventArgs(e.RowIndex));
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
            int row = _grid.CurrentCell.RowIndex;
            if (row != _focusedRow && IsValidRow(row))
            {
                _focusedRow = row;
                RaiseFocusedRowChanged();
            }
        }

        private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            e.Cancel = column == null || !CanEdit(column);
        }

        private void OnCellClick(DataGridViewCellMouseEventArgs e, int clicks)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && RowCellClick != null)
            {
                RowCellClick(this, new RowCellClickEventArgs(e.Button, clicks, e.X, e.Y, e.RowIndex, ColumnAt(e.ColumnIndex)));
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
            if (column == null || e.RowIndex < 0)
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
                RowStyleEventArgs args = new RowStyleEventArgs(e.RowIndex);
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
                    CustomDrawColumnHeader(this, new ColumnHeaderCustomDrawEventArgs());
                }
                return;
            }
            if (CustomDrawCell != null)
            {
                AppearanceObject appearance = new AppearanceObject();
                appearance.Font = e.CellStyle.Font;
                appearance.BackColor = e.CellStyle.BackColor;
                appearance.ForeColor = e.CellStyle.ForeColor;
                RowCellCustomDrawEventArgs args = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, column, e.RowIndex,
                    Convert.ToString(e.FormattedValue), appearance);
                CustomDrawCell(this, args);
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
                object total = column.SummaryItem.SummaryType == SummaryItemType.Sum ? (object)sum : count;
                string format = string.IsNullOrEmpty(column.SummaryItem.DisplayFormat) ? "{0}" : column.SummaryItem.DisplayFormat;
                TextRenderer.DrawText(e.Graphics, string.Format(format, total), _grid.Font,
                    new Rectangle(bounds.X, 0, bounds.Width, _gridControl.Footer.Height), _grid.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
