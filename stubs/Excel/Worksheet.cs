// Stand-in for the Excel interop Worksheet/_Worksheet, wrapping one NPOI sheet.
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public class _Worksheet
    {
        internal readonly _Workbook Workbook;
        internal readonly ISheet Sheet;

        internal _Worksheet(_Workbook workbook, ISheet sheet)
        {
            Workbook = workbook;
            Sheet = sheet;
        }

        internal int MaxRows
        {
            get { return Workbook.Book.SpreadsheetVersion.MaxRows; }
        }

        internal int MaxColumns
        {
            get { return Workbook.Book.SpreadsheetVersion.MaxColumns; }
        }

        /// <summary>
        /// Name can only be read here, while Excel's Worksheet.Name can also be set.
        /// </summary>
        public string Name
        {
            get { return Sheet.SheetName; }
        }

        public Range Cells
        {
            get { return new Range(this, 1, 1, MaxRows, MaxColumns, RangeKind.Cells); }
        }

        public Range Rows
        {
            get { return new Range(this, 1, 1, MaxRows, MaxColumns, RangeKind.Rows); }
        }

        public Range UsedRange
        {
            get
            {
                int firstRow = Sheet.FirstRowNum;
                int lastRow = Sheet.LastRowNum;
                int firstCol = int.MaxValue;
                int lastCol = 0;
                for (int r = firstRow; r <= lastRow; r++)
                {
                    IRow row = Sheet.GetRow(r);
                    if (row != null && row.FirstCellNum >= 0)
                    {
                        firstCol = System.Math.Min(firstCol, row.FirstCellNum);
                        lastCol = System.Math.Max(lastCol, row.LastCellNum);
                    }
                }
                if (lastCol == 0)
                {
                    return new Range(this, 1, 1, 1, 1, RangeKind.Cells);
                }
                return new Range(this, firstRow + 1, firstCol + 1, lastRow + 1, lastCol, RangeKind.Cells);
            }
        }

        // Corners in A1 style, e.g. get_Range("A5", "F5").
        public Range get_Range(object Cell1, object Cell2)
        {
            // Both corners are cast to string, so a Range object or Type.Missing as a corner
            // throws here, while Excel accepts either.
            return Range.FromAddress(this, (string)Cell1, (string)Cell2);
        }

        public void Activate()
        {
            Workbook.Book.SetActiveSheet(Workbook.Book.GetSheetIndex(Sheet));
        }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(_Workbook workbook, ISheet sheet) : base(workbook, sheet)
        {
        }

        // Lets sheet.Range["A5", "F5"] be written as with the interop assembly's indexed property.
        public RangeAddress Range
        {
            get { return new RangeAddress(this); }
        }
    }

    public class RangeAddress
    {
        private readonly _Worksheet _sheet;

        internal RangeAddress(_Worksheet sheet)
        {
            _sheet = sheet;
        }

        public Range this[object Cell1, object Cell2]
        {
            get { return _sheet.get_Range(Cell1, Cell2); }
        }
    }
}
