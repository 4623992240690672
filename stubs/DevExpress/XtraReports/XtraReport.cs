// Stands in for DevExpress.XtraReports.UI.XtraReport: the preview is a window listing the report's data; the .xls export is a real workbook written through NPOI.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace DevExpress.XtraReports.UI
{
    public class PrintPreviewOptions
    {
        public bool ShowOptionsBeforeExport { get; set; }
    }

    public class ExportOptions
    {
        public ExportOptions()
        {
            PrintPreview = new PrintPreviewOptions();
        }

        public PrintPreviewOptions PrintPreview { get; private set; }
    }

    public class XtraReport : Component
    {
        public XtraReport()
        {
            ExportOptions = new ExportOptions();
        }

        // A DataSet (its first table is shown), a DataTable, or a list.
        public object DataSource { get; set; }

        public ExportOptions ExportOptions { get; private set; }

        // The report's title: the preview's caption and the line above its grid.
        protected string Title { get; set; }

        // The data fields shown, in order, with their captions; none declared: every field.
        private readonly List<string[]> columns = new List<string[]>();

        // Pairs: field name, caption, field name, caption, ...
        protected void AddColumns(params string[] fieldsAndCaptions)
        {
            for (int i = 0; i + 1 < fieldsAndCaptions.Length; i += 2)
            {
                columns.Add(new[] { fieldsAndCaptions[i], fieldsAndCaptions[i + 1] });
            }
        }

        // The declared columns the data has (field, caption); all of the data's fields if none are declared.
        private List<string[]> Shown(PropertyDescriptorCollection fields)
        {
            if (columns.Count == 0)
            {
                return fields.Cast<PropertyDescriptor>().Select(f => new[] { f.Name, f.DisplayName }).ToList();
            }
            return columns.Where(c => fields.Find(c[0], true) != null).ToList();
        }

        public void ShowPreview()
        {
            CreatePreview().Show();
        }

        public void ShowPreviewDialog()
        {
            using (Form preview = CreatePreview())
            {
                preview.ShowDialog();
            }
        }

        // A real .xls workbook (NPOI): the title row, the header row, then one row per data row, each value as the text
        // the preview shows (the program asks for TextExportMode.Text, the only mode).
        public void ExportToXls(string path, XlsExportOptions options)
        {
            BindingSource rows = new BindingSource(Rows(), null);
            PropertyDescriptorCollection fields = rows.GetItemProperties(null);
            List<string[]> shown = Shown(fields);
            List<object[]> lines = new List<object[]>();
            if (Title != null)
            {
                lines.Add(new object[] { Title });
            }
            lines.Add(shown.Select(c => (object)c[1]).ToArray());
            foreach (object row in rows)
            {
                lines.Add(shown.Select(c => fields.Find(c[0], true).GetValue(row)).ToArray());
            }
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet();
            for (int i = 0; i < lines.Count; i++)
            {
                IRow sheetRow = sheet.CreateRow(i);
                for (int j = 0; j < lines[i].Length; j++)
                {
                    if (lines[i][j] != null && !(lines[i][j] is System.DBNull))
                    {
                        sheetRow.CreateCell(j).SetCellValue(lines[i][j].ToString());
                    }
                }
            }
            using (FileStream file = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                book.Write(file);
            }
        }

        private object Rows()
        {
            DataSet dataSet = DataSource as DataSet;
            if (dataSet != null)
            {
                return dataSet.Tables.Count > 0 ? dataSet.Tables[0] : null;
            }
            return DataSource ?? new ArrayList();
        }

        private Form CreatePreview()
        {
            Form preview = new Form();
            preview.Text = Title ?? GetType().Name;
            preview.Size = new System.Drawing.Size(900, 600);
            preview.StartPosition = FormStartPosition.CenterScreen;
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            BindingSource rows = new BindingSource(Rows(), null);
            grid.AutoGenerateColumns = false;
            foreach (string[] column in Shown(rows.GetItemProperties(null)))
            {
                DataGridViewTextBoxColumn gridColumn = new DataGridViewTextBoxColumn();
                gridColumn.DataPropertyName = column[0];
                gridColumn.HeaderText = column[1];
                grid.Columns.Add(gridColumn);
            }
            grid.DataSource = rows;
            preview.Controls.Add(grid);
            if (Title != null)
            {
                Label title = new Label();
                title.Text = Title;
                title.Dock = DockStyle.Top;
                title.Height = 32;
                title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                title.Font = new System.Drawing.Font(title.Font.FontFamily, 12, System.Drawing.FontStyle.Bold);
                preview.Controls.Add(title);
            }
            return preview;
        }
    }
}
