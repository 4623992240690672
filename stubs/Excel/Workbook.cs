// Stand-in for the Excel interop Workbook/_Workbook and Sheets, backed by an NPOI workbook loaded from the file.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Reads the whole file into memory when the workbook is opened, so later reads and writes
    /// touch only the NPOI copy until Save writes it back to the same path. Bold and date cell
    /// styles are made at most once per source style and then reused.
    /// </summary>
    public class _Workbook
    {
        private readonly _Application _app;
        private readonly string _path;
        private readonly Dictionary<short, ICellStyle> _boldStyles = new Dictionary<short, ICellStyle>();
        private readonly Dictionary<short, ICellStyle> _dateStyles = new Dictionary<short, ICellStyle>();
        internal readonly IWorkbook Book;

        internal _Workbook(_Application app, string path)
        {
            _app = app;
            _path = path;
            using (FileStream file = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                MemoryStream copy = new MemoryStream();
                file.CopyTo(copy);
                copy.Position = 0;
                Book = WorkbookFactory.Create(copy);
            }
            List<Worksheet> sheets = new List<Worksheet>();
            for (int i = 0; i < Book.NumberOfSheets; i++)
            {
                sheets.Add(new Worksheet(this, Book.GetSheetAt(i)));
            }
            Sheets = new Sheets(sheets);
        }

        public Sheets Sheets { get; }

        public Sheets Worksheets
        {
            get { return Sheets; }
        }

        public object ActiveSheet
        {
            get { return Sheets[Book.ActiveSheetIndex + 1]; }
        }

        public void Save()
        {
            for (int i = 0; i < Book.NumberOfSheets; i++)
            {
                Book.GetSheetAt(i).ForceFormulaRecalculation = true;
            }
            using (FileStream file = new FileStream(_path, FileMode.Create, FileAccess.Write))
            {
                Book.Write(file);
            }
        }

        // Excel would ask about unsaved changes; here only SaveChanges == true saves.
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            // Filename and RouteWorkbook are ignored: a save always goes to the path the workbook
            // was opened from, where Excel would save under a given Filename.
            if (SaveChanges is bool && (bool)SaveChanges)
            {
                Save();
            }
            _app.Closed((Workbook)this);
        }

        internal ICellStyle BoldStyle(ICellStyle style)
        {
            IFont font = Book.GetFontAt(style.FontIndex);
            if (font.IsBold)
            {
                return style;
            }
            ICellStyle bold;
            if (!_boldStyles.TryGetValue(style.Index, out bold))
            {
                IFont boldFont = Book.CreateFont();
                boldFont.FontName = font.FontName;
                boldFont.FontHeight = font.FontHeight;
                boldFont.Color = font.Color;
                boldFont.IsItalic = font.IsItalic;
                boldFont.IsStrikeout = font.IsStrikeout;
                boldFont.Underline = font.Underline;
                boldFont.TypeOffset = font.TypeOffset;
                boldFont.Charset = font.Charset;
                boldFont.IsBold = true;
                bold = Book.CreateCellStyle();
                bold.CloneStyleFrom(style);
                bold.SetFont(boldFont);
                _boldStyles[style.Index] = bold;
            }
            return bold;
        }

        // Excel gives a General cell a date format when a date is put in it.
        internal ICellStyle DateStyle(ICellStyle style)
        {
            ICellStyle date;
            if (!_dateStyles.TryGetValue(style.Index, out date))
            {
                date = Book.CreateCellStyle();
                date.CloneStyleFrom(style);
                date.DataFormat = 14;
                _dateStyles[style.Index] = date;
            }
            return date;
        }
    }

    public class Workbook : _Workbook
    {
        internal Workbook(_Application app, string path) : base(app, path)
        {
        }
    }

    public class Sheets
    {
        private readonly List<Worksheet> _sheets;

        internal Sheets(List<Worksheet> sheets)
        {
            _sheets = sheets;
        }

        public int Count
        {
            get { return _sheets.Count; }
        }

        // 1-based, as in Excel.
        public object this[object Index]
        {
            get { return _sheets[Convert.ToInt32(Index) - 1]; }
        }
    }
}
