// Stands in for the DevExpress.XtraGrid summary items and style format conditions.
using System.Collections.ObjectModel;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    public enum FormatConditionEnum
    {
        Expression
    }

    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; }

        public string DisplayFormat { get; set; }

        public object Tag { get; set; }
    }

    // The footer summary of one column.
    public class GridColumnSummaryItem : GridSummaryItem
    {
    }

    // A group-footer summary; this grid does not group rows, so it is only kept.
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInColumn, string displayFormat)
        {
            SummaryType = summaryType;
            DisplayFormat = displayFormat;
        }
    }

    public class GridGroupSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items)
        {
            foreach (GridSummaryItem item in items)
            {
                Add(item);
            }
        }
    }

    // A conditional style; none of the conditions in the code sets an expression, so it is only kept.
    public class StyleFormatCondition
    {
        public FormatConditionEnum Condition { get; set; }
    }

    public class StyleFormatConditionCollection : Collection<StyleFormatCondition>
    {
        public void AddRange(StyleFormatCondition[] conditions)
        {
            foreach (StyleFormatCondition condition in conditions)
            {
                Add(condition);
            }
        }
    }
}
