// Stands in for DevExpress.Data: summary and unbound-column types of the grid.
using System;

namespace DevExpress.Data
{
    public enum UnboundColumnType
    {
        Bound,
        String
    }

    // None is the state of a column that has no summary.
    public enum SummaryItemType
    {
        None,
        Sum,
        Count
    }

    public enum CustomSummaryProcess
    {
        Start,
        Finalize
    }

    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs(CustomSummaryProcess summaryProcess, object item)
        {
            SummaryProcess = summaryProcess;
            Item = item;
        }

        public CustomSummaryProcess SummaryProcess { get; private set; }

        public object Item { get; private set; }

        public object TotalValue { get; set; }
    }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}
