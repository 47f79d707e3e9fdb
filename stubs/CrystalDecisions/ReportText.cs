// Stand-in for the Crystal Reports runtime (not served by NuGet here): how the stand-in renders a
// report's data — as lines of text, as a one-font PDF of those lines, or as a print file.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace CrystalDecisions
{
    internal static class ReportText
    {
        /// <summary>Environment variable naming the folder print jobs are written to.</summary>
        internal const string PrintFolderVariable = "STUB_PRINTER_DIR";

        internal static string PrintFolder
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable(PrintFolderVariable);
                return string.IsNullOrEmpty(dir) ? Path.Combine(Path.GetTempPath(), "stub-printer") : dir;
            }
        }

        /// <summary>The title, then for each table that has rows: its name, its column names and its rows.</summary>
        internal static List<string> Lines(string title, DataSet data, string separator)
        {
            var lines = new List<string> { title };
            foreach (DataTable table in TablesWithRows(data))
            {
                lines.Add("");
                lines.Add("[" + table.TableName + "]");
                lines.Add(string.Join(separator, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                        lines.Add(string.Join(separator, row.ItemArray.Select(Cell)));
                }
            }
            return lines;
        }

        internal static IEnumerable<DataTable> TablesWithRows(DataSet data)
        {
            if (data == null)
                return Enumerable.Empty<DataTable>();
            return data.Tables.Cast<DataTable>().Where(t => t.Rows.Count > 0);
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

        /// <summary>Writes one print job to a new file in PrintFolder and returns its path.</summary>
        internal static string Print(string title, IEnumerable<string> header, IEnumerable<string> lines)
        {
            string dir = PrintFolder;
            Directory.CreateDirectory(dir);
            string safe = new string(title.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
            string path = Path.Combine(dir, string.Format("{0}_{1:yyyyMMdd_HHmmss_fff}_{2}.txt",
                safe, DateTime.Now, Guid.NewGuid().ToString("N").Substring(0, 8)));
            File.WriteAllLines(path, header.Concat(new[] { "" }).Concat(lines), new UTF8Encoding(true));
            return path;
        }

        /// <summary>
        /// A PDF 1.4 file in the Courier font, A4 pages of up to PageLines lines, long lines wrapped.
        /// The standard font has no Persian glyphs, so characters outside printable ASCII become '?'.
        /// </summary>
        internal static byte[] ToPdf(IEnumerable<string> lines)
        {
            const int LineChars = 100, PageLines = 70;
            var wrapped = new List<string>();
            foreach (string line in lines)
            {
                string ascii = new string(line.Select(c => c >= ' ' && c <= '~' ? c : '?').ToArray());
                for (int i = 0; i == 0 || i < ascii.Length; i += LineChars)
                    wrapped.Add(ascii.Substring(i, Math.Min(LineChars, ascii.Length - i)));
            }
            var pages = new List<List<string>>();
            for (int i = 0; i < wrapped.Count; i += PageLines)
                pages.Add(wrapped.Skip(i).Take(PageLines).ToList());

            // Objects: 1 catalog, 2 page tree, 3 font, then a page and its content stream per page.
            var objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (4 + 2 * i) + " 0 R"))
                    + "] /Count " + pages.Count + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Courier >>"
            };
            for (int i = 0; i < pages.Count; i++)
            {
                var content = new StringBuilder("BT /F1 8 Tf 10 TL 36 806 Td\n");
                foreach (string line in pages[i])
                    content.Append('(').Append(line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*\n");
                content.Append("ET");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents "
                    + (5 + 2 * i) + " 0 R >>");
                objects.Add("<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream");
            }

            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets)
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n")
               .Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }
    }
}
