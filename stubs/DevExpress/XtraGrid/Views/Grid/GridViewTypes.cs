// Stands in for the DevExpress.XtraGrid.Views.Grid option, appearance and event-argument types of GridView.
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode
    {
        RowSelect,
        CellSelect
    }

    public class GridViewAppearances
    {
        public GridViewAppearances()
        {
            HeaderPanel = new AppearanceObject();
            Row = new AppearanceObject();
        }

        public AppearanceObject HeaderPanel { get; private set; }

        // Its Font, when set, is the font of the data rows.
        public AppearanceObject Row { get; private set; }
    }

    public class GridOptionsBehavior
    {
        public GridOptionsBehavior()
        {
            Editable = true;
        }

        public bool Editable { get; set; }
    }

    public class GridOptionsCustomization
    {
        /// <summary>
        /// Called after every set of the two column options below, even when the value stays the
        /// same, whereas DevExpress options send their change notice only when the value actually
        /// differs.
        /// </summary>
        private readonly Action _changed;
        private bool _allowColumnMoving = true;
        private bool _allowColumnResizing = true;

        internal GridOptionsCustomization(Action changed)
        {
            _changed = changed;
            AllowSort = true;
            AllowGroup = true;
        }

        public bool AllowSort { get; set; }

        public bool AllowGroup { get; set; }

        public bool AllowColumnMoving
        {
            get { return _allowColumnMoving; }
            set
            {
                _allowColumnMoving = value;
                _changed();
            }
        }

        public bool AllowColumnResizing
        {
            get { return _allowColumnResizing; }
            set
            {
                _allowColumnResizing = value;
                _changed();
            }
        }
    }

    public class OptionsLayoutGrid
    {
        public bool StoreAllOptions { get; set; }

        public bool StoreAppearance { get; set; }
    }

    public class GridOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }

        public bool AutoMoveRowFocus { get; set; }

        public bool EnterMoveNextColumn { get; set; }
    }

    public class GridOptionsSelection
    {
        private readonly Action _changed;
        private bool _multiSelect;
        private GridMultiSelectMode _multiSelectMode;

        internal GridOptionsSelection(Action changed)
        {
            _changed = changed;
        }

        public bool MultiSelect
        {
            get { return _multiSelect; }
            set
            {
                _multiSelect = value;
                _changed();
            }
        }

        public GridMultiSelectMode MultiSelectMode
        {
            get { return _multiSelectMode; }
            set
            {
                _multiSelectMode = value;
                _changed();
            }
        }

        public bool UseIndicatorForSelection { get; set; }
    }

    public class GridOptionsView
    {
        private readonly Action _changed;
        private bool _columnAutoWidth = true;
        private bool _showFooter;
        private bool _showAutoFilterRow;
        private bool _showGroupPanel = true;

        internal GridOptionsView(Action changed)
        {
            _changed = changed;
        }

        // True stretches the columns over the grid's width.
        public bool ColumnAutoWidth
        {
            get { return _columnAutoWidth; }
            set
            {
                _columnAutoWidth = value;
                _changed();
            }
        }

        public bool ShowFooter
        {
            get { return _showFooter; }
            set
            {
                _showFooter = value;
                _changed();
            }
        }

        // A row of boxes above the grid; typing in one shows only the rows whose cell in that column contains the text.
        public bool ShowAutoFilterRow
        {
            get { return _showAutoFilterRow; }
            set
            {
                _showAutoFilterRow = value;
                _changed();
            }
        }

        // A strip above the grid; a column header dragged onto it groups the rows by that column.
        public bool ShowGroupPanel
        {
            get { return _showGroupPanel; }
            set
            {
                _showGroupPanel = value;
                _changed();
            }
        }
    }

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseButtons button, int clicks, int x, int y, int rowHandle, GridColumn column)
            : base(button, clicks, x, y, 0)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; private set; }

        public GridColumn Column { get; private set; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    // Lets a handler colour a whole row.
    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
            Appearance = new AppearanceObject();
        }

        public int RowHandle { get; private set; }

        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    /// <summary>
    /// Carries nothing in this stub, unlike DevExpress, whose arguments give a handler the column,
    /// the drawing surface and bounds, and a Handled flag that skips the default header painting.
    /// </summary>
    public class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
    }

    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);
}
