// Stands in for DevExpress.XtraGrid.Views.Base: the view base class, its event arguments and its filter.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility
    {
        Auto,
        Always
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        public abstract void BeginInit();

        public abstract void EndInit();

        // Called by the GridControl when this view becomes its MainView.
        internal abstract void Attach(GridControl gridControl);

        internal abstract void OnDataSourceChanged();

        public abstract void RefreshData();
    }

    // Row handles are the indexes of the rows as shown (after filtering and sorting).
    public class GridCell
    {
        public GridCell(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; private set; }

        public GridColumn Column { get; private set; }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int focusedRowHandle)
        {
            FocusedRowHandle = focusedRowHandle;
        }

        public int FocusedRowHandle { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; private set; }
    }

    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    /// <summary>
    /// Empty in this stub, unlike DevExpress, whose arguments name the list row and let a handler
    /// hide or show it through Visible and Handled.
    /// </summary>
    public class RowFilterEventArgs : EventArgs
    {
    }

    public delegate void RowFilterEventHandler(object sender, RowFilterEventArgs e);

    // Asks for the value of an unbound column's cell.
    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int rowHandle)
        {
            Column = column;
            RowHandle = rowHandle;
            // Always true in this stub, which never raises the event to store an edited value,
            // unlike DevExpress, which also raises it with IsSetData when an unbound cell is
            // edited.
            IsGetData = true;
        }

        public GridColumn Column { get; private set; }

        public int RowHandle { get; private set; }

        public bool IsGetData { get; private set; }

        public object Value { get; set; }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    // Lets a handler paint a cell itself; setting Handled skips the grid's own painting.
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, GridColumn column, int rowHandle, string displayText, AppearanceObject appearance)
        {
            Graphics = graphics;
            Bounds = bounds;
            Column = column;
            RowHandle = rowHandle;
            DisplayText = displayText;
            Appearance = appearance;
        }

        public Graphics Graphics { get; private set; }

        public Rectangle Bounds { get; private set; }

        public GridColumn Column { get; private set; }

        public int RowHandle { get; private set; }

        public string DisplayText { get; private set; }

        public AppearanceObject Appearance { get; private set; }

        public bool Handled { get; set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
}
