// Stand-in for the Stimulsoft Reports engine (not served by NuGet here): a plain report. Load keeps the
// template's path (its layout is not read), RegData registers tables, Dictionary.Synchronize makes the
// registered tables the report's data sources, Render takes a snapshot of them, Show lists the snapshot
// in a grid window and Print writes it to a text file in the print folder (no printer here).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Stimulsoft.Report
{
    public class StiReport
    {
        /// <summary>Environment variable naming the folder print jobs are written to.</summary>
        internal const string PrintFolderVariable = "STUB_PRINTER_DIR";

        private readonly List<DataTable> _registered = new List<DataTable>();
        private List<DataTable> _rendered;
        private string _templatePath = "";

        public StiReport()
        {
            DataSources = new StiDataSourcesCollection();
            Dictionary = new StiDictionary(this);
            PrinterSettings = new StiPrinterSettings();
        }

        public StiDataSourcesCollection DataSources { get; private set; }
        public StiDictionary Dictionary { get; private set; }
        public StiPrinterSettings PrinterSettings { get; private set; }

        internal IEnumerable<DataTable> Registered
        {
            get { return _registered; }
        }

        private string Title
        {
            get { return _templatePath.Length == 0 ? "StiReport" : Path.GetFileNameWithoutExtension(_templatePath.Replace('\\', '/')); }
        }

        /// <summary>Takes the template file's path; the report named by it is what Show and Print title.</summary>
        public void Load(string path)
        {
            _templatePath = path ?? "";
            _rendered = null;
        }

        public void RegData(DataTable table)
        {
            _registered.Add(table);
        }

        public void RegData(DataSet dataSet)
        {
            foreach (DataTable table in dataSet.Tables)
                RegData(table);
        }

        /// <summary>Fixes the report's content: a copy of each data source as it is now.</summary>
        public void Render()
        {
            _rendered = DataSources.Tables.Select(t => t.Copy()).ToList();
        }

        /// <summary>Opens a window listing the rendered tables that have rows, one tab each.</summary>
        public void Show()
        {
            if (_rendered == null)
                Render();
            var tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (DataTable table in _rendered.Where(t => t.Rows.Count > 0))
            {
                var page = new TabPage(table.TableName);
                page.Controls.Add(new DataGridView
                {
                    Dock = DockStyle.Fill,
                    ReadOnly = true,
                    AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false,
                    DataSource = table
                });
                tabs.TabPages.Add(page);
            }
            var form = new Form { Text = Title, Width = 900, Height = 600 };
            form.Controls.Add(tabs);
            form.Show();
        }

        /// <summary>
        /// Writes the rendered tables that have rows to a new text file in the folder named by
        /// STUB_PRINTER_DIR (the temp folder's "stub-printer" when unset), as there is no printer here.
        /// </summary>
        public void Print()
        {
            if (_rendered == null)
                Render();
            var lines = new List<string>
            {
                "Printer: " + (string.IsNullOrEmpty(PrinterSettings.PrinterName) ? "(default)" : PrinterSettings.PrinterName),
                "",
                Title
            };
            foreach (DataTable table in _rendered.Where(t => t.Rows.Count > 0))
            {
                lines.Add("");
                lines.Add("[" + table.TableName + "]");
                lines.Add(string.Join("\t", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                        lines.Add(string.Join("\t", row.ItemArray.Select(Cell)));
                }
            }
            string dir = Environment.GetEnvironmentVariable(PrintFolderVariable);
            if (string.IsNullOrEmpty(dir))
                dir = Path.Combine(Path.GetTempPath(), "stub-printer");
            Directory.CreateDirectory(dir);
            string safe = new string(Title.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
            File.WriteAllLines(Path.Combine(dir, string.Format("{0}_{1:yyyyMMdd_HHmmss_fff}_{2}.txt",
                safe, DateTime.Now, Guid.NewGuid().ToString("N").Substring(0, 8))), lines, new UTF8Encoding(true));
        }

        private static string Cell(object value)
        {
            if (value == null || value == DBNull.Value)
                return "";
            var bytes = value as byte[];
            if (bytes != null)
                return "[" + bytes.Length + " bytes]";
            return Convert.ToString(value, CultureInfo.InvariantCulture)
                .Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ');
        }
    }

    /// <summary>The tables a report renders from.</summary>
    public class StiDataSourcesCollection
    {
        private readonly List<DataTable> _tables = new List<DataTable>();

        internal List<DataTable> Tables
        {
            get { return _tables; }
        }

        public void Clear()
        {
            _tables.Clear();
        }
    }

    /// <summary>The report's data dictionary.</summary>
    public class StiDictionary
    {
        private readonly StiReport _report;

        internal StiDictionary(StiReport report)
        {
            _report = report;
        }

        /// <summary>Adds each registered table that is not yet a data source of the report.</summary>
        public void Synchronize()
        {
            foreach (DataTable table in _report.Registered)
            {
                if (!_report.DataSources.Tables.Contains(table))
                    _report.DataSources.Tables.Add(table);
            }
        }
    }

    public class StiPrinterSettings
    {
        public string PrinterName { get; set; }

        /// <summary>Kept only: the stand-in has no printers to choose from, so no dialog is shown.</summary>
        public bool ShowDialog { get; set; }
    }
}
