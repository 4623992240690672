// Stand-in for the Excel interop Range and Font: a rectangle of 1-based cells on an NPOI sheet.
using System;
using System.Reflection;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Maps Excel's 1-based rows and columns onto NPOI's 0-based ones, so row r, column c is sheet
    /// row r-1, cell c-1. A Range is an unchanging rectangle plus a kind that decides what Count
    /// counts. The indexers, Cells, Rows and Columns only make new ranges. Reads, writes, Formula,
    /// Delete and bold act on the NPOI sheet at once.
    /// </summary>
    internal enum RangeKind
    {
        Cells,
        Rows,
        Columns
    }

    public class Range
    {
        private readonly _Worksheet _sheet;
        private readonly int _row1;
        private readonly int _col1;
        private readonly int _row2;
        private readonly int _col2;
        private readonly RangeKind _kind;

        internal Range(_Worksheet sheet, int row1, int col1, int row2, int col2, RangeKind kind)
        {
            _sheet = sheet;
            _row1 = row1;
            _col1 = col1;
            _row2 = row2;
            _col2 = col2;
            _kind = kind;
        }

        internal static Range FromAddress(_Worksheet sheet, string from, string to)
        {
            int row1, col1, row2, col2;
            ParseCell(from, out row1, out col1);
            ParseCell(to, out row2, out col2);
            return new Range(sheet, Math.Min(row1, row2), Math.Min(col1, col2), Math.Max(row1, row2), Math.Max(col1, col2), RangeKind.Cells);
        }

        private static void ParseCell(string address, out int row, out int col)
        {
            col = 0;
            row = 0;
            foreach (char ch in address.Trim().ToUpperInvariant())
            {
                if (ch >= 'A' && ch <= 'Z')
                {
                    col = col * 26 + (ch - 'A' + 1);
                }
                else if (ch >= '0' && ch <= '9')
                {
                    row = row * 10 + (ch - '0');
                }
                else if (ch != '$')
                {
                    throw new ArgumentException("Not a cell address: " + address);
                }
            }
            if (row == 0 || col == 0)
            {
                throw new ArgumentException("Not a cell address: " + address);
            }
        }

        public Range Cells
        {
            get { return new Range(_sheet, _row1, _col1, _row2, _col2, RangeKind.Cells); }
        }

        public Range Rows
        {
            get { return new Range(_sheet, _row1, _col1, _row2, _col2, RangeKind.Rows); }
        }

        public Range Columns
        {
            get { return new Range(_sheet, _row1, _col1, _row2, _col2, RangeKind.Columns); }
        }

        public Range EntireRow
        {
            get { return new Range(_sheet, _row1, 1, _row2, _sheet.MaxColumns, RangeKind.Rows); }
        }

        public int Count
        {
            get
            {
                int rows = _row2 - _row1 + 1;
                int cols = _col2 - _col1 + 1;
                if (_kind == RangeKind.Rows)
                {
                    return rows;
                }
                if (_kind == RangeKind.Columns)
                {
                    return cols;
                }
                return rows * cols;
            }
        }

        // Cells[r, c] relative to this range's top-left cell; Rows[r, Missing] is the r-th row.
        // Typed dynamic like the interop assembly's, so both ((Range)x.Cells[r, c]).Value2 and x.Cells[r, c].Value2 compile.
        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int row = _row1 + Convert.ToInt32(RowIndex) - 1;
                // Any range gives its whole r-th row here, even x.Cells[n, Missing], whereas Excel
                // counts single cells across a Cells range.
                if (ColumnIndex == null || ColumnIndex is Missing)
                {
                    return new Range(_sheet, row, _col1, row, _col2, RangeKind.Rows);
                }
                int col = _col1 + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(_sheet, row, col, row, col, RangeKind.Cells);
            }
            set
            {
                WriteCell(_row1 + Convert.ToInt32(RowIndex) - 1, _col1 + Convert.ToInt32(ColumnIndex) - 1, (object)value);
            }
        }

        // Numbers come back as double, text as string, empty cells as null; a multi-cell range gives a 1-based object[,].
        public object Value2
        {
            get { return Read(false); }
        }

        // As Value2, but a number in a cell formatted as a date comes back as DateTime.
        public object Value
        {
            get { return Read(true); }
        }

        /// <summary>
        /// RangeValueDataType is ignored here and in set_Value, where Excel uses it to choose the
        /// form of the value. get_Value always reads as Value does.
        /// </summary>
        public object get_Value(object RangeValueDataType = null)
        {
            return Read(true);
        }

        public void set_Value(object RangeValueDataType, object value)
        {
            Write(value);
        }

        // Formulas are stored, not evaluated here; Excel recalculates them when it opens the file.
        public object Formula
        {
            // Every cell gets the same formula text, whereas Excel shifts relative references from
            // cell to cell. Text without a leading = is stored as a string, where Excel would
            // store a number as a number. There is no getter, unlike Excel.
            set
            {
                string text = Convert.ToString(value);
                for (int r = _row1; r <= _row2; r++)
                {
                    for (int c = _col1; c <= _col2; c++)
                    {
                        if (text.StartsWith("="))
                        {
                            GetOrCreateCell(r, c).SetCellFormula(text.Substring(1));
                        }
                        else
                        {
                            WriteCell(r, c, text);
                        }
                    }
                }
            }
        }

        public Font Font
        {
            get { return new Font(this); }
        }

        // Only whole rows can be deleted (Rows[i, Missing].Delete()); the rows below move up.
        public object Delete(object Shift = null)
        {
            if (_kind != RangeKind.Rows || _col1 != 1 || _col2 != _sheet.MaxColumns)
            {
                throw new NotSupportedException("Only whole rows can be deleted.");
            }
            ISheet sheet = _sheet.Sheet;
            for (int r = _row2 - 1; r >= _row1 - 1; r--)
            {
                IRow row = sheet.GetRow(r);
                if (row != null)
                {
                    sheet.RemoveRow(row);
                }
                int last = sheet.LastRowNum;
                if (r < last)
                {
                    sheet.ShiftRows(r + 1, last, -1);
                    // NPOI can leave the vacated last row behind as an empty row.
                    IRow vacated = sheet.GetRow(last);
                    if (vacated != null && vacated.PhysicalNumberOfCells == 0)
                    {
                        sheet.RemoveRow(vacated);
                    }
                }
            }
            return true;
        }

        internal void SetBold()
        {
            bool wholeRows = _col1 == 1 && _col2 == _sheet.MaxColumns;
            for (int r = _row1; r <= _row2; r++)
            {
                IRow row = _sheet.Sheet.GetRow(r - 1) ?? _sheet.Sheet.CreateRow(r - 1);
                if (wholeRows)
                {
                    row.RowStyle = _sheet.Workbook.BoldStyle(row.RowStyle ?? _sheet.Workbook.Book.GetCellStyleAt(0));
                }
                foreach (ICell cell in row.Cells)
                {
                    if (cell.ColumnIndex + 1 >= _col1 && cell.ColumnIndex + 1 <= _col2)
                    {
                        cell.CellStyle = _sheet.Workbook.BoldStyle(cell.CellStyle);
                    }
                }
            }
        }

        private object Read(bool dates)
        {
            if (_row1 == _row2 && _col1 == _col2)
            {
                return ReadCell(_row1, _col1, dates);
            }
            int rows = _row2 - _row1 + 1;
            int cols = _col2 - _col1 + 1;
            object[,] values = (object[,])Array.CreateInstance(typeof(object), new[] { rows, cols }, new[] { 1, 1 });
            for (int r = 1; r <= rows; r++)
            {
                for (int c = 1; c <= cols; c++)
                {
                    values[r, c] = ReadCell(_row1 + r - 1, _col1 + c - 1, dates);
                }
            }
            return values;
        }

        private object ReadCell(int r, int c, bool dates)
        {
            ICell cell = _sheet.Sheet.GetRow(r - 1)?.GetCell(c - 1);
            if (cell == null)
            {
                return null;
            }
            // A formula cell gives the result cached in the file, since nothing is calculated
            // here, whereas Excel returns the current result.
            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.Numeric:
                    if (dates && HasDatePart(cell))
                    {
                        return DateTime.FromOADate(cell.NumericCellValue);
                    }
                    return cell.NumericCellValue;
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                case CellType.Error:
                    // Excel hands errors back as the Int32 of its CVErr code, e.g. -2146826281 for #DIV/0!.
                    return -2146826288 + cell.ErrorCellValue;
                default:
                    return null;
            }
        }

        // A date format with a day or year in it; a time-only format (h:mm) keeps the plain day fraction.
        private static bool HasDatePart(ICell cell)
        {
            if (!DateUtil.IsCellDateFormatted(cell))
            {
                return false;
            }
            string format = cell.CellStyle.GetDataFormatString() ?? "";
            bool quoted = false;
            bool bracket = false;
            foreach (char ch in format.ToLowerInvariant())
            {
                if (ch == '"')
                {
                    quoted = !quoted;
                }
                else if (!quoted && ch == '[')
                {
                    bracket = true;
                }
                else if (!quoted && ch == ']')
                {
                    bracket = false;
                }
                else if (!quoted && !bracket && (ch == 'd' || ch == 'y'))
                {
                    return true;
                }
            }
            return false;
        }

        private void Write(object value)
        {
            for (int r = _row1; r <= _row2; r++)
            {
                for (int c = _col1; c <= _col2; c++)
                {
                    WriteCell(r, c, value);
                }
            }
        }

        private void WriteCell(int r, int c, object value)
        {
            ICell cell = GetOrCreateCell(r, c);
            if (value == null || value is DBNull || value is Missing)
            {
                cell.SetBlank();
            }
            else if (value is string)
            {
                cell.SetCellValue((string)value);
            }
            else if (value is bool)
            {
                cell.SetCellValue((bool)value);
            }
            else if (value is DateTime)
            {
                cell.SetCellValue((DateTime)value);
                if (!DateUtil.IsCellDateFormatted(cell))
                {
                    cell.CellStyle = _sheet.Workbook.DateStyle(cell.CellStyle);
                }
            }
            else if (value is IConvertible && !(value is char))
            {
                cell.SetCellValue(Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture));
            }
            else
            {
                cell.SetCellValue(value.ToString());
            }
        }

        private ICell GetOrCreateCell(int r, int c)
        {
            IRow row = _sheet.Sheet.GetRow(r - 1) ?? _sheet.Sheet.CreateRow(r - 1);
            ICell cell = row.GetCell(c - 1);
            if (cell == null)
            {
                cell = row.CreateCell(c - 1);
                if (row.RowStyle != null)
                {
                    cell.CellStyle = row.RowStyle;
                }
            }
            return cell;
        }
    }

    public class Font
    {
        private readonly Range _range;

        internal Font(Range range)
        {
            _range = range;
        }

        // Only turning bold on is needed (EntireRow.Font.Bold = true).
        public object Bold
        {
            set
            {
                // False leaves the cells as they are, where Excel would clear their bold.
                if (Convert.ToBoolean(value))
                {
                    _range.SetBold();
                }
            }
        }
    }
}
