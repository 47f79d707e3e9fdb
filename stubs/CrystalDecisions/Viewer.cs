// Stand-in for the Crystal Reports runtime (not served by NuGet here): the report viewer control.
// It shows each table of the report's data that has rows in a read-only grid, one tab per table, and
// prints through the report's PrintToPrinter (a print file, as there is no printer here).
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };
        private object _reportSource;

        public CrystalReportViewer()
        {
            Controls.Add(_tabs);
        }

        /// <summary>The report shown; setting it fills the grids from the report's data.</summary>
        public object ReportSource
        {
            get { return _reportSource; }
            set
            {
                _reportSource = value;
                _tabs.TabPages.Clear();
                var report = value as ReportDocument;
                if (report == null)
                    return;
                foreach (DataTable table in ReportText.TablesWithRows(report.DataSource))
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
                    _tabs.TabPages.Add(page);
                }
            }
        }

        public int ActiveViewIndex { get; set; }

        /// <summary>Kept only: the stand-in has no group tree to show or hide.</summary>
        public bool DisplayGroupTree { get; set; }

        /// <summary>Kept only: the stand-in evaluates no record-selection formulas.</summary>
        public string SelectionFormula { get; set; }

        /// <summary>Kept only: the stand-in evaluates no record-selection formulas.</summary>
        public string ViewTimeSelectionFormula { get; set; }

        /// <summary>Prints one copy of the whole report; does nothing while no report is set.</summary>
        public void PrintReport()
        {
            var report = _reportSource as ReportDocument;
            if (report != null)
                report.PrintToPrinter(1, false, 0, 0);
        }
    }
}
