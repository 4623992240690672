// Stand-in for the Excel interop Application/_Application/ApplicationClass and Workbooks: an in-process "Excel" that holds open workbooks.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Holds open workbooks in memory: Open loads one and registers it, ActiveWorkbook is the
    /// latest one still open, and Quit forgets them all without saving.
    /// </summary>
    public enum XlPlatform
    {
        xlWindows = 2
    }

    public class _Application
    {
        private readonly List<Workbook> _open = new List<Workbook>();

        public _Application()
        {
            Workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks { get; }

        /// <summary>
        /// Only stored; no Excel window is shown.
        /// </summary>
        public bool Visible { get; set; }

        public bool DisplayAlerts { get; set; }

        public Workbook ActiveWorkbook
        {
            get { return _open.Count == 0 ? null : _open[_open.Count - 1]; }
        }

        public Sheets Worksheets
        {
            get { return ActiveWorkbook.Worksheets; }
        }

        public void Quit()
        {
            _open.Clear();
        }

        internal void Opened(Workbook book)
        {
            _open.Add(book);
        }

        internal void Closed(Workbook book)
        {
            _open.Remove(book);
        }
    }

    public class Application : _Application
    {
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        private readonly _Application _app;

        internal Workbooks(_Application app)
        {
            _app = app;
        }

        // Only Filename is honoured; the other arguments only matter to Excel for text files, links and prompts.
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            Workbook book = new Workbook(_app, Filename);
            _app.Opened(book);
            return book;
        }
    }
}
